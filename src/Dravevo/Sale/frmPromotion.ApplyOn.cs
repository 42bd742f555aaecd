/*
 * Edits a sales promotion: a master row and a grid of detail rows, both taken from the dataset of
 * a promotion service, plus the form's reactions to the chosen promotion type, apply-on kind and
 * free product. Choosing an apply-on kind clears the detail rows, re-captions the grid and
 * switches which qualifying quantity, amount and unit fields can be edited. BeforeColUpdate
 * screens each grid entry for duplicates and, for the SR and LA kinds, checks it against the
 * product service. AfterColumnUpdate then resolves the entry to a PKID, either from the service or
 * from the active drop-down. The promotion type decides which free-item controls are usable and
 * resets the others, with the first Promotion_Mas row supplying the stored values these handlers
 * fall back on.
 */
#region Using
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;
#endregion
namespace Dravevo.Sale
{
    public partial class frmPromotion : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Product service kept for the whole form; FillUnitCombo calls wsGetUniqueData on it and
        /// then reads the dataset it exposes, so both steps must use this same instance.
        /// </summary>
        wsTrekkerWinServices.wsProductMaster objProduct = new wsTrekkerWinServices.wsProductMaster();

        public frmPromotion()
        {
            InitializeComponent();
            CreateControls();
        }

