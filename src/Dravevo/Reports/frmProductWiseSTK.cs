/*
 * Runs the product-wise stock valuation report on the shared report base form, with a
 * wsProductWiseSTK service as its data source. SetFormLoad finds the series and report-type ribbon
 * controls, and SetForm then fills the series list. SetForm and PreViewData use the Series and
 * RptType fields that SetFormLoad assigns, so SetFormLoad must run first. PreViewData turns the
 * report type into ReportFlag "S" or "L" and builds the window title. PostViewData then picks the
 * grouping columns from that same flag.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices.Reports;

namespace Dravevo.Reports
{
    public class frmProductWiseSTK :Dravevo.frmReportbaseNew
    {
        #region  Declarations
        /// <summary>
        /// This one service instance is also held by the base form's objRpt.
        /// </summary>
        private wsProductWiseSTK objwsProductWiseSTK;
        private ZenroLor.BrironexComboBoxHost RptType;
        public ZenroLor.BrironexRibbonGroup rgbProduct;
        public Dravevo.Custom_Controls.cboSeriesHost Series;
        private System.ComponentModel.IContainer components;
        #endregion

        #region  Constructor
        public frmProductWiseSTK()
        {
            InitializeComponent();
            // Assigning to both fields lets the base report logic and this form's typed field use
            // the same service object.
            this.objRpt = this.objwsProductWiseSTK = new wsProductWiseSTK();
        }
        public frmProductWiseSTK(Object Tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsProductWiseSTK = new wsProductWiseSTK();
            this.Tag = Tag;
        }
        #endregion

        #region Public Overrides
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.Text = ReportName = "Product Wise Stock Valuation";
            RptName = Text;
            // The hard casts throw if the ribbon item at that key is not the expected control
            // type. The series list is limited to transaction alias CSTK.
            Series = (Custom_Controls.cboSeriesHost)rbnBase.SelectedTab.Groups["rgb2"].Items["SeriesID"];
            Series.TranAlias = "CSTK";
            RptType = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
        }
        public override void SetForm()
        {
            base.SetForm();
            Series.SetDropDown();
            Series.SelectedIndex = 0;
        }
        public override void PreViewData()
        {
            // Any report type other than 'S' gives flag "L".
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "L";
            }
            // HeaderText must be computed first, because SetReportHeader appends it to the title.
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            SetReportHeader();
            base.PreViewData();
        }

        public override void PostViewData()
        {
            base.PostViewData();
            if (ReportFlag == "S")
            {
                // Flag "S" groups by EntryNo only. Flag "L" groups by EntryNo and then
                // NameToDisplay.
                GroupOn = new string[1] { "EntryNo"};
            }
            else
            {
                GroupOn = new string[2] { "EntryNo", "NameToDisplay" };
            }
        }
        #endregion

        #region  Custom Functions
        private void SetReportHeader()
        {
            // A non-empty group caption becomes a prefix. For example, "Brand" gives "Brand Wise
            // Product Wise Stock Valuation (X)", where X is the cboReportType item text.
            // ReportName keeps the title without HeaderText, and only Text gets HeaderText
            // appended.
            rgbProduct = (ZenroLor.BrironexRibbonGroup)rbnBase.Tabs["rtabHome"].Groups["rgbProduct"];
            if (rgbProduct.Text != "")
            {
                Text = "";
                this.Text = rgbProduct.Text +" Wise " + "Product Wise Stock Valuation" + " (" + cboReportType.SelectedItem.ToString() + ")";
            }
            else
            {
                this.Text = "Product Wise Stock Valuation" + " (" + cboReportType.SelectedItem.ToString() + ")";
            }
            ReportName = this.Text;
            this.Text = this.Text + HeaderText;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmProductWiseSTK";
        }
    }
}
