namespace Dravevo.Custom_Controls
{
    partial class dgReturn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dgReturn));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            //
            // dgReturn
            //
            this.FetchRowStyles = false;
            this.FilterBar = false;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.PreviewInfo.ZoomFactor = 75D;
            this.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgReturn.PrintInfo.PageSettings")));
            this.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColEdit(this.dgReturn_BeforeColumnEdit);
            this.Error += new C1.Win.C1TrueDBGrid.ErrorEventHandler(this.dgReturn_Error);
            this.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgReturn_ButtonClick);
            this.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColUpdate(this.dgReturn_BeforeColumnUpdate);
            this.RowColumnChange += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnRowColChange(this.dgReturn_RowColumnChange);
            this.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgReturn_BeforeDelete);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgReturn_KeyUp);
            this.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgReturn_AfterColumnUpdate);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
