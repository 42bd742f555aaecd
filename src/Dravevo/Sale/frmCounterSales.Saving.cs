/*
 * Checks and prepares a counter sales invoice before it is saved, then posts it through the sales
 * invoice service. Detail lines of dsInvoice go through a lot and stock check (SetLotQtyRates).
 * When stock is short, a dialog or a configured setting decides whether to stop, book the
 * shortfall as order quantity, flag the line as already purchased or issue what is available.
 * ApplyPackingMas adds packing product lines, and further methods check unique IDs and credit and
 * advance adjustments. SaveData calls FillDataTable to copy the form controls into the header row,
 * marks empty rows with ModeForm 2 and sends the datasets with nUID and FKSeriesID. Delete, cancel
 * and convert to draft forward the same nUID and FKSeriesID to the service.
 */
#region Using Required Namespaces
using System;
using GeneralClass;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using VelveMex;

#endregion

#region NameSpace Reference

using SystemClass;
using wsTrekkerWinServices;

#endregion

namespace Dravevo.Sale
{
    public partial class frmCounterSales : FrmBase
    {

        #region "Check Suppliers Stock"
        /// <summary>
        /// Checks stock for one detail row and returns true when the row may be saved, or false
        /// when saving should stop at RowNo. A row already flagged IsAlreadyPurchased skips the
        /// lookup and only recalculates. A successful lookup falls through to return true. A failed
        /// lookup asks the user or applies the configured setting.
        /// </summary>
        private bool SetLotQtyRates(DataRow dr, int RowNo)
        {
            if (!SwilConvert.ToBoolean(dr["IsAlreadyPurchased"]))
            {
                string strMsg = "";
                decimal dblProdLotStock = 0;
                // Read before the lookup, and used later to size the shortfall against
                // dblProdLotStock.
                decimal dblTotalQty = SwilConvert.ToDecimal(dr["TotalQty"]);
                dr["FKLocationID"] = intSerLocID;
                bool blnDateCheckResult = false;

                // The lookup reports back through its ref arguments: a message, the stock found
                // for the lot, and whether the date check failed.
                if (!objwsSalesInvoice.wsDistInvGetLot(dsInvoice, RowNo, ref strMsg, SwilConvert.ToDateTime(dtpDate.Value).Date, ref dblProdLotStock, ref blnDateCheckResult))
                {
                    // A date check failure takes priority over every stock dialog: message 107 is
                    // shown with focus on RowNo and the row is rejected.
                    if (blnDateCheckResult)
                    {
                        objMsgbox.Show(objMessage.GetMessage(107), "Stock Date Check", dgInvDetail, RowNo);
                        return false;
                    }

                    SwilMessageBox.SwilDialogResult objresult = SwilMessageBox.SwilDialogResult.None;
                    SwilMessageBox objmessage = new SwilMessageBox();
                    string strLot = "";
                    string strLotNo = SwilConvert.ToString(dr["FKLotID"]);
                    string strMRP = SwilConvert.ToString(dr["MRP"]);
                    string strBatchNo = SwilConvert.ToString(dr["Batch"]);
                    string strColor = "";

                    // These defaults stay when the caption table has no matching row. Language 0
                    // takes EnglishName and any other value takes AlternateName.
                    string strType = "MRP", strBatchName = "Batch", strColorName = "Color", strProductName = "Product";
                    DataSet dsCaption = General.gbldsCaptions;
                    DataRow[] arrMRP = dsCaption.Tables[0].Select("CaptionName = 'MRP'");
                    DataRow[] arrBatch = dsCaption.Tables[0].Select("CaptionName = 'Batch'");
                    DataRow[] arrColor = dsCaption.Tables[0].Select("CaptionName = 'Color'");
                    DataRow[] arrProduct = dsCaption.Tables[0].Select("CaptionName = 'Product'");
                    if (General.gblstrLang == 0)
                    {
                        if (arrProduct.Length > 0)
                        {
                            strProductName = arrProduct[0]["EnglishName"].ToString();
                        }
                        if (arrMRP.Length > 0)
                        {
                            strType = arrMRP[0]["EnglishName"].ToString();
                        }
                        if (arrBatch.Length > 0)
                        {
                            strBatchName = arrBatch[0]["EnglishName"].ToString();
                        }
                        if (arrColor.Length > 0)
                        {
                            strColorName = arrColor[0]["EnglishName"].ToString();
                        }
                    }
                    else
                    {
                        if (arrProduct.Length > 0)
                        {
                            strProductName = arrProduct[0]["AlternateName"].ToString();
                        }
                        if (arrMRP.Length > 0)
                        {
                            strType = arrMRP[0]["AlternateName"].ToString();
                        }
                        if (arrBatch.Length > 0)
                        {
                            strBatchName = arrBatch[0]["AlternateName"].ToString();
                        }
                        if (arrColor.Length > 0)
                        {
                            strColorName = arrColor[0]["AlternateName"].ToString();
                        }
                    }
                    // When rates are on colour basis, strColor stays empty and the colour part is
                    // left out of the description.
                    if (!General.gblboolRateOnColourBasis)
                    {
                        strColor = SwilConvert.ToString(dr["Color"]);
                    }
                    // Each part is added only when it has a value. For example lot "12", MRP "0",
                    // batch "B1" and colour "" give "Lot No. : 12 Batch : B1", which the last step
                    // wraps as "Product : <NameToDisplay> (Lot No. : 12 Batch : B1)", using the
                    // caption names.
                    strLot = strLot + (strLotNo == "0" ? "" : "Lot No. : " + strLotNo);
                    strLot = strLot + (strMRP == "0" ? "" : " " + strType + " : " + strMRP);
                    strLot = strLot + (strBatchNo == "" ? "" : " " + strBatchName + " : " + strBatchNo);
                    strLot = strLot + (strColor == "" ? "" : " " + strColorName + " : " + strColor);
                    strLot = strProductName + " : " + dr["NameToDisplay"] + (strLot.Length > 0 ? " (" + strLot + ")" : "");
                    // The header's DraftMode counts as order book mode here. With no header row
                    // the value stays false.
                    bool blnIsOrderBook = false;
                    if (dsInvoice.Tables[0].Rows.Count > 0)
                    {
                        blnIsOrderBook = SwilConvert.ToBoolean(dsInvoice.Tables[0].Rows[0]["DraftMode"]);
                    }
                    // With zero stock on a ModeForm "0" row, or in draft mode, the user gets
                    // Continue, Discard or Already Purchased, unless
                    // gblboolShowMsgForAlreadyPurchased is set. In that case the row is discarded
                    // without asking.
                    if (dblProdLotStock == 0 && ((dr["ModeForm"].ToString() == "0") || blnIsOrderBook))
                    {
                        if (!General.gblboolShowMsgForAlreadyPurchased)
                        {
                            // The lot is cleared before the dialog. Afterwards the grid is moved
                            // back to this row's index, because the dialog receives the row by
                            // ref.
                            dr["FKLotID"] = 0;
                            strLotNo = "";
                            objresult = objMsgbox.show(dgInvDetail, ref dr, strLot + "\r\nRequired Qty = " + SwilConvert.ToString(dr["TotalQty"]) + "\r\nProduct Stock = 0", "", SwilMessageBox.SwilMessageBoxButtons.ContinueDiscardAlreadyPurchased, dsInvoice);
                            ((C1.Win.C1TrueDBGrid.C1TrueDBGrid)(dgInvDetail)).Row = dr.Table.Rows.IndexOf(dr);
                        }
                        else
                        {
                            objresult = SwilMessageBox.SwilDialogResult.Discard;
                            objMsgbox.DiscardButtonClick(dgInvDetail, ref dr, dsInvoice);
                        }
                    }
                    else if (dblProdLotStock > 0)
                    {
                        // With some stock on hand, gblboolAutoIssueAvaliableStk picks
                        // IssueAvailable without showing the dialog.
                        if (!General.gblboolAutoIssueAvaliableStk)
                        {
                            objresult = objMsgbox.show(dgInvDetail, ref dr, strLot + "\r\n" + strMsg, "", SwilMessageBox.SwilMessageBoxButtons.ContinueDiscardIssueAvailable, dsInvoice);
                        }
                        else
                        {
                            objresult = SwilMessageBox.SwilDialogResult.IssueAvailable;
                        }
                    }
                    else
                    {
                        // Any other stock value gets only Continue or Discard. This dialog goes
                        // through a new SwilMessageBox instead of objMsgbox.
                        objresult = objmessage.show(dgInvDetail, ref dr, strLot + "\r\n" + strMsg, "", SwilMessageBox.SwilMessageBoxButtons.ContinueDiscard, dsInvoice);
                    }
                    // Continue leaves the row as it is. Returning false makes the caller stop so
                    // the user can edit it.
                    if (objresult == SwilMessageBox.SwilDialogResult.Continue)
                    {
                        // Ignore
                        return false;
                    }
                    // Discard accepts the row and books the part not in stock as order quantity.
                    if (objresult == SwilMessageBox.SwilDialogResult.Discard)
                    {
                        // Set for non available stock
                        decimal dblOrderBookQty = dblTotalQty - dblProdLotStock;
                        // For example TotalQty 10 and stock 4 give 6 in both IsOrderBook and
                        // OrderBookQty. When stock covers the quantity, neither column is set.
                        if (dblOrderBookQty > 0)
                        {
                            dr["IsOrderBook"] = dblOrderBookQty;
                            dr["OrderBookQty"] = dblOrderBookQty;
                        }
                        return true;
                    }
                    else if (objresult == SwilMessageBox.SwilDialogResult.AlreadyPurchased)
                    {
                        // This flag makes later calls take the IsAlreadyPurchased branch and skip
                        // the stock lookup.
                        dr["IsAlreadyPurchased"] = true;
                        return true;
                    }
                    else if (objresult == SwilMessageBox.SwilDialogResult.IssueAvailable)
                    {
                        // IssueAvailable repeats the lookup in issue mode with a new quantity of
                        // 0. The rate flag comes from the row's RateUnit, or from the form's
                        // BillingRate when GetRateFlag returns an empty string. All expressions
                        // are then recalculated for the whole invoice.
                        decimal dblNewQty = 0;
                        string strRateFlag = "";
                        strRateFlag = UIGeneral.GetRateFlag(SwilConvert.ToChar(dr["RateUnit"]));
                        if (strRateFlag == "")
                        {
                            strRateFlag = BillingRate;
                        } 
                        bool blnResult = objwsSalesInvoice.wsDistInvGetLot(dsInvoice, RowNo, true, ref strMsg, SwilConvert.ToDateTime(dtpDate.Value).Date, ref dblProdLotStock, dblNewQty, strRateFlag, ref blnDateCheckResult);
                        UIGeneral.CalculateExpression(dsInvoice, 'S');
                        // After a date check failure the service's own result is returned, not a
                        // fixed false.
                        if (blnDateCheckResult)
                        {
                            objMsgbox.Show(objMessage.GetMessage(107), "Stock Date Check", dgInvDetail, RowNo);
                            return blnResult;
                        }
                        // When the issue fails, the shortfall is booked as in Discard. With
                        // auto-issue off, message 314 is shown and false is returned. With it on,
                        // a row left without a lot gets ModeForm 2 and the row counts as accepted.
                        if (!blnResult)
                        {
                            // Set for non available stock
                            decimal dblOrderBookQty = dblTotalQty - dblProdLotStock;
                            if (dblOrderBookQty > 0)
                            {
                                dr["IsOrderBook"] = dblOrderBookQty;
                                dr["OrderBookQty"] = dblOrderBookQty;
                            }
                            if (!General.gblboolAutoIssueAvaliableStk)
                            {
                                objMsgbox.Show(objMessage.GetMessage(314, dr["NameToDisplay"].ToString()), "");
                            }
                            else
                            {
                                if (SwilConvert.ToInt64(dr["FKLotID"]) == 0)
                                {
                                    dr["ModeForm"] = 2;
                                }
                                blnResult = true;
                            }
                        }
                        return blnResult;
                    }
                    // A dialog result not handled above, such as None, rejects the row.
                    return false;
                }
            }
            else
            {
                // An already purchased row still needs its amounts recalculated even though no lot
                // is looked up.
                UIGeneral.CalculateExpression(dsInvoice, 'S');

            }
            return true;
        }

