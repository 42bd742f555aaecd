/*
 * Shows a payment report with Home, Area and Station ribbon tabs, where the selected tab decides
 * the grouping sent to the wsPaymentRpt service. CreateControls adds the extra tabs and binds the
 * report type, location and refer-by combos. SetFormLoad configures the series and location
 * controls. PreViewData validates the selections, sets ReportFlag through RptFlg and builds the
 * title before the base preview. ViewData merges the tab's group list via OrderingReport and
 * CopyArrayList with overrides from ValueArray, then asks the service for dsReport. PostViewData
 * relabels receipt-named columns with payment wording.
 */
using BrironexComboBox = ZenroLor.BrironexComboBox;
using System;
using System.Windows.Forms;
using ZenroLor;
using Dravevo.Custom_Controls;
using GeneralClass;
using C1.Win.C1Ribbon;
using System.Data;
using C1.Win.C1FlexGrid;
using Dravevo;

namespace Dravevo.Reports
{
    public class frmPaymentRpt : Dravevo.frmReportbaseNew
    {       
        private wsTrekkerWinServices.Reports.wsPaymentRpt objwsPaymentRpt;

        /// <summary>
        /// AreaList and StationList hold the group column names for the Area and Station tabs.
        /// CopyArrayList merges them into GroupOn through MergeArrayList, which OrderingReport
        /// recreates on every call.
        /// </summary>
        public System.Collections.ArrayList AreaList = new System.Collections.ArrayList();
        public System.Collections.ArrayList StationList = new System.Collections.ArrayList();
        public string PreReportTab = "rtabHome";
        private System.Collections.ArrayList MergeArrayList;
        /// <summary>
        /// Fixed at 'P', so OnDoubleClick always opens the Payment form rather than Receipt.
        /// </summary>
        char TranType = 'P';

        private BrironexRibbonTab rtabArea;
        private BrironexRibbonTab rtabStation;
        public cboReportTypeHost RptType;
        public cboReferByForBasisHost RfrBy;
        public cboLocationHost cboLocation;
        public BrironexRibbonGroup rgbArea;
        public BrironexRibbonGroup rgbStation;

        public System.Data.DataTable dtFilterAcc;
        public System.Data.DataTable dtFilterReferBy;
        public System.Data.DataTable dtFilterSalesPerson;
        public DateTime FromDate;
        public DateTime ToDate;
        private System.ComponentModel.IContainer components = null;

        public frmPaymentRpt()
        {
            InitializeComponent();
            objRpt = objwsPaymentRpt = new wsTrekkerWinServices.Reports.wsPaymentRpt();
        }

        public frmPaymentRpt(object Tag)
        {
            InitializeComponent();
            ReportTypeFlag = "P";
            objRpt = objwsPaymentRpt = new wsTrekkerWinServices.Reports.wsPaymentRpt();
            this.Tag = Tag;
        }

