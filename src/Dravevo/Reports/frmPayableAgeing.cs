/*
 * Builds a payable ageing or outstanding report on a ribbon report form that extends a shared
 * report base class. The overrides run in a fixed order: CreateControls adds the Area and Station
 * tabs, SetFormLoad fetches the ribbon controls by group and item key and applies defaults,
 * PreViewData turns the grouping choices into ColumnString and OrderString, and ViewData passes
 * those strings, the filter tables in ValueArray and the control values to wsViewData, which fills
 * dsReport. The fetch in SetFormLoad must happen before ViewData or PrintData read those control
 * fields. A double click on a row reopens the form through the long constructor, which carries the
 * current settings so the next load moves one level deeper: S, then M, then D, then L. For the L
 * type, printing can instead produce one reminder per account and party pair.
 */
#region Import Directives

using System;
using System.Data;
using System.Windows;
using System.Collections;
using ZenroLor;
using SystemClass;
using Dravevo;
using wsTrekkerWinServices.Reports;
using System.Windows.Forms;

using C1.Win.C1Ribbon;

using GeneralClass;

#endregion

namespace Dravevo.Reports
{
    public partial class frmPayableAgeing : Dravevo.frmReportbaseNew
    {
        #region Variable Declaration

        /// <summary>
        /// Basis character sent as an argument to wsViewData; it is forced to 'A' in alert mode and
        /// replaced by ValueArray[13] when that slot is set.
        /// </summary>
        public char Basisof = ' ';
        /// <summary>
        /// The same instance is also assigned to the base field objRpt in every constructor, so the
        /// base class and this form share one report service object.
        /// </summary>
        private wsTrekkerWinServices.Reports.wsPayableAgeing objwsPayableAgeing;
        public bool Analysis;
        private bool IsAgeing;
        /// <summary>
        /// Sale or purchase flag, set only by the constructors and passed to wsViewData unchanged.
        /// </summary>
        private string flagSalepurchase;
        /// <summary>
        /// Semicolon-separated list taken from the constructor and split into tokens at the end of
        /// SetFormLoad.
        /// </summary>
        private string SelectedButtons = "";
        /// <summary>
        /// Ageing periods handed over by a drill-down; SetFormLoad copies them into txtAgeing only
        /// when the text is not empty.
        /// </summary>
        private string AgeingText = "";
        private string RepName = "";
        public ZenroLor.BrironexComboBoxHost cboLocation;
        /// <summary>
        /// Used only in OrderingReport, to check whether a grouping name is a known column before
        /// it is added to the column list.
        /// </summary>
        VelveMex.DataSets.dtProdWiseReport dsProdWiseReport = new VelveMex.DataSets.dtProdWiseReport();

        public ArrayList AreaList = new ArrayList();
        public ArrayList StationList = new ArrayList();
        /// <summary>
        /// One-based tab number; 0 leaves the ribbon's own selection in place, and any other value
        /// selects the tab at index value minus 1.
        /// </summary>
        private int SelectedTabIndex;
        /// <summary>
        /// Comma-separated column list, rebuilt by OrderingReport on each preview and sent to
        /// wsViewData.
        /// </summary>
        private string ColumnString = "";
        /// <summary>
        /// Comma-separated sort list, cleared and rebuilt by OrderingReport; the M type adds SQL
        /// date expressions to it.
        /// </summary>
        private string OrderString = "";

        #region Declaration for Version 5

        /// <summary>
        /// Report level: S, M, D or L. It is taken from the report type combo in OrderingReport and
        /// then overwritten in ViewData when ValueArray[5] is set.
        /// </summary>
        public char ReportType;
        /// <summary>
        /// Account and party ids are set only by the drill-down constructor; otherwise they stay 0.
        /// Both are passed to wsViewData.
        /// </summary>
        private long AccID;
        private long PartyID;
        public DateTime ToDate;
        private bool InclCrNote;
        private bool ShowCrNote;
        private bool IsAsOn;
        private bool ConsiderDueDate;
        private bool BillNotDue;
        /// <summary>
        /// Location sent to wsViewData; SetFormLoad selects it in the location combo when the user
        /// has exactly one location and the value is positive.
        /// </summary>
        private long LocationID;
        /// <summary>
        /// Set by PrintData just before SetPrintReminder. True sends reminders to the printer;
        /// false previews them.
        /// </summary>
        private bool IsPrint;
        public bool IsAnalysis;
        BrironexCheckBoxHost chkDueDate;
        BrironexCheckBoxHost chkIncludeBillNotDue;
        BrironexCheckBoxHost chkPrintPreviewReminder;

