/*
 * A grid of invoice adjustment rows, where each row picks a credit note from the ddInvNo drop-down
 * and adjusts part of its credit amount. Picking an entry copies the drop-down's current values
 * into the bound row. Edits are gated by the row's ModeForm value and by whether a credit slip has
 * been chosen. Deleting a row only marks ModeForm as 2, and Ctrl+Z can restore it from
 * PrevModeForm. SetDefaultSettings must run before use, because the handlers wired in
 * InitializeComponent read the drop-down it stores.
 */
using System;
using GeneralClass;
using wsTrekkerWinServices;
using VelveMex;
using SystemClass;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using System.ComponentModel;
using System.Data;

namespace Dravevo.Custom_Controls
{
    public class dgAdjInv : BrironexTrueDbGrid 
    {
        private wsMessageService objMessage = new wsMessageService();
        private SwilMessageBox objMsgbox = new SwilMessageBox();
        /// <summary>
        /// Stays null until SetDefaultSettings is called, so every handler that reads its Columns
        /// depends on that call having happened.
        /// </summary>
        private ddInvNo ddInvNo;
        private IContainer components;

        public dgAdjInv()
        {
            InitializeComponent();
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            // Call the OnPaint method of the base class.
            base.OnPaint(pe);
        }

        /// <summary>
        /// Binds the drop-down to the EntryNo column as a pick-only list and turns on footers; the
        /// caller must already have bound a DataSet with an EntryNo column.
        /// </summary>
        public void SetDefaultSettings(ddInvNo ddInv)
        {
            this.ddInvNo = ddInv;

            Splits[0].DisplayColumns["EntryNo"].AutoComplete = true;
            Splits[0].DisplayColumns["EntryNo"].AutoDropDown = true;
            Splits[0].DisplayColumns["EntryNo"].DropDownList = true;
            Columns["EntryNo"].DropDown = ddInvNo;
            this.ColumnFooters = true;
        }

        private void dgAdjInv_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                // The drop-down's FKSalesInvID and FKSalesInvSrID are written into the row's
                // credit slip keys, while the row's own sales invoice keys are reset to 0.
                if (e.Column.DataColumn.DataField == "EntryNo")
                {
                    DataRow row = ((DataSet)DataSource).Tables[DataMember].Rows[Row];
                    row["EntryNo"] = ddInvNo.Columns["EntryNo"].Value;
                    row["FKSalesInvID"] = 0;
                    row["FKSalesInvSrID"] = 0;
                    row["FKCreditSlipID"] = ddInvNo.Columns["FKSalesInvID"].Value;
                    row["FKCreditSlipSrID"] = ddInvNo.Columns["FKSalesInvSrID"].Value;
                    row["FKAccountID"] = ddInvNo.Columns["FKAccountID"].Value;
                    row["CreditAmt"] = ddInvNo.Columns["CreditAmt"].Value;
                    // AdjAmt starts at the full credit amount, so a new pick adjusts the whole
                    // credit unless the user lowers it.
                    row["AdjAmt"] = ddInvNo.Columns["CreditAmt"].Value;
                    row["PostInAc"] = ddInvNo.Columns["PostInAc"].Value;
                    row["CrDr"] = ddInvNo.Columns["CrDr"].Value;
                    row["FKSalesRtnID"] = ddInvNo.Columns["FKSalesRtnID"].Value;
                    row["FKSalesRtnSrID"] = ddInvNo.Columns["FKSalesRtnSrID"].Value;
                }

                if (e.Column.DataColumn.DataField == "AdjAmt" || e.Column.DataColumn.DataField == "Remark")
                {
                    DataRow row = ((DataSet)DataSource).Tables[DataMember].Rows[Row];

                    // Clamps the adjustment to the credit amount: with AdjAmt 150 and CreditAmt
                    // 100, AdjAmt becomes 100 and the message is shown. The title uses at most the
                    // first 30 characters of the grid's Text.
                    if (SwilConvert.ToDecimal(row["AdjAmt"]) > SwilConvert.ToDecimal(row["CreditAmt"]))
                    {
                        row["AdjAmt"] = row["CreditAmt"];
                        objMsgbox.show("Adjustment Amount Cannot Be Greater Than Credit Amount", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "dgAdjInv_AfterColumnUpdate");
            }
        }

        private void dgAdjInv_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            // Blocks the EntryNo change when another live row already holds the picked credit
            // note; IsInvExist shows the message itself.
            if (e.Cancel == false && e.Column.DataColumn.DataField == "EntryNo")
            {
                e.Cancel = IsInvExist(SwilConvert.ToInt64(ddInvNo.Columns["FKSalesInvID"].Value), SwilConvert.ToInt64(ddInvNo.Columns["FKSalesInvSrID"].Value));
            }
        }

