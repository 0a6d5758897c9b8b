/*
 * The two SOAP proxies as a caller uses them, against the web store stand-in
 * started on a free localhost port. The store is shared, so each test uses its own Skus and
 * invoice numbers.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DotNetCOM.WebStoreAdmin;
using DotNetCOM.WebStoreConsumer;
using Xunit;

namespace DotNetCOM.Tests
{
	public class WebStoreTests
	{
		static readonly string Address = StartStandIn();

		readonly WebStoreAdminService admin = new WebStoreAdminService { Url = Address + "admin/WebStoreAdminService.asmx" };
		readonly WebStoreService store = new WebStoreService { Url = Address + "service/WebStoreConsumerService.asmx" };

		static string StartStandIn()
		{
			// Port 0 makes the operating system pick a free port. The probe is stopped before
			// HttpListener binds that port.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			HttpListener listener = WebStoreServer.Program.Start(port);
			// Serve never returns, so it runs on a background thread, which doesn't keep the test
			// process alive.
			new Thread(() => WebStoreServer.Program.Serve(listener)) { IsBackground = true }.Start();
			// The address ends in a slash, so the service paths appended in the fields start
			// without one.
			return "http://localhost:" + port + "/wwstore/";
		}

		/// <summary>
		/// The first array gives the column names and each later array one row. The columns are all
		/// of type string, so numbers go in as text. With only the names, the table has no rows.
		/// </summary>
		static DataSet Table(string name, params object[][] rows)
		{
			DataTable table = new DataTable(name);
			foreach (object column in rows[0])
				table.Columns.Add((string)column);
			foreach (object[] row in rows.Skip(1))
				table.Rows.Add(row);
			DataSet data = new DataSet();
			data.Tables.Add(table);
			return data;
		}

		/// <summary>
		/// With the schema written, the reading side gets the table name and the column types back,
		/// not just the values.
		/// </summary>
		static string Xml(DataSet data)
		{
			StringWriter xml = new StringWriter();
			data.WriteXml(xml, XmlWriteMode.WriteSchema);
			return xml.ToString();
		}

		/// <summary>
		/// Uploads an order of two line items whose totals, 10 and 2.5, should make the SubTotal of
		/// 12.5 checked later.
		/// </summary>
		void UploadOrder(string invNo, string lastname)
		{
			InvoiceEntity invoice = store.GetInvoiceEntity();
			invoice.Invno = invNo;
			invoice.Customer.Lastname = lastname;
			invoice.LineItems = new[] {
				new wws_lineitemsRow { Sku = "A", Itemtotal = 10M },
				new wws_lineitemsRow { Sku = "B", Itemtotal = 2.5M } };
			Assert.True(store.UploadInvoiceEntity(invoice));
		}

		/// <summary>
		/// Fails with the business object's ErrorMessage when its Error is set; otherwise gives the
		/// first row of the table named by its Tablename.
		/// </summary>
		static DataRow Row(wwBusiness business)
		{
			Assert.False(business.Error, business.ErrorMessage);
			return business.DataSet.Tables[business.Tablename].Rows[0];
		}

		[Fact]
		public void UploadInvoiceFromDataSetsAndTheirXmlStoresTheOrder()
		{
			// The totals 4 and 6, given as text, are expected to add up to the SubTotal of 10
			// checked below.
			DataSet lineItems = Table("wws_lineitems", new object[] { "Sku", "Itemtotal" }, new object[] { "A", "4" }, new object[] { "B", "6" });
			DataSet customer = Table("wws_customers", new object[] { "Lastname" }, new object[] { "Doe" });

			Assert.True(store.UploadInvoice(Table("wws_invoice", new object[] { "Invno" }, new object[] { "DS-1" }), lineItems, customer));
			// The same line item and customer DataSets are sent again as XML, so both upload forms
			// should store the same order.
			Assert.True(store.UploadInvoiceString(Xml(Table("wws_invoice", new object[] { "Invno" }, new object[] { "DS-2" })), Xml(lineItems), Xml(customer)));

			foreach (string invNo in new[] { "DS-1", "DS-2" })
			{
				busInvoice invoice = admin.GetInvoiceByInvoiceNo(invNo);
				Assert.Equal(false, Row(invoice)["Downloaded"]);
				Assert.Equal("Doe", Row(invoice.Customer)["Lastname"]);
				Assert.Equal(Row(invoice.Customer)["Pk"], Row(invoice)["Custpk"]);
				Assert.All(invoice.LineItems.DataSet.Tables[0].Rows.Cast<DataRow>(), item => Assert.Equal(Row(invoice)["Pk"], item["Invpk"]));
				Assert.Equal(10M, invoice.SubTotal);
			}
		}

		[Fact]
		public void UploadInvoiceEntityStoresTheOrder()
		{
			UploadOrder("E-1", "Roe");

			// Single fails when E-1 is missing or stored twice, which is why each test uses its
			// own invoice number.
			InvoiceEntity stored = admin.GetNonDownloadedInvoiceEntities(false).Single(i => i.Invno == "E-1");
			Assert.Equal("Roe", stored.Customer.Lastname);
			Assert.Equal(stored.Customer.Pk, stored.Custpk);
			Assert.Equal(new[] { "A", "B" }, stored.LineItems.Select(i => i.Sku));
			Assert.All(stored.LineItems, i => Assert.Equal(stored.Pk, i.Invpk));
		}

		[Fact]
		public void GetInvoiceEntityIsBlank()
		{
			InvoiceEntity invoice = store.GetInvoiceEntity();

			Assert.NotNull(invoice.Customer);
			Assert.Empty(invoice.LineItems);
			Assert.InRange((DateTime.Now - invoice.Invdate).TotalMinutes, 0, 1);
		}

		[Fact]
		public void DownloadInventoryItemReadsOneItemAsRowAndXml()
		{
			admin.UpdateInventoryItem(new wws_itemsRow { Sku = "READ-1", Descript = "Read me", Price = 3M });

			Assert.Equal(3M, store.DownloadInventoryItem("READ-1").Price);
			DataSet data = new DataSet();
			data.ReadXml(new StringReader(store.DownloadInventoryItemString("READ-1")));
			Assert.Equal("Read me", data.Tables["wws_items"].Rows[0]["Descript"]);
		}

		[Fact]
		public void DownloadInventoryItemsListsTheCategorysItems()
		{
			admin.UpdateInventoryItem(new wws_itemsRow { Sku = "CAT-1", Categories = "Garden,Tools" });
			admin.UpdateInventoryItem(new wws_itemsRow { Sku = "CAT-2", Categories = "Tools" });
			admin.UpdateInventoryItem(new wws_itemsRow { Sku = "CAT-3", Categories = "Garden" });

			// Both Tools items are expected, including CAT-1, which is listed under two
			// categories, and not the Garden one. Sorting keeps the check from resting on the
			// order returned.
			Assert.Equal(new[] { "CAT-1", "CAT-2" }, store.DownloadInventoryItems("Tools").Select(i => i.Sku).OrderBy(s => s));
		}

		[Fact]
		public void GetDescriptionReadsTheItemsDescription()
		{
			admin.UpdateInventoryItem(new wws_itemsRow { Sku = "DESC-1", Descript = "A lamp" });

			Assert.Equal("A lamp", store.GetDescription("DESC-1"));
		}

		[Fact]
		public void GetInvoiceByPkAndByNumberHoldsCustomerAndLineItems()
		{
			UploadOrder("G-1", "Poe");
			// The invoice's Pk is learned by its number, then used to read the same invoice by Pk.
			int pk = (int)Row(admin.GetInvoiceByInvoiceNo("G-1"))["Pk"];

			busInvoice invoice = admin.GetInvoice(pk);
			Assert.Equal("G-1", Row(invoice)["Invno"]);
			Assert.Equal("Poe", Row(invoice.Customer)["Lastname"]);
			Assert.Equal(2, invoice.LineItems.DataSet.Tables["wws_lineitems"].Rows.Count);
			Assert.Equal(12.5M, invoice.SubTotal);
		}

		[Fact]
		public void GetInvoiceAndMarkAsDownloadedTakesItOutOfTheNonDownloaded()
		{
			UploadOrder("M-1", "Moe");
			int pk = admin.GetNonDownloadedInvoiceEntities(false).Single(i => i.Invno == "M-1").Pk;

			Assert.Equal("M-1", Row(admin.GetInvoiceAndMarkAsDownloaded(pk))["Invno"]);
			Assert.DoesNotContain(admin.GetNonDownloadedInvoiceEntities(false), i => i.Invno == "M-1");
		}

		[Fact]
		public void GetNonDownloadedInvoicesMarksThemOnlyWhenAsked()
		{
			UploadOrder("N-1", "Noe");

			Assert.Contains(admin.GetNonDownloadedInvoiceEntities(false), i => i.Invno == "N-1");
			// The false call above shows N-1 waiting. After this true call lists it, a later false
			// call must no longer hold it.
			busInvoice[] invoices = admin.GetNonDownloadedInvoices(true);
			Assert.Contains(invoices, i => (string)Row(i)["Invno"] == "N-1");
			Assert.DoesNotContain(admin.GetNonDownloadedInvoiceEntities(false), i => i.Invno == "N-1");
		}

		[Fact]
		public void UpdateInventoryUpdatesAndAddsItems()
		{
			Assert.True(admin.UpdateInventoryItem(new wws_itemsRow { Sku = "UP-1", Descript = "Old" }));
			// UP-1 exists from the line above, so this DataSet should update it and add UP-2.
			Assert.True(admin.UpdateInventory(Table("wws_items", new object[] { "Sku", "Descript" }, new object[] { "UP-1", "New" }, new object[] { "UP-2", "Added" })));
			Assert.True(admin.UpdateInventoryString(Xml(Table("wws_items", new object[] { "Sku", "Descript" }, new object[] { "UP-3", "From XML" }))));

			Assert.Equal("New", store.GetDescription("UP-1"));
			Assert.Equal("Added", store.GetDescription("UP-2"));
			Assert.Equal("From XML", store.GetDescription("UP-3"));
		}

		[Fact]
		public void AdminDownloadInventoryItemHoldsTheItem()
		{
			admin.UpdateInventoryItem(new wws_itemsRow { Sku = "BUS-1", Descript = "Business" });

			busItem item = admin.DownloadInventoryItem("BUS-1");
			Assert.Equal("wws_items", item.Tablename);
			Assert.Equal("Business", Row(item)["Descript"]);
		}

		[Fact]
		public void BeginAndEndCallsTakeTheSamePath()
		{
			// With a null callback and state, End blocks until the call finishes and gives its
			// result, as the synchronous call would.
			admin.EndUpdateInventoryItem(admin.BeginUpdateInventoryItem(new wws_itemsRow { Sku = "ASYNC-1", Descript = "Async" }, null, null));

			Assert.Equal("Async", store.EndGetDescription(store.BeginGetDescription("ASYNC-1", null, null)));
		}

		[Fact]
		public void MistakesAreAnsweredAsTheServiceSays()
		{
			DataSet customer = Table("wws_customers", new object[] { "Lastname" }, new object[] { "Doe" });
			// The invoice table has its column but no row, and the line items DataSet has no
			// table, so this upload is expected to fail.
			Assert.False(store.UploadInvoice(Table("wws_invoice", new object[] { "Invno" }), new DataSet(), customer));
			Assert.False(store.UploadInvoiceEntity(new InvoiceEntity { Invno = "NO-CUSTOMER" }));
			Assert.False(admin.UpdateInventory(new DataSet()));
			Assert.False(admin.UpdateInventoryItem(new wws_itemsRow { Descript = "No Sku" }));

			// A Pk of -1 and unknown numbers, Skus and categories are expected to come back as an
			// Error object, null, an empty string or an empty list, not as a SOAP fault, which
			// would throw before the asserts.
			Assert.True(admin.GetInvoice(-1).Error);
			Assert.True(admin.GetInvoiceByInvoiceNo("NO-SUCH").Error);
			busItem item = admin.DownloadInventoryItem("NO-SUCH");
			Assert.True(item.Error);
			Assert.NotEmpty(item.ErrorMessage);
			Assert.Null(store.DownloadInventoryItem("NO-SUCH"));
			Assert.Equal("", store.DownloadInventoryItemString("NO-SUCH"));
			Assert.Equal("", store.GetDescription("NO-SUCH"));
			Assert.Empty(store.DownloadInventoryItems("NO-SUCH-CATEGORY"));
		}
	}
}
