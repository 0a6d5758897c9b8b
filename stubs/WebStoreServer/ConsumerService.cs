/*
 * Stand-in for the web store's consumer service (WebStoreConsumerService.asmx): takes orders and
 * serves inventory items from the stand-in's store.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using DotNetCOM.WebStoreAdmin;

namespace WebStoreServer
{
	public class ConsumerService
	{
		public bool UploadInvoice(DataSet InvoiceDataSet, DataSet LineItemsDataSet, DataSet CustomerDataSet)
		{
			return AddOrder(FirstRow(InvoiceDataSet), FirstRow(CustomerDataSet),
				LineItemsDataSet != null && LineItemsDataSet.Tables.Count > 0 ? LineItemsDataSet.Tables[0].Rows : null);
		}

		public bool UploadInvoiceString(string InvoiceDataSet, string LineItemsDataSet, string CustomerDataSet)
		{
			return UploadInvoice(Store.ReadXml(InvoiceDataSet), Store.ReadXml(LineItemsDataSet), Store.ReadXml(CustomerDataSet));
		}

		public bool UploadInvoiceEntity(InvoiceEntity Invoice)
		{
			return Invoice != null && AddOrder(Invoice, Invoice.Customer, Invoice.LineItems);
		}

		public InvoiceEntity GetInvoiceEntity()
		{
			return new InvoiceEntity { Invdate = DateTime.Now, Customer = new wws_customersRow(), LineItems = new wws_lineitemsRow[0] };
		}

		public wws_itemsRow DownloadInventoryItem(string Sku)
		{
			DataRow row = Store.Find("wws_items", "Sku", Sku);
			return row == null ? null : Store.ToObject<wws_itemsRow>(row);
		}

		public string DownloadInventoryItemString(string Sku)
		{
			DataRow row = Store.Find("wws_items", "Sku", Sku);
			if (row == null)
				return string.Empty;
			StringWriter xml = new StringWriter();
			Store.ToDataSet("wws_items", new[] { row }).WriteXml(xml, XmlWriteMode.WriteSchema);
			return xml.ToString();
		}

		public wws_itemsRow[] DownloadInventoryItems(string Category)
		{
			return Store.Data.Tables["wws_items"].Rows.Cast<DataRow>()
				.Where(row => (row["Categories"] as string ?? string.Empty).Contains(Category))
				.Select(Store.ToObject<wws_itemsRow>).ToArray();
		}

		public string GetDescription(string Sku)
		{
			wws_itemsRow item = DownloadInventoryItem(Sku);
			return item == null ? string.Empty : item.Descript;
		}

		/// <summary>
		/// Adds the customer, the invoice with that customer's Pk, not yet downloaded, and its line
		/// items with the invoice's and customer's Pk. False without an invoice or a customer.
		/// </summary>
		static bool AddOrder(object Invoice, object Customer, IEnumerable LineItems)
		{
			if (Invoice == null || Customer == null)
				return false;
			DataRow customer = Store.Add("wws_customers", Customer);
			DataRow invoice = Store.Add("wws_invoice", Invoice);
			invoice["Custpk"] = customer["Pk"];
			invoice["Downloaded"] = false;
			foreach (object item in LineItems ?? new object[0])
			{
				DataRow lineItem = Store.Add("wws_lineitems", item);
				lineItem["Invpk"] = invoice["Pk"];
				lineItem["Custpk"] = customer["Pk"];
			}
			return true;
		}

		static DataRow FirstRow(DataSet Data)
		{
			return Data == null || Data.Tables.Count == 0 || Data.Tables[0].Rows.Count == 0 ? null : Data.Tables[0].Rows[0];
		}
	}
}
