/*
 * Partial Windows Forms report base that holds the state a report screen shares across its parts:
 * filter strings and filter data sets, the date range, valuation and report-type flags, printing
 * settings, tree-selection strings, chart and OLAP controls, and web service proxies. Several
 * printing fields copy values from SystemClass.General when the form instance is created, so later
 * changes to those globals do not reach a form that is already open. The constructor runs
 * InitializeComponent first. It then creates the background worker and wires its DoWork,
 * completion and progress handlers, creates the parameter data set and hides the generation group
 * box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1Ribbon;
using C1.Win.Olap;
using GeneralClass;
using ZenroLor;
using SystemClass;
using Dravevo.Custom_Controls;
using Dravevo.TextEditor;
using wsTrekkerWinServices;

namespace Dravevo
{
    public partial class frmReportbaseNew : Dravevo.Base.frmBaseC1Form
    {
        /// <summary>
        /// Four flags declared together. IsAnalysis is set to false again in the constructor, and
        /// the others keep the default false until assigned.
        /// </summary>
        public bool IsfdgRptVisible, IsAnalysis, ToScheduleReport, ScheduleReport;
        public long ScheduleID;
        public string ScheduleEMailID, ScheduleMessage;
        public DateTime ScheduleStartDate;
        public string ScheduleMobileNo;
        public char MailFlag, PartyFlag;
        /// <summary>
        /// Starts at zero explicitly, while the sibling ScheduleID and VendorID fields rely on the
        /// default long value of zero.
        /// </summary>
        public long FKPartyID = 0;
        public string Path;
        /// <summary>
        /// Left null until assigned, unlike the data sets further down that are created empty in
        /// their initializers.
        /// </summary>
        public DataSet dsUser;
        public bool IsOnDoubleClick;
        public string strFilterParty;
        public string strFilterManufacturer;
        public string FilterAccount;
        public string strFilterBatch;
        public string strFilterAcc;
        public string strFilterColor;

        public long VendorID;
        public short MinBasis, MaxBasis;
        /// <summary>
        /// Both start as empty strings, so reading them before assignment gives "" rather than
        /// null.
        /// </summary>
        public string AttachmentType = "";
        public string Message = "";
        public bool SetFromGrid = true;

        /// <summary>
        /// Created with no columns or rows, so the reference is never null, but it holds no schema
        /// until code fills it.
        /// </summary>
        public DataTable dtColList = new DataTable();

        public long PostingID = 0;
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// These data sets are non-null from construction. By contrast, dsUser, dsFilterXml,
        /// dsReportData and dsReport stay null until something assigns them.
        /// </summary>
        public DataSet dsProduct = new DataSet();
        public DataSet dsFilterProduct = new DataSet();
        public DataSet dsRptDefParameter = new DataSet();
        public string strFilterProduct;
        public string strFilterReferBy;
        public DataSet dsFilterBatch = new DataSet();
        public DataSet dsFilterColor = new DataSet();
        /// <summary>
        /// Filter and grouping strings start empty rather than null; SalesValuationOn and
        /// PurchaseValuationOn below have no initializer and start null.
        /// </summary>
        public string RType = "";
        public string NarrFilter = "";
        public string FrmDateFilter = "", ToDateFilter = "";
        public string GroupProduct = "";
        public string strFilterTranName = "";
        public string ProdCusWsSalesRptType = "";
        public string GroupParty = "";
        public string SalesValuationOn;
        public string PurchaseValuationOn;
        public string RptName = ""; //Form Level Report name
        public string strInvoiceID = "";
        public string TAlias = "";
        public string VoucherTID = "";
        public string ReportName = "";  //Report Level Name
        public string HeaderText = "";

        public bool FirstTime = true;
        /// <summary>
        /// Each form instance creates its own proxy objects in field initializers. These run before
        /// the constructor body, so the proxies already exist when InitializeComponent executes.
        /// </summary>
        private wsTrekkerWinServices.wsProduct objWsProduct = new wsTrekkerWinServices.wsProduct();
        internal wsReports objRpt = new wsReports();
        internal wsGeneralService objwsGeneral = new wsGeneralService();
        private wsMailService objSendMail = new wsMailService();
        public char ReportType;
        public char SalesValuationOnFlag;
        public char PurchaseValuationOnFlag;
        /// <summary>
        /// Defaults to a space character rather than the char default of '\0', so an unset basis
        /// reads as ' '.
        /// </summary>
        public char Basisof = ' ';
        public bool PrintCompress;
        public bool PrintTime;
        /// <summary>
        /// Two-character string: the escape character (27) followed by character 15, built by
        /// converting each code to a char and then to a string.
        /// </summary>
        private string COMP = Convert.ToString(Convert.ToChar(27)) + Convert.ToString(Convert.ToChar(15));
        /// <summary>
        /// Three-character string: escape (27), the '!' character, then character 0. It is paired
        /// by name with COMP above.
        /// </summary>
        private string COMP_OFF = Convert.ToString(Convert.ToChar(27)) + '!' + Convert.ToString(Convert.ToChar(00));
        /// <summary>
        /// Declared without an initializer, so it is null until assigned.
        /// </summary>
        private System.Windows.Forms.Control[] control;

        public DataSet dsFilterXml;
        public bool IsFilterAdd = false;

        /// <summary>
        /// Printer-type flags are copied from the global settings once, at construction. Changing
        /// the globals afterwards does not update an open form.
        /// </summary>
        public bool IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;
        public bool IsThermal = SystemClass.General.gblboolThermalPrinter;
        public bool IsUpdateToOrder = false;
        /// <summary>
        /// Takes the global cut command only when the thermal-printer flag is set and is otherwise
        /// empty. It reads the global flag directly, which at construction matches IsThermal.
        /// </summary>
        public string CutCommand = SystemClass.General.gblboolThermalPrinter ? SystemClass.General.gblstrCutCommand : "";
        /// <summary>
        /// Null for admin users; any other user gets their own location ID here as the starting
        /// location filter.
        /// </summary>
        public string strFilterLocation = SystemClass.General.gblboolIsAdmin ? null : SystemClass.General.gblstrUserLocationID;

        /// <summary>
        /// Column count, margins and the date and page-number switches are seeded from global
        /// settings per instance. PrintHeader always starts true regardless of globals.
        /// </summary>
        public int NoOfCols = SystemClass.General.gblintNoofColumns;
        public int LeftMargin = SystemClass.General.gblintLeftMargin;
        public int RightMargin = SystemClass.General.gblintRightMargin;
        public bool PrintHeader = true;
        public bool PrintDate = SystemClass.General.gblboolPrintDate;
        public bool PrintPageNo = SystemClass.General.gblboolPrintPageNo;
        public bool IsLblVisible = false;
        public bool btnAccFltr = false;
        public bool IsGrouped = false;
        public bool IsSave = false;
        public bool IsRestore = false;
        public bool IsFromPrint = false;

        /// <summary>
        /// Both start at zero until assigned.
        /// </summary>
        public int NoOfLineInHeader;
        public int VisibleColumnIndex;

        /// <summary>
        /// This group of switches starts true; the preceding group of bool flags starts false.
        /// </summary>
        public bool ISGraphBtn = true;
        public bool IsToolStrip = true;
        public bool IsSetColumn = true;
        public bool IsPrintOption = true;
        public bool FirstTimeColorFill = true;
        public bool FirstTimeBatchFill = true;
        public bool IsPortrait = true;
        public bool IsRefreshList = true;
        public bool IsValidDate = true;
        public bool IsAutoSizeColumn = true;
        public bool GraphPressed = true;

        /// <summary>
        /// Series filter and series data sets are created empty with the form.
        /// </summary>
        public DataSet dsSeriesFilter = new DataSet();
        public DataSet dsSeries = new DataSet();

        /// <summary>
        /// Created in the constructor rather than in a field initializer. It is protected, so
        /// derived forms can read and fill it. dsText has no initializer and stays null until
        /// assigned.
        /// </summary>
        protected VelveMex.DataSets.dsParameter dsParameter;
        private VelveMex.DataSets.dsTextEditor dsText;
        /// <summary>
        /// Report data holders start null; nothing in the constructor creates them.
        /// </summary>
        public DataSet dsReportData, dsReport;
        public DataTable dtReportData;
        public bool IsFromUpload = false;

        /// <summary>
        /// Private colour and batch data sets are created empty. They sit alongside
        /// FirstTimeColorFill and FirstTimeBatchFill, which start true.
        /// </summary>
        private DataSet dsColor = new DataSet();
        private DataSet dsBatch = new DataSet();
        /// <summary>
        /// Graph source table and axis column names are protected, so derived forms can set what
        /// the chart plots. All three start null.
        /// </summary>
        protected DataTable dtGraph;
        protected string XAxisColumn;
        protected string YAxisColumn;
        public string UploadFileName = "", UploadPath = "", UploadFormat = "";
        public bool IsRemoveRow = true;
        /// <summary>
        /// Holds one user-rights row. It starts null and is protected for derived forms.
        /// </summary>
        protected System.Data.DataRow drUserRights;

        // Tree and tables
        public string CategoryTree = "";
        /// <summary>
        /// Tree selection strings all start empty rather than null.
        /// </summary>
        public string MarketingTree = "";
        public string BrandTree = "";
        public string AttributeTree = "";
        public string ProductTree = "";
        public string StrengthTree = "";
        public string DescriptionTree = "";
        public string RegionTree = "";
        public string AreaTree = "";
        public string StationTree = "";
        public string LocalityTree = "";
        public string AcGroupTree = "";
        public string ReferByTree = "";
        public string ReferByRegionTree = "";
        public string ReferByAreaTree = "";
        public string ReferByLocalityTree = "";
        public string DepartmentTree = "";

        /// <summary>
        /// Employee filter data sets are created empty; strFilterEmployee starts null.
        /// </summary>
        public DataSet dsFilterEmp = new DataSet();
        public string strFilterEmployee;
        public System.Data.DataSet dsEmployeeAttribute = new System.Data.DataSet();

        /// <summary>
        /// Eight report-mode flags in one declaration, all false by default until a derived form or
        /// caller sets them.
        /// </summary>
        public bool SummaryReport, DetailReport, MontwiseReport, DatewiseReport, MonthlyReport, QuarterlyReport, CumulativeReport, UserwiseReport;

        //Filter properties
        public long CustID;
        
	 /// <summary>
	 /// Print-group flags default to false, and SetProdFilter is explicitly false.
	 /// </summary>
	 public bool IsPrintGroupWsReq, IsPrintGroupWs;
	 public bool SetProdFilter = false;
	
        #region Start    Constuctor

        /// <summary>
        /// Parameterless constructor. The order of its steps matters because later lines use
        /// controls and objects created by earlier ones.
        /// </summary>
        public frmReportbaseNew()
        {
            // Runs before the gbGenerate group box is touched at the end of this constructor,
            // which keeps that last step valid.
            InitializeComponent();

            // The worker is created here, after InitializeComponent, so the handlers wired below
            // attach to this instance.
            bgWorker = new BrironexBackGroundWorker();
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
            // Progress reporting is switched on so the ProgressChanged handler wired just above
            // can receive updates.
            bgWorker.WorkerReportsProgress = true;
            // Enables cancellation requests for this worker; btnCancelReport sits in the same
            // gbGenerate group box.
            bgWorker.WorkerSupportsCancellation = true;
            // Creates the protected parameter data set so derived forms find it non-null after
            // base construction.
            dsParameter = new VelveMex.DataSets.dsParameter();
            // Reasserts the default false, so a form starts outside analysis mode unless a caller
            // changes it later.
            IsAnalysis = false;
            // The generation panel with its label, progress bar and cancel button starts hidden.
            gbGenerate.Visible = false;
        }
        #endregion End  Constuctor

        #region Start    Declaration
        #region Start Material Control
        public System.Windows.Forms.SaveFileDialog dlgSave;
        private ZenroLor.BrironexToolStripMenuItem CTMSItemPreview;
        private ZenroLor.BrironexToolStripMenuItem CTMSItemPrint;
        private ZenroLor.BrironexToolStripMenuItem CTMSItemPrintTemplate;
        private ZenroLor.BrironexToolStripMenuItem CTMSItemEmail;
        private ZenroLor.BrironexToolStripMenuItem CTMSItemExport;
        private ZenroLor.BrironexToolStripMenuItem CTMSItemExcel;
        private ZenroLor.BrironexToolStripMenuItem CTMSItemPdf;
        private ZenroLor.BrironexToolStripMenuItem CTMSItemHTML;
        private ZenroLor.BrironexToolStripMenuItem CTMSItemAdvanceOption;
        public ZenroLor.BrironexToolStripMenuItem CTMSItemGraph;
        public ZenroLor.BrironexToolStripMenuItem CTMSItemLayout;
        private ZenroLor.BrironexToolStripMenuItem CTMSItemExit;
        private ZenroLor.BrironexToolStripMenuItem CTMSItemFind;
        public ZenroLor.BrironexToolStripMenuItem CTMSItemSetColumn;
        public ZenroLor.BrironexToolStripMenuItem CTMSItemXML;
        public ZenroLor.BrironexToolStripMenuItem CTMSItemRTF;
        public ZenroLor.BrironexToolStripMenuItem CTMSItemRemove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        public ZenroLor.BrironexLabel lblFooter;
        private System.Windows.Forms.PrintDialog dlgPrint;
        /// <summary>
        /// One of three progress indicators on the form, with pbRpt and pbGenerate below. Each is a
        /// different control type.
        /// </summary>
        private C1.Win.C1Ribbon.RibbonProgressBar rbnpbRptBase;
        public ZenroLor.BrironexRibbonGroup rgbDateRange;
        public C1.Win.C1Ribbon.RibbonDatePicker dtpFromDate;
        public C1.Win.C1Ribbon.RibbonDatePicker dtpToDate;
        public ZenroLor.BrironexStatusBar sbRptBase;
        public ZenroLor.BrironexRibbonButton tsbPreview;
        public ZenroLor.BrironexRibbonButton tsbPrint;
        public ZenroLor.BrironexRibbonButton tsbPrintTemplate;
        public ZenroLor.BrironexRibbonButton tsbEmail;
        public C1.Win.C1Ribbon.RibbonSplitButton tsbExport;
        public ZenroLor.BrironexRibbonButton tsbExportExcel;
        public ZenroLor.BrironexRibbonButton tsbExportPDF;
        public ZenroLor.BrironexRibbonButton tsbExportHTML;
        public ZenroLor.BrironexRibbonButton tsbExportXML;
        public ZenroLor.BrironexRibbonButton tsbExportRTF;
        public ZenroLor.BrironexRibbonButton tsbExportAdvanceOptions;
        public ZenroLor.BrironexRibbonGroup tsRptBase;
        public ZenroLor.BrironexRibbonButton tsbPrintOption;
        public ZenroLor.BrironexRibbonButton tsbSetGridLayout;
        public ZenroLor.BrironexRibbonButton tsbSaveColumn;
        public ZenroLor.BrironexRibbonButton btnFind;
        public ZenroLor.BrironexRibbonButton btnExit;
        public ZenroLor.BrironexRibbonButton btnInfo;
        public ZenroLor.BrironexRibbonGroup rgbButtons;
        public ZenroLor.BrironexRibbonGroup rgb5;
        public ZenroLor.BrironexRibbonGroup rgb6;
        public ZenroLor.BrironexCheckBoxHost chkIncludeReturn;
        public ZenroLor.BrironexCheckBoxHost chkIncludeChallan;
        public ZenroLor.BrironexCheckBoxHost chkShowNillQty;
        /// <summary>
        /// Private progress bar, separate from the ribbon progress bar and from the generation
        /// group's progress bar.
        /// </summary>
        private ZenroLor.BrironexProgressBar pbRpt;
        public ZenroLor.BrironexRibbonGroup rgb1;
        public ZenroLor.BrironexRibbonGroup rgb2;
        public C1.Win.C1Ribbon.RibbonDatePicker dtpDateModified1;
        public ZenroLor.BrironexRibbonTextBox txtSeries2;
        public ZenroLor.BrironexRibbonTextBox txtEntry2;
        public ZenroLor.BrironexRibbonGroup rgbView;
        public ZenroLor.BrironexRibbonButton btnView;
        public ZenroLor.BrironexButtonHost btnProduct;
        public ZenroLor.BrironexButtonHost btnCustomer;
        public ZenroLor.BrironexButtonHost btnManufacturer;
        public ZenroLor.BrironexButtonHost btnAccounts;
        public ZenroLor.BrironexButtonHost btnReferBy;
        public ZenroLor.BrironexButtonHost btnBatch;
        /// <summary>
        /// Series and sales-person filters use custom control types from Dravevo.Custom_Controls
        /// instead of the generic button host used by the other filter buttons.
        /// </summary>
        public Dravevo.Custom_Controls.rbtnSeriesFilter btnSeries;
        public Dravevo.Custom_Controls.btnSalesPersonFilterNew btnSalesPerson;
        public ZenroLor.BrironexButtonHost btnVendor;
        public ZenroLor.BrironexRibbonGroup rgbQuery;
        public ZenroLor.BrironexRibbonLabel ribbonLabel1;
        public ZenroLor.BrironexRibbonLabel ribbonLabel2;
        public ZenroLor.BrironexCheckBoxHost chkShowVirtual;
        public ZenroLor.BrironexCheckBoxHost chkShowNil;
        /// <summary>
        /// Location selector uses a custom host type. It sits alongside strFilterLocation, which
        /// starts from the user's location for non-admin users.
        /// </summary>
        public Dravevo.Custom_Controls.cboLocationHost cboLocation;
        public ZenroLor.BrironexCheckBoxHost chkDeductReturn;
        public ZenroLor.BrironexCheckBoxHost chkIncludePending;
        public ZenroLor.BrironexComboBoxHost cboReportType;
        public ZenroLor.BrironexRibbonGroup rgb3;
        public ZenroLor.BrironexRibbonGroup rgb4;
        #endregion End Material Control

        public ZenroLor.BrironexContextMenuStrip CTMSRptBase;
        /// <summary>
        /// The main report grid, public so callers can reach it directly. Its visibility pairs with
        /// the IsfdgRptVisible flag.
        /// </summary>
        public ZenroLor.BrironexFlexGrid fdgRpt;
        public ZenroLor.BrironexRibbonButton rbtnFind;
        public C1.Win.C1Ribbon.RibbonSplitButton rsbUpload;
        public ZenroLor.BrironexRibbonButton rbtnUploadExcel;
        public ZenroLor.BrironexRibbonButton rbtnUploadXML;
        public ZenroLor.BrironexRibbonButton rbtnUploadRTF;
        public ZenroLor.BrironexRibbonButton rbtnUploadPDF;
        public ZenroLor.BrironexRibbonButton rbtnUploadHTML;
        /// <summary>
        /// Print format selector uses a custom host type, next to the print format ribbon button
        /// and group.
        /// </summary>
        public Dravevo.Custom_Controls.cboPrintFormatHost cboFormat;
        public ZenroLor.BrironexRibbonButton rbtnPrintFormat;
        public ZenroLor.BrironexRibbonGroup rgbFormat;
        public System.Windows.Forms.ContextMenuStrip cmsChart;
        public System.Windows.Forms.ToolStripMenuItem tsmNormal;
        /// <summary>
        /// Chart ribbon controls are protected so derived forms can read chart type, palette and
        /// display toggles.
        /// </summary>
        protected C1.Win.C1Ribbon.RibbonSplitButton tsbChart;
        protected C1.Win.C1Ribbon.RibbonSplitButton tsbChartType;
        protected C1.Win.C1Ribbon.RibbonSplitButton tsbPalette;
        protected ZenroLor.BrironexRibbonToggleButton btnShowTitle;
        protected ZenroLor.BrironexRibbonToggleButton btnShowGridLines;
        protected ZenroLor.BrironexRibbonToggleButton btnStacked;
        protected ZenroLor.BrironexRibbonToggleButton btnTotalOnly;
        protected ZenroLor.BrironexRibbonToggleButton btnChartBar;
        protected ZenroLor.BrironexRibbonToggleButton btnChartColumn;
        protected ZenroLor.BrironexRibbonToggleButton btnChartArea;
        protected ZenroLor.BrironexRibbonToggleButton btnChartLine;
        protected ZenroLor.BrironexRibbonToggleButton btnChartScatter;
        protected ZenroLor.BrironexRibbonToggleButton btnChartPie;
        protected ZenroLor.BrironexRibbonToggleButton btnStanderd;
        protected ZenroLor.BrironexRibbonToggleButton btnOffice;
        protected ZenroLor.BrironexRibbonToggleButton btnGrayScale;
        protected ZenroLor.BrironexRibbonToggleButton btnApex;
        protected ZenroLor.BrironexRibbonToggleButton btnAspect;
        protected ZenroLor.BrironexRibbonToggleButton btnCivic;
        protected ZenroLor.BrironexRibbonToggleButton btnConcourse;
        protected ZenroLor.BrironexRibbonToggleButton btnEquity;
        protected ZenroLor.BrironexRibbonToggleButton btnFlow;
        protected ZenroLor.BrironexRibbonToggleButton btnFoundry;
        protected ZenroLor.BrironexRibbonToggleButton btnMedian;
        protected ZenroLor.BrironexRibbonToggleButton btnMetro;
        protected ZenroLor.BrironexRibbonToggleButton btnModule;
        protected ZenroLor.BrironexRibbonToggleButton btnOpulent;
        protected ZenroLor.BrironexRibbonToggleButton btnOriel;
        protected ZenroLor.BrironexRibbonToggleButton btnOrigin;
        protected ZenroLor.BrironexRibbonToggleButton btnPaper;
        protected ZenroLor.BrironexRibbonToggleButton btnSolstice;
        protected ZenroLor.BrironexRibbonToggleButton btnTechnic;
        protected ZenroLor.BrironexRibbonToggleButton btnTrek;
        protected ZenroLor.BrironexRibbonToggleButton btnUrban;
        protected ZenroLor.BrironexRibbonToggleButton btnVerve;
        /// <summary>
        /// Protected chart series shared with derived forms. It has no initializer, so it is null
        /// until assigned.
        /// </summary>
        protected C1.Win.C1Chart.ChartDataSeries seriesForBar;
        /// <summary>
        /// Protected OLAP page control, reachable from derived forms next to the chart control
        /// chtBase.
        /// </summary>
        protected ZenroLor.BrironexOLAPPage olapRpt;
        #endregion End Declaration
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private C1.Win.C1Ribbon.RibbonSplitButton tsbGrid;
        private C1.Win.C1Ribbon.RibbonLabel lblBlank1;
        private C1.Win.C1Ribbon.RibbonLabel lblBlank2;
        private C1.Win.C1Ribbon.RibbonTextBox txtSave;
        private ZenroLor.BrironexComboBoxHost cboOpen;
        private ZenroLor.BrironexButtonHost btnOpen;
        private ZenroLor.BrironexButtonHost btnSave;
        private ZenroLor.BrironexButtonHost btnRemove;
        private C1.Win.C1Ribbon.RibbonSplitButton tsbTotalRows;
        private C1.Win.C1Ribbon.RibbonSplitButton tsbTotalCols;
        private ZenroLor.BrironexRibbonToggleButton btnShowZeros;
        private ZenroLor.BrironexRibbonToggleButton btnRowGrandTotals;
        private ZenroLor.BrironexRibbonToggleButton btnRowSubtotals;
        private ZenroLor.BrironexRibbonToggleButton btnRowNoTotals;
        private ZenroLor.BrironexRibbonToggleButton btnColGrandTotals;
        private ZenroLor.BrironexRibbonToggleButton btnColSubtotals;
        private ZenroLor.BrironexRibbonToggleButton btnColNoTotals;
        /// <summary>
        /// Declared with the designer fields but assigned in the constructor, not inside this
        /// region's initializers.
        /// </summary>
        private ZenroLor.BrironexBackGroundWorker bgWorker;
        /// <summary>
        /// Text editor form and its proxy have no initializer here and start null.
        /// </summary>
        private TextEditor.frmTextEditor objText;
        private wsTrekkerWinServices.wsTextEditor objWsTextEditor;
        /// <summary>
        /// Group box hidden by the constructor. It holds the cancel button, the generating label
        /// and the generation progress bar.
        /// </summary>
        private System.Windows.Forms.GroupBox gbGenerate;
        private System.Windows.Forms.Button btnCancelReport;
        private System.Windows.Forms.Label lblGenerating;
        private System.Windows.Forms.ProgressBar pbGenerate;
        /// <summary>
        /// Protected chart control used together with dtGraph and the axis column names declared
        /// above.
        /// </summary>
        protected C1.Win.C1Chart.C1Chart chtBase;
        /// <summary>
        /// Series service proxy is created in a field initializer like the other proxies near the
        /// top, so it exists before the constructor body runs.
        /// </summary>
        private wsSeriesMaster objwsSeries = new wsSeriesMaster();
        #endregion Component Designer generated code
    }
}
