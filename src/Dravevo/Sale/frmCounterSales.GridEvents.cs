/*
 * Handles the events of the counter-sales detail grid: checking a row when the cursor leaves it,
 * vetoing and applying cell edits, soft-deleting rows and restoring them. The grid is bound to the
 * "Detail" table of dsInvoice, and every handler reads that table at the grid's current Row, so
 * grid row numbers and table row indexes are expected to match. Form fields carry state between
 * handlers: BeforeColumnUpdate can set IsSetBarcode and RemainSameCol through SetBarcodeProduct,
 * AfterColumnUpdate reads IsSetBarcode, and RowColChange acts on RemainSameCol and MoveToNext and
 * then clears them. An edit passes through BeforeColumnUpdate, which may cancel it, and then
 * AfterColumnUpdate, which fills dependent fields and recomputes the row and the totals. Leaving
 * the grid reapplies tax and, when enabled, promotions.
 */
namespace Dravevo.Sale
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using wsTrekkerWinServices;
    using System.ServiceProcess;
    using System.Management;
    using Dravevo.Custom_Controls;   
    using C1.Win.C1TrueDBGrid;
    using Dravevo.Utilities;

	public partial class frmCounterSales : FrmBase
	{

        #region "Grid Events"

       

        /// <summary>
        /// Runs after the current cell moves: e.LastRow and e.LastCol are the cell that was left,
        /// and the grid's Row and Col are the new one. It commits pending input, checks the row
        /// that was left, resets the editors for the new row, and then carries out any pending
        /// MoveToNext or RemainSameCol request.
        /// </summary>
        private void dgInvDetail_RowColChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            // A LastRow of -1 means no row was left, for example on the grid's first entry, so
            // there is nothing to commit or check.
            if (e.LastRow != -1)
            {
                // When the grid shows more rows than the table holds, its add-new row is
                // uncommitted. UpdateData pushes it into Detail so that later code indexing the
                // table by row finds it. Example: Detail has 3 rows, the grid shows 4, and the
                // user moves off the fourth, so the row is committed.
                if (((C1TrueDBGrid)dgInvDetail).Row != e.LastRow && e.LastRow != -1 && dsInvoice.Tables["Detail"].Rows.Count < dgInvDetail.RowCount)
                {
                    dgInvDetail.UpdateData();
                }
                if (dgInvDetail.RowCount > 0)
                {
                    // The check runs only when moving downward off a row that has a product.
                    // Moving up, or off a blank row, skips IsdetailGrid, and IsSaveAllow keeps
                    // whatever value it already had.
                    if (e.LastRow < ((C1TrueDBGrid)dgInvDetail).Row && ((C1TrueDBGrid)dgInvDetail).Columns["FKProdID"].CellText(e.LastRow) != "")
                    {
                        // IsdetailGrid checks the row that was left against the service location
                        // and the invoice date. Its result, kept in IsSaveAllow, also decides
                        // whether the editor reset below runs.
                        IsSaveAllow = UIGeneral.IsdetailGrid(dgInvDetail, dsInvoice, dgInvDetail.DataMember, intSerLocID, e.LastRow, false, 'O', GeneralClass.SwilConvert.ToDateTime(dtpDate.Value));
                        if (!IsSaveAllow)
                        {
                            // On failure any pending jump to the last row is dropped and the
                            // cursor is put back on the rejected row.
                            MoveToNext = false;
                            ((C1TrueDBGrid)dgInvDetail).Row = e.LastRow;
                        }

                    }
                    // Dropdowns are detached from the batch, colour, MRP and unique-ID columns so
                    // that the new row does not start with the lists of the row just left.
                    if (IsSaveAllow && e.LastRow != ((C1TrueDBGrid)dgInvDetail).Row)
                    {
                        ((C1TrueDBGrid)dgInvDetail).Columns["Batch"].DropDown = null;
                        ((C1TrueDBGrid)dgInvDetail).Columns["Color"].DropDown = null;
                        ((C1TrueDBGrid)dgInvDetail).Columns["MRP"].DropDown = null;

                        ((C1TrueDBGrid)dgInvDetail).Columns["BatchToPrint"].DropDown = null;
                        ((C1TrueDBGrid)dgInvDetail).Columns["ColorToPrint"].DropDown = null;
                        ((C1TrueDBGrid)dgInvDetail).Columns["MRPToPrint"].DropDown = null;

                        ((C1TrueDBGrid)dgInvDetail).Columns["UniqueID"].DropDown = null;
                        // A row with a product gets its editors from SetEditControls. A blank row
                        // has nothing to pick, so its pick columns lose their buttons and are
                        // locked.
                        if (((C1TrueDBGrid)dgInvDetail).Columns["FKProdID"].CellValue(((C1TrueDBGrid)dgInvDetail).Row).ToString().Trim() != "")
                        {
                            SetEditControls();
                        }
                        else
                        {
                            // disable all edit control
                            dgInvDetail.Splits[0].DisplayColumns["Batch"].Button = false;
                            dgInvDetail.Splits[0].DisplayColumns["Batch"].Locked = true;

                            dgInvDetail.Splits[0].DisplayColumns["BatchToPrint"].Button = false;
                            dgInvDetail.Splits[0].DisplayColumns["BatchToPrint"].Locked = true;

                            dgInvDetail.Splits[0].DisplayColumns["Color"].Button = false;
                            dgInvDetail.Splits[0].DisplayColumns["Color"].Locked = true;

                            dgInvDetail.Splits[0].DisplayColumns["ColorToPrint"].Button = false;
                            dgInvDetail.Splits[0].DisplayColumns["ColorToPrint"].Locked = true;

                            dgInvDetail.Splits[0].DisplayColumns["UniqueID"].Button = false;
                            dgInvDetail.Splits[0].DisplayColumns["UniqueID"].Locked = true;
                        }
                    }

                    // The unit-definition editor for Qty is set only when all of these hold: the
                    // grid has an uncommitted extra row, unit definitions are enabled, the column
                    // really changed, the row has a product, the cursor is now on Qty, and the row
                    // is new (ModeForm 0) with no sales-order link (FKSalesOrdID 0).
                    if (dsInvoice.Tables["Detail"].Rows.Count < dgInvDetail.RowCount && SystemClass.General.gblboolUseUnitDefination && e.LastCol != ((C1TrueDBGrid)dgInvDetail).Col &&
                        ((C1TrueDBGrid)dgInvDetail).Columns["FKProdID"].Value.ToString().Trim() != "" && ((C1TrueDBGrid)dgInvDetail).Col == ((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns["Qty"])
                        && GeneralClass.SwilConvert.ToInt32(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["ModeForm"]) == 0
                        && GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["FKSalesOrdID"]) == 0)
                        SetUnitDefEditor("Qty", "QtyUnitDesc");

                    // Same conditions as the Qty case, but for FreeQty, pairing it with
                    // FreeQtyUnitDesc.
                    if (dsInvoice.Tables["Detail"].Rows.Count < dgInvDetail.RowCount && SystemClass.General.gblboolUseUnitDefination && e.LastCol != ((C1TrueDBGrid)dgInvDetail).Col &&
                        ((C1TrueDBGrid)dgInvDetail).Columns["FKProdID"].Value.ToString().Trim() != "" && ((C1TrueDBGrid)dgInvDetail).Col == ((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns["FreeQty"])
                        && GeneralClass.SwilConvert.ToInt32(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["ModeForm"]) == 0
                        && GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["FKSalesOrdID"]) == 0)
                        SetUnitDefEditor("FreeQty", "FreeQtyUnitDesc");

                    // MoveToNext is a one-shot request set elsewhere. It is cleared first, then
                    // the cursor jumps to the product column of the last grid row. Editing starts
                    // unless the row just left (LastRow, not the new row) is marked deleted
                    // (ModeForm 2).
                    if (MoveToNext)
                    {
                        MoveToNext = false;
                        ((C1TrueDBGrid)dgInvDetail).Row = dgInvDetail.RowCount - 1;
                        ((C1TrueDBGrid)dgInvDetail).Col = ((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns["FKProdID"]);
                        ((C1TrueDBGrid)dgInvDetail).EditActive = GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[e.LastRow]["ModeForm"]) == 2 ? false : true;
                    }

                    // RemainSameCol, which SetBarcodeProduct can set during BeforeColumnUpdate,
                    // keeps the current row but returns the cursor to the product column. Editing
                    // starts unless that row is marked deleted. The flag is cleared after use.
                    if (RemainSameCol)
                    {
                        ((C1TrueDBGrid)dgInvDetail).Col = ((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns["FKProdID"]);
                        ((C1TrueDBGrid)dgInvDetail).EditActive = GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["ModeForm"]) == 2 ? false : true;
                        RemainSameCol = false;
                    }
                }
            }


        }

        /// <summary>
        /// Reacts to a committed cell edit according to the column's data field; each branch fills
        /// related fields on the current Detail row. After the branches, every call commits the
        /// grid, recomputes the row with CalculateExpression and refreshes the totals, even for
        /// columns that no branch handles.
        /// </summary>
        private void dgInvDetail_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Barcode Scanning case
            if (e.Column.DataColumn.DataField == "Barcode" && dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["Barcode"].ToString().Trim() != "")
            {
                    // The scanned barcode is read back from the table as Int64. When BarcodeScan
                    // returns false, the row's product details are filled from that barcode.
                    long intEntryBarcode = GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["Barcode"]);
                    if (!BarcodeScan(intEntryBarcode, dgInvDetail))
                    {
                        SetProductDetailsFromBarcode(GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["Barcode"]), ((C1TrueDBGrid)dgInvDetail).Row);
                    }
            }

            // After Column Update Cope From vb6 for Chkbox on Detail Grid
            if (e.Column.DataColumn.DataField == "Select")
            {
                // Ticking Select on a row also ticks every later row that is not marked deleted.
                // Unticking changes only the clicked row, and earlier rows are never touched.
                // Example: of 5 rows, ticking index 2 selects indexes 2, 3 and 4.
                int intClickItemChk = ((C1TrueDBGrid)dgInvDetail).Row;
                if (GeneralClass.SwilConvert.ToBoolean(dsInvoice.Tables["Detail"].Rows[intClickItemChk]["Select"]))
                {
                    for (int i = intClickItemChk; i < dsInvoice.Tables["Detail"].Rows.Count; i++)
                    {
                        if (dsInvoice.Tables["Detail"].Rows[i]["ModeForm"].ToString().Trim() != "2")
                            dsInvoice.Tables["Detail"].Rows[i]["Select"] = true;
                    }
                }
            }


            // On Click of Chkbx on detail grid it calculates total of Selected Lines

            if (e.Column.DataColumn.DataField == "Select")
            {
                // The running total adds FinalAmt for each ticked row and then subtracts the
                // header cash discount once. Example: ticked amounts of 100 and 50 with a cash
                // discount of 10 show 140.
                decimal pDecSelectItemTotal = 0.0M;
                foreach (DataRow row in dsInvoice.Tables["Detail"].Rows)
                {
                    if (GeneralClass.SwilConvert.ToBoolean(row["Select"]))
                        pDecSelectItemTotal += GeneralClass.SwilConvert.ToDecimal(row["FinalAmt"]);
                }
                pDecSelectItemTotal = pDecSelectItemTotal - GeneralClass.SwilConvert.ToDecimal(txtCashDiscAmt.Text);
                lblTotal.Text = "Total Amount of Selected Items : " + pDecSelectItemTotal.ToString();

            }

            // Product selected: reset order link and fill product details
            if (e.Column.DataColumn.DataField == "FKProdID")
            {
                // Choosing a product clears the sales-order link (ValID, FKSalesOrdID, OrderSrNo).
                // RowColChange's unit-editor checks then treat the row as a manual entry.
                dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["ValID"] = "";
                dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["FKSalesOrdID"] = 0;
                dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["OrderSrNo"] = 0;
                // With no barcode on the row, details come from the product itself. With a
                // barcode, they come from the barcode only when BarcodeScan returns false and
                // IsSetBarcode, set by SetBarcodeProduct in BeforeColumnUpdate, is true.
                if (GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["Barcode"]) == 0)
                {
                    // SetProductDetails runs only when a table row exists at the grid's current
                    // Row index.
                    if (dsInvoice.Tables["Detail"].Rows.Count > ((C1TrueDBGrid)dgInvDetail).Row)
                        SetProductDetails(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row], false, ((C1TrueDBGrid)dgInvDetail).Row);
                }
                else if (!BarcodeScan(GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["Barcode"]), dgInvDetail) && IsSetBarcode)
                {
                    SetProductDetailsFromBarcode(GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["Barcode"]), ((C1TrueDBGrid)dgInvDetail).Row);
                }

                // When no lot is chosen yet, the batch dropdown is inspected. If it lists more
                // than one lot and any barcoded lot has an MRP other than the dropdown's current
                // MRP, message 839 is shown. The filter text is built from that MRP value.
                if (GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["FKLotID"]) == 0)
                {
                    DataSet dsBatch = (DataSet)((C1TrueDBDropdown)ddBatch).DataSource;
                    if (dsBatch != null && dsBatch.Tables.Count > 0 && dsBatch.Tables[0].Rows.Count > 1 &&
                        dsBatch.Tables[0].Select("MRP<>" + ((C1TrueDBDropdown)ddBatch).Columns["MRP"].Value + "And ProdBarcode>0").Length > 0)
                    {
                        objMsgbox.show(objMessage.GetMessage(839), "Sales Invoice ", SwilMessageBox.SwilMessageBoxButtons.OK);
                    }
                }
            }

            // A change of batch, colour or MRP reprices the row through SetRatesAfterMrp.
            if (e.Column.DataColumn.DataField == "Batch" || e.Column.DataColumn.DataField == "Color" || e.Column.DataColumn.DataField == "MRP")
                SetRatesAfterMrp(true);

            if (e.Column.DataColumn.DataField == "MRPToPrint")
            {
                // An edited print MRP rescales Rate only when MRP editing and rate recalculation
                // are both enabled and pMrp holds a positive earlier MRP. pMrp and pSaleRate are
                // zeroed afterwards, so a later edit does not rescale again without new values.
                if (SystemClass.General.gblboolEditMRP == true)
                {
                    if (SystemClass.General.gblboolReCalcSalRate == true && pMrp > 0)
                    {
                        dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["Rate"] = UIGeneral.GetCaculatedSaleRate(pMrp, pSaleRate, GeneralClass.SwilConvert.ToDecimal(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["MRPToPrint"]));
                        pMrp = 0;
                        pSaleRate = 0;
                    }
                }
            }

            if (e.Column.DataColumn.DataField == "UniqueID")
            {
                // The row is filled from the entered unique ID, read as Int64.
                fillDtlByUniqueID(GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["UniqueID"]));
            }



            // Rate change while change rateunitdesc

            if (e.Column.DataColumn.DataField == "RateUnitDesc")
            {
                // RateUnit is taken as a char from the Unit column of the unit dropdown's current
                // entry.
                dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["RateUnit"] = GeneralClass.SwilConvert.ToChar(((C1TrueDBDropdown)cmbUnit).Columns["Unit"].Value);
                // For rate based on colour basis
                if (SystemClass.General.gblboolRateOnColourBasis)
                {
                    // With colour-based rates, the dropdown's RateFactor is written into both
                    // Color and ColorToPrint.
                    dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["Color"] = GeneralClass.SwilConvert.ToString(((C1TrueDBDropdown)cmbUnit).Columns["RateFactor"].Value);
                    dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["ColorToPrint"] = GeneralClass.SwilConvert.ToString(((C1TrueDBDropdown)cmbUnit).Columns["RateFactor"].Value);

                }

                // If the chosen unit names its own RateUnit, the rate is looked up for that;
                // otherwise it is looked up for the form's BillingRate.
                if (GeneralClass.SwilConvert.ToString(((C1TrueDBDropdown)cmbUnit).Columns["RateUnit"].Value) != "")
                    dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["Rate"] = GetRate(((C1TrueDBGrid)dgInvDetail).Row, GeneralClass.SwilConvert.ToString(((C1TrueDBDropdown)cmbUnit).Columns["RateUnit"].Value));
                else
                    dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["Rate"] = GetRate(((C1TrueDBGrid)dgInvDetail).Row, BillingRate);
            }

            // After every update we have to call below lines Important

            if (e.Column.DataColumn.DataField == "Qty" || e.Column.DataColumn.DataField == "QtyUnitDesc")
            {
                // A Qty edit is passed to SetVProdQty. This is the same call a Rate edit makes,
                // except that the final flag is false here and true there.
                UIGeneral.SetVProdQty(dgInvDetail, 'S', intSerLocID, dsInvoice, FKSeriesID, nUID, GeneralClass.SwilConvert.ToInt64(null), cmbUnit, "Detail", false, BillingRate);
            }

            if (e.Column.DataColumn.DataField == "FreeQty" || e.Column.DataColumn.DataField == "FreeQtyUnitDesc")
            {
                // A FreeQty edit goes to SetVProdFreeQty with the same arguments as the Qty case.
                UIGeneral.SetVProdFreeQty(dgInvDetail, 'S', intSerLocID, dsInvoice, FKSeriesID, nUID, GeneralClass.SwilConvert.ToInt64(null), cmbUnit, "Detail", false, BillingRate);
            }

            // A RateUnitDesc edit matches both this branch and the earlier RateUnitDesc branch, so
            // its rate is set first and then passed through SetVProdQty.
            if (e.Column.DataColumn.DataField == "Rate" || e.Column.DataColumn.DataField == "RateUnitDesc")
            {
                UIGeneral.SetVProdQty(dgInvDetail, 'S', intSerLocID, dsInvoice, FKSeriesID, nUID, GeneralClass.SwilConvert.ToInt64(null), cmbUnit, "Detail", true, BillingRate);
            }

            if (e.Column.DataColumn.DataField == "TradeDisc")
            {
                // These two branches only store the new value in form fields for use by other
                // code.
                prevTradeDisc = GeneralClass.SwilConvert.ToDecimal(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["TradeDisc"]);
            }

            if (e.Column.DataColumn.DataField == "SchemeDiscType")
            {
                pSchemeDiscType = GeneralClass.SwilConvert.ToChar(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["SchemeDiscType"]);
            }

            // This commit must come before CalculateExpression, which reads the table rather than
            // the grid.
            this.dgInvDetail.UpdateData();
            UIGeneral.CalculateExpression(this.dsInvoice, dgInvDetail.DataMember, ((C1TrueDBGrid)dgInvDetail).Row, 'S');
            SetTotalForGrid();
        }


        #region BEFOREDELETE EVENT
        // BEFOREDELETE event
        private void dgInvDetail_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            // Deletion is soft. The grid's own delete is cancelled, and the row is marked ModeForm
            // 2 so that the other handlers skip it and Ctrl+Z can revert it. The null check allows
            // the method to be called directly with no event arguments.
            try
            {

                if (e != null)
                    e.Cancel = true;
                // The row is marked deleted before SetVProdDelete runs on it, and it is hidden
                // unless deleted rows are set to stay visible.
                dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["ModeForm"] = 2;
                UIGeneral.SetVProdDelete(dsInvoice, dgInvDetail.DataMember, ((C1TrueDBGrid)dgInvDetail).Row, 'S');
                if (!SystemClass.General.gblboolDelRowVisible)
                    ((C1TrueDBGrid)dgInvDetail).Splits[0].Rows[((C1TrueDBGrid)dgInvDetail).Row].Visible = false;
            }
            catch (Exception ex)
            {
                // Any failure is passed to the global error handler with code 100 instead of being
                // rethrown.
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmSalesInvoice1_dgInvDetail_BeforeDelete");
            }
        }
        #endregion

        /// <summary>
        /// Returns at once while the form is disposing. Otherwise tax is reapplied to the grid, and
        /// promotions are applied automatically only when enabled and the form is in Enter mode or
        /// the invoice header (row 0 of the first table) has DraftMode set.
        /// </summary>
        private void dgInvDetail_Leave(object sender, EventArgs e)
        {
            if (IsDisposing)
                return;
            ApplyTaxOnGrid();
            bool IsDraftMode = false;
            if (dsInvoice.Tables[0].Rows.Count > 0)
                IsDraftMode = GeneralClass.SwilConvert.ToBoolean(dsInvoice.Tables[0].Rows[0]["DraftMode"]);
            if (SystemClass.General.gblboolAutoApplyPromotion == true)
            {
                if (DevMode == SystemClass.General.FormMode.Enter || IsDraftMode)
                    ApplyPromotions();
            }

        }

        // Before update condition

        private void dgInvDetail_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            // The checks run only if nothing earlier has already cancelled the edit. Each later
            // branch handles different columns, so only one of them sets e.Cancel for a given
            // edit.
            if (e.Cancel == false)
            {
                decimal decStock;
                // For a nonzero product, stock is fetched for the dropdown's selected ProdID at
                // the service location (padded to 12 characters) on the invoice date.
                if (e.Column.DataColumn.DataField == "FKProdID" && GeneralClass.SwilConvert.ToInt64(((C1TrueDBGrid)dgInvDetail).Columns["FKProdID"].Value) != 0)
                {
                    decStock = objProdSrv.wsGetProdStock(GeneralClass.SwilConvert.ToInt64(((C1TrueDBDropdown)ddProduct).Columns["ProdID"].Value), GeneralClass.SwilConvert.ToString(intSerLocID).PadRight(12), GeneralClass.SwilConvert.ToDateTime(dtpDate.Value).Date, 'S');
                    // When gblboolShowMsgForAlreadyPurchased is set, a product with zero stock is
                    // rejected, unless the dropdown marks it as virtual.
                    if (GeneralClass.SwilConvert.ToInt64(((C1TrueDBDropdown)ddProduct).Columns["ProdID"].Value) > 0 && SystemClass.General.gblboolShowMsgForAlreadyPurchased &&
                        decStock == 0 && !GeneralClass.SwilConvert.ToBoolean(((C1TrueDBDropdown)ddProduct).Columns["IsVirtual"].Value))
                    {
                        e.Cancel = true;
                        //Stock Not Available
                        objMsgbox.Show(objMessage.GetMessage(305), "");
                    }
                    // In case of Modeform = 1 the product cannot be changed
                    // for pasted or fetched from other voucher products
                    else if (dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["ModeForm"].ToString() == "1")
                    {
                        objMsgbox.Show(objMessage.GetMessage(841), "");
                        e.Cancel = true;
                    }
                    else
                    {
                        // here comes setbarcodeproduct
                        // if set barcode i.e product has changed and passed barcode is not zero
                        // that is in case when some product exist by passed product then autoset to that barcodeproduct

                        bool blnEnter = UIGeneral.SetBarcodeProduct(dgInvDetail, dsInvoice, GeneralClass.SwilConvert.ToInt64(e.OldValue), intSerLocID, ref ProductID, ref IsSetBarcode, ref RemainSameCol, 'S');
                        // SetBarcodeProduct gets the previous product ID and may update ProductID,
                        // IsSetBarcode and RemainSameCol by reference. AfterColumnUpdate and
                        // RowColChange read these later. A false result cancels the edit.
                        e.Cancel = !blnEnter;
                    }
                }
                // Validate UniqueID if this selected product is already exist it will show message
                if (e.Column.DataColumn.DataField == "UniqueID")
                {
                    // A unique ID that ISUniqueIDExist reports as already used is rejected.
                    e.Cancel = ISUniqueIDExist();
                }



                decimal decEntryQty;
                decimal decEntryFreeQty;
                if (e.Column.DataColumn.DataField == "Qty" || e.Column.DataColumn.DataField == "FreeQty")
                {
                    try
                    {
                        decEntryQty = 0.0m;
                        decEntryFreeQty = 0.0m;
                        // The limit applies only to rows with a unique ID applied; for other rows
                        // both amounts stay 0 and the check passes. The edited amount comes from
                        // the grid and the other from the table. Example: Qty 1 with Free 0
                        // passes, while Qty 1 with Free 1 totals 2 and is cancelled.
                        if (GeneralClass.SwilConvert.ToBoolean(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["IsUniqueIDApplied"]))
                        {
                            if (e.Column.DataColumn.DataField == "Qty")
                            {
                                decEntryQty = GeneralClass.SwilConvert.ToDecimal(((C1TrueDBGrid)dgInvDetail).Columns["Qty"].Value);
                                decEntryFreeQty = GeneralClass.SwilConvert.ToDecimal(dsInvoice.Tables[dgInvDetail.DataMember].Rows[((C1TrueDBGrid)dgInvDetail).Row]["FreeQty"]);
                            }
                            else if (e.Column.DataColumn.DataField == "FreeQty")
                            {
                                decEntryQty = GeneralClass.SwilConvert.ToDecimal(dsInvoice.Tables[dgInvDetail.DataMember].Rows[((C1TrueDBGrid)dgInvDetail).Row]["Qty"]);
                                decEntryFreeQty = GeneralClass.SwilConvert.ToDecimal(((C1TrueDBGrid)dgInvDetail).Columns["FreeQty"].Value);
                            }
                        }
                        if ((decEntryQty + decEntryFreeQty) > 1)
                        {
                            //`Qty + Free Qty Should ne less than equal to 1 while Serial No is applied
                            objMsgbox.Show(objMessage.GetMessage(842), "");
                            e.Cancel = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmSalesInvoice1_dgInvDetail_BeforeColUpdate");
                    }
                }

                if (e.Column.DataColumn.DataField == "Batch" || e.Column.DataColumn.DataField == "Color" || e.Column.DataColumn.DataField == "MRP")
                {
                    // A batch, colour or MRP pick is cancelled if any row not marked deleted
                    // already has the same product with the lot chosen in the batch dropdown. That
                    // includes the current row if it already holds that lot.
                    DataRow[] drowsSameBatch = dsInvoice.Tables["Detail"].Select("ModeForm <> 2 And FKProdID=" + GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[((C1TrueDBGrid)dgInvDetail).Row]["FKProdID"]) + " And FKLotID=" + GeneralClass.SwilConvert.ToInt64(((C1TrueDBDropdown)ddBatch).Columns["PKLotID"].Value));
                    if (drowsSameBatch.Length >= 1)
                    {
                        objMsgbox.Show(objMessage.GetMessage(856), "");
                        e.Cancel = true;
                    }
                }
            }
        }

        // KeyUp and keydown of grid
        private void dgInvDetail_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+Z restores the current row through RevertProduct, but only when the table
                // has that row, the row is marked deleted, and ISUniqueIDExist returns false.
                if (e.Control && e.KeyCode == Keys.Z)
                {
                    if (dsInvoice != null && dsInvoice.Tables.Count > 0 && dsInvoice.Tables[dgInvDetail.DataMember].Rows.Count > ((C1TrueDBGrid)dgInvDetail).Row
                        && dsInvoice.Tables[dgInvDetail.DataMember].Rows[((C1TrueDBGrid)dgInvDetail).Row]["ModeForm"].ToString().Trim() == "2" && !ISUniqueIDExist())
                        UIGeneral.RevertProduct(dsInvoice, dgInvDetail.DataMember, ((C1TrueDBGrid)dgInvDetail).Row, 'S');
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape pressed in any batch, colour or MRP column, or in their print
                    // versions, clears AssignBatch.
                    if (((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDetail).Col].DataColumn.DataField == "Batch" || ((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDetail).Col].DataColumn.DataField == "Color" ||
                        ((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDetail).Col].DataColumn.DataField == "MRP" ||
                        ((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDetail).Col].DataColumn.DataField == "BatchToPrint" ||
                        ((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDetail).Col].DataColumn.DataField == "ColorToPrint" ||
                        ((C1TrueDBGrid)dgInvDetail).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDetail).Col].DataColumn.DataField == "MRPToPrint")
                    {
                        AssignBatch = false;
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "dgInvDetail_KeyUp");
            }

        }



        #endregion
     



       
    }

}
