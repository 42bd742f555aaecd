/*
 * A sales return status report form bound to the wsSalesReturnStatus service through objRpt.
 * SetFormLoad binds the All/Adjusted/Pending options, the PartiallyAdjusted check box and the
 * ReportType combo from the ribbon tab selected at load. It sets the series alias to SRTN and
 * re-runs EnablePartialyAdjusted on each option click. PreViewData turns the combo choice into
 * ReportFlag before the base preview. OnDoubleClick uses the same combo to open either the row's
 * own transaction or, from a return column, the linked Sales Return.
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using System.Data;
using System.Windows.Threading;
using System.Windows.Automation;

using MasterBase;
using ZenroLor;
using C1.Win.C1FlexGrid;
using GeneralClass;
using C1.Win.C1Ribbon;


namespace Dravevo.Reports
{
    using wsTrekkerWinServices = wsTrekkerWinServices.Reports;
    public partial class frmSalesReturnStatus : Dravevo.frmReportbaseNew
    {
        #region Variable Declaration

        public ZenroLor.BrironexCheckBoxHost PartiallyAdjusted;
        public ZenroLor.BrironexRadioButtonHost optAll, optAdjusted, optPending;
        private ZenroLor.BrironexComboBoxHost RptType;
        #endregion

        #region Class Object

        private wsTrekkerWinServices.wsSalesReturnStatus objwsSalesReturnStatus;

        #endregion

        #region CONSTRUCTOR

        public frmSalesReturnStatus()
        {
            InitializeComponent();
            objRpt = objwsSalesReturnStatus = new wsTrekkerWinServices.wsSalesReturnStatus();
        }

        public frmSalesReturnStatus(object Tag)
        {
            InitializeComponent();
            objRpt = objwsSalesReturnStatus = new wsTrekkerWinServices.wsSalesReturnStatus();
            this.Tag = Tag;
        }

        #endregion

        #region Methods
        
        public override void PreViewData()
        {
            // Only a selected value of S gives flag S. Any other selection yields L.
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "L";
            }
            base.PreViewData();
        }

        public override void PostViewData()
        {
            
            base.PostViewData();
        }

        public override void SetFormLoad()  // To Set Form Load
        {
            ReportName = "Sales Return Status";
            // The controls come from rbnBase.SelectedTab, so the tab selected at load must hold
            // groups rgb1 to rgb3 with these item keys.
            optAll = (ZenroLor.BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptAll"];
            optAdjusted = (ZenroLor.BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptAdjusted"];
            optPending = (ZenroLor.BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptPending"];
            PartiallyAdjusted = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["PartiallyAdjusted"];
            RptType = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            optAdjusted.Click += new EventHandler(optAdjusted_Click);
            optAll.Click += new EventHandler(optAll_Click);
            optPending.Click += new EventHandler(optPending_Click);
            // Checking All and then applying the rule starts the form with PartiallyAdjusted
            // unticked and disabled.
            optAll.Checked = true;
            EnablePartialyAdjusted();
            base.SetFormLoad();
            btnSeries.TranAlias = "'SRTN'";
        }

        #endregion

        #region Events

        private void optPending_Click(object sender, EventArgs e)  // To Set Partially Adjusted OptPending_Click
        {
            EnablePartialyAdjusted();
        }

        private void optAll_Click(object sender, EventArgs e) // To Set Partially Adjusted OptAll_Click
        {
            EnablePartialyAdjusted();
        }

        private void optAdjusted_Click(object sender, EventArgs e) // OptAdjusted_Click 
        {
            EnablePartialyAdjusted();
        }

        /// <summary>
        /// All clears and disables PartiallyAdjusted. Adjusted or Pending only enable it and leave
        /// its tick as it is, which is unticked right after leaving All.
        /// </summary>
        private void EnablePartialyAdjusted() // To Enable PartialyAdjusted
        {
            if (optAll.Checked == true)
            {
                PartiallyAdjusted.Checked = false;
                PartiallyAdjusted.Enabled = false;
            }
            else
            {
                PartiallyAdjusted.Enabled = true;
            }
        }

        #endregion

        public override void OnDoubleClick()
        {
            // The current grid row must be bound to a DataRowView. Its underlying DataRow supplies
            // the IDs used below.
            DataRow dr = ((System.Data.DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                // The S layout opens the row's transaction only when the first result table has
                // both ID and TranName columns. Errors from opening the form are swallowed.
                if (dsReport.Tables[0].Columns.Contains("ID") && dsReport.Tables[0].Columns.Contains("TranName"))
                {
                    try
                    {
                        UIFunctions.OpenFormFromMainPage(dr["TranName"].ToString(), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]), 0);
                    }
                    catch
                    { }
                }
            }
            else
            {
                // With ReportName set to Sales Return Status, Type is Customer and the Return
                // branch is always taken, so a click in the Customer column opens the return.
                string Type = ReportName.Contains("Sales") ? "Customer" : "Vendor";
                if (ReportName.Contains("Return"))
                {
                    string str = fdgRpt[0, fdgRpt.Col].ToString();
                    // Row 0 holds the clicked column's caption. Only ReturnTranName is compared
                    // after trimming, so the other captions must match exactly.
                    if ((str == "RetEntryNo" || str == "RetEntryDate" || str == Type || str == "TaxAmt" || str == "NetAmt" || str == "Status") || str.Trim() == "ReturnTranName")
                    {
                        // A return column always returns after this check, so a row whose return
                        // IDs are zero opens nothing.
                        if (SwilConvert.ToInt64(dr["ReturnSrID"]) > 0 && SwilConvert.ToInt64(dr["ReturnID"]) > 0)
                        {
                            string ReturnTranName = "Sales Return";
                            try
                            {
                                UIFunctions.OpenFormFromMainPage(ReturnTranName, SwilConvert.ToInt64(dr["ReturnSrID"]), SwilConvert.ToInt64(dr["ReturnID"]), 0);
                            }
                            catch
                            { }
                        }
                        return;
                    }
                }
                // Any other column opens the row's own transaction, provided both its series ID
                // and record ID are positive.
                if (SwilConvert.ToInt64(dr["FKSeriesID"]) > 0 && SwilConvert.ToInt64(dr["ID"]) > 0)
                {
                    try
                    {
                        UIFunctions.OpenFormFromMainPage(dr["TranName"].ToString(), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]), 0);
                    }
                    catch
                    { }
                }
            }
        }
    }
}
