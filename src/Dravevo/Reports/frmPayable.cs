/*
 * Builds a payables report form on a shared report base, with rows fetched from a payable web
 * service. The constructors store the sale or purchase flag, the ageing mode and any drill-down
 * parameters, and SetFormLoad binds and presets the ribbon controls. Before each view, PreViewData
 * picks the report flag, builds the header, and derives ColumnString and OrderString through
 * SetColumnString and OrderingReport. ViewData then reads the base ValueArray and passes those
 * strings and filters to wsViewData. Double-clicking a detail row opens its source document.
 * Printing with the reminder box checked goes through SetPrintReminder and SetPrintPreview, which
 * print reminders grouped by account and party.
 */
namespace Dravevo.Reports
{
    using Dravevo;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Ribbon;
    using GeneralClass;
    using Dravevo;
    using VelveMex.DataSets;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using wsTrekkerWinServices;
    using wsTrekkerWinServices.Reports;

    public class frmPayable : frmReportbaseNew
    {
        /// <summary>
        /// Basis code passed to wsViewData. ViewData overwrites it from ValueArray[10] when
        /// present, and alert mode forces it to 'A'.
        /// </summary>
        public char Basisof = ' ';
        /// <summary>
        /// Semicolon-separated token list supplied by the tab-index constructor and split apart in
        /// SetFormLoad.
        /// </summary>
        private string SelectedButtons = "";
        private string AgeingText = "";
        private string RepName = "";
        /// <summary>
        /// The same instance is also stored in base.objRpt, so the base class and this form share
        /// one payable service object.
        /// </summary>
        private wsPayable objwsPayable;
        /// <summary>
        /// Used only as a column catalogue: OrderingReport checks group column names against its
        /// columns.
        /// </summary>
        private dtProdWiseReport dsProdWiseReport = new dtProdWiseReport();
        public bool Analysis;
        private bool IsAgeing;
        /// <summary>
        /// Passed unchanged to wsViewData as the sale or purchase selector.
        /// </summary>
        private string flagSalepurchase;
        /// <summary>
        /// One-based ribbon tab index. SetFormLoad subtracts one, and zero leaves the default tab
        /// selected.
        /// </summary>
        private int SelectedTabIndex;
        /// <summary>
        /// One of 'S', 'M', 'D' or 'L' in this code. A drill-down form receives the parent's type
        /// and steps one level deeper.
        /// </summary>
        public char ReportType;
        /// <summary>
        /// With PartyID, passed as the last explicit account and party arguments of wsViewData.
        /// </summary>
        private long AccID;
        private long PartyID;
        public DateTime ToDate;
        private bool InclCrNote;
        private bool ShowCrNote;
        private bool IsAsOn;
        private bool ConsiderDueDate;
        private bool BillNotDue;
        private long LocationID;
        /// <summary>
        /// Set by PrintData: true sends reminders to the printer, false previews them.
        /// </summary>
        private bool IsPrint;
        public ArrayList AreaList = new ArrayList();
        public ZenroLor.BrironexComboBoxHost cboLocation;
        public bool IsAnalysis;
        public ZenroLor.BrironexRibbonGroup rgbArea;
        public ZenroLor.BrironexRibbonGroup rgbStation;
        public ArrayList StationList = new ArrayList();
        private ZenroLor.BrironexCheckBoxHost chkDueDate;
        private ZenroLor.BrironexCheckBoxHost chkIncludeBillNotDue;
        private ZenroLor.BrironexCheckBoxHost chkPrintPreviewReminder;
        private ZenroLor.BrironexCheckBoxHost chkAutoAdjust;
        /// <summary>
        /// Comma-separated column list sent to the service. After OrderingReport it starts with a
        /// comma and ends with one.
        /// </summary>
        private string ColumnString = "";
        private ZenroLor.BrironexComboBoxHost cboReferBy;
        private ZenroLor.BrironexTextBoxHost txtAgeing;
        private ZenroLor.BrironexComboBoxHost cboOutReports;
        private ZenroLor.BrironexComboBoxHost cboCreditNote;
        /// <summary>
        /// Comma-separated sort list sent to the service. It may contain SQL expressions for the
        /// 'M' report type.
        /// </summary>
        private string OrderString = "";
        private C1.Win.C1Ribbon.RibbonDatePicker dtpOutstandingToDate;
        private ZenroLor.BrironexRibbonTab rtabArea;
        private ZenroLor.BrironexRibbonTab rtabStation;
        public string PreReportTab = "rtabHome";
        /// <summary>
        /// Alert mode: SetFormLoad forces report type 'L', as-on mode and an overdue value taken
        /// from IsOverDue.
        /// </summary>
        public bool IsAlert;
        public bool IsOverDue;
        public bool cboCreditNoteInc;
        public bool cboCreditNoteExc;
        public bool cboCreditNoteShow;
        /// <summary>
        /// The filter tables below are refreshed from ValueArray on every ViewData call and are
        /// null when no filter was chosen.
        /// </summary>
        public DataTable dtFilterAcc;
        public DataTable dtFilterReferBy;
        public char ReferBy;
        public DataTable dtFilterParty;
        private ZenroLor.BrironexTextBoxHost txtOverDue;
        private IContainer components;

