using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dravevo.Custom_Controls;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The hospital screens' accommodation picker, on the SQL Server stand-in; the EDE2 uploads' text; on a shop the program
    /// deploys, Modify Tax, the product name drop-down and the price list's Export To Excel.
    /// </summary>
    [Collection("SqlServer")]
    public class MiscTests
    {
        readonly SqlServerFixture sql;
        public MiscTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// The new ward of a ward transfer (and the bed of a new admission) is picked from vacant
        /// accommodation only (Status 'V'); rooms occupied or booked ('O', 'B', as frmAccomStruc
        /// marks them) are left out. Without the flag every room is listed.
        /// </summary>
        [Fact]
        public void TheNewWardListsOnlyVacantAccommodation()
        {
            string db = "Ward" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var c = new SqlConnection(sql.ConnectionString("master")))
            {
                c.Open();
                using (var cmd = new SqlCommand("Create Database [" + db + "]", c)) cmd.ExecuteNonQuery();
            }
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            {
                c.Open();
                new SqlCommand("CREATE TABLE tblAccommodation_Mas (PKAccomID bigint IDENTITY(1,1) PRIMARY KEY, Description nvarchar(100) NULL, FKAccomTypeID bigint NULL, Status nvarchar(1) NULL)", c).ExecuteNonQuery();
                foreach (var room in new[] { "('Bed 1', 0, 'V')", "('Bed 2', 0, 'O')", "('Bed 3', 0, 'B')", "('Bed 4', 0, 'V')" })
                    new SqlCommand("INSERT INTO tblAccommodation_Mas (Description, FKAccomTypeID, Status) VALUES " + room, c).ExecuteNonQuery();
            }
            DeployDatabaseTests.PointProgramAt(sql, db);

            using (var cboNewWard = new cboAccommodation(478, 158, 140, 23, "cboNewWard", 10, true))
            using (var cboWard = new cboAccommodation(477, 125, 140, 23, "cboWard", 8, true))
            {
                cboNewWard.IsVacant = true;
                cboNewWard.SetDropDown();
                cboWard.SetDropDown();

                Assert.Equal(new[] { "Bed 1", "Bed 4" }, cboNewWard.dtList.DefaultView.Cast<DataRowView>().Select(r => (string)r["Description"]).ToArray());
                Assert.Equal(5, cboWard.dtList.DefaultView.Count); // the four rooms and the list's "--New--"
            }
        }

        /// <summary>
        /// An array upload (EDE2.Uploads.PricesArray) sends its lines as the file uploads send a file
        /// the program writes (UTF-8): accented letters arrive as they are. The request is read at a
        /// proxy on 127.0.0.1, which answers as the service does.
        /// </summary>
        [Fact]
        public void AnArrayUploadSendsAccentedLettersIntact()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task<string> request = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var text = new StringBuilder();
                    var buffer = new byte[65536];
                    for (int n = 1; n > 0 && !Regex.IsMatch(text.ToString(), "</AData>.*Envelope>", RegexOptions.Singleline); )
                        text.Append(Encoding.UTF8.GetString(buffer, 0, n = stream.Read(buffer, 0, buffer.Length)));
                    byte[] reply = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><PricesResponse xmlns=\"http://uploads.example/\" /></soap:Body></soap:Envelope>");
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + reply.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(reply, 0, reply.Length);
                    return text.ToString();
                }
            });
            try
            {
                using (var uploads = new EDE2.Uploads { ProxyAddress = "http://" + listener.LocalEndpoint })
                    uploads.PricesArray("dev", "user", "pw", new[] { "Crème brûlée|12.50" });
                string sent = Regex.Match(request.Result, "<AData[^>]*>([^<]*)</AData>").Groups[1].Value;
                Assert.Equal("Crème brûlée|12.50" + Environment.NewLine, Encoding.UTF8.GetString(Convert.FromBase64String(sent)));
            }
            finally { listener.Stop(); }
        }

        /// <summary>
        /// The shop the facts below share: a database the program deploys, logged into as admin once. The ward fact points
        /// the program at a database of its own, so each fact points it back.
        /// </summary>
        static string shop;

        void Shop()
        {
            if (shop != null) { DeployDatabaseTests.PointProgramAt(sql, shop); return; }
            shop = "Misc" + Guid.NewGuid().ToString("N").Substring(0, 6);
            DeployDatabaseTests.PointProgramAt(sql, shop);
            DeployDatabase.DeployDb.RunUpdateVersion("");
            FirstRunTests.Login();
        }

        /// <summary>A sales tax of that code and rate, saved through the tax master's service.</summary>
        static long SalesTax(string code, decimal rate)
        {
            var taxes = new wsTrekkerWinServices.wsTaxMaster();
            taxes.wsGetUniqueData(0);
            DataRow r = taxes.dsTax.Tax_Mas.NewRow();
            r["Code"] = code; r["Rate"] = rate + "%"; r["TaxRate"] = rate; r["AppliedOn"] = 'S'; r["InterState"] = 'S'; r["TaxType"] = "VAT"; r["FKTPostAccID"] = 1L;
            taxes.dsTax.Tax_Mas.Rows.Add(r);
            return taxes.wsSaveData();
        }

        static long vat5, vat12;

        /// <summary>
        /// Modify Tax on an invoice of a line at SV5 (5%) for each category named: its grid arranged as arrange does, SV12 (12%)
        /// picked from the New Tax Code list of its first row, then Update; the lines' taxes (SV5 or SV12 by the id) with code
        /// and rate.
        /// </summary>
        string ChangeTheFirstRowsTax(Action<DataGridView> arrange, params string[] names)
        {
            Shop();
            if (vat5 == 0) { vat5 = SalesTax("SV5", 5); vat12 = SalesTax("SV12", 12); }
            var invoice = new DataSet();
            DataTable lines = invoice.Tables.Add("Detail");
            lines.Columns.Add("FKProdCatgID", typeof(long)); lines.Columns.Add("FKTaxID", typeof(long)); lines.Columns.Add("Code"); lines.Columns.Add("TaxRate", typeof(decimal));
            var categories = new DataSet();
            DataTable catg = categories.Tables.Add("CategoryTax");
            foreach (var c in new[] { "FKProdCatgID:l", "CatgName:s", "InvoiceAmt:d", "TaxableAmt:d", "TaxID:l", "Code:s", "TaxPer:d", "TaxAmt:d" }.Select(x => x.Split(':')))
                catg.Columns.Add(c[0], c[1] == "l" ? typeof(long) : c[1] == "d" ? typeof(decimal) : typeof(string));
            for (int i = 0; i < names.Length; i++)
            {
                lines.Rows.Add(i + 1L, vat5, "SV5", 5m);
                catg.Rows.Add(i + 1L, names[i], 105m, 100m, vat5, "SV5", 5m, 5m);
            }
            using (var f = new CommonUI.frmChangeTaxType(invoice, categories, "S"))
            {
                // The grid's columns, which its saved layout (PropBag, empty here) holds before Load sets them up.
                PayrollScreenTests.Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "dgTaxDetail").SetDataBinding(categories.Copy(), "CategoryTax", true);
                f.Show();
                Application.DoEvents();
                var grid = (DataGridView)PayrollScreenTests.Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "dgTaxDetail");
                arrange(grid);
                grid.Focus();
                grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == "NewTaxCode").Index, 0];
                grid.BeginEdit(true);
                var list = PayrollScreenTests.Field<ddTaxCode>(f, "ddTax");
                ((DataGridView)list).CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((DataRowView)r.DataBoundItem)["TaxCode"]) == "SV12").Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new KeyEventArgs(Keys.Enter) });
                PayrollScreenTests.Field<Button>(f, "btnUpdate").PerformClick();
            }
            return string.Join("; ", lines.Rows.Cast<DataRow>().Select(r => ((long)r["FKTaxID"] == vat12 ? "SV12 " : (long)r["FKTaxID"] == vat5 ? "SV5 " : "? ") + r["Code"] + " " + ((decimal)r["TaxRate"]).ToString("0")));
        }

        /// <summary>Modify Tax: a category's new tax gives its lines the new tax's id, code and rate (12), not the old rate (5).</summary>
        [Fact]
        public void ATaxChangedForACategoryGivesItsLinesTheNewTaxsRate()
        {
            Assert.Equal("SV12 SV12 12", ChangeTheFirstRowsTax(grid => { }, "General"));
        }

        /// <summary>
        /// Modify Tax with its grid sorted by category, Z to A, as a click on the heading sorts it: the new tax picked on the
        /// first row (Spices) goes to Spices' lines, its id with its code, and General's keep theirs.
        /// </summary>
        [Fact]
        public void ATaxChangedInTheSortedGridGoesToTheCategoryOfItsRow()
        {
            Assert.Equal("SV5 SV5 5; SV12 SV12 12", ChangeTheFirstRowsTax(grid =>
                grid.Sort(grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == "CatgName"), System.ComponentModel.ListSortDirection.Descending), "General", "Spices"));
        }

        /// <summary>
        /// The product name drop-down (a return grid's NameToDisplay list) fills itself with the products as it opens
        /// from its grid cell, as the product drop-down does.
        /// </summary>
        [Fact]
        public void TheProductNameListOpensWithTheProducts()
        {
            Shop();
            string listed = null;
            var products = new wsTrekkerWinServices.wsProductMaster();
            products.wsGetUniqueData(0);
            DataRow p = products.dsProduct.Tables[0].NewRow();
            p["Product"] = p["NameToDisplay"] = "Tea"; p["Unit1"] = "Pkt"; p["ProdConv1"] = 1; p["Status"] = "C";
            products.dsProduct.Tables[0].Rows.Add(p);
            products.wsSaveData();
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var lines = new DataTable("Detail");
                lines.Columns.Add("NameToDisplay");
                lines.Rows.Add("");
                using (var f = new Form())
                using (var list = new ddNameToDisplay { TrnDate = DateTime.Today })
                {
                    var grid = new C1.Win.C1TrueDBGrid.C1TrueDBGrid { Dock = DockStyle.Fill };
                    f.Controls.Add(grid);
                    f.Controls.Add(list);
                    grid.SetDataBinding(lines, "", true);
                    grid.Columns["NameToDisplay"].DropDown = list;
                    f.Show();
                    grid.Focus();
                    ((DataGridView)grid).CurrentCell = ((DataGridView)grid)[0, 0];
                    ((DataGridView)grid).BeginEdit(true);
                    Application.DoEvents();
                    listed = list.DataSource == null ? "nothing" : string.Join("; ", ((DataSet)list.DataSource).Tables[0].Rows.Cast<DataRow>().Select(r => r["Product"]));
                }
            });
            Assert.True(errors == "", errors);
            Assert.Equal("Tea", listed);
        }

        /// <summary>
        /// Customer Wise Price List, for a customer picked, a line of Tea added as the grid adds one (no id until saved), then
        /// Export To Excel (Ctrl+0): the line goes to the sheet like any other (nothing logged, no dialog till then, not the
        /// question as the screen closes), and the list keeps its key (PKPriceListID), which the export took off to copy it.
        /// </summary>
        [Fact]
        public void APriceListWithANewLineExportsToExcelAndKeepsItsKey()
        {
            Shop();
            var customers = new wsTrekkerWinServices.wsCustomerService();
            customers.wsGetUniqueData(0);
            DataRow c = customers.dsParty.Transaction.NewRow();
            c["Customer"] = c["Party"] = "Asha Traders"; c["Status"] = 'A';
            customers.dsParty.Transaction.Rows.Add(c);
            long asha = customers.wsSaveData();
            string keyAfter = null, shown = "", exporting = null;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    main.FormInfo("9020");
                    Application.DoEvents();
                    var f = Application.OpenForms.OfType<CommonUI.frmCustomerWisePriceList>().Single();
                    PayrollScreenTests.Field<cboParty>(f, "cboParty").SelectedValue = asha;
                    var prices = PayrollScreenTests.Field<VelveMex.DataSets.dsCustVend>(f, "dsParty").PriceList;
                    DataRow tea = prices.NewRow();
                    tea["FKPartyID"] = asha; tea["FKProdID"] = 1L; tea["NameToDisplay"] = "Tea"; tea["Rate"] = 40m;
                    prices.Rows.Add(tea);
                    Application.DoEvents();
                    PayrollScreenTests.Field<ToolStripItem>(f, "rbtnOption1").PerformClick();
                    keyAfter = string.Join(",", prices.PrimaryKey.Select(k => k.ColumnName));
                    exporting = shown;
                    f.Close();
                }
            }, d => shown += d.Text + ": " + string.Join(" ", d.Controls.Cast<Control>().Select(x => x.Text)) + "; ");
            Assert.Equal("", errors + exporting);
            Assert.Equal("PKPriceListID", keyAfter);
        }
    }
}
