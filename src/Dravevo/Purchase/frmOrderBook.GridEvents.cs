/*
 * Drives the order-book details grid dgPOOrd, which is bound to the dsPurOrd table named by the
 * grid's DataMember, together with the vendor combo, cell tips, shortcut keys and the check that
 * runs before saving. When a cell is committed, dgPOOrd_AfterColumnUpdate branches on the column's
 * data field. Barcode and product edits fill the row through BarcodeScan, SetProductFromBarcode
 * and SetProductDetails, which also load the unit, best-vendor and batch drop-downs. Quantity
 * edits can fold the row into a matching row of table 1 or table 2 of dsPurOrd. Deletes are soft:
 * the grid delete is cancelled and the row gets ModeForm 2, which the duplicate searches, the
 * vendor filter and ValidData all skip or reuse. The handlers share the flags IsEdit and
 * IsSetBarcode and the values nUID and intSerLocID.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using Dravevo.Custom_Controls;
using BrironexForm = Dravevo.Custom_Controls.BrironexForm;
using System.Data.SqlClient;
using ZenroLor;
using System.IO;
using C1.Win.C1Input;
using VelveMex;
namespace Dravevo.Purchase
{
    public partial class frmOrderBook : BrironexForm
    {
        #region Events

        #region DetailsGrid

        /// <summary>
        /// Runs after a cell edit is committed. The blocks are independent, so one field can
        /// trigger several of them: a Qty edit passes both the quantity block and the
        /// duplicate-merge block below. Some blocks compare the data field upper-cased and others
        /// compare it exactly.
        /// </summary>
        private void dgPOOrd_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
        try
        {
            // EntryDate is restamped from the header date on every column edit, so a row carries
            // the order date as it was at its last edit.
            dgPOOrd.Columns["EntryDate"].Value = dtpOrderDate.Value;
            #region Barcode
            if (e.Column.DataColumn.DataField.ToUpper() == "BARCODE")
            {
                long lngBarcode = GeneralClass.SwilConvert.ToInt64(dgPOOrd.Columns["Barcode"].Value);
                // The barcode lookup runs only when BarcodeScan returns false and IsSetBarcode is
                // set. IsSetBarcode is set by SetBarcodeProduct in BeforeColumnUpdate.
                if (!BarcodeScan(lngBarcode, dgPOOrd))
                {
                    if (IsSetBarcode)
                        SetProductFromBarcode(lngBarcode);
                }
            }
            #endregion
            #region FKProdID
            if (e.Column.DataColumn.DataField == "FKProdID")
            {
                // A barcode of 0 means the product was picked directly. UpdateData pushes the new
                // FKProdID into the bound DataRow first, so SetProductDetails reads the new
                // product and not the old one.
                if (GeneralClass.SwilConvert.ToInt64(dgPOOrd.Columns["Barcode"].Value) == (0))
                {
                    dgPOOrd.UpdateData();
                    SetProductDetails(dsPurOrd.Tables[((C1.Win.C1TrueDBGrid.BaseGrid.Frame)dgPOOrd).DataMember].Rows[dgPOOrd.Row]);
                }
                else
                {
                    if (!BarcodeScan(GeneralClass.SwilConvert.ToInt64(dgPOOrd.Columns["Barcode"].Value), dgPOOrd))
                     {
                         if (IsSetBarcode)
                             SetProductFromBarcode(GeneralClass.SwilConvert.ToInt64(dgPOOrd.Columns["Barcode"].Value));
                     }
                }
                // When the last-purchase data has rows, the first row for this product fills the
                // group box. With no match the box is cleared. When the dataset is null or empty,
                // the box is left as it was.
                if (dsLastPurInvDtl != null&&dsLastPurInvDtl.Tables.Count>0 && dsLastPurInvDtl.Tables[0].Rows.Count > 0)
                {
                    DataRow[] drProd = dsLastPurInvDtl.Tables[0].Select("FKProdID = " + GeneralClass.SwilConvert.ToInt64(dgPOOrd.Columns["FKProdID"].Value));
                    if (drProd.Length > 0)
                    {
                        DataRow dr = drProd[0];
                        FillDateInGroupBox(dr);
                    }
                    else
                        RefreshGroupBoxControl();
                }
            }
            #endregion

            #region Rate, TradeDisc, SchemeDisc , Qty
            // The edit is committed here only when the Qty cell does not equal 0, so the later
            // UpdateData and CalculateExpression see the changed value.
            if (e.Column.DataColumn.DataField.ToUpper() == "QTY" || e.Column.DataColumn.DataField.ToUpper() == "RATE" || e.Column.DataColumn.DataField.ToUpper() == "SCHEMEDISC" || e.Column.DataColumn.DataField.ToUpper() == "TRADEDISC" || e.Column.DataColumn.DataField.ToUpper() == "LOTDISC")
            {
                if (!(dgPOOrd.Columns["QTY"].Value).Equals(0))
                {
                    dgPOOrd.UpdateData();
                }
            }
            #endregion

            #region QtyUnit
            if (e.Column.DataColumn.DataField == "QtyUnitDesc")
            {
                // QtyUnit stores the single-character code from the first column of cmbUnit's
                // current row, while QtyUnitDesc keeps the text shown to the user.
                dgPOOrd.Columns["QtyUnit"].Value = GeneralClass.SwilConvert.ToChar(((C1.Win.C1TrueDBGrid.C1TrueDBDropdown)cmbUnit).Columns[0].Value);
            }
            #endregion
            #region FreeQtyUnit
            if (e.Column.DataColumn.DataField == "FreeQtyUnitDesc")
            {
                dgPOOrd.Columns["FreeQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(((C1.Win.C1TrueDBGrid.C1TrueDBDropdown)cmbUnit).Columns[0].Value);
            }
            #endregion
            #region Select
            // Checking Select sets Status 'O' and, when a vendor is chosen (SelectedValue above
            // 0), assigns that vendor. Unchecking sets Status 'P' and leaves FKVendorID unchanged.
            if (e.Column.DataColumn.DataField.ToUpper() == "SELECT")
            {
                if (GeneralClass.SwilConvert.ToBoolean(dgPOOrd.Columns["Select"].Value))
                {
                    dgPOOrd.Columns["Status"].Value = 'O';
                    if (GeneralClass.SwilConvert.ToInt64(cboPOVendorName.SelectedValue) > 0)
                    {
                        dgPOOrd.Columns["FKVendorID"].Value = GeneralClass.SwilConvert.ToInt64(cboPOVendorName.SelectedValue);
                    }
                }
                else
                {
                    dgPOOrd.Columns["Status"].Value = 'P';
                }
            }
            #endregion
            #region  Prod Move to ordder to Vendor
            // For a Qty or FreeQty edit on a row that has a product, other rows with the same
            // product, colour and batch are looked for, first in table 1 and then in table 2.
            if (e.Column.DataColumn.DataField == "Qty" || e.Column.DataColumn.DataField == "FreeQty")
            {
                if (dgPOOrd.Columns["FKProdID"].Value.ToString() != "")
                {
                    #region Copy To Detail

                    // Table 1 is the same table that SetProductFromBarcode appends new rows to and
                    // that ValidData numbers before saving.
                    DataTable dtProdCopy = dsPurOrd.Tables[1];
                    DataRow[] drProdCopy;
                    // Single quotes are doubled so Color and Batch stay string literals in the
                    // DataTable.Select expression. ModeForm <> 2 skips soft-deleted rows, and the
                    // SrNo test excludes the row being edited. Example: editing SrNo 3 for product
                    // 101, colour "Red" finds SrNo 1 when it has product 101, colour "Red" and the
                    // same batch.
                    drProdCopy = dtProdCopy.Select("FKProdID =  " + GeneralClass.SwilConvert.ToInt64(dgPOOrd.Columns["FKProdID"].Value) + " And Color = '" + dgPOOrd.Columns["Color"].Value.ToString().Replace("'", "''") + "' And Batch = '" + dgPOOrd.Columns["Batch"].Value.ToString().Replace("'", "''") + "' And ModeForm <> 2 And SrNo <> " + GeneralClass.SwilConvert.ToInt32(dgPOOrd.Columns["SrNo"].Value) + "");
                    if (drProdCopy.Length > 0)
                    {
                        // With message 705, Yes overwrites, rather than adds to, the first match's
                        // Qty and FreeQty with this row's values and then deletes this row. No
                        // deletes this row without copying. dgPOOrd.Delete goes through
                        // dgPOOrd_BeforeDelete, so in both cases the row is only marked ModeForm
                        // 2.
                        if (SwilMessageBox.SwilDialogResult.Yes == objMsgbox.show(objMessage.GetMessage(705, ""), "Order Book", SwilMessageBox.SwilMessageBoxButtons.YesNo))
                        {
                            dgPOOrd.UpdateData();
                            drProdCopy[0]["Qty"] = GeneralClass.SwilConvert.ToDecimal(dgPOOrd.Columns["Qty"].Value);
                            drProdCopy[0]["FreeQty"] = GeneralClass.SwilConvert.ToDecimal(dgPOOrd.Columns["FreeQty"].Value);
                            // AcceptChanges sets every row in table 1 to Unchanged, so the copied
                            // quantities no longer show as pending edits.
                            dsPurOrd.Tables[1].AcceptChanges();
                            dgPOOrd.UpdateData();
                            dgPOOrd.Delete();
                            dsPurOrd.Tables[1].AcceptChanges();
                            dgPOOrd.UpdateData();
                        }
                        else
                        {
                            dgPOOrd.Delete();
                            dsPurOrd.Tables[1].AcceptChanges();
                            dgPOOrd.UpdateData();
                        }
                    }


                    #endregion
                    #region Copy To Order Details

                    // Table 2 holds the rows shown in dgOrderToVendor. This search has no SrNo
                    // exclusion because the edited row lives in table 1.
                    DataTable dtProdCopy1 = dsPurOrd.Tables[2];
                    DataRow[] drProdCopy1;
                    drProdCopy1 = dtProdCopy1.Select("FKProdID =  " + GeneralClass.SwilConvert.ToInt64(dgPOOrd.Columns["FKProdID"].Value) + " And Color = '" + dgPOOrd.Columns["Color"].Value.ToString().Replace("'", "''") + "' And Batch = '" + dgPOOrd.Columns["Batch"].Value.ToString().Replace("'", "''") + "' And ModeForm <> 2");
                    if (drProdCopy1.Length > 0)
                    {
                        // With message 706, Yes copies the quantities onto the table-2 match,
                        // soft-deletes this detail row, and appends a copy of the match to table 1
                        // with Status "P". The original is then removed from dgOrderToVendor. No
                        // only soft-deletes the edited row.
                        if (SwilMessageBox.SwilDialogResult.Yes == objMsgbox.show(objMessage.GetMessage(706, ""), "Order Book", SwilMessageBox.SwilMessageBoxButtons.YesNo))
                        {
                            dgPOOrd.UpdateData();
                            drProdCopy1[0]["Qty"] = GeneralClass.SwilConvert.ToDecimal(dgPOOrd.Columns["Qty"].Value);
                            drProdCopy1[0]["FreeQty"] = GeneralClass.SwilConvert.ToDecimal(dgPOOrd.Columns["FreeQty"].Value);
                            #region Remove From Order Details

                            dgPOOrd.Delete();
                            drProdCopy1[0]["Status"] = "P";
                            // ItemArray copies the values into a new table-1 row, so the table-2
                            // row itself stays in table 2 until dgOrderToVendor.Delete below.
                            dsPurOrd.Tables[1].Rows.Add(drProdCopy1[0].ItemArray);
                            dsPurOrd.AcceptChanges();
                            #endregion
                            dgPOOrd.UpdateData();
                            // The match's index in table 2 is used as the dgOrderToVendor row
                            // position, so that grid's delete targets that record.
                            int i = dsPurOrd.Tables[2].Rows.IndexOf(drProdCopy1[0]);
                            dgOrderToVendor.Row = i;
                            dgOrderToVendor.Delete();
                            dsPurOrd.Tables[2].AcceptChanges();
                            dgOrderToVendor.UpdateData();
                        }
                        else
                        {
                            dgPOOrd.Delete();
                            dsPurOrd.Tables[1].AcceptChanges();
                            dgPOOrd.UpdateData();
                        }
                    }
                    #endregion
                }
            }
            #endregion

            // Every edit ends by committing the grid and recomputing the current row's expressions
            // in 'P' mode, so totals follow any change above.
            dgPOOrd.UpdateData();
            UIGeneral.CalculateExpression(dsPurOrd, ((C1.Win.C1TrueDBGrid.BaseGrid.Frame)dgPOOrd).DataMember, dgPOOrd.Row, 'P');
        }
        catch (Exception ex)
            {
                // Any exception is passed to GlobalError with code 100 and this handler's name,
                // and nothing is rethrown to the grid.
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_dgPOOrd_AfterColumnUpdate");
            }
        }

        // Sets the column of DetailsGrid to "Deleted Row" whenever row/s is/are deleted from DetailsGrid.
        private void dgPOOrd_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            // Cancelling keeps the DataRow in the table. The row is marked ModeForm 2 instead, and
            // the duplicate searches, the vendor filter and ValidData all treat ModeForm 2 as
            // deleted. The null check lets the method be called without event arguments.
            if (e != null) { e.Cancel = true; }
            #region Delete
            dgPOOrd.Columns["ModeForm"].Value = 2;
            UIGeneral.SetVProdDelete(dsPurOrd, ((C1.Win.C1TrueDBGrid.BaseGrid.Frame)dgPOOrd).DataMember, dgPOOrd.Row, 'P');
            // A soft-deleted row stays visible only when the global setting for showing deleted
            // rows is on.
            if (!General.gblboolDelRowVisible)
            {
                dgPOOrd.Splits[0].Rows[dgPOOrd.Row].Visible = false;
            }
            #endregion
        }

        // Validates dgPOOrd. Message:256 is displayed if the user tries to leave the DetailsGrid with invalid data in it.
        private void dgPOOrd_Error(object sender, C1.Win.C1TrueDBGrid.ErrorEventArgs e)
        {
            // Marking the error handled stops the grid's own error dialog. Message 256 receives
            // the current column's caption as its parameter.
            e.Handled = true;
            objMsgbox.Show(objMessage.GetMessage(256, dgPOOrd.Splits[0].DisplayColumns[dgPOOrd.Col].DataColumn.Caption.ToString()), "");

        }

        // Validates the cell which is going to get updated.
        private void dgPOOrd_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            // While IsEdit is false, every column update is cancelled. While editing, only a
            // non-empty FKProdID is checked here.
            if (!e.Cancel)
            {
                if(IsEdit)
                {
                    if (e.Column.DataColumn.DataField == "FKProdID" && dgPOOrd.Columns["FKProdID"].Value.ToString() != "")
                    {
                        // SetBarcodeProduct receives the previous product ID and can update
                        // ProductID, IsSetBarcode and RemainSameCol by reference. A false result
                        // cancels the update. IsSetBarcode set here decides whether
                        // AfterColumnUpdate looks the barcode up.
                        e.Cancel = !UIGeneral.SetBarcodeProduct((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgPOOrd, dsPurOrd, SwilConvert.ToInt64(e.OldValue), intSerLocID, ref ProductID, ref  IsSetBarcode, ref  RemainSameCol, 'P');
                        return;
                    }
                }
                else
                    e.Cancel = true;
            }
        }

        #endregion

        #region Methods
        #region SetData

        #region SetProductDetails
        /// <summary>
        /// Fills a detail DataRow for its product, defaulting the trade discount and scheme
        /// discount type from the row above. Example: if row 1 has TradeDisc 5 and SchemeDiscType
        /// 'P', a product entered on row 2 starts from 5 and 'P'. The first row, a blank value, or
        /// a row not found in its table (IndexOf -1) keeps 0 and 'R'.
        /// </summary>
        private void SetProductDetails(DataRow drInv)
        {
            try
            {
                decimal Gdiscount = 0;
                char DiscType = 'R';

                int i = drInv.Table.Rows.IndexOf(drInv);
                if (i > 0)
                {
                    if (drInv.Table.Rows[i - 1]["TradeDisc"].ToString().Trim().Length != 0)
                        Gdiscount = Convert.ToDecimal(drInv.Table.Rows[i - 1]["TradeDisc"]);
                    if (drInv.Table.Rows[i - 1]["SchemeDiscType"].ToString().Trim().Length != 0)
                        DiscType = Convert.ToChar(drInv.Table.Rows[i - 1]["SchemeDiscType"]);
                }
                // The location is set before UIGeneral.SetProductDetails runs, so that call sees
                // the service location.
                drInv["FKLocationID"] = intSerLocID;
                // The unit, vendor and batch steps run only when UIGeneral.SetProductDetails
                // returns true.
                if (UIGeneral.SetProductDetails(drInv, 'P', 0, "", Gdiscount, 0, IsSetBarcode, DiscType))
                {
                    #region UnitConversion
                    // The unit drop-down is loaded for this product and positioned on the row's
                    // RateUnit code, and its UnitDesc becomes the displayed rate unit.
                    cmbUnit.SetDropDown(GeneralClass.SwilConvert.ToInt64(drInv["FKProdID"]), true);
                    cmbUnit.SetRow(GeneralClass.SwilConvert.ToChar(drInv["RateUnit"]));
                    drInv["RateUnitDesc"] = GeneralClass.SwilConvert.ToString(((C1.Win.C1TrueDBGrid.C1TrueDBDropdown)cmbUnit).Columns["UnitDesc"].Value);
                    #endregion

                    #region VendorRate

                    DataTable dt = new DataTable();
                    dt = objWsPurOrd.wsGetBestVendors(GeneralClass.SwilConvert.ToInt64(drInv["FKProdID"])).Tables[0];
                    // The first row returned by wsGetBestVendors becomes the row's vendor. With no
                    // rows, the existing FKVendorID is kept.
                    if (dt.Rows.Count > 0)
                        drInv["FKVendorID"] = GeneralClass.SwilConvert.ToInt64(dt.Rows[0]["FKVendorID"]);
                    #endregion
                    SetEditControls();
                    SetBatchDropDown(GeneralClass.SwilConvert.ToInt64(drInv["FKProdID"]));
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_SetProductDetails");
            }
        }
        #endregion

        #region SetBatchDropDown
        /// <summary>
        /// SetBatchDropDown
        /// </summary>
        private void SetBatchDropDown(Int64 ProdID)
        {
            try
            {
                // The flag is read from the grid's current row, not from the row for ProdID, so
                // the batch list refreshes only when the current row has batches applied.
                if (GeneralClass.SwilConvert.ToBoolean(dgPOOrd.Columns["IsBatchApplied"].Value))
                {
                    DataSet dsBatch = new DataSet();
                    //Get Batch From Database
                    dsBatch = objProduct.wsProdBatchNo(ProdID);
                    ddBatch.DataSource = dsBatch.Tables[0];
                    // PKLotID stays in the drop-down's data source but is hidden from the list.
                    ddBatch.DisplayColumns["PKLotID"].Visible = false;
                }
            }
            catch (Exception exp)
            {
                GlobalError.ErrorHandling(100, exp, true, exp.Message, "frmOrderBook_SetBatchDropDown");
            }
        }
        #endregion

        private void SetEditControls()
        {
        }

        #endregion
        /// <summary>
        /// The shape of the lookup result decides what is filled. A one-column table gives only
        /// PKProdID. A wider one also gives barcode, batch, colour, MRP, purchase rate and AddLT,
        /// written after SetProductDetails so they replace the values it set.
        /// </summary>
        public void SetProductFromBarcode(Int64 Barcode)
        {
            try
            {
                DataSet dsProduct = new DataSet();
                dsProduct = objProduct.wsGetProdByBarcode(Barcode);
                if (dsProduct.Tables[0].Rows.Count > 0)
                {
                    if (dsProduct.Tables[0].Columns.Count.Equals(1))
                    {
                        dgPOOrd.Columns["FKProdID"].Value = dsProduct.Tables[0].Rows[0]["PKProdID"];
                        dgPOOrd.UpdateData();
                        SetProductDetails(dsPurOrd.Tables[((C1.Win.C1TrueDBGrid.BaseGrid.Frame)dgPOOrd).DataMember].Rows[dgPOOrd.Row]);
                    }
                    else
                    {
                        dgPOOrd.Columns["FKProdID"].Value = dsProduct.Tables[0].Rows[0]["FKProdID"];
                        dgPOOrd.UpdateData();
                        SetProductDetails(dsPurOrd.Tables[((C1.Win.C1TrueDBGrid.BaseGrid.Frame)dgPOOrd).DataMember].Rows[dgPOOrd.Row]);
                        dgPOOrd.Columns["Barcode"].Value = dsProduct.Tables[0].Rows[0]["Barcode"];
                        dgPOOrd.Columns["Batch"].Value = dsProduct.Tables[0].Rows[0]["Batch"];
                        dgPOOrd.Columns["Color"].Value = dsProduct.Tables[0].Rows[0]["Color"];
                        dgPOOrd.Columns["MRP"].Value = dsProduct.Tables[0].Rows[0]["MRP"];
                        dgPOOrd.Columns["Rate"].Value = dsProduct.Tables[0].Rows[0]["PurchaseRate"];
                        dgPOOrd.Columns["AddLT"].Value = dsProduct.Tables[0].Rows[0]["AddLT"];
                    }
                    // Clearing IsSetBarcode stops later edits on this row from repeating the
                    // barcode lookup until SetBarcodeProduct sets it again.
                    IsSetBarcode = false;
                    // For products without unique-ID tracking, a blank row is appended for the
                    // next scan. Its SrNo is the current maximum plus one, so a maximum of 4 gives
                    // 5.
                    if (!GeneralClass.SwilConvert.ToBoolean(dgPOOrd.Columns["IsUniqueIDApplied"].Value))
                    {
                        MoveToNext = true;
                        DataRow drPO = dsPurOrd.Tables[1].NewRow();
                        drPO["ID"] = nUID;
                        drPO["SrNo"] = SwilConvert.ToInt32(dsPurOrd.Tables[1].Compute("Max(SrNo)", "")) + 1;
                        dsPurOrd.Tables[1].Rows.Add(drPO);
                    }
                }
                else
                {
                    // When no product matches the barcode, the row's barcode is reset to 0 and its
                    // product is cleared.
                    dgPOOrd.Columns["Barcode"].Value = 0;
                    dgPOOrd.Columns["FKProdID"].Value = "";
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_SetProductFromBarcode()");
            }
        }

        #region VEDIOR SELECTION CHANGE ALL LIST

        /// <summary>
        /// Picking a vendor sets IsEdit, fetches that vendor's products and shows only the
        /// non-deleted rows whose product is in that list or that are already assigned to the
        /// vendor. It then shows the Select column, unchecks select-all and switches to the order
        /// detail tab.
        /// </summary>
        private void cboPOVendorName_ValueChange(object sender, EventArgs e)
        {
            try
            {
                IsEdit = true;
                #region All Item
                if (cboPOVendorName.SelectedIndex == -1)
                {
                    ddVendor.SetDropDown();
                }
                if (cboPOVendorName.SelectedIndex != -1)
                {
                    if (cboPOVendorName.SelectedIndex == -1)
                    {
                        ReadData();
                    }
                    else if (ISChangeVendor == false)
                    {
                        dgPOOrd.AllowAddNew = false;

                        long l = 0;
                        if (cboPOVendorName.SelectedIndex != -1)
                        {
                            l = GeneralClass.SwilConvert.ToInt64(cboPOVendorName.SelectedValue);
                        }
                        dsProdVendorWise = objWsPurOrd.wsGetProdVendorWise(l);
                        long lgntProdId = 0;

                        for (int i = 0; i < ((C1.Win.C1TrueDBGrid.BaseGrid.Frame)dgPOOrd).RowCount; i++)
                        {

                            // Rows are read by index through CellText and CellValue, and
                            // soft-deleted rows (ModeForm 2) keep their current visibility.
                            if (GeneralClass.SwilConvert.ToInt64(dgPOOrd.Columns["ModeForm"].CellText(i)) != 2)
                            {

                                lgntProdId = GeneralClass.SwilConvert.ToInt64(dgPOOrd.Columns["FKProdID"].CellValue(i));
                                DataRow[] dr = dsProdVendorWise.Tables[0].Select("FKProdID=" + lgntProdId);
                                if (dr.Length > 0 || GeneralClass.SwilConvert.ToInt64(dgPOOrd.Columns["FKVendorID"].CellValue(i)) == l)
                                {
                                    dgPOOrd.Splits[0].Rows[i].Visible = true;
                                }
                                else 
                                    if (dgPOOrd.VisibleRows <= 1)
                                    {
                                        IsEdit = false;
                                        dgPOOrd.AllowAddNew = true;
                                        dgPOOrd.Splits[0].Rows[i].Visible = false;
                                    }
                                    else 
                                    { 
                                        IsEdit = true;
                                        dgPOOrd.AllowAddNew = false;

                                        dgPOOrd.Splits[0].Rows[i].Visible = false;
                                    }
                            }
                        }
                        dgPOOrd.Splits[0].DisplayColumns["Select"].Visible = true;
                        chkProdSelectAll.Visible = true;
                        chkProdSelectAll.Checked = false;
                    }
                    tabOrderBook.SelectedTab = tcpOrderDetail;
                }
                #endregion
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "FrmPurchaseOrder_cboPOVendorName_ValueChange");
            }
        }
        #endregion
        #region Keydown event
        /// <summary>
        /// Alt+B opens the order detail tab and Alt+D the order-to-vendor tab. Page Down
        /// (Keys.Next) focuses the details grid, and Ctrl+Alt+P without Shift opens the print
        /// drop-down.
        /// </summary>
        private void frmOrderBook_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.B)
                tabOrderBook.SelectedTab = tcpOrderDetail;
            else if (e.Alt && e.KeyCode == Keys.D)
                tabOrderBook.SelectedTab = tcpOrderToVndor;
            else if (e.KeyCode == Keys.Next)
                dgPOOrd.Focus();
            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.P)
            {
                tsbPrint.ShowDropDown();
            }
        }
        #endregion

        #region Event Cell Tip
        /// <summary>
        /// Builds a tooltip listing vendor cost rates, only for the product column. RowBookmark
        /// turns the display row into a bookmark, and -1 means the pointer is not over a data row.
        /// </summary>
        private void dgPOOrd_FetchCellTips(object sender, C1.Win.C1TrueDBGrid.FetchCellTipsEventArgs e)
        {
            try
            {
                if(e.Column !=null)
                {
                #region FetchCellTip
                    DataTable dt = new DataTable();
                    int Row = dgPOOrd.RowBookmark(e.Row);
                    string DataField = e.Column.DataColumn.DataField.ToString();
                    string str = "", result = "";
                    if (Row > -1)
                    {
                        if (dgPOOrd.FocusedSplit.DisplayColumns[DataField].DataColumn.DataField.ToString() == "FKProdID")
                        {
                            // The best-vendor service is called again each time a tip is fetched
                            // for a product cell.
                            dt = objWsPurOrd.wsGetBestVendors(GeneralClass.SwilConvert.ToInt64(dgPOOrd.Columns["FKProdID"].CellValue(Row))).Tables[0];
                            if (dt != null)
                            {
                                // The currency label falls back to "RUPEES" when no home currency
                                // name is set.
                                if (GeneralClass.SwilConvert.ToString(General.gblstrHomeCurrencyName).Length == 0)
                                    result = "RUPEES";
                                else
                                    result = General.gblstrHomeCurrencyName.ToString();
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Each vendor gives one line followed by CR and LF. Example:
                                    // vendor "A" with cost rate 12.50 per "Box" gives "A  12.50
                                    // RUPEES/ Box".
                                    str += dt.Rows[i]["Vendor"] + "  " + dt.Rows[i]["CostRate"] + "  " + result + "/ " + dt.Rows[i]["CostRateUnit"] + "\r " + "\n";
                                }
                            }

                            e.CellTip = str;
                        }
                        else
                        {
                            e.CellTip = "";
                        }
                    }
                    else
                    {
                        e.CellTip = "";
                    }
                #endregion
                 }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_dgPOOrd_FetchCellTips");
            }
        }
        #endregion
        #endregion
        #region Form Event

        private void frmOrderBook_Load(object sender, EventArgs e)
        {
            SetFomLoadSettings();
        }
        #endregion

        #region Control Event

        #region tsbExit
        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #endregion

        #region BooleanMethod


        #region ValidData

        /// <summary>
        /// Prepares table 1 for saving and returns whether it can be saved. An exception is
        /// reported and yields false.
        /// </summary>
        public bool ValidData()
        {
            try
            {
                dgPOOrd.UpdateData();
                // The highest stored SrNo for the selected series and nUID is the starting point
                // for numbering new rows.
                int intPONo = objWsPurOrd.wsGetOrderBookMaxSrNo(GeneralClass.SwilConvert.ToInt64(cboOrderNo.SelectedValue), nUID);
                foreach (DataRow dr in dsPurOrd.Tables[1].Rows)
                {
                    dr["ID"] = nUID;
                    dr["FKSeriesID"] = GeneralClass.SwilConvert.ToInt64(cboOrderNo.SelectedValue);
                    // Every row is stamped with the current ID and series, and a row whose product
                    // converts to 0 is marked ModeForm 2 so it is treated as deleted.
                    if (GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]) == 0) dr["ModeForm"] = 2;
                }
                for (int i = 0; i < dsPurOrd.Tables[1].Rows.Count; i++)
                {

                    // Only new rows (ModeForm "0") are numbered, one after another from the stored
                    // maximum. A maximum of 7 with two new rows gives 8 and 9.
                    if (dsPurOrd.Tables[1].Rows[i]["ModeForm"].ToString() == "0")
                    {
                        dsPurOrd.Tables[1].Rows[i]["SrNo"] = ++intPONo;
                    }
                    // A row whose FKProdID prints as an empty string, including DBNull, is also
                    // marked ModeForm 2.
                    if (dsPurOrd.Tables[1].Rows[i]["FKProdID"].ToString() == "")
                        dsPurOrd.Tables[1].Rows[i]["ModeForm"] = 2;
                }

                // The save goes ahead only when IsDetailGrid also accepts the grid.
                if (!IsDetailGrid()) return false;
                return true;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_ValidData()");
                return false;
            }
        }
        #endregion
        #endregion
        #endregion      
    }
}
