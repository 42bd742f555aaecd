/*
 * Runs the receivable ageing report form by overriding the hook methods of frmReportbaseNew.
 * SetFormLoad finds the ribbon controls by name and fills them in one of two ways: with defaults
 * on a fresh open, or with the state passed to the drill-down constructor. PreViewData sets the
 * report flag and header, then OrderingReport builds the comma lists in ColumnString and
 * OrderString. ViewData checks the ageing text, reads its filters from ValueArray and calls
 * wsViewData to fill dsReport. PrintData sends reminder printing through SetPrintReminder and
 * SetPrintPreview, one party at a time. All of these methods read control references that
 * SetFormLoad stores, so it must run before them.
 */
#region Import
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using ZenroLor;

using wsTrekkerWinServices.Reports;
using VelveMex.DataSets;
using SystemClass;
using GeneralClass;

using Dravevo;
#endregion

namespace Dravevo.Reports
{
    #region Class
    public partial class frmReceivableAgeing : Dravevo.frmReportbaseNew
    {
        #region Declarations
        /// <summary>
        /// Every constructor assigns the same new service instance to this field and to objRpt, so
        /// this form and its base share one service object.
        /// </summary>
        wsReceivableAgeing objwsReceivableAgeing;
        public bool Analysis;
        /// <summary>
        /// When true, ViewData rejects an empty or invalid ageing text, and a drill-down shows
        /// txtAgeing.
        /// </summary>
        bool IsAgeing = false;
        /// <summary>
        /// Passed unchanged as the sale/purchase argument of wsViewData.
        /// </summary>
        string flagSalepurchase;
        /// <summary>
        /// One-based: SetFormLoad selects ribbon tab SelectedTabIndex - 1 only when the value is
        /// above 0, so 0 keeps the default tab.
        /// </summary>
        int SelectedTabIndex = 0;
        /// <summary>
        /// Set by the drill-down constructor, by ViewData from ValueArray[5] and by OrderingReport
        /// from cboReportType. On a drill-down, SetFormLoad moves the combo one step along S, M, D,
        /// L.
        /// </summary>
        public Char ReportType;
        /// <summary>
        /// Set only by the drill-down constructor and sent unchanged to wsViewData; 0 otherwise.
        /// </summary>
        long AccID = 0, PartyID = 0;
        public DateTime ToDate;
        /// <summary>
        /// Filled only by the drill-down constructor and read only by SetFormLoad's IsOnDoubleClick
        /// branch to restore the parent report's choices.
        /// </summary>
        bool InclCrNote, ShowCrNote, IsAsOn, ConsiderDueDate, BillNotDue;
        /// <summary>
        /// Holds a space until ViewData reads ValueArray[13]; an alert load forces 'A'.
        /// </summary>
        public char Basisof = ' ';
        /// <summary>
        /// 0 means no location was given; ViewData keeps the previous value when ValueArray[11]
        /// holds "0".
        /// </summary>
        long LocationID = 0;
        /// <summary>
        /// Set by PrintData just before SetPrintReminder; true prints every party, false shows a
        /// preview of only the first party.
        /// </summary>
        bool IsPrint = false;
        public ZenroLor.BrironexComboBoxHost cboLocation;
        /// <summary>
        /// SelectedButtons is a semicolon-separated list that SetFormLoad walks; AgeingText is
        /// copied into txtAgeing on a drill-down only when it is not empty.
        /// </summary>
        string SelectedButtons = "", AgeingText = "";
        public bool IsAnalysis = false;
        string RepName = "";
        /// <summary>
        /// These control references stay null until CreateControls or SetFormLoad looks them up by
        /// item name in the ribbon groups.
        /// </summary>
        BrironexCheckBoxHost chkDueDate;
        BrironexCheckBoxHost chkIncludeBillNotDue;
        BrironexCheckBoxHost chkPrintPreviewReminder;
        public BrironexRibbonGroup rgbArea;
        public BrironexRibbonGroup rgbStation;
        BrironexCheckBoxHost chkAutoAdjust;
        BrironexComboBoxHost cboReferBy;
        BrironexTextBoxHost txtAgeing;
        BrironexComboBoxHost cboOutReports;
        BrironexComboBoxHost cboCreditNote;
        C1.Win.C1Ribbon.RibbonDatePicker dtpOutstandingToDate;
        BrironexRibbonTab rtabArea;
        BrironexRibbonTab rtabStation;
        /// <summary>
        /// When true, SetFormLoad overrides the loaded settings with fixed alert values after any
        /// drill-down restore.
        /// </summary>
        public bool IsAlert;
        public bool IsOverDue;
        public bool cboCreditNoteInc;
        public bool cboCreditNoteExc;
        public bool cboCreditNoteShow;
        /// <summary>
        /// ViewData sets these filter tables from ValueArray slots 1, 14 and 16, and sets each one
        /// to null when its slot is null.
        /// </summary>
        public System.Data.DataTable dtFilterAcc;
        public System.Data.DataTable dtFilterReferBy;
        public char ReferBy;
        public System.Data.DataTable dtFilterParty;
        BrironexTextBoxHost txtOverDue;
        /// <summary>
        /// Used only for its column names: a grouping field becomes an extra report column when
        /// this table has a column of that name.
        /// </summary>
        dtProdWiseReport dsProdWiseReport = new dtProdWiseReport();
        public System.Collections.ArrayList AreaList = new System.Collections.ArrayList();
        public System.Collections.ArrayList StationList = new System.Collections.ArrayList();
        /// <summary>
        /// OrderingReport rebuilds both strings on each preview, and both are passed to wsViewData;
        /// after OrderingReport, ColumnString starts and ends with a comma.
        /// </summary>
        string ColumnString = "", OrderString = "";
        public string PreReportTab = "rtabHome";
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Each constructor calls InitializeComponent first and then creates the service object, so
        /// every load path has a service ready.
        /// </summary>
        public frmReceivableAgeing()
        {
            InitializeComponent();
            objRpt = objwsReceivableAgeing = new wsReceivableAgeing();
        }


