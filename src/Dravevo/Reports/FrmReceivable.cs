/*
 * Builds a receivables outstanding report form on the shared report base form: it adds Area and
 * Station ribbon tabs, reads the ribbon filter controls and fetches data from the wsReceivable web
 * service. The constructors record how the form was opened. The full-argument constructor carries
 * a parent row's settings, so SetFormLoad can step the report type one level deeper (S to M, M to
 * D, D to L). PreViewData sets the flag, header, column list and sort order, and ViewData unpacks
 * ValueArray and calls wsViewData to fill dsReport. Double-clicking a bill row opens its document,
 * and reminder printing emits one report per account and party pair.
 */
using System;
using GeneralClass;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using wsTrekkerWinServices;
using C1.Win.C1Ribbon;
namespace Dravevo.Reports
{
    public partial class frmReceivable : Dravevo.frmReportbaseNew
    {
        #region CreateObject for Frequently Use
        /// <summary>
        /// Outstanding cut-off date. It is the first argument to wsViewData, and PreViewData resets
        /// it from ValueArray[0] when that slot holds a value.
        /// </summary>
        C1.Win.C1Ribbon.RibbonDatePicker dtpOutstandingToDate;

        /// <summary>
        /// When false, SetFormLoad shows the grid and defaults the type to S; when true, the type
        /// defaults to L and PostView builds no message.
        /// </summary>
        public bool IsAnalysis;
        /// <summary>
        /// Set only by the four-argument constructor; when true, SetFormLoad ends by selecting the
        /// Analysis tab.
        /// </summary>
        public bool Analysis;
        ZenroLor.BrironexCheckBoxHost chkDueDate, chkIncludeBillNotDue, chkPrintPreviewReminder, chkAutoAdjust;
        public ZenroLor.BrironexComboBoxHost cboLocation;
        ZenroLor.BrironexComboBoxHost cboOutReports, cboCreditNote,cboReferBy;
        ZenroLor.BrironexTextBoxHost txtAgeing, txtOverDue;
        public ZenroLor.BrironexRibbonGroup rgbArea, rgbStation;
        ZenroLor.BrironexRibbonTab rtabArea, rtabStation;
        /// <summary>
        /// Every constructor also assigns this same service instance to the inherited objRpt.
        /// </summary>
        wsTrekkerWinServices.Reports.wsReceivable objwsReceivable = null;        
        #endregion

        #region Definiton section
        /// <summary>
        /// Basis character passed to wsViewData. Alert mode forces it to 'A', and ViewData
        /// overwrites it from ValueArray[10] when that slot is not null.
        /// </summary>
        public char Basisof = ' ';

        /// <summary>
        /// When IsAlert is set before load, SetFormLoad applies fixed alert defaults, and IsOverDue
        /// chooses 1 or 0 for the overdue-days box.
        /// </summary>
        public bool IsAlert, IsOverDue;
        private string SelectedButtons = "";
        string  AgeingText = "";
        private string RepName = "";
        /// <summary>
        /// Only its column names are used, in OrderingReport, to decide which grouping fields get
        /// appended to the column list.
        /// </summary>
        VelveMex.DataSets.dtProdWiseReport dsProdWiseReport = new VelveMex.DataSets.dtProdWiseReport();
        public System.Collections.ArrayList AreaList = new System.Collections.ArrayList(),
                                            StationList = new System.Collections.ArrayList();
        /// <summary>
        /// Comma lists built by OrderingReport and sent to wsViewData as the column and sort lists.
        /// </summary>
        private string ColumnString = "", OrderString = "";
        public string PreReportTab = "rtabHome";
        public bool cboCreditNoteInc, cboCreditNoteExc, cboCreditNoteShow;

        private bool IsAgeing;

        /// <summary>
        /// Sale or purchase flag from the constructors, passed as the third argument to wsViewData.
        /// </summary>
        private string flagSalepurchase;
        /// <summary>
        /// One-based tab number; zero keeps the default tab.
        /// </summary>
        private int SelectedTabIndex;
        public System.Data.DataTable dtFilterAcc;
        public System.Data.DataTable dtFilterReferBy;
        public System.Data.DataTable dtFilterParty;

