/*
 * Shows the product-wise stock transfer report through the shared report base and its report
 * service object. SetFormLoad finds the report-type combo and manufacturer button on the ribbon.
 * It also subscribes to the combo's inner selection event so that the button follows the chosen
 * type. The type's display text then picks the request flag before the data is fetched. In grid
 * view ('R'), after the data is shown, the form formats the expiry column and freezes the columns
 * up to the product name.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using Dravevo;

namespace Dravevo.Reports
{
    public partial class frmProductWiseStkTfr : Dravevo.frmReportbaseNew
    {
        public ZenroLor.BrironexComboBoxHost RptType;
        public ZenroLor.BrironexButtonHost btnVendor;
        wsTrekkerWinServices.Reports.wsProductWiseStkTfr objwsProductWiseStkTfr;
        #region Constructor
        public frmProductWiseStkTfr()
        {
            InitializeComponent();
            objRpt = objwsProductWiseStkTfr = new wsTrekkerWinServices.Reports.wsProductWiseStkTfr();
        }

        public frmProductWiseStkTfr(object Tag)
        {
            InitializeComponent();
            objRpt = objwsProductWiseStkTfr = new wsTrekkerWinServices.Reports.wsProductWiseStkTfr();
            this.Tag = Tag;
        }
        #endregion

        public override void SetFormLoad()
        {
            ReportName = "Product Wise Stock Transfer";
            RptType = (ZenroLor.BrironexComboBoxHost)((C1.Win.C1Ribbon.C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items["ReportType"];
            btnVendor = (ZenroLor.BrironexButtonHost)((C1.Win.C1Ribbon.C1Ribbon)rbnBase).SelectedTab.Groups["rgb2"].Items["Manufacturer"];
            ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)((C1.Win.C1Ribbon.RibbonControlHost)RptType).Control).Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(ReportType_SelectionChangeCommitted);
        }
        
        public void ReportType_SelectionChangeCommitted(object Sender, EventArgs e)
        {
            // This compares the item's display text, not its value, so renaming the "Summary"
            // entry would leave the button enabled and the flag at "L".
            if (SwilConvert.ToString(RptType.SelectedItem) == "Summary")
            {
                btnVendor.Enabled = false;
            }
            else
            {
                btnVendor.Enabled = true;
            }
        }

        public override void PreViewData()
        {
            if (SwilConvert.ToString(RptType.SelectedItem) == "Summary")
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "L";
            }
            base.PreViewData();
        }

        public override void ViewData()
        {
            base.ViewData();
        }
        
        public override void PostViewData()
        {
            base.PostViewData();
            // The column check is needed because a report can come back without an ExpiryDate
            // column.
            if (ViewType == 'R' && fdgRpt.Cols.Contains("ExpiryDate"))
            {
                fdgRpt.Cols["ExpiryDate"].Format = General.gblstrDateFormatMfgExp;
            }
        }

        public override void PostView()
        {
            base.PostView();
            if (ViewType == 'R')
            {
                // The frozen count is taken from NameToDisplay's index, so the leading columns
                // stay in view while a wide report scrolls sideways.
                this.fdgRpt.Cols.Frozen = fdgRpt.Cols["NameToDisplay"].SafeIndex;//Only for WideReport
            }
        }
    }
}
