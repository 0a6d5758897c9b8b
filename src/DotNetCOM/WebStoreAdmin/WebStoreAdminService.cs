/*
 * A client proxy for an admin SOAP web service, together with the data classes its messages carry.
 * Each operation has a blocking method and a Begin/End pair. All three forms put their arguments
 * in an object array and pass it to the SoapHttpClientProtocol base class, which serializes it
 * with XmlSerializer and posts it to Url; the method then returns the first element of the
 * deserialized response, cast to the declared type. The data classes hold only public fields,
 * which XmlSerializer maps one-to-one onto XML elements of the same name. XmlInclude attributes
 * register subclasses, so a value declared as a base class can carry a derived one. Each service
 * instance keeps its own endpoint and connection settings in the base class.
 */
namespace DotNetCOM.WebStoreAdmin {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;



    /// <summary>
    /// The debugger steps over these thin wrappers, and the designer category makes the IDE open
    /// the class as code rather than in a designer. The binding namespace qualifies every request
    /// and response element, so it has to match what the server expects. XmlInclude here lets the
    /// serializer accept subclasses of wwBusiness and wwDataRowContainer wherever the base type is
    /// declared.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebStoreAdminServiceSoap", Namespace="http://www.webstore.example/WebStoreAdminService/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wwBusiness))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wwDataRowContainer))]
    public class WebStoreAdminService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public WebStoreAdminService() {
            // This is only a default endpoint. The base class sends each call to whatever Url
            // holds at call time, so a caller that targets another host assigns Url after
            // construction and before the first call.
            this.Url = "http://localhost/wwstore/admin/WebStoreAdminService.asmx";
        }

