/*
 * A client proxy for a second SOAP service that uploads invoices and downloads inventory items,
 * reusing the row classes declared in DotNetCOM.WebStoreAdmin. Each operation has a blocking form
 * and a Begin/End pair that route through the base class's Invoke, BeginInvoke and EndInvoke, with
 * the return value read from index 0 of the result array. Invoice uploads come as a string
 * variant, a DataSet variant and an object variant, which differ in how the payload is serialized.
 * This namespace declares its own wwDataRowContainer under the service's XML namespace, and by C#
 * name lookup it hides the imported class of the same name inside this namespace.
 */
namespace DotNetCOM.WebStoreConsumer {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Data;
    using System.Xml.Serialization;
    using DotNetCOM.WebStoreAdmin;



    /// <summary>
    /// The XmlInclude names wwDataRowContainer, which resolves to the class declared at the end of
    /// this namespace, not the imported one, because a type in the enclosing namespace takes
    /// precedence over a using directive.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebStoreServiceSoap", Namespace="http://www.webstore.example/WebStoreService/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wwDataRowContainer))]
    public class WebStoreService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public WebStoreService() {
            // Only a default endpoint; assign Url before calling to reach a different host.
            this.Url = "http://localhost/wwstore/service/WebStoreConsumerService.asmx";
        }

