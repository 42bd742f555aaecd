namespace Dravevo.HMS
{
    partial class ServiceMaster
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceMaster));
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Name = "ServiceMaster";
            this.Text = "Service Master";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
