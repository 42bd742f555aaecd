/*
 * Validates, saves and edits a purchase order book held in the form's dataset dsPurOrd: Tables[0]
 * holds a single header row, Tables[1] the order detail rows, and Tables[2] the rows shown in the
 * Order To Vendor grid. A row whose ModeForm is 2 is skipped by the row checks and filters here,
 * and SaveData sets it on detail rows that have no product. The save paths call ValidData and then
 * SaveData, which sends the whole dataset to the web service and stores the returned ID in nUID,
 * before SetFormLoad and ReadData reload the form. Reorder report selections are merged into the
 * tables through SetProductDetails, and two toggle buttons switch the form between order entry and
 * vendor assignment.
 */
namespace Dravevo.Purchase
{
    using System;
    using GeneralClass;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenroLor;
    using VelveMex;
    using C1.Win.C1List;
    using C1.Win.C1Input;
    using Dravevo.Reports;
    using C1.Win.C1TrueDBGrid;


    public partial class frmOrderBook : Dravevo.Custom_Controls.BrironexForm
    {
         #region Functions

        /// <summary>
        /// Walks every grid row whose ModeForm is not 2 and returns true only if no check stopped
        /// validation. The checks are a missing product, a row where both quantities are empty or
        /// zero, a fractional quantity on a product that is not sold loose and has a conversion of
        /// 1 or less, and a fractional quantity in unit '2'. Most failures show a ContinueDiscard
        /// prompt, but the loose-quantity failure shows message 707 and returns false at once.
        /// </summary>
        private bool IsDetailGrid()
        {
            // Each prompt's result replaces blStatus. Once it is false, every later check in this
            // row and in later rows is guarded off, but the loop still runs to the end.
            bool blStatus = true;
            int Count = 0;
            string strOrdEmptyProds = "";
            for (int i = 0; i < dgPOOrd.RowCount; i++)
            {
                // Grid row i is mapped to its bound data row further down, so the grid may list
                // rows in a different order from Tables[1].
                if (dgPOOrd.Columns["ModeForm"].CellText(i).Trim() != "2")
                {
                    if (blStatus && dgPOOrd.Columns["ModeForm"].CellText(i).Trim() != "2")
                    {
                        if (dgPOOrd.Columns["FKProdID"].CellText(i).Trim() == "")
                        {
                            blStatus = objMsgbox.Show(dgPOOrd, i, "Not a Product for " + dgPOOrd.Columns["FKProdID"].CellText(i), "", SwilMessageBox.SwilMessageBoxButtons.ContinueDiscard);
                        }
                    }

                    if (blStatus && dgPOOrd.Columns["ModeForm"].CellText(i).Trim() != "2")
                    {
                        // A row fails only when both quantities are empty or not positive. For
                        // example, Qty 0 with FreeQty 5 passes as a free-only line.
                        if (dgPOOrd.Columns["Qty"].CellText(i).Trim() == "" || SwilConvert.ToDecimal(dgPOOrd.Columns["Qty"].CellText(i)) <= 0.0m)
                        {
                            if (dgPOOrd.Columns["FreeQty"].CellText(i).Trim() == "" || SwilConvert.ToDecimal(dgPOOrd.Columns["FreeQty"].CellText(i)) <= 0.0m)
                            {
                                blStatus = objMsgbox.Show(dgPOOrd, i, "Qty's Not Valid For " + dgPOOrd.Columns["FKProdID"].CellText(i), "", SwilMessageBox.SwilMessageBoxButtons.ContinueDiscard);
                            }
                        }
                    }

                    try
                    {
                        // Resolves grid row i through its bookmark to the bound DataRow, so
                        // columns that may not be shown in the grid, such as SellLoose and
                        // ProdConv1, can be read.
                        DataRow drOrd = ((DataRowView)((CurrencyManager)dgPOOrd.BindingContext[dgPOOrd.DataSource, dgPOOrd.DataMember]).List[dgPOOrd.RowBookmark(i)]).Row;
                        if (blStatus && drOrd["ModeForm"].ToString().Trim() != "2" && !SwilConvert.ToBoolean(drOrd["SellLoose"]))
                        {
                            // For a product with ProdConv1 of 1 or less that is not sold loose,
                            // both quantities must be whole. Qty 2.5 cannot equal any Int64, so
                            // the comparison below differs and the product name is recorded.
                            if (SwilConvert.ToDecimal(drOrd["ProdConv1"]) <= 1)
                            {
                                Int64 nQty = SwilConvert.ToInt64(SwilConvert.ToDecimal(dgPOOrd.Columns["Qty"].CellText(i)));
                                Int64 nFreeQty = SwilConvert.ToInt64(SwilConvert.ToDecimal(dgPOOrd.Columns["FreeQty"].CellText(i)));

                                decimal nQtydb = SwilConvert.ToDecimal(dgPOOrd.Columns["Qty"].CellText(i));
                                decimal nFreeQtydb = SwilConvert.ToDecimal(dgPOOrd.Columns["FreeQty"].CellText(i));

                                if ((nQty != nQtydb) || (nFreeQty != nFreeQtydb))
                                {
                                    strOrdEmptyProds = strOrdEmptyProds + dgPOOrd.Columns["NameToDisplay"].CellText(i).ToString();
                                }
                            }
                        }
                    }
                    catch { }
                    // This check runs inside the loop, so the first offending row ends validation
                    // and the 707 message names only that one product.
                    if (strOrdEmptyProds != "")
                    {
                        objMsgbox.show(objMessage.GetMessage(707, strOrdEmptyProds), "Order Book", SwilMessageBox.SwilMessageBoxButtons.OK);
                        return false;
                    }

                    if (blStatus && dgPOOrd.Columns["ModeForm"].CellText(i).Trim() != "2")
                    {
                        // When both quantities use unit '2', only their sum must be whole. For
                        // example, 1.5 + 0.5 = 2 passes, while 1.5 + 1 = 2.5 prompts.
                        if (SwilConvert.ToChar(dgPOOrd.Columns["QtyUnit"].CellValue(i)) == '2' && SwilConvert.ToChar(dgPOOrd.Columns["FreeQtyUnit"].CellValue(i)) == '2')
                        {
                            decimal nTotQty = SwilConvert.ToDecimal(dgPOOrd.Columns["Qty"].CellValue(i)) + SwilConvert.ToDecimal(dgPOOrd.Columns["FreeQty"].CellValue(i)); ;
                            // The cast to int keeps the integer part, so the difference is the
                            // fractional part. For 2.5 this is 2.5 - 2 = 0.5, which is above zero.
                            if ((nTotQty - (int)nTotQty) > .0m)
                            {
                                blStatus = objMsgbox.Show(dgPOOrd, i, "Qty's Not Valid For " + dgPOOrd.Columns["FKProdID"].CellText(i), "", SwilMessageBox.SwilMessageBoxButtons.ContinueDiscard);
                            }
                        }
                    }

                    if (blStatus && dgPOOrd.Columns["ModeForm"].CellText(i).Trim() != "2")
                    {
                        // When the two units differ, each quantity whose unit is '2' is checked on
                        // its own for a fractional part.
                        if (SwilConvert.ToChar(dgPOOrd.Columns["QtyUnit"].CellValue(i)) != SwilConvert.ToChar(dgPOOrd.Columns["FreeQtyUnit"].CellValue(i)))
                        {
                            if (SwilConvert.ToChar(dgPOOrd.Columns["QtyUnit"].CellValue(i)) == '2')
                            {
                                decimal nQty = SwilConvert.ToDecimal(dgPOOrd.Columns["Qty"].CellValue(i));
                                if ((nQty - (int)nQty) > .0m)
                                {
                                    blStatus = objMsgbox.Show(dgPOOrd, i, "Qty Not Valid For " + dgPOOrd.Columns["FKProdID"].CellText(i), "", SwilMessageBox.SwilMessageBoxButtons.ContinueDiscard);
                                }
                            }
                            if (SwilConvert.ToChar(dgPOOrd.Columns["FreeQtyUnit"].CellValue(i)) == '2')
                            {
                                decimal nFreeQty = SwilConvert.ToDecimal(dgPOOrd.Columns["FreeQty"].CellValue(i));
                                if ((nFreeQty - (int)nFreeQty) > .0m)
                                {
                                    blStatus = objMsgbox.Show(dgPOOrd, i, "Free Qty Not Valid For " + dgPOOrd.Columns["FKProdID"].CellText(i), "", SwilMessageBox.SwilMessageBoxButtons.ContinueDiscard);
                                }
                            }
                        }
                    }

                    Count++;
                }
            }

            // The result is false if any prompt returned false, even when later rows were never
            // checked.
            return blStatus;
        }

