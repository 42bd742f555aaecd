/*
 * Saves a transaction held in dsInvoice and prepares its rows for that save. A separate step can
 * first split detail rows that carry up to 15 quantity and rate slots into one row per filled
 * slot. blSaveData drives the save: it saves a linked purchase first when objPurchase is set,
 * fills walk-in party data, checks lots and row counts, posts accounts through blPostingAccount
 * and builds unique-ID lists through SetUniqueIDs. It then writes the dataset with SetAddDataXML,
 * saves any purchase order and remark, and reports adjustment or constraint errors. These steps
 * share class state such as dsInvoice, dsProduct, objPurchase, objBlVoucher, Narration,
 * ConstraintErrMsg and AdjErrMsg, so the order of calls matters.
 */
using VelveMex.DataSets;
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VelveMex;
using SystemClass;
using BL.Inventory;
using BL.Account;
using GeneralClass;
using BL.Purchase;
using BL.CommonUI;
using BL.Payroll;

namespace BL.Main
{
    partial class blTran : blBase
    {
        /// <summary>
        /// Turns every detail row with ModeForm 0 and a '/' in ProdStrength into one row per slot
        /// (1 to 15) whose QtyN is above zero. The first such slot reuses the source row, and each
        /// later slot becomes a copy inserted right after the previous one. For example, a row at
        /// index 4 with Qty1=2 and Qty3=5 keeps Qty 2 with slot-1 rates, and a new row at index 5
        /// gets Qty 5 with slot-3 rates. Slot quantities on the source row are zeroed as they are
        /// used.
        /// </summary>
        public void SetMultiColumnQtyValues(dtDetail dtDetail,bool IsReturn)
        {
            drDetail[] drrArr = dtDetail.GetSelectedRows("ModeForm=0 And ProdStrength Like '%/%'");
            int iSrNo = 1;
            decimal GrossAmt;
            bool FirstParty;
            decimal LotDisc;
            bool IsNewRowAdded=false;
            decimal dMRP;
            decimal dRate;
            decimal dTRate;
            decimal dDRate;
            decimal dSRate;
            // When no row matches, nothing is changed and no AcceptChanges call is made.
            if (drrArr.Length > 0)
            {
                DataRow r;
                decimal lineDisc = 0;
                int rowindex = 0;
                foreach (drDetail dr in drrArr)
                {
                    // The original GrossAmt and LotDisc are kept before the slots are spread out,
                    // because the lot discount is later shared out in proportion to each new row's
                    // gross amount.
                    GrossAmt = dr.GrossAmt;
                    LotDisc = dr.LotDisc;
                    // Reset for each source row, so that the first filled slot of every row writes
                    // into the row itself rather than into a copy.
                    FirstParty = true;
                    dSRate = dr.SaleRate;
                    dMRP = dr.MRP;
                    dTRate = dr.TradeRate;
                    dDRate = dr.DistributionRate;
                    dRate = dr.Rate;
                    decimal CostRate = dr.CostRate;
                    if (dr.Color.Length > 11 && dr.Color.Substring(0, 11) == "RateFactor:")
                    {
                        int RateFactorNumber = GeneralClass.SwilConvert.ToInt32(dr.Color.Substring(11, Math.Min(dr.Color.Length - 11, 9)));
                        if (dr.Color.Length > 31)
                        {
                            int OperationTypeFlag = GeneralClass.SwilConvert.ToInt32(dr.Color.Substring(32));
                        }
                    }
                    // Refreshes product details on the source row before its slot columns are
                    // read.
                    blGetProductDetails("", dr, IsReturn);
                    // The slot count is fixed at 15, so the columns Qty1..Qty15, Rate1..Rate15,
                    // Batch1..Batch15 and the other numbered columns must all exist on the row.
                    for (int Index = 1; Index <= 15; Index++)
                    {
                        dSRate = GeneralClass.SwilConvert.ToDecimal(dr["SaleRate" + Index.ToString()]);
                        dMRP = GeneralClass.SwilConvert.ToDecimal(dr["MRP" + Index.ToString()]);
                        dTRate = GeneralClass.SwilConvert.ToDecimal(dr["TradeRate" + Index.ToString()]);
                        dDRate = GeneralClass.SwilConvert.ToDecimal(dr["DistributionRate" + Index.ToString()]);
                        dRate = GeneralClass.SwilConvert.ToDecimal(dr["Rate" + Index.ToString()]);

                        // Slots with zero or negative quantity are skipped and produce no row, so
                        // a row whose slots are all empty is left as it is.
                        if (GeneralClass.SwilConvert.ToDecimal(dr["Qty" + Index.ToString()]) > 0)
                        {
                            IsNewRowAdded = true;

                            if (FirstParty)
                            {

                                r = dr;
                                // rowindex anchors where copies go; each copy is inserted at
                                // ++rowindex, which keeps slot order directly below the source row
                                // and ahead of the next original row.
                                rowindex = dtDetail.Rows.IndexOf(r);
                            }
                            else
                            {
                                // The copy takes all values of the source row and then clears
                                // every slot column, so its slot data is not spread out again.
                                // FKLotID is reset to 0 so that any lot is set again below.
                                r = dtDetail.NewRow();
                                SystemClass.General.CopyItemArray(dr, r);

                                r["ModeForm"] = 0;
                                r["FKLotID"] = 0;

                                r["Qty1"] = 0; r["Qty2"] = 0; r["Qty3"] = 0; r["Qty4"] = 0; r["Qty5"] = 0; r["Qty6"] = 0;
                                r["Qty7"] = 0; r["Qty8"] = 0; r["Qty9"] = 0; r["Qty10"] = 0; r["Qty11"] = 0; r["Qty12"] = 0;
                                r["Qty13"] = 0; r["Qty14"] = 0; r["Qty15"] = 0;
                                r["SaleRate1"] = 0; r["SaleRate2"] = 0; r["SaleRate3"] = 0; r["SaleRate4"] = 0; r["SaleRate5"] = 0; r["SaleRate6"] = 0;
                                r["SaleRate7"] = 0; r["SaleRate8"] = 0; r["SaleRate9"] = 0; r["SaleRate10"] = 0; r["SaleRate11"] = 0; r["SaleRate12"] = 0;
                                r["SaleRate13"] = 0; r["SaleRate14"] = 0; r["SaleRate15"] = 0;
                                r["TradeRate1"] = 0; r["TradeRate2"] = 0; r["TradeRate3"] = 0; r["TradeRate4"] = 0; r["TradeRate5"] = 0; r["TradeRate6"] = 0;
                                r["TradeRate7"] = 0; r["TradeRate8"] = 0; r["TradeRate9"] = 0; r["TradeRate10"] = 0; r["TradeRate11"] = 0; r["TradeRate12"] = 0;
                                r["TradeRate13"] = 0; r["TradeRate14"] = 0; r["TradeRate15"] = 0;
                                r["DistributionRate1"] = 0; r["DistributionRate2"] = 0; r["DistributionRate3"] = 0; r["DistributionRate4"] = 0; r["DistributionRate5"] = 0; r["DistributionRate6"] = 0;
                                r["DistributionRate7"] = 0; r["DistributionRate8"] = 0; r["DistributionRate9"] = 0; r["DistributionRate10"] = 0; r["DistributionRate11"] = 0; r["DistributionRate12"] = 0;
                                r["DistributionRate13"] = 0; r["DistributionRate14"] = 0; r["DistributionRate15"] = 0;
                                r["Rate1"] = 0; r["Rate2"] = 0; r["Rate3"] = 0; r["Rate4"] = 0; r["Rate5"] = 0; r["Rate6"] = 0;
                                r["Rate7"] = 0; r["Rate8"] = 0; r["Rate9"] = 0; r["Rate10"] = 0; r["Rate11"] = 0; r["Rate12"] = 0;
                                r["Rate13"] = 0; r["Rate14"] = 0; r["Rate15"] = 0;
                                r["FreeQty1"] = 0; r["FreeQty2"] = 0; r["FreeQty3"] = 0; r["FreeQty4"] = 0; r["FreeQty5"] = 0; r["FreeQty6"] = 0;
                                r["FreeQty7"] = 0; r["FreeQty8"] = 0; r["FreeQty9"] = 0; r["FreeQty10"] = 0; r["FreeQty11"] = 0; r["FreeQty12"] = 0;
                                r["FreeQty13"] = 0; r["FreeQty14"] = 0; r["FreeQty15"] = 0;
                                dtDetail.Rows.InsertAt(r, ++rowindex);
                            }


                            // The chosen slot's rates, batch and quantity become the row's
                            // single-value columns that the rest of the system reads.
                            r["SaleRate"] = dSRate;
                            r["MRP"] = dMRP;
                            r["MRPToPrint"] = dMRP;
                            r["TradeRate"] = dTRate;
                            r["DistributionRate"] = dDRate;
                            r["Rate"] = dRate;
                            r["Batch"] = dr["Batch" + Index.ToString()];
                            r["BatchToPrint"] = r["Batch"];
                            r["Qty"] = dr["Qty" + Index.ToString()];
                            
                            r["FreeQty"] = dr["FreeQty" + Index.ToString()];
                            // Zeroing the slot on the source row marks it as used, so the source
                            // row ends up holding only its own slot's values.
                            dr["Qty" + Index.ToString()] = 0;
                            dr["FreeQty" + Index.ToString()] = 0;
                            // For rows with StockFlag 'O', the batch is looked up in
                            // dsProduct.Batch by Batch, Color and MRP, sorted by StockDate. When a
                            // match is found, the first (earliest) one replaces the rates, expiry,
                            // barcode, unit data and FKLotID.
                            if (dr.StockFlag == 'O')
                            {
                                drBatch[] drBatch = dsProduct.Batch.GetSelectedRows("Batch='" + r["Batch"] + "' And Color='" + r["Color"] + "' And MRP=" + r["MRP"], "StockDate");
                                if (drBatch.Length > 0)
                                {
                                    DataRow dr1 = drBatch[0];
                                    r["MRPToPrint"] = r["MRP"] = dr1["MRP"];
                                    r["SaleRate"] = dr1["Rate"];
                                    r["TradeRate"] = dr1["TradeRate"];
                                    r["DistributionRate"] = dr1["DistributionRate"];
                                    r["CostRate"] = dr1["CostRate"];
                                    r["PurchaseRate"] = dr1["PurchaseRate"];
                                    r["SuggestedRate"] = dr1["SuggestedRate"];
                                    r["ExpiryDate"] = dr1["ExpiryDate"];
                                    r["Barcode"] = dr1["Barcode"];
                                    r["RateUnit"] = dr1["MRPSaleRateUnit"];
                                    r["ProdConv1"] = dr1["ProdConv1"];
                                    r["FKLotID"] = dr1["PKLotID"];
                                }
                            }
                            objblGeneral.blCalculateExpression(dr,TranType);
                            // The lot discount is shared by gross amount: row LotDisc = row
                            // GrossAmt / original GrossAmt * original LotDisc. For example, an
                            // original gross of 1000 with a lot discount of 50 gives a row with
                            // gross 400 a discount of 20.
                            if (LotDisc > 0)
                                r["LotDisc"] = GeneralClass.SwilConvert.ToDecimal(r["GrossAmt"]) / GrossAmt * LotDisc;
                            if (FirstParty)
                            {
                                FirstParty = false;
                            }
                        }
                    }
                }
                // Commits every pending change in the dataset, so inserted rows and edited values
                // now count as unchanged.
                dsInvoice.AcceptChanges();

                // Recalculates the expressions across the whole invoice now that the rows are
                // final.
                objblGeneral.blCalculateExpression(dsInvoice, TranType);

                if (IsNewRowAdded)
                {
                    // The aggregate filter finds the row with the highest SrNo. Numbering
                    // continues from there, so a max of 7 gives the split rows 8, 9 and so on.
                    DataRow[] maxSrNoRows = dtDetail.Select("SrNo=Max(SrNo)");
                    if (maxSrNoRows.Length > 0)
                        iSrNo = GeneralClass.SwilConvert.ToInt32(maxSrNoRows[0]["SrNo"]) + 1;
                    foreach (DataRow tdr in dtDetail.Rows)
                    {
                        // Applies the same filter as the first selection, so the original rows
                        // that were split are renumbered along with their copies.
                        if (tdr["ModeForm"].ToString() == "0" && SwilConvert.ToString(tdr["ProdStrength"]).Contains("/"))
                        {
                            tdr["SrNo"] = iSrNo;
                            iSrNo++;
                        }
                    }
                    dtDetail.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Returns the saved entry id, or 0 when the linked purchase save fails, a validation
        /// fails, posting fails or an exception is raised. Validation and posting happen inside the
        /// Detail-not-null block, before the database write. The purchase order and remark follow
        /// only when the write returns an id above zero.
        /// </summary>
        public virtual long blSaveData(bool GenerateNewLotNo)
        {
            bool purchaseSaved = true; ;
            try
            {

                // A linked purchase must be saved first; if that fails, the method returns 0
                // without saving the invoice.
                if (objPurchase != null)
                {
                    purchaseSaved = blSaveAlreadyPurchase(GenerateNewLotNo);
                }
                if (purchaseSaved==true)
                {
                    bool DraftMode = false;
                    long EntryID = 0;
                    long SeriesID = 0;

                    // The walk-in party is filled in only when walk-in is allowed, no party is
                    // chosen (FKPartyID 0) and a global walk-in customer is set (above 0).
                    if (dsInvoice.Transaction[0].AllowWalkIn)
                    {
                        if (dsInvoice.Transaction[0].FKPartyID == 0 && SystemClass.General.gblstrWalkInCustomer > 0)
                        {
                            dsInvoice.Transaction[0].FKPartyID = SystemClass.General.gblstrWalkInCustomer;
                            dsInvoice.Transaction[0].FKPostAccID = SystemClass.General.gblstrWalkInPostinAc;
                            dsInvoice.Transaction[0].PostingAccount = SystemClass.General.gblstrWalkInAccount;
                            dsInvoice.Transaction[0].CustomerType = 'W';
                        }
                    }
                    blGetTaxDetail(false);
                    objblGeneral.blSetVirtualProdLot(dsInvoice);
                    // The id is read before saving; 0 means a new entry, which controls the time
                    // stamp below and is passed to SetAddDataXML.
                    EntryID = dsInvoice.Transaction[0].PKInvID;
                    SeriesID = dsInvoice.Transaction[0].FKSeriesID;
                    DraftMode = dsInvoice.Transaction[0].DraftMode;
                    if (dsInvoice.Detail != null)
                    {
                        bool blnBatchAssignProb = false;

                        // With automatic already-purchase on, rows flagged IsAlreadyPurchased are
                        // left out of the unassigned-lot check. In both branches, Detail and
                        // Return rows with StockFlag 'O' and FKLotID 0 count, except ModeForm 2
                        // rows, FKLinkedProdID -1 rows and the price-difference return type.
                        if (SystemClass.General.gblboolAutoAlreadyPurchase)
                        {
                            if (dsInvoice.Detail.GetSelectedRows("StockFlag='O' And IsNull(IsAlreadyPurchased,0) = 0 And FKLotID = 0 And ModeForm <> 2"
                                + " And IsNull(FKLinkedProdID,0) <> -1 And ReturnTypeID <> " + gblstrPriceDiffID).Length > 0 || dsInvoice.Return.GetSelectedRows("StockFlag='O' And IsNull(IsAlreadyPurchased,0) = 0  And FKLotID = 0 And ModeForm <> 2"
                                + " And IsNull(FKLinkedProdID,0) <> -1 And ReturnTypeID <>" + gblstrPriceDiffID).Length > 0)
                            {
                                blnBatchAssignProb = true;
                            }
                        }
                        else
                        {
                            if (dsInvoice.Detail.GetSelectedRows("StockFlag='O' And FKLotID = 0 And ModeForm <> 2"
                                + " And IsNull(FKLinkedProdID,0) <> -1 And ReturnTypeID <> " + gblstrPriceDiffID).Length > 0 || dsInvoice.Return.GetSelectedRows("StockFlag='O' And FKLotID = 0 And ModeForm <> 2"
                                + " And IsNull(FKLinkedProdID,0) <> -1 And ReturnTypeID <>" + gblstrPriceDiffID).Length > 0)
                            {
                                blnBatchAssignProb = true;
                            }

                        }
                        
                        // Drafts may be saved with unassigned lots; only non-draft saves stop here
                        // with 0.
                        if (blnBatchAssignProb && !DraftMode)
                        {

                            GlobalError.ErrorHandling("Exception", null, true, "Lots not Assigned Properly, Unable to Save Data", "blTran_blSaveData", true);
                            return 0;
                        }
                        // For every TranType except 'A', 'R' and 'N', at least one detail or
                        // billing-head row with ModeForm other than 2 is required.
                        if (CheckDetailCount && TranType != 'A' && TranType != 'R' && TranType != 'N')
                        {
                            if (dsInvoice.Detail.GetSelectedRows("ModeForm <> 2 ").Length == 0 && dsInvoice.BillingHeadDtl.GetSelectedRows("ModeForm <> 2 ").Length == 0 )
                            {
                                GlobalError.ErrorHandling("Exception", null, true, "Please Select At Least One Product Or Add/Less", "blTran_blSaveData", true);
                                return 0;
                            }
                        }
                        // The return-row check is separate from the detail check and depends only
                        // on CheckReturnCount.
                        if (CheckReturnCount)
                        {
                            if (dsInvoice.Return.GetSelectedRows("ModeForm <> 2 ").Length == 0)
                            {
                                GlobalError.ErrorHandling("Exception", null, true, "Please Select At Least One Product Or Add/Less", "blTran_blSaveData", true);
                                return 0;
                            }
                        }
                        bool blnStatus;
                        // Posting needs both the class flag and the transaction's PostInAc, and
                        // never runs for drafts. A false result stops the save, and the error is
                        // reported inside blPostingAccount.
                        if (PostInAc && dsInvoice.Transaction[0].PostInAc && !dsInvoice.Transaction[0].DraftMode)
                        {
                            blnStatus = blPostingAccount();
                            if (!blnStatus)
                                return 0;
                        }
                        // Unique-ID lists are built only when the matching unique table has rows,
                        // once for Detail and once for Return.
                        if (((BrironexDataTable)dsInvoice.ProdUniqueMas).Count > 0)
                        {
                            SetUniqueIDs(dsInvoice.Detail, dsInvoice.ProdUniqueMas, false);
                        }
                        if (((BrironexDataTable)dsInvoice.ProdUniqueMasReturn).Count > 0)
                        {
                            SetUniqueIDs(dsInvoice.Return, dsInvoice.ProdUniqueMasReturn, true);
                        }
                    }
                    // A null EntryNo is replaced by 0 before the dataset is written.
                    if (dsInvoice.Transaction[0]["EntryNo"] == DBNull.Value)
                        dsInvoice.Transaction[0]["EntryNo"] = 0;

                    if (EntryID == 0 && dsInvoice.Transaction.Columns.Contains("EntryDate"))
                    {
                        // Only new entries get a time stamp: the chosen date is kept and the
                        // current time of day is added to it.
                        dsInvoice.Transaction[0].EntryDate = dsInvoice.Transaction[0].EntryDate.Date + DateTime.Now.TimeOfDay;
                    }
                    // Both messages are cleared before the call, since SetAddDataXML fills them by
                    // reference and later checks read their length.
                    ConstraintErrMsg = "";
                    AdjErrMsg = "";
                    // Writes the whole dataset through the save procedure, passing the existing id
                    // (0 for new), the dataset's Tag property and the transaction's connection and
                    // procedure name.
                    EntryID = SystemClass.GlobalConnection.SetAddDataXML(SaveDataSP, dsInvoice, EntryID, TranTableName, ref ConstraintErrMsg, ref AdjErrMsg, GeneralClass.SwilConvert.ToInt32(dsInvoice.ExtendedProperties["Tag"]), dsInvoice.Transaction[0].Connection, dsInvoice.Transaction[0].SPName);
                    if (EntryID > 0)
                    {
                        // The purchase order is saved only after the main save succeeds and only
                        // when it has detail rows.
                        if (objPurchaseOrder != null)
                        {
                            if (((BrironexDataTable)objPurchaseOrder.dsInvoice.Detail).Count > 0)
                            {
                                objPurchaseOrder.blSaveData(GenerateNewLotNo);
                            }
                        }
                        // Any earlier cheque text is removed from Remarks, from "Cheque No. "
                        // through the first separator character. A fresh cheque line is then added
                        // in front when Cheque is set and ChequeNo is not empty, so repeated saves
                        // do not stack cheque lines.
                        string Remarks = dsInvoice.Transaction[0].Remarks;
                        if (Remarks.Contains("Cheque No. "))
                        {
                            int idxcheque = Remarks.IndexOf("Cheque No. ");
                            int iIndex = Remarks.IndexOf(gblcharSeprater);

                            if (iIndex > 0)
                            {
                                Remarks = Remarks.Remove(idxcheque, iIndex - idxcheque + 1);
                            }
                        }
                        if (dsInvoice.Transaction[0].Cheque && dsInvoice.Transaction[0].ChequeNo != "")
                            Remarks = "Cheque No. " + dsInvoice.Transaction[0].ChequeNo +" Dated "+SystemClass.General.SetDate(dsInvoice.Transaction[0].ChequeDate) + gblcharSeprater + Remarks;
                        // The remark is stored under the series, the new entry id and the dataset
                        // Tag.
                        objblRemarks.blInsertRemark(SeriesID, EntryID, GeneralClass.SwilConvert.ToInt32(dsInvoice.ExtendedProperties["Tag"]), Remarks);

                    
                    }
                    // Adjustment errors are shown whatever the saved id is.
                    if (AdjErrMsg.Length > 0)
                    {
                        GlobalError.ErrorHandling("Exception", null, true,AdjErrMsg, "blTran_blSaveData", true);                        
                    }
                    if (ConstraintErrMsg != "")
                    {
                        // A stock-check constraint asks the product logic which product would go
                        // negative. If it names one, that message is shown; otherwise the raw
                        // constraint text is shown.
                        if (ConstraintErrMsg.Contains("CK_tblProdStock_Dtl"))
                        {
                            string ProdName = "";
                            ProdName = objblProduct.blIsProdLotDeletableByQty(dsInvoice.Detail, true);
                            if (ProdName != "")
                            {
                                {
                                    GlobalError.ErrorHandling("Exception", null, true, "Stock Is Going Negative For: " + ProdName + ", Save Not Allowed In This Case.", "blTran_blSaveData", true);
                                }
                            }
                            else
                            {
                                GlobalError.ErrorHandling("Exception", null, true,"Save Not Allowed\r\n"+ConstraintErrMsg, "blTran_blSaveData", true);                        
                            }

                        }
                        else if (ConstraintErrMsg.Contains("CK_"))
                        {
                            // Any other CK_ constraint triggers a challan quantity check. For each
                            // Detail and Return row linked to a challan, the allowed quantity is
                            // the challan's due quantity plus the row's pTotalQty. For example,
                            // due 3 plus pTotalQty 2 allows 5, so a TotalQty of 6 adds a message.
                            string strChallanQty="";
                            decimal DueQty;
                            foreach (drDetail dr in dsInvoice.Detail.Rows)
                            {
                                if (dr.FKChallanID > 0 && dr.ChallanSrNo > 0)
                                {
                                    DueQty = blGetChallanDueQty(dr.FKChallanSrID, dr.FKChallanID, dr.ChallanSrNo);
                                    DueQty += dr.pTotalQty;
                                    if (dr.TotalQty > DueQty)
                                    {
                                        strChallanQty += ", Qty Cannot Be Greater Than Due Qty for " + dr.NameToDisplay;
                                    }
                                }
                            }
                            foreach (drDetail dr in dsInvoice.Return.Rows)
                            {
                                if (dr.FKChallanID > 0 && dr.ChallanSrNo > 0)
                                {
                                    DueQty = blGetChallanDueQty(dr.FKChallanSrID, dr.FKChallanID, dr.ChallanSrNo);
                                    
                                    DueQty += dr.pTotalQty;
                                    if (dr.TotalQty > DueQty)
                                    {
                                        strChallanQty += ", Return Qty Cannot Be Greater Than Due Qty for " + dr.NameToDisplay;
                                    }
                                }
                            }
                            if (strChallanQty.Length > 0)
                            {
                                // Each message starts with ", ", so Substring(1) drops only the
                                // first comma.
                                GlobalError.ErrorHandling("Exception", null, true,strChallanQty.Substring(1), "blTran_blSaveData", true);
                            }
                        }
                    }
                    // The id from SetAddDataXML is returned even after constraint or adjustment
                    // messages have been shown.
                    return EntryID;
                }
                return 0;
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("NtSaveProper", exc, true, exc.Message, "blTran__blSaveData");
                return 0;
            }
        }
        /// <summary>
        /// Handles Detail rows and then Return rows flagged IsAlreadyPurchased (ModeForm other than
        /// 2, ordered by SrNo). For each group it saves the purchase. With automatic
        /// already-purchase on, the purchase is first built from that invoice table. Otherwise each
        /// sale row is matched after the save to the purchase row whose SrNo equals its SalesSrNo,
        /// and takes that row's barcode and lot. Returns false only when an exception is caught.
        /// </summary>
        private bool blSaveAlreadyPurchase(bool GenerateNewLotNo)
        {
            bool purchaseSaved = true;
            try
            {
                    drDetail[] drrDetail = dsInvoice.Detail.GetSelectedRows("IsAlreadyPurchased = 1 And ModeForm <> 2", "SrNo");
                    if (drrDetail.Length > 0)
                    {
                        if (SystemClass.General.gblboolAutoAlreadyPurchase)
                        {
                            objPurchase.blSetPurchaseChallan(dsInvoice, dsInvoice.Detail.TableName);
                        }
            
                        // Runs once for each group that has flagged rows, so an invoice with
                        // flagged Detail and Return rows calls the purchase save twice.
                        objPurchase.blSaveData(GenerateNewLotNo);
                        if (!SystemClass.General.gblboolAutoAlreadyPurchase)
                        {
                            // Reloads the purchase detail just saved so that its barcodes and lot
                            // ids can be read.
                            objPurchase.blGetAlreadyPurchaseDtl(objPurchase.dsInvoice.Transaction[0].FKSeriesID, objPurchase.dsInvoice.Transaction[0].PKInvID);
                            foreach (drDetail dr in drrDetail)
                            {
                                drDetail[] drrPurch = objPurchase.dsInvoice.Detail.GetSelectedRows("SrNo=" + dr.SalesSrNo);
                                if (drrPurch.Length > 0)
                                {
                                    // A changed barcode also clears FKLotID, so the lot is always
                                    // taken again from the purchase below.
                                    if (dr.Barcode != drrPurch[0].Barcode)
                                    {
                                        dr.Barcode = drrPurch[0].Barcode;
                                        dr.FKLotID = 0;   
                                    }
                                    if (dr.FKLotID == 0)
                                    {
                                        // Loads the purchase row's lot into dsProduct.Batch, then
                                        // copies it onto the sale row when found.
                                        objblProduct.blGetProductByBarcode(dsProduct, "", dr.FKLocationID, dr.FKProdID, drrPurch[0].FKLotID, false, dr.EntryDate);
                                        drBatch[] drBatchArr = dsProduct.Batch.GetSelectedRows("PKLotID=" + drrPurch[0].FKLotID);
                                        if (drBatchArr.Length > 0)
                                        {
                                            blSetLotInfo(dr, drBatchArr[0], false, "FKLotID",false);
                                        }
                                    }
                                    // Runs for every matched row, whether or not its lot changed,
                                    // using the Detail unique table.
                                    blGetLot(dr, true, dsInvoice.Detail, dsInvoice.ProdUniqueMas);

                                }
                            }
                            // Totals are refreshed once after all rows in the group are relinked.
                            blSetTotalForGrid();
                        }
                        
                    }

                    // Same steps for Return rows, using the Return table and ProdUniqueMasReturn.
                    drrDetail = dsInvoice.Return.GetSelectedRows("IsAlreadyPurchased = 1 And ModeForm <> 2", "SrNo");
                    if (drrDetail.Length > 0)
                    {
                        if (SystemClass.General.gblboolAutoAlreadyPurchase)
                        {
                            objPurchase.blSetPurchaseChallan(dsInvoice, dsInvoice.Return.TableName);
                        }
            
                        objPurchase.blSaveData(GenerateNewLotNo);
                        if (!SystemClass.General.gblboolAutoAlreadyPurchase)
                        {
                            objPurchase.blGetAlreadyPurchaseDtl(objPurchase.dsInvoice.Transaction[0].FKSeriesID, objPurchase.dsInvoice.Transaction[0].PKInvID);
                            foreach (drDetail dr in drrDetail)
                            {
                                drDetail[] drrPurch = objPurchase.dsInvoice.Detail.GetSelectedRows("SrNo=" + dr.SalesSrNo);
                                if (drrPurch.Length > 0)
                                {
                                    if (dr.Barcode != drrPurch[0].Barcode)
                                    {
                                        dr.Barcode = drrPurch[0].Barcode;
                                        dr.FKLotID = 0;   
                                    }
                                    if (dr.FKLotID == 0)
                                    {
                                        objblProduct.blGetProductByBarcode(dsProduct, "", dr.FKLocationID, dr.FKProdID, drrPurch[0].FKLotID, false, dr.EntryDate);

                                        drBatch[] drBatchArr = dsProduct.Batch.GetSelectedRows("PKLotID=" + drrPurch[0].FKLotID);
                                        if (drBatchArr.Length > 0)
                                        {
                                            blSetLotInfo(dr, drBatchArr[0], false, "FKLotID",false);
                                        }
                                    }
                                    blGetLot(dr, true, dsInvoice.Return, dsInvoice.ProdUniqueMasReturn);

                                }
                            }
                            blSetTotalForGrid();

                        }
                    }
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("NtSaveProper", exc, true, exc.Message, "blSalesInvoice__blSetPurchaseChallan");
                purchaseSaved = false;
            }
            return purchaseSaved;
        }
        /// <summary>
        /// Returns true when nothing needs posting or posting finishes, and false only on an
        /// exception. A positive NetAmt builds the narration and posts vouchers. A zero or negative
        /// NetAmt on a saved invoice with vouchers deletes those vouchers and clears the voucher
        /// tables.
        /// </summary>
        public virtual bool blPostingAccount()
        {
            string Narration1 = "";
            string Narration2 = "";

            try
            {
                if (dsInvoice.Transaction[0].PostInAc && !dsInvoice.Transaction[0].DraftMode)
                {
                    if (dsInvoice.Transaction[0].NetAmt > 0.0M)
                    {
                        objBlVoucher = new blVouchers();

                        if (dsInvoice.Transaction[0].Cheque)
                        {
                            // Narration is a class field that is added to, not reset, so its
                            // earlier contents stay in front of the new text.
                            Narration = Narration + " Cheque No " + dsInvoice.Transaction[0].ChequeNo;
                        }

                        // Adds one "Cr/Dr Note" part for each adjustment not marked Delete, using
                        // the EntryNo text before its first double space.
                        foreach (BrironexDataRow dr in dsInvoice.AdjustmentsHdr)
                        {
                            drAdjustments drA = (drAdjustments)(DataRow)dr;


                            if (drA.ModeForm != (int)SystemClass.General.DetailMode.Delete)
                                Narration1 = Narration1 + " Cr/Dr Note: " + drA.EntryNo.Substring(0, drA.EntryNo.IndexOf("  ")) + " Amount: " + drA.AdjAmt + " ,";
                        }
                        // Removes the trailing comma left by the loop.
                        SystemClass.General.RemoveLastComma(ref Narration1);

                        foreach (BrironexDataRow dr in dsInvoice.AdvanceAdj)
                        {
                            drAdvanceAdj drA = (drAdvanceAdj)(DataRow)dr;


                            if (drA.ModeForm != (int)SystemClass.General.DetailMode.Delete)
                                Narration2 = Narration2 + " " + ((TranType == 'P') ? " Payment " : " Receipt") + ":" + drA.EntryNo + " Amount: " + drA.Amount + " ,";
                        }

                        SystemClass.General.RemoveLastComma(ref Narration2);
                        Narration = Narration + Narration1 + Narration2;

                        // When a credit card is used and no posting id is set yet, the id is taken
                        // from the card type master, if that master returns a row.
                        if (dsInvoice.Transaction[0].CreditCard && dsInvoice.Transaction[0].FKCreditCardPostID==0)
                        {
                            BL.CommonUI.blCrCardTypeMaster objCrCard = new BL.CommonUI.blCrCardTypeMaster();
                            objCrCard.blGetUniqueData(dsInvoice.Transaction[0].FKBankCreditCardID);
                            if (((BrironexDataTable)objCrCard.dsCreditCardType.CreditCardType_Mas).Count > 0)
                            {
                                dsInvoice.Transaction[0].FKCreditCardPostID = objCrCard.dsCreditCardType.CreditCardType_Mas[0].FKPostingID;
                            }
                            objCrCard = null;
                        }

                        objBlVoucher.blPostingAccount(dsInvoice, Narration, TranAlias, TranType);
                    }
                    else if (((BrironexDataTable)dsInvoice.VoucherTrn).Count > 0 && dsInvoice.Transaction[0].PKInvID > 0)
                    {
                        objBlVoucher.blVoucherMasDelete(dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID);
                        dsInvoice.VoucherTrn.Clear();
                        dsInvoice.VoucherDtl.Clear();
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("ProbRepost", exc, true, exc.Message, "blPostingAccount");
                return false;
            }

        }
        /// <summary>
        /// For each row with ModeForm other than 2, collects the UniqueID values of matching unique
        /// rows into one comma-separated list on dr.UniqueID. 'I' rows match on InTrnSrNo. Other
        /// rows also match on FKLotID and OutTrnSrNo and need a non-zero PKProdUniqueID.
        /// Challan-linked rows match the challan serial plus RefInTrnSrNo or RefOutTrnSrNo equal to
        /// their own SrNo. Only unique rows with Sold null or true are included.
        /// </summary>
        public void SetUniqueIDs(dtDetail dtDetail,dtProdUnique dtProdUnique, bool IsReturn)
        {
            try
            {
                drProdUnique[] UniqueRow;

                string UniqueIDs = "";
                drDetail[] drrDetail = dtDetail.GetSelectedRows("ModeForm <> 2");

                long ChallanID;
                long SrNo;
                foreach (drDetail dr in drrDetail)
                {
                    ChallanID = dr.FKChallanID;
                    SrNo = dr.SrNo;
                    // Cleared for each row, so a row with no matches gets an empty UniqueID.
                    UniqueIDs = "";
                    if (dr.StockFlag == 'I')
                    {
                        if (ChallanID != 0)
                        {
                            UniqueRow = dtProdUnique.GetSelectedRows("FKProdID=" + dr.FKProdID + " And (InTrnSrNo=" + dr.ChallanSrNo + " And RefInTrnSrNo =" + dr.SrNo + " )And ModeForm<>2 And (Sold Is Null OR Sold=true)");
                        }
                        else
                        {
                            UniqueRow = dtProdUnique.GetSelectedRows("FKProdID=" + dr.FKProdID + " And (InTrnSrNo=" + dr.SrNo +") And ModeForm<>2 And (Sold Is Null OR Sold=true)");
                        }
                        
                    }
                    else
                    {
                        if (ChallanID != 0)
                        {
                            UniqueRow = dtProdUnique.GetSelectedRows("FKProdID=" + dr.FKProdID + " And FKLotID=" + dr.FKLotID + " And (OutTrnSrNo=" + dr.ChallanSrNo
                                +" And RefOutTrnSrNo =" + dr.SrNo + ") And ModeForm<>2 And (Sold Is Null OR Sold=true) And IsNull(PKProdUniqueID,0)<>0");
                        }
                        else
                        {
                            UniqueRow = dtProdUnique.GetSelectedRows("FKProdID=" + dr.FKProdID + " And FKLotID=" + dr.FKLotID + " And (OutTrnSrNo=" + dr.SrNo 
                                + ") And ModeForm<>2 And (Sold Is Null OR Sold=true) And IsNull(PKProdUniqueID,0)<>0");
                        }
                    }
                    foreach (drProdUnique drOutUnique in UniqueRow)
                    {
                        // Skips IDs already in the list. For example, matches A, B, A give "A,B,".
                        if (!UniqueIDs.Contains(drOutUnique.UniqueID+","))
                        {
                            UniqueIDs = UniqueIDs + drOutUnique.UniqueID + ",";
                        }
                    }
                    if (UniqueIDs.Length > 0)
                    {
                        // Drops the trailing comma, so "A,B," becomes "A,B".
                        UniqueIDs = UniqueIDs.Substring(0, UniqueIDs.Length - 1);
                    }
                    dr.UniqueID = UniqueIDs;
                }
            }
            catch (Exception exc)
            {
                // An exception stops the loop, so later rows keep their previous UniqueID.
                GlobalError.ErrorHandling("NtSaveProper", exc, true, exc.Message, "blTran__SetUniqueIDs");
                return;
            }
        }

        /// <summary>
        /// Asks the uspGetDeleteRight procedure about the transaction's series and the date part of
        /// its entry date, and converts the scalar result to a bool. Returns false when the call
        /// throws.
        /// </summary>
        public bool blGetSeriesLockedStaus()
        {
            try
            {
                string[] keyFields = new string[] { "FKSeriesID", "EntryDate" };
                object[] keyValues = new object[] { dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].EntryDate.Date };
                return GeneralClass.SwilConvert.ToBoolean(GlobalConnection.GetScallerValue("uspGetDeleteRight", keyFields, keyValues));

            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("GettingData", exc, true, exc.Message, "blTran__blGetSeriesLockedStaus");
                return false;
            }
        }


    }
}