        private void dgAdjInv_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                // While the filter bar is active none of these checks run, so every column stays
                // editable.
                if (!FilterActive)
                {
                    if (((DataSet)DataSource).Tables[DataMember].Rows[Row]["ModeForm"].ToString() == "2")
                    { e.Cancel = true; }

                    // CreditAmt is always read-only because it is copied from the drop-down.
                    if (e.Column.DataColumn.DataField == "CreditAmt")
                    {
                        e.Cancel = true;
                    }
                    else if (e.Column.DataColumn.DataField == "EntryNo" && ((DataSet)DataSource).Tables[DataMember].Rows[Row]["ModeForm"].ToString() == "1")
                    {
                        e.Cancel = true;
                    }
                    else if (e.Column.DataColumn.DataField == "AdjAmt" || e.Column.DataColumn.DataField == "Remark")
                    {
                        // Amount and remark stay locked until a credit slip has been picked, which
                        // AfterColumnUpdate marks by setting FKCreditSlipID to a non-zero value.
                        if (SwilConvert.ToInt64(((DataSet)DataSource).Tables[DataMember].Rows[Row]["FKCreditSlipID"]) == 0)
                        {
                            e.Cancel = true;
                        }
                        else if (e.Column.DataColumn.DataField == "AdjAmt" && SwilConvert.ToBoolean(((DataSet)DataSource).Tables[DataMember].Rows[Row]["PostInAc"]) == false)
                        {
                            objMsgbox.show(objMessage.GetMessage(321), "Distribution Invoice", SwilMessageBox.SwilMessageBoxButtons.OK);
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "dgAdjInv_BeforeColumnEdit");
                // Any failure while checking the row cancels the edit rather than letting it
                // proceed unchecked.
                e.Cancel = true;
            }
        }

        private void dgAdjInv_Error(object sender, C1.Win.C1TrueDBGrid.ErrorEventArgs e)
        {
            // Marks the grid's error as handled so that only this message, naming the current
            // column's caption, is shown.
            e.Handled = true;
            objMsgbox.show("Please Enter Valid Data For " + Columns[base.Col].Caption.ToString(), this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
        }

        private void dgAdjInv_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            try
            {
                if (e != null)
                {
                    // The real row deletion is cancelled; the row stays in the table and is only
                    // flagged with ModeForm 2, which IsInvExist and later saves can recognise.
                    e.Cancel = true;
                }
                ((DataSet)DataSource).Tables[DataMember].Rows[Row]["ModeForm"] = 2;
                // Deleted rows stay on screen only when the global flag
                // General.gblboolDelRowVisible is set.
                if (General.gblboolDelRowVisible == false)
                {
                    Splits[0].Rows[Row].Visible = false;
                }
 
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "dgAdjInv_BeforeDelete");
                e.Cancel = true;
            }
        }

        private void dgAdjInv_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Z)
                {
                    DataSet ds = (DataSet)DataSource;
                    // Ctrl+Z restores the current row only if it is marked deleted (ModeForm 2)
                    // and no other live row already holds the credit note stored in this row;
                    // otherwise undoing would create a duplicate entry.
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[DataMember].Rows.Count > Row && ds.Tables[DataMember].Rows[Row]["ModeForm"].ToString().Trim() == "2" &&
                        (SwilConvert.ToInt64(ds.Tables[DataMember].Rows[Row]["FKCreditSlipID"]) == 0 ||
                         IsInvExist(SwilConvert.ToInt64(ds.Tables[DataMember].Rows[Row]["FKCreditSlipID"]), SwilConvert.ToInt64(ds.Tables[DataMember].Rows[Row]["FKCreditSlipSrID"])) == false))
                    {
                        // BeforeDelete does not write PrevModeForm, so this restores whatever
                        // value the row already held there, converted to a number.
                        ds.Tables[DataMember].Rows[Row]["ModeForm"] = SwilConvert.ToInt64(ds.Tables[DataMember].Rows[Row]["PrevModeForm"]);
                    }

                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "dgAdjInv_KeyUp");
            }
        }

        /// <summary>
        /// Returns true, after showing "Already Exist", when a row that is not deleted has the same
        /// pair of credit slip keys.
        /// </summary>
        private bool IsInvExist(long FKCreditSlipID, long FKCreditSlipSrID)
        {
            try
            {
                DataSet ds = (DataSet)DataSource;
                // Rows marked deleted (ModeForm 2) are left out, so a deleted credit note can be
                // chosen again; the given pair (the drop-down's FKSalesInvID and FKSalesInvSrID, or
                // a restored row's own keys) is compared with the rows' credit slip keys.
                DataRow[] DR = ds.Tables[DataMember].Select("FKCreditSlipID = " + FKCreditSlipID + " And FKCreditSlipSrID=" + FKCreditSlipSrID + " And ModeForm <> 2 ");
                if (DR.Length > 0)
                {
                    objMsgbox.show("Already Exist", "Adjustments ", SwilMessageBox.SwilMessageBoxButtons.OK);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "dgAdjInv_IsInvExist");
                // When the lookup fails it reports no duplicate, so the caller's update or restore
                // goes ahead.
                return false;
            }
        }
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dgAdjInv));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgAdjInv
            // 
            this.FetchRowStyles = false;
            this.FilterBar = false;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColEdit(this.dgAdjInv_BeforeColumnEdit);
            this.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColUpdate(this.dgAdjInv_BeforeColumnUpdate);
            this.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgAdjInv_BeforeDelete);
            this.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgAdjInv_AfterColumnUpdate);
            this.Error += new C1.Win.C1TrueDBGrid.ErrorEventHandler(this.dgAdjInv_Error);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgAdjInv_KeyUp);
            this.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgAdjInv.PrintInfo.PageSettings")));
            this.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.PreviewInfo.ZoomFactor = 75;
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
