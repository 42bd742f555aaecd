/*
 * Builds a product-wise ABC sales report form on the shared report base, bound to its own report
 * service object. The base load runs first, then the form sets the report name and relabels ribbon
 * group "rgb2" as "Category". Before each preview it captures the three category amount boxes.
 * After the base preview it unbinds the grid. Once data is shown in 'R' view, the first two grid
 * rows become a two-line header for the category columns, giving each category's amount range. The
 * columns up to NameToDisplay are frozen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using wsTrekkerWinServices;
using ZenroLor;
using GeneralClass;
using Dravevo;
using C1.Win.C1FlexGrid;
using Dravevo;

namespace Dravevo.Reports
{
    public partial class frmProductWiseABCAnalysisSale : Dravevo.frmReportbaseNew
    {
        private wsTrekkerWinServices.Reports.wsProductWiseABCAnalysisSale objwsProductWiseABCAnalysisSale;
        public BrironexTextBoxHost txtCatAAmt;
        public BrironexTextBoxHost txtCatBAmt;
        public BrironexTextBoxHost txtCatCAmt;


        //Post Constructing 
        public frmProductWiseABCAnalysisSale()
        {
            InitializeComponent();
            // One service instance is stored both in the base's objRpt and in the typed field, so
            // base calls and this form use the same object.
            objRpt = objwsProductWiseABCAnalysisSale = new wsTrekkerWinServices.Reports.wsProductWiseABCAnalysisSale();
        }
        public frmProductWiseABCAnalysisSale(object Tag)
        {
            InitializeComponent();
            objRpt = objwsProductWiseABCAnalysisSale = new wsTrekkerWinServices.Reports.wsProductWiseABCAnalysisSale();
            this.Tag = Tag;
        }
        //Post Constructing Ends

        //Form Load Starts

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ReportName = ("Product Wise Sales(ABC Analysis)");

            //Category 
            this.rbnBase.SelectedTab.Groups["rgb2"].Text = "Category";
        }

        public override void PreViewData()
        {
            //Category A,B,C: looked up before base.PreViewData, which reads their amounts into ValueArray
            txtCatAAmt = (ZenroLor.BrironexTextBoxHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["CategoryA"];
            txtCatBAmt = (ZenroLor.BrironexTextBoxHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["CategoryB"];
            txtCatCAmt = (ZenroLor.BrironexTextBoxHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["CategoryC"];
            base.PreViewData();
            // The grid is unbound after the base preview step, so it holds no earlier result until
            // new data is bound.
            fdgRpt.DataSource = null;
        }

        public override void ViewData()
        {
            base.ViewData();
        }

        public override void PostViewData()
        {
            base.PostViewData();
            if (this.ViewType == 'R')
            {
                fdgRpt.Styles.Normal.WordWrap = true;
                fdgRpt.Focus();
                // Two fixed rows give the category columns room for a title row (0) and a range
                // row (1).
                fdgRpt.Rows.Fixed = 2;
               
                // Spill merging lets text overflow into the empty cells next to it.
                fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
                // This checks only CatAAmt, but the lines inside also index CatBAmt and CatCAmt,
                // so the three columns are expected to come back together.
                if (fdgRpt.Cols.Contains("CatAAmt"))
                {
                    fdgRpt.Cols["CatAAmt"].Width = 130;
                    fdgRpt.Cols["CatBAmt"].Width = 130;
                    fdgRpt.Cols["CatCAmt"].Width = 130;

                    fdgRpt[0, "CatAAmt"] = "Category A";
                    fdgRpt[0, "CatBAmt"] = "Category B";
                    fdgRpt[0, "CatCAmt"] = "Category C";

                    fdgRpt[1, "CatAAmt"] = txtCatAAmt.Text + " or More";
                    // Each lower category ends one below the amount of the category above it. With
                    // A = 1000, B = 500 and C = 100, the headers read "1000 or More", "500 - 999"
                    // and "100 - 499".
                    fdgRpt[1, "CatBAmt"] = txtCatBAmt.Text + " - " + SwilConvert.ToString(SwilConvert.ToDecimal(txtCatAAmt.Text)-1);
                    fdgRpt[1, "CatCAmt"] = txtCatCAmt.Text + " - " + SwilConvert.ToString(SwilConvert.ToDecimal(txtCatBAmt.Text)-1);

                    fdgRpt.Rows[0].StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                    fdgRpt.Rows[1].StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                }
             }
        }

        public override void PostView()
        {
            base.PostView();
            if (this.ViewType == 'R')
            {
                // The frozen column count is set from NameToDisplay's index, which keeps the
                // leading columns up to that position in view during horizontal scrolling.
                if (fdgRpt.Cols.Contains("NameToDisplay"))
                {
                    ((C1.Win.C1FlexGrid.RowColCollection)((C1.Win.C1FlexGrid.C1FlexGridBase)this.fdgRpt).Cols).Frozen = ((C1.Win.C1FlexGrid.C1FlexGridBase)this.fdgRpt).Cols["NameToDisplay"].SafeIndex;
                }
            }
        }
        
    }
}