        public BrironexRibbonGroup rgbArea;
        public BrironexRibbonGroup rgbStation;
        private BrironexCheckBoxHost chkAutoAdjust;
        private BrironexComboBoxHost cboReferBy;
        private BrironexTextBoxHost txtAgeing;
        BrironexComboBoxHost cboOutReports;
        BrironexComboBoxHost cboDebitNote;
        public string PreReportTab = "rtabHome";
        /// <summary>
        /// The as-on date for the report and the first argument to wsViewData; PreViewData replaces
        /// it with ValueArray[0] when that slot holds a value.
        /// </summary>
        private C1.Win.C1Ribbon.RibbonDatePicker dtpOutstandingToDate;

        private BrironexRibbonTab rtabArea;
        private BrironexRibbonTab rtabStation;
        #endregion

        #region Temp Declarations
        /// <summary>
        /// Alert mode. When set, SetFormLoad forces today's dates, the as-on option, refer-by A,
        /// basis A, include credit notes and the L type.
        /// </summary>
        public bool IsAlert;
        public bool IsOverDue;
        public bool cboCreditNoteInc;
        public bool cboCreditNoteExc;
        public bool cboCreditNoteShow;
        public DataTable dtFilterAcc;
        public DataTable dtFilterReferBy;
        public char ReferBy;
        public DataTable dtFilterParty;
        private BrironexTextBoxHost txtOverDue;
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Every constructor calls InitializeComponent first and then creates the report service
        /// object, so objRpt is never null once the form exists.
        /// </summary>
        public frmPayableAgeing()
        {
            
            InitializeComponent();

            objRpt = objwsPayableAgeing = new wsTrekkerWinServices.Reports.wsPayableAgeing();
        }

        /// <summary>
        /// Stores the caller's tag only; flagSalepurchase stays null and IsAgeing stays false.
        /// </summary>
        public frmPayableAgeing(object Tag)
        {
            InitializeComponent();

            objRpt = objwsPayableAgeing = new wsTrekkerWinServices.Reports.wsPayableAgeing();

            this.Tag = Tag;
        }

        /// <summary>
        /// Sets the sale or purchase flag and whether ageing periods are required, which ViewData
        /// enforces.
        /// </summary>
        public frmPayableAgeing(object Tag, string SalePurchase, bool IsAgeingRep)
        {
            InitializeComponent();

            objRpt = objwsPayableAgeing = new wsTrekkerWinServices.Reports.wsPayableAgeing();

            this.Tag = Tag;

            flagSalepurchase = SalePurchase;
            IsAgeing = IsAgeingRep;

        }

        /// <summary>
        /// Also sets Analysis, which makes SetFormLoad select the Analysis tab at the end of
        /// loading.
        /// </summary>
        public frmPayableAgeing(object Tag, string SalePurchase, bool IsAgeingRep, bool IsAnalysis)
        {
            InitializeComponent();

            objRpt = objwsPayableAgeing = new wsTrekkerWinServices.Reports.wsPayableAgeing();
            this.Tag = Tag;
           
            flagSalepurchase = SalePurchase;
            IsAgeing = IsAgeingRep;

            this.Analysis = IsAnalysis;

        }


        /// <summary>
        /// Opens on a given tab and passes the semicolon button list parsed in SetFormLoad;
        /// TabIndex is one-based.
        /// </summary>
        public frmPayableAgeing(object Tag, string SalePurchase, bool IsAgeingRep, long TabIndex, string args)
        {
            InitializeComponent();

            objRpt = objwsPayableAgeing = new wsTrekkerWinServices.Reports.wsPayableAgeing();

            this.Tag = Tag;

            flagSalepurchase = SalePurchase;
            IsAgeing = IsAgeingRep;

            SelectedTabIndex = (int)TabIndex;
            SelectedButtons = args;
            
        }

        /// <summary>
        /// Drill-down constructor. It copies the parent report's settings so SetFormLoad can show
        /// the next level and restore the same options; OnDoubleClick sets IsOnDoubleClick, which
        /// changes the load path.
        /// </summary>
        public frmPayableAgeing(object Tag, string RepType, string SalePurchase, long AccountID, long PartyId, DateTime ToDate, bool IsAgeingRep, bool OnDoubleClick, string txtAgeing, bool IsAsOn, bool InclCrNote, bool ConsiderDueDate, bool BillNotDue, long LocID, bool ShowCrNote, char BasisOf)
        {
            InitializeComponent();

            objRpt = objwsPayableAgeing = new wsTrekkerWinServices.Reports.wsPayableAgeing();

            this.Tag = Tag;

            flagSalepurchase = SalePurchase;

            // RepType holds the parent's level; SetFormLoad uses it to choose the child level.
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
            if (IsAgeing)
            {
                RepName = RepName.Replace("Reports"," ");
            }
            IsOnDoubleClick = OnDoubleClick;
            LocationID = LocID;

            Basisof = BasisOf;
        }

        #endregion


         #region Controls Event

