/*
 * Builds and shows an outstanding-bills report for sales or purchase parties inside a ribbon
 * report form, and can drill down from one report level to the next. The constructors record the
 * sale/purchase flag, the ageing mode and any settings passed from a parent report. They also
 * create one wsGetOutStandingDtl wrapper that is shared with the base form through objRpt.
 * SetFormLoad binds the ribbon controls by group and item key and seeds their values. PreViewData
 * then derives the credit-note flags and builds the column and ordering strings in OrderingReport.
 * ViewData validates the ageing text, reads the filters from ValueArray, calls wsViewData and
 * keeps the result in dsReport. Double-clicking a ledger row opens its source document, and the
 * reminder helpers preview or print one report per account/party pair.
 */
using BrironexComboBox = ZenroLor.BrironexComboBox;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using VelveMex;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;
using Dravevo;
using wsTrekkerWinServices.Reports;




namespace Dravevo.Reports
{
    /// <summary>
    /// Members used here but not declared, such as rbnBase, fdgRpt, dsReport, ValueArray, GroupOn,
    /// GroupList and objRpt, come from the frmReportbaseNew base form.
    /// </summary>
    public class frmOutStandingReport : Dravevo.frmReportbaseNew
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Every constructor assigns the same new instance to both this field and the base objRpt,
        /// so the base form and this form work through one service object.
        /// </summary>
        wsGetOutStandingDtl objwsGetOutStandingDtl;
        /// <summary>
        /// The typed dataset is consulted only for its column names in OrderingReport. It decides
        /// which grouping columns get appended as non-summed columns.
        /// </summary>
        VelveMex.DataSets.dtProdWiseReport dsProdWiseReport = new VelveMex.DataSets.dtProdWiseReport();
        public bool Analysis;
        /// <summary>
        /// When true, ViewData requires a valid ageing text and sends 0 as the overdue-days
        /// argument instead of the txtOverDue value.
        /// </summary>
        private bool IsAgeing = false;
        /// <summary>
        /// "S" selects the sales transaction aliases for btnSeries, and any other value selects the
        /// purchase aliases. The flag is also passed unchanged to wsViewData.
        /// </summary>
        private string flagSalepurchase;
        /// <summary>
        /// This value is sent to wsViewData. ViewData overwrites it from ValueArray[10] when that
        /// slot is set, and alert mode forces it to 'A'.
        /// </summary>
        public char Basisof = ' ';
        public ArrayList AreaList = new ArrayList();
        public ArrayList StationList = new ArrayList();
        /// <summary>
        /// The index is one-based: SetFormLoad selects tab SelectedTabIndex - 1, and zero leaves
        /// the ribbon on its current tab.
        /// </summary>
        private int SelectedTabIndex;
        private string SelectedButtons = "";
        /// <summary>
        /// OrderingReport keeps this list with a leading comma and a trailing comma after every
        /// entry, for example ",NetAmt,DueAmt,PDCAmt,". That lets "Name," substring checks match
        /// whole entries.
        /// </summary>
        private string ColumnString = "";
        private string OrderString = "";
        private string AgeingText = "";
        private string RepName = "";
        /// <summary>
        /// Holds 'S', 'M', 'D' or 'L'. It is re-read from the report-type combo in OrderingReport
        /// and from ValueArray[3] in ViewData, so it follows the latest selection.
        /// </summary>
        public char ReportType;
        /// <summary>
        /// AccID and PartyID are set only by the drill-down constructor and are passed to
        /// wsViewData. Otherwise they stay at the default of 0.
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
        /// Holds the name of the last non-view tab. The tab-change handler reads the report type
        /// from that tab's combo and copies it to the newly selected tab.
        /// </summary>
        public string PreReportTab = "rtabHome";
        /// <summary>
        /// When false, SetPrintReminder previews the first account/party pair and stops. When true,
        /// it prints a reminder for every pair.
        /// </summary>
        private bool IsPrint;
        /// <summary>
        /// In alert mode SetFormLoad overrides the filters with fixed values: today's dates, ledger
        /// type, basis 'A', and the overdue text set from IsOverDue.
        /// </summary>
        public bool IsAlert;
        public bool IsOverDue;
        public DataTable dtFilterAcc;
        public DataTable dtFilterReferBy;
        public char ReferBy;
        public DataTable dtFilterParty;
        private BrironexTextBoxHost txtOverDue;

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor: it sets no sale/purchase flag and no ageing, so flagSalepurchase
        /// stays null and btnSeries falls back to the purchase aliases.
        /// </summary>
        public frmOutStandingReport()
        {
            InitializeComponent();
            objRpt = objwsGetOutStandingDtl = new wsGetOutStandingDtl();
        }

        public frmOutStandingReport(object Tag)
        {
            InitializeComponent();
            objRpt = objwsGetOutStandingDtl = new wsGetOutStandingDtl();
            this.Tag = Tag;
        }

