namespace Dravevo.Custom_Controls
{
    using System.ComponentModel;
    using System.Resources;

    public partial class dgPriceDifference
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dgPriceDifference));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgPriceDifference
            // 
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FetchRowStyles = false;
            this.FilterBar = false;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.PreviewInfo.ZoomFactor = ((double)(75));
            this.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgPriceDifference.PrintInfo.PageSettings")));
            this.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColEdit(this.dgPriceDifference_BeforeColumnEdit);
            this.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColUpdate(this.dgPriceDifference_BeforeColumnUpdate);
            this.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgPriceDifference_BeforeDelete);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgPriceDifference_KeyUp);
            this.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgPriceDifference_AfterColumnUpdate);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
