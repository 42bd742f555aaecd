namespace Dravevo.Account
{
    partial class frmCostCenterDtl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(535, 322);
            this.gbBase.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(332, 327);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(403, 328);
            this.btnSave.Size = new System.Drawing.Size(65, 37);
            this.btnSave.TabIndex = 2;
            // 
            // btnReturnBack
            // 
            this.btnReturnBack.Location = new System.Drawing.Point(472, 328);
            this.btnReturnBack.Size = new System.Drawing.Size(65, 37);
            this.btnReturnBack.TabIndex = 3;
            // 
            // frmCostCenterDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(541, 372);
            this.Name = "frmCostCenterDtl";
            this.Text = "Cost Center Detail";
            this.Load += new System.EventHandler(this.frmCostCenterDtl_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
