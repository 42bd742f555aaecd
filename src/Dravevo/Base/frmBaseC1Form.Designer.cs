namespace Dravevo.Base
{
    partial class frmBaseC1Form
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
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnBase
            // 
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(1010, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 0);
            this.gbBase.Size = new System.Drawing.Size(1010, 650);
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            this.slBase.SetAutoResize(this, true);
            // 
            // frmBaseC1Form
            // 
            this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmBaseC1Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmBaseC1Form";
            this.Load += new System.EventHandler(this.frmBaseC1Form_Load);
            this.Shown += new System.EventHandler(this.frmBaseC1Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ZenroLor.BrironexDynamicHelp hlpBase;
        public bool IsDefaultLayout;
        public System.Windows.Forms.Control MainGrid;
        private System.Data.DataTable dtAuthorize;
        public ZenroLor.BrironexRibbonButton rbtnLock;
        public ZenroLor.BrironexRibbonButton rbtnNew;
        public ZenroLor.BrironexRibbonButton rbtnSave;
        public ZenroLor.BrironexRibbonButton rbtnPrint;
        public ZenroLor.BrironexRibbonButton rbtnDelete;
        public ZenroLor.BrironexRibbonButton rbtnCancel;
        public ZenroLor.BrironexRibbonButton rbtnCancelChanges;
        public ZenroLor.BrironexRibbonButton rbtnDraft;
        public ZenroLor.BrironexRibbonButton rbtnUserDefined;
        public ZenroLor.BrironexRibbonButton rbtnPreview;
        public ZenroLor.BrironexRibbonButton rbtnPrintBarcode;
        public ZenroLor.BrironexRibbonButton rbtnPrintOptions;
        public ZenroLor.BrironexRibbonButton rbtnSetGridLayout;
        public ZenroLor.BrironexRibbonButton rbtnSaveLayout;
        public ZenroLor.BrironexRibbonButton rbtnSetRibbonLayout;
        public ZenroLor.BrironexRibbonButton rbtnOption1;
        public ZenroLor.BrironexRibbonButton rbtnOption2;
        public ZenroLor.BrironexRibbonButton rbtnOption3;
        public ZenroLor.BrironexRibbonButton rbtnOption4;
        public ZenroLor.BrironexRibbonButton rbtnOption5;
        public ZenroLor.BrironexRibbonButton rbtnOption6;
        public ZenroLor.BrironexRibbonButton rbtnProdCustomerSales;
        public ZenroLor.BrironexRibbonButton rbtnCustomerProdSales;
        public ZenroLor.BrironexRibbonButton rbtnCheckList;
        public ZenroLor.BrironexRibbonButton rbtnUserCheckList;
        public ZenroLor.BrironexRibbonButton rbtnVendorProdPur;
        public ZenroLor.BrironexRibbonButton rbtnProdVendorPur;
        public ZenroLor.BrironexRibbonGroup rgbPrint;
        public ZenroLor.BrironexRibbonGroup rgbLayout;
        public ZenroLor.BrironexRibbonGroup rgbOptions;
        public ZenroLor.BrironexRibbonGroup rgbOptionsDef;
        public ZenroLor.BrironexRibbonGroup rgbReports;
        public ZenroLor.BrironexRibbonGroup rgbReportsDef;
        public ZenroLor.BrironexRibbonGroup rgbFind;
        public ZenroLor.BrironexRibbonGroup rgbNavigation;
        public ZenroLor.BrironexRibbonGroup rgbMaster;
        public ZenroLor.BrironexRibbonButton rbtnTaxMaster;
        public ZenroLor.BrironexRibbonGroup rgbHistory;
        public ZenroLor.BrironexRibbonGroup rgbReview;
        public ZenroLor.BrironexRibbonGroup rgbReferences;
        public ZenroLor.BrironexRibbonGroup rgbDetails;
        public ZenroLor.BrironexRibbonGroup rgbUserDefined;
        public ZenroLor.BrironexRibbonGroup rgbBrowse;
        public ZenroLor.BrironexRibbonTab rtabView;
        public ZenroLor.BrironexRibbonTab rtabMasterData;
        public ZenroLor.BrironexRibbonTab rtabHistory;
        public ZenroLor.BrironexRibbonTab rtabReview;
        public ZenroLor.BrironexRibbonTab rtabRefrences;
        public ZenroLor.BrironexRibbonTab rtabOptions;
        public ZenroLor.BrironexRibbonTab rtabReports;
    }
}