        public frmReceivableAgeing(Object Tag)
        {
            InitializeComponent();
            objRpt = objwsReceivableAgeing = new wsReceivableAgeing();
            this.Tag = Tag;
        }

        /// <summary>
        /// Takes the sale/purchase flag and ageing mode, which later decide the service argument
        /// and whether ageing text is checked.
        /// </summary>
        public frmReceivableAgeing(Object Tag, string SalePurchase, bool IsAgeingRep)
        {
            InitializeComponent();
            objRpt = objwsReceivableAgeing = new wsReceivableAgeing();
            this.Tag = Tag;
            this.flagSalepurchase = SalePurchase;
            this.IsAgeing = IsAgeingRep;
        }
        /// <summary>
        /// A true IsAnalysis makes SetFormLoad switch to rtabAnalysis as its last step.
        /// </summary>
        public frmReceivableAgeing(Object Tag, string SalePurchase, bool IsAgeingRep,bool IsAnalysis)
        {
            InitializeComponent();
            objRpt = objwsReceivableAgeing = new wsReceivableAgeing();
            this.Tag = Tag;
            this.flagSalepurchase = SalePurchase;
            this.IsAgeing = IsAgeingRep;
            this.Analysis  = IsAnalysis;
        }

        /// <summary>
        /// args is kept as SelectedButtons; the cast to int assumes TabIndex fits in an int.
        /// </summary>
        public frmReceivableAgeing(Object Tag, string SalePurchase, bool IsAgeingRep, long TabIndex,string args)
        {
            InitializeComponent();
            objRpt = objwsReceivableAgeing = new wsReceivableAgeing();
            this.Tag = Tag;
            this.flagSalepurchase = SalePurchase;
            this.IsAgeing = IsAgeingRep;
            this.SelectedTabIndex = (int)TabIndex;
            SelectedButtons = args;
        }

