/*
 * Moves data between the database and files from one ribbon screen, where each button or shortcut
 * fills one shared panel, gbGroup, with the sub-screen for its task. Transactions, vouchers,
 * conversions and some masters use hosted controls; the other masters share a column picker with
 * Export and Import buttons. Those masters set selectedItem, and GetColumns, btnExport_Click and
 * btnImport_Click read table and procedure names from the parallel arrays at that index. Import
 * fills the table from Excel, resolves names to keys through the SetNew helpers, drops blank and
 * duplicate rows and saves. User-defined forms travel as XML, walked recursively through linked
 * forms and queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using GeneralClass;
using SystemClass;
using ZenroLor;
using VelveMex;
using System.Xml.Serialization;
using System.IO;
using Dravevo.Custom_Controls;
using VelveMex.DataSets;
using System.Data.OleDb;
using SpreedSheet;
using wsTrekkerWinServices;
using Dravevo.Utilities;
using Dravevo.CommonUI;
namespace Dravevo.Utilities
{

    /// <summary>
    /// Screen that moves master data between Excel and the database, exchanges transactions and
    /// vouchers, and moves user-defined forms as XML. Every master-data button and shortcut maps to
    /// an index into the parallel arrays below.
    /// </summary>
    public class ExportImportTranMaster : BrironexC1Form
    {

        #region Declaration
        /// <summary>
        /// Component Container
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Six tabs are built in CreateControls and added to rbnBase in the order of the digits in
        /// their captions. Each tab owns one or more of the groups declared next.
        /// </summary>
        private BrironexRibbonTab rtabExpImpTran;
        private BrironexRibbonTab rtabInventory;
        private BrironexRibbonTab rtabLocations;
        private BrironexRibbonTab rtabAccounts;
        private BrironexRibbonTab rtabResources;
        private BrironexRibbonTab rtabOthers;
        /// <summary>
        /// The group names do not all match their contents. rgbExpImpTranOth holds the format
        /// button, rgbExpImpTranFormat holds the AWACS button, and rgbExpImpTranTally holds both
        /// voucher buttons.
        /// </summary>
        private BrironexRibbonGroup rgbExpImpTran;
        private BrironexRibbonGroup rgbExpImpTranTally;
        private BrironexRibbonGroup rgbExpImpTranFormat;
        private BrironexRibbonGroup rgbExpImpTranData;
        private BrironexRibbonGroup rgbExpImpTranOth;
        private BrironexRibbonGroup rgbExpImpInventory;
        private BrironexRibbonGroup rgbExpImpLocation;
        private BrironexRibbonGroup rgbExpImpAccounts;
        private BrironexRibbonGroup rgbExpImpResources;
        private BrironexRibbonGroup rgbOthers;
        private BrironexRibbonGroup rgbDynamicForm;
        /// <summary>
        /// Toggle buttons, one per sub-screen. At most one is meant to be pressed at a time,
        /// because every action first releases all of them through ToggleButtonPressed.
        /// </summary>
        private BrironexRibbonToggleButton rtgbExpTranForBranch;
        private BrironexRibbonToggleButton rtgbExpTran;
        private BrironexRibbonToggleButton rtgbImpTran;
        private BrironexRibbonToggleButton rtgbExpImpVoucher;
        private BrironexRibbonToggleButton rtgbExpImpFormats;
        private BrironexRibbonToggleButton rtgbExpImpAWACS;
        private BrironexRibbonToggleButton rtgbCrossData;
        private BrironexRibbonToggleButton rtgbVeltavanData;
        private BrironexRibbonToggleButton rtgbExpVoucherForTally;
        private BrironexRibbonToggleButton rtgbProduct;
        private BrironexRibbonToggleButton rtgbProductCategory;
        private BrironexRibbonToggleButton rtgbTaxCategory;
        private BrironexRibbonToggleButton rtgbMktGroup;
        private BrironexRibbonToggleButton rtgbAttribute;
        private BrironexRibbonToggleButton rtgbColor;
        private BrironexRibbonToggleButton rtgbStockLocation;
        private BrironexRibbonToggleButton rtgbRegion;
        private BrironexRibbonToggleButton rtgbArea;
        private BrironexRibbonToggleButton rtgbStation;
        private BrironexRibbonToggleButton rtgbLocality;
        private BrironexRibbonToggleButton rtgbDistrict;
        private BrironexRibbonToggleButton rtgbState;
        private BrironexRibbonToggleButton rtgbCountry;
        private BrironexRibbonToggleButton rtgbLedgerGroup;
        private BrironexRibbonToggleButton rtgbLedgerAccount;
        private BrironexRibbonToggleButton rtgbEmployee;
        private BrironexRibbonToggleButton rtgbDepartment;
        private BrironexRibbonToggleButton rtgbQualification;
        private BrironexRibbonToggleButton rtgbDesignation;
        private BrironexRibbonToggleButton rtgbGuestUser;
        private BrironexRibbonToggleButton rtgbCustomer;
        private BrironexRibbonToggleButton rtgbVendor;
        private BrironexRibbonToggleButton rtgbBank;
        private BrironexRibbonToggleButton rtgbCreditCardType;
        private BrironexRibbonToggleButton rtgbCarrier;
        private BrironexRibbonToggleButton rtgbCoupons;
        private BrironexRibbonToggleButton rtgbNarration;
        private BrironexRibbonToggleButton rtgbCurrency;
        private BrironexRibbonToggleButton rtgbPromotion;
        private BrironexRibbonToggleButton rtgbDynamicForm;
        /// <summary>
        /// Created anew by ExportImportMasterControls and null before any generic master has been
        /// chosen. btnExport_Click reads its checked items as the column names to export.
        /// </summary>
        private BrironexCheckedListBox cblColumns;
        private BrironexGroupBox gbGroup;
        /// <summary>
        /// Both buttons are recreated by ExportImportMasterControls and by ExpImpDynamicFormCtrl,
        /// always with the same two handlers, which then branch on which toggle is pressed.
        /// </summary>
        private BrironexButton btnExport;
        private BrironexButton btnImport;
        /// <summary>
        /// Form picker created by ExpImpDynamicFormCtrl. Its SelectedValue is the form ID that
        /// ExportDynamicForm reads.
        /// </summary>
        private cboParameterForm cboParameter;
        private System.Windows.Forms.SaveFileDialog dlgSave;

        /// <summary>
        /// Generic service for every index-driven call: the template fetch by procedure name, the
        /// get-all fetch, foreign-key lookups by name, the duplicate check and the add/update save.
        /// </summary>
        private wsGeneralService objGeneral = new wsGeneralService();
        /// <summary>
        /// Shared by both SetNewAccount overloads and by SetNewVendorAccount. Each of them calls
        /// wsGetUniqueData(0) on it, adds a row to its dsLedgerAccount and saves through its
        /// wsSaveData.
        /// </summary>
        private wsLedgerAccount objWsLedger = new wsLedgerAccount();
        /// <summary>
        /// Vendor service used by SetNewVendor for both the template fetch and the save.
        /// </summary>
        private wsVendorServices objVendor = new wsVendorServices();

        // Array of All Table Name for export Import
        string[] tableName = { "tblEmp_Mas", "tblVendor_Mas", "tblAccount_Mas", "tblLocality_Mas","tblMktGroup_Mas","tblProdAttr_Mas",
                                 "tblArea_Mas","tblState_Mas","tblStation_Mas","tblDistrict_Mas","tblRegion_Mas","tblCountry_Mas",
                                  "tblLocality_Mas","tblBank_Mas","tblCrCardType_Mas","tblCarrier_Mas","tblCoupon_Mas","tblColor_Mas",
                                 "tblProdAttr_Mas","tblLoc_Mas","tblDept_Mas","tblQualification_Mas","tblNarration_Mas","tblCurrency_Mas",
                                 "tblDesg_Mas","tblGuestUser_Mas","tblAreaAllocation_Mas","tblTax_Mas","tblProdCatg_Mas","tblVoucherType_Mas","tblAccGrp_Mas","tblPromotion_Mas"};
        // Array of All Procedure for Add Update of Name for export Import
        string[] addUpdProcName = {"uspEmployeeAddUpd","uspVendorAddUpd","uspLedgerAddUpd","uspLocalityAddUpd","uspMfgMktAddUpd",
                                      "uspProdAttrAddUpd","uspAreaAddUpd","uspStateAddUpd","uspStationAddUpd","uspDistrictAddUpd","uspRegionAddUpd",
                                      "uspCountryAddUpd","uspLocalityAddUpd","uspBankAddUpd","uspCrCardTypeAddUpd","uspCarrierAddUpd","uspCouponAddUpd",
                                      "uspColorAddUpd","uspProdAttrAddUpd","uspStockLocAddUpd","uspDeptAddUpd","uspQualificationAddUpd","uspNarrationAddUpd",
                                      "uspCurrencyAddUpd","uspDesignationAddUpd","uspGuestUserAddUpd","uspAreaAllocationAddUpd","uspTaxAddUpd","uspProdCatgAddUpd","uspVochTAddUpd","uspAccGrpAddUpd","uspPromotionAddUpd"};
        // Array of All Procedure For Get All of Name for export Import
        string[] getAllProcName = { "uspEmployeeGetAll", "uspVendorGetAll", "uspLedgerGetAll", "uspLocalityGetAll","uspMfgGetAll","uspProdAttrGetAll",
                                   "uspAreaGetAll","uspStateGetAll","uspStationGetAll","uspDistrictGetAll","uspRegionGetAll","uspCountryGetAll",
                                    "uspLocalityGetAll","uspBankGetAll","uspCrCardTypeGetAll","uspCarrierGetAll","uspCouponGetAll","uspColorGetAll",
                                   "uspProdAttrGetAll","uspStockLocGetAll","uspDeptGetAll","uspQualificationGetAll","uspNarrationGetAll","uspCurrencyGetAll",
                                   "uspDesignationGetAll","uspGuestUserGetAll","uspAreaAllocationGetAll","uspTaxGetAll","uspProdCatgGetAll","uspVochTGetAll","uspAccGroupGetAll","uspPromotionGetAll"};
        // Array of All Procedure For Unique Get of Name for export Import
        string[] uniqueGetProcName = { "uspEmployeeUniqueGet", "uspVendorUniqueGet", "uspLedgerGetUnique", "uspLocalityUniqueGet",
                                           "uspMfgMktUniqueGet","uspProdAttrUniqueGet","uspAreaUniqueGet","uspStateUniqueGet","uspStationUniqueGet",
                                          "uspDistrictUniqueGet","uspRegionUniqueGet","uspCountryUniqueGet","uspLocalityUniqueGet","uspBankUniqueGet",
                                         "uspCrCardTypeUniqueGet","uspCarrierUniqueGet","uspCouponUniqueGet","uspColorUniqueGet","uspProdAttrUniqueGet",
                                         "uspStockLocUniqueGet","uspDeptUniqueGet","uspQualificationUniqueGet","uspNarrationUniqueGet","uspCurrencyUniqueGet",
                                         "uspDesignationUniqueGet","uspGuestUserUniqueGet","uspAreaAllocationUniqueGet","uspTaxUniqueGet","uspGetExportProdCatg","uspVochTUniqueGet","uspAccGroupUniqueGet","uspPromotionGetById"};
        // Array of All DataTable Name for export Import
        string[] DataTableName = { "Employee_Mas", "Transaction", "Table", "Locality_Mas", "MktGroup_Mas", "ProdAttr_Mas", "Area_Mas", "State_Mas", "Station_Mas",
                                     "District_Mas", "Region_Mas", "Country_Mas", "Locality_Mas", "Bank_Mas", "CrCardType_Mas", "Carrier_Mas", "Coupon_Mas", "Color_Mas",
                                     "ProdAttr_Mas", "Loc_Mas", "Dept_Mas", "Qualification_Mas", "Narration_Mas", "Currency_Mas", "Designation_Mas", "GuestUser_Mas",
                                     "AreaAllocation_Mas", "Tax_Mas", "ProdCatg_Mas", "uspVochTUniqueGet", "AccGrp_Mas","Promotion_Mas" };
        // Array of All DataTable Column Name for export Import
        string[] PKIDColumnName = { "PKEmpID", "PKVendorID", "PKAccountID", "PKLocalityID", "PKMktGroupID", "PKProdAttrID", "PKAreaID", "PKStateID", "PKStationID",
                                     "PKDistrictID", "PKRegionID", "PKCountryID", "PKLocalityID", "PKBankID", "PKCrCardTypeID", "PKCarrierID", "PKCouponID", "PKColorID",
                                     "PKProdAttrID", "PKLocationID", "PKDeptID", "PKQualificationID", "PKNarrationID", "PKCurrencyID", "PKDesgID", "PKGuestUserID",
                                     "PKAreaAllocationID", "PKTaxID", "PKProdCatgID", "", "PKAccGrpID", "PKPromotionID" };

        /// <summary>
        /// Holds -1 until a master button sets it. The Export and Import buttons that read it are
        /// only created by ExportImportMasterControls or ExpImpDynamicFormCtrl, so they never run
        /// before one of those has been called.
        /// </summary>
        long selectedItem = -1;
        /// <summary>
        /// Receives the party filter text picked in the customer filter dialog of btnFilter_Click.
        /// </summary>
        string strFilter = "";
        /// <summary>
        /// Set only by the string constructor. The Load handler compares it with "E" and "I" to
        /// open a transaction screen at once.
        /// </summary>
        string Type = "";
        /// <summary>
        /// Shared by GetColumns, export and import. Each of them replaces it with a fresh DataSet
        /// from the service, so nothing carries over between operations.
        /// </summary>
        private DataSet ds = new DataSet();
        #endregion

        #region Dispose And Initialize
        /// <summary>
        /// components is created in CreateControls, which every constructor shown calls, so the
        /// null check only matters if that call has not happened.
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
        /// Sets up only the inherited ribbon, panel and scaling helper. AutoScaleMode None leaves
        /// resizing to slBase.SetAutoResize with fonts kept at their size. All tabs and buttons are
        /// built later in CreateControls.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnBase
            // 
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(1010, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 0);
            this.gbBase.Size = new System.Drawing.Size(1010, 650);
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            this.slBase.SetAutoResize(this, true);
            // 
            // ExportImportTranMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "ExportImportTranMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export/Import";
            this.Load += new System.EventHandler(this.ExportImportTranMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// default constructor
        /// </summary>
        public ExportImportTranMaster()
        {
            // InitializeComponent must run before CreateControls, because CreateControls attaches
            // handlers to rbnBase, gbBase and the tabs set up there.
            InitializeComponent();
            // The parameterless constructor leaves Tag null, so BaseInformation shows its
            // information message instead of opening help.
            CreateControls();
        }
        /// <summary>
        /// Public Constructor.
        /// </summary>
        /// <param name="Tag"></param>
        public ExportImportTranMaster(Object Tag)
        {
            // Tag is stored before the controls are built. BaseInformation only tries to open the
            // help file when Tag is not null.
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }
        public ExportImportTranMaster(string Type)
        {
            // Type is stored before CreateControls and long before Load fires, so
            // ExportImportTranMaster_Load can act on it.
            InitializeComponent();
            this.Type = Type;
            CreateControls();
        }
        #endregion

        #region Creating Control Dynamically


        /// <summary>
        /// Add base controls
        /// </summary>
        private void CreateControls()
        {
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            // The container is created here rather than in InitializeComponent. Every Swil control
            // built later registers with it, and Dispose releases it.
            components = new System.ComponentModel.Container();

            #region :: Ribbon Setting ::
            // With the inherited home tab hidden, the six tabs added at the end of this method are
            // the only ones the ribbon shows.
            rtabHome.Visible = false;
            // Attached after InitializeComponent has created rbnBase, so every tab switch from
            // here on hides the panel and releases the toggles.
            rbnBase.SelectedTabChanged += new EventHandler(rbnBase_SelectedTabChanged);
            // The shortcut strings given to the buttons below are only labels and tooltips. The
            // actions come from this handler, which matches the same key combinations by hand.
            this.KeyDown += new KeyEventHandler(ExportImportTranMaster_KeyDown);
            this.Shown += new EventHandler(ExportImportTranMaster_Shown);
            #endregion

            #region :: Tool Panel Setting ::
            // One shared panel hosts whichever sub-screen is active. Each action clears it and
            // resizes it to fit its own content.
            gbGroup = new BrironexGroupBox(components, 5, 5, 1000, 300, "", "gb1", 0, true);
            // gbGroup sits inside gbBase, which fills the form below the ribbon. Each sub-screen
            // resizes gbGroup to its own content.
            gbBase.Controls.Add(gbGroup);
            // Hidden until a button or shortcut fills it with a sub-screen.
            gbGroup.Visible = false;

            #region :: Ribbon Tab :: Export/Import Transaction

            // The Transaction tab gets five groups. The nine toggle buttons are created first and
            // placed into the groups after all of them exist.
            rtabExpImpTran = new BrironexRibbonTab("rtabExpImpTran", "&1.Transaction");

            rgbExpImpTran = new BrironexRibbonGroup("rgbExpImpTran");
            rtabExpImpTran.Groups.Add(rgbExpImpTran);
            rgbExpImpTranTally = new BrironexRibbonGroup("rgbExpImpTranTally");
            rtabExpImpTran.Groups.Add(rgbExpImpTranTally);
            rgbExpImpTranOth = new BrironexRibbonGroup("rgbExpImpTranOth");
            rtabExpImpTran.Groups.Add(rgbExpImpTranOth);
            rgbExpImpTranFormat = new BrironexRibbonGroup("rgbExpImpTranFormat");
            rtabExpImpTran.Groups.Add(rgbExpImpTranFormat);
            rgbExpImpTranData = new BrironexRibbonGroup("rgbExpImpTranData");
            rtabExpImpTran.Groups.Add(rgbExpImpTranData);

            // Each button gets a name, a label, its shortcut text and a tooltip that repeats the
            // shortcut in markup. If a shortcut changes here, the matching branch in
            // ExportImportTranMaster_KeyDown must change with it.
            rtgbExpTranForBranch = new BrironexRibbonToggleButton("rtgbExpTranForBranch", "Export Transaction For Branch", "Ctrl+Shift+B", "Export Transaction For Branch(<i><u>Ctrl+Shift+B</i></u>)");
            rtgbExpTranForBranch.SmallImage = Dravevo.Properties.Resources.Ctrl_Shift_B;
            rtgbExpTranForBranch.Click += new EventHandler(rtgbExpTranForBranch_Click);

            rtgbExpTran = new BrironexRibbonToggleButton("rtgbExpTran", "Export Transaction", "Ctrl+Shift+E", "Export Transaction(<i><u>Ctrl+Shift+E</i></u>)");
            rtgbExpTran.SmallImage = Dravevo.Properties.Resources.Ctrl_Shift_E;
            rtgbExpTran.Click += new EventHandler(rtgbExpTran_Click);

            rtgbImpTran = new BrironexRibbonToggleButton("rtgbImpTran", "Import Transaction", "Ctrl+Shift+I", "Import Transaction(<i><u>Ctrl+Shift+I</i></u>)");
            rtgbImpTran.SmallImage = Dravevo.Properties.Resources.Ctrl_Shift_I;
            rtgbImpTran.Click += new EventHandler(rtgbImpTran_Click);

            rtgbExpImpVoucher = new BrironexRibbonToggleButton("rtgbExpImpVoucher", "Export/Import Voucher", "Ctrl+Shift+V", "Export/Import Voucher(<i><u>Ctrl+Shift+V</i></u>)");
            rtgbExpImpVoucher.SmallImage = Dravevo.Properties.Resources.Ctrl_Shift_V;
            rtgbExpImpVoucher.Click += new EventHandler(rtgbExpImpVoucher_Click);

            rtgbExpVoucherForTally = new BrironexRibbonToggleButton("rtgbExpVoucherForTally", "Export for Tally", "Ctrl+Shift+T", "Export for Tally(<i><u>Ctrl+Shift+T</i></u>)");
            rtgbExpVoucherForTally.SmallImage = Dravevo.Properties.Resources.Ctrl_Shift_T;
            rtgbExpVoucherForTally.Click += new EventHandler(rtgbExpVoucherForTally_Click);

            rtgbExpImpFormats = new BrironexRibbonToggleButton("rtgbExpImpFormats", "Export/Import Format", "Ctrl+Shift+F", "Export/Import Formats(<i><u>Ctrl+Shift+F</i></u>)");
            rtgbExpImpFormats.SmallImage = Dravevo.Properties.Resources.Ctrl_Shift_F;
            rtgbExpImpFormats.Click += new EventHandler(rtgbExpImpFormats_Click);

            rtgbExpImpAWACS = new BrironexRibbonToggleButton("rtgbExpImpAWACS", "Export Data For AWACS", "Ctrl+Shift+A", "Export Data For AWACS(<i><u>Ctrl+Shift+A</i></u>)");
            rtgbExpImpAWACS.SmallImage = Dravevo.Properties.Resources.Ctrl_Shift_A;
            rtgbExpImpAWACS.Click += new EventHandler(rtgbExpImpAWACS_Click);

            rtgbCrossData = new BrironexRibbonToggleButton("rtgbCrossData", "Import Cross Data", "Ctrl+Shift+C", "Import Cross Data(<i><u>Ctrl+Shift+C</i></u>)");
            rtgbCrossData.SmallImage = Dravevo.Properties.Resources.Ctrl_Shift_C_20_;
            rtgbCrossData.Click += new EventHandler(rtgbCrossData_Click);

            rtgbVeltavanData = new BrironexRibbonToggleButton("rtgbVeltavanData", "Import Veltavan Data", "Ctrl+Shift+U", "Import Veltavan Data(<i><u>Ctrl+Shift+U</i></u>)");
            rtgbVeltavanData.SmallImage = Dravevo.Properties.Resources.Ctrl_Shift_U;
            rtgbVeltavanData.Click += new EventHandler(rtgbVeltavanData_Click);

            // The Add calls decide which group shows which button. The toggle reset walks every
            // group, so moving a button between these groups does not affect toggling.
            rgbExpImpTran.Items.Add(rtgbExpTranForBranch);
            rgbExpImpTran.Items.Add(rtgbExpTran);
            rgbExpImpTran.Items.Add(rtgbImpTran);
            rgbExpImpTranTally.Items.Add(rtgbExpImpVoucher);
            rgbExpImpTranTally.Items.Add(rtgbExpVoucherForTally);
            rgbExpImpTranOth.Items.Add(rtgbExpImpFormats);
            rgbExpImpTranFormat.Items.Add(rtgbExpImpAWACS);
            rgbExpImpTranData.Items.Add(rtgbCrossData);
            rgbExpImpTranData.Items.Add(rtgbVeltavanData);

            #endregion

            #region :: Ribbon Tab :: Export/Import Inventory

            // Inventory tab with a single group of seven master buttons.
            rtabInventory = new BrironexRibbonTab("rtabInventory", "&2.Inventory");

            // The group is given the tab's name string rather than a name of its own. It is still
            // a separate object, and ToggleButtonPressed reaches it through rgbExpImpInventory.
            rgbExpImpInventory = new BrironexRibbonGroup("rtabInventory");
            rtabInventory.Groups.Add(rgbExpImpInventory);

            // Inventory, Locations, Accounts and Resources buttons use the overload with the image
            // above the text. The Transaction and Others buttons use the shorter overload.
            rtgbProduct = new BrironexRibbonToggleButton("rtgbProduct", "Product", "Ctrl+P", "Product(<i><u>Ctrl+P</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbProduct.SmallImage = Dravevo.Properties.Resources.ProductFilter;
            rtgbProduct.Click += new EventHandler(rtgbProduct_Click);

            rtgbProductCategory = new BrironexRibbonToggleButton("rtgbProductCategory", "Product Category", "Ctrl+R", "Product Category(<i><u>Ctrl+R</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbProductCategory.SmallImage = Dravevo.Properties.Resources.ReceiptEntry;
            rtgbProductCategory.Click += new EventHandler(rtgbProductCategory_Click);

            rtgbTaxCategory = new BrironexRibbonToggleButton("rtgbTaxCategory", "Tax Category", "Ctrl+T", "Tax Category(<i><u>Ctrl+T</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbTaxCategory.SmallImage = Dravevo.Properties.Resources.TaxDetails;
            rtgbTaxCategory.Click += new EventHandler(rtgbTaxCategory_Click);

            rtgbMktGroup = new BrironexRibbonToggleButton("rtgbMktGroup", "Marketing Group", "Ctrl+M", "Mkt/Mfg Group(<i><u>Ctrl+M</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbMktGroup.SmallImage = Dravevo.Properties.Resources.ChangeParameters;
            rtgbMktGroup.Click += new EventHandler(rtgbMktGroup_Click);

            rtgbAttribute = new BrironexRibbonToggleButton("rtgbAttribute", "Attribute", "Ctrl+B", "Attribute(<i><u>Ctrl+B</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbAttribute.SmallImage = Dravevo.Properties.Resources.Ctrl_B;
            rtgbAttribute.Click += new EventHandler(rtgbAttribute_Click);

            rtgbColor = new BrironexRibbonToggleButton("rtgbColor", "Color", "Ctrl+O", "Color(<i><u>Ctrl+O</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbColor.SmallImage = Dravevo.Properties.Resources.ClearOrder;
            rtgbColor.Click += new EventHandler(rtgbColor_Click);

            rtgbStockLocation = new BrironexRibbonToggleButton("rtgbStockLocation", "Stock Location", "Ctrl+S", "Stock Location(<i><u>Ctrl+S</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbStockLocation.SmallImage = Dravevo.Properties.Resources.Ctrl_S;
            rtgbStockLocation.Click += new EventHandler(rtgbStockLocation_Click);

            // Product opens its own control, and the other six buttons go through
            // SetCommonForExpImpMaster with fixed array indexes.
            rgbExpImpInventory.Items.Add(rtgbProduct);
            rgbExpImpInventory.Items.Add(rtgbProductCategory);
            rgbExpImpInventory.Items.Add(rtgbTaxCategory);
            rgbExpImpInventory.Items.Add(rtgbMktGroup);
            rgbExpImpInventory.Items.Add(rtgbAttribute);
            rgbExpImpInventory.Items.Add(rtgbColor);
            rgbExpImpInventory.Items.Add(rtgbStockLocation);
            #endregion

            #region :: Ribbon Tab :: Export/Import Locations
            // Locations tab with seven buttons, all on the generic column picker.
            rtabLocations = new BrironexRibbonTab("rtabLocations", "&3.Locations");

            rgbExpImpLocation = new BrironexRibbonGroup("rgbExpImpLocation");
            rtabLocations.Groups.Add(rgbExpImpLocation);

            // Region
            rtgbRegion = new BrironexRibbonToggleButton("rtgbRegion", "Region", "Alt+R", "Region(<i><u>Alt+R</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbRegion.SmallImage = Dravevo.Properties.Resources.Draft4;
            rtgbRegion.Click += new EventHandler(rtgbRegion_Click);
            // Area
            rtgbArea = new BrironexRibbonToggleButton("rtgbArea", "Area", "Alt+A", "Area(<i><u>Alt+A</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbArea.SmallImage = Dravevo.Properties.Resources.CancelChanges;
            rtgbArea.Click += new EventHandler(rtgbArea_Click);
            // Station
            rtgbStation = new BrironexRibbonToggleButton("rtgbStation", "Station", "Alt+T", "Station(<i><u>Alt+T</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbStation.SmallImage = Dravevo.Properties.Resources.Export;
            rtgbStation.Click += new EventHandler(rtgbStation_Click);
            // Locality
            rtgbLocality = new BrironexRibbonToggleButton("rtgbLocality", "Locality", "Alt+L", "Locality(<i><u>Alt+L</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbLocality.SmallImage = Dravevo.Properties.Resources.SaveLayout;
            rtgbLocality.Click += new EventHandler(rtgbLocality_Click);
            // District
            rtgbDistrict = new BrironexRibbonToggleButton("rtgbDistrict", "District", "Alt+D", "District(<i><u>Alt+D</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbDistrict.SmallImage = Dravevo.Properties.Resources.Delete2;
            rtgbDistrict.Click += new EventHandler(rtgbDistrict_Click);
            // State
            rtgbState = new BrironexRibbonToggleButton("rtgbState", "State", "Alt+S", "State(<i><u>Alt+S</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbState.SmallImage = Dravevo.Properties.Resources.Save1;
            rtgbState.Click += new EventHandler(rtgbState_Click);
            // Country
            rtgbCountry = new BrironexRibbonToggleButton("rtgbCountry", "Country", "Alt+C", "Country(<i><u>Alt+C</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbCountry.SmallImage = Dravevo.Properties.Resources.CancelEntry;
            rtgbCountry.Click += new EventHandler(rtgbCountry_Click);

            // The Add order here, not the creation order above, sets the order of the buttons on
            // the tab. Locality is placed before Station.
            rgbExpImpLocation.Items.Add(rtgbRegion);
            rgbExpImpLocation.Items.Add(rtgbArea);
            rgbExpImpLocation.Items.Add(rtgbLocality);
            rgbExpImpLocation.Items.Add(rtgbStation);
            rgbExpImpLocation.Items.Add(rtgbDistrict);
            rgbExpImpLocation.Items.Add(rtgbState);
            rgbExpImpLocation.Items.Add(rtgbCountry);
            #endregion

            #region :: Ribbon Tab :: Export/Import Accounts
            // Accounts tab: Ledger Group uses the generic picker, and Ledger Account uses its own
            // control.
            rtabAccounts = new BrironexRibbonTab("rtabAccounts", "&4.Accounts");

            rgbExpImpAccounts = new BrironexRibbonGroup("rgbExpImpAccounts");
            rtabAccounts.Groups.Add(rgbExpImpAccounts);

            //Ledger Group
            rtgbLedgerGroup = new BrironexRibbonToggleButton("rtgbLedgerGroup", "Ledger Group", "Alt+G", "Ledger Group(<i><u>Alt+G</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbLedgerGroup.SmallImage = Dravevo.Properties.Resources.SetGridLayout;
            rtgbLedgerGroup.Click += new EventHandler(rtgbLedgerGroup_Click);

            //Ledger Account
            rtgbLedgerAccount = new BrironexRibbonToggleButton("rtgbLedgerAccount", "Ledger Account", "Alt+O", "Ledger Account(<i><u>Alt+O</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbLedgerAccount.SmallImage = Dravevo.Properties.Resources.PrintOptions;
            rtgbLedgerAccount.Click += new EventHandler(rtgbLedgerAccount_Click);

            rgbExpImpAccounts.Items.Add(rtgbLedgerGroup);
            rgbExpImpAccounts.Items.Add(rtgbLedgerAccount);
            #endregion

            #region :: Ribbon Tab :: Export/Import Resources
            // Resources tab with five buttons, all on the generic picker.
            rtabResources = new BrironexRibbonTab("rtabResources", "&5.Resources");

            rgbExpImpResources = new BrironexRibbonGroup("rgbExpImpResources");
            rtabResources.Groups.Add(rgbExpImpResources);

            //Employee
            rtgbEmployee = new BrironexRibbonToggleButton("rtgbEmployee", "Employee", "Ctrl+E", "Employee(<i><u>Ctrl+E</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbEmployee.SmallImage = Dravevo.Properties.Resources.ShippingDetails;
            rtgbEmployee.Click += new EventHandler(rtgbEmployee_Click);

            //Department
            rtgbDepartment = new BrironexRibbonToggleButton("rtgbDepartment", "Department", "Ctrl+D", "Department(<i><u>Ctrl+D</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbDepartment.SmallImage = Dravevo.Properties.Resources.CollectExpiredData;
            rtgbDepartment.Click += new EventHandler(rtgbDepartment_Click);

            //Qualification
            rtgbQualification = new BrironexRibbonToggleButton("rtgbQualification", "Qualification", "Ctrl+Q", "Qualification(<i><u>Ctrl+Q</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbQualification.SmallImage = Dravevo.Properties.Resources.GetPurchaseList;
            rtgbQualification.Click += new EventHandler(rtgbQualification_Click);

            //Designation
            rtgbDesignation = new BrironexRibbonToggleButton("rtgbDesignation", "Designation", "Ctrl+I", "Designation(<i><u>Ctrl+I</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbDesignation.SmallImage = Dravevo.Properties.Resources.ITC;
            rtgbDesignation.Click += new EventHandler(rtgbDesignation_Click);

            //Guest User
            rtgbGuestUser = new BrironexRibbonToggleButton("rtgbGuestUser", "Guest User", "Ctrl+G", "Guest User(<i><u>Ctrl+G</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbGuestUser.SmallImage = Dravevo.Properties.Resources.PromotionDetails;
            rtgbGuestUser.Click += new EventHandler(rtgbGuestUser_Click);

            rgbExpImpResources.Items.Add(rtgbEmployee);
            rgbExpImpResources.Items.Add(rtgbDepartment);
            rgbExpImpResources.Items.Add(rtgbQualification);
            rgbExpImpResources.Items.Add(rtgbDesignation);
            rgbExpImpResources.Items.Add(rtgbGuestUser);
            #endregion

            #region :: Ribbon Tab :: Export/Import Others

            // Others tab. The user-defined form button sits in a separate group, so the
            // rgbDynamicForm loop in ToggleButtonPressed is what releases it.
            rtabOthers = new BrironexRibbonTab("rtabOthers", "&6.Others");

            rgbOthers = new BrironexRibbonGroup("rgbOthers");
            rtabOthers.Groups.Add(rgbOthers);
            rgbDynamicForm = new BrironexRibbonGroup("rgbDynamicForm");
            rtabOthers.Groups.Add(rgbDynamicForm);

            //Customers
            rtgbCustomer = new BrironexRibbonToggleButton("rtgbCustomer", "Customer", "Ctrl+Alt+C", "Customer(<i><u>Ctrl+Alt+C</i></u>)");
            rtgbCustomer.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_C_16_;
            rtgbCustomer.Click += new EventHandler(rtgbCustomer_Click);

            //Vendors
            rtgbVendor = new BrironexRibbonToggleButton("rtgbVendor", "Vendor", "Ctrl+Alt+V", "Vendor(<i><u>Ctrl+Alt+V</i></u>)");
            rtgbVendor.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_V_16_;
            rtgbVendor.Click += new EventHandler(rtgbVendor_Click);

            //Bank
            rtgbBank = new BrironexRibbonToggleButton("rtgbBank", "Bank", "Ctrl+Alt+B", "Bank(<i><u>Ctrl+Alt+B</i></u>)");
            rtgbBank.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_B_16_;
            rtgbBank.Click += new EventHandler(rtgbBank_Click);
            //Crd Card Type
            rtgbCreditCardType = new BrironexRibbonToggleButton("rtgbCreditCardType", "Credit Card Type", "Ctrl+Alt+T", "Credit Card Type(<i><u>Ctrl+Alt+T</i></u>)");
            rtgbCreditCardType.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_T_16_;
            rtgbCreditCardType.Click += new EventHandler(rtgbCreditCardType_Click);

            //Carrier
            rtgbCarrier = new BrironexRibbonToggleButton("rtgbCarrier", "Carrier", "Ctrl+Alt+R", "Carrier(<i><u>Ctrl+Alt+R</i></u>)");
            rtgbCarrier.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_R_16_;
            rtgbCarrier.Click += new EventHandler(rtgbCarrier_Click);

            //Coupons
            rtgbCoupons = new BrironexRibbonToggleButton("rtgbCoupons", "Coupons", "Ctrl+Alt+O", "Coupons(<i><u>Ctrl+Alt+O</i></u>)");
            rtgbCoupons.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_O_16_;
            rtgbCoupons.Click += new EventHandler(rtgbCoupons_Click);

            //Narration
            rtgbNarration = new BrironexRibbonToggleButton("rtgbNarration", "Narration", "Ctrl+Alt+N", "Narration(<i><u>Ctrl+Alt+N</i></u>)");
            rtgbNarration.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_N_16_;
            rtgbNarration.Click += new EventHandler(rtgbNarration_Click);

            //Currency
            rtgbCurrency = new BrironexRibbonToggleButton("rtgbCurrency", "Currency", "Ctrl+Alt+U", "Currency(<i><u>Ctrl+Alt+U</i></u>)");
            rtgbCurrency.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_U_16_;
            rtgbCurrency.Click += new EventHandler(rtgbCurrency_Click);

            //Promotion
            rtgbPromotion = new BrironexRibbonToggleButton("rtgbPromotion", "Promotion", "Ctrl+Alt+P", "Promotion(<i><u>Ctrl+Alt+P</i></u>)");
            rtgbPromotion.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_P_16_;
            rtgbPromotion.Click += new EventHandler(rtgbPromotion_Click);

            //DynamicForm
            rtgbDynamicForm = new BrironexRibbonToggleButton("rtgbDynamicForm", "User Define Form", "Ctrl+Alt+D", "DynamicForm(<i><u>Ctrl+Alt+D</i></u>)");
            rtgbDynamicForm.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_D_16_;
            rtgbDynamicForm.Click += new EventHandler(rtgbDynamicForm_Click);

            rgbOthers.Items.Add(rtgbCustomer);
            rgbOthers.Items.Add(rtgbVendor);
            rgbOthers.Items.Add(rtgbBank);
            rgbOthers.Items.Add(rtgbCreditCardType);
            rgbOthers.Items.Add(rtgbCarrier);
            rgbOthers.Items.Add(rtgbCoupons);
            rgbOthers.Items.Add(rtgbNarration);
            rgbOthers.Items.Add(rtgbCurrency);
            rgbOthers.Items.Add(rtgbPromotion);
            rgbDynamicForm.Items.Add(rtgbDynamicForm);
            #endregion

            // Tabs are added in the order of the digits in their captions, so tab 1 is the first
            // one shown.
            rbnBase.Tabs.Add(rtabExpImpTran);
            rbnBase.Tabs.Add(rtabInventory);
            rbnBase.Tabs.Add(rtabLocations);
            rbnBase.Tabs.Add(rtabAccounts);
            rbnBase.Tabs.Add(rtabResources);
            rbnBase.Tabs.Add(rtabOthers);

            #endregion

            // Bringing rbnBase and then gbBase to index 0 fixes the docking order. The ribbon
            // docks first and the fill panel takes the remaining space.
            base.Controls.SetChildIndex(rbnBase, 0);
            base.Controls.SetChildIndex(gbBase, 0);
        }

        #endregion

        #region :: Add Export/Import Master Controls ::
        /// <summary>
        /// Rebuilds the column picker and the Export/Import buttons from scratch on each master
        /// selection. The old controls are dropped by Controls.Clear, and their handlers go with
        /// them.
        /// </summary>
        void ExportImportMasterControls()
        {
            // Clearing first removes whatever sub-screen was there before, such as a transaction
            // control or the form-exchange controls, before the picker is rebuilt.
            this.gbGroup.Controls.Clear();
            // Passing components ties the list to the container created in CreateControls, which
            // Dispose releases.
            this.cblColumns = new BrironexCheckedListBox(components);
            this.cblColumns.CheckOnClick = true;
            // The list stays disabled, so which columns export is decided by GetColumns and
            // btnExport_Click, not by the user.
            this.cblColumns.Enabled = false;
            this.cblColumns.FormattingEnabled = true;
            this.cblColumns.Location = new System.Drawing.Point(15, 25);
            this.cblColumns.Name = "cblColumns";
            // The 300 by 350 list and the buttons at y 380 fit the 330 by 430 panel size set at
            // the end of this method.
            this.cblColumns.Size = new System.Drawing.Size(300, 350);
            this.cblColumns.TabStop = false;
            gbGroup.Controls.Add(this.cblColumns);

            // Export sits to the left of Import, under the list. Both handlers read selectedItem,
            // which SetCommonForExpImpMaster sets right after this method returns.
            this.btnExport = new BrironexButton(components, 65, 380, 76, 30, 2, true, "Export", "btnExport");
            this.btnExport.Click += new EventHandler(btnExport_Click);
            gbGroup.Controls.Add(this.btnExport);

            this.btnImport = new BrironexButton(components, 165, 380, 76, 30, 3, true, "Import", "btnImport");
            this.btnImport.Click += new EventHandler(btnImport_Click);
            gbGroup.Controls.Add(this.btnImport);

            // The panel is sized and shown only after all three controls are in place.
            this.gbGroup.Size = new System.Drawing.Size(330, 430);
            gbGroup.Visible = true;
        }
        #endregion

        #region :: Export/Import Inventory Master ::

        private void rtgbProduct_Click(object sender, EventArgs e)
        {
            Product();
        }
        /// <summary>
        /// Product has its own dialog control instead of the generic column picker, so selectedItem
        /// is left unchanged here.
        /// </summary>
        void Product()
        {
            // Product clears the panel and hosts frmExcelDlgCtl instead of the picker. No new
            // Export or Import button is created here, and the existing ones are removed by the
            // clear.
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbProduct.Pressed = true;
            // The hosted control fills the 430 by 475 panel set just below.
            frmExcelDlgCtl frmLedAccEI = new frmExcelDlgCtl();
            gbGroup.Controls.Add(frmLedAccEI);
            frmLedAccEI.Dock = DockStyle.Fill;
            gbGroup.Size = new System.Drawing.Size(430, 475);
            gbGroup.Visible = true;
        }
        /// <summary>
        /// The click handlers below pass index and button pairs that must match the pairs in
        /// ExportImportTranMaster_KeyDown, because both reach the same arrays through
        /// SetCommonForExpImpMaster.
        /// </summary>
        private void rtgbProductCategory_Click(object sender, EventArgs e)
        {
            // 28 is the product-category position in the parallel arrays (tblProdCatg_Mas /
            // uspProdCatgAddUpd).
            SetCommonForExpImpMaster(rtgbProductCategory, 28);
        }

        private void rtgbTaxCategory_Click(object sender, EventArgs e)
        {
            // 27 is the tax position (tblTax_Mas). Import and export both treat this table
            // specially.
            SetCommonForExpImpMaster(rtgbTaxCategory, 27);
        }

        private void rtgbMktGroup_Click(object sender, EventArgs e)
        {
            // For example, index 4 selects tblMktGroup_Mas, uspMfgMktAddUpd, uspMfgGetAll,
            // uspMfgMktUniqueGet, the table name MktGroup_Mas and the key PKMktGroupID.
            SetCommonForExpImpMaster(rtgbMktGroup, 4);
        }

        private void rtgbAttribute_Click(object sender, EventArgs e)
        {
            // Index 18 is the second tblProdAttr_Mas entry. Index 5 holds the same names in every
            // array, so either index reaches the same table and procedures.
            SetCommonForExpImpMaster(rtgbAttribute, 18);
        }

        private void rtgbColor_Click(object sender, EventArgs e)
        {
            // Index 17 selects tblColor_Mas, with Color_Mas as the table name and PKColorID as the
            // key.
            SetCommonForExpImpMaster(rtgbColor, 17);
        }

        private void rtgbStockLocation_Click(object sender, EventArgs e)
        {
            // Index 19 selects tblLoc_Mas with uspStockLocAddUpd, the table name Loc_Mas and the
            // key PKLocationID.
            SetCommonForExpImpMaster(rtgbStockLocation, 19);
        }
        #endregion

        #region :: Export/Import Locations Master ::
        private void rtgbCountry_Click(object sender, EventArgs e)
        {
            // Index 11 selects tblCountry_Mas, uspCountryGetAll, uspCountryUniqueGet and
            // PKCountryID.
            SetCommonForExpImpMaster(rtgbCountry, 11);
        }
        private void rtgbState_Click(object sender, EventArgs e)
        {
            // Index 7 selects tblState_Mas with the table name State_Mas and the key PKStateID.
            SetCommonForExpImpMaster(rtgbState, 7);
        }
        private void rtgbDistrict_Click(object sender, EventArgs e)
        {
            // Index 9 selects tblDistrict_Mas with the table name District_Mas and the key
            // PKDistrictID.
            SetCommonForExpImpMaster(rtgbDistrict, 9);
        }
        private void rtgbLocality_Click(object sender, EventArgs e)
        {
            // Index 12 is the second locality entry. Index 3 holds the same locality names in
            // every array.
            SetCommonForExpImpMaster(rtgbLocality, 12);
        }
        private void rtgbStation_Click(object sender, EventArgs e)
        {
            // Index 8 selects tblStation_Mas with the key PKStationID.
            SetCommonForExpImpMaster(rtgbStation, 8);
        }
        private void rtgbArea_Click(object sender, EventArgs e)
        {
            // Index 6 selects tblArea_Mas with the key PKAreaID.
            SetCommonForExpImpMaster(rtgbArea, 6);
        }
        private void rtgbRegion_Click(object sender, EventArgs e)
        {
            // Index 10 selects tblRegion_Mas with the key PKRegionID.
            SetCommonForExpImpMaster(rtgbRegion, 10);
        }

        #endregion

        #region :: Export/Import Accounts Master ::

        private void rtgbLedgerGroup_Click(object sender, EventArgs e)
        {
            // Index 30 selects tblAccGrp_Mas. It reads through uspAccGroupGetAll and
            // uspAccGroupUniqueGet and saves through uspAccGrpAddUpd, with the key PKAccGrpID.
            SetCommonForExpImpMaster(rtgbLedgerGroup, 30);
        }

        private void rtgbLedgerAccount_Click(object sender, EventArgs e)
        {
            LedgerAccount();
        }
        /// <summary>
        /// Ledger accounts use a dedicated control, as do Vendor and Customer below, rather than
        /// the generic index-based path.
        /// </summary>
        void LedgerAccount()
        {
            // Same pattern as Product: clear the panel, release all toggles, press this one and
            // host a dedicated control.
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbLedgerAccount.Pressed = true;
            Dravevo.Account.frmLedgAccExport frmLedAccEI = new Dravevo.Account.frmLedgAccExport();
            gbGroup.Controls.Add(frmLedAccEI);
            frmLedAccEI.Dock = DockStyle.Fill;
            // The 380 by 475 size fits the account export control, which is docked to fill the
            // panel.
            gbGroup.Size = new System.Drawing.Size(380, 475);
            gbGroup.Visible = true;
        }
        #endregion

        #region :: Export/Import Resources Master ::

        private void rtgbEmployee_Click(object sender, EventArgs e)
        {
            // Index 0 selects tblEmp_Mas. On import, its Employee ID and Employee columns are
            // moved to positions 0 and 1 before the blank-row filter reads column 1.
            SetCommonForExpImpMaster(rtgbEmployee, 0);
        }
        private void rtgbQualification_Click(object sender, EventArgs e)
        {
            // Index 21 selects tblQualification_Mas with the key PKQualificationID.
            SetCommonForExpImpMaster(rtgbQualification, 21);
        }
        private void rtgbDepartment_Click(object sender, EventArgs e)
        {
            // Index 20 selects tblDept_Mas with the key PKDeptID.
            SetCommonForExpImpMaster(rtgbDepartment, 20);
        }
        private void rtgbDesignation_Click(object sender, EventArgs e)
        {
            // Index 24 selects tblDesg_Mas, whose table name Designation_Mas and key PKDesgID do
            // not follow the table name.
            SetCommonForExpImpMaster(rtgbDesignation, 24);
        }
        private void rtgbGuestUser_Click(object sender, EventArgs e)
        {
            // Index 25 selects tblGuestUser_Mas with the key PKGuestUserID.
            SetCommonForExpImpMaster(rtgbGuestUser, 25);
        }
        private void rtgbCreditCardType_Click(object sender, EventArgs e)
        {
            // Index 14 selects tblCrCardType_Mas with the key PKCrCardTypeID.
            SetCommonForExpImpMaster(rtgbCreditCardType, 14);
        }

        private void rtgbCarrier_Click(object sender, EventArgs e)
        {
            // Index 15 selects tblCarrier_Mas with the key PKCarrierID.
            SetCommonForExpImpMaster(rtgbCarrier, 15);
        }

        private void rtgbCoupons_Click(object sender, EventArgs e)
        {
            // Index 16 selects tblCoupon_Mas with the key PKCouponID.
            SetCommonForExpImpMaster(rtgbCoupons, 16);
        }

        private void rtgbNarration_Click(object sender, EventArgs e)
        {
            // Index 22 selects tblNarration_Mas with the key PKNarrationID.
            SetCommonForExpImpMaster(rtgbNarration, 22);
        }

        private void rtgbCurrency_Click(object sender, EventArgs e)
        {
            // Index 23 selects tblCurrency_Mas with the key PKCurrencyID.
            SetCommonForExpImpMaster(rtgbCurrency, 23);
        }
        private void rtgbPromotion_Click(object sender, EventArgs e)
        {
            // 31 is the promotion position. Import skips the duplicate check for it and reformats
            // its time columns.
            SetCommonForExpImpMaster(rtgbPromotion, 31);
        }
        private void rtgbBank_Click(object sender, EventArgs e)
        {
            // Index 13 selects tblBank_Mas with the key PKBankID.
            SetCommonForExpImpMaster(rtgbBank, 13);
        }
        private void rtgbVendor_Click(object sender, EventArgs e)
        {
            Vendor();
        }
        void Vendor()
        {
            // Vendor and Customer each host their own export control at 370 by 475, so the generic
            // picker and its buttons are not shown for them.
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbVendor.Pressed = true;
            Dravevo.Inventory.frmVendorExport frmVndExport = new Dravevo.Inventory.frmVendorExport();
            gbGroup.Controls.Add(frmVndExport);
            frmVndExport.Dock = DockStyle.Fill;
            gbGroup.Size = new System.Drawing.Size(370, 475);
            gbGroup.Visible = true;
        }
        private void rtgbCustomer_Click(object sender, EventArgs e)
        {
            Customer();
        }
        void Customer()
        {
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbCustomer.Pressed = true;
            Dravevo.Sale.frmCustomerExport frmCstExport = new Dravevo.Sale.frmCustomerExport();
            gbGroup.Controls.Add(frmCstExport);
            frmCstExport.Dock = DockStyle.Fill;
            gbGroup.Size = new System.Drawing.Size(370, 475);
            gbGroup.Visible = true;
        }
        private void rtgbDynamicForm_Click(object sender, EventArgs e)
        {
            // The form exchange reuses the Export and Import handlers, which check this button's
            // Pressed state before anything index-based.
            SetDynamicFormExportImport(rtgbDynamicForm);
        }
        #endregion

        /// <summary>
        /// Order matters here. The controls must exist before cblColumns is cleared, and
        /// selectedItem must be set before GetColumns reads the arrays with it.
        /// </summary>
        void SetCommonForExpImpMaster(BrironexRibbonToggleButton btn, long Item)
        {
            ExportImportMasterControls();
            ToggleButtonPressed();
            btn.Pressed = true;
            selectedItem = Item;
            // The list was just created empty by ExportImportMasterControls, so this clear has
            // nothing to remove.
            cblColumns.Items.Clear();
            // For example, Item 11 makes GetColumns fetch the empty uspCountryUniqueGet result for
            // tblCountry_Mas and list its non-FK columns, all checked.
            GetColumns();
        }
        // Start :: Transaction Region ::
        private void rtgbExpTranForBranch_Click(object sender, EventArgs e)
        {
            ExportTransactionForBranch();
        }
        void ExportTransactionForBranch()
        {
            // The transaction, voucher, AWACS and conversion screens all follow one pattern: clear
            // the panel, release all toggles, press the own button, host a docked control and
            // resize the panel.
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbExpTranForBranch.Pressed = true;
            // Same document control as ExportTransaction, but with the branch-transfer option and
            // an extra flag set.
            FrmDocPEI objDoc = new FrmDocPEI(SystemClass.General.Options.BranchTransfer, "E",true);
            gbGroup.Controls.Add(objDoc);
            objDoc.Dock = DockStyle.Fill;
            // Transaction screens use 1000 by 475, the full width of gbGroup's first size.
            gbGroup.Size = new System.Drawing.Size(1000, 475);
            gbGroup.Visible = true;
        }

        private void rtgbExpTran_Click(object sender, EventArgs e)
        {
            ExportTransaction();
        }
        void ExportTransaction()
        {
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbExpTran.Pressed = true;
            // ExportTransaction passes "E" and ImportTransaction passes "I". The same two letters
            // in Type make the Load handler open these screens at start.
            FrmDocPEI objDoc = new FrmDocPEI("E");
            gbGroup.Controls.Add(objDoc);
            objDoc.Dock = DockStyle.Fill;
            gbGroup.Size = new System.Drawing.Size(1000, 475);
            gbGroup.Visible = true;
        }

        private void rtgbImpTran_Click(object sender, EventArgs e)
        {
            ImportTransaction();
        }
        void ImportTransaction()
        {
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbImpTran.Pressed = true;
            FrmDocPEI objDoc = new FrmDocPEI("I");
            gbGroup.Controls.Add(objDoc);
            objDoc.Dock = DockStyle.Fill;
            gbGroup.Size = new System.Drawing.Size(1000, 475);
            gbGroup.Visible = true;
        }

        private void rtgbExpImpVoucher_Click(object sender, EventArgs e)
        {
            ExportImportVoucher();
        }

        void ExportImportVoucher()
        {
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbExpImpVoucher.Pressed = true;
            // The voucher control is shared with ExportForTally. Only the letter differs: "V" here
            // and "T" there.
            frmExpImpVoucher frmVoucher = new frmExpImpVoucher("V");
            gbGroup.Controls.Add(frmVoucher);
            frmVoucher.Dock = DockStyle.Fill;
            // Voucher screens need only 750 by 208.
            gbGroup.Size = new System.Drawing.Size(750, 208);
            gbGroup.Visible = true;
        }

        private void rtgbExpVoucherForTally_Click(object sender, EventArgs e)
        {
            ExportForTally();
        }
        void ExportForTally()
        {
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbExpVoucherForTally.Pressed = true;
            frmExpImpVoucher frmVoucher = new frmExpImpVoucher("T");
            gbGroup.Controls.Add(frmVoucher);
            frmVoucher.Dock = DockStyle.Fill;
            gbGroup.Size = new System.Drawing.Size(750, 208);
            gbGroup.Visible = true;
        }
        private void rtgbExpImpFormats_Click(object sender, EventArgs e)
        {
            ExportImportFormates();
        }
        /// <summary>
        /// Formats are handled in a password-check dialog instead of the panel, so the panel is
        /// hidden and not refilled.
        /// </summary>
        void ExportImportFormates()
        {
            // Hiding instead of clearing leaves the previous sub-screen inside the panel, but it
            // stays out of sight until the next action refills the panel.
            gbGroup.Visible = false;
            ToggleButtonPressed();
            rtgbExpImpFormats.Pressed = true;
            frmDBSysPswdCheck objDbPass = new frmDBSysPswdCheck("F");
            // The tag value is passed through to the dialog unchanged.
            objDbPass.Tag = (object)"801";
            // The modal dialog blocks until it closes. The format toggle stays pressed afterwards,
            // even though the panel is hidden.
            objDbPass.ShowDialog();
        }

        private void rtgbExpImpAWACS_Click(object sender, EventArgs e)
        {
            ExpImpForAWACS();
        }
        void ExpImpForAWACS()
        {
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbExpImpAWACS.Pressed = true;
            frmAWACSExport objAWSX = new frmAWACSExport();
            gbGroup.Controls.Add(objAWSX);
            objAWSX.Dock = DockStyle.Fill;
            gbGroup.Size = new System.Drawing.Size(420, 160);
            gbGroup.Visible = true;
        }

        private void rtgbVeltavanData_Click(object sender, EventArgs e)
        {
            ImportVeltavanData();
        }
        void ImportVeltavanData()
        {
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbVeltavanData.Pressed = true;
            // One conversion control serves both data imports. The flag is true here and false in
            // ImportCrossData.
            frmDataConversion objConv = new frmDataConversion(true);
            gbGroup.Controls.Add(objConv);
            objConv.Dock = DockStyle.Fill;
            gbGroup.Size = new System.Drawing.Size(380, 160);
            gbGroup.Visible = true;
        }
        private void rtgbCrossData_Click(object sender, EventArgs e)
        {
            ImportCrossData();
        }
        void ImportCrossData()
        {
            gbGroup.Controls.Clear();
            ToggleButtonPressed();
            rtgbCrossData.Pressed = true;
            frmDataConversion objConv = new frmDataConversion(false);
            gbGroup.Controls.Add(objConv);
            objConv.Dock = DockStyle.Fill;
            gbGroup.Size = new System.Drawing.Size(380, 160);
            gbGroup.Visible = true;
        }


        #region :: Form Events ::
        /// <summary>
        /// The Type passed to the constructor opens a transaction screen right away: "E" for
        /// export, "I" for import. Any other value, including the default empty string, opens no
        /// sub-screen.
        /// </summary>
        private void ExportImportTranMaster_Load(object sender, EventArgs e)
        {
            if (Type == "E")
            {
                // ExportTransaction releases all toggles and then presses this same button again,
                // so the end state is the same single pressed button.
                rtgbExpTran.Pressed = true;
                ExportTransaction();
            }

            else if (Type == "I")
            {
                rtgbImpTran.Pressed = true;
                ImportTransaction();
            }
        }
        #endregion

        private void ExportImportTranMaster_Shown(object sender, System.EventArgs e)
        {
            // Focus starts on the ribbon, as it does before each Ctrl+Shift action in the key
            // handler.
            rbnBase.Focus();
        }
        /// <summary>
        /// Each branch checks all three modifiers, so the order of the branches does not change
        /// which one fires. The same letter leads to different actions under Ctrl+Shift, Ctrl, Alt
        /// and Ctrl+Alt.
        /// </summary>
        private void ExportImportTranMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Start :: Export/Import Transaction keys ::
            if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.B)
            {
                // Only the Ctrl+Shift transaction actions move focus to the ribbon first. The
                // master shortcuts further down call their methods directly.
                rbnBase.Focus();
                this.ExportTransactionForBranch();
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.E)
            {
                rbnBase.Focus();
                this.ExportTransaction();
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.I)
            {
                rbnBase.Focus();
                this.ImportTransaction();
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.V)
            {
                rbnBase.Focus();
                this.ExportImportVoucher();
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.T)
            {
                rbnBase.Focus();
                this.ExportForTally();
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.F)
            {
                rbnBase.Focus();
                this.ExportImportFormates();
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.A)
            {
                rbnBase.Focus();
                this.ExpImpForAWACS();
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.C)
            {
                rbnBase.Focus();
                this.ImportCrossData();
            }
            else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.U)
            {
                rbnBase.Focus();
                this.ImportVeltavanData();
            }
            // End :: Export/Import Transaction keys ::

            // Start :: Export/Import Inventory keys :: 
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.P)
            {
                // The shortcut calls the same method as the ribbon button, so both routes give the
                // same panel and toggle state.
                this.Product();
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.R)
            {
                this.SetCommonForExpImpMaster(rtgbProductCategory, 28);
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.T)
            {
                this.SetCommonForExpImpMaster(rtgbTaxCategory, 27);
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.M)
            {
                this.SetCommonForExpImpMaster(rtgbMktGroup, 4);
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.B)
            {
                this.SetCommonForExpImpMaster(rtgbAttribute, 18);
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.O)
            {
                this.SetCommonForExpImpMaster(rtgbColor, 17);
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.S)
            {
                this.SetCommonForExpImpMaster(rtgbStockLocation, 19);
            }
            // End :: Export/Import Inventory keys ::

            // Start :: Export/Import Location keys :: 
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.R)
            {
                // Alt-only letters serve the Locations and Accounts tabs: R, A, T, L, D, S and C
                // for locations, and G and O for accounts.
                this.SetCommonForExpImpMaster(rtgbRegion, 10);
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.A)
            {
                this.SetCommonForExpImpMaster(rtgbArea, 6);
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.T)
            {
                this.SetCommonForExpImpMaster(rtgbStation, 8);
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.L)
            {
                this.SetCommonForExpImpMaster(rtgbLocality, 12);
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D)
            {
                this.SetCommonForExpImpMaster(rtgbDistrict, 9);
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.S)
            {
                this.SetCommonForExpImpMaster(rtgbState, 7);
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.C)
            {
                this.SetCommonForExpImpMaster(rtgbCountry, 11);
            }
            // End :: Export/Import Location keys :: 

            // Start :: Export/Import Account keys ::
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.G)
            {
                this.SetCommonForExpImpMaster(rtgbLedgerGroup, 30);
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.O)
            {
                this.LedgerAccount();
            }
            // End :: Export/Import Account keys ::

            // Start :: Export/Import Resources keys ::
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.E)
            {
                this.SetCommonForExpImpMaster(rtgbEmployee, 0);
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D)
            {
                this.SetCommonForExpImpMaster(rtgbDepartment, 20);
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.Q)
            {
                this.SetCommonForExpImpMaster(rtgbQualification, 21);
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.I)
            {
                this.SetCommonForExpImpMaster(rtgbDesignation, 24);

            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.G)
            {
                this.SetCommonForExpImpMaster(rtgbGuestUser, 25);
            }
            // End :: Export/Import Resources keys ::

            // Start :: Export/Import Others keys ::
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.C)
            {
                // Ctrl+Alt letters serve the Others tab, ending with D for the user-defined form
                // exchange.
                this.Customer();
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.V)
            {
                this.Vendor();
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.B)
            {
                this.SetCommonForExpImpMaster(rtgbBank, 13);
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.T)
            {
                this.SetCommonForExpImpMaster(rtgbCreditCardType, 14);
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.R)
            {
                this.SetCommonForExpImpMaster(rtgbCarrier, 15);
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.O)
            {
                this.SetCommonForExpImpMaster(rtgbCoupons, 16);
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.N)
            {
                this.SetCommonForExpImpMaster(rtgbNarration, 22);
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.U)
            {
                this.SetCommonForExpImpMaster(rtgbCurrency, 23);
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.P)
            {
                this.SetCommonForExpImpMaster(rtgbPromotion, 31);
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.D)
            {
                this.SetDynamicFormExportImport(rtgbDynamicForm);
            }
            // End :: Export/Import Others keys ::
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.X || e.KeyCode == Keys.Escape)
            {
                // && binds tighter than ||, so the test reads as Alt+X with no Ctrl or Shift, or
                // Escape with any modifiers. Either one closes the form through BaseExit.
                this.BaseExit();
            }
        }

        /// <summary>
        /// Switching tabs hides the panel and releases every toggle, so no stale sub-screen stays
        /// visible under a different tab.
        /// </summary>
        void rbnBase_SelectedTabChanged(object Sender, EventArgs e)
        {
            // Focus goes to the ribbon before the panel is hidden, so the hidden controls no
            // longer hold focus.
            rbnBase.Focus();
            gbGroup.Visible = false;
            ToggleButtonPressed();
        }

        /// <summary>
        /// Resets every toggle in every group. A group added to the ribbon must be added here too,
        /// or its button stays pressed.
        /// </summary>
        private void ToggleButtonPressed()
        {
            // Each loop casts every item to BrironexRibbonToggleButton. Any other item type placed
            // in these groups would raise an invalid cast at this point.
            foreach (BrironexRibbonToggleButton btn in rgbExpImpTran.Items)
            {
                btn.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton btn in rgbExpImpInventory.Items)
            {
                btn.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton btn in rgbExpImpAccounts.Items)
            {
                btn.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton btn in rgbExpImpLocation.Items)
            {
                btn.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton btn in rgbExpImpResources.Items)
            {
                btn.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton btn in rgbOthers.Items)
            {
                btn.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton btn in rgbDynamicForm.Items)
            {
                btn.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton btn in rgbExpImpTranTally.Items)
            {
                btn.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton btn in rgbExpImpTranFormat.Items)
            {
                btn.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton btn in rgbExpImpTranData.Items)
            {
                btn.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton btn in rgbExpImpTranOth.Items)
            {
                btn.Pressed = false;
            }
        }

        #region :: Export/Import Master Events ::
        /// <summary>
        /// Excel import for the selected master. Name columns are resolved to foreign-key IDs,
        /// creating any missing linked record. Rows with an empty second column are dropped,
        /// duplicates are filtered out, and the remaining rows are saved with the table's
        /// add/update procedure.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Errors from the file read, the lookups or the save are caught at the end and shown
            // by message. Records already created by the SetNew helpers have been saved by then
            // and stay saved.
            try
            {
                // The dynamic-form screen reuses these buttons, so the pressed toggle decides
                // which import runs.
                if (rtgbDynamicForm.Pressed)
                {
                    // The form exchange has its own file format, so none of the index-based steps
                    // below run for it.
                    ImportDynamicForm();
                    return;
                }
                else
                {
                    #region :: Default Value Set ::

                    bool ChkStatus = false;
                    OpenFileDialog fileDlg = new OpenFileDialog();
                    // The first filter entry accepts both Excel extensions. The other two entries
                    // narrow the choice to one extension.
                    fileDlg.Filter = "Excel Files(*.xlsx,*.xls)|*.xlsx;*.xls|Excel Files(*.xlsx)|*.xlsx|Excel Files(*.xls)|*.xls";
                    fileDlg.Title = "Select an Excel File";

                    // One variable per lookup, overwritten row by row. A value only holds for the
                    // current row, except where a branch skips its lookup.
                    long CountryID = 0, RegionId = 0, DesignationID = 0, StateID = 0, AreaID = 0, DistrictID = 0, LocalityID = 0, StationID = 0, LedgerAccountID = 0, DeptId = 0, QualificationId = 0, BankId = 0, MktGroupId = 0, TaxId = 0, ProdCatgID = 0, ZoneID = 0, Result = 0;
                    #endregion
                    if (fileDlg.ShowDialog() == DialogResult.OK)
                    {
                        // The "File" message ends the import when an OK result carries no file
                        // name.
                        if (fileDlg.FileName == "")
                        {
                            GlobalError.Show("File");
                            return;
                        }
                        string path = fileDlg.FileName;
                        // The unique-get for ID 0 returns an empty table with the target's column
                        // layout, which the Excel reader fills.
                        ds = objGeneral.wsGetByID(0, uniqueGetProcName[selectedItem], tableName[selectedItem]);
                        // A null result, or one without tables, fails the check below and ends the
                        // import with no message.
                        ds = UIGeneral.ImportFromExcelNew(ds, path);

                        if ((ds != null) && (ds.Tables.Count > 0))
                        {
                            #region :: Default Value Check ::
                            // The table is renamed to what the add/update service expects for this
                            // index.
                            ds.Tables[0].TableName = DataTableName[selectedItem].ToString();
                            // One flag per recognised column caption, all false until the switch
                            // below sets them.
                            bool blnCheckCountryId = false, blnCheckRegionId = false, blnCheckStateId = false, blnCheckDistrictId = false, blnCheckAreaId = false, blnCheckStationId = false, blnCheckLocalityId = false, blnCheckLedgerAccID = false, blnFKDesgID = false, blnFKDeptID = false, blnFKQualificationID = false, blnFKBankID = false, blnCheckMktGroup = false, blnCheckTax = false, blnCheckProdCatg = false, blnCheckVoucherType = false, blnCheckMasterGroup = false, blnCheckTaxPosting = false, blnCheckZone = false;
                            // Which lookups run depends only on which captions appear in the
                            // sheet, so a sheet without a given column skips that lookup entirely.
                            foreach (DataColumn col in ds.Tables[0].Columns)
                            {
                                // The switch matches exact, case-sensitive names, so a caption
                                // spelled differently in the sheet leaves its flag false and its
                                // lookup is skipped.
                                switch (col.ColumnName)
                                {
                                    case "Country Name":
                                        blnCheckCountryId = true;
                                        break;
                                    case "Region Name":
                                        blnCheckRegionId = true;
                                        break;
                                    case "State Name":
                                        blnCheckStateId = true;
                                        break;
                                    case "District":
                                        blnCheckDistrictId = true;
                                        break;
                                    case "Area Name":
                                        blnCheckAreaId = true;
                                        break;
                                    case "Station Name":
                                        blnCheckStationId = true;
                                        break;
                                    case "Locality Name":
                                        blnCheckLocalityId = true;
                                        break;
                                    case "Designation Name":
                                        blnFKDesgID = true;
                                        break;
                                    case "Posting A/c":
                                        blnCheckLedgerAccID = true;
                                        break;
                                    case "Qualification Name":
                                        blnFKQualificationID = true;
                                        break;
                                    case "Department Name":
                                        blnFKDeptID = true;
                                        break;
                                    case "Bank Name":
                                        blnFKBankID = true;
                                        break;
                                    case "Mkt Group Name":
                                    // Both spellings set one flag, and the branch further down
                                    // picks the column to read by checking which caption exists.
                                    case "GroupName":
                                        blnCheckMktGroup = true;
                                        break;
                                    case "Tax Code Name":
                                    // Three tax captions set the same flag, and the tax branch
                                    // then reads both the sales and purchase code columns.
                                    case "Sales Tax Code Name":
                                    case "Purchase Tax Code Name":
                                        blnCheckTax = true;
                                        break;
                                    case "Category ID":
                                        blnCheckProdCatg = true;
                                        break;
                                    case "Type Of Voucher":
                                        blnCheckVoucherType = true;
                                        break;
                                    case "MasterGroupName":
                                        blnCheckMasterGroup = true;
                                        break;
                                    case "Tax Posting A/c":
                                        blnCheckTaxPosting = true;
                                        break;
                                    case "Zone":
                                        blnCheckZone = true;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // The per-row loop runs only when at least one recognised caption is
                            // present. A sheet with none goes straight to the row filters.
                            if (blnCheckZone || blnCheckCountryId || blnCheckRegionId || blnCheckStateId || blnCheckDistrictId || blnCheckAreaId || blnCheckStationId || blnCheckLocalityId || blnFKDesgID || blnCheckLedgerAccID || blnFKQualificationID || blnFKDeptID || blnFKBankID || blnCheckMktGroup || blnCheckTax || blnCheckProdCatg || blnCheckVoucherType || blnCheckMasterGroup || blnCheckTaxPosting)
                            {
                                // Each location lookup turns a blank name into "Not Define" and
                                // then looks it up. A value not found (ID 0) is created on the
                                // spot. For example, a blank "State Name" becomes "Not Define",
                                // and SetNewState creates that state if it is missing.
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    if (blnCheckZone)
                                    {
                                        if (dr["Zone"].ToString().Trim().Length == 0)
                                        {
                                            dr["Zone"] = "Not Define";
                                            ZoneID = objGeneral.wsGetFKID("uspZoneGetID", "Zone", dr["Zone"].ToString());
                                        }
                                        else
                                        {
                                            ZoneID = objGeneral.wsGetFKID("uspZoneGetID", "Zone", dr["Zone"].ToString());
                                        }
                                        // A zone ID of 0 means no zone has that name, so
                                        // SetNewZone saves one and its returned ID is stored in
                                        // FKZoneID instead.
                                        if (ZoneID == 0)
                                        {
                                            ZoneID = SetNewZone(dr["Zone"].ToString());
                                        }
                                        dr["FKZoneID"] = ZoneID;

                                    }
                                    if (blnCheckCountryId)
                                    {
                                        if (dr["Country Name"].ToString().Trim().Length == 0)
                                        {
                                            dr["Country Name"] = "Not Define";
                                            CountryID = objGeneral.wsGetFKID("uspCountryGetID", "Country", dr["Country Name"].ToString());
                                        }
                                        else
                                        {
                                            CountryID = objGeneral.wsGetFKID("uspCountryGetID", "Country", dr["Country Name"].ToString());
                                        }
                                        if (CountryID == 0)
                                        {
                                            // SetNewCountry saves a country with only its name and
                                            // the user, and returns the ID that goes into
                                            // FKCountryID.
                                            CountryID = SetNewCountry(dr["Country Name"].ToString());
                                        }
                                        dr["FKCountryID"] = CountryID;
                                    }
                                    if (blnCheckRegionId)
                                    {
                                        if (dr["Region Name"].ToString().Trim().Length == 0)
                                        {
                                            dr["Region Name"] = "Not Define";
                                            RegionId = objGeneral.wsGetFKID("uspRegionGetID", "Region", dr["Region Name"].ToString());
                                        }
                                        else
                                        {
                                            RegionId = objGeneral.wsGetFKID("uspRegionGetID", "Region", dr["Region Name"].ToString());
                                        }
                                        if (RegionId == 0)
                                        {
                                            // SetNewRegion puts each new region under a "Not
                                            // Define" zone, which it creates when that zone is
                                            // missing. One unknown region can therefore add two
                                            // records.
                                            RegionId = SetNewRegion(dr["Region Name"].ToString());
                                        }
                                        dr["FKRegionID"] = RegionId;
                                    }
                                    if (blnCheckStateId)
                                    {
                                        if (dr["State Name"].ToString().Trim().Length == 0)
                                        {
                                            dr["State Name"] = "Not Define";
                                            StateID = objGeneral.wsGetFKID("uspStateGetID", "State", dr["State Name"].ToString());
                                        }
                                        else
                                        {
                                            StateID = objGeneral.wsGetFKID("uspStateGetID", "State", dr["State Name"].ToString());
                                        }
                                        if (StateID == 0)
                                        {
                                            // SetNewState may also create a "Not Define" country
                                            // for the new state.
                                            StateID = SetNewState(dr["State Name"].ToString());
                                        }

                                        dr["FKStateID"] = StateID;
                                    }
                                    if (blnCheckDistrictId)
                                    {
                                        if (dr["District"].ToString().Trim().Length == 0)
                                        {
                                            dr["District"] = "Not Define";
                                            DistrictID = objGeneral.wsGetFKID("uspDistrictGetID", "District", dr["District"].ToString());
                                        }
                                        else
                                        {
                                            DistrictID = objGeneral.wsGetFKID("uspDistrictGetID", "District", dr["District"].ToString());
                                        }
                                        if (DistrictID == 0)
                                        {
                                            DistrictID = SetNewDistrict(dr["District"].ToString());
                                        }
                                        // District IDs go to a column called "District ID", not to
                                        // an FK-prefixed one like the other lookups.
                                        dr["District ID"] = DistrictID;
                                    }
                                    if (blnCheckAreaId)
                                    {
                                        if (dr["Area Name"].ToString().Trim().Length == 0)
                                        {
                                            dr["Area Name"] = "Not Define";
                                            AreaID = objGeneral.wsGetFKID("uspAreaGetID", "Area", dr["Area Name"].ToString());
                                        }
                                        else
                                        {
                                            AreaID = objGeneral.wsGetFKID("uspAreaGetID", "Area", dr["Area Name"].ToString());
                                        }
                                        if (AreaID == 0)
                                        {
                                            // SetNewArea may create a "Not Define" region, and
                                            // through it a "Not Define" zone.
                                            AreaID = SetNewArea(dr["Area Name"].ToString());
                                        }
                                        dr["FKAreaID"] = AreaID;
                                    }
                                    if (blnCheckStationId)
                                    {
                                        if (dr["Station Name"].ToString().Trim().Length == 0)
                                        {
                                            dr["Station Name"] = "Not Define";
                                            StationID = objGeneral.wsGetFKID("uspStationGetID", "Station", dr["Station Name"].ToString());
                                        }
                                        else
                                        {
                                            StationID = objGeneral.wsGetFKID("uspStationGetID", "Station", dr["Station Name"].ToString());
                                        }
                                        if (StationID == 0)
                                        {
                                            // SetNewStation can add a whole chain of "Not Define"
                                            // parents: a district, then a state, then a country,
                                            // each only when it is missing.
                                            StationID = SetNewStation(dr["Station Name"].ToString());
                                        }
                                        dr["FKStationID"] = StationID;
                                    }
                                    if (blnCheckLocalityId)
                                    {
                                        if (dr["Locality Name"].ToString().Trim().Length == 0)
                                        {
                                            dr["Locality Name"] = "Not Define";
                                            LocalityID = objGeneral.wsGetFKID("uspLocalityGetID", "Locality", dr["Locality Name"].ToString());
                                        }
                                        else
                                        {
                                            LocalityID = objGeneral.wsGetFKID("uspLocalityGetID", "Locality", dr["Locality Name"].ToString());
                                        }
                                        if (LocalityID == 0)
                                        {
                                            LocalityID = SetNewLocality(dr["Locality Name"].ToString());
                                        }
                                        dr["FKLocalityID"] = LocalityID;
                                    }
                                    if (blnCheckLedgerAccID)
                                    {
                                        // With an "Account ID" column present, a blank posting
                                        // account takes the value in column 1 (the row's own
                                        // name), so each party gets an account named after itself.
                                        // An ID of 0 or less skips the lookup, so a new account is
                                        // created.
                                        if (ds.Tables[0].Columns.Contains("Account ID") && ds.Tables[0].Columns.Contains("Posting A/c"))
                                        {
                                            if (dr["Posting A/c"].ToString().Trim().Length == 0)
                                            {
                                                dr["Posting A/c"] = dr[1];
                                                LedgerAccountID = 0;
                                            }
                                            if (dr["Account ID"].ToString().Trim().Length == 0 || dr["Posting A/c"].ToString().Trim().Length == 0)
                                            {
                                                LedgerAccountID = 0;
                                            }
                                            // For example, Account ID 15 with Posting A/c "Cash"
                                            // looks "Cash" up and creates it if absent. Either way
                                            // the resulting ID overwrites the 15, so the sheet's
                                            // value only decides whether the lookup runs.
                                            if (SwilConvert.ToInt64(dr["Account ID"]) > 0 && dr["Posting A/c"].ToString().Trim().Length != 0)
                                            {
                                                LedgerAccountID = objGeneral.wsGetFKID("uspAccountGetID", "Account", dr["Posting A/c"].ToString());
                                            }
                                            if (LedgerAccountID == 0)
                                            {
                                                LedgerAccountID = SetNewAccount(dr["Posting A/c"].ToString());
                                            }
                                            dr["Account ID"] = LedgerAccountID;
                                        }
                                        else
                                        {
                                            // Without both columns, a blank posting account is
                                            // left alone and FKPostingID keeps the sheet's value.
                                            // Otherwise the name is looked up or created.
                                            if (dr["Posting A/c"].ToString().Trim().Length != 0)
                                            {
                                                LedgerAccountID = objGeneral.wsGetFKID("uspAccountGetID", "Account", dr["Posting A/c"].ToString());
                                                if (LedgerAccountID == 0)
                                                {
                                                    LedgerAccountID = SetNewAccount(dr["Posting A/c"].ToString());

                                                }
                                                dr["FKPostingID"] = LedgerAccountID;
                                            }

                                        }
                                    }
                                    // Qualification, department, designation and bank are only
                                    // resolved when a name is given. A blank name leaves the FK
                                    // column as the sheet had it.
                                    if (blnFKQualificationID)
                                    {
                                        if (dr["Qualification Name"].ToString().Trim().Length != 0)
                                        {
                                            QualificationId = objGeneral.wsGetFKID("uspQualificationGetID", "Qualification", dr["Qualification Name"].ToString());
                                            if (QualificationId == 0)
                                            {
                                                QualificationId = SetNewQualification(dr["Qualification Name"].ToString());
                                            }
                                            // The ID goes into FKQualificationID. The department,
                                            // designation and bank branches below repeat the same
                                            // shape for their own columns.
                                            dr["FKQualificationID"] = QualificationId;
                                        }
                                    }
                                    if (blnFKDeptID)
                                    {
                                        if (dr["Department Name"].ToString().Trim().Length != 0)
                                        {
                                            DeptId = objGeneral.wsGetFKID("uspDepartmentGetID", "Department", dr["Department Name"].ToString());
                                            if (DeptId == 0)
                                            {
                                                DeptId = SetNewDepartment(dr["Department Name"].ToString());
                                            }
                                            dr["FKDeptID"] = DeptId;
                                        }
                                    }
                                    if (blnFKDesgID)
                                    {
                                        if (dr["Designation Name"].ToString().Trim().Length != 0)
                                        {
                                            DesignationID = objGeneral.wsGetFKID("uspDesignationGetID", "Designation", dr["Designation Name"].ToString());
                                            if (DesignationID == 0)
                                            {
                                                DesignationID = SetNewDesignation(dr["Designation Name"].ToString());
                                            }
                                            dr["FKDesgID"] = DesignationID;
                                        }
                                    }
                                    if (blnFKBankID)
                                    {
                                        if (dr["Bank Name"].ToString().Trim().Length != 0)
                                        {
                                            BankId = objGeneral.wsGetFKID("uspBankGetID", "Bank", dr["Bank Name"].ToString());
                                            if (BankId == 0)
                                            {
                                                BankId = SetNewBank(dr["Bank Name"].ToString());
                                            }
                                            dr["FKBankID"] = BankId;
                                        }
                                    }
                                    if (blnCheckMktGroup)
                                    {
                                        // Both caption spellings go through the same lookup, but
                                        // the resulting ID goes to a different column for each
                                        // spelling.
                                        if (ds.Tables[0].Columns.Contains("Mkt Group Name"))
                                        {
                                            if (dr["Mkt Group Name"].ToString().Trim().Length != 0)
                                            {
                                                MktGroupId = objGeneral.wsGetFKID("uspMktGroupGetID", "GroupName", dr["Mkt Group Name"].ToString());
                                                if (MktGroupId == 0)
                                                {
                                                    // The new group is saved under the sheet's name, and
                                                    // its returned ID goes to FKMktGroupID for this
                                                    // spelling.
                                                    MktGroupId = SetNewMktMfg(dr["Mkt Group Name"].ToString(), true);
                                                }
                                                dr["FKMktGroupID"] = MktGroupId;
                                            }
                                        }
                                        else
                                        {
                                            if (dr["GroupName"].ToString().Trim().Length != 0)
                                            {
                                                MktGroupId = objGeneral.wsGetFKID("uspMktGroupGetID", "GroupName", dr["GroupName"].ToString());
                                                if (MktGroupId == 0)
                                                {
                                                    MktGroupId = SetNewMktMfg(dr["GroupName"].ToString(), true);
                                                }
                                                // With the GroupName spelling, the ID is written to
                                                // "Marketing Group ID" instead of FKMktGroupID.
                                                dr["Marketing Group ID"] = MktGroupId;
                                            }
                                        }
                                    }
                                    // Tax codes are only looked up, never created. An unknown code
                                    // writes the lookup's 0 result.
                                    if (blnCheckTax)
                                    {
                                        if (dr["Sale Tax Code Name"].ToString().Trim().Length != 0)
                                        {
                                            TaxId = objGeneral.wsGetFKID("uspTaxGetID", "Code", dr["Sale Tax Code Name"].ToString());
                                            dr["FKSaleTaxID"] = TaxId;
                                        }
                                        if (dr["Purchase Tax Code Name"].ToString().Trim().Length != 0)
                                        {
                                            // TaxId is reset before the purchase lookup, so the
                                            // column gets exactly what that lookup returns.
                                            TaxId = 0;
                                            TaxId = objGeneral.wsGetFKID("uspTaxGetID", "Code", dr["Purchase Tax Code Name"].ToString());
                                            dr["FKPurchaseTaxID"] = TaxId;
                                        }
                                    }
                                    // The text in the Category Id column is looked up against the
                                    // Category field. It is only looked up, never created, and an
                                    // unknown name writes the lookup's result as it comes.
                                    if (blnCheckProdCatg && dr["Category Id"].ToString().Trim().Length != 0)
                                    {
                                        ProdCatgID = objGeneral.wsGetFKID("uspProdCatgGetID", "Category", dr["Category Id"].ToString());
                                        dr["FKProdCatgID"] = ProdCatgID;
                                    }

                                    if (blnCheckMasterGroup && dr["MasterGroupName"].ToString().Trim().Length != 0)
                                    {
                                        // TaxId is reused here to hold an account-group ID.
                                        TaxId = 0;
                                        // Account groups, like tax codes, are only looked up and
                                        // never created by the import.
                                        TaxId = objGeneral.wsGetFKID("uspAccGrpGetID", "AccountGroup", dr["MasterGroupName"].ToString());
                                        dr["FKAccGrpID"] = TaxId;
                                    }
                                    if (blnCheckTaxPosting)
                                    {
                                        // CreateTaxPostingAcc reads and writes many tax columns of
                                        // the row, so those columns must exist whenever the "Tax
                                        // Posting A/c" caption does.
                                        CreateTaxPostingAcc(dr);
                                    }
                                }
                            }

                            // For employees the ID and name columns are moved to positions 0 and
                            // 1. The empty-row filter and duplicate check below rely on that
                            // order.
                            if (tableName[selectedItem].ToString() == "tblEmp_Mas")
                            {
                                ds.Tables[0].Columns["Employee ID"].SetOrdinal(0);
                                ds.Tables[0].Columns["Employee"].SetOrdinal(1);
                                // AcceptChanges marks every row unchanged after the reordering,
                                // before rows start being deleted below.
                                ds.AcceptChanges();
                            }
                            // Rows whose second column is null are removed. Column 1 is taken to
                            // be the record's name column.
                            String strColumnCaption = ds.Tables[0].Columns[1].Caption;
                            // Only true nulls match IS NULL, so a name cell holding an empty
                            // string is kept. Select returns the rows before the loop starts, so
                            // deleting and accepting inside the loop does not upset it.
                            foreach (DataRow drDelRow in ds.Tables[0].Select("[" + strColumnCaption + "] IS NULL"))
                            {
                                drDelRow.Delete();
                                ds.AcceptChanges();
                            }

                            // end of check DefaultValue Condition
                            #endregion
                            #region :: Remove Duplicate Record ::
                            if (tableName[selectedItem] != "tblTax_Mas" && tableName[selectedItem] != "tblPromotion_Mas")
                            {
                                DataSet dsChkDup = new DataSet();
                                // The check works on a copy so the reverse mapping of captions
                                // does not rename the columns of the table that will be saved.
                                dsChkDup = ds.Copy();
                                // The copy is reverse-mapped so its column 1 caption is the
                                // database field name that the server-side duplicate check
                                // expects.
                                dsChkDup = SystemClass.GlobalTableMap.ReverseMapping(dsChkDup, tableName[selectedItem]);
                                String strCaption = dsChkDup.Tables[0].Columns[1].Caption;
                                // The key column name for the index, such as PKCountryID for index
                                // 11, is sent to the server check along with the row's ID.
                                String strIDField = PKIDColumnName[selectedItem].ToString();
                                // Column 0 is taken to hold the row's own ID, which the check
                                // receives together with the name.
                                String ColumnName = ds.Tables[0].Columns[0].Caption;
                                // Two passes per row. First, later rows in the sheet with the same
                                // name are deleted. Then the row is deleted if the server reports
                                // it as a duplicate. After every delete the index is stepped back,
                                // so the row that moved into this slot is not skipped.
                                for (int TableRowIndex = 0; TableRowIndex < ds.Tables[0].Rows.Count; TableRowIndex++)
                                {
                                    // FKUserID is written here during the duplicate pass and set
                                    // again later for all rows through a column expression.
                                    ds.Tables[0].Rows[TableRowIndex]["FKUserID"] = SystemClass.General.gblstrUserID;
                                    // remove duplicate row from Filed excel
                                    String TableFieldValue = ds.Tables[0].Rows[TableRowIndex][strColumnCaption].ToString();
                                    // tableID is read before any deletion in this pass, so it
                                    // belongs to the row the name was taken from.
                                    Int64 tableID = SwilConvert.ToInt64(ds.Tables[0].Rows[TableRowIndex][ColumnName]);
                                    // Single quotes are doubled so names such as O'Neil do not
                                    // break the Select filter.
                                    System.Data.DataRow[] dr = ds.Tables[0].Select("[" + strColumnCaption + "] = '" + TableFieldValue.Replace("'", "''") + "'");
                                    // For example, with three rows named "Red", the two that
                                    // Select returns after the first are deleted and the index
                                    // drops by two before the server check.
                                    if (dr.Length > 1)
                                    {
                                        for (int a = 1; a < dr.Length; a++)
                                        {
                                            dr[a].Delete();
                                            TableRowIndex = TableRowIndex - 1;
                                        }
                                        // AcceptChanges removes the deleted rows from Rows, so
                                        // Rows.Count and the positions of later rows shrink to
                                        // match.
                                        ds.Tables[0].AcceptChanges();
                                    }
                                    // end of remove duplicate row from Filed excel

                                    string[] Param = { tableName[selectedItem], strCaption, TableFieldValue, strIDField, tableID.ToString() };
                                    // Any non-empty string returned by wsCheckDuplicate counts as
                                    // a match, and the sheet row at the current index is dropped
                                    // instead of saved.
                                    if (objGeneral.wsCheckDuplicate(Param).Length > 0)
                                    {
                                        ds.Tables[0].Rows[TableRowIndex].Delete();
                                        ds.AcceptChanges();
                                        TableRowIndex = TableRowIndex - 1;
                                    }
                                }//end of for (int TableRowIndex = 0; TableRowIndex < ds.Tables[0].Rows.Count; TableRowIndex++)
                            }//end of if (tableName[selectedItem] != "tblTax_Mas")
                            #endregion                        
                            // Promotion rows skip the duplicate pass above. Only their two time
                            // columns are reworked here.
                            if (tableName[selectedItem] == "tblPromotion_Mas")
                            {
                                #region :: Amend for Time ::
                                for (int TableRowIndex = 0; TableRowIndex < ds.Tables[0].Rows.Count; TableRowIndex++)
                                {
                                    // Excel returns times as full DateTime values; only the HH:mm
                                    // part is kept. For example, 1899-12-30 14:05 becomes "14:05".
                                    // A result of "00:00" is stored as null, so a real midnight
                                    // time cannot be imported.
                                    ds.Tables[0].Rows[TableRowIndex]["Promotion From Time"] = SwilConvert.ToDateTime(ds.Tables[0].Rows[TableRowIndex]["Promotion From Time"]).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(ds.Tables[0].Rows[TableRowIndex]["Promotion From Time"]).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                                    ds.Tables[0].Rows[TableRowIndex]["Promotion To Time"] = SwilConvert.ToDateTime(ds.Tables[0].Rows[TableRowIndex]["Promotion To Time"]).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(ds.Tables[0].Rows[TableRowIndex]["Promotion To Time"]).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                                    // The test reads the HH:mm text just written, so only an exact
                                    // "00:00" becomes null.
                                    if (SwilConvert.ToString(ds.Tables[0].Rows[TableRowIndex]["Promotion From Time"]) == "00:00")
                                    {
                                        ds.Tables[0].Rows[TableRowIndex]["Promotion From Time"] = System.DBNull.Value;
                                    }
                                    if (SwilConvert.ToString(ds.Tables[0].Rows[TableRowIndex]["Promotion To Time"]) == "00:00")
                                    {
                                        ds.Tables[0].Rows[TableRowIndex]["Promotion To Time"] = System.DBNull.Value;
                                    }
                                }
                                #endregion
                            }
                            // Checked again because the blank and duplicate filters may have
                            // emptied the table.
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                if (ds.Tables[0].Columns.Contains("FKUserID"))
                                {
                                    // Setting an Expression turns FKUserID into a computed column,
                                    // so every row carries the current user when it is saved.
                                    ds.Tables[0].Columns["FKUserID"].Expression = SystemClass.General.gblstrUserID.ToString();
                                }

                                if (tableName[selectedItem] == "tblTax_Mas" && ds.Tables[0].Columns.Contains("Rate") && ds.Tables[0].Columns.Contains("FKRateDesc"))
                                {
                                    // Reverses the export formula. For example, FKRateDesc
                                    // "ABCDE12.5" has length 9, which is over 5, so Rate becomes
                                    // Substring from position 6 (the expression is 1-based),
                                    // giving "12.5". Values of five characters or fewer are used
                                    // as is.
                                    ds.Tables[0].Columns["Rate"].Expression = "IIF(Len([FKRateDesc])>5 , Substring([FKRateDesc],6,Len([FKRateDesc])) , [FKRateDesc] )";
                                }

                                // Result goes in as 0 and is replaced by what the add/update
                                // returns. The test below treats any value above 0 as success.
                                Result = objGeneral.wsSetAddUpd(ds, addUpdProcName[selectedItem], tableName[selectedItem], Result);
                            }
                            else
                            {
                                // If every row was filtered out, the import still counts as
                                // successful and nothing is saved.
                                Result = 1;
                            }
                            // A value of 0 or less, whether returned by the save or left over,
                            // shows the import-failed message instead of the success one.
                            ChkStatus = Result > 0;
                            if (ChkStatus)
                            {
                                GlobalError.Show("ImpSucc");
                            }
                            else
                            {
                                GlobalError.Show("ProbImport", "Import Failed", MessageBoxButtons.OK);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. Nothing saved before the failure is undone
                // here.
                GlobalError.Show(ex.Message, "");
            }
        }

        /// <summary>
        /// Exports the checked columns of the selected master to Excel. Columns that no longer
        /// exist in the fetched data are skipped.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            #region :: Dynamic Form Export ::
            if (rtgbDynamicForm.Pressed)
            {
                ExportDynamicForm();
                return;
            }
            #endregion
            // Export starts over from the get-all data. It does not reuse the template GetColumns
            // left in ds.
            bool ChkStatus = false;

            // For example, index 11 runs uspCountryGetAll on tblCountry_Mas and then copies only
            // the checked columns into a new table.
            ds = objGeneral.wsGetAll(getAllProcName[selectedItem], tableName[selectedItem]);

            BrironexDataSet TempData = new BrironexDataSet();
            BrironexDataTable myTempTable = new BrironexDataTable();
            // The first two columns (ID and name) are always included, so the file can be imported
            // back.
            cblColumns.SetItemChecked(0, true);
            // The list must hold at least two items, or these calls throw before anything is
            // exported.
            cblColumns.SetItemChecked(1, true);

            // CheckedIndices runs in list order, so the sheet's columns follow GetColumns' order,
            // not the order of the get-all table.
            foreach (int i in cblColumns.CheckedIndices)
            {
                if (ds.Tables[0].Columns.Contains(cblColumns.Items[i].ToString()))
                {
                    DataColumn myTabColumn = new DataColumn();
                    // Each new column takes the source column's name and type, so values can be
                    // copied across by name below.
                    myTabColumn.ColumnName = ds.Tables[0].Columns[cblColumns.Items[i].ToString()].ColumnName;
                    myTabColumn.DataType = ds.Tables[0].Columns[cblColumns.Items[i].ToString()].DataType;
                    myTempTable.Columns.Add(myTabColumn);
                }
            }
            // The single new table becomes the whole workbook content passed to ExportToExcel.
            TempData.Tables.Add(myTempTable);

            #region :: Add Formula in ds. ::
            if (tableName[selectedItem] == "tblTax_Mas")
            {

                // Tax export adds FKRateDesc, and Rate is computed from it. Import reads the rate
                // back out of the same column.
                TempData.Tables[0].Columns.Add("FKRateDesc");
                // FKRateDesc is added after the checked columns, so it is the last column in the
                // sheet, and Rate is defined from it by expression.
                if (TempData.Tables[0].Columns.Contains("Rate"))
                {
                    TempData.Tables[0].Columns["Rate"].Expression = "[FKRateDesc]";
                }
            }
            #endregion

            // One sheet row for each fetched row. Values are matched by column name, so each
            // column added above must exist in the get-all table.
            foreach (DataRow tempOption in ds.Tables[0].Rows)
            {
                DataRow dr = TempData.Tables[0].NewRow();
                // Code for ignore error of remove a column from select stream
                foreach (DataColumn col in TempData.Tables[0].Columns)
                {
                    // Values that are empty as strings are not copied and stay DBNull, which
                    // avoids type errors on typed columns.
                    if (tempOption[col.ColumnName].ToString() != "")
                    {
                        dr[col.ColumnName] = tempOption[col.ColumnName];
                    }
                }
                // Rows are added one at a time in the order the get-all procedure returned them.
                TempData.Tables[0].Rows.Add(dr);
            }

            // Success shows no message. Only a false result reports the export failure.
            ChkStatus = UIGeneral.ExportToExcel(TempData);
            if (ChkStatus == false)
            {
                GlobalError.Show("ProdExp", "Export Failed", MessageBoxButtons.OK);
            }

        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The dialog is modal. The filter text is read from it after it closes and kept in
            // strFilter.
            Dravevo.Reports.frmFilterCustomer objFilter = new Dravevo.Reports.frmFilterCustomer();
            objFilter.ShowDialog();
            strFilter = objFilter.strFilterParty;
        }

        /// <summary>
        /// Fills the picker with the target table's columns, leaving out FK columns and internal
        /// status fields, and checks every one of them by default.
        /// </summary>
        public void GetColumns()
        {
            // The result also replaces ds, so whatever an earlier import or export left there is
            // dropped.
            ds = objGeneral.wsGetByID(0, uniqueGetProcName[selectedItem], tableName[selectedItem]);
            foreach (DataColumn col in ds.Tables[0].Columns)
            {
                // The FK prefix test ignores case. For example, FKCountryID and fkUserID are left
                // out, while PKCountryID and Country stay; the listed status and mode fields are
                // always left out.
                if (!col.ColumnName.StartsWith("FK", StringComparison.OrdinalIgnoreCase) && col.ColumnName != "DATE_MODIFIED" && col.ColumnName != "UserName" && col.ColumnName != "EmpGender" && col.ColumnName != "MaritalStatus" && col.ColumnName != "EmpStatus" && col.ColumnName != "StatusMessage" && col.ColumnName != "ModeForm" && col.ColumnName != "PrevModeForm")
                {
                    cblColumns.Items.Add(col.ColumnName);
                }
            }
            for (int i = 0; i < this.cblColumns.Items.Count; i++)
            {
                cblColumns.SetItemChecked(i, true);
            }
        }
        #endregion

        #region :: Get Set New ::
        /// <summary>
        /// The SetNew* helpers below create a minimal record named by the argument and return the
        /// new ID from the save. Their parents default to "Not Define" and are created when
        /// missing, so one call can add a whole chain. For example, SetNewDistrict may create a
        /// state, which in turn may create a country.
        /// </summary>
        public long SetNewZone(string Zone)
        {
            DataSet zoneDs = new DataSet();
            zoneDs = objGeneral.wsGetByID(0, "uspZoneUniqueGet", "tblZone_Mas");
            // The table is renamed to the name the add/update call expects. Every generic helper
            // below does the same with its own name.
            zoneDs.Tables[0].TableName = "Zone_Mas";

            DataRow newItemRow = zoneDs.Tables[0].NewRow();
            // The key is set to 0 before saving, as in every helper here, and the returned value
            // is taken as the new record's ID.
            newItemRow["PKID"] = 0;
            newItemRow["Zone"] = Zone;

            newItemRow["FKUserID"] = SystemClass.General.gblstrUserID;
            zoneDs.Tables[0].Rows.Add(newItemRow);
            // The fourth argument 0 is the starting result, as in btnImport_Click. Callers store
            // the returned value as a foreign key.
            return objGeneral.wsSetAddUpd(zoneDs, "uspZoneAddUpd", "tblZone_Mas", 0);
        }
        public long SetNewCountry(string CountryName)
        {
            DataSet countryDs = new DataSet();
            countryDs = objGeneral.wsGetByID(0, "uspCountryUniqueGet", "tblCountry_Mas");
            countryDs.Tables[0].TableName = "Country_Mas";

            DataRow newItemRow = countryDs.Tables[0].NewRow();
            newItemRow["Country ID"] = 0;
            newItemRow["Country"] = CountryName;

            newItemRow["FKUserID"] = SystemClass.General.gblstrUserID;
            countryDs.Tables[0].Rows.Add(newItemRow);
            return objGeneral.wsSetAddUpd(countryDs, "uspCountryAddUpd", "tblCountry_Mas", 0);
        }
        public long SetNewRegion(string RegionName)
        {
            DataSet regionDs = new DataSet();
            regionDs = objGeneral.wsGetByID(0, "uspRegionUniqueGet", "tblRegion_Mas");
            regionDs.Tables[0].TableName = "Region_Mas";

            DataRow newItemRow = regionDs.Tables[0].NewRow();
            newItemRow["Region ID"] = 0;
            newItemRow["Region"] = RegionName;

            newItemRow["FKUserID"] = SystemClass.General.gblstrUserID;
            // Every new region goes under the "Not Define" zone, which is looked up first and
            // created through SetNewZone only when missing.
            newItemRow["Zone"] = "Not Define";
            long lngZoneID = objGeneral.wsGetFKID("uspZoneGetID", "Zone", SwilConvert.ToString(newItemRow["Zone"]));
            if (lngZoneID > 0)
            {
                newItemRow["FKZoneID"] = lngZoneID;
            }
            else
            {
                newItemRow["FKZoneID"] = SetNewZone(SwilConvert.ToString(newItemRow["Zone"]));
            }
            regionDs.Tables[0].Rows.Add(newItemRow);
            return objGeneral.wsSetAddUpd(regionDs, "uspRegionAddUpd", "tblRegion_Mas", 0);
        }
        public long SetNewState(string StateName)
        {
            DataSet stateDs = new DataSet();
            stateDs = objGeneral.wsGetByID(0, "uspStateUniqueGet", "tblState_Mas");
            stateDs.Tables[0].TableName = "State_Mas";

            DataRow newItemRow = stateDs.Tables[0].NewRow();
            newItemRow["State ID"] = 0;
            newItemRow["State"] = StateName;
            // A new state gets "Not Define" as its capital and its country, and the fixed type
            // letter "S".
            newItemRow["State Capital"] = "Not Define";
            newItemRow["State Type"] = "S";
            newItemRow["Country Name"] = "Not Define";

            long lngCountryID = objGeneral.wsGetFKID("uspCountryGetID", "Country", newItemRow["Country Name"].ToString());
            if (lngCountryID > 0)
            {
                newItemRow["FKCountryID"] = lngCountryID;
            }
            else
            {
                newItemRow["FKCountryID"] = SetNewCountry(newItemRow["Country Name"].ToString());
            }

            newItemRow["FKUserID"] = SystemClass.General.gblstrUserID;
            stateDs.Tables[0].Rows.Add(newItemRow);
            return objGeneral.wsSetAddUpd(stateDs, "uspStateAddUpd", "tblState_Mas", 0);
        }
        public long SetNewDistrict(string DistrictName)
        {
            DataSet districtDs = new DataSet();
            districtDs = objGeneral.wsGetByID(0, "uspDistrictUniqueGet", "tblDistrict_Mas");
            districtDs.Tables[0].TableName = "District_Mas";

            DataRow newItemRow = districtDs.Tables[0].NewRow();
            newItemRow["District ID"] = 0;
            newItemRow["District"] = DistrictName;
            // A new district goes under a "Not Define" state, so this call can also create a state
            // and, through it, a country.
            newItemRow["State Name"] = "Not Define";
            long lngStateID = objGeneral.wsGetFKID("uspStateGetID", "State", newItemRow["State Name"].ToString());
            if (lngStateID > 0)
            {
                newItemRow["FKStateID"] = lngStateID;
            }
            else
            {
                newItemRow["FKStateID"] = SetNewState(newItemRow["State Name"].ToString());
            }

            newItemRow["FKUserID"] = SystemClass.General.gblstrUserID;
            districtDs.Tables[0].Rows.Add(newItemRow);
            return objGeneral.wsSetAddUpd(districtDs, "uspDistrictAddUpd", "tblDistrict_Mas", 0);
        }
        public long SetNewArea(string AreaName)
        {
            DataSet areaDs = new DataSet();
            areaDs = objGeneral.wsGetByID(0, "uspAreaUniqueGet", "tblArea_Mas");
            areaDs.Tables[0].TableName = "Area_Mas";

            DataRow newItemRow = areaDs.Tables[0].NewRow();
            newItemRow["Area ID"] = 0;
            newItemRow["Area"] = AreaName;
            // A new area goes under a "Not Define" region, which SetNewRegion may create together
            // with a zone.
            newItemRow["Region Name"] = "Not Define";

            long lngRegionID = objGeneral.wsGetFKID("uspRegionGetID", "Region", newItemRow["Region Name"].ToString());
            if (lngRegionID > 0)
            {
                newItemRow["FKRegionID"] = lngRegionID;
            }
            else
            {
                newItemRow["FKRegionID"] = SetNewRegion(newItemRow["Region Name"].ToString());
            }

            newItemRow["FKUserID"] = SystemClass.General.gblstrUserID;
            areaDs.Tables[0].Rows.Add(newItemRow);
            return objGeneral.wsSetAddUpd(areaDs, "uspAreaAddUpd", "tblArea_Mas", 0);
        }
        public long SetNewStation(string StationName)
        {
            DataSet stationDs = new DataSet();
            stationDs = objGeneral.wsGetByID(0, "uspStationUniqueGet", "tblStation_Mas");

            DataRow newItemRow = stationDs.Tables[0].NewRow();
            newItemRow["Station ID"] = 0;
            newItemRow["Station"] = StationName;
            // A new station goes under a "Not Define" district. Through SetNewDistrict this can
            // add a state and a country as well.
            newItemRow["District Name"] = "Not Define";

            long lngDistrictID = objGeneral.wsGetFKID("uspDistrictGetID", "District", newItemRow["District Name"].ToString());
            // The rename happens after NewRow, but the same table is used, so the row is still
            // added to it.
            stationDs.Tables[0].TableName = "Station_Mas";
            if (lngDistrictID > 0)
            {
                newItemRow["FKDistrictID"] = lngDistrictID;
            }
            else
            {
                newItemRow["FKDistrictID"] = SetNewDistrict(newItemRow["District Name"].ToString());
            }

            newItemRow["FKUserID"] = SystemClass.General.gblstrUserID;
            stationDs.Tables[0].Rows.Add(newItemRow);
            return objGeneral.wsSetAddUpd(stationDs, "uspStationAddUpd", "tblStation_Mas", 0);
        }
        public long SetNewLocality(string LocalityName)
        {
            DataSet localityDs = new DataSet();
            localityDs = objGeneral.wsGetByID(0, "uspLocalityUniqueGet", "tblLocality_Mas");
            localityDs.Tables[0].TableName = "Locality_Mas";

            DataRow newItemRow = localityDs.Tables[0].NewRow();
            newItemRow["Locality ID"] = 0;
            newItemRow["Locality"] = LocalityName;
            // The parent is found through the area lookup for "Not Define".
            newItemRow["Area Name"] = "Not Define";

            long lngAreaID = objGeneral.wsGetFKID("uspAreaGetID", "Area", newItemRow["Area Name"].ToString());
            if (lngAreaID > 0)
            {
                newItemRow["FKAreaID"] = lngAreaID;
            }
            else
            {
                newItemRow["FKAreaID"] = SetNewDistrict(newItemRow["Area Name"].ToString());
            }

            newItemRow["FKUserID"] = SystemClass.General.gblstrUserID;
            localityDs.Tables[0].Rows.Add(newItemRow);
            return objGeneral.wsSetAddUpd(localityDs, "uspLocalityAddUpd", "tblLocality_Mas", 0);
        }
        public long SetNewBank(string Bank)
        {
            // Uses the bank service's typed dataset instead of the generic add/update.
            // AcceptChanges runs before wsSaveData, so the row is marked unchanged when the
            // service saves it.
            wsBankServices objWsBankServices = new wsBankServices();
            dsBank objDsBank = objWsBankServices.dsBank;

            drBank dr = objDsBank.Bank_Mas.GetNewRow();
            dr.PKID = 0;
            dr.Bank = Bank;
            dr.FKUserID = SystemClass.General.gblstrUserID;
            objDsBank.Bank_Mas.AddRow(dr);
            objDsBank.AcceptChanges();
            return objWsBankServices.wsSaveData();
        }
        public long SetNewCarrier(string Carrier)
        {
            // Same pattern as SetNewBank, using the carrier service and its typed Carrier_Mas
            // table.
            wsCarrierServices objWsCarrierServices = new wsCarrierServices();
            dsCarrier objDsCarrier = objWsCarrierServices.dsCarrier;

            drCarrier dr = objDsCarrier.Carrier_Mas.GetNewRow();
            dr.PKID = 0;
            dr.Carrier = Carrier;
            dr.FKUserID = SystemClass.General.gblstrUserID;
            objDsCarrier.Carrier_Mas.AddRow(dr);
            objDsCarrier.AcceptChanges();
            return objWsCarrierServices.wsSaveData();
        }
        /// <summary>
        /// The row is added and then AcceptChanges marks it unchanged before the save call. The
        /// save also gets its mode and flag arguments passed literally.
        /// </summary>
        public long SetNewReferBy(string ReferBy)
        {
            wsReferBy objReferBy = new wsReferBy();
            DataSet ds = new DataSet();
            // wsGetReferBy(0) supplies the table layout that the new row is built from.
            ds = objReferBy.wsGetReferBy(0);
            DataRow drow = ds.Tables[0].NewRow();
            drow["PKReferId"] = 0;
            drow["ReferBy"] = ReferBy;
            drow["FKUserID"] = SystemClass.General.gblstrUserID;
            ds.Tables[0].Rows.Add(drow);
            // The rename to "Transaction" happens after the row is added, and before AcceptChanges
            // and the save.
            ds.Tables[0].TableName = "Transaction";
            ds.AcceptChanges();
            return objReferBy.wsSetdsReferBy(ds, 1, false, ' ', ' ');
        }
        public long SetNewMktMfg(string MktMfg, bool MktMfgFlag)
        {
            wsMktGroup objWsMfgMktGroup = new wsMktGroup();
            DataSet ds = new DataSet();
            ds = objWsMfgMktGroup.wsGetSingleMfgMkt(0);
            DataRow drow = ds.Tables[0].NewRow();
            drow["PKID"] = 0;
            // GroupName comes from UIGeneral.GetColumnValue for tblMktGroup_Mas and the given
            // name, not straight from the argument.
            drow["GroupName"] = UIGeneral.GetColumnValue("tblMktGroup_Mas", "GroupName", MktMfg);
            drow["FKUserID"] = SystemClass.General.gblstrUserID;
            ds.Tables[0].Rows.Add(drow);
            ds.Tables[0].TableName = "MktGroup_Mas";
            // The save is called without the filled dataset. Its result depends on what the
            // service holds internally.
            return objWsMfgMktGroup.wsSetMfgMktAddUpd();
        }
        public long SetNewStockLocation(string Location)
        {
            wsStockLocation objWsStockLocation = new wsStockLocation();
            DataSet ds = new DataSet();
            ds = objWsStockLocation.wsStockLocGetID(0);
            DataRow drow = ds.Tables[0].NewRow();
            drow["PKLocationID"] = 0;
            drow["StockLocation"] = Location;
            // A new stock location gets IsAllProduct true and IsDifferentTax false.
            drow["IsAllProduct"] = true;
            drow["IsDifferentTax"] = false;
            drow["FKUserID"] = SystemClass.General.gblstrUserID;
            ds.Tables[0].Rows.Add(drow);
            ds.Tables[0].TableName = "Loc_Mas";
            return objWsStockLocation.wsSetAdUpStockLocNew();
        }
        /// <summary>
        /// Returns nothing, unlike the other helpers, so callers get no ID for the new color.
        /// </summary>
        public void SetNewColor(string Color)
        {
            wsColorMaster objWsColorMaster = new wsColorMaster();
            dsColor objDsColor = objWsColorMaster.dsColor;

            drColor dr = objDsColor.Color_Mas.GetNewRow();
            dr.PKID = 0;
            // @Color is the parameter Color. The @ prefix only marks a verbatim identifier in C#.
            dr.Color = @Color;
            dr.FKUserID = SystemClass.General.gblstrUserID;
            objDsColor.Color_Mas.AddRow(dr);
            objDsColor.Tables[0].TableName = "Color_Mas";
            objWsColorMaster.wsSaveData();
        }
        public long SetNewQualification(string QualificationName)
        {
            wsQualificationMaster objWsQualification = new wsQualificationMaster();
            dsQualification objDsQualification = objWsQualification.dsQualification;

            drQualification dr = objDsQualification.Qualification_Mas.GetNewRow();
            dr.PKID = 0;
            dr.Qualification = QualificationName;
            dr.FKUserID = SystemClass.General.gblstrUserID;
            // No AcceptChanges here, so the row is still in the Added state when wsSaveData runs,
            // unlike in SetNewBank.
            objDsQualification.Qualification_Mas.AddRow(dr);
            return objWsQualification.wsSaveData();
        }
        public long SetNewDepartment(string DepartmentName)
        {
            wsDeptMaster objWsDeptMaster = new wsDeptMaster();
            dsDept objDsDept = objWsDeptMaster.dsDept;

            drDept dr = objDsDept.Dept_Mas.GetNewRow();
            dr.PKID = 0;
            dr.Department = DepartmentName;
            dr.FKUserID = SystemClass.General.gblstrUserID;
            // The typed row is added through the untyped Tables[0].Rows collection, and no
            // AcceptChanges runs before the save.
            objDsDept.Tables[0].Rows.Add(dr);
            return objWsDeptMaster.wsSaveData();
        }
        public long SetNewDesignation(string DesignationName)
        {
            DataSet designationDs = new DataSet();
            // Designation uses the generic path, with the table renamed to Designation_Mas as the
            // add/update expects.
            designationDs = objGeneral.wsGetByID(0, "uspDesignationUniqueGet", "tblDesg_Mas");
            designationDs.Tables[0].TableName = "Designation_Mas";

            DataRow newItemRow = designationDs.Tables[0].NewRow();
            newItemRow["Designation ID"] = 0;
            newItemRow["Designation"] = DesignationName;

            newItemRow["FKUserID"] = SystemClass.General.gblstrUserID;
            designationDs.Tables[0].Rows.Add(newItemRow);
            return objGeneral.wsSetAddUpd(designationDs, "uspDesignationAddUpd", "tblDesg_Mas", 0);
        }
        /// <summary>
        /// Any account created without a group goes under "Sundry Debtors", so import-created
        /// accounts default to that group.
        /// </summary>
        public long SetNewAccount(string AccountName)
        {
            return SetNewAccount(AccountName, "Sundry Debtors");
        }
        /// <summary>
        /// The account is created with a zero Cr opening balance. An unknown group name gives
        /// FKAccGrpID 0 from the lookup.
        /// </summary>
        public long SetNewAccount(string AccountName, string GroupName)
        {
            // Called before every new account. The row is then added to
            // objWsLedger.dsLedgerAccount, which wsSaveData saves.
            objWsLedger.wsGetUniqueData(0);
            dsLedgerAccount objDsLedgerAccount = objWsLedger.dsLedgerAccount;

            DataRow ledgerAccRow = objDsLedgerAccount.Tables[0].NewRow();
            ledgerAccRow["PKID"] = 0;
            ledgerAccRow["Account"] = AccountName;
            // GroupName is matched by name through uspAccGrpGetID. For example, "Purchase
            // Accounts" from CreateTaxPostingAcc places the account in that group.
            ledgerAccRow["FKAccGrpID"] = objGeneral.wsGetFKID("uspAccGrpGetID", "AccountGroup", GroupName);
            ledgerAccRow["OpCrDr"] = "Cr";
            ledgerAccRow["OpBal"] = 0.0M;

            ledgerAccRow["FKUserID"] = SystemClass.General.gblstrUserID;
            objDsLedgerAccount.Tables[0].Rows.Add(ledgerAccRow);
            objDsLedgerAccount.AcceptChanges();
            return objWsLedger.wsSaveData();
        }
        public long SetNewVendor(string Vendor)
        {
            DataSet vendorDs = new DataSet();
            // "0" is passed as text, and only the returned table layout is used for the new row.
            vendorDs = objVendor.wsGetAllVendorExl("0");

            DataRow newItemRow = vendorDs.Tables[0].NewRow();
            vendorDs.Tables[0].TableName = "Transaction";
            newItemRow["Vendor ID"] = 0;
            // Party and Posting A/c get the same value, from GetColumnValue on tblVendor_Mas for
            // the given name.
            newItemRow["Party"] = newItemRow["Posting A/c"] = UIGeneral.GetColumnValue("tblVendor_Mas", "Vendor", Vendor);
            // A vendor whose posting account name already exists reuses that account. Otherwise
            // SetNewVendorAccount builds one from this new row.
            long lngAccId = objGeneral.wsGetFKID("uspAccountGetID", "Account", newItemRow["Posting A/c"].ToString());
            if (lngAccId == 0)
            {
                lngAccId = SetNewVendorAccount(newItemRow);
            }
            // Account ID holds either the existing or the new account, set before the vendor row
            // is added and saved.
            newItemRow["Account ID"] = lngAccId;
            newItemRow["FKUserID"] = SystemClass.General.gblstrUserID;
            vendorDs.Tables[0].Rows.Add(newItemRow);
            vendorDs.AcceptChanges();
            return objVendor.wsSetAdUpVendorExl(vendorDs);
        }
        /// <summary>
        /// Builds the ledger account for a new vendor under "Sundry Creditors". Address, station
        /// and pincode are copied from the sheet row, and so are up to five licences. A licence
        /// slot i only gives a detail row when its "License i" cell is non-blank.
        /// </summary>
        public long SetNewVendorAccount(DataRow drCurrentRow)
        {
            objWsLedger.wsGetUniqueData(0);
            dsLedgerAccount objDsLedgerAccount = objWsLedger.dsLedgerAccount;

            DataRow ledgerAccRow = objDsLedgerAccount.Tables[0].NewRow();
            ledgerAccRow["PKID"] = 0;
            // The account name is passed through GetColumnValue for tblAccount_Mas, as the vendor
            // name was for tblVendor_Mas.
            ledgerAccRow["Account"] = UIGeneral.GetColumnValue("tblAccount_Mas", "Account", drCurrentRow["Posting A/c"].ToString());
            ledgerAccRow["Alias"] = drCurrentRow["Alias"].ToString();
            ledgerAccRow["FKAccGrpID"] = objGeneral.wsGetFKID("uspAccGrpGetID", "AccountGroup", "Sundry Creditors");
            ledgerAccRow["OpCrDr"] = "Cr";
            ledgerAccRow["OpBal"] = 0.0M;
            ledgerAccRow["FKUserID"] = SystemClass.General.gblstrUserID;
            ledgerAccRow["Address"] = drCurrentRow["Address"].ToString();
            // FKStationID and Pincode are taken from the row and converted to Int64 and Int32.
            ledgerAccRow["FKStationID"] = SwilConvert.ToInt64(drCurrentRow["FKStationID"]);
            ledgerAccRow["Pincode"] = SwilConvert.ToInt32(drCurrentRow["Pincode"]);

            objDsLedgerAccount.Tables[0].Rows.Add(ledgerAccRow);
            // Table 1 is emptied before the save, and table 2 receives the licence rows.
            objDsLedgerAccount.Tables[1].Rows.Clear();
            // The combined test skips the loop when all five slots are blank. For example,
            // License2 "ABC" with the rest blank gives one detail row described "License 2".
            if (drCurrentRow["License1"].ToString().Trim().Length > 0 || drCurrentRow["License2"].ToString().Trim().Length > 0 || drCurrentRow["License3"].ToString().Trim().Length > 0 || drCurrentRow["License4"].ToString().Trim().Length > 0 || drCurrentRow["License5"].ToString().Trim().Length > 0)
            {
                for (int i = 1; i <= 5; i++)
                {
                    if (drCurrentRow["License" + i.ToString()].ToString().Trim().Length > 0)
                    {
                        DataRow drAccInfo = objDsLedgerAccount.Tables[2].NewRow();
                        // FKAccountID copies the account row's PKID, which is still 0 because the
                        // account has not been saved yet.
                        drAccInfo["FKAccountID"] = ledgerAccRow["PKID"];
                        drAccInfo["Description"] = "License " + i.ToString();
                        drAccInfo["No"] = SwilConvert.ToString(drCurrentRow["License" + i.ToString()]);
                        // Date columns carry the "(mm/dd/yyyy)" suffix in their caption. An empty
                        // date leaves the field unset.
                        if (drCurrentRow["IssueDate" + i.ToString() + "(mm/dd/yyyy)"].ToString() != "")
                            drAccInfo["IssueDate"] = SwilConvert.ToString(drCurrentRow["IssueDate" + i.ToString() + "(mm/dd/yyyy)"]);
                        if (drCurrentRow["ValidTill" + i.ToString() + "(mm/dd/yyyy)"].ToString() != "")
                            drAccInfo["ValidTill"] = SwilConvert.ToString(drCurrentRow["ValidTill" + i.ToString() + "(mm/dd/yyyy)"]);
                        objDsLedgerAccount.Tables[2].Rows.Add(drAccInfo);
                    }
                }
            }

            // AcceptChanges marks the account and licence rows unchanged before wsSaveData runs.
            objDsLedgerAccount.AcceptChanges();
            return objWsLedger.wsSaveData();
        }

        /// <summary>
        /// Check fields for Tax Rules
        /// </summary>
        /// <param name="dr"></param>
        private void CreateTaxPostingAcc(DataRow dr)
        {
            // Resolves the tax posting account, then derives and creates the sales/purchase,
            // returns and claims accounts. Any name left blank in the sheet is built from the
            // description. For example, Applied On 'P' with Description "Purchase VAT 5%" becomes
            // descName "VAT 5%", giving "Purchases VAT 5%", "Purchase Returns VAT 5%" and "Claims
            // Received VAT 5%" in "Purchase Accounts".
            long TaxId;
            if (dr["Tax Posting A/c"].ToString().Trim().Length != 0)
            {
                // TaxId here is a local of this method, separate from the TaxId in
                // btnImport_Click.
                TaxId = objGeneral.wsGetFKID("uspAccountGetID", "Account", dr["Tax Posting A/c"].ToString());
                if (TaxId == 0)
                {
                    TaxId = SetNewAccount(dr["Posting A/c"].ToString());
                }
                // Account ID receives the ID resolved for the tax posting account.
                dr["Account ID"] = TaxId;
            }

            // These first lookups only decide whether a blank name gets filled in. All three names
            // are looked up again after the names are settled.
            long spID = objGeneral.wsGetFKID("uspAccountGetID", "Account", dr["Sales/Purchase Posting A/c"].ToString());
            long rpID = objGeneral.wsGetFKID("uspAccountGetID", "Account", dr["Returns Posting A/c"].ToString());
            long cpID = objGeneral.wsGetFKID("uspAccountGetID", "Account", dr["Claims Posting A/c"].ToString());

            String strSPID = dr["Sales/Purchase Posting A/c"].ToString();
            String strRPID = dr["Returns Posting A/c"].ToString();
            String strCPID = dr["Claims Posting A/c"].ToString();

            String descName = SwilConvert.ToString(dr["Description"]);
            String descGroup = "";
            // Purchase Condition
            if (SwilConvert.ToChar(dr["Applied On"]) == 'P')
            {
                // Applied On 'P' picks purchase names and the Purchase Accounts group. Any other
                // value takes the sales branch.
                descGroup = "Purchase Accounts";
                if (descName.StartsWith("Purchase"))
                {
                    // Removing the prefix together with its trailing space keeps the derived names
                    // to a single space, for example "Sales GST" gives "Sales Return GST".
                    int b = "Purchase ".Length;
                    int index = descName.IndexOf("Purchase");
                    if (index >= 0)
                        descName = descName.Remove(index, b);
                }
                // Only a blank name is replaced. A name given in the sheet is kept even when no
                // account has it yet, and is created further down.
                if (spID == 0 && strSPID.Trim().Length == 0)
                {
                    // Stock-transfer taxes get branch-transfer account names instead of purchase
                    // or sales names.
                    if (SwilConvert.ToString(dr["Tax Type"]) == "Stock Transfer")
                    {
                        strSPID = "Transfer from Branch " + descName;
                    }
                    else
                    {
                        strSPID = "Purchases " + descName;
                    }
                }
                if (rpID == 0 && strRPID.Trim().Length == 0)
                {
                    if (SwilConvert.ToString(dr["Tax Type"]) == "Stock Transfer")
                    {
                        strRPID = "Transfer (Returns) from Branch " + descName;
                    }
                    else
                    {
                        strRPID = "Purchase Returns " + descName;
                    }
                }
                if (cpID == 0 && strCPID.Trim().Length == 0)
                {
                    if (SwilConvert.ToString(dr["Tax Type"]) == "Stock Transfer")
                    {
                        strCPID = "Transfer (Claims) from Branch " + descName;
                    }
                    else
                    {
                        strCPID = "Claims Received " + descName;
                    }
                }
            }
            else
            {
                // With Tax Type "Stock Transfer", Description "Sales CST" gives "Transfer to
                // Branch CST", "Transfer (Returns) to Branch CST" and "Transfer (Claims) to Branch
                // CST" in "Sales Accounts".
                descGroup = "Sales Accounts";
                if (descName.StartsWith("Sales"))
                {
                    int b = "Sales ".Length;
                    int index = descName.IndexOf("Sales");
                    if (index >= 0)
                        descName = descName.Remove(index, b);
                }
                if (spID == 0 && strSPID.Trim().Length == 0)
                {
                    if (SwilConvert.ToString(dr["Tax Type"]) == "Stock Transfer")
                    {
                        strSPID = "Transfer to Branch " + descName;
                    }
                    else
                    {
                        strSPID = "Sales " + descName;
                    }
                }
                if (rpID == 0 && strRPID.Trim().Length == 0)
                {
                    if (SwilConvert.ToString(dr["Tax Type"]) == "Stock Transfer")
                    {
                        strRPID = "Transfer (Returns) to Branch " + descName;
                    }
                    else
                    {
                        strRPID = "Sales Return " + descName;
                    }
                }
                if (cpID == 0 && strCPID.Trim().Length == 0)
                {
                    if (SwilConvert.ToString(dr["Tax Type"]) == "Stock Transfer")
                    {
                        strCPID = "Transfer (Claims) to Branch " + descName;
                    }
                    else
                    {
                        strCPID = "Claims Allowed " + descName;
                    }
                }
            }

            //add new account in ledger master for namne strSPID.
            spID = objGeneral.wsGetFKID("uspAccountGetID", "Account", strSPID);
            // Each name that matches no account becomes a new account in descGroup. A name that
            // already exists keeps its account and its group.
            if (spID == 0)
            {
                spID = SetNewAccount(strSPID, descGroup);
            }
            //add new account in ledger master for namne strRPID.
            rpID = objGeneral.wsGetFKID("uspAccountGetID", "Account", strRPID);
            if (rpID == 0)
            {
                rpID = SetNewAccount(strRPID, descGroup);
            }
            //add new account in ledger master for namne strCPID.
            cpID = objGeneral.wsGetFKID("uspAccountGetID", "Account", strCPID);
            if (cpID == 0)
            {
                cpID = SetNewAccount(strCPID, descGroup);
            }
            // The three IDs go into the row's FK columns, which the tax add/update then saves with
            // the rest of the row.
            dr["FKSPPostAccID"] = spID;
            dr["FKRPostAccID"] = rpID;
            dr["FKCPostAccID"] = cpID;
        }
        #endregion



        /// <summary>
        /// base channel exit
        /// </summary>
        public override void BaseExit()
        {
            // Escape and Alt+X in the key handler end up here as well.
            this.Close();
        }

        /// <summary>
        /// base information
        /// </summary>
        public override void BaseInformation()
        {
            ZenroLor.BrironexDynamicHelp hlp = new ZenroLor.BrironexDynamicHelp();
            // The help file name is the window title with spaces and slashes removed, so
            // "Export/Import" gives "ExportImport.htm".
            hlp.HelpSource = SystemClass.General.gblstrExecutableDir + @"\NetHelp\Documents\" + this.Text.Replace(" ", "").Replace("/", "") + ".htm";
            // Without a Tag the help is not opened, and the information message shows instead.
            if (this.Tag != null)
            {
                try
                {
                    // The same name is passed to ShowExternalHelp. Any exception it throws shows
                    // the same information message as a missing Tag.
                    object strHelpFile = this.Text.Replace(" ", "").Replace("/", "") + ".htm";
                    hlp.ShowExternalHelp(C1.Win.C1DynamicHelp.HelpTab.Content, strHelpFile);
                }
                catch
                {
                    GlobalError.Show("InfoProcess", "Information", MessageBoxButtons.OK);
                }
            }
            else
            {
                GlobalError.Show("InfoProcess", "Information", MessageBoxButtons.OK);
            }
        }

        #region :: Add Control For Dynamic Form Export And Import ::
        /// <summary>
        /// The panel must be rebuilt before the toggle is pressed. btnExport/btnImport branch on
        /// rtgbDynamicForm.Pressed.
        /// </summary>
        void SetDynamicFormExportImport(BrironexRibbonToggleButton btn)
        {
            // Building the controls clears the panel, but the toggle reset that follows must not
            // come after the press, or the press would be undone.
            ExpImpDynamicFormCtrl();
            ToggleButtonPressed();
            btn.Pressed = true;
        }
        void ExpImpDynamicFormCtrl()
        {
            // The clear removes the generic picker and its buttons, so cblColumns no longer has a
            // list on screen.
            this.gbGroup.Controls.Clear();

            BrironexLabel lblForm = new BrironexLabel(components, 12, 14, 56, 20, "Form", "lblForm");
            this.gbGroup.Controls.Add(lblForm);

            // The combo lists forms, and ExportDynamicForm reads its SelectedValue as the ID of
            // the form to export.
            cboParameter = new cboParameterForm(77, 11, 250, 20, "Forms", 1, true);
            this.gbGroup.Controls.Add(cboParameter);
            cboParameter.SetDropDown();
            // Starting with no selection makes export refuse until a form is chosen. An ID of 0 or
            // less shows the "want to export" prompt.
            cboParameter.SelectedIndex = -1;


            // The buttons sit higher here, at y 45, in a 330 by 95 panel, and use the same
            // handlers as the generic picker.
            this.btnExport = new BrironexButton(components, 65, 45, 76, 30, 2, true, "Export", "btnExport");
            this.btnExport.Click += new EventHandler(btnExport_Click);
            this.gbGroup.Controls.Add(this.btnExport);

            this.btnImport = new BrironexButton(components, 165, 45, 76, 30, 3, true, "Import", "btnImport");
            this.btnImport.Click += new EventHandler(btnImport_Click);
            this.gbGroup.Controls.Add(this.btnImport);
            this.gbGroup.Size = new System.Drawing.Size(330, 95);
            gbGroup.Visible = true;
        }
        void ExportDynamicForm()
        {
            if (SwilConvert.ToInt64(cboParameter.SelectedValue) > 0)
            {
                try
                {
                    String strFName = "";
                    dsDynamicFrmExport dsDef = new dsDynamicFrmExport();
                    long FormID = SwilConvert.ToInt64(cboParameter.SelectedValue);
                    // true marks the chosen form as the main one, which is the flag
                    // ImportDynamicForm searches for.
                    GetDefForForm(dsDef, FormID, true);
                    SaveFileDialog saveFile = new SaveFileDialog();
                    saveFile.Filter = "XML Files (*.xml)|*.xml";
                    // A cancelled dialog leaves strFName empty, so nothing is written and no
                    // message is shown.
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        strFName = saveFile.FileName;
                    }

                    if (strFName != string.Empty)
                    {
                        // The schema is written along with the data so the file holds its table
                        // layout. Import, however, reads it with IgnoreSchema against the typed
                        // dataset.
                        dsDef.WriteXml(strFName, XmlWriteMode.WriteSchema);
                        // The confirmation is shown only after WriteXml has returned without an
                        // exception.
                        SystemClass.GlobalError.Show("FormExport");
                    }
                }
                catch (Exception er)
                {
                    // Errors during collection or writing are routed through ErrorHandling with
                    // this method's name.
                    SystemClass.GlobalError.ErrorHandling("ProdExp", er, true, er.Message, "ExportDynamicForm");
                }
            }
            else
            {
                SystemClass.GlobalError.Show("FrmWntToExp");
            }
        }
        /// <summary>
        /// Collects a form definition and, recursively, every form it links to, into dsExport. Only
        /// the first form is flagged as main. It returns false when the form does not exist, and
        /// the caller then sets that link to 0 in the exported data.
        /// </summary>
        private static bool GetDefForForm(dsDynamicFrmExport dsExport, long FormID, bool IsMainForm)
        {
            drDynamicFrmDtl[] drDtlArr;
            String Qry;
            dsDynamicFrm dsFrmDef;
            // Each call makes its own wsDynamic, so every form is read into a fresh dsFrmDef
            // before being merged into the shared dsExport.
            wsDynamic Trn = new wsDynamic();
            dsFrmDef = Trn.dsFrmDef;
            if (FormID > 0)
            {
                Trn.wsDynamicFrmGet(FormID);
                if (dsFrmDef.DynamicFrmTrn.Rows.Count > 0)
                {
                    // The flag is set before the merge, so dsExport carries true only for the
                    // first form and false for every linked form.
                    dsFrmDef.DynamicFrmTrn[0].IsMainForm = IsMainForm;
                    dsExport.Merge(dsFrmDef);
                    // GridQuery holds either a query text or a saved query's ID as digits, and the
                    // digit test below tells them apart.
                    Qry = dsFrmDef.DynamicFrmTrn[0].GridQuery.Trim();
                    if (dsFrmDef.DynamicFrmTrn.Rows.Count > 0)
                    {
                        // GridQuery holding a positive number refers to a saved query; the query
                        // and the forms it references are exported too.
                        if (SystemClass.General.IsDigit(Qry) && SwilConvert.ToInt64(Qry) > 0)
                        {
                            // ExportQuery exports the query's parameter and step forms by calling
                            // back into this method, and then merges the query itself.
                            ExportQuery(dsFrmDef.DynamicFrmTrn[0], dsExport);
                        }
                    }
                    // Only ConnectFormID values above 10000 are followed as linked forms. A
                    // self-link is skipped, which stops the simplest loop, but a cycle between two
                    // forms would recurse without end.
                    drDtlArr = dsFrmDef.DynamicFrmDtl.GetSelectedRows("ConnectFormID > 10000");
                    // Each link calls this method again with IsMainForm false, so the whole tree
                    // of linked forms ends up in one dataset.
                    foreach (drDynamicFrmDtl dr in drDtlArr)
                    {
                        if (dr.ConnectFormID != FormID)
                        {
                            if (!GetDefForForm(dsExport, dr.ConnectFormID, false))
                            {
                                dr.ConnectFormID = 0;
                            }
                        }
                    }
                    // true tells the caller this form was found and merged.
                    return true;
                }
                return false;
            }
            return false;
        }
        private static void ExportQuery(drDynamicFrmTrn drTrn, dsDynamicFrmExport dsExport)
        {
            DataSet QryDs;
            wsQueryDesigner ObjQryDesigner = new wsQueryDesigner();
            // GridQuery holds the query ID as text. In the result, table 0 row 0 is the query
            // header with FormParamID, and table 1 holds the steps with FKFormID.
            QryDs = ObjQryDesigner.wsUniqueGet(SwilConvert.ToInt64(drTrn.GridQuery.Trim()));
            // The query's parameter form and every step's form are exported as well, except the
            // form that owns the query.
            if (SwilConvert.ToInt64(QryDs.Tables[0].Rows[0]["FormParamID"]) > 0 && SwilConvert.ToInt64(QryDs.Tables[0].Rows[0]["FormParamID"]) != drTrn.PKFormId)
            {
                // The parameter form is exported as a non-main form through GetDefForForm.
                GetDefForForm(dsExport, SwilConvert.ToInt64(QryDs.Tables[0].Rows[0]["FormParamID"]), false);
            }
            foreach (DataRow DRow in QryDs.Tables[1].Rows)
            {
                if (SwilConvert.ToInt64(DRow["FKFormID"]) > 0 && SwilConvert.ToInt64(DRow["FKFormID"]) != drTrn.PKFormId)
                {
                    GetDefForForm(dsExport, SwilConvert.ToInt64(DRow["FKFormID"]), false);
                }
            }

            // The query is merged after the forms it references, so its header and steps sit
            // beside those forms in the file.
            dsExport.Merge(QryDs);
        }
        /// <summary>
        /// Reads a file written by ExportDynamicForm and imports the form marked IsMainForm, which
        /// brings its linked forms along.
        /// </summary>
        void ImportDynamicForm()
        {
            String strFName = "";
            dsDynamicFrmExport dsGetData = new dsDynamicFrmExport();
            dsDynamicFrmExport dsSetData = new dsDynamicFrmExport();
            try
            {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Filter = "XML Files (*.xml)|*.xml";
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    strFName = openFile.FileName;
                }
                if (strFName != string.Empty)
                {
                    // IgnoreSchema reads only the data that fits the typed dataset's own tables
                    // and columns, and skips the schema written on export.
                    dsGetData.ReadXml(strFName, XmlReadMode.IgnoreSchema);
                    // Only the first main form found is imported. SetFormDef then pulls in its
                    // linked forms from the same file.
                    drDynamicFrmTrn[] drTrn = dsGetData.DynamicFrmTrn.GetSelectedRows("IsMainForm=true");
                    if (drTrn.Length > 0)
                    {
                        SetFormDef(dsGetData, drTrn[0]);
                    }
                    // This line runs even when no main form was found, so a file without one ends
                    // in the catch block with an index error.
                    SystemClass.GlobalError.Show("FormImport", drTrn[0].AttrFormName, "Import Dynamic form");
                }
            }
            catch (Exception er)
            {
                SystemClass.GlobalError.ErrorHandling("ProbImport", er, true, er.Message, "ImportDynamicForm");
            }
        }
        /// <summary>
        /// Saves one form and returns its new ID. Linked forms and the grid query are imported
        /// first, so their new IDs can replace the old ones in this form's rows before it is saved.
        /// Rights and layout rows are re-owned by the current user.
        /// </summary>
        public static long SetFormDef(dsDynamicFrmExport dsGetData, drDynamicFrmTrn drTrn)
        {
            dsDynamicFrmExport dsSetData = new dsDynamicFrmExport();
            wsDynamic Trn = new wsDynamic();
            drDynamicFrmTrn[] drMain = null;
            // A numeric GridQuery is replaced by the ID ImportQuery returns before the row is
            // copied, so the saved form points at the imported query.
            if (SystemClass.General.IsDigit(drTrn.GridQuery.Trim()) && SwilConvert.ToInt64(drTrn.GridQuery.Trim()) > 0)
            {
                drTrn.GridQuery = ImportQuery(dsGetData, drTrn);
            }
            // Rows are copied by ItemArray into a fresh dataset, so each save sends only this
            // form's rows.
            dsSetData.DynamicFrmTrn.Rows.Add(drTrn.ItemArray);
            // Child rows are selected by the form's key as it was in the file, before any new ID
            // exists.
            drDynamicFrmDtl[] drDtlArr = dsGetData.DynamicFrmDtl.GetSelectedRows("FkFormID=" + drTrn.PKFormId);
            drFormAttrUser_Rights[] drAttrArr = dsGetData.FormAttrUser_Rights.GetSelectedRows("FkFormID=" + drTrn.PKFormId);
            drFormDtl[] drFmDtlArr = dsGetData.FormDtl.GetSelectedRows("PkFormID=" + drTrn.PKFormId);
            foreach (drDynamicFrmDtl dr in drDtlArr)
            {
                // Same rule as on export: links above 10000 that are not the form itself are
                // followed. A linked form missing from the file keeps its old ID.
                if (dr.ConnectFormID > 10000 && dr.ConnectFormID != drTrn.PKFormId)
                {
                    drMain = dsGetData.DynamicFrmTrn.GetSelectedRows("PkFormID=" + dr.ConnectFormID);
                    if (drMain.Length > 0)
                    {
                        // The recursive call saves the linked form first, and its new ID replaces
                        // the old link before this row is copied.
                        dr.ConnectFormID = SetFormDef(dsGetData, drMain[0]);
                    }
                }
                // Every detail row is copied, whether or not its link was changed above.
                dsSetData.DynamicFrmDtl.Rows.Add(dr.ItemArray);
            }
            foreach (drFormAttrUser_Rights dr in drAttrArr)
            {
                // Rights and layout rows get the current user before they are copied.
                dr.FKUserID = SystemClass.General.gblstrUserID;
                dsSetData.FormAttrUser_Rights.Rows.Add(dr.ItemArray);
            }
            foreach (drFormDtl dr in drFmDtlArr)
            {
                dr.FKUserID = SystemClass.General.gblstrUserID;
                dsSetData.FormDtl.Rows.Add(dr.ItemArray);
            }
            // Returns the saved form's ID, which callers use to relink their rows.
            return Trn.wsImportDynamicForm(dsSetData);
        }
        /// <summary>
        /// Recreates a saved query and returns its new ID as text. It returns "" when the file
        /// holds no matching query, which clears GridQuery.
        /// </summary>
        private static string ImportQuery(dsDynamicFrmExport dsGetData, drDynamicFrmTrn drTrn)
        {
            wsQueryDesigner ObjQryDesigner = new wsQueryDesigner();
            dsQueryStepMas dsQry = ObjQryDesigner.dsQuery;
            dsQueryMas dsQryDes = ObjQryDesigner.dsQueryDesigner;
            drQueryMas[] drMas = null;
            drDynamicFrmTrn[] drTran = null;
            long StepID = 0;

            // drTrn.GridQuery still holds the query ID from the file, so it selects the matching
            // query header in the file.
            drMas = dsGetData.Query_Mas.GetSelectedRows("PKID=" + drTrn.GridQuery);
            // This first step row is replaced by a new one for each step inside the loop.
            drQueryStepMas drStep = dsQry.QueryStep_Mas.GetNewRow();
            if (drMas.Length > 0)
            {
                drQueryDtl[] drDtl = dsGetData.Query_Dtl.GetSelectedRows("FKQueryID=" + drMas[0].PKID);
                // A parameter form other than the owner is imported first, and its new ID replaces
                // the old FormParamID before the header is copied.
                if (drMas[0].FormParamID > 0 && drMas[0].FormParamID != drTrn.PKFormId)
                {
                    drTran = dsGetData.DynamicFrmTrn.GetSelectedRows("PKFormID=" + drMas[0].FormParamID);
                    if (drTran.Length > 0)
                    {
                        drMas[0].FormParamID = SetFormDef(dsGetData, drTran[0]);
                    }
                }
                // The header row is copied into the designer's own dataset, whose first Query_Mas
                // row is then given the ID found by name.
                dsQryDes.Query_Mas.Rows.Add(drMas[0].ItemArray);
                // An existing query with the same name keeps its ID, so re-importing updates it
                // instead of adding a copy. ModeForm on the detail rows records that choice: 1 for
                // update, 0 for new.
                dsQryDes.Query_Mas[0].PKID = ObjQryDesigner.wsGetQueryDtlIDbyName(drMas[0].QueryName);

                foreach (drQueryDtl dr in drDtl)
                {
                    // The step dataset is cleared for each step, so each save sends only that one
                    // step.
                    dsQry.Clear();
                    // A step with the same name keeps its existing ID. Otherwise 0 marks it as
                    // new.
                    StepID = ObjQryDesigner.wsGetQueryIDbyName(dr.QueryStepName);
                    drStep = dsQry.QueryStep_Mas.GetNewRow();
                    if (StepID > 0)
                        drStep.PKID = StepID;
                    else
                        drStep.PKID = 0;
                    // A step that points to another form imports that form and keeps the step ID
                    // found by name. Only steps without a form link are saved as new or updated
                    // steps.
                    if (dr.FKFormID > 0 && dr.FKFormID != drTrn.PKFormId)
                    {
                        drTran = dsGetData.DynamicFrmTrn.GetSelectedRows("PKFormID=" + dr.FKFormID);
                        if (drTran.Length > 0)
                        {
                            dr.FKFormID = SetFormDef(dsGetData, drTran[0]);
                        }
                    }
                    else
                    {
                        if (dr.QueryStepName.Trim().Length > 0)
                        {
                            drStep.QueryStepName = dr.QueryStepName;
                            drStep.QueryString = dr.QueryString;
                            drStep.Connection = dr.Connection;
                            drStep.NoOfRecord = dr.NoOfRecord;
                            dsQry.QueryStep_Mas.AddRow(drStep);
                            // wsSaveData returns the saved step's ID, which is stored on the
                            // detail row below.
                            StepID = ObjQryDesigner.wsSaveData();
                        }
                    }
                    // For a step that links a form, StepID stays the ID found by name, which may
                    // be 0.
                    dr.QueryStepID = StepID;
                    if (dsQryDes.Query_Mas[0].PKID > 0)
                    {
                        dr.ModeForm = 1;
                    }
                    else
                    {
                        dr.ModeForm = 0;
                    }

                    // The detail row is copied only after its step ID, form link and mode have
                    // been set.
                    dsQryDes.Query_Dtl.Rows.Add(dr.ItemArray);
                }
                // wsSetAddUpd saves the header and all detail rows gathered above. Its result, as
                // text, becomes the form's new GridQuery.
                return SwilConvert.ToString(ObjQryDesigner.wsSetAddUpd());
            }
            else
            {
                // No matching query in the file gives an empty GridQuery on the imported form.
                return "";
            }
        }
        #endregion
    }
}