        /// <summary>
        /// ReportType is S, M, D or L. It drives the default columns and ordering and decides
        /// whether double-click and reminder printing apply.
        /// </summary>
        public char ReportType, ReferBy;
        /// <summary>
        /// Set only by the drill-down constructor and passed unchanged to wsViewData.
        /// </summary>
        private long AccID,PartyID;
        public DateTime ToDate;
        /// <summary>
        /// Drill-down settings that SetFormLoad writes back into the ribbon controls when
        /// IsOnDoubleClick is set.
        /// </summary>
        private bool InclCrNote, ShowCrNote, IsAsOn, ConsiderDueDate, BillNotDue;
        private long LocationID;
        /// <summary>
        /// True sends reminders to the printer, false previews them; PrintData sets it as the
        /// inverse of its IsPreview argument.
        /// </summary>
        private bool IsPrint;
        #endregion

        #region Constructor
        public frmReceivable()
        {
            InitializeComponent();
            objRpt = objwsReceivable = new wsTrekkerWinServices.Reports.wsReceivable();
        }
            
        public frmReceivable(object Tag)            
        {
            InitializeComponent();
            objRpt = objwsReceivable = new wsTrekkerWinServices.Reports.wsReceivable();
            this.Tag = Tag;
            // This constructor sets the report name here; the others leave it to SetFormLoad.
            ReportName = "Receivables";
        }

        public frmReceivable(object Tag, string SalePurchase, bool IsAgeingRep)
        {
            InitializeComponent();
            objRpt = objwsReceivable = new wsTrekkerWinServices.Reports.wsReceivable();
            this.Tag = Tag;
            flagSalepurchase = SalePurchase;
            IsAgeing = IsAgeingRep;
        }

        public frmReceivable(object Tag, string SalePurchase, bool IsAgeingRep, bool IsAnalysis)
        {
            InitializeComponent();
            objRpt = objwsReceivable = new wsTrekkerWinServices.Reports.wsReceivable();
            this.Tag = Tag;
            flagSalepurchase = SalePurchase;
            IsAgeing = IsAgeingRep;
            this.Analysis = IsAnalysis;
        }

        /// <summary>
        /// TabIndex is one-based and is narrowed to int; args is the semicolon-separated button
        /// list.
        /// </summary>
        public frmReceivable(object Tag, string SalePurchase, bool IsAgeingRep, long TabIndex, string args)
        {
            InitializeComponent();
            objRpt = objwsReceivable = new wsTrekkerWinServices.Reports.wsReceivable();
            this.Tag = Tag;
            flagSalepurchase = SalePurchase;
            IsAgeing = IsAgeingRep;
            this.SelectedTabIndex = (int)TabIndex;
            this.SelectedButtons = args;
        }
        /// <summary>
        /// Opened from a parent report's row: it receives the parent's type and filters so the new
        /// form loads one level deeper and fetches at once.
        /// </summary>
        public frmReceivable(object Tag, string RepType, string SalePurchase, long AccountID, long PartyId,
                             DateTime ToDate, bool IsAgeingRep, bool OnDoubleClick, string txtAgeing, bool IsAsOn, bool InclCrNote,
                             bool ConsiderDueDate, bool BillNotDue, long LocID, bool ShowCrNote, char BasisOf)
        {
            InitializeComponent();
            objRpt = objwsReceivable = new wsTrekkerWinServices.Reports.wsReceivable();
            this.Tag = Tag;
            flagSalepurchase = SalePurchase;
            ReportType = GeneralClass.SwilConvert.ToChar(RepType);
            AccID = AccountID;
            PartyID = PartyId;
            this.ToDate = ToDate;
            this.InclCrNote = InclCrNote;
            this.ShowCrNote = ShowCrNote;
            this.IsAsOn = IsAsOn;
            this.ConsiderDueDate = ConsiderDueDate;
            this.BillNotDue = BillNotDue;
            this.AgeingText = txtAgeing;

            IsAgeing = IsAgeingRep;
            if (IsAgeing)
            {
                RepName = RepName.Replace("Reports", " ");
            }
            // IsOnDoubleClick is inherited; SetFormLoad reads it to choose the drill-down path and
            // to fetch immediately.
            this.IsOnDoubleClick = OnDoubleClick;
            this.LocationID = LocID;
            this.Basisof = BasisOf;
        }
        #endregion

