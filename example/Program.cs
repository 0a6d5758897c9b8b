/*
 * A caller's part: FirstServer's three answers, then an order's round trip through the web store's
 * proxies, against the server whose address is the argument (http://localhost when none).
 */
using System;
using DotNetCOM;
using DotNetCOM.WebStoreAdmin;
using DotNetCOM.WebStoreConsumer;

namespace Example
{
	/// <summary>
	/// Runs FirstServer's three methods in process. It then aims the admin and consumer proxies at
	/// one base address and drives the store in order: seed two items, upload one order, read one
	/// item back, and list the invoices not yet downloaded. Each read depends on the writes before
	/// it, so reordering the steps changes what is printed.
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			FirstServer server = new FirstServer();
			Console.WriteLine(server.HelloWorld("Jane"));
			Console.WriteLine("2 + 3 = " + server.Add(2, 3));
			Console.WriteLine("Time: " + server.GetTime());

			// The address has no trailing slash, since each service path added below starts with
			// one.
			string address = args.Length > 0 ? args[0] : "http://localhost";
			WebStoreAdminService admin = new WebStoreAdminService();
			admin.Url = address + "/wwstore/admin/WebStoreAdminService.asmx";
			WebStoreService store = new WebStoreService();
			store.Url = address + "/wwstore/service/WebStoreConsumerService.asmx";

			admin.UpdateInventoryItem(new wws_itemsRow { Sku = "BOOK", Descript = "A book", Price = 20M, Categories = "Books" });
			admin.UpdateInventoryItem(new wws_itemsRow { Sku = "PEN", Descript = "A pen", Price = 2.5M, Categories = "Office" });

			// The invoice comes from the service rather than being built here, and the name lines
			// below assume its Customer is not null.
			InvoiceEntity invoice = store.GetInvoiceEntity();
			invoice.Invno = "1001";
			invoice.Customer.Firstname = "Jane";
			invoice.Customer.Lastname = "Doe";
			// Each Itemtotal is Qty times Price, worked out here: 2 × 20 = 40 and 4 × 2.5 = 10.
			invoice.LineItems = new[] {
				new wws_lineitemsRow { Sku = "BOOK", Descript = "A book", Qty = 2, Price = 20M, Itemtotal = 40M },
				new wws_lineitemsRow { Sku = "PEN", Descript = "A pen", Qty = 4, Price = 2.5M, Itemtotal = 10M } };
			Console.WriteLine("Order uploaded: " + store.UploadInvoiceEntity(invoice));

			wws_itemsRow item = store.DownloadInventoryItem("PEN");
			Console.WriteLine("Item " + item.Sku + ": " + item.Descript + " at " + item.Price);

			foreach (busInvoice order in admin.GetNonDownloadedInvoices(false))
			{
				// Each busInvoice carries its invoice as the first row of its wws_invoice table,
				// and its customer Pk as a column of that row.
				System.Data.DataRow row = order.DataSet.Tables["wws_invoice"].Rows[0];
				Console.WriteLine("Not downloaded: invoice " + row["Invno"] + " (Pk " + row["Pk"] + ") for customer Pk " + row["Custpk"] +
					", " + order.LineItems.DataSet.Tables[0].Rows.Count + " line items, subtotal " + order.SubTotal);
			}
		}
	}
}
