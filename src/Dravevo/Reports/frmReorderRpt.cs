/*
 * Builds a reorder report screen and acts on its results. CreateControls adds ribbon tabs for
 * vendor, product and series filters, the Min/Max level basis and pending-quantity options, plus a
 * row of "Not Ordered" buttons. PreViewData turns the check boxes into ReportFlag and a date
 * window. ViewData (through ReorderRpt) and NotOrderedReport then send the same long argument list
 * to the reorder service's wsViewData, which fills dsReport. Rows ticked in the grid's Select
 * column go to purchase order or order book generation; when the form was opened from
 * auto-generation, it instead sets a public flag and closes. The methods share the filter tables,
 * MinBasis/MaxBasis, the date fields and GenerateData.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Dravevo;
using ZenroLor;
using GeneralClass;
using System.Data;
using System.Drawing;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;
using Dravevo;
using VelveMex.DataSets;



namespace Dravevo.Reports
{
    /// <summary>
    /// Overrides hooks of frmReportbaseNew. Each constructor stores one reorder service instance in
    /// both objwsReorderReport and the inherited objRpt, so calls made through either name reach
    /// the same object.
    /// </summary>
    public class frmReorderRpt : frmReportbaseNew
    {
        #region Variable Declaration
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Recreated on every purchase-order generation in GenerateOrder; not used anywhere else
        /// here.
        /// </summary>
        wsTrekkerWinServices.wsPurchaseOrder objwsPurOrder;
        wsTrekkerWinServices.wsPurchaseOrderBook objwsPurOrderBook;
        /// <summary>
        /// Fetches the products linked to the chosen vendor, which then become the product filter
        /// when no product was picked.
        /// </summary>
        wsProductService objProduct = new wsProductService();
        /// <summary>
        /// Each of the three constructors replaces this initial instance with a new one and stores
        /// that same instance in objRpt.
        /// </summary>
        wsTrekkerWinServices.Reports.wsReorderReport objwsReorderReport = new wsTrekkerWinServices.Reports.wsReorderReport();
        /// <summary>
        /// Only the three-argument constructor sets this. When true, SetFormLoad shows Update To
        /// Order and Generate Order, and CreateControls hides Update To Order Book and Update To
        /// Purchase Order, so only one pair of buttons is visible at a time.
        /// </summary>
        bool IsFromAutoGen;
        /// <summary>
        /// Each update button overwrites this before calling GenerateOrder: false for the order
        /// book, true for the purchase order. The constructor value only lasts until the first
        /// click.
        /// </summary>
        bool IsVendorWise;
        string PartyName = "";
        /// <summary>
        /// Takes 'S', 'B' or 'L' in GenerateOrder, depending on the vendor radio buttons, and is
        /// passed to the auto-generate service.
        /// </summary>
        char VendorOption = 'L';
        public bool IsUpdateToOrder;
        /// <summary>
        /// Declared as object so they can hold null. PreViewData sets all four to the Min date
        /// pickers only for the Days Sales basis with a non-zero Min Days; otherwise it sets all
        /// four to null before they are sent to wsViewData.
        /// </summary>
        object MinFromDate;
        object MinToDate;
        object MaxFromDate;
        object MaxToDate;
        /// <summary>
        /// A value of 0 means the Days Sales basis and 2 means the Product Master basis.
        /// SetControlsAndMinMaxBasis always sets both together, and SetHeader reads them to
        /// describe the basis.
        /// </summary>
        public short MinBasis;
        public short MaxBasis;
        /// <summary>
        /// Set only when the Selected Vendor option applies in GenerateOrder. In other cases it
        /// keeps whatever value it had from an earlier run.
        /// </summary>
        long PartyId;
        public bool IsGenerateOrder;
        public long PostingID;
        public string VoucherTID = "";
        string OrderString = "";
        /// <summary>
        /// Starts true. ViewData sets it to true only for its own ReorderRpt call and then back to
        /// false, and NotOrderedReport resets it to false after each run. A Not Ordered query run
        /// before any ViewData therefore sends true, and later ones send false.
        /// </summary>
        bool GenerateData = true;
        public ArrayList ProdCatList = new ArrayList();
        /// <summary>
        /// ReorderRpt refreshes this from the product filter button. When no product is picked and
        /// a vendor is chosen, it is rebuilt as a one-column PKID table of that vendor's products.
        /// NotOrderedRpt otherwise leaves the last value in place.
        /// </summary>
        public DataTable dtFilterProduct;
        public DataTable dtFilterLocation;
        /// <summary>
        /// Passed to both wsViewData calls exactly as it stands.
        /// </summary>
        public DataTable dtFilterParty;
        /// <summary>
        /// A non-null value here stops NotOrderedRpt from swapping in the vendor's products.
        /// </summary>
        public string strFilterProduct;

        BrironexRibbonTab rtabMinLevel;
        BrironexRibbonTab rtabNotOrderd;
        BrironexRibbonGroup rgbMinLevel;
        BrironexRibbonGroup rgbMinLevelOpt;
        BrironexRibbonGroup rgbNotOrderd;
        BrironexRadioButtonHost roptMinProdMaster;
        BrironexRadioButtonHost roptMinSalesDays;
        BrironexRibbonDatePicker dtpMinFromDate;
        BrironexRibbonDatePicker dtpMinToDate;
        BrironexTextBoxHost txtMinNoOfDays;
        BrironexTextBoxHost txtMaxNoOfDays;
        BrironexCheckBoxHost rchkMinOrderBook;
        BrironexCheckBoxHost rchkMinSalesOrder;
        BrironexCheckBoxHost rchkMinIndent;
        public BrironexCheckBoxHost rchkRoundToPacked;
        BrironexCheckBoxHost rchkReducePurOrd;
        BrironexRibbonGroup rgbUpdate;
        BrironexButtonHost rbtnUpdateOrder;
        BrironexButtonHost rbtnGenerateOrder;
        BrironexButtonHost rbtnActionRed;
        BrironexButtonHost rbtnOk;
        BrironexButtonHost rbtnCheckYellow;
        BrironexButtonHost rbtnCheckPurple;
        BrironexButtonHost rbtnCheckRed;
        BrironexButtonHost rbtnCheckGreen;
        BrironexButtonHost rbtnActionGreen;
        public BrironexRadioButtonHost roptSelectedVendor;
        public BrironexRadioButtonHost roptLastVendor;
        public BrironexRadioButtonHost roptBestVendor;
        public Dravevo.Custom_Controls.cboVendorHost cboVendor;
        BrironexButtonHost rbtnUpdateOrderBook;
        BrironexButtonHost rbtnUpdatePurOrder;
        BrironexCheckBoxHost chkLocWiseReorder;
        BrironexCheckBoxHost chkBestVendor;
        BrironexCheckBoxHost chkProductWise;
        Dravevo.Custom_Controls.cboProduct cboProduct;
        BrironexTabControl tabCheckListBox;
        public Dravevo.Custom_Controls.rgbProduct rgbProduct;
        public BrironexRibbonToggleButton rtgbMktg;
        public BrironexRibbonToggleButton rtgbProdCategory;
        public BrironexRibbonToggleButton rtgbProduct;
        public BrironexRibbonToggleButton rtgbStrength;
        public BrironexRibbonToggleButton rtgbBrand;
        public BrironexRibbonToggleButton rtgbProductGp1;
        public BrironexRibbonGroup rgbButtons;
        public Dravevo.Custom_Controls.btnProductFilterHost btnProduct;
        public BrironexRibbonGroup rgbQuery;
        #endregion Variable Declaration

        #region Constructor
        /// <summary>
        /// Each constructor calls InitializeComponent first, then sets IsAnalysisTab to false and
        /// creates the report service. The overloads also keep the Tag and the auto-generation
        /// flags.
        /// </summary>
        public frmReorderRpt()
        {
            InitializeComponent();
            IsAnalysisTab = false;
            // The chained assignment makes objRpt and objwsReorderReport point to the same new
            // service object.
            objRpt = objwsReorderReport = new wsTrekkerWinServices.Reports.wsReorderReport();
        }

        public frmReorderRpt(object Tag)
        {
            InitializeComponent();
            objRpt = objwsReorderReport = new wsTrekkerWinServices.Reports.wsReorderReport();
            IsAnalysisTab = false;
            this.Tag = Tag;
        }
        /// <summary>
        /// Used when the screen is opened for auto-generation. IsFromAutoGen decides which update
        /// buttons appear; IsVendorWise is overwritten later by the update-button handlers.
        /// </summary>
        public frmReorderRpt(object Tag, bool IsFromAutoGen, bool IsVendorWise) 
        {
            InitializeComponent();
            objRpt = objwsReorderReport = new wsTrekkerWinServices.Reports.wsReorderReport();
            IsAnalysisTab = false;
            this.Tag = Tag;
            this.IsFromAutoGen = IsFromAutoGen;
            this.IsVendorWise = IsVendorWise;
        }
        #endregion Constructor

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its own
        /// resources.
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
        /// Only the container, scaling mode and a caption are set here. SetFormLoad replaces the
        /// caption with the report name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

        #region UserDefined Method
        /// <summary>
        /// Calls the base first because everything below adds to objects the base provides
        /// (rbnBase, rtabHome, rgbView, fdgRpt, btnSeries, ReportTypeFlag).
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            rtabMinLevel = new BrironexRibbonTab("rtabMinLevel", "3.Order Basis for Min/Max Level");
            rtabNotOrderd = new BrironexRibbonTab("rtabNotOrderd", "4.Not Ordered");
            
            rbnBase.Tabs.Add(rtabMinLevel);
            rbnBase.Tabs.Add(rtabNotOrderd);

            rgbQuery = new BrironexRibbonGroup("rgbQuery", "");
            rgbButtons = new BrironexRibbonGroup("rgbButtons", "");
            // rgbProduct is built from ReportTypeFlag. Later its ToggleButtonList is added to
            // GroupList, and its Text decides the report name in SetReportHeader.
            rgbProduct = new rgbProduct(ReportTypeFlag);
            rgbUpdate = new BrironexRibbonGroup("rgbUpdate", "");

            rtabHome.Groups.Add(rgbQuery);
            rtabHome.Groups.Add(rgbButtons);
            rtabHome.Groups.Add(rgbProduct);
            rtabHome.Groups.Add(rgbUpdate);

           
            cboVendor = new cboVendorHost("cboVendor", "Vendor", 70, 150, true);
            btnProduct = new btnProductFilterHost("btnProduct", "Product", true);
            btnSeries = new Dravevo.Custom_Controls.btnSeriesFilterHost("btnSeries", "Series",true);
            // Restricts the series filter to the listed transaction aliases. The resulting
            // btnSeries.dtFilter is passed to every wsViewData call.
            btnSeries.TranAlias = "'SINV','SPSL','SGRN'";
            rgbQuery.Items.Add(cboVendor);
            rgbQuery.Items.Add(btnProduct);
            rgbQuery.Items.Add(btnSeries);
     
            rchkRoundToPacked = new BrironexCheckBoxHost("rchkRoundToPacked", "Round off Loose Qty To Packed Qty",0);
            rchkRoundToPacked.Width = 180;
            // Rounding to packed quantity is on by default, and the same flag is passed to both
            // the report query and order generation.
            rchkRoundToPacked.Checked = true;
            
            chkLocWiseReorder = new BrironexCheckBoxHost("chkLocWiseReorder", "Location wise Reorder", true);
            chkLocWiseReorder.Width = 180;
            // Location-wise is on and product-wise is off by default, so without best vendor
            // PreViewData's default flag is "NPW:RptType:LW".
            chkLocWiseReorder.Checked = true;
            chkProductWise = new BrironexCheckBoxHost("chkProductWise", "Generate 'Product' wise Reorder", true);
            chkProductWise.Width = 180;
            rgbButtons.Items.Add(rchkRoundToPacked);
            rgbButtons.Items.Add(chkLocWiseReorder);
            rgbButtons.Items.Add(chkProductWise);
            #region Update group controls
            roptLastVendor = new BrironexRadioButtonHost("roptLastVendor", "Last Vendor");
            // Last Vendor is the default. GenerateOrder also falls back to 'L' when Selected
            // Vendor is chosen but no vendor is picked in the combo.
            roptLastVendor.Checked = true;
            roptBestVendor = new BrironexRadioButtonHost("roptBestVendor", "Best Vendor");
            roptSelectedVendor = new BrironexRadioButtonHost("roptSelectedVendor", "Selected Vendor");
            chkBestVendor = new BrironexCheckBoxHost("chkBestVendor", "Show Best Vendor", true);
            chkBestVendor.Width = 150;
            
            rbtnUpdateOrder = new BrironexButtonHost("rbtnUpdateOrder", "Update To Order");
            rbtnUpdateOrder.Click += new EventHandler(rbtnUpdateOrder_Click);
            rbtnUpdateOrder.Width = 150;
            
            rbtnGenerateOrder = new BrironexButtonHost("rbtnGenerateOrder", "Generate Order");
            rbtnGenerateOrder.Click += new EventHandler(rbtnGenerateOrder_Click);
            rbtnGenerateOrder.Width = 150;
            rbtnUpdateOrderBook = new BrironexButtonHost("rbtnUpdateOrderBook", "Update To Order Book");
            rbtnUpdateOrderBook.Click += new EventHandler(rbtnUpdateOrderBook_Click);
            rbtnUpdateOrderBook.Width = 150;
            rbtnUpdatePurOrder = new BrironexButtonHost("rbtnUpdatePurOrder", "Update To Purchase Order");
            rbtnUpdatePurOrder.Click += new EventHandler(rbtnUpdatePurOrder_Click);
            rbtnUpdatePurOrder.Width = 150;

            rgbUpdate.Items.Add(roptLastVendor);
            rgbUpdate.Items.Add(roptBestVendor);
            rgbUpdate.Items.Add(roptSelectedVendor);
            rgbUpdate.Items.Add(chkBestVendor);
            rgbUpdate.Items.Add(rbtnUpdateOrder);
            rgbUpdate.Items.Add(rbtnUpdateOrderBook);
            rgbUpdate.Items.Add(rbtnUpdatePurOrder);
            // Hidden when the screen comes from auto-generation. SetFormLoad shows the other pair
            // (Update To Order and Generate Order) in exactly that case.
            rbtnUpdateOrderBook.Visible = !IsFromAutoGen;
            rbtnUpdatePurOrder.Visible = !IsFromAutoGen;
            #endregion Update group controls
            #region Min/Max Level Tab Controls
            rgbMinLevel = new BrironexRibbonGroup();
            rgbMinLevelOpt = new BrironexRibbonGroup();
            rtabMinLevel.Groups.Add(rgbMinLevel);
            rtabMinLevel.Groups.Add(rgbMinLevelOpt);

            roptMinProdMaster = new BrironexRadioButtonHost("roptMinProdMaster", "Product Master");
            roptMinSalesDays = new BrironexRadioButtonHost("roptMinSalesDays", "Days Sales");
            // Only the two Min radio buttons get click handlers. Both handlers re-enable or
            // disable the day and date controls and reset MinBasis and MaxBasis.
            roptMinProdMaster.Click += new EventHandler(roptMinProdMaster_Click);
            roptMinSalesDays.Click += new EventHandler(roptMinSalesDays_Click);
            dtpMinFromDate = new BrironexRibbonDatePicker("dtpMinFromDate", ">=", 60, 75);
            dtpMinToDate = new BrironexRibbonDatePicker("dtpMinToDate", "<=", 60, 75);
            txtMinNoOfDays = new BrironexTextBoxHost("txtMinNoOfDays", "Min Days", 60, 30, true, 2);
            txtMaxNoOfDays = new BrironexTextBoxHost("txtMaxNoOfDays", "Max Days", 60, 30, true, 2);
            rgbMinLevel.Items.Add(roptMinProdMaster);
            rgbMinLevel.Items.Add(roptMinSalesDays);
            rgbMinLevel.Items.Add("Date");
            rgbMinLevel.Items.Add("");
            rgbMinLevel.Items.Add(txtMinNoOfDays);
            rgbMinLevel.Items.Add(dtpMinFromDate);
            rgbMinLevel.Items.Add("");
            rgbMinLevel.Items.Add(txtMaxNoOfDays);
            rgbMinLevel.Items.Add(dtpMinToDate);

            rchkMinOrderBook = new BrironexCheckBoxHost("rchkMinOrderBook", "Add Pending To Order Qty (Head Office Location) From Order Book To Min Level", 6);
            rchkMinOrderBook.Width = 300;
            // Replaces the constructor caption with one naming the user's default location read
            // from global settings.
            rchkMinOrderBook.Text = "Add Pending To Order Qty (" + SystemClass.General.gblstrUserDefLocation + ") From Order Book";
       
            rchkMinSalesOrder = new BrironexCheckBoxHost("rchkMinSalesOrder", "Add Pending Sales Order Qty", 7);
            rchkMinSalesOrder.Width = 300;
            rchkReducePurOrd = new BrironexCheckBoxHost("rchkReducePurOrd", "Reduce Pending Purchase Order From Reorder Qty",0);
            rchkReducePurOrd.Width = 300;
            rchkReducePurOrd.Checked = true;
            rchkMinIndent = new BrironexCheckBoxHost("rchkMinIndent", "Add Pending Indent Qty From Location",8);
            rchkMinIndent.Width = 200;
            rgbMinLevelOpt.Items.Add(rchkMinOrderBook);
            rgbMinLevelOpt.Items.Add(rchkMinSalesOrder);
            rgbMinLevelOpt.Items.Add(rchkReducePurOrd);
            rgbMinLevelOpt.Items.Add(rchkMinIndent);
            // Sets keyboard order across the Min/Max tab: day counts first, then the
            // pending-quantity options.
            txtMinNoOfDays.TabIndex = 1;
            txtMaxNoOfDays.TabIndex = 2;
            rchkMinOrderBook.TabIndex = 3;
            rchkMinSalesOrder.TabIndex = 4;
            rchkMinIndent.TabIndex = 5;
            rchkReducePurOrd.TabIndex = 6;
            #endregion Min/Max Level Tab Controls
            #region Not Ordered 
                rgbNotOrderd = new BrironexRibbonGroup();
                rtabNotOrderd.Groups.Add(rgbNotOrderd);

                // Each Not Ordered button passes its own name without the "rbtn" prefix as the
                // flag, for example "ActionRed" for rbtnActionRed.
                // tabCheckListBox_SelectedIndexChanged depends on that match to find a tab page's
                // button again, so new buttons must follow the same naming.
                rbtnActionRed = new BrironexButtonHost("rbtnActionRed", "Action");
                rbtnActionRed.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                rbtnActionRed.BackColor = Color.Red;
                rbtnActionRed.Click += new EventHandler(rbtnActionRed_Click);
                rbtnActionRed.Height = 40;
                rbtnActionGreen = new BrironexButtonHost("rbtnActionGreen", "Action");
                rbtnActionGreen.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                rbtnActionGreen.BackColor = Color.Green;
                rbtnActionGreen.Click += new EventHandler(rbtnActionGreen_Click);
                rbtnActionGreen.Height = 40;
                rbtnOk = new BrironexButtonHost("rbtnOk", "Ok");
                rbtnOk.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                rbtnOk.BackColor = Color.Green;
                rbtnOk.Click += new EventHandler(rbtnOk_Click);
                rbtnOk.Height = 40;
                rbtnCheckYellow = new BrironexButtonHost("rbtnCheckYellow", "Check");
                rbtnCheckYellow.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                rbtnCheckYellow.BackColor = Color.Yellow;
                rbtnCheckYellow.Click += new EventHandler(rbtnCheckYellow_Click);
                rbtnCheckYellow.Height = 40;
                rbtnCheckPurple = new BrironexButtonHost("rbtnCheckPurple", "Check");
                rbtnCheckPurple.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                rbtnCheckPurple.BackColor = Color.Plum;
                rbtnCheckPurple.Click += new EventHandler(rbtnCheckPurple_Click);
                rbtnCheckPurple.Height = 40;
                rbtnCheckRed = new BrironexButtonHost("rbtnCheckRed", "Check");
                rbtnCheckRed.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                rbtnCheckRed.BackColor = Color.Red;
                rbtnCheckRed.Click += new EventHandler(rbtnCheckRed_Click); 
                rbtnCheckRed.Height = 40;
                rbtnCheckGreen = new BrironexButtonHost("rbtnCheckGreen", "Check");
                rbtnCheckGreen.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                rbtnCheckGreen.BackColor = Color.Green;
                rbtnCheckGreen.ForeColor = Color.White;
                rbtnCheckGreen.Click += new EventHandler(rbtnCheckGreen_Click);
                rbtnCheckGreen.Height = 40;
                rgbNotOrderd.Items.Add(rbtnActionRed);
                rgbNotOrderd.Items.Add(rbtnActionGreen);
                rgbNotOrderd.Items.Add(rbtnOk);
                rgbNotOrderd.Items.Add(rbtnCheckYellow);
                rgbNotOrderd.Items.Add(rbtnCheckPurple);
                rgbNotOrderd.Items.Add(rbtnCheckRed);
                rgbNotOrderd.Items.Add(rbtnCheckGreen);
            #endregion Not Order

                // Order Book pending quantity and the Product Master basis are the starting
                // choices. SetForm later calls SetControlsAndMinMaxBasis to disable the day and
                // date controls to match.
                rchkMinOrderBook.Checked = true;
            roptMinProdMaster.Checked = true;

            rgbQuery.HasLauncherButton = true;
            rgbUpdate.HasLauncherButton = true;
            rgbMinLevel.HasLauncherButton = true;
            // Tool tips use <br>, &lt; and &gt; markup. The Not Ordered handlers convert this to
            // plain text when they copy a tip into the group caption.
            rgbQuery.LauncherToolTip = "Reorder Products Having Min Level > 0, Max Level > 0 & Stock &lt;= Min Level " +
                                        "<br> Reorder Qty=Max Level-Current Stock";
            rbtnUpdateOrder.ToolTip = "Updates Data to Order Book " +
                                    "<br> if Same Product already exist in Order Book Updates Qty of that Product";
            rbtnGenerateOrder.ToolTip = "Updates Data to Order Book And Set Status As Ordered To Vendor " +
                                        "<br> if Same Product already exist in Order Book Updates Qty of that Product";
            rgbUpdate.LauncherToolTip = "When Multiple Locations are selected " +
                                        "<br>in Product Filter Generates Order for " +
                                        "<br>User's Default Location (Location of " +
                                        "<br>Default Series Selected in User Master) " +
                                        "<br>Otherwise Generate Order for " +
                                        "<br>Selected Location";

            rgbMinLevel.LauncherToolTip = "Pick Min Level on the basis of selected Option " +
                                             "<br> if Min Level = 0 assign Min Level defined in Product Master";
            rchkMinOrderBook.ToolTip = "if you want to Generate Order for " +
                                        "<br> Pending to Order Products of Other Location " +
                                        "<br> Create Indent of that Location then Select " +
                                        "<br> 'Add Pending Indent...' Option";
            // These Not Ordered tips also serve as the caption shown above the results, so editing
            // one changes both places.
            rbtnActionRed.ToolTip = "Dump Items (Stock Date is Older Then " +
                                    "<br> Current Date+Dump Days, Max Level > 0, Stock > Max Level )";
            rbtnActionGreen.ToolTip = "Not Sold in Period given for Min Level but Sold in Period " +
                                    "given for Max Level<br>(Min Level = 0, MaxLevel &gt; 0, Stock &gt; 0)";
            rbtnOk.ToolTip = "Products Having Min Level > 0, Max Level > " +
                                    "0 & Stock &gt;= Min Level (Sufficient Stock is Available)";
            rbtnCheckYellow.ToolTip = "Max Level > 0, Stock > Max Level & Stock Date > Dump Days";
            rbtnCheckRed.ToolTip = "Dump Items (Stock Date is Older Then <br> Current Date+Dump Days, Max Level = 0, Stock > 0)";
            rbtnCheckGreen.ToolTip = "Max Level = 0, Stock > 0 & Stock Date > Dump Days";
            rbtnCheckPurple.ToolTip = "Max = 0 & Stock = 0";
            // Removing and re-adding rgbView moves it to the end of the Home tab, after the groups
            // added above.
            rtabHome.Groups.Remove(rgbView);
            rtabHome.Groups.Add(rgbView);
            // Detaches the handler named rbnBase_SelectedTabChanged and attaches this class's
            // rbnBase_SelectTabChanged in its place, so tab switching moves the shared groups
            // instead.
            rbnBase.SelectedTabChanged -= new EventHandler(rbnBase_SelectedTabChanged);
            rbnBase.SelectedTabChanged += new EventHandler(rbnBase_SelectTabChanged);
            // The double-click toggles all Select boxes, and BeforeEdit/AfterEdit let the user
            // swap the product of a row through cboProduct.
            fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
            fdgRpt.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(fdgRpt_BeforeEdit);
            fdgRpt.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(fdgRpt_AfterEdit);
            // The combo is added to the form so it can be set as the editor of the NameToDisplay
            // column in PostViewData.
            cboProduct = new Custom_Controls.cboProduct();
            this.Controls.Add(cboProduct);

        }
        /// <summary>
        /// Moves the same rgbProduct and rgbUpdate instances between the Home and Not Ordered tabs,
        /// so the product filter and update buttons follow the user. Each move removes the group
        /// from the other tab before adding it. Selecting any other tab leaves the groups where
        /// they are.
        /// </summary>
        private void rbnBase_SelectTabChanged(object sender, EventArgs e)
        {
            if (rbnBase.SelectedTab == rtabHome)
            {
                rtabNotOrderd.Groups.Remove(rgbProduct);
                rtabHome.Groups.Add(rgbProduct);
                rtabNotOrderd.Groups.Remove(rgbUpdate);
                rtabHome.Groups.Add(rgbUpdate);
                // Moves rgbView back to the end, after the groups that were just re-added.
                rtabHome.Groups.Remove(rgbView);
                rtabHome.Groups.Add(rgbView);
            }
            else if (rbnBase.SelectedTab == rtabNotOrderd)
            {
                rtabHome.Groups.Remove(rgbProduct);
                rtabNotOrderd.Groups.Add(rgbProduct);
                rtabHome.Groups.Remove(rgbUpdate);
                rtabNotOrderd.Groups.Add(rgbUpdate);
                // Clears the old description; the next Not Ordered click or tab-page change fills
                // it again.
                rgbNotOrderd.Text = "";
            }
        }
        /// <summary>
        /// Shows the auto-generation buttons only when IsFromAutoGen is set. It also enables the
        /// order book and purchase order buttons according to the user's add rights for each
        /// transaction.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            Text = RptName = ReportName = "Reorder Report";
            rbtnUpdateOrder.Visible = IsFromAutoGen;
            rbtnGenerateOrder.Visible = IsFromAutoGen;
            rgbUpdate.Visible = true;
            fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            cboVendor.TabIndex = 0;
            btnProduct.TabIndex = 1;
            roptMinProdMaster.TabIndex = 0;
            roptMinSalesDays.TabIndex = 1;
            Int64 Tran = SwilConvert.ToInt64(SystemClass.General.Transactions.PurchaseOrder);
            // Rows.Find searches by primary key, so the rights table is looked up by transaction
            // id. RightAdd then decides whether the button can be clicked.
            DataRow drRights = SystemClass.General.gbldsRights.Tables[0].Rows.Find(Tran);
            rbtnUpdatePurOrder.Enabled = SwilConvert.ToBoolean(drRights["RightAdd"]);
            Tran = SwilConvert.ToInt64(SystemClass.General.Transactions.PurchaseOrderBook);
            drRights = SystemClass.General.gbldsRights.Tables[0].Rows.Find(Tran);
            rbtnUpdateOrderBook.Enabled = SwilConvert.ToBoolean(drRights["RightAdd"]);
        }
        
        /// <summary>
        /// Rebuilds the Min/Max date window relative to today from two saved day counts written by
        /// PostSaveParameters. For example, a saved CurrentDateDiff of 1 and DateDiff of 30 put To
        /// at yesterday and From 30 days before that. Without saved values, the defaults are the
        /// same: yesterday and 30 days earlier.
        /// </summary>
        public override void SetForm()
        {
            base.SetForm();
            DataRow[] dr = dsParameter.Tables[0].Select("ParameterName='CurrentDateDiff'", "");
            TimeSpan difference;
            if (dr.Length > 0)
            {
                // The saved text is read as a 16-bit day count and turned into a whole-day
                // TimeSpan.
                difference = new TimeSpan(SwilConvert.ToInt16(dr[0]["ParameterValue"]), 0, 0, 0);
                dtpMinToDate.Value = DateTime.Now.Date.Subtract(difference);
            }
            else
            {
                dtpMinToDate.Value = DateTime.Now.Date.AddDays(-1);
            }
            dr = dsParameter.Tables[0].Select("ParameterName='DateDiff'", "");
            TimeSpan difference1;
            if (dr.Length > 0)
            {
                difference1 = new TimeSpan(SwilConvert.ToInt16(dr[0]["ParameterValue"]), 0, 0, 0);
                dtpMinFromDate.Value = dtpMinToDate.Value.Subtract(difference1);
            }
            else
            {
                dtpMinFromDate.Value = dtpMinToDate.Value.AddDays(-30);
            }
            // An empty or zero day count converts to 0, so Min Days falls back to 7 and Max Days
            // to 15.
            if (SwilConvert.ToInt64(txtMinNoOfDays.Text) == 0)
            {
                txtMinNoOfDays.Text = "7";
            }
            if (SwilConvert.ToInt64(txtMaxNoOfDays.Text) == 0)
            {
                txtMaxNoOfDays.Text = "15";
            }
            SetControlsAndMinMaxBasis();
        }

        /// <summary>
        /// Selecting Best Vendor forces Show Best Vendor on, because chkBestVendor.Checked is what
        /// wsViewData receives.
        /// </summary>
        public override void PreViewData()
        {
            if (roptBestVendor.Checked && !chkBestVendor.Checked)
            {
                chkBestVendor.Checked = true;
            }
            // ReportFlag joins three choices. "PW" or "NPW" marks product-wise, "LW" or "NLW"
            // marks location-wise, and a trailing 1 marks best vendor. For example, product-wise
            // off, location-wise on and best vendor on gives "NPW:RptType:LW1". Exactly one branch
            // matches for each pair of check states.
            if (!chkBestVendor.Checked)
            {
                if (!chkProductWise.Checked && !chkLocWiseReorder.Checked)
                    ReportFlag = "NPW:RptType:NLW";
                else if (!chkProductWise.Checked && chkLocWiseReorder.Checked)
                    ReportFlag = "NPW:RptType:LW";
                else if (chkProductWise.Checked && !chkLocWiseReorder.Checked)
                    ReportFlag = "PW:RptType:NLW";
                else if (chkProductWise.Checked && chkLocWiseReorder.Checked)
                    ReportFlag = "PW:RptType:LW";
            }
            else
            {
                if (!chkProductWise.Checked && !chkLocWiseReorder.Checked)
                    ReportFlag = "NPW:RptType:NLW1";
                else if (!chkProductWise.Checked && chkLocWiseReorder.Checked)
                    ReportFlag = "NPW:RptType:LW1";
                else if (chkProductWise.Checked && !chkLocWiseReorder.Checked)
                    ReportFlag = "PW:RptType:NLW1";
                else if (chkProductWise.Checked && chkLocWiseReorder.Checked)
                    ReportFlag = "PW:RptType:LW1";
            }
            // HeaderText must be computed first, because SetReportHeader appends it to the window
            // title.
            HeaderText = SetHeader();
            SetReportHeader();
            
            base.PreViewData();
            
            // Only the Days Sales basis with a non-zero Min Days sends a date window. The Max
            // dates copy the Min dates, so both levels use one range. For example, Product Master,
            // or Days Sales with Min Days 0, sends four nulls.
            if (roptMinSalesDays.Checked && SwilConvert.ToInt64(txtMinNoOfDays.Text) != 0)
            {
                MinFromDate = dtpMinFromDate.Value;
                MinToDate = dtpMinToDate.Value;
                MaxFromDate = MinFromDate;
                MaxToDate = MinToDate;
            }
            else
            {
                MinFromDate = null;
                MinToDate = null;
                MaxFromDate = null;
                MaxToDate = null;
            }
            
        }
        
        /// <summary>
        /// Adds rgbProduct's toggle buttons to GroupList after the base has collected its own
        /// values.
        /// </summary>
        public override void GetControlValues()
        {
            base.GetControlValues();
            GroupList.AddRange(rgbProduct.ToggleButtonList);
        }
        /// <summary>
        /// Checks the main date range first, then the Min/Max range (date parts only). Either
        /// failure clears IsValidDate and shows a message code without querying. On success,
        /// GenerateData is true only for this ReorderRpt call.
        /// </summary>
        public override void ViewData()
        {
            
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                IsValidDate = true;
                DateTime minFromDate = SwilConvert.ToDateTime(dtpMinFromDate.Value);
                    if (minFromDate.Date > SwilConvert.ToDateTime(dtpMinToDate.Value).Date)
                    {
                        SystemClass.GlobalError.Show("DtInOrdIndent");
                        IsValidDate = false;
                        return;
                    }
                GenerateData = true;
                ReorderRpt();
                GenerateData = false;
            }
            else
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("NtGrethen", "From Date", "To Date", "Invalid Date Range");
            }
        }
        /// <summary>
        /// After the base binds the grid, rows with Qty above 0 are pre-ticked, for example 0 or a
        /// negative Qty stays unticked. Every column except Select is then read-only.
        /// </summary>
        public override void PostViewData()
        {
             base.PostViewData();
             fdgRpt.Cols["Select"].AllowSorting=false;
             SetSelectColumn(fdgRpt);
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                // Starts after the fixed header rows so only data rows are ticked.
                for (int r = fdgRpt.Rows.Fixed; r < fdgRpt.Rows.Count; r++)
                {
                    fdgRpt.Rows[r]["Select"] = SwilConvert.ToDecimal(fdgRpt.Rows[r]["Qty"]) > 0;
                }
            }
            if (dsReport != null && dsReport.Tables.Count > 0)
            {
                // Starts at column 1, so column 0 keeps whatever editing setting it already had.
                for (int c = 1; c < fdgRpt.Cols.Count; c++)
                {
                    fdgRpt.Cols[c].AllowEditing = (fdgRpt.Cols[c].Name == "Select" ? true : false);
                }
            }
            // Product-wise results with no first grouping allow NameToDisplay to be edited through
            // cboProduct. fdgRpt_AfterEdit then writes the chosen product back to the row.
            if (chkProductWise.Checked && GroupOn != null && GroupOn[0] == null)
            {
                cboProduct.IsNewRequired = false;
                fdgRpt.Cols["NameToDisplay"].Editor = cboProduct;
                fdgRpt.Cols["NameToDisplay"].AllowEditing = true;
            }
        }
        /// <summary>
        /// Once Not Ordered tabs exist, printing covers each BrironexFlexGrid on the selected tab
        /// page, through the grid overload. Before any tab control or page exists, the base prints
        /// as usual.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            if (tabCheckListBox != null)
            {
                
                if (tabCheckListBox.TabPages.Count > 0)
                {
                    Control.ControlCollection ctrl = tabCheckListBox.TabPages[tabCheckListBox.SelectedIndex].Controls;
                    foreach (Control obj in ctrl)
                    {
                        if (obj is BrironexFlexGrid)
                        {
                            PrintData((BrironexFlexGrid)obj, IsPreview);
                        }
                        
                    }
                }
                else
                {
                    base.PrintData(IsPreview);
                }
            }
            else
            {
                base.PrintData(IsPreview);
            }
        }
        /// <summary>
        /// Replaces the base search with GetFocusedControl applied to this form's control tree.
        /// </summary>
        public override void FindData(object sender, EventArgs e)
        {
            GetFocusedControl(this.Controls);
            
        }
        /// <summary>
        /// Saves the Min/Max window as two day counts that SetForm reads back. For example, To one
        /// day before today and From 30 days before To save DateDiff "30" and CurrentDateDiff "1",
        /// so the window moves forward with the calendar.
        /// </summary>
        public override void PostSaveParameters()
         {
             base.PostSaveParameters();
             SetParameterRow("DateDiff", dtpMinToDate.Value.Date.Subtract(dtpMinFromDate.Value.Date).Days.ToString());
             SetParameterRow("CurrentDateDiff", DateTime.Now.Date.Subtract(dtpMinToDate.Value.Date).Days.ToString());
         }
        #endregion UserDefined Method

        #region Events
        /// <summary>
        /// Double-clicking a row or column header while the grid's current column is Select flips
        /// every box to the opposite of row 1's value. For example, if row 1 is ticked, all rows
        /// become unticked. Nothing happens when dsReport has no rows.
        /// </summary>
        private void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                C1.Win.C1FlexGrid.HitTestInfo objHitTest;
                objHitTest = fdgRpt.HitTest(e.X, e.Y);
                if (objHitTest.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnHeader || objHitTest.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.RowHeader)
                {
                    if (fdgRpt.Cols[fdgRpt.Col].Name == "Select")
                    {
                        bool Check = SwilConvert.ToBoolean(fdgRpt.Rows[1]["Select"]);
                        for (int r = 1; r < fdgRpt.Rows.Count; r++)
                        {
                            fdgRpt.Rows[r]["Select"] = !Check;
                        }
                        fdgRpt.Update();
                    }
                }
            }
        }
        /// <summary>
        /// Loads the combo with the current row's Product before any cell edit, so the drop-down
        /// fits that row when NameToDisplay is edited.
        /// </summary>
        private void fdgRpt_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            cboProduct.Product = SwilConvert.ToString(fdgRpt[e.Row, "Product"]);
            cboProduct.SetDropDown();
        }

        /// <summary>
        /// Applies a product swap made in NameToDisplay to the underlying DataRow. It sets the new
        /// name and id, refreshes best-vendor and last-purchase data as selected, and rescales
        /// every quantity column when the unit conversion differs.
        /// </summary>
        private void fdgRpt_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == fdgRpt.Cols.IndexOf("NameToDisplay"))
            {
                // Group node rows are skipped because only data rows are cast to a DataRowView
                // here.
                if (fdgRpt.Row > 0 && !fdgRpt.Rows[e.Row].IsNode)
                {
                    DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                    dr["NameToDisplay"] = SwilConvert.ToString(cboProduct.Columns["NameToDisplay"].Value);
                    dr["FKProdID"] = SwilConvert.ToInt64(cboProduct.Columns["PKProdID"].Value);
                    if (chkBestVendor.Checked)
                    {
                        // Passes the updated row to the report service so its vendor data follows
                        // the new product.
                        objRpt.wsSetBestVendorOfProduct(dr);
                    }
                    if (roptLastVendor.Checked)
                    {
                        // Replaces PurchaseDtl with the new product's last purchase details.
                        dr["PurchaseDtl"] = objRpt.wsGetLastPurchDtl(SwilConvert.ToInt64(dr["FKProdID"]));
                    }
                    decimal OldConv1 = SwilConvert.ToDecimal(dr["ProdConv1"]);
                    decimal NewConv1 = SwilConvert.ToDecimal(cboProduct.Columns["ProdConv1"].Value);
                    // Each quantity is multiplied by the old conversion and divided by the new
                    // one. For example, OldConv1 10 and NewConv1 5 turn a Stock of 4 into 8. A
                    // NewConv1 of 0 makes the decimal division throw.
                    if (OldConv1 != NewConv1)
                    {
                        dr["Stock"] = SwilConvert.ToDecimal(dr["Stock"]) * OldConv1 / NewConv1;
                        dr["Min Qty"] = SwilConvert.ToDecimal(dr["Min Qty"]) * OldConv1 / NewConv1;
                        dr["Max Qty"] = SwilConvert.ToDecimal(dr["Max Qty"]) * OldConv1 / NewConv1;
                        dr["Sales Order Qty"] = SwilConvert.ToDecimal(dr["Sales Order Qty"]) * OldConv1 / NewConv1;
                        dr["Indent Qty"] = SwilConvert.ToDecimal(dr["Indent Qty"]) * OldConv1 / NewConv1;
                        dr["OrderBook Qty"] = SwilConvert.ToDecimal(dr["OrderBook Qty"]) * OldConv1 / NewConv1;
                        dr["Pending Order Qty"] = SwilConvert.ToDecimal(dr["Pending Order Qty"]) * OldConv1 / NewConv1;
                        dr["Qty"] = SwilConvert.ToDecimal(dr["Qty"]) * OldConv1 / NewConv1;
                        dr["MaxROQty"] = SwilConvert.ToDecimal(dr["MaxROQty"]) * OldConv1 / NewConv1;
                        dr["MinROQty"] = SwilConvert.ToDecimal(dr["MinROQty"]) * OldConv1 / NewConv1;
                        dr["MaxStock"] = SwilConvert.ToDecimal(dr["MaxStock"]) * OldConv1 / NewConv1;
                        dr["MinStock"] = SwilConvert.ToDecimal(dr["MinStock"]) * OldConv1 / NewConv1;
                        dr["ProdConv1"] = NewConv1;
                    }
                    // Commits the edits and regroups the grid so group rows reflect the new
                    // values.
                    dsReport.AcceptChanges();
                    GroupData(fdgRpt);
                }
            }
        }
        #region Min/Max Level Controls Click
        /// <summary>
        /// All four Min/Max handlers only call SetControlsAndMinMaxBasis, so the enabled controls
        /// and the two bases always follow the radio buttons.
        /// </summary>
        private void roptMaxSalesDays_Click(object sender, EventArgs e)
        {
            SetControlsAndMinMaxBasis();
        }
        private void roptMaxProdMaster_Click(object sender, EventArgs e)
        {
            SetControlsAndMinMaxBasis();
        }
        private void roptMinSalesDays_Click(object sender, EventArgs e)
        {
            SetControlsAndMinMaxBasis();
        }
        private void roptMinProdMaster_Click(object sender, EventArgs e)
        {
            SetControlsAndMinMaxBasis();
        }
        #endregion Min/Max Level Controls Click
        #region Not Ordered Buttons Click
        /// <summary>
        /// Each Not Ordered click runs the query with its flag, then shows the button's tip as
        /// plain text. &lt;br&gt; becomes a space and &amp;gt;/&amp;lt; become &gt; and &lt;, so
        /// "Stock &amp;gt; 0" reads "Stock &gt; 0".
        /// </summary>
        private void rbtnActionRed_Click(object sender, EventArgs e)
        {
            NotOrderedReport("ActionRed");
            rgbNotOrderd.Text = rbtnActionRed.ToolTip.Replace("<br>", " ").Replace("&gt;", ">").Replace("&lt;", "<");
        }
        private void rbtnActionGreen_Click(object sender, EventArgs e)
        {
            NotOrderedReport("ActionGreen");
            rgbNotOrderd.Text = rbtnActionGreen.ToolTip.Replace("<br>", " ").Replace("&gt;", ">").Replace("&lt;", "<");
        }
        private void rbtnOk_Click(object sender, EventArgs e)
        {
            NotOrderedReport("Ok");
            rgbNotOrderd.Text = rbtnOk.ToolTip.Replace("<br>", " ").Replace("&gt;", ">").Replace("&lt;", "<");
        }
        private void rbtnCheckYellow_Click(object sender, EventArgs e)
        {
            NotOrderedReport("CheckYellow");
            rgbNotOrderd.Text = rbtnCheckYellow.ToolTip.Replace("<br>", " ").Replace("&gt;", ">").Replace("&lt;", "<");
        }
        private void rbtnCheckPurple_Click(object sender, EventArgs e)
        {
            NotOrderedReport("CheckPurple");
            rgbNotOrderd.Text = rbtnCheckPurple.ToolTip.Replace("<br>", " ").Replace("&gt;", ">").Replace("&lt;", "<");
        }
        private void rbtnCheckRed_Click(object sender, EventArgs e)
        {
            NotOrderedReport("CheckRed");
            rgbNotOrderd.Text = rbtnCheckRed.ToolTip.Replace("<br>", " ").Replace("&gt;", ">").Replace("&lt;", "<");
        }
        private void rbtnCheckGreen_Click(object sender, EventArgs e)
        {
            NotOrderedReport("CheckGreen");
            rgbNotOrderd.Text = rbtnCheckGreen.ToolTip.Replace("<br>", " ").Replace("&gt;", ">").Replace("&lt;", "<");
        }
        #region Common Report
        /// <summary>
        /// Recomputes flags and dates through PreViewData, then runs the query with SpFlag and
        /// shows it on a tab page named after the flag. The first call builds the tab control and
        /// moves fdgRpt into its first page. Later calls with the same flag reuse the page and its
        /// grid.
        /// </summary>
        private void NotOrderedReport(string SpFlag)
        {
               int tWidth = 750;
               int tHeight = 400;
               PreViewData();
               // dtFilterLocation is not refreshed here, so it keeps the value from the last
               // ReorderRpt run (null if none).
               NotOrderedRpt();

               // Uses the same arguments as ReorderRpt except SpFlag, which chooses which Not
               // Ordered set the service returns.
               dsReport = objwsReorderReport.wsViewData(MinFromDate, MinToDate, MaxFromDate, MaxToDate, roptMinProdMaster.Checked, roptMinProdMaster.Checked, dtFilterProduct,
                     dtFilterLocation, dtFilterParty, rchkMinSalesOrder.Checked, rchkMinIndent.Checked, rchkMinOrderBook.Checked, rchkMinSalesOrder.Checked, rchkMinIndent.Checked, rchkMinOrderBook.Checked,
                     rchkReducePurOrd.Checked, OrderString, chkLocWiseReorder.Checked, chkBestVendor.Checked, SwilConvert.ToInt32(txtMinNoOfDays.Text), SwilConvert.ToInt32(txtMaxNoOfDays.Text), chkProductWise.Checked, SpFlag, GenerateData, btnSeries.dtFilter,rchkRoundToPacked.Checked);

               IsValidDate = true;
               // Created once. After that, fdgRpt lives inside the first tab page instead of
               // directly on the form.
               if (tabCheckListBox == null)
               {
                   tabCheckListBox = new BrironexTabControl();
                   tabCheckListBox.Location = new System.Drawing.Point(0, 58);
                   tabCheckListBox.Name = "tabCheckListBox";
                   tabCheckListBox.SelectedIndex = 0;
                   tabCheckListBox.Size = new System.Drawing.Size(780, 418);
                   tabCheckListBox.TabIndex = 5;
                   tabCheckListBox.Dock= System.Windows.Forms.DockStyle.Fill;
                   tabCheckListBox.SelectedIndexChanged+=new EventHandler(tabCheckListBox_SelectedIndexChanged);
                   gbBase.Controls.Add(tabCheckListBox);
                   this.Controls.Remove(fdgRpt);
                   // This first page has an empty name, so changing to it leaves the Not Ordered
                   // caption unchanged.
                   tabCheckListBox.TabPages.Add("", "Reorder Report");
                   tabCheckListBox.TabPages[0].Controls.Add(fdgRpt);
               }
               BrironexFlexGrid objFlexGrid;
               // Pages are keyed by SpFlag, so each flag gets exactly one page.
               if (!tabCheckListBox.TabPages.ContainsKey(SpFlag))
               {
                   tabCheckListBox.TabPages.Add(SpFlag, SpFlag);
                   objFlexGrid = CreateGrid(SpFlag, tWidth, tHeight);
                   tabCheckListBox.TabPages[SpFlag].Controls.Add(objFlexGrid);
               }
               else
               {
                   // The grid is found again by the name CreateGrid gave it, searching nested
                   // controls and taking the first match.
                   objFlexGrid = (BrironexFlexGrid)tabCheckListBox.TabPages[SpFlag].Controls.Find("fdgRpt" + SpFlag, true)[0];
               }
               // When this changes the selected page, SelectedIndexChanged also runs, focusing the
               // grid and setting the caption.
               tabCheckListBox.SelectedTab = tabCheckListBox.TabPages[SpFlag];
               // Binds the new dsReport using the base's ColumnList, then applies grouping and the
               // Select column.
               objFlexGrid.BindData(ColumnList, dsReport, dsReport.Tables[0].TableName);
               objFlexGrid.Focus();
               GroupData(objFlexGrid);
               SetSelectColumn(objFlexGrid); 
               GenerateData = false;
        }
        /// <summary>
        /// The "fdgRpt" + SpFlag name is the key NotOrderedReport uses to find this grid on later
        /// runs.
        /// </summary>
        private BrironexFlexGrid CreateGrid(string SpFlag, int Width, int Height)
        {
            BrironexFlexGrid objFlexGrid = new BrironexFlexGrid();
            objFlexGrid.Name = "fdgRpt" + SpFlag;
            objFlexGrid.Size = new System.Drawing.Size(Width, Height);
            objFlexGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            objFlexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            objFlexGrid.BackColor = System.Drawing.SystemColors.Window;
            return objFlexGrid;
        }
        /// <summary>
        /// Restores the caption of the selected page from the button named "rbtn" + page name. For
        /// example, a "CheckRed" page uses rbtnCheckRed's tip. The first, unnamed page is skipped.
        /// </summary>
        private void tabCheckListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabCheckListBox.TabPages.Count > 0)
            {
                SetFocus();
                if (tabCheckListBox.SelectedTab.Name != "")
                {
                    rgbNotOrderd.Text = rgbNotOrderd.Items["rbtn" + tabCheckListBox.SelectedTab.Name].ToolTip.Replace("<br>", " ").Replace("&gt;", ">").Replace("&lt;", "<");
                }
            }
        }
        /// <summary>
        /// Focuses every BrironexFlexGrid found on the selected page.
        /// </summary>
        private void SetFocus()
        {
            Control.ControlCollection ctrl = tabCheckListBox.TabPages[tabCheckListBox.SelectedIndex].Controls;
            foreach (Control obj in ctrl)
            {
                if (obj is BrironexFlexGrid)
                {
                    BrironexFlexGrid objFlexGrid = (BrironexFlexGrid)obj;
                    objFlexGrid.Focus();
                }
            }
        }
        #endregion Common Report
        #endregion Not Ordered Buttons Click
        #region rgbUpdate Buttons Click
        /// <summary>
        /// Sets the public flag and closes without checking for data or selected rows.
        /// </summary>
        private void rbtnGenerateOrder_Click(object sender, EventArgs e)
        {
            IsGenerateOrder = true;
            this.Close();
        }

        /// <summary>
        /// The flag is set only when results exist, but the form closes either way.
        /// </summary>
        private void rbtnUpdateOrder_Click(object sender, EventArgs e)
        {
            if (dsReport != null && dsReport.Tables[0].Rows.Count > 0)
            {
                IsUpdateToOrder = true;
            }
            this.Close();
        }

        /// <summary>
        /// Needs at least one ticked row; the filter treats a null Select as false. It generates an
        /// order book entry that is not vendor-wise and shows the same completion message whatever
        /// GenerateOrder returns.
        /// </summary>
        private void rbtnUpdateOrderBook_Click(object sender, EventArgs e)
        {
            if (dsReport != null && dsReport.Tables[0].Rows.Count > 0)
            {
                if (dsReport.Tables[0].Select("Isnull(Select,'False')=True").Length > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    IsVendorWise = false;
                    GenerateOrder("POBK");
                    Cursor = Cursors.Default;
                    SwilMessageBox MsgBox = new SwilMessageBox();
                    MsgBox.Show(SystemClass.GlobalError.GetMessage("ReOrderBookGenerate"), "Reorder Report", true);
                }
                else
                {
                    SystemClass.GlobalError.Show("OneValRow");
                }
            }
        }
        /// <summary>
        /// Generates a vendor-wise purchase order. The service's result picks the message: success,
        /// or SelVendorOpt when it returns false.
        /// </summary>
        private void rbtnUpdatePurOrder_Click(object sender, EventArgs e)
        {
            if (dsReport != null && dsReport.Tables[0].Rows.Count > 0)
            {
                if (dsReport.Tables[0].Select("Isnull(Select,'False')=True").Length > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    IsVendorWise = true;
                    bool IsGenerate = GenerateOrder("PORD");
                    Cursor = Cursors.Default;
                    SwilMessageBox MsgBox = new SwilMessageBox();
                    if (IsGenerate)
                    {
                        MsgBox.Show(SystemClass.GlobalError.GetMessage("ReOrderGenerate"), "Reorder Report", true); 
                    }
                    else
                    {
                        MsgBox.Show(SystemClass.GlobalError.GetMessage("SelVendorOpt"), "Reorder Report", true);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("OneValRow");
                }
            }
        }
        #endregion rgbUpdate Buttons Click
        #endregion Events
        #region Reports
        /// <summary>
        /// Reads the product and location tables from the product filter button; GetSelectedValues
        /// returns an object array whose items 0 and 1 hold them. It may replace a missing product
        /// filter with the vendor's products, then fills dsReport from the service.
        /// </summary>
        private void ReorderRpt()
        {
            dtFilterProduct = (DataTable)((object[])btnProduct.GetSelectedValues())[0];
            dtFilterLocation = (DataTable)((object[])btnProduct.GetSelectedValues())[1];
           
            #region vendor
            // The vendor's products are used only when a vendor is chosen and no product was
            // picked. For example, a vendor linked to three products gives a three-row PKID table.
            // An explicit product selection always wins over the vendor.
            if (SwilConvert.ToInt64(cboVendor.SelectedValue) > 0 && dtFilterProduct == null )
            {

                dsListProduct Products = new dsListProduct();
                objProduct.wsGetProdVendorWise(Products, SwilConvert.ToInt64(cboVendor.SelectedValue));
                if (Products.Tables.Count > 0)
                {
                    dtFilterProduct = new DataTable();
                    dtFilterProduct.Columns.Add("PKID", typeof(Int64));
                    for (int i = 0; i < Products.Tables[0].Rows.Count; i++)
                    {
                        DataRow dr = dtFilterProduct.NewRow();
                        dr["PKID"] = Products.Tables[0].Rows[i]["FKProdID"];
                        dtFilterProduct.Rows.Add(dr);
                    }
                }
            }
            #endregion vendor
            dsReport = objwsReorderReport.wsViewData(MinFromDate, MinToDate, MaxFromDate, MaxToDate, roptMinProdMaster.Checked, roptMinProdMaster.Checked, dtFilterProduct,
                dtFilterLocation, dtFilterParty, rchkMinSalesOrder.Checked, rchkMinIndent.Checked, rchkMinOrderBook.Checked, rchkMinSalesOrder.Checked, rchkMinIndent.Checked, rchkMinOrderBook.Checked,
                rchkReducePurOrd.Checked, OrderString, chkLocWiseReorder.Checked, chkBestVendor.Checked, SwilConvert.ToInt32(txtMinNoOfDays.Text), SwilConvert.ToInt32(txtMaxNoOfDays.Text), chkProductWise.Checked, "", GenerateData,btnSeries.dtFilter,rchkRoundToPacked.Checked);
            // Marks the run as valid after the query.
            IsValidDate = true;
        }

        /// <summary>
        /// Unlike ReorderRpt, this reads the button's product selection only to test it and does
        /// not copy it into dtFilterProduct. When the vendor path does not apply, dtFilterProduct
        /// keeps its earlier value.
        /// </summary>
        private string NotOrderedRpt()
        {
            string SPFlag="";
            #region vendor
            // As in ReorderRpt, the vendor's products replace the filter only when no product was
            // chosen. When it is not applied, the string filter is returned instead, and the
            // caller ignores the return value.
            if (SwilConvert.ToInt64(cboVendor.SelectedValue) > 0 && strFilterProduct == null && ((object[])btnProduct.GetSelectedValues())[0] == null)
            {
                dsListProduct Products = new dsListProduct();
                objProduct.wsGetProdVendorWise(Products, SwilConvert.ToInt64(cboVendor.SelectedValue));
                if (Products.Tables.Count > 0)
                {
                    dtFilterProduct = new DataTable();
                    dtFilterProduct.Columns.Add("PKID", typeof(Int64));
                    for (int i = 0; i < Products.Tables[0].Rows.Count; i++)
                    {
                        DataRow dr = dtFilterProduct.NewRow();
                        dr["PKID"] = Products.Tables[0].Rows[i]["FKProdID"];
                        dtFilterProduct.Rows.Add(dr);
                    }
                }
            }
            else
            {
                SPFlag = strFilterProduct;
            }
            #endregion vendor
            return SPFlag;
        }
        #endregion Reports
        /// <summary>
        /// Writes one line for the Min basis and a second, after "\r\n", for the Max basis. The Min
        /// line names the day count and the date window for Days Sales. MinBasis or MaxBasis values
        /// other than 0 and 2 add nothing.
        /// </summary>
        public string SetHeader()
        {
            string Str=""; 
            if (MinBasis == 0)
            {
                Str = "Min Level Basis Days Sales: No Of Days=" + txtMinNoOfDays.Text;
                DateTime dtFrom = new DateTime(), dtTo = new DateTime();
                dtFrom = dtpMinFromDate.Value;
                dtTo = dtpMinToDate.Value;
                string DtF = "", DtT = "";
                // With the dd/MM/yyyy format, dates are built by hand without zero padding, so day
                // 5 of month 3 starts "5/3/". Other formats use the current culture's short date.
                if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
                {
                    DtF = dtFrom.Day + "/" + dtFrom.Month + "/" + dtFrom.Year;
                    DtT = dtTo.Day + "/" + dtTo.Month + "/" + dtTo.Year;
                }
                else
                {
                    DtF = dtFrom.ToShortDateString();
                    DtT = dtTo.ToShortDateString();
                }
                Str = Str + " From Date " + DtF + " To Date " + DtT;
            }
            else if (MinBasis == 2)
            {
                Str = "Min Level From Product Master";
            }
            if (MaxBasis == 0)
            {
                Str = Str + "\r\n Max Level Basis Days Sales: No Of Days=" + txtMaxNoOfDays.Text;
            }
            else if (MaxBasis == 2)
            {
                    Str+="\r\n Max Level From Product Master";
            }
            return Str;
        }
        /// <summary>
        /// Makes the grid editable but locks every column except Select, then makes Select visible.
        /// </summary>
        void SetSelectColumn(BrironexFlexGrid obj)
        {
            obj.AllowEditing = true;
            for (int i = 0; i < obj.Cols.Count; i++)
            {
                if (obj.Cols[i].Name != "Select")
                {
                    obj.Cols[i].AllowEditing = false;
                }
            }
            obj.Cols["Select"].Visible = true;
        }
        /// <summary>
        /// The day and date controls work only with Days Sales. MinBasis and MaxBasis always change
        /// together: 0 for Days Sales, 2 for Product Master. If neither radio is checked, both keep
        /// their previous values.
        /// </summary>
        private void SetControlsAndMinMaxBasis()
        {
            txtMaxNoOfDays.Enabled = roptMinSalesDays.Checked;
            txtMinNoOfDays.Enabled = roptMinSalesDays.Checked;
            dtpMinFromDate.Enabled = roptMinSalesDays.Checked;
            dtpMinToDate.Enabled = roptMinSalesDays.Checked;
            if (roptMinSalesDays.Checked)
            {
                MinBasis = 0;
                MaxBasis = 0;
            }
            else if (roptMinProdMaster.Checked)
            {
                MinBasis = 2;
                MaxBasis = 2;
            }
        }
        /// <summary>
        /// Picks the vendor option before generating. Selected Vendor needs a vendor in the combo,
        /// otherwise it is Best if that radio is on, else Last. For example, Selected Vendor with
        /// no vendor picked gives 'L'. The whole dsReport is passed, with IsVendorWise as set by
        /// the calling button.
        /// </summary>
        private bool GenerateOrder(string TranAlias)
        {
            
            bool IsValid = false;
            if (roptSelectedVendor.Checked && SwilConvert.ToInt64(cboVendor.SelectedValue) > 0)
            {
                VendorOption = 'S';
                PartyId = SwilConvert.ToInt64(cboVendor.SelectedValue);
                PartyName = SwilConvert.ToString(cboVendor.SelectedItem);
            }
            else if (roptBestVendor.Checked)
            {
                VendorOption = 'B';
            }
            else
            {
                VendorOption = 'L';
            }
            // A purchase order is built into a new dsPurchase. The order book path instead uses
            // the dataset taken from the order book service's dsInvoice property.
            if (TranAlias == "PORD")
            {
                dsPurchase dsInvoice = new dsPurchase();
                objwsPurOrder = new wsTrekkerWinServices.wsPurchaseOrder();
                IsValid = objwsPurOrder.wsSetAutoGenerate(dsInvoice, dsReport, new DataSet(), rchkRoundToPacked.Checked, IsVendorWise, VendorOption, PartyId, PartyName, TranAlias, true);
            }
            else
            {
                dsPurchase dsInvoice = new dsPurchase();
                objwsPurOrderBook = new wsTrekkerWinServices.wsPurchaseOrderBook();
                dsInvoice = objwsPurOrderBook.dsInvoice;
                IsValid = objwsPurOrderBook.wsSetAutoGenerate(dsInvoice, dsReport, new DataSet(), rchkRoundToPacked.Checked, IsVendorWise, VendorOption, PartyId, PartyName, TranAlias, true);
            }
            return IsValid;
        }
        /// <summary>
        /// The report name uses rgbProduct's caption when it has one. For example, "Brand" gives
        /// "Brand Wise Reorder Report". The window title is that name with HeaderText appended
        /// directly, with no separator.
        /// </summary>
        private void SetReportHeader()
        {
            if (rgbProduct.Text != "")
            {
                ReportName = rgbProduct.Text + " Wise Reorder Report";
            }
            else
            {
                ReportName = "Reorder Report";
            }
            this.Text = ReportName + HeaderText;
        }
    }
}