        public frmPromotion(object Tag)
        {
            InitializeComponent();
            CreateControls();
            this.Tag = Tag;
        }
        /// <summary>
        /// Besides the tag, takes the UID of the promotion being edited; nUID is later stamped on
        /// every new detail row as its FKPromotionID.
        /// </summary>
        public frmPromotion(object Tag, Int64 nUID)
        {
            InitializeComponent();
            CreateControls();
            this.Tag = Tag;
            this.nUID = nUID;
            // A tag of 207 gives PromotionDuring "S", and any other tag gives "P".
            if (SwilConvert.ToInt64(this.Tag) == 207)
                PromotionDuring = "S";
            else
                PromotionDuring = "P";
        }
        /// <summary>
        /// Sets up the service, the data binding and the event wiring that all the handlers below
        /// depend on.
        /// </summary>
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsSalesPromotion(PromotionDuring);
            // dsBase and dsPromotion are assigned the same dataset reference, so the base form's
            // generic code and this form's typed code act on the same rows.
            dsBase = dsPromotion = ((wsTrekkerWinServices.wsSalesPromotion)objwsBase).dsPromotion;
            UniqueColumn = ((wsTrekkerWinServices.wsSalesPromotion)objwsBase).UniqueColumn;
            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsPromotion.Promotion_Mas;
            cboApplyOn.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboApplyOn_ValueChange);
            cboPromotion.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboPromotion_ValueChange);
            cboFreeProduct.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboFree_ValueChange);

            // All four numeric boxes, quantities included, use the global amount rounding factor
            // for their decimal places.
            txtFreeQty.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            txtFreeValue.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            txtQualyfingAmt.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            txtQualyfingQty.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;

            dgApplyOn.OnAddNewRow += new BrironexTrueDbGridNew.MyEventHandlerOnAddNew(dgApplyOn_OnAddNewRow);
            dgApplyOn.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgApplyOn_BeforeColumnEdit);
            dgApplyOn.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgApplyOn_AfterColumnUpdate);
            dgApplyOn.BeforeColUpdate += new BeforeColUpdateEventHandler(dgApplyOn_BeforeColUpdate);
            // Lets the grid raise per-row style events when it draws rows.
            dgApplyOn.FetchRowStyles = true;

            cboLot.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(cboLot_BeforeDropDown);
        }

        /// <summary>
        /// Validates a grid cell before the edit is committed; setting e.Cancel keeps the cell in
        /// edit mode and leaves the bound row unchanged.
        /// </summary>
        private void dgApplyOn_BeforeColUpdate(object sender, BeforeColUpdateEventArgs e)
        {
            String strApplyOn = SwilConvert.ToString(cboApplyOn.SelectedValue);

            String strValue = e.Column.DataColumn.Text;
            // Single quotes are doubled so the text is a valid filter literal, e.g. O'Neil becomes
            // 'O''Neil'; rows with Modeform 2 are left out of the duplicate search.
            drPromotionsDtl[] drExist = dsPromotion.Promotion_Dtl.GetSelectedRows("Modeform <> 2 And Value = '" + strValue.Replace("'", "''") + "'");
            if (drExist.Length > 0)
            {
                // The form title is cut to at most 30 characters for the message caption.
                SystemClass.GlobalError.Show("Exist", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                e.Cancel = true;
            }

            // Only the Value column is checked against the product service, and only when it is
            // not empty.
            if (e.Column.DataColumn.DataField == "Value" && SwilConvert.ToString(e.Column.DataColumn.Value) != "")
            {


                if (strApplyOn == "SR" || strApplyOn == "LA")
                {
                    VelveMex.DataSets.dsProduct dsProduct = new VelveMex.DataSets.dsProduct();
                    wsTrekkerWinServices.wsProductService wsobjProduct = new wsTrekkerWinServices.wsProductService();
                    if (strApplyOn == "SR")
                    {
                        // An SR entry must be all digits, because it is sent to the service as a
                        // barcode; any other text is rejected at once.
                        if (SystemClass.General.IsDigit(SwilConvert.ToString(e.Column.DataColumn.Value)))
                        {
                            wsobjProduct.wsGetProductByBarcode(dsProduct, SwilConvert.ToString(e.Column.DataColumn.Value), 0, 0, 0, true, DateTime.Today, 0, false, "");
                        }
                        else
                        {
                            e.Cancel = true;
                            SystemClass.GlobalError.Show("ValProd");
                        }
                    }
                    else
                        wsobjProduct.wsGetProductByBarcode(dsProduct, "0", 0, 0, 0, true, DateTime.Today, SwilConvert.ToString(e.Column.DataColumn.Value), "", 0, false, "");
                    // An empty result means the entered barcode or name matched no product, so the
                    // edit is cancelled.
                    if (dsProduct.Tables[0].Rows.Count > 0)
                    {

                    }
                    else
                    {
                        e.Cancel = true;
                        SystemClass.GlobalError.Show("ValProd");

                    }
                }
            }

        }
        /// <summary>
        /// Resolves the committed Value cell into the row's PKID, and for some kinds into a display
        /// name as well.
        /// </summary>
        private void dgApplyOn_AfterColumnUpdate(ColEventArgs e)
        {
            // Pushes the edited cell into the bound row first, so that drCurrent["Value"] already
            // holds the new text.
            dgApplyOn.UpdateData();
            // Takes the second table of the dataset at the grid's current row index, which assumes
            // grid order matches table row order.
            DataRow drCurrent = dsPromotion.Tables[1].Rows[dgApplyOn.Row];
            String strApplyOn = SwilConvert.ToString(cboApplyOn.SelectedValue);
            
            wsTrekkerWinServices.wsProductService wsobjProduct = new wsTrekkerWinServices.wsProductService();
            dsProduct dsProduct = new dsProduct();

            if (e.Column.DataColumn.DataField == "Value")  
            {
                switch (strApplyOn)
                {
                    case "PM": //Product Master
                    case "PN": //Product 
                        // An all-digit entry is tried as a barcode and anything else goes as "0";
                        // the raw value is also passed as the name. For example, "8901" is sent
                        // both as a barcode and as a name, while "Soap" is sent as a name with
                        // barcode "0".
                        wsobjProduct.wsGetProductByBarcode(dsProduct, SystemClass.General.IsDigit(SwilConvert.ToString(e.Column.DataColumn.Value)) ? SwilConvert.ToString(e.Column.DataColumn.Value) : "0", 0, 0, 0, true, DateTime.Today, SwilConvert.ToString(drCurrent["Value"]), "", 0, false, "");
                        if (dsProduct.Tables[0].Rows.Count > 0)
                        {
                            drCurrent["PKID"] = dsProduct.Tables[0].Rows[0]["PKID"];
                            // On a match, the cell text is replaced by the product's display name.
                            e.Column.DataColumn.Value = dsProduct.Tables[0].Rows[0]["NameToDisplay"];

                        }
                        else
                        {
                            // With no service match, the ID falls back to the row currently
                            // selected in the product drop-down.
                            drCurrent["PKID"] = SwilConvert.ToInt64(ddProductList.Columns["PKProdID"].Value);
                        }
                        break;
                    case "MG": // Marketing Group
                        // MG and PC entries are not looked up; their ID is read from whichever
                        // drop-down row is current.
                        drCurrent["PKID"] = SwilConvert.ToInt64(ddMktMfgGroup.Columns["PKID"].Value);
                        break;
                    case "PC": //ddProductCategory
                        drCurrent["PKID"] = SwilConvert.ToInt64(ddProductCategory.Columns["PKID"].Value);
                        break;
                    case "SR":
                    case "LA":
                        if (strApplyOn == "SR")
                            wsobjProduct.wsGetProductByBarcode(dsProduct, SwilConvert.ToString(drCurrent["Value"]), 0, 0, 0, true, DateTime.Today, 0, false, "");
                        else

                            wsobjProduct.wsGetProductByBarcode(dsProduct, "0", 0, 0, 0, true, DateTime.Today, SwilConvert.ToString(drCurrent["Value"]), "", 0, false, "");
                        // With no match, PKID and Description keep whatever values they held
                        // before.
                        if (dsProduct.Tables[0].Rows.Count > 0)
                        {
                            drCurrent["PKID"] = dsProduct.Tables[0].Rows[0]["PKID"];
                            drCurrent["Description"] = dsProduct.Tables[0].Rows[0]["NameToDisplay"];
                        }
                        break;

                }

            }
        }
        /// <summary>
        /// Links each new detail row to the promotion being edited through nUID; any failure is
        /// reported through the global error handler instead of propagating.
        /// </summary>
        private void dgApplyOn_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                dsPromotion.Promotion_Dtl[dgApplyOn.Row].FKPromotionID = nUID;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_dgLocation_OnAddNewRow");
            }
        }

        /// <summary>
        /// Rows with ModeForm 2 are read-only; the same rows are skipped by the duplicate check in
        /// BeforeColUpdate.
        /// </summary>
        private void dgApplyOn_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {
            if (dsPromotion.Promotion_Dtl[dgApplyOn.Row].ModeForm == 2)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A chosen free product reloads the unit list; clearing the product empties the unit combo
        /// and its text.
        /// </summary>
        private void cboFree_ValueChange(object sender, EventArgs e)
        {
            if (cboFreeProduct.SelectedValue != null)
            {
                cboFreeProduct.ExcludeProduct = SwilConvert.ToInt64(cboFreeProduct.SelectedValue);
                FillUnitCombo();
            }
            else
            {
                cboFreeUnit.ClearItems();
                cboFreeUnit.Text = "";
            }
        }
        /// <summary>
        /// Fills the free-unit combo with two entries whose value column is 1 or 2 and whose
        /// display column is a unit name. For an ID of zero or less nothing is changed, so earlier
        /// items remain.
        /// </summary>
        private void FillUnitCombo()
        {
            cboFreeUnit.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            DataSet dsProduct = new DataSet();
            if (SwilConvert.ToInt64(cboFreeProduct.SelectedValue) > 0)
            {
                objProduct.wsGetUniqueData(SwilConvert.ToInt64(cboFreeProduct.SelectedValue));
                dsProduct = objProduct.dsProduct;
                cboFreeUnit.ClearItems();
                if (dsProduct.Tables.Count > 0 && dsProduct.Tables[0].Rows.Count > 0)
                {
                    // The semicolon splits each item into its value and display columns, e.g.
                    // "1;Box".
                    cboFreeUnit.AddItem("1;" + dsProduct.Tables[0].Rows[0]["Unit1"].ToString());
                    cboFreeUnit.AddItem("2;" + dsProduct.Tables[0].Rows[0]["Unit2"].ToString());
                }
                else
                {
                    // When the product has no data, the global unit names are used instead, with
                    // "Unit1" or "Unit2" shown when those names are empty.
                    cboFreeUnit.AddItem("1;" + (SystemClass.General.gblstrUnit1.Length == 0 ? "Unit1" : SystemClass.General.gblstrUnit1));
                    cboFreeUnit.AddItem("2;" + (SystemClass.General.gblstrUnit2.Length == 0 ? "Unit2" : SystemClass.General.gblstrUnit2));
                }
                // Column 0 holds the value and is hidden; column 1 holds the name and is the only
                // visible column.
                cboFreeUnit.DisplayMember = cboFreeUnit.Splits[0].DisplayColumns[1].Name;
                cboFreeUnit.ValueMember = cboFreeUnit.Splits[0].DisplayColumns[0].Name;
                cboFreeUnit.Splits[0].DisplayColumns[0].Visible = false;
                cboFreeUnit.Splits[0].DisplayColumns[1].Visible = true;
                cboFreeUnit.Splits[0].DisplayColumns[1].AllowSizing = true;
                cboFreeUnit.Splits[0].DisplayColumns[1].AutoSize();
                // The fixed width is applied after AutoSize, so the column ends up 220 wide.
                cboFreeUnit.Splits[0].DisplayColumns[1].Width = 220;
                cboFreeUnit.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                cboFreeUnit.ExtendRightColumn = true;
            }
        }
        private void cboPromotion_ValueChange(object sender, EventArgs e)
        {
            PromotionChanged();
        }
        /// <summary>
        /// Puts the promotion name on the free-item group box and enables, disables or resets the
        /// free-item and qualifying controls to suit the promotion type.
        /// </summary>
        private void PromotionChanged()
        {
            string spromotion;
            string strCurrentPromo = "";
            // The switch below follows the type stored in the first master row, not the combo
            // itself, so the layout reflects the combo only after its value has reached that row.
            strCurrentPromo = dsPromotion.Promotion_Mas[0].Promotion;

            if (SwilConvert.ToString(cboPromotion.SelectedValue).Length > 0)
            {
                // The caption comes from the combo's display column when the combo has a value,
                // and otherwise from the master row's stored display text.
                spromotion = SwilConvert.ToString(cboPromotion.Columns[cboPromotion.DisplayMember].Value);
            }
            else
            {
                spromotion = dsPromotion.Promotion_Mas[0].PromotionToDisplay;
            }
            gbFree.Text = spromotion;

            switch (strCurrentPromo)
            {
                case "FP":
                    lblFreeProduct.Text = "Product";
                    // The free-product combo and the billing-head combo share a position, and
                    // BringToFront decides which of the two is on top.
                    cboFreeProduct.BringToFront();
                    lblFreeProduct.Enabled = cboFreeProduct.Enabled = true;
                    lblFreeQty.Enabled = txtFreeQty.Enabled = true;
                    lblFreeValue.Enabled = txtFreeValue.Enabled = true;
                    lblFreeUnit.Enabled = cboFreeUnit.Enabled = true;
                    break;
                case "PI":
                    lblFreeProduct.Text = "Product";
                    cboBillingHead.Visible = cboBillingHead.Enabled = lblFreeProduct.Enabled = cboFreeProduct.Enabled = false;
                    cboBillingHead.SelectedValue = DBNull.Value;
                    cboFreeProduct.SelectedValue = DBNull.Value;
                    lblFreeQty.Enabled = txtFreeQty.Enabled = true;
                    lblFreeUnit.Enabled = cboFreeUnit.Enabled = true;
                    lblFreeValue.Enabled = txtFreeValue.Enabled = true;
                    lblQualyfingQty.Enabled = txtQualyfingQty.Enabled = true;
                    lblQualyfingUnit.Enabled = cboQualyfingUnit.Enabled = true;
                    lblQualyfingAmt.Enabled = txtQualyfingAmt.Enabled = false;
                    txtQualyfingAmt.Text = "0";
                    // Free value defaults to 100 only when it is zero, so a value the user entered
                    // is kept.
                    if (SwilConvert.ToDecimal(txtFreeValue.Text) == 0)
                        txtFreeValue.Text = "100";
                    break;
                case "FQ":
                    lblFreeProduct.Enabled = cboFreeProduct.Enabled = false;
                    cboFreeProduct.SelectedValue = DBNull.Value;
                    lblFreeQty.Enabled = txtFreeQty.Enabled = true;
                    lblFreeValue.Enabled = txtFreeValue.Enabled = false;
                    txtFreeValue.Text = "0";
                    lblFreeUnit.Enabled = cboFreeUnit.Enabled = false;
                    cboFreeUnit.SelectedValue = DBNull.Value;
                    break;
                case "PO":
                    cboBillingHead.Visible = cboBillingHead.Enabled = lblFreeProduct.Enabled = cboFreeProduct.Enabled = false;
                    cboBillingHead.SelectedValue = DBNull.Value;
                    cboFreeProduct.SelectedValue = DBNull.Value;
                    lblFreeQty.Enabled = txtFreeQty.Enabled = txtQualyfingQty.Enabled = false;
                    txtFreeQty.Text = "0";
                    lblFreeValue.Enabled = txtFreeValue.Enabled = false;
                    // PO fixes the free value at 1 and the free quantity at 0.
                    txtFreeValue.Text = "1";
                    lblFreeUnit.Enabled = cboFreeUnit.Enabled = false;
                    cboFreeUnit.Text = "0";
                    break;

                case "BH":
                    // BH relabels the first field and puts the billing-head combo in place of the
                    // free-product combo.
                    lblFreeProduct.Text = "Billing Head";
                    lblFreeProduct.Enabled = cboBillingHead.Visible = cboBillingHead.Enabled = true;
                    cboBillingHead.SelectedValue = DBNull.Value;
                    cboBillingHead.BringToFront();

                    cboFreeProduct.Enabled = false;
                    cboFreeProduct.SelectedValue = DBNull.Value;
                    lblFreeQty.Enabled = txtFreeQty.Enabled = false;
                    txtFreeQty.Text = "0";
                    lblFreeValue.Enabled = txtFreeValue.Enabled = true;
                    txtFreeValue.Text = "0";
                    lblFreeUnit.Enabled = cboFreeUnit.Enabled = false;
                    cboFreeUnit.SelectedValue = DBNull.Value;
                    break;
                // Any other type, including an empty one, disables the free-item fields apart from
                // free value, zeroes the quantity and value, and restores the "Free Product"
                // label.
                default:
                    lblFreeProduct.Enabled = cboFreeProduct.Enabled = cboBillingHead.Enabled = false;
                    cboFreeProduct.SelectedValue = DBNull.Value;
                    cboBillingHead.SelectedValue = DBNull.Value;
                    lblFreeQty.Enabled = txtFreeQty.Enabled = false;
                    txtFreeQty.Text = "0";
                    lblFreeValue.Enabled = txtFreeValue.Enabled = true;
                    txtFreeValue.Text = "0";
                    lblFreeUnit.Enabled = cboFreeUnit.Enabled = false;
                    cboFreeUnit.SelectedValue = DBNull.Value;
                    lblFreeProduct.Text = "Free Product";
                    cboFreeProduct.BringToFront();
                    break;

            }
        }

        /// <summary>
        /// The existing detail rows are cleared on every new apply-on selection, so entries made
        /// for one kind never remain under another.
        /// </summary>
        private void cboApplyOn_ValueChange(object sender, EventArgs e)
        {
            if (cboApplyOn.SelectedValue != null)
            {
                this.dsPromotion.Promotion_Dtl.Clear();
                ApplyOnChange();
                this.FillPromotion();
            }
        }
        /// <summary>
        /// Picks the apply-on code and caption from the master row, lets a combo selection override
        /// both, then sets the grid, filter button, lot combo and qualifying fields to match.
        /// </summary>
        public void ApplyOnChange()
        {
            String strApplyOn;
            String strApplyOnDisplay;

            
            strApplyOn = dsPromotion.Promotion_Mas[0].PromotionApplyOn;
            strApplyOnDisplay = dsPromotion.Promotion_Mas[0].PromotionApplyOnToDisplay;
            if (cboApplyOn.SelectedValue != null)
            {
                strApplyOn = SwilConvert.ToString(cboApplyOn.SelectedValue);
                strApplyOnDisplay = SwilConvert.ToString(cboApplyOn.Columns[cboApplyOn.DisplayMember].Value);
            }
            btnFilter.Enabled = (strApplyOn == "PN" || strApplyOn == "PM");
            dgApplyOn.Enabled = (strApplyOn != "IV");
            // The PKID and Value columns both take the apply-on caption, e.g. "Marketing Group"
            // when MG is chosen.
            dgApplyOn.Columns["PKID"].Caption = strApplyOnDisplay;
            dgApplyOn.Columns["Value"].Caption = strApplyOnDisplay;
            // The lot combo is usable only for PN, and the filter button only for PN and PM.
            cboLot.Enabled = (strApplyOn == "PN");
            switch (strApplyOn)
            {
                case "IV":
                    // IV qualifies by amount only; its grid is also disabled above.
                    lblQualyfingQty.Enabled = txtQualyfingQty.Enabled = false;
                    lblQualyfingAmt.Enabled = txtQualyfingAmt.Enabled = true;
                    lblQualyfingUnit.Enabled = cboQualyfingUnit.Enabled = false;
                    break;
                case "PN":
                case "SR":
                case "LA":
                    // PN, SR and LA qualify by quantity and unit, with the amount locked.
                    lblQualyfingQty.Enabled = txtQualyfingQty.Enabled = true;
                    lblQualyfingAmt.Enabled = txtQualyfingAmt.Enabled = false;
                    lblQualyfingUnit.Enabled = cboQualyfingUnit.Enabled = true;
                    break;
                default:
                    // Every other code leaves quantity, amount and unit all editable.
                    lblQualyfingQty.Enabled = txtQualyfingQty.Enabled = true;
                    lblQualyfingAmt.Enabled = txtQualyfingAmt.Enabled = true;
                    lblQualyfingUnit.Enabled = cboQualyfingUnit.Enabled = true;
                    break;
            }
            // The grid layout for the chosen code is applied last, after the captions and enabled
            // states above.
            SetGridOnApplyOnChange(strApplyOn);


        }


    }
}