        /// <summary>
        /// Adds the Area and Station tabs after the base ribbon exists and wires two change
        /// handlers on Home tab controls.
        /// </summary>
        public override void CreateControls()
        {
            
            base.CreateControls();

            rtabArea = new BrironexRibbonTab("rtabArea", "&2.Area");
            rtabStation = new BrironexRibbonTab("rtabStation", "&3.Station");


            // Inserting at positions 1 and 2 keeps Home at index 0, so the Analysis and View tabs
            // are renamed 4 and 5 to keep their numbered shortcuts in order.
            rbnBase.Tabs.Insert(1, rtabArea);
            rbnBase.Tabs.Insert(2, rtabStation);


            //Report Type Change Event
            cboReportType = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];

            // The due-date box controls whether the bill-not-due box is enabled, through
            // chkDueDate_CheckedChanged.
            chkDueDate = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["ConsiderDueDt"];
            ((BrironexCheckBox)chkDueDate.Control).CheckedChanged += new EventHandler(chkDueDate_CheckedChanged);


            ((BrironexComboBox)((ComboBoxRibbon)cboReportType.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectionChangeCommit);
            //Report Type Change Event

            rtabAnalysis.Text = "&4.Analysis";
            // Only the captions change; the shortcut numbers follow the new tab order.
            rtabView.Text = "&5.View";
        }

