using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenroLor;

namespace Tests
{
    /// <summary>
    /// The report area's own jobs that run without a server: finding text in a report grid
    /// (Dravevo.Utilities.frmFind, opened by the report base and the list screens), and stopping a
    /// report that is being built (the report base's cancel button aborts its background worker).
    /// </summary>
    public class ReportsTests
    {
        static DataTable Fruits()
        {
            DataTable dt = new DataTable("Fruit");
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Colour", typeof(string));
            dt.Rows.Add("Apple", "Red");
            dt.Rows.Add("Banana", "Yellow");
            dt.Rows.Add("Pineapple", "Brown");
            return dt;
        }

        static void WithGrid(Action<BrironexFlexGrid> test)
        {
            using (Form frm = new Form())
            {
                BrironexFlexGrid fdg = new BrironexFlexGrid();
                frm.Controls.Add(fdg);
                frm.CreateControl();
                fdg.CreateControl();
                fdg.SetDataBinding(Fruits(), "");
                test(fdg);
            }
        }

        [Fact]
        public void FindGoesFromTheCurrentCellToTheNextThatHoldsTheTextAndWrapsAround()
        {
            WithGrid(fdg =>
            {
                int first = fdg.Rows.Fixed, name = fdg.Cols["Name"].Index;
                fdg.Select(first, name);
                Dravevo.Utilities.frmFind find = new Dravevo.Utilities.frmFind(fdg);
                // "Apple" itself is the current cell, so the search starts after it.
                Assert.True(find.FindNext("apple", false));
                Assert.Equal(first + 2, fdg.Row);
                Assert.Equal(name, fdg.Col);
                Assert.True(find.FindNext("apple", false));
                Assert.Equal(first, fdg.Row);
                Assert.Equal(name, fdg.Col);
            });
        }

        [Fact]
        public void FindWithMatchCaseSkipsOtherCaseAndReportsMissingText()
        {
            WithGrid(fdg =>
            {
                int first = fdg.Rows.Fixed, name = fdg.Cols["Name"].Index;
                fdg.Select(first + 1, name);
                Dravevo.Utilities.frmFind find = new Dravevo.Utilities.frmFind(fdg);
                Assert.True(find.FindNext("Pine", true));
                Assert.Equal(first + 2, fdg.Row);
                Assert.False(find.FindNext("pine", true));
                Assert.Equal(first + 2, fdg.Row);
                Assert.True(find.FindNext("yellow", false));
                Assert.Equal(first + 1, fdg.Row);
                Assert.Equal(fdg.Cols["Colour"].Index, fdg.Col);
            });
        }

        [Fact]
        public void AbortedReportWorkerStopsAtOnceAndEndsCancelled()
        {
            BrironexBackGroundWorker worker = new BrironexBackGroundWorker();
            worker.WorkerSupportsCancellation = true;
            ManualResetEvent started = new ManualResetEvent(false), done = new ManualResetEvent(false);
            bool finished = false;
            RunWorkerCompletedEventArgs result = null;
            // A report procedure that never returns: CancelAsync alone would not stop it.
            worker.DoWork += (s, e) =>
            {
                started.Set();
                while (true) Thread.Sleep(10);
            };
            worker.RunWorkerCompleted += (s, e) => { result = e; finished = true; done.Set(); };
            // Under a plain context the run's end comes on a pool thread, as the waits below need. Under xunit's own the
            // run would be an operation xunit waits for after the test, then going on with the next tests on the pool
            // thread that ended it, away from the forms' thread (their report workers' ends were then never delivered).
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            try { worker.RunWorkerAsync(); }
            finally { SynchronizationContext.SetSynchronizationContext(context); }
            Assert.True(started.WaitOne(5000));
            worker.CancelAsync();
            worker.AbortWorker();
            Assert.True(done.WaitOne(5000));
            Assert.True(finished);
            Assert.True(result.Cancelled);
            Assert.Null(result.Error);
        }
    }

