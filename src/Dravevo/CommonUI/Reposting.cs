/*
 * A Windows Forms maintenance screen that gathers many back-office tasks in one place: reposting
 * vouchers over a date range, recalculating balances, checking transaction integrity, changing
 * master values, merging products and other housekeeping. The constructors build the inherited
 * layout first and then add the screen's own controls. Load selects Sales Invoice and builds the
 * reposting button, and Shown puts focus on the From date. Keyboard shortcuts in Reposting_KeyDown
 * call the task methods directly. The tasks share one set of web service proxies, DataSets and
 * string fields that live for as long as the form does.
 */
namespace Dravevo.CommonUI
{
    #region USING DIRECTIVES

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using GeneralClass;
    using ReportDesigner;
    using ZenroLor;
    using wsTrekkerWinServices;

    #endregion USING DIRECTIVES

    public partial class Reposting : ZenroLor.BrironexC1Form
    {
        /// <summary>
        /// Designer container released in Dispose. It starts null, and Dispose checks for null, so
        /// a form that never fills it still disposes without error.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Ribbon tabs that group the tasks into change values, facilities, product merging,
        /// reposting and recalculation. InitializeComponent does not create them, so they stay null
        /// until something assigns them, and any earlier use throws NullReferenceException.
        /// </summary>
        private ZenroLor.BrironexRibbonTab rtabChangeValues;
        private ZenroLor.BrironexRibbonTab rtabFacilities;
        private ZenroLor.BrironexRibbonTab rtabMergeProducts;
        private ZenroLor.BrironexRibbonTab rtabReposting;
        private ZenroLor.BrironexRibbonTab rtabRecalculate;
        /// <summary>
        /// Ribbon groups that hold the toggle buttons. The recalculation tab has two groups, one
        /// for current balances and one for due quantity balances, and integrity checks have their
        /// own group.
        /// </summary>
        private ZenroLor.BrironexRibbonGroup rgbChangeValues;
        private ZenroLor.BrironexRibbonGroup rgbFacilities;
        private ZenroLor.BrironexRibbonGroup rgbMergeProducts;
        private ZenroLor.BrironexRibbonGroup rgbReposting;
        private ZenroLor.BrironexRibbonGroup rgbRecalculateCurBalance;
        private ZenroLor.BrironexRibbonGroup rgbRecalculateDueQtyBal;
        private ZenroLor.BrironexRibbonGroup rgbIntegrity;
        /// <summary>
        /// The rtgb toggle buttons each stand for one maintenance task on the change-values,
        /// facilities or merge tabs. Many of them match a Ctrl+Shift or Ctrl shortcut in
        /// Reposting_KeyDown.
        /// </summary>
        private ZenroLor.BrironexRibbonToggleButton rtgbBrand;
        private ZenroLor.BrironexRibbonToggleButton rtgbCategory;
        private ZenroLor.BrironexRibbonToggleButton rtgbMarketing;
        private ZenroLor.BrironexRibbonToggleButton rtgbManufacturing;
        private ZenroLor.BrironexRibbonToggleButton rtgbUniqueID;
        private ZenroLor.BrironexRibbonToggleButton rtgbVirtualToActual;
        private ZenroLor.BrironexRibbonToggleButton rtgbProductName;
        private ZenroLor.BrironexRibbonToggleButton rtgbNameToPrint;
        private ZenroLor.BrironexRibbonToggleButton rtgbProductBarcode;
        private ZenroLor.BrironexRibbonToggleButton rtgbProductBarcodeInLot;
        private ZenroLor.BrironexRibbonToggleButton rtgbRatesInLot;
        private ZenroLor.BrironexRibbonToggleButton rtgbSalesTax;
        private ZenroLor.BrironexRibbonToggleButton rtgbPurchaseTax;
        private ZenroLor.BrironexRibbonToggleButton rtgbCustomerAcc;
        private ZenroLor.BrironexRibbonToggleButton rtgbVendorAcc;
        private ZenroLor.BrironexRibbonToggleButton rtgbUpdateNetPurRate;
        private ZenroLor.BrironexRibbonToggleButton rtgbChangeSeries;
        private ZenroLor.BrironexRibbonToggleButton rtgbCancelReceivedGoods;
        private ZenroLor.BrironexRibbonToggleButton rtgbCancelReceivedIndent;
        private ZenroLor.BrironexRibbonToggleButton rtgbReplaceLotIssuedTran;
        private ZenroLor.BrironexRibbonToggleButton rtgbCreateAllTranSeries;
        private ZenroLor.BrironexRibbonToggleButton rtgbResequenceEntryNo;
        private ZenroLor.BrironexRibbonToggleButton rtgbUpdateOpStock;
        private ZenroLor.BrironexRibbonToggleButton rtgbDeleteUnusedLots;
        private ZenroLor.BrironexRibbonToggleButton rtgbMergeMasterData;
        private ZenroLor.BrironexRibbonToggleButton rtgbCreateJVBalSheet;
        private ZenroLor.BrironexRibbonToggleButton rtgbSetSQLMemory;
        private ZenroLor.BrironexRibbonToggleButton rtgbSetPrinterPort;
        private ZenroLor.BrironexRibbonToggleButton rtgbCancelSchedule;
        private ZenroLor.BrironexRibbonToggleButton rtgbSetProductMerge;
        private ZenroLor.BrironexRibbonToggleButton rtgbMergeProducts;
        /// <summary>
        /// The btn-prefixed toggle buttons pick a voucher type to repost, a balance to recalculate,
        /// or an order, challan or return type to check for integrity. Load presses btnSalesInv,
        /// and the receipt shortcuts press btnRcpt or btnRcptEntry.
        /// </summary>
        private ZenroLor.BrironexRibbonToggleButton btnSalesInv;
        private ZenroLor.BrironexRibbonToggleButton btnSalesCrNote;
        private ZenroLor.BrironexRibbonToggleButton btnSalesDrNote;
        private ZenroLor.BrironexRibbonToggleButton btnRcpt;
        private ZenroLor.BrironexRibbonToggleButton btnRcptEntry;
        private ZenroLor.BrironexRibbonToggleButton btnChqDishonoured;
        private ZenroLor.BrironexRibbonToggleButton btnPurchaseInv;
        private ZenroLor.BrironexRibbonToggleButton btnPurchaseDrNote;
        private ZenroLor.BrironexRibbonToggleButton btnPurchaseCrNote;
        private ZenroLor.BrironexRibbonToggleButton btnPymt;
        private ZenroLor.BrironexRibbonToggleButton btnStkTransfer;
        private ZenroLor.BrironexRibbonToggleButton btnRecalcCustBal;
        private ZenroLor.BrironexRibbonToggleButton btnRecalcVendBal;
        private ZenroLor.BrironexRibbonToggleButton btnRecalcAcBal;
        private ZenroLor.BrironexRibbonToggleButton btnRecalcProdBal;
        private ZenroLor.BrironexRibbonToggleButton btnPurchaseOrder;
        private ZenroLor.BrironexRibbonToggleButton btnPurchaseChallan;
        private ZenroLor.BrironexRibbonToggleButton btnPurchaseReturn;
        private ZenroLor.BrironexRibbonToggleButton btnSalesOrder;
        private ZenroLor.BrironexRibbonToggleButton btnSalesChallan;
        private ZenroLor.BrironexRibbonToggleButton btnSalesReturn;
        /// <summary>
        /// Toggle for the unique ID integrity check, the task that Ctrl+Alt+U reaches.
        /// </summary>
        private ZenroLor.BrironexRibbonToggleButton rtgbUniqueIDIntegrity;
        /// <summary>
        /// Date range controls for reposting. Shown gives dtpFromDate the focus, so it is the first
        /// field the user types into.
        /// </summary>
        private ZenroLor.BrironexLabel lblFromDate;
        private ZenroLor.BrironexLabel lblToDate;
        private ZenroLor.BrironexGroupBox gbDateRange;
        /// <summary>
        /// Progress bar for long reposting runs.
        /// </summary>
        private ZenroLor.BrironexProgressBar prgRepostVoucher;
        private ZenroLor.BrironexDateTimePicker dtpFromDate;
        private ZenroLor.BrironexDateTimePicker dtpToDate;
        /// <summary>
        /// Grid named for differences in the trial balance.
        /// </summary>
        private ZenroLor.BrironexFlexGrid fdgDiffInTrailBal;
        private ZenroLor.BrironexGroupBox gbGroupBox;
        private ZenroLor.BrironexLabel lblOldValue;
        private ZenroLor.BrironexLabel lblNewValue;
        /// <summary>
        /// Each pair of old and new value controls comes as both combo boxes and text boxes, so one
        /// task can show whichever pair suits the value it changes.
        /// </summary>
        private ZenroLor.BrironexComboBox cboOldValue;
        private ZenroLor.BrironexComboBox cboNewValue;
        private ZenroLor.BrironexTextBox txtOldValue;
        private ZenroLor.BrironexTextBox txtNewValue;
        private ZenroLor.BrironexButton btnFilter;
        private ZenroLor.BrironexButton btnChange;
        /// <summary>
        /// Party, account and product pickers from the application's own custom controls library.
        /// </summary>
        private Dravevo.Custom_Controls.cboCustomer cboCustomer;
        private Dravevo.Custom_Controls.cboVendor cboVendor;
        private Dravevo.Custom_Controls.cboAccount cboNewAccount;
        private Dravevo.Custom_Controls.cboProduct cboProduct;
        private ZenroLor.BrironexCheckBox chkCommon;
        /// <summary>
        /// Generic labels and text boxes, numbered 1 to 6, that different tasks can reuse.
        /// </summary>
        private ZenroLor.BrironexLabel lbl1;
        private ZenroLor.BrironexLabel lbl2;
        private ZenroLor.BrironexLabel lbl3;
        private ZenroLor.BrironexLabel lbl4;
        private ZenroLor.BrironexLabel lbl5;
        private ZenroLor.BrironexLabel lbl6;
        private ZenroLor.BrironexTextBox txt1;
        private ZenroLor.BrironexTextBox txt2;
        private ZenroLor.BrironexTextBox txt3;
        private ZenroLor.BrironexTextBox txt4;
        private ZenroLor.BrironexTextBox txt5;
        private ZenroLor.BrironexTextBox txt6;
        private ZenroLor.BrironexButton btnChangeAcount;
        private ZenroLor.BrironexButton btnFilterProduct;
        private ZenroLor.BrironexButton btnChangeCategory;
        /// <summary>
        /// Two category pickers of the same type, one for the previous category and one for the new
        /// one.
        /// </summary>
        private Dravevo.Custom_Controls.cboProductCategory cboPrevCategory;
        private Dravevo.Custom_Controls.cboProductCategory cboNewCategory;
        private ZenroLor.BrironexTrueDbGridNew dg1;
        private ZenroLor.BrironexButton btnChangeVirtualToActual;
        /// <summary>
        /// Radio buttons that different tasks can reuse, numbered 1 to 4.
        /// </summary>
        private ZenroLor.BrironexRadioButton opt1;
        private ZenroLor.BrironexRadioButton opt2;
        private ZenroLor.BrironexRadioButton opt3;
        private ZenroLor.BrironexRadioButton opt4;
        private ZenroLor.BrironexButton btnChangeProductName;
        private ZenroLor.BrironexButton btnChangeNameToPrint;
        private ZenroLor.BrironexLinkLabel lnkGenerateBarcode;
        private ZenroLor.BrironexButton btnUpdateBarcode;
        private ZenroLor.BrironexGroupBox gb1;
        private ZenroLor.BrironexGroupBox gb2;
        private ZenroLor.BrironexButton btnUpdateRates;
        private ZenroLor.BrironexComboBox cbo1;
        private ZenroLor.BrironexComboBox cbo2;
        private ZenroLor.BrironexComboBox cbo3;
        private ZenroLor.BrironexButton btnViewTransaction;
        private ZenroLor.BrironexDateTimePicker dtp1;
        private ZenroLor.BrironexButton btnChangeSeries;
        private ZenroLor.BrironexButton btnUpdateReplaceLotIssuedTran;
        private ZenroLor.BrironexButton btnResequence;
        private ZenroLor.BrironexButton btnMerge;
        private ZenroLor.BrironexDropDown dd1;
        private ZenroLor.BrironexButton btn1;
        private ZenroLor.BrironexButton btnCreateAllTranSeries;
        private ZenroLor.BrironexButton btnCreateJVBalAcc;
        private ZenroLor.BrironexButton btnRunReposting;
        private ZenroLor.BrironexButton btnRecalculate;
        /// <summary>
        /// The action buttons in this block each run one task once its inputs are filled in.
        /// </summary>
        private ZenroLor.BrironexButton btnCancelSchedlue;