        /// <summary>
        /// Fetches the ribbon controls into fields, applies location rules, and then fills in
        /// defaults for a fresh open or the parent's settings for a drill-down. Alert mode and
        /// analysis mode are applied last.
        /// </summary>
        public override void SetFormLoad()
        {
            
            base.SetFormLoad();

            IsMultiTab = true;
            ReportName = "PayableAgeing";

            if(!IsAnalysis)
            {
                fdgRpt.Visible = true;
            }

            // All controls are looked up by group and item key on the tab selected at this point.
            // SetForm and PreViewData read the same Ageing and AutoAdjustment items from rtabHome.
            dtpOutstandingToDate = (C1.Win.C1Ribbon.RibbonDatePicker)rbnBase.SelectedTab.Groups["rgb1"].Items["Date"];
            dtpOutstandingToDate.Value = System.DateTime.Now;

            cboLocation = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Location"];
            cboLocation.SetDropDown();

            cboDebitNote = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["DebitNote"];
            cboOutReports = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["Reports"];

            cboReferBy = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["ReferBy"];
            cboReferBy.SetDropDown();

            cboReferBy.SelectedValue = "A";
            chkAutoAdjust = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["AutoAdjustment"];

            chkIncludeBillNotDue = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["IncBillNotDue"];
            chkPrintPreviewReminder = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["PrintPreview"];
            
            txtAgeing = (ZenroLor.BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["Ageing"];


            // With more than one registered location, a user limited to one location gets a locked
            // combo set to the drill-down location, or to the user's own location when none was
            // passed.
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

            // The location combo is hidden when exactly one location is registered.
            cboLocation.Visible = !(SystemClass.General.gblintRegLocations == 1);



            // Fresh open: S (summary level) normally, L when opened for analysis; debit note
            // option "0" is the include choice that ViewData reads back by its text.
            if (!IsOnDoubleClick)
            {
                dtpToDate.Value = System.DateTime.Now;
                if(!IsAnalysis)
                {
                    cboReportType.SelectedValue = "S";
                }
                else
                {
                    cboReportType.SelectedValue = "L";
                }
                cboDebitNote.SelectedValue = "0";

            }
            else   //Double Click Action
            {
                // Drill-down moves one level deeper: S opens M, M opens D, D opens L. An L parent
                // leaves the combo unchanged.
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
                chkIncludeBillNotDue.Checked = BillNotDue;
                

                if (AgeingText != "")
                {
                    txtAgeing.Text = AgeingText;
                }
               
                // The as-on choice is index 0 of cboOutReports; ViewData sends SelectedIndex == 0
                // as that flag.
                if (IsAsOn)
                {
                    cboOutReports.SelectedValue = "0";
                }
                else
                {
                    cboOutReports.SelectedValue = "1";
                }
               
                // Credit note handling is mapped to "0" for include, "2" for show and "1" for the
                // rest. Include takes precedence when both flags are true.
                if (InclCrNote)
                {
                    cboDebitNote.SelectedValue = "0";
                }
                else if (ShowCrNote)
                {
                    cboDebitNote.SelectedValue = "2";
                }
                else
                {
                    cboDebitNote.SelectedValue = "1";
                }

            }

            // The bill-not-due option is only meaningful when due dates are considered, so its
            // enabled state follows chkDueDate.
            chkIncludeBillNotDue.Enabled = chkDueDate.Checked;

            RptName = this.Text;

            // Converts the one-based tab number to the ribbon's zero-based index.
            if (SelectedTabIndex > 0)
            {
                rbnBase.SelectedTabIndex = SelectedTabIndex - 1;
            }

            // Splits the list at each semicolon: for "A;B", the loop forms "rtgbA" and then
            // "rtgbB", and Str goes from "A;B" to "B" to empty. A leading semicolon (p == 0) makes
            // the whole rest one token and ends the loop.
            if (SelectedButtons != String.Empty)
            {
                string Str = SelectedButtons;
                while (Str != String.Empty)
                {
                    string TagFlag;

                    int p = Str.IndexOf(";");
                    if (p > 0)
                    {
                        TagFlag = Str.Substring(0, p);
                    }
                    else
                    {
                        TagFlag = Str;
                    }
                    TagFlag = "rtgb" + TagFlag;
                    if (p > 0)
                    {
                        Str = Str.Substring(p + 1);
                    }
                    else
                    {
                        Str = "";
                    }
                }
            }



            // Alert settings are applied after the fresh and drill-down branches, so they override
            // both.
            if (IsAlert)
            {
                dtpToDate.Value = System.DateTime.Now;
                cboOutReports.SelectedValue = "0";
                cboReferBy.SelectedValue = "A";
                Basisof = 'A';
                cboDebitNote.SelectedValue = "0";
                dtpOutstandingToDate.Value = System.DateTime.Now;
                cboReportType.SelectedValue = "L";

            }

            // A drill-down calls the base SetViewData only after all the settings above are
            // applied.
            if (IsOnDoubleClick)
            {
                base.SetViewData();
            }

            chkPrintPreviewReminder.Enabled = false;

            // Limits the series filter to posted entries with the listed transaction aliases.
            btnSeries.IsPostInAcc = true;
            btnSeries.DocType = "";
            btnSeries.TranAlias = "'PINV','PCRN','PDRN','PYMT','V_JR','V_RC','V_PY'";

            if(Analysis)
            {
                rbnBase.SelectedTab = rtabAnalysis;
            }
        } 
        
        /// <summary>
        /// Enables the reminder option only for the L type, and fills an empty ageing box on the
        /// Home tab with the global ageing period.
        /// </summary>
        public override void SetForm()
        {
            base.SetForm();

            chkPrintPreviewReminder.Enabled = SwilConvert.ToString(cboReportType.SelectedValue) == "L";
            
            // When the ageing box on the Home tab is left blank, it is filled with the global
            // ageing period.
            string AgeingPeriod = SwilConvert.ToString((((ZenroLor.BrironexTextBoxHost)rtabHome.Groups["rgb2"].Items["Ageing"])).Text);


            if (AgeingPeriod.Trim().Length == 0)
            {
                (((ZenroLor.BrironexTextBoxHost)rtabHome.Groups["rgb2"].Items["Ageing"])).Text = SystemClass.General.gblstrAgeingPeriod.ToString();
            }

        }

        /// <summary>
        /// Prepares the query text before the base preview runs. ReportFlag is set only when the
        /// combo holds one of the four known values; any other value leaves the previous flag. The
        /// header is set before the base call, and the columns and order are built after it.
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
            // OrderingReport extends this base column list with level-specific columns, so the two
            // calls must stay in this order.
            ColumnString = SetColumnString();
            OrderingReport();
            // Copies the date chosen in the base filters back into the as-on picker so that
            // ViewData sends it.
            if (ValueArray[0] != DBNull.Value)
                dtpOutstandingToDate.Value = SwilConvert.ToDateTime(ValueArray[0]);

        }

