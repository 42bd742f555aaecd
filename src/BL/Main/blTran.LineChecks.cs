/*
 * Validates and prepares the line items of the transaction held in dsInvoice, in its Detail grid
 * and its Return grid. IsDetailGrid runs the full pass: it normalises each row, rebuilds the
 * unique-ID tables from the row columns, stores the discount detail in Remarks and then calls
 * CheckDetail on each row. CheckDetail runs checks against stored procedures and unique IDs and
 * assigns lots, then hands the row to blCheckDetail for the batch, colour, expiry and rate checks.
 * blSetMessage ends that chain: row-change calls show a popup at once, while full validation
 * collects its text in dsMessages. All of these methods share dsInvoice, dsMessages, dsUniqueID
 * and the class-level configuration flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeneralClass;
using VelveMex.DataSets;
using BL.Inventory;
using BL.Reports;

namespace BL.Main
{
    partial class blTran : blBase
    {
        /// <summary>
        /// Returns false if any row check fails or if dsMessages holds any message or stock message
        /// at the end. The unique-ID tables must be rebuilt before CheckDetail runs, because its
        /// unique-ID count checks read those tables.
        /// </summary>
        private bool IsDetailGrid()
        {
            bool retValue = true;
            // In single-unique-ID mode each line carries its one unique ID in its own columns.
            // Both tables are emptied here and refilled with one row per line in the loops below,
            // so calling this method again does not stack up duplicate rows.
            if (dsInvoice.Transaction[0].SingleUniqueID)
            {
                dsInvoice.ProdUniqueMas.Clear();
                dsInvoice.ProdUniqueMasReturn.Clear();
            }

            if (dsInvoice.Transaction[0].MultiQtyEditor)
            {
                // The second argument marks the Return grid. Rates are recalculated only for the
                // three aliases below, after the multi-column quantities have been applied.
                SetMultiColumnQtyValues(dsInvoice.Detail, false);
                SetMultiColumnQtyValues(dsInvoice.Return, true);

                if (TranAlias == "PINV" || TranAlias == "PPSL" || TranAlias == "PGRN")
                {
                    blCalculateRates();
                }
            }

            // Packing master is applied only when the global flag for the current TranType ('P' or
            // 'S') is set. Expressions are recalculated afterwards so that derived amounts follow
            // the new packing values.
            if ((TranType == 'P' && gblboolApplyPackingMasOnPur) || (TranType == 'S' && gblboolApplyPackingMasOnSales))
            {
                blApplyPackingMas();
                objblGeneral.blCalculateExpression(dsInvoice, TranType);
            }
            drDetail[] dr;
            // Rows are visited in SrNo order.
            dr = dsInvoice.Detail.GetSelectedRows("","SrNo");
            foreach (drDetail mydr in dr)
            {
                // A line with no product is set to Delete, which CheckDetail and blCheckDetail
                // skip. A row that has no mode yet is treated as a new row.
                if (mydr.FKProdID == 0) mydr.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                if (mydr["ModeForm"] == null || mydr["ModeForm"] == DBNull.Value)
                    mydr.ModeForm = (int)SystemClass.General.DetailMode.Add;

                if (mydr.IsUniqueIDApplied && dsInvoice.Transaction[0].SingleUniqueID)
                {
                    SetSingleUniqueID(mydr, dsInvoice.ProdUniqueMas, false);
                }
                // The discount detail is kept in Remarks between a "DISC" marker and a "~DISC"
                // marker, and any existing block is cut out first. Example: Remarks
                // "abcDISCx~DISC" gives IndexOf("DISC") 3 and IndexOf("~DISC") 8, so Remove(3,
                // 8+5-3=10) leaves "abc". With DiscDtl "y" the result is "abcDISCy~DISC".
                if (mydr.DiscDtl != "")
                {
                    if (mydr.Remarks.Contains("~DISC"))
                    {
                        mydr.Remarks = mydr.Remarks.Remove(mydr.Remarks.IndexOf("DISC"), (mydr.Remarks.IndexOf("~DISC") + 5) - mydr.Remarks.IndexOf("DISC"));
                    }
                    mydr.Remarks = mydr.Remarks + "DISC" + mydr.DiscDtl + "~DISC";
                }
                // Detail rows are validated only when CheckDetails is set.
                if (CheckDetails)
                    retValue = CheckDetail(mydr, false, false);

            }

            // Return rows get the same preparation and feed ProdUniqueMasReturn. They are always
            // validated, and their results are ANDed, so one failing row keeps retValue false.
            dr = dsInvoice.Return.GetSelectedRows("","SrNo");
            foreach (drDetail mydr in dr)
            {
                if (mydr.FKProdID == 0) mydr.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                if (mydr["ModeForm"] == null || mydr["ModeForm"] == DBNull.Value)
                    mydr.ModeForm = (int)SystemClass.General.DetailMode.Add;

                if (mydr.IsUniqueIDApplied && dsInvoice.Transaction[0].SingleUniqueID)
                    SetSingleUniqueID(mydr, dsInvoice.ProdUniqueMasReturn, true);
                if (mydr.DiscDtl != "")
                {
                    if (mydr.Remarks.Contains("~DISC"))
                    {
                        mydr.Remarks = mydr.Remarks.Remove(mydr.Remarks.IndexOf("DISC"), (mydr.Remarks.IndexOf("~DISC") + 5) - mydr.Remarks.IndexOf("DISC"));
                    }
                    mydr.Remarks = mydr.Remarks + "DISC" + mydr.DiscDtl + "~DISC";
                }
                retValue &= CheckDetail(mydr, false, true);
            }

            // Rows whose ModeForm is not 2 are counted across Detail and BillingHeadDtl. The check
            // fails only when both counts are zero, so a transaction that has only billing heads
            // passes.
            if (CheckDetailCount)
            {
                drDetail[] drs1 = dsInvoice.Detail.GetSelectedRows("ModeForm <> 2 ");
                drBillingHead[] drBill = dsInvoice.BillingHeadDtl.GetSelectedRows("ModeForm <> 2 ");
                if (drs1.Length == 0 && drBill.Length == 0)
                {
                    drMessage newrow = dsMessages.Messages.GetNewRow();
                    newrow.MessageCenter = "Header";
                    newrow.Message = SystemClass.GlobalError.GetMessage("ProdAdLes");
                    dsMessages.Messages.AddRow(newrow);
                    retValue = false;
                }
            }
            // The Return grid must have at least one such row of its own.
            if (CheckReturnCount)
            {
                drDetail[] drs = dsInvoice.Return.GetSelectedRows("ModeForm <> 2 ");
                if (drs.Length == 0)
                {
                    drMessage newrow = dsMessages.Messages.GetNewRow();
                    newrow.MessageCenter = "Header";
                    newrow.Message = SystemClass.GlobalError.GetMessage("ProdAdLes");
                    dsMessages.Messages.AddRow(newrow);
                    retValue = false;
                }
            }
            // Any message collected during this pass forces failure, even when every row check
            // returned true.
            if (dsMessages.Messages.Count > 0 || dsMessages.StockMessage.Count>0)
                retValue = false;

            return retValue;
        }


        /// <summary>
        /// Each row's DiscDtl holds a lot id in characters 2–21 and an amount in characters 27–46.
        /// When the amount is larger than the combined TotalAftDisc plus discount amounts of all
        /// rows whose DiscDtl starts with "ID" and the same padded id, the row's trade, scheme and
        /// lot discounts are zeroed, except those whose marker ("TDM", "SDM", "LDM") is present.
        /// Example: an amount of 500 against a group sum of 400 clears TradeDisc unless DiscDtl
        /// contains "TDM". Only rows with a non-empty DiscDtl are scanned, and only lot ids and
        /// amounts above zero are considered.
        /// </summary>
        private void CheckDiscounts()
        {
            long lotID = 0;
            decimal Amt = 0;
            bool boolset = false;
            bool boolreset = false;
            drDetail[] dr; 
            dr = dsInvoice.Detail.GetSelectedRows("DiscDtl<>''","SrNo");
            foreach (drDetail mydr in dr)
            {
                lotID = SwilConvert.ToInt64(mydr.DiscDtl.Substring(2, 20));
                if (lotID > 0)
                {
                    boolset = false;
                    Amt = SwilConvert.ToDecimal( mydr.DiscDtl.Substring(27, 20));
                    if (Amt  > 0)
                    {
                        // The LIKE pattern pads the id to 20 characters, so id 15 becomes "ID15"
                        // followed by 18 spaces and then "%". Because of the padding, the group
                        // matches this id only and not ids such as 150.
                        if (!(mydr.DiscDtl.Contains("TDM") ) && Amt > SwilConvert.ToDecimal(dsInvoice.Detail.Compute("Sum(TotalAftDisc)+Sum(TradeDiscAmt)+Sum(SchemeDiscAmt)+Sum(LotDisc)", "DiscDtl Like '" + "ID" + lotID.ToString().PadRight(20, ' ') + "%'")))
                        {
                            mydr.TradeDisc = 0 ;
                            boolset = true;
                            boolreset = true;
                        }
                        if (!(mydr.DiscDtl.Contains("SDM")) && Amt > SwilConvert.ToDecimal(dsInvoice.Detail.Compute("Sum(TotalAftDisc)+Sum(TradeDiscAmt)+Sum(SchemeDiscAmt)+Sum(LotDisc)", "DiscDtl Like '" + "ID" + lotID.ToString().PadRight(20, ' ') + "%'")))
                        {
                            mydr.SchemeDisc = 0;
                            boolset = true;
                            boolreset = true;
                        }
                        if (!(mydr.DiscDtl.Contains("LDM") ) && Amt > SwilConvert.ToDecimal(dsInvoice.Detail.Compute("Sum(TotalAftDisc)+Sum(TradeDiscAmt)+Sum(SchemeDiscAmt)+Sum(LotDisc)", "DiscDtl Like '" + "ID" + lotID.ToString().PadRight(20, ' ') + "%'")))
                        {
                            mydr.LotDisc = 0;
                            boolset = true;
                            boolreset = true;
                        }
                        // Expressions are recalculated only for a row that actually had a discount
                        // cleared.
                        if (boolset)
                            objblGeneral.blCalculateExpression(mydr, TranType);
                    }

                }
            }
            dr = dsInvoice.Return.GetSelectedRows("DiscDtl<>''","SrNo");
            foreach (drDetail mydr in dr)
            {
                lotID = SwilConvert.ToInt64(mydr.DiscDtl.Substring(2, 20));
                if (lotID > 0)
                {
                    boolset = false;
                    Amt = SwilConvert.ToDecimal(mydr.DiscDtl.Substring(27, 20));

                    if (Amt > 0)
                    {
                        if (!(mydr.DiscDtl.Contains("TDM")  ) && Amt > SwilConvert.ToDecimal(dsInvoice.Return.Compute("Sum(TotalAftDisc)+Sum(TradeDiscAmt)+Sum(SchemeDiscAmt)+Sum(LotDisc)", "DiscDtl Like '" + "ID" + lotID.ToString().PadRight(20, ' ') + "%'")))
                        {
                            mydr.TradeDisc = 0;
                            boolset = true;
                            boolreset = true;
                        }
                        if ( !(mydr.DiscDtl.Contains("SDM") ) && Amt > SwilConvert.ToDecimal(dsInvoice.Return.Compute("Sum(TotalAftDisc)+Sum(TradeDiscAmt)+Sum(SchemeDiscAmt)+Sum(LotDisc)", "DiscDtl Like '" + "ID" + lotID.ToString().PadRight(20, ' ') + "%'")))
                        {
                            mydr.SchemeDisc = 0;
                            boolset = true;
                            boolreset = true;
                        }
                        if (  !(mydr.DiscDtl.Contains("LDM")  ) && Amt > SwilConvert.ToDecimal(dsInvoice.Return.Compute("Sum(TotalAftDisc)+Sum(TradeDiscAmt)+Sum(SchemeDiscAmt)+Sum(LotDisc)", "DiscDtl Like '" + "ID" + lotID.ToString().PadRight(20, ' ') + "%'")))
                        {
                            mydr.LotDisc = 0;
                            boolset = true;
                            boolreset = true;
                        }
                        if (boolset)
                            objblGeneral.blCalculateExpression(mydr,TranType);
                    }

                }
            }
            // Grid totals are recomputed once, after both grids, and only when some discount was
            // cleared.
            if (boolreset)
            {
                blSetTotalForGrid();
            }
        }

        /// <summary>
        /// Adds one row to the given unique table from the line's unique-ID columns; nothing is
        /// added when UniqueID is blank. Inward lines (StockFlag 'I') fill the In columns and all
        /// other lines fill the Out columns. For a line taken from a challan, the main columns hold
        /// the challan id and serial and the Ref columns hold this line's ID and SrNo. Otherwise
        /// the main columns hold this line's ID and SrNo.
        /// </summary>
        private void SetSingleUniqueID(drDetail dr, dtProdUnique dtProdUnique, bool IsReturn)
        {
            if (dr.UniqueID.Trim() != string.Empty)
            {
                    drProdUnique drProdUnique = dtProdUnique.GetNewRow();
                    drProdUnique.PKProdUniqueID = dr.PKProdUniqueID;
                    drProdUnique.FKProdID = dr.FKProdID;
                    drProdUnique.UniqueID = dr.UniqueID;
                    drProdUnique.FKLotID = dr.FKLotID;
                    drProdUnique.FKLocationID = dr.FKLocationID;

                    if (dr.StockFlag == 'I')
                    {
                        if (dr.FKChallanID > 0)
                        {
                            drProdUnique.InTrnID = dr.FKChallanID;
                            drProdUnique.InTrnSrNo = dr.ChallanSrNo;

                            drProdUnique.RefInTrnID = dr.ID;
                            drProdUnique.RefInTrnSrNo = dr.SrNo;
                        }
                        else
                        {
                            drProdUnique.InTrnID = dr.ID;
                            drProdUnique.InTrnSrNo = dr.SrNo;
                        }
                    }
                    else
                    {
                        if (dr.FKChallanID > 0)
                        {
                            drProdUnique.OutTrnID = dr.FKChallanID;
                            drProdUnique.OutTrnSrNo = dr.ChallanSrNo;

                            drProdUnique.RefOutTrnID = dr.ID;
                            drProdUnique.RefOutTrnSrNo = dr.SrNo;
                        }
                        else
                        {
                            drProdUnique.OutTrnID = dr.ID;
                            drProdUnique.OutTrnSrNo = dr.SrNo;
                        }
                    }

                    // Sold is set to true and ModeForm is copied from the line, so the CheckDetail
                    // filters (ModeForm <> 2, Sold true or null) count this row.
                    drProdUnique.Sold = true;
                    drProdUnique.ModeForm = dr.ModeForm;
                    drProdUnique.Remarks = dr.UniqueIDRemarks;

                    dtProdUnique.AddRow(drProdUnique);
            }


        }


        /// <summary>
        /// Returns true at once for Delete rows. Failures are gathered in errMess as a list with a
        /// leading comma each, and reporting happens later in blCheckDetail. Row-change calls run
        /// only the barcode, challan due-quantity and common checks; full validation adds the
        /// invoice return-quantity check, the unique-ID checks and lot assignment.
        /// </summary>
        public bool CheckDetail(drDetail dr, bool CalledFromRowChange, bool IsReturn)
        {
            bool retValue = true;
            if (dr.ModeForm != (int)SystemClass.General.DetailMode.Delete)
            {
                string errMess = "";

                // The barcode is checked only for inward rows that have a positive barcode.
                if (dr.StockFlag == 'I' && dr.Barcode > 0)
                {
                   if (!objblGeneral.blIsValidBarcode(dr.FKProdID, dr.Barcode))
                    {
                        errMess = errMess + "," + SystemClass.GlobalError.GetMessage("DupBar");
                        retValue = false;
                    }
                }

                // Only challan-linked rows are checked, and only during row change. The row's
                // earlier quantity pTotalQty is added back to the outstanding due before
                // comparing. Example: due 10 and pTotalQty 4 allow up to 14, so a TotalQty of 15
                // fails.
                if (CalledFromRowChange && dr.FKChallanID > 0 && dr.ChallanSrNo > 0)
                {
                    decimal checkDueQty;
                    if (!IsReturn)
                    {
                        checkDueQty = blGetChallanDueQty(dr.FKChallanSrID, dr.FKChallanID, dr.ChallanSrNo);
                        checkDueQty += dr.pTotalQty;
                        if (dr.TotalQty > checkDueQty)
                        {
                            errMess = errMess + "," + SystemClass.GlobalError.GetMessage("GrForChln");
                            retValue = false;
                        }
                    }
                    else
                    {
                        checkDueQty = blGetReturnDueQty(dr.FKChallanSrID, dr.FKChallanID, dr.ChallanSrNo);
                        checkDueQty += dr.pTotalQty;
                        if (dr.TotalQty > checkDueQty)
                        {
                            errMess = errMess + "," + SystemClass.GlobalError.GetMessage("GrForRtn");
                            retValue = false;
                        }
                    }
                }

                // This check covers invoice-linked lines that are not from a challan and are not
                // price-difference returns. Only the change is sent to the procedure: TotalQty 5
                // with pTotalQty 3 checks 2 more.
                if (!CalledFromRowChange && dr.FKInvoiceID > 0 && dr.InvoiceSrNo > 0 && dr.FKChallanID == 0 && dr.FKReturnTypeID != gblstrPriceDiffID)
                {
                    //Price difference return does not depend on return qty
                    decimal diffQty =0;
                    diffQty = dr.TotalQty - dr.pTotalQty;
                    if (!blCheckReturnQty(dr.FKInvoiceSrID, dr.FKInvoiceID, dr.InvoiceSrNo, diffQty))
                    {
                        errMess = errMess + "," + SystemClass.GlobalError.GetMessage("GrForInvQy");
                        retValue = false;
                    }
                }

                string strUniqMess;
                // Unique-ID checks are skipped in draft mode and during row change.
                if (!dsInvoice.Transaction[0].DraftMode && !CalledFromRowChange &&  dr.IsUniqueIDApplied)
                {
                    // With CheckActualQty, an edited line whose quantity crossed zero (for example
                    // pQty 3 to Qty -1) is rejected outright. The branches below match Qty > 0
                    // against the In columns and Qty <= 0 against the Out columns.
                    if (CheckActualQty && dr.ModeForm == (int)SystemClass.General.DetailMode.Edit && ((dr.pQty > 0 && dr.Qty <= 0) || (dr.pQty <= 0 && dr.Qty > 0)))
                    {
                        errMess = errMess + "," + SystemClass.GlobalError.GetMessage("NoUniq");
                        retValue = false;
                    }
                    else if (dr.StockFlag == 'I' || (CheckActualQty && dr.Qty > 0))
                    {
                        // Counts the live unique rows tied to this line either directly or through
                        // the Ref columns, and this count must equal TotalQty. Example: TotalQty 3
                        // with two linked IDs gives "NoUniq".
                        string strFilter = "((IsNull(InTrnID,0) = " + dr.ID + " And IsNull(InTrnSrNo,0) = " + dr.SrNo + " ) OR " +
                                            "(IsNull(RefInTrnID,0) = " + dr.ID + " And IsNull(RefInTrnSrNo,0) = " + dr.SrNo + " )) AND ModeForm <> 2 And (Sold=True Or Sold is null)";
                        drProdUnique[] dtPU;
                        if (IsReturn)
                            dtPU = dsInvoice.ProdUniqueMasReturn.GetSelectedRows(strFilter);
                        else
                            dtPU = dsInvoice.ProdUniqueMas.GetSelectedRows(strFilter);
                        if (dtPU.Length != dr.TotalQty)
                        {
                            errMess = errMess + "," + SystemClass.GlobalError.GetMessage("NoUniq");
                            retValue = false;
                        }
                        // For non-challan lines, each directly linked ID is compared with stored
                        // records. A duplicate-check result of 1 or more lists that ID, and
                        // Substring(2) removes the leading ", ".
                        if (dr.FKChallanID == 0)
                        {
                            strFilter = "InTrnID = " + dr.ID + " And InTrnSrNo = " + dr.SrNo + " And ModeForm <> 2 And IsNull(Sold,1) = 1";
                            if (IsReturn)
                                dtPU = dsInvoice.ProdUniqueMasReturn.GetSelectedRows(strFilter);
                            else
                                dtPU = dsInvoice.ProdUniqueMas.GetSelectedRows(strFilter);
                            strUniqMess = "";
                            foreach (drProdUnique dri in dtPU)
                            {
                                long tmpPKProdUniqueID;
                                tmpPKProdUniqueID = objblProduct.blProdUniqueCheckDuplicate(dri.PKProdUniqueID, dri.FKProdID, dri.UniqueID);
                                if (tmpPKProdUniqueID >= 1)
                                {
                                    strUniqMess = strUniqMess + ", " + dri.UniqueID;
                                }
                            }
                            if (strUniqMess != "")
                            {
                                errMess = errMess + "," + SystemClass.GlobalError.GetMessage("UniqIDs", strUniqMess.Substring(2)); ;
                                retValue = false;
                            }
                        }

                    }
                    else if (dr.StockFlag == 'O' || (CheckActualQty && dr.Qty <= 0))
                    {
                        string strFilter = "((IsNull(OutTrnID,0) = " + dr.ID + " And OutTrnSrNo = " + dr.SrNo + " ) OR " +
                                            "(IsNull(RefOutTrnID,0) = " + dr.ID + " And RefOutTrnSrNo = " + dr.SrNo + " )) AND ModeForm <> 2 And (Sold=True Or Sold is null)";
                        drProdUnique[] dtPU;
                        if (IsReturn)
                            dtPU = dsInvoice.ProdUniqueMasReturn.GetSelectedRows(strFilter);
                        else
                            dtPU = dsInvoice.ProdUniqueMas.GetSelectedRows(strFilter);
                        // The count is compared with the absolute quantity, so a line of -3 needs
                        // three outward IDs.
                        if (dtPU.Length != System.Math.Abs(dr.TotalQty))
                        {
                            errMess = errMess + "," + SystemClass.GlobalError.GetMessage("NoUniq");
                            retValue = false;
                        }
                        if (dr.FKChallanID == 0)
                        {
                            strUniqMess = "";
                            // Loads the unique IDs available for this series, product, location,
                            // invoice and SrNo into dsUniqueID. Each saved, sold ID of this line
                            // that is missing from that set is marked unsold and reported. Once
                            // Sold is false, the count filters above no longer match that row.
                            objblProduct.blGetUniqueID(dsUniqueID, dsInvoice.Transaction[0].FKSeriesID, dr.FKProdID,
                                                               dr.FKLocationID, dsInvoice.Transaction[0].PKInvID, dr.SrNo);

                            foreach (drProdUnique drPU in dtPU)
                            {
                                if (drPU.PKProdUniqueID != 0 && drPU.FKProdID == dr.FKProdID && drPU.OutTrnSrNo == dr.SrNo && drPU.Sold)
                                {
                                    drProdUnique[] drs1 = dsUniqueID.ProdUniqueMas.GetSelectedRows("PKProdUniqueID = " + drPU.PKProdUniqueID);
                                    if (drs1.Length <= 0)
                                    {
                                        drPU.Sold = false;
                                        strUniqMess = strUniqMess + ", " + drPU.UniqueID;
                                    }
                                }

                            }
                            if (strUniqMess != "")
                            {
                                errMess = errMess + "," + SystemClass.GlobalError.GetMessage("AvailUniq", strUniqMess.Substring(2));
                                retValue = false;
                            }
                        }
                    }
                }

                // Lot work is chosen by the transaction-level StockFlag, not the row's flag.
                // Inward returns get lots only with SetLotsForReturn and for types other than
                // replacement and price difference. Outward returns get lots only for replacement
                // types, and outward detail lines always get them. For 'A', the result of blSetLot
                // is ANDed into retValue. Lines with FKLinkedProdID -1 or a challan link are not
                // looked up.
                if (!CalledFromRowChange)
                {
                    if (IsReturn && StockFlag == 'I' && SetLotsForReturn && !CalledFromRowChange && dr.ModeForm != (int)SystemClass.General.DetailMode.Delete  && dr.FKLinkedProdID != -1 && dr.FKChallanID == 0 && dr.FKReturnTypeID != gblstrReplID && dr.FKReturnTypeID != gblstrMRPReplID && dr.FKReturnTypeID != gblstrPriceDiffID)
                    {
                        blGetLot(dr, false,dsInvoice.Return, dsInvoice.ProdUniqueMasReturn);
                    }
                    else if (IsReturn && StockFlag == 'O' && !CalledFromRowChange && dr.ModeForm != (int)SystemClass.General.DetailMode.Delete && dr.FKLinkedProdID != -1 && dr.FKChallanID == 0 )
                    {
                        if (dr.FKReturnTypeID == gblstrReplID || dr.FKReturnTypeID == gblstrMRPReplID)
                           blGetLot(dr, false,dsInvoice.Return, dsInvoice.ProdUniqueMasReturn);
                    }
                    else if (!IsReturn && StockFlag == 'I' && CalledFromRowChange != false && dr.ModeForm != (int)SystemClass.General.DetailMode.Delete  && dr.FKChallanID == 0)
                    {
                        string tmpstr = "";
                        tmpstr = objblProduct.blIsProdLotDeletableByQty(dr,true);
                        if (tmpstr != "")
                        {
                            errMess= errMess + SystemClass.GlobalError.GetMessage("StkGoNeg");
                        }
                    }
                    else if (!IsReturn && StockFlag == 'O' && !CalledFromRowChange && dr.ModeForm != (int)SystemClass.General.DetailMode.Delete  && dr.FKLinkedProdID != -1 && dr.FKChallanID == 0)
                    {
                        blGetLot(dr, false,dsInvoice.Detail, dsInvoice.ProdUniqueMas);
                    }
                    else if (StockFlag == 'A')
                    {
                        retValue &= blSetLot(dr, InclAllLots);
                    }

                }

                // Detail rows always reach the common checks, and return rows reach them only with
                // SetLotsForReturn. retValue is passed along so that failures found earlier are
                // still reported.
                if ((IsReturn && SetLotsForReturn) || !IsReturn)
                    retValue &= blCheckDetail(dr, CalledFromRowChange, errMess, "", retValue);
            }
            return retValue;
        }


        /// <summary>
        /// When no procedure name is configured the due quantity is 0. CheckDetail then allows only
        /// pTotalQty: with pTotalQty 4, a TotalQty of 5 fails.
        /// </summary>
        public decimal blGetChallanDueQty(long FKSeriesID, long FKInvID, long SrNo)
        {
            if (GetDueQtySP == string.Empty)
                return 0;

            string[] Params = { "FKSeriesID", "PKID", "SrNo" };
            object[] ParamsValue = { FKSeriesID, FKInvID, SrNo };
            return SwilConvert.ToDecimal(SystemClass.GlobalConnection.GetScallerValue(GetDueQtySP, Params, ParamsValue));
        }


        /// <summary>
        /// Same pattern for return lines, using GetReturnDueQtySP.
        /// </summary>
        public decimal blGetReturnDueQty(long FKSeriesID, long FKInvID, long SrNo)
        {
            if (GetReturnDueQtySP == string.Empty)
                return 0;

            string[] Params = { "FKSeriesID", "PKID", "SrNo" };
            object[] ParamsValue = { FKSeriesID, FKInvID, SrNo };
            return SwilConvert.ToDecimal(SystemClass.GlobalConnection.GetScallerValue(GetReturnDueQtySP, Params, ParamsValue));
        }

        /// <summary>
        /// With no procedure name the check passes. Otherwise the procedure receives the quantity
        /// change, and its output value is converted to the result.
        /// </summary>
        public bool blCheckReturnQty(long FKSeriesID, long FKInvID, long SrNo, decimal QtyDiff)
        {
            if (GetReturnQtySP == string.Empty || GetReturnQtySP == null)
                return true;

            object OutValue = new object();
            string[] Params = { "FKSeriesID", "PKID", "SrNo", "QtyDiff" };
            object[] ParamsValue = { FKSeriesID, FKInvID, SrNo, QtyDiff };
            OutValue = SystemClass.GlobalConnection.ExecuteSPReturnId(GetReturnQtySP, Params, ParamsValue, OutValue);
            return SwilConvert.ToBoolean(OutValue);
        }

        /// <summary>
        /// Delete rows are skipped. For an outward row, an existing stock message at the row's
        /// index in its own table suppresses all further checks and reporting, and the retValue
        /// passed in is returned unchanged.
        /// </summary>
        public bool blCheckDetail(drDetail dr, bool CalledFromRowChange, string errMess, string wrnMess, bool retValue)
        {
            if (dr.ModeForm != (int)SystemClass.General.DetailMode.Delete)
            {
                drStockMessage[] rows = null;
                if (dsMessages!=null && dr.StockFlag == 'O')
                    rows = dsMessages.StockMessage.GetSelectedRows("RowIndex = " + dr.Table.Rows.IndexOf(dr));

                if (rows == null || rows.Length == 0)
                {
                    if (ValidateBatchColor)
                    {
                        if (dr.IsBatchApplied && dr.Batch == "")
                        {
                            // A missing batch is allowed only when all three hold together: the
                            // row is new, the multi-quantity editor is on, and ProdStrength
                            // contains "/".
                            if (dr.ModeForm != (int)SystemClass.General.DetailMode.Add || !dsInvoice.Transaction[0].MultiQtyEditor || !dr.ProdStrength.Contains("/"))
                            {
                                errMess = errMess + "," + SystemClass.GlobalError.GetMessage("Batch");
                                retValue = false;
                            }
                        }
                        if (dr.IsColorApplied && dr.Color == "")
                        {
                            errMess = errMess + "," + SystemClass.GlobalError.GetMessage("Color");
                            retValue = false;
                        }
                    }
                    // May add to both messages and clear retValue through its ref parameters.
                    blCheckQtyNRate(dr, ref errMess, ref wrnMess, ref retValue, CalledFromRowChange);

                    // Challan lines, LTRN and the expiry, damaged and shelf-expiry return types
                    // skip this check. Example with the entry on day 10 and 30 near days: expiry
                    // on day 10 is an error, day 35 or day 40 is a warning, and day 41 passes.
                    if (dr.IsExpiryApplied && dr.FKChallanID == 0 && dr.ExpiryDate != DBNull.Value && dr.FKReturnTypeID != gblstrExpiryID && dr.FKReturnTypeID != gblstrDamagedID && dr.FKReturnTypeID != gblstrMRPExpiryID && dr.FKReturnTypeID != gblstrMRPDamagedID && dr.FKReturnTypeID != gblstrShelfExpiryID && TranAlias != "LTRN")
                    {
                        DateTime mydate = SwilConvert.ToDateTime(dr.ExpiryDate);
                        if (mydate.Date <= dsInvoice.Transaction[0].EntryDate.Date)
                        {
                            errMess = errMess + "," + SystemClass.GlobalError.GetMessage("ExpProd");
                            retValue = false;
                        }
                        else
                        {
                            DateTime checkDate = dsInvoice.Transaction[0].EntryDate;
                            checkDate = checkDate.AddDays(gblintNoOfDaysNearExp);
                            if (checkDate.Date >= SwilConvert.ToDateTime(dr.ExpiryDate).Date)
                            {
                                wrnMess = wrnMess + "," + SystemClass.GlobalError.GetMessage("NearExp");
                            }
                        }
                    }
                    // Rate checks only add warnings and never change retValue.
                    if (ValidateRates)
                    {
                        if (dr.LastCostRate > 0 && dr.CostRate > 0 && dr.LastCostRate != dr.CostRate)
                        {
                            wrnMess = wrnMess + "," + SystemClass.GlobalError.GetMessage("PurDifPrev");
                        }

                        if (!dsInvoice.Transaction[0].DraftMode)
                        {
                            string mess;
                            mess = "";
                            // A non-empty result selects one of two warnings, chosen by whether
                            // gblstrMinMargin is above zero. The ref text from the same call is
                            // appended as a further warning.
                            string param = blSetCostRateMessage(dr, false, TranType == 'P', ref mess);
                            if (param != string.Empty)
                            {
                                if (gblstrMinMargin > 0)
                                    wrnMess = wrnMess + "," + SystemClass.GlobalError.GetMessage("SaleCostMargin");
                                else
                                    wrnMess = wrnMess + "," + SystemClass.GlobalError.GetMessage("SaleCost");
                            }

                            if (mess != string.Empty)
                                wrnMess = wrnMess + ", " + mess;


                            if (dr.MRP > 0 && dr.MRP < dr.SaleRate)
                            {
                                wrnMess = wrnMess + "," + SystemClass.GlobalError.GetMessage("MrpLesSale");
                            }
                        }
                    }

                    if (!CalledFromRowChange)
                    {
                        // For these aliases a product and lot pair may appear on only one live
                        // Detail line, comparing this row against lines with other SrNo values.
                        if (TranAlias == "ADJS" || TranAlias == "ROPS")
                        {
                            drDetail[] drs;
                            drs = dsInvoice.Detail.GetSelectedRows("ModeForm<> 2 And SrNo<>" + dr.SrNo + " And FKProdID=" + dr.FKProdID + " And FKLotID=" + dr.FKLotID);
                            if (drs.Length > 0)
                            {
                                errMess = errMess + "," + SystemClass.GlobalError.GetMessage("ProdLotCom");
                                retValue = false;
                            }
                        }
                    }

                    // Reached only when the row has no stock message.
                    blSetMessage(dr, CalledFromRowChange, errMess, wrnMess, retValue);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Builds a row label from the name and adds batch, colour, MRP and lot when each is
        /// present. Row-change calls raise a popup at once: errors when the row failed, and
        /// warnings only when it passed. Full validation writes errors or warnings into dsMessages
        /// instead, and a failed row with empty errMess adds nothing. Warnings are shown only for
        /// rows without errors.
        /// </summary>
        public void blSetMessage(drDetail dr, bool CalledFromRowChange, string errMess, string wrnMess, bool retValue)
        {
            string str = dr.NameToDisplay + (dr.Batch != ""? " Batch:" + dr.Batch : "") + (dr.Color != ""? " Color:" + dr.Color : "") + (dr.MRP > 0 ? " MRP:" + SwilConvert.ToString(dr.MRP) : "") + (dr.FKLotID > 0 ? " Lot No:" + SwilConvert.ToString(dr.FKLotID) : "");
            if (CalledFromRowChange)
            {
                if (!retValue)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", null, true, errMess.Substring(2) + " " + str, "Invalid Values", true);
                }
                else if (retValue)
                {
                    if (wrnMess.Trim().Length != 0)
                    {
                        SystemClass.GlobalError.ErrorHandling("Exception", null, true, wrnMess.Substring(2) + ",  For\r\n" + str, "Warnings", true);
                    }
                }
            }
            else
            {
                if (!retValue && errMess.Trim().Length != 0)
                {
                    blSetErrorMessage(dsMessages, errMess.Substring(2), str);
                }
                else if (retValue)
                {
                    if (wrnMess.Trim().Length != 0)
                    {
                        blSetwrnMess(dsMessages, wrnMess, str);
                    }
                }
            }
        }

    }
}
