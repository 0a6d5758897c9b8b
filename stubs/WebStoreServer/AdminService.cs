/*
 * Stand-in for the web store's admin service (WebStoreAdminService.asmx): hands out invoices as
 * business objects and takes inventory updates, on the stand-in's store.
 */
using System.Data;
using System.Linq;
using DotNetCOM.WebStoreAdmin;

namespace WebStoreServer
{
	public class AdminService
	{
		public busInvoice GetInvoice(int InvPk)
		{
			return LoadInvoice(Store.Find("wws_invoice", "Pk", InvPk));
		}

		public busInvoice GetInvoiceByInvoiceNo(string InvNo)
		{
			return LoadInvoice(Store.Find("wws_invoice", "Invno", InvNo));
		}

		public busInvoice GetInvoiceAndMarkAsDownloaded(int InvPk)
		{
			DataRow invoice = Store.Find("wws_invoice", "Pk", InvPk);
			if (invoice != null)
				invoice["Downloaded"] = true;
			return LoadInvoice(invoice);
		}

		public busInvoice[] GetNonDownloadedInvoices(bool MarkAsDownloaded)
		{
			return NonDownloaded(MarkAsDownloaded).Select(LoadInvoice).ToArray();
		}

		public InvoiceEntity[] GetNonDownloadedInvoiceEntities(bool MarkAsDownloaded)
		{
			return NonDownloaded(MarkAsDownloaded).Select(invoice =>
			{
				InvoiceEntity entity = Store.ToObject<InvoiceEntity>(invoice);
				entity.Customer = Store.ToObject<wws_customersRow>(Store.Find("wws_customers", "Pk", invoice["Custpk"]));
				entity.LineItems = Store.Select("wws_lineitems", "Invpk", invoice["Pk"]).Select(Store.ToObject<wws_lineitemsRow>).ToArray();
				return entity;
			}).ToArray();
		}

		public bool UpdateInventory(DataSet ItemDataSet)
		{
			if (ItemDataSet == null || ItemDataSet.Tables.Count == 0)
				return false;
			foreach (DataRow row in ItemDataSet.Tables[0].Rows)
				SaveItem(row, row["Sku"]);
			return true;
		}

		public bool UpdateInventoryString(string ItemDataSetXml)
		{
			return UpdateInventory(Store.ReadXml(ItemDataSetXml));
		}

		public bool UpdateInventoryItem(wws_itemsRow Item)
		{
			if (Item == null || string.IsNullOrEmpty(Item.Sku))
				return false;
			SaveItem(Item, Item.Sku);
			return true;
		}

		public busItem DownloadInventoryItem(string Sku)
		{
			DataRow item = Store.Find("wws_items", "Sku", Sku);
			return item == null ? Failed<busItem>("No inventory item has the Sku " + Sku) : Load<busItem>("wws_items", item);
		}

		/// <summary>
		/// Updates the item with the Sku, or adds it when there is none.
		/// </summary>
		static void SaveItem(object Source, object Sku)
		{
			DataRow item = Store.Find("wws_items", "Sku", Sku);
			if (item == null)
				Store.Add("wws_items", Source);
			else
				Store.Copy(Source, item);
		}

		static DataRow[] NonDownloaded(bool MarkAsDownloaded)
		{
			DataRow[] invoices = Store.Select("wws_invoice", "Downloaded", false).ToArray();
			if (MarkAsDownloaded)
				foreach (DataRow invoice in invoices)
					invoice["Downloaded"] = true;
			return invoices;
		}

		static busInvoice LoadInvoice(DataRow Invoice)
		{
			if (Invoice == null)
				return Failed<busInvoice>("No such invoice");
			DataRow[] lineItems = Store.Select("wws_lineitems", "Invpk", Invoice["Pk"]).ToArray();
			busInvoice invoice = Load<busInvoice>("wws_invoice", Invoice);
			invoice.LineItems = Load<busLineItem>("wws_lineitems", lineItems);
			invoice.Customer = Load<busCustomer>("wws_customers", Store.Find("wws_customers", "Pk", Invoice["Custpk"]));
			invoice.SubTotal = lineItems.Sum(item => item["Itemtotal"] as decimal? ?? 0);
			return invoice;
		}

		static T Load<T>(string Table, params DataRow[] Rows) where T : wwBusiness, new()
		{
			return new T { DataSet = Store.ToDataSet(Table, Rows), Tablename = Table, PkField = "Pk" };
		}

		static T Failed<T>(string Message) where T : wwBusiness, new()
		{
			return new T { Error = true, ErrorMessage = Message };
		}
	}
}