        /// <summary>
        /// Persists the order. Detail rows without a product are first flagged ModeForm 2, and then
        /// the full dataset goes to wsOrderBookAddUpd, whose return value becomes nUID. Exceptions
        /// are passed to the global handler and not rethrown, so callers carry on to their reload
        /// either way.
        /// </summary>
        public void SaveData()
        {
            try
            {
                // The column test keeps the flagging step from throwing when Tables[1] lacks
                // FKProdID.
                if (dsPurOrd.Tables[1].Columns.Contains("FKProdID"))
                {
                    for (int i = 0; i < dsPurOrd.Tables[1].Rows.Count; i++)
                    {
                        if (SwilConvert.ToString(dsPurOrd.Tables[1].Rows[i]["FKProdID"]) == "")
                        {
                            dsPurOrd.Tables[1].Rows[i]["ModeForm"] = 2;
                        }
                    }
                }

                // With no detail rows the service is not called, and nUID keeps its previous
                // value.
                if (dsPurOrd.Tables[1].Rows.Count > 0)
                {
                    nUID = objWsPurOrd.wsOrderBookAddUpd(dsPurOrd);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_SaveData()");
            }
        }

        /// <summary>
        /// Rebuilds Tables[0] as exactly one header row. It takes the ID from nUID, the series and
        /// date from the form controls, and the entry number from EntryNo. It writes fixed values
        /// for the tax and vendor IDs (1), zero for every amount, 'U' for the cash discount type
        /// and 'O' for the flag. Clearing the table first stops header rows from piling up over
        /// repeated calls.
        /// </summary>
        private void FillDataTable()
        {
            try
            {
                dsPurOrd.Tables[0].Clear();

                DataRow drHeader = dsPurOrd.Tables[0].NewRow();

                drHeader["PKPurchaseOrdID"] = nUID;
                drHeader["FKSeriesID"] = SwilConvert.ToInt64(((C1Combo)cboOrderNo).SelectedValue);
                if (dsPurOrd.Tables[0].Columns.Contains("Series"))
                {
                    drHeader["Series"] = SwilConvert.ToString(((C1Combo)cboOrderNo).Columns["Series"].Value);
                }
                drHeader["EntryNo"] = EntryNo;
                drHeader["EntryDate"] = SwilConvert.ToDateTime(((C1TextBox)dtpOrderDate).Value);
                drHeader["FKTaxID"] = SwilConvert.ToInt64(1);
                drHeader["FKVendorID"] = SwilConvert.ToDecimal(1);
                drHeader["GrossAmt"] = SwilConvert.ToDecimal(0);
                drHeader["TradeDisc"] = SwilConvert.ToDecimal(0);
                drHeader["SchemeDisc"] = SwilConvert.ToDecimal(0);
                drHeader["LotDisc"] = SwilConvert.ToDecimal(0);
                drHeader["TotalAmt"] = SwilConvert.ToDecimal(0);
                drHeader["TaxAmt"] = SwilConvert.ToDecimal(0);
                drHeader["NetAmt"] = SwilConvert.ToDecimal(0);
                drHeader["CashDisc"] = SwilConvert.ToDecimal(0);
                drHeader["CashDiscType"] = 'U';
                drHeader["Vendor"] = " ";

                drHeader["FKUserID"] = SystemClass.General.gblstrUserID;
                drHeader["Flag"] = 'O';

                dsPurOrd.Tables[0].Rows.Add(drHeader);
                // Commits any cell edit still pending in the detail grid into its data source.
                dgPOOrd.UpdateData();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_FillDataTable()");
            }
        }

        /// <summary>
        /// Compares a scanned number with three configured barcodes. Each match sets ModeForm 2 on
        /// the grid's current row, so the row holding the scan is skipped by the ModeForm filters,
        /// and the method returns true. The first two barcodes both validate, save and reload. The
        /// third calls CancelData and reloads without saving.
        /// </summary>
        public bool BarcodeScan(Int64 Barcode, BrironexTrueDbGrid dgGrid)
        {
            try
            {
                if (Barcode == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodePrint))//1
                {
                    object sender = new object();
                    EventArgs e = new EventArgs();

                    // Sets the current grid row to ModeForm 2 before validation, so the row-level
                    // checks pass over it.
                    dgGrid.Columns["ModeForm"].Value = 2;
                    if (ValidData())
                    {
                        SaveData();
                        SetFormLoad();
                        ReadData();
                    }
                    return true;
                }
                else if (Barcode == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeSave))//2
                {
                    object sender = new object();
                    EventArgs e = new EventArgs();
                    dgGrid.Columns["ModeForm"].Value = 2;
                    if (ValidData())
                    {
                        SaveData();
                        SetFormLoad();
                        ReadData();
                    }
                    return true;
                }
                else if (Barcode == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeCancel))//3
                {
                    // This branch does not call ValidData or SaveData. Unsaved grid edits are
                    // replaced by the ReadData reload.
                    dgGrid.Columns["ModeForm"].Value = 2;
                    object sender = new object();
                    EventArgs e = new EventArgs();
                    CancelData(sender, e);
                    SetFormLoad();
                    ReadData();
                    return true;
                }

