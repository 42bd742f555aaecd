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

        public ZenroLor.SwilDynamicHelp hlpBase;
        public bool IsDefaultLayout;
        public System.Windows.Forms.Control MainGrid;
        private System.Data.DataTable dtAuthorize;
        public ZenroLor.SwilRibbonButton rbtnLock;
        public ZenroLor.SwilRibbonButton rbtnNew;
        public ZenroLor.SwilRibbonButton rbtnSave;
        public ZenroLor.SwilRibbonButton rbtnPrint;
        public ZenroLor.SwilRibbonButton rbtnDelete;
        public ZenroLor.SwilRibbonButton rbtnCancel;
        public ZenroLor.SwilRibbonButton rbtnCancelChanges;
        public ZenroLor.SwilRibbonButton rbtnDraft;
        public ZenroLor.SwilRibbonButton rbtnUserDefined;
        public ZenroLor.SwilRibbonButton rbtnPreview;
        public ZenroLor.SwilRibbonButton rbtnPrintBarcode;
        public ZenroLor.SwilRibbonButton rbtnPrintOptions;
        public ZenroLor.SwilRibbonButton rbtnSetGridLayout;
        public ZenroLor.SwilRibbonButton rbtnSaveLayout;
        public ZenroLor.SwilRibbonButton rbtnSetRibbonLayout;
        public ZenroLor.SwilRibbonButton rbtnOption1;
        public ZenroLor.SwilRibbonButton rbtnOption2;
        public ZenroLor.SwilRibbonButton rbtnOption3;
        public ZenroLor.SwilRibbonButton rbtnOption4;
        public ZenroLor.SwilRibbonButton rbtnOption5;
        public ZenroLor.SwilRibbonButton rbtnOption6;
        public ZenroLor.SwilRibbonButton rbtnProdCustomerSales;
        public ZenroLor.SwilRibbonButton rbtnCustomerProdSales;
        public ZenroLor.SwilRibbonButton rbtnCheckList;
        public ZenroLor.SwilRibbonButton rbtnUserCheckList;
        public ZenroLor.SwilRibbonButton rbtnVendorProdPur;
        public ZenroLor.SwilRibbonButton rbtnProdVendorPur;
        public ZenroLor.SwilRibbonGroup rgbPrint;
        public ZenroLor.SwilRibbonGroup rgbLayout;
        public ZenroLor.SwilRibbonGroup rgbOptions;
        public ZenroLor.SwilRibbonGroup rgbOptionsDef;
        public ZenroLor.SwilRibbonGroup rgbReports;
        public ZenroLor.SwilRibbonGroup rgbReportsDef;
        public ZenroLor.SwilRibbonGroup rgbFind;
        public ZenroLor.SwilRibbonGroup rgbNavigation;
        public ZenroLor.SwilRibbonGroup rgbMaster;
        public ZenroLor.SwilRibbonButton rbtnTaxMaster;
        public ZenroLor.SwilRibbonGroup rgbHistory;
        public ZenroLor.SwilRibbonGroup rgbReview;
        public ZenroLor.SwilRibbonGroup rgbReferences;
        public ZenroLor.SwilRibbonGroup rgbDetails;
        public ZenroLor.SwilRibbonGroup rgbUserDefined;
        public ZenroLor.SwilRibbonGroup rgbBrowse;
        public ZenroLor.SwilRibbonTab rtabView;
        public ZenroLor.SwilRibbonTab rtabMasterData;
        public ZenroLor.SwilRibbonTab rtabHistory;
        public ZenroLor.SwilRibbonTab rtabReview;
        public ZenroLor.SwilRibbonTab rtabRefrences;
        public ZenroLor.SwilRibbonTab rtabOptions;
        public ZenroLor.SwilRibbonTab rtabReports;
    }
}
