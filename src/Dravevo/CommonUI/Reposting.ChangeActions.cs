/*
 * Runs the screen's utility tasks, each started from a ribbon button. A task handler presses its
 * button, sets FormName, rebuilds gbGroupBox with new controls, wires their events and loads their
 * lists; the task's action button then validates the inputs and calls one ws* service object.
 * Controls such as cbo1, cbo2, cbo3, dg1, txt1 and cboOldValue, and fields such as FormName,
 * ProdID, dsGrid and the filter strings, are shared across tasks and replaced each time a panel is
 * built, so a handler only works after its own panel has been built. Several lists share one
 * selection pattern: a boolean Select column is put first and set to false, every later column is
 * locked, and the marked IDs go to the service padded to 12 characters and joined with commas.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using GeneralClass;
using SystemClass;
using wsTrekkerWinServices;

namespace Dravevo.CommonUI
{
    /// <summary>
    /// The screen's working part: the ribbon handlers of the utility tasks, the panels they build
    /// in gbGroupBox and the Change/Update buttons, each handing on to the ws* service of its task
    /// (the same services the single-task screens frmFacilities, frmMergeMaster,
    /// frmChangeVirtualToActual, frmChangeLot and frmUpdateBarcode call).
    /// </summary>
    public partial class Reposting : BrironexC1Form
    {
        #region Net Purchase Rate

        private void rtgbUpdateNetPurRate_Click(object sender, EventArgs e)
        {
            UpdateNetPurchaseRate();
        }

        /// <summary>
        /// Same panel as the reposting tasks: the date range and Run; RunReposting sees this
        /// button pressed and calls UpdateCostRate.
        /// </summary>
        private void UpdateNetPurchaseRate()
        {
            ToggleButtonPressedChanged();
            this.rtgbUpdateNetPurRate.Pressed = true;
            CreateRepostingButton();
        }

        /// <summary>
        /// Runs only when ValidDate accepts the range; both pickers are cut to their Date part, so
        /// the service gets the from and to dates with no time of day.
        /// </summary>
        private void UpdateCostRate()
        {
            if (ValidDate() == true)
            {
                PreProgress();
                objwsGeneral.wsUpdateNetPurchaseRate(SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).Date);
                // retVal is set only after the service call has returned, so an invalid range
                // leaves retVal as it was before.
                retVal = true;
                PostProgress();
            }
        }

        #endregion

        #region Change Values (Brand, Tax, Marketer, Manufacturer, Unique Id)

        /// <summary>
        /// Both tax combos get the same list, keyed by PKID and showing Code; TransactionType is
        /// passed unchanged to both wsGetTax calls.
        /// </summary>
        private void SetTaxCombo(string TransactionType)
        {
            DataSet dsTax = new DataSet();
            // An empty DataSet goes in and the one the service returns replaces it; Tables[0]
            // below needs that result to hold at least one table.
            dsTax = objTax.wsGetTax(dsTax, TransactionType);
            cboOldValue.DataSource = dsTax.Tables[0];
            cboOldValue.ValueMember = "PKID";
            cboOldValue.DisplayMember = "Code";
            SetTaxColumns(cboOldValue);

            // The new-value combo gets its own copy of the list, as in frmFacilities.
            DataSet DS = new DataSet();
            DS = objTax.wsGetTax(DS, TransactionType);
            cboNewValue.DataSource = DS.Tables[0];
            cboNewValue.ValueMember = "PKID";
            cboNewValue.DisplayMember = "Code";
            SetTaxColumns(cboNewValue);
        }

        /// <summary>
        /// Shows only the tax code and description of the tax list.
        /// </summary>
        private void SetTaxColumns(BrironexComboBox objCombo)
        {
            objCombo.ColumnHeaders = true;
            objCombo.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
            // Columns are hidden rather than removed, so PKID stays in the table and can still act
            // as the ValueMember.
            for (int i = 0; i < objCombo.Splits[0].DisplayColumns.Count; i++)
            {
                string strCol = objCombo.Splits[0].DisplayColumns[i].DataColumn.DataField;
                // Visible is true only for Code and Description, so any other column the service
                // adds is hidden as well.
                objCombo.Splits[0].DisplayColumns[i].Visible = (strCol == "Code" || strCol == "Description");
            }
        }

        private void btnFilterProduct_Click(object sender, EventArgs e)
        {
            Reports.frmFilterProduct SelProd = new Reports.frmFilterProduct();
            // The dialog's result is not checked: whatever the dialog's two filter fields hold
            // once it closes replaces the form's filters.
            SelProd.ShowDialog();
            // strFilterProduct is kept until the next pick and is sent by wsChangeValues and
            // wsSetNameToPrint.
            strFilterProduct = SelProd.strFilterProduct;
            strFilterLocation = SelProd.strFilterLocationIDs;
        }

        /// <summary>
        /// Category filter of the tax modes: the categories picked in the multi-selection list,
        /// each ID padded to 12 characters and joined with commas (the form frmFacilities sends).
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            wsProdCategoryServices objwsProductCategory = new wsProdCategoryServices();
            DataSet ds = objwsProductCategory.wsGetAllProdCatg();
            string[,] multiSelection = { { "Category", "Category", "200" } };
            // dsList is static on frmMultiSelectionBase, so its rows are cleared first; otherwise
            // categories picked in an earlier dialog would be counted again.
            if (VATForms.frmMultiSelectionBase.dsList != null && VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0)
            {
                VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
            }
            // The dialog is built from every product category that wsGetAllProdCatg returns; the
            // 250, 200 and Point(115, 130) arguments are passed unchanged.
            VATForms.frmMultiSelectionBase SelCatg = new VATForms.frmMultiSelectionBase(ds, multiSelection, "Category", 250, 200, new Point(115, 130));
            SelCatg.ShowDialog();
            // Reset before reading, so a dialog closed with nothing picked leaves no category
            // filter instead of the previous one.
            strFilterCatg = "";
            // The PKProdCatgID check keeps the loop from reading a column the static list does not
            // have.
            if (VATForms.frmMultiSelectionBase.dsList != null && VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0
                && VATForms.frmMultiSelectionBase.dsList.Tables[0].Columns.Contains("PKProdCatgID"))
            {
                foreach (DataRow dr in VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows)
                {
                    // For example, picking IDs 7 and 15 gives "7" plus 11 spaces, a comma, then
                    // "15" plus 10 spaces; the comma goes only between entries, never in front of
                    // the first.
                    strFilterCatg = strFilterCatg + (strFilterCatg.Length > 0 ? "," : "") + dr["PKProdCatgID"].ToString().PadRight(12, ' ');
                }
            }
        }

        /// <summary>
        /// The Change button of the Brand, Tax, Marketer, Manufacturer and Unique Id panels:
        /// FormName and the table/column the mode set tell them apart.
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            // Any exception in the branches below, including one from a service call, ends up in
            // GlobalError.ErrorHandling with code 100 and this handler's name.
            try
            {
                bool IsDone = false;
                // FormName chooses the branch: "UniqueID" and "Brand" have their own checks, and
                // every other value takes the combo branch at the end.
                if (FormName == "UniqueID")
                {
                    // The new ID is trimmed only for this emptiness check; the text is sent as
                    // typed.
                    if (cboOldValue.SelectedIndex == -1 || txtNewValue.Text.Trim() == "")
                    {
                        msg.show("Please Select The Present And New Value", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                        return;
                    }
                    // The duplicate check only covers the IDs in dsUnique, the list loaded by
                    // cboNewValue_ValueChange for the chosen product; quotes are doubled so that a
                    // value such as A'1 becomes 'A''1' and stays a valid filter.
                    DataRow[] SRow = dsUnique.Tables[0].Select("UniqueID = '" + txtNewValue.Text.Replace("'", "''") + "'");
                    if (SRow.Length > 0)
                    {
                        msg.show("Duplicate UniqueID, Please Fill Another Value For UniqueID", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                        txtNewValue.Focus();
                        return;
                    }
                    // The present ID is taken from cboOldValue.Text, which matches the value
                    // because cboNewValue_ValueChange sets both members to UniqueID.
                    IsDone = objSetProdMerge.wsChangeUniqueID(cboOldValue.Text, txtNewValue.Text, ProdID);
                    txtNewValue.Text = "";
                }
                else if (FormName == "Brand")
                {
                    // Brand mode compares the raw text with "", so a value that is only spaces
                    // passes this check.
                    if (txtOldValue.Text == "" || txtNewValue.Text == "")
                    {
                        msg.show("Please Select The Present And New Value", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                        return;
                    }
                    // tableName, ColName and IsInt come from the mode setup, and the product and
                    // category filters narrow the rows the service changes.
                    IsDone = objSetProdMerge.wsChangeValues(tableName, ColName, txtOldValue.Text, txtNewValue.Text, IsInt, strFilterProduct, strFilterCatg);
                    txtOldValue.Text = "";
                    txtNewValue.Text = "";
                }
                else
                {
                    if (cboOldValue.SelectedIndex == -1 || cboNewValue.SelectedIndex == -1)
                    {
                        msg.show("Please Select The Present And New Value", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                        return;
                    }
                    // Both combo values go to the service as strings, through the same call as
                    // Brand mode.
                    IsDone = objSetProdMerge.wsChangeValues(tableName, ColName, SwilConvert.ToString(cboOldValue.SelectedValue), SwilConvert.ToString(cboNewValue.SelectedValue), IsInt, strFilterProduct, strFilterCatg);
                    // The combos are cleared whether or not the service reported a change.
                    cboOldValue.SelectedIndex = -1;
                    cboNewValue.SelectedIndex = -1;
                }
                // The service's boolean alone decides the message; no data is reloaded here.
                if (IsDone)
                {
                    msg.show("Values Changed Successfully", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                }
                else
                {
                    msg.show("Values Not Changed", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "Reposting_btnChange_Click");
            }
        }

        /// <summary>
        /// Unique Id mode: the chosen product's unique IDs fill the present-value list.
        /// </summary>
        private void cboNewValue_ValueChange(object sender, EventArgs e)
        {
            // In Unique Id mode the new-value combo holds products, so its value is taken as the
            // product ID and kept in ProdID for btnChange_Click.
            ProdID = SwilConvert.ToInt64(cboNewValue.SelectedValue);
            // dsUnique is the same list that btnChange_Click searches for duplicates, so changing
            // the product also changes what counts as a duplicate.
            dsUnique = objwsUniqueID.wsGetUniqueIDs(ProdID);
            cboOldValue.DataSource = dsUnique.Tables[0];
            cboOldValue.ValueMember = "UniqueID";
            cboOldValue.DisplayMember = "UniqueID";
            for (int i = 0; i < cboOldValue.Splits[0].DisplayColumns.Count; i++)
            {
                // Only the UniqueID column stays visible; each other column is hidden.
                cboOldValue.Splits[0].DisplayColumns[i].Visible = cboOldValue.Splits[0].DisplayColumns[i].DataColumn.DataField == "UniqueID";
            }
            // Nothing is preselected, so the user must pick a present ID before Change passes its
            // check.
            cboOldValue.SelectedIndex = -1;
        }

        #endregion

        #region Category

        private void cboPrevCategory_ValueChange(object sender, EventArgs e)
        {
            // Each change of the present category asks the service again and replaces dsProduct,
            // which btnChangeCategory_Click and dg1_HeadClick read.
            dsProduct = objCatgChange.wsGetProdbyCatg(SwilConvert.ToInt64(cboPrevCategory.SelectedValue));
            // With no table returned the grid keeps its earlier binding and dsProduct holds the
            // empty result.
            if (dsProduct.Tables.Count == 0)
            {
                return;
            }
            // The check keeps the column from being added twice if the returned table already has
            // one named Select.
            if (!dsProduct.Tables[0].Columns.Contains("Select"))
            {
                // SetOrdinal(0) puts Select first, which the lock loop below depends on.
                dsProduct.Tables[0].Columns.Add("Select", typeof(bool)).SetOrdinal(0);
            }
            foreach (DataRow dr in dsProduct.Tables[0].Rows)
            {
                // Every product starts unmarked, so only rows the user ticks are moved.
                dr["Select"] = false;
            }
            dg1.SetDataBinding(dsProduct, dsProduct.Tables[0].TableName, false);
            // The loop starts at 1, so every column except the first (Select) is locked and only
            // the tick can be edited.
            for (int i = 1; i < dg1.Splits[0].DisplayColumns.Count; i++)
            {
                dg1.Splits[0].DisplayColumns[i].Locked = true;
            }
            // PKProdID is hidden, not removed, because btnChangeCategory_Click reads it from the
            // marked rows.
            if (dsProduct.Tables[0].Columns.Contains("PKProdID"))
            {
                dg1.Splits[0].DisplayColumns["PKProdID"].Visible = false;
            }
        }

        /// <summary>
        /// A click on the Select heading marks every product, a second click clears them.
        /// </summary>
        private void dg1_HeadClick(object sender, ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Select" && dsProduct.Tables.Count > 0)
            {
                // UpdateData commits a tick still being edited, so the count below includes it.
                dg1.UpdateData();
                // blnSelect is true unless every row is already marked: with 3 of 5 marked it is
                // true and all rows get marked; with 5 of 5 it is false and all get cleared.
                bool blnSelect = dsProduct.Tables[0].Select("Select = true").Length != dsProduct.Tables[0].Rows.Count;
                foreach (DataRow dr in dsProduct.Tables[0].Rows)
                {
                    dr["Select"] = blnSelect;
                }
            }
        }

        private void btnChangeCategory_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited so the Select filter below sees it.
            dg1.UpdateData();
            // The Tables.Count check stops the filter below from reading a table that was never
            // returned.
            if (cboNewCategory.SelectedIndex == -1 || dsProduct.Tables.Count == 0)
            {
                msg.show("Please Select The Present And New Value", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                return;
            }
            string strProduct = "";
            foreach (DataRow dr in dsProduct.Tables[0].Select("Select = true"))
            {
                // Marked product IDs are joined in the same padded, comma-separated form as the
                // category filter.
                strProduct = strProduct + (strProduct.Length > 0 ? "," : "") + dr["PKProdID"].ToString().PadRight(12, ' ');
            }
            if (strProduct == "")
            {
                msg.show("Please Select Atleast One Product", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                return;
            }
            // The question is asked only after validation, and Yes becomes the flag that tells the
            // service to update existing transactions as well.
            bool UpdateTran = msg.show("Change The Category In Existing Transactions Also?", this.Text, SwilMessageBox.SwilMessageBoxButtons.YesNo) == SwilMessageBox.SwilDialogResult.Yes;
            if (objCatgChange.wsUpdateCatgInTran(SwilConvert.ToInt64(cboNewCategory.SelectedValue), strProduct, UpdateTran))
            {
                msg.show("Values Changed Successfully", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                // After a change the grid is reloaded from the present category, which also clears
                // every tick.
                cboPrevCategory_ValueChange(cboPrevCategory, EventArgs.Empty);
            }
            else
            {
                msg.show("Values Not Changed", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        #endregion

        #region Posting Account

        private void cboCustomer_ValueChange(object sender, EventArgs e)
        {
            // Customer and vendor changes share SetPostingAccount; PartyName is not changed here.
            SetPostingAccount(SwilConvert.ToInt64(cboCustomer.SelectedValue));
        }

        private void cboVendor_ValueChange(object sender, EventArgs e)
        {
            SetPostingAccount(SwilConvert.ToInt64(cboVendor.SelectedValue));
        }

        /// <summary>
        /// The party's present posting account: the first column is its ID, the second its name.
        /// </summary>
        private void SetPostingAccount(long PartyID)
        {
            // PartyName is passed unchanged; btnChangeAcount_Click compares it with 'C' to pick
            // the customer combo.
            dsParty = objChangePostingAccount.wsGetCustVendAccID(PartyName, PartyID);
            // At least two columns are needed because the first is used as the value and the
            // second as the display; otherwise the combo keeps its earlier list.
            if (dsParty.Tables.Count > 0 && dsParty.Tables[0].Columns.Count > 1)
            {
                cboOldValue.DataSource = dsParty.Tables[0];
                cboOldValue.ValueMember = dsParty.Tables[0].Columns[0].ColumnName;
                cboOldValue.DisplayMember = dsParty.Tables[0].Columns[1].ColumnName;
                cboOldValue.Splits[0].DisplayColumns[0].Visible = false;
                // The first row (the present account) is selected, or none when the party has no
                // row.
                cboOldValue.SelectedIndex = dsParty.Tables[0].Rows.Count > 0 ? 0 : -1;
            }
        }

        private void btnChangeAcount_Click(object sender, EventArgs e)
        {
            // PartyName 'C' reads the customer combo; any other value reads the vendor combo.
            long PartyID = SwilConvert.ToInt64(PartyName == 'C' ? cboCustomer.SelectedValue : cboVendor.SelectedValue);
            // A party ID of 0 is treated as no party chosen.
            if (PartyID == 0 || cboNewAccount.SelectedIndex == -1)
            {
                msg.show("Please Select The Party And New Account", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                return;
            }
            // The checkbox becomes 1 or 0, the form ChkBoxFlag is sent in.
            ChkBoxFlag = chkCommon.Checked ? 1 : 0;
            if (objChangePostingAccount.wsChangePostingAccUpd(ChkBoxFlag, PartyName, PartyID, SwilConvert.ToInt64(cboNewAccount.SelectedValue)))
            {
                msg.show("Values Changed Successfully", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                // The present-account combo is reloaded for the same party so it shows what the
                // service now holds.
                SetPostingAccount(PartyID);
            }
            else
            {
                msg.show("Values Not Changed", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        #endregion

        #region Virtual To Actual

        private void cboOldValue_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The list is fetched again each time the drop-down opens, so it reflects virtual
            // products added since the panel was built.
            DataSet dsTemp = objProd.wsGetVirtaulProductList();
            cboOldValue.DataSource = dsTemp.Tables[0];
            cboOldValue.DisplayMember = "NameToDisplay";
            cboOldValue.ValueMember = "PKProdID";
            cboOldValue.Splits[0].DisplayColumns["PKProdID"].Visible = false;
            // ExtendRightColumn lets the last visible column take up the rest of the drop-down's
            // width.
            cboOldValue.ExtendRightColumn = true;
        }

        private void cboOldValue_ValueChange(object sender, EventArgs e)
        {
            // ProdID is the shared field that btnChangeVirtualToActual_Click later sends with the
            // stock rows.
            ProdID = SwilConvert.ToInt64(cboOldValue.SelectedValue);
            dsStockDetail = objwsVirtual.wsGetVirtualStockAsOn(ProdID);
            // The service's data set must contain a table named StockDetail; both the binding and
            // the later handlers use that name.
            dg1.SetDataBinding(dsStockDetail, "StockDetail", false);
            dg1.Splits[0].DisplayColumns["PKLocationID"].Visible = false;
            dg1.Splits[0].DisplayColumns["StockLocation"].Locked = true;
            dg1.Splits[0].DisplayColumns["OpeningStock"].Locked = true;
            dg1.Splits[0].DisplayColumns["InStock"].Locked = true;
            // Location, opening, in and out stock are locked, so current stock is the only one of
            // these columns left to edit.
            dg1.Splits[0].DisplayColumns["OutStock"].Locked = true;
            // With no product chosen (ProdID 0) the rate boxes keep what they showed before.
            if (ProdID > 0)
            {
                // wsGetUniqueData fills objProd.dsProduct, so it must run before dsProduct is read
                // on the next line.
                objProd.wsGetUniqueData(ProdID);
                DataSet dsTempProd = objProd.dsProduct;
                if (dsTempProd.Tables.Count > 0 && dsTempProd.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsTempProd.Tables[0].Rows[0];
                    // txt1 to txt6 show MRP, trade, purchase, sale, distribution and cost rate, in
                    // that order.
                    txt1.Text = SwilConvert.ToString(dr["MRP"]);
                    txt2.Text = SwilConvert.ToString(dr["TradeRate"]);
                    txt3.Text = SwilConvert.ToString(dr["PurchaseRate"]);
                    txt4.Text = SwilConvert.ToString(dr["SaleRate"]);
                    txt5.Text = SwilConvert.ToString(dr["DistributionRate"]);
                    txt6.Text = SwilConvert.ToString(dr["CostRate"]);
                }
            }
        }

        /// <summary>
        /// A changed current stock gives the opening stock that leads to it: current - (in - out).
        /// </summary>
        private void dg1_AfterColumnUpdate(ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "CurStock")
            {
                // The grid's row index is used directly as the table's row index.
                DataRow dr = dsStockDetail.Tables["StockDetail"].Rows[dg1.Row];
                // For example, current 50, in 30 and out 10 give an opening stock of 50 - (30 -
                // 10) = 30.
                dr["OpeningStock"] = SwilConvert.ToDecimal(dr["CurStock"]) - (SwilConvert.ToDecimal(dr["InStock"]) - SwilConvert.ToDecimal(dr["OutStock"]));
            }
            // UpdateData runs for every column, not only CurStock, so each edit is pushed to the
            // table.
            dg1.UpdateData();
        }

        private void btnChangeVirtualToActual_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited before the stock values are checked.
            dg1.UpdateData();
            if (cboOldValue.SelectedIndex == -1)
            {
                msg.show("Please Select A Product", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                return;
            }
            // A single negative current or opening stock on any row stops the whole save, and no
            // row is sent.
            foreach (DataRow dr in dsStockDetail.Tables["StockDetail"].Rows)
            {
                if (SwilConvert.ToDecimal(dr["CurStock"]) < 0)
                {
                    GlobalError.Show("CurStkNtZero", "Change Virtual to Actual", MessageBoxButtons.OK);
                    return;
                }
                if (SwilConvert.ToDecimal(dr["OpeningStock"]) < 0)
                {
                    GlobalError.Show("OpStkNtZero", "Change Virtual to Actual", MessageBoxButtons.OK);
                    return;
                }
            }
            // The service reports failure by returning 0; the form is then left as it was so the
            // user can retry.
            if (objwsVirtual.wsVirtualProductStockAddUpd(dsStockDetail, ProdID) == 0)
            {
                GlobalError.Show("ProbSaveData", "Save Data", MessageBoxButtons.OK);
                return;
            }
            // After a save the product, the grid rows and all six rate boxes are cleared.
            cboOldValue.SelectedIndex = -1;
            dsStockDetail.Clear();
            txt1.Text = txt2.Text = txt3.Text = txt4.Text = txt5.Text = txt6.Text = "";
        }

        #endregion

        #region Product Name, Name To Print, Barcode

        /// <summary>
        /// The chosen layout (1 to 4, in the order of the options) rebuilds every product's name.
        /// </summary>
        private void btnChangeProductName_Click(object sender, EventArgs e)
        {
            // The first checked option wins, in the order opt1 to opt4; for example, only opt3
            // checked gives typeFlag 3.
            typeFlag = opt1.Checked ? 1 : opt2.Checked ? 2 : opt3.Checked ? 3 : opt4.Checked ? 4 : 0;
            // With no option checked the handler returns without a message or a service call.
            if (typeFlag == 0)
            {
                return;
            }
            if (objProd.wsUpdateProdName(typeFlag))
            {
                msg.show("Values Changed Successfully", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
            else
            {
                msg.show("Values Not Changed", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Sets the name to print of the filtered products (all when no filter); prodNameFormat
        /// is empty, so the procedure builds the names in its own layout.
        /// </summary>
        private void btnChangeNameToPrint_Click(object sender, EventArgs e)
        {
            // strFilterProduct is whatever the product filter dialog last left, empty when it has
            // not been used.
            if (objProd.wsSetNameToPrint(strFilterProduct, prodNameFormat))
            {
                msg.show("Values Changed Successfully", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
            else
            {
                msg.show("Values Not Changed", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        private void lnkGenerateBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The generated barcode is only shown in txt1; nothing is saved until the update
            // button is pressed.
            txt1.Text = SwilConvert.ToString(objProd.wsGetProdBarcode());
        }

        private void cboProduct_ValueChange(object sender, EventArgs e)
        {
            // Only the lot replacement panel reloads lots when the product changes; in other modes
            // the product change does nothing here.
            if (FormName == "ReplaceLotIssuedTran")
            {
                SetLot(cbo2);
                SetLot(cbo3);
            }
        }

        private void btnUpdateBarcode_Click(object sender, EventArgs e)
        {
            // Both values are read fresh from the controls; an empty or non-numeric txt1 becomes a
            // barcode the check below treats as not positive.
            ProdID = SwilConvert.ToInt64(cboProduct.SelectedValue);
            long Barcode = SwilConvert.ToInt64(txt1.Text);
            // The product and a positive barcode are required only when UpdAtProd is set;
            // otherwise a barcode of 0 passes on to the service.
            if (UpdAtProd && (ProdID == 0 || Barcode <= 0))
            {
                GlobalError.Show("Not A Valid Barcode", this.Text);
                txt1.Focus();
                return;
            }
            // The uniqueness check runs only for a positive barcode; ProdID is passed along with
            // it.
            if (Barcode > 0 && objProd.wsIsBarcodeExist(Barcode, ProdID))
            {
                GlobalError.Show("The Barcode Provided Exist In Another Product", this.Text);
                txt1.Focus();
                return;
            }
            // At product level the "Update In Lot" option also writes the lots.
            bool IsDone = (UpdAtProd && !chkCommon.Checked) ? objProd.wsSetProdBarcodeAtProd(ProdID, Barcode) : objProd.wsSetProdBarcode(ProdID, Barcode);
            if (IsDone)
            {
                msg.show("Values Changed Successfully", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                // After a change the barcode box and product are cleared for the next entry.
                txt1.Text = "";
                cboProduct.SelectedIndex = -1;
            }
            else
            {
                msg.show("Values Not Changed", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The lot rates screen, shown inside the panel.
        /// </summary>
        private void CreateUpdateRatesInLotControls()
        {
            // Earlier task controls are removed before the rate screen is embedded.
            gbGroupBox.Controls.Clear();
            gbGroupBox.Visible = true;
            Utilities.frmUpdateRate objfrm = new Utilities.frmUpdateRate();
            // A Form can be added to another control's Controls only when TopLevel is false;
            // without this, Add throws.
            objfrm.TopLevel = false;
            objfrm.FormBorderStyle = FormBorderStyle.None;
            // The box is sized from the form's own size plus 10 and 25 pixels of margin before
            // docking makes the form fill it.
            gbGroupBox.Size = new Size(objfrm.Width + 10, objfrm.Height + 25);
            gbGroupBox.Controls.Add(objfrm);
            objfrm.Dock = DockStyle.Fill;
            objfrm.Show();
        }

        #endregion

        #region Unique Id Integrity

        /// <summary>
        /// Opens the transaction of the row.
        /// </summary>
        private void dg1_DoubleClick(object sender, EventArgs e)
        {
            // The guard stops the read on an empty grid; the row must carry the Transaction,
            // FKSeriesID, ID and FKProdID columns.
            if (dg1.Row >= 0 && dg1.RowCount > 0)
            {
                UIGeneral.OpenFormFromMainPage(SwilConvert.ToString(dg1.Columns["Transaction"].Value), SwilConvert.ToInt64(dg1.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(dg1.Columns["ID"].Value), SwilConvert.ToInt64(dg1.Columns["FKProdID"].Value), false);
            }
        }

        #endregion

        #region Facilities

        private void rtgbChangeSeries_Click(object sender, EventArgs e)
        {
            ChangeSeries();
        }

        /// <summary>
        /// Moves the chosen entries of a transaction from one series to another: cbo1 the
        /// transaction, cbo2 the present series, cbo3 the new one, dtp1 the new date.
        /// </summary>
        private void ChangeSeries()
        {
            ToggleButtonPressedChanged();
            this.rtgbChangeSeries.Pressed = true;
            FormName = "ChangeSeries";
            // Each visit rebuilds the panel, so the controls and their event handlers are new
            // instances every time.
            gbGroupBox.Controls.Clear();
            gbGroupBox.Visible = true;
            gbGroupBox.Size = new Size(1000, 475);
            // gbDateRange is reused inside this panel; its from and to dates bound the entries
            // that View Transactions lists.
            gbGroupBox.Controls.Add(this.gbDateRange);
            lbl1 = new BrironexLabel(components, 260, 25, 90, 18, "Transaction", "lbl1");
            cbo1 = new BrironexComboBox(360, 25, 220, 18, "cbo1", 1, true);
            lbl2 = new BrironexLabel(components, 260, 55, 90, 18, "Present Series", "lbl2");
            cbo2 = new BrironexComboBox(360, 55, 220, 18, "cbo2", 2, true);
            lbl3 = new BrironexLabel(components, 260, 85, 90, 18, "New Series", "lbl3");
            cbo3 = new BrironexComboBox(360, 85, 220, 18, "cbo3", 3, true);
            lbl4 = new BrironexLabel(components, 600, 55, 80, 18, "New Date", "lbl4");
            dtp1 = new BrironexDateTimePicker(690, 55, 120, 18, "dtp1", 4, true);
            btnViewTransaction = new BrironexButton(components, 600, 85, 120, 25, 5, true, "View Transactions", "btnViewTransaction");
            btnChangeSeries = new BrironexButton(components, 730, 85, 80, 25, 6, true, "Change", "btnChangeSeries");
            dg1 = new BrironexTrueDbGridNew(8, 130, 985, 335, "dg1", "", 7, true);
            dg1.IsSaveLayout = false;
            dg1.AllowAddNew = false;
            dg1.AllowDelete = false;

            // The transaction list is kept in dsTranName so cboChangeSeriesTran_ValueChange can
            // map a name to its alias.
            dsTranName = objwsGeneral.wsGetTransactions();
            cbo1.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(this.cboChangeSeriesTran_ValueChange);
            btnViewTransaction.Click += new EventHandler(this.btnViewTransaction_Click);
            btnChangeSeries.Click += new EventHandler(this.btnChangeSeries_Click);

            gbGroupBox.Controls.Add(lbl1);
            gbGroupBox.Controls.Add(cbo1);
            gbGroupBox.Controls.Add(lbl2);
            gbGroupBox.Controls.Add(cbo2);
            gbGroupBox.Controls.Add(lbl3);
            gbGroupBox.Controls.Add(cbo3);
            gbGroupBox.Controls.Add(lbl4);
            gbGroupBox.Controls.Add(dtp1);
            gbGroupBox.Controls.Add(btnViewTransaction);
            gbGroupBox.Controls.Add(btnChangeSeries);
            gbGroupBox.Controls.Add(dg1);
            ResequenceLoad();
            cbo1.Focus();
        }

        /// <summary>
        /// cbo1's row (the resequencing list) names the transaction, its table and its key column;
        /// the transaction's alias, looked up by its name, gives the series of both series lists.
        /// </summary>
        private void cboChangeSeriesTran_ValueChange(object sender, EventArgs e)
        {
            // Columns 0, 1 and 2 of the chosen row are read by position, so their order in the
            // list decides what each field gets.
            TranName = SwilConvert.ToString(cbo1.Columns[0].Value);
            TableName = SwilConvert.ToString(cbo1.Columns[1].Value);
            TranColumnName = SwilConvert.ToString(cbo1.Columns[2].Value);
            // TranAlias is reset so that a name missing from dsTranName leaves it empty rather
            // than keeping the previous transaction's alias.
            TranAlias = "";
            foreach (DataRow dr in dsTranName.Tables[0].Rows)
            {
                // No break: when several rows share the name, the last one's alias is kept.
                if (SwilConvert.ToString(dr["TranName"]) == TranName)
                {
                    TranAlias = SwilConvert.ToString(dr["TranAlias"]);
                }
            }
            // Two separate calls give each series combo its own table, so moving one does not move
            // the other.
            DataSet dsSeries = objwsMergeMaster.wsGetSeries(TranAlias, "", false);
            DataSet dsNewSeries = objwsMergeMaster.wsGetSeries(TranAlias, "", false);
            cbo2.DataSource = dsSeries.Tables[0];
            cbo3.DataSource = dsNewSeries.Tables[0];
            foreach (BrironexComboBox objCombo in new BrironexComboBox[] { cbo2, cbo3 })
            {
                objCombo.ValueMember = "PKSeriesID";
                objCombo.DisplayMember = "Series";
                objCombo.Splits[0].DisplayColumns["PKSeriesID"].Visible = false;
                // Neither series is preselected, so both must be chosen before viewing or
                // changing.
                objCombo.SelectedIndex = -1;
            }
        }

        private void btnViewTransaction_Click(object sender, EventArgs e)
        {
            // With no present series or an invalid date range the handler returns without a
            // message.
            if (cbo2.SelectedIndex == -1 || ValidDate() == false)
            {
                return;
            }
            // The service gets the transaction name, the present series and the date range cut to
            // whole dates.
            dsChangeSeries = objwsMergeMaster.wsGetTransactions(TranName, SwilConvert.ToInt64(cbo2.SelectedValue), SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date);
            if (!dsChangeSeries.Tables[0].Columns.Contains("Select"))
            {
                dsChangeSeries.Tables[0].Columns.Add("Select", typeof(bool)).SetOrdinal(0);
            }
            foreach (DataRow dr in dsChangeSeries.Tables[0].Rows)
            {
                dr["Select"] = false;
            }
            // The Select column is first and the loop below locks every column after it, leaving
            // only the tick editable.
            dg1.SetDataBinding(dsChangeSeries, dsChangeSeries.Tables[0].TableName, false);
            for (int i = 1; i < dg1.Splits[0].DisplayColumns.Count; i++)
            {
                dg1.Splits[0].DisplayColumns[i].Locked = true;
            }
        }

        /// <summary>
        /// The IDs of the marked entries go to the service padded to 12 characters and joined
        /// with commas.
        /// </summary>
        private void btnChangeSeries_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited before the marked rows are read.
            dg1.UpdateData();
            if (cbo2.SelectedIndex == -1 || cbo3.SelectedIndex == -1 || dsChangeSeries.Tables.Count == 0)
            {
                msg.show("Please Select The Present And New Value", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                return;
            }
            string strPKID = "";
            foreach (DataRow dr in dsChangeSeries.Tables[0].Select("Select = true"))
            {
                // dr[1] is the first column the service returned, because Select was inserted in
                // front of it at position 0.
                strPKID = strPKID + (strPKID.Length > 0 ? "," : "") + SwilConvert.ToString(dr[1]).PadRight(12, ' ');
            }
            // With no entry marked the handler returns without calling the service.
            if (strPKID == "")
            {
                return;
            }
            // Unlike the range dates, dtp1's value is sent with its time of day.
            if (objwsMergeMaster.wsUpdateSeries(TableName, TranColumnName, SwilConvert.ToInt64(cbo2.SelectedValue), SwilConvert.ToInt64(cbo3.SelectedValue), strPKID, SwilConvert.ToDateTime(dtp1.Value)))
            {
                msg.show("Values Changed Successfully", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                // After a change the list is fetched again with the same series and dates.
                btnViewTransaction_Click(sender, e);
            }
            else
            {
                msg.show("Values Not Changed", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        private void rtgbCancelReceivedGoods_Click(object sender, EventArgs e)
        {
            CancelReceivedGoods();
        }

        private void CancelReceivedGoods()
        {
            ToggleButtonPressedChanged();
            this.rtgbCancelReceivedGoods.Pressed = true;
            FormName = "Cancel Received Goods";
            // The controls are built first because the cancel handlers read cboOldValue and btn1
            // from this new panel.
            CreateCancelReceivedControls();
            CancelStockTransfer();
        }

        private void rtgbCancelReceivedIndent_Click(object sender, EventArgs e)
        {
            CancelReceivedIndent();
        }

        private void CancelReceivedIndent()
        {
            ToggleButtonPressedChanged();
            this.rtgbCancelReceivedIndent.Pressed = true;
            FormName = "Cancel Received Indent";
            // Same panel as received goods; FormName tells btnCancelReceived_Click to take the
            // indent branch.
            CreateCancelReceivedControls();
            CancelIndent();
        }

        /// <summary>
        /// The received entry to cancel and the button that cancels it.
        /// </summary>
        private void CreateCancelReceivedControls()
        {
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new Size(500, 90);
            gbGroupBox.Visible = true;
            lblOldValue = new BrironexLabel(components, 10, 20, 80, 18, "Received", "lblOldValue");
            // cboOldValue is recreated here, replacing the one other tasks used, and must carry
            // FKSeriesID with PKSTID or PKTIID.
            cboOldValue = new BrironexComboBox(100, 20, 380, 18, "cboOldValue", 1, true);
            btn1 = new BrironexButton(components, 210, 50, 80, 25, 2, true, "Cancel", "btn1");
            btn1.Click += new EventHandler(this.btnCancelReceived_Click);
            gbGroupBox.Controls.Add(lblOldValue);
            gbGroupBox.Controls.Add(cboOldValue);
            gbGroupBox.Controls.Add(btn1);
            cboOldValue.Focus();
        }

        /// <summary>
        /// The steps frmFacilities takes: received goods go back to the in-transit location
        /// (refused while the stock has gone on or vouchers exist); a received indent is cancelled
        /// by its series and ID.
        /// </summary>
        private void btnCancelReceived_Click(object sender, EventArgs e)
        {
            // With no entry chosen the handler returns without a message.
            if (cboOldValue.SelectedIndex == -1)
            {
                return;
            }
            // IsDone starts true and is cleared only by the checks and the service result below.
            bool IsDone = true;
            if (FormName == "Cancel Received Goods")
            {
                VelveMex.DataSets.dsPurchase DSRec = objwsStockTransfer.dsInvoice;
                // The entry is loaded by the series and stock transfer ID taken from the chosen
                // row.
                objwsStockTransfer.wsGetData(SwilConvert.ToInt64(cboOldValue.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(cboOldValue.Columns["PKSTID"].Value));
                if (DSRec.Transaction.Rows.Count > 0 && DSRec.Detail.Rows.Count > 0)
                {
                    string strValidateStock = objwsStockTransfer.wsSTValidateStock(DSRec, SwilConvert.ToInt64(cboOldValue.Columns["FKLocationID"].Value));
                    // Any non-blank text from the stock validation is shown as is and blocks the
                    // cancel.
                    if (strValidateStock.Trim().Length != 0)
                    {
                        msg.show(strValidateStock, this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                        IsDone = false;
                    }
                    // Cancelling goes on only when the entry is auto-verified or the voucher
                    // service reports draft mode; otherwise "Vouchers Exist" is shown.
                    if (IsDone && !(DSRec.Transaction[0].AutoVerify || objwsVoucher.wsVouchGetDraftMode(SwilConvert.ToInt64(cboOldValue.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(cboOldValue.Columns["PKSTID"].Value))))
                    {
                        msg.show("Vouchers Exist", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                        IsDone = false;
                    }
                    if (IsDone)
                    {
                        DSRec.Transaction[0].IsReceived = false;
                        // Setting the total quantity column's expression to "0" makes every detail
                        // row's total zero while the entry is sent.
                        DSRec.Detail.pTotalQtyColumn.Expression = "0";
                        DSRec.Transaction[0].TempLocationID = SystemClass.General.gblstrInTransitStockLoc;
                        // AcceptChanges runs after the edits and before the call, so the rows go
                        // to the service with no pending changes.
                        DSRec.AcceptChanges();
                        IsDone = objwsStockTransfer.wsSTCancelRcvd(DSRec) > 0;
                        // The expression is removed and the column made writable again so the data
                        // set can be loaded and edited afterwards.
                        DSRec.Detail.pTotalQtyColumn.Expression = null;
                        DSRec.Detail.pTotalQtyColumn.ReadOnly = false;
                    }
                }
                // The received list is refreshed whether or not the cancel went through.
                CancelStockTransfer();
            }
            else
            {
                // The received indent is cancelled by the series and PKTIID of the chosen row.
                IsDone = objTransferIndent.wsCancelReceiveIndent(SwilConvert.ToInt64(cboOldValue.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(cboOldValue.Columns["PKTIID"].Value));
                CancelIndent();
            }
            if (IsDone)
            {
                msg.show("Values Changed Successfully", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
            else
            {
                msg.show("Values Not Changed", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        private void rtgbReplaceLotIssuedTran_Click(object sender, EventArgs e)
        {
            ReplaceLotInIssuedTran();
        }

        /// <summary>
        /// Replaces a lot by another in the issued transactions of a product at a location (the
        /// location is chosen first: SetLot lists the lots of cbo1's location).
        /// </summary>
        private void ReplaceLotInIssuedTran()
        {
            ToggleButtonPressedChanged();
            this.rtgbReplaceLotIssuedTran.Pressed = true;
            FormName = "ReplaceLotIssuedTran";
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new Size(410, 180);
            gbGroupBox.Visible = true;
            lbl1 = new BrironexLabel(components, 10, 20, 110, 18, "Location", "lbl1");
            // cbo1 is the location; it is filled from tblLoc_Mas below, with PKLocationID as value
            // and StockLocation as display.
            cbo1 = new BrironexComboBox(130, 20, 260, 18, "cbo1", 1, true);
            lbl2 = new BrironexLabel(components, 10, 50, 110, 18, "Product", "lbl2");
            cboProduct = new Dravevo.Custom_Controls.cboProduct(130, 50, 260, 18, "cboProduct", 2, true);
            // Choosing a product reloads both lot lists through cboProduct_ValueChange, which
            // checks that FormName is ReplaceLotIssuedTran.
            cboProduct.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(this.cboProduct_ValueChange);
            lbl3 = new BrironexLabel(components, 10, 80, 110, 18, "Present Lot", "lbl3");
            cbo2 = new BrironexComboBox(130, 80, 260, 18, "cbo2", 3, true);
            lbl4 = new BrironexLabel(components, 10, 110, 110, 18, "New Lot", "lbl4");
            cbo3 = new BrironexComboBox(130, 110, 260, 18, "cbo3", 4, true);
            btnUpdateReplaceLotIssuedTran = new BrironexButton(components, 165, 140, 80, 25, 5, true, "Replace", "btnUpdateReplaceLotIssuedTran");
            btnUpdateReplaceLotIssuedTran.Click += new EventHandler(this.btnUpdateReplaceLotIssuedTran_Click);
            UIGeneral.FillCombo(cbo1, "tblLoc_Mas", "PKLocationID", "StockLocation", false);
            gbGroupBox.Controls.Add(lbl1);
            gbGroupBox.Controls.Add(cbo1);
            gbGroupBox.Controls.Add(lbl2);
            gbGroupBox.Controls.Add(cboProduct);
            gbGroupBox.Controls.Add(lbl3);
            gbGroupBox.Controls.Add(cbo2);
            gbGroupBox.Controls.Add(lbl4);
            gbGroupBox.Controls.Add(cbo3);
            gbGroupBox.Controls.Add(btnUpdateReplaceLotIssuedTran);
            cbo1.Focus();
        }

        private void btnUpdateReplaceLotIssuedTran_Click(object sender, EventArgs e)
        {
            // Only the two lots are checked; the product and location go to the service as
            // whatever their combos hold.
            if (cbo2.SelectedIndex == -1 || cbo3.SelectedIndex == -1)
            {
                msg.show("Please Select The Present And New Value", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                return;
            }
            // Arguments go in the order product, present lot, new lot, location.
            if (objSetProdMerge.wsChangeLot(SwilConvert.ToInt64(cboProduct.SelectedValue), SwilConvert.ToInt64(cbo2.SelectedValue), SwilConvert.ToInt64(cbo3.SelectedValue), SwilConvert.ToInt64(cbo1.SelectedValue)))
            {
                msg.show("Values Changed Successfully", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                // Both lot lists are reloaded after a change so they show the lots as they now
                // stand.
                SetLot(cbo2);
                SetLot(cbo3);
            }
            else
            {
                msg.show("Values Not Changed", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        private void rtgbResequenceEntryNo_Click(object sender, EventArgs e)
        {
            ResequenceEntryNo();
        }

        private void ResequenceEntryNo()
        {
            ToggleButtonPressedChanged();
            this.rtgbResequenceEntryNo.Pressed = true;
            FormName = "ResequenceEntryNo";
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new Size(410, 120);
            gbGroupBox.Visible = true;
            lbl1 = new BrironexLabel(components, 10, 20, 110, 18, "Transaction", "lbl1");
            cbo1 = new BrironexComboBox(130, 20, 260, 18, "cbo1", 1, true);
            // The checkbox is recreated here and its state is sent as the flag for deleting
            // cancelled entries.
            chkCommon = new BrironexCheckBox(10, 50, 250, 18, "chkCommon", "Delete Cancelled Entries", 2, true);
            btnResequence = new BrironexButton(components, 150, 80, 100, 25, 3, true, "Resequence", "btnResequence");
            btnResequence.Click += new EventHandler(this.btnResequence_Click);
            gbGroupBox.Controls.Add(lbl1);
            gbGroupBox.Controls.Add(cbo1);
            gbGroupBox.Controls.Add(chkCommon);
            gbGroupBox.Controls.Add(btnResequence);
            ResequenceLoad();
            cbo1.Focus();
        }

        /// <summary>
        /// cbo1's row holds the transaction name, its table and its key column.
        /// </summary>
        private void btnResequence_Click(object sender, EventArgs e)
        {
            if (cbo1.SelectedIndex == -1)
            {
                return;
            }
            // The table and key column are kept in the form's fields as well as sent.
            ResequenceTableName = SwilConvert.ToString(cbo1.Columns[1].Value);
            ResequenceColName = SwilConvert.ToString(cbo1.Columns[2].Value);
            // Column 0 of the chosen row is the transaction name; the checkbox decides whether
            // cancelled entries are deleted.
            if (objReports.wsReSequence(SwilConvert.ToString(cbo1.Columns[0].Value), ResequenceTableName, ResequenceColName, chkCommon.Checked))
            {
                GlobalError.Show("RecDone", "Resequence Entry No", MessageBoxButtons.OK);
            }
            else
            {
                msg.show("Values Not Changed", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        private void rtgbUpdateOpStock_Click(object sender, EventArgs e)
        {
            UpdateOpStock();
        }

        /// <summary>
        /// The menu's opening stock update: the challans of the unidentified vendor are listed,
        /// and those marked (Status = 1) are posted to opening stock.
        /// </summary>
        private void UpdateOpStock()
        {
            ToggleButtonPressedChanged();
            this.rtgbUpdateOpStock.Pressed = true;
            // This task needs no panel; it works through the modal challan dialog.
            gbGroupBox.Visible = false;
            wsPurchaseChallan objwsTransfer = new wsPurchaseChallan();
            VelveMex.DataSets.dsPurchase dsPurInv = new VelveMex.DataSets.dsPurchase();
            // A new purchase data set's empty Detail table is handed to the dialog together with
            // the unidentified-vendor ID.
            Base.frmClearChallan objfrmClearChallan = new Base.frmClearChallan(SystemClass.General.gblUnIdentifyVendorID, true, objwsTransfer, dsPurInv.Detail);
            objfrmClearChallan.ShowDialog();
            VelveMex.DataSets.dsInvoiceList dsList = objfrmClearChallan.dsList;
            // AcceptChanges settles the list's edits before the marked rows are counted and sent.
            dsList.AcceptChanges();
            // The service is called only when at least one challan has Status 1; when the call
            // returns false no message is shown.
            if (dsList.Tables.Count > 0 && dsList.Tables[0].Select("Status = 1").Length > 0)
            {
                if (objwsTransfer.wsTransferAlPurToOpStock(dsList))
                {
                    GlobalError.Show("Done", "Opening Stock Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void rtgbDeleteUnusedLots_Click(object sender, EventArgs e)
        {
            DeleteUnusedLots();
        }

        private void DeleteUnusedLots()
        {
            ToggleButtonPressedChanged();
            this.rtgbDeleteUnusedLots.Pressed = true;
            // Hides the panel because this task runs at once without input.
            gbGroupBox.Visible = false;
            // A single service call with no arguments; its boolean alone chooses the message.
            if (objSetProdMerge.wsDeleteLot())
            {
                GlobalError.Show("RecDone", "Delete Unused Lots", MessageBoxButtons.OK);
            }
            else
            {
                msg.show("Values Not Changed", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        private void rtgbMergeMasterData_Click(object sender, EventArgs e)
        {
            MergeMasterData();
        }

        /// <summary>
        /// Pairs of present and new records of the master chosen in cbo1; the present ones are
        /// merged into the new ones.
        /// </summary>
        private void MergeMasterData()
        {
            ToggleButtonPressedChanged();
            this.rtgbMergeMasterData.Pressed = true;
            FormName = "MergeMasterData";
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new Size(500, 400);
            gbGroupBox.Visible = true;
            lbl1 = new BrironexLabel(components, 10, 20, 80, 18, "Master", "lbl1");
            cbo1 = new BrironexComboBox(100, 20, 250, 18, "cbo1", 1, true);
            dg1 = new BrironexTrueDbGridNew(8, 50, 484, 305, "dg1", "", 2, true);
            dg1.IsSaveLayout = false;
            // dd1 is added to the panel together with the grid; FillValueDropDown fills it when a
            // master is chosen.
            dd1 = new BrironexDropDown(300, 150, "dd1", false);
            btnMerge = new BrironexButton(components, 210, 365, 80, 25, 3, true, "Merge", "btnMerge");
            // The grid's table has just OldValue and NewValue, one row per pair, and is what
            // wsSetMasterMerge receives.
            dsGrid = new DataSet();
            dsGrid.Tables.Add();
            dsGrid.Tables[0].Columns.Add("OldValue");
            dsGrid.Tables[0].Columns.Add("NewValue");
            dg1.SetDataBinding(dsGrid, dsGrid.Tables[0].TableName, true);
            cbo1.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(this.cboMaster_ValueChange);
            btnMerge.Click += new EventHandler(this.btnMerge_Click);
            gbGroupBox.Controls.Add(lbl1);
            gbGroupBox.Controls.Add(cbo1);
            gbGroupBox.Controls.Add(dg1);
            gbGroupBox.Controls.Add(dd1);
            gbGroupBox.Controls.Add(btnMerge);
            // MergerMasterLoad runs after every control is on the panel and cbo1 exists.
            MergerMasterLoad();
            cbo1.Focus();
        }

        private void cboMaster_ValueChange(object sender, EventArgs e)
        {
            // A cleared master selection leaves the pairs and the drop-down as they were.
            if (cbo1.SelectedIndex == -1)
            {
                return;
            }
            // Pairs are cleared when the master changes, so values of two masters are never merged
            // together.
            dsGrid.Clear();
            FillValueDropDown();
        }

        /// <summary>
        /// The foreign-key name the service takes is the primary key's with F in front and
        /// without its last two letters (PKBrandID -> FKBrandID), as frmMergeMaster forms it.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            // Commits the pair being edited before ValidMergeMasterData checks the rows.
            dg1.UpdateData();
            if (cbo1.SelectedIndex == -1 || ValidMergeMasterData() == false)
            {
                return;
            }
            string PrimaryKey = cbo1.Columns["PrimaryKey"].Value.ToString();
            // Substring(1, Length - 3) drops the first letter and the last two: "PKBrandID" (9
            // characters) gives Substring(1, 6) = "KBrand", then "FKBrand"; a key shorter than 3
            // characters throws.
            PrimaryKey = "F" + PrimaryKey.Substring(1, PrimaryKey.Length - 3);
            // The whole pair table goes to the service, and the pairs are cleared only when it
            // succeeds.
            if (objwsMergeMaster.wsSetMasterMerge(PrimaryKey, dsGrid))
            {
                GlobalError.Show("Merged", "Merge Master Data", MessageBoxButtons.OK);
                dsGrid.Clear();
            }
            else
            {
                GlobalError.Show("RecExst", "Merge Master Data", MessageBoxButtons.OK);
            }
        }

        private void rtgbCreateAllTranSeries_Click(object sender, EventArgs e)
        {
            CreateAllTranSeries();
        }

        /// <summary>
        /// One new series for every marked transaction: txt1 the series, txt2 its first number,
        /// txt3 the description, cbo1 the location; the marked aliases go in lblMsg, r counts them.
        /// </summary>
        private void CreateAllTranSeries()
        {
            ToggleButtonPressedChanged();
            this.rtgbCreateAllTranSeries.Pressed = true;
            FormName = "CreateAllTranSeries";
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new Size(700, 475);
            gbGroupBox.Visible = true;
            lbl1 = new BrironexLabel(components, 10, 20, 80, 18, "Series", "lbl1");
            txt1 = new BrironexTextBox(100, 20, 150, 18, "txt1", 1, false);
            lbl2 = new BrironexLabel(components, 270, 20, 80, 18, "Start No", "lbl2");
            txt2 = new BrironexTextBox(360, 20, 100, 18, "txt2", 2, false);
            txt2.Text = "0";
            lbl3 = new BrironexLabel(components, 10, 50, 80, 18, "Location", "lbl3");
            cbo1 = new BrironexComboBox(100, 50, 250, 18, "cbo1", 3, true);
            lbl4 = new BrironexLabel(components, 10, 80, 80, 18, "Description", "lbl4");
            txt3 = new BrironexTextBox(100, 80, 360, 18, "txt3", 4, false);
            dg1 = new BrironexTrueDbGridNew(8, 110, 684, 320, "dg1", "", 5, true);
            dg1.IsSaveLayout = false;
            dg1.AllowAddNew = false;
            dg1.AllowDelete = false;
            btnCreateAllTranSeries = new BrironexButton(components, 300, 440, 80, 25, 6, true, "Create", "btnCreateAllTranSeries");
            btnCreateAllTranSeries.Click += new EventHandler(this.btnCreateAllTranSeries_Click);

            // Copy gives a separate table, so adding the Select column does not change the
            // service's returned table.
            dtTran = objwsGeneral.wsGetTransactions().Tables[0].Copy();
            // Select is put first so it shows as the tick column before the transaction names.
            dtTran.Columns.Add("Select", typeof(bool)).SetOrdinal(0);
            foreach (DataRow dr in dtTran.Rows)
            {
                dr["Select"] = false;
            }
            dg1.DataSource = dtTran;
            // PKTranID and TranAlias are hidden but kept, since the create handler reads TranAlias
            // from marked rows.
            dg1.Splits[0].DisplayColumns["PKTranID"].Visible = false;
            dg1.Splits[0].DisplayColumns["TranAlias"].Visible = false;
            // TranName is locked so the tick is the only thing users change.
            dg1.Splits[0].DisplayColumns["TranName"].Locked = true;

            gbGroupBox.Controls.Add(lbl1);
            gbGroupBox.Controls.Add(txt1);
            gbGroupBox.Controls.Add(lbl2);
            gbGroupBox.Controls.Add(txt2);
            gbGroupBox.Controls.Add(lbl3);
            gbGroupBox.Controls.Add(cbo1);
            gbGroupBox.Controls.Add(lbl4);
            gbGroupBox.Controls.Add(txt3);
            gbGroupBox.Controls.Add(dg1);
            gbGroupBox.Controls.Add(btnCreateAllTranSeries);
            SeiesMasterUtilLoad();
            txt1.Focus();
        }

        private void btnCreateAllTranSeries_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited before validation and the Select filter.
            dg1.UpdateData();
            if (ValidDataForCreateAllTranSeries() == false)
            {
                return;
            }
            // lblMsg is cleared first so aliases from an earlier run are not kept.
            lblMsg.Text = "";
            DataRow[] drSelected = dtTran.Select("Select = true");
            // r holds the number of marked transactions; for example, two marked rows with aliases
            // A and B give r = 2 and lblMsg "A,B".
            r = drSelected.Length;
            foreach (DataRow dr in drSelected)
            {
                lblMsg.Text = lblMsg.Text + (lblMsg.Text.Length > 0 ? "," : "") + SwilConvert.ToString(dr["TranAlias"]);
            }
            // Both r and lblMsg are set before SaveDataForCreateAllTranSeries is called.
            SaveDataForCreateAllTranSeries();
        }

        private void rtgbCreateJVBalSheet_Click(object sender, EventArgs e)
        {
            CreateJVForBalSheet();
        }

        /// <summary>
        /// dtp1: the date of the opening journal voucher made from the balance sheet accounts.
        /// </summary>
        private void CreateJVForBalSheet()
        {
            ToggleButtonPressedChanged();
            this.rtgbCreateJVBalSheet.Pressed = true;
            FormName = "CreateJVForBalSheet";
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new Size(300, 90);
            gbGroupBox.Visible = true;
            lbl1 = new BrironexLabel(components, 10, 20, 80, 18, "Date", "lbl1");
            dtp1 = new BrironexDateTimePicker(100, 20, 120, 18, "dtp1", 1, true);
            // The picker gets a MouseEnter handler in addition to the usual input.
            dtp1.MouseEnter += new EventHandler(this.dtp1_MouseEnter);
            btnCreateJVBalAcc = new BrironexButton(components, 100, 50, 100, 25, 2, true, "Create JV", "btnCreateJVBalAcc");
            btnCreateJVBalAcc.Click += new EventHandler(this.btnCreateJVBalAcc_Click);
            gbGroupBox.Controls.Add(lbl1);
            gbGroupBox.Controls.Add(dtp1);
            gbGroupBox.Controls.Add(btnCreateJVBalAcc);
            dtp1.Focus();
        }

        private void btnCreateJVBalAcc_Click(object sender, EventArgs e)
        {
            // The button only hands on to JVForBalanceSheet, which reads dtp1 from this panel.
            JVForBalanceSheet();
        }

        /// <summary>
        /// Gives SQL Server half of the machine's physical memory (in MB).
        /// </summary>
        private void rtgbSetSQLMemory_Click(object sender, EventArgs e)
        {
            ToggleButtonPressedChanged();
            this.rtgbSetSQLMemory.Pressed = true;
            gbGroupBox.Visible = false;
            MemoryStatus stat = new MemoryStatus();
            // GlobalMemoryStatus is the Windows call that fills the structure; TotalPhysical is
            // then read from it.
            GlobalMemoryStatus(out stat);
            // Bytes are divided by 1024 twice to give MB, then halved: 8589934592 bytes (8 GB)
            // gives 8192 MB and sends 4096.
            objwsGeneral.wsSetSQLMemory(stat.TotalPhysical / 1024 / 1024 / 2);
            // The completion message is shown after the service call returns; its result is not
            // checked.
            GlobalError.Show("RecDone", "Set SQL Memory", MessageBoxButtons.OK);
        }

        private void rtgbSetPrinterPort_Click(object sender, EventArgs e)
        {
            ToggleButtonPressedChanged();
            this.rtgbSetPrinterPort.Pressed = true;
            gbGroupBox.Visible = false;
            // No input and no result: the service is called and completion is reported.
            objwsGeneral.wsSetPrinterPort();
            GlobalError.Show("RecDone", "Set Printer Port", MessageBoxButtons.OK);
        }

        private void rtgbCancelSchedule_Click(object sender, EventArgs e)
        {
            CreateCancelScheduleControls();
        }

        /// <summary>
        /// The pending mail and SMS schedules; the marked ones are cancelled.
        /// </summary>
        private void CreateCancelScheduleControls()
        {
            ToggleButtonPressedChanged();
            this.rtgbCancelSchedule.Pressed = true;
            FormName = "CancelSchedule";
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new Size(1000, 475);
            gbGroupBox.Visible = true;
            dg1 = new BrironexTrueDbGridNew(8, 20, 985, 410, "dg1", "", 1, true);
            dg1.IsSaveLayout = false;
            dg1.AllowAddNew = false;
            dg1.AllowDelete = false;
            // The button is created together with the grid, and FillScheduleGrid runs after both
            // are on the panel.
            btnCancelSchedlue = new BrironexButton(components, 450, 440, 100, 25, 2, true, "Cancel Schedule", "btnCancelSchedlue");
            btnCancelSchedlue.Click += new EventHandler(this.btnCancelSchedlue_Click);
            gbGroupBox.Controls.Add(dg1);
            gbGroupBox.Controls.Add(btnCancelSchedlue);
            FillScheduleGrid();
            dg1.Focus();
        }

        /// <summary>
        /// Report schedules and transaction schedules in one list; Flag tells them apart.
        /// </summary>
        private void FillScheduleGrid()
        {
            DataTable dtSchedule = new DataTable();
            // Select and Flag are added before the merge, so they come first in the grid's column
            // order.
            dtSchedule.Columns.Add("Select", typeof(bool));
            dtSchedule.Columns.Add("Flag", typeof(string));
            // Reports come first and transactions second; that order is what the flagging loop
            // below relies on.
            DataTable[] dtSources = new DataTable[] { objwsMailService.wsGetReportDataToSchedule().Tables[0], objwsMailService.wsGetTranDataToSchedule().Tables[0] };
            foreach (DataTable dt in dtSources)
            {
                // MissingSchemaAction.Add copies each source's columns into the combined table,
                // adding those it does not already have.
                dtSchedule.Merge(dt, false, MissingSchemaAction.Add);
            }
            for (int i = 0; i < dtSchedule.Rows.Count; i++)
            {
                dtSchedule.Rows[i]["Select"] = false;
                // Rows keep their merge order, so with 3 report rows and 2 transaction rows, rows
                // 0 to 2 get "R" and rows 3 and 4 get "T".
                dtSchedule.Rows[i]["Flag"] = i < dtSources[0].Rows.Count ? "R" : "T";
            }
            // dsGrid is replaced here; it is the same field the merge master panel uses, and
            // btnCancelSchedlue_Click reads this table from it.
            dsGrid = new DataSet();
            dsGrid.Tables.Add(dtSchedule);
            dg1.DataSource = dtSchedule;
            dg1.Splits[0].DisplayColumns["Flag"].Visible = false;
        }

        /// <summary>
        /// Marked IDs go to the service padded to 12 characters and comma-joined: the mail
        /// schedules (with an e-mail) in the first list, the SMS ones in the second.
        /// </summary>
        private void btnCancelSchedlue_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited before the marked rows are read.
            dg1.UpdateData();
            string StrMailSchedule = "";
            string StrRALBETOSchedule = "";
            DataTable dtSchedule = dsGrid.Tables[0];
            // Without a PKID column there is nothing to identify, so the handler returns.
            if (!dtSchedule.Columns.Contains("PKID"))
            {
                return;
            }
            foreach (DataRow dr in dtSchedule.Select("Select = true"))
            {
                string strID = SwilConvert.ToString(dr["PKID"]).PadRight(12, ' ');
                // The split is made by whether EMailID has a value, not by the R/T Flag: a row
                // with an e-mail address goes to the mail list, every other row to the second
                // list.
                if (dtSchedule.Columns.Contains("EMailID") && SwilConvert.ToString(dr["EMailID"]) != "")
                {
                    StrMailSchedule = StrMailSchedule + (StrMailSchedule.Length > 0 ? "," : "") + strID;
                }
                else
                {
                    StrRALBETOSchedule = StrRALBETOSchedule + (StrRALBETOSchedule.Length > 0 ? "," : "") + strID;
                }
            }
            // With nothing marked the service is not called and no message appears.
            if (StrMailSchedule == "" && StrRALBETOSchedule == "")
            {
                return;
            }
            objwsMailService.wsCancelUpdateStatus(StrMailSchedule, StrRALBETOSchedule);
            GlobalError.Show("RecDone", "Cancel Schedule", MessageBoxButtons.OK);
            // The grid is filled again after the call, which also clears every tick.
            FillScheduleGrid();
        }

        #endregion
    }
}
