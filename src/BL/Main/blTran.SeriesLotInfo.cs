/*
 * Copies data into the invoice being edited from several sources. A series row supplies the header
 * settings, a batch or new-lot row fills a detail line, a returned line is copied into its
 * replacement, and the unique-ID selection is merged into a line's own unique-ID table. Other
 * methods pick the sales form of a tax, query the adjustment lists and relink lines to pending
 * orders. All of them share the header row dsInvoice.Transaction[0], so that row must exist before
 * any of them run. Series values written here, such as BillingRate, FKTaxID and FKStateIDLoc, are
 * read later when lots are assigned or returns copied, so the series should be applied first. The
 * lot methods end by recalculating Rate through blGetRate and then running
 * objblGeneral.blCalculateExpression on the line.
 */
using System;
using System.Linq;
using System.Data;
using System.Resources;

using GeneralClass;
using System.Data.SqlClient;


namespace BL.Main
{
    internal partial class blTran : blBase
    {

        #region WPF Form Methods

        /// <summary>
        /// Copies a returned line field by field into the replacement line drRepl. The pending
        /// quantities pQty and pFreeQty are set to zero, while their units are still copied. When
        /// the header's BillingRate is "M", the copied Rate is replaced by the MRP. Example: MRP
        /// 120 and Rate 100 give a final Rate of 120.
        /// </summary>
        private void AssignReturnDetails(VelveMex.DataSets.drDetail drRepl, VelveMex.DataSets.drDetail drReturn)
        {
            drRepl.ID = drReturn.ID;
            drRepl.SrNo = drReturn.SrNo;
            drRepl.FKSeriesID = drReturn.FKSeriesID;
            drRepl.FKInvoiceID = drReturn.FKInvoiceID;
            drRepl.FKInvoiceSrID = drReturn.FKInvoiceSrID;
            drRepl.InvoiceNo = drReturn.InvoiceNo;
            drRepl.InvoiceDate = drReturn.InvoiceDate;
            drRepl.FKReturnTypeID = drReturn.FKReturnTypeID;
            drRepl.ReturnType = drReturn.ReturnType;
            drRepl.FKProdID = drReturn.FKProdID;
            drRepl.NameToDisplay = drReturn.NameToDisplay;
            drRepl.ProdAlias = drReturn.ProdAlias;
            drRepl.Barcode = drReturn.Barcode;
            drRepl.FKProdCatgID = drReturn.FKProdCatgID;
            drRepl.FKMktGroupID = drReturn.FKMktGroupID;
            drRepl.Batch = drReturn.Batch;
            drRepl.Color = drReturn.Color;
            drRepl.BatchToPrint = drReturn.BatchToPrint;
            drRepl.ColorToPrint = drReturn.ColorToPrint;
            drRepl.ExpiryDate = drReturn.ExpiryDate;
            drRepl.MfgDate = drReturn.MfgDate;
            drRepl.FKLotID = drReturn.FKLotID;
            drRepl.FKLocationID = drReturn.FKLocationID;
            drRepl.MRP = drReturn.MRP;
            drRepl.MRPToPrint = drReturn.MRPToPrint;
            drRepl.Rate = drReturn.Rate;
            drRepl.RateUnit = drReturn.RateUnit;
            drRepl.ExciseRate = drReturn.ExciseRate;
            drRepl.RateUnitDesc = drReturn.RateUnitDesc;

            drRepl.Qty = drReturn.Qty;
            drRepl.QtyUnit = drReturn.QtyUnit;
            drRepl.QtyUnitDesc = drReturn.QtyUnitDesc;

            drRepl.FreeQty = drReturn.FreeQty;
            drRepl.FreeQtyUnit = drReturn.FreeQtyUnit;
            drRepl.FreeQtyUnitDesc = drReturn.FreeQtyUnitDesc;
            drRepl.ProdConv1 = drReturn.ProdConv1;
            drRepl.FKTaxID = drReturn.FKTaxID;
            drRepl.TaxCode = drReturn.TaxCode;
            drRepl.TaxableAmt = drReturn.TaxableAmt;
            drRepl.TaxAmt = drReturn.TaxAmt;
            drRepl.TradeDisc = drReturn.TradeDisc;
            drRepl.SchemeDisc = drReturn.SchemeDisc;
            drRepl.SchemeDiscType = drReturn.SchemeDiscType;
            drRepl.LotDisc = drReturn.LotDisc;
            drRepl.IsExpiryApplied = drReturn.IsExpiryApplied;
            drRepl.IsMfgDateApplied = drReturn.IsMfgDateApplied;
            drRepl.IsUniqueIDApplied = drReturn.IsUniqueIDApplied;
            drRepl.IsColorApplied = drReturn.IsColorApplied;
            drRepl.IsBarCodeApplied = drReturn.IsBarCodeApplied;
            drRepl.IsBatchApplied = drReturn.IsBatchApplied;
            drRepl.MinStock = drReturn.MinStock;
            drRepl.MaxStock = drReturn.MaxStock;
            // The pending quantity is reset to zero instead of being copied, so the replacement
            // line starts with nothing pending even though it keeps the pending unit.
            drRepl.pQty = 0;
            drRepl.pQtyUnit = drReturn.pQtyUnit;
            drRepl.pFreeQty = 0;
            drRepl.pFreeQtyUnit = drReturn.pFreeQtyUnit;
            drRepl.ModeForm = drReturn.ModeForm;
            drRepl.AddLT = drReturn.AddLT;
            drRepl.SellLoose = drReturn.SellLoose;
            drRepl.Charged = drReturn.Charged;
            drRepl.Free = drReturn.Free;
            drRepl.Remarks = drReturn.Remarks;
            drRepl.Deduction = drReturn.Deduction;
            drRepl.ProdCatgColor = drReturn.ProdCatgColor;
            drRepl.ShelfID = drReturn.ShelfID;
            drRepl.FKLinkedProdID = drReturn.FKLinkedProdID;
            // This check runs after Rate was copied above, so the MRP override wins; putting it
            // earlier would let the copied Rate overwrite it.
            if (dsInvoice.Transaction[0].BillingRate == "M")
            {
                drRepl.Rate = drRepl.MRP;
            }
            // AcceptChanges on the table commits the edits of every row in drRepl's table, not
            // only this one, so none of those rows show as modified afterwards.
            drRepl.Table.AcceptChanges();
        }


