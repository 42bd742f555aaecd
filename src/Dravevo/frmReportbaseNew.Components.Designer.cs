namespace Dravevo
{
    partial class frmReportbaseNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dravevo.frmReportbaseNew));
            this.chtBase = new C1.Win.C1Chart.C1Chart();
            this.pbGenerate = new System.Windows.Forms.ProgressBar();
            this.gbGenerate = new System.Windows.Forms.GroupBox();
            this.btnCancelReport = new System.Windows.Forms.Button();
            this.lblGenerating = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtBase)).BeginInit();
            this.gbGenerate.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbnBase
            // 
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.gbGenerate);
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1010, 494);
            // 
            // chtBase
            // 
            this.chtBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chtBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chtBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.118117F, System.Drawing.FontStyle.Bold);
            this.chtBase.Location = new System.Drawing.Point(3, 18);
            this.chtBase.Margin = new System.Windows.Forms.Padding(4);
            this.chtBase.Name = "chtBase";
            this.chtBase.PropBag = resources.GetString("chtBase.PropBag");
            this.chtBase.Size = new System.Drawing.Size(1004, 473);
            this.chtBase.TabIndex = 3;
            this.chtBase.Visible = false;
            this.chtBase.ShowTooltip += new C1.Win.C1Chart.ShowTooltipEventHandler(this.chtBase_ShowTooltip);
            // 
            // pbGenerate
            // 
            this.pbGenerate.Location = new System.Drawing.Point(19, 48);
            this.pbGenerate.MarqueeAnimationSpeed = 25;
            this.pbGenerate.Name = "pbGenerate";
            this.pbGenerate.Size = new System.Drawing.Size(295, 23);
            this.pbGenerate.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbGenerate.TabIndex = 0;
            // 
            // gbGenerate
            // 
            this.gbGenerate.Controls.Add(this.btnCancelReport);
            this.gbGenerate.Controls.Add(this.lblGenerating);
            this.gbGenerate.Controls.Add(this.pbGenerate);
            this.gbGenerate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gbGenerate.Location = new System.Drawing.Point(336, 200);
            this.gbGenerate.Name = "gbGenerate";
            this.gbGenerate.Size = new System.Drawing.Size(333, 111);
            this.gbGenerate.TabIndex = 1;
            this.gbGenerate.TabStop = false;
            // 
            // btnCancelReport
            // 
            this.btnCancelReport.Location = new System.Drawing.Point(129, 81);
            this.btnCancelReport.Name = "btnCancelReport";
            this.btnCancelReport.Size = new System.Drawing.Size(75, 23);
            this.btnCancelReport.TabIndex = 2;
            this.btnCancelReport.Text = "Cancel";
            this.btnCancelReport.UseVisualStyleBackColor = true;
            this.btnCancelReport.Click += new System.EventHandler(this.btnCancelReport_Click);
            // 
            // lblGenerating
            // 
            this.lblGenerating.AutoSize = true;
            this.lblGenerating.Location = new System.Drawing.Point(24, 23);
            this.lblGenerating.Name = "lblGenerating";
            this.lblGenerating.Size = new System.Drawing.Size(154, 16);
            this.lblGenerating.TabIndex = 1;
            this.lblGenerating.Text = "Generating Report............";
            // 
            // frmReportbaseNew
            // 
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.Name = "frmReportbaseNew";
            this.Text = "Report Base";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReportbaseNew_FormClosing);
            this.Load += new System.EventHandler(this.frmReportbaseNew_Load);
            this.Shown += new System.EventHandler(this.frmReportbaseNew_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReportbaseNew_KeyDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmReportbaseNew_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtBase)).EndInit();
            this.gbGenerate.ResumeLayout(false);
            this.gbGenerate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