                // Returns false for any other number and after an exception, so the caller can
                // handle the scan some other way.
                return false;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_BarcodeScan()");
                return false;
            }
        }

        /// <summary>
        /// Cancel Data
        /// </summary>
        public void CancelData(object sender, EventArgs e)
        {

        }

        #endregion
        #region Set Product Details by Dataset

        /// <summary>
        /// Merges the selected rows of a reorder report into the order. If a product already has a
        /// live detail row, it overwrites that row's Qty and Remarks after a message 705
        /// confirmation. If the product is only in Tables[2], it moves that row into Tables[1] with
        /// Status "P" after a message 706 confirmation. Otherwise it builds a new detail row.
        /// Expression columns of both tables are recalculated once after the loop.
        /// </summary>
        private void SetProductDetails(DataSet dsReorderRepot)
        {
            try
            {
                DataRow drProdRow;
                foreach (DataRow dr in dsReorderRepot.Tables[0].Rows)
                {
                    if (SwilConvert.ToBoolean(dr["Select"]))
                    {
                        long nPKProdID = SwilConvert.ToInt64(dr["FKProdID"]);

                        // The product ID is a long, so concatenating it into the filter gives a
                        // numeric comparison such as "FKProdID = 42 And ModeForm <> 2".
                        DataRow[] drFindRows = dsPurOrd.Tables[1].Select("FKProdID = " + nPKProdID + " And ModeForm <> 2");

                        DataRow[] drFindRows1 = dsPurOrd.Tables[2].Select("FKProdID = " + nPKProdID + " And ModeForm <> 2");

                        if (drFindRows.Length > 0)
                        {
                            if (SwilMessageBox.SwilDialogResult.Yes == objMsgbox.show(objMessage.GetMessage(705, dr["Product"].ToString()), "Order Book", SwilMessageBox.SwilMessageBoxButtons.YesNo))
                            {
                                // Report quantities that are not positive are stored as 0. For
                                // example, -3 becomes 0.
                                if (SwilConvert.ToDecimal(dr["Qty"]) > 0)
                                {
                                    drFindRows[0]["Qty"] = SwilConvert.ToDecimal(dr["Qty"]);
                                }
                                else
                                {
                                    drFindRows[0]["Qty"] = 0;
                                }

                                drFindRows[0]["Remarks"] = dsReorderRepot.Tables[0].Columns.Contains("Remarks")
                                    ? SwilConvert.ToString(dr["Remarks"]) : " ";
                            }
                        }
                        else if (drFindRows1.Length > 0)
                        {
                            if (SwilMessageBox.SwilDialogResult.Yes == objMsgbox.show(objMessage.GetMessage(706, dr["Product"].ToString()), "Order Book", SwilMessageBox.SwilMessageBoxButtons.YesNo))
                            {
                                if (SwilConvert.ToDecimal(dr["Qty"]) > 0)
                                {
                                    drFindRows1[0]["Qty"] = SwilConvert.ToDecimal(dr["Qty"]);
                                }
                                else
                                {
                                    drFindRows1[0]["Qty"] = 0;
                                }

                                drFindRows1[0]["Remarks"] = dsReorderRepot.Tables[0].Columns.Contains("Remarks")
                                    ? SwilConvert.ToString(dr["Remarks"]) : " ";

                                drFindRows1[0]["Status"] = "P";
                                // ItemArray copies the column values into a new row in Tables[1].
                                // The original row stays in Tables[2] until it is deleted below.
                                dsPurOrd.Tables[1].Rows.Add(drFindRows1[0].ItemArray);

                                // AcceptChanges across the whole dataset marks the added row and
                                // every pending change as unchanged.
                                dsPurOrd.AcceptChanges();

                                // The index is read before deleting, and the grid cursor is moved
                                // to it so Delete removes this row. This relies on the grid
                                // listing Tables[2] in table order.
                                int curPoint = dsPurOrd.Tables[2].Rows.IndexOf(drFindRows1[0]);
                                dgOrderToVendor.Row = curPoint;
                                dgOrderToVendor.Delete();
                                // Accepting changes after the delete removes the deleted row from
                                // Tables[2] outright.
                                dsPurOrd.Tables[2].AcceptChanges();
                                dgOrderToVendor.UpdateData();
                            }
                        }
                        else
                        {
                            // The new row comes from the table the detail grid is bound to, so it
                            // shares that table's schema.
                            drProdRow = dsPurOrd.Tables[dgPOOrd.DataMember].NewRow();

                            // Get the Trade Disc first
                            decimal nDefTrdDisc = 0;
                            char cDefDiscType = 'R';

                            // A row from NewRow is not yet in Rows, so IndexOf returns -1 here.
                            // Both guards then fail, and the defaults of 0 and 'R' are what the
                            // helper receives.
                            int iRow = drProdRow.Table.Rows.IndexOf(drProdRow);
                            if (iRow > 0 && drProdRow.Table.Rows[iRow - 1]["TradeDisc"].ToString().Trim().Length != 0)
                            {
                                nDefTrdDisc = Convert.ToDecimal(drProdRow.Table.Rows[iRow - 1]["TradeDisc"]);
                            }
                            if (iRow > 0 && drProdRow.Table.Rows[iRow - 1]["SchemeDiscType"].ToString().Trim().Length != 0)
                            {
                                cDefDiscType = Convert.ToChar(drProdRow.Table.Rows[iRow - 1]["SchemeDiscType"]);
                            }

                            drProdRow["ID"] = nUID;
                            // Numbers the new row one past the highest SrNo. For example, with
                            // SrNo 1 to 4 present it gets 5.
                            drProdRow["SrNo"] = SwilConvert.ToInt32(dsPurOrd.Tables[dgPOOrd.DataMember].Compute("Max(SrNo)", ""))
                                + 1;
                            drProdRow["FKProdID"] = nPKProdID;
                            drProdRow["FKLocationID"] = intSerLocID;

                            // The row is filled and added only when the helper returns true.
                            // Otherwise the report row adds nothing.
                            if (UIGeneral.SetProductDetails(drProdRow, 'P', 0, "", nDefTrdDisc, 0, IsSetBarcode, cDefDiscType))
                            {
                                if (SwilConvert.ToDecimal(dr["Qty"]) > 0)
                                {
                                    drProdRow["Qty"] = dr["Qty"];
                                }
                                else
                                {
                                    drProdRow["Qty"] = 0;
                                }
                                drProdRow["EntryDate"] = SwilConvert.ToDateTime(((C1TextBox)dtpOrderDate).Value);
                                drProdRow["Remarks"] = dsReorderRepot.Tables[0].Columns.Contains("Remarks")
                                    ? SwilConvert.ToString(dr["Remarks"]) : " ";

                                //Set vendorId for Order
                                System.Data.DataTable objBestVendors = new System.Data.DataTable();
                                // Takes the first row of the best-vendor result. With no rows,
                                // FKVendorID keeps whatever the helper set.
                                objBestVendors = objWsPurOrd.wsGetBestVendors(nPKProdID).Tables[0];
                                if (objBestVendors.Rows.Count > 0)
                                {
                                    drProdRow["FKVendorID"] = SwilConvert.ToInt64(objBestVendors.Rows[0]["FKVendorID"]);
                                }

                                dsPurOrd.Tables[dgPOOrd.DataMember].Rows.Add(drProdRow);

                                // Accepting right after the add marks the new row as unchanged
                                // rather than added.
                                dsPurOrd.Tables[dgPOOrd.DataMember].AcceptChanges();

                                SetEditControls();

                                //Set the previously entered batch(if any)
                                SetBatchDropDown(nPKProdID);
                                // Loads the unit dropdown for this product and positions it on the
                                // row's RateUnit, so the Columns values read below come from that
                                // unit.
                                cmbUnit.SetDropDown(SwilConvert.ToInt64(drProdRow["FKProdID"]), true);
                                cmbUnit.SetRow(SwilConvert.ToChar(drProdRow["RateUnit"]));

                                drProdRow["RateUnitDesc"] = SwilConvert.ToString(((C1TrueDBDropdown)cmbUnit).Columns["UnitDesc"].Value);

                                // When the global colour-based rate setting is on, the unit's
                                // RateFactor is stored in the Color column.
                                if (SystemClass.General.gblboolRateOnColourBasis)
                                {
                                    drProdRow["Color"] = SwilConvert.ToString(((C1TrueDBDropdown)cmbUnit).Columns["RateFactor"].Value);
                                }

                            }
                        }
                    }
                }

                UIGeneral.CalculateExpression(dsPurOrd, "Table1", 'P');
                UIGeneral.CalculateExpression(dsPurOrd, "Table2", 'P');
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_SetProductDetailsByDataset");
            }
        }

        #endregion

        /// <summary>
        /// Cancels the selected Order To Vendor line. For a saved order it first asks the service
        /// whether later entries use the line, and any non-empty answer blocks the cancel with a
        /// message. Otherwise it finds the Tables[2] row by SrNo and product, sets Status 'P',
        /// makes it the only row of Tables[1], saves, and reloads.
        /// </summary>
        private void tsbCancel_Click(object sender, EventArgs e)
        {            
            string strExist = "";
            Int64 nSeriesID = SwilConvert.ToInt64(((C1Combo)cboOrderNo).SelectedValue);
            Int64 nPKPirchaseOrdId = nUID;
            int nSrNo = SwilConvert.ToInt32(dgOrderToVendor.Columns["SrNo"].CellText(dgOrderToVendor.Row));
          
            Int64 nPKProdID = SwilConvert.ToInt64(dgOrderToVendor.Columns["FKProdID"].CellValue(dgOrderToVendor.Row));
            // For an order not yet saved (nUID of 0 or less) no server check is made, and strExist
            // stays empty.
            if (nPKPirchaseOrdId > 0)
            {
                strExist = objWsPurOrd.wsPurOrdIsExist(nSeriesID, nPKPirchaseOrdId, nSrNo);
            }

            if (strExist.Length > 0)
            {
                MessageBox.Show("Entries Exists In " + strExist + " Cancellation Not Allowed In This Case.", "Purchase Order");
                return;
            }

            DataRow[] dr = dsPurOrd.Tables[2].Select("SrNo = " + nSrNo + " And FKProdID =  " + nPKProdID);
            if (dr.Length > 0)
            {
                dr[0]["Status"] = 'P';
                // Tables[1] is emptied so that SaveData sends only this one line. The reload
                // afterwards restores the rest.
                dsPurOrd.Tables[1].Clear();
                dsPurOrd.AcceptChanges();
                dsPurOrd.Tables[1].Rows.Add(dr[0].ItemArray);
		        dsPurOrd.AcceptChanges();
                SaveData();
            }    		
            // Reloads even when no matching row was found, which drops any unsaved edits.
            ReadData();
        }

        /// <summary>
        /// Shows the Cancel button and its separator only on the Order To Vendor tab. Switching to
        /// any other tab leaves their visibility as it was.
        /// </summary>
        private void tabOrderBook_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabOrderBook.SelectedTab == tcpOrderToVndor)
            {
                tsbCancel.Visible = true;
                tssCancel.Visible = true;
            }

            if (tabOrderBook.SelectedTab == tcpOrderDetail)
            {
                tsbCancel.Visible = false;
                tssCancel.Visible = false;
            }
        }

        /// <summary>
        /// Opens the reorder report modally. Products are merged only when that dialog sets
        /// IsUpdateToOrder and returns a dataset with at least one table. The detail tab is
        /// selected afterwards in every case except an exception.
        /// </summary>
        private void btnAutoGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                bool fUpdate = true;
                DataSet ds = new DataSet();
                frmLSaleBasReorderRpt objfrmLSaleBasReorderRpt = new frmLSaleBasReorderRpt(fUpdate, false);
                objfrmLSaleBasReorderRpt.ShowDialog();
                if (objfrmLSaleBasReorderRpt.IsUpdateToOrder)
                {
                    ds = objfrmLSaleBasReorderRpt.ReportData();
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        SetProductDetails(ds);
                    }
                }
                this.tabOrderBook.SelectedTab = tcpOrderDetail;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_btnAutoGenerate_Click");
            }
        }
        /// <summary>
        /// IsEdit is set on every toggle. Turning it on shows the vendor picker, blocks adding and
        /// deleting in the detail grid, and disables the other two actions. Turning it off restores
        /// those settings and, only if ValidData passes, saves, unlocks the Batch and Color columns
        /// with their buttons, and reloads.
        /// </summary>
        private void tsbOrderToVendor_CheckedChanged(object sender, EventArgs e)
        {
            IsEdit = true;
            if (tsbOrderToVendor.Checked == true)
            {
                cboPOVendorName.Visible = true;
                lblPOVendorName.Visible = true;
                dgPOOrd.AllowAddNew = false;
                dgPOOrd.AllowDelete = false;
                tsbOrderToVendor.Text = " Back To Order Book";
                btnAutoGenerate.Enabled = false;
                tsbChangeVendor.Enabled = false;
            }
            else
            {
                dgPOOrd.AllowAddNew = true;
                dgPOOrd.AllowDelete = true;
                tsbOrderToVendor.Text = "Order To Vendor";
                btnAutoGenerate.Enabled = true;
                tsbChangeVendor.Enabled = true;
                if (ValidData())
                {
                    SaveData();
                    dgPOOrd.Splits[0].DisplayColumns["Batch"].Locked = false;
                    dgPOOrd.Splits[0].DisplayColumns["Batch"].Button = true;
                    dgPOOrd.Splits[0].DisplayColumns["Color"].Locked = false;
                    dgPOOrd.Splits[0].DisplayColumns["Color"].Button = true;
                    ReadData();
                }
            }
        }

        /// <summary>
        /// Keeps the filter dialog's product set however the dialog was closed. btnOK_Click reads
        /// it to decide which rows get the vendor.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            frmFilterProduct objFrmFilterProduct = new frmFilterProduct();
            objFrmFilterProduct.ShowDialog();
            dsProduct = objFrmFilterProduct.dsProduct;
        }

        /// <summary>
        /// Assigns the chosen vendor and the order date to detail rows. Without a vendor, the
        /// picker is tinted with the Info colour and nothing changes. With filter results, only
        /// rows whose product is marked Selected are updated, and every detail row for such a
        /// product is changed. Without filter results, all rows in Tables[1] are updated.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(cboPOVendorName.SelectedValue) <= 0)
            {
                cboPOVendorName.EditorBackColor = SystemColors.Info;
                return;
            }
            else
            {
                cboPOVendorName.EditorBackColor = SystemColors.Window;
            }

            if (dsProduct != null && dsProduct.Tables.Count > 0 && dsPurOrd != null && dsPurOrd.Tables.Count > 1)
            {
                for (int i = 0; i < dsProduct.Tables[0].Rows.Count; i++)
                {
                    DataRow drProduct = dsProduct.Tables[0].Rows[i];
                    if (SwilConvert.ToBoolean(drProduct["Selected"]))
                    {
                        for (int j = 0; j < dsPurOrd.Tables[1].Rows.Count; j++)
                        {
                            DataRow drPO = dsPurOrd.Tables[1].Rows[j];
                            if (SwilConvert.ToInt64(drProduct["PKProdID"]) == SwilConvert.ToInt64(drPO["FKProdID"]))
                            {
                                drPO["FKVendorID"] = SwilConvert.ToInt64(cboPOVendorName.SelectedValue);
                                drPO["EntryDate"] = SwilConvert.ToDateTime(dtpOrderDate.Value);
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < dsPurOrd.Tables[1].Rows.Count; i++)
                {
                    DataRow drPO = dsPurOrd.Tables[1].Rows[i];
                    drPO["FKVendorID"] = SwilConvert.ToInt64(cboPOVendorName.SelectedValue);
                    drPO["EntryDate"] = SwilConvert.ToDateTime(dtpOrderDate.Value);
                }
            }

            dgPOOrd.UpdateData();
        }

        /// <summary>
        /// Change Vendor mode sets ISChangeVendor, moves to the detail tab, and shows the vendor
        /// picker with its Filter and OK buttons. It disables Order To Vendor and Auto Generate
        /// while on, and turning it off hides and re-enables them.
        /// </summary>
        private void tsbChangeVendor_CheckedChanged(object sender, EventArgs e)
        {
            if (tsbChangeVendor.Checked == true)
            {
                tabOrderBook.SelectedTab = tcpOrderDetail;
                ISChangeVendor = true;
                tsbChangeVendor.Text = "Back To Order Book";
                cboPOVendorName.Visible = true;
                lblPOVendorName.Visible = true;
                btnFilter.Visible = true;
                btnOK.Visible = true;
                tsbOrderToVendor.Enabled = false;
                btnAutoGenerate.Enabled = false;
            }
            else
            {
                ISChangeVendor = false;
                tsbChangeVendor.Text = " Change Vendor";
                cboPOVendorName.Visible = false;
                lblPOVendorName.Visible = false;
                btnFilter.Visible = false;
                btnOK.Visible = false;
                tsbOrderToVendor.Enabled = true;
                btnAutoGenerate.Enabled = true;
            }
        }

        #region Purchase Details
        /// <summary>
        /// Copies one purchase row's fields as text into the group box. A missing column throws
        /// partway through, so the boxes filled before it keep their new values.
        /// </summary>
        private void FillDateInGroupBox(DataRow dr)
        {
            try
            {
                txtVendorInvNo.Text = dr["GRNo"].ToString();
                dtpInvDate.Value = SwilConvert.ToDateTime(dr["EntryDate"]);
                txtVendorName.Text = dr["Vendor"].ToString();
                txtQty.Text = dr["Qty"].ToString();
                txtQtyUnit.Text = dr["QtyUnit"].ToString();
                txtFreeQty.Text = dr["FreeQty"].ToString();
                txtFreeQtyUnit.Text = dr["FreeQtyUnit"].ToString();
                txtPurchaseRate.Text = dr["PurchaseRate"].ToString(); ;
                txtCostRate.Text = dr["CostRate"].ToString();
                txtPurchaseRateUnit.Text = dr["PurchaseRateUnit"].ToString();
                txtSchmDisc.Text = dr["SchemeDisc"].ToString();
                txtSchmDiscType.Text = dr["SchemeDiscType"].ToString();
                txtTradeDisc.Text = dr["TradeDisc"].ToString();
                txtLotDisc.Text = dr["LotDisc"].ToString();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_FillDateInGroupBox");
            }
        }

        /// <summary>
        /// Resets the group box to blanks and "0.00" text, with the invoice date set to today.
        /// </summary>
        private void RefreshGroupBoxControl()
        {
            try
            {
                txtVendorInvNo.Text = "";
                dtpInvDate.Value = System.DateTime.Today;
                txtVendorName.Text = "";
                txtQty.Text = "0.00";
                txtQtyUnit.Text = "";
                txtFreeQty.Text = "0.00";
                txtFreeQtyUnit.Text = "";
                txtPurchaseRate.Text = "0.00";
                txtCostRate.Text = "0.00";
                txtPurchaseRateUnit.Text = "";
                txtSchmDisc.Text = "0.00";
                txtSchmDiscType.Text = "0.00";
                txtTradeDisc.Text = "0.00";
                txtLotDisc.Text = "0.00";
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_RefreshGroupBoxControl");
            }
        }
        #endregion

    }
}