        /// <summary>
        /// Loads the series details for PKSeriesID and applies the first row of the first table to
        /// the header. If the result has no tables or no rows, the header is left unchanged and no
        /// error is raised.
        /// </summary>
        public void blGetSetSeriesInfo(long PKSeriesID)
        {
            DataSet dsSeries = objblGeneral.blGetSeriesDtl(PKSeriesID);
            if (dsSeries.Tables.Count > 0)
            {
                if (dsSeries.Tables[0].Rows.Count > 0)
                {
                    blSetSeriesInfo(dsSeries.Tables[0].Rows[0]);
                }
            }
        }

        /// <summary>
        /// Writes the series settings from drSeries into the header row, converting each column
        /// with SwilConvert. Referral, rate hike, category filter and excise type are applied only
        /// while the invoice is new (PKInvID is 0). FKSeriesReferByID is updated on every call,
        /// whether the invoice is new or saved.
        /// </summary>
        public void blSetSeriesInfo(DataRow drSeries)
        {
            dsInvoice.Transaction[0].Series = GeneralClass.SwilConvert.ToString(drSeries["Series"]);
            dsInvoice.Transaction[0].FKTaxID = GeneralClass.SwilConvert.ToInt64(drSeries["FKTaxID"]);
            dsInvoice.Transaction[0].TaxCode = GeneralClass.SwilConvert.ToString(drSeries["TaxCode"]);
            dsInvoice.Transaction[0].BillingRate = GeneralClass.SwilConvert.ToString(drSeries["BillingRate"]);
            dsInvoice.Transaction[0].AutoVerify = GeneralClass.SwilConvert.ToBoolean(drSeries["AutoVerify"]);
            dsInvoice.Transaction[0].AllowWalkIn = GeneralClass.SwilConvert.ToBoolean(drSeries["AllowWalkIn"]);
            dsInvoice.Transaction[0].SellLooseUnit = GeneralClass.SwilConvert.ToBoolean(drSeries["SellLooseUnit"]);
            dsInvoice.Transaction[0].SingleUniqueID = GeneralClass.SwilConvert.ToBoolean(drSeries["SingleUniqueID"]);
            dsInvoice.Transaction[0].AllowChallan = GeneralClass.SwilConvert.ToBoolean(drSeries["AllowChallan"]);
            dsInvoice.Transaction[0].AllowAdj = GeneralClass.SwilConvert.ToBoolean(drSeries["AllowAdj"]);
            dsInvoice.Transaction[0].AllowOrder = GeneralClass.SwilConvert.ToBoolean(drSeries["AllowOrder"]);
            dsInvoice.Transaction[0].AutoOpenPay = GeneralClass.SwilConvert.ToBoolean(drSeries["AutoOpenPay"]);
            dsInvoice.Transaction[0].CursorOnDetail = GeneralClass.SwilConvert.ToBoolean(drSeries["CursorOnDetail"]);
            dsInvoice.Transaction[0].AutoApplyPromo = GeneralClass.SwilConvert.ToBoolean(drSeries["AutoApplyPromo"]);
            dsInvoice.Transaction[0].RoundOff = GeneralClass.SwilConvert.ToBoolean(drSeries["RoundOff"]);
            dsInvoice.Transaction[0].SeriesPayMode = GeneralClass.SwilConvert.ToChar(drSeries["PaymentMode"]);
            dsInvoice.Transaction[0].PostInAc = GeneralClass.SwilConvert.ToBoolean(drSeries["PostInAc"]);
            dsInvoice.Transaction[0].FKLocationID = GeneralClass.SwilConvert.ToInt64(drSeries["FKLocationID"]);
            dsInvoice.Transaction[0].MultiQtyEditor = GeneralClass.SwilConvert.ToBoolean(drSeries["MultiQtyEditor"]);
            dsInvoice.Transaction[0].ZeroValue = GeneralClass.SwilConvert.ToBoolean(drSeries["ZeroValue"]);
            dsInvoice.Transaction[0].SeriesDesc = GeneralClass.SwilConvert.ToString(drSeries["Description"]);
            dsInvoice.Transaction[0].AutoOpenShipping = GeneralClass.SwilConvert.ToBoolean(drSeries["AutoOpenShipping"]);
            dsInvoice.Transaction[0].CFTradeDisc = GeneralClass.SwilConvert.ToBoolean(drSeries["CFTradeDisc"]);
            dsInvoice.Transaction[0].DefQty = GeneralClass.SwilConvert.ToBoolean(drSeries["DefaultQty"]);
            dsInvoice.Transaction[0].ReferByMandatory = GeneralClass.SwilConvert.ToBoolean(drSeries["ReferByMandatory"]);
            dsInvoice.Transaction[0].AutoOpenBatchList = GeneralClass.SwilConvert.ToBoolean(drSeries["AutoOpenBatchList"]);
            dsInvoice.Transaction[0].FKStateIDLoc = GeneralClass.SwilConvert.ToInt64(drSeries["FKStateID"]);
            dsInvoice.Transaction[0].AllowZeroRate = GeneralClass.SwilConvert.ToBoolean(drSeries["AllowZeroRate"]);
            dsInvoice.Transaction[0].AllowPartScheme = GeneralClass.SwilConvert.ToBoolean(drSeries["AllowPartScheme"]);
            dsInvoice.Transaction[0].FKNonSaleableID = GeneralClass.SwilConvert.ToInt64(drSeries["FKNonSaleableID"]);
            // A saved invoice (non-zero PKInvID) keeps its own referral, rate hike, category
            // filter and excise type when the series changes.
            if (dsInvoice.Transaction[0].PKInvID == 0)
            {
                // The series default replaces FKReferByID1 only when no referral is set, or when
                // the set referral still equals the previous series' default. Example: the
                // previous default is 5. A header value of 5 becomes the new series' value, say 8,
                // but a referral of 7 chosen by the user stays 7.
                if (dsInvoice.Transaction[0].FKReferByID1 == 0 ||
                        (dsInvoice.Transaction[0].FKReferByID1 > 0 && dsInvoice.Transaction[0].FKReferByID1 == dsInvoice.Transaction[0].FKSeriesReferByID))
                {
                    dsInvoice.Transaction[0].FKReferByID1 = GeneralClass.SwilConvert.ToInt64(drSeries["FKReferByID"]);
                }
                dsInvoice.Transaction[0].ReferBy1 = GeneralClass.SwilConvert.ToString(drSeries["ReferBy"]);
                dsInvoice.Transaction[0].RateHikeBy = GeneralClass.SwilConvert.ToDecimal(drSeries["RateHikeBy"]);
                dsInvoice.Transaction[0].ProdCatgFilter = GeneralClass.SwilConvert.ToString(drSeries["ProdCatgFilter"]);
                dsInvoice.Transaction[0].ExciseType = GeneralClass.SwilConvert.ToChar(drSeries["ExciseType"]);
            }
            // This is written after the comparison above, so that test sees the previous series'
            // default. Moving this line earlier would make a chosen referral look like a default.
            dsInvoice.Transaction[0].FKSeriesReferByID = GeneralClass.SwilConvert.ToInt64(drSeries["FKReferByID"]);
        }

