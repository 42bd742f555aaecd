using System;
using System.Data;
using System.Windows.Forms;
using Dravevo.User_Controls;
using VelveMex.DataSets;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The licence panel the customer, vendor, branch and ledger masters save through: the five
    /// licences go into the master's LicDetail rows (one per "License n"), keyed by the party,
    /// or by the account for a ledger account, and come back into the panel when a record is read.
    /// And the entry grid's own menu, through which a line is deleted only when the screen agrees.
    /// </summary>
    public class TxnTests
    {
        [Fact]
        public void LicencesOfANewPartyAreAddedAndThoseOfAStoredOneUpdated()
        {
            dsCustVend ds = new dsCustVend();
            DataTable lic = ds.Tables["LicDetail"];
            // A stored licence 2 of party 7, as the master reads it.
            DataRow stored = lic.NewRow();
            stored["FKPartyID"] = 7L;
            stored["Description"] = "License 2";
            stored["No"] = "OLD-2";
            stored["ModeForm"] = 0;
            lic.Rows.Add(stored);
            lic.AcceptChanges();

            using (UCLicenceDetail uc = new UCLicenceDetail())
            {
                uc.txtLicNo[0].Text = "DL-1";
                uc.dtpIssueDate[0].Value = new DateTime(2026, 4, 1);
                uc.txtLicNo[1].Text = "NEW-2";
                uc.FillDataTable(ds, uc, 7);
            }

            Assert.Equal(5, lic.Rows.Count);
            DataRow l1 = lic.Select("Description = 'License 1'")[0];
            Assert.Equal("DL-1", l1["No"]);
            Assert.Equal(7L, l1["FKPartyID"]);
            Assert.Equal((int)SystemClass.General.DetailMode.Add, l1["ModeForm"]);
            Assert.Equal(new DateTime(2026, 4, 1), ((DateTime)l1["IssueDate"]).Date);
            Assert.Equal(DBNull.Value, l1["ValidTill"]);
            DataRow l2 = lic.Select("Description = 'License 2'")[0];
            Assert.Same(stored, l2);
            Assert.Equal("NEW-2", l2["No"]);
            Assert.Equal((int)SystemClass.General.DetailMode.Edit, l2["ModeForm"]);

            // Read back into a fresh panel: stored licences shown, the others empty.
            using (UCLicenceDetail uc = new UCLicenceDetail())
            {
                uc.txtLicNo[4].Text = "stale";
                uc.FillDataInControl(ds, uc);
                Assert.Equal("DL-1", uc.txtLicNo[0].Text);
                Assert.Equal("NEW-2", uc.txtLicNo[1].Text);
                Assert.Equal("", uc.txtLicNo[4].Text);
            }
        }

        [Fact]
        public void LicencesOfALedgerAccountAreKeyedByTheAccount()
        {
            dsLedgerAccount ds = new dsLedgerAccount();
            using (UCLicenceDetail uc = new UCLicenceDetail())
            {
                uc.IsLedgerAccount = true;
                uc.SetLicence5("CARD-9");
                uc.FillDataTable(ds, uc, 42);
            }
            DataTable lic = ds.Tables["LicDetail"];
            Assert.Equal(5, lic.Rows.Count);
            DataRow l5 = lic.Select("Description = 'License 5'")[0];
            Assert.Equal("CARD-9", l5["No"]);
            Assert.Equal(42L, l5["FKAccountID"]);
        }

        [Fact]
        public void DeleteRowOnTheGridsMenuAsksTheScreenFirst()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Detail");
            dt.Columns.Add("Qty", typeof(decimal));
            dt.Rows.Add(1m);
            dt.Rows.Add(2m);
            using (Form frm = new Form())
            {
                ZenroLor.BrironexTrueDbGridNew dg = new ZenroLor.BrironexTrueDbGridNew();
                frm.Controls.Add(dg);
                dg.SetBinding(ds, "Detail", true);
                dg.AllowDelete = true;
                bool allow = false;
                dg.DeleteCheck += (s, e) => allow;
                frm.Show();
                Application.DoEvents();
                dg.Row = 0;
                ToolStripItem mnuDelete = dg.CTMSGrid.Items["mnuItemDelete"];

                // The screen refuses (a line still referenced): the row stays.
                mnuDelete.PerformClick();
                Assert.Equal(2, dt.Rows.Count);

                allow = true;
                mnuDelete.PerformClick();
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal(2m, dt.Rows[0]["Qty"]);
            }
        }
    }
}
