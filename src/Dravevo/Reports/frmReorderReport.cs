/*
 * Builds a reorder report window on a report base form. CreateControls adds ribbon tabs that
 * choose where minimum and maximum stock levels come from, either the product master or sales over
 * a day count or date window, plus a tab of colour-coded buttons for products that are not being
 * reordered and controls that push ticked rows into an order book or a purchase order. PreViewData
 * stores the sales windows in fields. ViewData checks the date ranges, then runs CoppyArrayList
 * before ReorderRpt so the grouping order string is ready for the service call, and PostViewData
 * shapes the grid and pre-ticks rows. The Not Ordered buttons take their own path through
 * NotOrderedReport. The grid's Select column carries the user's choice into GenerateOrder, which
 * hands dsReport to the order services.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using VelveMex.DataSets;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using SystemClass;
using wsTrekkerWinServices;

#endregion

namespace Dravevo.Reports
{
    public partial class frmReorderReport : frmReportGroups
    {
        #region Constructor
       
        /// <summary>
        /// Only runs InitializeComponent, so IsFromAutoGen and IsVendorWise keep their false
        /// defaults. The Update To Order Book and Update To Purchase Order buttons are then shown,
        /// and Update To Order and Generate Order are hidden.
        /// </summary>
        public frmReorderReport()
            : base()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Stores the caller's Tag on the form. Both flags stay false, as in the parameterless
        /// constructor.
        /// </summary>
        public frmReorderReport(Object Tag)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
        }         
        
        /// <summary>
        /// IsFromAutoGen swaps which update buttons are visible: CreateControls hides the order
        /// book and purchase order buttons, and SetFormLoad shows Update To Order and Generate
        /// Order. IsVendorWise is overwritten before each GenerateOrder call from the two Update
        /// buttons.
        /// </summary>
        public frmReorderReport(Object Tag, bool IsFromAutoGen, bool IsVendorWise)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
            this.IsFromAutoGen = IsFromAutoGen;
            this.IsVendorWise = IsVendorWise;
        }
        
        #endregion

        #region Set Controls And GUI
        
        /// <summary>
        /// base.CreateControls must run first because it creates rbnBase, rtabHome, rgbProCategory,
        /// rgbQuery, rgbButtons, rgbView and fdgRpt, which the rest of this method fills or
        /// rearranges. The order of the Add calls below sets the on-screen order of the tabs,
        /// groups and items.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            //-----------Events---------------            
            rbnBase.SelectedTabChanged += (rbnBase_SelectedTabChanged);

            //------------------------------
            cboVendor = new Custom_Controls.cboVendorHost("cboVendor", "Vendor", 70, 150, true);
            ((ZenroLor.BrironexComboBox)cboVendor.Control.Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboVendor_SelectionChangeCommitted);

            // These three tabs are appended after any tabs the base ribbon already holds. Each tab
            // gets one group for the basis choice and, for min and max, a second group for the
            // pending-quantity options.
            rtabMinLevel = new ZenroLor.BrironexRibbonTab("rtabMinLevel", "3.Order Basis for Min Level");
            rtabMaxLevel = new ZenroLor.BrironexRibbonTab("rtabMaxLevel", "4.Order Basis for Max Level");
            rtabNotOrderd = new ZenroLor.BrironexRibbonTab("rtabNotOrderd", "5.Not Orderd");
            //--------------------------------
            rgbProCategory.Visible = true;
            //---------------------------------
            rbnBase.Tabs.Add(rtabMinLevel);
            rbnBase.Tabs.Add(rtabMaxLevel);
            rbnBase.Tabs.Add(rtabNotOrderd);
            //-------------------------------
            rgbMinLevel = new ZenroLor.BrironexRibbonGroup();
            rgbMaxLevel = new ZenroLor.BrironexRibbonGroup();
            rgbMinLevelOpt = new ZenroLor.BrironexRibbonGroup();
            rgbMaxLevelOpt = new ZenroLor.BrironexRibbonGroup();
            rgbNotOrderd = new ZenroLor.BrironexRibbonGroup();
            //---------------------------------
            rtabMinLevel.Groups.Add(rgbMinLevel);
            rtabMaxLevel.Groups.Add(rgbMaxLevel);
            rtabMinLevel.Groups.Add(rgbMinLevelOpt);
            rtabMaxLevel.Groups.Add(rgbMaxLevelOpt);
            rtabNotOrderd.Groups.Add(rgbNotOrderd);
            //---------------------------------
            roptMinProdMaster = new ZenroLor.BrironexRadioButtonHost("roptMinProdMaster", "Product Master");
            roptMinSalesDays = new ZenroLor.BrironexRadioButtonHost("roptMinSalesDays", "Days Sales");
            roptMaxProdMaster = new ZenroLor.BrironexRadioButtonHost("roptMaxProdMaster", "Product Master");
            roptMaxSalesDays = new ZenroLor.BrironexRadioButtonHost("roptMaxSalesDays", "Days Sales");
            // Every basis radio button runs SetControlsAndMinMaxBasis, which enables or disables
            // the day and date inputs and sets MinBasis or MaxBasis.
            roptMinProdMaster.Click += new EventHandler(roptMinProdMaster_Click);
            roptMinSalesDays.Click += new EventHandler(roptMinSalesDays_Click);
            roptMaxProdMaster.Click += new EventHandler(roptMaxProdMaster_Click);
            roptMaxSalesDays.Click += new EventHandler(roptMaxSalesDays_Click);
            rgbMinLevel.Items.Add(roptMinProdMaster);
            rgbMinLevel.Items.Add(roptMinSalesDays);
            // Plain string entries act as labels and spacers between the hosted controls. Adding
            // or removing one shifts the layout of every item added after it.
            rgbMinLevel.Items.Add("Date");
            rgbMaxLevel.Items.Add(roptMaxProdMaster);
            rgbMaxLevel.Items.Add(roptMaxSalesDays);
            rgbMaxLevel.Items.Add("Date");
            //---------------------------------
            dtpMinFromDate = new ZenroLor.BrironexRibbonDatePicker("dtpMinFromDate", ">=", 40, 75);
            dtpMinToDate = new ZenroLor.BrironexRibbonDatePicker("dtpMinToDate", "<=", 20, 75);
            dtpMaxFromDate = new ZenroLor.BrironexRibbonDatePicker("dtpMaxFromDate", ">=", 40, 75);
            dtpMaxToDate = new ZenroLor.BrironexRibbonDatePicker("dtpMaxToDate", "<=", 20, 75);

            txtMinNoOfDays = new ZenroLor.BrironexTextBoxHost("txtMinNoOfDays", "Days", 40, 30, true, 2);
            txtMaxNoOfDays = new ZenroLor.BrironexTextBoxHost("txtMaxNoOfDays", "Days", 40, 30, true, 2);
            // On leaving either day box, its From date is recomputed as To minus the entered
            // number of days, so the pickers follow the typed count.
            txtMinNoOfDays.Leave += new EventHandler(txtMinNoOfDays_Leave);
            txtMaxNoOfDays.Leave += new EventHandler(txtMaxNoOfDays_Leave);

            rgbMinLevel.Items.Add("");
            rgbMinLevel.Items.Add(txtMinNoOfDays);
            rgbMinLevel.Items.Add(dtpMinFromDate);
            rgbMinLevel.Items.Add("");
            rgbMinLevel.Items.Add("");
            rgbMinLevel.Items.Add(dtpMinToDate);
            rgbMaxLevel.Items.Add("");
            rgbMaxLevel.Items.Add(txtMaxNoOfDays);
            rgbMaxLevel.Items.Add(dtpMaxFromDate);
            rgbMaxLevel.Items.Add("");
            rgbMaxLevel.Items.Add("");
            rgbMaxLevel.Items.Add(dtpMaxToDate);
            //--------------------------------
            rchkMinOrderBook = new ZenroLor.BrironexCheckBoxHost("rchkMinOrderBook", "Add Pending To Order Qty (Head Office Location) From Order Book To Min Level",6);
            rchkMinOrderBook.Width = 400;
            rchkMinOrderBook.Text = "Add Pending To Order Qty (" + SystemClass.General.gblstrUserDefLocation + ") From Order Book To Min Level";            
            
            rchkMinSalesOrder = new ZenroLor.BrironexCheckBoxHost("rchkMinSalesOrder", "Add Pending Sales Order Qty To Min Level",7);
            rchkMinSalesOrder.Width = 400;
            rchkMinIndent = new ZenroLor.BrironexCheckBoxHost("rchkMinIndent", "Add Pending Indent Qty From Location To Min Level",8);
            rchkMinIndent.Width = 400;

            // Mirrors the min-level check box; this caption is also rebuilt with the user's
            // default location.
            rchkMaxOrderBook = new ZenroLor.BrironexCheckBoxHost("rchkMaxOrderBook", "Add Pending To Order Qty (Head Office Location) From Order Book To Max Level", 6);
            rchkMaxOrderBook.Width = 400;
            rchkMaxOrderBook.Text = "Add Pending To Order Qty (" + SystemClass.General.gblstrUserDefLocation + ") From Order Book To Max Level";    
           
            rchkMaxSalesOrder = new ZenroLor.BrironexCheckBoxHost("rchkMaxSalesOrder", "Add Pending Sales Order Qty To Max Level", 7);
            rchkMaxSalesOrder.Width = 400;
            rchkMaxIndent = new ZenroLor.BrironexCheckBoxHost("rchkMaxIndent", "Add Pending Indent Qty From Location To Max Level", 8);
            rchkMaxIndent.Width = 400;

            rgbMinLevelOpt.Items.Add(rchkMinOrderBook);
            rgbMinLevelOpt.Items.Add(rchkMinSalesOrder);
            rgbMinLevelOpt.Items.Add(rchkMinIndent);

            rgbMaxLevelOpt.Items.Add(rchkMaxOrderBook);
            rgbMaxLevelOpt.Items.Add(rchkMaxSalesOrder);
            rgbMaxLevelOpt.Items.Add(rchkMaxIndent);

            // Both options start ticked. Their Checked values go to the report services, and
            // rchkRoundToPacked also goes to the order generation call.
            rchkRoundToPacked = new ZenroLor.BrironexCheckBoxHost("rchkRoundToPacked", "Round off Loose Qty To Packed Qty", 0);
            rchkReducePurOrd = new ZenroLor.BrironexCheckBoxHost("rchkReducePurOrd", "Reduce Pending Purchase Order From Reorder Qty",0);
            rchkReducePurOrd.Width = 275;
            rchkRoundToPacked.Width = 250;
            rchkRoundToPacked.Checked = true;
            rchkReducePurOrd.Checked = true;
//---------------------------------------------------------
            rbtnActionRed = new ZenroLor.BrironexButtonHost("rbtnActionRed","Action");
            // Each coloured button uses the same bold font and a height of Convert.ToInt32(50 *
            // 0.80), which is 40.
            rbtnActionRed.Font = new Font("Microsoft Sans Serif", 11, ((System.Drawing.FontStyle)(FontStyle.Bold)));
            rbtnActionRed.BackColor = Color.Red;
            rbtnActionRed.Click += new EventHandler(rbtnActionRed_Click);
            rbtnActionRed.Height = Convert.ToInt32(50 * 0.80);

            rbtnActionGreen = new ZenroLor.BrironexButtonHost("rbtnActionGreen", "Action");
            rbtnActionGreen.Font = new Font("Microsoft Sans Serif", 11, ((System.Drawing.FontStyle)(FontStyle.Bold)));
            rbtnActionGreen.BackColor = Color.Green;
            rbtnActionGreen.Click += new EventHandler(rbtnActionGreen_Click);
            rbtnActionGreen.Height = Convert.ToInt32(50 * 0.80);

            rbtnOk = new ZenroLor.BrironexButtonHost("rbtnOk", "Ok");
            rbtnOk.Font = new Font("Microsoft Sans Serif", 11, ((System.Drawing.FontStyle)(FontStyle.Bold)));           
            rbtnOk.BackColor = Color.Green;
            rbtnOk.Click += new EventHandler(rbtnOk_Click);
            rbtnOk.Height = Convert.ToInt32(50 * 0.80);

            rbtnCheckYellow = new ZenroLor.BrironexButtonHost("rbtnCheckYellow", "Check");
            rbtnCheckYellow.Font = new Font("Microsoft Sans Serif", 11, ((System.Drawing.FontStyle)(FontStyle.Bold)));
            rbtnCheckYellow.BackColor = Color.Yellow;
            rbtnCheckYellow.Click += new EventHandler(rbtnCheckYellow_Click);
            rbtnCheckYellow.Height = Convert.ToInt32(50 * 0.80);

            rbtnCheckPurple = new ZenroLor.BrironexButtonHost("rbtnCheckPurple", "Check");
            rbtnCheckPurple.Font = new Font("Microsoft Sans Serif", 11, ((System.Drawing.FontStyle)(FontStyle.Bold)));
            rbtnCheckPurple.BackColor = Color.Plum;
            rbtnCheckPurple.Click += new EventHandler(rbtnCheckPurple_Click);
            rbtnCheckPurple.Height = Convert.ToInt32(50 * 0.80);

            rbtnCheckRed = new ZenroLor.BrironexButtonHost("rbtnCheckRed", "Check");
            rbtnCheckRed.Font = new Font("Microsoft Sans Serif", 11, ((System.Drawing.FontStyle)(FontStyle.Bold)));
            rbtnCheckRed.BackColor = Color.Red;
            rbtnCheckRed.Click += new EventHandler(rbtnCheckRed_Click);
            rbtnCheckRed.Height = Convert.ToInt32(50 * 0.80);

            // White text is set only on the green Check button; the other coloured buttons keep
            // the default text colour.
            rbtnCheckGreen = new ZenroLor.BrironexButtonHost("rbtnCheckGreen", "Check");
            rbtnCheckGreen.Font = new Font("Microsoft Sans Serif", 11, ((System.Drawing.FontStyle)(FontStyle.Bold)));
            rbtnCheckGreen.BackColor = Color.Green;
            rbtnCheckGreen.ForeColor = Color.White;
            rbtnCheckGreen.Click += new EventHandler(rbtnCheckGreen_Click);
            rbtnCheckGreen.Height = Convert.ToInt32(50 * 0.80);

            // Each button runs NotOrderedReport with its own flag string and then copies its
            // tooltip into this group's caption.
            rgbNotOrderd.Items.Add(rbtnActionRed);
            rgbNotOrderd.Items.Add(rbtnActionGreen);
            rgbNotOrderd.Items.Add(rbtnOk);
            rgbNotOrderd.Items.Add(rbtnCheckYellow);
            rgbNotOrderd.Items.Add(rbtnCheckPurple);
            rgbNotOrderd.Items.Add(rbtnCheckRed);
            rgbNotOrderd.Items.Add(rbtnCheckGreen);
//----------------------------------
            chkLocWiseReorder = new ZenroLor.BrironexCheckBoxHost("chkLocWiseReorder", "Location wise Reorder",true);
            chkLocWiseReorder.Width = 150;
            chkLocWiseReorder.Checked = true;

            // Unticked by default, but PreViewData ticks it whenever Best Vendor is the update
            // option. When ticked, PostViewData hides the extra vendor columns numbered 0 to 2.
            chkBestVendor = new ZenroLor.BrironexCheckBoxHost("chkBestVendor", "Show Best Vendor", true);
            chkBestVendor.Width = 150;

            rgbButtons.Items.Add(chkLocWiseReorder);
            rgbButtons.Items.Add(chkBestVendor);
            rgbButtons.Visible = true;
            btnProduct.Visible = true;
//---------------------------------------------------------
            rgbUpdate = new ZenroLor.BrironexRibbonGroup("rgbUpdate", "");
            // Last Vendor is the default, which GenerateOrder turns into VendorOption 'L'.
            roptLastVendor = new ZenroLor.BrironexRadioButtonHost("roptLastVendor", "Last Vendor");
            roptBestVendor = new ZenroLor.BrironexRadioButtonHost("roptBestVendor", "Best Vendor");
            roptSelectedVendor = new ZenroLor.BrironexRadioButtonHost("roptSelectedVendor", "Selected Vendor");
            roptLastVendor.Checked = true;
            // This button and Generate Order only close the form and set a flag for the caller;
            // SetFormLoad makes them visible only when IsFromAutoGen is true.
            rbtnUpdateOrder = new ZenroLor.BrironexButtonHost("rbtnUpdateOrder", "Update To Order");
            rbtnUpdateOrder.Click += new EventHandler(rbtnUpdateOrder_Click);
            rbtnUpdateOrder.Width = 150;
            rbtnGenerateOrder = new ZenroLor.BrironexButtonHost("rbtnGenerateOrder", "Generate Order");
            rbtnGenerateOrder.Click += new EventHandler(rbtnGenerateOrder_Click);
            rbtnGenerateOrder.Width = 150;

            // rgbProCategory and rgbUpdate start on the Home tab; rbnBase_SelectedTabChanged moves
            // them to the Not Ordered tab and back.
            rtabHome.Groups.Add(rgbProCategory);
            rtabHome.Groups.Add(rgbUpdate);
            rgbUpdate.Items.Add(roptLastVendor);
            rgbUpdate.Items.Add(roptBestVendor);
            rgbUpdate.Items.Add(roptSelectedVendor);
            rgbUpdate.Items.Add(rbtnUpdateOrder);
            rgbQuery.Visible = true;
            rgbQuery.Items.Add(cboVendor);
            rgbQuery.Items.Add(rchkRoundToPacked);
            rgbQuery.Items.Add(rchkReducePurOrd);
            // Defaults: both levels come from the product master, and the pending order book
            // quantity is added to both.
            rchkMinOrderBook.Checked = true;
            roptMinProdMaster.Checked = true;
            rchkMaxOrderBook.Checked = true;
            roptMaxProdMaster.Checked = true;

            rgbQuery.HasLauncherButton = true;
            rgbUpdate.HasLauncherButton = true;
            rgbMinLevel.HasLauncherButton = true;
            rgbMaxLevel.HasLauncherButton = true;
            // The tooltip text is shown as rich text, so <br> breaks lines and a literal less-than
            // sign must be written as &lt;.
            rgbQuery.LauncherToolTip = "Reorder Products Having Min Level > 0, Max Level > 0 & Stock &lt;= Min Level <br> Reorder Qty=Max Level-Current Stock";
            rbtnUpdateOrder.ToolTip = "Updates Data to Order Book <br> if Same Product already exist in Order Book Updates Qty of that Product";
            rbtnGenerateOrder.ToolTip = "Updates Data to Order Book And Set Status As Ordered To Vendor <br> if Same Product already exist in Order Book Updates Qty of that Product";
            rgbUpdate.LauncherToolTip = "When Multiple Locations are selected <br>in Product Filter Generates Order for <br>User's Default Location (Location of <br>Default Series Selected in User Master) <br>Otherwise Generate Order for <br>Selected Location";
            rgbMinLevel.LauncherToolTip = "Pick Min Level on the basis of selected Option <br> if Min Level = 0 assign Min Level defined in Product Master";
            rchkMinOrderBook.ToolTip = "if you want to Generate Order for <br> Pending to Order Products of Other Location <br> Create Indent of that Location then Select <br> 'Add Pending Indent...' Option";
            rchkMaxOrderBook.ToolTip = "if you want to Generate Order for <br> Pending to Order Products of Other Location <br> Create Indent of that Location then Select <br> 'Add Pending Indent...' Option";
            rgbMaxLevel.LauncherToolTip = "Pick Max Level on the basis of selected Option <br>if Max Level = 0 assign <b>Max(Min Level,Max Level of Product Master)</b>";
            // These tooltips also become the Not Ordered group caption when their button is
            // clicked, so any edit here changes that caption too.
            rbtnActionRed.ToolTip = "Dump Items (Stock Date is Older Then <br> Current Date+Dump Days, Max Level > 0, Stock > Max Level )";
            rbtnActionGreen.ToolTip = "Not Sold in Period given for Min Level but Sold in Period given for Max Level<br>(Min Level = 0, MaxLevel &gt; 0, Stock &gt; 0)";
            rbtnOk.ToolTip = "Products Having Min Level > 0, Max Level > 0 & Stock &gt;= Min Level (Sufficient Stock is Available)";
            rbtnCheckYellow.ToolTip = "Max Level > 0, Stock > Max Level & Stock Date > Dump Days";
            rbtnCheckRed.ToolTip = "Dump Items (Stock Date is Older Then <br> Current Date+Dump Days, Max Level = 0, Stock > 0)";
            rbtnCheckGreen.ToolTip = "Max Level = 0, Stock > 0 & Stock Date > Dump Days";
            rbtnCheckPurple.ToolTip = "Max = 0 & Stock = 0";
            //-----------------------------------------------------
            rbtnUpdateOrderBook = new ZenroLor.BrironexButtonHost("rbtnUpdateOrderBook", "Update To Order Book");
            rbtnUpdateOrderBook.Click += new EventHandler(rbtnUpdateOrderBook_Click);
            rbtnUpdateOrderBook.Width = 150;
            rbtnUpdatePurOrder = new ZenroLor.BrironexButtonHost("rbtnUpdatePurOrder", "Update To Purchase Order");
            rbtnUpdatePurOrder.Click += new EventHandler(rbtnUpdatePurOrder_Click);
            rbtnUpdatePurOrder.Width = 150;
            rgbUpdate.Items.Add(rbtnUpdateOrderBook);
            rgbUpdate.Items.Add(rbtnUpdatePurOrder);
            rbtnUpdateOrderBook.Visible = !IsFromAutoGen;
            rbtnUpdatePurOrder.Visible = !IsFromAutoGen;

            //------------Events-----------
            rtabHome.Groups.Remove(rgbView);     
            rtabHome.Groups.Add(rgbView);  
            // A double-click on a header can toggle the Select tick on every row.
            fdgRpt.BeforeDoubleClick +=new BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
        }     

        #region Events
        
        /// <summary>
        /// Only the Home and Not Ordered tabs share rgbProCategory and rgbUpdate. Each group is
        /// removed from one tab before it is added to the other, so only one tab holds it at a
        /// time. Switching to the min or max tabs moves nothing.
        /// </summary>
        private void rbnBase_SelectedTabChanged(object sender, EventArgs e)
        {
            if (rbnBase.SelectedTab == rtabHome)
            {
                rtabNotOrderd.Groups.Remove(rgbProCategory);              
                rtabHome.Groups.Add(rgbProCategory);                             

                rtabNotOrderd.Groups.Remove(rgbUpdate);               
                rtabHome.Groups.Add(rgbUpdate);

                // Re-adding rgbView after the groups moved back keeps it as the last group on
                // Home.
                rtabHome.Groups.Remove(rgbView);
                rtabHome.Groups.Add(rgbView);                                
            }
            else if (rbnBase.SelectedTab == rtabNotOrderd)
            {              
                rtabHome.Groups.Remove(rgbUpdate);
                rtabNotOrderd.Groups.Add(rgbUpdate);

                rtabHome.Groups.Remove(rgbProCategory);
                rtabNotOrderd.Groups.Add(rgbProCategory);
                // Clears the caption left by the last Not Ordered button, so a stale condition is
                // not shown over a new selection.
                rgbNotOrderd.Text = "";
            }
        }

        /// <summary>
        /// Works only when the report has data rows, and only for a double-click on a column or row
        /// header while the grid's current column (fdgRpt.Col) is Select.
        /// </summary>
        private void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                HitTestInfo hitInfo = fdgRpt.HitTest(e.X, e.Y);
                if (hitInfo.Type == HitTestTypeEnum.ColumnHeader || hitInfo.Type == HitTestTypeEnum.RowHeader)
                {
                    if (fdgRpt.Cols[fdgRpt.Col].Name == "Select")
                    {
                        // Row 1 decides the new state: every row gets the opposite of row 1's
                        // tick. For example, if row 1 is ticked and the others are mixed, all rows
                        // end up unticked.
                        bool IsSelected = GeneralClass.SwilConvert.ToBoolean(fdgRpt.Rows[1]["Select"]);
                        for (int i = 1; i < fdgRpt.Rows.Count; i++)
                        {
                            fdgRpt.Rows[i]["Select"] = !IsSelected;
                        }
                        fdgRpt.Update();
                    }
                }
            }
        }

        #endregion-----------------------------

        #endregion

        #region Methods
        
        #region Form

        /// <summary>
        /// Sets the report name, the visibility of the update buttons and the right-based enabling
        /// of the two transaction buttons after the base load.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();         
            ReportName = "Reorder Report";

            // These visibility rules are the reverse of the ones for the order book and purchase
            // order buttons in CreateControls.
            rbtnUpdateOrder.Visible = IsFromAutoGen;
            rbtnGenerateOrder.Visible = IsFromAutoGen;
            rgbUpdate.Visible = true;
            RptName = this.Text;
            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
            //----------------------
            cboVendor.TabIndex = 0;
            btnProduct.TabIndex = 1;
            roptMaxProdMaster.TabIndex = 0;
            roptMaxSalesDays.TabIndex = 1;
            roptMinProdMaster.TabIndex = 0;
            roptMinSalesDays.TabIndex = 1;
            //------------------------
            Int64 TransType = Convert.ToInt64(General.Transactions.PurOrder);
            System.Data.DataRow row = General.gbldsRights.Tables[0].Rows.Find(TransType);
            rbtnUpdatePurOrder.Enabled = GeneralClass.SwilConvert.ToBoolean(row["RightAdd"]);
            //----------
            TransType = Convert.ToInt64(General.Transactions.OrderBook);
            row = General.gbldsRights.Tables[0].Rows.Find(TransType);
            rbtnUpdateOrderBook.Enabled = GeneralClass.SwilConvert.ToBoolean(row["RightAdd"]);
            
        }
             
        /// <summary>
        /// Refreshes the sales windows from today when a day count is set. For example, with the
        /// sales-days basis and 30 days, the From date becomes 30 days before today and the To date
        /// becomes now. A count of 0 leaves the pickers as they are.
        /// </summary>
        public override void SetForm()
        {
            base.SetForm();
            if (roptMinSalesDays.Checked && GeneralClass.SwilConvert.ToInt64(txtMinNoOfDays.Text) != 0)
            {
                dtpMinFromDate.Value = Convert.ToDateTime(DateTime.Today).AddDays(-1 * GeneralClass.SwilConvert.ToInt16(txtMinNoOfDays.Text));
                dtpMinToDate.Value = DateTime.Now;
            }
            if (roptMaxSalesDays.Checked && GeneralClass.SwilConvert.ToInt64(txtMaxNoOfDays.Text) != 0)
            {
                dtpMaxFromDate.Value = Convert.ToDateTime(DateTime.Today).AddDays(-1 * GeneralClass.SwilConvert.ToInt16(txtMaxNoOfDays.Text));
                dtpMaxToDate.Value = DateTime.Now;
            }
            // Runs last so the enabled states and the MinBasis and MaxBasis values match the radio
            // buttons after the dates are set.
            SetControlsAndMinMaxBasis();          
        }   

        #endregion--------------     

        #region On Menu View Button  Select Group
        
        #region On View Data
        
        /// <summary>
        /// Captures the min and max sales windows into fields before the query. A window is kept
        /// only when its sales-days option is chosen and its day count is nonzero; otherwise both
        /// ends are null.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            if (roptMinSalesDays.Checked && GeneralClass.SwilConvert.ToInt64(txtMinNoOfDays.Text) != 0)
            {
                MinFromDate = dtpMinFromDate.Value;
                MinToDate = dtpMinToDate.Value;
            }
            else
            {
                MinFromDate = null;
                MinToDate = null;
            }
            if (roptMaxSalesDays.Checked && GeneralClass.SwilConvert.ToInt64(txtMaxNoOfDays.Text) != 0)
            {
                MaxFromDate = dtpMaxFromDate.Value;
                MaxToDate = dtpMaxToDate.Value;
            }
            else
            {
                MaxFromDate = null;
                MaxToDate = null;
            }
            // Best Vendor as the update option forces the report to be fetched with the
            // best-vendor flag, which is passed to wsReorderRptNew.
            if (roptBestVendor.Checked && !chkBestVendor.Checked)
            {
                chkBestVendor.Checked = true;
            }
        }

        /// <summary>
        /// Validates in order: the base From and To dates first, then both the max and min windows
        /// compared by date only. The min and max windows are checked even when their pickers are
        /// disabled.
        /// </summary>
        public override void ViewData()
        {
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                IsValidDate = true;
                if (GeneralClass.SwilConvert.ToDateTime(dtpMaxFromDate.Value).Date <=
                                        GeneralClass.SwilConvert.ToDateTime(dtpMaxToDate.Value).Date &&
                    GeneralClass.SwilConvert.ToDateTime(dtpMinFromDate.Value).Date <=
                                        GeneralClass.SwilConvert.ToDateTime(dtpMinToDate.Value).Date)
                {
                    // CoppyArrayList must run before ReorderRpt because it fills GroupOn and
                    // OrderString, and ReorderRpt passes OrderString to the service.
                    CoppyArrayList();
                    ReorderRpt();
                }
                else
                {
                    // Either window having From after To shows this message and marks the dates
                    // invalid, so no data is fetched.
                    GlobalError.Show("DtInOrdIndent");
                    IsValidDate = false;
                }
            }
            else
            {              
                IsValidDate = false;
                SystemClass.GlobalError.Show("NtGrethen", "From Date", "To Date", "Invalid Date Range");
            }
        }

        /// <summary>
        /// Shapes the grid after the base has bound dsReport: it hides key and helper columns,
        /// formats the invoice date, groups the rows, rebuilds the title and pre-ticks rows.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            // The Select column is kept out of sorting because its ticks are the user's choice for
            // the order.
            fdgRpt.Cols["Select"].AllowSorting = false; 
            SetGridColumn();           
            fdgRpt.Cols["FKVendorID"].Visible = false;
            if (chkLocWiseReorder.Checked)
            {
                fdgRpt.Cols["FKLocationID"].Visible = false;
            }
            fdgRpt.Cols["InvoiceDate"].Format = SystemClass.General.gblstrDateFormat;
            fdgRpt.Cols["Manufacturer"].Visible = false;
            fdgRpt.Cols["LastScheme"].Visible = false;
            if (chkBestVendor.Checked)
            {
                fdgRpt.Cols["FKVendorID0"].Visible = false;
                fdgRpt.Cols["FKVendorID1"].Visible = false;
                fdgRpt.Cols["FKVendorID2"].Visible = false;
                fdgRpt.Cols["Vendor2"].Visible = false;
                fdgRpt.Cols["Alias0"].Visible = false;
                fdgRpt.Cols["Alias1"].Visible = false;
                fdgRpt.Cols["Alias2"].Visible = false;
                fdgRpt.Cols["Address0"].Visible = false;
                fdgRpt.Cols["Address1"].Visible = false;
                fdgRpt.Cols["Address2"].Visible = false;
                fdgRpt.Cols["Station0"].Visible = false;
                fdgRpt.Cols["Station1"].Visible = false;
                fdgRpt.Cols["Station2"].Visible = false;
                fdgRpt.Cols["Pincode0"].Visible = false;
                fdgRpt.Cols["Pincode1"].Visible = false;
                fdgRpt.Cols["Pincode2"].Visible = false;
                fdgRpt.Cols["Region0"].Visible = false;
                fdgRpt.Cols["Region1"].Visible = false;
                fdgRpt.Cols["Region2"].Visible = false;
                fdgRpt.Cols["Area0"].Visible = false;
                fdgRpt.Cols["Area1"].Visible = false;
                fdgRpt.Cols["Area2"].Visible = false;
                fdgRpt.Cols["Locality0"].Visible = false;
                fdgRpt.Cols["Locality1"].Visible = false;
                fdgRpt.Cols["Locality2"].Visible = false;
            }
            fdgRpt.Cols["InvoiceSrNo"].Visible = false;
            // Only these two columns are checked with Contains before use; every other name in
            // this method is expected in the result.
            if (fdgRpt.Cols.Contains("FKInvID"))
            {
                fdgRpt.Cols["FKInvID"].Visible = false;
            }  
            if(fdgRpt.Cols.Contains("FKProdID"))
            {
                fdgRpt.Cols["FKProdID"].Visible = false;
            }                
            // GroupData runs before SetHeader and SetReportHeader, so the grouping is in place
            // when the title is built.
            GroupData();            
            HeaderText = SetHeader();                     
            SetReportHeader();           
            // Rows with a reorder quantity above zero start ticked. For example, a Qty of 5 gives
            // a tick and a Qty of 0 leaves the row unticked.
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                for (int i = fdgRpt.Rows.Fixed; i < fdgRpt.Rows.Count; i++)
                {
                    fdgRpt.Rows[i]["Select"] = GeneralClass.SwilConvert.ToDecimal(fdgRpt.Rows[i]["Qty"]) > 0;
                }
            }
            // Column 0 is skipped; every other column except Select is made read-only.
            if (dsReport != null && dsReport.Tables.Count > 0)
            {
                for (int j = 1; j < fdgRpt.Cols.Count; j++)
                {                
                    if (fdgRpt.Cols[j].Name != "Select")
                        fdgRpt.Cols[j].AllowEditing = false; 
                    else
                        fdgRpt.Cols[j].AllowEditing = true;
                }
            }
        }       
       
        #endregion------- 

        /// <summary>
        /// Each basis radio click only re-applies SetControlsAndMinMaxBasis; no data is fetched
        /// until the report is viewed.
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

        #region Not Oredered

        private void rbtnActionRed_Click(object sender, EventArgs e)
        {
            // The flag string selects which of the conditions described in the tooltips the
            // service applies.
            NotOrderedReport("ActionRed"); 
            // The tooltip doubles as the caption. Line breaks become spaces and the &gt; and &lt;
            // entities become plain symbols, so the caption shows the same condition as the
            // tooltip.
            rgbNotOrderd.Text = rbtnActionRed.ToolTip.Replace("<br>"," ").Replace("&gt;", ">").Replace("&lt;", "<");
        }

        private void rbtnActionGreen_Click(object sender, EventArgs e)
        {
            NotOrderedReport("ActionGreen");
            rgbNotOrderd.Text = rbtnActionGreen.ToolTip.Replace("<br>", " ").Replace("&gt;", ">").Replace("&lt;", "<");
        }

        private void rbtnOk_Click(object sender, EventArgs e)
        {
            NotOrderedReport("OK");           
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

        /// <summary>
        /// Runs the Not Ordered query. PreViewData captures the sales windows, CoppyArrayList
        /// builds GroupOn and OrderString, and NotOrderedRpt picks the product filter. The result
        /// is bound to the grid directly, without ViewData's date-range checks or PostViewData.
        /// </summary>
        private void NotOrderedReport(string SpFlag)
        {
            PreViewData();
            CoppyArrayList();
            string xmlParty;
            xmlParty = NotOrderedRpt();
            // Passes the same min and max options as the reorder query, plus SpFlag. Both day
            // counts are also passed as integers next to the date windows.
            dsReport = objRpt.wsNotOrderedRpt(MinFromDate, MinToDate, MaxFromDate, MaxToDate, roptMaxProdMaster.Checked,
                 roptMinProdMaster.Checked, xmlParty, strFilterLocation,
                 strFilterParty, rchkMinSalesOrder.Checked, rchkMinIndent.Checked, rchkMinOrderBook.Checked,
                 rchkMaxSalesOrder.Checked, rchkMaxIndent.Checked, rchkMaxOrderBook.Checked
                 , rchkReducePurOrd.Checked, SpFlag, OrderString, GeneralClass.SwilConvert.ToInt32(txtMinNoOfDays.Text),
                 GeneralClass.SwilConvert.ToInt32(txtMaxNoOfDays.Text));
            // Marks the dates valid even though no range check has run on this path.
            IsValidDate = true;
            // The first table of the result is bound by name, replacing any reorder data shown
            // before.
            fdgRpt.BindData(dsReport, dsReport.Tables[0].TableName);    

            if(fdgRpt.Cols.Contains("StockDate"))
            {
                fdgRpt.Cols["StockDate"].Format = SystemClass.General.gblstrDateFormat;           
            }
            if (fdgRpt.Cols.Contains("FKLocationID"))
            {
                fdgRpt.Cols["FKLocationID"].Visible = false;
            }
            fdgRpt.Cols["FKProdID"].Visible = false;
            GroupData();
            // SetReportHeader reuses the HeaderText from the last PostViewData, because SetHeader
            // is not called on this path.
            SetReportHeader();
            fdgRpt.Cols["Manufacturer"].Visible = false;
            fdgRpt.Cols["LastScheme"].Visible = false;
            fdgRpt.Cols["Vendor2"].Visible = false;
            fdgRpt.Cols["Alias0"].Visible = false;
            fdgRpt.Cols["Alias1"].Visible = false;
            fdgRpt.Cols["Alias2"].Visible = false;
            fdgRpt.Cols["Address0"].Visible = false;
            fdgRpt.Cols["Address1"].Visible = false;
            fdgRpt.Cols["Address2"].Visible = false;
            fdgRpt.Cols["Station0"].Visible = false;
            fdgRpt.Cols["Station1"].Visible = false;
            fdgRpt.Cols["Station2"].Visible = false;
            fdgRpt.Cols["Pincode0"].Visible = false;
            fdgRpt.Cols["Pincode1"].Visible = false;
            fdgRpt.Cols["Pincode2"].Visible = false;
            fdgRpt.Cols["Region0"].Visible = false;
            fdgRpt.Cols["Region1"].Visible = false;
            fdgRpt.Cols["Region2"].Visible = false;
            fdgRpt.Cols["Area0"].Visible = false;
            fdgRpt.Cols["Area1"].Visible = false;
            fdgRpt.Cols["Area2"].Visible = false;
            fdgRpt.Cols["Locality0"].Visible = false;
            fdgRpt.Cols["Locality1"].Visible = false;
            fdgRpt.Cols["Locality2"].Visible = false;
            fdgRpt.Cols["InvoiceSrNo"].Visible = false;
            fdgRpt.Cols["fkVendorID"].Visible = false;
            fdgRpt.Cols["fkVendorID0"].Visible = false;
            fdgRpt.Cols["fkVendorID1"].Visible = false;
            fdgRpt.Cols["fkVendorID2"].Visible = false;
            fdgRpt.Cols["Strength"].Visible = false;
            fdgRpt.Cols["ShelfID"].Visible = false;
            fdgRpt.Cols["MarketingCo"].Visible = false;
            fdgRpt.Cols["GroupName"].Visible = false;
            fdgRpt.Cols["fkInvoiceID"].Visible = false;
            fdgRpt.Cols["Product"].Visible = false;
            fdgRpt.Cols["Select"].Width = 40;
            // Leaves only the Select column editable, as in the reorder view.
            SetSelectColumn();
        }

        #endregion

        #endregion

        #region Button Grid Events

        #region Menu

        /// <summary>
        /// Generate Order only raises the public IsGenerateOrder flag and closes the form, so the
        /// caller decides what to do with the report data.
        /// </summary>
        private void rbtnGenerateOrder_Click(object sender, EventArgs e)
        {
            IsGenerateOrder = true;
            this.Close();
        }

        private void rbtnUpdateOrder_Click(object sender, EventArgs e)
        {
            // IsUpdateToOrder is raised only when there are rows, but the form closes in both
            // cases.
            if (dsReport != null && dsReport.Tables[0].Rows.Count > 0)
            {               
                IsUpdateToOrder = true;
            }
            this.Close();

        }

        /// <summary>
        /// Writes the ticked rows to the order book. It needs at least one row with Select true,
        /// where a null Select counts as false.
        /// </summary>
        private void rbtnUpdateOrderBook_Click(object sender, EventArgs e)
        {         
            if (dsReport != null && dsReport.Tables[0].Rows.Count > 0)
            {
                if (dsReport.Tables[0].Select("Isnull(Select,'False')=True").Length > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    // The order book is not split by vendor, so IsVendorWise is cleared before
                    // GenerateOrder reads it.
                    IsVendorWise = false;
                    GenerateOrder("POBK");
                    Cursor = Cursors.Default;
                    SwilMessageBox smbx = new SwilMessageBox();
                    // The success message is shown without checking GenerateOrder's return value.
                    smbx.Show(GlobalError.GetMessage("ReOrderBookGenerate"), "Reorder Report", true);
                }
                else if (dsReport.Tables[0].Select("Isnull(Select,'False')=True").Length == 0)
                {
                    SystemClass.GlobalError.Show("OneValRow");
                }
            }

        }

        /// <summary>
        /// Writes the ticked rows to a purchase order, grouped by vendor. If GenerateOrder returns
        /// false, the user is asked to choose a vendor option.
        /// </summary>
        private void rbtnUpdatePurOrder_Click(object sender, EventArgs e)
        {
            if (dsReport != null && dsReport.Tables[0].Rows.Count > 0)
            {
                if (dsReport.Tables[0].Select("Isnull(Select,'False')=True").Length > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    IsVendorWise = true;
                    bool ckRpt= GenerateOrder("PORD");
                    Cursor = Cursors.Default;
                    SwilMessageBox smbx = new SwilMessageBox();
                    if (ckRpt == true)
                    {                    
                         smbx.Show(GlobalError.GetMessage("ReOrderGenerate"), "Reorder Report", true);
                    }
                    else
                    {                        
                         smbx.Show(GlobalError.GetMessage("SelVendorOpt"), "Reorder Report", true);
                    }
                }
                else if (dsReport.Tables[0].Select("Isnull(Select,'False')=True").Length == 0)
                {
                    SystemClass.GlobalError.Show("OneValRow");
                }
            }
        }

        #endregion

        #region ComboBox

        /// <summary>
        /// Updates VendorID and PostingID when a combo choice is committed. Calls made while the
        /// form is disposing and empty selections are ignored.
        /// </summary>
        private void cboVendor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                if (cboVendor.SelectedIndex != -1)
                {
                    // The "-1" value is the no-vendor entry and maps both IDs to 0.
                    if (GeneralClass.SwilConvert.ToString(cboVendor.SelectedValue) != "-1")
                    {
                        VendorID = GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue);
                        // The posting ID is read from the FKPostingID column of the selected combo
                        // row.
                        PostingID = GeneralClass.SwilConvert.ToInt64(cboVendor.Columns["FKPostingID"].Value);
                    }
                    else
                    {
                        VendorID = 0;
                        PostingID = 0;
                    }
                }
            }
        }

        #endregion

        #region NumericBox

        /// <summary>
        /// An empty To date is filled with now before subtracting. For example, if To is the 20th
        /// and the box holds 7, From becomes the 13th.
        /// </summary>
        private void txtMaxNoOfDays_Leave(object sender, EventArgs e)
        {
            if (dtpMaxToDate.ValueIsNull)
            {
                dtpMaxToDate.Value = DateTime.Now;
            }
            dtpMaxFromDate.Value = dtpMaxToDate.Value.AddDays(-1 * GeneralClass.SwilConvert.ToInt16(txtMaxNoOfDays.Text));
        }

        private void txtMinNoOfDays_Leave(object sender, EventArgs e)
        {
            if (dtpMinToDate.ValueIsNull)
            {
                dtpMinToDate.Value = DateTime.Now;
            }
            dtpMinFromDate.Value = dtpMinToDate.Value.AddDays(-1 * GeneralClass.SwilConvert.ToInt16(txtMinNoOfDays.Text));          
        }     

        #endregion  

        #endregion

        /// <summary>
        /// Chooses the product filter, then fetches the reorder data into dsReport. A vendor picked
        /// in the combo limits the query to that vendor's products, but only when no product filter
        /// is set. Otherwise strFilterProduct is used as it is.
        /// </summary>
        private void ReorderRpt()
        {
            string xmlFilter="";
            if (GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue) > 0 && strFilterProduct == null)
            {
                dsListProduct dsProd = new dsListProduct();
                // wsGetProdVendorWise fills dsProd with the chosen vendor's products, which are
                // turned into the filter through their FKProdID values.
                objProduct.wsGetProdVendorWise(dsProd, GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue));
                if (dsProd.Tables.Count > 0)
                {
                    for (int i = 0; i < dsProd.Tables[0].Rows.Count; i++)
                    {
                        xmlFilter = GetXMLFromFilter(dsProd, "Int", "FKProdID");
                    }
                }
            }    
            else
            {
                xmlFilter = strFilterProduct;
            }
            // The sales windows are null unless PreViewData kept them. The two product-master
            // flags and the day counts tell the service which basis to use for each level.
            dsReport = objRpt.wsReorderRptNew(MinFromDate, MinToDate, MaxFromDate, MaxToDate, roptMaxProdMaster.Checked,
                 roptMinProdMaster.Checked, xmlFilter, strFilterLocation,
                 strFilterParty, rchkMinSalesOrder.Checked, rchkMinIndent.Checked, rchkMinOrderBook.Checked,
                 rchkMaxSalesOrder.Checked, rchkMaxIndent.Checked, rchkMaxOrderBook.Checked
                 , rchkReducePurOrd.Checked, OrderString, chkLocWiseReorder.Checked,chkBestVendor.Checked,
                 GeneralClass.SwilConvert.ToInt32(txtMinNoOfDays.Text),GeneralClass.SwilConvert.ToInt32(txtMaxNoOfDays.Text));
            IsValidDate = true;
        }

        /// <summary>
        /// Uses the same filter choice as ReorderRpt and returns the filter for NotOrderedReport
        /// instead of calling a service itself.
        /// </summary>
        private string NotOrderedRpt()
        {
            string xmlFilter="";
            if (GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue) > 0 && strFilterProduct == null)
            {
                dsListProduct dsProd = new dsListProduct();
                objProduct.wsGetProdVendorWise(dsProd, GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue));
                if (dsProd.Tables.Count > 0)
                {                  
                    xmlFilter = GetXMLFromFilter(dsProd, "Int", "FKProdID");
                    
                }
            }    
            else
            {
                xmlFilter = strFilterProduct;
            }
            return xmlFilter;
        }
       
        /// <summary>
        /// Builds a two-part caption describing the min and max basis. It is empty when the report
        /// has no rows. A basis of 0 shows the day count, 1 shows the date window and 2 shows the
        /// product master; the max part follows a line break.
        /// </summary>
        public string SetHeader()
        {
            string HeaderMsg = "";
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                if (MinBasis == 0)
                {
                    HeaderMsg = "Min Level Basis Days Sales: No Of Days=" + txtMinNoOfDays.Text;
                }
                else if (MinBasis == 1)
                {
                    DateTime From = new DateTime();
                    DateTime To = new DateTime();
                    From = dtpMinFromDate.Value;
                    To = dtpMinToDate.Value;
                    string FromDate = "";
                    string ToDate = "";
                    // In the dd/MM/yyyy format, parts are joined without leading zeros: day 5 and
                    // month 3 give "5/3/" followed by the year. Other formats use the short date
                    // pattern of the current culture.
                    if (General.gblstrDateFormat == "dd/MM/yyyy")
                    {
                        FromDate = From.Day + "/" + From.Month + "/" + From.Year;
                        ToDate = To.Day + "/" + To.Month + "/" + To.Year;
                    }
                    else
                    {
                        FromDate = From.ToShortDateString();
                        ToDate = To.ToShortDateString();
                    }
                    HeaderMsg = "Min Level Basis Date Range Sales: From Date " + FromDate + "  To Date " + ToDate;
                }
                else if (MinBasis == 2)
                {
                    HeaderMsg = "Min Level From Product Master";
                }
                if (MaxBasis == 0)
                {
                    // If MinBasis matched no branch, the header starts with this line break.
                    HeaderMsg = HeaderMsg + "\r\n Max Level Basis Days Sales: No Of Days=" + txtMaxNoOfDays.Text;
                }
                else if (MaxBasis == 1)
                {
                    DateTime From = new DateTime();
                    DateTime To = new DateTime();
                    From =dtpMaxFromDate.Value;
                    To = dtpMaxToDate.Value;
                    string FromDate = "";
                    string ToDate = "";
                    if (General.gblstrDateFormat == "dd/MM/yyyy")
                    {
                        FromDate = From.Day + "/" + From.Month + "/" + From.Year;
                        ToDate = To.Day + "/" + To.Month + "/" + To.Year;
                    }
                    else
                    {
                        FromDate = From.ToShortDateString();
                        ToDate = To.ToShortDateString();
                    }
                    HeaderMsg = HeaderMsg + "\r\n Max Level Basis Date Range Sales: From Date " + FromDate + "  To Date " + ToDate;
                }
                else if (MaxBasis == 2)
                {
                    HeaderMsg += "\r\n Max Level From Product Master";
                }
            }
            return HeaderMsg;
        }
      
        /// <summary>
        /// Applies the saved column settings for this report name, then hides helper columns and
        /// sets the captions.
        /// </summary>
        private void SetGridColumn()
        {
            setGridColProperties(fdgRpt, ReportName);
            //---------------
            fdgRpt.Cols["FKProdID"].Visible = false;
            fdgRpt.Cols["Sales Order Qty"].Visible = false;
            fdgRpt.Cols["Indent Qty"].Visible = false;
            fdgRpt.Cols["OrderBook Qty"].Visible = false;
            fdgRpt.Cols["Pending Order Qty"].Visible = false;
            fdgRpt.Cols["MaxROQty"].Visible = false;
            fdgRpt.Cols["MinROQty"].Visible = false;
            fdgRpt.Cols["Category"].Visible = false;
            fdgRpt.Cols["MarketingCo"].Visible = false;
            fdgRpt.Cols["Product"].Visible = false;
            fdgRpt.Cols["Brand"].Visible = false;
            fdgRpt.Cols["Strength"].Visible = false;
            fdgRpt.Cols["FKInvoiceID"].Visible = false;
            fdgRpt.Cols["PurchaseDtl"].Visible = false;
            fdgRpt.Cols["Stock(Unit1)"].Visible = false;
            fdgRpt.Cols["Stock(Unit2)"].Visible = false;
            fdgRpt.Cols["Unit1"].Visible = false;
            fdgRpt.Cols["Unit2"].Visible = false;

            // AutoSizeCols runs before the fixed Select width, so Select stays 40 wide.
            fdgRpt.AutoSizeCols();
            fdgRpt.Cols["Select"].DataType = typeof(bool);//for showing field type as checkbox
            fdgRpt.Cols["Select"].Width = 40;            
            fdgRpt.Cols["StockUnit"].Caption = "";
            fdgRpt.Cols["Unit1"].Caption = "";
            fdgRpt.Cols["Unit2"].Caption = "";
            fdgRpt.Cols["MaxROQty"].Caption = "Max Reorder Qty";
            fdgRpt.Cols["MinROQty"].Caption = "Min Reorder Qty";
            // Qty is the computed quantity to order, shown as Reorder Qty; PostViewData also reads
            // it to pre-tick rows.
            fdgRpt.Cols["Qty"].Caption = "Reorder Qty";
            SetSelectColumn();         
        }

        /// <summary>
        /// Turns on editing for the whole grid, then turns it off for each column except Select, so
        /// only the tick boxes can be changed.
        /// </summary>
        private void SetSelectColumn()
        {        
            fdgRpt.AllowEditing = true;           
            for (int i = 0; i < fdgRpt.Cols.Count; i++)
            {              
                if (fdgRpt.Cols[i].Name != "Select")
                { 
                    fdgRpt.Cols[i].AllowEditing = false;
                }                     
            }
            fdgRpt.Cols["Select"].Visible = true;
        }

        /// <summary>
        /// Enables the day box and both date pickers only for the level whose sales-days option is
        /// chosen. It sets MinBasis and MaxBasis to 0 for sales days or 2 for the product master,
        /// and leaves a value unchanged if neither option is checked.
        /// </summary>
        private void SetControlsAndMinMaxBasis()
        {
            txtMaxNoOfDays.Enabled = roptMaxSalesDays.Checked;
            dtpMaxFromDate.Enabled = roptMaxSalesDays.Checked;
            dtpMaxToDate.Enabled = roptMaxSalesDays.Checked;
            txtMinNoOfDays.Enabled = roptMinSalesDays.Checked;
            dtpMinFromDate.Enabled = roptMinSalesDays.Checked;
            dtpMinToDate.Enabled = roptMinSalesDays.Checked;
            if (roptMinSalesDays.Checked)
            {
                MinBasis = 0;
            }
            else if (roptMinProdMaster.Checked)
            {
                MinBasis = 2;
            }
            if (roptMaxSalesDays.Checked)
            {
                MaxBasis = 0;
            }
            else if (roptMaxProdMaster.Checked)
            {
                MaxBasis = 2;
            }
        }

        /// <summary>
        /// Turns the vendor radio buttons into VendorOption, 'S' for selected, 'B' for best and 'L'
        /// for last, then passes dsReport with its Select ticks to the matching service. It returns
        /// the service's result.
        /// </summary>
        private bool GenerateOrder(string TranAlias)
        {
            bool OrderGenerated = false;
            // Selected Vendor counts only when the combo holds a vendor ID above 0. Otherwise the
            // option falls through to Best Vendor or to Last Vendor.
            if (roptSelectedVendor.Checked && GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue) > 0)
            {
                // PartyId and PartyName are fields, so they keep values from an earlier
                // selected-vendor run when another option is used.
                VendorOption = 'S';
                PartyId = GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue);
                PartyName = GeneralClass.SwilConvert.ToString(cboVendor.SelectedItem);
            }
            else if (roptBestVendor.Checked)
            {
                VendorOption = 'B';
            }
            else
            {
                VendorOption = 'L';
            }
            // "PORD" goes to the purchase order service; any other alias goes to the order book
            // service.
            if (TranAlias == "PORD")
            {
                VelveMex.DataSets.dsPurchase dsPurOrd = new VelveMex.DataSets.dsPurchase();
                objwsPurOrder = new wsPurchaseOrder();
                OrderGenerated = objwsPurOrder.wsSetAutoGenerate(dsPurOrd, dsReport, new DataSet(), rchkRoundToPacked.Checked, IsVendorWise, VendorOption, PartyId, PartyName, TranAlias, true);
            }
            else
            {
                VelveMex.DataSets.dsPurchase dsPurOB = new VelveMex.DataSets.dsPurchase();
                objwsPurOrderBook = new wsPurchaseOrderBook();
                // The service's own dsInvoice dataset replaces the new one before the call.
                dsPurOB = objwsPurOrderBook.dsInvoice;
                OrderGenerated = objwsPurOrderBook.wsSetAutoGenerate(dsPurOB, dsReport, new DataSet(), rchkRoundToPacked.Checked, IsVendorWise, VendorOption, PartyId, PartyName, TranAlias, true);
            }

            return OrderGenerated;
        }

        /// <summary>
        /// Prepares the grouping for the next query. GroupOn is recreated with six empty slots and
        /// filled from ProdCatList only on the Home or Not Ordered tab. OrderString is then built
        /// from it, so on other tabs GroupOn stays empty and GroupData takes its ungrouped path.
        /// </summary>
        private void CoppyArrayList()
        {
            GroupOn = new string[6];
            if (rbnBase.SelectedTab.Name == "rtabHome" || rbnBase.SelectedTab.Name == "rtabNotOrderd")
            {
                ProdCatList.CopyTo(GroupOn);
            }        
            OrderString = OrderingReport(GroupOn);
        }

        /// <summary>
        /// Sets the window title to the category-wise or plain report name, followed by the current
        /// HeaderText.
        /// </summary>
        private void SetReportHeader()
        {
            if (rgbProCategory.Text != "")
            {
                ReportName = rgbProCategory.Text + " Wise Reorder Report ";
            }
            else
            {
                ReportName = "Reorder Report ";
            }
            this.Text = ReportName + HeaderText;
        }

        /// <summary>
        /// Groups the grid by the GroupOn columns with totals for every Decimal column. With no
        /// grouping it only adds totals, keeps sorting and freezes the columns up to the display
        /// column.
        /// </summary>
        private void GroupData()
        {
            int i = 0;
            string s = "";
            //for colums contains numeric value
            foreach(C1.Win.C1FlexGrid.Column col in fdgRpt.Cols)
            {
                if (col.Name != "" && col.DataType.Name.Contains("Decimal"))
                {
                    s = s + col.Name + ',';
                }
            }
            // Drops the trailing comma before splitting. For example, "Qty,Stock," becomes the
            // array Qty and Stock.
            s = s.Substring(0, s.Length - 1);
            string[] arr = s.Split(',');
            string sColm = "NameToDisplay";
            // A null first slot means no grouping was chosen.
            if (GroupOn[0] != null)
            {
                foreach (string column in GroupOn)
                {
                    // Entries are read in order until the first empty slot.
                    if (column == null)
                        break;
                    // Each grouping column moves to the next position from 2. For example,
                    // Category then Brand puts Category at column 2 and Brand at column 3.
                    fdgRpt.Cols[column].Move(i + 2);
                    i = i + 1;
                }
                // NameToDisplay is the label column for the groups, and the Decimal columns are
                // passed as both array arguments.
                GroupData(fdgRpt, GroupOn, fdgRpt.Cols[fdgRpt.Cols[sColm].SafeIndex].Name, arr, arr, true);
                // Sorting is turned off because a sort would break the grouped layout.
                fdgRpt.AllowSorting = AllowSortingEnum.None;//after applying grouping sorting is not applied             
            }
            else
            {
                GroupData(fdgRpt, arr);// for columns contains numeric values                  
                fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
                // The frozen column count is set from NameToDisplay's current position.
                fdgRpt.Cols.Frozen = fdgRpt.Cols["NameToDisplay"].SafeIndex;//Freeze Column           
            }
        }
      
       #endregion

    }
}