        public void blSetLotInfo(VelveMex.DataSets.drDetail drInvoice, VelveMex.DataSets.drBatch drBatch, bool AssignLots, string ColumnName, bool SetTotal = true)
        {
            decimal Rate = 0;
            drInvoice.MRPToPrint = drInvoice.MRP = drBatch.MRP;
            drInvoice.SaleRate = drBatch.Rate;
            drInvoice.TradeRate = drBatch.TradeRate;
            drInvoice.DistributionRate = drBatch.DistributionRate;
            drInvoice.CostRate = drBatch.CostRate;
            drInvoice.PurchaseRate = drBatch.PurchaseRate;
            drInvoice.SuggestedRate = drBatch.SuggestedRate;
            if (drInvoice.ExciseType == 'I' || drInvoice.ExciseType == 'R')
            {
                drInvoice.ExciseRate = drBatch.ExciseRate;
            }
            // Applies only to sales (TranType 'S') in a series with no fixed tax. The batch's sale
            // tax is used when the party and location states match or either is unknown (0).
            // Example: states 10 and 10 take the batch tax. States 10 and 12 keep the line's
            // current tax.
            if (TranType == 'S' && dsInvoice.Transaction[0].FKTaxID == 0)
            {
                // using State ID of Party and company
                if ((dsInvoice.Transaction[0].FKStateID == 0
                    || dsInvoice.Transaction[0].FKStateIDLoc == 0)
                    || dsInvoice.Transaction[0].FKStateID == dsInvoice.Transaction[0].FKStateIDLoc)
                {
                    drInvoice.FKTaxID = drBatch.FKSaleTaxID;
                    drInvoice.TaxCode = drBatch.STaxCode;
                }
            }
            // The first test reads the line's StockFlag, but the second reads the class-level
            // StockFlag. An 'A' on the class therefore takes this branch whatever the line's own
            // flag is.
            if (drInvoice.StockFlag == 'O' || StockFlag == 'A')
            {
                drInvoice.BatchToPrint = drInvoice.Batch = drBatch.Batch;
                drInvoice.ExpiryDate = drBatch.ExpiryDate;
                drInvoice.MfgDate = drBatch.MfgDate;
                drInvoice.AddLT = drBatch.AddLT;
                drInvoice.FKMfgGroupID = drBatch.FKMfgGroupID;
                drInvoice.MfgGroupName = drBatch.Manufacturer;
                drInvoice.MfgGroupAlias = drBatch.MfgGroupAlias;
                // With the global gblboolRateOnColourBasis set, the batch's colour is not copied
                // and the line keeps its existing Color and ColorToPrint.
                if (!SystemClass.General.gblboolRateOnColourBasis)
                {
                    drInvoice.ColorToPrint = drInvoice.Color = drBatch.Color;
                }
                drInvoice.Barcode = drBatch.Barcode;
                drInvoice.ProdConv1 = drBatch.ProdConv1;
            
                // Only when AssignLots is true does the line take the lot key, stock and current
                // quantity. A batch whose PKLotID is 0 also marks the line IsAlreadyPurchased.
                if (AssignLots == true)
                {
                    if (drBatch.PKLotID == 0)
                    {
                        drInvoice.IsAlreadyPurchased = true;
                    }
                    drInvoice.FKLotID = drBatch.PKLotID;
                    drInvoice.Stock = drBatch.Stock;
                    drInvoice.CurrQty = drBatch.CurrQty;
                    // Promotions are applied only when the line already has a positive Qty. A zero
                    // or negative quantity skips ApplyPromotions.
                    if (drInvoice.Qty > 0)
                    {
                        ApplyPromotions(drInvoice);
                    }
                }
            }
            else
            {
                // When the edit came from the MRP or MRPToPrint column, the batch, expiry,
                // manufacturing date and AddLT are kept. Only the rates and MRP copied above
                // change.
                if (ColumnName != "MRP" && ColumnName != "MRPToPrint")
                {
                    drInvoice.BatchToPrint = drInvoice.Batch = drBatch.Batch;
                    drInvoice.ExpiryDate = drBatch.ExpiryDate;
                    drInvoice.MfgDate = drBatch.MfgDate;
                    drInvoice.AddLT = drBatch.AddLT;
                }
            }
            // The expiry deduction is set only for lines whose return type matches one of the two
            // expiry return-type IDs.
            if (drInvoice.FKReturnTypeID == gblstrExpiryID || drInvoice.FKReturnTypeID == gblstrShelfExpiryID)
            {
                objblGeneral.blSetExpiryDeduction(drInvoice, dsInvoice);
            }
            // blGetRate runs after the batch values and any expiry deduction are in place. Its
            // result replaces Rate before blCalculateExpression is called, so the expression works
            // from the new rate.
            Rate = blGetRate(drInvoice);
            drInvoice.Rate = Rate;
            objblGeneral.blCalculateExpression(drInvoice, TranType);
            // Passing false lets a caller fill several lines and call blSetTotalForGrid once at
            // the end.
            if (SetTotal == true)
            {
                blSetTotalForGrid();
            }
        }

