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
        /// Flags for grid visibility, analysis mode and scheduling. The constructor always sets
        /// IsAnalysis to false.
        /// </summary>
        public bool IsfdgRptVisible, IsAnalysis, ToScheduleReport, ScheduleReport;
        public long ScheduleID;
        public string ScheduleEMailID, ScheduleMessage;
        public DateTime ScheduleStartDate;
        public string ScheduleMobileNo;
        public char MailFlag, PartyFlag;
        /// <summary>
        /// Zero means no party has been chosen.
        /// </summary>
        public long FKPartyID = 0;
        public string Path;
        public DataSet dsUser;
        public bool IsOnDoubleClick;
        public string strFilterParty;
        public string strFilterManufacturer;
        public string FilterAccount;
        public string strFilterBatch;
        public string strFilterAcc;
        public string strFilterColor;

        public long VendorID;
        /// <summary>
        /// Minimum and maximum basis values for the report's grouping and valuation basis.
        /// </summary>
        public short MinBasis, MaxBasis;
        public string AttachmentType = "";
        public string Message = "";
        /// <summary>
        /// When true, values are taken from the grid. It is on by default.
        /// </summary>
        public bool SetFromGrid = true;

        public DataTable dtColList = new DataTable();

        public long PostingID = 0;
        public DateTime FromDate;
        public DateTime ToDate;
        public DataSet dsProduct = new DataSet();
        public DataSet dsFilterProduct = new DataSet();
        public DataSet dsRptDefParameter = new DataSet();
        public string strFilterProduct;
        public string strFilterReferBy;
        public DataSet dsFilterBatch = new DataSet();
        public DataSet dsFilterColor = new DataSet();
        /// <summary>
        /// Report type code. It starts as an empty string rather than null, so string comparisons
        /// need no null check.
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
        /// <summary>
        /// Report name at form level, as distinct from ReportName, which holds the name at report
        /// level.
        /// </summary>
        public string RptName = ""; //Form Level Report name
        public string strInvoiceID = "";
        public string TAlias = "";
        public string VoucherTID = "";
        public string ReportName = "";  //Report Level Name
        public string HeaderText = "";

        /// <summary>
        /// True until the form's first load or fill has been done.
        /// </summary>
        public bool FirstTime = true;
        private wsTrekkerWinServices.wsProduct objWsProduct = new wsTrekkerWinServices.wsProduct();
        internal wsReports objRpt = new wsReports();
        internal wsGeneralService objwsGeneral = new wsGeneralService();
        private wsMailService objSendMail = new wsMailService();
        public char ReportType;
        public char SalesValuationOnFlag;
        public char PurchaseValuationOnFlag;
        /// <summary>
        /// A space means no basis has been selected.
        /// </summary>
        public char Basisof = ' ';
        public bool PrintCompress;
        public bool PrintTime;
        /// <summary>
        /// Printer control string for compressed print mode: the ESC character (code 27) followed
        /// by code 15, which dot-matrix printers read as a switch to condensed characters.
        /// </summary>
        private string COMP = Convert.ToString(Convert.ToChar(27)) + Convert.ToString(Convert.ToChar(15));
        /// <summary>
        /// Printer control string that ends compressed mode: ESC, '!' and a zero byte. It should be
        /// sent after any text printed under COMP so that later jobs do not stay condensed.
        /// </summary>
        private string COMP_OFF = Convert.ToString(Convert.ToChar(27)) + '!' + Convert.ToString(Convert.ToChar(00));
        private System.Windows.Forms.Control[] control;

        public DataSet dsFilterXml;
        public bool IsFilterAdd = false;

        /// <summary>
        /// The printer-related fields below take their defaults from the global settings when the
        /// form is created. A report can override them for its own run without touching the global
        /// values.
        /// </summary>
        public bool IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;
        public bool IsThermal = SystemClass.General.gblboolThermalPrinter;
        public bool IsUpdateToOrder = false;
        /// <summary>
        /// The cut command is used only when a thermal printer is configured. For any other printer
        /// it is left empty, so appending it to the output adds nothing.
        /// </summary>
        public string CutCommand = SystemClass.General.gblboolThermalPrinter ? SystemClass.General.gblstrCutCommand : "";
        /// <summary>
        /// Admin users get a null location filter. Every other user starts limited to their own
        /// location ID from the global settings.
        /// </summary>
        public string strFilterLocation = SystemClass.General.gblboolIsAdmin ? null : SystemClass.General.gblstrUserLocationID;

        /// <summary>
        /// Column count and margins for text printing start from the global print settings.
        /// </summary>
        public int NoOfCols = SystemClass.General.gblintNoofColumns;
        public int LeftMargin = SystemClass.General.gblintLeftMargin;
        public int RightMargin = SystemClass.General.gblintRightMargin;
        /// <summary>
        /// Header, date and page-number printing. The header is on by default; date and page number
        /// follow the global settings.
        /// </summary>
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
        /// Number of lines taken up by the printed header, used when laying out pages.
        /// </summary>
        public int NoOfLineInHeader;
        public int VisibleColumnIndex;

        public bool ISGraphBtn = true;
        public bool IsToolStrip = true;
        public bool IsSetColumn = true;
        public bool IsPrintOption = true;
        /// <summary>
        /// These flags show that the color and batch lists have not been loaded yet, so that each
        /// is loaded only on first use.
        /// </summary>
        public bool FirstTimeColorFill = true;
        public bool FirstTimeBatchFill = true;
        /// <summary>
        /// Print orientation, which defaults to portrait.
        /// </summary>
        public bool IsPortrait = true;
        public bool IsRefreshList = true;
        public bool IsValidDate = true;
        public bool IsAutoSizeColumn = true;
        public bool GraphPressed = true;

        /// <summary>
        /// The series filter data and series lists start as empty datasets instead of null.
        /// </summary>
        public DataSet dsSeriesFilter = new DataSet();
        public DataSet dsSeries = new DataSet();

        private VelveMex.DataSets.dsParameter dsParameter;
        private VelveMex.DataSets.dsTextEditor dsText;
        public DataSet dsReportData, dsReport;
        public DataTable dtReportData;
        public bool IsFromUpload = false;

        /// <summary>
        /// Color and batch data that only this form uses, kept apart from the public filter
        /// datasets.
        /// </summary>
        private DataSet dsColor = new DataSet();
        private DataSet dsBatch = new DataSet();
        /// <summary>
        /// Source table and column names for the chart. Derived forms set them before a chart is
        /// drawn.
        /// </summary>
        protected DataTable dtGraph;
        protected string XAxisColumn;
        protected string YAxisColumn;
        /// <summary>
        /// Upload file name, path and format. Empty strings mean no upload has been set.
        /// </summary>
        public string UploadFileName = "", UploadPath = "", UploadFormat = "";
        public bool IsRemoveRow = true;
        /// <summary>
        /// The current user's rights row, which derived forms can read.
        /// </summary>
        protected System.Data.DataRow drUserRights;

        // Tree and tables
        public string CategoryTree = "";
        /// <summary>
        /// Filter strings for each product, party and account tree. An empty string means that tree
        /// is not being filtered.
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
        /// Employee filter data and employee attributes for reports that are limited by sales
        /// person.
        /// </summary>
        public DataSet dsFilterEmp = new DataSet();
        public string strFilterEmployee;
        public System.Data.DataSet dsEmployeeAttribute = new System.Data.DataSet();

        /// <summary>
        /// Report layout flags, so that derived screens can choose summary, detail, or a period- or
        /// user-based view.
        /// </summary>
        public bool SummaryReport, DetailReport, MontwiseReport, DatewiseReport, MonthlyReport, QuarterlyReport, CumulativeReport, UserwiseReport;

        //Filter properties
        public long CustID;
        
	 /// <summary>
	 /// Print grouping options: whether printing by group is required, and whether it is currently
	 /// applied.
	 /// </summary>
	 public bool IsPrintGroupWsReq, IsPrintGroupWs;
	 /// <summary>
	 /// When true, the product filter has already been set.
	 /// </summary>
	 public bool SetProdFilter = false;
	
        #region Start    Constuctor

        /// <summary>
        /// Sets up the shared report form. Designer controls are created first, and then the
        /// background worker is wired up that derived report screens use for generation.
        /// </summary>
        public frmReportbaseNew()
        {
            // This must run before any other step, because the lines below use controls
            // (gbGenerate) that it creates.
            InitializeComponent();

            // The worker is created here rather than by the designer. Its three handlers must be
            // attached before the worker is started; otherwise generation, progress and completion
            // would not reach the form.
            bgWorker = new SwilBackGroundWorker();
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
            // Progress reporting has to be on, or bgWorker_ProgressChanged is never raised and the
            // progress display stays still.
            bgWorker.WorkerReportsProgress = true;
            // Cancellation support is needed for the cancel button in the generating panel.
            // Without it, a request to cancel the worker throws instead of setting the pending
            // flag.
            bgWorker.WorkerSupportsCancellation = true;
            // The parameter dataset is created up front so that parameter rows can be filled
            // before any report is run.
            dsParameter = new VelveMex.DataSets.dsParameter();
            IsAnalysis = false;
            // The "generating" panel stays hidden until a report is actually being produced in the
            // background.
            gbGenerate.Visible = false;
        }
        #endregion End  Constuctor

        #region Start    Declaration
        #region Start Material Control
        public System.Windows.Forms.SaveFileDialog dlgSave;
        private ZenroLor.SwilToolStripMenuItem CTMSItemPreview;
        private ZenroLor.SwilToolStripMenuItem CTMSItemPrint;
        private ZenroLor.SwilToolStripMenuItem CTMSItemPrintTemplate;
        private ZenroLor.SwilToolStripMenuItem CTMSItemEmail;
        private ZenroLor.SwilToolStripMenuItem CTMSItemExport;
        private ZenroLor.SwilToolStripMenuItem CTMSItemExcel;
        private ZenroLor.SwilToolStripMenuItem CTMSItemPdf;
        private ZenroLor.SwilToolStripMenuItem CTMSItemHTML;
        private ZenroLor.SwilToolStripMenuItem CTMSItemAdvanceOption;
        public ZenroLor.SwilToolStripMenuItem CTMSItemGraph;
        public ZenroLor.SwilToolStripMenuItem CTMSItemLayout;
        private ZenroLor.SwilToolStripMenuItem CTMSItemExit;
        private ZenroLor.SwilToolStripMenuItem CTMSItemFind;
        public ZenroLor.SwilToolStripMenuItem CTMSItemSetColumn;
        public ZenroLor.SwilToolStripMenuItem CTMSItemXML;
        public ZenroLor.SwilToolStripMenuItem CTMSItemRTF;
        public ZenroLor.SwilToolStripMenuItem CTMSItemRemove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        public ZenroLor.SwilLabel lblFooter;
        private System.Windows.Forms.PrintDialog dlgPrint;
        private C1.Win.C1Ribbon.RibbonProgressBar rbnpbRptBase;
        public ZenroLor.SwilRibbonGroup rgbDateRange;
        public C1.Win.C1Ribbon.RibbonDatePicker dtpFromDate;
        public C1.Win.C1Ribbon.RibbonDatePicker dtpToDate;
        public ZenroLor.SwilStatusBar sbRptBase;
        public ZenroLor.SwilRibbonButton tsbPreview;
        public ZenroLor.SwilRibbonButton tsbPrint;
        public ZenroLor.SwilRibbonButton tsbPrintTemplate;
        public ZenroLor.SwilRibbonButton tsbEmail;
        public C1.Win.C1Ribbon.RibbonSplitButton tsbExport;
        public ZenroLor.SwilRibbonButton tsbExportExcel;
        public ZenroLor.SwilRibbonButton tsbExportPDF;
        public ZenroLor.SwilRibbonButton tsbExportHTML;
        public ZenroLor.SwilRibbonButton tsbExportXML;
        public ZenroLor.SwilRibbonButton tsbExportRTF;
        public ZenroLor.SwilRibbonButton tsbExportAdvanceOptions;
        public ZenroLor.SwilRibbonGroup tsRptBase;
        public ZenroLor.SwilRibbonButton tsbPrintOption;
        public ZenroLor.SwilRibbonButton tsbSetGridLayout;
        public ZenroLor.SwilRibbonButton tsbSaveColumn;
        public ZenroLor.SwilRibbonButton btnFind;
        public ZenroLor.SwilRibbonButton btnExit;
        public ZenroLor.SwilRibbonButton btnInfo;
        public ZenroLor.SwilRibbonGroup rgbButtons;
        public ZenroLor.SwilRibbonGroup rgb5;
        public ZenroLor.SwilRibbonGroup rgb6;
        public ZenroLor.SwilCheckBoxHost chkIncludeReturn;
        public ZenroLor.SwilCheckBoxHost chkIncludeChallan;
        public ZenroLor.SwilCheckBoxHost chkShowNillQty;
        private ZenroLor.SwilProgressBar pbRpt;
        public ZenroLor.SwilRibbonGroup rgb1;
        public ZenroLor.SwilRibbonGroup rgb2;
        public C1.Win.C1Ribbon.RibbonDatePicker dtpDateModified1;
        public ZenroLor.SwilRibbonTextBox txtSeries2;
        public ZenroLor.SwilRibbonTextBox txtEntry2;
        public ZenroLor.SwilRibbonGroup rgbView;
        public ZenroLor.SwilRibbonButton btnView;
        public ZenroLor.SwilButtonHost btnProduct;
        public ZenroLor.SwilButtonHost btnCustomer;
        public ZenroLor.SwilButtonHost btnManufacturer;
        public ZenroLor.SwilButtonHost btnAccounts;
        public ZenroLor.SwilButtonHost btnReferBy;
        public ZenroLor.SwilButtonHost btnBatch;
        public Dravevo.Custom_Controls.btnSeriesFilterNew btnSeries;
        public Dravevo.Custom_Controls.btnSalesPersonFilterNew btnSalesPerson;
        public ZenroLor.SwilButtonHost btnVendor;
        public ZenroLor.SwilRibbonGroup rgbQuery;
        public ZenroLor.SwilRibbonLabel ribbonLabel1;
        public ZenroLor.SwilRibbonLabel ribbonLabel2;
        public ZenroLor.SwilCheckBoxHost chkShowVirtual;
        public ZenroLor.SwilCheckBoxHost chkShowNil;
        public Dravevo.Custom_Controls.cboLocationHost cboLocation;
        public ZenroLor.SwilCheckBoxHost chkDeductReturn;
        public ZenroLor.SwilCheckBoxHost chkIncludePending;
        public ZenroLor.SwilComboBoxHost cboReportType;
        public ZenroLor.SwilRibbonGroup rgb3;
        public ZenroLor.SwilRibbonGroup rgb4;
        #endregion End Material Control

        public ZenroLor.SwilContextMenuStrip CTMSRptBase;
        public ZenroLor.SwilFlexGrid fdgRpt;
        public ZenroLor.SwilRibbonButton rbtnFind;
        public C1.Win.C1Ribbon.RibbonSplitButton rsbUpload;
        public ZenroLor.SwilRibbonButton rbtnUploadExcel;
        public ZenroLor.SwilRibbonButton rbtnUploadXML;
        public ZenroLor.SwilRibbonButton rbtnUploadRTF;
        public ZenroLor.SwilRibbonButton rbtnUploadPDF;
        public ZenroLor.SwilRibbonButton rbtnUploadHTML;
        public Dravevo.Custom_Controls.cboPrintFormatHost cboFormat;
        public ZenroLor.SwilRibbonButton rbtnPrintFormat;
        public ZenroLor.SwilRibbonGroup rgbFormat;
        public System.Windows.Forms.ContextMenuStrip cmsChart;
        public System.Windows.Forms.ToolStripMenuItem tsmNormal;
        protected C1.Win.C1Ribbon.RibbonSplitButton tsbChart;
        protected C1.Win.C1Ribbon.RibbonSplitButton tsbChartType;
        protected C1.Win.C1Ribbon.RibbonSplitButton tsbPalette;
        protected ZenroLor.SwilRibbonToggleButton btnShowTitle;
        protected ZenroLor.SwilRibbonToggleButton btnShowGridLines;
        protected ZenroLor.SwilRibbonToggleButton btnStacked;
        protected ZenroLor.SwilRibbonToggleButton btnTotalOnly;
        protected ZenroLor.SwilRibbonToggleButton btnChartBar;
        protected ZenroLor.SwilRibbonToggleButton btnChartColumn;
        protected ZenroLor.SwilRibbonToggleButton btnChartArea;
        protected ZenroLor.SwilRibbonToggleButton btnChartLine;
        protected ZenroLor.SwilRibbonToggleButton btnChartScatter;
        protected ZenroLor.SwilRibbonToggleButton btnChartPie;
        protected ZenroLor.SwilRibbonToggleButton btnStanderd;
        protected ZenroLor.SwilRibbonToggleButton btnOffice;
        protected ZenroLor.SwilRibbonToggleButton btnGrayScale;
        protected ZenroLor.SwilRibbonToggleButton btnApex;
        protected ZenroLor.SwilRibbonToggleButton btnAspect;
        protected ZenroLor.SwilRibbonToggleButton btnCivic;
        protected ZenroLor.SwilRibbonToggleButton btnConcourse;
        protected ZenroLor.SwilRibbonToggleButton btnEquity;
        protected ZenroLor.SwilRibbonToggleButton btnFlow;
        protected ZenroLor.SwilRibbonToggleButton btnFoundry;
        protected ZenroLor.SwilRibbonToggleButton btnMedian;
        protected ZenroLor.SwilRibbonToggleButton btnMetro;
        protected ZenroLor.SwilRibbonToggleButton btnModule;
        protected ZenroLor.SwilRibbonToggleButton btnOpulent;
        protected ZenroLor.SwilRibbonToggleButton btnOriel;
        protected ZenroLor.SwilRibbonToggleButton btnOrigin;
        protected ZenroLor.SwilRibbonToggleButton btnPaper;
        protected ZenroLor.SwilRibbonToggleButton btnSolstice;
        protected ZenroLor.SwilRibbonToggleButton btnTechnic;
        protected ZenroLor.SwilRibbonToggleButton btnTrek;
        protected ZenroLor.SwilRibbonToggleButton btnUrban;
        protected ZenroLor.SwilRibbonToggleButton btnVerve;
        protected C1.Win.C1Chart.ChartDataSeries seriesForBar;
        protected ZenroLor.SwilOLAPPage olapRpt;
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
        private ZenroLor.SwilComboBoxHost cboOpen;
        private ZenroLor.SwilButtonHost btnOpen;
        private ZenroLor.SwilButtonHost btnSave;
        private ZenroLor.SwilButtonHost btnRemove;
        private C1.Win.C1Ribbon.RibbonSplitButton tsbTotalRows;
        private C1.Win.C1Ribbon.RibbonSplitButton tsbTotalCols;
        private ZenroLor.SwilRibbonToggleButton btnShowZeros;
        private ZenroLor.SwilRibbonToggleButton btnRowGrandTotals;
        private ZenroLor.SwilRibbonToggleButton btnRowSubtotals;
        private ZenroLor.SwilRibbonToggleButton btnRowNoTotals;
        private ZenroLor.SwilRibbonToggleButton btnColGrandTotals;
        private ZenroLor.SwilRibbonToggleButton btnColSubtotals;
        private ZenroLor.SwilRibbonToggleButton btnColNoTotals;
        /// <summary>
        /// The background worker that runs report generation off the UI thread. It is created in
        /// the constructor.
        /// </summary>
        private ZenroLor.SwilBackGroundWorker bgWorker;
        private TextEditor.frmTextEditor objText;
        private wsTrekkerWinServices.wsTextEditor objWsTextEditor;
        /// <summary>
        /// The panel shown while a report is being generated, with a cancel button, a label and a
        /// progress bar.
        /// </summary>
        private System.Windows.Forms.GroupBox gbGenerate;
        private System.Windows.Forms.Button btnCancelReport;
        private System.Windows.Forms.Label lblGenerating;
        private System.Windows.Forms.ProgressBar pbGenerate;
        protected C1.Win.C1Chart.C1Chart chtBase;
        /// <summary>
        /// Web service client used to load series data for the series filter.
        /// </summary>
        private wsSeriesMaster objwsSeries = new wsSeriesMaster();
        #endregion Component Designer generated code
    }
}
