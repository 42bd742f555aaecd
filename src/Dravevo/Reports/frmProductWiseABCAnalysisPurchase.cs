/*
 * A purchase ABC-analysis report form bound to the wsProductWiseABCAnalysisPurchase service
 * through objRpt. The user enters the threshold amount for each of three categories in ribbon text
 * boxes. PreViewData binds those boxes before the base preview runs. For the 'R' view,
 * PostViewData turns the grid into a two-row header: row 0 names each category, and row 1 shows
 * its amount range, built from the same boxes. PostView freezes the grid up to NameToDisplay when
 * that column exists.
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using System.ComponentModel;

using MasterBase;
using ZenroLor;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using GeneralClass;

using System.Windows.Threading;
using System.Windows.Automation;


namespace Dravevo.Reports   
{
    using wsTrekkerWinServices = wsTrekkerWinServices.Reports;
    public partial class frmProductWiseABCAnalysisPurchase : Dravevo.frmReportbaseNew
    {
        #region Variable Declaration

        public ZenroLor.BrironexTextBoxHost txtCatAAmt, txtCatBAmt, txtCatCAmt;
        #endregion

        #region Class Object

        private wsTrekkerWinServices.wsProductWiseABCAnalysisPurchase objwsProductWiseABCAnalysisPurchase;

        #endregion

        #region CONSTRUCTOR

        public frmProductWiseABCAnalysisPurchase()
        {
            InitializeComponent();
            objRpt = objwsProductWiseABCAnalysisPurchase = new wsTrekkerWinServices.wsProductWiseABCAnalysisPurchase();
        }

        public frmProductWiseABCAnalysisPurchase(object Tag)
        {
            InitializeComponent();
            objRpt = objwsProductWiseABCAnalysisPurchase = new wsTrekkerWinServices.wsProductWiseABCAnalysisPurchase();
            this.Tag = Tag;
        }

        #endregion

        #region Methods

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ReportName = "Product Wise Purchase(ABC Analysis)";
            
        }

        public override void PreViewData()
        {
            // The band text boxes are fetched on each preview because PostViewData reads them for
            // the header captions, and before base.PreViewData, which reads their amounts into ValueArray.
            txtCatAAmt = (ZenroLor.BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["CategoryA"];
            txtCatBAmt = (ZenroLor.BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["CategoryB"];
            txtCatCAmt = (ZenroLor.BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["CategoryC"];
            base.PreViewData();
            fdgRpt.DataSource = null;
        }
        public override void ViewData()
        {
            base.ViewData();
        }
        public override void PostViewData()
        {
            base.PostViewData();
            if (ViewType == 'R')
            {
                fdgRpt.Styles.Normal.WordWrap = true;
                fdgRpt.Focus();
                // Two fixed rows hold the caption and the amount range. The word wrap set above
                // lets the longer range labels fit in the 130-wide category columns.
                fdgRpt.Rows.Fixed = 2;
                fdgRpt.AllowMerging = AllowMergingEnum.RestrictRows;
                // Headers are written only when all three category columns are present. The right
                // alignment below is applied either way.
                if (fdgRpt.Cols.Contains("CatAAmt") && fdgRpt.Cols.Contains("CatBAmt") && fdgRpt.Cols.Contains("CatCAmt"))
                {
                    fdgRpt.Cols["CatAAmt"].Width = 130;
                    fdgRpt.Cols["CatBAmt"].Width = 130;
                    fdgRpt.Cols["CatCAmt"].Width = 130;
                    fdgRpt[0, "CatAAmt"] = "Category A";
                    fdgRpt[0, "CatBAmt"] = "Category B";
                    fdgRpt[0, "CatCAmt"] = "Category C";
                    fdgRpt[1, "CatAAmt"] = txtCatAAmt.Text + " or More";
                    // Each lower range ends one below the next higher threshold. Example: boxes
                    // holding 10000, 5000 and 0 give the labels 10000 or More, 5000 - 9999 and 0 -
                    // 4999.
                    fdgRpt[1, "CatBAmt"] = txtCatBAmt.Text + " - " + SwilConvert.ToString(SwilConvert.ToDecimal(txtCatAAmt.Text) - 1);
                    fdgRpt[1, "CatCAmt"] = txtCatCAmt.Text + " - " + SwilConvert.ToString(SwilConvert.ToDecimal(txtCatBAmt.Text) - 1);
                }
                fdgRpt.Rows[0].StyleNew.TextAlign = TextAlignEnum.RightCenter;
                fdgRpt.Rows[1].StyleNew.TextAlign = TextAlignEnum.RightCenter;
            }
        }
        public override void PostView()
        {
            base.PostView();
            // If the result has no NameToDisplay column, the Contains check leaves column freezing
            // unchanged.
            if (ViewType == 'R' && fdgRpt.Cols.Contains("NameToDisplay"))
            {
                fdgRpt.Cols.Frozen = fdgRpt.Cols["NameToDisplay"].SafeIndex;
            }
        }
        #endregion
    }
}