        public frmOutStandingReport(object Tag, string SalePurchase, bool IsAgeingRep)
        {
            InitializeComponent();
            objRpt = objwsGetOutStandingDtl = new wsGetOutStandingDtl();
            this.Tag = Tag; flagSalepurchase = SalePurchase; IsAgeing = IsAgeingRep;
        }

        /// <summary>
        /// The constructor sets both the public Analysis field and IsAnalysis. Only IsAnalysis is
        /// read by SetFormLoad, where it hides nothing but picks "L" instead of "S" as the starting
        /// report type.
        /// </summary>
        public frmOutStandingReport(object Tag, string SalePurchase, bool IsAgeingRep, bool IsAnalysis)
        {
            InitializeComponent();
            objRpt = objwsGetOutStandingDtl = new wsGetOutStandingDtl();
            this.Tag = Tag;
            this.flagSalepurchase = SalePurchase;
            this.IsAgeing = IsAgeingRep;
            this.Analysis = IsAnalysis;
            this.IsAnalysis = IsAnalysis;
        }

        /// <summary>
        /// TabIndex is narrowed to int for SelectedTabIndex, and args holds the semicolon-separated
        /// button list that SetFormLoad walks.
        /// </summary>
        public frmOutStandingReport(object Tag, string SalePurchase, bool IsAgeingRep, long TabIndex, string args)
        {
            InitializeComponent();
            objRpt = objwsGetOutStandingDtl = new wsGetOutStandingDtl();
            this.Tag = Tag; flagSalepurchase = SalePurchase; IsAgeing = IsAgeingRep; SelectedTabIndex = (int)TabIndex; SelectedButtons = args;
        }

        //For Double Click Report
        public frmOutStandingReport(object Tag, string RepType, string SalePurchase, long AccountID, long PartyId, DateTime ToDate, bool IsAgeingRep, bool OnDoubleClick, string txtAgeing,
        bool IsAsOn, bool InclCrNote, bool ConsiderDueDate, bool BillNotDue, long LocID, bool ShowCrNote, char BasisOf)
        {
            // The drill-down constructor copies the parent report's filters into fields so that
            // SetFormLoad can restore them. RepType is the parent's level, not the level to open.
            InitializeComponent();
            objRpt = objwsGetOutStandingDtl = new wsGetOutStandingDtl();
            this.Tag = Tag;
            flagSalepurchase = SalePurchase;
            ReportType = SwilConvert.ToChar(RepType);
            AccID = AccountID;
            PartyID = PartyId;
            this.ToDate = ToDate;
            this.InclCrNote = InclCrNote;
            this.ShowCrNote = ShowCrNote;
            this.IsAsOn = IsAsOn;
            this.ConsiderDueDate = ConsiderDueDate;
            this.BillNotDue = BillNotDue;
            AgeingText = txtAgeing;
            IsAgeing = IsAgeingRep;
            if (IsAgeing == true)
            {
                RepName = RepName.Replace("Reports", " ");
            }
            // Setting the base IsOnDoubleClick flag makes SetFormLoad take the restore branch and
            // run SetViewData immediately, instead of waiting for the user.
            IsOnDoubleClick = OnDoubleClick;
            LocationID = LocID;
            this.Basisof = BasisOf;
        }


        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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

        #endregion

        #region Methods

        #region Create Controls SetForms PreviewData ViewData LoadAndPrint

        /// <summary>
        /// The base ribbon is built first, so the Area and Station tabs can be inserted at
        /// positions 1 and 2, right after the first tab. The report-type handler is attached to the
        /// inner combo at Controls[1] of the ribbon host.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();

            rtabArea = new BrironexRibbonTab("rtabArea", "&2.Area");
            rtabStation = new BrironexRibbonTab("rtabStation", "&3.Station");

            rbnBase.Tabs.Insert(1, rtabArea);
            rbnBase.Tabs.Insert(2, rtabStation);