        /// <summary>
        /// Inserting at indices 1 and 2 places Area and Station directly after Home. Analysis and
        /// View are then relabelled &amp;4 and &amp;5 so the keyboard accelerators stay in tab
        /// order.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            rtabArea = new BrironexRibbonTab("rtabArea", "&2." + GeneralClass.enumForms.Area.ToString());            
            rbnBase.Tabs.Insert(1, rtabArea);
            rtabStation = new BrironexRibbonTab("rtabStation", "&3." + GeneralClass.enumForms.Station.ToString());            
            rbnBase.Tabs.Insert(2, rtabStation);
            rtabAnalysis.Text = "&4." + GeneralClass.enumFormHeader.Analysis.ToString();
            this.rtabView.Text = "&5." + GeneralClass.enumForms.View.ToString();
            // These lookups use the tab selected at this point and the item keys in its rgb1
            // group; PreViewData repeats the report type and refer-by lookups against the tab
            // selected when viewing.
            RptType = (cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            cboLocation = (cboLocationHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Location"];
            RfrBy = (cboReferByForBasisHost)rbnBase.SelectedTab.Groups["rgb1"].Items["GenerateBasis"];

            ((BrironexComboBox)((ZenroLor.ComboBoxRibbon)RptType.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectedValueChanged);

            RptName = "Payment Report";
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            IsMultiTab = true;
            btnSeries.Visible = true;
            btnSeries.TranAlias = GeneralClass.enumEntity.PYMT.ToString();
            cboLocation.SetDropDown();
            // With more than one registered location, a user limited to exactly one location gets
            // the combo locked to that location. Other users can choose freely. With exactly one
            // registered location, the combo is hidden.
            if (SystemClass.General.gblintRegLocations > 1)
            {
                if (SystemClass.General.gblIntUserLocationCount == 1)
                {
                    cboLocation.Enabled = false;
                    cboLocation.SelectedValue = SystemClass.General.gblstrUserLocationID;
                }
                else
                {
                    cboLocation.Enabled = true;
                }
            }
            cboLocation.Visible = !(SystemClass.General.gblintRegLocations == 1);            
            RfrBy.SetDropDown();

            ((BrironexComboBox)((ZenroLor.ComboBoxRibbon)RptType.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectedValueChanged);
        }
        
        /// <summary>
        /// Clearing dsReport and GroupOn first stops a previous run's data or grouping from leaking
        /// into this one. Each failed check sets IsValidDate false and shows its own message, so
        /// several messages can appear in one attempt.
        /// </summary>
        public override void PreViewData()
        {
            dsReport = null;
            GroupOn = null;

            RptType = (cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            RfrBy = (cboReferByForBasisHost)rbnBase.SelectedTab.Groups["rgb1"].Items["GenerateBasis"];

            if (RptType.SelectedValue == null)
            {
                SystemClass.GlobalError.Show("RptType");
                IsValidDate = false;
            }
            if (RfrBy.SelectedValue == null)
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("ReferForm");
            }

           
            // A start date after the end date is rejected with a value range message under the
            // report name.
            if (FromDate > ToDate)
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("ValRange", RptName, MessageBoxButtons.OK);
            }

            RptFlg();
                SetReportHeader();            
            base.PreViewData();
            
        }

        /// <summary>
        /// Maps the report type character to ReportFlag for S, L, M and D. Any other value,
        /// including an unconvertible one, leaves the previous ReportFlag as it was.
        /// </summary>
        private void RptFlg()
        {
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                ReportFlag = "S";
            }
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'L')
            {
                ReportFlag = "L";
            }
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'M')
            {
                ReportFlag = "M";
            }
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'D')
            {
                ReportFlag = "D";
            }
        }

        /// <summary>
        /// View Function of PaymentRpt.cs
        /// </summary>
        public override void ViewData()
        {
            // OrderingReport runs first and also rebuilds GroupOn. ValueArray slots then override
            // the results: 3 sets the location, 5, 6 and 8 supply account, refer-by and
            // salesperson filter tables, and 10 replaces the group string.
            string strGroupOn = OrderingReport();
                if (ValueArray[3] != null)
                {
                    cboLocation.SelectedValue = ValueArray[3];
                }
               
                if (ValueArray[5] != null)
                {
                    dtFilterAcc = (DataTable)ValueArray[5];
                }
                if (ValueArray[6] != null)
                {
                    dtFilterReferBy = (DataTable)ValueArray[6];
                }
                if (ValueArray[8] != null)
                {
                    dtFilterSalesPerson = (DataTable)ValueArray[8];
                }             
                if (ValueArray[10] != null)
                {
                    strGroupOn = (string)ValueArray[10];
                }

                // Replace acts on substrings, so every occurrence of Party within the group string
                // becomes Vendor.
                if (strGroupOn.Contains("Party"))
                {
                    strGroupOn = strGroupOn.Replace("Party", "Vendor");
                }
                
            // Month type on Home always groups by year and month IDs. On Area or Station, an empty
            // string becomes those IDs, and a ValueArray[10] string gets them appended, e.g.
            // "Area" becomes "Area,EntryDateYearID,EntryDateMonthID". Day type on Home clears
            // grouping. On Station, ReceiptDate is set or appended the same way. Day type on Area
            // and other types keep the string unchanged.
            if (((object)RptType.SelectedValue).ToString() == "M" || ((object)RptType.SelectedValue).ToString() == "D")
                {
                    if (((object)RptType.SelectedValue).ToString() == "M")
                    {
                        if (this.rbnBase.SelectedTab == this.rtabHome)
                        {
                            strGroupOn = "EntryDateYearID,EntryDateMonthID";
                        }
                        else if (this.rbnBase.SelectedTab == this.rtabArea || this.rbnBase.SelectedTab == this.rtabStation)
                        {
                            if (strGroupOn == "" || strGroupOn == null)
                            {
                                strGroupOn = "EntryDateYearID,EntryDateMonthID";
                            }
                            else if (ValueArray[10] != null)
                            {
                                strGroupOn = strGroupOn + ",EntryDateYearID,EntryDateMonthID";
                            }
                        }
                    }
                    else if (((object)RptType.SelectedValue).ToString() == "D")
                    {
                        if (this.rbnBase.SelectedTab == this.rtabHome)
                        {
                            strGroupOn = "";
                        }
                        else if (this.rbnBase.SelectedTab == this.rtabStation)
                        {
                            if (strGroupOn == "" || strGroupOn == null)
                            {
                                strGroupOn = "ReceiptDate";
                            }
                            else if (ValueArray[10] != null)
                            {
                                strGroupOn = strGroupOn + ",ReceiptDate";
                            }
                        }
                    }
                }
                // Only the date part of each picker is sent. The location ID, report type and
                // refer-by characters, the filter tables, the series filter, the fixed character
                // 'S' and the final group string follow.
                dsReport = objwsPaymentRpt.wsViewData(SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                                                            SwilConvert.ToDateTime(dtpToDate.Value).Date, SwilConvert.ToChar(RfrBy.SelectedValue),
                                                            SwilConvert.ToInt64(cboLocation.SelectedValue)
                                                            , SwilConvert.ToChar(RptType.SelectedValue), dtFilterAcc, dtFilterReferBy,
                                                             btnSeries.dtFilter, dtFilterSalesPerson, 'S', strGroupOn);
        }

        /// <summary>
        /// Columns keep their receipt-based names in dsReport; only their grid captions change, so
        /// code that reads columns by name is unaffected.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            if (fdgRpt.Cols.Contains("ReceiptNo"))
            {
                fdgRpt.Cols["ReceiptNo"].Caption = "PaymentNo";
            }
            if (fdgRpt.Cols.Contains("ReceiptDate"))
            {
                fdgRpt.Cols["ReceiptDate"].Caption = "PaymentDate";
            }
            if (fdgRpt.Cols.Contains("ReceiptAmt"))
            {
                fdgRpt.Cols["ReceiptAmt"].Caption = "PaymentAmt";
            }
            if (fdgRpt.Cols.Contains("RcptAmt"))
            {
                fdgRpt.Cols["RcptAmt"].Caption = "PayAmt";
            }
        }

        /// <summary>
        /// On the Area or Station tab, that tab's list is appended to MergeArrayList and copied
        /// into GroupOn from index 0. ArrayList.CopyTo throws if the list exceeds GroupOn's length.
        /// The Home tab copies nothing. Then the first null slot gets "Month" for M type or
        /// "ReceiptDate" for D type, and other types add nothing.
        /// </summary>
        private void CopyArrayList(string[] GroupOn, System.Collections.ArrayList MergeArrayList)
        {
            int i;
            switch (this.rbnBase.SelectedTab.Name)
            {
                case "rtabArea":
                    MergeArrayList.AddRange(AreaList);
                    MergeArrayList.CopyTo(GroupOn);
                    break;
                case "rtabStation":
                    MergeArrayList.AddRange(StationList);
                    MergeArrayList.CopyTo(GroupOn);
                    break;
            }
            // Example: AreaList ["Area", "Party"] with type M gives ["Area", "Party", "Month",
            // null, …]; on Home the same type gives ["Month", null, …].
            for (i = 0; i < GroupOn.Length; i++)
            {
                if (GroupOn[i] == null)
                {
                    if (SwilConvert.ToChar(RptType.SelectedValue) == 'M')
                    {
                        GroupOn[i] = "Month";
                        break;
                    }
                    else if (SwilConvert.ToChar(RptType.SelectedValue) == 'D')
                    {
                        GroupOn[i] = "ReceiptDate";
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// GroupOn is a fresh 15-slot array, so at most 15 group names fit. The non-null entries
        /// are joined with commas only when slot 0 is filled; otherwise the result stays "".
        /// Example: ["Area", "Party", "Month"] with type M becomes
        /// "Area,Party,EntryDateYearID,EntryDateMonthID".
        /// </summary>
        private string OrderingReport()
        {
            string FinalGroupOn;
            GroupOn = new string[15];
            MergeArrayList = new System.Collections.ArrayList();
            CopyArrayList(GroupOn, MergeArrayList);
            FinalGroupOn = "";
            if (GroupOn[0] != null)
            {
                foreach (string dr in GroupOn)
                {
                    if (dr != null)
                    {
                        FinalGroupOn = (FinalGroupOn == "" ? "" : FinalGroupOn + ",") + dr;
                    }
                }
            }
            // Month stands for both year and month ID columns, so for type M it is expanded into
            // the two field names used for grouping.
            if (((object)RptType.SelectedValue).ToString() == "M")
            {
                FinalGroupOn = FinalGroupOn.Replace("Month", "EntryDateYearID,EntryDateMonthID");
            }

            // Drops a leading comma so the service never receives an empty first group name.
            if (FinalGroupOn.StartsWith(","))
            {
                FinalGroupOn = FinalGroupOn.Substring(1);
            }
            return FinalGroupOn;
        }


        private void cboReportType_SelectedValueChanged(object sender, EventArgs e)
        {
            RptFlg();
        }

        /// <summary>
        /// Reads FKSeriesID and FKRcptID from the current grid row, so the grid must carry both
        /// columns for the entry to open.
        /// </summary>
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();
            UIFunctions.OpenFormFromMainPage(TranType == 'S' ? "Receipt" : "Payment", SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKRcptID"]), 0, false);
        }

        /// <summary>
        /// The title is built as "&lt;group text&gt; Wise Payment Report (&lt;report type&gt;)"
        /// when the selected Area or Station group has text. Example: group text "North" gives
        /// "North Wise Payment Report (…)". Home or an empty group gives just "Payment Report (…)".
        /// The date range header from the base is appended last.
        /// </summary>
        private void SetReportHeader()
        {
                this.Text = "";
                if (this.rbnBase.SelectedTab == rtabArea)
                {
                    rgbArea = (BrironexRibbonGroup)this.rbnBase.Tabs["rtabArea"].Groups["rgbAreaWp"];
                    if (rgbArea.Text != "")
                    {
                        this.Text = this.Text + rgbArea.Text + "/";
                    }
                }
                else if (this.rbnBase.SelectedTab == rtabStation)
                {
                    rgbStation = (BrironexRibbonGroup)this.rbnBase.Tabs["rtabStation"].Groups["rgbStationWp"];
                    if (rgbStation.Text != "")
                    {
                        this.Text = this.Text + rgbStation.Text + "/";
                     }
                }

                    // Each group text is added with a trailing "/", which is cut off here before "
                    // Wise " is added.
                    if (this.Text != "")
                        this.Text = this.Text.Substring(0, this.Text.Length - 1) + " Wise ";

                this.Text = this.Text + "Payment Report (" + cboReportType.SelectedItem.ToString() + ")";
                // ReportName is taken before the date header is appended, so it excludes the date
                // range.
                ReportName = this.Text;
                HeaderText = base.SetReportHeader(this.dtpFromDate, this.dtpToDate);
                this.Text = this.Text + HeaderText;
        }   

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }
    }
}
