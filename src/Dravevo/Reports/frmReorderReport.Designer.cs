namespace Dravevo.Reports
{
    partial class frmReorderReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private ZenroLor.BrironexRibbonTab rtabMinLevel;
        private ZenroLor.BrironexRibbonTab rtabMaxLevel;
        private ZenroLor.BrironexRibbonTab rtabNotOrderd;
        private ZenroLor.BrironexRibbonGroup rgbMinLevel;
        private ZenroLor.BrironexRibbonGroup rgbMaxLevel;
        private ZenroLor.BrironexRibbonGroup rgbMinLevelOpt;
        private ZenroLor.BrironexRibbonGroup rgbMaxLevelOpt;
        private ZenroLor.BrironexRibbonGroup rgbNotOrderd;
        private ZenroLor.BrironexRadioButtonHost roptMinProdMaster;
        private ZenroLor.BrironexRadioButtonHost roptMinSalesDays;
        private ZenroLor.BrironexRadioButtonHost roptMaxProdMaster;
        private ZenroLor.BrironexRadioButtonHost roptMaxSalesDays;
        private ZenroLor.BrironexRibbonDatePicker dtpMinFromDate;
        private ZenroLor.BrironexRibbonDatePicker dtpMinToDate;
        private ZenroLor.BrironexRibbonDatePicker dtpMaxFromDate;
        private ZenroLor.BrironexRibbonDatePicker dtpMaxToDate;
        private ZenroLor.BrironexTextBoxHost txtMinNoOfDays;
        private ZenroLor.BrironexTextBoxHost txtMaxNoOfDays;
        private ZenroLor.BrironexCheckBoxHost rchkMinOrderBook;
        private ZenroLor.BrironexCheckBoxHost rchkMinSalesOrder;
        private ZenroLor.BrironexCheckBoxHost rchkMinIndent;
        private ZenroLor.BrironexCheckBoxHost rchkMaxOrderBook;
        private ZenroLor.BrironexCheckBoxHost rchkMaxSalesOrder;
        private ZenroLor.BrironexCheckBoxHost rchkMaxIndent;
        public ZenroLor.BrironexCheckBoxHost rchkRoundToPacked;
        private ZenroLor.BrironexCheckBoxHost rchkReducePurOrd;
        private ZenroLor.BrironexRibbonGroup rgbUpdate;
        private ZenroLor.BrironexButtonHost rbtnUpdateOrder;
        private ZenroLor.BrironexButtonHost rbtnGenerateOrder;
        private ZenroLor.BrironexButtonHost rbtnActionRed;
        private ZenroLor.BrironexButtonHost rbtnOk;
        private ZenroLor.BrironexButtonHost rbtnCheckYellow;
        private ZenroLor.BrironexButtonHost rbtnCheckPurple;
        private ZenroLor.BrironexButtonHost rbtnCheckRed;
        private ZenroLor.BrironexButtonHost rbtnCheckGreen;
        private ZenroLor.BrironexButtonHost rbtnActionGreen;
        public ZenroLor.BrironexRadioButtonHost roptSelectedVendor;
        public ZenroLor.BrironexRadioButtonHost roptLastVendor;
        public ZenroLor.BrironexRadioButtonHost roptBestVendor;
        public Custom_Controls.cboVendorHost cboVendor;     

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
            this.components = new System.ComponentModel.Container();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            this.Text = "Reorder Report";
        }

        #endregion

        private wsTrekkerWinServices.wsPurchaseOrder objwsPurOrder;
        private wsTrekkerWinServices.wsPurchaseOrderBook objwsPurOrderBook;
        private bool IsFromAutoGen;
        private bool IsVendorWise;
        private object MinFromDate, MinToDate, MaxFromDate, MaxToDate;      
        private long PartyId;
        private string PartyName = "";
        private char VendorOption = 'L';
        private string[] GroupOn;
        private string OrderString = "";
        public bool IsGenerateOrder;      
        private wsTrekkerWinServices.wsProductService objProduct = new wsTrekkerWinServices.wsProductService();
        private ZenroLor.BrironexButtonHost rbtnUpdateOrderBook;
        private ZenroLor.BrironexButtonHost rbtnUpdatePurOrder;
        private ZenroLor.BrironexCheckBoxHost chkLocWiseReorder;
        private ZenroLor.BrironexCheckBoxHost chkBestVendor;
    }
}