        /// <summary>
        /// Literal, Wrapped document style makes the request body a single element named after the
        /// operation, with one child per parameter named after that parameter. The name InvPk is
        /// therefore part of the wire format, and renaming it breaks the call. Invoke finds this
        /// attribute by looking up the method named in its first argument, so that string must
        /// equal this method's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreAdminService/GetInvoice", RequestNamespace="http://www.webstore.example/WebStoreAdminService/", ResponseNamespace="http://www.webstore.example/WebStoreAdminService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public busInvoice GetInvoice(int InvPk) {
            // Invoke blocks until the response arrives. A SOAP fault surfaces as a SoapException
            // and a transport failure as a WebException; in either case nothing is returned.
            object[] results = this.Invoke("GetInvoice", new object[] {
                        InvPk});
            // The operation's return value sits at index 0 of the result array, and the cast
            // assumes the server sent a busInvoice or one of its subclasses.
            return ((busInvoice)(results[0]));
        }
        
        /// <summary>
        /// Starts the same exchange without blocking. The returned IAsyncResult must later be
        /// passed to EndGetInvoice. The callback runs when the call completes, and asyncState comes
        /// back through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetInvoice(int InvPk, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInvoice", new object[] {
                        InvPk}, callback, asyncState);
        }
        
        public busInvoice EndGetInvoice(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running. Any fault or transport error from the
            // call is thrown here, not from the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((busInvoice)(results[0]));
        }
        
        /// <summary>
        /// Has the same shape as GetInvoice with a different operation name. The client sends only
        /// the key, so anything the name implies beyond fetching happens on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreAdminService/GetInvoiceAndMarkAsDownloaded", RequestNamespace="http://www.webstore.example/WebStoreAdminService/", ResponseNamespace="http://www.webstore.example/WebStoreAdminService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public busInvoice GetInvoiceAndMarkAsDownloaded(int InvPk) {
            object[] results = this.Invoke("GetInvoiceAndMarkAsDownloaded", new object[] {
                        InvPk});
            return ((busInvoice)(results[0]));
        }

        /// <summary>
        /// The asynchronous form reuses the metadata of GetInvoiceAndMarkAsDownloaded, found
        /// through the operation name string, so the two names must stay identical.
        /// </summary>
        public System.IAsyncResult BeginGetInvoiceAndMarkAsDownloaded(int InvPk, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInvoiceAndMarkAsDownloaded", new object[] {
                        InvPk}, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetInvoiceAndMarkAsDownloaded. An
        /// IAsyncResult from another Begin method belongs to a different operation.
        /// </summary>
        public busInvoice EndGetInvoiceAndMarkAsDownloaded(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((busInvoice)(results[0]));
        }

        /// <summary>
        /// The flag goes out as an xs:boolean element ("true" or "false"). The client itself does
        /// nothing with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreAdminService/GetNonDownloadedInvoices", RequestNamespace="http://www.webstore.example/WebStoreAdminService/", ResponseNamespace="http://www.webstore.example/WebStoreAdminService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public busInvoice[] GetNonDownloadedInvoices(bool MarkAsDownloaded) {
            object[] results = this.Invoke("GetNonDownloadedInvoices", new object[] {
                        MarkAsDownloaded});
            // The array is rebuilt from repeated child elements of the response, one busInvoice
            // per element.
            return ((busInvoice[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetNonDownloadedInvoices(bool MarkAsDownloaded, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNonDownloadedInvoices", new object[] {
                        MarkAsDownloaded}, callback, asyncState);
        }
        
        /// <summary>
        /// Like the synchronous form, this casts index 0 to an array of busInvoice, so both forms
        /// must change together if the return type changes.
        /// </summary>
        public busInvoice[] EndGetNonDownloadedInvoices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((busInvoice[])(results[0]));
        }
        
        /// <summary>
        /// Returns InvoiceEntity objects, which nest the customer row and line-item rows inside
        /// each invoice element, instead of busInvoice objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreAdminService/GetNonDownloadedInvoiceEntities", RequestNamespace="http://www.webstore.example/WebStoreAdminService/", ResponseNamespace="http://www.webstore.example/WebStoreAdminService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InvoiceEntity[] GetNonDownloadedInvoiceEntities(bool MarkAsDownloaded) {
            object[] results = this.Invoke("GetNonDownloadedInvoiceEntities", new object[] {
                        MarkAsDownloaded});
            return ((InvoiceEntity[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetNonDownloadedInvoiceEntities(bool MarkAsDownloaded, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNonDownloadedInvoiceEntities", new object[] {
                        MarkAsDownloaded}, callback, asyncState);
        }
        
        public InvoiceEntity[] EndGetNonDownloadedInvoiceEntities(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InvoiceEntity[])(results[0]));
        }
        
        /// <summary>
        /// Looks up an invoice by its number string rather than by the integer key used in
        /// GetInvoice.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreAdminService/GetInvoiceByInvoiceNo", RequestNamespace="http://www.webstore.example/WebStoreAdminService/", ResponseNamespace="http://www.webstore.example/WebStoreAdminService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public busInvoice GetInvoiceByInvoiceNo(string InvNo) {
            object[] results = this.Invoke("GetInvoiceByInvoiceNo", new object[] {
                        InvNo});
            return ((busInvoice)(results[0]));
        }
        
        public System.IAsyncResult BeginGetInvoiceByInvoiceNo(string InvNo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInvoiceByInvoiceNo", new object[] {
                        InvNo}, callback, asyncState);
        }
        
        public busInvoice EndGetInvoiceByInvoiceNo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((busInvoice)(results[0]));
        }
        
        /// <summary>
        /// The XML is sent as ordinary string content, so the serializer escapes its markup (a
        /// '&lt;' travels as "&amp;lt;") and the receiver gets the original text back.
        /// UpdateInventory sends the same kind of data as a DataSet object instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreAdminService/UpdateInventoryString", RequestNamespace="http://www.webstore.example/WebStoreAdminService/", ResponseNamespace="http://www.webstore.example/WebStoreAdminService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateInventoryString(string ItemDataSetXml) {
            object[] results = this.Invoke("UpdateInventoryString", new object[] {
                        ItemDataSetXml});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateInventoryString(string ItemDataSetXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateInventoryString", new object[] {
                        ItemDataSetXml}, callback, asyncState);
        }
        
        public bool EndUpdateInventoryString(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// A DataSet serializes itself through IXmlSerializable, writing an inline schema and then
        /// its rows.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreAdminService/UpdateInventory", RequestNamespace="http://www.webstore.example/WebStoreAdminService/", ResponseNamespace="http://www.webstore.example/WebStoreAdminService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateInventory(System.Data.DataSet ItemDataSet) {
            object[] results = this.Invoke("UpdateInventory", new object[] {
                        ItemDataSet});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateInventory(System.Data.DataSet ItemDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateInventory", new object[] {
                        ItemDataSet}, callback, asyncState);
        }
        
        public bool EndUpdateInventory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The row is written field by field. Value-type fields are always emitted, so a numeric
        /// field left unset goes out as 0 and an unset DateTime as DateTime.MinValue, not as a
        /// missing element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreAdminService/UpdateInventoryItem", RequestNamespace="http://www.webstore.example/WebStoreAdminService/", ResponseNamespace="http://www.webstore.example/WebStoreAdminService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateInventoryItem(wws_itemsRow Item) {
            object[] results = this.Invoke("UpdateInventoryItem", new object[] {
                        Item});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The row object is serialized when the call starts, so changes made to it after
        /// BeginUpdateInventoryItem returns are not guaranteed to be part of the request.
        /// </summary>
        public System.IAsyncResult BeginUpdateInventoryItem(wws_itemsRow Item, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateInventoryItem", new object[] {
                        Item}, callback, asyncState);
        }
        
        public bool EndUpdateInventoryItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns busItem, while the consumer service's operation of the same name returns
        /// wws_itemsRow, so results from the two proxies are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.webstore.example/WebStoreAdminService/DownloadInventoryItem", RequestNamespace="http://www.webstore.example/WebStoreAdminService/", ResponseNamespace="http://www.webstore.example/WebStoreAdminService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public busItem DownloadInventoryItem(string Sku) {
            object[] results = this.Invoke("DownloadInventoryItem", new object[] {
                        Sku});
            return ((busItem)(results[0]));
        }

        public System.IAsyncResult BeginDownloadInventoryItem(string Sku, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadInventoryItem", new object[] {
                        Sku}, callback, asyncState);
        }
        
        public busItem EndDownloadInventoryItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((busItem)(results[0]));
        }
    }

    /// <summary>
    /// Base of the bus* classes. XmlInclude lists each subclass so that a value declared as
    /// wwBusiness can arrive with an xsi:type naming one of them. Only public fields come across,
    /// never behavior. Because XmlType sets only the namespace, the class name itself is the XML
    /// type name, and renaming a class changes the xsi:type value that responses must match.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(busInvoice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(busItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(busShippingAddress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(busCustomer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(busLineItem))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class wwBusiness {
        
        public ServerTypes ConnectType;
        
        public bool ExecuteWithSchema;
        
        /// <summary>
        /// Serialized through the DataSet's own XML support, with schema plus data, rather than
        /// field by field like the rest of this class.
        /// </summary>
        public System.Data.DataSet DataSet;
        
        public string Tablename;
        
        public string PkField;
        
        public PkFieldTypes PkType;
        
        public bool AutoValidate;
        
        public bool NewRowBlankValues;
        
        /// <summary>
        /// Error and ErrorMessage are plain data filled from the response. The proxy never throws
        /// because of them, so callers have to inspect them.
        /// </summary>
        public bool Error;
        
        public string ErrorMessage;
    }

    /// <summary>
    /// Among the shown operations, this type appears only in responses; it is never sent as a
    /// parameter.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class busInvoice : wwBusiness {
        
        /// <summary>
        /// A single busLineItem object, not an array.
        /// </summary>
        public busLineItem LineItems;
        
        public busCustomer Customer;
        
        public bool TemporaryLineItems;
        
        public bool UpdateInventoryOnDelete;
        
        /// <summary>
        /// decimal maps to xs:decimal, so amounts keep exact decimal precision in transit rather
        /// than going through binary floating point.
        /// </summary>
        public decimal SubTotal;
        
        /// <summary>
        /// ShippingInfo does not derive from wwBusiness, so it is not in the XmlInclude list and
        /// appears only as this nested element.
        /// </summary>
        public ShippingInfo ShipInfo;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class busLineItem : wwBusiness {
        
        public bool IsTemporaryLineItem;
    }

    /// <summary>
    /// Abstract and memberless, so it cannot be instantiated. A value declared as this type has to
    /// carry an xsi:type naming one of the included subclasses, which hold all the columns.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wws_invoiceRow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wws_lineitemsRow))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wws_itemsRow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wws_customersRow))]
    public abstract class wwDataRowContainer {
    }

    /// <summary>
    /// A flat mirror of one line-item row. Invpk, Custpk and Itempk are plain integers carried
    /// alongside the row, not nested objects.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class wws_lineitemsRow : wwDataRowContainer {
        
        public int Pk;
        
        public int Storepk;
        
        public int Invpk;
        
        public int Custpk;
        
        public int Itempk;
        
        public string Sku;
        
        public string Descript;
        
        public string Extratext;
        
        /// <summary>
        /// Qty is decimal, so fractional quantities are representable.
        /// </summary>
        public decimal Qty;
        
        public decimal Price;
        
        public decimal Itemtotal;
        
        public decimal Discount;
        
        public decimal Taxrate;
        
        public decimal Weight;
        
        public string Type;
        
        public bool Regauto;
        
        public string Parentsku;
        
        public string Xml;
        
        /// <summary>
        /// Sent as base64 text. A null array is omitted from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Timestamp_column;
    }

    /// <summary>
    /// Serialized field by field in declaration order, so reordering the fields reorders the
    /// elements on the wire.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class wws_customersRow : wwDataRowContainer {
        
        public int Pk;
        
        public int Storepk;
        
        public string Userid;
        
        public string Lastname;
        
        public string Firstname;
        
        public string Company;
        
        public string Address;
        
        public string City;
        
        public string State;
        
        public string Zip;
        
        public string Zip4;
        
        public string Country;
        
        public string Countryid;
        
        public string Phone;
        
        public string Email;
        
        public string Fax;
        
        public string Notes;
        
        /// <summary>
        /// DateTime fields are value types. An element missing from a response leaves the default
        /// value, so a customer sent without a Lastorder element arrives with Lastorder equal to
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime Entered;
        
        public System.DateTime Updated;
        
        public System.DateTime Lastorder;
        
        public string Referral;
        
        public string Shipping;
        
        public string Password;
        
        public decimal Custtype;
        
        public string Source;
        
        public bool Downloaded;
        
        public string Xml;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Timestamp_column;
    }

    /// <summary>
    /// Including InvoiceEntity lets a value declared as wws_invoiceRow carry the richer
    /// InvoiceEntity.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceEntity))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class wws_invoiceRow : wwDataRowContainer {
        
        public int Pk;
        
        public int Custpk;
        
        public int Storepk;
        
        public string Invno;
        
        public System.DateTime Invdate;
        
        public System.DateTime Completed;
        
        /// <summary>
        /// An ordinary bool element; the proxy never changes it on its own.
        /// </summary>
        public bool Downloaded;
        
        public decimal Invtotal;
        
        public string Ponumber;
        
        public string Soldby;
        
        public decimal Taxrate;
        
        public decimal Tax;
        
        public decimal Handling;
        
        public decimal Weight;
        
        public string Cctype;
        
        public string Cc;
        
        public string Ccsecurity;
        
        public string Ccexp;
        
        public string Ccresult;
        
        public string Ccresultx;
        
        public string Ccerror;
        
        public string Notes;
        
        public string Shipping;
        
        public bool Shipdisks;
        
        public string Shipby;
        
        public string Xml;
        
        public string Ordercode;
        
        public string Invcode;
        
        public string Shipname;
        
        public string Shipcompany;
        
        public string Shipaddress;
        
        public string Shipcity;
        
        public string Shipstate;
        
        public string Shipzip;
        
        public string Shipcountry;
        
        public string Shipcountryid;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Timestamp_column;
    }

    /// <summary>
    /// Inherits each invoice column as its own element and adds the customer row and the line-item
    /// array, so one object carries a whole invoice. The serializer writes the inherited fields
    /// before these two.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class InvoiceEntity : wws_invoiceRow {
        
        public wws_customersRow Customer;
        
        /// <summary>
        /// Serialized as a LineItems element containing one wws_lineitemsRow child per array entry.
        /// </summary>
        public wws_lineitemsRow[] LineItems;
    }

    /// <summary>
    /// A flat item row. It is sent by UpdateInventoryItem here and returned by the consumer
    /// service's item downloads.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class wws_itemsRow : wwDataRowContainer {
        
        public int Pk;
        
        public int Storepk;
        
        public string Sku;
        
        public string Descript;
        
        public string Ldescript;
        
        public string Abstract;
        
        public decimal Price;
        
        public decimal Specialprc;
        
        public decimal Listprice;
        
        public decimal Cost;
        
        public int Special;
        
        public string Specialhd;
        
        public string Specialtxt;
        
        /// <summary>
        /// Stock and Onorder are decimal, so they can hold fractional amounts.
        /// </summary>
        public decimal Stock;
        
        public decimal Weight;
        
        public decimal Onorder;
        
        public System.DateTime Expected;
        
        public bool Physical;
        
        public string Mfr;
        
        public string Url;
        
        public string Redirect;
        
        public string Regpass;
        
        public string Regtext;
        
        public bool Regauto;
        
        public string Savemail;
        
        public string Emailto;
        
        public string Keywords;
        
        public string Categories;
        
        public decimal Commbase;
        
        public decimal Commission;
        
        public string Itemimage;
        
        public int Sortorder;
        
        public bool Noweb;
        
        public string Type;
        
        public bool Issubitem;
        
        public string Parentsku;
        
        public string Xml;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Timestamp_column;
    }

    /// <summary>
    /// A plain settings object nested in busInvoice, unrelated to wwBusiness and to the row
    /// classes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class ShippingInfo {
        
        public bool UseInvoiceFields;
        
        public bool ShipToCustomer;
        
        public bool UseShippingAddress;
        
        public string CountryId;
        
        public string State;
        
        public string Zip;
        
        public string ShippingMethod;
        
        public decimal FixedPrice;
        
        public decimal TotalWeight;
    }

    /// <summary>
    /// Adds no fields; all its data travels in the inherited wwBusiness fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class busItem : wwBusiness {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class busShippingAddress : wwBusiness {
    }

    /// <summary>
    /// Nests a busShippingAddress, so a customer's shipping address arrives as a child object with
    /// its own wwBusiness fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.webstore.example/WebStoreAdminService/")]
    public class busCustomer : wwBusiness {
        
        public busShippingAddress ShippingAddress;
    }
}
