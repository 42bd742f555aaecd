/*
 * A purchase credit/debit note status report form bound to the wsPurchaseCrDrNoteStatus service
 * through objRpt. SetFormLoad binds the All/Adjusted/Pending options, the PartiallyAdjusted check
 * box and the ReportType combo from the ribbon tab selected at load. Each option click re-runs
 * EnablePartialyAdjusted. PreViewData turns the combo choice into ReportFlag before the base
 * preview. OnDoubleClick uses the same combo to decide whether a row opens its own transaction or,
 * from a note column, the linked credit or debit note.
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
using Microsoft.CSharp;


namespace Dravevo.Reports
{
    using wsTrekkerWinServices = wsTrekkerWinServices.Reports;
    public partial class frmPurchaseCrDrNoteStatus : Dravevo.frmReportbaseNew
    {
        #region Variable Declaration

        public ZenroLor.BrironexCheckBoxHost PartiallyAdjusted;
        public ZenroLor.BrironexRadioButtonHost optAll, optAdjusted, optPending;
        private ZenroLor.BrironexComboBoxHost RptType;

        #endregion

        #region Class Object

        private wsTrekkerWinServices.wsPurchaseCrDrNoteStatus objwsPurchaseCrDrNoteStatus;

        #endregion

        #region CONSTRUCTOR

        public frmPurchaseCrDrNoteStatus()
        {
            InitializeComponent();
            objRpt = objwsPurchaseCrDrNoteStatus = new wsTrekkerWinServices.wsPurchaseCrDrNoteStatus();
        }

        public frmPurchaseCrDrNoteStatus(object Tag)
        {
            InitializeComponent();
            objRpt = objwsPurchaseCrDrNoteStatus = new wsTrekkerWinServices.wsPurchaseCrDrNoteStatus();
            this.Tag = Tag;

        }

        #endregion

        #region Methods
        
        public override void SetFormLoad()  // To Set Form Load
        {
            ReportName = "Purchase Cr/Dr Note Status";
            // The controls come from rbnBase.SelectedTab, so the tab selected when the form loads
            // must hold groups rgb1 to rgb3 with these item keys.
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
            btnSeries.TranAlias = "'PCRN','PDRN'";
        }
        public override void PreViewData()
        {
            // Only a selected value of S gives flag S. Every other value yields L.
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
        /// All clears and disables PartiallyAdjusted. Adjusted or Pending only enable it and keep
        /// whatever tick it already has, which is none right after leaving All.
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
                // With ReportName set to Purchase Cr/Dr Note Status, Type is Vendor and the Cr/Dr
                // branch below is always taken.
                string Type = ReportName.Contains("Sales") ? "Customer" : "Vendor";
                if (ReportName.Contains("Cr/Dr"))
                {
                    // Row 0 of the clicked column holds the column caption, which decides whether
                    // the click targets the note or the source transaction.
                    string str = fdgRpt[0, fdgRpt.Col].ToString();
                    if ((str.Trim() == "CrDrEntryNo" || str.Trim() == "CrDrEntryDate" || str.Trim() == Type || str.Trim() == "TaxAmt" || str.Trim() == "NetAmt" || str.Trim() == "Status" || str == "VendorCrNoteDate" || str == "VendorCrNoteNo" || str == "VendorCrNoteAmt")
                        || str == "CrDrTranName")
                    {
                        // For a note column the method returns after this check even when the note
                        // IDs are zero, so the source transaction is not opened in that case.
                        if (SwilConvert.ToInt64(dr["CrDrSrID"]) > 0 && SwilConvert.ToInt64(dr["CrDrID"]) > 0)
                        {
                            string TranName = "";

                            // The note's form name comes from the alias in its entry number: PCRN
                            // opens Purchase Credit Note and PDRN opens Purchase Debit Note.
                            if (dr["CrDrEntryNo"].ToString().Contains("PCRN"))
                            {
                                TranName = "Purchase Credit Note";
                            }
                            else if (dr["CrDrEntryNo"].ToString().Contains("PDRN"))
                            {
                                TranName = "Purchase Debit Note";
                            }
                            try
                            {
                                UIFunctions.OpenFormFromMainPage(TranName, SwilConvert.ToInt64(dr["CrDrSrID"]), SwilConvert.ToInt64(dr["CrDrID"]), 0);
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
