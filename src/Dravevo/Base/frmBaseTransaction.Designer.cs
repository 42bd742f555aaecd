namespace Dravevo.Base
{
    partial class frmBaseTransaction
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
            this.components = new System.ComponentModel.Container();
            this.gbHeader = new ZenroLor.BrironexGroupBox();
            this.gbDetail = new ZenroLor.BrironexGroupBox();
            this.gbFooter = new ZenroLor.BrironexGroupBox();
            this.stbarBase = new System.Windows.Forms.StatusStrip();
            this.tslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmBase = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.stbarBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.gbHeader);
            this.gbBase.Controls.Add(this.gbDetail);
            this.gbBase.Controls.Add(this.gbFooter);
            // 
            // gbHeader
            // 
            this.gbHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbHeader.BackColor = System.Drawing.Color.Transparent;
            this.gbHeader.Location = new System.Drawing.Point(3, 4);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new System.Drawing.Size(1003, 90);
            this.gbHeader.TabIndex = 0;
            this.gbHeader.TabStop = false;
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Location = new System.Drawing.Point(3, 94);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(1003, 310);
            this.gbDetail.TabIndex = 1;
            this.gbDetail.TabStop = false;
            // 
            // gbFooter
            // 
            this.gbFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFooter.BackColor = System.Drawing.Color.Transparent;
            this.gbFooter.Location = new System.Drawing.Point(3, 404);
            this.gbFooter.Name = "gbFooter";
            this.gbFooter.Size = new System.Drawing.Size(1003, 66);
            this.gbFooter.TabIndex = 2;
            this.gbFooter.TabStop = false;
            // 
            // stbarBase
            // 
            this.stbarBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslStatus});
            this.stbarBase.Name = "stbarBase";
            this.stbarBase.Size = new System.Drawing.Size(1010, 22);
            this.stbarBase.TabIndex = 3;
            // 
            // tslStatus
            // 
            this.tslStatus.Name = "tslStatus";
            this.tslStatus.Size = new System.Drawing.Size(995, 17);
            this.tslStatus.Spring = true;
            this.tslStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmBase
            // 
            this.tmBase.Interval = 60000;
            this.tmBase.Tick += new System.EventHandler(this.tmBase_Tick);
            // 
            // frmBaseTransaction
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Controls.Add(this.stbarBase);
            this.KeyPreview = true;
            this.Name = "frmBaseTransaction";
            this.Text = "frmBaseTransaction";
            this.Load += new System.EventHandler(this.frmBaseTransaction_Load);
            this.Shown += new System.EventHandler(this.frmBaseTransaction_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBaseTransaction_FormClosing);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormBase_MouseUp);
            this.Controls.SetChildIndex(this.stbarBase, 0);
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.stbarBase.ResumeLayout(false);
            this.stbarBase.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ZenroLor.BrironexGroupBox gbHeader;
        public ZenroLor.BrironexGroupBox gbDetail;
        public ZenroLor.BrironexGroupBox gbFooter;
        public System.Windows.Forms.StatusStrip stbarBase;
        public System.Windows.Forms.ToolStripStatusLabel tslStatus;
        private System.Windows.Forms.Timer tmBase;
    }
}