        /// <summary>
        /// Checks the ageing text, reads the filters from their ValueArray slots and fills dsReport
        /// from wsViewData. IsValidDate is left false on a failed check and set to true after a
        /// successful fetch.
        /// </summary>
        public override void ViewData()
        {
            DateTime BillDate = SwilConvert.ToDateTime(ValueArray[0]);

                // The empty check must come first, because IsValidAgeingText cannot handle an
                // empty string.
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

                #region Analysis Tab Changes

                // Slot 1 holds the account filter table, slot 14 the refer-by table, slot 16 the
                // party table, slot 5 the report type and slot 13 the basis. A null slot clears
                // the matching filter.
                if (ValueArray[1] != null)
                {
                    dtFilterAcc = (DataTable)ValueArray[1];
                }
                else
                {
                    dtFilterAcc = null;
                }

                if (ValueArray[14] != null)
                {
                    dtFilterReferBy = (DataTable)ValueArray[14];
                }
                else
                {
                    dtFilterReferBy = null;
                }

                if (ValueArray[5] != null)
                {
                    ReportType = SwilConvert.ToChar(ValueArray[5]);
                }

                if (ValueArray[11] != (object)"0")
                {
                    LocationID = SwilConvert.ToInt64(ValueArray[11]);
                }

                if (ValueArray[13] != null)
                {
                    Basisof = SwilConvert.ToChar(ValueArray[13]);
                }

                if (ValueArray[16] != null)
                {
                    dtFilterParty = (DataTable)ValueArray[16];
                }
                else
                {
                    dtFilterParty = null;
                }


                // These two slots are used only when the strings are null. OrderingReport always
                // leaves both non-null, so they only take effect when PreViewData has not run.
                if (ColumnString == null && ValueArray[6] != null)
                {
                    ColumnString = SwilConvert.ToString(ValueArray[6]);
                    
                }

                if (OrderString == null && ValueArray[7] != null)
                {
                    OrderString = SwilConvert.ToString(ValueArray[7]);
                }

                #endregion

                // The two calls differ only in the show-credit-note argument. With auto adjust on,
                // it is true only when the selected item text contains "Show"; with it off, it is
                // true unless the text contains "Exclude". So an "Include" item sends false in the
                // first call and true in the second.
                if (chkAutoAdjust.Checked)
                {
                    dsReport = objwsPayableAgeing.wsViewData(dtpOutstandingToDate.Value, dtFilterAcc,
                                    chkDueDate.Checked, chkIncludeBillNotDue.Checked,
                                    flagSalepurchase, ReportType.ToString(),
                                    ColumnString, OrderString,
                                    SwilConvert.ToString(txtAgeing.Text),
                                    ((cboDebitNote.SelectedItem.Contains("Include")) ? true : false),
                                    SwilConvert.ToBoolean(cboOutReports.SelectedIndex == 0), LocationID,
                                    SwilConvert.ToBoolean(((cboDebitNote.SelectedItem.Contains("Show")) ? true : false)),
                                    Basisof, dtFilterReferBy, chkAutoAdjust.Checked, dtFilterParty, btnSeries.dtFilter, AccID, PartyID, 0, 0, chkPrintPreviewReminder.Checked);

                }
                else
                {
                    dsReport = objwsPayableAgeing.wsViewData(dtpOutstandingToDate.Value, dtFilterAcc,
                                    chkDueDate.Checked, chkIncludeBillNotDue.Checked,
                                    flagSalepurchase, ReportType.ToString(),
                                    ColumnString, OrderString,
                                    SwilConvert.ToString(txtAgeing.Text),
                                    ((cboDebitNote.SelectedItem.Contains("Include")) ? true : false),
                                    SwilConvert.ToBoolean(cboOutReports.SelectedIndex == 0), LocationID,
                                    ((cboDebitNote.SelectedItem.Contains("Exclude")) ? false : true),
                                    Basisof, dtFilterReferBy, chkAutoAdjust.Checked, dtFilterParty, btnSeries.dtFilter, AccID, PartyID, 0, 0, chkPrintPreviewReminder.Checked);

                }
                // Reached only after wsViewData returns, so the base can treat the report as
                // filled.
                IsValidDate = true;
        }

        /// <summary>
        /// After the base post-view step, a scheduled run with mail flag 'S' outside analysis
        /// builds the alert text in Message.
        /// </summary>
        public override void PostView()
        {
            

            base.PostView();

            if (!IsAnalysis && ScheduleReport && MailFlag == 'S')
            {
                CreateMessage();
            }

        }

