/*
 * Shows the first table of the given DataSet in a read-only grid. OK calls wsUpdateDiscUpd and
 * then closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Utilities
{
    // @section frmDiscUpd
    // Shown after login when uspChkDiscUpd returns rows (frmMainPage.Login): the rows are listed,
    // and closing the form with OK marks them as seen (wsUpdateDiscUpd, uspUpdateDiscUpd).
    // @EndSection
    public class frmDiscUpd : Dravevo.Custom_Controls.BrironexForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgDiscUpd;
        private BrironexButton btnOk;
        private wsTrekkerWinServices.wsLogin objWsLogin = new wsTrekkerWinServices.wsLogin();

        public frmDiscUpd(DataSet dsDiscUpd)
        {
            InitializeComponent();
            // Only Tables[0] is bound, so the DataSet passed in must contain at least one table.
            dgDiscUpd.DataSource = dsDiscUpd.Tables[0];
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgDiscUpd = new DataGridView();
            this.btnOk = new BrironexButton(this.components);
            this.SuspendLayout();

            this.dgDiscUpd.Name = "dgDiscUpd";
            this.dgDiscUpd.Location = new Point(12, 12);
            this.dgDiscUpd.Size = new Size(560, 300);
            this.dgDiscUpd.ReadOnly = true;
            this.dgDiscUpd.AllowUserToAddRows = false;
            this.dgDiscUpd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Location = new Point(497, 320);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);

            this.ClientSize = new Size(584, 357);
            this.Controls.Add(this.dgDiscUpd);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDiscUpd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Updates";
            this.ResumeLayout(false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The update call comes before Close and is made only from this button.
            objWsLogin.wsUpdateDiscUpd();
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
