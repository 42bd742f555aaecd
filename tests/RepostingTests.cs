using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenroLor;

namespace Tests
{
    /// <summary>
    /// The System Maintenance screen (Dravevo.CommonUI.Reposting): a task button marks only its
    /// own task and builds its panel, which the panel's run button reads.
    /// </summary>
    [Collection("SqlServer")]
    public class RepostingTests
    {
        readonly Dravevo.Tests.SqlServerFixture sql;
        public RepostingTests(Dravevo.Tests.SqlServerFixture sql) { this.sql = sql; }

        /// <summary>The screen reads its lists from the program's database; nobody answers its dialogs.</summary>
        void OnDeployedDatabase(Action body)
        {
            Dravevo.Tests.DeployDatabaseTests.PointProgramAt(sql, "Repost" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Dravevo.Tests.DeployDatabaseTests.ErrorsLogged(() => { DeployDatabase.DeployDb.RunUpdateVersion(""); body(); });
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string name)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(o, null);
        }

        [Fact]
        public void NetPurchaseRateTaskOpensTheDateRangeRunPanelWithOnlyItsButtonPressed()
        {
            OnDeployedDatabase(() =>
            {
            using (Dravevo.CommonUI.Reposting frm = new Dravevo.CommonUI.Reposting())
            {
                frm.Show();
                // The screen opens on Sales Invoice.
                Assert.True(Field<BrironexRibbonToggleButton>(frm, "btnSalesInv").Pressed);

                Call(frm, "UpdateNetPurchaseRate");
                // RunReposting routes to UpdateCostRate only while this button is pressed and
                // no reposting button is.
                Assert.True(Field<BrironexRibbonToggleButton>(frm, "rtgbUpdateNetPurRate").Pressed);
                Assert.False(Field<BrironexRibbonToggleButton>(frm, "btnSalesInv").Pressed);
                BrironexGroupBox gb = Field<BrironexGroupBox>(frm, "gbGroupBox");
                Assert.True(gb.Controls.Contains(Field<BrironexGroupBox>(frm, "gbDateRange")));
                Assert.True(gb.Controls.Contains(Field<BrironexButton>(frm, "btnRunReposting")));
            }
            });
        }

        [Fact]
        public void ResequenceTaskListsEachTransactionWithItsTableAndKey()
        {
            OnDeployedDatabase(() =>
            {
            using (Dravevo.CommonUI.Reposting frm = new Dravevo.CommonUI.Reposting())
            {
                frm.Show();
                Call(frm, "ResequenceEntryNo");
                Assert.True(Field<BrironexRibbonToggleButton>(frm, "rtgbResequenceEntryNo").Pressed);
                BrironexComboBox cbo1 = Field<BrironexComboBox>(frm, "cbo1");
                BrironexGroupBox gb = Field<BrironexGroupBox>(frm, "gbGroupBox");
                Assert.True(gb.Controls.Contains(cbo1));
                Assert.True(gb.Controls.Contains(Field<BrironexButton>(frm, "btnResequence")));
                Assert.Equal(12, cbo1.ListCount);
                // The Resequence button sends the row's table and key column.
                cbo1.SelectedIndex = 4;
                Assert.Equal("Purchase Return", cbo1.Columns[0].Value.ToString());
                Assert.Equal("tblPurCrNote_trn", cbo1.Columns[1].Value.ToString());
                Assert.Equal("PKPurCrNoteID", cbo1.Columns[2].Value.ToString());
            }
            });
        }
    }
}