        /// <summary>
        /// Opens the source document of the clicked row, but only for the L type with a PKID column
        /// and a positive id; OrderingReport always adds PKID to the L sort. The row is taken from
        /// the grid's bound DataRowView, so sorting the grid does not change which data row is
        /// used.
        /// </summary>
        public override void OnDoubleClick()
        {
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

                if (ReportType == 'L' && fdgRpt.Cols.Contains("PKID"))
                {
                    if (SwilConvert.ToInt64(dr["PkID"]) > 0)
                    {
                        UIFunctions.OpenFormFromMainPage(dr["TranAlias"].ToString(), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["PKID"]), 0, false);
                    }
                }
            }
        }

        /// <summary>
        /// The reminder path runs only when the reminder box is both enabled (L type) and checked;
        /// otherwise the base print or preview runs.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {

            if (chkPrintPreviewReminder.Enabled && chkPrintPreviewReminder.Checked)
            {
                // Recorded in a field because SetPrintReminder and SetPrintPreview both branch on
                // it.
                IsPrint = !IsPreview;
                SetPrintReminder();
            }
            else
            {
                base.PrintData(IsPreview);
            }

        }

        #endregion
        #region Functions

        /// <summary>
        /// Normalises the separators / : . and - to commas, makes sure the text ends with a comma,
        /// then reads each piece in turn. Any piece over 366 days fails. For example, "30-60-400"
        /// becomes "30,60,400," and fails at 400, while "30/60/90" passes. The text must not be
        /// empty, because Substring on an empty string throws.
        /// </summary>
        public bool IsValidAgeingText()
        {
            string str = txtAgeing.Text;

            str = str.Replace("/", ",");
            str = str.Replace(":", ",");
            str = str.Replace(".", ",");
            str = str.Replace("-", ",");

            if (str.Substring(str.Length - 1, 1) != ",")
            {
                str = str.Trim() + ",";
            }

            while (str.Length > 0)
            {
                if (SwilConvert.ToInt64(str.Substring(0, str.IndexOf(','))) > 366)
                {
                    return false;
                }

                str = str.Remove(0, str.IndexOf(',') + 1);
            }
            return true;

        }

        /// <summary>
        /// On the Area or Station tab, appends GroupList to the merge list and copies the result
        /// into GroupOn; other tabs change nothing. GroupOn must have room for every element, or
        /// CopyTo throws.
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
        /// Builds the sort list from the grouping choices and adds the columns each level needs.
        /// For L with no groups and an empty base list: ColumnString becomes
        /// ",EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,". No Party column is present,
        /// so the order becomes "Account" and "Account," is appended. L then adds
        /// ",EntryDate,FKSeriesID,PKID", and "DueAmt,PDCAmt," is appended last.
        /// </summary>
        private void OrderingReport()
        {
            string Connect = "";

            // GroupOn is replaced with 15 empty slots on each run.
            GroupOn = new string[15];

            ReportType = SwilConvert.ToChar(cboReportType.SelectedValue);

            // Cleared so that repeated previews do not pile up sort keys.
            OrderString = "";
           
            if (GroupList.Count > 0)
            {
                if (GroupList[0] != null)
                {
                    
                    // Stops at the first null entry. Each name joins the sort list, and names that
                    // are columns of dsProdWiseReport and not already in ColumnString are
                    // collected in Connect, which is appended at the very end.
                    foreach (string g in GroupList)
                    {

                        if (g == null)
                            break;

                        OrderString = OrderString + ((OrderString == string.Empty) ? "" : ",") + g;
                                              
                            if (!ColumnString.Contains(g + ",") && dsProdWiseReport.Columns.Contains(g) && dsProdWiseReport.Columns[g].ColumnName.Trim() != string.Empty)
                            {

                                Connect += "" + dsProdWiseReport.Columns[g].ColumnName.Trim() + ",";

                            }

                    }
                }

            }

            // The leading comma lets "," alone mean that no columns were chosen, which triggers
            // the defaults below.
            ColumnString = ',' + ColumnString;

            if (ReportType == 'L' && ColumnString == ",")
            {
                ColumnString += "EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,";
            }
            if (ReportType != 'L' && ColumnString == ",")
            {
                ColumnString += "NetAmt,";
            }

            // The D level groups by due date, so DueDate is added to both the sort list and the
            // column list when it is missing.
            if (ReportType == 'D' && !OrderString.Contains("DueDate"))
            {
                OrderString = (OrderString == "") ? OrderString + ("DueDate") : OrderString + (",DueDate");

                if (!ColumnString.Contains("DueDate"))
                    ColumnString = (ColumnString.Contains("DueDate") ? ColumnString : ColumnString + "DueDate,");
            }

            else if (ReportType == 'M' && !ColumnString.Contains("DueDateMonth"))
            {
                ColumnString = (ColumnString.Contains("DueDateMonth") ? ColumnString : ColumnString + "DueDateMonth,");
            }
            else if (ReportType == 'S' || ReportType == 'L')
            {
                // With no grouping, S and L sort by Party and Account when both columns are
                // present, by Party alone when only Party is a column, and otherwise by Account,
                // which is added as a column if needed.
                if (OrderString == "")
                {
                    bool Art = false;
                    string[] strArray = ColumnString.Split(",".ToCharArray());
                    foreach (string s in strArray)
                    {
                        Art = s.Equals("Party");
                        if (Art)
                            break;
                    }

                    if (Art && ColumnString.Contains("Account"))
                    {
                        OrderString = "Party,Account";
                    }
                    else if (Art)
                    {
                        OrderString = "Party";
                    }
                    else
                    {
                        OrderString = "Account";
                        ColumnString = ((ColumnString.Contains("Account") ? ColumnString : ColumnString + "Account,"));
                    }
                }
            }

            // L rows always end up sorted by entry date and carry FKSeriesID and PKID, which
            // OnDoubleClick needs to open the document.
            if (ReportType == 'L')
            {
                OrderString = OrderString + ",EntryDate,FKSeriesID,PKID";
            }

            if (ReportType == 'M' && !OrderString.Contains("Year(DueDate)"))
            {
                OrderString += (OrderString == "" ? "" : ",") + "Year(DueDate),Month(DueDate),Substring(DateName(Month,DueDate),1,3)+Space(1)+Convert(NVarchar(10),Year(DueDate))";
            }

            // DueAmt and PDCAmt are always requested; PDCAmt is added only when it is not already
            // in the list.
            if (!ColumnString.Contains("DueAmt"))
            {
                ColumnString = (ColumnString.Contains("PDCAmt") ? ColumnString + "DueAmt," : ColumnString + "DueAmt,PDCAmt,");
            }
                        ColumnString += Connect;
        }

        /// <summary>
        /// Builds the window title in the form "[Area/Station Wise ]PayableAgeing (&lt;report type
        /// item&gt;) &lt;date text&gt;". The Area or Station group text is added only when its tab
        /// is selected, so at most one "/" is trimmed. ReportName keeps the title without the date
        /// text, and HeaderText gets only the date text.
        /// </summary>
        private void SetReportHeader()
        {

            this.Text = "";

            if (rbnBase.SelectedTab == rtabArea)
            {
                rgbArea = (BrironexRibbonGroup)rbnBase.Tabs["rtabArea"].Groups["rgbAreaWithoutSP"];
                if (rgbArea.Text != "")
                    this.Text += rgbArea.Text + "/";
            }

            if (rbnBase.SelectedTab == rtabStation)
            {
                rgbStation = (BrironexRibbonGroup)rbnBase.Tabs["rtabStation"].Groups["rgbStationWithoutSP"];
                if (rgbStation.Text != "")
                    this.Text += rgbStation.Text + "/";

            }

            // Removes the trailing "/" before " Wise " is added.
            if (this.Text != "")
                this.Text = this.Text.Substring(0, this.Text.Length - 1);

            if (this.Text != "")
                this.Text += " Wise ";

            string strRep = "PayableAgeing";

            this.Text += strRep + " (" + cboReportType.SelectedItem.ToString() + ") ";
            ReportName = this.Text;
            this.Text += base.SetReportHeader(dtpOutstandingToDate.Value);
            HeaderText = base.SetReportHeader(dtpOutstandingToDate.Value);

        }

        /// <summary>
        /// Prints or previews one reminder per account and party pair. Each pair is copied into
        /// dsRalbetoReport and passed to SetPrintPreview.
        /// </summary>
        private void SetPrintReminder()
        {

            // An empty report shows the print error instead.
            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                DataSet dsRalbetoReport = new DataSet();
                // Clone copies only the table structure, so the dataset starts empty and is
                // refilled for each pair.
                dsRalbetoReport = dsReport.Clone();
                ArrayList HandledPairs = new ArrayList();
                foreach (DataRow dr in dsReport.Tables[0].Rows)
                {
                    // The filter text for one account and party pair also serves as the key in
                    // HandledPairs.
                    string Exp = "AccID= " + SwilConvert.ToInt64(dr["AccID"]) + "And FKPartyID=" + SwilConvert.ToInt64(dr["FKPartyID"]);
                    DataRow[] IT;
                    IT = dsRalbetoReport.Tables[0].Select(Exp);
                    // A pair already listed in HandledPairs has been handled, wherever its rows
                    // appear in the report.
                    if (!HandledPairs.Contains(Exp))
                    {
                        HandledPairs.Add(Exp);
                        // The rows are cleared before each pair is copied in, so each reminder
                        // holds only that pair's rows.
                        dsRalbetoReport.Tables[0].Rows.Clear();
                        IT = dsReport.Tables[0].Select(Exp);
                        foreach (DataRow dritem in IT)
                        {
                            DataRow drinsItem = dsRalbetoReport.Tables[0].NewRow();
                            drinsItem.ItemArray = dritem.ItemArray;
                            dsRalbetoReport.Tables[0].Rows.Add(drinsItem);
                        }

                        // Preview shows the first pair only and returns; printing continues
                        // through every pair.
                        if (!IsPrint)
                        {
                            SetPrintPreview(dsRalbetoReport);
                            return;
                        }
                        else
                            SetPrintPreview(dsRalbetoReport);

                    }
                }

            }
            else
            {
                GlobalError.Show("PrintData", "OutStanding Report", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Chooses a customer debit-note reminder when any row of dsReport has a sales-side alias,
        /// and a vendor credit-note reminder otherwise. The matching customer or vendor row, or
        /// none, becomes the main recordset, and the pair's rows feed the detail subreport.
        /// </summary>
        private void SetPrintPreview(DataSet dsPrint)
        {
            string MemberTypeFlag = "";
            string SubTitle = "";
            DataSet dsCustomer = new DataSet();

            wsTrekkerWinServices.wsCustomerService wsCService;
            wsTrekkerWinServices.wsVendorServices wsVendService;

            if (dsReport.Tables[0].Columns.Contains("TranAlias") && dsReport.Tables[0].Select("Isnull(TranAlias,'') In ('SINV','SCRN','SDRN','RCPH','RCPT')").Length > 0)
            {
                MemberTypeFlag = "RODN";
                SubTitle = "Reminders For Debit Note To Customer";

                wsCService = new wsTrekkerWinServices.wsCustomerService();
                dsCustomer = wsCService.wsGetAllCustomer();
            }
            else
            {
                MemberTypeFlag = "ROCN";
                SubTitle = "Reminders For Credit Note To Vendor";

                wsVendService = new wsTrekkerWinServices.wsVendorServices();
                dsCustomer = wsVendService.wsGetAllVendor();
            }

            DataTable dtCustomer = dsCustomer.Tables[0].Clone();

            // The first row is used to find the party; every row in dsPrint shares the same
            // account and party. The member is found by FKPostingID equal to the account and PKID
            // equal to the party.
            string FilStruValue = "FKPostingID= " + SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["AccID"]) + "And PKID=" + SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["FKPArtyID"]);
            DataRow[] drArrInsFil = dsCustomer.Tables[0].Select(FilStruValue);

            if (drArrInsFil.Length > 0)
            {
                DataRow drinsItem = dtCustomer.NewRow();
                drinsItem.ItemArray = drArrInsFil[0].ItemArray;
                dtCustomer.Rows.Add(drinsItem);
            }

            Report rptSlipPreview = new Report(MemberTypeFlag, SubTitle, false, IsDotMatrix);

            try
            {
                // Clearing the connection string makes the report use the recordsets set below
                // instead of a database query.
                rptSlipPreview.c1Report1.DataSource.ConnectionString = null;

                //This check whether user press cancel in the connection dialog box
                if (rptSlipPreview.c1Report1.Cancel == false)
                {
                    rptSlipPreview.c1Report1.DataSource.Recordset = dtCustomer;

                    // The report header data feeds the "__Hdr" subreport, when the layout has that
                    // field.
                    DataSet dsPhotoHeader = objwsGeneral.wsGetReportsHeader();

                    if (rptSlipPreview.c1Report1.Sections.Header.Fields.Contains("__Hdr"))
                    {
                        rptSlipPreview.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = dsPhotoHeader.Tables[0];

                    }
                    if (rptSlipPreview.c1Report1.Sections.Detail.Fields.Contains("__Dtl"))
                    {
                        rptSlipPreview.c1Report1.Sections.Detail.Fields["__Dtl"].Subreport.DataSource.Recordset = dsPrint.Tables[0];

                    }

                    if (IsPrint)
                    {
                        rptSlipPreview.MethodPrint();
                    }
                    else
                    {

                        rptSlipPreview.MethodPreview();
                        rptSlipPreview.ShowDialog(this);
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure while binding or printing is reported, and the report window is
                // closed.
                GlobalError.ErrorHandling("NtConReqField", exc, true, exc.Message, "FrmPrintInput");
                rptSlipPreview.Close();
            }

        }

        /// <summary>
        /// Builds the scheduled alert text from rows with a positive net amount, but only when the
        /// summed DueAmt is positive. For example, two such rows with entry numbers E1 and E2 give
        /// "You have 2 Pending Bill With Net Amount of ..." followed by the due total and "(E1,E2)"
        /// when an EntryNo column exists.
        /// </summary>
        private void CreateMessage()
        {
            DataRow[] drs = dsReport.Tables[0].Select("NetAmt>0");
            if (drs.Length > 0 && SwilConvert.ToDecimal(dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'")) > 0)
            {
                Message = "You have " + drs.Length + " Pending Bill With Net Amount of " + dsReport.Tables[0].Compute("Sum(NetAmt)", "NetAmt>'0'") + ".\nDue Amount " + dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'");

                if (dsReport.Tables[0].Columns.Contains("EntryNo"))
                {
                    Message += "(";
                    foreach (DataRow dr in drs)
                    {
                        Message += ((dr["EntryNo"])) + ",";
                    }

                    // Drops the comma after the last entry number.
                    Message = Message.Remove(Message.Length - 1);

                    Message += ")";
                }
            }
        }

         

        #endregion


        #region Events

        /// <summary>
        /// Keeps the reminder option enabled only while the L type is selected.
        /// </summary>
        void cboReportType_SelectionChangeCommit(object sender, EventArgs e)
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
        /// Unchecking the due-date box disables the bill-not-due box and also clears it, so a
        /// hidden choice is never sent to wsViewData.
        /// </summary>
        private void chkDueDate_CheckedChanged(object sender, EventArgs e)
        {
            chkIncludeBillNotDue.Enabled = chkDueDate.Checked;

            chkIncludeBillNotDue.Checked = chkIncludeBillNotDue.Enabled && chkIncludeBillNotDue.Checked;
        }

        #endregion

    }
}