        /// <summary>
        /// Declares the Win32 GlobalMemoryStatus call from kernel32. MemoryStatus must keep the
        /// native field order and sizes, because the call fills the struct by layout and a mismatch
        /// returns misplaced values.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GlobalMemoryStatus")]
        public static extern void GlobalMemoryStatus(out MemoryStatus stat);

        /// <summary>
        /// Each web service proxy is created once per form instance, when the fields initialise
        /// before the constructor body runs. Every task on the screen reuses these same objects.
        /// </summary>
        wsRepostVoucher objwsRepostVoucher = new wsRepostVoucher();
        /// <summary>
        /// Receipt entry and receipt transaction proxies are separate objects of different types,
        /// held in objwsRcptHdr and objRcptTrn.
        /// </summary>
        wsReceiptEntry objwsRcptHdr = new wsReceiptEntry();
        wsStkTransfer objwsStockTransfer = new wsStkTransfer();
        wsGeneralService objwsGeneral = new wsGeneralService();
        wsTranIntegiety objIntegiety = new wsTranIntegiety();
        wsSetProdMerge objSetProdMerge = new wsSetProdMerge();
        wsTaxMaster objTax = new wsTaxMaster();
        wsChangePostingAccount objChangePostingAccount = new wsChangePostingAccount();
        wsPayment objPayment = new wsPayment();
        wsReceipts objRcptTrn = new wsReceipts();
        wsCatgChange objCatgChange = new wsCatgChange();
        wsProductMaster objProd = new wsProductMaster();
        wsUniqueIDQry objwsUniqueID = new wsUniqueIDQry();
        wsChangeVirtualToActual objwsVirtual = new wsChangeVirtualToActual();
        wsUpdRateAtBranch objUpdProdRate = new wsUpdRateAtBranch();
        wsmergeMaster objwsMergeMaster = new wsmergeMaster();
        wsJournalVoucher objwsVoucher = new wsJournalVoucher();
        wsStkTransferIndent objTransferIndent = new wsStkTransferIndent();
        wsReports objReports = new wsReports();
        wsSeriesMaster objwsSeries = new wsSeriesMaster();
        /// <summary>
        /// Second, separate instance of the same proxy type as objwsUniqueID. State kept on one
        /// object is not visible through the other.
        /// </summary>
        wsUniqueIDQry objIniqueId = new wsUniqueIDQry();
        wsMailService objwsMailService = new wsMailService();
        /// <summary>
        /// One message box helper, created with the form and used for every prompt on the screen.
        /// </summary>
        SwilMessageBox msg = new SwilMessageBox();
        /// <summary>
        /// Starts as Yes, so any code that reads this before a dialog has been shown sees an
        /// affirmative answer.
        /// </summary>
        DialogResult DialogResult1 = DialogResult.Yes;

