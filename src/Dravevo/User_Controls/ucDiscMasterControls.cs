/*
 * A user control that lays out and binds the filter and qualifying-criteria fields of a discount
 * master record. The second constructor stores the caller's dataset, binding source and the two
 * mode characters, and then CreateControls builds the layout from them: _During 'P' swaps
 * customers for vendors, and DiscScheme 'S' adds location and lot pickers and keeps quantity and
 * unit, while any other scheme shows a minimum amount instead. SetFormLoad must run after
 * CreateControls. It fills the dropdowns, creates dsProduct and binds each control to a bsBase
 * column. FillDataTable and FillDataInControls move the two time pickers to and from "HH:mm"
 * strings in row 0 of Discount_Mas. Product changes reload the unit list through the product
 * service and recheck the quantity for decimals.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using C1.Win.C1List;
using Dravevo.Custom_Controls;
using GeneralClass;
using VelveMex.DataSets;
using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.User_Controls
{
    public partial class ucDiscMasterControls : ZenroLor.BrironexUserControl
    {
        #region Form E v e n t s

        /// <summary>
        /// Product service that FillUnitCombo calls to load the current product's unit names into
        /// dsProduct.
        /// </summary>
        wsProductService objProduct = new wsProductService();
        /// <summary>
        /// Created in SetFormLoad and filled by FillUnitCombo. SetQty reads its Product table to
        /// decide whether a decimal quantity is allowed.
        /// </summary>
        public dsProduct dsProduct;
        /// <summary>
        /// 'P' makes the party combo list vendors and sets the refer-by filter to "V". Any other
        /// value, including the default left by the parameterless constructor, gives customers and
        /// "C".
        /// </summary>
        private char _During;
        /// <summary>
        /// Shared with the caller; every method here reads and writes only row 0 of Discount_Mas.
        /// </summary>
        private dsDiscountMas dsSchemeDisc;
        /// <summary>
        /// Binding source whose columns SetFormLoad binds to the controls, so edits flow into the
        /// caller's current record.
        /// </summary>
        private BrironexBindingSource bsBase;

        private BrironexLabel lblParty;
        private BrironexLabel lblReferBy;
        private BrironexLabel lblProdCatg;
        private BrironexLabel lblMktGrp;
        private BrironexLabel lblProduct;
        public cboParty cboParty;
        private cboReferBy cboReferBy;
        private cboMarketing cboMktGrp;
        private cboProductCategory cboProdCatg;
        public cboProduct cboProduct;
        private BrironexGroupBox gbQualiCriteria;
        private Dravevo.Custom_Controls.BrironexComboBox cboUnit;
        private BrironexLabel lblToTime;
        private BrironexLabel lblToDate;
        private BrironexLabel lblQualAmt;
        private BrironexLabel lblFromTime;
        private BrironexLabel lblFromDate;
        private BrironexTextBox txtQualAmt;
        private BrironexTextBox txtQty;
        private BrironexLabel lblQualQty;
        /// <summary>
        /// 'S' selects the stock-scheme layout, which has location, lot, quantity and unit. Any
        /// other value, including this default space, selects the amount layout.
        /// </summary>
        private char DiscScheme = ' ';
        private BrironexDateTimePicker dtpFromDt;
        private BrironexTimePicker tpFromTime;
        private BrironexDateTimePicker dtpToDt;
        private BrironexTimePicker tpToTime;
        private BrironexLabel lblLot;
        private cboLot cboLot;
        private BrironexLabel lblLocation;
        public cboLocation cboLocation;

        /// <summary>
        /// Constructor for non user control
        /// </summary>
        public ucDiscMasterControls()
        {
            // With no arguments, _During and DiscScheme keep their defaults, so the customer,
            // non-'S' layout is built.
            InitializeComponent();
            CreateControls();
        }

        /// <summary>
        /// Constructor for User Control
        /// </summary>
        public ucDiscMasterControls(int x, int y, int width, int height, int TabIndex, BrironexBindingSource bsBase, char During, dsDiscountMas dsMaster, char DiscScheme)
        {
            dsSchemeDisc = dsMaster;
            InitializeComponent();
            this.Location = new System.Drawing.Point(x, y);
            this.Size = new System.Drawing.Size(width, height);
            this.TabIndex = TabIndex;
            this.bsBase = bsBase;
            _During = During;
            this.DiscScheme = DiscScheme;
            // CreateControls runs last because it branches on _During and DiscScheme, which must
            // already be set.
            CreateControls();
        }

        #endregion

        #region User Control Events

        public override void CreateControls()
        {
            // The caption defaults to "Customer" and is changed only in the vendor case below.
            lblParty = new BrironexLabel(this.components, 10, 37, 65, 16, "Customer", "lblCustomer");
            cboReferBy = new cboReferBy(100, 60, 232, 23, "cboReferBy", 3, true);
            if (_During == 'P')
            {
                cboReferBy.ReferByFor = "V";
                lblParty.Text = "Vendor";
                cboParty = new cboVendor(100, 37, 232, 23, "cboParty", 2, true);
            }
            else
            {
                cboReferBy.ReferByFor = "C";
                cboParty = new cboCustomer(100, 37, 232, 23, "cboParty", 2, true);
            }
            
            lblReferBy = new BrironexLabel(this.components, 10, 60, 60, 16, "Refer By", "lblReferBy");
            lblMktGrp = new BrironexLabel(this.components, 10, 82, 90, 16, "Marketing Group", "lblMktGrp");
            lblProdCatg = new BrironexLabel(this.components, 10, 105, 90, 16, "Product Category", "lblProdCatg");
            lblProduct = new BrironexLabel(this.components, 10, 128, 54, 16, "Product", "lblProduct");
            cboProdCatg = new cboProductCategory(100, 105, 232, 23, "cboProdCatg", 5, true);
            cboMktGrp = new cboMarketing(100, 82, 232, 23, "cboMktGrp", 4, true);
            cboProduct = new cboProduct(100, 128, 232, 23, "cboProduct", 6, true);
            lblQualQty = new BrironexLabel(this.components, 5, 20, 62, 16, "Qual. Qty", "lblQualQty");
            txtQty = new BrironexTextBox(76, 20, 47, 22, "txtQty", 1, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);
            lblFromDate = new BrironexLabel(this.components, 5, 43, 70, 16, "From Date", "lblFromDate");
            lblFromTime = new BrironexLabel(this.components, 190, 43, 70, 16, "From Time", "lblFromTime");
            lblToDate = new BrironexLabel(this.components, 5, 65, 64, 16, "To Date", "lblToDate");
            lblToTime = new BrironexLabel(this.components, 190, 65, 66, 16, "To Time", "lblToTime");
            cboUnit = new BrironexComboBox(123, 20, 50, 22, "cboUnit", 2, true);
            // Controls added to this group box are placed by coordinates relative to the box, not
            // to the user control.
            gbQualiCriteria = new BrironexGroupBox(this.components, 7, 170, 329, 90, "Qualifying Criteria", "gbQualiCriteria", 8, true);
            dtpFromDt = new BrironexDateTimePicker(76, 43, 98, 21, "dtpFromDt", 4, true);
            // The time pickers are configured through properties rather than the positional
            // constructor used by the other controls.
            tpFromTime = new BrironexTimePicker();
            this.tpFromTime.Name = "tpFromTime";
            this.tpFromTime.Location = new System.Drawing.Point(260, 43);
            this.tpFromTime.Size = new System.Drawing.Size(63, 21);
            this.tpFromTime.TabIndex = 5;
            dtpToDt = new BrironexDateTimePicker(76, 65, 98, 21, "dtpToDt", 6, true);
            tpToTime = new BrironexTimePicker();
            this.tpToTime.Location = new System.Drawing.Point(260, 65);
            this.tpToTime.Name = "tpToTime";
            this.tpToTime.Size = new System.Drawing.Size(63, 21);
            this.tpToTime.TabIndex = 6;
            
            // In the 'S' layout, location takes the top row at y=15, party follows at 37, and lot
            // sits below product at y=150.
            if (DiscScheme == 'S')
            {
                lblLot = new BrironexLabel(this.components, 10, 150, 50, 20, "Lot", "lblLot");
                cboLot = new cboLot(100, 150, 232, 18, "cboLot", 7, true);
                // Lot stays disabled until a product is known. FillDataInControls and
                // cboProduct_ValueChange enable it.
                this.cboLot.Enabled = false;
                lblLocation = new BrironexLabel(this.components, 10, 15, 90, 16, "Stock Location", "lblLocation");
                cboLocation = new cboLocation(100, 15, 232, 23, "cboLocation", 1, true);
                this.Controls.Add(this.lblLocation);
                this.Controls.Add(this.cboLocation);
                this.Controls.Add(this.lblLot);
                this.Controls.Add(this.cboLot);
            }
            else
            {
                // The minimum-amount box takes the same spot inside the group box (76,20) as the
                // quantity box, which SetFormLoad hides in this layout.
                lblQualAmt = new BrironexLabel(this.components, 5, 20, 65, 16, "Min. Amt Req.", "lblQualAmt");
                txtQualAmt = new BrironexTextBox(76, 20, 100, 22, "txtQualAmt", 3, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);
                this.gbQualiCriteria.Controls.Add(this.lblQualAmt);
                this.gbQualiCriteria.Controls.Add(this.txtQualAmt);
                // Without a location row, each field moves up one row (party 37→15, marketing
                // 82→38, category 105→61, product 128→84) and the group box moves from y=170 to
                // 102. Refer-by keeps y=60 and is hidden later in SetFormLoad.
                this.lblParty.Location = new System.Drawing.Point(10, 15);
                this.cboParty.Location = new System.Drawing.Point(100, 15);
                this.lblMktGrp.Location = new System.Drawing.Point(10, 38);
                this.cboMktGrp.Location = new System.Drawing.Point(100, 38); 
                this.lblProdCatg.Location = new System.Drawing.Point(10, 61);
                this.cboProdCatg.Location = new System.Drawing.Point(100, 61);
                this.lblProduct.Location = new System.Drawing.Point(10, 84);
                this.cboProduct.Location = new System.Drawing.Point(100, 84);
                this.gbQualiCriteria.Location = new System.Drawing.Point(7, 102);
            }
    
            this.Controls.Add(this.gbQualiCriteria);
            this.Controls.Add(this.cboParty);

            this.gbQualiCriteria.Controls.Add(this.cboUnit);
            this.gbQualiCriteria.Controls.Add(this.lblToTime);
            this.gbQualiCriteria.Controls.Add(this.lblToDate);
            this.gbQualiCriteria.Controls.Add(this.lblFromTime);
            this.gbQualiCriteria.Controls.Add(this.lblFromDate);
            this.gbQualiCriteria.Controls.Add(this.txtQty);
            this.gbQualiCriteria.Controls.Add(this.lblQualQty);
            this.gbQualiCriteria.Controls.Add(this.dtpFromDt);
            this.gbQualiCriteria.Controls.Add(this.tpFromTime);
            this.gbQualiCriteria.Controls.Add(this.dtpToDt);
            this.gbQualiCriteria.Controls.Add(this.tpToTime);
            
            
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblProdCatg);
            this.Controls.Add(this.lblMktGrp);
            this.Controls.Add(this.lblReferBy);

            this.Controls.Add(this.lblParty);
            this.Controls.Add(this.cboParty);
            this.Controls.Add(this.cboReferBy);
            this.Controls.Add(this.cboProdCatg);
            this.Controls.Add(this.cboMktGrp);
            this.Controls.Add(this.cboProduct);

            // Handlers are attached only after every control they touch has been created.
            this.txtQty.Leave += new EventHandler(txtQty_Leave);
            this.cboProduct.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboProduct_ValueChange);
            this.cboUnit.BeforeOpen += new System.ComponentModel.CancelEventHandler(cboUnit_BeforeOpen);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            
            // dsProduct must exist before FillUnitCombo passes it to the product service.
            dsProduct = new dsProduct();

            cboProdCatg.SetDropDown();
            cboProduct.SetDropDown();
            cboReferBy.SetDropDown();
            cboMktGrp.SetDropDown();
            cboParty.SetDropDown();
            // Filling the unit list before the bindings below gives the ApplyQtyUnit binding the
            // items "1" and "2" to select from.
            FillUnitCombo();
            if (DiscScheme == 'S')
            {
                cboLot.SetDropDown();
                cboLocation.SetDropDown();
                // Location and lot exist only in the 'S' layout, and txtQualAmt only in the other
                // layout, so each is bound only in its own branch.
                this.cboLocation.DataBindings.Add("SelectedValue", bsBase, "FKLocationID", false, DataSourceUpdateMode.OnPropertyChanged, "");
                this.cboLot.DataBindings.Add("SelectedValue", bsBase, "FKLotID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            }
            else
            {
                this.txtQualAmt.DataBindings.Add("Text", this.bsBase, "ApplyAmt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            }
            
            // OnPropertyChanged writes every change straight into the bsBase row, not only on
            // validation.
            this.cboParty.DataBindings.Add("SelectedValue", this.bsBase, "FKPartyID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.dtpFromDt.DataBindings.Add("Value", this.bsBase, "FromDate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.dtpToDt.DataBindings.Add("Value", this.bsBase, "ToDate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboReferBy.DataBindings.Add("SelectedValue", this.bsBase, "FKReferByID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboMktGrp.DataBindings.Add("SelectedValue", this.bsBase, "FKMktGroupID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboProdCatg.DataBindings.Add("SelectedValue", this.bsBase, "FKProdCatgID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboProduct.DataBindings.Add("SelectedValue", this.bsBase, "FKProdID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtQty.DataBindings.Add("Text", this.bsBase, "ApplyQty", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboUnit.DataBindings.Add("SelectedValue", this.bsBase, "ApplyQtyUnit", false, DataSourceUpdateMode.OnPropertyChanged, "");
            
            // Quantity, unit and refer-by are still bound in the non-'S' layout but are hidden
            // from the user.
            if (DiscScheme != 'S')
            {
                this.lblQualQty.Visible = false;
                this.txtQty.Visible = false;
                this.cboUnit.Visible = false;
                this.cboReferBy.Visible = false;
                this.lblReferBy.Visible = false;
            }
        }

        /// <summary>
        /// It is used to fill any excel control in other than Data Grid. in Such Case we will check For User Control
        /// </summary>
        public override void FillDataTable()
        {
            if (tpFromTime.ValueIsDbNull == false)
            {
                // Turns the picker value into a zero-padded "HH:mm" string, so 9:05 becomes
                // "09:05". FromDate then keeps its date part and gets that time added, so a
                // FromDate at midnight becomes 09:05 on the same day.
                dsSchemeDisc.Discount_Mas[0].FromTime = GeneralClass.SwilConvert.ToDateTime(tpFromTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + GeneralClass.SwilConvert.ToDateTime(tpFromTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                dsSchemeDisc.Discount_Mas[0].FromDate = dsSchemeDisc.Discount_Mas[0].FromDate.Date.Add(TimeSpan.Parse(dsSchemeDisc.Discount_Mas[0].FromTime));
                
            }
            else
            {
                // An empty picker clears the stored time but leaves FromDate as it is.
                dsSchemeDisc.Discount_Mas[0].FromTime = null;
            }

            if (tpToTime.ValueIsDbNull == false)
            {
                dsSchemeDisc.Discount_Mas[0].ToTime = GeneralClass.SwilConvert.ToDateTime(tpToTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + GeneralClass.SwilConvert.ToDateTime(tpToTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                // ToDate takes the time only when a date has been set. FromDate above is combined
                // without this check.
                if (dsSchemeDisc.Discount_Mas[0].ToDate != DateTime.MinValue)
                {
                    dsSchemeDisc.Discount_Mas[0].ToDate = dsSchemeDisc.Discount_Mas[0].ToDate.Date.Add(TimeSpan.Parse(dsSchemeDisc.Discount_Mas[0].ToTime));
                }
            }
            else
            {
                dsSchemeDisc.Discount_Mas[0].ToTime = null;
            }
        }

        /// <summary>
        /// It is used to fill any excel control in other than Data Grid. in Such Case we will check For
        /// User Control
        /// </summary>
        public override void FillDataInControls()
        {
            // Pushes the stored "HH:mm" strings back into the pickers, and an empty string clears
            // a picker.
            if (dsSchemeDisc.Discount_Mas[0].FromTime != "")
            {
                tpFromTime.Value = dsSchemeDisc.Discount_Mas[0].FromTime;
            }
            else
            {
                tpFromTime.Value = null;
            }

            if (dsSchemeDisc.Discount_Mas[0].ToTime != "")
            {
                tpToTime.Value = dsSchemeDisc.Discount_Mas[0].ToTime;
            }
            else
            {
                tpToTime.Value = null;
            }
            if (DiscScheme == 'S')
            {
                // The lot list is rebuilt for the row's product and enabled only when a product id
                // above zero is present.
                if (dsSchemeDisc.Discount_Mas[0].FKProdID > 0)
                {
                    this.cboLot.Enabled = true;
                    cboLot.FKProdID = dsSchemeDisc.Discount_Mas[0].FKProdID;
                    cboLot.SetDropDown();
                }
                else
                {
                    this.cboLot.Enabled = false;
                }
            }
        }
        #endregion

        #region Control Events

        private void txtQty_Leave(object sender, EventArgs e)
        {
            // Checks the quantity for decimals as soon as the user leaves the box.
            SetQty();
        }

        private void cboProduct_ValueChange(object sender, EventArgs e)
        {
            // Reload dsProduct for the row's new product before the quantity is checked.
            dsProduct.Clear();
            // FillUnitCombo reloads dsProduct for the row's product before SetQty reads it, so
            // this order matters.
            FillUnitCombo();
            SetQty();
            if (DiscScheme == 'S')
            {
                // In the 'S' layout, lot is enabled only when the product combo holds an id above
                // zero.
                if (GeneralClass.SwilConvert.ToInt64(cboProduct.SelectedValue) > 0)
                {
                    this.cboLot.Enabled = true;
                }
                else
                {
                    this.cboLot.Enabled = false;
                }
                // The lot list is filtered by the row's FKProdID and reloaded.
                cboLot.FKProdID = dsSchemeDisc.Discount_Mas[0].FKProdID;
                cboLot.SetDropDown();
                

            }
        }

        private void cboUnit_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The list is rebuilt on every open, so it shows the units of the product current at
            // that moment.
            FillUnitCombo();
        }
        #endregion

        #region Other Events
        public void FillUnitCombo()
        {
            // Clears first so repeated calls do not stack items. The list is cleared again after
            // the service call below.
            this.cboUnit.ClearItems();
            string strUnit1 = "";
            string strUnit2 = "";
            //--UNIT Loading
            cboUnit.DataMode = DataModeEnum.AddItem;
            // With no row or no product, both unit names stay empty and fall back to the global
            // defaults below.
            if (dsSchemeDisc.Discount_Mas.Rows.Count > 0)
            {
                if (dsSchemeDisc.Discount_Mas[0].FKProdID > 0)
                {
                    // The service fills dsProduct for the row's product, and the first row of its
                    // first table supplies Unit1 and Unit2.
                    objProduct.wsSetProductByBarcode(dsProduct, dsSchemeDisc.Discount_Mas[0].NameToDisplay, dsSchemeDisc.Discount_Mas[0].FKProdID, true, 0, 0, DBNull.Value);
                    this.cboUnit.ClearItems();
                    if (dsProduct.Tables.Count > 0 && dsProduct.Tables[0].Rows.Count > 0)
                    {
                        strUnit1 = GeneralClass.SwilConvert.ToString(dsProduct.Tables[0].Rows[0]["Unit1"]);
                        strUnit2 = GeneralClass.SwilConvert.ToString(dsProduct.Tables[0].Rows[0]["Unit2"]);
                    }
                }
            }
            // Each name falls back independently, so a product with only Unit1 still gets the
            // global second unit.
            if (strUnit1 == "")
            {
                strUnit1 = SystemClass.General.gblstrUnit1;
            }
            if (strUnit2 == "")
            {
                strUnit2 = SystemClass.General.gblstrUnit2;
            }

            // In AddItem mode each item is "value;text", so column 0 holds the stored ApplyQtyUnit
            // value 1 or 2 and column 1 holds the unit name.
            this.cboUnit.AddItem("1" + ";" + strUnit1);
            this.cboUnit.AddItem("2" + ";" + strUnit2);

            // Column 1 is displayed and column 0 supplies the value, which is why column 0 is
            // hidden below.
            cboUnit.DisplayMember = this.cboUnit.Splits[0].DisplayColumns[1].Name;
            cboUnit.ValueMember = this.cboUnit.Splits[0].DisplayColumns[0].Name;
            this.cboUnit.Splits[0].DisplayColumns[0].Visible = false;
            this.cboUnit.Splits[0].DisplayColumns[1].Visible = true;
            this.cboUnit.Splits[0].DisplayColumns[1].AllowSizing = true;
            this.cboUnit.Splits[0].DisplayColumns[1].AutoSize();
            // The fixed width set here replaces the width that AutoSize just calculated.
            this.cboUnit.Splits[0].DisplayColumns[1].Width = 220;
            this.cboUnit.Splits[0].DisplayColumns[1].ColumnDivider.Style = LineStyleEnum.None;
            cboUnit.ExtendRightColumn = true;
        }

        private void SetQty()
        {
            // Decimals are rejected when no product is loaded, or when the product is not sold
            // loose and ProdConv1 is at most 1. A loose product or one with ProdConv1 above 1
            // skips the check.
            if (dsProduct.Product.Rows.Count == 0 || (dsProduct.Product.Rows.Count > 0 && this.dsProduct.Product[0].SellLoose == false && this.dsProduct.Product[0].ProdConv1 <= 1))
            {
                // The test compares the quantity with its integer truncation: 2.5 differs from 2
                // and fails, while 3.0 equals 3 and passes.
                if (dsSchemeDisc.Discount_Mas[0].ApplyQty != (int)dsSchemeDisc.Discount_Mas[0].ApplyQty)
                {
                    GlobalError.Show("DeciQtyVal");
                    // Setting the text to "0" also writes 0 back to ApplyQty through the binding.
                    txtQty.Text = "0";
                }
            }
        }
        #endregion
    }
}
