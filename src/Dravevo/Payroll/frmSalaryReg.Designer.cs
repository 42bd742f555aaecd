namespace Dravevo.Payroll
{
    partial class frmSalaryReg
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalaryReg));
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();
            // 
            // dlgPrint
            // 
            this.dlgPrint.UseEXDialog = true;
            // 
            // frmSalaryReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmSalaryReg";
            this.Tag = "1005";
            this.Text = "Salary Register";
            this.Shown += new System.EventHandler(this.frmSalaryReg_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PrintDialog dlgPrint;
    }
}
