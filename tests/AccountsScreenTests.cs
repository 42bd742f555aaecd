using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// Accounts through the voucher screen (Account.frmVouchers, the journal voucher of the program tree) on a new
    /// database: a voucher of two account lines (the first's account made from its "--New--", its group from the account
    /// master's own group "--New--") is entered, saved, found again by its number, converted to draft and deleted with the
    /// screen's own keys.
    /// </summary>
    [Collection("SqlServer")]
    public class AccountsScreenTests
    {
        readonly SqlServerFixture sql;
        public AccountsScreenTests(SqlServerFixture sql) { this.sql = sql; }

        // A user clicks the cell (on the row kept for adding, which code cannot move onto) and picks or types its value.
        internal static void Cell(ZenroLor.BrironexTrueDbGridNew dg, int row, string col, string text)
        {
            var grid = (DataGridView)dg;
            for (int i = 0; i < 2 && dg.CurrentCellAddress != new System.Drawing.Point(dg.Columns.IndexOf(col), row); i++)
            {
                grid.CurrentCell = grid.Rows[row].Cells[dg.Columns.IndexOf(col)];
                Application.DoEvents();
            }
            dg.BeginEdit(true);
            var dd = dg.Columns[col].DropDown;
            if (dd != null)
            {
                // The name typed in the cell, whose list opened (and has the keyboard), then Enter on the row the list found.
                Type(dd, text);
                Key(dd, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            }
            else
            {
                dg.EditingControl.Text = text;
                grid.CurrentCell = grid.Rows[row].Cells[dg.Columns.IndexOf("Account")];
            }
            Application.DoEvents();
        }

        /// <summary>Types the text as the keyboard does: each key's character, then its release (a name's letters, digits, spaces, dashes).</summary>
        internal static void Type(Control c, string text)
        {
            foreach (char ch in text)
            {
                Key(c, "OnKeyPress", new KeyPressEventArgs(ch));
                Key(c, "OnKeyUp", new KeyEventArgs(char.IsLetterOrDigit(ch) ? (Keys)char.ToUpper(ch) : ch == ' ' ? Keys.Space : Keys.OemMinus));
            }
        }

        static void Key(Control c, string on, EventArgs e) =>
            typeof(Control).GetMethod(on, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { e });

        internal static void Find(Dravevo.Base.frmBaseTransaction f, string no)
        {
            f.ucHeader.cboEntryNo.Focus();
            f.ucHeader.cboEntryNo.Text = no;
            f.ucDetail.dgVoucherDtl.Focus();
            Application.DoEvents();
        }

        [Fact]
        public void AJournalVoucherIsEnteredSavedFoundAgainAndDeletedThroughItsScreen()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Vch" + Guid.NewGuid().ToString("N").Substring(0, 6));
            string found = null, afterDelete = null, title = null, rentGroup = null;
            long group = 0, cash = 0, rent = 0;
            Dravevo.Base.frmMainPage main = null;
            Dravevo.Account.frmVouchers f = null;
            // Rent is made from the first line's Account "--New--", in the ledger account master it opens: its group made from its group
            // combo's "--New--" (F4 opens the list, a click picks the row), in the group master that opens (its name typed, Alt+S), then
            // its name typed, Alt+S. These timers, started before ErrorsLogged's (which closes the dialogs), find the masters first.
            var keyDown = typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var groupMaster = new Timer { Interval = 10 };
            groupMaster.Tick += (s, e) =>
            {
                var g = Application.OpenForms.OfType<Dravevo.Account.LedgerGroupMaster>().FirstOrDefault(x => x.Modal);
                if (g == null) return;
                groupMaster.Stop();
                g.Controls.Find("txtGrpName", true)[0].Text = "Expenses";
                keyDown.Invoke(g, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
            };
            groupMaster.Start();
            var master = new Timer { Interval = 10 };
            master.Tick += (s, e) =>
            {
                var m = Application.OpenForms.OfType<Dravevo.Account.frmLedgerAccount>().FirstOrDefault(x => x.Modal);
                if (m == null) return;
                master.Stop();
                var cbo = (ComboBox)m.Controls.Find("cboAccGroup", true)[0];
                cbo.Focus();
                keyDown.Invoke(cbo, new object[] { new KeyEventArgs(Keys.F4) });
                cbo.SelectedIndex = cbo.FindStringExact("--New--");
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cbo, new object[] { EventArgs.Empty });
                m.Controls.Find("txtAccName", true)[0].Text = "Rent";
                keyDown.Invoke(m, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
            };
            master.Start();
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                DeployDatabase.DeployDb.RunUpdateVersion("");
                FirstRunTests.Login();
                // Cash (in Cash-In-Hand) is the deployment's.
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();

                main = new Dravevo.Base.frmMainPage();
                main.Show();
                GlobalError.gbldsMsgDtl = null;
                new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                main.FormInfo("367");
                Application.DoEvents();
                f = Application.OpenForms.OfType<Dravevo.Account.frmVouchers>().Single();
                var dg = f.ucDetail.dgVoucherDtl;
                title = f.Text;
                Cell(dg, 0, "Account", "--New--");
                Cell(dg, 0, "Debit", "100");
                // The second line's account takes the amount that balances the first (the Debit and Credit footers).
                Cell(dg, 1, "Account", "Cash");
                f.SetKeyDown(Keys.Alt | Keys.S);
                Find(f, "1");
                found = string.Join("; ", f.dsBase.Tables["Voucher_Dtl"].Rows.Cast<DataRow>().Select(r => r["Account"] + "/" + r["FKAccountID"] + " " + r["VoucherAmtCrDr"] + " " + Convert.ToDecimal(r["VoucherAmt"]).ToString("0"))) + " net " + Convert.ToDecimal(f.dsBase.Tables[0].Rows[0]["NetAmt"]).ToString("0");
                var general = new wsTrekkerWinServices.wsGeneralService();
                cash = general.wsGetFKID("uspAccountGetID", "Account", "Cash");
                rent = general.wsGetFKID("uspAccountGetID", "Account", "Rent");
                group = general.wsGetFKID("uspAccGrpGetID", "AccountGroup", "Expenses");
                ledger.wsGetUniqueData(rent);
                rentGroup = ledger.dsLedgerAccount.Tables[0].Rows[0]["AccountGroup"] + "/" + ledger.dsLedgerAccount.Tables[0].Rows[0]["FKAccGrpID"];
            });
            master.Dispose(); groupMaster.Dispose();
            // Convert to draft and delete, each confirmed with Yes (the dialogs the program opens meanwhile are closed so).
            var yes = new Timer { Interval = 50 };
            yes.Tick += (s, e) => { foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList()) d.DialogResult = DialogResult.Yes; };
            yes.Start();
            try
            {
                f.SetKeyDown(Keys.Alt | Keys.R);
                f.SetKeyDown(Keys.Alt | Keys.D);
            }
            finally { yes.Stop(); yes.Dispose(); }
            errors += DeployDatabaseTests.ErrorsLogged(() =>
            {
                Find(f, "1");
                afterDelete = Convert.ToString(f.dsBase.Tables[0].Rows[0]["PKInvID"]) + " lines " + f.dsBase.Tables["Voucher_Dtl"].Rows.Count;
                f.Close();
                main.Dispose();
            });
            // A new voucher may be saved (no "Not Editable" caption), comes back as entered with its total (Rent, the account made
            // from "--New--", in Expenses, the group made from its master's group "--New--"; Cash the deployment's), and is gone
            // once deleted.
            Assert.DoesNotContain("Not Editable", title);
            Assert.Equal("Rent/" + rent + " Dr -100; Cash/" + cash + " Cr 100 net 100", found);
            Assert.Equal("Expenses/" + group, rentGroup);
            Assert.Equal("0 lines 0", afterDelete);
            Assert.True(errors == "", errors);
        }

        /// <summary>
        /// The ledger groups screen's tree holds the groups under each of two sibling groups, the second's too; and the
        /// ledger group master takes a master group while its table holds no group (a read that found none), its group
        /// type left open as for no master.
        /// </summary>
        [Fact]
        public void TheLedgerGroupTreeHoldsEverySiblingsGroupsAndTheMasterTakesAGroupWithNoneRead()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Grp" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            string tree = null;
            bool typeOpen = false;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                DeployDatabase.DeployDb.RunUpdateVersion("");
                var general = new wsTrekkerWinServices.wsGeneralService();
                Func<string, long, long> add = (name, master) =>
                {
                    AccountBooksTests.Exec("INSERT INTO tblAccGrp_Mas (AccountGroup, AccountGroupMaster, [Type], PrintDtl, FKUserID) VALUES (@p0, @p1, N'B', 1, 1)", name, master);
                    return general.wsGetFKID("uspAccGrpGetID", "AccountGroup", name);
                };
                long top = add("Top", 0);
                add("Left 1", add("Left", top));
                add("Right 1", add("Right", top));
                using (var f = new Dravevo.Account.frmLedgerGroups(142L))
                {
                    typeof(Dravevo.Account.frmLedgerGroups).GetMethod("DrawTree", flags).Invoke(f, null);
                    var tv = (TreeView)typeof(Dravevo.Account.frmLedgerGroups).GetField("tvLedgerGroup", flags).GetValue(f);
                    tree = string.Join(", ", tv.Nodes["B"].Nodes[top.ToString()].Nodes.Cast<TreeNode>().Select(n => n.Text + " (" + string.Join(", ", n.Nodes.Cast<TreeNode>().Select(c => c.Text)) + ")"));
                }
                using (var g = new Dravevo.Account.LedgerGroupMaster(142L, 0))
                {
                    typeof(Dravevo.Account.LedgerGroupMaster).GetMethod("cboMasterGrp_ValueChange", flags).Invoke(g, new object[] { g, EventArgs.Empty });
                    typeOpen = g.Controls.Find("cboAccGrpType", true)[0].Enabled;
                }
            });
            Assert.Equal("Left (Left 1), Right (Right 1)", tree);
            Assert.True(typeOpen);
            Assert.True(errors == "", errors);
        }
    }
}
