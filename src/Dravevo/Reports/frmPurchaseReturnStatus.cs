/*
 * Runs the purchase return status report on the shared report base, through its own service
 * object. At load it looks up the ribbon controls and wires the three radio buttons. Each click
 * re-applies one rule: the "partially adjusted" box is available only when All is not selected.
 * Before each preview the report type combo picks ReportFlag. A double-click on a result row opens
 * either the purchase return or the source transaction, depending on the report type and the
 * clicked column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using wsTrekkerWinServices;
using ZenroLor;
using GeneralClass;
using Dravevo;

using C1.Win.C1FlexGrid;
using Dravevo;

namespace Dravevo.Reports
{
    public partial class frmPurchaseReturnStatus : Dravevo.frmReportbaseNew
    {

        public BrironexCheckBoxHost PartiallyAdjusted;
        public BrironexRadioButtonHost optAll;
        public BrironexRadioButtonHost optAdjusted;
        public BrironexRadioButtonHost optPending;
        private BrironexComboBoxHost RptType;
        private wsTrekkerWinServices.Reports.wsPurchaseReturnStatus objwsPurchaseReturnStatus;

        //Post Constructing
        public frmPurchaseReturnStatus()
        {
            InitializeComponent();
            objRpt = objwsPurchaseReturnStatus = new wsTrekkerWinServices.Reports.wsPurchaseReturnStatus();
        }

        public frmPurchaseReturnStatus(object Tag)
        {
            InitializeComponent();
            objRpt = objwsPurchaseReturnStatus = new wsTrekkerWinServices.Reports.wsPurchaseReturnStatus();
            this.Tag = Tag;
        }
        //Post Constructing Ends

        //Pre View Data Starts
        public override void PreViewData()
        {
            // Only 'S' yields flag "S". Any other value, including no selection, falls to "L".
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
        //Pre View Data Ends

        public override void PostViewData()
        {
            base.PostViewData();
        }

        //On Form Load
        public override void SetFormLoad()
        {
            ReportName = ("Purchase Return Status");
            // The controls are looked up and their handlers wired before base.SetFormLoad runs,
            // unlike forms that call the base first.
            optAll = (ZenroLor.BrironexRadioButtonHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["OptAll"];
            optAdjusted = (ZenroLor.BrironexRadioButtonHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["OptAdjusted"];
            optPending = (ZenroLor.BrironexRadioButtonHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["OptPending"];
            PartiallyAdjusted = (ZenroLor.BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb3"].Items["PartiallyAdjusted"];
            RptType = (BrironexComboBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            optAdjusted.Click += new EventHandler(optAdjusted_Click);
            optAll.Click += new EventHandler(optAll_Click);
            optPending.Click += new EventHandler(optPending_Click);

            // Starting on All means the call below unchecks and disables the checkbox. The call
            // applies that state directly instead of relying on a Click event.
            optAll.Checked = true;

            EnablePartialyAdjusted();
            // The series button gets the alias with its single quotes included.
            btnSeries.TranAlias = "'PRTN'";
            base.SetFormLoad();
        }
        //End On Form Load

        //On Click of the Pending Radio Button
        private void optPending_Click(object sender, EventArgs e)
        {
            EnablePartialyAdjusted();
        }
        //End On Click of the Pending Radio Button

        //On Click of the All Radio Button
        private void optAll_Click(object sender, EventArgs e)
        {
            EnablePartialyAdjusted();
        }
        //End On Click of the All Radio Button

        //On Click of the Adjusted Radio Button
        private void optAdjusted_Click(object sender, EventArgs e)
        {
            EnablePartialyAdjusted();
        }
        //End On Click of the Adjusted Radio Button

        private void EnablePartialyAdjusted()
        {
            // Choosing All clears the box as well as disabling it, so no stale tick is kept.
            // Choosing Adjusted or Pending only re-enables it and keeps its last state.
            if (optAll.Checked)
            {
                PartiallyAdjusted.Checked = false;
                PartiallyAdjusted.Enabled = false;
            }
            else
            {
                PartiallyAdjusted.Enabled = true;
            }
        }

        public override void OnDoubleClick()
        {
            // The row is taken from the grid's current row through its bound DataRowView, so the
            // current row must be a data-bound row.
            DataRow dr1 = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

            // to get other column available pk       
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                // In 'S' mode a form opens only if the result has ID and TranName columns. Any
                // error while opening is swallowed, so a failed open does nothing.
                if (dsReport.Tables[0].Columns.Contains("ID") & dsReport.Tables[0].Columns.Contains("TranName"))
                {
                    try
                    {
                        UIFunctions.OpenFormFromMainPage(dr1["TranName"].ToString(), SwilConvert.ToInt64(dr1["FKSeriesID"]), SwilConvert.ToInt64(dr1["ID"]), 0, false);
                    }
                    catch
                    {

                    }
                }
            }
            else
            {
                string OtherCol;
                // With the ReportName set at load ("Purchase Return Status"), OtherCol becomes
                // "Vendor" and the Return branch below is taken.
                if (ReportName.Contains("Sales"))
                {
                    OtherCol = "Customer";
                }
                else
                {
                    OtherCol = "Vendor";
                }

                if (ReportName.Contains("Return"))
                {
                    // Row 0 holds the column captions. A click in any of these return columns
                    // either opens the Purchase Return form by ReturnSrID/ReturnID or does
                    // nothing. It returns either way, so these columns never fall through to the
                    // source transaction below.
                    if ((fdgRpt[0, fdgRpt.Col]).ToString() == "RetEntryNo" || (fdgRpt[0, fdgRpt.Col]).ToString() == "RetEntryDate" || (fdgRpt[0, fdgRpt.Col]).ToString() == OtherCol || (fdgRpt[0, fdgRpt.Col]).ToString() == "TaxAmt" || (fdgRpt[0, fdgRpt.Col]).ToString() == "NetAmt" || (fdgRpt[0, fdgRpt.Col]).ToString() == "Status" || (fdgRpt[0, fdgRpt.Col]).ToString().Trim() == "ReturnTranName")
                    {
                        if (SwilConvert.ToInt64(dr1["ReturnSrID"]) > 0 && SwilConvert.ToInt64(dr1["ReturnID"]) > 0)
                        {
                            String Name = "Purchase Return";
                            try
                            {

                                UIFunctions.OpenFormFromMainPage(Name, SwilConvert.ToInt64(dr1["ReturnSrID"]), SwilConvert.ToInt64(dr1["ReturnID"]), 0, false);

                            }
                            catch
                            {
                            }
                            return;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                // Any other column opens the source transaction named in TranName, but only when
                // both FKSeriesID and ID are positive.
                if (SwilConvert.ToInt64(dr1["FKSeriesID"]) > 0 && SwilConvert.ToInt64(dr1["ID"]) > 0)
                {
                    try
                    {
                        UIFunctions.OpenFormFromMainPage(dr1["TranName"].ToString(), SwilConvert.ToInt64(dr1["FKSeriesID"]), SwilConvert.ToInt64(dr1["ID"]), 0, false);
                    }
                    catch
                    {

                    }
                }
            }

        }
    }

}
