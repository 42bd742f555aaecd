/*
 * Grid of adjustment lines against credit slips. After the user picks an entry in the EntryNo
 * drop-down, AfterColumnUpdate copies that slip's keys, account, amount and flags into the current
 * row of dtGrid. BeforeColumnEdit locks columns according to the row's state. AdjAmt starts at the
 * full credit amount and is capped at it. SetBinding must run before any edit, because it loads
 * the layout and takes the drop-down the update handler reads.
 */
using System;
using C1.Win.C1TrueDBGrid;
using System.Data;
using GeneralClass;
using ErrorClass;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    public class dgAdjustments : BrironexTrueDbGridNew
    {
        private System.ComponentModel.IContainer components;

        public dgAdjustments() : base()
        {
            InitializeComponent();
        }

        public dgAdjustments(string Name) : base()
        {
            this.InitializeComponent();

            // Only this constructor fills the parent, adds footers, sets EntryNo as the reference
            // field and subscribes the three handlers.
            this.Name = Name;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            ColumnFooters = true;
            this.RefField = "EntryNo";

            this.BeforeColumnEdit += new MyEventHandlerOnBeforeColEdit(dgAdjustments_BeforeColumnEdit);
            this.AfterColumnUpdate += new MyEventHandlerOnAfterColUpdate(dgAdjustments_AfterColumnUpdate);
            this.CheckRefrence += new MyEventHandlerOnCheckRefrence(dgAdjustments_CheckRefrence);
        }

        
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        void dgAdjustments_AfterColumnUpdate(ColEventArgs e)
        {
            try
            {
                //Get the data into DataRow
                DataRow drAdj = dtGrid.Rows[this.Row];
                if (e.Column.DataColumn.DataField == "EntryNo")
                {
                    drAdj["EntryNo"] = ddInvNoPur.Columns["EntryNo"].Value;
                    // The chosen entry is stored as a credit slip. The purchase invoice keys are
                    // zeroed, and the drop-down's FKPurchaseInvID and FKPurchaseInvSrID go into
                    // the credit slip keys.
                    drAdj["FKPurchaseInvID"] = 0;
                    drAdj["FKPurchaseInvSrID"] = 0;
                    drAdj["FKCreditSlipID"] = ddInvNoPur.Columns["FKPurchaseInvID"].Value;
                    drAdj["FKCreditSlipSrID"] = ddInvNoPur.Columns["FKPurchaseInvSrID"].Value;
                    drAdj["FKAccountID"] = ddInvNoPur.Columns["FKAccountID"].Value;
                    drAdj["CreditAmt"] = ddInvNoPur.Columns["CreditAmt"].Value;
                    drAdj["AdjAmt"] = ddInvNoPur.Columns["CreditAmt"].Value;
                    drAdj["PostInAc"] = ddInvNoPur.Columns["PostInAc"].Value;
                    drAdj["CrDr"] = ddInvNoPur.Columns["CrDr"].Value;
                }
                if (e.Column.DataColumn.DataField == "AdjAmt" || e.Column.DataColumn.DataField == "Remark")
                {
                    // With CreditAmt 500 and AdjAmt entered as 650, AdjAmt becomes 500. The
                    // AdjGrCrAmt message is then shown with at most 30 characters of the grid
                    // text.
                    if (SwilConvert.ToDecimal(drAdj["AdjAmt"]) > SwilConvert.ToDecimal(drAdj["CreditAmt"]))
                    {
                        drAdj["AdjAmt"] = drAdj["CreditAmt"];
                        SystemClass.GlobalError.Show("AdjGrCrAmt", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is reported and the row keeps whatever values were already written.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "dgAdjInvPur_AfterColumnUpdate");
                return;
            }
        }

        void dgAdjustments_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {
            try
            {
                // While a filter is active, no column is locked.
                if (this.FilterActive == false)
                {
                    // A row past the end of dtGrid is a new line. CreditAmt, AdjAmt and Remark
                    // stay locked there, and the other columns stay editable.
                    if (this.Row >= dtGrid.Rows.Count)
                    {
                        string field = e.Column.DataColumn.DataField;
                        if (field == "CreditAmt" || field == "AdjAmt" || field == "Remark") e.Cancel = true;
                        return;
                    }
                    // ModeForm 2 locks every column but does not return, so the checks below still
                    // run.
                    if (SwilConvert.ToInt32(dtGrid.Rows[this.Row]["ModeForm"]) == 2) e.Cancel = true;
                    if (e.Column.DataColumn.DataField == "CreditAmt")
                    {
                        e.Cancel = true;
                    }
                    else if (e.Column.DataColumn.DataField == "EntryNo" && dtGrid.Rows[this.Row]["ModeForm"].ToString() == "1")
                    {
                        e.Cancel = true;
                    }
                    else if (e.Column.DataColumn.DataField == "AdjAmt" && SwilConvert.ToInt64(dtGrid.Rows[this.Row]["FKCreditSlipID"])==0)
                    {
                        e.Cancel = true;
                    }
                    else if (e.Column.DataColumn.DataField == "AdjAmt" && SwilConvert.ToBoolean(dtGrid.Rows[this.Row]["PostInAc"]) == false)
                    {
                        SystemClass.GlobalError.Show("CrDrAdjNtAllow", "Adjustments", System.Windows.Forms.MessageBoxButtons.OK);
                        e.Cancel = true;
                    }
                    else if (e.Column.DataColumn.DataField == "Remark" && SwilConvert.ToInt64(dtGrid.Rows[this.Row]["FKCreditSlipID"]) == 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "dgAdjInvPur_BeforeColumnEdit");
                // An error while checking also cancels the edit.
                e.Cancel = true;
                return;
            }
        }

        bool dgAdjustments_CheckRefrence()
        {
            try
            {
                // The reference check always reports false.
                return false;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "dgAdjInvPur_IsInvExist");
                return false;
            }
        }

        ddInvNoPur ddInvNoPur;

        /// <summary>
        /// Loads the saved layout first, then takes the EntryNo column's drop-down, which must be a
        /// ddInvNoPur, and binds last.
        /// </summary>
        public override void SetBinding(object DataSource, string DataMember, bool HoldFields)
        {
            UIGeneral.LoadLayout(this, "");
            this.ddInvNoPur = (ddInvNoPur)this.Columns["EntryNo"].DropDown;
            base.SetBinding(DataSource, DataMember, HoldFields);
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
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