        public frmPayable()
        {
            this.InitializeComponent();
            base.objRpt = this.objwsPayable = new wsPayable();
        }

        public frmPayable(object Tag)
        {
            this.InitializeComponent();
            base.objRpt = this.objwsPayable = new wsPayable();
            base.Tag = Tag;
        }

        public frmPayable(object Tag, string SalePurchase, bool IsAgeingRep)
        {
            this.InitializeComponent();
            base.objRpt = this.objwsPayable = new wsPayable();
            base.Tag = Tag;
            this.flagSalepurchase = SalePurchase;
            this.IsAgeing = IsAgeingRep;
        }

        public frmPayable(object Tag, string SalePurchase, bool IsAgeingRep, bool IsAnalysis)
        {
            this.InitializeComponent();
            base.objRpt = this.objwsPayable = new wsPayable();
            base.Tag = Tag;
            this.flagSalepurchase = SalePurchase;
            this.IsAgeing = IsAgeingRep;
            this.Analysis = IsAnalysis;
        }

        public frmPayable(object Tag, string SalePurchase, bool IsAgeingRep, long TabIndex, string args)
        {
            this.InitializeComponent();
            base.objRpt = this.objwsPayable = new wsPayable();
            base.Tag = Tag;
            this.flagSalepurchase = SalePurchase;
            this.IsAgeing = IsAgeingRep;
            this.SelectedTabIndex = (int) TabIndex;
            this.SelectedButtons = args;
        }

        /// <summary>
        /// Drill-down constructor, used when a row of a parent payables report is opened;
        /// SetFormLoad reads these fields to preset the child form.
        /// </summary>
        public frmPayable(object Tag, string RepType, string SalePurchase, long AccountID, long PartyId, DateTime ToDate, bool IsAgeingRep, bool OnDoubleClick, string txtAgeing, bool IsAsOn, bool InclCrNote, bool ConsiderDueDate, bool BillNotDue, long LocID, bool ShowCrNote, char BasisOf)
        {
            this.InitializeComponent();
            base.objRpt = this.objwsPayable = new wsPayable();
            base.Tag = Tag;
            this.flagSalepurchase = SalePurchase;
            this.ReportType = GeneralClass.SwilConvert.ToChar(RepType);
            this.AccID = AccountID;
            this.PartyID = PartyId;
            this.ToDate = ToDate;
            this.InclCrNote = InclCrNote;
            this.ShowCrNote = ShowCrNote;
            this.IsAsOn = IsAsOn;
            this.ConsiderDueDate = ConsiderDueDate;
            this.BillNotDue = BillNotDue;
            this.AgeingText = txtAgeing;
            this.IsAgeing = IsAgeingRep;
            if (this.IsAgeing)
            {
                this.RepName = this.RepName.Replace("Reports", " ");
            }
            // Makes SetFormLoad take its drill-down branch and load the data at once.
            base.IsOnDoubleClick = OnDoubleClick;
            this.LocationID = LocID;
            this.Basisof = BasisOf;
        }

        /// <summary>
        /// Runs after base.CreateControls so that rbnBase and its tabs exist.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            this.rtabArea = new ZenroLor.BrironexRibbonTab("rtabArea", "&2.Area");
            this.rtabStation = new ZenroLor.BrironexRibbonTab("rtabStation", "&3.Station");
            // Area and Station go in at positions 1 and 2, so the Analysis and View tabs are
            // renumbered 4 and 5 below to keep the shortcut order.
            this.rbnBase.Tabs.Insert(1, this.rtabArea);
            this.rbnBase.Tabs.Insert(2, this.rtabStation);
            // The commit event is hooked on the inner combo (Controls[1] of the ribbon host),
            // which turns the reminder checkbox on or off as the report type changes.
            this.cboReportType = (base.rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"] as ZenroLor.BrironexComboBoxHost);
            ((ZenroLor.BrironexComboBox) (object) (this.cboReportType.Control as ZenroLor.ComboBoxRibbon).Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboReportType_SelectedValueChanged);
            this.rtabAnalysis.Text = "&4.Analysis";
            this.rtabView.Text = "&5.View";
        }

