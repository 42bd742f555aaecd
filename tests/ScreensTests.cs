using System;
using System.Linq;
using System.Windows.Forms;
using GeneralClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// What the screens the program tree opens take as given: SwilConvert's defaults for null,
    /// a Shown handler that runs after Show (Mono raises Shown inside it), the icon picker
    /// without the Windows shell library, and the retail invoice built on the sales invoice.
    /// Runs under Xvfb (tests/run.sh).
    /// </summary>
    [Collection("SqlServer")]
    public class ScreensTests
    {
        readonly SqlServerFixture sql;
        public ScreensTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Each conversion gives for null what its comment says it gives for "Null value passed"
        /// (blTran reads a data set's missing TranAlias and TranType through them, cboSeries a
        /// blank user location, the date picker a value never entered).
        /// </summary>
        [Fact]
        public void SwilConvertGivesItsDefaultForNull()
        {
            Assert.Equal("", SwilConvert.ToString(null));
            Assert.Equal('\0', SwilConvert.ToChar(null));
            Assert.Equal(DateTime.Today, SwilConvert.ToDateTime(null));
        }

        /// <summary>
        /// The alert with nothing pending closes itself once shown, after the main page's
        /// ShowForm has done with it (it reads the form's handle after Show).
        /// </summary>
        [Fact]
        public void AnAlertWithNothingPendingClosesAfterTheMainPageShowedIt()
        {
            using (var main = new Dravevo.Base.frmMainPage())
            {
                main.WindowState = FormWindowState.Normal;
                main.Show();
                Application.DoEvents();
                var alert = new Dravevo.CommonUI.frmAlert(new bool[11]);
                main.ShowForm(alert, 0, 0);
                for (int i = 0; i < 10 && !alert.IsDisposed; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.True(alert.IsDisposed);
            }
        }

        /// <summary>
        /// Without the Windows shell library there are no icons to list, as for a file with none.
        /// </summary>
        [Fact]
        public void TheIconPickerListsNothingWithoutTheShellLibrary()
        {
            Assert.Empty(Dravevo.Utilities.frmChangeIcon.IconsFromFile(@"C:/Windows/System32/shell32.dll", Dravevo.Utilities.frmChangeIcon.IconSize.Large));
        }

        /// <summary>
        /// The retail invoice builds the sales invoice's controls and its own once, after its
        /// own components exist (the sales invoice's constructor without a tag builds nothing).
        /// </summary>
        [Fact]
        public void TheRetailInvoiceBuildsItsControlsOnce()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Retail" + Guid.NewGuid().ToString("N").Substring(0, 6));
            DeployDatabaseTests.ErrorsLogged(() =>
            {
                DeployDatabase.DeployDb.RunUpdateVersion("");
                using (var frm = new Dravevo.Sale.frmSalesInvoiceRetail(383))
                {
                    Assert.Single(frm.Controls.Find("btnCrCardDetail", true));
                    Assert.NotNull(frm.ucHeader);
                }
            });
        }

        /// <summary>
        /// The mail schedule opens on a new schedule without a dialog: its "To Given Mail ID(s)"
        /// option is bound to the new row's ToGiveMailID, which must hold a value. Its Schedule For
        /// shows the new row's birthday code 'B' (a char; the list's values are text).
        /// </summary>
        [Fact]
        public void TheMailScheduleOpensOnANewScheduleWithoutADialog()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Mail" + Guid.NewGuid().ToString("N").Substring(0, 6));
            DeployDatabase.DeployDb.RunUpdateVersion("");
            string shown = "";
            DeployDatabaseTests.ErrorsLogged(() =>
            {
                using (var frm = new Dravevo.Utilities.frmMailRALBETOSchedule(6197)) { frm.Show(); Application.DoEvents(); shown = frm.Controls.Find("cboScheduleFor", true)[0].Text; }
            });
            Assert.Equal(0, DeployDatabaseTests.DialogsClosed);
            Assert.Equal("Birthday", shown);
        }

        /// <summary>
        /// The mail schedule's Schedule For list offers each choice once, however often the form
        /// sets its lists up again (on opening, and on each change of Schedule For or Schedule).
        /// </summary>
        [Fact]
        public void TheMailSchedulesScheduleForListOffersEachChoiceOnce()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Mail" + Guid.NewGuid().ToString("N").Substring(0, 6));
            DeployDatabase.DeployDb.RunUpdateVersion("");
            int listed = 0;
            DeployDatabaseTests.ErrorsLogged(() =>
            {
                using (var frm = new Dravevo.Utilities.frmMailRALBETOSchedule(6197)) { frm.Show(); Application.DoEvents(); listed = ((C1.Win.C1List.C1Combo)frm.Controls.Find("cboScheduleFor", true)[0]).ListCount; }
            });
            Assert.Equal(0, DeployDatabaseTests.DialogsClosed);
            Assert.Equal(6, listed);
        }

        /// <summary>
        /// The AWACS export writes a marketing company with a "(" and no ")" whole into its name
        /// field (the code between the brackets, cut with a negative length, threw).
        /// </summary>
        [Fact]
        public void TheAwacsExportWritesACompanyWithAnUnclosedBracket()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Awacs" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".TXT");
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var t = new System.Data.DataTable();
            foreach (var c in ("MarketingCo ShortageStock SurplusStock PurchaseQty PurchaseFreeQty PurchaseReturnQty PurchaseReturnFreeQty PurchaseReturnQtyExp "
                + "PurchaseReturnFreeQtyExp NameToDisplay ClStock SalesQty opStock SalesFreeQty SalesReturnQty SalesReturnFreeQty SalesReturnQtyExp "
                + "SalesReturnFreeQtyExp ProdConv1 Unit2 ProdSaleRate ProdMRP ProdTradeRate ProdAlias").Split(' ')) t.Columns.Add(c);
            t.Rows.Add("Acme (A1");
            using (var f = new Dravevo.Utilities.frmAWACSExport())
            {
                Action<string, object> set = (n, v) => typeof(Dravevo.Utilities.frmAWACSExport).GetField(n, flags).SetValue(f, v);
                var product = new System.Data.DataSet(); product.Tables.Add(t); set("dsProductWise", product);
                foreach (var n in new[] { "dsBatchWise", "dsPurchaseDetail" }) { var ds = new System.Data.DataSet(); ds.Tables.Add(); set(n, ds); }
                set("FullFileName", file);
                set("sw", new System.IO.StreamWriter(file, false));
                // The closing "ExpSucc" message is looked up in the message table, as a login fills it.
                var oldMsgDtl = SystemClass.GlobalError.gbldsMsgDtl;
                SystemClass.GlobalError.gbldsMsgDtl = new System.Data.DataSet();
                SystemClass.GlobalError.AddDefaultData();
                SystemClass.GlobalError.gbldsMsgDtl.Tables[0].Rows.Add("ExpSucc", "Exported successfully");
                try { DeployDatabaseTests.ErrorsLogged(() => typeof(Dravevo.Utilities.frmAWACSExport).GetMethod("PostViewData", flags).Invoke(f, null)); }
                finally { SystemClass.GlobalError.gbldsMsgDtl = oldMsgDtl; }
            }
            string text = System.IO.File.ReadAllText(file);
            System.IO.File.Delete(file); System.IO.File.Delete(System.IO.Path.ChangeExtension(file, "Zip"));
            Assert.Contains("Acme (A1", text);
        }

        /// <summary>
        /// The stock location list is made with its list read: "--New--" (PKID -1) on top.
        /// </summary>
        [Fact]
        public void TheLocationListIsMadeWithItsNewEntryOnTop()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Loc" + Guid.NewGuid().ToString("N").Substring(0, 6));
            DeployDatabase.DeployDb.RunUpdateVersion("");
            string first = null;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                using (var dd = new Dravevo.Custom_Controls.ddLocation())
                    first = dd.dtList.Rows[0]["StockLocation"] + " " + dd.dtList.Rows[0]["PKID"];
            });
            Assert.Equal("--New-- -1", first);
            Assert.True(errors == "", errors);
        }
    }
}
