namespace Dravevo.Reports
{
    partial class frmProductWiseTrn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.DateTime FromDate, ToDate;
        System.Collections.ArrayList MergeArrayList;
        public bool IsAnalysis = false;
        public string FilterProduct, FilterLocation, FilterCustomer;
        public System.Data.DataTable dtFilterLocation;
        public System.Data.DataTable dtFilterParty;
        public System.Data.DataTable dtFilterSeries;
        public System.Data.DataTable dtFilterSalesPerson;
        public System.Data.DataTable dtFilterProduct;
        public ZenroLor.BrironexRibbonToggleButton rtgbProductGp1, rtgbProductGp2, rtgbProductGp3;
        Custom_Controls.btnProductFilterHost btnproduct;
        public char ReportType;
        public bool MonthlyReport, QuarterlyReport, CumulativeReport;
        public ZenroLor.BrironexCheckBoxHost chkShowNil;
        public ZenroLor.BrironexButtonHost btnManufacturer;
        public string ColumnString = "";
        public string OrderString = "";
        public ZenroLor.BrironexRibbonTab rtabProductArea, rtabAreaProduct, rtabProductStation, rtabStationProduct;
        public ZenroLor.BrironexRibbonGroup rgbProduct, rgbArea, rgbStation;
        public ZenroLor.BrironexCheckBoxHost chkPrevyearComp;
        public Custom_Controls.cboReportTypeHost cboRptType;
        public Custom_Controls.cboReportTypeMQCHost cboRptTypeMCQ;
        public Custom_Controls.cboTranTypeSalesDtlHost TrnType;
        public Custom_Controls.cboTranTypePurchaseDtlHost TrnTypeP;
        VelveMex.DataSets.dtProdWiseReport dsProdWiseReport = new VelveMex.DataSets.dtProdWiseReport();
        public System.Collections.ArrayList ProdCatList = new System.Collections.ArrayList();
        public System.Collections.ArrayList AreaList = new System.Collections.ArrayList();
        public System.Collections.ArrayList StationList = new System.Collections.ArrayList();

        public string ProdCusWsTranType = "", ProdCusWsTranName = "";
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

        #endregion
    }
}