        /// <summary>
        /// Mode flags start false, the C# default for bool fields, until a task sets them.
        /// </summary>
        private bool IsFilterAdd;
        private bool retVal;

        private bool IsInt;
        private bool UpdAtProd;
        private bool IsStock;
        /// <summary>
        /// Counters and flags start at zero. ChkBoxFlag and typeFlag are also set explicitly to 0.
        /// </summary>
        private int flag = 0;
        /// <summary>
        /// Starts true, unlike the other bool fields, so the first read finds a list refresh
        /// wanted.
        /// </summary>
        private bool IsRefreshList = true;
        private int r;
        private int UserCount;

        private int ChkBoxFlag = 0;
        long ProdID = 0;
        /// <summary>
        /// A char field with no initializer holds the null character '\0' until it is assigned.
        /// </summary>
        char PartyName;

        /// <summary>
        /// The string fields start as empty strings, not null, so concatenating them or calling
        /// instance methods on them works before any task has set a value.
        /// </summary>
        private string tableName = "";
        private string ColName = "";
        private string strFilterCatg = "";
        private string strFilterProduct = "";
        private string strFilterLocation = "";

        private int typeFlag = 0;

        /// <summary>
        /// The DataSets are created empty when the form is built. Code that reads them before a
        /// load finds zero tables instead of a null reference.
        /// </summary>
        DataSet dsParty = new DataSet();
        DataSet dsProduct = new DataSet();
        DataSet dsUnique = new DataSet();
        DataSet dsStockDetail = new DataSet();
        DataSet dsTranName = new DataSet();
        DataSet dsChangeSeries = new DataSet();
        DataSet dsGrid = new DataSet();