        /// <summary>
        /// Fills a line for a lot that has no stock key. FKLotID is set to 0, both purchased flags
        /// are set, Barcode is set to 0, and batch, colour, MRP, rates, expiry and manufacturer
        /// group are copied from drNewLot. Tax, MfgDate and AddLT are left as they were. Unlike
        /// blSetLotInfo, this method does not refresh grid totals.
        /// </summary>
        public void blSetNewLotInfo(VelveMex.DataSets.drDetail drInvoice, VelveMex.DataSets.drDetail drNewLot)
        {
            drInvoice.FKLotID = 0;
            drInvoice.AutoAlreadyPurchased = true;
            drInvoice.Batch = drInvoice.BatchToPrint = drNewLot.Batch;
            drInvoice.Color = drInvoice.ColorToPrint = drNewLot.Color;
            drInvoice.MRP =  drInvoice.MRPToPrint = drNewLot.MRP;
            drInvoice.PurchaseRate = drNewLot.PurchaseRate;
            drInvoice.SaleRate = drNewLot.SaleRate;
            drInvoice.TradeRate = drNewLot.TradeRate;
            drInvoice.DistributionRate = drNewLot.DistributionRate;
            drInvoice.CostRate = drNewLot.CostRate;
            drInvoice.SuggestedRate = drNewLot.SuggestedRate;

            drInvoice.ExpiryDate = drNewLot.ExpiryDate;
            drInvoice.FKMfgGroupID = drNewLot.FKMfgGroupID;

            drInvoice.AutoAlreadyPurchased = true;
            drInvoice.IsAlreadyPurchased = true;
            
            // The barcode is cleared instead of copied from drNewLot, so the new lot carries no
            // barcode from its source row.
            drInvoice.Barcode = 0;
            
            if (drInvoice.ExciseType == 'I' || drInvoice.ExciseType == 'R')
            {
                drInvoice.ExciseRate = drNewLot.ExciseRate;
            }
            // The rate is recalculated only after all the lot values above are written, and the
            // expression then runs on the updated line.
            drInvoice.Rate = blGetRate(drInvoice);
            objblGeneral.blCalculateExpression(drInvoice, TranType);
           
        }

