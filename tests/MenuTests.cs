using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The program tree of a newly deployed database: the rights rows DefaultData gives the first
    /// user, as wsAuthorizeUser returns them to frmMainPage.SetMenu.
    /// </summary>
    [Collection("SqlServer")]
    public class MenuTests
    {
        readonly SqlServerFixture sql;
        public MenuTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void TheNewDatabasesTreeHoldsTheSalesInvoiceUnderSalesAndItsNodeOpensIt()
        {
            DataSet oldRights = General.gbldsRights;
            try
            {
                DeployDatabaseTests.PointProgramAt(sql, "Tree" + Guid.NewGuid().ToString("N").Substring(0, 6));
                object screen = null;
                TreeNode invoice = null;
                DeployDatabaseTests.ErrorsLogged(() =>
                {
                    DeployDatabase.DeployDb.RunUpdateVersion("");
                    // SetMenu's tree (it cannot run here: frmDesktopForm holds a WPF control): a row
                    // with no master form is a top node, any other goes under the node of its master.
                    var tree = new TreeView();
                    foreach (DataRow dr in new wsTrekkerWinServices.wsLogin().wsAuthorizeUser(1).Tables[0].Rows)
                    {
                        var tn = new TreeNode(dr["RightDesc"].ToString()) { Name = dr["FKFormID"].ToString(), Tag = dr["FormName"].ToString() };
                        TreeNode[] master = dr["FKMasterFormID"] is DBNull ? new TreeNode[0] : tree.Nodes.Find(dr["FKMasterFormID"].ToString(), true);
                        (master.Length > 0 ? master[0].Nodes : tree.Nodes).Add(tn);
                    }
                    invoice = tree.Nodes.Find(((int)MainPageMenu.Sales_CMD).ToString(), true).Single();

                    // The node FormInfo opens it by, through the rights the login loads.
                    new BL.Main.blLogin().blUserRightAccessGet(1);
                    using (var main = new Dravevo.Base.frmMainPage())
                        screen = main.GetFormInstance(invoice.Name, false);
                });
                Assert.Equal("Dravevo.Sale.SalesInvoice", invoice.Tag);
                Assert.Equal(((int)General.Transactions.Sales).ToString(), invoice.Parent.Name);
                Assert.Equal("Sales", invoice.Parent.Text);
                Assert.Equal(((int)General.Transactions.Transactions).ToString(), invoice.Parent.Parent.Name);
                Assert.IsType<Dravevo.Sale.SalesInvoice>(screen);
                Assert.Equal(383, ((Form)screen).Tag);
                ((Form)screen).Dispose();
            }
            finally
            {
                General.gbldsRights = oldRights;
            }
        }

        /// <summary>Close All (the main page's menu) passes over a screen that stays open, as one asking to save does, and ends.</summary>
        [Fact]
        public void CloseAllPassesOverAScreenThatKeepsItselfOpen()
        {
            int asked = 0;
            var pending = new Form { Name = "Pending", ShowInTaskbar = false };
            // It stays open the first 49 times it is asked, so a loop that asks again and again still ends.
            pending.FormClosing += (s, e) => e.Cancel = ++asked < 50;
            using (var main = new Dravevo.Base.frmMainPage())
            {
                pending.Show();
                typeof(Dravevo.Base.frmMainPage).GetMethod("mnuItemCloseAll_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
            }
            pending.Dispose();
            Assert.Equal(1, asked);
        }
    }
}
