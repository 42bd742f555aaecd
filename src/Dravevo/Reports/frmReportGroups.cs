/*
 * Builds the report-grouping ribbon groups for a report form and keeps, for each group, an ordered
 * list of the grouping labels the user has switched on. Pressing or releasing a toggle button
 * fires its PressedChanged handler. The handler passes a fixed label and the group's list to
 * PressChanged, which adds or removes the label and rewrites the group caption from the whole
 * list. The form's KeyDown maps Ctrl+Alt keys on the selected ribbon tab to the same buttons
 * through the inherited ShortKeyPressChanged. The four public ArrayLists are the state these paths
 * share. OrderingReport separately joins a caller's field array into a comma list.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using TextImageRelation = C1.Win.C1Ribbon.TextImageRelation;

using VelveMex.DataSets;
using ZenroLor;
using GeneralClass;

namespace Dravevo.Reports
{
    /// <summary>
    /// Extends the base report form with four grouping ribbon groups. The base form supplies
    /// rbnBase, RptName and ShortKeyPressChanged, which this class reads or calls but does not
    /// define.
    /// </summary>
    public class frmReportGroups : Dravevo.frmReportbaseNew
    {
        #region generated form Ribbon tab group

        /// <summary>
        /// Product-side grouping buttons. Those with handlers write their labels into ProdCatList.
        /// </summary>
        public BrironexRibbonGroup rgbProCategory;
        public BrironexRibbonToggleButton rtgbMktg;
        public BrironexRibbonToggleButton rtgbProdCategory;
        public BrironexRibbonToggleButton rtgbProduct;
        public BrironexRibbonToggleButton rtgbStrength;
        public BrironexRibbonToggleButton rtgbBrand;
        public BrironexRibbonToggleButton rtgbProductGp1;

        /// <summary>
        /// Area-based grouping buttons. Those with handlers write into AreaList.
        /// </summary>
        public BrironexRibbonGroup rgbArea;
        public BrironexRibbonToggleButton rtgbRegion;
        public BrironexRibbonToggleButton rtgbArea;
        public BrironexRibbonToggleButton rtgbLocality;
        public BrironexRibbonToggleButton rtgbVendor;
        public BrironexRibbonToggleButton rtgbVendorAccount;
        public BrironexRibbonToggleButton rtgbReferBy;
        public BrironexRibbonToggleButton rtgbProductGp2;
        public BrironexRibbonToggleButton rtgbArSalesPer;

        /// <summary>
        /// Station-based grouping buttons. Those with handlers write into StationList.
        /// </summary>
        public BrironexRibbonGroup rgbStation;
        public BrironexRibbonToggleButton rtgbCountry;
        public BrironexRibbonToggleButton rtgbState;
        public BrironexRibbonToggleButton rtgbDistrict;
        public BrironexRibbonToggleButton rtgbStation;
        public BrironexRibbonToggleButton rtgbStatVendor;
        public BrironexRibbonToggleButton rtgbStatVendorAccount;
        public BrironexRibbonToggleButton rtgbStatReferBy;
        public BrironexRibbonToggleButton rtgbProductGp3;
        public BrironexRibbonToggleButton rtgbStSalesPer;
        /// <summary>
        /// Declared with the station buttons, but CreateControls adds these three to rgbArea and
        /// their handlers write to AreaList. Their shortcuts therefore fire only on a tab whose
        /// name contains Area.
        /// </summary>
        public BrironexRibbonToggleButton rtgbMngArea;
        public BrironexRibbonToggleButton rtgbMngLocality;
        public BrironexRibbonToggleButton rtgbMngRegion;

        /// <summary>
        /// Payroll grouping buttons. Every handler here writes into PayrollList, kept apart from
        /// the area and station lists even where labels repeat.
        /// </summary>
        public BrironexRibbonGroup rgbPayRoll;
        public BrironexRibbonToggleButton rtgbPayRegion;
        public BrironexRibbonToggleButton rtgbPayArea;
        public BrironexRibbonToggleButton rtgbPayStation;
        public BrironexRibbonToggleButton rtgbPayLocality;
        public BrironexRibbonToggleButton rtgbPayCountry;
        public BrironexRibbonToggleButton rtgbPayState;
        public BrironexRibbonToggleButton rtgbPayDistrict;
        public BrironexRibbonToggleButton rtgbDepartment;

        #endregion

        /// <summary>
        /// InitializeComponent never assigns this container, so it can be null when Dispose runs;
        /// the null check there allows for that.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Labels of the pressed product-group buttons, in the order the presses arrived.
        /// PressChanged rebuilds rgbProCategory's caption from this list, so its order is the order
        /// shown in the caption.
        /// </summary>
        public ArrayList ProdCatList = new ArrayList();
        /// <summary>
        /// Shared by every Area-group button with a handler, including the three ReferBy(...)
        /// buttons. Their labels therefore interleave here in press order.
        /// </summary>
        public ArrayList AreaList = new ArrayList();
        /// <summary>
        /// Shared by the station-group buttons with handlers. It is separate from AreaList, so the
        /// same label, such as Account, can be selected in both groups at once.
        /// </summary>
        public ArrayList StationList = new ArrayList();
        /// <summary>
        /// Shared by all payroll buttons. It holds labels such as Region or Area independently of
        /// AreaList and StationList.
        /// </summary>
        public ArrayList PayrollList = new ArrayList();
        public ArrayList referByMngList = new ArrayList();
        public string ReportColumn = "";
        VelveMex.DataSets.dtProdWiseReport dsProdWiseReport = new VelveMex.DataSets.dtProdWiseReport();

        #region generated form Ribbon tab group initialize
        /// <summary>
        /// Only runs InitializeComponent. The ribbon groups and buttons are built in CreateControls
        /// instead.
        /// </summary>
        public frmReportGroups()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the base version first, then creates the four groups and all buttons, adds the
        /// buttons to their groups, and wires the handlers. The fields must be assigned before
        /// Items.Add and before event wiring, since both lines dereference them. The order of
        /// Items.Add sets where a button sits in its group. That order has no link to the order
        /// labels enter the lists, which follows presses.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();

            // Each group starts with an empty caption. PressChanged later replaces it with the
            // joined list of selected labels.
            this.rgbProCategory = new BrironexRibbonGroup("rgbProCategory", "");
            this.rgbArea = new BrironexRibbonGroup("rgbArea", "");
            this.rgbStation = new BrironexRibbonGroup("rgbStation", "");
            this.rgbPayRoll = new BrironexRibbonGroup("rgbPayRoll", "");

            // frmReportGroups_KeyDown does its own key test for each button. A change to a
            // shortcut string here therefore has to be matched by the key code there.
            this.rtgbProdCategory = new BrironexRibbonToggleButton("rtgbProdCategory", "Category", "Ctrl+Alt+C", "Category(<i><u>Ctrl+Alt+C</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_C_16_, Dravevo.Properties.Resources.Ctrl_Alt_C_16_);
            // The label stored in ProdCatList comes from this button's handler, not from the
            // caption. Here the caption reads MktgCo but the handler stores MarketingCo.
            this.rtgbMktg = new BrironexRibbonToggleButton("rtgbMktg", "MktgCo", "Ctrl+Alt+M", "MarketingCo(<i><u>Ctrl+Alt+M</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_M_16_, Dravevo.Properties.Resources.Ctrl_Alt_M_16_);
            this.rtgbBrand = new BrironexRibbonToggleButton("rtgbBrand", "Brand", "Ctrl+Alt+B", "Brand(<i><u>Ctrl+Alt+B</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_B_16_, Dravevo.Properties.Resources.Ctrl_Alt_B_16_);
            // The caption is the quoted 'Product'. AddRemoveGroupItem turns a stored Product label
            // into the same quoted form, so the group caption matches this button.
            this.rtgbProduct = new BrironexRibbonToggleButton("rtgbProduct", "'Product'", "Ctrl+Alt+P", "'Product'(<i><u>Ctrl+Alt+P</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_P_16_, Dravevo.Properties.Resources.Ctrl_Alt_P_16_);
            this.rtgbStrength = new BrironexRibbonToggleButton("rtgbStrength", "Strength", "Ctrl+Alt+S", "Strength(<i><u>Ctrl+Alt+S</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_S_16_, Dravevo.Properties.Resources.Ctrl_Alt_S_16_);
            // Its handler stores NameToDisplay, which AddRemoveGroupItem shows as plain Product.
            // This keeps it distinct from rtgbProduct's quoted 'Product' in the same caption.
            this.rtgbProductGp1 = new BrironexRibbonToggleButton("rtgbProduct1", "Product", "Ctrl+Alt+O", "Product(<i><u>Ctrl+Alt+O</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_O_16_, Dravevo.Properties.Resources.Ctrl_Alt_O_16_);

            this.rtgbRegion = new BrironexRibbonToggleButton("rtgbRegion", "Region", "Ctrl+Alt+R", "Region(<i><u>Ctrl+Alt+R</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_R_16_, Dravevo.Properties.Resources.Ctrl_Alt_R_16_);
            this.rtgbArea = new BrironexRibbonToggleButton("rtgbArea", "Area", "Ctrl+Alt+A", "Area(<i><u>Ctrl+Alt+A</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_A_16_, Dravevo.Properties.Resources.Ctrl_Alt_A_16_);
            this.rtgbLocality = new BrironexRibbonToggleButton("rtgbLocality", "Locality", "Ctrl+Alt+L", "Locality(<i><u>Ctrl+Alt+L</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_L_16_, Dravevo.Properties.Resources.Ctrl_Alt_L_16_);
            this.rtgbVendor = new BrironexRibbonToggleButton("rtgbVendor", "", "Ctrl+Alt+W", "", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_W_16_, Dravevo.Properties.Resources.Ctrl_Alt_W_16_);
            // Created with empty caption and tooltip text. Its handler stores the label Account,
            // so the group caption shows Account when it is pressed.
            this.rtgbVendorAccount = new BrironexRibbonToggleButton("rtgbVendorAccount", "", "Ctrl+Alt+T", "", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_T_16_, Dravevo.Properties.Resources.Ctrl_Alt_T_16_);
            this.rtgbReferBy = new BrironexRibbonToggleButton("rtgbReferBy", "FirstReferBy", "Ctrl+Alt+F", "FirstReferBy(<i><u>Ctrl+Alt+F</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_F_16_, Dravevo.Properties.Resources.Ctrl_Alt_F_16_);
            this.rtgbProductGp2 = new BrironexRibbonToggleButton("rtgbProductGp2", "Product", "Ctrl+Alt+U", "Product(<i><u>Ctrl+Alt+U</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_U_16_, Dravevo.Properties.Resources.Ctrl_Alt_U_16_);
            this.rtgbArSalesPer = new BrironexRibbonToggleButton("rtgbArSalesPer", "Sales Person", "Ctrl+Alt+N", "SalesPerson(<i><u>Ctrl+Alt+N</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_N_16_, Dravevo.Properties.Resources.Ctrl_Alt_N_16_);

            this.rtgbCountry = new BrironexRibbonToggleButton("rtgbCountry", "Country", "Ctrl+Alt+Y", "Country(<i><u>Ctrl+Alt+Y</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_Y_16_, Dravevo.Properties.Resources.Ctrl_Alt_Y_16_);
            this.rtgbState = new BrironexRibbonToggleButton("rtgbState", "State", "Ctrl+Alt+E", "State(<i><u>Ctrl+Alt+E</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_E_16_, Dravevo.Properties.Resources.Ctrl_Alt_E_16_);
            this.rtgbDistrict = new BrironexRibbonToggleButton("rtgbDistrict", "District", "Ctrl+Alt+D", "District(<i><u>Ctrl+Alt+D</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_D_16_, Dravevo.Properties.Resources.Ctrl_Alt_D_16_);
            this.rtgbStation = new BrironexRibbonToggleButton("rtgbStation", "Station", "Ctrl+Alt+I", "Station(<i><u>Ctrl+Alt+I</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_I_16_, Dravevo.Properties.Resources.Ctrl_Alt_I_16_);
            this.rtgbStatVendor = new BrironexRibbonToggleButton("rtgbStatVendor", "", "Ctrl+Alt+W", "", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_W_16_, Dravevo.Properties.Resources.Ctrl_Alt_W_16_);
            this.rtgbStatVendorAccount = new BrironexRibbonToggleButton("rtgbStatVendorAccount", "", "Ctrl+Alt+T", "", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_T_16_, Dravevo.Properties.Resources.Ctrl_Alt_T_16_);
            this.rtgbStatReferBy = new BrironexRibbonToggleButton("rtgbStatReferBy", "FirstReferBy", "Ctrl+Alt+F", "FirstReferBy(<i><u>Ctrl+Alt+F</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_F_16_, Dravevo.Properties.Resources.Ctrl_Alt_F_16_);
            this.rtgbProductGp3 = new BrironexRibbonToggleButton("rtgbProductGp3", "Product", "Ctrl+Alt+U", "Product(<i><u>Ctrl+Alt+U</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_U_16_, Dravevo.Properties.Resources.Ctrl_Alt_U_16_);
            this.rtgbStSalesPer = new BrironexRibbonToggleButton("rtgbStSalesPer", "Sales Person", "Ctrl+Alt+N", "SalesPerson(<i><u>Ctrl+Alt+N</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_N_16_, Dravevo.Properties.Resources.Ctrl_Alt_N_16_);
            // Created here alongside the station buttons, but added to rgbArea below, so their
            // selections land in AreaList.
            this.rtgbMngRegion = new BrironexRibbonToggleButton("rtgbMngRegion", "ReferBy(Region)", "Ctrl+Alt+G", "ReferBy(Region)(<i><u>Ctrl+Alt+G</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_G_16_, Dravevo.Properties.Resources.Ctrl_Alt_G_16_);
            this.rtgbMngArea = new BrironexRibbonToggleButton("rtgbMngArea", "ReferBy(Area)", "Ctrl+Alt+H", "ReferBy(Area)(<i><u>Ctrl+Alt+H</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_H_16_, Dravevo.Properties.Resources.Ctrl_Alt_H_16_);
            this.rtgbMngLocality = new BrironexRibbonToggleButton("rtgbMngLocality", "ReferBy(Locality)", "Ctrl+Alt+J", "ReferBy(Locality)(<i><u>Ctrl+Alt+J</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_J_16_, Dravevo.Properties.Resources.Ctrl_Alt_J_16_);

            // These reuse the shortcut texts and images of the area and station buttons.
            // frmReportGroups_KeyDown has no branch for any payroll button.
            this.rtgbPayRegion = new BrironexRibbonToggleButton("rtgbPayRegion", "Region", "Ctrl+Alt+R", "Region(<i><u>Ctrl+Alt+R</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_R_16_, Dravevo.Properties.Resources.Ctrl_Alt_R_16_);
            this.rtgbPayArea = new BrironexRibbonToggleButton("rtgbPayArea", "Area", "Ctrl+Alt+A", "Area(<i><u>Ctrl+Alt+A</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_A_16_, Dravevo.Properties.Resources.Ctrl_Alt_A_16_);
            this.rtgbPayLocality = new BrironexRibbonToggleButton("rtgbPayLocality", "Locality", "Ctrl+Alt+L", "Locality(<i><u>Ctrl+Alt+L</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_L_16_, Dravevo.Properties.Resources.Ctrl_Alt_L_16_);
            this.rtgbPayCountry = new BrironexRibbonToggleButton("rtgbPayCountry", "Country", "Ctrl+Alt+Y", "Country(<i><u>Ctrl+Alt+Y</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_Y_16_, Dravevo.Properties.Resources.Ctrl_Alt_Y_16_);
            this.rtgbPayState = new BrironexRibbonToggleButton("rtgbPayState", "State", "Ctrl+Alt+E", "State(<i><u>Ctrl+Alt+E</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_E_16_, Dravevo.Properties.Resources.Ctrl_Alt_E_16_);
            this.rtgbPayDistrict = new BrironexRibbonToggleButton("rtgbPayDistrict", "District", "Ctrl+Alt+D", "District(<i><u>Ctrl+Alt+D</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_D_16_, Dravevo.Properties.Resources.Ctrl_Alt_D_16_);
            this.rtgbPayStation = new BrironexRibbonToggleButton("rtgbPayStation", "Station", "Ctrl+Alt+I", "Station(<i><u>Ctrl+Alt+I</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_I_16_, Dravevo.Properties.Resources.Ctrl_Alt_I_16_);
            this.rtgbDepartment = new BrironexRibbonToggleButton("rtgbDepartment", "Department", "Ctrl+Alt+T", "Station(<i><u>Ctrl+Alt+T</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_I_16_, Dravevo.Properties.Resources.Ctrl_Alt_T_16_);   

            // Items.Add order is the order the buttons appear within rgbProCategory.
            this.rgbProCategory.Items.Add(this.rtgbProdCategory);
            this.rgbProCategory.Items.Add(this.rtgbMktg);
            this.rgbProCategory.Items.Add(this.rtgbBrand);
            this.rgbProCategory.Items.Add(this.rtgbProduct);
            this.rgbProCategory.Items.Add(this.rtgbStrength);
            this.rgbProCategory.Items.Add(this.rtgbProductGp1);

            this.rgbArea.Items.Add(this.rtgbRegion);
            this.rgbArea.Items.Add(this.rtgbArea);
            this.rgbArea.Items.Add(this.rtgbLocality);
            this.rgbArea.Items.Add(this.rtgbVendor);
            this.rgbArea.Items.Add(this.rtgbVendorAccount);
            this.rgbArea.Items.Add(this.rtgbProductGp2);
            // The three ReferBy(...) buttons sit in the middle of rgbArea, between the product
            // button and the first-refer button.
            this.rgbArea.Items.Add(this.rtgbMngRegion);
            this.rgbArea.Items.Add(this.rtgbMngArea);
            this.rgbArea.Items.Add(this.rtgbMngLocality);
            this.rgbArea.Items.Add(this.rtgbReferBy);
            this.rgbArea.Items.Add(this.rtgbArSalesPer);

            this.rgbStation.Items.Add(this.rtgbCountry);
            this.rgbStation.Items.Add(this.rtgbState);
            this.rgbStation.Items.Add(this.rtgbDistrict);
            this.rgbStation.Items.Add(this.rtgbStation);
            this.rgbStation.Items.Add(this.rtgbStatVendor);
            this.rgbStation.Items.Add(this.rtgbStatVendorAccount);
            this.rgbStation.Items.Add(this.rtgbStatReferBy);
            this.rgbStation.Items.Add(this.rtgbStSalesPer);
            this.rgbStation.Items.Add(this.rtgbProductGp3);

            this.rgbPayRoll.Items.Add(this.rtgbPayRegion);
            this.rgbPayRoll.Items.Add(this.rtgbPayArea);
            this.rgbPayRoll.Items.Add(this.rtgbPayStation);
            this.rgbPayRoll.Items.Add(this.rtgbPayLocality);
            this.rgbPayRoll.Items.Add(this.rtgbPayCountry);
            this.rgbPayRoll.Items.Add(this.rtgbPayState);
            this.rgbPayRoll.Items.Add(this.rtgbPayDistrict);
            this.rgbPayRoll.Items.Add(this.rtgbDepartment);

            // Each subscription routes a button's press and release to a handler that calls
            // PressChanged with that button, its group's list and a fixed label.
            this.rtgbProdCategory.PressedChanged += new System.EventHandler(this.rtgbProdCategory_PressedChanged);
            this.rtgbMktg.PressedChanged += new System.EventHandler(this.rtgbMktg_PressedChanged);
            this.rtgbBrand.PressedChanged += new System.EventHandler(this.rtgbBrand_PressedChanged);
            this.rtgbProduct.PressedChanged += new System.EventHandler(this.rtgbProduct_PressedChanged);
            this.rtgbStrength.PressedChanged += new System.EventHandler(this.rtgbStrength_PressedChanged);
            this.rtgbProductGp1.PressedChanged += new System.EventHandler(this.rtgbProductGp1_PressedChanged);

            this.rtgbRegion.PressedChanged += new System.EventHandler(this.rtgbRegion_PressedChanged);
            this.rtgbArea.PressedChanged += new System.EventHandler(this.rtgbArea_PressedChanged);
            this.rtgbLocality.PressedChanged += new System.EventHandler(this.rtgbLocality_PressedChanged);
            this.rtgbVendorAccount.PressedChanged += new System.EventHandler(this.rtgbVendorAccount_PressedChanged);
            this.rtgbProductGp2.PressedChanged += new System.EventHandler(this.rtgbProductGp2_PressedChanged);
            this.rtgbArSalesPer.PressedChanged += new System.EventHandler(this.rtgbArSalesPer_PressedChanged);

            this.rtgbCountry.PressedChanged += new System.EventHandler(this.rtgbCountry_PressedChanged);
            this.rtgbState.PressedChanged += new System.EventHandler(this.rtgbState_PressedChanged);
            this.rtgbDistrict.PressedChanged += new System.EventHandler(this.rtgbDistrict_PressedChanged);
            this.rtgbStation.PressedChanged += new System.EventHandler(this.rtgbStation_PressedChanged);
            this.rtgbStatVendorAccount.PressedChanged += new System.EventHandler(this.rtgbStatVendorAccount_PressedChanged);
            this.rtgbProductGp3.PressedChanged += new System.EventHandler(this.rtgbProductGp3_PressedChanged);
            this.rtgbStSalesPer.PressedChanged += new System.EventHandler(this.rtgbStSalesPer_PressedChanged);
            this.rtgbMngArea.PressedChanged += new System.EventHandler(this.rtgbMngArea_PressedChanged);
            this.rtgbMngRegion.PressedChanged += new System.EventHandler(this.rtgbMngRegion_PressedChanged);
            this.rtgbMngLocality.PressedChanged += new System.EventHandler(this.rtgbMngLocality_PressedChanged);

            this.rtgbPayRegion.PressedChanged += new System.EventHandler(this.rtgbPayRegion_PressedChanged);
            this.rtgbPayArea.PressedChanged += new System.EventHandler(this.rtgbPayArea_PressedChanged);
            this.rtgbPayStation.PressedChanged += new System.EventHandler(this.rtgbPayStation_PressedChanged);
            this.rtgbPayLocality.PressedChanged += new System.EventHandler(this.rtgbPayLocality_PressedChanged);
            this.rtgbPayCountry.PressedChanged += new System.EventHandler(this.rtgbPayCountry_PressedChanged);
            this.rtgbPayState.PressedChanged += new System.EventHandler(this.rtgbPayState_PressedChanged);
            this.rtgbPayDistrict.PressedChanged += new System.EventHandler(this.rtgbPayDistrict_PressedChanged);
            this.rtgbDepartment.PressedChanged += new System.EventHandler(this.rtgbDepartment_PressedChanged);

            // The handler is attached to the form itself. Whether it sees keys while a child
            // control has focus depends on the form's KeyPreview setting, which this class does
            // not set.
            this.KeyDown += new KeyEventHandler(frmReportGroups_KeyDown);
        }

        /// <summary>
        /// Maps Ctrl+Alt plus a key, with Shift up, to one toggle button. The button is chosen by
        /// the key code and by whether the selected ribbon tab's name contains Product, Area or
        /// Station. Two independent if chains run. The first covers the Product tab; the second
        /// covers Area and Station. Within a chain the first match wins, so one key code can serve
        /// different buttons on different tabs. For example, the same code picks rtgbVendorAccount
        /// on an Area tab and rtgbStatVendorAccount on a Station tab.
        /// </summary>
        private void frmReportGroups_KeyDown(object sender, KeyEventArgs e)
        {

            // Each branch requires Ctrl and Alt down, Shift up, and a tab name containing Product;
            // the key code then picks the button. The name test is a case-sensitive substring
            // match.
            if ((((e.KeyValue == 67) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Product")))
            {
                ShortKeyPressChanged(rtgbProdCategory);               
            }
            else if ((((e.KeyValue == 77) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Product")))
            {
                ShortKeyPressChanged(rtgbMktg);               
            }

            else if ((((e.KeyValue == 66) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Product")))
            {
                ShortKeyPressChanged(rtgbBrand);               
            }

            else if ((((e.KeyValue == 80) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Product")))
            {
                ShortKeyPressChanged(rtgbProduct);               
            }

            else if ((((e.KeyValue == 83) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Product")))
            {
                ShortKeyPressChanged(rtgbStrength);               
            }

            else if ((((e.KeyValue == 79) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Product")))
            {
                ShortKeyPressChanged(rtgbProductGp1);                
            }


            // This starts a new if rather than an else-if, so a key matched above is tested again
            // here. On a tab whose name holds both Product and Area, one keystroke can reach a
            // button in each chain.
            if ((((e.KeyValue == 82) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Area")))
            {
                ShortKeyPressChanged(rtgbRegion);                
            }
            else if ((((e.KeyValue == 65) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Area")))
            {
                ShortKeyPressChanged(rtgbArea);                
            }
            else if ((((e.KeyValue == 76) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Area")))
            {
                ShortKeyPressChanged(rtgbLocality);                
            }
            else if ((((e.KeyValue == 87) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Area")))
            {
                ShortKeyPressChanged(rtgbVendor);
            }
            else if ((((e.KeyValue == 84) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Area")))
            {
                ShortKeyPressChanged(rtgbVendorAccount);
            }
            else if ((((e.KeyValue == 70) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Area")))
            {
                ShortKeyPressChanged(rtgbReferBy);
            }
            else if ((((e.KeyValue == 78) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Area")))
            {
                // The shortcut is ignored while the sales-person button is hidden, so the key
                // cannot change a selection whose button is not shown.
                if (rtgbArSalesPer.Visible)
                {
                    ShortKeyPressChanged(rtgbArSalesPer);
                }
            }
            else if ((((e.KeyValue == 85)) && (e.Alt)) && (e.Control) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Area")))
            {
                ShortKeyPressChanged(rtgbProductGp2);
            }

            else if ((((e.KeyValue == 89) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Station")))
            {
                // The chain now tests for a Station tab. These branches are reached only when no
                // Area branch earlier in the chain matched. On a tab whose name contains both Area
                // and Station, a shared key code goes to the Area button.
                ShortKeyPressChanged(rtgbCountry);
            }
            else if ((((e.KeyValue == 69) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Station")))
            {
                ShortKeyPressChanged(rtgbState);
            }
            else if ((((e.KeyValue == 68) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Station")))
            {
                ShortKeyPressChanged(rtgbDistrict);
            }

            else if ((((e.KeyValue == 73) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Station")))
            {
                ShortKeyPressChanged(rtgbStation);
            }

            else if ((((e.KeyValue == 87) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Station")))
            {
                ShortKeyPressChanged(rtgbStatVendor);
            }

            else if ((((e.KeyValue == 84) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Station")))
            {
                ShortKeyPressChanged(rtgbStatVendorAccount);
            }
            else if ((((e.KeyValue == 70) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Station")))
            {
                ShortKeyPressChanged(rtgbStatReferBy);
            }
            else if ((((e.KeyValue == 78) && (e.Alt)) && (e.Control)) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Station")))
            {
                // The same visibility guard as the Area sales-person shortcut, applied to the
                // station button.
                if (rtgbStSalesPer.Visible)
                {
                    ShortKeyPressChanged(rtgbStSalesPer);
                }
            }
            else if ((((e.KeyValue == 85)) && (e.Alt)) && (e.Control) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Station")))
            {
                ShortKeyPressChanged(rtgbProductGp3);
            }

            else if ((((e.KeyValue == 71)) && (e.Alt)) && (e.Control) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Area")))
            {
                // The ReferBy shortcuts for the Area tab come last in the chain. Their key codes
                // match no earlier branch, so placing them after the Station branches still lets
                // them fire.
                ShortKeyPressChanged(rtgbMngRegion);
            }
            else if ((((e.KeyValue == 72)) && (e.Alt)) && (e.Control) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Area")))
            {
                ShortKeyPressChanged(rtgbMngArea);
            }
            else if ((((e.KeyValue == 74)) && (e.Alt)) && (e.Control) && (!e.Shift) && (rbnBase.SelectedTab.Name.Contains("Area")))
            {
                ShortKeyPressChanged(rtgbMngLocality);
            }
        }

        /// <summary>
        /// The label passed here, Category, is what enters ProdCatList and later the caption.
        /// Release passes the same constant, so removal finds the entry that press added.
        /// </summary>
        private void rtgbProdCategory_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbProdCategory, ProdCatList, "Category");
        }

        /// <summary>
        /// Stores MarketingCo even though the button caption reads MktgCo.
        /// </summary>
        private void rtgbMktg_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbMktg, ProdCatList, "MarketingCo");
        }

        private void rtgbBrand_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbBrand, ProdCatList, "Brand");
        }

        private void rtgbProduct_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbProduct, ProdCatList, "Product");
        }

        private void rtgbStrength_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbStrength, ProdCatList, "Strength");
        }

        /// <summary>
        /// NameToDisplay is stored as-is and only turned into Product when the caption is built.
        /// rtgbProductGp2 and rtgbProductGp3 store the same label, each in its own list.
        /// </summary>
        private void rtgbProductGp1_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbProductGp1, ProdCatList, "NameToDisplay");
        }

        private void rtgbRegion_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbRegion, AreaList, "Region");
        }

        private void rtgbArea_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbArea, AreaList, "Area");
        }

        private void rtgbLocality_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbLocality, AreaList, "Locality");
        }

        /// <summary>
        /// Vendor-account buttons store Account. The area and station versions use different lists,
        /// so each group's caption tracks its own button.
        /// </summary>
        private void rtgbVendorAccount_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbVendorAccount, AreaList, "Account");
        }

        private void rtgbProductGp2_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbProductGp2, AreaList, "NameToDisplay");
        }

        private void rtgbArSalesPer_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbArSalesPer, AreaList, "SalesPerson");
        }

        private void rtgbCountry_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbCountry, StationList, "Country");
        }

        private void rtgbState_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbState, StationList, "State");
        }

        private void rtgbDistrict_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbDistrict, StationList, "District");
        }

        private void rtgbStation_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbStation, StationList, "Station");
        }

        private void rtgbStatVendorAccount_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbStatVendorAccount, StationList, "Account");
        }

        private void rtgbProductGp3_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbProductGp3, StationList, "NameToDisplay");
        }

        private void rtgbStSalesPer_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbStSalesPer, StationList, "SalesPerson");
        }

        /// <summary>
        /// The label contains parentheses. None of AddRemoveGroupItem's replacements touch it, so
        /// the caption shows ReferBy(Region) exactly.
        /// </summary>
        private void rtgbMngRegion_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbMngRegion, AreaList, "ReferBy(Region)");
        }

        private void rtgbMngArea_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbMngArea, AreaList, "ReferBy(Area)");
        }

        private void rtgbMngLocality_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbMngLocality, AreaList, "ReferBy(Locality)");
        }

        /// <summary>
        /// Payroll handlers store the same labels as the area and station ones, such as District or
        /// Region, but in PayrollList. Captions of different groups therefore never mix.
        /// </summary>
        private void rtgbDepartment_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbDepartment, PayrollList, "Department");
        }

        private void rtgbPayDistrict_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbPayDistrict, PayrollList, "District");
        }

        private void rtgbPayState_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbPayState, PayrollList, "State");
        }

        private void rtgbPayCountry_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbPayCountry, PayrollList, "Country");
        }

        private void rtgbPayLocality_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbPayLocality, PayrollList, "Locality");
        }

        private void rtgbPayStation_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbPayStation, PayrollList, "Station");
        }

        private void rtgbPayArea_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbPayArea, PayrollList, "Area");
        }

        private void rtgbPayRegion_PressedChanged(object sender, System.EventArgs e)
        {
            PressChanged(rtgbPayRegion, PayrollList, "Region");
        }

        /// <summary>
        /// Reads the button's pressed state after the change. It then sets the caption of the group
        /// that holds the button, rebuilt from the whole list. The caption therefore reflects every
        /// current selection in that group, not only this button. When the last selection is
        /// released the list is empty, and the caption is set to an empty string.
        /// </summary>
        protected void PressChanged(BrironexRibbonToggleButton Button, ArrayList List, string ButtonText)
        {
            bool temp = false;
            if (Button.Pressed)
            {
                temp = true;
            }
            Button.Group.Text = AddRemoveGroupItem(temp, List, ButtonText);
        }

        /// <summary>
        /// Adds the label on press or removes matching labels on release, then joins the list with
        /// slashes and applies the display replacements. For example, ProdCatList holding Category,
        /// Product and NameToDisplay joins to Category/Product/NameToDisplay. The first Replace
        /// gives Category/'Product'/NameToDisplay, and the second gives Category/'Product'/Product.
        /// An empty list yields an empty string.
        /// </summary>
        private string AddRemoveGroupItem(bool Press, ArrayList ItemArrayList, string ToggalbtnText)
        {
            string AddGroupItem = string.Empty;

            if (Press)
            {
                // Appended at the end with no duplicate check, so labels keep press order. A
                // second press event without a release in between adds a second copy.
                ItemArrayList.Add(ToggalbtnText);
            }
            else
            {
                // Items are compared as strings through SwilConvert. The removal text must
                // therefore be the same string that was added for that button, or the entry stays
                // in the list.
                for (int i = 0; i < ItemArrayList.Count; i++)
                {
                    if (SwilConvert.ToString(ItemArrayList[i]) == ToggalbtnText)
                    {
                        ItemArrayList.RemoveAt(i);
                    }
                }
            }

            // Builds the slash-separated text. The ternary adds a slash only once the text is
            // non-empty, so there is no leading slash.
            for (int j = 0; j < ItemArrayList.Count; j++)
            {
                AddGroupItem = AddGroupItem + ((AddGroupItem == string.Empty) ? "" : "/") + ItemArrayList[j];
            }

            // The order of these replacements matters. Product is quoted first, then NameToDisplay
            // becomes plain Product, so the second step's output is not quoted again. Swapping
            // them would turn NameToDisplay into 'Product' as well. The last step turns a quoted
            // 'Product' Category back into Product Category.
            AddGroupItem = AddGroupItem.Replace("Product", "'Product'").Replace("NameToDisplay", "Product").Replace("'Product' Category", "Product Category");

            // RptName comes from the base form. Report names containing Sales or Receivables show
            // Party as Customer, and all others show it as Vendor. Both tests are case-sensitive
            // substring checks.
            if (this.RptName.Contains("Sales") || this.RptName.Contains("Receivables"))
            {
                AddGroupItem = AddGroupItem.Replace("Party", "Customer");
            }
            else
            {
                AddGroupItem = AddGroupItem.Replace("Party", "Vendor");
            }
            return AddGroupItem;
        }

        /// <summary>
        /// Joins the non-null entries of GroupOn with commas, in array order. If the first entry is
        /// null, the result is empty even when later entries are set. For example, {null, Area}
        /// gives an empty string, while {Region, null, Area} gives Region,Area. GroupOn must hold
        /// at least one element, since element 0 is read before the loop.
        /// </summary>
        protected string OrderingReport(string[] GroupOn)
        {

            string groupString = "";
            if (GroupOn[0] != null)
            {
                foreach (string temp in GroupOn)
                {
                    if (temp != null)
                    {
                        // A comma is prefixed only once groupString already has text, so the
                        // result has no leading comma and skipped nulls leave no empty slots.
                        groupString = (groupString == string.Empty ? "" : groupString + ",") + temp;
                    }
                }
            }
            return groupString;
        }

        #endregion

        /// <summary>
        /// Disposes the container only when disposing is true and it exists, then always lets the
        /// base form release its own resources.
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
        /// Layout is suspended while the form properties are set, then resumed without forcing an
        /// immediate layout pass. AutoScaleMode None means the 1010 by 650 client size is not
        /// rescaled for font or DPI.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmReportsTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmReportsTab";
            this.Text = "frmReportsTab";
            this.ResumeLayout(false);
        }
    }
}