            // The combo is taken from whichever tab is selected at this moment. Later lookups
            // through cboReportType use this instance.
            cboReportType = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];

            ((BrironexComboBox)((ComboBoxRibbon)cboReportType.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboReportType_SelectedValueChanged);
        }

        private BrironexCheckBoxHost chkDueDate;
        public BrironexComboBoxHost cboLocation;
        private BrironexCheckBoxHost chkIncludeBillNotDue;
        public bool IsAnalysis;
        BrironexCheckBoxHost chkPrintPreviewReminder;
        BrironexCheckBoxHost chkAutoAdjust;
        BrironexComboBoxHost cboReferBy;
        BrironexTextBoxHost txtAgeing;
        BrironexComboBoxHost cboOutReports;
        BrironexComboBoxHost cboCreditNote;
        C1.Win.C1Ribbon.RibbonDatePicker dtpOutstandingToDate;

        BrironexRibbonTab rtabArea;
        BrironexRibbonTab rtabStation;

        /// <summary>
        /// The ribbon items are bound by their group and item keys on the selected tab before any
        /// values are set. Fresh opens, drill-downs and alert mode then each apply their own values
        /// in turn.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            IsMultiTab = true;

            if (IsAnalysis == false)
            {
                fdgRpt.Visible = true;
            }

            cboLocation = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Location"];
            cboLocation.SetDropDown();

            cboCreditNote = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb4"].Items["CredtitNote"];
            cboOutReports = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb4"].Items["Reports"];
            cboReferBy = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb4"].Items["ReferBy"];
            cboReferBy.SetDropDown();
            chkAutoAdjust = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["AutoAdjustment"];
            chkPrintPreviewReminder = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["PrintPreview"];

            txtOverDue = (BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["OverDueBy"];

            // When there are several registered locations and the user has only one, the location
            // combo is locked. It is set to the drill-down LocationID if positive, otherwise to
            // the user's location. Users with several locations keep the combo enabled.
            if (SystemClass.General.gblintRegLocations > 1)
            {
                if (SystemClass.General.gblIntUserLocationCount == 1)
                {
                    cboLocation.Enabled = false;
                    if (LocationID > 0)
                    {
                        cboLocation.SelectedValue = LocationID;
                    }
                    else
                    {
                        cboLocation.SelectedValue = SystemClass.General.gblstrUserLocationID;
                    }
                }
                else
                {
                    cboLocation.Enabled = true;
                }
            }
            // With a single registered location the combo is hidden entirely.
            if (SystemClass.General.gblintRegLocations == 1)
            {
                cboLocation.Visible = false;
            }
            else
            {
                cboLocation.Visible = true;
            }

            // On a fresh open the report starts at today, with type "S" (or "L" for analysis) and
            // credit-note option "0".
            if (IsOnDoubleClick == false)
            {
                dtpToDate.Value = DateTime.Now;
                if (!IsAnalysis)
                {
                    cboReportType.SelectedValue = "S";
                }
                else
                {
                    cboReportType.SelectedValue = "L";
                }
                cboCreditNote.SelectedValue = "0";
            }
            else
            {
                // A drill-down opens one level deeper than the parent: 'S' becomes "M", 'M'
                // becomes "D", and 'D' becomes "L". A parent of 'L' leaves the combo as it is.
                if (ReportType == 'S')
                {
                    cboReportType.SelectedValue = "M";
                }

                else if (ReportType == 'M')
                {
                    cboReportType.SelectedValue = "D";
                }

                else if (ReportType == 'D')
                {
                    cboReportType.SelectedValue = "L";
                    chkPrintPreviewReminder.Enabled = true;

                }
                txtAgeing.Visible = IsAgeing;
                dtpOutstandingToDate.Value = ToDate;
                chkDueDate.Checked = ConsiderDueDate;
                chkIncludeBillNotDue.Checked = BillNotDue;
                if (AgeingText != "")
                {
                    txtAgeing.Text = AgeingText;
                }
                // Index 0 ("0") is the as-on choice. ViewData turns cboOutReports.SelectedIndex ==
                // 0 into the boolean it sends.
                if (IsAsOn == true)
                {
                    cboOutReports.SelectedValue = "0";
                }
                else
                {
                    cboOutReports.SelectedValue = "1";
                }
                // InclCrNote takes precedence over ShowCrNote, and with neither set the option
                // falls back to "1".
                if (InclCrNote == true)
                {
                    cboCreditNote.SelectedValue = "0";
                }

                else if (ShowCrNote == true)
                {
                    cboCreditNote.SelectedValue = "2";
                }

                else
                {
                    cboCreditNote.SelectedValue = "1";
                }
            }

            //To select Report Name
            ReportName = "Receivables";
            if (SelectedTabIndex > 0)
            {
                rbnBase.SelectedTabIndex = SelectedTabIndex - 1;
            }

            // Walks the semicolon-separated list, prefixing each entry with "rtgb". For "A;B" the
            // entries are "rtgbA", then "rtgbB". A leading ";" gives index 0, so the whole
            // remainder is taken as one name and the loop ends.
            if (SelectedButtons != string.Empty)
            {
                string SplittedTab = SelectedButtons;

                while (SplittedTab != string.Empty)
                {
                    string btnName;
                    int spaceIndex = SplittedTab.IndexOf(";");
                    if (spaceIndex > 0)
                    {
                        btnName = SplittedTab.Substring(0, spaceIndex);
                    }
                    else
                    {
                        btnName = SplittedTab;
                    }
                    btnName = "rtgb" + btnName;
                    if (spaceIndex > 0)
                    {
                        SplittedTab = SplittedTab.Substring(spaceIndex + 1);
                    }
                    else
                    {
                        SplittedTab = string.Empty;
                    }
                }
            }

            // This runs after the fresh-open and drill-down branches, so alert values replace
            // anything set there.
            if (IsAlert)
            {
                dtpToDate.Value = DateTime.Now;
                cboOutReports.SelectedValue = "0";
                cboReferBy.SelectedValue = "A";
                Basisof = 'A';
                cboCreditNote.SelectedValue = "0";
                dtpOutstandingToDate.Value = DateTime.Now;
                cboReportType.SelectedValue = "L";
                // ViewData converts this text to the overdue-days integer when the report is not
                // an ageing report.
                if (IsOverDue == true)
                {
                    txtOverDue.Text = "1";
                }
                else
                {
                    txtOverDue.Text = "0";
                }
            }
            // Drill-down forms load their data straight away, using the restored filters.
            if (IsOnDoubleClick == true)
            {
                base.SetViewData();
            }

            // The tab-change handler is attached here, after the initial selections above.
            rbnBase.SelectedTabChanged += new EventHandler(rbnBase_SelectedTabChanged);
            chkPrintPreviewReminder.Enabled = false;

            btnSeries.IsPostInAcc = true;
            btnSeries.DocType = "";
            // The aliases are kept as a quoted, comma-separated list. "S" picks sales and receipt
            // documents; anything else picks purchase and payment documents.
            btnSeries.TranAlias = flagSalepurchase == "S" ? "'SINV','SDRN','SCRN','RCPT','V_JR','V_RC','V_PY'" : "'PINV','PCRN','PDRN','PYMT','V_JR','V_RC','V_PY'";

        }

        /// <summary>
        /// The reminder checkbox is enabled only for the ledger type "L".
        /// </summary>
        public override void SetForm()
        {
            base.SetForm();
            chkPrintPreviewReminder.Enabled = SwilConvert.ToString(cboReportType.SelectedValue) == "L" ? true : false;

        }

        public bool cboCreditNoteInc = false;
        public bool cboCreditNoteExc = false;
        public bool cboCreditNoteShow = false;

        /// <summary>
        /// Each flag is a separate substring test on the selected item's text, so the three flags
        /// are set independently of each other.
        /// </summary>
        public override void PreViewData()
        {
            #region Credit Note Logic

            if (cboCreditNote.SelectedItem.Contains("Include"))
                cboCreditNoteInc = true;
            else
                cboCreditNoteInc = false;
            if (cboCreditNote.SelectedItem.Contains("Exclude"))
                cboCreditNoteExc = true;
            else
                cboCreditNoteExc = false;
            if (cboCreditNote.SelectedItem.Contains("Show"))
                cboCreditNoteShow = true;
            else
                cboCreditNoteShow = false;
            #endregion
            #region Report Flag Logic
            // Any value other than S, L, M or D leaves ReportFlag at its previous value.
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "S")
                ReportFlag = "S";
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "L")
                ReportFlag = "L";
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "M")
                ReportFlag = "M";
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "D")
                ReportFlag = "D";
            #endregion
            #region BaseControllers Methods
            // The base preparation runs first. SetColumnString then supplies the raw column list,
            // which OrderingReport decorates with defaults, grouping columns and amounts.
            base.PreViewData();
            SetReportHeader();

            ColumnString = SetColumnString();
            OrderingReport();
            #endregion
        }

        /// <summary>
        /// Each failed check returns with IsValidDate false, so no service call is made.
        /// </summary>
        public override void ViewData()
        {
            // The empty-text check must come before IsValidAgeingText, because that method reads
            // the last character of the text.
            if ((IsAgeing) && ((txtAgeing.Text.Trim().Length == 0)))
            {
                SystemClass.GlobalError.Show("AgePeriod");
                IsValidDate = false;
                return;

            }

            if (IsAgeing && (!IsValidAgeingText()))
            {
                SystemClass.GlobalError.Show("PropAgePeriod");
                IsValidDate = false;
                return;

            }

            // Filter tables arrive through fixed ValueArray slots: 1 is the account filter, 12 is
            // refer-by and 14 is party. An empty slot clears the matching field to null.
            if (ValueArray[1] != null)
            {
                dtFilterAcc = (DataTable)(ValueArray[1]);
            }
            else
            {
                dtFilterAcc = null;
            }
            if (ValueArray[12] != null)
            {
                dtFilterReferBy = (DataTable)(ValueArray[12]);
            }
            else
            {
                dtFilterReferBy = null;
            }

            if (ValueArray[3] != null)
            {
                ReportType = SwilConvert.ToChar(ValueArray[3]);
            }
            // This compares object references, not values: a string "0" stored in the array may
            // still differ from the literal, so zero can reach the else-less assignment.
            // SwilConvert then yields 0 for the all-locations case.
            if (ValueArray[8] != "0")
            {
                LocationID = SwilConvert.ToInt64(ValueArray[8]);
            }

            if (ValueArray[10] != null)
            {
                Basisof = SwilConvert.ToChar(ValueArray[10]);
            }

            if (ValueArray[14] != null)
            {
                dtFilterParty = (DataTable)(ValueArray[14]);
            }
            else
            {
                dtFilterParty = null;
            }

            if (ValueArray[4] != null)
            {
                ColumnString = SwilConvert.ToString(ValueArray[4]);
            }
            // OrderString is taken from ValueArray[5] only while it is null. A string built by
            // OrderingReport is kept.
            if (OrderString == null)
            {
                if (ValueArray[5] != null)
                {
                    OrderString = SwilConvert.ToString(ValueArray[5]);
                }
            }

            // The whole result comes back as one DataSet in dsReport. Ageing reports send 0
            // overdue days, and AccID/PartyID narrow the data only on drill-down forms.
            dsReport = objwsGetOutStandingDtl.wsViewData(dtpToDate.Value, dtFilterAcc, flagSalepurchase, ReportType.ToString(), ColumnString, OrderString,
                    cboCreditNoteInc, SwilConvert.ToBoolean(cboOutReports.SelectedIndex == 0), LocationID, cboCreditNoteShow, Basisof,
                    IsAgeing == false ? SwilConvert.ToInt32(txtOverDue.Text) : 0, dtFilterReferBy, chkAutoAdjust.Checked, dtFilterParty, btnSeries.dtFilter, AccID, PartyID, 0, 0);
            IsValidDate = true;
        }

        /// <summary>
        /// Acts only when the report has data. Only ledger rows with a positive PKID and a PKID
        /// grid column open their source document, found through TranAlias, FKSeriesID and PKID.
        /// </summary>
        public override void OnDoubleClick()
        {
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                // Grid rows that are not bound to a data row give null here, and the method
                // returns without doing anything.
                DataRowView drv = fdgRpt.Rows[fdgRpt.Row].DataSource as DataRowView;
                if (drv == null)
                {
                    return;
                }
                DataRow DrCurRow = drv.Row;
                if (ReportType == 'L' && fdgRpt.Cols.Contains("PKID") && SwilConvert.ToInt64(DrCurRow["PKID"]) > 0)
                {
                    UIFunctions.OpenFormFromMainPage(DrCurRow["TranAlias"].ToString(), SwilConvert.ToInt64(DrCurRow["FKSeriesID"]), SwilConvert.ToInt64(DrCurRow["PKID"]), 0, false);
                }
            }
        }
        #endregion

        /// <summary>
        /// Turns '/', ':', '.' and '-' into commas, makes sure the text ends with a comma, then
        /// consumes it one segment at a time. It fails on the first value above 366. For example,
        /// "30-60/90" becomes "30,60,90,", and each value passes, so the result is true. "30,400"
        /// returns false.
        /// </summary>
        public bool IsValidAgeingText()
        {
            string txtText = txtAgeing.Text;
            txtText = txtText.Replace("/", ",");
            txtText = txtText.Replace(":", ",");
            txtText = txtText.Replace(".", ",");
            txtText = txtText.Replace("-", ",");
            // The check is made on the untrimmed text, but the trim happens only when a comma is
            // appended, so text already ending in a comma keeps its spaces.
            if (txtText.Substring(txtText.Length - 1, 1) != ",")
            {
                txtText = txtText.Trim() + @",";
            }
            while (txtText.Length > 0)
            {
                if (SwilConvert.ToInt64(txtText.Substring(0, txtText.IndexOf(','))) > 366)
                {
                    return false;
                }
                else
                {
                    txtText = txtText.Remove(0, txtText.IndexOf(',') + 1);
                }
            }
            return true;
        }

        /// <summary>
        /// Does nothing when the report has no rows. Otherwise it orders the grid columns to follow
        /// the grouping, sets the sorting mode and updates the reminder checkbox.
        /// </summary>
        private void GroupingData()
        {
            if (dsReport.Tables[0].Rows.Count > 0)
            {

                #region Setting AgeingRange

                string[] SumOn = { "DueAmt", "PDCAmt", "NetAmt", "" };
                string[] CaptionName = { "DueAmt", "PDCAmt", "NetAmt", "" };
                // When the result has a ReceiptAmt column, it fills the empty fourth slot of both
                // arrays.
                if (dsReport.Tables[0].Columns.Contains("ReceiptAmt"))
                {
                    SumOn.SetValue("ReceiptAmt", 3);
                    CaptionName.SetValue("ReceiptAmt", 3);
                }
                string[] TotalSumOn = new string[6];
                // For ageing, TotalSumOn is sized to the columns whose caption contains '-', '>'
                // or "Amt". Captions "0-30", "31-60", ">60" and "NetAmt" give a length of 4,
                // filled in column order.
                if (IsAgeing)
                {
                    int countOfAmt = 0;
                    for (int i = 0; i < dsReport.Tables[0].Columns.Count; i++)
                    {
                        if (dsReport.Tables[0].Columns[i].Caption.Contains('-') || dsReport.Tables[0].Columns[i].Caption.Contains('>') || dsReport.Tables[0].Columns[i].Caption.Contains("Amt"))
                        {
                            countOfAmt = countOfAmt + 1;
                        }
                    }
                    TotalSumOn = new string[countOfAmt];
                    int countOfFilled = 0;
                    for (int i = 0; i < dsReport.Tables[0].Columns.Count; i++)
                    {
                        if (dsReport.Tables[0].Columns[i].Caption.Contains('-') || dsReport.Tables[0].Columns[i].Caption.Contains('>') || dsReport.Tables[0].Columns[i].Caption.Contains("Amt"))
                        {
                            if (countOfFilled < countOfAmt)
                            {
                                TotalSumOn[countOfFilled] = dsReport.Tables[0].Columns[i].Caption.ToString();
                                countOfFilled = countOfFilled + 1;
                            }
                        }
                    }

                }
                #endregion
                // Group columns are moved to grid positions 1, 2, … in GroupOn order, stopping at
                // the first null entry.
                if (GroupOn[0] != null)
                {
                    int cnt = 0;
                    foreach (string grp in GroupOn)
                    {
                        if (grp == null)
                        {
                            break;
                        }
                        fdgRpt.Cols[grp].Move(cnt + 1);
                        cnt++;
                    }

                    // For 'S', the last non-null group is dropped. {"Area","Account",null} finds
                    // null at index 2 and clears index 1, leaving only "Area".
                    if (ReportType == 'S')
                    {
                        for (int i = 0; i < GroupOn.Length; i++)
                        {
                            if (GroupOn[i] == null && i != 0)
                            {
                                GroupOn[i - 1] = null;
                                break;
                            }
                        }
                    }
                    // Month and due-date reports place their date column right after the group
                    // columns.
                    if (ReportType != 'L')
                    {
                        if (ReportType == 'M')
                        {
                            fdgRpt.Cols["DueDateMonth"].Move(cnt + 1);
                        }
                        else if (ReportType == 'D')
                        {
                            fdgRpt.Cols["DueDate"].Move(cnt + 1);
                        }
                    }
                    if (dsReport.Tables[0].Columns.Contains("CreditDate"))
                    {
                        fdgRpt.Cols["CreditDate"].Format = SystemClass.General.gblstrDateFormat;
                    }

                    // Sorting is turned off while grouped, so the group order stays intact.
                    // Ungrouped reports allow single-column sorting.
                    fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;

                }
                else
                {
                    if (ReportType == 'M')
                    {
                        fdgRpt.Cols["DueDateMonth"].Move(1);
                    }
                    else if (ReportType == 'D')
                    {
                        fdgRpt.Cols["DueDate"].Move(1);
                    }
                    fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
                }

                chkPrintPreviewReminder.Enabled = OrderString.Contains("Account") && cboReportType.SelectedValue.ToString() == "L" ? true : false;

            }
        }

        /// <summary>
        /// Only the Area and Station tabs copy GroupList into GroupOn; other tabs leave it all
        /// null. ArrayList.CopyTo throws when the list holds more entries than GroupOn's 15 slots.
        /// </summary>
        private void CopyArrayList(string[] GroupOn, ArrayList MergeArrayList)
        {
            switch (rbnBase.SelectedTab.Name)
            {
                case "rtabArea":
                    MergeArrayList.AddRange(GroupList);
                    MergeArrayList.CopyTo(GroupOn);
                    break;
                case "rtabStation":
                    MergeArrayList.AddRange(GroupList);
                    MergeArrayList.CopyTo(GroupOn);
                    break;
            }
        }

        /// <summary>
        /// Builds OrderString from the group list, then adds the default columns and ordering for
        /// the report type. It finishes by making sure the amount columns are present. For tab Area
        /// with GroupList {"Area"}, type 'L' and no chosen columns, the result is ColumnString
        /// ",EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,DueAmt,PDCAmt," and OrderString
        /// "Area,EntryDate,FKSeriesID,PKID". Area is added too if it is a column of the typed
        /// dataset.
        /// </summary>
        private void OrderingReport()
        {
            string NonSumOn = "";
            GroupOn = new string[15];
            ArrayList MergeArrayList = new ArrayList();
            ReportType = SwilConvert.ToChar(cboReportType.SelectedValue);
            CopyArrayList(GroupOn, MergeArrayList);

            OrderString = "";
            if (GroupOn[0] != null)
            {
                foreach (string grp in GroupOn)
                {
                    if (grp == null)
                    {
                        break;
                    }
                    OrderString = (OrderString == string.Empty ? "" : OrderString + ",") + grp;
                    // A group column that was not chosen for display but exists in the typed
                    // dataset is collected in NonSumOn and appended to the columns at the end.
                    if ((!ColumnString.Contains(grp + ",") && (dsProdWiseReport.Columns.Contains(grp))) && (dsProdWiseReport.Columns[grp].ColumnName.Trim() != string.Empty))
                    {
                        NonSumOn = NonSumOn + dsProdWiseReport.Columns[grp].ColumnName.Trim() + ",";
                    }
                }
            }

            // After the leading comma is added, a value of exactly "," means no column was chosen,
            // which triggers the defaults below.
            ColumnString = ',' + ColumnString;
            //default column to take if no Selected Value
            if (ReportType == 'L' && ColumnString == ",")
            {
                ColumnString = ColumnString + "EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,";
            }
            if (ReportType != 'L' && ColumnString == ",")
            {
                ColumnString = ColumnString + "NetAmt,";
            }

            //To take Report in total
            if (ReportType == 'D' && !OrderString.Contains("DueDate"))
            {
                OrderString = OrderString == "" ? (OrderString + "DueDate") : (OrderString + ",DueDate");
                ColumnString = ColumnString.Contains("DueDate") ? ColumnString : ColumnString + "DueDate,";
            }
            else if (ReportType == 'M' && !ColumnString.Contains("DueDateMonth"))
            {
                ColumnString = ColumnString.Contains("DueDateMonth") ? ColumnString : ColumnString + "DueDateMonth,";
            }
            else if (ReportType == 'S' || ReportType == 'L')
            {
                // With no grouping, ledger and 'S' reports order by Party,Account if the column
                // list has a Party entry and contains "Account", by Party alone, or by Account,
                // adding that column. The split loop resets partyExists on every entry and stops
                // at the first exact "Party".
                if (OrderString == "")
                {
                    bool partyExists = false;

                    string[] strColSplit = ColumnString.Split(",".ToCharArray());
                    foreach (string col in strColSplit)
                    {
                        partyExists = col.Equals("Party");
                        if (partyExists == true)
                        {
                            break;
                        }
                    }
                    if (partyExists && ColumnString.Contains("Account"))
                    {
                        OrderString = "Party,Account";

                    }
                    else if (partyExists)
                    {
                        OrderString = "Party";
                    }
                    else
                    {
                        OrderString = "Account";
                        ColumnString = ColumnString.Contains("Account") ? ColumnString : ColumnString + "Account,";
                    }
                }
            }

            // For 'L', OrderString is never empty at this point: the earlier branch fills it when
            // there is no grouping.
            if (ReportType == 'L')
            {
                OrderString = OrderString + ",EntryDate,FKSeriesID,PKID";
            }
            if (ReportType == 'M' && !OrderString.Contains("Year(DueDate)"))
            {
                // The month ordering is SQL expression text: year, month number, then a "Mon yyyy"
                // label built from DateName and Year. It is added only once.
                OrderString = OrderString + (OrderString == "" ? "" : ",") + "Year(DueDate),Month(DueDate),Substring(DateName(Month,DueDate),1,3)+Space(1)+Convert(NVarchar(10),Year(DueDate))";
            }


            // DueAmt is always added when missing. PDCAmt is added with it unless it is already
            // listed.
            if (!ColumnString.Contains("DueAmt"))
            {
                ColumnString = ColumnString.Contains("PDCAmt") ? ColumnString + "DueAmt," : ColumnString + "DueAmt,PDCAmt,";
            }

            ColumnString = ColumnString + NonSumOn;
        }

        /// <summary>
        /// Has no body. PreViewData calls it between the base preparation and building the column
        /// string.
        /// </summary>
        private void SetReportHeader()
        {

        }

        /// <summary>
        /// Each distinct AccID/FKPartyID pair is handled once; its filter string also serves as the
        /// key in PrintedPairs. Its rows are copied into a clone of the report. Preview mode shows
        /// the first pair and returns, print mode prints every pair, and an empty report shows an
        /// error instead.
        /// </summary>
        private void SetPrintReminder()
        {
            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                DataSet dsPrint = new DataSet();
                dsPrint = dsReport.Clone();
                ArrayList PrintedPairs = new ArrayList();
                foreach (DataRow Dr in dsReport.Tables[0].Rows)
                {
                    string CondStr = "AccID= " + SwilConvert.ToInt64(Dr["AccID"]) + "And FKPartyID=" + SwilConvert.ToInt64(Dr["FKPartyID"]);
                    DataRow[] AccDr = dsPrint.Tables[0].Select(CondStr);
                    if (!PrintedPairs.Contains(CondStr))
                    {
                        PrintedPairs.Add(CondStr);
                        // The clone is cleared for each new pair, so it holds only that pair's
                        // rows when it is passed on.
                        dsPrint.Tables[0].Rows.Clear();
                        AccDr = dsReport.Tables[0].Select(CondStr);
                        foreach (DataRow Drr in AccDr)
                        {
                            DataRow Drow = dsPrint.Tables[0].NewRow();
                            Drow.ItemArray = Drr.ItemArray;
                            dsPrint.Tables[0].Rows.Add(Drow);
                        }

                        if (IsPrint == false)
                        {
                            //To SetPrintPreview
                            SetPrintPreview(dsPrint);
                            return;
                        }
                        else
                        {
                            SetPrintPreview(dsPrint);
                        }
                    }
                }
            }
            else
            {
                SystemClass.GlobalError.Show("PrintData", "OutStanding Report", MessageBoxButtons.OK);
            }

        }
        /// <summary>
        /// If any report row has a sales-side alias, the customer debit-note reminder layout and
        /// the customer list are used. Otherwise the vendor credit-note layout and the vendor list
        /// are used. The party row is matched to the first printed row's account and party IDs.
        /// </summary>
        private void SetPrintPreview(DataSet dsPrint)
        {
            string strPath = "";
            string strFileName = "";
            DataSet dsParty = new DataSet();
            if (dsReport.Tables[0].Columns.Contains("TranAlias") && dsReport.Tables[0].Select("Isnull(TranAlias,'') In ('SINV','SCRN','SDRN','RCPH','RCPT')").Length > 0)
            {
                strFileName = "RODN";
                strPath = "Reminders For Debit Note To Customer";
                wsCustomerService objws = new wsCustomerService();
                dsParty = objws.wsGetAllCustomer();
            }
            else
            {
                strFileName = "ROCN";
                strPath = "Reminders For Credit Note To Vendor";
                wsVendorServices objws = new wsVendorServices();
                dsParty = objws.wsGetAllVendor();
            }
            DataTable dtParty = dsParty.Tables[0].Clone();
            string CondStrr = "FKPostingID= " + SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["AccID"]) + "And PKID=" + SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["FKPArtyID"]);
            DataRow[] accRows = dsParty.Tables[0].Select(CondStrr);
            // When no party matches, dtParty stays empty and the report is bound to an empty
            // recordset.
            if (accRows.Length > 0)
            {
                DataRow Drow1 = dtParty.NewRow();
                Drow1.ItemArray = accRows[0].ItemArray;
                dtParty.Rows.Add(Drow1);
            }
            Report rpt = new Report(strFileName, strPath, false, IsDotMatrix);

            try
            {

                // The connection string is cleared so the report reads only from the recordsets
                // assigned below.
                rpt.c1Report1.DataSource.ConnectionString = null;
                if (rpt.c1Report1.Cancel == false)
                {

                    rpt.c1Report1.DataSource.Recordset = dtParty;
                    //TO display Header From TblCompanyInfo one by one because recordset holds only one record at a time
                    DataSet ds = objwsGeneral.wsGetReportsHeader();
                    if (rpt.c1Report1.Sections.Header.Fields.Contains("__Hdr"))
                    {
                        rpt.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = ds.Tables[0];
                    }
                    if (rpt.c1Report1.Sections.Detail.Fields.Contains("__Dtl"))
                    {
                        rpt.c1Report1.Sections.Detail.Fields["__Dtl"].Subreport.DataSource.Recordset = dsPrint.Tables[0];
                    }
                    if (IsPrint == true)
                    {
                        rpt.MethodPrint();
                    }
                    else
                    {
                        //Preview the Report
                        rpt.MethodPreview();
                        rpt.ShowDialog(this);
                    }
                }
            }
            catch (Exception e)
            {
                SystemClass.GlobalError.ErrorHandling("NtConReqField", e, true, e.Message, "FrmPrintInput");
                rpt.Close();
            }
        }

        /// <summary>
        /// Builds Message only when some rows have a positive NetAmt and the nonzero DueAmt values
        /// sum above zero. With NetAmt 100, 50 and -20, it reports 2 pending bills with a net
        /// amount of 150, then the due amount total. It also lists the bills' EntryNo values when
        /// that column exists.
        /// </summary>
        private void CreateMessage()
        {
            DataRow[] Dr = dsReport.Tables[0].Select("NetAmt>0");

            if (Dr.Length > 0 && SwilConvert.ToDecimal(dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'")) > 0)
            {

                Message = "You have " + Dr.Length + " Pending Bill With Net Amount of " + dsReport.Tables[0].Compute("Sum(NetAmt)", "NetAmt>'0'")
                    + ".\nDue Amount " + dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'");
                if (dsReport.Tables[0].Columns.Contains("EntryNo"))
                {
                    Message = Message + "(";
                    foreach (DataRow DR1 in Dr)
                    {
                        Message = Message + DR1["EntryNo"] + ",";
                    }
                    // Drops the trailing comma after the last EntryNo before closing the bracket.
                    Message = Message.Remove(Message.Length - 1) + ")";
                }
            }
        }
        #endregion

        // Events
        #region Events

        void rbnBase_SelectedTabChanged(object sender, EventArgs e)
        {
            ((BrironexComboBox)((ComboBoxRibbon)cboReportType.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboReportType_SelectedValueChanged);
            // Selecting the view tab only records "rtabAnalysis" as the previous tab. Any other
            // tab receives the report type from PreReportTab's combo, updates the reminder
            // checkbox for "L", and becomes the new PreReportTab.
            if (rbnBase.SelectedTab == rtabView)
            {
                PreReportTab = "rtabAnalysis";
            }
            else
            {
                string selTab = rbnBase.SelectedTab.Name;
                ((BrironexComboBoxHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).Tabs[selTab].Groups["rgb1"].Items["ReportType"]).SelectedValue =
                                    ((BrironexComboBoxHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).Tabs[PreReportTab].Groups["rgb1"].Items["ReportType"]).SelectedValue;

                if (SwilConvert.ToString(cboReportType.SelectedValue) == "L")
                {
                    chkPrintPreviewReminder.Enabled = true;
                }
                else
                {
                    chkPrintPreviewReminder.Enabled = false;
                }
                PreReportTab = selTab;
            }

        }

        /// <summary>
        /// Keeps the reminder checkbox in step with the report type, following the same "L" rule as
        /// SetForm.
        /// </summary>
        private void cboReportType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "L")
            {
                chkPrintPreviewReminder.Enabled = true;
            }
            else
            {
                chkPrintPreviewReminder.Enabled = false;
            }
        }

        #endregion



    }
}
