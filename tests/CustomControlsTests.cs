/*
 * Tests that build one ribbon combo, filter button or dynamic-form control, drive it as a screen
 * would, and assert on the codes, rows or stored values it leaves behind. The two combo tests host
 * the control on a shown form and pump the message loop before they read a selection. The data
 * tests build typed or plain DataSets by hand. One test swaps the shared transaction-filter set
 * and restores it afterwards, and the last one reaches a private method through reflection.
 */
using System;
using System.Windows.Forms;
using Xunit;
using GeneralClass;
using Dravevo.Custom_Controls;

namespace Tests
{
    /// <summary>
    /// The ribbon combos of the report screens (Dravevo.Custom_Controls): each gives the report
    /// the code it branches on for the text the user picks. Runs under Xvfb (tests/run.sh).
    /// </summary>
    public class CustomControlsTests
    {
        [Fact]
        public void ReportTypeComboStartsOnSummaryAndGivesTheDetailCodeL()
        {
            // Disposing the form at the end of the block also disposes the combo hosted on it, so
            // no window outlives the test.
            using (Form frm = new Form())
            {
                cboReportTypeHost RptType = new cboReportTypeHost("ReportType", "Report Type", 70, 100, true);
                // The host object is not itself a control, so its Control property is what goes on
                // the form.
                frm.Controls.Add(RptType.Control);
                frm.Show();
                // Pumping pending messages lets the shown combo settle its first selection; before
                // any index is set the code read back must already be "S".
                Application.DoEvents();
                Assert.Equal("S", SwilConvert.ToString(RptType.SelectedValue));
                // Index 3 gives the code "L" with the text "Detail", so the value is looked up per
                // item and is not taken from the text.
                RptType.SelectedIndex = 3;
                Assert.Equal("L", SwilConvert.ToString(RptType.SelectedValue));
                Assert.Equal("Detail", RptType.SelectedItem);
            }
        }

        [Fact]
        public void SalesTransactionTypeComboListsTheSalesDocumentCodes()
        {
            using (Form frm = new Form())
            {
                cboTranTypeSalesHost TrnType = new cboTranTypeSalesHost("TranType", "Transaction", 70, 150, true);
                frm.Controls.Add(TrnType.Control);
                frm.Show();
                // The list is filled by SetDropDown after the form is shown; selecting index 1
                // then gives "SORD" for "Sales Order".
                TrnType.SetDropDown();
                Application.DoEvents();
                TrnType.SelectedIndex = 1;
                Assert.Equal("SORD", SwilConvert.ToString(TrnType.SelectedValue));
                Assert.Equal("Sales Order", TrnType.SelectedItem);
            }
        }

        [Fact]
        public void UniqueIdComboOnARowWithoutProductKeepsTheEntrysUniqueIds()
        {
            var ds = new VelveMex.DataSets.dsPurchase();
            ds.Transaction.AddRow(ds.Transaction.GetNewRow());
            // The detail line is left with no product set, which is the case under test.
            ds.Detail.AddRow(ds.Detail.GetNewRow());
            ds.ProdUniqueMas.AddRow(ds.ProdUniqueMas.GetNewRow());
            using (var cbo = new cboUniqueID())
                cbo.SetDropDown(ds, 0, 0);
            // The entry's single unique-id row must still be there, so filling the drop-down for a
            // line without a product must not clear the rows.
            Assert.Equal(1, ds.ProdUniqueMas.Rows.Count);
        }

        [Fact]
        public void TransactionFilterKeepsItsNamesWhenSetAgainWithNoSharedSet()
        {
            // The shared set is saved here and put back in finally, so other tests see it
            // unchanged even when an assertion fails.
            var old = SystemClass.General.gbldsFilterTransaction;
            try
            {
                var ds = new System.Data.DataSet();
                var t = ds.Tables.Add();
                t.Columns.Add("CheckIt", typeof(bool)); t.Columns.Add("TranAlias"); t.Columns.Add("TranName");
                t.Rows.Add(true, "SINV", "Sales Invoice"); t.Rows.Add(true, "PINV", "Purchase Invoice");
                SystemClass.General.gbldsFilterTransaction = ds;
                var btn = new btnTransactionFilterNew();
                // The shared set is nulled after the button is built and before
                // SetTransactionFilter, so the call must work from what the button took when it
                // was constructed.
                SystemClass.General.gbldsFilterTransaction = null;
                btn.SetTransactionFilter();
                Assert.Equal("SINV,PINV", btn.strFilterTranAlias);
                // Each name is padded to 50 characters before the comma join, while the aliases in
                // strFilterTranAlias are joined unpadded.
                Assert.Equal("Sales Invoice".PadRight(50) + "," + "Purchase Invoice".PadRight(50), btn.strFilterTransaction);
            }
            finally { SystemClass.General.gbldsFilterTransaction = old; }
        }

        [Fact]
        public void DynamicFormEncryptedBoxRecomputedKeepsItsValueEncryptedOnce()
        {
            var uc = new Dravevo.User_Controls.ucDynamicControls { dsFormDetails = new VelveMex.DataSets.dsDynamicFrm(), tblControls = new ZenroLor.BrironexTableLayoutPanel() };
            var box = (VelveMex.DataSets.drDynamicFrmDtl)uc.dsFormDetails.DynamicFrmDtl.NewRow();
            // Sequence number 4 ties this row to the text box named BrironexTextBox4 and to the
            // "4" passed to the method.
            box.AttrSeqNumber = 4; box.AttrControlType = "EncryptedTextBox"; box.AttrColumn = "Secret";
            uc.dsFormDetails.DynamicFrmDtl.Rows.Add(box);
            uc.tblControls.Controls.Add(new ZenroLor.BrironexTextBox { Name = "BrironexTextBox4", Expression = "&Code&" });
            uc.dsGetData = new System.Data.DataSet();
            var t = uc.dsGetData.Tables.Add("Record");
            t.Columns.Add("Code"); t.Columns.Add("Secret");
            // Secret starts empty, and Code holds the plain text that the expression draws on.
            t.Rows.Add("Tea", "");
            uc.GetType().GetMethod("GetValueOfExpressionControl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(uc, new object[] { "4", box, null, null });
            // The stored value must equal a single Encrypt of "Tea", so working the expression out
            // again must not encrypt an already encrypted value.
            Assert.Equal(SystemClass.General.Encrypt("Tea"), t.Rows[0]["Secret"]);
        }
    }
}
