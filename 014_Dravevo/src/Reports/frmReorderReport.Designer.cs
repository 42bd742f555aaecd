namespace Dravevo.Reports
{
    partial class frmReorderReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private ZenroLor.SwilRibbonTab rtabMinLevel;
        private ZenroLor.SwilRibbonTab rtabMaxLevel;
        private ZenroLor.SwilRibbonTab rtabNotOrderd;
        private ZenroLor.SwilRibbonGroup rgbMinLevel;
        private ZenroLor.SwilRibbonGroup rgbMaxLevel;
        private ZenroLor.SwilRibbonGroup rgbMinLevelOpt;
        private ZenroLor.SwilRibbonGroup rgbMaxLevelOpt;
        private ZenroLor.SwilRibbonGroup rgbNotOrderd;
        private ZenroLor.SwilRadioButtonHost roptMinProdMaster;
        private ZenroLor.SwilRadioButtonHost roptMinSalesDays;
        private ZenroLor.SwilRadioButtonHost roptMaxProdMaster;
        private ZenroLor.SwilRadioButtonHost roptMaxSalesDays;
        private ZenroLor.SwilRibbonDatePicker dtpMinFromDate;
        private ZenroLor.SwilRibbonDatePicker dtpMinToDate;
        private ZenroLor.SwilRibbonDatePicker dtpMaxFromDate;
        private ZenroLor.SwilRibbonDatePicker dtpMaxToDate;
        private ZenroLor.SwilTextBoxHost txtMinNoOfDays;
        private ZenroLor.SwilTextBoxHost txtMaxNoOfDays;
        private ZenroLor.SwilCheckBoxHost rchkMinOrderBook;
        private ZenroLor.SwilCheckBoxHost rchkMinSalesOrder;
        private ZenroLor.SwilCheckBoxHost rchkMinIndent;
        private ZenroLor.SwilCheckBoxHost rchkMaxOrderBook;
        private ZenroLor.SwilCheckBoxHost rchkMaxSalesOrder;
        private ZenroLor.SwilCheckBoxHost rchkMaxIndent;
        public ZenroLor.SwilCheckBoxHost rchkRoundToPacked;
        private ZenroLor.SwilCheckBoxHost rchkReducePurOrd;
        private ZenroLor.SwilRibbonGroup rgbUpdate;
        private ZenroLor.SwilButtonHost rbtnUpdateOrder;
        private ZenroLor.SwilButtonHost rbtnGenerateOrder;
        private ZenroLor.SwilButtonHost rbtnActionRed;
        private ZenroLor.SwilButtonHost rbtnOk;
        private ZenroLor.SwilButtonHost rbtnCheckYellow;
        private ZenroLor.SwilButtonHost rbtnCheckPurple;
        private ZenroLor.SwilButtonHost rbtnCheckRed;
        private ZenroLor.SwilButtonHost rbtnCheckGreen;
        private ZenroLor.SwilButtonHost rbtnActionGreen;
        public ZenroLor.SwilRadioButtonHost roptSelectedVendor;
        public ZenroLor.SwilRadioButtonHost roptLastVendor;
        public ZenroLor.SwilRadioButtonHost roptBestVendor;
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
        private ZenroLor.SwilButtonHost rbtnUpdateOrderBook;
        private ZenroLor.SwilButtonHost rbtnUpdatePurOrder;
        private ZenroLor.SwilCheckBoxHost chkLocWiseReorder;
        private ZenroLor.SwilCheckBoxHost chkBestVendor;
    }
}
