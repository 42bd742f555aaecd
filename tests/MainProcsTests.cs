using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The procedures of the main, common-master and system code that the SQL Server stand-in serves (its ProcsMain.cs),
    /// through the screens and services that call them, on a database the program has just deployed.
    /// </summary>
    [Collection("SqlServer")]
    public class MainProcsTests
    {
        readonly SqlServerFixture sql;
        public MainProcsTests(SqlServerFixture sql) { this.sql = sql; }

        static readonly MethodInfo KeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);

        static T Ctl<T>(Control f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        /// <summary>A master's row saved through its service, as its entry screen saves it.</summary>
        static long Save(wsTrekkerWinServices.wsMaster ws, DataSet ds, params object[] values)
        {
            ws.wsGetUniqueData(0);
            DataRow r = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : ds.Tables[0].NewRow();
            for (int i = 0; i < values.Length; i += 2) r[(string)values[i]] = values[i + 1];
            if (r.RowState == DataRowState.Detached) ds.Tables[0].Rows.Add(r);
            return ws.wsSaveData();
        }

        /// <summary>A user picks the row of that text from a combo's list (F4 opens it; the pick commits the change).</summary>
        static void Pick(ComboBox cbo, string text)
        {
            cbo.Focus();
            KeyDown.Invoke(cbo, new object[] { new KeyEventArgs(Keys.F4) });
            cbo.SelectedIndex = cbo.FindStringExact(text);
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cbo, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        static IEnumerable<Control> Controls(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x))); }

        /// <summary>
        /// Runs action, taking down each dialog the program opens (its text kept in shown) but those entry handles, and gives
        /// back what GlobalError.ErrorHandling logged (errorlog.log) meanwhile.
        /// </summary>
        static string Dialogs(List<string> shown, Func<Form, bool> entry, Action action)
        {
            string log = System.IO.Path.Combine(General.gblstrExecutableDir, "errorlog.log");
            System.IO.File.Delete(log);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (entry(f)) continue;
                    var mb = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    var grid = Controls(f).OfType<DataGridView>().FirstOrDefault();
                    shown.Add(f.Text + ": " + (mb != null ? mb.GetValue(f) : grid == null ? "" : string.Join("; ", grid.Rows.Cast<DataGridViewRow>()
                        .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value).Trim()).Where(x => x != ""))).Where(x => x != ""))));
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return System.IO.File.Exists(log) ? System.IO.File.ReadAllText(log) : "";
        }

        /// <summary>
        /// The tax master (node 208) on a new database: Sales, Tax Type VAT, Tax Rate Category 5% give the code SV1
        /// (uspGetNewTaxCode); with its tax posting account picked it saves (Alt+S), its sales, return and claims posting
        /// accounts made by name (uspAccountGetID finds none, then the one made). The same choices then give SV11, and a
        /// second tax of that description finds the accounts made for the first.
        /// </summary>
        [Fact]
        public void A_sales_tax_gets_its_code_from_the_tax_master_and_saves_with_its_posting_accounts()
        {
            string code = null, next = null;
            var shown = new List<string>();
            DataRow tax = null;
            long output = 0, sales = 0, again = -1;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Tax");
            string errors = Dialogs(shown, d => false, () =>
            {
                var grp = new wsTrekkerWinServices.wsAccGroupService();
                long duties = Save(grp, grp.dsAccountGrp, "AccountGroup", "Duties And Taxes");
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                output = Save(ledger, ledger.dsLedgerAccount, "Account", "Output VAT 5%", "FKAccGrpID", duties);
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    // The messages, as the login loads them (the main page's making clears them).
                    GlobalError.gbldsMsgDtl = null;
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    main.FormInfo("208");
                    Application.DoEvents();
                    var f = Application.OpenForms.OfType<CommonUI.frmTaxMaster>().Single();
                    Application.DoEvents();
                    Action choose = () =>
                    {
                        Pick(Ctl<ComboBox>(f, "cboTaxType"), "VAT");
                        Pick(Ctl<ComboBox>(f, "cboTaxRate"), "5%");
                        // The code is made as the rate's combo is left.
                        Ctl<TextBox>(f, "txtTaxCode").Focus(); Application.DoEvents();
                        Application.DoEvents();
                    };
                    choose();
                    code = Ctl<TextBox>(f, "txtTaxCode").Text;
                    Pick(Ctl<ComboBox>(f, "cboTTaxAcc"), "Output VAT 5%");
                    KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                    choose();
                    next = Ctl<TextBox>(f, "txtTaxCode").Text;
                    f.Close();
                }
                var taxes = new wsTrekkerWinServices.wsTaxMaster();
                taxes.wsGetData();
                tax = taxes.dsTaxList.Tax_Mas.Rows.Cast<DataRow>().Single();
                sales = new BL.Main.blGeneral().blGetFKID("uspAccountGetID", "Account", "Sales Within State On VAT Rate 5%");
                // A second tax of that description finds the posting accounts by their names rather than making them again.
                var second = new BL.CommonUI.blTaxMas();
                second.blGetUniqueData(0);
                var row = second.dsTax.Tax_Mas.NewRow();
                foreach (var c in new[] { "Rate", "Description", "AppliedOn", "InterState", "TaxType", "FKTPostAccID", "TaxRate" }) row[c] = tax[c];
                row["Code"] = "SV11";
                second.dsTax.Tax_Mas.Rows.Add(row);
                second.blValidData();
                again = second.dsTax.Tax_Mas[0].FKSPPostAccID;
            });
            Assert.True(errors == "", errors);
            Assert.Equal("SV1", code);
            Assert.Equal("SV11", next);
            Assert.Equal("SV1 S VAT 5 " + output, tax["Code"] + " " + tax["AppliedOn"] + " " + tax["TaxType"] + " " + Convert.ToDecimal(tax["TaxRate"]).ToString("0") + " " + tax["FKTPostAccID"]);
            Assert.True(sales > output);
            Assert.Equal(sales, Convert.ToInt64(tax["FKSPPostAccID"]));
            Assert.Equal(sales, again);
            Assert.Contains("Sales Return Within State On VAT Rate 5%", shown.First());
        }
    }
}