        /// <summary>
        /// Only scheduled runs with mail flag 'S' outside analysis mode build the pending-bill
        /// message after viewing.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            if ((!this.IsAnalysis && this.ScheduleReport) && (base.MailFlag == 'S'))
            {
                this.CreateMessage();
            }
        }

        /// <summary>
        /// Called before ViewData. The header must be built before base.PreViewData, and
        /// SetColumnString must fill ColumnString before OrderingReport appends to it.
        /// </summary>
        public override void PreViewData()
        {
            // Mirrors the auto-adjust checkbox from the Home tab's rgb3 group into chkAutoAdjust,
            // which ViewData reads.
            this.chkAutoAdjust.Checked = (this.rtabHome.Groups["rgb3"].Items["AutoAdjustment"] as ZenroLor.BrironexCheckBoxHost).Checked;
            // Each of the four codes sets a matching ReportFlag. Any other value keeps the
            // previous flag.
            if (SwilConvert.ToString(this.cboReportType.SelectedValue) == "S")
            {
                base.ReportFlag = "S";
            }
            if (SwilConvert.ToString(this.cboReportType.SelectedValue) == "L")
            {
                base.ReportFlag = "L";
            }
            if (SwilConvert.ToString(this.cboReportType.SelectedValue) == "M")
            {
                base.ReportFlag = "M";
            }
            if (SwilConvert.ToString(this.cboReportType.SelectedValue) == "D")
            {
                base.ReportFlag = "D";
            }
            this.SetReportHeader();
            base.PreViewData();
            this.ColumnString = this.SetColumnString();
            this.OrderingReport();
            // The date in ValueArray[0], when present, overrides the outstanding-as-of picker, and
            // ViewData sends that picker's value to the service.
            if (base.ValueArray[0] != System.DBNull.Value)
            {
                this.dtpOutstandingToDate.Value = SwilConvert.ToDateTime(base.ValueArray[0]);
            }
        }

        /// <summary>
        /// Opens a document only for report type 'L' when the grid has a PKID column and the row's
        /// PKID is positive. Summary rows and empty grids do nothing.
        /// </summary>
        public override void OnDoubleClick()
        {
            if (((this.dsReport != null) && (this.dsReport.Tables.Count > 0)) && (this.dsReport.Tables[0].Rows.Count > 0))
            {
                // Rows without a bound DataRowView, such as group or total rows, are ignored.
                DataRowView drv = this.fdgRpt.Rows[this.fdgRpt.Row].DataSource as DataRowView;
                if (drv == null)
                    return;
                DataRow row = drv.Row;
                if (((this.ReportType == 'L') && this.fdgRpt.Cols.Contains("PKID")) && (SwilConvert.ToInt64(row["PKID"]) > 0L))
                {
                    UIFunctions.OpenFormFromMainPage(row["TranAlias"].ToString(), SwilConvert.ToInt64(row["FKSeriesID"]), SwilConvert.ToInt64(row["PKID"]), 0L, false);
                }
            }
        }