        /// <summary>
        /// Three strings in a fixed order. The object array passed to Invoke must list them in the
        /// same order as the method's parameters, because the base class matches the array to the
        /// message parts by position. Each string goes out as escaped text content.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreService/UploadInvoiceString", RequestNamespace="http://www.webstore.example/WebStoreService/", ResponseNamespace="http://www.webstore.example/WebStoreService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UploadInvoiceString(string InvoiceDataSet, string LineItemsDataSet, string CustomerDataSet) {
            object[] results = this.Invoke("UploadInvoiceString", new object[] {
                        InvoiceDataSet,
                        LineItemsDataSet,
                        CustomerDataSet});
            // The operation's boolean result comes back at index 0 and is unboxed here.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Builds the same three-element array as the synchronous form, so a change to parameter
        /// order has to be made in both places.
        /// </summary>
        public System.IAsyncResult BeginUploadInvoiceString(string InvoiceDataSet, string LineItemsDataSet, string CustomerDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadInvoiceString", new object[] {
                        InvoiceDataSet,
                        LineItemsDataSet,
                        CustomerDataSet}, callback, asyncState);
        }

        /// <summary>
        /// Any fault from the upload is thrown here, when the result is collected.
        /// </summary>
        public bool EndUploadInvoiceString(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Each DataSet writes its own schema and rows, so the three tables travel as separate
        /// self-describing payloads inside one request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreService/UploadInvoice", RequestNamespace="http://www.webstore.example/WebStoreService/", ResponseNamespace="http://www.webstore.example/WebStoreService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UploadInvoice(System.Data.DataSet InvoiceDataSet, System.Data.DataSet LineItemsDataSet, System.Data.DataSet CustomerDataSet) {
            object[] results = this.Invoke("UploadInvoice", new object[] {
                        InvoiceDataSet,
                        LineItemsDataSet,
                        CustomerDataSet});
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginUploadInvoice(System.Data.DataSet InvoiceDataSet, System.Data.DataSet LineItemsDataSet, System.Data.DataSet CustomerDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadInvoice", new object[] {
                        InvoiceDataSet,
                        LineItemsDataSet,
                        CustomerDataSet}, callback, asyncState);
        }

        public bool EndUploadInvoice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sends one InvoiceEntity. Its elements use the admin service's XML namespace, because
        /// that class and its XmlType attribute are declared in DotNetCOM.WebStoreAdmin.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreService/UploadInvoiceEntity", RequestNamespace="http://www.webstore.example/WebStoreService/", ResponseNamespace="http://www.webstore.example/WebStoreService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UploadInvoiceEntity(InvoiceEntity Invoice) {
            object[] results = this.Invoke("UploadInvoiceEntity", new object[] {
                        Invoice});
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginUploadInvoiceEntity(InvoiceEntity Invoice, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadInvoiceEntity", new object[] {
                        Invoice}, callback, asyncState);
        }

        public bool EndUploadInvoiceEntity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreService/GetInvoiceEntity", RequestNamespace="http://www.webstore.example/WebStoreService/", ResponseNamespace="http://www.webstore.example/WebStoreService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InvoiceEntity GetInvoiceEntity() {
            // The operation takes no parameters, so an empty array is passed and the request
            // wrapper element has no children.
            object[] results = this.Invoke("GetInvoiceEntity", new object[0]);
            return ((InvoiceEntity)(results[0]));
        }

        public System.IAsyncResult BeginGetInvoiceEntity(System.AsyncCallback callback, object asyncState) {
            // Also passes an empty argument array; callback and asyncState are the only inputs.
            return this.BeginInvoke("GetInvoiceEntity", new object[0], callback, asyncState);
        }

        public InvoiceEntity EndGetInvoiceEntity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InvoiceEntity)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreService/DownloadInventoryItem", RequestNamespace="http://www.webstore.example/WebStoreService/", ResponseNamespace="http://www.webstore.example/WebStoreService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wws_itemsRow DownloadInventoryItem(string Sku) {
            object[] results = this.Invoke("DownloadInventoryItem", new object[] {
                        Sku});
            return ((wws_itemsRow)(results[0]));
        }

        public System.IAsyncResult BeginDownloadInventoryItem(string Sku, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadInventoryItem", new object[] {
                        Sku}, callback, asyncState);
        }

        public wws_itemsRow EndDownloadInventoryItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((wws_itemsRow)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreService/GetDescription", RequestNamespace="http://www.webstore.example/WebStoreService/", ResponseNamespace="http://www.webstore.example/WebStoreService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDescription(string Sku) {
            // Sends only the SKU and returns a plain string, with no row object involved.
            object[] results = this.Invoke("GetDescription", new object[] {
                        Sku});
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginGetDescription(string Sku, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDescription", new object[] {
                        Sku}, callback, asyncState);
        }

        public string EndGetDescription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreService/DownloadInventoryItems", RequestNamespace="http://www.webstore.example/WebStoreService/", ResponseNamespace="http://www.webstore.example/WebStoreService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wws_itemsRow[] DownloadInventoryItems(string Category) {
            // Returns every matching row as an array built from repeated child elements. How
            // Category selects the rows is decided on the server.
            object[] results = this.Invoke("DownloadInventoryItems", new object[] {
                        Category});
            return ((wws_itemsRow[])(results[0]));
        }

        public System.IAsyncResult BeginDownloadInventoryItems(string Category, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadInventoryItems", new object[] {
                        Category}, callback, asyncState);
        }

        public wws_itemsRow[] EndDownloadInventoryItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((wws_itemsRow[])(results[0]));
        }
        
        /// <summary>
        /// Returns the item as a string instead of a wws_itemsRow, so the caller gets text and has
        /// to interpret it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreService/DownloadInventoryItemString", RequestNamespace="http://www.webstore.example/WebStoreService/", ResponseNamespace="http://www.webstore.example/WebStoreService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DownloadInventoryItemString(string Sku) {
            object[] results = this.Invoke("DownloadInventoryItemString", new object[] {
                        Sku});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginDownloadInventoryItemString(string Sku, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadInventoryItemString", new object[] {
                        Sku}, callback, asyncState);
        }
        
        public string EndDownloadInventoryItemString(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }

    /// <summary>
    /// Declared here under this service's XML namespace. The row classes it lists are not declared
    /// in this namespace and resolve through the using directive to DotNetCOM.WebStoreAdmin.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wws_invoiceRow))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreService/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wws_itemsRow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wws_lineitemsRow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wws_customersRow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceEntity))]
    public abstract class wwDataRowContainer {
    }
}
