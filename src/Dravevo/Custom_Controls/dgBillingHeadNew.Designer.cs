#pragma warning disable 1591

namespace Dravevo.Custom_Controls
{
    partial class dgBillingHeadNew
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dgBillingHeadNew));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgBillingHeadNew
            // 
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.PreviewInfo.ZoomFactor = 75;
            this.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgBillingHeadNew.PrintInfo.PageSettings")));
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
#pragma warning restore 1591
