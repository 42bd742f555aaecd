/*
 * Provides a Windows Forms editor for one product category record, held in row 0 of ProdCatg_Mas
 * and saved through a category web service. The constructors build the controls, then
 * CreateControls points the base form's dataset and binding source at the service's dataset and
 * adds a few more controls. SetFormLoad binds each control to a column and fills the lists.
 * ReadData either adds a new row with system defaults or refreshes the group list, then loads the
 * controls and the colour. The radio handlers turn each choice into a one-letter code in the row
 * and switch which percentage boxes can be edited. FillDataTable settles the sale rate code and
 * the colour just before saving, and every handler expects row 0 to exist.
 */
namespace Dravevo.Inventory
{
    using GeneralClass;
    using VelveMex.DataSets;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenroLor;
    using wsTrekkerWinServices;

    /// <summary>
    /// The form works on one category at a time, so every handler indexes ProdCatg_Mas[0] directly
    /// rather than the binding source's current item.
    /// </summary>
    public class frmProdCategory : Dravevo.Base.frmBaseFormView
    {
        private Dravevo.Custom_Controls.cboCategoryGroupLevel cboCategoryGroup;
        private Dravevo.Custom_Controls.cboDays cboBestBeforeUnit;
        private Dravevo.Custom_Controls.cboRate cboDistributionRate;
        private Dravevo.Custom_Controls.cboRate cboMRP;
        private Dravevo.Custom_Controls.cboRate cboTradeRate;
        private Dravevo.Custom_Controls.cboTaxDetail cboPurchaseTax;
        private Dravevo.Custom_Controls.cboTaxDetail cboSalesTax;
        /// <summary>
        /// This container owns the designer components and the Brironex controls built with it, and
        /// Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// CreateControls assigns this to the same dataset object as dsBase, so rows the base class
        /// loads are the rows these handlers read and write.
        /// </summary>
        private dsProdCategory dsProdCatg;
        /// <summary>
        /// This belongs to each open instance of this form. It holds
        /// Color.ToArgb() as a decimal string, and "" means no colour has been chosen.
        /// FillDataTable writes it into the row, so it must be reset or reloaded whenever a record
        /// is opened.
        /// </summary>
        private string ProdCatgColor = "";
        private BrironexButton btnAutoGenerate;
        private BrironexButton btnProdCatgColor;
        private BrironexButton btnSKUDefinition;
        private BrironexCheckBox chkDeductVAT;
        /// <summary>
        /// Its text is bound to NoOfPrompt and is read by SetEnablePrompt, so the prompt boxes
        /// follow whatever count a loaded record holds.
        /// </summary>
        private BrironexComboBox cboNoOfPrompt;
        private BrironexGroupBox gbDeductions;
        private BrironexGroupBox gbDiscountOn;
        private BrironexGroupBox gbDistRateCalcMethod;
        private BrironexGroupBox gbMarginOn;
        private BrironexGroupBox gbMRPCalc;
        private BrironexGroupBox gbSaleRateCalcMethod;
        private BrironexGroupBox gbTradeRateCalcMethod;
        private BrironexGroupBox gbUniqueIDEditor;
        private BrironexLabel lblAlias;
        private BrironexLabel lblCatgDesc;
        private BrironexLabel lblCatgName;
        private BrironexLabel lblCategoryGroup;
        private BrironexLabel lblDays;
        private BrironexLabel lblDeductionDamaged;
        private BrironexLabel lblDeductionExpired;
        private BrironexLabel lblDistributionRate;
        private BrironexLabel lblDistributionRateMargin;
        private BrironexLabel lblExpiryDeductionOn;
        private BrironexLabel lblLimitDisc;
        private BrironexLabel lblMarginPer;
        private BrironexLabel lblMRPCalcFactor;
        private BrironexLabel lblNoOfPrompt;
        private BrironexLabel lblPrompt1;
        private BrironexLabel lblPrompt1Width;
        private BrironexLabel lblPrompt2;
        private BrironexLabel lblPrompt2Width;
        private BrironexLabel lblPrompt3;
        private BrironexLabel lblPrompt3Width;
        private BrironexLabel lblPurchaseTax;
        private BrironexLabel lblRoundOffFactor;
        private BrironexLabel lblRoundOffFactorForDistribution;
        private BrironexLabel lblRoundOffFactorForSales;
        private BrironexLabel lblRoundOffFactorForTrade;
        private BrironexLabel lblSalesTax;
        private BrironexLabel lblScheduleNo;
        private BrironexLabel lblSrNo;
        private BrironexLabel lblSymbolMand;
        private BrironexLabel lblTradeRate;
        private BrironexLabel lblTradeRateMargin;
        private BrironexLabel brironexLabel1;
        private BrironexLabel brironexLabel2;
        private BrironexLabel lblBestBefore;
        /// <summary>
        /// This control is created and configured in CreateControls rather than in
        /// InitializeComponent, and it stays hidden.
        /// </summary>
        private BrironexNumericUpDown nudBestBefore;
        private BrironexRadioButton rbDiscOnMargin;
        private BrironexRadioButton rbDiscOnSale;
        private BrironexRadioButton rbDiscOnSalesDisc;
        private BrironexRadioButton rbMarginOnMRP;
        private BrironexRadioButton rbMarginOnNetPurRate;
        private BrironexRadioButton rbMarginOnSalesRate;
        private BrironexRadioButton rbMRPVAt;
        private BrironexRadioButton rbProdMaster;
        private BrironexRadioButton rbPurRateMArgin;
        private BrironexRadioButton rbUserDefined;
        private BrironexTextBox txtAlias;
        private BrironexTextBox txtCalcMRPFactor;
        private BrironexTextBox txtCalcMRPRound;
        private BrironexTextBox txtCatgDesc;
        private BrironexTextBox txtCatgName;
        private BrironexTextBox txtDeductionDamaged;
        private BrironexTextBox txtDeductionExpired;
        private BrironexTextBox txtDiscPer;
        private BrironexTextBox txtDistMarginPer;
        private BrironexTextBox txtExpiryDeductionOn;
        private BrironexTextBox txtLimitDisc;
        private BrironexTextBox txtMarginPer;
        private BrironexTextBox txtPrompt1;
        private BrironexTextBox txtPrompt1width;
        private BrironexTextBox txtPrompt2;
        private BrironexTextBox txtPrompt2width;
        private BrironexTextBox txtPrompt3;
        private BrironexTextBox txtPrompt3width;
        private BrironexTextBox txtRoundOffFactorForDistribution;
        private BrironexTextBox txtRoundOffFactorForSales;
        private BrironexTextBox txtRoundOffFactorForTrade;
        private BrironexTextBox txtScheduleNo;
        private BrironexTextBox txtSrNo;
        private BrironexTextBox txtTradeMarginPer;

        /// <summary>
        /// Without the Tag argument, the form keeps the Tag of "123" that InitializeComponent
        /// assigns.
        /// </summary>
        public frmProdCategory()
        {
            this.InitializeComponent();
            // CreateControls must follow InitializeComponent because it adds controls to gbBase
            // and overrides designer settings.
            this.CreateControls();
        }

        /// <summary>
        /// Tag and nUID are set before CreateControls so the base class sees them when the controls
        /// are built.
        /// </summary>
        public frmProdCategory(object Tag, long nUID)
        {
            this.InitializeComponent();
            // This replaces the "123" that InitializeComponent just wrote into Tag.
            base.Tag = Tag;
            this.nUID = nUID;
            this.CreateControls();
        }

        /// <summary>
        /// The new alias comes from the service's wsGetNewAlias. The alias box is bound with
        /// OnPropertyChanged, so assigning its text also writes the Alias column at once.
        /// </summary>
        private void btnAutoGenerate_Click(object sender, EventArgs e)
        {
            // An alias is only generated when the box is empty or holds only spaces. An existing
            // alias is never replaced.
            if (this.txtAlias.Text.Trim() == "")
            {
                this.txtAlias.Text = this.objwsBase.wsGetNewAlias();
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves both the button colour and the ProdCatgColor field as they
        /// were, so a save keeps the previous colour.
        /// </summary>
        private void btnProdCatgColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.AllowFullOpen = true;
            // The Tag is only user data attached to the dialog, and the dialog does not display
            // it.
            dialog.Tag = "Product Category Color";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The button colour is a preview only. For example, pure red has an ARGB of
                // 0xFFFF0000, which ToArgb returns as the signed value -65536, so the field holds
                // "-65536".
                this.btnProdCatgColor.BackColor = dialog.Color;
                // The colour is kept as a string of the signed ARGB integer. FillDataTable saves
                // it and ReadData reads it back with FromArgb.
                ProdCatgColor = dialog.Color.ToArgb().ToString();
            }
        }

        /// <summary>
        /// The SKU definition goes straight to the typed row rather than through a binding, so the
        /// row must already exist before the button is used.
        /// </summary>
        private void btnSKUDefinition_Click(object sender, EventArgs e)
        {
            // The current row's SKU definition is passed in and written back after the dialog
            // closes. The write-back happens whatever button closed the dialog.
            Dravevo.CommonUI.frmSKUDefinition definition = new Dravevo.CommonUI.frmSKUDefinition(this.dsProdCatg.ProdCatg_Mas[0].SKUDefinition);
            definition.ShowDialog();
            this.dsProdCatg.ProdCatg_Mas[0].SKUDefinition = definition.SKUDefinition;
        }

        /// <summary>
        /// Both closing the list and typing re-run the enable rules, so the prompt boxes follow the
        /// count however it changes.
        /// </summary>
        private void cboNoOfPrompt_DropDownClosed(object sender, EventArgs e)
        {
            this.SetEnablePrompt();
        }

        private void cboNoOfPrompt_TextChanged(object sender, EventArgs e)
        {
            this.SetEnablePrompt();
        }

        /// <summary>
        /// This follows the standard dispose pattern: the owned components are released only on an
        /// explicit dispose, and the base form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The service is created here, so it only exists after CreateControls runs. Every later
        /// member that uses objwsBase or dsProdCatg depends on this having happened.
        /// </summary>
        public override void CreateControls()
        {
            // The service owns the dataset and the unique column. The form and its base class
            // share that same dataset through dsBase and dsProdCatg.
            base.objwsBase = new wsProdCategoryServices();
            base.dsBase = this.dsProdCatg = ((wsProdCategoryServices) base.objwsBase).dsProdCategory;
            base.UniqueColumn = ((wsProdCategoryServices) base.objwsBase).UniqueColumn;
            // InitializeComponent called BeginInit and EndInit on the base class's earlier bsBase.
            // This replaces it with a new source over ProdCatg_Mas, and every binding added in
            // SetFormLoad attaches to this replacement.
            base.bsBase = new BrironexBindingSource();
            base.bsBase.DataSource = this.dsProdCatg.ProdCatg_Mas;
            // These controls are not created in InitializeComponent, so they are added to gbBase
            // here instead.
            this.lblLimitDisc = new BrironexLabel(this.components, 0x20b, 0xca, 0x7d, 0x10, "Limit Discount By %", "lblLimitDisc");
            this.txtLimitDisc = new BrironexTextBox(0x288, 0xc7, 0x73, 0x16, "txtLimitDisc", 7, true);
            // The click handler is attached here because this button is created outside
            // InitializeComponent, where the other handlers are wired.
            this.btnSKUDefinition = new BrironexButton(this.components, 0x285, 0x215, 0x78, 0x18, 15, true, "SKU Definition", "btnSKUDefinition");
            this.btnSKUDefinition.Click += new EventHandler(this.btnSKUDefinition_Click);
            this.gbBase.Controls.Add(this.lblLimitDisc);
            this.gbBase.Controls.Add(this.txtLimitDisc);
            this.gbBase.Controls.Add(this.btnSKUDefinition);
            // Runs after InitializeComponent, so the global decimal setting replaces the
            // designer's fixed 2 places on every amount and percentage box.
            this.txtRoundOffFactorForSales.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtMarginPer.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtDiscPer.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtRoundOffFactorForDistribution.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtDistMarginPer.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtRoundOffFactorForTrade.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtTradeMarginPer.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtCalcMRPFactor.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtCalcMRPRound.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtDeductionDamaged.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtDeductionExpired.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtLimitDisc.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            // The best-before label, spinner and unit list are added to gbBase but hidden. They
            // still take part in binding through SetFormLoad.
            this.lblBestBefore = new BrironexLabel(this.components, 0x2fe, 0xac, 0x4e, 0x16, "Best Before", "lblBestBefore");
            this.lblBestBefore.Visible = false;
            // This constructor takes only the container, so the name, tab order, position and size
            // are set one property at a time below.
            this.nudBestBefore = new BrironexNumericUpDown(this.components);
            this.nudBestBefore.Name = "nudBestBefore";
            this.nudBestBefore.TabIndex = 20;
            this.nudBestBefore.Location = new System.Drawing.Point(0x34c, 0xa9);
            this.nudBestBefore.Size = new System.Drawing.Size(0x37, 0x16);
            this.nudBestBefore.Visible = false;
            // Its list is filled later by the SetDropDown call in SetFormLoad, after its binding
            // has been added.
            this.cboBestBeforeUnit = new Dravevo.Custom_Controls.cboDays(0x383, 0xa9, 0x37, 0x16, "cboBestBeforeUnit", 0x15, true);
            this.cboBestBeforeUnit.Visible = false;
            this.gbBase.Controls.Add(this.lblBestBefore);
            this.gbBase.Controls.Add(this.nudBestBefore);
            this.gbBase.Controls.Add(this.cboBestBeforeUnit);
        }

        /// <summary>
        /// The tax lists are built first, then the three rate lists, then the group list.
        /// SetFormLoad calls this after all bindings exist.
        /// </summary>
        private void FillCombo()
        {
            this.cboSalesTax.SetDropDown();
            this.cboPurchaseTax.SetDropDown();
            this.FillComboCategoryRate();
            this.FillComboCategoryGroup();
        }

        /// <summary>
        /// ReadData does not call this wrapper: in edit mode it calls cboCategoryGroup.SetDropDown
        /// directly.
        /// </summary>
        private void FillComboCategoryGroup()
        {
            this.cboCategoryGroup.SetDropDown();
        }

        private void FillComboCategoryRate()
        {
            // The mode flags must be set before SetDropDown builds each list. The MRP list leaves
            // out MRP itself.
            this.cboTradeRate.RateInProdCatgForm = true;
            this.cboDistributionRate.RateInProdCatgForm = true;
            this.cboMRP.RateInProdCatgForm = true;
            this.cboMRP.InclMRP = false;
            this.cboTradeRate.SetDropDown();
            this.cboDistributionRate.SetDropDown();
            this.cboMRP.SetDropDown();
        }