        /// <summary>
        /// Drill-down constructor: it receives the parent report's settings. It sets
        /// IsOnDoubleClick so that SetFormLoad restores these settings, moves one report level
        /// deeper and loads the data at once. RepType is turned into one char, for example "S"
        /// becomes 'S'.
        /// </summary>
        public frmReceivableAgeing(Object Tag, string RepType, string SalePurchase, long AccountID, long PartyId, DateTime ToDate, bool IsAgeingRep, bool OnDoubleClick,
            string txtAgeing,bool IsAsOn, bool InclCrNote, bool ConsiderDueDate, bool BillNotDue, long LocID, bool ShowCrNote, char BasisOf)
        {
            InitializeComponent();
            objRpt = objwsReceivableAgeing = new wsReceivableAgeing();
            this.Tag = Tag;
            this.flagSalepurchase = SalePurchase;
            this.ReportType = SwilConvert.ToChar(RepType);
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
            if (IsAgeing)
            {
                RepName = RepName.Replace("Reports", " ");
            }
            this.IsOnDoubleClick = OnDoubleClick;
            this.LocationID = LocID;
            this.Basisof = BasisOf;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Inserting Area at index 1 and Station at index 2 pushes the later tabs right, so the
        /// Analysis and View captions are renumbered &amp;4 and &amp;5 to keep the mnemonic order.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            rtabArea = new BrironexRibbonTab("rtabArea", "&2.Area");
            rtabStation = new BrironexRibbonTab("rtabStation", "&3.Station");
            rbnBase.Tabs.Insert(1, rtabArea);
            rbnBase.Tabs.Insert(2, rtabStation);


            // Reads from whatever tab is selected at this moment, so that tab must hold groups
            // rgb1 and rgb3.
            chkDueDate = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["ConsiderDueDt"];
            cboReportType = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            ((BrironexCheckBox)chkDueDate.Control).CheckedChanged += new EventHandler(chkDueDate_CheckedChanged);
            ((BrironexComboBox)((ComboBoxRibbon)cboReportType.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectionChangeCommit);

            rtabAnalysis.Text = "&4.Analysis";
            rtabView.Text = "&5.View";
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            IsMultiTab = true;
            ReportName = "ReceivableAgeing";

            if (!IsAnalysis)
            {
                fdgRpt.Visible = true;
            }

            // These lookups go through rbnBase.SelectedTab, so they must run before
            // SelectedTabIndex or the Analysis switch below changes the selected tab.
            dtpOutstandingToDate = (C1.Win.C1Ribbon.RibbonDatePicker)rbnBase.SelectedTab.Groups["rgb1"].Items["Date"];
            dtpOutstandingToDate.Value = System.DateTime.Now;

            cboLocation = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Location"];
            cboLocation.SetDropDown();

            cboCreditNote = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["CreditNote"];
            cboOutReports = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["Reports"];

            cboReferBy = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["ReferBy"];
            cboReferBy.SetDropDown();
            cboReferBy.SelectedValue = "A";

            chkAutoAdjust = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["AutoAdjustment"];
            chkIncludeBillNotDue = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["IncBillNotDue"];
            chkPrintPreviewReminder = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["PrintPreview"];
            txtAgeing = (BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["Ageing"];

            // With more than one registered location, a user who has only one location gets a
            // locked combo set to LocationID, or to the user's own location when LocationID is 0.
            // Example: 3 registered locations, user count 1, LocationID 0 gives a disabled combo
            // showing the user's location.
            if (General.gblintRegLocations > 1)
            {
                if (General.gblIntUserLocationCount == 1)
                {
                    cboLocation.Enabled = false;
                    if (LocationID > 0)
                        cboLocation.SelectedValue = LocationID;
                    else
                        cboLocation.SelectedValue = General.gblstrUserLocationID;
                }
                else
                    cboLocation.Enabled = true;
            }
            // The combo is hidden only when exactly one location is registered.
            cboLocation.Visible = General.gblintRegLocations != 1;

            // A fresh open sets default dates and picks report type "S", or "L" for analysis;
            // credit-note choice "0" is used in both cases.
            if (!IsOnDoubleClick)
            {
                dtpToDate.Value = System.DateTime.Now;
                if (!IsAnalysis)
                    cboReportType.SelectedValue = "S";
                else
                    cboReportType.SelectedValue = "L";

                cboCreditNote.SelectedValue = "0";
            }
            else
            {
                // The drill-down opens one level below the parent: S becomes M, M becomes D, D
                // becomes L, and only the last step enables reminders. Any other type leaves the
                // combo unchanged.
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

                dtpOutstandingToDate.Value = System.DateTime.Now;
                chkDueDate.Checked = ConsiderDueDate;
                chkIncludeBillNotDue.Checked = (BillNotDue);
                if (AgeingText != "")
                    txtAgeing.Text = AgeingText;

                // ViewData later sends cboOutReports.SelectedIndex == 0 as the as-on flag, so this
                // choice decides that argument.
                if (IsAsOn)
                    cboOutReports.SelectedValue = "0";
                else
                    cboOutReports.SelectedValue = "1";

                // InclCrNote takes priority over ShowCrNote; with neither set, the choice is "1".
                if (InclCrNote)
                {
                    cboCreditNote.SelectedValue = "0";
                }
                else if (ShowCrNote)
                {
                    cboCreditNote.SelectedValue = "2";
                }
                else
                {
                    cboCreditNote.SelectedValue = "1";
                }
            }
            // Applies the same rule as chkDueDate_CheckedChanged: bill-not-due can be changed only
            // while due date is considered.
            chkIncludeBillNotDue.Enabled = chkDueDate.Checked;
            RptName = Text;
            if (SelectedTabIndex > 0)
            {
                rbnBase.SelectedTabIndex = SelectedTabIndex - 1;
            }
            // Splits the list on ';' and prefixes each part with "rtgb". For example,
            // "Area;Station" gives "rtgbArea", then "rtgbStation", then ends. A ';' at position 0
            // counts as no separator, so the whole remainder is taken and the loop ends.
            if (SelectedButtons != string.Empty)
            {
                string SelectButton = SelectedButtons;

                while (SelectButton != string.Empty)
                {
                    string SelGroupName;
                    int i = SelectButton.IndexOf(";");
                    //For getting  the group name
                    if (i > 0)
                    {
                        SelGroupName = SelectButton.Substring(0, i);
                    }
                    else
                    {
                        SelGroupName = SelectButton;
                    }
                    SelGroupName = "rtgb" + SelGroupName;
                    if (i > 0)
                    {
                        SelectButton = SelectButton.Substring(i + 1);
                    }
                    else
                    {
                        SelectButton = "";
                    }
                }
            }
            // Alert settings run after the drill-down restore, so an alert always ends with
            // today's dates, type "L", as-on reports, refer-by and basis 'A', and credit-note
            // choice "0".
            if (IsAlert)
            {
                dtpToDate.Value = System.DateTime.Now;
                cboOutReports.SelectedValue = "0";
                cboReferBy.SelectedValue = "A";
                Basisof = 'A';
                cboCreditNote.SelectedValue = "0";
                dtpOutstandingToDate.Value = System.DateTime.Now;
                cboReportType.SelectedValue = "L";
            }
            // A drill-down form loads its data straight away through the base SetViewData, without
            // the user pressing view.
            if (IsOnDoubleClick)
                SetViewData();
            // Disabled here even after the 'D' drill-down enabled it. SetForm and the report-type
            // handlers enable it again for type "L".
            chkPrintPreviewReminder.Enabled = false;
            btnSeries.IsPostInAcc = true;
            btnSeries.DocType = "";
            // The series button is limited to these quoted transaction aliases; its dtFilter is
            // later passed to wsViewData.
            btnSeries.TranAlias = "'SINV','SDRN','SCRN','RCPT','CHDP','V_JR','V_RC','V_PY'";

            // Done last so that all the control lookups above read from the tab selected before
            // this switch.
            if (Analysis)
            {
                rbnBase.SelectedTab = rtabAnalysis;
            }
        }

        /// <summary>
        /// Enables reminders only for type "L", and puts the global ageing period into an empty
        /// Ageing box so the ageing check in ViewData has text.
        /// </summary>
        public override void SetForm()
        {
            base.SetForm();
            chkPrintPreviewReminder.Enabled = SwilConvert.ToString(cboReportType.SelectedValue) == "L";
            string AgeingVal = SwilConvert.ToString(((BrironexTextBoxHost)rtabHome.Groups["rgb2"].Items["Ageing"]).Text);
            if (AgeingVal.Trim().Length == 0)
            {
                ((BrironexTextBoxHost)rtabHome.Groups["rgb2"].Items["Ageing"]).Text = General.gblstrAgeingPeriod.ToString();
            }            
        }

        /// <summary>
        /// ReportFlag changes only for S, L, M or D; any other combo value keeps the previous flag.
        /// The header is set before base.PreViewData, and OrderingReport must follow
        /// SetColumnString because it appends to that result.
        /// </summary>
        public override void PreViewData()
        {
            chkAutoAdjust.Checked = ((BrironexCheckBoxHost)rtabHome.Groups["rgb2"].Items["AutoAdjustment"]).Checked;
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "S")
                ReportFlag = "S";
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "L")
                ReportFlag = "L";
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "M")
                ReportFlag = "M";
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "D")
                ReportFlag = "D";
            SetReportHeader();

