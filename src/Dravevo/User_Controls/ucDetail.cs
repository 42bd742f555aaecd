/*
 * Builds a transaction-entry user control that runs in one of two modes, chosen by the constructor
 * used. Every constructor first calls SetProperties to store position, transaction type, alias,
 * tag, purchase dataset and return flag. Invoice mode binds a detail table, then builds an item
 * grid with its drop-downs, date editor, background worker, tooltip and context-menu item in
 * CreateControls. Voucher mode stores a voucher detail table and builds an account grid with its
 * drop-downs in CreateAccountControls. Each mode creates and wires only its own grid and
 * drop-downs, except ddLocation and dtpEditor, which both modes create.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;
using DataSets = VelveMex.DataSets;
using wsTrekkerWinServices;
using System.Data;
using Dravevo.Custom_Controls;
using System.Drawing;
using GeneralClass;
using ErrorClass;
using System.Xaml;
using System.Xml.Serialization;
using Dravevo.Base;

namespace Dravevo.User_Controls
{
    public partial class ucDetail : Custom_Controls.BrironexUserControl
    {
        /// <summary>
        /// Service proxies; objWsProduct is created with each instance by its field initializer,
        /// before any constructor body runs, while objWsLedger is created only on the voucher path
        /// in CreateAccountControls.
        /// </summary>
        wsProductService objwsProduct;
        wsUnitDef objwsUnitdef;
        wsProductMaster objWsProduct = new wsProductMaster();
        wsLedgerAccount objWsLedger;
        wsGeneralService objwsGeneral;
        wsHistory objwsHistory;

        protected dsPurchase dsInvoice; //protected so that can be accessed by child class ucReImportDetail.
        dsProduct dsProduct;
        dsProdUnique dsUniqueID;
        dsInvoiceList dsInvoiceList;
        dsInvoiceList dsReturnList;
        dsLedgerAccount dsAccount;

        public frmBaseTransaction ParentTran;
        private IContainer components;
        /// <summary>
        /// Set only through SetProperties; of the constructors, only the two overloads that take a
        /// bool can make it true.
        /// </summary>
        bool IsReturn;
        private bool RemainSameCol, MoveToNext;
        /// <summary>
        /// Both flags start as true for every new instance, whichever constructor is used.
        /// </summary>
        bool IsSaveAllow = true;
        private bool AssignBatch = true;
        long prevReturnType;

        protected DataSets.dtDetail dtDetail; // protected so that can be accessed by child class ucReImportDetail.
        /// <summary>
        /// Assigned only by the voucher constructor; the invoice constructors leave it unset.
        /// </summary>
        private DataSets.dtVoucherDtl dtVoucherDtl;
        /// <summary>
        /// Created in CreateControls as a plain SwilDropDown and added to Controls after layout has
        /// been resumed.
        /// </summary>
        private SwilDropDown ddBestBeforeUnit;
        private BrironexSchemeEditor txtSchemeEditor;
        /// <summary>
        /// Appended in CreateControls as the last item of the grid's context menu, so its clicks
        /// arrive through the menu strip's ItemClicked event.
        /// </summary>
        public ToolStripMenuItem mnuItemChangeTaxCalMethod;

        DataSets.drAccountDtl drAcc;
        private bool IsNewRow;

        private bool AllowFocusOnExpiry;
        private bool AllowFocusOnBatch;
        private bool AllowFocusOnColor;
        private bool AllowFocusOnMfgDate;
        /// <summary>
        /// Created and given its DoWork and RunWorkerCompleted handlers in CreateControls, but not
        /// started there.
        /// </summary>
        private BackgroundWorker bgwPreviousInfo;
        private BrironexSuperToolTip SuperToolTip;
        /// <summary>
        /// Read by CreateControls when building ddLot and ddInvoice, so it must be set before that
        /// call, which SetProperties does in every constructor.
        /// </summary>
        public char TranType;
        public string TranAlias;
        private string PrevInvoiceNo = "";
        private long PrevPartyID; //Variable to store the previously selected party id. Used when updating three column at a time
        private long PrevSerLocID;
        private long PrevnUID; //Variable to store the previously uid id. Used when updating three column at a time
        private long PrevFKProdID; //Variable to store the previously product id. Used when updating three column at a time
        private object PrevInvoiceDate;
        /// <summary>
        /// Item grid for invoice detail rows; created only in invoice mode.
        /// </summary>
        public BrironexTrueDbGridNew dgInvDtl;
        public ddProductList ddProductList;
        public cboUnit ddUnit;
        public ddProductCategory ddProductCategory;
        public ddBrand ddBrand;
        public ddTaxCode ddTaxCode;
        /// <summary>
        /// A second ddTaxCode instance, separate from ddTaxCode.
        /// </summary>
        public ddTaxCode ddSTaxCode;
        public ddBatch ddLot;
        public ddColor ddColor;
        public ddVendor ddManufacturer;
        public ddReturnType ddReturnType;
        public ddInvoice ddInvoice;
        public ddReturn ddReturn;
        public ddUniqueID ddUniqueID;
        public ddSchemeDiscType ddSchemeDiscType;
        public ddTaxCalc ddTaxCalcMethod;
        public BrironexDateTimePicker dtpEditor;

        /// <summary>
        /// Account-mode controls, created only by CreateAccountControls.
        /// </summary>
        public BrironexTrueDbGridNew dgVoucherDtl;
        public ddAccounts ddAccount;
        public ddNarration ddNarration;
        public ddStockLoc ddLocation;
        public ddAccountParty ddParty;
        public ddCheques ddCheques;

        /// <summary>
        /// Leaves dtDetail, dsInvoice and both grids unset, so CreateControls would throw on the
        /// TableNewRow subscription unless dtDetail is assigned first.
        /// </summary>
        public ucDetail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// SetProperties must run before CreateControls because TranType is read while building
        /// ddLot and ddInvoice.
        /// </summary>
        public ucDetail(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice, false);
            // The as-cast yields null if Detail is not a dtDetail, in which case CreateControls
            // throws when it subscribes to TableNewRow.
            this.dtDetail = dsInvoice.Detail as DataSets.dtDetail;
            CreateControls();
        }
        /// <summary>
        /// Same as the previous overload, but passes the caller's IsReturn instead of false.
        /// </summary>
        public ucDetail(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, bool IsReturn)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice, IsReturn);
            this.dtDetail = dsInvoice.Detail as DataSets.dtDetail;
            CreateControls();
        }
        /// <summary>
        /// Binds a caller-supplied detail table instead of dsInvoice.Detail; dsInvoice is still
        /// stored for other use.
        /// </summary>
        public ucDetail(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, DataSets.dtDetail dtDetail)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice, false);
            this.dtDetail = dtDetail;
            CreateControls();
        }
        public ucDetail(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, DataSets.dtDetail dtDetail, bool IsReturn)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice, IsReturn);
            this.dtDetail = dtDetail;
            CreateControls();
        }

        /// <summary>
        /// Voucher mode: IsReturn is always false and dtDetail is never assigned, so dgInvDtl and
        /// the item drop-downs are not created.
        /// </summary>
        public ucDetail(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, DataSets.dtVoucherDtl dtVoucherDtl)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice, false);
            this.dtVoucherDtl = dtVoucherDtl;
            CreateAccountControls();
        }
        #region Initializing Controls
        /// <summary>
        /// Releases components only during explicit disposal; base.Dispose always runs, which also
        /// disposes the child controls added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// AutoScaleMode None keeps the 352 by 195 size from being rescaled by font or DPI.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDetail));
            this.SuspendLayout();
            // 
            // ucDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Name = "ucDetail";
            this.Size = new System.Drawing.Size(352, 195);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Public and callable again later; it overwrites location and stored values but does not
        /// rebuild or rewire any controls.
        /// </summary>
        public void SetProperties(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, bool IsReturn)
        {
            this.Location = new System.Drawing.Point(x, y);
            this.TranType = TranType;
            this.TranAlias = TranAlias;
            this.Tag = Tag;
            this.dsInvoice = dsInvoice;
            this.IsReturn = IsReturn;
        }
        /// <summary>
        /// Must be called after dtDetail is assigned and only once per instance, because each call
        /// adds another handler to the table and to every control it creates.
        /// </summary>
        public override void CreateControls()
        {
            this.SuspendLayout();
            // Rows added to dtDetail from now on raise dtDetail_TableNewRow.
            this.dtDetail.TableNewRow += new DataTableNewRowEventHandler(dtDetail_TableNewRow);

            this.dgInvDtl = new BrironexTrueDbGridNew();
            this.dgInvDtl.Name = "dgInvDtl";
            this.ddProductList = new ddProductList();
            this.ddUnit = new cboUnit();
            this.ddProductCategory = new ddProductCategory();
            this.ddBrand = new ddBrand();
            this.ddTaxCode = new ddTaxCode();
            this.ddSTaxCode = new ddTaxCode();
            // The batch drop-down takes the transaction type at construction.
            this.ddLot = new ddBatch(TranType);
            this.ddLot.DropDownClose += new EventHandler(ddLot_DropDownClose);
            this.ddColor = new ddColor();
            this.ddManufacturer = new ddVendor();
            this.ddReturnType = new ddReturnType();
            this.ddInvoice = new ddInvoice();
            // The DropDownOpen event is routed to the handler named ddInvoice_BeforeDropDownOpen.
            this.ddInvoice.DropDownOpen += new EventHandler(ddInvoice_BeforeDropDownOpen);
            // TranType is a char, so this copies the current value; later changes to this.TranType
            // do not reach ddInvoice.
            this.ddInvoice.TranType = this.TranType;
            this.ddReturn = new ddReturn();
            this.ddUniqueID = new ddUniqueID();
            this.ddSchemeDiscType = new ddSchemeDiscType();
            this.ddTaxCalcMethod = new ddTaxCalc();
            this.dtpEditor = new BrironexDateTimePicker();
            this.dtpEditor.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpEditor.Calendar.DayNameLength = 1;
            this.dtpEditor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            // Display formatting inherits custom format, null text, empty-as-null and trimming
            // from the defaults, while FormatType is set here to LongDate.
            this.dtpEditor.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;


            // All edit, navigation, key, delete, focus and tooltip events of the item grid are
            // wired here before it is shown.
            this.dgInvDtl.ButtonClick += new ColEventHandler(dgInvDtl_ButtonClick);
            this.dgInvDtl.BeforeColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgInvDtl_BeforeColumnUpdate);
            this.dgInvDtl.BeforeRowColChange += new C1.Win.C1TrueDBGrid.CancelEventHandler(dgInvDtl_BeforeRowColChange);
            this.dgInvDtl.RowColumnChange += new BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(dgInvDtl_RowColumnChange);
            this.dgInvDtl.KeyUp += new KeyEventHandler(dgInvDtl_KeyUp);
            this.dgInvDtl.KeyDown += new KeyEventHandler(dgInvDtl_KeyDown);
            this.dgInvDtl.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgInvDtl_BeforeColumnEdit);
            this.dgInvDtl.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgInvDtl_AfterColumnUpdate);
            this.dgInvDtl.BeforeFillDropDown += new BrironexTrueDbGridNew.MyEventHandlerBeforeFillDropDown(dgInvDtl_BeforeFillDropDown);
            this.dgInvDtl.Enter += new EventHandler(dgInvDtl_Enter);
            this.dgInvDtl.DeleteCheck += new BrironexTrueDbGridNew.MyEventHandlerOnDeleteCheck(dgInvDtl_DeleteCheck);
            this.dgInvDtl.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(dgInvDtl_BeforeDelete);
            this.dgInvDtl.Leave += new EventHandler(dgInvDtl_Leave);
            this.dgInvDtl.FetchCellTips += new FetchCellTipsEventHandler(dgInvDtl_FetchCellTips);
            this.ddUnit.DropDownOpen += new EventHandler(ddUnit_DropDownOpen);
            this.ddUniqueID.BeforeDropDownOpen += new SwilDropDown.MyEventHandlerBeforeDropDownOpen(ddUniqueID_BeforeDropDownOpen);
            this.ddProductList.DropDownOpen += new EventHandler(ddProductList_DropDownOpen);

            // Clicks on any item of the grid's context menu, including the tax-method item added
            // below, go to CTMSGrid_ItemClicked.
            dgInvDtl.CTMSGrid.ItemClicked += new ToolStripItemClickedEventHandler(CTMSGrid_ItemClicked);

            this.ddLocation = new ddStockLoc();
            this.ddLocation.UserLocation = true;

            this.txtSchemeEditor = new BrironexSchemeEditor();

            // Controls.Add appends, and index zero is the front of the z-order, so ddLocation,
            // added first, sits above the grid and the later drop-downs.
            this.Controls.Add(this.ddLocation);
            this.Controls.Add(this.dgInvDtl);
            this.Controls.Add(this.ddManufacturer);
            this.Controls.Add(this.ddProductList);
            this.Controls.Add(this.ddUnit);
            this.Controls.Add(this.ddProductCategory);
            this.Controls.Add(this.ddBrand);
            this.Controls.Add(this.ddTaxCode);
            this.Controls.Add(this.ddSTaxCode);
            this.Controls.Add(this.ddLot);
            this.Controls.Add(this.ddColor);
            this.Controls.Add(this.ddReturnType);
            this.Controls.Add(this.ddInvoice);
            this.Controls.Add(this.ddReturn);
            this.Controls.Add(this.ddUniqueID);
            this.Controls.Add(this.ddSchemeDiscType);
            this.Controls.Add(this.ddTaxCalcMethod);
            this.Controls.Add(this.txtSchemeEditor);
            // Layout suspended at the start is resumed and then forced once, after all controls
            // are in place.
            this.ResumeLayout();
            this.PerformLayout();

            this.bgwPreviousInfo = new BackgroundWorker();
            this.bgwPreviousInfo.DoWork += new DoWorkEventHandler(bgwPreviousInfo_DoWork);
            this.bgwPreviousInfo.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwPreviousInfo_RunWorkerCompleted);


            // Added after ResumeLayout, so this control is laid out on its own rather than within
            // the batch above.
            ddBestBeforeUnit = new SwilDropDown();
            Controls.Add(ddBestBeforeUnit);

            SuperToolTip = new BrironexSuperToolTip();
            SuperToolTip.Font = new Font("Tahoma", 8);
            SuperToolTip.RoundedCorners = true;
            SuperToolTip.HitTestVisible = true;            
            // Starts the tooltip with an empty image list.
            SuperToolTip.Images.Clear();
            
            mnuItemChangeTaxCalMethod = new ToolStripMenuItem();
            mnuItemChangeTaxCalMethod.Name = "mnuItemChangeTaxCalMethod";
            mnuItemChangeTaxCalMethod.Size = new Size(242, 22);
            mnuItemChangeTaxCalMethod.Text = "Change Tax Calc. Method";
            // The menu item is appended after any items the grid already has.
            dgInvDtl.CTMSGrid.Items.Add(mnuItemChangeTaxCalMethod);
        }
        /// <summary>
        /// Builds the voucher-mode controls; dsAccount keeps the ledger service's dataset, fetched
        /// once here.
        /// </summary>
        private void CreateAccountControls()
        {
            this.SuspendLayout();
            objWsLedger = new wsLedgerAccount();
            dsAccount = objWsLedger.dsLedgerAccount;            
            this.dgVoucherDtl = new BrironexTrueDbGridNew();
            this.dgVoucherDtl.Name = "dgVoucherDtl";
            this.Controls.Add(this.dgVoucherDtl);
            this.ddAccount = new ddAccounts();
            this.ddAccount.Name = "ddAccount";
            this.Controls.Add(this.ddAccount);
            this.ddParty = new ddAccountParty();
            this.ddParty.Name = "ddParty";
            this.Controls.Add(this.ddParty);
            this.ddNarration = new Dravevo.Custom_Controls.ddNarration();
            this.ddNarration.Name = "ddNarration";
            this.Controls.Add(this.ddNarration);
            // Created without the calendar and format settings applied in CreateControls, and, as
            // there, not added to Controls.
            this.dtpEditor = new BrironexDateTimePicker();
            this.ddCheques = new ddCheques();
            this.ddCheques.Name = "ddCheques";
            this.Controls.Add(this.ddCheques);


            // The account grid handles column edit and update, row changes, double-click, delete,
            // drop-down filling and button clicks.
            this.dgVoucherDtl.BeforeColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgVoucherDtl_BeforeColumnUpdate);
            this.dgVoucherDtl.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgVoucherDtl_BeforeColumnEdit);
            this.dgVoucherDtl.RowColumnChange += new BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(dgVoucherDtl_RowColumnChange);
            this.dgVoucherDtl.DoubleClick += new EventHandler(dgVoucherDtl_DoubleClick);
            this.dgVoucherDtl.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(dgVoucherDtl_BeforeDelete);
            this.dgVoucherDtl.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgVoucherDtl_AfterColumnUpdate);
            this.dgVoucherDtl.BeforeFillDropDown += new BrironexTrueDbGridNew.MyEventHandlerBeforeFillDropDown(dgVoucherDtl_BeforeFillDropDown);
            this.dgVoucherDtl.ButtonClick += new ColEventHandler(dgVoucherDtl_ButtonClick);

            // ddLocation is added last here, so in this mode it sits behind the grid and the other
            // drop-downs in the z-order.
            this.ddLocation = new ddStockLoc();
            this.ddLocation.UserLocation = true;

            this.Controls.Add(this.ddLocation);
            this.ResumeLayout();
            this.PerformLayout();
        }
        #endregion
    }
}