    /// <summary>
    /// Report screens opened as the program tree opens them (frmMainPage.GetFormInstance with a
    /// rights row naming the class, then shown), on a new database of the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class ReportScreenTests
    {
        readonly Dravevo.Tests.SqlServerFixture sql;
        public ReportScreenTests(Dravevo.Tests.SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Opens the screen of the class and hands it to test; the program's error dialogs (the
        /// report tables and procedures a new database lacks) are closed as they open.
        /// </summary>
        void Open(string FormName, Action<Dravevo.frmReportbaseNew> test)
        {
            DataSet oldRights = SystemClass.General.gbldsRights;
            DataSet rights = new DataSet();
            DataTable dt = rights.Tables.Add();
            dt.Columns.Add("FKFormID", typeof(long));
            dt.Columns.Add("FormName", typeof(string));
            dt.Columns.Add("Parameters", typeof(string));
            dt.Columns.Add("RightNoAccess", typeof(bool));
            dt.Columns.Add("RightLockPrint", typeof(bool));
            dt.PrimaryKey = new[] { dt.Columns["FKFormID"] };
            dt.Rows.Add(9101L, FormName, "", false, false);
            Dravevo.Tests.DeployDatabaseTests.PointProgramAt(sql, "Rpt" + Guid.NewGuid().ToString("N").Substring(0, 6));
            try
            {
                Dravevo.Tests.DeployDatabaseTests.ErrorsLogged(() =>
                {
                    DeployDatabase.DeployDb.RunUpdateVersion("");
                    SystemClass.General.gbldsRights = rights;
                    using (var main = new Dravevo.Base.frmMainPage())
                    using (var screen = (Dravevo.frmReportbaseNew)main.GetFormInstance("9101", false))
                    {
                        screen.Show();
                        Application.DoEvents();
                        test(screen);
                    }
                });
            }
            finally
            {
                SystemClass.General.gbldsRights = oldRights;
            }
        }

        /// <summary>
        /// A status report finds its options by group and name (rgb2's OptAll, rgb3's
        /// PartiallyAdjusted, rgb1's ReportType): the report base lays them out for it, the report
        /// type being the base's own, and the screen's rule holds (All chosen, so Partially Adjusted
        /// is off).
        /// </summary>
        [Fact]
        public void ReportScreenFindsTheRibbonItemsItLooksUpByName()
        {
            Open("Dravevo.Reports.frmSalesOrderStatus", screen =>
            {
                var home = ((C1.Win.C1Ribbon.C1Ribbon)screen.rbnBase).SelectedTab;
                Assert.True(((BrironexRadioButtonHost)home.Groups["rgb2"].Items["OptAll"]).Checked);
                Assert.False(((BrironexCheckBoxHost)home.Groups["rgb3"].Items["PartiallyAdjusted"]).Enabled);
                Assert.Same(screen.cboReportType, home.Groups["rgb1"].Items["ReportType"]);
                Assert.True(home.Groups["rgb1"].Visible);
            });
        }

        /// <summary>
        /// A report with no start date: the expiry screen sets its from date to DateTime.MinValue,
        /// which its ViewData reads back as "no lower bound"; the box shows blank.
        /// </summary>
        [Fact]
        public void NoFromDateIsKeptAsMinValueAndShownBlank()
        {
            Open("Dravevo.Inventory.frmGoodsExpiary", screen =>
            {
                Assert.Equal(DateTime.MinValue, screen.dtpFromDate.Value);
                Assert.Equal("", screen.dtpFromDate.Text);
            });
        }

        /// <summary>
        /// The price list run from the View tab (Alt+W there) still finds its product group on the
        /// Home tab and names the report, instead of failing on the selected tab's missing group.
        /// </summary>
        [Fact]
        public void PriceListRunFromTheViewTabFindsItsProductGroup()
        {
            Open("Dravevo.Reports.frmPriceList", screen =>
            {
                ((C1.Win.C1Ribbon.C1Ribbon)screen.rbnBase).SelectedTab = screen.rtabView;
                screen.PreViewData();
                Assert.Equal("Price List", screen.ReportName);
            });
        }

        /// <summary>
        /// The margin report hides a virtual product's row (FKLinkedProdID -1), counted below the
        /// header row, not the real product row above it.
        /// </summary>
        [Fact]
        public void MarginReportHidesTheVirtualProductRow()
        {
            Open("Dravevo.Reports.frmMarginRpt", screen =>
            {
                DataSet ds = new DataSet();
                DataTable t = ds.Tables.Add("Margin");
                t.Columns.Add("FKLinkedProdID", typeof(long));
                t.Columns.Add("NameToDisplay", typeof(string));
                t.Rows.Add(1L, "Soap");
                t.Rows.Add(2L, "Oil");
                t.Rows.Add(-1L, "Soap Box");
                screen.dsReport = ds;
                screen.fdgRpt.BindData(ds, "Margin");
                screen.chkShowVirtual.Checked = false;
                ((Dravevo.Reports.frmMarginRpt)screen).SetVisibleRows();
                int f = screen.fdgRpt.Rows.Fixed;
                Assert.True(screen.fdgRpt.Rows[f + 1].Visible);
                Assert.False(screen.fdgRpt.Rows[f + 2].Visible);
            });
        }

        /// <summary>
        /// Remove Row (the report's context menu) takes out the selected row when it is the first
        /// data row too.
        /// </summary>
        [Fact]
        public void RemoveRowTakesOutTheFirstDataRow()
        {
            Open("Dravevo.Reports.frmMarginRpt", screen =>
            {
                BrironexFlexGrid fdg = screen.fdgRpt;
                fdg.DataSource = null;
                fdg.Cols.Count = 2;
                int f = fdg.Rows.Fixed;
                fdg.Rows.Count = f + 2;
                fdg[f, 1] = "Soap";
                fdg[f + 1, 1] = "Oil";
                fdg.Visible = true;
                fdg.Row = f;
                Assert.True(screen.RemoveRow());
                Assert.Equal(f + 1, fdg.Rows.Count);
                Assert.Equal("Oil", fdg.GetDataDisplay(f, 1));
            });
        }

        /// <summary>
        /// The unique ID query opened from a unique ID grid (the product and the unique ID's key)
        /// selects that unique ID, not the one whose text reads as the key.
        /// </summary>
        [Fact]
        public void UniqueIDQueryOpenedWithAUniqueIDsKeySelectsThatUniqueID()
        {
            string picked = null;
            Dravevo.Tests.DeployDatabaseTests.PointProgramAt(sql, "Uid" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Dravevo.Tests.DeployDatabaseTests.ErrorsLogged(() =>
            {
                DeployDatabase.DeployDb.RunUpdateVersion("");
                Dravevo.Tests.FirstRunTests.Login();
                SystemClass.GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProd_Mas (NameToDisplay, Alias) VALUES (N'Phone X1', N'PX1')");
                SystemClass.GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProdUnique_Mas (FKProdID, UniqueID) VALUES (1, N'2')");
                SystemClass.GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProdUnique_Mas (FKProdID, UniqueID) VALUES (1, N'IMEI-002')");
                using (var screen = new Dravevo.Reports.FrmUniqueIDQry(1, 2))
                {
                    screen.Show();
                    Application.DoEvents();
                    picked = screen.cboUniqueID.SelectedItem;
                }
            });
            Assert.Equal("IMEI-002", picked);
        }

        /// <summary>
        /// The dot-matrix preview (Pd_DosPrinter, which the report's print preview runs for a
        /// dot-matrix printer) on a machine set to English (India), whose list of date formats is
        /// shorter than the en-US one, writes its text with the date and time in the footer.
        /// </summary>
        [Fact]
        public void DotMatrixPreviewPrintsTheDateAndTimeUnderEnglishIndia()
        {
            Open("Dravevo.Reports.frmMarginRpt", screen =>
            {
                DataSet ds = new DataSet();
                DataTable t = ds.Tables.Add("Margin");
                t.Columns.Add("NameToDisplay", typeof(string));
                t.Rows.Add("Soap");
                t.Rows.Add("Oil");
                screen.dsReport = ds;
                screen.fdgRpt.BindData(ds, "Margin");
                screen.IsDotMatrix = true;
                screen.IsThermal = false;
                screen.PrintDate = screen.PrintTime = screen.PrintPageNo = true;
                // The path as the printing code writes it.
                string file = SystemClass.General.gblstrExecutableDir + "\\tmpPrint.PRN";
                System.IO.File.Delete(file);
                var culture = Thread.CurrentThread.CurrentCulture;
                screen.NoOfCols = 80;
                string name = SystemClass.General.gblstrCompanyName, address = SystemClass.General.gblstrCompanyAdd,
                    pin = SystemClass.General.gblstrPincode, contact1 = SystemClass.General.gblstrContact1, contact2 = SystemClass.General.gblstrContact2,
                    tin = SystemClass.General.gblstrLIC1;
                try
                {
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-IN");
                    SystemClass.General.gblstrCompanyName = name ?? "Shop";
                    SystemClass.General.gblstrCompanyAdd = address ?? "";
                    SystemClass.General.gblstrPincode = pin ?? "";
                    SystemClass.General.gblstrContact1 = contact1 ?? "";
                    SystemClass.General.gblstrContact2 = contact2 ?? "";
                    SystemClass.General.gblstrLIC1 = tin ?? "";
                    System.Reflection.MethodInfo print = typeof(Dravevo.frmReportbaseNew).GetMethod("Pd_DosPrinter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    print.Invoke(screen, new object[] { screen.fdgRpt, true });
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                    SystemClass.General.gblstrCompanyName = name;
                    SystemClass.General.gblstrCompanyAdd = address;
                    SystemClass.General.gblstrPincode = pin;
                    SystemClass.General.gblstrContact1 = contact1;
                    SystemClass.General.gblstrContact2 = contact2;
                    SystemClass.General.gblstrLIC1 = tin;
                }
                Assert.True(System.IO.File.Exists(file));
                Assert.Contains("Date: ", System.IO.File.ReadAllText(file));
            });
        }
    }

    /// <summary>
    /// The HSN master's service (written with the report services) checks its code through its BL
    /// class as the other masters do, before anything reaches the database.
    /// </summary>
    public class HsnMasterTests : IDisposable
    {
        readonly DataSet oldMsgDtl = SystemClass.GlobalError.gbldsMsgDtl;

        public HsnMasterTests()
        {
            SystemClass.GlobalError.gbldsMsgDtl = new DataSet();
            SystemClass.GlobalError.AddDefaultData();
            DataTable msg = SystemClass.GlobalError.gbldsMsgDtl.Tables[0];
            if (msg.Rows.Find("Empty") == null) msg.Rows.Add("Empty", "&&strMsg cannot be empty");
        }

        public void Dispose()
        {
            SystemClass.GlobalError.gbldsMsgDtl = oldMsgDtl;
        }

        [Fact]
        public void HsnServiceRefusesABlankCode()
        {
            wsTrekkerWinServices.wsHsn ws = new wsTrekkerWinServices.wsHsn();
            DataRow dr = ws.dsHSN.HSN_Mas.NewRow();
            dr["HSNCODE"] = "  ";
            ws.dsHSN.HSN_Mas.Rows.Add(dr);

            VelveMex.DataSets.dsMessage msgs = ws.wsValidData();

            Assert.Equal(1, msgs.Messages.Count);
            Assert.Equal("HSN Code cannot be empty", msgs.Messages[0].Message);
        }
    }
}