        /// <summary>
        /// The base class fills the row first, and then this override writes its two derived
        /// values. As a result, those values replace anything the base step put in the same
        /// columns.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            // When "MRP - Discount" is selected, the stored method is settled here at save time.
            // It becomes "M" if VAT is deducted and "V" if not. This overrides the "M" that
            // rbMRPVAt_CheckedChanged wrote, so the VAT choice only reaches the row through this
            // step.
            if (this.dsProdCatg.ProdCatg_Mas[0].MRPVAt)
            {
                if (this.dsProdCatg.ProdCatg_Mas[0].DeductVAT)
                {
                    this.dsProdCatg.ProdCatg_Mas[0].SaleRateCalcMethod = "M";
                }
                else
                {
                    this.dsProdCatg.ProdCatg_Mas[0].SaleRateCalcMethod = "V";
                }
            }
            // The colour is copied from the form's field rather than bound, so the value saved is
            // whatever the last ReadData or colour pick left in it.
            this.dsProdCatg.ProdCatg_Mas[0].ProdCatgColor = ProdCatgColor;
        }

        /// <summary>
        /// Builds and lays out every designer control, sets their properties, places the controls
        /// in gbBase and the group boxes, and wires the event handlers for the ten radio buttons,
        /// the colour and alias buttons, and the prompt-count combo. Discount On and Margin On sit
        /// in their own nested group boxes, so each group keeps its own checked radio separately
        /// from the four rate methods in gbSaleRateCalcMethod. Several values set here are changed
        /// again after this method: DecimalPlace in CreateControls, MaxLength in SetFormLoad, and
        /// captions and enabled states in ApplySysDefSettings. The form Tag is set to "123", and
        /// the delete button is turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmProdCategory));
            this.lblCatgName = new ZenroLor.BrironexLabel(this.components);
            this.lblCatgDesc = new ZenroLor.BrironexLabel(this.components);
            this.txtCatgName = new ZenroLor.BrironexTextBox();
            this.lblSymbolMand = new ZenroLor.BrironexLabel(this.components);
            this.brironexLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.brironexLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.cboPurchaseTax = new Dravevo.Custom_Controls.cboTaxDetail();
            this.cboSalesTax = new Dravevo.Custom_Controls.cboTaxDetail();
            this.lblPurchaseTax = new ZenroLor.BrironexLabel(this.components);
            this.lblSalesTax = new ZenroLor.BrironexLabel(this.components);
            this.rbDiscOnSale = new ZenroLor.BrironexRadioButton(this.components);
            this.txtDiscPer = new ZenroLor.BrironexTextBox();
            this.txtMarginPer = new ZenroLor.BrironexTextBox();
            this.gbSaleRateCalcMethod = new ZenroLor.BrironexGroupBox(this.components);
            this.txtRoundOffFactorForSales = new ZenroLor.BrironexTextBox();
            this.lblRoundOffFactorForSales = new ZenroLor.BrironexLabel(this.components);
            this.rbUserDefined = new ZenroLor.BrironexRadioButton(this.components);
            this.gbMarginOn = new ZenroLor.BrironexGroupBox(this.components);
            this.rbMarginOnMRP = new ZenroLor.BrironexRadioButton(this.components);
            this.rbMarginOnSalesRate = new ZenroLor.BrironexRadioButton(this.components);
            this.rbMarginOnNetPurRate = new ZenroLor.BrironexRadioButton(this.components);
            this.rbProdMaster = new ZenroLor.BrironexRadioButton(this.components);
            this.rbPurRateMArgin = new ZenroLor.BrironexRadioButton(this.components);
            this.gbDiscountOn = new ZenroLor.BrironexGroupBox(this.components);
            this.rbDiscOnMargin = new ZenroLor.BrironexRadioButton(this.components);
            this.rbDiscOnSalesDisc = new ZenroLor.BrironexRadioButton(this.components);
            this.rbMRPVAt = new ZenroLor.BrironexRadioButton(this.components);
            this.lblScheduleNo = new ZenroLor.BrironexLabel(this.components);
            this.lblSrNo = new ZenroLor.BrironexLabel(this.components);
            this.gbDeductions = new ZenroLor.BrironexGroupBox(this.components);
            this.txtDeductionDamaged = new ZenroLor.BrironexTextBox();
            this.lblDeductionDamaged = new ZenroLor.BrironexLabel(this.components);
            this.txtDeductionExpired = new ZenroLor.BrironexTextBox();
            this.lblDeductionExpired = new ZenroLor.BrironexLabel(this.components);
            this.lblExpiryDeductionOn = new ZenroLor.BrironexLabel(this.components);
            this.txtExpiryDeductionOn = new ZenroLor.BrironexTextBox();
            this.lblDays = new ZenroLor.BrironexLabel(this.components);
            this.gbMRPCalc = new ZenroLor.BrironexGroupBox(this.components);
            this.cboMRP = new Dravevo.Custom_Controls.cboRate();
            this.txtCalcMRPFactor = new ZenroLor.BrironexTextBox();
            this.lblMRPCalcFactor = new ZenroLor.BrironexLabel(this.components);
            this.txtCalcMRPRound = new ZenroLor.BrironexTextBox();
            this.lblRoundOffFactor = new ZenroLor.BrironexLabel(this.components);
            this.lblMarginPer = new ZenroLor.BrironexLabel(this.components);
            this.btnProdCatgColor = new ZenroLor.BrironexButton(this.components);
            this.txtCatgDesc = new ZenroLor.BrironexTextBox();
            this.txtScheduleNo = new ZenroLor.BrironexTextBox();
            this.txtSrNo = new ZenroLor.BrironexTextBox();
            this.lblCategoryGroup = new ZenroLor.BrironexLabel(this.components);
            this.cboCategoryGroup = new Dravevo.Custom_Controls.cboCategoryGroupLevel();
            this.gbTradeRateCalcMethod = new ZenroLor.BrironexGroupBox(this.components);
            this.lblTradeRate = new ZenroLor.BrironexLabel(this.components);
            this.cboTradeRate = new Dravevo.Custom_Controls.cboRate();
            this.txtTradeMarginPer = new ZenroLor.BrironexTextBox();
            this.lblTradeRateMargin = new ZenroLor.BrironexLabel(this.components);
            this.txtRoundOffFactorForTrade = new ZenroLor.BrironexTextBox();
            this.lblRoundOffFactorForTrade = new ZenroLor.BrironexLabel(this.components);
            this.gbDistRateCalcMethod = new ZenroLor.BrironexGroupBox(this.components);
            this.lblDistributionRate = new ZenroLor.BrironexLabel(this.components);
            this.cboDistributionRate = new Dravevo.Custom_Controls.cboRate();
            this.lblDistributionRateMargin = new ZenroLor.BrironexLabel(this.components);
            this.txtDistMarginPer = new ZenroLor.BrironexTextBox();
            this.txtRoundOffFactorForDistribution = new ZenroLor.BrironexTextBox();
            this.lblRoundOffFactorForDistribution = new ZenroLor.BrironexLabel(this.components);
            this.gbUniqueIDEditor = new ZenroLor.BrironexGroupBox(this.components);
            this.txtPrompt3width = new ZenroLor.BrironexTextBox();
            this.txtPrompt2width = new ZenroLor.BrironexTextBox();
            this.txtPrompt1width = new ZenroLor.BrironexTextBox();
            this.lblPrompt3Width = new ZenroLor.BrironexLabel(this.components);
            this.lblPrompt2Width = new ZenroLor.BrironexLabel(this.components);
            this.lblPrompt1Width = new ZenroLor.BrironexLabel(this.components);
            this.txtPrompt3 = new ZenroLor.BrironexTextBox();
            this.txtPrompt2 = new ZenroLor.BrironexTextBox();
            this.txtPrompt1 = new ZenroLor.BrironexTextBox();
            this.lblPrompt3 = new ZenroLor.BrironexLabel(this.components);
            this.lblPrompt2 = new ZenroLor.BrironexLabel(this.components);
            this.lblPrompt1 = new ZenroLor.BrironexLabel(this.components);
            this.lblNoOfPrompt = new ZenroLor.BrironexLabel(this.components);
            this.cboNoOfPrompt = new ZenroLor.BrironexComboBox(this.components);
            this.lblAlias = new ZenroLor.BrironexLabel(this.components);
            this.txtAlias = new ZenroLor.BrironexTextBox();
            this.btnAutoGenerate = new ZenroLor.BrironexButton(this.components);
            this.chkDeductVAT = new ZenroLor.BrironexCheckBox();
            ((System.ComponentModel.ISupportInitialize)(base.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(base.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(base.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(base.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPurchaseTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTax)).BeginInit();
            this.gbSaleRateCalcMethod.SuspendLayout();
            this.gbMarginOn.SuspendLayout();
            this.gbDiscountOn.SuspendLayout();
            this.gbDeductions.SuspendLayout();
            this.gbMRPCalc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategoryGroup)).BeginInit();
            this.gbTradeRateCalcMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTradeRate)).BeginInit();
            this.gbDistRateCalcMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistributionRate)).BeginInit();
            this.gbUniqueIDEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboNoOfPrompt)).BeginInit();
            base.SuspendLayout();
            base.hlpBase.SetHelpTopic(base.bsBase, null);
            base.hlpBase.SetHelpTopic(base.errRemark, null);
            base.rbnBase.Size = new System.Drawing.Size(960, 0x9c);
            base.rbnBase.ToolTipSettings.IsBalloon = true;
            this.gbBase.Controls.Add(this.cboCategoryGroup);
            this.gbBase.Controls.Add(this.lblCategoryGroup);
            this.gbBase.Controls.Add(this.brironexLabel1);
            this.gbBase.Controls.Add(this.cboPurchaseTax);
            this.gbBase.Controls.Add(this.lblPurchaseTax);
            this.gbBase.Controls.Add(this.cboSalesTax);
            this.gbBase.Controls.Add(this.lblSalesTax);
            this.gbBase.Controls.Add(this.gbSaleRateCalcMethod);
            this.gbBase.Controls.Add(this.txtCatgName);
            this.gbBase.Controls.Add(this.lblCatgName);
            this.gbBase.Controls.Add(this.lblSymbolMand);
            this.gbBase.Controls.Add(this.brironexLabel2);
            this.gbBase.Controls.Add(this.btnAutoGenerate);
            this.gbBase.Controls.Add(this.txtAlias);
            this.gbBase.Controls.Add(this.lblAlias);
            this.gbBase.Controls.Add(this.gbMRPCalc);
            this.gbBase.Controls.Add(this.gbDistRateCalcMethod);
            this.gbBase.Controls.Add(this.gbUniqueIDEditor);
            this.gbBase.Controls.Add(this.gbTradeRateCalcMethod);
            this.gbBase.Controls.Add(this.gbDeductions);
            this.gbBase.Controls.Add(this.btnProdCatgColor);
            this.gbBase.Controls.Add(this.lblCatgDesc);
            this.gbBase.Controls.Add(this.txtSrNo);
            this.gbBase.Controls.Add(this.txtScheduleNo);
            this.gbBase.Controls.Add(this.lblSrNo);
            this.gbBase.Controls.Add(this.txtCatgDesc);
            this.gbBase.Controls.Add(this.lblScheduleNo);
            this.gbBase.Size = new System.Drawing.Size(960, 0x263);
            this.lblCatgName.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblCatgName, null);
            this.lblCatgName.Location = new System.Drawing.Point(0x10, 0xaf);
            this.lblCatgName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCatgName.Name = "lblCatgName";
            this.lblCatgName.Size = new System.Drawing.Size(0x2d, 0x10);
            this.lblCatgName.TabIndex = 1;
            this.lblCatgName.Text = "Name";
            this.lblCatgDesc.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblCatgDesc, null);
            this.lblCatgDesc.Location = new System.Drawing.Point(0x2ec, 0x22f);
            this.lblCatgDesc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCatgDesc.Name = "lblCatgDesc";
            this.lblCatgDesc.Size = new System.Drawing.Size(0x4c, 0x10);
            this.lblCatgDesc.TabIndex = 0x11;
            this.lblCatgDesc.Text = "Description";
            this.txtCatgName.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtCatgName, null);
            this.txtCatgName.IsInteger = false;
            this.txtCatgName.IsMandatory = false;
            this.txtCatgName.IsNegative = true;
            this.txtCatgName.IsNumeric = false;
            this.txtCatgName.IsPercentage = false;
            this.txtCatgName.Location = new System.Drawing.Point(0x6c, 0xa9);
            this.txtCatgName.Margin = new System.Windows.Forms.Padding(4);
            this.txtCatgName.MaxLength = 30;
            this.txtCatgName.Name = "txtCatgName";
            this.txtCatgName.Size = new System.Drawing.Size(0xd8, 0x16);
            this.txtCatgName.TabIndex = 1;
            this.lblSymbolMand.AutoSize = true;
            this.lblSymbolMand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSymbolMand.ForeColor = System.Drawing.Color.Red;
            base.hlpBase.SetHelpTopic(this.lblSymbolMand, null);
            this.lblSymbolMand.Location = new System.Drawing.Point(8, 0xad);
            this.lblSymbolMand.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbolMand.Name = "lblSymbolMand";
            this.lblSymbolMand.Size = new System.Drawing.Size(12, 13);
            this.lblSymbolMand.TabIndex = 0;
            this.lblSymbolMand.Text = "*";
            this.brironexLabel2.AutoSize = true;
            this.brironexLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.brironexLabel2.ForeColor = System.Drawing.Color.Red;
            base.hlpBase.SetHelpTopic(this.brironexLabel2, null);
            this.brironexLabel2.Location = new System.Drawing.Point(0x203, 166);
            this.brironexLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.brironexLabel2.Name = "brironexLabel2";
            this.brironexLabel2.Size = new System.Drawing.Size(12, 13);
            this.brironexLabel2.TabIndex = 6;
            this.brironexLabel2.Text = "*";
            this.brironexLabel1.AutoSize = true;
            this.brironexLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.brironexLabel1.ForeColor = System.Drawing.Color.Red;
            base.hlpBase.SetHelpTopic(this.brironexLabel1, null);
            this.brironexLabel1.Location = new System.Drawing.Point(0x143, 166);
            this.brironexLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.brironexLabel1.Name = "brironexLabel1";
            this.brironexLabel1.Size = new System.Drawing.Size(12, 13);
            this.brironexLabel1.TabIndex = 3;
            this.brironexLabel1.Text = "*";
            this.cboPurchaseTax.AddItemSeparator = ';';
            this.cboPurchaseTax.AllowColSelect = true;
            this.cboPurchaseTax.AutoCompletion = true;
            this.cboPurchaseTax.AutoDropDown = true;
            this.cboPurchaseTax.Caption = "";
            this.cboPurchaseTax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPurchaseTax.CheckTextValidation = true;
            this.cboPurchaseTax.ColumnWidth = 100;
            this.cboPurchaseTax.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPurchaseTax.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPurchaseTax.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPurchaseTax.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboPurchaseTax.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPurchaseTax.FormattingEnabled = true;
            base.hlpBase.SetHelpTopic(this.cboPurchaseTax, null);
            this.cboPurchaseTax.Images.Add((Image) resources.GetObject("cboPurchaseTax.Images"));
            this.cboPurchaseTax.IsAlias = false;
            this.cboPurchaseTax.LimitToList = true;
            this.cboPurchaseTax.Location = new System.Drawing.Point(0x288, 0xa9);
            this.cboPurchaseTax.Margin = new System.Windows.Forms.Padding(4);
            this.cboPurchaseTax.MatchEntryTimeout = (long) 0x7d0L;
            this.cboPurchaseTax.MaxDropDownItems = (short) 5;
            this.cboPurchaseTax.MaxLength = 0x7fff;
            this.cboPurchaseTax.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPurchaseTax.Name = "cboPurchaseTax";
            this.cboPurchaseTax.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboPurchaseTax.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPurchaseTax.SelectedItem = "";
            this.cboPurchaseTax.Size = new System.Drawing.Size(0x73, 0x15);
            this.cboPurchaseTax.SuperBack = true;
            this.cboPurchaseTax.TabIndex = 4;
            this.cboPurchaseTax.Tag = 208;
            this.cboPurchaseTax.PropBag = resources.GetString("cboPurchaseTax.PropBag");
            this.cboSalesTax.AddItemSeparator = ';';
            this.cboSalesTax.AllowColSelect = true;
            this.cboSalesTax.AutoCompletion = true;
            this.cboSalesTax.AutoDropDown = true;
            this.cboSalesTax.Caption = "";
            this.cboSalesTax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSalesTax.CheckTextValidation = true;
            this.cboSalesTax.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSalesTax.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboSalesTax.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSalesTax.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboSalesTax.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSalesTax.FormattingEnabled = true;
            base.hlpBase.SetHelpTopic(this.cboSalesTax, null);
            this.cboSalesTax.Images.Add((Image) resources.GetObject("cboSalesTax.Images"));
            this.cboSalesTax.IsAlias = false;
            this.cboSalesTax.LimitToList = true;
            this.cboSalesTax.Location = new System.Drawing.Point(0x189, 0xa9);
            this.cboSalesTax.Margin = new System.Windows.Forms.Padding(4);
            this.cboSalesTax.MatchEntryTimeout = (long) 0x7d0L;
            this.cboSalesTax.MaxDropDownItems = (short) 5;
            this.cboSalesTax.MaxLength = 0x7fff;
            this.cboSalesTax.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSalesTax.Name = "cboSalesTax";
            this.cboSalesTax.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboSalesTax.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSalesTax.SelectedItem = "";
            this.cboSalesTax.Size = new System.Drawing.Size(0x7a, 0x15);
            this.cboSalesTax.SuperBack = true;
            this.cboSalesTax.TabIndex = 3;
            this.cboSalesTax.Tag = 208;
            this.cboSalesTax.PropBag = resources.GetString("cboSalesTax.PropBag");
            this.lblPurchaseTax.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblPurchaseTax, null);
            this.lblPurchaseTax.Location = new System.Drawing.Point(0x20b, 0xac);
            this.lblPurchaseTax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPurchaseTax.Name = "lblPurchaseTax";
            this.lblPurchaseTax.Size = new System.Drawing.Size(0x5b, 0x10);
            this.lblPurchaseTax.TabIndex = 7;
            this.lblPurchaseTax.Text = "Purchase Tax";
            this.lblSalesTax.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblSalesTax, null);
            this.lblSalesTax.Location = new System.Drawing.Point(0x14b, 0xac);
            this.lblSalesTax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSalesTax.Name = "lblSalesTax";
            this.lblSalesTax.Size = new System.Drawing.Size(0x3e, 0x10);
            this.lblSalesTax.TabIndex = 4;
            this.lblSalesTax.Text = "Sale Tax";
            this.rbDiscOnSale.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.rbDiscOnSale, null);
            this.rbDiscOnSale.Location = new System.Drawing.Point(10, 15);
            this.rbDiscOnSale.Margin = new System.Windows.Forms.Padding(4);
            this.rbDiscOnSale.Name = "rbDiscOnSale";
            this.rbDiscOnSale.Size = new System.Drawing.Size(0x5e, 0x11);
            this.rbDiscOnSale.TabIndex = 0;
            this.rbDiscOnSale.TabStop = true;
            this.rbDiscOnSale.Text = "On Sales Rate";
            this.rbDiscOnSale.UseVisualStyleBackColor = true;
            this.rbDiscOnSale.CheckedChanged += new EventHandler(this.rbDiscOnSale_CheckedChanged);
            this.txtDiscPer.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtDiscPer, null);
            this.txtDiscPer.IsInteger = false;
            this.txtDiscPer.IsMandatory = false;
            this.txtDiscPer.IsNegative = true;
            this.txtDiscPer.IsNumeric = false;
            this.txtDiscPer.IsPercentage = true;
            this.txtDiscPer.Location = new System.Drawing.Point(0x127, 0x1c);
            this.txtDiscPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtDiscPer.MaxLength = 7;
            this.txtDiscPer.Name = "txtDiscPer";
            this.txtDiscPer.Size = new System.Drawing.Size(0x4f, 0x16);
            this.txtDiscPer.TabIndex = 1;
            this.txtDiscPer.Text = "0.00";
            this.txtDiscPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMarginPer.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtMarginPer, null);
            this.txtMarginPer.IsInteger = false;
            this.txtMarginPer.IsMandatory = false;
            this.txtMarginPer.IsNegative = true;
            this.txtMarginPer.IsNumeric = false;
            this.txtMarginPer.IsPercentage = true;
            this.txtMarginPer.Location = new System.Drawing.Point(0x127, 0x41);
            this.txtMarginPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarginPer.MaxLength = 7;
            this.txtMarginPer.Name = "txtMarginPer";
            this.txtMarginPer.Size = new System.Drawing.Size(0x4f, 0x16);
            this.txtMarginPer.TabIndex = 4;
            this.txtMarginPer.Text = "0.00";
            this.txtMarginPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gbSaleRateCalcMethod.Controls.Add(this.chkDeductVAT);
            this.gbSaleRateCalcMethod.Controls.Add(this.txtRoundOffFactorForSales);
            this.gbSaleRateCalcMethod.Controls.Add(this.lblRoundOffFactorForSales);
            this.gbSaleRateCalcMethod.Controls.Add(this.rbUserDefined);
            this.gbSaleRateCalcMethod.Controls.Add(this.txtMarginPer);
            this.gbSaleRateCalcMethod.Controls.Add(this.gbMarginOn);
            this.gbSaleRateCalcMethod.Controls.Add(this.rbProdMaster);
            this.gbSaleRateCalcMethod.Controls.Add(this.rbPurRateMArgin);
            this.gbSaleRateCalcMethod.Controls.Add(this.gbDiscountOn);
            this.gbSaleRateCalcMethod.Controls.Add(this.txtDiscPer);
            this.gbSaleRateCalcMethod.Controls.Add(this.rbMRPVAt);
            base.hlpBase.SetHelpTopic(this.gbSaleRateCalcMethod, null);
            this.gbSaleRateCalcMethod.Location = new System.Drawing.Point(10, 0xe7);
            this.gbSaleRateCalcMethod.Margin = new System.Windows.Forms.Padding(4);
            this.gbSaleRateCalcMethod.Name = "gbSaleRateCalcMethod";
            this.gbSaleRateCalcMethod.Padding = new System.Windows.Forms.Padding(4);
            this.gbSaleRateCalcMethod.Size = new System.Drawing.Size(0x271, 180);
            this.gbSaleRateCalcMethod.TabIndex = 7;
            this.gbSaleRateCalcMethod.TabStop = false;
            this.gbSaleRateCalcMethod.Text = "Sale Rate (Excl. VAT) Calculation Method";
            this.txtRoundOffFactorForSales.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtRoundOffFactorForSales, null);
            this.txtRoundOffFactorForSales.IsInteger = false;
            this.txtRoundOffFactorForSales.IsMandatory = false;
            this.txtRoundOffFactorForSales.IsNegative = true;
            this.txtRoundOffFactorForSales.IsNumeric = true;
            this.txtRoundOffFactorForSales.IsPercentage = false;
            this.txtRoundOffFactorForSales.Location = new System.Drawing.Point(0x128, 0x94);
            this.txtRoundOffFactorForSales.Margin = new System.Windows.Forms.Padding(4);
            this.txtRoundOffFactorForSales.Name = "txtRoundOffFactorForSales";
            this.txtRoundOffFactorForSales.Size = new System.Drawing.Size(0x4f, 0x16);
            this.txtRoundOffFactorForSales.TabIndex = 8;
            this.txtRoundOffFactorForSales.Text = "0.00";
            this.txtRoundOffFactorForSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblRoundOffFactorForSales.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblRoundOffFactorForSales, null);
            this.lblRoundOffFactorForSales.Location = new System.Drawing.Point(0x22, 150);
            this.lblRoundOffFactorForSales.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRoundOffFactorForSales.Name = "lblRoundOffFactorForSales";
            this.lblRoundOffFactorForSales.Size = new System.Drawing.Size(0x6c, 0x10);
            this.lblRoundOffFactorForSales.TabIndex = 6;
            this.lblRoundOffFactorForSales.Text = "Round Off Factor";
            this.rbUserDefined.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.rbUserDefined, null);
            this.rbUserDefined.Location = new System.Drawing.Point(9, 0x7a);
            this.rbUserDefined.Margin = new System.Windows.Forms.Padding(4);
            this.rbUserDefined.Name = "rbUserDefined";
            this.rbUserDefined.Size = new System.Drawing.Size(240, 20);
            this.rbUserDefined.TabIndex = 7;
            this.rbUserDefined.TabStop = true;
            this.rbUserDefined.Text = "From Product Master (User Defined)";
            this.rbUserDefined.UseVisualStyleBackColor = true;
            this.rbUserDefined.CheckedChanged += new EventHandler(this.rbUserDefined_CheckedChanged);
            this.gbMarginOn.Controls.Add(this.rbMarginOnMRP);
            this.gbMarginOn.Controls.Add(this.rbMarginOnSalesRate);
            this.gbMarginOn.Controls.Add(this.rbMarginOnNetPurRate);
            base.hlpBase.SetHelpTopic(this.gbMarginOn, null);
            this.gbMarginOn.Location = new System.Drawing.Point(0x187, 0x59);
            this.gbMarginOn.Margin = new System.Windows.Forms.Padding(4);
            this.gbMarginOn.Name = "gbMarginOn";
            this.gbMarginOn.Padding = new System.Windows.Forms.Padding(4);
            this.gbMarginOn.Size = new System.Drawing.Size(230, 0x56);
            this.gbMarginOn.TabIndex = 5;
            this.gbMarginOn.TabStop = false;
            this.gbMarginOn.Text = "Margin On";
            this.rbMarginOnMRP.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.rbMarginOnMRP, null);
            this.rbMarginOnMRP.Location = new System.Drawing.Point(9, 0x3e);
            this.rbMarginOnMRP.Margin = new System.Windows.Forms.Padding(4);
            this.rbMarginOnMRP.Name = "rbMarginOnMRP";
            this.rbMarginOnMRP.Size = new System.Drawing.Size(0x42, 0x11);
            this.rbMarginOnMRP.TabIndex = 2;
            this.rbMarginOnMRP.TabStop = true;
            this.rbMarginOnMRP.Text = "On MRP";
            this.rbMarginOnMRP.UseVisualStyleBackColor = true;
            this.rbMarginOnMRP.CheckedChanged += new EventHandler(this.rbMarginOnMRP_CheckedChanged);
            this.rbMarginOnSalesRate.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.rbMarginOnSalesRate, null);
            this.rbMarginOnSalesRate.Location = new System.Drawing.Point(9, 0x27);
            this.rbMarginOnSalesRate.Margin = new System.Windows.Forms.Padding(4);
            this.rbMarginOnSalesRate.Name = "rbMarginOnSalesRate";
            this.rbMarginOnSalesRate.Size = new System.Drawing.Size(0x5e, 0x11);
            this.rbMarginOnSalesRate.TabIndex = 1;
            this.rbMarginOnSalesRate.TabStop = true;
            this.rbMarginOnSalesRate.Text = "On Sales Rate";
            this.rbMarginOnSalesRate.UseVisualStyleBackColor = true;
            this.rbMarginOnSalesRate.CheckedChanged += new EventHandler(this.rbMarginOnSalesRate_CheckedChanged);
            this.rbMarginOnNetPurRate.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.rbMarginOnNetPurRate, null);
            this.rbMarginOnNetPurRate.Location = new System.Drawing.Point(9, 0x12);
            this.rbMarginOnNetPurRate.Margin = new System.Windows.Forms.Padding(4);
            this.rbMarginOnNetPurRate.Name = "rbMarginOnNetPurRate";
            this.rbMarginOnNetPurRate.Size = new System.Drawing.Size(0x59, 0x11);
            this.rbMarginOnNetPurRate.TabIndex = 0;
            this.rbMarginOnNetPurRate.TabStop = true;
            this.rbMarginOnNetPurRate.Text = "On Cost Rate";
            this.rbMarginOnNetPurRate.UseVisualStyleBackColor = true;
            this.rbMarginOnNetPurRate.CheckedChanged += new EventHandler(this.rbMarginOnNetPurRate_CheckedChanged);
            this.rbProdMaster.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.rbProdMaster, null);
            this.rbProdMaster.Location = new System.Drawing.Point(9, 0x60);
            this.rbProdMaster.Margin = new System.Windows.Forms.Padding(4);
            this.rbProdMaster.Name = "rbProdMaster";
            this.rbProdMaster.Size = new System.Drawing.Size(150, 20);
            this.rbProdMaster.TabIndex = 6;
            this.rbProdMaster.TabStop = true;
            this.rbProdMaster.Text = "From Product Master";
            this.rbProdMaster.UseVisualStyleBackColor = true;
            this.rbProdMaster.CheckedChanged += new EventHandler(this.rbProdMaster_CheckedChanged);
            this.rbPurRateMArgin.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.rbPurRateMArgin, null);
            this.rbPurRateMArgin.Location = new System.Drawing.Point(10, 0x41);
            this.rbPurRateMArgin.Margin = new System.Windows.Forms.Padding(4);
            this.rbPurRateMArgin.Name = "rbPurRateMArgin";
            this.rbPurRateMArgin.Size = new System.Drawing.Size(0xae, 20);
            this.rbPurRateMArgin.TabIndex = 3;
            this.rbPurRateMArgin.TabStop = true;
            this.rbPurRateMArgin.Text = "On Cost Rate + Margin %";
            this.rbPurRateMArgin.UseVisualStyleBackColor = true;
            this.rbPurRateMArgin.CheckedChanged += new EventHandler(this.rbPurRateMArgin_CheckedChanged);
            this.gbDiscountOn.Controls.Add(this.rbDiscOnMargin);
            this.gbDiscountOn.Controls.Add(this.rbDiscOnSale);
            this.gbDiscountOn.Controls.Add(this.rbDiscOnSalesDisc);
            base.hlpBase.SetHelpTopic(this.gbDiscountOn, null);
            this.gbDiscountOn.Location = new System.Drawing.Point(0x187, 9);
            this.gbDiscountOn.Margin = new System.Windows.Forms.Padding(4);
            this.gbDiscountOn.Name = "gbDiscountOn";
            this.gbDiscountOn.Padding = new System.Windows.Forms.Padding(4);
            this.gbDiscountOn.Size = new System.Drawing.Size(230, 0x51);
            this.gbDiscountOn.TabIndex = 2;
            this.gbDiscountOn.TabStop = false;
            this.gbDiscountOn.Text = "Discount On";
            this.rbDiscOnMargin.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.rbDiscOnMargin, null);
            this.rbDiscOnMargin.Location = new System.Drawing.Point(10, 0x37);
            this.rbDiscOnMargin.Margin = new System.Windows.Forms.Padding(4);
            this.rbDiscOnMargin.Name = "rbDiscOnMargin";
            this.rbDiscOnMargin.Size = new System.Drawing.Size(0x4a, 0x11);
            this.rbDiscOnMargin.TabIndex = 2;
            this.rbDiscOnMargin.TabStop = true;
            this.rbDiscOnMargin.Text = "On Margin";
            this.rbDiscOnMargin.UseVisualStyleBackColor = true;
            this.rbDiscOnMargin.CheckedChanged += new EventHandler(this.rbDiscOnMargin_CheckedChanged);
            this.rbDiscOnSalesDisc.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.rbDiscOnSalesDisc, null);
            this.rbDiscOnSalesDisc.Location = new System.Drawing.Point(10, 0x22);
            this.rbDiscOnSalesDisc.Margin = new System.Windows.Forms.Padding(4);
            this.rbDiscOnSalesDisc.Name = "rbDiscOnSalesDisc";
            this.rbDiscOnSalesDisc.Size = new System.Drawing.Size(0x91, 0x11);
            this.rbDiscOnSalesDisc.TabIndex = 1;
            this.rbDiscOnSalesDisc.TabStop = true;
            this.rbDiscOnSalesDisc.Text = "On Sales Rate - Discount";
            this.rbDiscOnSalesDisc.UseVisualStyleBackColor = true;
            this.rbDiscOnSalesDisc.CheckedChanged += new EventHandler(this.rbDiscOnSalesDisc_CheckedChanged);
            this.rbMRPVAt.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.rbMRPVAt, null);
            this.rbMRPVAt.Location = new System.Drawing.Point(10, 0x1b);
            this.rbMRPVAt.Margin = new System.Windows.Forms.Padding(4);
            this.rbMRPVAt.Name = "rbMRPVAt";
            this.rbMRPVAt.Size = new System.Drawing.Size(0x80, 20);
            this.rbMRPVAt.TabIndex = 0;
            this.rbMRPVAt.TabStop = true;
            this.rbMRPVAt.Text = "MRP - Discount - ";
            this.rbMRPVAt.UseVisualStyleBackColor = true;
            this.rbMRPVAt.CheckedChanged += new EventHandler(this.rbMRPVAt_CheckedChanged);
            this.lblScheduleNo.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblScheduleNo, null);
            this.lblScheduleNo.Location = new System.Drawing.Point(640, 480);
            this.lblScheduleNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblScheduleNo.Name = "lblScheduleNo";
            this.lblScheduleNo.Size = new System.Drawing.Size(0x59, 0x10);
            this.lblScheduleNo.TabIndex = 20;
            this.lblScheduleNo.Text = "Schedule No.";
            this.lblSrNo.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblSrNo, null);
            this.lblSrNo.Location = new System.Drawing.Point(640, 0x1f9);
            this.lblSrNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSrNo.Name = "lblSrNo";
            this.lblSrNo.Size = new System.Drawing.Size(0x43, 0x10);
            this.lblSrNo.TabIndex = 0x16;
            this.lblSrNo.Text = "Serial No.";
            this.gbDeductions.Controls.Add(this.txtDeductionDamaged);
            this.gbDeductions.Controls.Add(this.lblDeductionDamaged);
            this.gbDeductions.Controls.Add(this.txtDeductionExpired);
            this.gbDeductions.Controls.Add(this.lblDeductionExpired);
            this.gbDeductions.Controls.Add(this.lblExpiryDeductionOn);
            this.gbDeductions.Controls.Add(this.txtExpiryDeductionOn);
            this.gbDeductions.Controls.Add(this.lblDays);
            base.hlpBase.SetHelpTopic(this.gbDeductions, null);
            this.gbDeductions.Location = new System.Drawing.Point(0x27d, 0xe7);
            this.gbDeductions.Margin = new System.Windows.Forms.Padding(4);
            this.gbDeductions.Name = "gbDeductions";
            this.gbDeductions.Padding = new System.Windows.Forms.Padding(4);
            this.gbDeductions.Size = new System.Drawing.Size(320, 0x69);
            this.gbDeductions.TabIndex = 11;
            this.gbDeductions.TabStop = false;
            this.gbDeductions.Text = "Deduction % For Return";
            this.txtDeductionDamaged.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtDeductionDamaged, null);
            this.txtDeductionDamaged.IsInteger = false;
            this.txtDeductionDamaged.IsMandatory = false;
            this.txtDeductionDamaged.IsNegative = true;
            this.txtDeductionDamaged.IsNumeric = false;
            this.txtDeductionDamaged.IsPercentage = true;
            this.txtDeductionDamaged.Location = new System.Drawing.Point(0xb7, 20);
            this.txtDeductionDamaged.Margin = new System.Windows.Forms.Padding(4);
            this.txtDeductionDamaged.MaxLength = 7;
            this.txtDeductionDamaged.Name = "txtDeductionDamaged";
            this.txtDeductionDamaged.Size = new System.Drawing.Size(90, 0x16);
            this.txtDeductionDamaged.TabIndex = 0;
            this.txtDeductionDamaged.Text = "0.00";
            this.txtDeductionDamaged.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDeductionDamaged.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblDeductionDamaged, null);
            this.lblDeductionDamaged.Location = new System.Drawing.Point(6, 20);
            this.lblDeductionDamaged.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDeductionDamaged.Name = "lblDeductionDamaged";
            this.lblDeductionDamaged.Size = new System.Drawing.Size(0x94, 0x10);
            this.lblDeductionDamaged.TabIndex = 0;
            this.lblDeductionDamaged.Text = "For Damaged Products";
            this.txtDeductionExpired.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtDeductionExpired, null);
            this.txtDeductionExpired.IsInteger = false;
            this.txtDeductionExpired.IsMandatory = false;
            this.txtDeductionExpired.IsNegative = true;
            this.txtDeductionExpired.IsNumeric = false;
            this.txtDeductionExpired.IsPercentage = true;
            this.txtDeductionExpired.Location = new System.Drawing.Point(0xb7, 50);
            this.txtDeductionExpired.Margin = new System.Windows.Forms.Padding(4);
            this.txtDeductionExpired.MaxLength = 7;
            this.txtDeductionExpired.Name = "txtDeductionExpired";
            this.txtDeductionExpired.Size = new System.Drawing.Size(90, 0x16);
            this.txtDeductionExpired.TabIndex = 1;
            this.txtDeductionExpired.Text = "0.00";
            this.txtDeductionExpired.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDeductionExpired.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblDeductionExpired, null);
            this.lblDeductionExpired.Location = new System.Drawing.Point(6, 0x34);
            this.lblDeductionExpired.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDeductionExpired.Name = "lblDeductionExpired";
            this.lblDeductionExpired.Size = new System.Drawing.Size(0x85, 0x10);
            this.lblDeductionExpired.TabIndex = 2;
            this.lblDeductionExpired.Text = "For Expired Products";
            base.hlpBase.SetHelpTopic(this.lblExpiryDeductionOn, null);
            this.lblExpiryDeductionOn.Location = new System.Drawing.Point(7, 80);
            this.lblExpiryDeductionOn.Name = "lblExpiryDeductionOn";
            this.lblExpiryDeductionOn.Size = new System.Drawing.Size(0xc3, 0x19);
            this.lblExpiryDeductionOn.TabIndex = 3;
            this.lblExpiryDeductionOn.Text = "Expiry Deduction 100% On";
            this.txtExpiryDeductionOn.DecimalPlace = 0;
            base.hlpBase.SetHelpTopic(this.txtExpiryDeductionOn, null);
            this.txtExpiryDeductionOn.IsInteger = true;
            this.txtExpiryDeductionOn.IsMandatory = false;
            this.txtExpiryDeductionOn.IsNegative = false;
            this.txtExpiryDeductionOn.IsNumeric = false;
            this.txtExpiryDeductionOn.IsPercentage = false;
            this.txtExpiryDeductionOn.Location = new System.Drawing.Point(0xd5, 80);
            this.txtExpiryDeductionOn.Name = "txtExpiryDeductionOn";
            this.txtExpiryDeductionOn.Size = new System.Drawing.Size(60, 0x16);
            this.txtExpiryDeductionOn.TabIndex = 15;
            this.txtExpiryDeductionOn.Text = "0";
            this.txtExpiryDeductionOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            base.hlpBase.SetHelpTopic(this.lblDays, null);
            this.lblDays.Location = new System.Drawing.Point(0x113, 80);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(0x2d, 0x19);
            this.lblDays.TabIndex = 0x10;
            this.lblDays.Text = "days";
            this.gbMRPCalc.Controls.Add(this.cboMRP);
            this.gbMRPCalc.Controls.Add(this.txtCalcMRPFactor);
            this.gbMRPCalc.Controls.Add(this.lblMRPCalcFactor);
            this.gbMRPCalc.Controls.Add(this.txtCalcMRPRound);
            this.gbMRPCalc.Controls.Add(this.lblRoundOffFactor);
            this.gbMRPCalc.Controls.Add(this.lblMarginPer);
            base.hlpBase.SetHelpTopic(this.gbMRPCalc, null);
            this.gbMRPCalc.Location = new System.Drawing.Point(10, 0x221);
            this.gbMRPCalc.Margin = new System.Windows.Forms.Padding(4);
            this.gbMRPCalc.Name = "gbMRPCalc";
            this.gbMRPCalc.Padding = new System.Windows.Forms.Padding(4);
            this.gbMRPCalc.Size = new System.Drawing.Size(0x271, 0x38);
            this.gbMRPCalc.TabIndex = 10;
            this.gbMRPCalc.TabStop = false;
            this.gbMRPCalc.Text = "MRP Calculation Method";
            this.cboMRP.AddItemSeparator = ';';
            this.cboMRP.AutoCompletion = true;
            this.cboMRP.AutoDropDown = true;
            this.cboMRP.Caption = "";
            this.cboMRP.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboMRP.CheckTextValidation = true;
            this.cboMRP.ColumnHeaders = false;
            this.cboMRP.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboMRP.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboMRP.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboMRP.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboMRP.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboMRP.ExtendRightColumn = true;
            this.cboMRP.FormattingEnabled = true;
            base.hlpBase.SetHelpTopic(this.cboMRP, null);
            this.cboMRP.Images.Add((Image) resources.GetObject("cboMRP.Images"));
            this.cboMRP.IsAlias = false;
            this.cboMRP.LimitToList = true;
            this.cboMRP.Location = new System.Drawing.Point(0x8f, 0x18);
            this.cboMRP.Margin = new System.Windows.Forms.Padding(4);
            this.cboMRP.MatchEntryTimeout = (long) 0x7d0L;
            this.cboMRP.MaxDropDownItems = (short) 5;
            this.cboMRP.MaxLength = 0x7fff;
            this.cboMRP.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboMRP.Name = "cboMRP";
            this.cboMRP.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboMRP.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboMRP.SelectedItem = "";
            this.cboMRP.Size = new System.Drawing.Size(0x99, 0x15);
            this.cboMRP.SuperBack = true;
            this.cboMRP.TabIndex = 0;
            this.cboMRP.PropBag = resources.GetString("cboMRP.PropBag");
            this.txtCalcMRPFactor.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtCalcMRPFactor, null);
            this.txtCalcMRPFactor.IsInteger = false;
            this.txtCalcMRPFactor.IsMandatory = false;
            this.txtCalcMRPFactor.IsNegative = true;
            this.txtCalcMRPFactor.IsNumeric = true;
            this.txtCalcMRPFactor.IsPercentage = false;
            this.txtCalcMRPFactor.Location = new System.Drawing.Point(380, 0x17);
            this.txtCalcMRPFactor.Margin = new System.Windows.Forms.Padding(4);
            this.txtCalcMRPFactor.Name = "txtCalcMRPFactor";
            this.txtCalcMRPFactor.Size = new System.Drawing.Size(0x39, 0x16);
            this.txtCalcMRPFactor.TabIndex = 1;
            this.txtCalcMRPFactor.Text = "0.00";
            this.txtCalcMRPFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblMRPCalcFactor.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblMRPCalcFactor, null);
            this.lblMRPCalcFactor.Location = new System.Drawing.Point(8, 0x1a);
            this.lblMRPCalcFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMRPCalcFactor.Name = "lblMRPCalcFactor";
            this.lblMRPCalcFactor.Size = new System.Drawing.Size(0x26, 0x10);
            this.lblMRPCalcFactor.TabIndex = 0;
            this.lblMRPCalcFactor.Text = "MRP";
            this.txtCalcMRPRound.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtCalcMRPRound, null);
            this.txtCalcMRPRound.IsInteger = false;
            this.txtCalcMRPRound.IsMandatory = false;
            this.txtCalcMRPRound.IsNegative = true;
            this.txtCalcMRPRound.IsNumeric = true;
            this.txtCalcMRPRound.IsPercentage = false;
            this.txtCalcMRPRound.Location = new System.Drawing.Point(0x234, 0x17);
            this.txtCalcMRPRound.Margin = new System.Windows.Forms.Padding(4);
            this.txtCalcMRPRound.Name = "txtCalcMRPRound";
            this.txtCalcMRPRound.Size = new System.Drawing.Size(0x39, 0x16);
            this.txtCalcMRPRound.TabIndex = 2;
            this.txtCalcMRPRound.Text = "0.00";
            this.txtCalcMRPRound.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblRoundOffFactor.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblRoundOffFactor, null);
            this.lblRoundOffFactor.Location = new System.Drawing.Point(0x1b5, 0x1a);
            this.lblRoundOffFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRoundOffFactor.Name = "lblRoundOffFactor";
            this.lblRoundOffFactor.Size = new System.Drawing.Size(0x6c, 0x10);
            this.lblRoundOffFactor.TabIndex = 1;
            this.lblRoundOffFactor.Text = "Round Off Factor";
            this.lblMarginPer.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblMarginPer, null);
            this.lblMarginPer.Location = new System.Drawing.Point(0x127, 0x1a);
            this.lblMarginPer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMarginPer.Name = "lblMarginPer";
            this.lblMarginPer.Size = new System.Drawing.Size(0x4a, 0x10);
            this.lblMarginPer.TabIndex = 4;
            this.lblMarginPer.Text = "+ Margin %";
            base.hlpBase.SetHelpTopic(this.btnProdCatgColor, null);
            this.btnProdCatgColor.Location = new System.Drawing.Point(770, 0x215);
            this.btnProdCatgColor.Margin = new System.Windows.Forms.Padding(4);
            this.btnProdCatgColor.Name = "btnProdCatgColor";
            this.btnProdCatgColor.Size = new System.Drawing.Size(180, 0x18);
            this.btnProdCatgColor.TabIndex = 0x10;
            this.btnProdCatgColor.Text = "Product Category Color";
            this.btnProdCatgColor.UseVisualStyleBackColor = true;
            this.btnProdCatgColor.Click += new EventHandler(this.btnProdCatgColor_Click);
            this.txtCatgDesc.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtCatgDesc, null);
            this.txtCatgDesc.IsInteger = false;
            this.txtCatgDesc.IsMandatory = false;
            this.txtCatgDesc.IsNegative = true;
            this.txtCatgDesc.IsNumeric = false;
            this.txtCatgDesc.IsPercentage = false;
            this.txtCatgDesc.Location = new System.Drawing.Point(0x283, 0x243);
            this.txtCatgDesc.Margin = new System.Windows.Forms.Padding(4);
            this.txtCatgDesc.MaxLength = 30;
            this.txtCatgDesc.Name = "txtCatgDesc";
            this.txtCatgDesc.Size = new System.Drawing.Size(310, 0x16);
            this.txtCatgDesc.TabIndex = 0x10;
            this.txtScheduleNo.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtScheduleNo, null);
            this.txtScheduleNo.IsInteger = false;
            this.txtScheduleNo.IsMandatory = false;
            this.txtScheduleNo.IsNegative = true;
            this.txtScheduleNo.IsNumeric = false;
            this.txtScheduleNo.IsPercentage = false;
            this.txtScheduleNo.Location = new System.Drawing.Point(0x343, 480);
            this.txtScheduleNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtScheduleNo.MaxLength = 30;
            this.txtScheduleNo.Name = "txtScheduleNo";
            this.txtScheduleNo.Size = new System.Drawing.Size(0x73, 0x16);
            this.txtScheduleNo.TabIndex = 13;
            this.txtSrNo.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtSrNo, null);
            this.txtSrNo.IsInteger = false;
            this.txtSrNo.IsMandatory = false;
            this.txtSrNo.IsNegative = true;
            this.txtSrNo.IsNumeric = false;
            this.txtSrNo.IsPercentage = false;
            this.txtSrNo.Location = new System.Drawing.Point(0x343, 0x1f9);
            this.txtSrNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSrNo.MaxLength = 30;
            this.txtSrNo.Name = "txtSrNo";
            this.txtSrNo.Size = new System.Drawing.Size(0x73, 0x16);
            this.txtSrNo.TabIndex = 14;
            this.lblCategoryGroup.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblCategoryGroup, null);
            this.lblCategoryGroup.Location = new System.Drawing.Point(10, 0xca);
            this.lblCategoryGroup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCategoryGroup.Name = "lblCategoryGroup";
            this.lblCategoryGroup.Size = new System.Drawing.Size(100, 0x10);
            this.lblCategoryGroup.TabIndex = 9;
            this.lblCategoryGroup.Text = "CategoryGroup";
            this.cboCategoryGroup.AddItemSeparator = ';';
            this.cboCategoryGroup.AutoCompletion = true;
            this.cboCategoryGroup.AutoDropDown = true;
            this.cboCategoryGroup.Caption = "";
            this.cboCategoryGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCategoryGroup.CheckTextValidation = true;
            this.cboCategoryGroup.ColumnHeaders = false;
            this.cboCategoryGroup.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCategoryGroup.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCategoryGroup.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCategoryGroup.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboCategoryGroup.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCategoryGroup.FormattingEnabled = true;
            base.hlpBase.SetHelpTopic(this.cboCategoryGroup, null);
            this.cboCategoryGroup.Images.Add((Image) resources.GetObject("cboCategoryGroup.Images"));
            this.cboCategoryGroup.IsAlias = false;
            this.cboCategoryGroup.LimitToList = true;
            this.cboCategoryGroup.Location = new System.Drawing.Point(0x6c, 200);
            this.cboCategoryGroup.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryGroup.MatchEntryTimeout = (long) 0x7d0L;
            this.cboCategoryGroup.MaxDropDownItems = (short) 5;
            this.cboCategoryGroup.MaxLength = 0x7fff;
            this.cboCategoryGroup.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCategoryGroup.Name = "cboCategoryGroup";
            this.cboCategoryGroup.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboCategoryGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCategoryGroup.SelectedItem = "";
            this.cboCategoryGroup.Size = new System.Drawing.Size(0xd8, 0x15);
            this.cboCategoryGroup.SuperBack = true;
            this.cboCategoryGroup.TabIndex = 2;
            this.cboCategoryGroup.Tag = 0x14d;
            this.cboCategoryGroup.PropBag = resources.GetString("cboCategoryGroup.PropBag");
            this.gbTradeRateCalcMethod.Controls.Add(this.lblTradeRate);
            this.gbTradeRateCalcMethod.Controls.Add(this.cboTradeRate);
            this.gbTradeRateCalcMethod.Controls.Add(this.txtTradeMarginPer);
            this.gbTradeRateCalcMethod.Controls.Add(this.lblTradeRateMargin);
            this.gbTradeRateCalcMethod.Controls.Add(this.txtRoundOffFactorForTrade);
            this.gbTradeRateCalcMethod.Controls.Add(this.lblRoundOffFactorForTrade);
            base.hlpBase.SetHelpTopic(this.gbTradeRateCalcMethod, null);
            this.gbTradeRateCalcMethod.Location = new System.Drawing.Point(10, 0x19f);
            this.gbTradeRateCalcMethod.Margin = new System.Windows.Forms.Padding(4);
            this.gbTradeRateCalcMethod.Name = "gbTradeRateCalcMethod";
            this.gbTradeRateCalcMethod.Padding = new System.Windows.Forms.Padding(4);
            this.gbTradeRateCalcMethod.Size = new System.Drawing.Size(0x271, 0x38);
            this.gbTradeRateCalcMethod.TabIndex = 8;
            this.gbTradeRateCalcMethod.TabStop = false;
            this.gbTradeRateCalcMethod.Text = "Trade Rate Calculation Method";
            this.lblTradeRate.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblTradeRate, null);
            this.lblTradeRate.Location = new System.Drawing.Point(8, 0x19);
            this.lblTradeRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTradeRate.Name = "lblTradeRate";
            this.lblTradeRate.Size = new System.Drawing.Size(0x4d, 0x10);
            this.lblTradeRate.TabIndex = 0;
            this.lblTradeRate.Text = "Trade Rate";
            this.cboTradeRate.AddItemSeparator = ';';
            this.cboTradeRate.AutoCompletion = true;
            this.cboTradeRate.AutoDropDown = true;
            this.cboTradeRate.Caption = "";
            this.cboTradeRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTradeRate.CheckTextValidation = true;
            this.cboTradeRate.ColumnHeaders = false;
            this.cboTradeRate.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTradeRate.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTradeRate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTradeRate.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboTradeRate.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTradeRate.ExtendRightColumn = true;
            this.cboTradeRate.FormattingEnabled = true;
            base.hlpBase.SetHelpTopic(this.cboTradeRate, null);
            this.cboTradeRate.Images.Add((Image) resources.GetObject("cboTradeRate.Images"));
            this.cboTradeRate.IsAlias = false;
            this.cboTradeRate.LimitToList = true;
            this.cboTradeRate.Location = new System.Drawing.Point(0x8f, 0x17);
            this.cboTradeRate.Margin = new System.Windows.Forms.Padding(4);
            this.cboTradeRate.MatchEntryTimeout = (long) 0x7d0L;
            this.cboTradeRate.MaxDropDownItems = (short) 5;
            this.cboTradeRate.MaxLength = 0x7fff;
            this.cboTradeRate.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTradeRate.Name = "cboTradeRate";
            this.cboTradeRate.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTradeRate.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTradeRate.SelectedItem = "";
            this.cboTradeRate.Size = new System.Drawing.Size(0x99, 0x15);
            this.cboTradeRate.SuperBack = true;
            this.cboTradeRate.TabIndex = 0;
            this.cboTradeRate.PropBag = resources.GetString("cboTradeRate.PropBag");
            this.txtTradeMarginPer.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtTradeMarginPer, null);
            this.txtTradeMarginPer.IsInteger = false;
            this.txtTradeMarginPer.IsMandatory = false;
            this.txtTradeMarginPer.IsNegative = true;
            this.txtTradeMarginPer.IsNumeric = true;
            this.txtTradeMarginPer.IsPercentage = false;
            this.txtTradeMarginPer.Location = new System.Drawing.Point(380, 0x16);
            this.txtTradeMarginPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtTradeMarginPer.Name = "txtTradeMarginPer";
            this.txtTradeMarginPer.Size = new System.Drawing.Size(0x39, 0x16);
            this.txtTradeMarginPer.TabIndex = 1;
            this.txtTradeMarginPer.Text = "0.00";
            this.txtTradeMarginPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblTradeRateMargin.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblTradeRateMargin, null);
            this.lblTradeRateMargin.Location = new System.Drawing.Point(0x127, 0x19);
            this.lblTradeRateMargin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTradeRateMargin.Name = "lblTradeRateMargin";
            this.lblTradeRateMargin.Size = new System.Drawing.Size(0x4a, 0x10);
            this.lblTradeRateMargin.TabIndex = 2;
            this.lblTradeRateMargin.Text = "+ Margin %";
            this.txtRoundOffFactorForTrade.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtRoundOffFactorForTrade, null);
            this.txtRoundOffFactorForTrade.IsInteger = false;
            this.txtRoundOffFactorForTrade.IsMandatory = false;
            this.txtRoundOffFactorForTrade.IsNegative = true;
            this.txtRoundOffFactorForTrade.IsNumeric = true;
            this.txtRoundOffFactorForTrade.IsPercentage = false;
            this.txtRoundOffFactorForTrade.Location = new System.Drawing.Point(0x234, 0x16);
            this.txtRoundOffFactorForTrade.Margin = new System.Windows.Forms.Padding(4);
            this.txtRoundOffFactorForTrade.Name = "txtRoundOffFactorForTrade";
            this.txtRoundOffFactorForTrade.Size = new System.Drawing.Size(0x39, 0x16);
            this.txtRoundOffFactorForTrade.TabIndex = 2;
            this.txtRoundOffFactorForTrade.Text = "0.00";
            this.txtRoundOffFactorForTrade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblRoundOffFactorForTrade.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblRoundOffFactorForTrade, null);
            this.lblRoundOffFactorForTrade.Location = new System.Drawing.Point(0x1b5, 0x19);
            this.lblRoundOffFactorForTrade.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRoundOffFactorForTrade.Name = "lblRoundOffFactorForTrade";
            this.lblRoundOffFactorForTrade.Size = new System.Drawing.Size(0x6c, 0x10);
            this.lblRoundOffFactorForTrade.TabIndex = 4;
            this.lblRoundOffFactorForTrade.Text = "Round Off Factor";
            this.gbDistRateCalcMethod.Controls.Add(this.lblDistributionRate);
            this.gbDistRateCalcMethod.Controls.Add(this.cboDistributionRate);
            this.gbDistRateCalcMethod.Controls.Add(this.lblDistributionRateMargin);
            this.gbDistRateCalcMethod.Controls.Add(this.txtDistMarginPer);
            this.gbDistRateCalcMethod.Controls.Add(this.txtRoundOffFactorForDistribution);
            this.gbDistRateCalcMethod.Controls.Add(this.lblRoundOffFactorForDistribution);
            base.hlpBase.SetHelpTopic(this.gbDistRateCalcMethod, null);
            this.gbDistRateCalcMethod.Location = new System.Drawing.Point(10, 480);
            this.gbDistRateCalcMethod.Margin = new System.Windows.Forms.Padding(4);
            this.gbDistRateCalcMethod.Name = "gbDistRateCalcMethod";
            this.gbDistRateCalcMethod.Padding = new System.Windows.Forms.Padding(4);
            this.gbDistRateCalcMethod.Size = new System.Drawing.Size(0x271, 0x38);
            this.gbDistRateCalcMethod.TabIndex = 9;
            this.gbDistRateCalcMethod.TabStop = false;
            this.gbDistRateCalcMethod.Text = "Distribution Rate Calculation Method";
            this.lblDistributionRate.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblDistributionRate, null);
            this.lblDistributionRate.Location = new System.Drawing.Point(8, 0x1a);
            this.lblDistributionRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDistributionRate.Name = "lblDistributionRate";
            this.lblDistributionRate.Size = new System.Drawing.Size(0x6a, 0x10);
            this.lblDistributionRate.TabIndex = 0;
            this.lblDistributionRate.Text = "Distribution Rate";
            this.cboDistributionRate.AddItemSeparator = ';';
            this.cboDistributionRate.AutoCompletion = true;
            this.cboDistributionRate.AutoDropDown = true;
            this.cboDistributionRate.Caption = "";
            this.cboDistributionRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboDistributionRate.CheckTextValidation = true;
            this.cboDistributionRate.ColumnHeaders = false;
            this.cboDistributionRate.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboDistributionRate.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboDistributionRate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboDistributionRate.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboDistributionRate.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDistributionRate.ExtendRightColumn = true;
            this.cboDistributionRate.FormattingEnabled = true;
            base.hlpBase.SetHelpTopic(this.cboDistributionRate, null);
            this.cboDistributionRate.Images.Add((Image) resources.GetObject("cboDistributionRate.Images"));
            this.cboDistributionRate.IsAlias = false;
            this.cboDistributionRate.LimitToList = true;
            this.cboDistributionRate.Location = new System.Drawing.Point(0x8f, 0x18);
            this.cboDistributionRate.Margin = new System.Windows.Forms.Padding(4);
            this.cboDistributionRate.MatchEntryTimeout = (long) 0x7d0L;
            this.cboDistributionRate.MaxDropDownItems = (short) 5;
            this.cboDistributionRate.MaxLength = 0x7fff;
            this.cboDistributionRate.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboDistributionRate.Name = "cboDistributionRate";
            this.cboDistributionRate.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboDistributionRate.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboDistributionRate.SelectedItem = "";
            this.cboDistributionRate.Size = new System.Drawing.Size(0x99, 0x15);
            this.cboDistributionRate.SuperBack = true;
            this.cboDistributionRate.TabIndex = 0;
            this.cboDistributionRate.PropBag = resources.GetString("cboDistributionRate.PropBag");
            this.lblDistributionRateMargin.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblDistributionRateMargin, null);
            this.lblDistributionRateMargin.Location = new System.Drawing.Point(0x127, 0x1a);
            this.lblDistributionRateMargin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDistributionRateMargin.Name = "lblDistributionRateMargin";
            this.lblDistributionRateMargin.Size = new System.Drawing.Size(0x4a, 0x10);
            this.lblDistributionRateMargin.TabIndex = 2;
            this.lblDistributionRateMargin.Text = "+ Margin %";
            this.txtDistMarginPer.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtDistMarginPer, null);
            this.txtDistMarginPer.IsInteger = false;
            this.txtDistMarginPer.IsMandatory = false;
            this.txtDistMarginPer.IsNegative = true;
            this.txtDistMarginPer.IsNumeric = true;
            this.txtDistMarginPer.IsPercentage = false;
            this.txtDistMarginPer.Location = new System.Drawing.Point(380, 0x17);
            this.txtDistMarginPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtDistMarginPer.Name = "txtDistMarginPer";
            this.txtDistMarginPer.Size = new System.Drawing.Size(0x39, 0x16);
            this.txtDistMarginPer.TabIndex = 1;
            this.txtDistMarginPer.Text = "0.00";
            this.txtDistMarginPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRoundOffFactorForDistribution.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtRoundOffFactorForDistribution, null);
            this.txtRoundOffFactorForDistribution.IsInteger = false;
            this.txtRoundOffFactorForDistribution.IsMandatory = false;
            this.txtRoundOffFactorForDistribution.IsNegative = true;
            this.txtRoundOffFactorForDistribution.IsNumeric = true;
            this.txtRoundOffFactorForDistribution.IsPercentage = false;
            this.txtRoundOffFactorForDistribution.Location = new System.Drawing.Point(0x234, 0x17);
            this.txtRoundOffFactorForDistribution.Margin = new System.Windows.Forms.Padding(4);
            this.txtRoundOffFactorForDistribution.Name = "txtRoundOffFactorForDistribution";
            this.txtRoundOffFactorForDistribution.Size = new System.Drawing.Size(0x39, 0x16);
            this.txtRoundOffFactorForDistribution.TabIndex = 2;
            this.txtRoundOffFactorForDistribution.Text = "0.00";
            this.txtRoundOffFactorForDistribution.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblRoundOffFactorForDistribution.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblRoundOffFactorForDistribution, null);
            this.lblRoundOffFactorForDistribution.Location = new System.Drawing.Point(0x1b5, 0x1a);
            this.lblRoundOffFactorForDistribution.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRoundOffFactorForDistribution.Name = "lblRoundOffFactorForDistribution";
            this.lblRoundOffFactorForDistribution.Size = new System.Drawing.Size(0x6c, 0x10);
            this.lblRoundOffFactorForDistribution.TabIndex = 4;
            this.lblRoundOffFactorForDistribution.Text = "Round Off Factor";
            this.gbUniqueIDEditor.Controls.Add(this.txtPrompt3width);
            this.gbUniqueIDEditor.Controls.Add(this.txtPrompt2width);
            this.gbUniqueIDEditor.Controls.Add(this.txtPrompt1width);
            this.gbUniqueIDEditor.Controls.Add(this.lblPrompt3Width);
            this.gbUniqueIDEditor.Controls.Add(this.lblPrompt2Width);
            this.gbUniqueIDEditor.Controls.Add(this.lblPrompt1Width);
            this.gbUniqueIDEditor.Controls.Add(this.txtPrompt3);
            this.gbUniqueIDEditor.Controls.Add(this.txtPrompt2);
            this.gbUniqueIDEditor.Controls.Add(this.txtPrompt1);
            this.gbUniqueIDEditor.Controls.Add(this.lblPrompt3);
            this.gbUniqueIDEditor.Controls.Add(this.lblPrompt2);
            this.gbUniqueIDEditor.Controls.Add(this.lblPrompt1);
            this.gbUniqueIDEditor.Controls.Add(this.lblNoOfPrompt);
            this.gbUniqueIDEditor.Controls.Add(this.cboNoOfPrompt);
            base.hlpBase.SetHelpTopic(this.gbUniqueIDEditor, null);
            this.gbUniqueIDEditor.Location = new System.Drawing.Point(0x278, 0x154);
            this.gbUniqueIDEditor.Margin = new System.Windows.Forms.Padding(4);
            this.gbUniqueIDEditor.Name = "gbUniqueIDEditor";
            this.gbUniqueIDEditor.Padding = new System.Windows.Forms.Padding(4);
            this.gbUniqueIDEditor.Size = new System.Drawing.Size(320, 0x85);
            this.gbUniqueIDEditor.TabIndex = 12;
            this.gbUniqueIDEditor.TabStop = false;
            this.gbUniqueIDEditor.Text = "Unique ID Editor";
            this.txtPrompt3width.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtPrompt3width, null);
            this.txtPrompt3width.IsInteger = true;
            this.txtPrompt3width.IsMandatory = false;
            this.txtPrompt3width.IsNegative = false;
            this.txtPrompt3width.IsNumeric = false;
            this.txtPrompt3width.IsPercentage = false;
            this.txtPrompt3width.Location = new System.Drawing.Point(0xfe, 0x6c);
            this.txtPrompt3width.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrompt3width.MaxLength = 0x100;
            this.txtPrompt3width.Name = "txtPrompt3width";
            this.txtPrompt3width.Size = new System.Drawing.Size(0x3b, 0x16);
            this.txtPrompt3width.TabIndex = 6;
            this.txtPrompt3width.Text = "0";
            this.txtPrompt3width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrompt2width.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtPrompt2width, null);
            this.txtPrompt2width.IsInteger = true;
            this.txtPrompt2width.IsMandatory = false;
            this.txtPrompt2width.IsNegative = false;
            this.txtPrompt2width.IsNumeric = false;
            this.txtPrompt2width.IsPercentage = false;
            this.txtPrompt2width.Location = new System.Drawing.Point(0xfe, 0x4e);
            this.txtPrompt2width.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrompt2width.MaxLength = 0x100;
            this.txtPrompt2width.Name = "txtPrompt2width";
            this.txtPrompt2width.Size = new System.Drawing.Size(0x3b, 0x16);
            this.txtPrompt2width.TabIndex = 4;
            this.txtPrompt2width.Text = "0";
            this.txtPrompt2width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrompt1width.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtPrompt1width, null);
            this.txtPrompt1width.IsInteger = true;
            this.txtPrompt1width.IsMandatory = false;
            this.txtPrompt1width.IsNegative = false;
            this.txtPrompt1width.IsNumeric = false;
            this.txtPrompt1width.IsPercentage = false;
            this.txtPrompt1width.Location = new System.Drawing.Point(0xfe, 0x30);
            this.txtPrompt1width.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrompt1width.MaxLength = 0x100;
            this.txtPrompt1width.Name = "txtPrompt1width";
            this.txtPrompt1width.Size = new System.Drawing.Size(0x3b, 0x16);
            this.txtPrompt1width.TabIndex = 2;
            this.txtPrompt1width.Text = "0";
            this.txtPrompt1width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblPrompt3Width.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblPrompt3Width, null);
            this.lblPrompt3Width.Location = new System.Drawing.Point(0xca, 110);
            this.lblPrompt3Width.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrompt3Width.Name = "lblPrompt3Width";
            this.lblPrompt3Width.Size = new System.Drawing.Size(0x2a, 0x10);
            this.lblPrompt3Width.TabIndex = 12;
            this.lblPrompt3Width.Text = "Width";
            this.lblPrompt2Width.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblPrompt2Width, null);
            this.lblPrompt2Width.Location = new System.Drawing.Point(0xca, 80);
            this.lblPrompt2Width.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrompt2Width.Name = "lblPrompt2Width";
            this.lblPrompt2Width.Size = new System.Drawing.Size(0x2a, 0x10);
            this.lblPrompt2Width.TabIndex = 8;
            this.lblPrompt2Width.Text = "Width";
            this.lblPrompt1Width.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblPrompt1Width, null);
            this.lblPrompt1Width.Location = new System.Drawing.Point(0xca, 0x34);
            this.lblPrompt1Width.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrompt1Width.Name = "lblPrompt1Width";
            this.lblPrompt1Width.Size = new System.Drawing.Size(0x2a, 0x10);
            this.lblPrompt1Width.TabIndex = 4;
            this.lblPrompt1Width.Text = "Width";
            this.txtPrompt3.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtPrompt3, null);
            this.txtPrompt3.IsInteger = false;
            this.txtPrompt3.IsMandatory = false;
            this.txtPrompt3.IsNegative = true;
            this.txtPrompt3.IsNumeric = false;
            this.txtPrompt3.IsPercentage = false;
            this.txtPrompt3.Location = new System.Drawing.Point(80, 0x6c);
            this.txtPrompt3.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrompt3.MaxLength = 50;
            this.txtPrompt3.Name = "txtPrompt3";
            this.txtPrompt3.Size = new System.Drawing.Size(0x76, 0x16);
            this.txtPrompt3.TabIndex = 5;
            this.txtPrompt2.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtPrompt2, null);
            this.txtPrompt2.IsInteger = false;
            this.txtPrompt2.IsMandatory = false;
            this.txtPrompt2.IsNegative = true;
            this.txtPrompt2.IsNumeric = false;
            this.txtPrompt2.IsPercentage = false;
            this.txtPrompt2.Location = new System.Drawing.Point(80, 0x4e);
            this.txtPrompt2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrompt2.MaxLength = 50;
            this.txtPrompt2.Name = "txtPrompt2";
            this.txtPrompt2.Size = new System.Drawing.Size(0x76, 0x16);
            this.txtPrompt2.TabIndex = 3;
            this.txtPrompt1.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtPrompt1, null);
            this.txtPrompt1.IsInteger = false;
            this.txtPrompt1.IsMandatory = false;
            this.txtPrompt1.IsNegative = true;
            this.txtPrompt1.IsNumeric = false;
            this.txtPrompt1.IsPercentage = false;
            this.txtPrompt1.Location = new System.Drawing.Point(80, 0x30);
            this.txtPrompt1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrompt1.MaxLength = 50;
            this.txtPrompt1.Name = "txtPrompt1";
            this.txtPrompt1.Size = new System.Drawing.Size(0x76, 0x16);
            this.txtPrompt1.TabIndex = 1;
            this.lblPrompt3.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblPrompt3, null);
            this.lblPrompt3.Location = new System.Drawing.Point(8, 112);
            this.lblPrompt3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrompt3.Name = "lblPrompt3";
            this.lblPrompt3.Size = new System.Drawing.Size(0x3a, 0x10);
            this.lblPrompt3.TabIndex = 10;
            this.lblPrompt3.Text = "Prompt3";
            this.lblPrompt2.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblPrompt2, null);
            this.lblPrompt2.Location = new System.Drawing.Point(8, 82);
            this.lblPrompt2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrompt2.Name = "lblPrompt2";
            this.lblPrompt2.Size = new System.Drawing.Size(0x3a, 0x10);
            this.lblPrompt2.TabIndex = 6;
            this.lblPrompt2.Text = "Prompt2";
            base.hlpBase.SetHelpTopic(this.lblPrompt1, null);
            this.lblPrompt1.Location = new System.Drawing.Point(8, 0x36);
            this.lblPrompt1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrompt1.Name = "lblPrompt1";
            this.lblPrompt1.Size = new System.Drawing.Size(0x45, 0x10);
            this.lblPrompt1.TabIndex = 2;
            this.lblPrompt1.Text = "Prompt1";
            this.lblNoOfPrompt.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblNoOfPrompt, null);
            this.lblNoOfPrompt.Location = new System.Drawing.Point(8, 20);
            this.lblNoOfPrompt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNoOfPrompt.Name = "lblNoOfPrompt";
            this.lblNoOfPrompt.Size = new System.Drawing.Size(0x5b, 0x10);
            this.lblNoOfPrompt.TabIndex = 0;
            this.lblNoOfPrompt.Text = "No. Of Prompt";
            this.cboNoOfPrompt.AddItemSeparator = ';';
            this.cboNoOfPrompt.AutoCompletion = true;
            this.cboNoOfPrompt.AutoDropDown = true;
            this.cboNoOfPrompt.Caption = "";
            this.cboNoOfPrompt.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboNoOfPrompt.CheckTextValidation = true;
            this.cboNoOfPrompt.ColumnHeaders = false;
            this.cboNoOfPrompt.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboNoOfPrompt.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboNoOfPrompt.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboNoOfPrompt.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboNoOfPrompt.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboNoOfPrompt.ExtendRightColumn = true;
            this.cboNoOfPrompt.FormattingEnabled = true;
            base.hlpBase.SetHelpTopic(this.cboNoOfPrompt, null);
            this.cboNoOfPrompt.Images.Add((Image) resources.GetObject("cboNoOfPrompt.Images"));
            this.cboNoOfPrompt.IsAlias = false;
            this.cboNoOfPrompt.LimitToList = true;
            this.cboNoOfPrompt.Location = new System.Drawing.Point(0x7c, 0x10);
            this.cboNoOfPrompt.Margin = new System.Windows.Forms.Padding(4);
            this.cboNoOfPrompt.MatchEntryTimeout = (long) 0x7d0L;
            this.cboNoOfPrompt.MaxDropDownItems = (short) 5;
            this.cboNoOfPrompt.MaxLength = 0x7fff;
            this.cboNoOfPrompt.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboNoOfPrompt.Name = "cboNoOfPrompt";
            this.cboNoOfPrompt.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboNoOfPrompt.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboNoOfPrompt.SelectedItem = "";
            this.cboNoOfPrompt.Size = new System.Drawing.Size(0xbd, 0x15);
            this.cboNoOfPrompt.SuperBack = true;
            this.cboNoOfPrompt.TabIndex = 0;
            this.cboNoOfPrompt.DropDownClosed += new ZenroLor.BrironexComboBox.MyEventHandleDropDownClosed(this.cboNoOfPrompt_DropDownClosed);
            this.cboNoOfPrompt.TextChanged += new EventHandler(this.cboNoOfPrompt_TextChanged);
            this.cboNoOfPrompt.PropBag = resources.GetString("cboNoOfPrompt.PropBag");
            this.lblAlias.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.lblAlias, null);
            this.lblAlias.Location = new System.Drawing.Point(0x14b, 0xc9);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(0x26, 0x10);
            this.lblAlias.TabIndex = 0x1b;
            this.lblAlias.Text = "Alias";
            this.txtAlias.DecimalPlace = 2;
            base.hlpBase.SetHelpTopic(this.txtAlias, null);
            this.txtAlias.IsInteger = false;
            this.txtAlias.IsMandatory = false;
            this.txtAlias.IsNegative = true;
            this.txtAlias.IsNumeric = false;
            this.txtAlias.IsPercentage = false;
            this.txtAlias.Location = new System.Drawing.Point(0x189, 0xc7);
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(0x5f, 0x16);
            this.txtAlias.TabIndex = 5;
            base.hlpBase.SetHelpTopic(this.btnAutoGenerate, null);
            this.btnAutoGenerate.Location = new System.Drawing.Point(490, 0xc7);
            this.btnAutoGenerate.Name = "btnAutoGenerate";
            this.btnAutoGenerate.Size = new System.Drawing.Size(0x1c, 0x17);
            this.btnAutoGenerate.TabIndex = 6;
            this.btnAutoGenerate.Text = "...";
            this.btnAutoGenerate.UseVisualStyleBackColor = true;
            this.btnAutoGenerate.Click += new EventHandler(this.btnAutoGenerate_Click);
            this.chkDeductVAT.AutoSize = true;
            base.hlpBase.SetHelpTopic(this.chkDeductVAT, null);
            this.chkDeductVAT.Location = new System.Drawing.Point(0x84, 0x1c);
            this.chkDeductVAT.Name = "chkVAT";
            this.chkDeductVAT.Size = new System.Drawing.Size(0x36, 20);
            this.chkDeductVAT.TabIndex = 9;
            this.chkDeductVAT.Text = "VAT";
            this.chkDeductVAT.UseVisualStyleBackColor = true;
            base.slBase.SetAutoResize(this, false);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(960, 0x263);
            base.hlpBase.SetHelpTopic(this, null);
            base.IsDeleteButton = false;
            base.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            base.Name = "frmProdCategory";
            base.Tag = "123";
            this.Text = "Product Category Master";
            ((System.ComponentModel.ISupportInitialize)(base.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(base.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(base.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(base.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPurchaseTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTax)).EndInit();
            this.gbSaleRateCalcMethod.ResumeLayout(false);
            this.gbSaleRateCalcMethod.PerformLayout();
            this.gbMarginOn.ResumeLayout(false);
            this.gbMarginOn.PerformLayout();
            this.gbDiscountOn.ResumeLayout(false);
            this.gbDiscountOn.PerformLayout();
            this.gbDeductions.ResumeLayout(false);
            this.gbDeductions.PerformLayout();
            this.gbMRPCalc.ResumeLayout(false);
            this.gbMRPCalc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategoryGroup)).EndInit();
            this.gbTradeRateCalcMethod.ResumeLayout(false);
            this.gbTradeRateCalcMethod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTradeRate)).EndInit();
            this.gbDistRateCalcMethod.ResumeLayout(false);
            this.gbDistRateCalcMethod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistributionRate)).EndInit();
            this.gbUniqueIDEditor.ResumeLayout(false);
            this.gbUniqueIDEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboNoOfPrompt)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// In both modes the base FillDataInControls, the colour reload and SetControls run in that
        /// order once the mode-specific work is done. Any exception at any step is caught and
        /// reported here.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            try
            {
                if (nMode == SystemClass.General.FormMode.AddNormal)
                {
                    // The new row must exist before SetDefault runs, because SetDefault and the
                    // radio handlers all write to ProdCatg_Mas[0].
                    this.dsProdCatg.ProdCatg_Mas.AddRow(this.dsProdCatg.ProdCatg_Mas.GetNewRow());
                    this.SetDefault();
                    // SetDefault does not touch the tax combos, so their text is emptied here to
                    // show no tax chosen on a new category.
                    this.cboSalesTax.Text = "";
                    this.cboPurchaseTax.Text = "";
                    // Runs after SetDefault so the prompt boxes are enabled to match the default
                    // prompt count. For numbers outside 0 to 3 it clears all three prompts.
                    this.SetEnablePrompt();
                    // CheckedChanged fires only when the checked state actually changes. The two
                    // percentage boxes are therefore enabled directly from the method buttons, in
                    // case a new row leaves those buttons unchanged and no handler runs.
                    this.txtDiscPer.Enabled = this.rbMRPVAt.Checked;
                    this.txtMarginPer.Enabled = this.rbPurRateMArgin.Checked;
                    this.btnProdCatgColor.BackColor = SystemColors.Window;
                }
                else
                {
                    // In edit mode only the group list is rebuilt here, because FillCombo has
                    // already run during SetFormLoad.
                    this.cboCategoryGroup.SetDropDown();
                }
                this.FillDataInControls();
                // This runs in both add and edit mode. In add mode it replaces the Window colour
                // set above with the colour stored in the new row. Color.FromArgb expects the
                // signed Int32 that ToArgb produced when the colour was picked.
                this.btnProdCatgColor.BackColor = Color.FromArgb(SwilConvert.ToInt32(this.dsProdCatg.Tables[0].Rows[0]["ProdCatgColor"]));
                // The field is reloaded from the row here because FillDataTable copies it
                // back into the row on save. Without this, saving an edited record would write an
                // empty colour or another record's colour.
                ProdCatgColor = this.btnProdCatgColor.BackColor.ToArgb().ToString();
                // SetControls comes from the base class and is the last step of loading. It runs
                // only if every earlier step succeeded.
                this.SetControls();
            }
            catch (Exception exception)
            {
                // Errors are reported through the global handler rather than rethrown, so the form
                // stays open with whatever was loaded.
                SystemClass.GlobalError.ErrorHandling("Exception", exception, true, exception.Message, "frmProdCategory_ReadData");
            }
        }

        private void rbDiscOnMargin_CheckedChanged(object sender, EventArgs e)
        {
            // Each Discount On button writes its own code only when it becomes checked: "M" for
            // margin, "S" for sale rate, "D" for sale rate minus discount. The handler for the
            // button losing its check does nothing.
            if (this.rbDiscOnMargin.Checked)
            {
                this.dsProdCatg.ProdCatg_Mas[0].DiscountOnRate = "M";
            }
        }

        /// <summary>
        /// The Checked bindings set these buttons whenever a record loads, so the handlers also run
        /// then and rewrite the code columns from the bound boolean columns.
        /// </summary>
        private void rbDiscOnSale_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbDiscOnSale.Checked)
            {
                this.dsProdCatg.ProdCatg_Mas[0].DiscountOnRate = "S";
            }
        }

        private void rbDiscOnSalesDisc_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbDiscOnSalesDisc.Checked)
            {
                this.dsProdCatg.ProdCatg_Mas[0].DiscountOnRate = "D";
            }
        }

        private void rbMarginOnMRP_CheckedChanged(object sender, EventArgs e)
        {
            // The margin base codes are "M" for MRP, "N" for cost rate and "S" for sales rate, and
            // only the newly checked button writes.
            if (this.rbMarginOnMRP.Checked)
            {
                // This code and its sibling codes are written directly to the typed row. No
                // control is bound to MarginOnRate, so the handlers are the only place it is set.
                this.dsProdCatg.ProdCatg_Mas[0].MarginOnRate = "M";
            }
        }

        private void rbMarginOnNetPurRate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbMarginOnNetPurRate.Checked)
            {
                this.dsProdCatg.ProdCatg_Mas[0].MarginOnRate = "N";
            }
        }

        private void rbMarginOnSalesRate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbMarginOnSalesRate.Checked)
            {
                this.dsProdCatg.ProdCatg_Mas[0].MarginOnRate = "S";
            }
        }

        private void rbMRPVAt_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbMRPVAt.Checked)
            {
                // Each rate method stores a one-letter code: "M" for MRP minus discount, "D" for
                // cost plus margin, "P" for the product master and "I" for user defined.
                // FillDataTable may turn "M" into "V".
                this.dsProdCatg.ProdCatg_Mas[0].SaleRateCalcMethod = "M";
                this.gbDiscountOn.Enabled = true;
                this.txtDiscPer.Enabled = true;
                // Clearing the margin text here also empties MarginPer through its binding, so a
                // category on the MRP method saves no margin.
                this.txtMarginPer.Enabled = false;
                this.txtMarginPer.Text = "";
                // The VAT box is enabled only while this method is checked, and its DeductVAT
                // value is what FillDataTable uses to choose between "M" and "V".
                this.chkDeductVAT.Enabled = true;
            }
            else
            {
                this.gbDiscountOn.Enabled = false;
                this.txtDiscPer.Enabled = false;
                // Unchecking also fires this handler, so leaving the MRP method clears the
                // discount. The binding pushes that empty text into DiscountPer.
                this.txtDiscPer.Text = "";
                this.txtMarginPer.Enabled = true;
                this.chkDeductVAT.Enabled = false;
            }
        }

        /// <summary>
        /// This pairs with rbMRPVAt_CheckedChanged: each one enables its own percentage box and
        /// group and disables the other's.
        /// </summary>
        private void rbPurRateMArgin_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbPurRateMArgin.Checked)
            {
                this.dsProdCatg.ProdCatg_Mas[0].SaleRateCalcMethod = "D";
                this.gbMarginOn.Enabled = true;
                this.txtMarginPer.Enabled = true;
                this.txtDiscPer.Enabled = false;
                // The discount is cleared here, and the margin is cleared when the method is left,
                // so only the active method's percentage stays filled.
                this.txtDiscPer.Text = "";
            }
            else
            {
                // Leaving this method re-enables txtDiscPer, but the newly checked method's
                // handler also sets txtDiscPer.Enabled. Whichever of the two runs later decides
                // the final state.
                this.gbMarginOn.Enabled = false;
                this.txtMarginPer.Enabled = false;
                this.txtMarginPer.Text = "";
                this.txtDiscPer.Enabled = true;
            }
        }

        /// <summary>
        /// This handler has no else branch, so unchecking this button changes nothing here.
        /// </summary>
        private void rbProdMaster_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbProdMaster.Checked)
            {
                // Both percentage boxes are disabled here but their text is left as it is. Only
                // the MRP and cost-plus-margin handlers clear them.
                this.txtMarginPer.Enabled = false;
                this.txtDiscPer.Enabled = false;
                this.dsProdCatg.ProdCatg_Mas[0].SaleRateCalcMethod = "P";
            }
        }

        private void rbUserDefined_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbUserDefined.Checked)
            {
                // "I" is stored for this method. Unlike the product master method, it also
                // disables the margin group and the On MRP option.
                this.dsProdCatg.ProdCatg_Mas[0].SaleRateCalcMethod = "I";
                this.gbMarginOn.Enabled = false;
                this.rbMarginOnMRP.Enabled = false;
                this.txtMarginPer.Enabled = false;
                this.txtDiscPer.Enabled = false;
            }
            else
            {
                // Leaving the user defined method re-enables the "On MRP" margin option. The
                // margin group stays disabled until cost plus margin is chosen.
                this.rbMarginOnMRP.Enabled = true;
                this.gbMarginOn.Enabled = false;
            }
        }

        /// <summary>
        /// ReadData calls this only in add mode, after the new row exists, so the defaults go into
        /// the row before FillDataInControls shows them.
        /// </summary>
        private void SetDefault()
        {
            // This clears the colour left over from the last record shown in this form, so a
            // new category starts without one.
            ProdCatgColor = "";
            // The system default keys are spelled "Promt", and lookups must match them exactly. A
            // missing key leaves the matching row value as GetNewRow set it.
            DataRow[] rowArray = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'NoofPromt'");
            DataRow[] rowArray2 = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'Promt1'");
            DataRow[] rowArray3 = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'Promt2'");
            DataRow[] rowArray4 = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'Promt3'");
            DataRow[] rowArray5 = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'widthPromt1'");
            DataRow[] rowArray6 = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'widthPromt2'");
            DataRow[] rowArray7 = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'widthPromt3'");
            if (rowArray.Length > 0)
            {
                // For example, a NoofPromt value of "2" sets NoOfPrompt to 2. The bound
                // prompt-count combo then shows 2 once the controls are loaded.
                this.dsProdCatg.ProdCatg_Mas[0].NoOfPrompt = SwilConvert.ToInt64(rowArray[0]["SysDefValue"]);
            }
            // Prompt names and widths are copied only when the default prompt count is above zero.
            // With a count of zero or no count entry, they keep the new row's values.
            if ((rowArray.Length > 0) && (SwilConvert.ToInt64(rowArray[0]["SysDefValue"]) > 0L))
            {
                if (rowArray2.Length > 0)
                {
                    this.dsProdCatg.ProdCatg_Mas[0].Prompt1 = rowArray2[0]["SysDefValue"].ToString();
                }
                if (rowArray3.Length > 0)
                {
                    this.dsProdCatg.ProdCatg_Mas[0].Prompt2 = rowArray3[0]["SysDefValue"].ToString();
                }
                if (rowArray4.Length > 0)
                {
                    this.dsProdCatg.ProdCatg_Mas[0].Prompt3 = rowArray4[0]["SysDefValue"].ToString();
                }
                if (rowArray5.Length > 0)
                {
                    // Widths are converted to Int32 for the width columns, while the prompt names
                    // are copied as their string form.
                    this.dsProdCatg.ProdCatg_Mas[0].WidthPrompt1 = SwilConvert.ToInt32(rowArray5[0]["SysDefValue"]);
                }
                if (rowArray6.Length > 0)
                {
                    this.dsProdCatg.ProdCatg_Mas[0].WidthPrompt2 = SwilConvert.ToInt32(rowArray6[0]["SysDefValue"]);
                }
                if (rowArray7.Length > 0)
                {
                    this.dsProdCatg.ProdCatg_Mas[0].WidthPrompt3 = SwilConvert.ToInt32(rowArray7[0]["SysDefValue"]);
                }
            }
        }

        /// <summary>
        /// This is called when the prompt-count combo closes or its text changes, and also from
        /// ReadData for a new record. It works from the combo's current text, not from the row.
        /// </summary>
        private void SetEnablePrompt()
        {
            // Valid counts are 0 to 3, matching the items SetNoOfPrompt adds. For a count of N,
            // the first N prompt and width boxes are enabled. The remaining boxes are disabled and
            // their text cleared, and the bindings push that cleared text into the row.
            long num = SwilConvert.ToInt64(this.cboNoOfPrompt.Text);
            // The range check keeps the cast to int below within 0 to 3, so a large count never
            // reaches the switch. For example, text "2" gives num 2, which enables prompts 1 and 2
            // and clears prompt 3.
            if ((num <= 3L) && (num >= 0L))
            {
                switch (((int) num))
                {
                    // For zero, the labels stay enabled but every box is disabled and emptied, so
                    // no prompt text is kept.
                    case 0:
                        this.lblPrompt1.Enabled = true;
                        this.txtPrompt1.Enabled = false;
                        this.lblPrompt1Width.Enabled = true;
                        this.txtPrompt1width.Enabled = false;
                        this.txtPrompt1.Text = "";
                        this.txtPrompt1width.Text = "";
                        this.lblPrompt2.Enabled = true;
                        this.txtPrompt2.Enabled = false;
                        this.lblPrompt2Width.Enabled = true;
                        this.txtPrompt2width.Enabled = false;
                        this.txtPrompt2.Text = "";
                        this.txtPrompt2width.Text = "";
                        this.lblPrompt3.Enabled = true;
                        this.txtPrompt3.Enabled = false;
                        this.lblPrompt3Width.Enabled = true;
                        this.txtPrompt3width.Enabled = false;
                        this.txtPrompt3.Text = "";
                        this.txtPrompt3width.Text = "";
                        break;

                    // With one prompt, the prompt 2 and prompt 3 boxes and labels are disabled and
                    // their text cleared. Only prompt 1 stays editable.
                    case 1:
                        this.lblPrompt1.Enabled = true;
                        this.txtPrompt1.Enabled = true;
                        this.lblPrompt1Width.Enabled = true;
                        this.txtPrompt1width.Enabled = true;
                        this.lblPrompt2.Enabled = false;
                        this.txtPrompt2.Text = "";
                        this.txtPrompt2.Enabled = false;
                        this.lblPrompt2Width.Enabled = false;
                        this.txtPrompt2width.Text = "";
                        this.txtPrompt2width.Enabled = false;
                        this.lblPrompt3.Enabled = false;
                        this.txtPrompt3.Enabled = false;
                        this.lblPrompt3Width.Enabled = false;
                        this.txtPrompt3width.Enabled = false;
                        this.txtPrompt3.Text = "";
                        this.txtPrompt3width.Text = "";
                        break;

                    // With two prompts, only the third prompt and its width are cleared and
                    // disabled. The first two keep their values.
                    case 2:
                        this.lblPrompt1.Enabled = true;
                        this.txtPrompt1.Enabled = true;
                        this.lblPrompt1Width.Enabled = true;
                        this.txtPrompt1width.Enabled = true;
                        this.lblPrompt2.Enabled = true;
                        this.txtPrompt2.Enabled = true;
                        this.lblPrompt2Width.Enabled = true;
                        this.txtPrompt2width.Enabled = true;
                        this.lblPrompt3.Enabled = false;
                        this.txtPrompt3.Text = "";
                        this.txtPrompt3.Enabled = false;
                        this.lblPrompt3Width.Enabled = false;
                        this.txtPrompt3width.Text = "";
                        this.txtPrompt3width.Enabled = false;
                        break;

                    // With three prompts nothing is cleared, so existing prompt values survive
                    // when the count is raised.
                    case 3:
                        this.lblPrompt1.Enabled = true;
                        this.txtPrompt1.Enabled = true;
                        this.lblPrompt1Width.Enabled = true;
                        this.txtPrompt1width.Enabled = true;
                        this.lblPrompt2.Enabled = true;
                        this.txtPrompt2.Enabled = true;
                        this.lblPrompt2Width.Enabled = true;
                        this.txtPrompt2width.Enabled = true;
                        this.lblPrompt3.Enabled = true;
                        this.txtPrompt3.Enabled = true;
                        this.lblPrompt3Width.Enabled = true;
                        this.txtPrompt3width.Enabled = true;
                        break;
                }
            }
            else
            {
                // A count above 3 or below 0 lands here. Every box is enabled and all prompt text
                // and widths are cleared.
                this.lblPrompt1.Enabled = true;
                // Unlike case 0, the boxes stay editable here even though their contents have just
                // been emptied.
                this.txtPrompt1.Enabled = true;
                this.lblPrompt1Width.Enabled = true;
                this.txtPrompt1width.Enabled = true;
                this.txtPrompt1.Text = "";
                this.txtPrompt1width.Text = "";
                this.lblPrompt2.Enabled = true;
                this.txtPrompt2.Enabled = true;
                this.lblPrompt2Width.Enabled = true;
                this.txtPrompt2width.Enabled = true;
                this.txtPrompt2.Text = "";
                this.txtPrompt2width.Text = "";
                this.lblPrompt3.Enabled = true;
                this.txtPrompt3.Enabled = true;
                this.lblPrompt3Width.Enabled = true;
                this.txtPrompt3width.Enabled = true;
                this.txtPrompt3.Text = "";
                this.txtPrompt3width.Text = "";
            }
        }

        public override void SetFormLoad()
        {
            // The transaction types are set before FillCombo, further down this method, calls
            // SetDropDown on the two tax combos.
            this.cboSalesTax.TransactionType = "S";
            this.cboPurchaseTax.TransactionType = "P";
            // Every binding uses OnPropertyChanged, so the row changes with each keystroke or
            // selection. Clearing a box in code also clears the bound column.
            this.txtCatgName.DataBindings.Add(new Binding("Text", base.bsBase, "Category", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtCatgDesc.DataBindings.Add(new Binding("Text", base.bsBase, "Description", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtScheduleNo.DataBindings.Add(new Binding("Text", base.bsBase, "ScheduleNo", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtSrNo.DataBindings.Add(new Binding("Text", base.bsBase, "SerialNo", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtMarginPer.DataBindings.Add(new Binding("Text", base.bsBase, "MarginPer", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtTradeMarginPer.DataBindings.Add(new Binding("Text", base.bsBase, "TradeRateMargin", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtDistMarginPer.DataBindings.Add(new Binding("Text", base.bsBase, "DistRateMargin", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtDiscPer.DataBindings.Add(new Binding("Text", base.bsBase, "DiscountPer", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtDeductionExpired.DataBindings.Add(new Binding("Text", base.bsBase, "DeductionExpired", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtDeductionDamaged.DataBindings.Add(new Binding("Text", base.bsBase, "DeductionDamaged", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtCalcMRPFactor.DataBindings.Add(new Binding("Text", base.bsBase, "MRPCalcFactor", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtCalcMRPRound.DataBindings.Add(new Binding("Text", base.bsBase, "MRPCalcRound", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtRoundOffFactorForSales.DataBindings.Add(new Binding("Text", base.bsBase, "SaleRateCalcRound", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtRoundOffFactorForTrade.DataBindings.Add(new Binding("Text", base.bsBase, "TradeRateRoundOff", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtRoundOffFactorForDistribution.DataBindings.Add(new Binding("Text", base.bsBase, "DistRateRoundOff", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPrompt1.DataBindings.Add(new Binding("Text", base.bsBase, "Prompt1", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPrompt2.DataBindings.Add(new Binding("Text", base.bsBase, "Prompt2", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPrompt3.DataBindings.Add(new Binding("Text", base.bsBase, "Prompt3", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPrompt1width.DataBindings.Add(new Binding("Text", base.bsBase, "WidthPrompt1", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPrompt2width.DataBindings.Add(new Binding("Text", base.bsBase, "WidthPrompt2", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPrompt3width.DataBindings.Add(new Binding("Text", base.bsBase, "WidthPrompt3", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtAlias.DataBindings.Add(new Binding("Text", base.bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtExpiryDeductionOn.DataBindings.Add(new Binding("Text", base.bsBase, "DeductionDays", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtLimitDisc.DataBindings.Add(new Binding("Text", base.bsBase, "MaxDiscount", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The combos are bound through SelectedValue to ID or code columns, so the text shown
            // comes from each combo's list once FillCombo has built it.
            this.cboSalesTax.DataBindings.Add(new Binding("SelectedValue", base.bsBase, "FKSaleTaxID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboPurchaseTax.DataBindings.Add(new Binding("SelectedValue", base.bsBase, "FKPurchaseTaxID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboCategoryGroup.DataBindings.Add(new Binding("SelectedValue", base.bsBase, "FKCatgGroupID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Because the prompt-count combo is bound by Text, loading a record changes its text
            // and fires cboNoOfPrompt_TextChanged. That re-applies SetEnablePrompt for the loaded
            // count.
            this.cboNoOfPrompt.DataBindings.Add(new Binding("Text", base.bsBase, "NoOfPrompt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboDistributionRate.DataBindings.Add(new Binding("SelectedValue", base.bsBase, "DistRateOn", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboTradeRate.DataBindings.Add(new Binding("SelectedValue", base.bsBase, "TradeRateOn", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboMRP.DataBindings.Add(new Binding("SelectedValue", base.bsBase, "MRPOn", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The best-before controls are hidden but still bound, so their columns are still read
            // and written.
            this.nudBestBefore.DataBindings.Add(new Binding("Text", base.bsBase, "BestBefore", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboBestBeforeUnit.DataBindings.Add(new Binding("SelectedValue", base.bsBase, "BestBeforeUnit", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboBestBeforeUnit.SetDropDown();
            // Each radio button is bound to its own boolean column. The code columns such as
            // DiscountOnRate are written separately by the CheckedChanged handlers.
            this.rbDiscOnSale.DataBindings.Add(new Binding("Checked", base.bsBase, "DiscOnSale", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.rbDiscOnSalesDisc.DataBindings.Add(new Binding("Checked", base.bsBase, "DiscOnSalesDisc", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.rbDiscOnMargin.DataBindings.Add(new Binding("Checked", base.bsBase, "DiscOnMargin", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.rbMRPVAt.DataBindings.Add(new Binding("Checked", base.bsBase, "MRPVAt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.rbPurRateMArgin.DataBindings.Add(new Binding("Checked", base.bsBase, "PurRateMArgin", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.rbProdMaster.DataBindings.Add(new Binding("Checked", base.bsBase, "ProdMaster", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.rbUserDefined.DataBindings.Add(new Binding("Checked", base.bsBase, "UserDefined", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // DeductVAT is bound like the radio buttons but has no handler of its own.
            // FillDataTable reads it only when the MRP method is chosen.
            this.chkDeductVAT.DataBindings.Add(new Binding("Checked", base.bsBase, "DeductVAT", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.rbMarginOnSalesRate.DataBindings.Add(new Binding("Checked", base.bsBase, "MarginOnSalesRate", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.rbMarginOnMRP.DataBindings.Add(new Binding("Checked", base.bsBase, "MarginOnMRP", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.rbMarginOnNetPurRate.DataBindings.Add(new Binding("Checked", base.bsBase, "MarginOnNetPurRate", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The combos are filled after binding, so each one's SelectedValue can resolve against
            // its list.
            this.FillCombo();
            // The prompt-count items are added after the binding, and SetEnablePrompt accepts only
            // the counts 0 to 3 that this adds.
            this.SetNoOfPrompt();
            // The system settings are applied after the lists are filled, so the enabled and
            // visible states they set are the ones in force when a record is first read.
            this.ApplySysDefSettings();
            // The base form gets the category name box as the control to focus first.
            this.FirstControlToFocused = this.txtCatgName;
            // Only first-level category groups are offered.
            this.cboCategoryGroup.GroupLevel = 1;
            // VAT deduction starts disabled and is enabled only while the MRP method is checked.
            this.chkDeductVAT.Enabled = false;
            // These limits override the designer values because they run later. For example, the
            // description is raised from 30 to 500 characters and the alias is capped at 25.
            this.txtAlias.MaxLength = 0x19;
            this.txtCatgName.MaxLength = 30;
            this.txtCatgDesc.MaxLength = 500;
            this.txtSrNo.MaxLength = 10;
            this.txtPrompt1.MaxLength = 50;
            this.txtPrompt2.MaxLength = 50;
            this.txtPrompt3.MaxLength = 50;
        }

        /// <summary>
        /// Clearing first means repeated calls keep exactly four items instead of adding
        /// duplicates.
        /// </summary>
        private void SetNoOfPrompt()
        {
            // This empties the list before AddItem mode is set and the four counts are added.
            this.cboNoOfPrompt.ClearItems();
            // The items are added by hand in AddItem mode. Values 0 to 3 match the cases in
            // SetEnablePrompt.
            this.cboNoOfPrompt.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cboNoOfPrompt.AddItem("0");
            this.cboNoOfPrompt.AddItem("1");
            this.cboNoOfPrompt.AddItem("2");
            this.cboNoOfPrompt.AddItem("3");
        }

        /// <summary>
        /// Every setting here comes from SystemClass.General flags. Only SetFormLoad calls this, so
        /// a later change to a flag does not reach a form that is already open.
        /// </summary>
        private void ApplySysDefSettings()
        {
            // The expiry deduction fields are only editable when product expiry dates are enabled
            // system-wide.
            this.txtDeductionExpired.Enabled = SystemClass.General.gblboolProdExpiryDt;
            this.lblDeductionExpired.Enabled = SystemClass.General.gblboolProdExpiryDt;
            this.lblExpiryDeductionOn.Enabled = SystemClass.General.gblboolProdExpiryDt;
            this.txtExpiryDeductionOn.Enabled = SystemClass.General.gblboolProdExpiryDt;
            // When rates include tax, the VAT option is hidden and the captions lose their VAT
            // suffix.
            if (SystemClass.General.gblboolRateInclusiveTax)
            {
                this.rbMRPVAt.Text = "MRP - Discount";
                this.gbSaleRateCalcMethod.Text = "Sale Rate (Incl. VAT) Calculation Method";
                // While the box is hidden, the row's DeductVAT value still decides "M" or "V" in
                // FillDataTable for the MRP method, even though the user cannot see or change it.
                this.chkDeductVAT.Visible = false;
            }
            else
            {
                this.rbMRPVAt.Text = "MRP - Discount - ";
                this.gbSaleRateCalcMethod.Text = "Sale Rate (Excl. VAT) Calculation Method";
                this.chkDeductVAT.Visible = true;
            }
            // With unique IDs switched off, the whole prompt editor is disabled, but its bound
            // columns are still loaded and saved.
            if (SystemClass.General.gblboolProdUniqueID)
            {
                this.gbUniqueIDEditor.Enabled = true;
            }
            else
            {
                this.gbUniqueIDEditor.Enabled = false;
            }
            // Both sub-groups start disabled and are enabled only by the matching rate-method
            // handlers.
            this.gbMarginOn.Enabled = false;
            this.gbDiscountOn.Enabled = false;
            // When category colours are off, the button is hidden. ReadData and FillDataTable
            // still read and write the colour column.
            this.btnProdCatgColor.Visible = SystemClass.General.gblboolUseColForProdCatg;
            // The distribution and trade groups are enabled from their own flags. Their combos,
            // margins and round-off values stay bound whether or not they can be edited.
            this.gbDistRateCalcMethod.Enabled = SystemClass.General.gblboolDistributionRate;
            this.gbTradeRateCalcMethod.Enabled = SystemClass.General.gblboolTradeRate;
        }
    }
}