        /// <summary>
        /// Inserts Area and Station at tab positions 1 and 2, right after the first tab, and
        /// renumbers the Analysis and View tab captions to 4 and 5 to match.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            rtabArea = new ZenroLor.BrironexRibbonTab("rtabArea", "&2.Area");
            rtabStation = new ZenroLor.BrironexRibbonTab("rtabStation", "&3.Station");
            rbnBase.Tabs.Insert(1, rtabArea);
            rbnBase.Tabs.Insert(2, rtabStation);

            // The commit handler goes on the inner combo box, the second child control of the
            // ribbon host. Picking a type then enables the reminder checkbox only for L.
            cboReportType = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            ((((cboReportType.Control as ZenroLor.ComboBoxRibbon).Controls[1]) as ZenroLor.BrironexComboBox)).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectionChangeCommit);

            rtabAnalysis.Text = "&4.Analysis";
            rtabView.Text = "&5.View";
          
        }

        /// <summary>
        /// The lookups read rbnBase.SelectedTab, so they depend on which tab is selected at this
        /// point. Defaults are then applied, followed by drill-down settings and finally alert
        /// settings, each able to override the one before.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.IsMultiTab = true;
            ReportName = "Receivables";
          
            if (!IsAnalysis)
            {
                fdgRpt.Visible = true;
            }
           
            dtpOutstandingToDate = (C1.Win.C1Ribbon.RibbonDatePicker)rbnBase.SelectedTab.Groups["rgb1"].Items["Date"];
            this.dtpOutstandingToDate.Value = System.DateTime.Now;

            cboLocation = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Location"];
            cboLocation.SetDropDown();

            cboReportType = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            cboReportType.SelectedValue = "S";

            cboCreditNote = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["CreditNote"];
            cboOutReports = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["Reports"];

            cboReferBy = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["ReferBy"];
            cboReferBy.SetDropDown();
            cboReferBy.SelectedValue ="A";
          
            chkAutoAdjust = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["AutoAdjustment"];
            chkPrintPreviewReminder = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["PrintPreview"];
            txtOverDue = (ZenroLor.BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["OverDueBy"];
            
            // With more than one registered location, a user tied to a single location is locked
            // to it: a drill-down's LocationID wins, otherwise the user's own location is used.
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

            // Installs with one registered location hide the location selector.
            cboLocation.Visible = SystemClass.General.gblintRegLocations == 1 ? false : true;
           
            // Fresh open: today's date, type S (or L for analysis), and credit-note value 0, the
            // value a drill-down uses for including credit notes.
            if (IsOnDoubleClick == false)
            {
                this.dtpToDate.Value = System.DateTime.Now;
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
                // Drill-down steps one level deeper than the parent: S to M, M to D, D to L. A
                // parent of type L leaves the S set earlier.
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

                this.dtpOutstandingToDate.Value = System.DateTime.Now;
                // IsAsOn maps to outstanding-report value 0, otherwise 1.
                if (IsAsOn)
                {
                    cboOutReports.SelectedValue = "0";
                }
                else
                {
                    cboOutReports.SelectedValue = "1";
                }
                // Credit-note modes: include is 0, show is 2, exclude is 1.
                if (InclCrNote)
                {
                    cboCreditNote.SelectedValue = "0";
                }
                else
                {
                    if (ShowCrNote)
                    {
                        cboCreditNote.SelectedValue = "2";
                    }
                    else
                    {
                        cboCreditNote.SelectedValue = "1";
                    }
                }
            }
            // One-based, so a value of 1 selects the first tab.
            if (SelectedTabIndex > 0)
            {
                rbnBase.SelectedTabIndex = SelectedTabIndex - 1;
            }
            if (SelectedButtons != string.Empty)
            {
                #region NotUse
                string Buttons = SelectedButtons;
                do
                {
                    string TabKey;
                    int index = Buttons.IndexOf(";");
                    if (index > 0)
                        TabKey = Buttons.Substring(0, index);
                    else
                        TabKey = Buttons;
                    TabKey = "rtgb" + TabKey;

                    if (index > 0)
                        Buttons = Buttons.Substring(index + 1);
                    else
                        Buttons = "";
                }
                while (Buttons != string.Empty);
                #endregion
            }

            // Alert mode overrides everything set above: as-on view, refer-by A, basis A, credit
            // notes included, both dates today and line-level type L.
            if (IsAlert)
            {
                this.dtpToDate.Value = System.DateTime.Now;
                cboOutReports.SelectedValue = "0";
                cboReferBy.SelectedValue = "A";
                this.Basisof = 'A';
                cboCreditNote.SelectedValue = "0";
                this.dtpOutstandingToDate.Value = System.DateTime.Now;
                cboReportType.SelectedValue = "L";

                if (IsOverDue)
                    txtOverDue.Text = "1";
                else
                    txtOverDue.Text = "0";
            }
            // A drill-down form fetches its data straight away instead of waiting for the user.
            if (IsOnDoubleClick)
            {
                base.SetViewData();
            }
            // The reminder box starts disabled; the report-type handlers enable it once type L is
            // chosen.
            chkPrintPreviewReminder.Enabled = false;

            // Limits the series picker to posted-in-accounts series of these transaction aliases;
            // its dtFilter table is later passed to wsViewData.
            btnSeries.IsPostInAcc = true;
            btnSeries.DocType = "";
            btnSeries.TranAlias = "'SINV','SDRN','SCRN','RCPT','CHDP','V_JR','V_RC','V_PY'";
            
             if (Analysis)
             {               
                rbnBase.SelectedTab = this.rtabAnalysis;
             }
        }
        
        /// <summary>
        /// Prepares the settings ViewData reads: the auto-adjust state, ReportFlag from the type,
        /// the header, the base preparation, then the column and order lists.
        /// </summary>
        public override void PreViewData()
        {
            chkAutoAdjust.Checked = ((ZenroLor.BrironexCheckBoxHost)(this.rtabHome.Groups["rgb3"].Items["AutoAdjustment"])).Checked;
            
            // Any type value other than S, L, M or D leaves ReportFlag unchanged.
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "S")                
                ReportFlag = "S";            
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "L")
                ReportFlag = "L";
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "M")
                ReportFlag = "M";
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "D")
                ReportFlag = "D";
            
            SetReportHeader();

            base.PreViewData();

            // SetColumnString comes from the base form; OrderingReport then prefixes and extends
            // the result.
            ColumnString = SetColumnString();

            OrderingReport();

            // When slot 0 holds a date, the picker takes it, so the fetch uses the same cut-off.
            if (ValueArray[0] != System.DBNull.Value)
            {
                this.dtpOutstandingToDate.Value = GeneralClass.SwilConvert.ToDateTime(ValueArray[0]);
            }            
        }        
       
        /// <summary>
        /// Unpacks ValueArray by fixed slots: 1 account filter, 3 report type, 4 columns, 5 order,
        /// 8 location, 10 basis, 12 refer-by filter, 14 party filter. It then calls wsViewData once
        /// and stores the result in dsReport.
        /// </summary>
        public override void ViewData()
        {
           GeneralClass.SwilConvert.ToDateTime(ValueArray[0]);
            if (ValueArray[1] != null)
                dtFilterAcc = (DataTable)ValueArray[1];
            else
                dtFilterAcc = null;
           if(ValueArray[12]!=null)
               dtFilterReferBy=(DataTable)ValueArray[12];
            else
               dtFilterReferBy =null;

            if (ValueArray[3] != null)
                ReportType = GeneralClass.SwilConvert.ToChar(ValueArray[3]);

            if (ValueArray[8] != "0")
            {
                LocationID = GeneralClass.SwilConvert.ToInt64(ValueArray[8]);
            }
            if (ValueArray[10] != null)
            {
                Basisof = GeneralClass.SwilConvert.ToChar(ValueArray[10]);
            }
            if (ValueArray[14] != null)
                dtFilterParty = (DataTable)ValueArray[14];
           else
               dtFilterParty = null;
            // A non-null slot 4 replaces the column list built by OrderingReport.
            if (ValueArray[4] != null)
                ColumnString = GeneralClass.SwilConvert.ToString(ValueArray[4]);
            if (OrderString == null && ValueArray[5] != null)
            {
                OrderString = GeneralClass.SwilConvert.ToString(ValueArray[5]);
            }

            // Auto-adjust on: the include and show flags depend on whether the selected
            // credit-note text contains Include or Show. Auto-adjust off: include is always false,
            // and show is true unless the text contains Exclude. Non-ageing reports read overdue
            // days from the text box; ageing reports send 0.
            if(chkAutoAdjust.Checked)
                dsReport = objwsReceivable.wsViewData(this.dtpOutstandingToDate.Value, dtFilterAcc, flagSalepurchase, ReportType.ToString(), ColumnString, OrderString,
                                                      cboCreditNote.SelectedItem.Contains("Include"), GeneralClass.SwilConvert.ToBoolean(cboOutReports.SelectedIndex == 0), LocationID,
                                                      GeneralClass.SwilConvert.ToBoolean(cboCreditNote.SelectedItem.Contains("Show")), Basisof, IsAgeing == false ? GeneralClass.SwilConvert.ToInt32(txtOverDue.Text) : 0, dtFilterReferBy,
                                                      chkAutoAdjust.Checked,dtFilterParty,btnSeries.dtFilter,AccID,PartyID, 0, 0);
             else
                dsReport = objwsReceivable.wsViewData(this.dtpOutstandingToDate.Value, dtFilterAcc, flagSalepurchase, ReportType.ToString(), ColumnString, OrderString,
                                     false, GeneralClass.SwilConvert.ToBoolean(cboOutReports.SelectedIndex == 0), LocationID,
                                      GeneralClass.SwilConvert.ToBoolean(!cboCreditNote.SelectedItem.Contains("Exclude")), Basisof, IsAgeing == false ? GeneralClass.SwilConvert.ToInt32(txtOverDue.Text) : 0, dtFilterReferBy, chkAutoAdjust.Checked, dtFilterParty, btnSeries.dtFilter, AccID,PartyID, 0, 0);
                
            IsValidDate = true;
        }

        /// <summary>
        /// Scheduled runs with mail flag S build a summary message from dsReport, except on
        /// analysis forms.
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
        /// Only type L reports with a PKID column open documents. The clicked grid row's bound
        /// DataRow supplies TranAlias, FKSeriesID and PKID, and a PKID of 0 or less does nothing.
        /// </summary>
        public override void OnDoubleClick()
        {
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                DataRow Rows = (((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row);

                if (ReportType == 'L' && fdgRpt.Cols.Contains("PKID"))
                {
                    if (GeneralClass.SwilConvert.ToInt64(Rows["PKID"]) > 0)
                    {
                        UIFunctions.OpenFormFromMainPage(Rows["TranAlias"].ToString(), GeneralClass.SwilConvert.ToInt64(Rows["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(Rows["PKID"]), 0, false);
                    }
                }
            }
        }
        
        /// <summary>
        /// Checks that every ageing bucket is at most 366 days. Slash, colon, dot and dash all
        /// count as separators, for example 30-60/400 becomes 30,60,400, and 400 makes it return
        /// false.
        /// </summary>
        public bool IsValidAgeingText()
        {
            string str = txtAgeing.Text;
            str = str.Replace("/", ",");
            str = str.Replace(":", ",");
            str = str.Replace(".", ",");
            str = str.Replace("-", ",");
            // The empty branch leaves text that already ends in a comma unchanged; otherwise a
            // comma is appended so the loop below always finds one.
            if (str.Length > 0 && str.Substring(str.Length - 1, 1) == ",")
            {

            }
            else
                str = str.Trim() + ",";

            // Each pass reads the number before the first comma, then removes it and its comma
            // until nothing remains.
            while (str.Length > 0)
            {
                if (GeneralClass.SwilConvert.ToInt64(str.Substring(0, str.IndexOf(','))) > 366)
                    return false;
                str = str.Remove(0, str.IndexOf(',') + 1);
            }

            return true;
        }

        /// <summary>
        /// With the reminder box enabled and checked, prints or previews per-party reminders
        /// instead of the grid report.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            if (chkPrintPreviewReminder.Enabled && chkPrintPreviewReminder.Checked)
            {
                IsPrint = !IsPreview;
                SetPrintReminder();
            }
            else
            base.PrintData(IsPreview);
        }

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
        /// Builds OrderString and extends ColumnString for the chosen type. Example: type S with no
        /// groups and an empty ColumnString gives ",NetAmt," and order "Account". The column list
        /// then gains Account, and finally ",NetAmt,Account,DueAmt,PDCAmt,".
        /// </summary>
        private void OrderingReport()
        {
            string NOTINColumn = "";

            // GroupOn is rebuilt as a fresh array with room for 15 entries.
            GroupOn = new string[15];
            ReportType = GeneralClass.SwilConvert.ToChar(cboReportType.SelectedValue);
            OrderString = "";
    
            // Each non-null GroupList entry joins OrderString in order; a null entry ends the
            // walk. A grouping field absent from ColumnString but known to dsProdWiseReport is
            // queued in NOTINColumn and appended at the very end.
            if (GroupList.Count > 0)
            {
                if (GroupList[0] != null)
                {
                    foreach (string strTemp in GroupList)
                    {
                        if (strTemp == null)
                            break;

                        OrderString = (OrderString == string.Empty ? "" : OrderString + ",") + strTemp;

                        if (ColumnString.Contains(strTemp + ",") == false && dsProdWiseReport.Columns.Contains(strTemp))
                        {
                            if (dsProdWiseReport.Columns[strTemp].ColumnName.Trim() != string.Empty)
                                NOTINColumn += dsProdWiseReport.Columns[strTemp].ColumnName.Trim() + ",";
                        }
                    }

                }
            }

            // An empty list becomes just ",", which the next two checks use to spot that no
            // columns were chosen.
            ColumnString = "," + ColumnString;

            // Default columns when none were chosen: bill details for type L, only NetAmt for the
            // other types.
            if (ReportType == 'L' && ColumnString == ",")
            {
                ColumnString += "EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,";
            }
            if (ReportType != 'L' && ColumnString == ",")
            {
                ColumnString += "NetAmt,";
            }

            // Type D sorts and shows by DueDate, M adds the DueDateMonth column, and S or L with
            // no grouping fall back to Party and/or Account ordering.
            if (ReportType == 'D')
            {
                if (OrderString.Contains("DueDate") == false)
                {
                    OrderString = OrderString == "" ? OrderString += "DueDate" : OrderString + ",DueDate";
                    ColumnString = ColumnString.Contains("DueDate") == true ? ColumnString : ColumnString + "DueDate,";
                }
            }
            else if (ReportType == 'M')
            {
                if (ColumnString.Contains("DueDateMonth") == false)
                {
                    ColumnString = ColumnString.Contains("DueDateMonth") == true ? ColumnString : ColumnString + "DueDateMonth,";
                }
            }
            else if (ReportType == 'S' || ReportType == 'L')
            {
                if (OrderString == "")
                {
                    bool blnPartyColumn = false;
                    // Party must match a whole item of the split list, while Account only needs to
                    // appear as a substring. Example: ",Account,Party," gives order
                    // "Party,Account"; without Party, Account is used and added as a column if
                    // missing.
                    foreach (string Column in ColumnString.Split(",".ToCharArray()))
                    {
                        blnPartyColumn = Column.Equals("Party"); if (blnPartyColumn) break;
                    }
                    if (blnPartyColumn && ColumnString.Contains("Account"))
                        OrderString = "Party,Account";
                    else if (blnPartyColumn)
                        OrderString = "Party";
                    else
                    {
                        OrderString = "Account";
                        ColumnString = ColumnString.Contains("Account") ? ColumnString : ColumnString + "Account,";
                    }
                }
            }

            // Type L always ends its order with EntryDate, FKSeriesID and PKID. Type M sorts by
            // the due date's year and month, plus a month-year label; these are SQL expressions
            // handed to the service as order text.
            if (ReportType == 'L')
            {
                OrderString += ",EntryDate,FKSeriesID,PKID";
            }
            else if (ReportType == 'M')
            {
                if (OrderString.Contains("Year(DueDate)") == false)
                {
                    OrderString = OrderString + (OrderString == "" ? "" : ",") + "Year(DueDate),Month(DueDate),Substring(DateName(Month,DueDate),1,3)+Space(1)+Convert(NVarchar(10),Year(DueDate))";
                }
            }

            #region Columns
            // Guarantees DueAmt and PDCAmt columns: when DueAmt is missing it is added, along with
            // PDCAmt unless that is already listed.
            if (ColumnString.Contains("DueAmt") == false)
            {
                ColumnString = ColumnString.Contains("PDCAmt") == true ? ColumnString + "DueAmt," : ColumnString + "DueAmt,PDCAmt,";
            }
            ColumnString += NOTINColumn;
            #endregion
        }

        /// <summary>
        /// Title is an optional "Area Wise " or "Station Wise " prefix (only when that tab is
        /// selected and its group has text), then "Receivables (type text) ", then the base header
        /// for the cut-off date.
        /// </summary>
        private void SetReportHeader()
        {
            this.Text = "";

            if (rbnBase.SelectedTab == rtabArea)
            {
                rgbArea = (ZenroLor.BrironexRibbonGroup)this.rbnBase.Tabs["rtabArea"].Groups["rgbAreaWithoutSP"];
                if (rgbArea.Text != "") { this.Text = this.Text + rgbArea.Text + "/"; }
            }
            else if (rbnBase.SelectedTab == rtabStation)
            {
                rgbStation = (ZenroLor.BrironexRibbonGroup)this.rbnBase.Tabs["rtabStation"].Groups["rgbStationWithoutSP"];
                if (rgbStation.Text != "") { this.Text = this.Text + rgbStation.Text + "/"; }
            }

            // Drops the trailing slash before " Wise " is added.
            if (this.Text != "") this.Text = this.Text.Substring(0, this.Text.Length - 1);
            if (this.Text != "") this.Text = this.Text + " Wise ";
            string staticText = "Receivables";
            this.Text = this.Text + staticText + " (" + cboReportType.SelectedItem.ToString() + ") ";
            // ReportName keeps the title without the date part; HeaderText below gets only the
            // date part.
            this.ReportName = this.Text;
            this.Text = this.Text + base.SetReportHeader(dtpOutstandingToDate.Value);

            this.HeaderText = this.SetReportHeader(dtpOutstandingToDate.Value);
        }

        /// <summary>
        /// Splits dsReport into account and party pairs, copying each pair's rows into a clone of
        /// dsReport and handing it to SetPrintPreview. Printing goes through every pair, but a
        /// preview shows only the first pair and then returns.
        /// </summary>
        private void SetPrintReminder()
        {

            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                 DataSet dsTemp = new DataSet();
                dsTemp=  dsReport.Clone();
                ArrayList PrintedPairs = new ArrayList();
                DataRow[] Rows;
                string Filter;
                foreach(DataRow dr in  dsReport.Tables[0].Rows)
                {
                    // A pair that has already been printed is skipped. Otherwise dsTemp is
                    // refilled with all rows of that pair.
                    Filter =   "AccID= " + GeneralClass.SwilConvert.ToInt64(dr["AccID"]) + "And FKPartyID=" + GeneralClass.SwilConvert.ToInt64(dr["FKPartyID"]);
                    
                    Rows = dsTemp.Tables[0].Select(Filter);
                    if (!PrintedPairs.Contains(Filter))
                    {
                       PrintedPairs.Add(Filter);
                       // Emptying the clone first means each reminder holds only the current
                       // pair's rows.
                       dsTemp.Tables[0].Rows.Clear();
                        Rows = dsReport.Tables[0].Select(Filter);
                        foreach (DataRow dr1 in Rows)
                        {
                            DataRow newrow = dsTemp.Tables[0].NewRow();
                            newrow.ItemArray = dr1.ItemArray;
                            dsTemp.Tables[0].Rows.Add(newrow);
                        }
                        if (!IsPrint)
                        {
                            
                            SetPrintPreview(dsTemp);
                            return;
                        }
                        else
                        {
                            SetPrintPreview(dsTemp);
                        }
                    }
                }
            }
            else
            {
                // Shown when there are no rows to print.
                SystemClass.GlobalError.Show("PrintData", "OutStanding Report", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Uses the customer reminder layout RODN when any row has a sales or receipt TranAlias,
        /// otherwise the vendor layout ROCN. The full customer or vendor list is loaded to find the
        /// party record for the report's main recordset.
        /// </summary>
        private void SetPrintPreview(DataSet dsPrint)
        {
            string ReportName = "";
            string FormName = "";
            DataSet dsCustVen = new DataSet();
            DataTable dsTemp;
            string strAccounts;
           
            if (dsReport.Tables[0].Columns.Contains("TranAlias") && dsReport.Tables[0].Select("Isnull(TranAlias,'') In ('SINV','SCRN','SDRN','RCPH','RCPT')").Length > 0)
            {
                FormName = "RODN";
                ReportName = "Reminders For Debit Note To Customer";
                wsCustomerService objCust = new wsCustomerService();
                dsCustVen = objCust.wsGetAllCustomer();
            }
            else
            {
                FormName = "ROCN";
                ReportName = "Reminders For Credit Note To Vendor";
                wsVendorServices objVendor = new wsVendorServices();
                dsCustVen = objVendor.wsGetAllVendor();
            }
            dsTemp = dsCustVen.Tables[0].Clone();

            // Matches the record whose FKPostingID is the first row's AccID and whose PKID is its
            // party ID; with no match, the main recordset stays empty.
            strAccounts =   "FKPostingID= " +GeneralClass.SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["AccID"]) + "And PKID=" + GeneralClass.SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["FKPArtyID"]);
            DataRow[] rows = dsCustVen.Tables[0].Select(strAccounts);
          
            if (rows.Length > 0)
            {
                DataRow Workrow;
                Workrow = dsTemp.NewRow();
                Workrow.ItemArray =rows[0].ItemArray;
                dsTemp.Rows.Add(Workrow);
            }
            
            Dravevo.Report RPt = new Dravevo.Report(FormName, ReportName, false, IsDotMatrix);

            try
            {
                // With the connection string cleared, the report draws its data from the in-memory
                // recordsets assigned below.
                RPt.c1Report1.DataSource.ConnectionString = null;
                if (!RPt.c1Report1.Cancel)
                {
                    RPt.c1Report1.DataSource.Recordset = dsTemp;
                    // The header subreport gets CreateHeaderTable's first table and the detail
                    // subreport gets the pair's rows, each only if that field exists in the
                    // layout.
                    DataSet ds = CreateHeaderTable();
                    if (RPt.c1Report1.Sections.Header.Fields.Contains("__Hdr"))
                    {
                        RPt.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = ds.Tables[0];
                    }
                    if (RPt.c1Report1.Sections.Detail.Fields.Contains("__Dtl"))
                    {
                        RPt.c1Report1.Sections.Detail.Fields["__Dtl"].Subreport.DataSource.Recordset = dsPrint.Tables[0];
                    }
                    // Printing sends the report straight out; preview shows it as a modal dialog
                    // owned by this form.
                    if (IsPrint)
                    {
                        RPt.MethodPrint();
                    }
                    else
                    {
                        RPt.MethodPreview();
                        RPt.ShowDialog(this);

                    }

                }
            }
            catch (Exception excp)
            {
                // Any failure while binding or output is reported and the report window is closed.
                SystemClass.GlobalError.ErrorHandling("NtConReqField", excp, true, excp.Message, "FrmPrintInput");
                RPt.Close();
            }
        }
        #region Meassage create
        /// <summary>
        /// Counts rows with NetAmt above 0 and, if the sum of nonzero DueAmt is positive, writes
        /// the pending-bill count, net total and due total. When an EntryNo column exists, the
        /// entry numbers follow in parentheses, for example "(5,9)" for two bills.
        /// </summary>
        private void CreateMessage()
        {
            DataRow[] Rows = dsReport.Tables[0].Select("NetAmt>0");
            if (Rows.Length > 0)
            {
                if (GeneralClass.SwilConvert.ToDecimal(dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'")) > 0)
                {
                    this.Message = "You have " + Rows.Length + " Pending Bill With Net Amount of " + dsReport.Tables[0].Compute("Sum(NetAmt)", "NetAmt>'0'") + ".\nDue Amount " +
                                   dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'");

                    if (dsReport.Tables[0].Columns.Contains("EntryNo"))
                    {
                        this.Message += "(";
                        foreach (DataRow dr in Rows)
                        {
                            this.Message += dr["EntryNo"] + ",";
                        }

                        // Removes the trailing comma left by the loop before closing the
                        // parenthesis.
                        this.Message = this.Message.Remove(this.Message.Length - 1);
                        this.Message += ")";
                    }
                }
             }
        }
        #endregion

        /// <summary>
        /// Keeps the reminder checkbox usable only for line-level type L.
        /// </summary>
        private void cboReportType_SelectionChangeCommit(object sender, EventArgs e)
        {
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "L")
            {
                chkPrintPreviewReminder.Enabled = true;
            }
            else 
            {
                chkPrintPreviewReminder.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as the commit handler, applied when the selected value changes.
        /// </summary>
        private void cboReportType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue) == "L")
            {
                chkPrintPreviewReminder.Enabled = true;
            }
            else
            {
                chkPrintPreviewReminder.Enabled = false;
            }

        }
    }
}
