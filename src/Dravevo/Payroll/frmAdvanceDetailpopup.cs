using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using Dravevo.Base;

namespace Dravevo.Payroll
{
    /// <summary>
    /// The advances due from the employee of a monthly salary entry (EmpAdvanceDtl, filled by
    /// wsGetEmpAdvance), opened by its "Deduct Advance" button and Ctrl+D. The advances ticked are
    /// deducted with the amounts entered against them; Return Back puts their total in the
    /// entry's DeductAmount, which the salary calculation takes off the net salary.
    /// </summary>
    public class frmAdvanceDetailpopup : frmPopupBase
    {
        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexTrueDbGridNew dgAdvance;
        private VelveMex.DataSets.dsMonthlySalary dsInvoice;

        public frmAdvanceDetailpopup(VelveMex.DataSets.dsMonthlySalary dsInvoice, Form Owner)
        {
            InitializeComponent();
            this.dsInvoice = dsInvoice;
            this.Owner = Owner;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 300);
            this.Text = "Advance Detail";
            this.Name = "frmAdvanceDetailpopup";
            this.Load += new System.EventHandler(this.frmAdvanceDetailpopup_Load);
        }

        private void frmAdvanceDetailpopup_Load(object sender, EventArgs e)
        {
            dgAdvance = new ZenroLor.BrironexTrueDbGridNew();
            dgAdvance.Dock = DockStyle.Fill;
            dgAdvance.Name = "dgAdvance";
            gbBase.Controls.Add(dgAdvance);
            dgAdvance.DataSource = dsInvoice.EmpAdvanceDtl;

            foreach (string strCol in new string[] { "FKAttnID", "FKAdvanceID", "ModeForm", "FKUserID", "DATE_MODIFIED" })
            {
                dgAdvance.Splits[0].DisplayColumns[strCol].Visible = false;
            }
            // Only the tick, the amount to deduct and the remarks are entered here.
            foreach (string strCol in new string[] { "AdvanceDate", "AdvanceAmount", "PreviousAmount" })
            {
                dgAdvance.Splits[0].DisplayColumns[strCol].Locked = true;
            }
            dgAdvance.Columns["Checked"].Caption = "Deduct";
            dgAdvance.Columns["AdvanceDate"].Caption = "Date";
            dgAdvance.Columns["AdvanceAmount"].Caption = "Advance";
            dgAdvance.Columns["PreviousAmount"].Caption = "Deducted Before";
            dgAdvance.Columns["DeductAmount"].Caption = "Deduct Amount";

            btnSave.Visible = false;
            btnCancel.Visible = false;
            btnReturnBack.Visible = true;
            btnReturnBack.Click += new EventHandler(btnReturnBack_Click);
        }

        /// <summary>
        /// The entry's DeductAmount becomes the total of the amounts of the ticked advances.
        /// Example: two ticked advances with 500 and 250 to deduct give 750.
        /// </summary>
        private void btnReturnBack_Click(object sender, EventArgs e)
        {
            dgAdvance.UpdateData();
            decimal DeductAmount = 0;
            foreach (DataRow dr in dsInvoice.EmpAdvanceDtl.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && SwilConvert.ToBoolean(dr["Checked"]))
                {
                    DeductAmount += SwilConvert.ToDecimal(dr["DeductAmount"]);
                }
            }
            if (dsInvoice.SalaryHeadTrn.Rows.Count > 0)
            {
                dsInvoice.SalaryHeadTrn[0].DeductAmount = DeductAmount;
            }
            this.Close();
        }
    }
}
