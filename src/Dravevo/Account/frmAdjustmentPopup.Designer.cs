namespace Dravevo.Account
{
    partial class frmAdjustmentPopup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 250);
            this.Text = "Adjustments";
            this.Name = "frmAdjustmentsPopup";
            this.Load += new System.EventHandler(this.frmAdjestmentPopup_Load);
        }

        #endregion
    }
}
