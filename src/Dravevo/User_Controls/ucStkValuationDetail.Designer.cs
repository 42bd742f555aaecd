using System.ComponentModel;

namespace Dravevo.User_Controls
{
    partial class ucStkValuationDetail
    {
        public ZenroLor.BrironexTrueDbGridNew dgStkSummary;

        private System.ComponentModel.IContainer components = null;



        #region Windows Form Designer generated code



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
            this.SuspendLayout();
            // 
            // ucStkValuationDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ucStkValuationDetail";
            this.Size = new System.Drawing.Size(852, 439);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
