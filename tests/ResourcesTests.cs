/*
 * Creates every listed screen against a freshly deployed database and collects the names of those
 * that fail, so that one failure does not hide the rest. Menu screens go through
 * frmMainPage.CreateInstance, where a null result counts as a failure. The others are built by
 * reflection from the main page's assembly, and any exception's message is recorded with the name.
 * Meanwhile a timer closes modal dialogs, from deployment onward. A single assertion at the end
 * reports all failures together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// Screens whose designer code reads their own resources (images, icons, grid layouts) are
    /// created: each finds its .resx embedded under its class's name, and so do the controls they
    /// host (the locality and guest-user drop-downs, the report filter, the password check).
    /// Runs under Xvfb (tests/run.sh).
    /// </summary>
    [Collection("SqlServer")]
    public class ResourcesTests
    {
        /// <summary>
        /// The shared SQL Server fixture. The test points the program at a new database on it,
        /// named with a random six-character suffix so that runs never share one.
        /// </summary>
        readonly SqlServerFixture sql;
        public ResourcesTests(SqlServerFixture sql) { this.sql = sql; }

        // Opened from the program tree: frmMainPage.CreateInstance hands the node to the screen.
        static readonly string[] MenuScreens =
        {
            "Dravevo.Account.frmAccGrpDtl", "Dravevo.Account.frmLedgerDisplay", "Dravevo.Account.frmLedgerGroups",
            "Dravevo.Account.LedgerAccount", "Dravevo.CommonUI.frmColorMaster", "Dravevo.CommonUI.frmBankMaster",
            "Dravevo.CommonUI.UserMaster", "Dravevo.Payroll.frmAdvanceDtl", "Dravevo.Payroll.frmAttendence",
            "Dravevo.Payroll.Employee_Mas", "Dravevo.Reports.frmCustomerQry", "Dravevo.Reports.frmVendorQry",
            "Dravevo.Reports.frmGetUniqueIDDiff", "Dravevo.Reports.frmMarginRpt", "Dravevo.Reports.frmProductQry",
            "Dravevo.Reports.frmProductQuery", "Dravevo.Utilities.FrmPrintInput", "Dravevo.Utilities.frmChangeFinYear",
            "Dravevo.Utilities.frmChangeLot", "Dravevo.Utilities.frmChangeVirtualToActual", "Dravevo.Utilities.frmCloseFinYear",
            "Dravevo.Utilities.frmDBHealth", "Dravevo.Utilities.frmDisplay", "Dravevo.Utilities.frmSalesOrdToInv",
            "Dravevo.Utilities.frmUpdateRate", "Dravevo.Utilities.frmExportRatesatBranch", "Dravevo.Utilities.frmSetProdMerge",
            "Dravevo.TextEditor.frmTextEditor",
        };

        // Opened by their callers with no arguments.
        static readonly string[] OtherScreens =
        {
            "Dravevo.Payroll.frmBaseList", "Dravevo.Payroll.frmTds", "Dravevo.Payroll.frmTDSTax",
            "Dravevo.Payroll.frmFilterEmployee", "Dravevo.Reports.frmDynamicFilter", "Dravevo.Reports.frmFilterProduct",
            "Dravevo.Reports.frmRptDesigner", "Dravevo.Reports.frmUserDefinedRptPrm", "Dravevo.Utilities.frmBrironexRetailSys",
            "Dravevo.Utilities.frmConsolidation", "Dravevo.Utilities.frmCopyUserRights", "Dravevo.Utilities.frmDesktopWindow",
            "Dravevo.Utilities.frmExportImpFormat", "Dravevo.Utilities.frmPrintPrvSelect", "Dravevo.Utilities.frmQueryDesigner",
            "Dravevo.Utilities.frmQueryExpImp", "Dravevo.Utilities.frmQuriesDesigner", "Dravevo.Utilities.SystemDef",
            "Dravevo.Utilities.FrmDocPEI", "ReportDesigner.frmPreview",
        };

        [Fact]
        public void ScreensThatReadTheirResourcesAreCreated()
        {
            // Nobody is there to answer the dialogs the program opens meanwhile.
            var timer = new Timer { Interval = 100 };
            // The open modal forms are copied into a list before any is closed, because closing a
            // form changes Application.OpenForms while it is being enumerated.
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            var failed = new List<string>();
            try
            {
                // The screens read their layouts from the program's database.
                DeployDatabaseTests.PointProgramAt(sql, "Res" + Guid.NewGuid().ToString("N").Substring(0, 6));
                // A Windows Forms timer ticks on this thread's message loop, which a modal dialog
                // keeps running. It can therefore close a dialog that blocks deployment or a
                // constructor.
                timer.Start();
                DeployDatabase.DeployDb.RunUpdateVersion("");
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    foreach (string name in MenuScreens)
                    {
                        // Every menu screen gets the same node argument. A created screen is
                        // disposed at once, since only its creation is checked.
                        object screen = main.CreateInstance(name, new object[] { 9100 }, false);
                        if (screen == null) failed.Add(name);
                        else ((IDisposable)screen).Dispose();
                    }
                    var asm = typeof(Dravevo.Base.frmMainPage).Assembly;
                    foreach (string name in OtherScreens)
                    {
                        // GetType with throwOnError set makes a misspelled or missing type a
                        // failure entry as well. The inner exception's message is used because a
                        // constructor's error arrives wrapped in a TargetInvocationException.
                        try { ((IDisposable)Activator.CreateInstance(asm.GetType(name, true))).Dispose(); }
                        catch (Exception e) { failed.Add(name + ": " + (e.InnerException ?? e).Message); }
                    }
                    ((Form)new SetPrintFormat.frmPrintPreview(new C1.C1Report.C1Report())).Dispose();
                    ((Form)new SystemClass.BrironexDetailMsgBox("Header", "Message", "Detail")).Dispose();
                }
            }
            finally
            {
                // Stopping in finally keeps the timer from closing dialogs of later tests when
                // deployment or the main page's constructor throws.
                timer.Stop();
                timer.Dispose();
            }
            // On failure, the assertion's message lists each failed screen with its error.
            Assert.Empty(failed);
        }
    }
}