        /// <summary>
        /// Merges the unique-ID selection in dsUniqueID into the line's table dtProdUnique. The
        /// first matching case applies: a challan link, then an invoice link (a sales return when
        /// TranType is 'S', otherwise the sales case), then stock flag 'I', then stock flag 'O'. A
        /// line that matches none of these leaves dtProdUnique unchanged. blnInward decides whether
        /// the In or the Out reference columns point at this line.
        /// </summary>
        public void blSetUniqueIDData(VelveMex.DataSets.drDetail drInvoice, VelveMex.DataSets.dtProdUnique dtProdUnique)
        {
            bool blnInward = (drInvoice.StockFlag == 'I') ? true : false;

            VelveMex.DataSets.drProdUnique drProdUniqueNew;
            VelveMex.DataSets.drProdUnique[] drSelProdUniqueID;
            // Challan case. Rows are matched on PKProdUniqueID. A matched row that is sold gets
            // its previous ModeForm back and a reference to this line. A matched row that is not
            // sold has its reference cleared to 0. An unmatched row is added in Add mode only if
            // it is sold.
            if (drInvoice.FKChallanID > 0)
            {
                foreach (VelveMex.DataSets.drProdUnique dr in dsUniqueID.ProdUniqueMas.Rows)
                {
                    drSelProdUniqueID = dtProdUnique.GetSelectedRows("PKProdUniqueID=" + dr.PKProdUniqueID);
                    if (drSelProdUniqueID.Length > 0)
                    {
                        if (dr.Sold)
                        {
                            drSelProdUniqueID[0].Sold = dr.Sold;
                            // Restoring PrevModeForm reverts any mode change made while the row
                            // was deselected.
                            drSelProdUniqueID[0].ModeForm = drSelProdUniqueID[0].PrevModeForm;
                            if (blnInward == true)
                            {
                                drSelProdUniqueID[0].RefInTrnID = drInvoice.ID;
                                drSelProdUniqueID[0].RefInTrnSrNo = drInvoice.SrNo;
                            }
                            else
                            {
                                drSelProdUniqueID[0].RefOutTrnID = drInvoice.ID;
                                drSelProdUniqueID[0].RefOutTrnSrNo = drInvoice.SrNo;
                            }
                        }
                        else
                        {
                            drSelProdUniqueID[0].Sold = false;
                            if (blnInward == true)
                            {
                                drSelProdUniqueID[0].RefInTrnID = 0;
                                drSelProdUniqueID[0].RefInTrnSrNo = 0;
                            }
                            else
                            {
                                drSelProdUniqueID[0].RefOutTrnID = 0;
                                drSelProdUniqueID[0].RefOutTrnSrNo = 0;
                            }
                        }
                    }
                    else
                    {
                        if (dr.Sold)
                        {
                            drProdUniqueNew = dtProdUnique.GetNewRow();
                            // The whole selection row is copied first, and then the mode and the
                            // reference to this line are overwritten.
                            SystemClass.General.CopyItemArray(dr, drProdUniqueNew);
                            drProdUniqueNew.ModeForm = (int)SystemClass.General.DetailMode.Add;
                            if (blnInward == true)
                            {
                                drProdUniqueNew.RefInTrnID = drInvoice.ID;
                                drProdUniqueNew.RefInTrnSrNo = drInvoice.SrNo;
                            }
                            else
                            {
                                drProdUniqueNew.RefOutTrnID = drInvoice.ID;
                                drProdUniqueNew.RefOutTrnSrNo = drInvoice.SrNo;
                            }
                            dtProdUnique.AddRow(drProdUniqueNew);
                        }
                    }
                }
            }
            else if (drInvoice.FKInvoiceID > 0)
            {
                if (TranType == 'S')
                {
                    #region Sales Return 
                    foreach (VelveMex.DataSets.drProdUnique dr in dsUniqueID.ProdUniqueMas.Rows)
                    {
                        // Rows are matched on serial, product and InTrnSrNo equal to this line's
                        // SrNo, so the same serial on another line is handled separately. A null
                        // UniqueID becomes an empty string, and apostrophes are doubled so the
                        // filter expression stays valid.
                        drSelProdUniqueID = dtProdUnique.GetSelectedRows("UniqueID = '" +
                           (dr.UniqueID ?? "").Replace("'", "''") + "' And FKProdID = " + dr.FKProdID + " And InTrnSrNo = " + drInvoice.SrNo);
                        if (dr.Sold)
                        {
                            if (drSelProdUniqueID.Length == 0)
                            {
                                // A new return row gets PKProdUniqueID 0 and points at the
                                // original serial through RefPKProdUniqueID. Its inward
                                // transaction fields are set to this line, and its outward
                                // transaction fields are set to 0.
                                drProdUniqueNew = dtProdUnique.GetNewRow();
                                drProdUniqueNew.PKProdUniqueID = 0;
                                drProdUniqueNew.RefPKProdUniqueID = dr.PKProdUniqueID;
                                drProdUniqueNew.FKProdID = dr.FKProdID;
                                drProdUniqueNew.NameToDisplay = dr.NameToDisplay;
                                drProdUniqueNew.UniqueID = dr.UniqueID;
                                drProdUniqueNew.FKLotID = dr.FKLotID;
                                drProdUniqueNew.FKLocationID = dr.FKLocationID;
                                drProdUniqueNew.InTrnID = drInvoice.ID;
                                drProdUniqueNew.InTrnFKSeriesID = drInvoice.FKSeriesID;
                                drProdUniqueNew.InTrnSrNo = drInvoice.SrNo;
                                drProdUniqueNew.RefInTrnFKSeriesID = dr.RefInTrnFKSeriesID;
                                drProdUniqueNew.RefInTrnID = dr.RefInTrnID;
                                drProdUniqueNew.RefInTrnSrNo = dr.RefInTrnSrNo;
                                drProdUniqueNew.OutTrnID = 0;
                                drProdUniqueNew.OutTrnSrNo = 0;
                                drProdUniqueNew.OutTrnFKSeriesID = 0;
                                drProdUniqueNew.RefOutTrnFKSeriesID = dr.RefOutTrnFKSeriesID;
                                drProdUniqueNew.RefOutTrnID = dr.RefOutTrnID;
                                drProdUniqueNew.RefOutTrnSrNo = dr.RefOutTrnSrNo;
                                drProdUniqueNew.Remarks = dr.Remarks;
                                drProdUniqueNew.Sold = true;
                                drProdUniqueNew.ModeForm = (int)SystemClass.General.DetailMode.Add;
                                drProdUniqueNew.PrevModeForm = (int)SystemClass.General.DetailMode.Add;
                                drProdUniqueNew.FKUserID = SystemClass.General.gblstrUserID;
                                dtProdUnique.Rows.Add(drProdUniqueNew);
                            }
                            else
                            {
                                // A serial deselected earlier and now selected again has its
                                // Delete mode undone by restoring PrevModeForm.
                                if (drSelProdUniqueID[0].ModeForm == (int)SystemClass.General.DetailMode.Delete)
                                {
                                    drSelProdUniqueID[0].ModeForm = drSelProdUniqueID[0].PrevModeForm;
                                }
                                drSelProdUniqueID[0].Sold = true;
                                drSelProdUniqueID[0].RefPKProdUniqueID = dr.PKProdUniqueID;
                            }
                        }
                        else
                        {
                            // A deselected serial is not removed. It stays in the table with
                            // ModeForm Delete and Sold false.
                            if (drSelProdUniqueID.Length > 0)
                            {
                                drSelProdUniqueID[0].ModeForm = (int)SystemClass.General.DetailMode.Delete;
                                drSelProdUniqueID[0].Sold = false;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region For Sales
                    foreach (VelveMex.DataSets.drProdUnique dr in dsUniqueID.ProdUniqueMas.Rows)
                    {
                        if (dr.Sold)
                        {
                            // OutTrnSrNo 0 means the serial is not yet tied to an outward line, so
                            // it is added with this line's ID and SrNo. Otherwise only the Sold
                            // flag of the existing row is updated.
                            if (dr.OutTrnSrNo == 0)
                            {
                                drProdUniqueNew = dtProdUnique.GetNewRow();
                                drProdUniqueNew.PKProdUniqueID = dr.PKProdUniqueID;
                                drProdUniqueNew.UniqueID = dr.UniqueID;
                                drProdUniqueNew.FKProdID = dr.FKProdID;
                                drProdUniqueNew.FKLotID = dr.FKLotID;
                                drProdUniqueNew.FKLocationID = dr.FKLocationID;
                                drProdUniqueNew.Sold = dr.Sold;
                                drProdUniqueNew.OutTrnID = drInvoice.ID;
                                drProdUniqueNew.OutTrnSrNo = drInvoice.SrNo;
                                drProdUniqueNew.Remarks = dr.Remarks;
                                dtProdUnique.Rows.Add(drProdUniqueNew);
                            }
                            else
                            {
                                drSelProdUniqueID = dtProdUnique.GetSelectedRows("PKProdUniqueID = " +
                                    GeneralClass.SwilConvert.ToInt64(dr["PKProdUniqueID"]));
                                if (drSelProdUniqueID.Length > 0)
                                {
                                    drSelProdUniqueID[0].Sold = dr.Sold;
                                }
                            }
                        }
                        else
                        {
                            drSelProdUniqueID = dtProdUnique.GetSelectedRows("PKProdUniqueID = " +
                                   GeneralClass.SwilConvert.ToInt64(dr["PKProdUniqueID"]));
                            if (drSelProdUniqueID.Length > 0)
                            {
                                drSelProdUniqueID[0].Sold = dr.Sold;
                            }
                        }
                    }
                    // AcceptChanges commits every row of dtProdUnique, including the rows just
                    // added, so they end with an Unchanged row state. None of the other cases does
                    // this.
                    dtProdUnique.AcceptChanges();
                    return;
                    #endregion
                }
            }
            else if (drInvoice.StockFlag == 'I')
            {
                // This case walks dtProdUnique itself rather than the selection. Each row still
                // without an inward line number (InTrnSrNo 0) is bound to this line and its
                // location and marked Sold.
                foreach (VelveMex.DataSets.drProdUnique dr in dtProdUnique.Rows)
                {
                    if (dr.InTrnSrNo == 0)
                    {
                        dr.InTrnID = drInvoice.ID;
                        dr.InTrnSrNo = drInvoice.SrNo;
                        dr.FKLocationID = drInvoice.FKLocationID;
                        dr.Sold = true;
                    }
                }
            }
            else if (drInvoice.StockFlag == 'O')
            {
                #region For Sales
                // Only sold rows of the selection's first table are taken. An OutTrnSrNo that
                // reads "0" or empty (as a DBNull does) marks a row to add. A row already bound to
                // an outward line only has its Remarks refreshed.
                DataRow[] drArray = dsUniqueID.Tables[0].Select("Sold = True");
                if (drArray.Length > 0)
                {
                    foreach (DataRow dr in drArray)
                    {
                        if (dr["OutTrnSrNo"].ToString() == "0" || dr["OutTrnSrNo"].ToString() == "")
                        {
                            drProdUniqueNew = dtProdUnique.GetNewRow();
                            drProdUniqueNew["PKProdUniqueID"] = dr["PKProdUniqueID"];
                            drProdUniqueNew["UniqueID"] = dr["UniqueID"];
                            drProdUniqueNew["FKProdID"] = dr["FKProdID"];
                            drProdUniqueNew["FKLotID"] = dr["FKLotID"];
                            drProdUniqueNew["FKLocationID"] = dr["FKLocationID"];
                            // The display name comes from the invoice line, not from the selection
                            // row.
                            drProdUniqueNew["NameToDisplay"] = drInvoice.NameToDisplay;
                            drProdUniqueNew["NoOfPrompt"] = dr["NoOfPrompt"];
                            drProdUniqueNew["PromptVal1"] = dr["PromptVal1"];
                            drProdUniqueNew["PromptVal2"] = dr["PromptVal2"];
                            drProdUniqueNew["PromptVal3"] = dr["PromptVal3"];
                            drProdUniqueNew["Prompt1"] = dr["Prompt1"];
                            drProdUniqueNew["Prompt2"] = dr["Prompt2"];
                            drProdUniqueNew["Prompt3"] = dr["Prompt3"];
                            drProdUniqueNew["Sold"] = dr["Sold"];
                            drProdUniqueNew["OutTrnID"] = drInvoice.ID;
                            drProdUniqueNew["OutTrnSrNo"] = drInvoice.SrNo;
                            drProdUniqueNew["InTrnFKSeriesID"] = dr["InTrnFKSeriesID"];
                            drProdUniqueNew["InTrnID"] = dr["InTrnID"];
                            drProdUniqueNew["InTrnSrNo"] = dr["InTrnSrNo"];
                            drProdUniqueNew["RefInTrnFKSeriesID"] = dr["RefInTrnFKSeriesID"];
                            drProdUniqueNew["RefInTrnID"] = dr["RefInTrnID"];
                            drProdUniqueNew["RefInTrnSrNo"] = dr["RefInTrnSrNo"];
                            drProdUniqueNew["Remarks"] = dr["Remarks"];
                            dtProdUnique.AddRow(drProdUniqueNew);
                        }
                        else
                        {
                            drSelProdUniqueID = dtProdUnique.GetSelectedRows("PKProdUniqueID = " +
                                GeneralClass.SwilConvert.ToInt64(dr["PKProdUniqueID"]));
                            if (drSelProdUniqueID.Length > 0)
                            {
                                drSelProdUniqueID[0]["Remarks"] = dr["Remarks"];
                            }
                        }
                    }
                }
                // For each unsold selection row, every dtProdUnique row with the same key,
                // compared as text, takes its Sold value. The nested loops cost the product of the
                // two row counts.
                DataRow[] NotSoldArray = dsUniqueID.Tables[0].Select("Sold = False");
                if (NotSoldArray.Length > 0)
                {
                    foreach (DataRow dr in NotSoldArray)
                    {
                        foreach (VelveMex.BrironexDataRow dr2 in dtProdUnique)
                        {
                            VelveMex.DataSets.drProdUnique drProdUnique = (VelveMex.DataSets.drProdUnique)(object)dr2;
                            if (dr["PKProdUniqueID"].ToString() == drProdUnique["PKProdUniqueID"].ToString())
                            {
                                drProdUnique["Sold"] = dr["Sold"];
                            }
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Reloads the tax list through objblTax.blGetAllTaxForList and finds the line's tax by
        /// primary key in the first table of gbldsTax. If that tax's WithinInterState is "S", the
        /// line's FKSaleTaxID and STaxCode are set from the first tax with AppliedOn 'S' and the
        /// same type, rate and VAT flag. If the tax is missing or nothing matches, the line is
        /// unchanged.
        /// </summary>
        public void blSetSalesTaxID(VelveMex.DataSets.drDetail drInvoice)
        {
            objblTax.blGetAllTaxForList();
            VelveMex.DataSets.drTaxMaster dr = (VelveMex.DataSets.drTaxMaster)(object)SystemClass.General.gbldsTax.Tables[0].Rows.Find(drInvoice.FKTaxID);
            if (dr != null)
            {
                if (dr.WithinInterState == "S")
                {
                    // With several matches, the first row returned by Select is used.
                    DataRow[] drArray = SystemClass.General.gbldsTax.Tables[0].Select("AppliedOn='S' And TaxType='" + dr.TaxType + "' And TaxRate=" + dr.TaxRate + " And ForVAT=" + dr.ForVAT);
                    if (drArray.Length > 0)
                    {
                        drInvoice.FKSaleTaxID = GeneralClass.SwilConvert.ToInt64(drArray[0]["PKTaxID"]);
                        drInvoice.STaxCode = GeneralClass.SwilConvert.ToString(drArray[0]["TaxCode"]);
                    }
                }
            }
        }

        /// <summary>
        /// Picks a stored procedure from TranAlias. PYMT uses the payment list with the vendor.
        /// RCPT uses either the credit-card receipt list, which takes no party, or the customer
        /// receipt list. Any other alias uses the adjustment list. nUID is sent as PayID, RcptID or
        /// VoucherID depending on the branch. Partyflag and FKLocationID are sent only to the
        /// adjustment list.
        /// </summary>
        public DataSet blGetInvoiceListDtl(long AccountID, long FKSeriesID, long nUID, bool PostInAc, bool RcptByCreditCard, long PartyID, string TranAlias, char Partyflag, long FKLocationID)
        {
            DataSet DS = new DataSet();
            if (TranAlias == "PYMT")
            {
                // Parameter names and values are paired by position, so both arrays must keep the
                // same order.
                String[] strParameterName = new String[] { "FKAccountID", "FKVendorID", "FKSeriesID", "PayID", "PostInAc" };
                object[] oValue = new object[] { AccountID, PartyID, FKSeriesID, nUID, PostInAc };
                DS = SystemClass.GlobalConnection.GetDataSet("uspPInvGetListPayDtlGet", strParameterName, oValue);
            }
            else if (TranAlias == "RCPT")
            {
                if (RcptByCreditCard)
                {
                    String[] strParameterName = new String[] { "AccountID", "FKSeriesID", "RcptID", "PostInAc" };
                    object[] oValue = new object[] { AccountID, FKSeriesID, nUID, PostInAc };
                    DS = SystemClass.GlobalConnection.GetDataSet("uspRcptCreditCardDtlGet", strParameterName, oValue);
                }
                else
                {
                    String[] strParameterName = new String[] { "AccountID", "FKCustomerID", "FKSeriesID", "RcptID", "PostInAc" };
                    object[] oValue = new object[] { AccountID, PartyID, FKSeriesID, nUID, PostInAc };
                    DS = SystemClass.GlobalConnection.GetDataSet("uspSInvGetListRcptDtlGet", strParameterName, oValue);
                }
            }
            else
            {
                String[] strParameterName = new String[] { "AccountID", "FKSeriesID", "VoucherID", "PostInAc", "FKPartyID", "PartyFlag", "TranAlias", "FKLocationID" };
                // A party flag of 'B' is sent as an empty string, and any other flag is sent as
                // its one-character string.
                object[] oValue = new object[] { AccountID, FKSeriesID, nUID, PostInAc, PartyID, Partyflag == 'B' ? "" : GeneralClass.SwilConvert.ToString(Partyflag), TranAlias, FKLocationID };
                DS = SystemClass.GlobalConnection.GetDataSet("uspGetAdjList", strParameterName, oValue);
            }
            return DS;
        }

        /// <summary>
        /// Clears the order reference on every detail line. When Reset is true and pending orders
        /// exist, each line is linked to the pending order rows for its product. If several rows
        /// match, the loop overwrites the fields each time, so the last match wins. Example:
        /// pending rows for the product with SrNo 1 and then 3 leave the line with OrderSrNo 3.
        /// </summary>
        public void blResetOrderRef(bool Reset)
        {
            foreach (VelveMex.DataSets.drDetail dr in dsInvoice.Detail.Rows)
            {
                dr.FKOrderID = 0;
                dr.FKOrderSrID = 0;
                dr.OrderSrNo = 0;
                dr.OrderNo = "";
                if (Reset && dsParty.PendingOrd.Count > 0)
                {
                    VelveMex.DataSets.drDetail[] drArray = dsParty.PendingOrd.GetSelectedRows("FKProdID = "
                        + dr.FKProdID);
                    if (drArray.Length > 0)
                    {
                        foreach (VelveMex.DataSets.drDetail drOrder in drArray)
                        {
                            dr.FKOrderID = drOrder.ID;
                            dr.FKOrderSrID = drOrder.FKSeriesID;
                            dr.OrderSrNo = drOrder.SrNo;
                            dr.OrderNo = drOrder.OrderNo;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
