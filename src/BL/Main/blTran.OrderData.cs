/*
 * Turns pending order or challan detail rows into invoice detail rows, and backs the invoice
 * screen with stored-procedure lookups for credit limit, overdues, navigation, last entry number
 * and shelf details. blSetOrderData walks the order rows, adds invoice rows through blSetData or
 * marks linked rows for deletion, and pulls in receipt advances through blAssignAdvAdj. It then
 * recalculates expressions and totals. blSetData copies product, quantity, discount and rate
 * fields, adds stock, tax and invoice fields for challan references, and looks up a matching batch
 * lot for order references. The methods share dsInvoice, dsProduct, dsParty and TranType from the
 * class.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;

namespace BL.Main
{
    internal partial class blTran : blBase 
    {
        /// <summary>
        /// Adds the new row to the table before filling it, so SrNo returns the serial the table
        /// assigned to that row; the copying is left to the other overload.
        /// </summary>
        public void blSetData(dtDetail dtDetail, drDetail drOrder, string RefIDColumn, string RefSeriesColumn, string RefSrNoColumn,
         ref long SrNo, decimal prevTradeDisc, string pSchemeDiscType, bool IsReturn)
        {
            drDetail drInv = dtDetail.GetNewRow();
            dtDetail.AddRow(drInv);
            SrNo = drInv.SrNo;
            blSetData(drOrder, RefIDColumn, RefSeriesColumn, RefSrNoColumn, drInv, prevTradeDisc, pSchemeDiscType, IsReturn);
        }

        /// <summary>
        /// RefIDColumn, RefSeriesColumn and RefSrNoColumn are column names written on the invoice
        /// row; a RefIDColumn of "FKChallanID" or "FKOrderID" also picks which extra block below
        /// runs, and any other value gets only the common fields.
        /// </summary>
        public void blSetData(drDetail drOrder, string RefIDColumn, string RefSeriesColumn, string RefSrNoColumn,
            drDetail drInv, decimal prevTradeDisc, string pSchemeDiscType, bool IsReturn)
        {
            drInv.FKProdID = drOrder.FKProdID;
            drInv[RefIDColumn] = drOrder.ID;
            drInv[RefSrNoColumn] = drOrder.SrNo;
            drInv[RefSeriesColumn] = drOrder.FKSeriesID;
            // Fields assigned after this call take precedence over anything it fills in on drInv.
            blGetSetProductDetails(drInv, IsReturn,false);
            drInv.pQty = 0;
            drInv.pQtyUnit = '1';
            drInv.pFreeQty = 0;
            drInv.pFreeQtyUnit = '1';

            decimal PerQty = 0.0000M;
            // Converts ordered plus free quantity into the unit compared with DueQty: unit '2'
            // amounts are divided by ProdConv1, then the sum is rounded to 4 places. E.g. Qty 24
            // in unit '2' with ProdConv1 12 gives 2, and FreeQty 1 in unit '1' makes PerQty 3.
            PerQty = Math.Round((drOrder.QtyUnit == '2' ? (drOrder.Qty / drOrder.ProdConv1) : drOrder.Qty) +
                (drOrder.FreeQtyUnit == '2' ? (drOrder.FreeQty / drOrder.ProdConv1) : drOrder.FreeQty), 4,
                MidpointRounding.AwayFromZero);


            // The full ordered and free quantities are copied when the whole order is still due,
            // or when an order reference has DocType 'S'; otherwise only the remaining due
            // quantity is taken.
            if ((PerQty == drOrder.DueQty)
                ||
                (RefIDColumn == "FKOrderID" && (SwilConvert.ToChar(drOrder["DocType"]) == 'S')))
            {
                drInv.Qty = drOrder.Qty;
                drInv.FreeQty = drOrder.FreeQty;
            }
            else
            {
                if (drOrder.QtyUnit == '1')
                {
                    drInv.Qty = drOrder.DueQty;
                }
                else
                {
                    // DueQty is scaled back to the order's unit and rounded to a whole number;
                    // with DueQty 1.5 and ProdConv1 12, Qty becomes 18.
                    drInv.Qty = Math.Round(drOrder.DueQty * drOrder.ProdConv1, 0, MidpointRounding.AwayFromZero);
                }
                // A partial remainder carries no free quantity.
                drInv.FreeQty = 0.0M;
            }

            drInv.QtyUnit = drOrder.QtyUnit;
            drInv.FreeQtyUnit = drOrder.FreeQtyUnit;

            drInv.QtyUnitDesc = drOrder.QtyUnitDesc;
            drInv.FreeQtyUnitDesc = drOrder.FreeQtyUnitDesc;

            //copying all fields directly
            drInv.SchemeDisc = drOrder.SchemeDisc;
            drInv.SchemeDiscType = drOrder.SchemeDiscType;
            drInv.TradeDisc = drOrder.TradeDisc;
            drInv.LotDisc = drOrder.LotDisc;
            drInv.Scheme = drOrder.Scheme;
            drInv.Charged = drOrder.Charged;
            drInv.Free = drOrder.Free;
            drInv.FutureScheme = drOrder.FutureScheme;
            drInv.Color = drOrder.Color;
            drInv.ColorToPrint = drOrder.ColorToPrint; 
            drInv.Batch = drOrder.Batch;
            drInv.BatchToPrint = drOrder.BatchToPrint;
            drInv.FKLinkedProdID = drOrder.FKLinkedProdID;
            drInv.CauseOfVirtual = drOrder.CauseOfVirtual;
            drInv.Remarks = drOrder.Remarks;   
            drInv.OrderNo = drOrder.OrderNo; 

            drInv.ExciseRate = drOrder.ExciseRate;
            drInv.MRP = drOrder.MRP;
            drInv.MRPToPrint = drOrder.MRPToPrint;

            drInv.SaleCharged = drOrder.SaleCharged;
            drInv.SaleFree = drOrder.SaleFree;

            drInv.Rate = drOrder.Rate;
            // Runs after Rate and all discount fields are copied, since it works from them.
            blSetDiscount(drInv); 

            // Challan references also carry lot, location, rates, tax and the originating invoice,
            // and the stock flag is set from IsReturn.
            if (RefIDColumn == "FKChallanID")
            {
                drInv.ReturnType = drOrder.ReturnType;
                drInv.FKReturnTypeID = drOrder.FKReturnTypeID;

                SetStockFlag(drInv, IsReturn);
                drInv.ChallanNo = drOrder.ChallanNo;
                drInv.ExpiryDate = drOrder.ExpiryDate;
                drInv.FKLotID = drOrder.FKLotID;
                drInv.FKLocationID = drOrder.FKLocationID;
                drInv.Barcode = drOrder.Barcode;
                drInv.TradeRate = drOrder.TradeRate;
                drInv.DistributionRate = drOrder.DistributionRate;
                drInv.SuggestedRate = drOrder.SuggestedRate;
                drInv.SaleRate = drOrder.SaleRate;
                drInv.RateUnitDesc = drOrder.RateUnitDesc;
                drInv.RateUnit = drOrder.RateUnit;
                drInv.MfgDate = drOrder.MfgDate;
                drInv.FKTaxID = drOrder.FKTaxID;
                drInv.TaxCode = drOrder.TaxCode;

                drInv.FKInvoiceID = drOrder.FKInvoiceID;
                drInv.FKInvoiceSrID = drOrder.FKInvoiceSrID;
                drInv.InvoiceSrNo = drOrder.InvoiceSrNo;
                drInv.InvoiceNo = drOrder.InvoiceNo;
                drInv.InvoiceDate = drOrder.InvoiceDate;
                drInv.Deduction = drOrder.Deduction;
                drInv.ChargedRate = drOrder.ChargedRate;
                drInv.UniqueID = drOrder.UniqueID;
                drInv.TaxCalcMethod = drOrder.TaxCalcMethod;
                drInv.TaxCalcMethodDesc = drOrder.TaxCalcMethodDesc;                                
            }
            else if (RefIDColumn == "FKOrderID")
            {
                // Only for StockFlag 'O': a filter is built from whichever of Batch and Color are
                // non-empty, joined with And, e.g. " Batch='A1' And  Color='Red'"; when both are
                // empty no lookup runs and the lot fields are left alone.
                if (drInv.StockFlag == 'O')
                {
                    string filter = "";
                    if (drInv.Batch != "")
                    {
                        filter = " Batch='" + EscapeFilterValue(drInv.Batch) + "'";
                    }
                    if (drInv.Color != "")
                    {
                        if (filter != "")
                        {
                            filter += " And ";
                        }
                        filter = filter + " Color='" + EscapeFilterValue(drInv.Color) + "'";
                    }

                    if (filter != "")
                    {
                        drBatch[] drBatches = dsProduct.Batch.GetSelectedRows(filter);
                        // The first matching batch supplies the lot; with no match FKLotID and
                        // Barcode are reset to 0.
                        if (drBatches.Length > 0)
                        {
                            drInv.FKLotID = drBatches[0].PKLotID;
                            drInv.Barcode = drBatches[0].Barcode;
                            blSetLotInfo(drInv, drBatches[0], true, "Batch",false);
                        }
                        else
                        {
                            drInv.FKLotID = 0;
                            drInv.Barcode = 0;
                        }
                    }
                }
            }
            // Recalculates this row's expressions once every field is in place.
            objblGeneral.blCalculateExpression(drInv, TranType);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted DataTable filter literal, e.g.
        /// O'Neil becomes O''Neil; null comes back as null.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public bool blCheckOverLimit()
        {
            // checks if the challan amount is greater than the credit limit
            decimal TotalDues;
            decimal TotalAdv, TotalAdjAmt;
            bool result = false;
            // Only credit transactions with a positive CreditLimit are checked; all others return
            // false.
            if (dsInvoice.Transaction[0].Credit && dsInvoice.Transaction[0].CreditLimit > 0)
            {
                string[] ProcParam = { "FKCustID", "FKSeriesID", "PKInvID" };
                object[] ProcParamValues = { dsInvoice.Transaction[0].FKPartyID, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID };

                TotalDues = SwilConvert.ToDecimal(SystemClass.GlobalConnection.GetScallerValue("uspGetDueCustWise", ProcParam, ProcParamValues));
                TotalAdv = SwilConvert.ToDecimal(dsInvoice.AdvanceAdj.Compute("Sum(Amount)+ Sum(Interest)", " ModeForm <> 2"));
                TotalAdjAmt = SwilConvert.ToDecimal(dsInvoice.AdjustmentsHdr.Compute("Sum(AmountCrDr)", "ModeForm <> 2"));

                // Over limit when CreditAmt less advances (amount plus interest) and adjustments,
                // both without ModeForm 2 rows, plus the party's dues exceeds CreditLimit. E.g.
                // limit 1000, CreditAmt 800, advances 100, adjustments 0, dues 400 gives 1100, so
                // true.
                result = (dsInvoice.Transaction[0].CreditLimit < (dsInvoice.Transaction[0].CreditAmt - (TotalAdv + TotalAdjAmt)) + TotalDues);
            }
            return result;
        }

        public DataSet blCheckOverDues()
        {
            string[] ProcParam = { "FKCustID", "ToDate" };
            // Time of day is dropped so the procedure receives only the entry date.
            object[] ProcParamValues = { dsInvoice.Transaction[0].FKPartyID, dsInvoice.Transaction[0].EntryDate.Date };
            return SystemClass.GlobalConnection.GetDataSet("uspCheckOverDues", ProcParam, ProcParamValues);
        }

        public bool blGetRightToSaleOverLomit(long FKUserID)
        {
            //'checks user has right to do sale over limit or not
            DataSet dsUser = SystemClass.GlobalConnection.GetDataSet("uspGetUserDtl", "FKUserID", FKUserID);
            // Returns true only when a user row exists and AllowSalCrLimit is set, logging the
            // authorising user name first; a missing user gives false.
            if (dsUser.Tables[0].Rows.Count > 0)
            {
                if (SwilConvert.ToBoolean(dsUser.Tables[0].Rows[0]["AllowSalCrLimit"]))
                {
                    SystemClass.GlobalError.ErrorHandling("SaveSaleOverLmt", null, false, "Saving Sales As Overlimit With Authenticate User  " + dsUser.Tables[0].Rows[0]["UserName"].ToString(), "SalesInvoice_OverLimit",true);
                    return true;
                }
            }
            return false;
        }

        public long blGetIDForNavigation(long FKSeriesID, long EntryNo, bool IsNext)
        {
            string[] ProcParam = { "FKSeriesID", "EntryNo", "IsNext", "TableName", "ColumnName", "FKUserID" };
            // Passes this transaction's table and key column with the current user so the
            // procedure can find the next or previous entry after EntryNo in the series.
            object[] ProcParamValues = { FKSeriesID, EntryNo, IsNext, TranTableName, UniqueColumn, gblstrUserID };

            return SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspGetIDForNavigation", ProcParam, ProcParamValues));
        }


        public void blGetShelfDetail(dsShelfDetail dsShelfDetail)
        {
            // Fills the supplied dataset in place; the procedure takes no parameters.
            SystemClass.GlobalConnection.GetDataSet(dsShelfDetail, "uspGetShelfDetail", null, null, true);
        }
        public long blGetLastEntryNoofSeries(long FKSeriesID)
        {
            string[] ProcParam = { "FkSeriesID", "CurrFrDate", "CurrToDate" };
            // Limits the search to the from/to dates held on blBase.
            object[] ProcParamValues = { FKSeriesID, blBase.gbldtCurrFRDate, blBase.gbldtCurrTODate };

            return SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspGetLastEntryNoofSeries", ProcParam, ProcParamValues));
        }

        public void blSetOrderData(DataTable dtOrder)
        {
            drDetail[] drRows;
            long AdvPKID, AdvSeriesID;
            long vSrNo = 0;

            foreach (drDetail drOrder in dtOrder.Rows)
            {
                // An order row counts as linked when a non-deleted detail row has the same order
                // ID, series and serial number.
                drRows = dsInvoice.Detail.GetSelectedRows(
                    "FKOrderID = " + drOrder.ID + " And FKOrderSrID = " + drOrder.FKSeriesID + " And OrderSrNo = " + drOrder.SrNo + " And ModeForm <> 2");
                // Linked with Status cleared marks the row for deletion, and unlinked with Status
                // set adds a new row; the other two cases change nothing.
                if (drRows.Length > 0)
                {
                    if (!SwilConvert.ToBoolean(drOrder["Status"]))
                    {
                        drRows[0].ModeForm = (int)SystemClass.General.DetailMode.Delete;
                    }
                }
                else
                {
                    if (SwilConvert.ToBoolean(drOrder["Status"]))
                    {
                        blSetData(dsInvoice.Detail, drOrder, "FKOrderID", "FKOrderSrID", "OrderSrNo", ref vSrNo, 0, "", false);

                        // Receipt columns are optional in the order table, and an advance is
                        // attached only when both receipt IDs are positive.
                        if (drOrder.Table.Columns.Contains("FKRcptID"))
                        {
                            AdvPKID = SwilConvert.ToInt64(drOrder["FKRcptID"]);
                            AdvSeriesID = SwilConvert.ToInt64(drOrder["FKRcptSrID"]);

                            if (AdvPKID > 0 && AdvSeriesID > 0)
                            {
                                blAssignAdvAdj(AdvSeriesID, AdvPKID);
                            }
                        }
                    }
                }
            }
            // Expressions for the whole dataset and the totals are recalculated once, after all
            // rows are handled.
            objblGeneral.blCalculateExpression(dsInvoice, TranType);
            blSetTotalForGrid();
        }
        public void blAssignAdvAdj(long RcptSrID, long RcptID)
        {

            // Reloads the available advances for the party and posting account before the receipt
            // is looked up in AdvanceAdjList.
            blGetAdvanceDtl(dsInvoice.Transaction[0].FKPostAccID, dsInvoice.Transaction[0].FKPartyID, dsInvoice.Transaction[0].PostInAc);
            drAdvanceAdjList[] drRcpts = dsInvoice.AdvanceAdjList.GetSelectedRows("PKID = " + RcptID + " And FKSeriesID = " + RcptSrID);
            foreach (drAdvanceAdjList drAdvAdj in drRcpts)
            {
                drAdvanceAdj[] drAdjs = dsInvoice.AdvanceAdj.GetSelectedRows("ModeForm <> 2  And FKID = " + RcptID + " And FKSeriesID = " + RcptSrID);
                // Skips the receipt if a non-deleted adjustment for it already exists, so repeated
                // calls do not add it twice.
                if (drAdjs.Length == 0)
                {
                    drAdvanceAdj dr = dsInvoice.AdvanceAdj.GetNewRow();
                    dr.FKID = drAdvAdj.PKID;
                    dr.FKSeriesID = drAdvAdj.FKSeriesID;
                    dr.EntryNo = drAdvAdj.EntryNo;
                    dr.EntryDate = drAdvAdj.EntryDate;
                    // Both Amount and AdvAdjAmt take the listed AdjAmt, with interest and rebate
                    // starting at zero.
                    dr.Amount = drAdvAdj.AdjAmt;
                    dr.AdvAdjAmt = drAdvAdj.AdjAmt;
                    dr.Interest = 0.00M;
                    dr.Rebate = 0.00M;
                    dr.IsPDCApplied = drAdvAdj.IsPDCApplied;
                    dsInvoice.AdvanceAdj.AddRow(dr);
                }
            }
        }

        protected void SetAutoOrder()
        {
            // Only unchanged rows (ModeForm 0) with no order link are candidates.
            drDetail[] drInvRows = dsInvoice.Detail.GetSelectedRows("IsNull(FKOrderID,0)=0 And ModeForm=0");

            foreach (drDetail drInv in drInvRows)
            {
                // A pending order matches on product, and its batch and colour must be empty or
                // equal to the invoice row's.
                drDetail[] drOrdRows = dsParty.PendingOrd.GetSelectedRows("FKProdID = " + drInv.FKProdID + " And (IsNull(Batch,'')='' Or Batch='" + EscapeFilterValue(drInv.Batch) + "') And (IsNull(Color,'')='' Or Color='" + EscapeFilterValue(drInv.Color) + "')");
                if (drOrdRows.Length > 0)
                {
                    // Every matching order not yet linked to another detail row overwrites the
                    // link, so the last such order in the result is the one kept.
                    foreach (drDetail drOrd in drOrdRows)
                    {
                        drDetail[] drLinkedRows = dsInvoice.Detail.GetSelectedRows("ModeForm<>2 And FKOrderID = " + drOrd.ID + " And FKOrderSrID = " + drOrd.FKSeriesID + " And OrderSrNo = " + drOrd.SrNo);
                        if (drLinkedRows.Length == 0)
                        {
                            drInv.FKOrderID = drOrd.ID;
                            drInv.FKOrderSrID = drOrd.FKSeriesID;
                            drInv.OrderSrNo = drOrd.SrNo;
                        }
                    }
                }
            }

        }
        public void blSetTotalForGrid()
        {
            // TranType 'R' totals come from the add/less path instead of the grid totals.
            if (this.TranType != 'R')
                blSetTotalForGrid(dsInvoice);
            else
                blSetAddlessAmount(dsInvoice);
        }
        public void blSetAddlessAmount(dsPurchase dsInvoice)
        {
            decimal AddLessAmt = 0;

            // The parameter hides the dsInvoice field; the sum covers billing heads not marked
            // ModeForm 2.
            AddLessAmt = SwilConvert.ToDecimal(dsInvoice.BillingHeadDtl.ComputeSum("FinalAmt", "ModeForm <> 2"));
            dsInvoice.Transaction[0].AddLessAmt = Convert.ToDecimal(AddLessAmt);

            // E.g. cash 500, cheque 200, card 0, rebate 10, add/less 20 and interest 5 give a
            // TotalAmt of 725.
            dsInvoice.Transaction[0].TotalAmt = dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].ChequeAmt +
                dsInvoice.Transaction[0].CreditCardAmt + dsInvoice.Transaction[0].Rebate + dsInvoice.Transaction[0].AddLessAmt - dsInvoice.Transaction[0].Interest;
            // Marks every Transaction row unchanged, which drops their original values and pending
            // row states.
            dsInvoice.Transaction.AcceptChanges();
        }       

    }
}
