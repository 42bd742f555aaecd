namespace Dravevo.Utilities
{
    partial class frmChangeProductName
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
            this.gbChangeProdName = new ZenroLor.BrironexGroupBox(this.components);
            this.btnChange = new ZenroLor.BrironexButton(this.components);
            this.btnClose = new ZenroLor.BrironexButton(this.components);
            this.chkProdNameOpt1 = new ZenroLor.BrironexRadioButton(this.components);
            this.chkProdNameOpt2 = new ZenroLor.BrironexRadioButton(this.components);
            this.gbChangeProdName.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbChangeProdName
            // 
            this.gbChangeProdName.Controls.Add(this.chkProdNameOpt2);
            this.gbChangeProdName.Controls.Add(this.chkProdNameOpt1);
            this.gbChangeProdName.Location = new System.Drawing.Point(6, 6);
            this.gbChangeProdName.Name = "gbChangeProdName";
            this.gbChangeProdName.Size = new System.Drawing.Size(258, 105);
            this.gbChangeProdName.TabIndex = 2;
            this.gbChangeProdName.TabStop = false;
            this.gbChangeProdName.Text = "Change Product Name";
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(36, 118);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 5;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(147, 118);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkProdNameOpt1
            // 
            this.chkProdNameOpt1.AutoSize = true;
            this.chkProdNameOpt1.Location = new System.Drawing.Point(19, 30);
            this.chkProdNameOpt1.Name = "chkProdNameOpt1";
            this.chkProdNameOpt1.Size = new System.Drawing.Size(207, 17);
            this.chkProdNameOpt1.TabIndex = 7;
            this.chkProdNameOpt1.TabStop = true;
            this.chkProdNameOpt1.Text = "Brand + Product + Strength + Contains";
            this.chkProdNameOpt1.UseVisualStyleBackColor = true;
            // 
            // chkProdNameOpt2
            // 
            this.chkProdNameOpt2.AutoSize = true;
            this.chkProdNameOpt2.Location = new System.Drawing.Point(20, 65);
            this.chkProdNameOpt2.Name = "chkProdNameOpt2";
            this.chkProdNameOpt2.Size = new System.Drawing.Size(207, 17);
            this.chkProdNameOpt2.TabIndex = 8;
            this.chkProdNameOpt2.TabStop = true;
            this.chkProdNameOpt2.Text = "Product + Brand + Strength + Contains";
            this.chkProdNameOpt2.UseVisualStyleBackColor = true;
            // 
            // frmChangeProductName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(272, 146);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbChangeProdName);
            this.Name = "frmChangeProductName";
            this.Text = "frmChangeProductName";
            this.gbChangeProdName.ResumeLayout(false);
            this.gbChangeProdName.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ZenroLor.BrironexGroupBox gbChangeProdName;
        private ZenroLor.BrironexButton btnChange;
        private ZenroLor.BrironexButton btnClose;
        private ZenroLor.BrironexRadioButton chkProdNameOpt1;
        private ZenroLor.BrironexRadioButton chkProdNameOpt2;
    }
}