        /// <summary>
        /// With the reminder box enabled and checked, printing and preview produce per-party
        /// reminders in place of the grid report.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            if ((this.chkPrintPreviewReminder.Enabled && this.chkPrintPreviewReminder.Checked))
            {
                this.IsPrint = !IsPreview;
                this.SetPrintReminder();
            }
            else
            {
                base.PrintData(IsPreview);
            }
        }

        public override void SetForm()
        {
            base.SetForm();
            // The reminder option only applies to report type "L".
            this.chkPrintPreviewReminder.Enabled = SwilConvert.ToString(this.cboReportType.SelectedValue) == "L";
        }

        /// <summary>
        /// Binds the ribbon items from the selected tab's rgb1 to rgb3 groups, then presets values
        /// in this order: defaults, drill-down values, tab and token list, alert overrides.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            base.IsMultiTab = true;
            base.ReportName = "Payables";
            if (!this.IsAnalysis)
            {
                this.fdgRpt.Visible = true;
            }
            this.dtpOutstandingToDate = (base.rbnBase.SelectedTab.Groups["rgb1"].Items["Date"] as C1.Win.C1Ribbon.RibbonDatePicker);
            this.dtpOutstandingToDate.Value = DateTime.Now;
            this.cboLocation = (base.rbnBase.SelectedTab.Groups["rgb1"].Items["Location"] as ZenroLor.BrironexComboBoxHost);
            this.cboLocation.SetDropDown();
            this.cboCreditNote = (base.rbnBase.SelectedTab.Groups["rgb2"].Items["DebitNote"] as ZenroLor.BrironexComboBoxHost);
            this.cboOutReports = (base.rbnBase.SelectedTab.Groups["rgb2"].Items["Reports"] as ZenroLor.BrironexComboBoxHost);
            this.cboReferBy = (base.rbnBase.SelectedTab.Groups["rgb2"].Items["ReferBy"] as ZenroLor.BrironexComboBoxHost);
            this.cboReferBy.SetDropDown();
            this.cboReferBy.SelectedValue = "A";
            this.chkAutoAdjust = (base.rbnBase.SelectedTab.Groups["rgb3"].Items["AutoAdjustment"] as ZenroLor.BrironexCheckBoxHost);
            this.chkPrintPreviewReminder = (base.rbnBase.SelectedTab.Groups["rgb3"].Items["PrintPreview"] as ZenroLor.BrironexCheckBoxHost);
            this.txtOverDue = (base.rbnBase.SelectedTab.Groups["rgb3"].Items["OverDueBy"] as ZenroLor.BrironexTextBoxHost);
            // With several registered locations, a user limited to one location gets a locked
            // combo set to the passed LocationID, or to the user's own location when none was
            // passed.
            if (SystemClass.General.gblintRegLocations > 1L)
            {
                if (SystemClass.General.gblIntUserLocationCount == 1L)
                {
                    this.cboLocation.Enabled = false;
                    if (this.LocationID > 0L)
                    {
                        this.cboLocation.SelectedValue = this.LocationID;
                    }
                    else
                    {
                        this.cboLocation.SelectedValue = SystemClass.General.gblstrUserLocationID;
                    }
                }
                else
                {
                    this.cboLocation.Enabled = true;
                }
            }
            // The location combo is hidden only when exactly one location is registered.
            this.cboLocation.Visible = SystemClass.General.gblintRegLocations != 1L;
            // A fresh open defaults to report type "S", or "L" in analysis mode.
            if (!base.IsOnDoubleClick)
            {
                this.dtpToDate.Value = DateTime.Now;
                if (!this.IsAnalysis)
                {
                    this.cboReportType.SelectedValue = "S";
                }
                else
                {
                    this.cboReportType.SelectedValue = "L";
                }
                this.cboCreditNote.SelectedValue = "0";
            }
            else
            {
                // Drill-down goes one level deeper: S to M, M to D, D to L. The other options copy
                // the parent's settings.
                if (this.ReportType == 'S')
                {
                    this.cboReportType.SelectedValue = "M";
                }
                else if (this.ReportType == 'M')
                {
                    this.cboReportType.SelectedValue = "D";
                }
                else if (this.ReportType == 'D')
                {
                    this.cboReportType.SelectedValue = "L";
                    this.chkPrintPreviewReminder.Enabled = true;
                }
                this.dtpOutstandingToDate.Value = DateTime.Now;
                if (this.IsAsOn)
                {
                    this.cboOutReports.SelectedValue = "0";
                }
                else
                {
                    this.cboOutReports.SelectedValue = "1";
                }
                // Include takes precedence over Show. When neither is set, option "1" is chosen.
                if (this.InclCrNote)
                {
                    this.cboCreditNote.SelectedValue = "0";
                }
                else if (this.ShowCrNote)
                {
                    this.cboCreditNote.SelectedValue = "2";
                }
                else
                {
                    this.cboCreditNote.SelectedValue = "1";
                }
            }
            this.RptName = this.Text;
            if (this.SelectedTabIndex > 0)
            {
                base.rbnBase.SelectedTabIndex = this.SelectedTabIndex - 1;
            }
            // Takes one semicolon-separated token per pass and prefixes it with rtgb. For "A;B"
            // the passes give rtgbA and then rtgbB. A token with no semicolon, or one starting
            // with a semicolon, takes the whole remainder and ends the loop.
            if (SelectedButtons != string.Empty)
            {
                string sButtons = SelectedButtons;
                while (sButtons != string.Empty)
                {
                    string Buttons;
                    int len = sButtons.IndexOf(";");
                    if (len > 0)
                    {
                        Buttons = sButtons.Substring(0, len);
                    }
                    else
                    {
                        Buttons = sButtons;
                    }
                    Buttons = "rtgb" + Buttons;
                    if (len > 0)
                    {
                        sButtons = sButtons.Substring(len + 1);
                    }
                    else
                    {
                        sButtons = "";
                    }
                }
            }
            // Alert mode overrides everything set above and gives a type "L", as-on report for
            // today. The overdue text is "1" or "0" depending on IsOverDue.
            if (this.IsAlert)
            {
                this.dtpToDate.Value = DateTime.Now;
                this.cboOutReports.SelectedValue = "0";
                this.cboReferBy.SelectedValue = "A";
                this.Basisof = 'A';
                this.cboCreditNote.SelectedValue = "0";
                this.dtpOutstandingToDate.Value = DateTime.Now;
                this.cboReportType.SelectedValue = "L";
                if (this.IsOverDue)
                {
                    this.txtOverDue.Text = "1";
                }
                else
                {
                    this.txtOverDue.Text = "0";
                }
            }
            // Drill-down forms show their data without waiting for the user to press View.
            if (base.IsOnDoubleClick)
            {
                this.SetViewData();
            }
            // The reminder box starts disabled here. SetForm and the report-type handler enable it
            // again when type "L" is selected.
            this.chkPrintPreviewReminder.Enabled = false;
            this.btnSeries.IsPostInAcc = true;
            this.btnSeries.DocType = "";
            // Limits the series picker to these transaction aliases.
            this.btnSeries.TranAlias = "'PINV','PCRN','PDRN','PYMT','V_JR','V_RC','V_PY'";
            if (this.Analysis)
            {
                this.rbnBase.SelectedTab = this.rtabAnalysis;
            }
        }

        /// <summary>
        /// Reads the chosen filters from fixed ValueArray slots: 1 account, 3 report type, 4
        /// columns, 5 order, 8 location, 10 basis, 12 refer-by, 14 party.
        /// </summary>
        public override void ViewData()
        {
            if (base.ValueArray[1] != null)
            {
                this.dtFilterAcc = (DataTable) base.ValueArray[1];
            }
            else
            {
                this.dtFilterAcc = null;
            }
            if (base.ValueArray[12] != null)
            {
                this.dtFilterReferBy = (DataTable) base.ValueArray[12];
            }
            else
            {
                this.dtFilterReferBy = null;
            }
            if (base.ValueArray[3] != null)
            {
                this.ReportType = SwilConvert.ToChar(base.ValueArray[3]);
            }
            if (base.ValueArray[8] != "0")
            {
                this.LocationID = SwilConvert.ToInt64(base.ValueArray[8]);
            }
            if (base.ValueArray[10] != null)
            {
                this.Basisof = SwilConvert.ToChar(base.ValueArray[10]);
            }
            if (base.ValueArray[14] != null)
            {
                this.dtFilterParty = (DataTable) base.ValueArray[14];
            }
            else
            {
                this.dtFilterParty = null;
            }
            if (base.ValueArray[4] != null)
            {
                this.ColumnString = SwilConvert.ToString(base.ValueArray[4]);
            }
            if ((this.OrderString == null) && (base.ValueArray[5] != null))
            {
                this.OrderString = SwilConvert.ToString(base.ValueArray[5]);
            }
            // The two calls differ only in the credit-note flags. With auto-adjust, include
            // follows the "Include" text and show follows the "Show" text. Without it, include is
            // false and show is true unless the item says "Exclude". In both calls the overdue
            // days are 0 for ageing reports and otherwise parsed from txtOverDue, and as-on mode
            // is on when the first outstanding option is selected.
            if (this.chkAutoAdjust.Checked)
            {
                base.dsReport = this.objwsPayable.wsViewData(this.dtpOutstandingToDate.Value, this.dtFilterAcc, this.flagSalepurchase, this.ReportType.ToString(), this.ColumnString, this.OrderString, this.cboCreditNote.SelectedItem.Contains("Include"), SwilConvert.ToBoolean(this.cboOutReports.SelectedIndex == 0), this.LocationID, SwilConvert.ToBoolean(this.cboCreditNote.SelectedItem.Contains("Show")), this.Basisof, this.IsAgeing ? 0 : SwilConvert.ToInt32(this.txtOverDue.Text), this.dtFilterReferBy, this.chkAutoAdjust.Checked, this.dtFilterParty, this.btnSeries.dtFilter, this.AccID, this.PartyID, 0, 0);
            }
            else
            {
                base.dsReport = this.objwsPayable.wsViewData(this.dtpOutstandingToDate.Value, this.dtFilterAcc, this.flagSalepurchase, this.ReportType.ToString(), this.ColumnString, this.OrderString, false, SwilConvert.ToBoolean(this.cboOutReports.SelectedIndex == 0), this.LocationID, !this.cboCreditNote.SelectedItem.Contains("Exclude"), this.Basisof, this.IsAgeing ? 0 : SwilConvert.ToInt32(this.txtOverDue.Text), this.dtFilterReferBy, this.chkAutoAdjust.Checked, this.dtFilterParty, this.btnSeries.dtFilter, this.AccID, this.PartyID, 0, 0);
            }
            // Tells the base form that the fetch completed with a valid date.
            base.IsValidDate = true;
        }

        /// <summary>
        /// Only on the Area and Station tabs, appends the base group list and copies it into
        /// GroupOn. CopyTo throws if GroupOn is shorter than the merged list.
        /// </summary>
        private void CopyArrayList(string[] GroupOn, ArrayList MergeArrayList)
        {
            string str = this.rbnBase.SelectedTab.Name;
            if ((str == "rtabArea") || (str == "rtabStation"))
            {
                MergeArrayList.AddRange(base.GroupList);
                MergeArrayList.CopyTo(GroupOn);
            }
        }

        /// <summary>
        /// Builds OrderString and completes ColumnString. For type 'L' with no groups and no
        /// columns: ColumnString becomes ",EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,".
        /// No Party column is found, so OrderString becomes "Account" and "Account," is appended.
        /// Then OrderString becomes "Account,EntryDate,FKSeriesID,PKID" and "DueAmt,PDCAmt," is
        /// added to the columns.
        /// </summary>
        private void OrderingReport()
        {
            string str = "";
            this.GroupOn = new string[15];
            this.ReportType = SwilConvert.ToChar(this.cboReportType.SelectedValue);
            this.OrderString = "";
            // Group columns are joined in order up to the first null entry. A group column that
            // the catalogue knows and ColumnString lacks is saved in str and appended at the very
            // end.
            if (((this.GroupList.Count > 0) && (this.GroupList[0] != null)))
            {
                foreach (string str2 in this.GroupList)
                {
                    if (str2 == null)
                    {
                        break;
                    }
                    this.OrderString = ((this.OrderString == string.Empty) ? "" : (this.OrderString + ",")) + str2;
                    if (((!this.ColumnString.Contains(str2 + ",") && this.dsProdWiseReport.Columns.Contains(str2)) && (this.dsProdWiseReport.Columns[str2].ColumnName.Trim() != string.Empty)))
                    {
                        str = str + this.dsProdWiseReport.Columns[str2].ColumnName.Trim() + ",";
                    }
                }
            }
            // The leading comma lets a bare "," mark an empty column list in the checks below.
            this.ColumnString = ',' + this.ColumnString;
            if (((this.ReportType == 'L') && (this.ColumnString == ",")))
            {
                this.ColumnString = this.ColumnString + "EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,";
            }
            if (((this.ReportType != 'L') && (this.ColumnString == ",")))
            {
                this.ColumnString = this.ColumnString + "NetAmt,";
            }
            // Type 'D' always sorts and shows by DueDate, added after any group ordering.
            if (((this.ReportType == 'D') && !this.OrderString.Contains("DueDate")))
            {
                this.OrderString = (this.OrderString == "") ? (this.OrderString + "DueDate") : (this.OrderString + ",DueDate");
                this.ColumnString = this.ColumnString.Contains("DueDate") ? this.ColumnString : (this.ColumnString + "DueDate,");
            }
            else if (((this.ReportType == 'M') && !this.ColumnString.Contains("DueDateMonth")))
            {
                this.ColumnString = this.ColumnString.Contains("DueDateMonth") ? this.ColumnString : (this.ColumnString + "DueDateMonth,");
            }
            else if (((this.ReportType == 'S') || (this.ReportType == 'L')))
            {
                if (this.OrderString == "")
                {
                    bool flag = false;
                    // flag is reassigned on every token, so it stays true only when the loop
                    // breaks on an exact "Party" token.
                    foreach (string str2 in this.ColumnString.Split(",".ToCharArray()))
                    {
                        flag = str2.Equals("Party");
                        if (flag)
                        {
                            break;
                        }
                    }
                    if ((flag && this.ColumnString.Contains("Account")))
                    {
                        this.OrderString = "Party,Account";
                    }
                    else if (flag)
                    {
                        this.OrderString = "Party";
                    }
                    else
                    {
                        this.OrderString = "Account";
                        this.ColumnString = this.ColumnString.Contains("Account") ? this.ColumnString : (this.ColumnString + "Account,");
                    }
                }
            }
            // Detail rows are ordered by date and then by document keys, so rows for the same date
            // keep a stable order.
            if ((this.ReportType == 'L'))
            {
                this.OrderString = this.OrderString + ",EntryDate,FKSeriesID,PKID";
            }
            // Monthly buckets sort by year and then month. The third expression builds a label of
            // the month's first three letters followed by the year.
            if (((this.ReportType == 'M') && !this.OrderString.Contains("Year(DueDate)")))
            {
                this.OrderString = this.OrderString + ((this.OrderString == "") ? "" : ",") + "Year(DueDate),Month(DueDate),Substring(DateName(Month,DueDate),1,3)+Space(1)+Convert(NVarchar(10),Year(DueDate))";
            }
            // DueAmt is always sent, and PDCAmt is added with it only when it is not already
            // listed.
            if (!this.ColumnString.Contains("DueAmt"))
            {
                this.ColumnString = this.ColumnString.Contains("PDCAmt") ? (this.ColumnString + "DueAmt,") : (this.ColumnString + "DueAmt,PDCAmt,");
            }
            this.ColumnString = this.ColumnString + str;
        }

        /// <summary>
        /// For example, an Area group titled "North" gives "North/", which is trimmed to "North"
        /// and becomes "North Wise Payables (&lt;report type&gt;) " before the date text is added.
        /// </summary>
        private void SetReportHeader()
        {
            this.Text = "";
            if (this.rbnBase.SelectedTab == this.rtabArea)
            {
                this.rgbArea = (this.rbnBase.Tabs["rtabArea"].Groups["rgbAreaWithoutSP"] as ZenroLor.BrironexRibbonGroup);
                if (this.rgbArea.Text != "")
                {
                    this.Text = this.Text + this.rgbArea.Text + "/";
                }
            }
            else if (this.rbnBase.SelectedTab == this.rtabStation)
            {
                this.rgbStation = (this.rbnBase.Tabs["rtabStation"].Groups["rgbStationWithoutSP"] as ZenroLor.BrironexRibbonGroup);
                if (this.rgbStation.Text != "")
                {
                    this.Text = this.Text + this.rgbStation.Text + "/";
                }
            }
            if (this.Text != "")
            {
                this.Text = this.Text.Substring(0, this.Text.Length - 1);
            }
            if (this.Text != "")
            {
                this.Text = this.Text + " Wise ";
            }
            string str = "Payables";
            this.Text = this.Text + str + " (" + this.cboReportType.SelectedItem.ToString() + ") ";
            // ReportName is captured before the date suffix, so it holds only the title.
            // HeaderText receives the date part on its own.
            this.ReportName = this.Text;
            this.Text = this.Text + base.SetReportHeader(this.dtpOutstandingToDate.Value);
            base.HeaderText = base.SetReportHeader(this.dtpOutstandingToDate.Value);
        }

        private void SetPrintReminder()
        {
            if (((this.dsReport.Tables.Count > 0) && (this.dsReport.Tables[0].Rows.Count > 0)))
            {
                // Clone copies only the schema, so dsPrint starts with the report's columns and no
                // rows.
                DataSet dsPrint = new DataSet();
                dsPrint = this.dsReport.Clone();
                ArrayList printedPairs = new ArrayList();
                // Prints one reminder per account and party pair. dsPrint is emptied and refilled
                // with that pair's rows, and rows whose pair has already been printed are
                // skipped.
                foreach (DataRow row in this.dsReport.Tables[0].Rows)
                {
                    // The same string serves as the Select filter and as the key recorded in
                    // printedPairs, which prevents a pair from being printed twice.
                    string filterExpression = "AccID= " + SwilConvert.ToInt64(row["AccID"]) + "And FKPartyID=" + SwilConvert.ToInt64(row["FKPartyID"]);
                    DataRow[] dr2 = dsPrint.Tables[0].Select(filterExpression);
                    if (!printedPairs.Contains(filterExpression))
                    {
                        printedPairs.Add(filterExpression);
                        dsPrint.Tables[0].Rows.Clear();
                        dr2 = this.dsReport.Tables[0].Select(filterExpression);
                        foreach (DataRow dr in dr2)
                        {
                            DataRow drow = dsPrint.Tables[0].NewRow();
                            drow.ItemArray = dr.ItemArray;
                            dsPrint.Tables[0].Rows.Add(drow);
                        }
                        // In print mode every pair gets a reminder. In preview mode the method
                        // returns after showing the first pair's reminder.
                        if (this.IsPrint)
                        {
                            this.SetPrintPreview(dsPrint);
                        }
                        else
                        {
                            this.SetPrintPreview(dsPrint);
                            return;
                        }
                    }
                }
            }
            else
            {
                // Shown when there are no report rows to build reminders from.
                SystemClass.GlobalError.Show("PrintData", "OutStanding Report", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Prints or previews one reminder: the header block comes from the party master row, and
        /// the detail subreport shows dsPrint's rows.
        /// </summary>
        private void SetPrintPreview(DataSet dsPrint)
        {
            string Tranalias = "";
            string ReportName = "";
            DataSet dsReminders = new DataSet();
            // If any report row has a TranAlias in the listed set, the RODN layout and the
            // customer master are used; otherwise the ROCN layout and the vendor master.
            if ((this.dsReport.Tables[0].Columns.Contains("TranAlias") && (this.dsReport.Tables[0].Select("Isnull(TranAlias,'') In ('SINV','SCRN','SDRN','RCPH','RCPT')").Length > 0)))
            {
                Tranalias = "RODN";
                ReportName = "Reminders For Debit Note To Customer";
                dsReminders = new wsCustomerService().wsGetAllCustomer();
            }
            else
            {
                Tranalias = "ROCN";
                ReportName = "Reminders For Credit Note To Vendor";
                dsReminders = new wsVendorServices().wsGetAllVendor();
            }
            DataTable dt = dsReminders.Tables[0].Clone();
            // Looks up the master record for the first row's account and party. dsPrint holds a
            // single pair, so the first row stands for all of its rows.
            string filterExpression = "FKPostingID= " + SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["AccID"]) + "And PKID=" + SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["FKPArtyID"]);
            DataRow[] drr = dsReminders.Tables[0].Select(filterExpression);
            // Only the first match is copied. With no match, dt stays empty and the report gets no
            // master row.
            if (drr.Length > 0)
            {
                DataRow drow = dt.NewRow();
                drow.ItemArray = drr[0].ItemArray;
                dt.Rows.Add(drow);
            }
            Report rptBill = new Report(Tranalias, ReportName, false, this.IsDotMatrix);
            try
            {
                // Clearing the connection string makes the report run from the recordsets assigned
                // below instead of its own query.
                rptBill.c1Report1.DataSource.ConnectionString = null;
                if (!rptBill.c1Report1.Cancel)
                {
                    rptBill.c1Report1.DataSource.Recordset = dt;
                    DataSet dsHeader = base.objwsGeneral.wsGetReportsHeader();
                    // The header and detail subreports are filled only when the layout defines the
                    // __Hdr and __Dtl fields.
                    if (rptBill.c1Report1.Sections.Header.Fields.Contains("__Hdr"))
                    {
                        rptBill.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = dsHeader.Tables[0];
                    }
                    if (rptBill.c1Report1.Sections.Detail.Fields.Contains("__Dtl"))
                    {
                        rptBill.c1Report1.Sections.Detail.Fields["__Dtl"].Subreport.DataSource.Recordset = dsPrint.Tables[0];
                    }
                    if (this.IsPrint)
                    {
                        rptBill.MethodPrint();
                    }
                    else
                    {
                        rptBill.MethodPreview();
                        // The preview opens as a modal dialog owned by this form.
                        rptBill.ShowDialog(this);
                    }
                }
            }
            catch (Exception exc)
            {
                // Reports the failure through the global handler and closes the report window.
                SystemClass.GlobalError.ErrorHandling("NtConReqField", exc, true, exc.Message, "FrmPrintInput");
                rptBill.Close();
            }
        }

        /// <summary>
        /// Builds the notice for scheduled runs: count and total of rows with positive NetAmt, and
        /// the sum of non-zero DueAmt. Nothing is set unless that due sum is positive.
        /// </summary>
        private void CreateMessage()
        {
            DataRow[] dr = this.dsReport.Tables[0].Select("NetAmt>0");
            if ((dr.Length > 0) && (SwilConvert.ToDecimal(this.dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'")) > 0M))
            {
                base.Message = string.Concat(new object[] { "You have ", dr.Length, " Pending Bill With Net Amount of ", this.dsReport.Tables[0].Compute("Sum(NetAmt)", "NetAmt>'0'"), ".\nDue Amount ", this.dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'") });
                // Appends the entry numbers of the counted rows. For entries 12 and 15 the list is
                // "12,15,"; the trailing comma is removed and a bracket added, giving "(12,15)".
                if (this.dsReport.Tables[0].Columns.Contains("EntryNo"))
                {
                    base.Message = base.Message + "(";
                    foreach (DataRow dr2 in dr)
                    {
                        base.Message = base.Message + dr2["EntryNo"] + ",";
                    }
                    base.Message = base.Message.Remove(base.Message.Length - 1) + ")";
                }
            }
        }

        /// <summary>
        /// Runs when the user commits a report-type choice; the reminder option is usable only for
        /// "L".
        /// </summary>
        private void cboReportType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (SwilConvert.ToString(this.cboReportType.SelectedValue) == "L")
            {
                this.chkPrintPreviewReminder.Enabled = true;
            }
            else
            {
                this.chkPrintPreviewReminder.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only sets up the container and a placeholder title; SetReportHeader replaces the title
        /// when data is previewed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            base.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "Form1";
        }
    }
}
