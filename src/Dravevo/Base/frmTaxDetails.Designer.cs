namespace Dravevo.Base
{
    partial class frmTaxDetails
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
            this.btnSalesPersonFilter1 = new Dravevo.Custom_Controls.btnSalesPersonFilter();
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(535, 322);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(475, 327);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(405, 327);
            // 
            // btnReturnBack
            // 
            this.btnReturnBack.Location = new System.Drawing.Point(464, 332);
            // 
            // btnSalesPersonFilter1
            // 
            this.btnSalesPersonFilter1.Location = new System.Drawing.Point(421, 345);
            this.btnSalesPersonFilter1.Name = "btnSalesPersonFilter1";
            this.btnSalesPersonFilter1.Size = new System.Drawing.Size(75, 23);
            this.btnSalesPersonFilter1.TabIndex = 2;
            this.btnSalesPersonFilter1.Text = "btnSalesPersonFilter1";
            this.btnSalesPersonFilter1.UseVisualStyleBackColor = true;
            // 
            // frmTaxDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 370);
            this.Controls.Add(this.btnSalesPersonFilter1);
            this.Name = "frmTaxDetails";
            this.Text = "Tax Details";
            this.Load += new System.EventHandler(this.frmTaxDetails_Load);
            this.Controls.SetChildIndex(this.btnSalesPersonFilter1, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.Controls.SetChildIndex(this.btnReturnBack, 0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