        /// <summary>
        /// Empty table to start with. Its columns exist only after something fills it.
        /// </summary>
        DataTable dtTran = new DataTable();
        private string FormName = "";
        /// <summary>
        /// Starts true, so code that reads it sees the first pass until a task sets it false.
        /// </summary>
        private bool FirstTime = true;
        private string ComboTblName = "";
        private string DisplayMember = "";
        private string ValueMember = "";
        private string prodNameFormat = "";
        /// <summary>
        /// C# is case-sensitive, so TableName here and tableName above are two independent fields.
        /// Setting one leaves the other unchanged.
        /// </summary>
        string TableName = "";
        string TranColumnName = "";
        string TranName = "";
        string ResequenceTableName = "";
        string ResequenceColName = "";
        string strFilterTranName = "";
        string TranAlias = "";

        /// <summary>
        /// Label built with the form. It shows on screen only once it is added to a parent's
        /// Controls collection.
        /// </summary>
        BrironexLabel lblMsg = new BrironexLabel();

        /// <summary>
        /// CreateControls runs after InitializeComponent because it builds on the base ribbon and
        /// layout objects that InitializeComponent sets up.
        /// </summary>
        public Reposting()
        {
            InitializeComponent();
            CreateControls();
        }

        /// <summary>
        /// Same setup as the default constructor. Tag is assigned last, so nothing in
        /// InitializeComponent or CreateControls can see the caller's value.
        /// </summary>
        public Reposting(object Tag)
        {
            InitializeComponent();
            CreateControls();
            this.Tag = Tag;
        }

