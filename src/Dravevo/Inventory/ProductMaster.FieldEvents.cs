/*
 * Drives the product edit form's field-level behaviour: it overrides the base form's fill,
 * barcode-print, undo and save hooks and handles leave, check, key and click events on the form's
 * controls. Edits are read from and written to dsProduct.Product[0], the single product row, while
 * the lot, location, attribute and unique-ID grids work on the ProductLot, ProductStock,
 * ProductAttribute and ProductUnique tables of the same dataset. Several paths run extra steps
 * only when the form's Tag is "127". Unit and name fields rebuild the display name and the
 * rate-unit combos as focus leaves them, and the checkboxes keep virtual, unique-ID, sell-loose
 * and lot-tracking options consistent with each other. The description box offers autocompletion
 * from the shared SystemClass.General.gbldtWordList, with the Word field carrying the last typed
 * word between key events.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using System.Drawing.Printing;

namespace Dravevo.Inventory
{
    public partial class ProductMaster : Dravevo.Base.frmBaseFormView
    {
        #region Functions

        /// <summary>
        /// Runs after the base fill, and only when Tag is "127". It sets the continued or
        /// discontinued option from the row's Status: "C" clears the discontinue date, and any
        /// other value loads DiscDate. A virtual product has the five lot-tracking checkboxes
        /// unchecked and locked.
        /// </summary>
        public override void FillDataInControls()
        {
            base.FillDataInControls();
            if (GeneralClass.SwilConvert.ToString(Tag) == "127")
            {
                if (dsProduct.Product[0].Status == "C")
                { optProdContd.Checked = true; dtpDiscDate.Enabled = false; dtpDiscDate.ValueIsDbNull=true; }
                else
                { optDisContd.Checked = true; dtpDiscDate.Enabled = true; dtpDiscDate.Value = dsProduct.Product[0].DiscDate; }
                
                // Same lockout that ChkIsVirtual_CheckedChanged applies, so a loaded virtual
                // product cannot show lot tracking.
                if (dsProduct.Product[0].IsVirtual)
                {
                    chkProdBatch.Enabled = chkProdBatch.Checked = false;
                    chkProdColor.Enabled = chkProdColor.Checked = false;
                    chkProdExpiry.Enabled = chkProdExpiry.Checked = false;
                    chkProdMfgDate.Enabled = chkProdMfgDate.Checked = false;
                    chkProdUniqueID.Enabled = chkProdUniqueID.Checked = false;
                }
                   
               
            }
        }
        /// <summary>
        /// Acts only while the lot grid has focus, and prints the barcode of the lot in the current
        /// grid row.
        /// </summary>
        public override void PrintBarcode()
        {
          if (dgLot.Focused)
            {
                try
                {
                    // Commits pending grid edits so the row values read below are current.
                    dgLot.UpdateData();
                    // A product with zero current quantity is not printed and gets the
                    // ValueForCatg message instead.
                    if (dsProduct.Product[0].CurrQty != 0)// to print only product available in stock
                    {
                        // Category and group captions are copied into the product row before it is
                        // handed to SetBarCodeTable.
                        dsProduct.Product[0].Category = GeneralClass.SwilConvert.ToString(cboCategory.Text);
                        dsProduct.Product[0].GroupName = GeneralClass.SwilConvert.ToString(cboProdMktGroup.Text);

                        DataSet dsPrint = new DataSet();
                        // Clone copies only the schema, so the print set holds no rows until the
                        // one attribute row is added.
                        dsPrint = dsProduct.Clone();
                        // dgLot.Row is used as an index into ProductLot, so this relies on the
                        // grid's row order matching the table's row order.
                        drProdAttribute[] prAttr = dsProduct.ProductAttribute.GetSelectedRows("PKLotID = '"+dsProduct.ProductLot[dgLot.Row].PKLotID+"'");
                        if (prAttr.Length > 0)
                        {
                            // Only the first matching attribute row is printed. Adding its
                            // ItemArray positionally relies on table 2 of the clone having
                            // ProductAttribute's column layout.
                            dsPrint.Tables[2].Rows.Add(prAttr[0].ItemArray);
                            // Marks the copied row as unchanged.
                            dsPrint.AcceptChanges();

                            UIGeneral.SetBarCodeTable(dsPrint.Tables[2], dsProduct.Product);
                            new FrmPrintBarcode(dsPrint.Tables[2], false) { IsFromRightClick = true }.ShowDialog();
                        }
                    }
                    else
                        SystemClass.GlobalError.Show("ValueForCatg", "Message", MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    // Any failure in the print path is shown as its message, and the form stays as
                    // it was.
                    SystemClass.GlobalError.Show(ex.Message, "");
                }
            }
        }
        /// <summary>
        /// In "127" mode this clears the image path and returns to the main tab. Otherwise it
        /// reloads the product chosen in cboProduct. The base undo runs last in both cases.
        /// </summary>
        public override void UndoData()
        {
            if (GeneralClass.SwilConvert.ToString(Tag) == "127")
            {
                txtPath.Text = "";
                tabProduct.SelectedTab = tcpProduct;
            }
            else
            {
                SetForm(GeneralClass.SwilConvert.ToInt64(cboProduct.SelectedValue));
            }
            base.UndoData();
        }
        /// <summary>
        /// In "127" mode, each non-empty brand, unit, name, strength and shelf value is added to
        /// its list unless it is already there, so the lists hold no duplicates. These additions
        /// happen before the base save and stay even if that save fails. The base result is
        /// returned unchanged.
        /// </summary>
        public override bool BaseSave(bool FromDraft, bool SetNewForm, bool ShowSchedule)
        {
            if (GeneralClass.SwilConvert.ToString(Tag) == "127")
            {
                if (txtProdBrand.Text != string.Empty && objBrand.Contains(txtProdBrand.Text) == false)
                    objBrand.Add(txtProdBrand.Text);
                if (txtUnit1.Text != string.Empty && objUnit.Contains(txtUnit1.Text) == false)
                    objUnit.Add(txtUnit1.Text);
                if (txtUnit2.Text != string.Empty && objUnit.Contains(txtUnit2.Text) == false)
                    objUnit.Add(txtUnit2.Text);
                if (txtUnit3.Text != string.Empty && objUnit.Contains(txtUnit3.Text) == false)
                    objUnit.Add(txtUnit3.Text);
                if (txtProdName.Text != string.Empty && objProduct.Contains(txtProdName.Text) == false)
                    objProduct.Add(txtProdName.Text);
                if (txtProdStrength.Text != string.Empty && objStrength.Contains(txtProdStrength.Text) == false)
                    objStrength.Add(txtProdStrength.Text);
                if (txtProdShelfNo.Text != string.Empty && objShelfID.Contains(txtProdShelfNo.Text) == false)
                    objShelfID.Add(txtProdShelfNo.Text);
            }
            return base.BaseSave(FromDraft, SetNewForm, ShowSchedule);
        }
        #endregion  


        #region Form Events

        /// <summary>
        /// Escape walks focus backward through the grids one step per key press. Once the "127"
        /// block moves focus, it lands on the attribute grid or the description box, neither of
        /// which matches the lot-grid checks below, so a single press never moves focus twice.
        /// </summary>
        private void ProductMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (GeneralClass.SwilConvert.ToString(Tag) == "127")
            {
                if (e.KeyCode == Keys.Escape && dgLocation.Focused == true)
                    this.dgProdAttribute.Focus();
                else if (e.KeyCode == Keys.Escape && this.dgProdAttribute.Focused == true)
                    this.txtProdDesc.Focus();
            }
            if (e.KeyCode == Keys.Escape && this.dgLot.Focused == true)
                this.dgLoc.Focus();
            else if (e.KeyCode == Keys.Escape && this.dgLoc.Focused == true)
                btnAutoGenerateUniqueID.Focus();
        }

        private void txtProdBrand_Leave(object sender, EventArgs e)
        {
            // The IsDisposing guard skips rebuilding the name while the form is closing and
            // controls lose focus.
            if (!IsDisposing) DisplayName();
        }
        private void txtProdName_Leave(object sender, EventArgs e)
        {
            if (!IsDisposing) DisplayName();
        }
        private void txtProdStrength_Leave(object sender, EventArgs e)
        {
            if (!IsDisposing) DisplayName();
        }

        /// <summary>
        /// A new first unit changes the display name and the unit choices for the sale and purchase
        /// rates.
        /// </summary>
        private void txtUnit1_Leave(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                DisplayName();
                SetMRPSaleRateUnit();
                SetPurchaseRateUnit();
                // If rebuilding the combos leaves no selection, each combo falls back to value 1
                // so a rate unit is always set.
                if (cboProdMRPSaleRtUnit.SelectedValue == null)
                    cboProdMRPSaleRtUnit.SelectedValue = 1;
                if (cboProdPurRtUnit.SelectedValue == null)
                    cboProdPurRtUnit.SelectedValue = 1;
            }

        }

        /// <summary>
        /// Validates the first conversion factor using the bound row value, not the text box text.
        /// </summary>
        private void txtProdConv1_Leave(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                int intValue = GeneralClass.SwilConvert.ToInt32(dsProduct.Product[0].ProdConv1);
                // dcmValue is the fractional part: 12.5 gives a non-zero remainder, while 10 gives
                // 0.
                decimal dcmValue = dsProduct.Product[0].ProdConv1 - Convert.ToDecimal(intValue);
                // Caps the integer part at four digits. For example, 10000 shows NtMore9999,
                // reselects the text and returns before DisplayName runs.
                if (intValue.ToString().Length > 4)
                {
                    SystemClass.GlobalError.Show("NtMore9999", "Information", MessageBoxButtons.OK);
                    txtProdConv1.SelectAll(); txtProdConv1.Focus();
                    return;
                }
                // Selling loose is allowed only for a whole factor above 1. A factor of 0, 1 or
                // 12.5 disables and unchecks it, and 10 enables it.
                if (dsProduct.Product[0].ProdConv1 == 0 || dsProduct.Product[0].ProdConv1 == 1 || dcmValue != 0)
                    chkSellLoose.Enabled = chkSellLoose.Checked = false;
                else if (dsProduct.Product[0].ProdConv1 != 0 && dsProduct.Product[0].ProdConv1 != 1)
                    chkSellLoose.Enabled = true;
                DisplayName();
            }
        }
        /// <summary>
        /// The second unit gates the second conversion factor and the third unit.
        /// </summary>
        private void txtUnit2_Leave(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                DisplayName();
                SetMRPSaleRateUnit();
                SetPurchaseRateUnit();
                txtProdConv2.Enabled = txtUnit3.Enabled = txtUnit2.Text.Length > 0;
                // Clearing unit 2 resets factor 2 to "0" and empties unit 3, so a third unit
                // cannot exist without a second.
                if (txtUnit2.Text.Length == 0) { txtProdConv2.Text = "0"; txtUnit3.Text = ""; }
            }
        }

        private void txtProdConv2_Leave(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                DisplayName();
            }
        }
        private void txtUnit3_Leave(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                DisplayName();
            }
        }

        /// <summary>
        /// Sell loose cannot stay checked alongside unique-ID tracking. Forcing it off re-enters
        /// this handler once, and that second pass changes nothing.
        /// </summary>
        private void chkSellLoose_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkProdUniqueID.Checked)
                    chkSellLoose.Checked = false;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_chkSellLoose_CheckedChanged");
            }

        }

        /// <summary>
        /// Expiry tracking controls the visibility of the lot grid's ExpiryDate column and whether
        /// the best-before fields can be used.
        /// </summary>
        private void chkProdExpiry_CheckedChanged(object sender, EventArgs e)
        {
            dgLot.Splits[0].DisplayColumns["ExpiryDate"].Visible = chkProdExpiry.Checked;
            nudBestBefore.Enabled = chkProdExpiry.Checked;
            cboBestBeforeUnit.Enabled = chkProdExpiry.Checked;
            // Unchecking zeroes the best-before amount and clears its unit, so no stale shelf life
            // remains without expiry.
            if (!chkProdExpiry.Checked) { nudBestBefore.Value = 0; cboBestBeforeUnit.SelectedItem = ""; }
        }

        private void chkProdMfgDate_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and the next two mirror each checkbox onto the visibility of its column
            // in the lot grid.
            dgLot.Splits[0].DisplayColumns["MfgDate"].Visible = chkProdMfgDate.Checked;
        }

        private void chkProdBatch_CheckedChanged(object sender, EventArgs e)
        {
            dgLot.Splits[0].DisplayColumns["Batch"].Visible = chkProdBatch.Checked;
        }

        private void chkProdColor_CheckedChanged(object sender, EventArgs e)
        {
            dgLot.Splits[0].DisplayColumns["Color"].Visible = chkProdColor.Checked;
        }
        
        /// <summary>
        /// Unique-ID tracking and virtual are mutually exclusive, so checking this clears the
        /// virtual flag.
        /// </summary>
        private void chkProdUniqueID_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProdUniqueID.Checked)
                ChkIsVirtual.Checked = !chkProdUniqueID.Checked;
            
            // The unique-ID grid and its generate button are usable only while tracking is on.
            dgUniqueID.Enabled = btnAutoGenerateUniqueID.Enabled = chkProdUniqueID.Checked;
            // Sell loose is cleared whether the box is being checked or unchecked.
            chkSellLoose.Checked = false;
        }

        private void txtUnit1_Validated(object sender, EventArgs e)
        {
            try
            {
                // Captions follow the committed unit text. Errors are logged with the handler's
                // name rather than thrown.
                SetGridCaptions();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_txtUnit1_Validated");
            }
        }

        private void txtUnit2_Validated(object sender, EventArgs e)
        {
            try
            {
                SetGridCaptions();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_txtUnit2_Validated");
            }
        }

        private void cboProdMRPSaleRtUnit_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rebuilds the unit list just before it opens, so it reflects unit text typed since
            // the last rebuild.
            SetMRPSaleRateUnit();
        }

        private void cboProdPurRtUnit_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetPurchaseRateUnit();
        }
        private void txtProdStrength_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke in the strength field.
            CheckMultiQtyEditor();
        }
        /// <summary>
        /// Builds an alias only when the alias box is empty. Otherwise it shows the AlreadyExist
        /// message and changes nothing.
        /// </summary>
        private void lnkGenerateAlias_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (txtProdAlias.Text == "")
            {
                string strAliasGeneratedID = "";


                // The code pattern is a '+'-separated list of field keywords. Each part adds a
                // prefix from the matching field, in pattern order.
                String[] arrChar = SystemClass.General.gblstrProductCodeString.Split('+');
                if (arrChar.Length > 0)
                {
                    // The service returns the previous alias number for this name, brand and
                    // groups, and the new alias uses the next number.
                    long LastProdAlias=objwsProductMaster.wsGetProductPrevAlias(txtProdName.Text, txtProdBrand.Text, GeneralClass.SwilConvert.ToInt64(cboCategory.SelectedValue),
                       GeneralClass.SwilConvert.ToInt64(cboProdMktGroup.SelectedValue), GeneralClass.SwilConvert.ToInt64(cboProdMfgGroup.SelectedValue));


                    LastProdAlias++;
                    for (int intI = 0; intI < arrChar.Length; intI++)
                    {
                        // Keywords are matched with Contains in this order: Marketing, Category,
                        // Product, Manufacturing, Brand. Math.Min stops Substring from running
                        // past a short field, and blank fields add nothing.
                        if (arrChar[intI].Trim().Contains("Marketing"))
                        {
                            if (cboProdMktGroup.Text.Trim() != "")
                                strAliasGeneratedID += cboProdMktGroup.Text.Substring(0, Math.Min(SystemClass.General.gblIntProductCodeMarketing, cboProdMktGroup.Text.Length));
                        }
                        else if (arrChar[intI].Trim().Contains("Category"))
                        {
                            if (cboCategory.Text.Trim() != "")
                                strAliasGeneratedID += cboCategory.Text.Substring(0, Math.Min(SystemClass.General.gblIntProductCodeCategory, cboCategory.Text.Length));
                        }
                        else if (arrChar[intI].Trim().Contains("Product"))
                        {
                            if (txtProdName.Text.Trim() != "")
                                strAliasGeneratedID += txtProdName.Text.Substring(0, Math.Min(SystemClass.General.gblIntProductCodeProduct, txtProdName.Text.Length));
                        }
                        else if (arrChar[intI].Trim().Contains("Manufacturing"))
                        {
                            if (cboProdMfgGroup.Text.Trim() != "")
                                strAliasGeneratedID += cboProdMfgGroup.Text.Substring(0, Math.Min(SystemClass.General.gblIntProductCodeManufacturing, cboProdMfgGroup.Text.Length));
                        }
                        else if (arrChar[intI].Trim().Contains("Brand"))
                        {
                            if (txtProdBrand.Text.Trim() != "")
                                strAliasGeneratedID += txtProdBrand.Text.Substring(0, Math.Min(SystemClass.General.gblIntProductCodeBrand, txtProdBrand.Text.Length));
                        }
                    }

                    // The prefix length decides how many digits remain for the counter.
                    int intF = strAliasGeneratedID.Length;

                    // Example: with the pattern "Category+Brand", category "Tablets", brand
                    // "Acme", prefix lengths 3 and 2, total length 8 and a previous alias of 41,
                    // the result is "TabAc" plus "042", giving "TabAc042". A prefix that already
                    // fills the length gets the counter without padding, and a negative width
                    // makes PadLeft throw.
                    strAliasGeneratedID += LastProdAlias.ToString().PadLeft((SystemClass.General.gblIntProductCodeLength - intF), '0');
                 }
                txtProdAlias.Text = strAliasGeneratedID;
            }
            else
                SystemClass.GlobalError.Show("AlreadyExist", "Alias", "Product Master");	
        }

        private void cboCategory_ValueChange(object sender, EventArgs e)
        {

            if (!IsDisposing)
            {
                try
                {
                    // Reapplies the category's tax values with the flag set to true. The
                    // market-group handler passes false instead.
                    SetProdCatgTaxValues(true);
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_cboCategory_ValueChange");
                }
            }
        }

        private void cboProdMktGroup_ValueChange(object sender, EventArgs e)
        {
            try
            {
                // Only new products are prefilled from the market group. In edit mode the handler
                // does nothing.
                if (this.DevMode == SystemClass.General.FormMode.Add)
                {
                    // Any manufacturing group chosen earlier is cleared on each market-group
                    // change.
                    cboProdMfgGroup.SelectedIndex = -1;
                    if (GeneralClass.SwilConvert.ToInt64(cboProdMktGroup.SelectedValue) > 0)
                    {
                        // Fetches the most recent product in the chosen group to use as a
                        // template.
                        DataSet dsLastProd = objwsProductMaster.wsGetLastProdOfMkt(GeneralClass.SwilConvert.ToInt64(cboProdMktGroup.SelectedValue));
                        if (dsLastProd.Tables.Count > 0 && dsLastProd.Tables[0].Rows.Count > 0)
                        {
                            // A category or brand the user has already set is kept. Only empty
                            // values are filled from the template.
                            if (GeneralClass.SwilConvert.ToInt64(cboCategory.SelectedValue) == 0)
                            {
                                cboCategory.SelectedValue = GeneralClass.SwilConvert.ToInt64(dsLastProd.Tables[0].Rows[0]["FKProdCatgID"]);
                                SetProdCatgTaxValues(false);
                            }
                            if (txtProdBrand.Text.Trim() == "")
                                txtProdBrand.Text = GeneralClass.SwilConvert.ToString(dsLastProd.Tables[0].Rows[0]["Brand"]);
                            txtProdName.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_cboProdMktGroup_ValueChange");
            }
        }

        private void cboProduct_ValueChange(object sender, EventArgs e)
        {
            // Choosing another product reloads the whole form for it. An empty selection converts
            // to a zero ID.
            SetForm(GeneralClass.SwilConvert.ToInt64(cboProduct.SelectedValue));
        }

        private void lnkGenerateBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Takes a new barcode from the service, then pushes it into the lots.
            txtProdBarcode.Text = objwsProductMaster.wsGetProdBarcode().ToString();            
            ChangeBarcodeinLot();
        }

        /// <summary>
        /// Rejects the virtual flag while lots still carry opening stock. Lots of 5 (ModeFrom 1)
        /// and 3 (ModeFrom 2) sum to 5, so the box is unchecked again, while a lone ModeFrom 2 lot
        /// sums to 0 and is accepted.
        /// </summary>
        private void ChkIsVirtual_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkIsVirtual.Checked && dsProduct.ProductLot.Count>0)
            {
                decimal dcmStock = dsProduct.ProductLot.ComputeSum("LotOpQty", "ModeFrom<>2");
                if (dcmStock > 0)
                { SystemClass.GlobalError.Show("DelChngToVir", "Product Master", MessageBoxButtons.OK); ChkIsVirtual.Checked = false; }
            }
            // A virtual product has no lot tracking, so all five options are cleared before they
            // are locked.
            if (ChkIsVirtual.Checked) { chkProdUniqueID.Checked=chkProdMfgDate.Checked=chkProdExpiry.Checked=chkProdColor.Checked=chkProdBatch.Checked = false; }
            chkProdUniqueID.Enabled = chkProdMfgDate.Enabled = chkProdExpiry.Enabled = chkProdColor.Enabled = chkProdBatch.Enabled = !ChkIsVirtual.Checked;
            // Keep-stock is offered only for virtual products.
            chkKeepStock.Enabled = ChkIsVirtual.Checked;
        }

        private void txtProdBarcode_Leave(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                // Writes the typed barcode into the row as a number before the lots are updated
                // from it.
                dsProduct.Product[0].Barcode = GeneralClass.SwilConvert.ToInt64(txtProdBarcode.Text);
                ChangeBarcodeinLot();
            }
        }

        #region Auto WordList
        private void txtProdDesc_Leave(object sender, EventArgs e)
        {
            // Learns the last word of the description as focus leaves, adding it to the shared
            // word list if it is new.
            if (!IsDisposing && txtProdDesc.Text.Trim().Length > 0)
            {
                string LastWord = UIGeneral.GetLastWord(txtProdDesc);
                if (LastWord.Trim().Length != 0)
                    UIGeneral.AddWordIfNotExist(SystemClass.General.gbldtWordList, LastWord);
            }
        }

        private void lstWordList_KeyUp(object sender, KeyEventArgs e)
        {
            // Key 27 (Escape) closes the suggestion list. Key 13 (Enter) replaces the word being
            // typed with the selected suggestion.
            switch (e.KeyValue)
            {
                case 27:
                    lstWordList.Visible = false; txtProdDesc.Focus();
                    break;
                case 13:
                    if (lstWordList.SelectedItem != null && GeneralClass.SwilConvert.ToString(lstWordList.SelectedItem) != "")
                    {
                        UIGeneral.ReplaceCurrentWord(txtProdDesc, lstWordList);
                        txtProdDesc.Focus();
                    }
                    break;
            }
        }

        private void lstWordList_MouseClick(object sender, MouseEventArgs e)
        {
            // A mouse pick replaces the current word the same way Enter does.
            if (GeneralClass.SwilConvert.ToString(lstWordList.SelectedItem) != "" && lstWordList.SelectedItem != null)
            {
                UIGeneral.ReplaceCurrentWord(txtProdDesc, lstWordList);
                txtProdDesc.Focus();
            }
        }

        private void txtProdDesc_KeyUp(object sender, KeyEventArgs e)
        {
            // Key 40 (Down arrow) moves into a visible list with the first item selected.
            switch (e.KeyValue)
            {
                case 40:
                    if (lstWordList.Visible)
                    {
                        lstWordList.Focus();
                        this.lstWordList.SetSelected(0, true);
                    }
                    break;
                case 27:
                    this.lstWordList.Visible = false; this.txtProdDesc.Focus();
                    break;
                // Enter and Space (32) save Word, which was captured on the previous key-up. On
                // Space this is the word before the space.
                case 13:
                    //Save typed words for the autocompletion.
                    UIGeneral.AddWordIfNotExist(SystemClass.General.gbldtWordList, Word);
                    lstWordList.Visible = false;
                    break;
                case 32:
                    //Save typed words for the autocompletion.
                    UIGeneral.AddWordIfNotExist(SystemClass.General.gbldtWordList, Word);
                    lstWordList.Visible = false;
                    break;
                // Every other key refreshes Word and refills the suggestions for it.
                // fillWordList's return decides whether the list is shown, and an empty last word
                // hides it.
                default:
                    string sLastWord = UIGeneral.GetLastWord(txtProdDesc);
                    Word = UIGeneral.GetLastWord(txtProdDesc);
                    if (sLastWord != "")
                    {
                        lstWordList.Items.Clear();
                        lstWordList.Visible = UIGeneral.fillWordList(sLastWord, SystemClass.General.gbldtWordList, lstWordList, txtProdDesc);
                        lstWordList.BringToFront();
                    }
                    else
                        lstWordList.Visible = false;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Generates unique IDs for the location row currently selected in dgLoc.
        /// </summary>
        private void btnAutoGenerateUniqueID_Click(object sender, EventArgs e)
        {
            dgUniqueID.UpdateData();
            // Nothing happens on an empty grid, or when the first unique row is no longer in
            // ProductUnique.
            if (dgUniqueID.RowCount > 0)
            {
                drProdUnique drUnique = (drProdUnique)((DataRowView)dgUniqueID[0]).Row;
                if (dsProduct.ProductUnique.Rows.IndexOf(drUnique) < 0)
                    return;
                drProductStock drLocation = (drProductStock)((DataRowView)dgLoc[dgLoc.Row]).Row;
                // A location must be selected from the stock table, because its opening quantity
                // sets how many IDs are generated.
                if (dsProduct.ProductStock.Rows.IndexOf(drLocation) < 0)
                {
                    SystemClass.GlobalError.Show("LocForAddUniq");
                    return;
                }
                drProdUnique[] prUniqye = dsProduct.ProductUnique.GetSelectedRows("SrNo = " + drUnique.SrNo + " And FKLocationID=" + drUnique.FKLocationID);
                // Rows for this SrNo and location that have ModeForm 2 get their PrevModeForm back
                // before generation.
                foreach (drProdUnique dr in prUniqye)
                {
                    if (dr.ModeForm == 2)
                        dr.ModeForm = dr.PrevModeForm;
                }

                DataTable dtUnique = dsProduct.ProductUnique;
                // Passes the location's opening quantity as a whole number and the data field of
                // the grid's current column, along with nUID and the product's NoOfPrompt.
                UIGeneral.UniqueIDAutoGenerate(ref dtUnique, GeneralClass.SwilConvert.ToInt32(drLocation.LocOpQty)
                    , dgUniqueID.Splits[0].DisplayColumns[dgUniqueID.Col].DataColumn.DataField, nUID, drLocation.SrNo, drLocation.FKLocationID, 0
                    , false, dsProduct.Product[0].NoOfPrompt);
            }

        }

        private void optDisContd_CheckedChanged(object sender, EventArgs e)
        {
            // Discontinuing sets today's date and Status "D". Continuing clears the date and sets
            // "C", the same codes FillDataInControls reads.
            if (optDisContd.Checked)
            { dtpDiscDate.Enabled = true; dtpDiscDate.Value = DateTime.Today; dsProduct.Product[0].Status = "D"; }
            else
            { dtpDiscDate.Enabled = false; dtpDiscDate.ValueIsDbNull = true; dsProduct.Product[0].Status = "C"; }
        }
        #endregion

        private void btnPrintBarcode_Click(object sender, EventArgs e)
        {
            SetPrintBarcode();
        }
        private void btnPath_Click(object sender, System.EventArgs e)
        {
            try
            {
                dlgImage.Multiselect = false;
                // The picker allows one file of type JPG, JPEG, bmp or gif. The chosen file is not
                // read in this method.
                dlgImage.Filter = "Image files (*.JPG)|*.JPG|(*.JPEG)|*.JPEG|(*.bmp)|*.bmp|(*.gif)|*.gif";
                dlgImage.RestoreDirectory = true;
                dlgImage.ShowDialog();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_btnPath_Click()");
            }
        }
    }


}
