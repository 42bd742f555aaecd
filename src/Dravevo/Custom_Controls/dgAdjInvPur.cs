/*
 * Edits a grid of purchase-invoice adjustments bound to a typed adjustments table, with the
 * invoice chosen through a dropdown on the EntryNo column. InitializeComponent wires the three
 * handlers, and SetDefaultSettings stores the dropdown in the ddInvNoPur field. BeforeColumnEdit
 * decides which cells may be edited. AfterColumnUpdate copies the picked invoice into the row,
 * caps the adjustment and refreshes the footer total. CheckRefrence reports when the dropdown's
 * current invoice is already on a live row.
 */
using System;
using VelveMex.DataSets;
using ErrorClass;
using System.Data;
using GeneralClass;
using ZenroLor;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using System.ComponentModel;
using System.Drawing;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Typed-dataset version of the adjustments grid; SetDefaultSettings must be called before
    /// editing, because the handlers read ddInvNoPur.
    /// </summary>
    public class dgAdjInvPur : BrironexTrueDbGridNew
    {
        private System.ComponentModel.IContainer components;

        public dgAdjInvPur()
            : base()
        {
            InitializeComponent();
        }
        
        wsMessageService objMessage = new wsMessageService();
        SwilMessageBox objMsgbox = new SwilMessageBox();

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Null until SetDefaultSettings runs. A handler that reads it before then throws and ends
        /// in its catch block.
        /// </summary>
        ddInvNoPur ddInvNoPur;
        /// <summary>
        /// Attaches the dropdown to EntryNo with auto-complete and auto-open, turns on footers and
        /// makes EntryNo the reference field.
        /// </summary>
        public void SetDefaultSettings(ddInvNoPur ddInv)
        {
            this.ddInvNoPur = ddInv;

            this.Splits[0].DisplayColumns["EntryNo"].AutoComplete = true;
            this.Splits[0].DisplayColumns["EntryNo"].AutoDropDown = true;
            this.Splits[0].DisplayColumns["EntryNo"].DropDownList = false;
            this.Columns["EntryNo"].DropDown = this.ddInvNoPur;
            ColumnFooters = true;
            this.RefField = "EntryNo";
            // IsSaveLayout is turned off so user column changes are not saved for this grid.
            IsSaveLayout = false;
        }
        /// <summary>
        /// this.Row is used directly as an index into the Rows of the table named by DataMember.
        /// </summary>
        void dgAdjInvPur_AfterColumnUpdate(ColEventArgs e)
        {
            try
            {
                DataSet dsBase = (DataSet)this.DataSource;
                dtAdjustments dtData = (dtAdjustments)dsBase.Tables[this.DataMember];
                drAdjustments drData = (drAdjustments)dtData.Rows[this.Row];
                if (e.Column.DataColumn.DataField == "EntryNo")
                {
                    // EntryNo is taken from the dropdown's current row rather than from the typed
                    // cell text.
                    drData.EntryNo = SwilConvert.ToString(ddInvNoPur.Columns["EntryNo"].Value);
                    // The purchase invoice fields from the dropdown fill the FKLinked pair, and
                    // FKLink is cleared.
                    drData.FKLinkID = 0;
                    drData.FKLinkSrID = 0;
                    drData.FKLinkedID = SwilConvert.ToInt64(ddInvNoPur.Columns["FKPurchaseInvID"].Value);
                    drData.FKLinkedSrID = SwilConvert.ToInt64(ddInvNoPur.Columns["FKPurchaseInvSrID"].Value);
                    drData.FKAccountID = SwilConvert.ToInt64(ddInvNoPur.Columns["FKAccountID"].Value);
                    drData.CreditAmt = SwilConvert.ToDecimal(ddInvNoPur.Columns["CreditAmt"].Value);
                    // The adjustment starts at the full credit amount. For example, a credit of
                    // 500 gives AdjAmt 500, which the user may then lower.
                    drData.AdjAmt = SwilConvert.ToDecimal(ddInvNoPur.Columns["CreditAmt"].Value);
                    drData.PostInAc = SwilConvert.ToBoolean(ddInvNoPur.Columns["PostInAc"].Value);
                    drData.CrDr = SwilConvert.ToInt32(ddInvNoPur.Columns["CrDr"].Value);
                }
                else if (e.Column.DataColumn.DataField == "AdjAmt" || e.Column.DataColumn.DataField == "Remark")
                {
                    // Same cap as the untyped grid: the adjustment can never exceed the credit
                    // amount.
                    if (SwilConvert.ToDecimal(drData["AdjAmt"]) > SwilConvert.ToDecimal(drData["CreditAmt"]))
                    {
                        // The check also runs when Remark is committed, so an over-cap value is
                        // clamped then too. For example, 250 against a credit of 200 becomes 200.
                        drData.AdjAmt = drData.CreditAmt;
                        // Math.Min keeps Substring in range. A 12-character Text is used whole,
                        // and a 40-character one is cut to 30.
                        SystemClass.GlobalError.Show("AdjGrCrAmt", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
                // AcceptChanges after each edit clears row states, so later code cannot tell which
                // rows were modified in this grid.
                dsBase.Tables[this.DataMember].AcceptChanges();
                // Footer totals AmountCrDr over rows where ModeForm is not 2, so deleted rows are
                // left out of the sum.
                this.Columns["AdjAmt"].FooterText = ((dtAdjustments)dsBase.Tables[this.DataMember]).ComputeSum("AmountCrDr", "ModeForm <> 2").ToString();
            }
            catch (Exception ex)
            {
                // A failed cast or an out-of-range Row is reported here, and the footer is then
                // not refreshed.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "dgAdjInvPur_AfterColumnUpdate");
                return;
            }
        }

        /// <summary>
        /// Every rule only sets Cancel to true and none resets it, so any rule that matches blocks
        /// the edit.
        /// </summary>
        void dgAdjInvPur_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {
            try
            {
                // The row-count guard skips the new row the grid shows past the end of the table.
                if (this.FilterActive == false && this.dtGrid.Rows.Count > this.Row)
                {
                    DataSet dsBase = (DataSet)this.DataSource;
                    dtAdjustments dtData = (dtAdjustments)dsBase.Tables[this.DataMember];
                    drAdjustments drData = (drAdjustments)dtData.Rows[this.Row];
                    // Rows with ModeForm 2 are locked, but the checks below still run and may show
                    // a message.
                    if (drData.ModeForm == 2) e.Cancel = true;
                    if (e.Column.DataColumn.DataField == "CreditAmt")
                    {
                        // CreditAmt can't be typed into; it is filled only from the dropdown in
                        // AfterColumnUpdate.
                        e.Cancel = true;
                    }
                    else if (e.Column.DataColumn.DataField == "EntryNo" && drData.ModeForm == 1)
                    {
                        // A row with ModeForm 1 keeps the invoice it already has.
                        e.Cancel = true;
                    }
                    else if (e.Column.DataColumn.DataField == "AdjAmt" || e.Column.DataColumn.DataField == "Remark")
                    {
                        // With no linked invoice yet, AdjAmt and Remark stay locked until an
                        // EntryNo is picked.
                        if (drData.FKLinkedID == 0)
                        {
                            e.Cancel = true;
                        }
                        else if (e.Column.DataColumn.DataField == "AdjAmt" && drData.PostInAc == false)
                        {
                            // Only AdjAmt is blocked for entries not posted in accounts; Remark
                            // can still be edited.
                            SystemClass.GlobalError.Show("CrDrAdjNtAllow", "Adjustments", System.Windows.Forms.MessageBoxButtons.OK);
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any error the edit is cancelled.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "dgAdjInvPur_BeforeColumnEdit");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Checks the invoice and series currently selected in the dropdown, not the values stored
        /// in the edited row. It shows the "Exist" message and returns true when a match is found.
        /// </summary>
        bool dgAdjInvPur_CheckRefrence()
        {
            try
            {
                DataSet ds = (DataSet)this.DataSource;
                // A duplicate means the same invoice and series is already on another row where
                // ModeForm is not 2.
                DataRow[] dr = ds.Tables[this.DataMember].Select("FKLinkedID = " + SwilConvert.ToInt64(ddInvNoPur.Columns["FKPurchaseInvID"].Value) + " And FKLinkedSrID=" + SwilConvert.ToInt64(ddInvNoPur.Columns["FKPurchaseInvSrID"].Value) + " And ModeForm <> 2 ");
                // If the edited row already holds this invoice and is not ModeForm 2, it matches
                // as well.
                if (dr.Length > 0)
                {
                    SystemClass.GlobalError.Show("Exist", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "dgAdjInvPur_IsInvExist");
                // On error this reports no duplicate, so the pick is allowed.
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The handlers are wired here, so they are attached by the only constructor. The grid's
        /// layout is loaded from the resource-held PropBag.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dgAdjInvPur));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgAdjInvPur
            // 
            this.ExtendRightColumn = false;
            this.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.PreviewInfo.ZoomFactor = 75D;
            this.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgAdjInvPur.PrintInfo.PageSettings")));
            this.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgAdjInvPur_AfterColumnUpdate);
            this.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgAdjInvPur_BeforeColumnEdit);
            this.CheckRefrence += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnCheckRefrence(this.dgAdjInvPur_CheckRefrence);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