        /// <summary>
        /// Disposes only the designer container. Controls added by CreateControls are released
        /// through their parent controls, not through this container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, so managed objects such
            // as the container must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form then releases its window handle and its child controls. It runs
            // whether or not the container existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures the members inherited from BrironexC1Form (slBase, rbnBase, gbBase) instead
        /// of fields declared here. BeginInit/EndInit around the setup let those components apply
        /// their settings in one step. gbBase fills the 1010x650 client area. AutoScaleMode None
        /// turns off automatic DPI scaling, and slBase.SetAutoResize handles resizing instead. Load
        /// and Shown are wired to this form's handlers, so they fire in that order when the form
        /// opens.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.SuspendLayout();
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // gbBase
            // 
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 0);
            this.gbBase.Size = new System.Drawing.Size(1010, 650);
            // 
            // Reposting
            // 
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "Reposting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Maintenance";
            this.Load += new System.EventHandler(this.Reposting_Load);
            this.Shown += new System.EventHandler(this.Reposting_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// ToggleButtonPressedChanged runs before Sales Invoice is pressed, so the screen opens
        /// with Sales Invoice selected and the reposting button is built after that selection
        /// exists.
        /// </summary>
        private void Reposting_Load(object sender, System.EventArgs e)
        {
            ToggleButtonPressedChanged();
            // Setting Pressed in code, rather than a user click, marks Sales Invoice as the
            // starting reposting type.
            btnSalesInv.Pressed = true;
            // Runs last, after a voucher type is selected.
            CreateRepostingButton();
        }

        /// <summary>
        /// Each branch checks all three modifiers exactly. Ctrl+S, Ctrl+Shift+S and Ctrl+Alt+S
        /// therefore reach different tasks, and only one branch can match a key press.
        /// </summary>
        private void Reposting_KeyDown(object sender, KeyEventArgs e)
        {
            // Ribbon focus is taken first, so the control that had focus (for example a date
            // picker) loses it before the task rebuilds the panel.
            if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.S)
            {
                rbnBase.Focus();
                SalesInvoice();
                return;
            }
            else if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.N)
            {
                rbnBase.Focus();
                SalesCreditNote();
                return;
            }
            else if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.D)
            {
                rbnBase.Focus();
                SalesDebitNote();
                return;
            }
            else if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.R)
            {
                // Ctrl+R and Ctrl+Shift+E both open the receipt task through Receipt(). They
                // differ only in which ribbon button is pressed afterwards, and that button picks
                // receipts or receipt entries.
                rbnBase.Focus();
                Receipt();
                // Pressed is set after Receipt() returns, so the receipt task is in place before
                // the button choosing plain receipts is marked.
                btnRcpt.Pressed = true;
                return;
            }
            else if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.Y)
            {
                rbnBase.Focus();
                Payment();
                return;
            }
            else if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.P)
            {
                rbnBase.Focus();
                PurchaseInvoice();
                return;
            }
            else if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.E)
            {
                rbnBase.Focus();
                PurchaseCreditNote();
                return;
            }
            else if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.I)
            {
                rbnBase.Focus();
                PurchaseDebitNote();
                return;
            }
            else if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.T)
            {
                rbnBase.Focus();
                StockTransfer();
                return;
            }
            else if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.H)
            {
                rbnBase.Focus();
                ChequeDishonoured();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.E)
            {
                rbnBase.Focus();
                Receipt();
                // Same task as Ctrl+R, but this marks receipt entries as the choice.
                btnRcptEntry.Pressed = true;
                return;
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.C)
            {
                // The Ctrl+Alt recalculation branches do not move focus to the ribbon first,
                // unlike the task branches above. The focused control keeps focus while the
                // balance is recalculated.
                RecalculateCustomerBalance();
                return;
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.V)
            {
                RecalculateVendorBalance();
                return;
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.A)
            {
                RecalculateAccountBalance();
                return;
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.P)
            {
                // Ctrl+Alt+P recalculates product balances, while Ctrl+P without Alt opens
                // purchase invoice reposting. Only the Alt flag tells them apart.
                RecalculateProductBalance();
                return;
            }
            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.O)
            {
                // Ctrl+Alt with O, L, D, S, H, R or U runs an integrity check, again without
                // taking ribbon focus.
                PurchaseOrderIntegrity();
                return;
            }
            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.L)
            {
                PurchaseChallanIntegrity();
                return;
            }
            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D)
            {
                PurchaseReturnIntegrity();
                return;
            }
            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.S)
            {
                // The S key reaches three tasks: Ctrl+S sales invoice, Ctrl+Alt+S sales order
                // integrity, Ctrl+Shift+S sales tax change.
                SalesorderIntegrity();
                return;
            }
            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.H)
            {
                SalesChallanIntegrity();
                return;
            }
            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.R)
            {
                SalesReturnIntegrity();
                return;
            }
            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.U)
            {
                UniqueIDIntegrity();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.B)
            {
                // Ctrl+Shift branches open the master value change tasks: brand, category,
                // marketing, manufacturing and so on.
                rbnBase.Focus();
                Brand();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.C)
            {
                rbnBase.Focus();
                Category();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.M)
            {
                rbnBase.Focus();
                Marketing();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.F)
            {
                rbnBase.Focus();
                Manufacturing();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.V)
            {
                rbnBase.Focus();
                VirtualToActual();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.I)
            {
                rbnBase.Focus();
                ProductNameDefinition();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.N)
            {
                rbnBase.Focus();
                NameToPrint();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.D)
            {
                rbnBase.Focus();
                ProductBarcode();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.L)
            {
                rbnBase.Focus();
                ProductBarcodeInLot();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.R)
            {
                rbnBase.Focus();
                RatesInLot();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.U)
            {
                rbnBase.Focus();
                UniqueID();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.S)
            {
                rbnBase.Focus();
                SalesTax();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.P)
            {
                rbnBase.Focus();
                PurchaseTax();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.A)
            {
                rbnBase.Focus();
                // Ctrl+Shift+A opens the vendor posting account change and Ctrl+Shift+T the
                // customer one.
                VendorPostingAccount();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.T)
            {
                rbnBase.Focus();
                CustomerPostingAccount();
                return;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.U)
            {
                // Plain Ctrl shortcuts from here on open the facilities tasks.
                rbnBase.Focus();
                UpdateNetPurchaseRate();
                return;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.G)
            {
                rbnBase.Focus();
                ChangeSeries();
                return;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.O)
            {
                rbnBase.Focus();
                CancelReceivedGoods();
                return;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.L)
            {
                rbnBase.Focus();
                CancelReceivedIndent();
                return;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.F)
            {
                rbnBase.Focus();
                ReplaceLotInIssuedTran();
                return;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.Q)
            {
                rbnBase.Focus();
                ResequenceEntryNo();
                return;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.W)
            {
                rbnBase.Focus();
                UpdateOpStock();
                return;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.B)
            {
                rbnBase.Focus();
                DeleteUnusedLots();
                return;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.M)
            {
                rbnBase.Focus();
                MergeMasterData();
                return;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.K)
            {
                rbnBase.Focus();
                // No return follows this call, but the chain is else-if, so no later branch runs
                // and the method ends here anyway.
                CreateAllTranSeries();
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.J)
            {
                rbnBase.Focus();
                CreateJVForBalSheet();
                return;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.C)
            {
                // Alt+C without Ctrl opens schedule cancelling. With Ctrl added, the same key
                // recalculates customer balances.
                rbnBase.Focus();
                CreateCancelScheduleControls();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.G)
            {
                rbnBase.Focus();
                // Ctrl+Shift+G sets up products to merge, and Ctrl+Shift+J performs the merge.
                SetProductsToMerge();
                return;
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.J)
            {
                rbnBase.Focus();
                MergeProducts();
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.X)
            {
                // Alt+X closes through the base form's exit routine. No branch sets e.Handled, so
                // every key, matched or not, still goes on to normal processing.
                BaseExit();
            }
        }

        /// <summary>
        /// Focus is set in Shown rather than Load, because controls cannot take focus until the
        /// form is visible, so the From date is ready for typing when the screen appears.
        /// </summary>
        private void Reposting_Shown(object sender, EventArgs e)
        {
            dtpFromDate.Focus();
        }
    }
}
