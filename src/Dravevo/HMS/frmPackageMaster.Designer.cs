namespace Dravevo.HMS
{
    partial class frmPackageMaster
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPackageMaster));
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 524);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.hlpBase.SetHelpTopic(this, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.Name = "frmPackageMaster";
            this.Text = "Package Master";
            this.Shown += new System.EventHandler(this.frmPackageMaster_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
