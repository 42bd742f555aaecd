/*
 * Drives the Purchase Transaction report form, adding Area and Station tabs to the shared report
 * ribbon and querying a wsPurchaseTransaction service. CreateControls builds the tabs and looks up
 * the report-type and transaction-type combos, and SetFormLoad picks the starting tab from
 * RptName. PreViewData checks that a transaction type is chosen, then sets ReportFlag, GroupOn,
 * CustVendBillWsTranName and the headers, in that order. ViewData sends the dates, filters and
 * sort string from OrderingReport to the service. PostGroupData unhides the grouping column after
 * grouping, and a double-click on a detail row opens its source document.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;

using Dravevo;
using Dravevo;
using Dravevo.Utilities;
using GeneralClass;
using ZenroLor;
using SystemClass;

using wsTrekkerWinServices.Reports;

namespace Dravevo.Reports
{
    public class frmPurchaseTransaction : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        wsPurchaseTransaction objwsPurchaseTransaction;
        public DateTime FromDate, ToDate;
        string tempstr;
        ArrayList MergeArrayList;
        /// <summary>
        /// This is set in ViewData from the selected transaction type and passed to the service.
        /// </summary>
        protected bool DeductReturn = false;
        public string CustVendBillWsTranName = "";
        public string BillWsTranName = "";
        public string ProdCusWsSalesRptType = "";
        /// <summary>
        /// Both filter tables keep their last value when ValueArray supplies no new table.
        /// </summary>
        public DataTable dtFilterParty;
        public DataTable dtFilterSalesPerson;
        public BrironexRibbonGroup rgbArea;
        public BrironexRibbonGroup rgbStation;
        /// <summary>
        /// When this is true, CreateControls opens the form on the Analysis tab.
        /// </summary>
        public bool IsAnalysis = false;
        public  ArrayList  AreaList= new ArrayList();
        public ArrayList  StationList = new ArrayList ();

        ZenroLor.BrironexRibbonTab rtabArea;
        ZenroLor.BrironexRibbonTab rtabStation;
        private string TranAlias;
        string TreeCol="";

        public string PreReportTab = "rtabHome";

        #region Controls
        public Dravevo.Custom_Controls.cboReportTypeHost RptType;
        public Dravevo.Custom_Controls.cboTranTypePurchaseHost TrnType;
        #endregion Controls

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

        #endregion

        public frmPurchaseTransaction()
        {
            this.InitializeComponent();
            this.objRpt = this.objwsPurchaseTransaction = new wsPurchaseTransaction();
        }

        public frmPurchaseTransaction(object Tag)
        {
            this.InitializeComponent();
            this.objRpt = this.objwsPurchaseTransaction = new wsPurchaseTransaction();
            this.Tag = Tag;
            this.ReportTypeFlag = "P";
            this.ReportName = "Purchase Transaction";
        }
        /// <summary>
        /// RptName and IsAnalysis set here are read later by CreateControls and SetFormLoad to
        /// choose the starting tab.
        /// </summary>
        public frmPurchaseTransaction(object Tag,string ReportName,bool IsAnalysis)
        {
            this.InitializeComponent();
            this.objRpt = this.objwsPurchaseTransaction = new wsPurchaseTransaction();
            this.RptName = ReportName;
            this.Tag = Tag;
            this.IsAnalysis = IsAnalysis;
        }

        public override void CreateControls()
        {
            base.CreateControls();
            this.rtabHome.Text = "&1.Purchase";
            // The two new tabs are inserted at positions 1 and 2, right after the home tab, and
            // the later tabs are renamed to keep the numbered accelerator captions in order.
            rtabArea = new ZenroLor.BrironexRibbonTab("rtabArea", "&2.Area");
            rtabStation = new ZenroLor.BrironexRibbonTab("rtabStation", "&3.Station");
            rbnBase.Tabs.Insert(1, rtabArea);
            rbnBase.Tabs.Insert(2, rtabStation);
            this.rtabAnalysis.Text = "&4.Analysis";
            this.rtabView.Text = "&5.View";
            // The combos are looked up before any switch to Analysis, while the home tab is still
            // the selected tab.
            RptType = (Dravevo.Custom_Controls.cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            TrnType = (Dravevo.Custom_Controls.cboTranTypePurchaseHost)rbnBase.SelectedTab.Groups["rgb1"].Items["TranType"];
            this.ReportName = RptName;
            TrnType.SetDropDown();
            // This makes Purchase ("PINV") the default transaction type.
            TrnType.SelectedValue = "PINV";
            rbnBase.SelectedTabChanged += new EventHandler(rbnBase_SelectedTabChanged);
            if (IsAnalysis == true)
            {
                this.rbnBase.SelectedTab = this.rtabAnalysis;
            }
        }


        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // The combo is looked up again from whichever tab is selected now, so that tab must
            // also hold rgb1 with a TranType item.
            this.IsMultiTab = true;
            TrnType = (Dravevo.Custom_Controls.cboTranTypePurchaseHost)rbnBase.SelectedTab.Groups["rgb1"].Items["TranType"];
            if (RptName == "Purchase Transaction Report")
            {
                this.rbnBase.SelectedTab = this.rtabHome;
            }
            // Only the two listed names change the tab here; any other name leaves the tab that
            // CreateControls selected.
            if (RptName == "Station Wise Purchase Transaction Report")
            {
                this.rbnBase.SelectedTab = this.rtabStation;
            }
            else if (RptName == "Area Wise Purchase Transaction Report")
            {
                this.rbnBase.SelectedTab = this.rtabArea;
            }
        }

        public override void SetForm()
        {
            base.GetTranName();
            base.SetForm();
        }

        public override void PreViewData()
        {
            // The previous dataset and grouping are cleared so nothing from the last run carries
            // into this one.
            dsReport = null;
            GroupList.Clear();
            RptType = (Dravevo.Custom_Controls.cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            if (TrnType.SelectedValue == null)
            {
                // With no transaction type selected, the base PreViewData is not called and
                // IsValidDate is set to false.
                GlobalError.Show("SelTrn");
                IsValidDate = false;
            }
            else if (TrnType.SelectedValue != null)
            {
                FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
                ToDate = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value);
                RptType = (Dravevo.Custom_Controls.cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
                ReportFlg();
                // The series filter is fetched only when none is set yet and the report is not a
                // scheduled run.
                if (btnSeries.strFilterSeries == "" || btnSeries.strFilterSeries == null)
                {
                    if (!ScheduleReport)
                    { btnSeries.GetFilter(); }
                }
                SetGroupOn();
                // SetTranName must run before SetReportHeader, which builds the report name from
                // CustVendBillWsTranName.
                SetTranName();
                this.HeaderText = base.SetReportHeader(FromDate, ToDate);
                this.SetReportHeader();
                base.PreViewData();
            }
        }

        private void SetGroupOn()
        {
            // GroupOn is rebuilt with two slots on every preview. On the home tab slot 0 becomes
            // Party, because GroupList was cleared at the start of PreViewData. Monthly or dated
            // mode then fills the first empty slot. For example, home tab plus "M" gives
            // {"Party","Month"}, Area tab plus "D" gives {"EntryDate",null}, and summary on Area
            // leaves both slots null.
            this.GroupOn = new string[2];
            if (rbnBase.SelectedTab.Name == "rtabHome" && GroupList.Count == 0) { GroupOn[0] = "Party"; }
            for (int i = 0; i < this.GroupOn.Length; i++)
            {
                if (this.GroupOn[i] == null)
                {
                    if ((RptType.SelectedValue).ToString() == "M")
                    {
                        GroupOn[i] = "Month"; break;
                    }
                    else if ((RptType.SelectedValue).ToString() == "D")
                    {
                        GroupOn[i] = "EntryDate"; break;
                    }
                }

            }

        }

        /// <summary>
        /// The flag joins the report-type combo with the transaction type. A Purchase Order
        /// ("PORD") adds an "O" suffix, so "M" with PORD gives "MO" while "M" with PINV gives "M".
        /// A type value outside S, L, M or D leaves ReportFlag unchanged.
        /// </summary>
        private void ReportFlg()
        {
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "S" && GeneralClass.SwilConvert.ToString(TrnType.SelectedValue) == "PORD")
            {
                this.ReportFlag = "SO"; //Purchase Order Summary
            }
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "L" && GeneralClass.SwilConvert.ToString(TrnType.SelectedValue) == "PORD")
            {
                this.ReportFlag = "LO"; //Purchase Order Detail
            }
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "M" && GeneralClass.SwilConvert.ToString(TrnType.SelectedValue) == "PORD")
            {
                this.ReportFlag = "MO"; //Purchase Order Monthly
            }
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "D" && GeneralClass.SwilConvert.ToString(TrnType.SelectedValue) == "PORD")
            {
                this.ReportFlag = "DO"; //Purchase Order Dated Wise
            }
             if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "S" && GeneralClass.SwilConvert.ToString(TrnType.SelectedValue) != "PORD" )
            {
                this.ReportFlag = "S";
            }
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "L" && GeneralClass.SwilConvert.ToString(TrnType.SelectedValue) != "PORD" )
            {
                this.ReportFlag = "L";
            }
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "M" && GeneralClass.SwilConvert.ToString(TrnType.SelectedValue) != "PORD" )
            {
                this.ReportFlag = "M";
            }
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "D" && GeneralClass.SwilConvert.ToString(TrnType.SelectedValue) != "PORD" )
            {
                this.ReportFlag = "D";
            }
        }

        public override void ViewData()
        {
            if (TrnType.SelectedValue != null)
            {
                string OrderBy = this.OrderingReport();
                // Returns are deducted whenever the selected transaction item contains a hyphen.
                DeductReturn = TrnType.SelectedItem.Contains("-") ? true : false;
                if (this.ValueArray[4] != null)
                {
                    dtFilterParty = (DataTable)this.ValueArray[4];
                }

                if (this.ValueArray[6] != null)
                {
                    dtFilterSalesPerson = (DataTable)this.ValueArray[6];
                }
                if (rbnBase.SelectedTab == this.rtabAnalysis)
                {
                    // The Analysis tab sends an empty sort string to the service.
                    OrderBy = "";
                }

                dsReport = objwsPurchaseTransaction.wsViewData(
                   this.dtpFromDate.Value,
                   this.dtpToDate.Value,
                    GeneralClass.SwilConvert.ToChar(this.ValueArray[2]),
                    GeneralClass.SwilConvert.ToString(TrnType.SelectedValue),
                    dtFilterParty,
                    DeductReturn,
                    dtFilterSalesPerson,
                    btnSeries.dtFilter,
                    OrderBy);
            }
            else
            {
                base.ViewData();
            }
        }
        
        public override void PostGroupData(C1FlexGrid fdg)
        {
            base.PostGroupData(fdg);
            // GroupStr ends as the last non-null group name, so {"Party","Month"} yields "Month"
            // and {"EntryDate",null} yields "EntryDate".
            string GroupStr = null;
            if (this.GroupOn != null)
            {
                foreach (string str in GroupOn)
                {
                    if (str == null)
                    {
                        break;
                    }
                    GroupStr = str;
                }
            }
            if (rbnBase.SelectedTab == rtabHome || rbnBase.SelectedTab == this.rtabView)
            {
                if (fdgRpt.Cols.Contains(GroupStr))
                {
                    fdgRpt.Cols[GroupStr].Visible = true;
                }
                // On these tabs the grouping column is unhidden and the tree is drawn in the
                // leftmost visible column.
                fdgRpt.Tree.Column = fdgRpt.LeftCol;
            }
            else if (rbnBase.SelectedTab == rtabArea || rbnBase.SelectedTab == rtabStation)
            {
                
                if (RptType != null)
                {
                    // On Area or Station tabs in monthly or dated mode, the matching Month or
                    // EntryDate column is shown if the grid has it.
                    if ((RptType.SelectedValue).ToString() == "M" || RptType.SelectedValue.ToString()=="D")
                    {
                        if ((RptType.SelectedValue).ToString() == "M")
                        {
                            if (this.fdgRpt.Cols.Contains("Month"))
                            {
                                this.fdgRpt.Cols["Month"].Visible = true;
                            }
                        }
                        else if (RptType.SelectedValue.ToString()=="D")
                        {
                            if (this.fdgRpt.Cols.Contains("EntryDate"))
                            {
                                this.fdgRpt.Cols["EntryDate"].Visible = true;
                            }
                        }           
                    }
                    else
                    {
                        // In other modes, when a tree is active and the leftmost column is
                        // decimal, a name column is unhidden so group rows carry a label:
                        // NameToDisplay if present, else Party.
                        if (fdg.Tree.Column >= 0)
                        {
                            if (fdg.Cols[fdg.LeftCol].DataType == typeof(decimal))
                            {
                                if (fdg.Cols.Contains("NameToDisplay"))
                                {
                                    if (!fdg.Cols["NameToDisplay"].Visible)
                                    {
                                        fdg.Cols["NameToDisplay"].Visible = true;
                                    }
                                }
                                else if (fdg.Cols.Contains("Party"))
                                {
                                    if (!fdg.Cols["Party"].Visible)
                                    {
                                        fdg.Cols["Party"].Visible = true;
                                    }
                                }                                
                            }
                        }
                    }
                }

            }


        }

        public override void OnDoubleClick()
        {
            // The base double-click behaviour runs first, and only detail mode ("L") adds document
            // opening here.
            base.OnDoubleClick();
            // Only detail rows map to a single document; total rows, which have no bound data
            // row, and rows with an ID of zero or less are skipped.
            if ((RptType.SelectedValue).ToString() == "L")
            {
                if (this.fdgRpt.Cols.Contains("ID") && this.fdgRpt.Rows[this.fdgRpt.Row].DataSource is DataRowView)
                {
                    DataRow dr = ((DataRowView)(this.fdgRpt.Rows[this.fdgRpt.Row].DataSource)).Row;
                    if (GeneralClass.SwilConvert.ToInt64(dr["ID"]) > 0)
                    {
                        // The form is chosen by the row's TranAlias value and opened by its series
                        // and document IDs.
                        UIFunctions.OpenFormFromMainPage(dr["TranAlias"].ToString(), GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["ID"]));
                    }
                }
            }
        }

        private void rbnBase_SelectedTabChanged(object sender, EventArgs e)
        {
            // Moving to Analysis resets RptName to the generic report name.
            if (rbnBase.SelectedTab == this.rtabAnalysis)
            {
                this.RptName = "Purchase Transaction Report";
            }
        }

        protected void SetTranName()
        {
            // This maps the transaction code to the display name used in the report title.
            // Status-wise codes share the name of their base code, so "PIPR" and "PINV" both give
            // "Purchase". An unlisted code keeps the previous name, which starts as "".
            switch ((TrnType.SelectedValue).ToString())
            {
                case "PPSL":
                    CustVendBillWsTranName = "Purchase Challan";
                    break;
                case "PORD":
                    CustVendBillWsTranName = "Purchase Order";
                    break;
                case "PRTN":
                    CustVendBillWsTranName = "Purchase Return";
                    break;
                case "PCRN":
                    CustVendBillWsTranName = "Purchase Credit Note";
                    break;
                case "PDRN":
                    CustVendBillWsTranName = "Purchase Debit Note";
                    break;
                case "PBTR"://Branch Transfer (Incoming)
                case "PIPRBTR"://Branch Transfer Status Wise
                    CustVendBillWsTranName = "Branch Transfer";
                    break;
                case "PSMP"://Sample Distribution (Incoming)
                case "PIPRSMP"://Sample Distribution  Status Wise
                    CustVendBillWsTranName = "Sample Distribution";
                    break;
                case "PRBTR":
                    CustVendBillWsTranName = "Branch Transfer (Return)";
                    break;
                case "PRSMP":
                    CustVendBillWsTranName = "Sample Distribution (Return)";
                    break;
                case "PINV"://Purchase
                case "PIPR"://Purchase Status
                    CustVendBillWsTranName = "Purchase";
                    break;
            }

        }

        /// <summary>
        /// The sort string is built in steps. An explicit ordering in ValueArray comes first, then
        /// "Vendor" on the home tab, else nothing. Monthly mode swaps Month for year and month
        /// keys, so "Party,Month" becomes "Party," then "Party", then
        /// "Party,EntryDateYearID,EntryDateMonthID", and finally
        /// "Vendor,EntryDateYearID,EntryDateMonthID". Dated mode on a non-home tab goes from "" to
        /// ",EntryDate" and then "EntryDate".
        /// </summary>
        protected string OrderingReport()
        {
            string Result = "";
            if (this.ValueArray[8] != null)
            {
                Result = GeneralClass.SwilConvert.ToString(this.ValueArray[8]);
            }
            else if (rbnBase.SelectedTab == rtabHome)
            {
                Result = "Vendor";
            }
            else
            {
                Result = "";
            }
            if (cboReportType.SelectedValue.ToString() == "M")
            {
                Result = Result.Replace("Month", "").Replace(",,", ",").TrimEnd(',');
                Result += ",EntryDateYearID,EntryDateMonthID";
            }
            if (cboReportType.SelectedValue.ToString() == "D")
            {
                Result += ",EntryDate";
            }
            if (Result.StartsWith(","))
            {
                Result = Result.Substring(1); 
            }
            if (Result.Contains("Party"))
            {
                Result = Result.Replace("Party", "Vendor");
            }
            return Result;
        }

        private void SetReportHeader()
        {

            this.Text = "";
            string ReportType = "";
            // Only the Area or Station tab can be selected, so at most one group caption is added
            // and the trailing "/" is then cut off.
            if (rbnBase.SelectedTab != this.rtabAnalysis)
            {
                if (rbnBase.SelectedTab == rtabArea)
                {
                    rgbArea = (BrironexRibbonGroup)rbnBase.Tabs["rtabArea"].Groups["rgbAreaWp"];
                    if (rgbArea.Text != "")
                    {
                        ReportType = ReportType + rgbArea.Text + "/";
                    }
                }
                if (rbnBase.SelectedTab == rtabStation)
                {
                    rgbStation = (BrironexRibbonGroup)rbnBase.Tabs["rtabStation"].Groups["rgbStationWp"];
                    if (rgbStation.Text != "")
                    {
                        ReportType = ReportType + rgbStation.Text + "/";
                    }
                }
                if (ReportType != "")
                {
                    ReportType = ReportType.Substring(0, ReportType.Length - 1);
                }
            }
            if (ReportType.Trim() != "")
            {
                // Commas in the group caption become spaces. A caption of "Area" with Purchase
                // gives "Area Wise Purchase Report ", and with no caption, summary mode gives
                // "Vendor Bill Wise Purchase Report ".
                ReportType = ReportType.Replace(",", " ");
                this.ReportName = ReportType.Trim() + " Wise " + CustVendBillWsTranName + " Report ";
            }
            else
            {
                this.ReportName = (GeneralClass.SwilConvert.ToString(RptType.SelectedValue) == "S" ? "Vendor Bill Wise " : "Bill Wise ") + CustVendBillWsTranName + " Report ";
            }
            // The selected report-type text is added in brackets, and RptName follows ReportName
            // except on Analysis, where it stays fixed.
            ReportName = ReportName + "(" + this.cboReportType.SelectedItem.ToString() + ")";
            RptName = ReportName;
            if (rbnBase.SelectedTab == this.rtabAnalysis)
            {
                RptName = "Purchase Transaction Report";
            }
            this.Text = this.ReportName + base.SetReportHeader(this.FromDate, this.ToDate);
        }
    }
}
