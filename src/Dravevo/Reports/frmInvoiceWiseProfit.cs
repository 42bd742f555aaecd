/*
 * Runs the invoice wise profit report through a wsInvoiceWiseProfit object. A ribbon check box
 * decides whether 'SCRN' is added to 'SINV' in the series selector's transaction aliases, both at
 * setup and each time it is clicked. Results are grouped by EntryDate, and double-clicking a row
 * opens the document behind it.
 */
namespace Dravevo.Reports
{
    using System;
    using System.Data;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Input;
    using GeneralClass;
    using Dravevo;
    using ZenroLor;
    using SystemClass;
    using wsTrekkerWinServices.Reports;
    using System.Windows.Forms;

    public partial class frmInvoiceWiseProfit : frmReportbaseNew
    {
        #region Declare Variables

        public BrironexCheckBoxHost DeductReturn;
        wsInvoiceWiseProfit objwsInvoiceWiseProfit;
        #endregion

        #region Constructors
        public frmInvoiceWiseProfit()
        {
            this.InitializeComponent();
            this.objRpt = objwsInvoiceWiseProfit = new wsInvoiceWiseProfit(); 
        }

        public frmInvoiceWiseProfit(object tag)
        {
            this.InitializeComponent();
            this.objRpt = objwsInvoiceWiseProfit = new wsInvoiceWiseProfit(); 
            Tag = tag;
        }

        #endregion

        #region Methods

        public override void SetForm()
        {
            ReportName = "Invoice Wise Profit"; 
            DeductReturn = (BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["DeductRet"];
            // Hooked to Click, so each click re-runs the alias choice in DeductRet_CheckedChanged.
            DeductReturn.Click += new EventHandler(DeductRet_CheckedChanged);
            if (SwilConvert.ToBoolean(DeductReturn.Checked))
            {
                btnSeries.TranAlias = "'SINV','SCRN'";
            }
            else
            {
                btnSeries.TranAlias = "'SINV'";
            }
            // The document types stay fixed whatever the check box state.
            btnSeries.DocType = "'B','T'";
                base.SetForm();
        }
        private void DeductRet_CheckedChanged(object sender, EventArgs e)
        {
            
            if (SwilConvert.ToBoolean(DeductReturn.Checked))
            {
                btnSeries.TranAlias = "'SINV','SCRN'";
            }
            else
            {
                btnSeries.TranAlias = "'SINV'";
            }
            // Clears any series already picked, because those series were chosen against the
            // previous alias list.
            btnSeries.strFilterSeries = null;

        }
        public override void PreViewData()
        {
            base.PreViewData();
        }
        public override void SetFormLoad()
        {
            base.SetFormLoad(); 
            ReportName = "Invoice Wise Profit";
           
        }

        public override void PostView()
        {
            base.PostView();
            if (ViewType == 'R')
            {
                // Sorting is switched off only in the 'R' view; other view types keep the base
                // setting.
                this.fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            }
        }
        public override void PostViewData()
        {
            base.PostViewData();
            // Assigned after the base post-view step has already run.
            GroupOn = new string[] { "EntryDate" };
        }
        public override void OnDoubleClick()
        {
            // Reads the DataRow behind the grid's current row, so the grid rows must be bound to
            // DataRowView items.
            DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
            if (dr["ID"] != null)
            {
                // Opens the form named by the row's TranName, passing the row's series ID and
                // document ID.
                UIFunctions.OpenFormFromMainPage(dr["TranName"].ToString(), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]), 0, false);
            }
        }
       
        #endregion
    }
}