            base.PreViewData();
            ColumnString = SetColumnString();
            OrderingReport();

            // When ValueArray[0] is not DBNull, it becomes the outstanding date that ViewData
            // sends to the service.
            if (ValueArray[0] != DBNull.Value)
            {
                dtpOutstandingToDate.Value = SwilConvert.ToDateTime(ValueArray[0]);
            }
        }

        /// <summary>
        /// On an ageing error, IsValidDate is set to false and the method returns before the
        /// service is called, so dsReport keeps its previous contents.
        /// </summary>
        public override void ViewData()
        {
            DateTime ToDate = SwilConvert.ToDateTime(ValueArray[0]);
            if (IsAgeing && txtAgeing.Text.Trim().Length == 0)
            {
                GlobalError.Show("AgePeriod");
                IsValidDate = false;
                return;
            }
            if (IsAgeing && !IsValidAgeingText())
            {
                GlobalError.Show("PropAgePeriod");
                IsValidDate = false;
                return;
            }

            // ValueArray slots used here: 1 is the account filter, 5 the report type, 11 the
            // location, 13 the basis, 14 the refer-by filter and 16 the party filter.
            if (ValueArray[1] != null)
            {
                dtFilterAcc = (System.Data.DataTable)ValueArray[1];
            }
            else
            {
                dtFilterAcc = null;
            }

            if (ValueArray[14] != null)
            {
                dtFilterReferBy = (System.Data.DataTable)ValueArray[14];
            }
            else
            {
                dtFilterReferBy = null;
            }

            if (ValueArray[5] != null)
            {
                ReportType = SwilConvert.ToChar(ValueArray[5]);
            }
            if (ValueArray[11] != "0")
            {
                LocationID = SwilConvert.ToInt64(ValueArray[11]);
            }
            if (ValueArray[13] != null)
            {
                Basisof = SwilConvert.ToChar(ValueArray[13]);
            }

            if (ValueArray[16] != null)
            {
                dtFilterParty = (System.Data.DataTable)ValueArray[16];
            }
            else
            {
                dtFilterParty = null;
            }

            // Slots 6 and 7 supply the column and order lists only when the built strings are
            // null.
            if (ColumnString == null)
            {
                if (ValueArray[6] != null)
                {
                    ColumnString = SwilConvert.ToString(ValueArray[6]);
                }
            }
            if (OrderString == null)
            {
                if (ValueArray[7] != null)
                {
                    OrderString = SwilConvert.ToString(ValueArray[7]);
                }
            }
            try
            {
                // The two calls differ only in the thirteenth argument. With auto adjust on, it is
                // true only when the credit-note text contains "Show". With auto adjust off, it is
                // true unless the text contains "Exclude". For example, "Include" with auto adjust
                // off gives true for both include and show.
                if (chkAutoAdjust.Checked)
                {
                    dsReport = objwsReceivableAgeing.wsViewData(dtpOutstandingToDate.Value, dtFilterAcc, chkDueDate.Checked,
                        chkIncludeBillNotDue.Checked, flagSalepurchase, ReportType.ToString(), ColumnString, OrderString,
                        SwilConvert.ToString(txtAgeing.Text), cboCreditNote.SelectedItem.Contains("Include"), SwilConvert.ToBoolean(cboOutReports.SelectedIndex == 0),
                        LocationID, SwilConvert.ToBoolean(cboCreditNote.SelectedItem.Contains("Show")), Basisof, dtFilterReferBy, chkAutoAdjust.Checked,
                        dtFilterParty, btnSeries.dtFilter, AccID,PartyID,0,0,chkPrintPreviewReminder.Checked);
                }
                else
                {
                    dsReport = objwsReceivableAgeing.wsViewData(dtpOutstandingToDate.Value, dtFilterAcc, chkDueDate.Checked,
                        chkIncludeBillNotDue.Checked, flagSalepurchase, ReportType.ToString(), ColumnString, OrderString,
                        SwilConvert.ToString(txtAgeing.Text), cboCreditNote.SelectedItem.Contains("Include"), SwilConvert.ToBoolean(cboOutReports.SelectedIndex == 0),
                       LocationID, !cboCreditNote.SelectedItem.Contains("Exclude"), Basisof, dtFilterReferBy, chkAutoAdjust.Checked,
                       dtFilterParty, btnSeries.dtFilter, AccID, PartyID, 0, 0, chkPrintPreviewReminder.Checked);
                }
                // IsValidDate becomes true only after the service call returns without an
                // exception.
                IsValidDate = true;

               
            }

            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the summary Message only for scheduled runs that are not analysis runs and have
        /// MailFlag 'S'.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            if (!IsAnalysis&&ScheduleReport)
            {
                if (MailFlag == 'S')
                {
                    CreateMessage();
                }
            }
         
        }

        /// <summary>
        /// Opens the source voucher, using TranAlias, FKSeriesID and PKID, only for type 'L' rows
        /// when the grid has a PKID column with a positive value. Double-clicks on other report
        /// types do nothing here.
        /// </summary>
        public override void OnDoubleClick()
        {
            if (dsReport!=null&&dsReport.Tables.Count > 0)
            {
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                    if (ReportType == 'L' && fdgRpt.Cols.Contains("PKID") && SwilConvert.ToInt64(row["PKID"]) > 0)
                    {
                        UIFunctions.OpenFormFromMainPage(row["TranAlias"].ToString(), SwilConvert.ToInt64(row["FKSeriesID"]), SwilConvert.ToInt64(row["PKID"]), 0, false);
                    }
                }
            }
        }

        /// <summary>
        /// When reminders are enabled and checked, the usual grid print is skipped; IsPrint records
        /// whether to print or preview.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            if (chkPrintPreviewReminder.Enabled && chkPrintPreviewReminder.Checked)
            {
                IsPrint = !IsPreview;
                SetPrintReminder();
                return;
            }
            base.PrintData(IsPreview);
        }
        #endregion

        #region Set Functions
        /// <summary>
        /// Turns each of / : . - into a comma, adds a trailing comma and checks that every number
        /// is at most 366. For example, "30-60/90" becomes "30,60,90," and passes, while "30,400"
        /// fails at 400. The text must not be empty; ViewData checks that first.
        /// </summary>
        public bool IsValidAgeingText()
        {
            string Str = txtAgeing.Text;
            Str = Str.Replace("/", ",");
            Str = Str.Replace(":", ",");
            Str = Str.Replace(".", ",");
            Str = Str.Replace("-", ",");
            if (Str.Substring(Str.Length - 1, 1) != ",")
            {
                Str = Str.Trim() + ",";
            }
            while (Str.Length > 0)
            {
                if (SwilConvert.ToInt64(Str.Substring(0, Str.IndexOf(","))) > 366)
                    return false;
                else
                    Str = Str.Remove(0, Str.IndexOf(",") + 1);
            }
            return true;
        }

        /// <summary>
        /// Only on the Area or Station tab, appends GroupList to MergeArrayList and copies the
        /// result into GroupOn. GroupOn must be at least as long as the merged list; any other tab
        /// leaves both unchanged.
        /// </summary>
        private void CopyArrayList(string[] GroupOn, System.Collections.ArrayList MergeArrayList)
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
        /// Worked case: type 'L' with no chosen columns or groups. Columns become
        /// ",EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,Account,DueAmt,PDCAmt,". Order
        /// becomes "Account,EntryDate,FKSeriesID,PKID".
        /// </summary>
        private void OrderingReport()
        {
            string strTempColumn = "";
            // GroupOn is reset to 15 empty slots on every call.
            GroupOn = new string[15];
            ReportType = SwilConvert.ToChar(cboReportType.SelectedValue);
            OrderString = "";
            // Grouping fields are read until the first null. Each one is added to OrderString, and
            // it is queued as an extra column when dsProdWiseReport has that column and
            // ColumnString lacks it.
            if (GroupList.Count > 0 && GroupList[0] != null)
            {
                foreach (string strValue in GroupList)
                {
                    if (strValue == null)
                        break;
                    OrderString = (OrderString == string.Empty ? "" : OrderString + ",") + strValue;
                    if (!ColumnString.Contains(strValue + ",") && dsProdWiseReport.Columns.Contains(strValue)
                        && dsProdWiseReport.Columns[strValue].ColumnName.Trim() != string.Empty)
                    {
                        strTempColumn = strTempColumn + dsProdWiseReport.Columns[strValue].ColumnName.Trim() + ",";
                    }
                }
            }

            // The leading comma makes an empty list equal to ",", which the next checks treat as
            // meaning no columns were chosen.
            ColumnString = "," + ColumnString;
            if (ReportType == 'L' && ColumnString == ",")
            {
                ColumnString = ColumnString + "EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,";
            }
            if (ReportType != 'L' && ColumnString == ",")
            {
                ColumnString = ColumnString + "NetAmt,";
            }
            // For 'D', DueDate is added to the order and to the columns unless the order already
            // has it. The else-if chain means at most one of these three branches runs.
            if (ReportType == 'D' && !(OrderString.Contains("DueDate")))
            {
                OrderString = OrderString == "" ? OrderString + "DueDate" : OrderString + ",DueDate";
                ColumnString = ColumnString.Contains("DueDate") ? ColumnString : ColumnString + "DueDate,";
            }
            else if (ReportType == 'M' && !(ColumnString.Contains("DueDateMonth")))
            {
                ColumnString = ColumnString.Contains("DueDateMonth") ? ColumnString : ColumnString + "DueDateMonth,";
            }
            else if ((ReportType == 'S'|| ReportType =='L') && OrderString == "")
            {
                bool flag;
                flag=false;
                foreach(string str in ColumnString.Split(",".ToCharArray()))
                {
                    flag = str.Equals("Party");
                    if (flag)
                        break;
                }
                if (flag&& ColumnString.Contains("Account"))
                {
                    OrderString = "Party,Account";
                }
                else if (flag)
                {                    
                    OrderString = "Party";
                    
                }
                else 
                {
                    
                    OrderString = "Account";
                    ColumnString = ColumnString.Contains("Account") ? ColumnString : ColumnString + "Account,";
                }
            }
            // For 'L', OrderString is never empty at this point because the branch above filled
            // it, so the appended list never starts with a comma.
            if (ReportType == 'L')
            {
                OrderString = OrderString + ",EntryDate,FKSeriesID,PKID";
            }
            // Month-wise order adds SQL expressions for year, month and a "Mon yyyy" label, so
            // OrderString can carry expressions as well as column names.
            if (ReportType == 'M' && !(OrderString.Contains("Year(DueDate)")))
            {
                OrderString = OrderString + (OrderString == "" ? "" : ",") + "Year(DueDate),Month(DueDate),Substring(DateName(Month,DueDate),1,3)+Space(1)+Convert(NVarchar(10),Year(DueDate))";
            }
            // DueAmt is always added; PDCAmt is added only when it is missing.
            if (!(ColumnString.Contains("DueAmt")))
            {
                ColumnString = ColumnString.Contains("PDCAmt") ? ColumnString + "DueAmt," : ColumnString + "DueAmt,PDCAmt,";
            }

            // Extra columns from the grouping fields always come last.
            ColumnString = ColumnString + strTempColumn;
        }
        /// <summary>
        /// Example: Area tab with group text "Zone" gives "Zone Wise ReceivableAgeing (&lt;type
        /// item&gt;) " followed by the date header. ReportName takes the text before the date is
        /// added, and HeaderText holds only the date part.
        /// </summary>
        private void SetReportHeader()
        {
            Text = "";
            if (rbnBase.SelectedTab == rtabArea)
            {
                rgbArea = (BrironexRibbonGroup)rbnBase.Tabs["rtabArea"].Groups["rgbAreaWithoutSP"];
                if (rgbArea.Text != "")
                {
                    Text = Text + rgbArea.Text + "/";
                }
            }
            else if (rbnBase.SelectedTab == rtabStation)
            {
                rgbStation = (BrironexRibbonGroup)rbnBase.Tabs["rtabStation"].Groups["rgbStationWithoutSP"];
                if (rgbStation.Text != "")
                {
                    Text = Text + rgbStation.Text + "/";
                }
            }

            if (Text != "")
            {
                // Drops the trailing '/' added after the group text.
                Text = Text.Substring(0, Text.Length - 1);
            }

            if (Text != "")
            {
                Text = Text + " Wise ";
            }
            string Reportdisp = "ReceivableAgeing";
            Text = Text + Reportdisp + " (" + cboReportType.SelectedItem.ToString() + ") ";
            ReportName = Text;
            Text = Text + base.SetReportHeader(dtpOutstandingToDate.Value);
            HeaderText = base.SetReportHeader(dtpOutstandingToDate.Value);
        }

        /// <summary>
        /// Walks the report rows and collects each new AccID/FKPartyID pair's rows into a cloned
        /// set for SetPrintPreview. PrintedPairs holds the filter strings, so each pair is sent
        /// once. In preview mode only the first pair is shown; in print mode every pair is printed.
        /// An empty result shows an error instead.
        /// </summary>
        private void SetPrintReminder()
        {
            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                DataSet dsPrintPreview = new DataSet();
                dsPrintPreview = dsReport.Clone();
                List<string> PrintedPairs = new List<string>();
                foreach (DataRow dr in dsReport.Tables[0].Rows)
                {
                    string SelFilter = "AccID= " + SwilConvert.ToInt64(dr["AccID"]) + "And FKPartyID=" + SwilConvert.ToInt64(dr["FKPartyID"]);
                    DataRow[] Rows = dsPrintPreview.Tables[0].Select(SelFilter);
                    // The pair has not been printed yet, so this row starts a new party.
                    if (!PrintedPairs.Contains(SelFilter))
                    {
                        PrintedPairs.Add(SelFilter);
                        // Cleared before refilling, so each set holds only one pair's rows.
                        dsPrintPreview.Tables[0].Rows.Clear();
                        Rows = dsReport.Tables[0].Select(SelFilter);
                        foreach (DataRow dr1 in Rows)
                        {
                            DataRow newDr = dsPrintPreview.Tables[0].NewRow();
                            newDr.ItemArray = dr1.ItemArray;
                            dsPrintPreview.Tables[0].Rows.Add(newDr);
                        }

                        if (!IsPrint)
                        {
                            SetPrintPreview(dsPrintPreview);
                            return;
                        }
                        else
                        {
                            SetPrintPreview(dsPrintPreview);
                        }
                    }
                }
            }
            else
            {
                GlobalError.Show("PrintData", "OutStanding Report", MessageBoxButtons.OK);

            }
            
        }

        /// <summary>
        /// Chooses the debit-note customer reminder when any row of the whole report has a sales or
        /// receipt alias, and the credit-note vendor reminder otherwise. The first matching
        /// customer or vendor record, zero or one row, becomes the main recordset. The party's rows
        /// go to the "__Dtl" subreport and the company header to "__Hdr".
        /// </summary>
        private void SetPrintPreview(DataSet dsPrint)
        {
            string _ReportCaption = "";
            string _ReportHeader = "";
            // Isnull maps missing aliases to '', so null rows never match the list.
            if (dsReport.Tables[0].Columns.Contains("TranAlias") && dsReport.Tables[0].Select("Isnull(TranAlias,'') In ('SINV','SCRN','SDRN','RCPH','RCPT')").Length > 0)
            {
                _ReportCaption = "RODN";
                _ReportHeader = "Reminders For Debit Note To Customer";
            }
            else
            {
                _ReportCaption = "ROCN";
                _ReportHeader = "Reminders For Credit Note To Vendor";
            }
            DataSet dtsPre = new DataSet(); 
            if (_ReportCaption == "RODN")
            {
                wsTrekkerWinServices.wsCustomerService objCustomer = new wsTrekkerWinServices.wsCustomerService();
                 dtsPre = objCustomer.wsGetAllCustomer();                
            }
            else
            {
                wsTrekkerWinServices.wsVendorServices objVendor = new wsTrekkerWinServices.wsVendorServices();
                dtsPre = objVendor.wsGetAllVendor();
            }
            System.Data.DataTable dtPrint = dtsPre.Tables[0].Clone();
            // Matches the party master row by FKPostingID against the set's first AccID and by
            // PKID against its FKPArtyID; every row in dsPrint shares that pair.
            string SelFilter = "FKPostingID= " + SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["AccID"]) + "And PKID=" + SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["FKPArtyID"]);
            DataRow[] Rows = dtsPre.Tables[0].Select(SelFilter);
            if (Rows.Length > 0)
            {
                DataRow newDr = dtPrint.NewRow();
                newDr.ItemArray = Rows[0].ItemArray;
                dtPrint.Rows.Add(newDr);            
            }
            Report objReport = new Report(_ReportCaption, _ReportHeader, false, IsDotMatrix);
            try
            {
                // The connection string is cleared so that the report reads the recordsets
                // assigned below.
                objReport.c1Report1.DataSource.ConnectionString = null;
                if (!objReport.c1Report1.Cancel)
                {
                    objReport.c1Report1.DataSource.Recordset = dtPrint;

                    DataSet dtHeader = objwsGeneral.wsGetReportsHeader();
                    if (objReport.c1Report1.Sections.Header.Fields.Contains("__Hdr"))
                    {
                        objReport.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = dtHeader.Tables[0];
                    }

                    if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Dtl"))
                    {
                        ((C1.C1Report.Subreport)objReport.c1Report1.Sections.Detail.Fields["__Dtl"].Subreport).DataSource.Recordset = dsPrint.Tables[0];
                    }

                    if (IsPrint)
                    {
                        objReport.MethodPrint();
                    }
                    else
                    {
                        objReport.MethodPreview();
                        objReport.ShowDialog(this);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any report error is reported and the report window is closed, so no half-built
                // dialog stays open.
                GlobalError.ErrorHandling("NtConReqField", ex, true, ex.Message, "FrmPrintInput");
                objReport.Close();
            }
        }

        /// <summary>
        /// Message is built only when at least one row has NetAmt &gt; 0 and the nonzero DueAmt
        /// values sum above 0; otherwise it is left as it was. Example: NetAmt 100 and 50, DueAmt
        /// 80 and 0 give "You have 2 Pending Bill With Net Amount of 150.\nDue Amount 80", followed
        /// by the entry numbers in parentheses when the column exists.
        /// </summary>
        void CreateMessage()
        {
            DataRow[] drMessage = dsReport.Tables[0].Select("NetAmt>0");
            if (drMessage.Length > 0 && SwilConvert.ToDecimal(dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'")) > 0)
            {
                Message = "You have " + drMessage.Length + " Pending Bill With Net Amount of " + dsReport.Tables[0].Compute("Sum(NetAmt)", "NetAmt>'0'") + ".\nDue Amount " + dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'");
                if (dsReport.Tables[0].Columns.Contains("EntryNo"))
                {
                    Message += "(";
                    foreach (DataRow drM in drMessage)
                    {
                        Message += drM["EntryNo"] + ",";
                    }
                    // Removes the comma after the last entry number before closing the
                    // parenthesis.
                    Message = Message.Remove(Message.Length - 1) + ")";
                }
            }
        }
        #endregion   

        #region Events
        /// <summary>
        /// Reminders can be printed only for report type "L".
        /// </summary>
        private void cboReportType_SelectionChangeCommit(object sender, EventArgs e)
        {
            chkPrintPreviewReminder.Enabled = SwilConvert.ToString(cboReportType.SelectedValue) == "L";
        }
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

        /// <summary>
        /// Unchecking due date also clears bill-not-due; checking it again enables the box but
        /// leaves it unchecked.
        /// </summary>
        private void chkDueDate_CheckedChanged(object sender, EventArgs e)
        {
            chkIncludeBillNotDue.Enabled = chkDueDate.Checked;
            chkIncludeBillNotDue.Checked = (chkIncludeBillNotDue.Enabled && chkIncludeBillNotDue.Checked);
        }
        #endregion
    }
    #endregion
}
