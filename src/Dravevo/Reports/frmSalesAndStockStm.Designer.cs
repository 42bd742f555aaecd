namespace Dravevo.Reports
{
    partial class frmSalesAndStockStm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PrintDialog dlgPrint;
        private ZenroLor.BrironexToolTip ttSalesAndStock;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.ttSalesAndStock = new ZenroLor.BrironexToolTip(this.components);
            this.SuspendLayout();
            // 
            // dlgPrint
            // 
            this.dlgPrint.UseEXDialog = true;
            // 
            // frmSalesAndStockStm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmSalesAndStockStm";
            this.Tag = "408";
            this.Text = "Sales And Stock Statement";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
