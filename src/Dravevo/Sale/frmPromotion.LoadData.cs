/*
 * Code for a promotion editing form that sets up its controls, loads a promotion into them and
 * writes edits back to the single master row, Promotion_Mas[0], which every method reads or
 * writes. SetFormLoad builds the code/caption tables for apply-on and promotion types, binds
 * controls to bsBase columns and fills the apply-on combo. ReadData then either adds a new master
 * row with defaults or loads combos from the existing row. After that it runs
 * FillQualyfingUnitCombo, ApplyOnChange, FillPromotion and PromotionChanged in that order, and
 * only then binds the detail grid to Promotion_Dtl. FillDataInControls and FillDataTable convert
 * the start and end times between "HH:mm" strings on the row and the time pickers.
 * SetGridOnApplyOnChange reshapes the detail grid's columns and lookup list for the chosen
 * apply-on code.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using System.Xml.XPath;
using C1.Win.C1Ribbon;
using C1.Win.C1List;


using VelveMex.DataSets;

using GeneralClass;
using SystemClass;

using Dravevo.Base;
using ZenroLor;
using VelveMex;
using System.Data.SqlClient;
#endregion
namespace Dravevo.Sale
{
    public partial class frmPromotion : frmBaseFormView
    {
        /// <summary>
        /// Takes an apply-on code such as "PN" or "BR". The Value column is first reset to the grid
        /// width minus 20, and the dropdown cases size their lists from that width through
        /// SetDropDownWidth. The two-column cases overwrite the width. A code not listed in the
        /// switch gets only the width reset.
        /// </summary>
        public void SetGridOnApplyOnChange(string ApplyOn)
        {
            dgApplyOn.Splits[0].DisplayColumns["Value"].Width = dgApplyOn.Width - 20;
            // Commits any pending cell edit before the column layout and dropdowns change
            // underneath it.
            this.dgApplyOn.UpdateData();
            switch (ApplyOn)
            {
                // PN and PM both attach the same product list. They differ only in how
                // FillPromotion filters promotion types.
                case "PN":
                    dgApplyOn.Splits[0].DisplayColumns["PKID"].Visible = false;
                    dgApplyOn.Splits[0].DisplayColumns["Value"].Visible = true;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Visible = false;
                    ddProductList.SetDropDown();
                    SetDropDownWidth(this.ddProductList);
                    dgApplyOn.SetDropDown(ddProductList, "Value");
                    break;
                case "PM":
                    dgApplyOn.Splits[0].DisplayColumns["PKID"].Visible = false;
                    dgApplyOn.Splits[0].DisplayColumns["Value"].Visible = true;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Visible = false;
                    ddProductList.SetDropDown();
                    SetDropDownWidth(this.ddProductList);
                    dgApplyOn.SetDropDown(ddProductList, "Value");
                    break;
                case "MG":
                    dgApplyOn.Splits[0].DisplayColumns["PKID"].Visible = false;
                    dgApplyOn.Splits[0].DisplayColumns["Value"].Visible = true;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Visible = false;
                    ddMktMfgGroup.SetDropDown();
                    SetDropDownWidth(this.ddMktMfgGroup);
                    dgApplyOn.SetDropDown(ddMktMfgGroup, "Value");
                    break;
                case "PC":
                    dgApplyOn.Splits[0].DisplayColumns["PKID"].Visible = false;
                    dgApplyOn.Splits[0].DisplayColumns["Value"].Visible = true;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Visible = false;
                    this.ddProductCategory.SetDropDown();
                    SetDropDownWidth(this.ddProductCategory);
                    dgApplyOn.SetDropDown(ddProductCategory, "Value");
                    break;
                case "PP":
                    dgApplyOn.Splits[0].DisplayColumns["PKID"].Visible = false;
                    dgApplyOn.Splits[0].DisplayColumns["Value"].Visible = true;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Visible = false;
                    this.ddProductName.SetDropDown();
                    SetDropDownWidth(this.ddProductName);
                    dgApplyOn.SetDropDown(ddProductName, "Value");
                    break;
                case "BR":
                    dgApplyOn.Splits[0].DisplayColumns["PKID"].Visible = false;
                    dgApplyOn.Splits[0].DisplayColumns["Value"].Visible = true;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Visible = false;
                    // The width set here is overwritten straight after by SetDropDownWidth, so the
                    // brand list ends up as wide as the other lists.
                    ddBrand.Width = dgApplyOn.Width;
                    this.ddBrand.SetDropDown();
                    SetDropDownWidth(this.ddBrand);
                    dgApplyOn.SetDropDown(ddBrand, "Value");
                    break;

                // Invoice value needs no grid layout, so focus moves to the promotion combo. The
                // columns keep whatever visibility and dropdown the previous code left, apart from
                // the Value width reset above.
                case "IV":
                    this.cboPromotion.Focus();
                    break;
                // Free-text entry: no lookup list, and a read-only Description column beside Value
                // that cannot take focus. With a grid 500 wide, each column gets (500 - 20) / 2 =
                // 240.
                case "SM":
                case "SR":
                    dgApplyOn.Splits[0].DisplayColumns["PKID"].Visible = false;
                    dgApplyOn.Splits[0].DisplayColumns["Value"].Visible = true;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Visible = true;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Locked = true;
                    // Width is declared here and reused by the LM/LA section, because all switch
                    // sections share one scope. That section assigns it again before using it.
                    int Width = (dgApplyOn.Width - 20) / 2;
                    dgApplyOn.Splits[0].DisplayColumns["Value"].Width = Width;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Width = Width;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].AllowFocus = false;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Locked = true;
                    // Detaches any list attached by an earlier apply-on choice, so typed values
                    // are not checked against a stale list.
                    this.dgApplyOn.Columns["Value"].DropDown = null;
                    break;
                case "LM":
                case "LA":
                    dgApplyOn.Splits[0].DisplayColumns["PKID"].Visible = false;
                    dgApplyOn.Splits[0].DisplayColumns["Value"].Visible = true;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Visible = true;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Locked = true;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].AllowFocus = false;
                    Width = (dgApplyOn.Width - 20) / 2;
                    dgApplyOn.Splits[0].DisplayColumns["Value"].Width = Width;
                    dgApplyOn.Splits[0].DisplayColumns["Description"].Width = Width;
                    this.dgApplyOn.Columns["Value"].DropDown = null;
                    break;
            }
        }
        /// <summary>
        /// Makes the list 10 narrower than the grid's Value column. For example, a grid 500 wide
        /// gives Value a width of 480 and the list a width of 470. It depends on the caller having
        /// set the Value width first.
        /// </summary>
        private void SetDropDownWidth(BrironexDropDown dd)
        {
            int Width = dgApplyOn.Splits[0].DisplayColumns["Value"].Width - 10;
            dd.DropdownWidth = C1.Win.C1TrueDBGrid.DropdownWidthEnum.Default;
            dd.Width = Width;
        }
        /// <summary>
        /// Runs once at form load, before ReadData. Both lookup tables pair a stored code (column
        /// 0) with a display caption (column 1). Only the captions are ever translated, because the
        /// codes are what bind to the row.
        /// </summary>
        public override void SetFormLoad()
        {
            // Nine rows. The apply-on combo below is filled by fixed indexes 0 to 8, so adding a
            // row here also needs another AddItem line.
            this.ApplyOn = new string[,] { { "PN", "Product" }, { "PM", "Product(Multiple)" }, { "MG", "Marketing Group" }, { "PC", "Product Category" }, { "PP", "'Product'" }, { "BR", "Brand" }, { "IV", "Invoice Value" }, { "SR", "Barcode" }, { "LA", "LotAlias" } };
            // PromotionDuring "S" adds the "PO" Free Points entry, giving ten promotion types. Any
            // other value gives nine.
            if (this.PromotionDuring == "S")
            {
                this.Promotion = new string[,] { { "FP", "Free Product" }, { "FQ", "Free Qty." }, { "TP", "Trade Discount (%)" }, { "SR", "Scheme Discount (" + SystemClass.General.gblstrHomeCurrencyName + "/Unit)" }, { "SP", "Scheme Discount (%)" }, { "LR", "Lot Discount" }, { "LP", "Lot Discount (%)" }, { "PO", "Free Points" }, { "BH", "Billing Head" }, { "PI", "Lowest Price Item Free (%)" } };
            }
            else
            {
                this.Promotion = new string[,] { { "FP", "Free Product" }, { "FQ", "Free Qty." }, { "TP", "Trade Discount (%)" }, { "SR", "Scheme Discount (" + SystemClass.General.gblstrHomeCurrencyName + "/Unit)" }, { "SP", "Scheme Discount (%)" }, { "LR", "Lot Discount" }, { "LP", "Lot Discount (%)" }, { "BH", "Billing Head" }, { "PI", "Lowest Price Item Free (%)" } };
            }

            dtpDateFrom.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDateFrom.CustomFormat = SystemClass.General.gblstrDateFormat;

            dtpDateTo.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDateTo.CustomFormat = SystemClass.General.gblstrDateFormat;

            // Times are edited as hours and minutes only, which matches the "HH:mm" strings
            // FillDataTable stores.
            dtpTimeFrom.DisplayFormat.CustomFormat = "HH:mm";
            dtpTimeFrom.CustomFormat = "HH:mm";

            dtpTimeTo.DisplayFormat.CustomFormat = "HH:mm";
            dtpTimeTo.CustomFormat = "HH:mm";

            // Translation happens before the combos are filled, so the lists show the translated
            // captions while the stored codes stay unchanged.
            if (SystemClass.General.gblboolUseCaptionMaster)
            {
                for (int i = 0; i < this.ApplyOn.GetLength(0); i++)
                {
                    ApplyOn[i, 1] = Dravevo.UIGeneral.GetLangCaptions(this.ApplyOn[i, 1]);
                }

                for (int i = 0; i < this.Promotion.GetLength(0); i++)
                {
                    Promotion[i, 1] = Dravevo.UIGeneral.GetLangCaptions(this.Promotion[i, 1]);
                }
            }

            // For Binding Between Form and DataBase
            dtpDateFrom.DataBindings.Add(new Binding("Value", bsBase, "PromotionFromDt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            dtpDateTo.DataBindings.Add(new Binding("Value", bsBase, "PromotionToDt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboBillingHead.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKBillingHeadID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboCustomer.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKCustomerID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboVendor.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKVendorID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboLocation.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKLocationID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The apply-on and promotion combos bind their string codes, not integers; see
            // SelectedValueIsInt below. OnPropertyChanged writes each change to the bsBase row
            // immediately, rather than on validation.
            cboApplyOn.DataBindings.Add(new Binding("SelectedValue", bsBase, "PromotionApplyOn", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboPromotion.DataBindings.Add(new Binding("SelectedValue", bsBase, "Promotion", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboReferBy.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKReferByID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboFreeProduct.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKPromotionProdID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboFreeUnit.DataBindings.Add(new Binding("SelectedValue", bsBase, "PromotionUnit", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboQualyfingUnit.DataBindings.Add(new Binding("SelectedValue", bsBase, "PromotionApplyUnit", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboLot.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKLotID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtFreeQty.DataBindings.Add(new Binding("Text", bsBase, "PromotionQty", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtFreeValue.DataBindings.Add(new Binding("Text", bsBase, "PromotionAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtQualyfingQty.DataBindings.Add(new Binding("Text", bsBase, "PromotionApplyQty", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtQualyfingAmt.DataBindings.Add(new Binding("Text", bsBase, "PromotionApplyAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtPromotionName.DataBindings.Add(new Binding("Text", bsBase, "PromotionName", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            cboLocation.SetDropDown();

            // In AddItem mode each "code;caption" string becomes two columns. Column 0 holds the
            // hidden code and is the ValueMember. Column 1 holds the visible caption and is the
            // DisplayMember.
            cboApplyOn.DataMode = DataModeEnum.AddItem;
            cboApplyOn.AddItem(ApplyOn[0, 0] + ";" + ApplyOn[0, 1]);
            cboApplyOn.AddItem(ApplyOn[1, 0] + ";" + ApplyOn[1, 1]);
            cboApplyOn.AddItem(ApplyOn[2, 0] + ";" + ApplyOn[2, 1]);
            cboApplyOn.AddItem(ApplyOn[3, 0] + ";" + ApplyOn[3, 1]);
            cboApplyOn.AddItem(ApplyOn[4, 0] + ";" + ApplyOn[4, 1]);
            cboApplyOn.AddItem(ApplyOn[5, 0] + ";" + ApplyOn[5, 1]);
            cboApplyOn.AddItem(ApplyOn[6, 0] + ";" + ApplyOn[6, 1]);
            cboApplyOn.AddItem(ApplyOn[7, 0] + ";" + ApplyOn[7, 1]);
            cboApplyOn.AddItem(ApplyOn[8, 0] + ";" + ApplyOn[8, 1]);
            cboApplyOn.Splits[0].DisplayColumns[0].AutoSize();
            cboApplyOn.Splits[0].DisplayColumns[0].Visible = false;
            cboApplyOn.Splits[0].DisplayColumns[0].ColumnDivider.Style = LineStyleEnum.None;
            cboApplyOn.DisplayMember = cboApplyOn.Splits[0].DisplayColumns[1].Name;
            cboApplyOn.ValueMember = cboApplyOn.Splits[0].DisplayColumns[0].Name;
            cboApplyOn.Splits[0].DisplayColumns[1].DataColumn.Caption = "Apply On";
            cboApplyOn.ExtendRightColumn = true;
            
            // Needed because the selected values are codes such as "PN" and "TP", which would not
            // convert to integers.
            cboApplyOn.SelectedValueIsInt = false;
            cboPromotion.SelectedValueIsInt = false;

            // A sales-side promotion is tied to a customer, and any other PromotionDuring value to
            // a vendor. The refer-by combo is switched to match with "C" or "V".
            if (this.PromotionDuring == "S")
            {
                cboCustomer.Visible = true;
                cboVendor.Visible = false;
                lblParty.Text = "Customer";
                cboCustomer.BringToFront();
                cboReferBy.ReferByFor = "C";
            }
            else
            {
                cboVendor.Visible = true;
                cboCustomer.Visible = false;
                lblParty.Text = "Vendor";
                cboVendor.BringToFront();
                this.cboReferBy.ReferByFor = "V";
            }
        }
        /// <summary>
        /// The form ID comes from the form's Tag. In Add mode a blank row is created with Product /
        /// Trade Discount (%) as defaults. Otherwise, combos are loaded only for IDs that are set.
        /// Both paths then run the shared setup calls in the fixed order below.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            FormID = SwilConvert.ToInt64(this.Tag);

            if (nMode == SystemClass.General.FormMode.Add)
            {
                // Later code indexes Promotion_Mas[0], so this new row must be the only row in the
                // table.
                drPromotions la_newRow = dsPromotion.Promotion_Mas.GetNewRow();
                dsPromotion.Promotion_Mas.AddRow(la_newRow);

                lblFreeProduct.Text = "Product";
                lblFreeProduct.Enabled = true;
                cboFreeProduct.Visible = true;
                cboFreeProduct.BringToFront();
                cboBillingHead.Visible = false;

                dtpDateFrom.ValueIsDbNull = true;
                dtpDateTo.ValueIsDbNull = true;

                dtpTimeFrom.ValueIsDbNull = true;
                dtpTimeTo.ValueIsDbNull = true;

                // The defaults set both the code and its display text, so the combos and any
                // display field agree before the user picks anything.
                this.dsPromotion.Promotion_Mas[0].PromotionApplyOn = "PN";
                this.dsPromotion.Promotion_Mas[0].PromotionApplyOnToDisplay = "Product";
                this.dgApplyOn.Columns["PKID"].Caption = "Product";
                this.dsPromotion.Promotion_Mas[0].Promotion = "TP";
                this.dsPromotion.Promotion_Mas[0].PromotionToDisplay = "Trade Discount (%)";
                this.FirstControlToFocused = dtpDateFrom;
            }
            else
            {
                // An ID of 0 or less means no party is set, so the lookup is skipped.
                if (dsPromotion.Promotion_Mas[0].FKCustomerID > 0)
                {
                    cboCustomer.SetDropDownByID(dsPromotion.Promotion_Mas[0].FKCustomerID);
                }
                if (dsPromotion.Promotion_Mas[0].FKVendorID > 0)
                {
                    cboVendor.SetDropDownByID(dsPromotion.Promotion_Mas[0].FKVendorID);
                }
                if (dsPromotion.Promotion_Mas[0].FKPromotionProdID > 0)
                {
                    cboFreeProduct.SetDropDownByID(dsPromotion.Promotion_Mas[0].FKPromotionProdID);
                    // SetDropDownByID loads the list for this product. The explicit SelectedValue
                    // then makes the combo show it.
                    cboFreeProduct.SelectedValue = (object)this.dsPromotion.Promotion_Mas[0].FKPromotionProdID;
                }
                this.cboReferBy.SetDropDown();
                this.cboBillingHead.SetDropDown();
                this.FirstControlToFocused = dtpDateFrom;
                this.FillUnitCombo();
                // The lot list needs a product ID. It is taken from the PKID of the first detail
                // row, so this assumes Promotion_Dtl holds at least one row whenever a lot is set.
                if (this.dsPromotion.Promotion_Mas[0].FKLotID > 0)
                {
                    this.cboLot.FKProdID = SwilConvert.ToInt64(this.dsPromotion.Promotion_Dtl[0]["PKID"]);
                    this.cboLot.SetDropDown("", 0);
                }
            }
            // FillPromotion reads PromotionApplyOn from the row, so the apply-on state must be
            // settled before the promotion list is rebuilt. The grid is bound last, after its
            // layout is fixed.
            FillQualyfingUnitCombo();
            ApplyOnChange();
            FillPromotion();
            PromotionChanged();
            this.dgApplyOn.SetDataBinding(dsPromotion, dsPromotion.Promotion_Dtl.TableName, true);
            this.dgApplyOn.IsExtraFeature = false;
        }
        /// <summary>
        /// Rebuilds the promotion list for the current apply-on code. For an empty code, PN, SR or
        /// LA, it drops PO, BH and PI, so a sales form with PN lists 7 types. For any other code it
        /// drops only FQ, so a sales form with BR lists 9 of the 10. ClearItems lets the list be
        /// rebuilt on each change without duplicates.
        /// </summary>
        private void FillPromotion()
        {
            string str = this.dsPromotion.Promotion_Mas[0].PromotionApplyOn;
            this.cboPromotion.DataMode = DataModeEnum.AddItem;
            this.cboPromotion.ClearItems();
            for (int i = 0; i < this.Promotion.GetLength(0); i++)
            {
                if (str == "" || str == "PN" || str == "SR" || str == "LA")
                {
                    if (Promotion[i, 0] != "PO" && Promotion[i, 0] != "BH" && Promotion[i, 0] != "PI")
                    {
                        this.cboPromotion.AddItem(Promotion[i, 0] + ";" + Promotion[i, 1]);
                    }
                }
                else
                {
                    if (Promotion[i, 0] != "FQ")
                    {
                        this.cboPromotion.AddItem(Promotion[i, 0] + ";" + Promotion[i, 1]);
                    }
                }
            }
            this.cboPromotion.Splits[0].DisplayColumns[0].AutoSize();
            this.cboPromotion.Splits[0].DisplayColumns[0].Visible = false;
            this.cboPromotion.Splits[0].DisplayColumns[0].ColumnDivider.Style = LineStyleEnum.None;
            this.cboPromotion.DisplayMember = this.cboPromotion.Splits[0].DisplayColumns[1].Name;
            this.cboPromotion.ValueMember = this.cboPromotion.Splits[0].DisplayColumns[0].Name;
            this.cboPromotion.Splits[0].DisplayColumns[1].DataColumn.Caption = "Promotion";
            this.cboPromotion.ExtendRightColumn = true;
        }
        /// <summary>
        /// Offers unit values "1" and "2". Captions come from the global unit names, falling back
        /// to "Unit1" and "Unit2" when a name is empty.
        /// </summary>
        private void FillQualyfingUnitCombo()
        {
            this.cboQualyfingUnit.DataMode = DataModeEnum.AddItem;
            this.cboQualyfingUnit.ClearItems();
            this.cboQualyfingUnit.AddItem("1" + ";" + (SwilConvert.ToString(SystemClass.General.gblstrUnit1).Length == 0 ? "Unit1" : SystemClass.General.gblstrUnit1));
            this.cboQualyfingUnit.AddItem("2" + ";" + (SwilConvert.ToString(SystemClass.General.gblstrUnit2).Length == 0 ? "Unit2" : SystemClass.General.gblstrUnit2));

            cboQualyfingUnit.DisplayMember = cboQualyfingUnit.Splits[0].DisplayColumns[1].Name;
            cboQualyfingUnit.ValueMember = cboQualyfingUnit.Splits[0].DisplayColumns[0].Name;
            cboQualyfingUnit.Splits[0].DisplayColumns[0].Visible = false;
            cboQualyfingUnit.Splits[0].DisplayColumns[1].Visible = true;
            cboQualyfingUnit.Splits[0].DisplayColumns[1].AllowSizing = true;
            cboQualyfingUnit.Splits[0].DisplayColumns[1].AutoSize();
            // The fixed width of 220 overrides the AutoSize result on the line above.
            this.cboQualyfingUnit.Splits[0].DisplayColumns[1].Width = 220;
            this.cboQualyfingUnit.Splits[0].DisplayColumns[1].ColumnDivider.Style = LineStyleEnum.None;
            this.cboQualyfingUnit.ExtendRightColumn = true;
        }
        /// <summary>
        /// Times are stored on the row as strings. Convert.ToDateTime turns a non-empty value such
        /// as "09:05" into a DateTime carrying that time of day. An empty string clears the picker
        /// instead.
        /// </summary>
        public override void FillDataInControls()
        {
            if (dsPromotion.Promotion_Mas[0].PromotionFromTime != string.Empty)
            {
                this.dtpTimeFrom.Value = Convert.ToDateTime(dsPromotion.Promotion_Mas[0].PromotionFromTime);
            }
            else
            {
                this.dtpTimeFrom.ValueIsDbNull = true;
            }

            if (dsPromotion.Promotion_Mas[0].PromotionToTime != string.Empty)
            {
                this.dtpTimeTo.Value = Convert.ToDateTime(dsPromotion.Promotion_Mas[0].PromotionToTime);
            }
            else
            {
                this.dtpTimeTo.ValueIsDbNull = true;
            }
        }
        /// <summary>
        /// The base fill runs first. UpdateData then commits any cell still being edited in the
        /// grid into Promotion_Dtl before the row is saved.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            this.dgApplyOn.UpdateData();

            if (!dtpTimeFrom.ValueIsDbNull)
            {
                // Keeps only hours and minutes, each padded to two digits. For example, 9:05
                // becomes "09" + ":" + "05" = "09:05". A cleared picker stores null.
                dsPromotion.Promotion_Mas[0].PromotionFromTime = SwilConvert.ToDateTime(dtpTimeFrom.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(dtpTimeFrom.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
            }
            else
            {
                dsPromotion.Promotion_Mas[0].PromotionFromTime = null;
            }
            if (!dtpTimeTo.ValueIsDbNull)
            {
                dsPromotion.Promotion_Mas[0].PromotionToTime = SwilConvert.ToDateTime(dtpTimeTo.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(dtpTimeTo.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
            }
            else
            {
                dsPromotion.Promotion_Mas[0].PromotionToTime = null;
            }
            // With no qualifying unit chosen, the row gets unit '1'. This must run before the
            // free-unit step, which can copy its result.
            if (cboQualyfingUnit.SelectedValue != null)
                this.dsPromotion.Promotion_Mas[0].PromotionApplyUnit = SwilConvert.ToChar(cboQualyfingUnit.SelectedValue);
            else
                this.dsPromotion.Promotion_Mas[0].PromotionApplyUnit = '1';


            // With no free unit chosen, the free quantity uses the same unit as the qualifying
            // quantity.
            if (cboFreeUnit.SelectedValue != null)
                this.dsPromotion.Promotion_Mas[0].PromotionUnit = SwilConvert.ToChar(cboFreeUnit.SelectedValue);
            else
                this.dsPromotion.Promotion_Mas[0].PromotionUnit = this.dsPromotion.Promotion_Mas[0].PromotionApplyUnit;

            // The form's PromotionDuring string, such as "S", is stored as its first character,
            // 'S'.
            this.dsPromotion.Promotion_Mas[0].PromotionDuring = SwilConvert.ToChar(this.PromotionDuring);

            // The lot ID is written only when a lot is selected. Otherwise the row keeps its
            // current FKLotID.
            if (cboLot.SelectedValue != null)
            {
                this.dsPromotion.Promotion_Mas[0].FKLotID = SwilConvert.ToInt64(cboLot.SelectedValue);
            }
        }
    }
}