        /// <summary>
        /// Applies the choices made for many rows at once. Each row of dsStock names a detail row
        /// through RowIndex and carries Discard, AlreadyPurchased, IssueAvailable, Continue and
        /// ProductStock. A row that is neither discarded nor already purchased returns from inside
        /// the loop, so it decides the result and later rows are not reached.
        /// </summary>
        private bool SetLotQtyRates(DataSet dsStock)
        {
            foreach (DataRow dr in dsStock.Tables[0].Rows)
            {
                int intRowIndex = SwilConvert.ToInt32(dr["RowIndex"]);
                DataRow drRow = dsInvoice.Tables["Detail"].Rows[intRowIndex];
                if (SwilConvert.ToBoolean(dr["Discard"]))
                {
                    // Non available stock
                    decimal dblOrderBookQty = SwilConvert.ToDecimal(drRow["TotalQty"]) - SwilConvert.ToDecimal(dr["ProductStock"]);
                    if (dblOrderBookQty > 0)
                    {
                        drRow["IsOrderBook"] = dblOrderBookQty;
                        drRow["OrderBookQty"] = dblOrderBookQty;
                    }
                    // A discarded row with ModeForm 0 is marked 2. Otherwise a non-draft invoice
                    // restores the quantities, units and lot from the p-prefixed columns. A draft
                    // invoice, or one with no header row, marks the row 2 instead.
                    if (SwilConvert.ToInt32(drRow["ModeForm"]) == 0)
                    {
                        drRow["ModeForm"] = 2;
                    }
                    else
                    {
                        if (dsInvoice.Tables.Count > 0 && dsInvoice.Tables[0].Rows.Count > 0 && !SwilConvert.ToBoolean(dsInvoice.Tables[0].Rows[0]["DraftMode"]))
                        {
                            drRow["Qty"] = drRow["pQty"];
                            drRow["QtyUnit"] = drRow["pQtyUnit"];
                            drRow["FreeQty"] = drRow["pFreeQty"];
                            drRow["FreeQtyUnit"] = drRow["pFreeQtyUnit"];
                            drRow["FKLotID"] = SwilConvert.ToInt64(drRow["pFKLotID"]);
                        }
                        else
                        {
                            drRow["ModeForm"] = 2;
                        }
                    }
                }
                else if (SwilConvert.ToBoolean(dr["AlreadyPurchased"]))
                {
                    drRow["IsAlreadyPurchased"] = true;
                }
                else
                {
                    // Issue Available is acted on only when auto-issue is off. Any other case
                    // returns false at once.
                    if (!General.gblboolAutoIssueAvaliableStk && SwilConvert.ToBoolean(dr["IssueAvailable"]))
                    {
                        decimal dblNewQty = 0;
                        string strRateFlag = "";
                        strRateFlag = UIGeneral.GetRateFlag(SwilConvert.ToChar(drRow["RateUnit"]));
                        if (strRateFlag == "")
                        {
                            strRateFlag = BillingRate;
                        }
                        string strMsg = "";
                        decimal dblProdStock = 0;
                        bool blnDateCheckResult1 = false;
                        // The lookup fills dblProdStock, but the shortfall below is computed from
                        // ProductStock in dsStock.
                        bool blnResult = objwsSalesInvoice.wsDistInvGetLot(dsInvoice, intRowIndex, true, ref strMsg, SwilConvert.ToDateTime(dtpDate.Value).Date, ref dblProdStock, dblNewQty, strRateFlag, ref blnDateCheckResult1);
                        UIGeneral.CalculateExpression(dsInvoice, 'S');
                        // A failed issue books TotalQty minus ProductStock as order quantity. For
                        // example 8 minus 5 gives 3.
                        if (!blnResult)
                        {
                            // Set for non available stock
                            decimal dblOrderBookQty = SwilConvert.ToDecimal(drRow["TotalQty"]) - SwilConvert.ToDecimal(dr["ProductStock"]);
                            if (dblOrderBookQty > 0)
                            {
                                drRow["IsOrderBook"] = dblOrderBookQty;
                                drRow["OrderBookQty"] = dblOrderBookQty;
                            }
                            if (!General.gblboolAutoIssueAvaliableStk)
                            {
                                objMsgbox.Show(objMessage.GetMessage(336, drRow["NameToDisplay"].ToString()), "");
                            }
                            else
                            {
                                if (SwilConvert.ToInt64(drRow["FKLotID"]) == 0)
                                {
                                    drRow["ModeForm"] = 2;
                                }
                                blnResult = true;
                            }
                        }
                        return blnResult;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // Recalculates once after every row has been applied. The filter "Continue" picks rows
            // whose Continue column is true, and any such row blocks the save.
            UIGeneral.CalculateExpression(dsInvoice, 'S');
            if (dsStock.Tables[0].Select("Continue").Length > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The service returns message text, and any non-empty text means the credit adjustments
        /// failed. The text is shown inside message 1033.
        /// </summary>
        private bool CheckAdjustments()
        {
            string strMsg = "";
            strMsg = objwsSalesInvoice.wsSalesCreditCheck(dsInvoice);
            if (strMsg.Length > 0)
            {
                objMsgbox.Show(objMessage.GetMessage(1033, strMsg), "");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same pattern as CheckAdjustments, but for advance adjustments.
        /// </summary>
        private bool CheckAdvanceAdjustments()
        {
            string strMsg = "";
            strMsg = objwsSalesInvoice.wsAdvanceAdjCheck(dsInvoice);
            if (strMsg.Length > 0)
            {
                objMsgbox.Show(objMessage.GetMessage(1033, strMsg), "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Collects the name of every active row (ModeForm not 2) that needs a unique ID but has a
        /// blank one, one name per line, and shows them in message 833. Only a non-draft invoice is
        /// blocked. A draft gets the warning and still passes.
        /// </summary>
        private bool UniqueIDValidation()
        {
            string strMsg = "";
            foreach (DataRow dr in dsInvoice.Tables["Detail"].Rows)
            {
                if (SwilConvert.ToInt32(dr["ModeForm"]) != 2 && SwilConvert.ToBoolean(dr["IsUniqueIDApplied"]) && SwilConvert.ToString(dr["UniqueID"]).Trim().Length == 0)
                {
                    strMsg = strMsg + dr["NameToDisplay"].ToString() + "\r\n";
                }
            }
            if (strMsg.Trim().Length != 0)
            {
                objMsgbox.show(objMessage.GetMessage(833, strMsg), "Counter Sales Invoice", SwilMessageBox.SwilMessageBoxButtons.OK);
                if (!yDraft)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// A row that needs a unique ID passes only if its PKProdUniqueID is among the IDs the
        /// product service lists for this series, product, location, invoice and SrNo. Rows without
        /// the flag pass. Any exception is logged and treated as unavailable.
        /// </summary>
        private bool CheckUniqueIdAvailability(DataRow dr)
        {
            try
            {
                if (SwilConvert.ToBoolean(dr["IsUniqueIDApplied"]))
                {
                    long lngProdID = SwilConvert.ToInt64(dr["FKProdID"]);
                    long lngSrNo = SwilConvert.ToInt64(dr["SrNo"]);
                    DataSet dsUnique;
                    dsUnique = objWsProduct.wsGetUniqueID(FKSeriesID, lngProdID, intSerLocID, nUID, lngSrNo);
                    DataRow[] dra;
                    dra = dsUnique.Tables[0].Select("PKProdUniqueID = " + SwilConvert.ToInt64(dr["PKProdUniqueID"]));
                    if (dra.Length <= 0)
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmSalesInvoice1_CheckUniqueIdAvailability");
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Delegates the check of the BillingHead_Dtl table to UIGeneral.
        /// </summary>
        private bool CheckAccountAdustment()
        {
            return UIGeneral.CheckAccountAdjustment(dsInvoice.Tables["BillingHead_Dtl"]);
        }

        #region "Packing Set"
        /// <summary>
        /// Adds invoice lines for packing products returned by the packing service. For each
        /// packing product, a new line is added only when no active line exists or the user agrees
        /// to replace the existing ones. Lines on a non-draft invoice get the lot check. Returns
        /// false if any check failed or an exception was logged.
        /// </summary>
        private bool ApplyPackingMas()
        {
            try
            {
                DataSet dsProductPack = new DataSet();
                DataSet dsres = objwsGeneral.wsProdPackingDtlGet(dsInvoice);
                long lngPackProdID = 0;
                int i = 0;
                decimal pqty = 0;
                int totqty = 0;
                bool blnReturnResult = true;
                // Rows are taken in groups that share row i's FKProdID, and i advances by the
                // group size. For example IDs 5,5,7 give i 0 to 2 to 3. Only the first row of a
                // group is used. If nothing matches, i still moves on by one.
                while (i != dsres.Tables[0].Rows.Count)
                {
                    bool blnAddNewRow = true;
                    lngPackProdID = 0;
                    DataRow[] drD = dsres.Tables[0].Select("FKProdID = " + SwilConvert.ToInt64(dsres.Tables[0].Rows[i]["FKProdID"]));
                    if (drD.Length > 0)
                    {
                        lngPackProdID = SwilConvert.ToInt64(drD[0]["FKProdID"]);
                    }
                    else
                    {
                        i += 1;
                    }
                    i += drD.Length;
                    if (lngPackProdID != 0)
                    {
                        dsProductPack = objWsProduct.wsGetProduct(lngPackProdID, intSerLocID);
                        DataRow drP = dsProductPack.Tables[0].Rows[0];
                        // Splits TotalQty into whole and fractional parts. For example 7.5 gives
                        // totqty 7 and pqty 0.5. The cast truncates toward zero.
                        totqty = (int)SwilConvert.ToDecimal(drD[0]["TotalQty"]);
                        pqty = SwilConvert.ToDecimal(drD[0]["TotalQty"]) - (int)SwilConvert.ToDecimal(drD[0]["TotalQty"]);
                        // drs holds only active lines for the packing product, but dblTotQty sums
                        // TotQty over all its lines, including those with ModeForm 2.
                        DataRow[] drs = dsInvoice.Tables[1].Select("FKProdID = " + lngPackProdID + " And ModeForm <> 2");
                        decimal dblTotQty = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(TotQty)", "FKProdID = " + lngPackProdID));
                        bool blnReplacePacking = false;
                        if (drs.Length > 0 && SwilConvert.ToDecimal(drD[0]["TotalQty"]) != dblTotQty)
                        {
                            // When active lines exist but the totals differ, message 705 asks
                            // whether to replace them. Yes marks every such line with ModeForm 2
                            // and commits Tables[1].
                            blnReplacePacking = (SwilMessageBox.SwilDialogResult.Yes == objMsgbox.show(objMessage.GetMessage(705, drs[0]["NameToDisplay"].ToString()), "Counter Sales Invoice", SwilMessageBox.SwilMessageBoxButtons.YesNo));
                            if (blnReplacePacking)
                            {
                                for (int j = 0; j < drs.Length; j++)
                                {
                                    drs[j]["ModeForm"] = 2;
                                }
                                dsInvoice.Tables[1].AcceptChanges();
                            }
                        }

                        if (drs.Length <= 0 || blnReplacePacking)
                        {
                            // A whole part of zero adds no line. For example TotalQty 0.4 can
                            // still lead to the fraction warning below.
                            if (totqty > 0)
                            {
                                // The new line takes SrNo as the highest SrNo in Detail plus one.
                                // The product, quantity in unit '1' and zero free quantity are
                                // then set through the grid's last row, so the grid fills in the
                                // product details before this line is recalculated.
                                DataRow dr = dsInvoice.Tables[1].NewRow();
                                dr["ID"] = nUID;
                                dr["FKSeriesID"] = FKSeriesID;
                                dr["SrNo"] = SwilConvert.ToInt32(dsInvoice.Tables["Detail"].Compute("Max(SrNo)", "")) + 1;
                                dsInvoice.Tables[1].Rows.Add(dr);
                                dgInvDetail.UpdateData();
                                dgInvDetail.MoveLast();
                                dgInvDetail.Columns["FKProdID"].Value = lngPackProdID;
                                dgInvDetail.UpdateData();
                                if (dsInvoice.Tables["Detail"].Rows.Count > dgInvDetail.Row)
                                {
                                    SetProductDetails(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row], true, dgInvDetail.Row);
                                }
                                dgInvDetail.Columns["Qty"].Value = totqty;
                                dgInvDetail.Columns["QtyUnitDesc"].Value = drP["Unit1"].ToString();
                                dgInvDetail.Columns["QtyUnit"].Value = '1';
                                dgInvDetail.Columns["FreeQty"].Value = 0;
                                dgInvDetail.Columns["FreeQtyUnitDesc"].Value = drP["Unit1"].ToString();
                                dgInvDetail.Columns["FreeQtyUnit"].Value = '1';
                                UIGeneral.CalculateExpression(dsInvoice, dgInvDetail.DataMember, dgInvDetail.Row, 'S');
                                dgInvDetail.UpdateData();
                                dgInvDetail.Refresh();
                                // Only a non-draft invoice runs the lot check, and only for an
                                // active line with no unique ID flag and a blank UniqueID. A
                                // failed check resets the grid rows, makes the whole method return
                                // false and suppresses the fraction warning.
                                if (!yDraft)
                                {
                                    int intRowIndex = dsInvoice.Tables[1].Rows.IndexOf(dr);
                                    if (SwilConvert.ToInt32(dr["ModeForm"]) != 2 &&
                                        !SwilConvert.ToBoolean(dr["IsUniqueIDApplied"]) &&
                                        SwilConvert.ToString(dr["UniqueID"]).Trim().Length == 0 &&
                                        !SetLotQtyRates(dr, intRowIndex))
                                    {
                                        UIGeneral.SetGridRows(dgInvDetail);
                                        blnReturnResult = false;
                                        blnAddNewRow = false;
                                    }
                                }
                            }
                        }
                        // The warning reports the fraction left unpacked, using the name in the
                        // grid's current row.
                        if (blnAddNewRow && pqty > 0 && SwilConvert.ToBoolean(drD[0]["WarningFlag"]))
                        {
                            objMsgbox.Show(objMessage.GetMessage(722, dgInvDetail.Columns["NameToDisplay"].Value.ToString(), pqty.ToString()), "");
                        }
                    }
                }
                return blnReturnResult;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmSalesInvoice1_ApplyPackingMas");
                return false;
            }
        }
        #endregion

        /// <summary>
        /// FillDataTable runs first so the header row holds the form values. Lines with no product,
        /// Tables[8] rows with no account and adjustment rows with no credit slip are marked
        /// ModeForm 2 before posting. Returns true only when the service gives back a positive ID.
        /// </summary>
        public override bool SaveData()
        {
            bool blnSave;
            try
            {
                FillDataTable();

                for (int i = 0; i < dsInvoice.Tables[1].Rows.Count; i++)
                {
                    if (SwilConvert.ToInt64(dsInvoice.Tables[1].Rows[i]["FKProdID"]) == 0)
                    {
                        dsInvoice.Tables[1].Rows[i]["ModeForm"] = 2;
                    }
                }

                for(int i=0;i<dsInvoice.Tables[8].Rows.Count;i++)
                {
                    if (SwilConvert.ToString(dsInvoice.Tables[8].Rows[i]["FKAccountID"]) == "")
                    {
                        dsInvoice.Tables[8].Rows[i]["ModeForm"] = 2;
                    }
                }

                foreach (DataRow dr in dsInvoice.Tables["SalesInvAdj_Dtl"].Rows)
                {
                    if (SwilConvert.ToInt64(dr["FKCreditSlipID"]) == 0)
                    {
                        dr["ModeForm"] = 2;
                    }
                }
                foreach (DataRow dr in dsInvoice.Tables["SalesInvAdjPost_Dtl"].Rows)
                {
                    if (SwilConvert.ToInt64(dr["FKCreditSlipID"]) == 0)
                    {
                        dr["ModeForm"] = 2;
                    }
                }

                // Without ISSaveToAdvance the rows of Tables[6] are removed. AcceptChanges leaves
                // the table empty with no pending changes.
                if (!ISSaveToAdvance)
                {
                    dsInvoice.Tables[6].Rows.Clear();
                    dsInvoice.Tables[6].AcceptChanges();
                }

                nUID = objwsSalesInvoice.wsSetSalesInv(dsOrderBook, dsAlreadyPur, dsInvoice, (int)DevMode, true, "Sales Invoice", ref EntryNo);
                // A returned 0 counts as failure, and nUID is restored from PKSalesInvID, which
                // FillDataTable set to the earlier nUID. A negative return also fails but is kept
                // in nUID.
                if (nUID == 0)
                {
                    nUID = SwilConvert.ToInt64(dsInvoice.Tables[0].Rows[0]["PKSalesInvID"]);
                    blnSave = false;
                }
                else
                {
                    blnSave = (nUID > 0);
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmSalesInvoice1_SaveData()");
                blnSave = false;
            }
            return blnSave;
        }



        /// <summary>
        /// Writes the form values into the single header row of Tables[0]. An invoice with a
        /// nonzero nUID reuses its existing header. Otherwise the table is cleared and one new row
        /// is added. Errors are logged and not rethrown, so SaveData still posts whatever was
        /// written.
        /// </summary>
        public override void FillDataTable()
        {
            try
            {
                // Bank combos with no selection are set to 0 before their values are read further
                // down.
                if (cboCrCardBank.SelectedIndex == -1)
                {
                    cboCrCardBank.SelectedValue = 0;
                }

                if (cboChequeBank.SelectedIndex == -1)
                {
                    cboChequeBank.SelectedValue = 0;
                }

                DataRow drH;
                if (nUID != 0 && dsInvoice.Tables[0].Rows.Count > 0)
                {
                    drH = dsInvoice.Tables[0].Rows[0];
                }
                else
                {
                    dsInvoice.Tables[0].Clear();
                    drH = dsInvoice.Tables[0].NewRow();
                    dsInvoice.Tables[0].Rows.Add(drH);
                }        
                drH["PKSalesInvID"] = nUID;
                drH["FKSeriesID"] = FKSeriesID;
                drH["EntryNo"] = SwilConvert.ToInt64(cboEntryNo.Text);
                if (dsInvoice.Tables[0].Columns.Contains("Series"))
                {
                    drH["Series"] =SwilConvert.ToString( cboInvNo.Columns["Series"].Value);
                }
                drH["EntryDate"] = SwilConvert.ToDateTime(dtpDate.Value);
                // The header holds no customer ID. The name comes from the text box, and posting
                // goes to WalkInPostAccID.
                drH["FKCustomerID"] = 0;
                drH["Customer"] = txtCustName.Text;
                if (drH.Table.Columns.Contains("CustomerType"))
                {
                    drH["CustomerType"] = "W";
                }
                drH["GrossAmt"] = txtGrossAmt;
                drH["TradeDisc"] = txtDiscountAmt;
                drH["SchemeDisc"] = txtSchemeDisc;
                drH["LotDisc"] = txtLotDisc;
                drH["TaxAmt"] = txtTaxAmt;
                drH["TotalAmt"] = txtTotalAmt;
                drH["CashDisc"] = SwilConvert.ToString(txtCashDisc.Text);
                drH["CashDiscAmt"] = SwilConvert.ToString(txtCashDiscAmt.Text);
                drH["FKSalesCrNoteID"] = CrNoteID;
                drH["FKSalesCrNoteSrID"] = CrNoteSeriesID;
                // A "%" discount is stored as 'I' when CashDiscCalcOn is 'I' and as 'N' otherwise.
                // Any other selection is stored as 'U'.
                if (SwilConvert.ToString(cboCashDiscType.SelectedItem) == "%")
                {
                    if (CashDiscCalcOn == 'I')
                    {
                        drH["CashDiscType"] = 'I';
                    }
                    else
                    {
                        drH["CashDiscType"] = 'N';
                    }
                }
                else
                {
                    drH["CashDiscType"] = 'U';
                }
                drH["AdjAmt"] = txtAdjAmt;
                drH["NetAmt"] = txtNetAmt;
                drH["CashAmt"] = txtReceiveAmt;
                // Credit is set by the credit box, or by saving to advance with a positive advance
                // adjustment. CreditAmt stays 0 unless Credit is set and the amount is positive.
                drH["Credit"] = chkCredit || (ISSaveToAdvance && txtAdvAdjAmt > 0);
                drH["CreditAmt"] = 0.0;
                if (SwilConvert.ToBoolean(drH["Credit"]) && txtCreditAmt > 0.0m)
                {
                    drH["CreditAmt"] = txtCreditAmt;
                }
                drH["FKPostAccID"] = WalkInPostAccID;
                drH["Cheque"] = SwilConvert.ToBoolean(chkCheque.Checked);
                // Cheque details are written only when the box is checked and the amount is
                // positive. Otherwise ChequeAmt is 0 and the other cheque columns keep their
                // earlier values. The credit card block below follows the same rule and also
                // resets its bank ID to 0.
                drH["ChequeAmt"] = 0.0;
                if (chkCheque.Checked && SwilConvert.ToDecimal(txtChequeAmt.Text) > 0.0m)
                {
                    drH["ChequeAmt"] = SwilConvert.ToDecimal(txtChequeAmt.Text);
                    drH["ChequeNo"] = txtChequeNo.Text;
                    drH["ChequeDate"] = dtpChequeDt.Value;
                    drH["FKBankChequeID"] = SwilConvert.ToInt64(cboChequeBank.SelectedValue.ToString());
                }
                drH["CreditCard"] = SwilConvert.ToBoolean(chkCrCard.Checked);
                drH["CreditCardAmt"] = 0.0;
                drH["FKBankCreditCardID"] = 0;
                if (chkCrCard.Checked && SwilConvert.ToDecimal(txtCreditCardAmt.Text) > 0.0m)
                {
                    drH["CreditCardAmt"] = SwilConvert.ToDecimal(txtCreditCardAmt.Text);
                    drH["CreditCardNo"] = txtCrCardNo.Text;
                    drH["CreditCardDate"] = dtpCrCardDt.Value;
                    if (cboCrCardBank.SelectedIndex != -1)
                    {
                        drH["FKBankCreditCardID"] = SwilConvert.ToInt64(cboCrCardBank.SelectedValue.ToString());
                    }
                }
                drH["LRNo"] = txtLRNo;
                // Both the LR and GR dates take the invoice date, not a date of their own.
                drH["LRDate"] = SwilConvert.ToDateTime(dtpDate.Value);
                drH["GRNo"] = txtGRNo;
                drH["GRDate"] = SwilConvert.ToDateTime(dtpDate.Value);
                drH["FreightType"] = cboFreightType;
                drH["FreightAmt"] = txtFreight;
                drH["DraftMode"] = yDraft;
                // For example prefix "A" and entry "15" give "A 15".
                drH["InvoiceNo"] = cboInvNo.Text + " " + cboEntryNo.Text;
                drH["RoundOfDiff"] = RoundOf;
                // A positive tmpUserID takes the place of the logged-in user's ID.
                drH["FKUserID"] = (tmpUserID > 0 ? tmpUserID : General.gblstrUserID);
                drH["UserName"] = General.gblstrUserName;
                // ICAmt adds the active rows of Tables[1] and Tables[8]. ExciseAmt counts only
                // Tables[1].
                drH["ICAmt"] = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(ICAmt)", "ModeForm<>2")) + SwilConvert.ToDecimal(dsInvoice.Tables[8].Compute("Sum(ICAmt)", "ModeForm<>2"));
                drH["ExciseAmt"] = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(ExciseAmt)", "ModeForm<>2"));
                drH["ReceivedAmt"] = ReceivedAmt;
                drH["PostInAc"] = SwilConvert.ToBoolean(cboInvNo.Columns["PostInAc"].Value);
                if (SwilConvert.ToInt64(drH["FKCustomerID"]) > 0)
                {
                    drH["Points"] = PointsGain;
                    drH["RedumpPoints"] = CustPoints * -1;
                }
                drH["OtherAdjAmt"] = txtOtherAdj;
                // 'U' is used only under counter management with cash at the payment counter and
                // no cheque, credit or card. Every other case is stored as 'A'.
                drH["TrnStatus"] = (SystemClass.General.gblboolIsCounterMgmt && SystemClass.General.gblboolCashAtPaymentCounter && !SwilConvert.ToBoolean(drH["Cheque"]) && !SwilConvert.ToBoolean(drH["Credit"]) && !SwilConvert.ToBoolean(drH["CreditCard"]) && SystemClass.General.gblboolIsCounterMgmt ? 'U' : 'A');
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmSalesInvoice1_FillDataTable()");
            }
        }


        #region "Delete,Cancel & Convert to Draft"
        /// <summary>
        /// Asks the service to delete this series and invoice with the code "SI_R". An exception is
        /// logged and reported as false.
        /// </summary>
        public override bool DeleteData(object sender, System.EventArgs e)
        {
            bool blnSave;
            try
            {

                blnSave = objwsSalesInvoice.wsSalesInvDelete(FKSeriesID, nUID, "SI_R");
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmSalesInvoice1_DeleteData()");
                blnSave = false;
            }
            return blnSave;
        }

        /// <summary>
        /// Cancel and convert to draft call the same service method and differ only in its last
        /// argument: true here, false in ConvertToDraftData. Both return true unless the call
        /// throws.
        /// </summary>
        public override bool CancelData()
        {
            try
            {
                objwsSalesInvoice.wsSalesInvListConvertToDraft(FKSeriesID, nUID, "Sales Invoice", true);
                return true;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmSalesInvoice1_CancelData");
                return false;
            }
        }

        public override bool ConvertToDraftData()
        {
            try
            {
                objwsSalesInvoice.wsSalesInvListConvertToDraft(FKSeriesID, nUID, "Sales Invoice", false);
                return true;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmSalesInvoice1_ConvertToDraftData");
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Left empty, so undo does nothing on this form.
        /// </summary>
        public override void UndoData(object sender, System.EventArgs e)
        {
        }
        #region "Other Functions"

        /// <summary>
        /// Left empty, so browse does nothing on this form.
        /// </summary>
        public override void BrowseData() { }

        /// <summary>
        /// Passes the search on to the overload that works on the invoice detail grid.
        /// </summary>
        public override void MethodSearch(System.Object sender, System.EventArgs e)
        {
            MethodSearch(sender, e, dgInvDetail);
        }
        #endregion
    }
}
