/*
 * Builds a fixed, always-on-top window centred on screen, with no control box and no taskbar
 * entry, holding a public label above a marquee bar that animates by itself, so callers only set
 * the label text.
 */
using System;
using System.Windows.Forms;

namespace SystemClass
{
    /// <summary>
    /// Small modeless window shown while a long job runs (database deployment, backup). The
    /// caller sets Text and lblName.Text to tell which step is running, and closes it at the end.
    /// </summary>
    public class BrironexProgressBarForm : System.Windows.Forms.Form
    {
        public System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ProgressBar pbProgress;

        public BrironexProgressBarForm()
            : base()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(360, 20);
            this.lblName.TabIndex = 0;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 35);
            this.pbProgress.MarqueeAnimationSpeed = 30;
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(360, 20);
            this.pbProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbProgress.TabIndex = 1;
            // 
            // BrironexProgressBarForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 67);
            this.ControlBox = false;
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BrironexProgressBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
