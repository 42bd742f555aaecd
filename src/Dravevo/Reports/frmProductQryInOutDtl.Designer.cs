namespace Dravevo.Reports
{
    partial class frmProductQryInOutDtl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductQryInOutDtl));
            this.lblOpQtyVal = new ZenroLor.BrironexLabel(this.components);
            this.lblOpQty = new ZenroLor.BrironexLinkLabel(this.components);
            this.SuspendLayout();
            // 
            // lblOpQtyVal
            // 
            this.lblOpQtyVal.AutoSize = true;
            this.lblOpQtyVal.Location = new System.Drawing.Point(135, 9);
            this.lblOpQtyVal.Name = "lblOpQtyVal";
            this.lblOpQtyVal.Size = new System.Drawing.Size(66, 13);
            this.lblOpQtyVal.TabIndex = 2;
            this.lblOpQtyVal.Text = "LblOpQtyVal";
            this.lblOpQtyVal.Visible = false;
            // 
            // lblOpQty
            // 
            this.lblOpQty.AutoSize = true;
            this.lblOpQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpQty.Location = new System.Drawing.Point(23, 9);
            this.lblOpQty.Name = "lblOpQty";
            this.lblOpQty.Size = new System.Drawing.Size(100, 13);
            this.lblOpQty.TabIndex = 1;
            this.lblOpQty.TabStop = true;
            this.lblOpQty.Text = "Opening Qty    =";
            this.lblOpQty.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblOpQty_LinkClicked);
            // 
            // frmProductQryInOutDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(768, 398);
            this.Controls.Add(this.lblOpQty);
            this.Controls.Add(this.lblOpQtyVal);
            this.Name = "frmProductQryInOutDtl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "In-Out Detail";
            this.ResumeLayout(false);
            this.PerformLayout();
            this.Text = "frmProductQryInOutDtl";
        }

        #endregion

        private ZenroLor.BrironexLabel lblOpQtyVal;
        private ZenroLor.BrironexLinkLabel lblOpQty;
    }
}
