using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The procedures of the report services that fill the report screens' pickers and filters, and those of the screens that
    /// are no report, which the SQL Server stand-in serves by what their callers imply (its ProcsReports.cs): through the
    /// program's own services, on a database the program has just deployed, logged in as its administrator.
    /// </summary>
    [Collection("SqlServer")]
    public class ReportProcsTests
    {
        readonly SqlServerFixture sql;
        public ReportProcsTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>Runs body on a database the program has just deployed, logged in as its administrator; the errors the program logged.</summary>
        string OnNewDatabase(string name, Action body)
        {
            DeployDatabaseTests.PointProgramAt(sql, name + Guid.NewGuid().ToString("N").Substring(0, 6));
            return DeployDatabaseTests.ErrorsLogged(() => { DeployDatabase.DeployDb.RunUpdateVersion(""); FirstRunTests.Login(); body(); });
        }

        /// <summary>Runs the statements on the program's database, the last one's first column back.</summary>
        static object Sql(params string[] statements)
        {
            object last = null;
            using (var c = new SqlConnection(GlobalConnection.GlobalConnectionString))
            {
                c.Open();
                foreach (var s in statements) last = new SqlCommand(s, c).ExecuteScalar();
            }
            return last;
        }

        static long Series(string alias)
        {
            return Convert.ToInt64(Sql("SELECT PKSeriesID FROM tblSeries_Mas WHERE TranAlias = '" + alias + "'"));
        }

        static string[] Column(DataTable dt, string column)
        {
            return dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        /// <summary>Two regions, an area in each and a locality in each area (ids 1 and 2 of each).</summary>
        static void Places()
        {
            Sql("INSERT INTO tblRegion_Mas (Region) VALUES (N'North')", "INSERT INTO tblRegion_Mas (Region) VALUES (N'South')",
                "INSERT INTO tblArea_Mas (Area, FKRegionID) VALUES (N'Hills', 1)", "INSERT INTO tblArea_Mas (Area, FKRegionID) VALUES (N'Coast', 2)",
                "INSERT INTO tblLocality_Mas (Locality, FKAreaID) VALUES (N'Upper Town', 1)", "INSERT INTO tblLocality_Mas (Locality, FKAreaID) VALUES (N'Harbour', 2)");
        }

        /// <summary>
        /// The product filter's list (frmFilterProduct.RefreshList): the products of the ticked category that are of a ticked
        /// brand, each ticked, as its close reads them into the report's product filter.
        /// </summary>
        [Fact]
        public void The_product_filter_lists_the_products_every_ticked_list_admits()
        {
            DataTable list = null;
            string errors = OnNewDatabase("RepProd", () =>
            {
                Sql("INSERT INTO tblProdCatg_Mas (Category) VALUES (N'Soaps')", "INSERT INTO tblProdCatg_Mas (Category) VALUES (N'Oils')",
                    "INSERT INTO tblProd_Mas (NameToDisplay, Product, Brand, FKProdCatgID) VALUES (N'Lux Rose 100g', N'Bath Soap', N'Lux', 1)",
                    "INSERT INTO tblProd_Mas (NameToDisplay, Product, Brand, FKProdCatgID) VALUES (N'Dove Cream 75g', N'Bath Soap', N'Dove', 1)",
                    "INSERT INTO tblProd_Mas (NameToDisplay, Product, Brand, FKProdCatgID) VALUES (N'Lux Body Oil', N'Body Oil', N'Lux', 2)");
                list = new wsTrekkerWinServices.wsReports().wsGetFilterProduct("", "", "'Lux','Dove'", "1", "", "", "", "", "").Tables[0];
            });
            Assert.True(errors == "", errors);
            Assert.Equal(new[] { "Dove Cream 75g", "Lux Rose 100g" }, Column(list, "NameToDisplay"));
            Assert.Equal(new[] { "2", "1" }, Column(list, "PKProdID"));
            Assert.True(list.Rows.Cast<DataRow>().All(r => (bool)r["Selected"]));
        }

        /// <summary>
        /// The customer filter's list (frmFilter.SetPartyList): the customers of the ticked area are those whose locality lies in
        /// it (the locality master ties a locality to its area).
        /// </summary>
        [Fact]
        public void The_customer_filter_finds_a_customers_area_through_its_locality()
        {
            DataTable list = null;
            string errors = OnNewDatabase("RepCust", () =>
            {
                Places();
                Sql("INSERT INTO tblCustomer_Mas (Customer, Party, FKLocalityID) VALUES (N'Hill Stores', N'Hill Stores', 1)",
                    "INSERT INTO tblCustomer_Mas (Customer, Party, FKLocalityID) VALUES (N'Sea Traders', N'Sea Traders', 2)");
                list = new wsTrekkerWinServices.wsReports().wsGetFilterCustomer("", "2", "", "", "", "", "", "", "").Tables[0];
            });
            Assert.True(errors == "", errors);
            Assert.Equal(new[] { "Sea Traders" }, Column(list, "Customer"));
            Assert.Equal(new[] { "2" }, Column(list, "PKCustomerID"));
        }

        /// <summary>
        /// The vendor filter's Refer By (Region) node: the vendors whose refer-by is placed in the ticked region, which it has
        /// through its locality's area.
        /// </summary>
        [Fact]
        public void The_vendor_filter_finds_the_vendors_whose_refer_by_lies_in_the_ticked_region()
        {
            DataTable list = null;
            string errors = OnNewDatabase("RepVend", () =>
            {
                Places();
                Sql("INSERT INTO tblReferBy_Mas (ReferBy, ReferByFor, FKLocalityID) VALUES (N'Dr. Rao', N'V', 1)",
                    "INSERT INTO tblReferBy_Mas (ReferBy, ReferByFor, FKLocalityID) VALUES (N'Dr. Pillai', N'V', 2)",
                    "INSERT INTO tblVendor_Mas (Vendor, Party, FKReferByID) VALUES (N'Hill Pharma', N'Hill Pharma', 1)",
                    "INSERT INTO tblVendor_Mas (Vendor, Party, FKReferByID) VALUES (N'Coast Pharma', N'Coast Pharma', 2)",
                    "INSERT INTO tblVendor_Mas (Vendor, Party) VALUES (N'Plain Pharma', N'Plain Pharma')");
                list = new wsTrekkerWinServices.wsReports().wsGetFilterVendor("", "", "", "", "", "", "1", "", "").Tables[0];
            });
            Assert.True(errors == "", errors);
            Assert.Equal(new[] { "Hill Pharma" }, Column(list, "Vendor"));
        }

        /// <summary>The account filter's Account Group node: a group holds the accounts of the groups under it too.</summary>
        [Fact]
        public void The_account_filter_takes_the_accounts_of_the_groups_under_a_ticked_group()
        {
            DataTable list = null;
            string errors = OnNewDatabase("RepAcc", () =>
            {
                // Current Assets ticked: the deployed Cash (in Cash-In-Hand under it) and State Bank made in Bank Accounts under it,
                // as the ledger account saves one (its group and the group above); Rent, made in Indirect Expenses, not.
                var general = new wsTrekkerWinServices.wsGeneralService();
                Func<string, long> group = name => general.wsGetFKID("uspAccGrpGetID", "AccountGroup", name);
                long assets = group("Current Assets");
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", "State Bank", "FKAccGrpID", group("Bank Accounts"), "FKMasterAccGrpID1", assets);
                AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", "Rent", "FKAccGrpID", group("Indirect Expenses"));
                list = new wsTrekkerWinServices.wsReports().wsGetFilterAccount("", "", "", assets.ToString(), "").Tables[0];
            });
            Assert.True(errors == "", errors);
            Assert.Equal(new[] { "Cash", "State Bank" }, Column(list, "Account"));
        }

        /// <summary>
        /// The customer filter's Refer By (Region), (Area) and (Locality) nodes read the three lists of one call: the places of the
        /// customers' refer-bys, not the vendors'.
        /// </summary>
        [Fact]
        public void The_refer_by_nodes_list_the_places_of_the_customers_refer_bys()
        {
            DataSet ds = null;
            string errors = OnNewDatabase("RepRef", () =>
            {
                Places();
                Sql("INSERT INTO tblReferBy_Mas (ReferBy, ReferByFor, FKLocalityID) VALUES (N'Dr. Rao', N'C', 2)",
                    "INSERT INTO tblReferBy_Mas (ReferBy, ReferByFor, FKLocalityID) VALUES (N'Dr. Pillai', N'V', 1)");
                ds = new wsTrekkerWinServices.wsReports().wsGetAllreferByManager('C');
            });
            Assert.True(errors == "", errors);
            Assert.Equal(3, ds.Tables.Count);
            Assert.Equal(new[] { "South" }, Column(ds.Tables[0], "Region"));
            Assert.Equal(new[] { "Coast" }, Column(ds.Tables[1], "Area"));
            Assert.Equal(new[] { "Harbour" }, Column(ds.Tables[2], "Locality"));
        }

        /// <summary>The customer filter's Account node: the accounts the customers post to, each once.</summary>
        [Fact]
        public void The_account_node_lists_the_accounts_customers_post_to()
        {
            DataTable list = null;
            string errors = OnNewDatabase("RepPost", () =>
            {
                // The posting accounts made in the deployed groups through the ledger's service.
                var general = new wsTrekkerWinServices.wsGeneralService();
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                long debtors = AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", "Sundry Debtors", "FKAccGrpID", general.wsGetFKID("uspAccGrpGetID", "AccountGroup", "Sundry Debtors"));
                long creditors = AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", "Sundry Creditors", "FKAccGrpID", general.wsGetFKID("uspAccGrpGetID", "AccountGroup", "Sundry Creditors"));
                AccountBooksTests.Exec("INSERT INTO tblCustomer_Mas (Customer, FKPostingID) VALUES (N'Hill Stores', @p0)", debtors);
                AccountBooksTests.Exec("INSERT INTO tblCustomer_Mas (Customer, FKPostingID) VALUES (N'Sea Traders', @p0)", debtors);
                AccountBooksTests.Exec("INSERT INTO tblVendor_Mas (Vendor, FKPostingID) VALUES (N'Hill Pharma', @p0)", creditors);
                list = new wsTrekkerWinServices.wsReports().wsGetCustPostAccList().Tables[0];
            });
            Assert.True(errors == "", errors);
            Assert.Equal(new[] { "Sundry Debtors" }, Column(list, "Account"));
        }

        /// <summary>
        /// The invoice summary's invoice picker (btnInvoiceFilter, FrmInvoiceSummry's Invoices): the invoices of the ticked series
        /// in the period, named by series and number, with the invoice's key first and its series.
        /// </summary>
        [Fact]
        public void The_invoice_picker_lists_the_invoices_of_the_ticked_series_in_the_period()
        {
            DataTable list = null;
            long sinv = 0;
            string errors = OnNewDatabase("RepInv", () =>
            {
                sinv = Series("SINV");
                long challan = Series("SPSL");
                Sql("INSERT INTO tblSalesInv_Trn (FKSeriesID, EntryNo, EntryDate, Customer) VALUES (" + sinv + ", 1, '2026-04-02', N'Hill Stores')",
                    "INSERT INTO tblSalesInv_Trn (FKSeriesID, EntryNo, EntryDate, Customer) VALUES (" + sinv + ", 2, '2026-04-20', N'Sea Traders')",
                    "INSERT INTO tblSalesInv_Trn (FKSeriesID, EntryNo, EntryDate, Customer) VALUES (" + challan + ", 1, '2026-04-03', N'Hill Stores')");
                string series = "<NewDataSet><Table1><PKID>" + sinv + "</PKID></Table1></NewDataSet>";
                list = new wsTrekkerWinServices.wsReports().wsGetAllInvoice(series, new DateTime(2026, 4, 1), new DateTime(2026, 4, 10), null, null, null, null).Tables[0];
            });
            Assert.True(errors == "", errors);
            Assert.Equal("SalesInvoiceID", list.Columns[0].ColumnName);
            Assert.Equal(new[] { "Hill Stores" }, Column(list, "Customer"));
            Assert.Equal(new[] { "SINV1" }, Column(list, "InvoiceNo"));
            Assert.Equal(new[] { sinv.ToString() }, Column(list, "FKSeriesID"));
        }

        /// <summary>
        /// The facilities' old unique id picker (frmFacilities.cboProduct_ValueChange asks with unique id "0"): every unique id of the
        /// product, with the transaction it came in by.
        /// </summary>
        [Fact]
        public void The_unique_id_picker_lists_a_products_unique_ids_with_the_transaction_they_came_in_by()
        {
            DataTable list = null;
            long pinv = 0;
            string errors = OnNewDatabase("RepUid", () =>
            {
                pinv = Series("PINV");
                Sql("INSERT INTO tblProd_Mas (NameToDisplay, Alias) VALUES (N'Phone X1', N'PX1')",
                    "INSERT INTO tblProdUnique_Mas (FKProdID, UniqueID, InTrnFKSeriesID, InTrnID) VALUES (1, N'IMEI-001', " + pinv + ", 1)",
                    "INSERT INTO tblProdUnique_Mas (FKProdID, UniqueID, InTrnFKSeriesID, InTrnID) VALUES (1, N'IMEI-002', " + pinv + ", 1)",
                    "INSERT INTO tblProdUnique_Mas (FKProdID, UniqueID) VALUES (2, N'OTHER-1')");
                list = new wsTrekkerWinServices.wsUniqueIDQry().wsGetUniqueIDDtl("0", 1).Tables[0];
            });
            Assert.True(errors == "", errors);
            Assert.Equal(new[] { "IMEI-001", "IMEI-002" }, Column(list, "UniqueID"));
            Assert.Equal(new[] { "Purchase Invoice", "Purchase Invoice" }, Column(list, "InTrnName"));
            Assert.Equal("PX1", list.Rows[0]["Alias"]);
            Assert.True(list.Columns.Contains("OutTrnName") && list.Columns.Contains("RefOutTrnName"));
        }

        /// <summary>A saved query's run (frmQuery, blReports.blGetQuery) reads the text of the step it runs.</summary>
        [Fact]
        public void A_query_run_reads_the_text_of_its_step()
        {
            string text = "", none = "";
            string errors = OnNewDatabase("RepQry", () =>
            {
                Sql("INSERT INTO tblQuery_Mas (QueryName) VALUES (N'Sales by day')",
                    "INSERT INTO tblQuery_Dtl (FKQueryID, SrNo, StepID, QueryString, Connection) VALUES (1, 1, 1, N'SELECT 1', N'')",
                    "INSERT INTO tblQuery_Dtl (FKQueryID, SrNo, StepID, QueryString, Connection) VALUES (1, 2, 2, N'SELECT 2', N'')");
                var bl = new BL.Reports.blReports();
                bl.GetQueryConnection(1, 2, ref text);
                bl.GetQueryConnection(1, 3, ref none);
            });
            Assert.True(errors == "", errors);
            Assert.Equal("SELECT 2", text);
            Assert.Equal("", none);
        }

        /// <summary>
        /// Resequence (frmResequence, System Maintenance): the purchase invoices are numbered again from 1 by date, the cancelled one
        /// deleted with its lines; the purchase challans, kept in the same table, keep their numbers.
        /// </summary>
        [Fact]
        public void Resequencing_numbers_a_transactions_entries_again_by_date_without_the_cancelled_ones()
        {
            bool done = false;
            string numbers = null, challan = null;
            object lines = null;
            string errors = OnNewDatabase("RepSeq", () =>
            {
                long pinv = Series("PINV"), ppsl = Series("PPSL");
                Sql("INSERT INTO tblPurchaseInv_Trn (FKSeriesID, EntryNo, EntryDate) VALUES (" + pinv + ", 4, '2026-04-09')",
                    "INSERT INTO tblPurchaseInv_Trn (FKSeriesID, EntryNo, EntryDate, TrnStatus) VALUES (" + pinv + ", 5, '2026-04-05', N'I')",
                    "INSERT INTO tblPurchaseInv_Trn (FKSeriesID, EntryNo, EntryDate) VALUES (" + pinv + ", 7, '2026-04-02')",
                    "INSERT INTO tblPurchaseInv_Trn (FKSeriesID, EntryNo, EntryDate) VALUES (" + ppsl + ", 9, '2026-04-01')",
                    "INSERT INTO tblPurchaseInv_Dtl (FKPurchaseInvID, SrNo) VALUES (2, 1)", "INSERT INTO tblPurchaseInv_Dtl (FKPurchaseInvID, SrNo) VALUES (1, 1)");
                done = new wsTrekkerWinServices.wsReports().wsReSequence("Purchase Invoice", "tblPurchaseInv_trn", "PKPurchaseInvID", true);
                numbers = Sql("SELECT EntryNo FROM tblPurchaseInv_Trn WHERE PKPurchaseInvID = 1") + "," + Sql("SELECT EntryNo FROM tblPurchaseInv_Trn WHERE PKPurchaseInvID = 3")
                    + "," + Sql("SELECT COUNT(*) FROM tblPurchaseInv_Trn WHERE PKPurchaseInvID = 2");
                challan = Convert.ToString(Sql("SELECT EntryNo FROM tblPurchaseInv_Trn WHERE PKPurchaseInvID = 4"));
                lines = Sql("SELECT COUNT(*) FROM tblPurchaseInv_Dtl");
            });
            Assert.True(errors == "" && done, errors);
            Assert.Equal("2,1,0", numbers);
            Assert.Equal("9", challan);
            Assert.Equal(1, Convert.ToInt32(lines));
        }
    }
}
