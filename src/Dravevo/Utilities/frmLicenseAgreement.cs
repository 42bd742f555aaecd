/*
 * Shows a fixed-size, centred dialog asking whether the user accepts the product licence, with the
 * product name read when the label is built. Each button only sets General.gblboolShowLicAgr and
 * closes, so the caller reads that flag afterwards to learn the answer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using ZenroLor;

namespace Dravevo.Utilities
{
    // @section frmLicenseAgreement
    // Shown after a valid login when the licence agreement is forced by setting or on first run
    // (frmMainPage.Login). Accepting clears General.gblboolShowLicAgr; declining leaves it set, and
    // the main page then closes without signing in.
    // @EndSection
    public class frmLicenseAgreement : Dravevo.Custom_Controls.BrironexForm
    {
        private System.ComponentModel.IContainer components = null;
        private BrironexLabel lblAgreement;
        private BrironexButton btnAgree;
        private BrironexButton btnDisagree;

        public frmLicenseAgreement()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblAgreement = new BrironexLabel(this.components, 12, 12, 396, 60, "Do you accept the licence agreement of " + General.gblstrRGProductName + "?", "lblAgreement");
            this.btnAgree = new BrironexButton(this.components);
            this.btnDisagree = new BrironexButton(this.components);
            this.SuspendLayout();

            this.btnAgree.Name = "btnAgree";
            this.btnAgree.Text = "I Agree";
            this.btnAgree.Location = new Point(222, 84);
            this.btnAgree.Size = new Size(90, 25);
            this.btnAgree.Click += new EventHandler(this.btnAgree_Click);

            this.btnDisagree.Name = "btnDisagree";
            this.btnDisagree.Text = "I Disagree";
            this.btnDisagree.Location = new Point(318, 84);
            this.btnDisagree.Size = new Size(90, 25);
            this.btnDisagree.Click += new EventHandler(this.btnDisagree_Click);

            this.ClientSize = new Size(420, 121);
            this.Controls.Add(this.lblAgreement);
            this.Controls.Add(this.btnAgree);
            this.Controls.Add(this.btnDisagree);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicenseAgreement";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Licence Agreement";
            this.ResumeLayout(false);
        }

        private void btnAgree_Click(object sender, EventArgs e)
        {
            General.gblboolShowLicAgr = false;
            this.Close();
        }

        private void btnDisagree_Click(object sender, EventArgs e)
        {
            // Set explicitly so that declining always leaves the flag true. Closing with the
            // window's close box changes nothing.
            General.gblboolShowLicAgr = true;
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
