/*
 * A modal dialog whose caller reads IsOk, cboRate's selection and chkApplyToAll after it closes,
 * since the buttons set no DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dravevo.Custom_Controls;
using ZenroLor;

namespace Dravevo.Base
{
    // @section frmChangeRate
    // Change Rate of a transaction (frmBaseTransaction.ChangeRate): the rate the lines are billed
    // at (cboRate: MRP, sales, trade, distribution, purchase or cost rate), for the current line
    // or, with chkApplyToAll, for every line. IsOk tells the caller that OK was pressed.
    // @EndSection
    public class frmChangeRate : Dravevo.Custom_Controls.BrironexForm
    {
        private System.ComponentModel.IContainer components = null;
        public cboRate cboRate;
        public CheckBox chkApplyToAll;
        /// <summary>
        /// False until OK is pressed with a rate chosen. Closing with the window's close box leaves
        /// it unchanged.
        /// </summary>
        public bool IsOk;
        private BrironexLabel lblRate;
        private BrironexButton btnOk;
        private BrironexButton btnCancel;

        public frmChangeRate()
        {
            InitializeComponent();
            cboRate.SetDropDown();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblRate = new BrironexLabel(this.components, 12, 15, 60, 18, "Rate", "lblRate");
            this.cboRate = new cboRate(80, 12, 170, 21, "cboRate", 0, true);
            this.chkApplyToAll = new CheckBox();
            this.btnOk = new BrironexButton(this.components);
            this.btnCancel = new BrironexButton(this.components);
            this.SuspendLayout();

            this.chkApplyToAll.Name = "chkApplyToAll";
            this.chkApplyToAll.Text = "Apply to all";
            this.chkApplyToAll.Location = new Point(80, 40);
            this.chkApplyToAll.AutoSize = true;
            this.chkApplyToAll.TabIndex = 1;

            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Location = new Point(94, 68);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Location = new Point(175, 68);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.ClientSize = new Size(262, 105);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.cboRate);
            this.Controls.Add(this.chkApplyToAll);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeRate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change Rate";
            this.ResumeLayout(false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // OK counts only when a rate is picked. An empty SelectedValue leaves IsOk false, so
            // the caller treats it like Cancel.
            IsOk = GeneralClass.SwilConvert.ToString(cboRate.SelectedValue) != "";
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The reset matters when the same form is shown again after an earlier OK.
            IsOk = false;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
