/*
 * Allocates stock lots to invoice detail lines for one product, lot and location. blGetLot gathers
 * the matching non-deleted lines and compares what they need with what their saved quantities
 * already hold. When more is needed it calls GetLotDetail, which fills a DataSet with candidate
 * lots from the uspDistInvGetLot procedure. It then walks those lots for each line: the first
 * accepted lot fills the line itself, and a later lot either merges into another line or adds a
 * new one, while lot prices, tax and print fields are copied and the lot's stock is lowered in the
 * shared DataSet. Shortfalls are reported through SetStockMessage or the message DataSet, and the
 * method returns false when a line could not be fully served or an exception was logged.
 */
namespace BL.Main
{
    using System;
    using System.Data;
    using BL.Inventory;
    using VelveMex.DataSets;
    using SystemClass;
    using GeneralClass;

    internal partial class blTran : blBase
    {
        /// <summary>
        /// Returns true when the lines matching drSalesInv need no more stock or were fully served
        /// from lots. IsIssueAvailable lets lines take only what the lots hold instead of stopping
        /// with a stock message. The rows it changes, deletes or adds are in dtDetail itself, and
        /// dtProdUnique is used only for unique-ID lines.
        /// </summary>
        public bool blGetLot(drDetail drSalesInv, bool IsIssueAvailable, dtDetail dtDetail, dtProdUnique dtProdUnique)
        {
            // result stays true unless a shortage or an error is found below.
            bool result = true;
            // Lines tracked by unique IDs take their lots from dtProdUnique through
            // SetUniqueIdLots, and the method ends with true without any stock check.
            if (drSalesInv.IsUniqueIDApplied)
            {
                SetUniqueIdLots(drSalesInv, dtProdUnique);
                return result;
            }
            // lotStock is the lot total passed to the stock messages; it stays 0 when no lots are
            // fetched.
            decimal lotStock = 0M;
            // Product stock at the line's location as of the invoice entry date, with the location
            // ID padded to 12 characters. Together with the already-purchased setting, it decides
            // whether lots are fetched at all.
            decimal prodStock = objblProduct.blGetProdStock(drSalesInv.FKProdID, drSalesInv.FKLocationID.ToString().PadRight(12), dsInvoice.Transaction[0].EntryDate.Date, this.TranType, this.TranAlias, 0L, '1');
            decimal curStock = prodStock;
            // Non-deleted lines of the same product, lot and location, ordered by SrNo, leaving
            // out lines whose ReturnTypeID equals gblstrPriceDiffID. IsNull maps a missing lot to
            // 0, so lines with no lot match a drSalesInv whose FKLotID is 0. With no such lines
            // nothing is allocated and true is returned.
            drDetail[] selectedRows = dtDetail.GetSelectedRows("ModeForm<>2 And ReturnTypeID <> " + this.gblstrPriceDiffID + " And FKProdID=" + drSalesInv.FKProdID + " And IsNull(FKLotID,0)=" + drSalesInv.FKLotID + " And FKLocationID=" + drSalesInv.FKLocationID, "SrNo");
            if (selectedRows.Length > 0)
            {
                try
                {
                    DataSet dsLot = new DataSet();
                    decimal totFreeQty = 0M;
                    decimal prevFreeQty = 0M;
                    decimal totQty = 0M;
                    decimal requiredQty = 0.0001M;
                    decimal prevTotalQty = 0M;
                    decimal prevQty = 0M;
                    decimal totFreeQtyUnit2 = 0M;
                    decimal prevFreeQtyUnit2 = 0M;
                    decimal totQtyUnit2 = 0M;
                    decimal prevQtyUnit2 = 0M;
                    decimal lotDisc = 0M;
                    decimal issuedQty = 0M;
                    // Same row set as selectedRows, used to total the quantities of every matching
                    // line so that lots are fetched once for their combined need.
                    string filterExpression = (("ModeForm<>2 And FKProdID=" + drSalesInv.FKProdID) + " And IsNull(FKLotID,0)=" + drSalesInv.FKLotID) + " And FKLocationID=" + drSalesInv.FKLocationID + " And ReturnTypeID<>" + this.gblstrPriceDiffID;
                    dtDetail.ComputeSum("GrossAmt", filterExpression);
                    lotDisc = dtDetail.ComputeSum("LotDisc", filterExpression);
                    totQty = dtDetail.ComputeSum("TotQty", filterExpression);
                    totQtyUnit2 = dtDetail.ComputeSum("TotQtyUnit2", filterExpression);
                    totFreeQty = dtDetail.ComputeSum("TotFreeQty", filterExpression);
                    totFreeQtyUnit2 = dtDetail.ComputeSum("TotFreeQtyUnit2", filterExpression);
                    // Total need in the first unit, paid plus free; e.g. TotQty 8 and TotFreeQty 2
                    // give 10.
                    requiredQty = totQty + totFreeQty;
                    // A draft has not taken stock yet, so none of the saved quantities count
                    // toward the need.
                    if (dsInvoice.Transaction[0].DraftMode)
                    {
                        prevQty = 0M;
                        prevFreeQty = 0M;
                        prevTotalQty = 0M;
                    }
                    else
                    {
                        // Only lines whose lot is unchanged still hold their saved quantities in
                        // that lot. Each saved quantity is turned into both units with ProdConv1;
                        // e.g. pQty 24 in the second unit with ProdConv1 12 adds 2 to prevQty and
                        // 24 to prevQtyUnit2.
                        foreach (drDetail detail in selectedRows)
                        {
                            if (detail.pFKLotID == detail.FKLotID)
                            {
                                prevQty += (detail.pQtyUnit == '1') ? detail.pQty : (detail.pQty / detail.ProdConv1);
                                prevQtyUnit2 += (detail.pQtyUnit == '2') ? detail.pQty : (detail.pQty * detail.ProdConv1);
                                prevFreeQty += (detail.pFreeQtyUnit == '1') ? detail.pFreeQty : (detail.pFreeQty / detail.ProdConv1);
                                prevFreeQtyUnit2 += (detail.pFreeQtyUnit == '2') ? detail.pFreeQty : (detail.pFreeQty * detail.ProdConv1);
                            }
                        }
                        prevTotalQty = decimal.Round(prevQty + prevFreeQty, 4);
                    }
                    // Lots are looked up only for the shortfall, requiredQty minus what the lines
                    // already hold; e.g. a need of 10 with 6 saved asks for 4. With no shortfall
                    // dsLot stays empty, nothing below changes, and the lines keep their current
                    // lot.
                    if ((requiredQty - prevTotalQty) > 0M)
                    {
                        // When there is no stock and the already-purchased option is set, every
                        // matching line is marked removed, ModeForm 2, and the method returns
                        // false without allocating anything; in draft mode, when drSalesInv is not
                        // new, a line is kept instead and its quantities and lot are reset to the
                        // saved values.
                        if ((prodStock == 0M) && SystemClass.General.gblboolShowMsgForAlreadyPurchased)
                        {
                            foreach (drDetail purchasedRow in selectedRows)
                            {
                                purchasedRow.OrderBookQty = purchasedRow.TotalQty;
                                if (drSalesInv.ModeForm == (int)SystemClass.General.DetailMode.Add)
                                {
                                    purchasedRow.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                                }
                                else if (dsInvoice.Transaction[0].DraftMode)
                                {
                                    purchasedRow.Qty = purchasedRow.pQty;
                                    purchasedRow.QtyUnit = purchasedRow.pQtyUnit;
                                    purchasedRow.FreeQty = purchasedRow.pFreeQty;
                                    purchasedRow.FreeQtyUnit = purchasedRow.pFreeQtyUnit;
                                    purchasedRow.FKLotID = purchasedRow.pFKLotID;
                                }
                                else
                                {
                                    purchasedRow.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                                }
                            }
                            return false;
                        }
                        // Lots are fetched when stock exists, or even at zero stock when
                        // drSalesInv has ModeForm 1. Otherwise dsLot stays empty and the shortfall
                        // branch further down runs.
                        if ((prodStock > 0M) || (SwilConvert.ToInt32(drSalesInv["ModeForm"]) == 1))
                        {
                            this.GetLotDetail(drSalesInv, dsLot, requiredQty - prevTotalQty, dtDetail);
                        }
                    }
                    if ((dsLot != null) && (dsLot.Tables.Count > 0) && (dsLot.Tables[0].Rows.Count > 0))
                    {
                        // The saved quantities of these lines are still inside their lot, so they
                        // are added back to give the stock this allocation may use.
                        curStock = (prodStock + prevQty) + prevFreeQty;
                        decimal lotStockTotal = 0M;
                        decimal lotStockUnit2Total = 0M;
                        // The lot the lines currently use gets their saved quantities added back,
                        // so reissuing it does not count them as missing; e.g. a lot showing 3
                        // with 6 saved becomes 9.
                        DataRow[] currentLotRows = dsLot.Tables[0].Select("PKLotID=" + drSalesInv.FKLotID);
                        if (currentLotRows.Length > 0)
                        {
                            currentLotRows[0]["CurStock"] = (SwilConvert.ToDecimal(currentLotRows[0]["CurStock"]) + prevQty) + prevFreeQty;
                            currentLotRows[0]["CurStockUnit2"] = (SwilConvert.ToDecimal(currentLotRows[0]["CurStockUnit2"]) + prevQtyUnit2) + prevFreeQtyUnit2;
                        }
                        // Totals across all candidate lots in both units. They fall as lots are
                        // consumed and feed availableQty for each line.
                        lotStockTotal = SwilConvert.ToDecimal(dsLot.Tables[0].Compute("Sum(CurStock)", ""));
                        lotStockUnit2Total = SwilConvert.ToDecimal(dsLot.Tables[0].Compute("Sum(CurStockUnit2)", ""));
                        lotStock = lotStockTotal;
                        int lotIndex = 0;
                        // Each matching line is served in turn from the same lot rows. The stock
                        // one line takes is subtracted from those rows before the next line is
                        // served.
                        foreach (drDetail detail in selectedRows)
                        {
                            // isSameRate records whether the line's rate equals the rate computed
                            // for the product. For a DetailIn table no rate is computed, so it
                            // holds only when the line's rate is 0. When false, the line keeps its
                            // own rate after its lot changes.
                            bool isSameRate = true;
                            decimal productRate = 0M;
                            if (dtDetail.TableName != "DetailIn")
                            {
                                productRate = this.blGetRate(detail);
                            }
                            if (productRate != detail.Rate)
                            {
                                isSameRate = false;
                            }
                            // Remaining paid and free quantity of this line in both units.
                            // pendingQty tracks the same remainder in the line's own QtyUnit and
                            // reaches 0 once the line is fully served.
                            decimal remQty = detail.TotQty;
                            decimal remFreeQty = detail.TotFreeQty;
                            decimal remQtyUnit2 = detail.TotQtyUnit2;
                            decimal remFreeQtyUnit2 = detail.TotFreeQtyUnit2;
                            decimal pendingQty = decimal.Round((detail.QtyUnit == '1') ? (remQty + remFreeQty) : (remQtyUnit2 + remFreeQtyUnit2), 4, MidpointRounding.AwayFromZero);
                            decimal availableQty = decimal.Round((detail.QtyUnit == '1') ? lotStockTotal : lotStockUnit2Total, 4, MidpointRounding.AwayFromZero);
                            decimal detailTotalQty = decimal.Round(remQty + remFreeQty, 4, MidpointRounding.AwayFromZero);
                            // The line's lot discount before splitting; it is shared out by
                            // quantity when the line is spread over several lots.
                            lotDisc = detail.LotDisc;
                            decimal exciseRate = detail.ExciseRate;
                            bool isSameExcise = true;
                            long taxID = detail.FKTaxID;
                            bool isSameTax = true;
                            // lotIndex counts the lots that actually took part of this line. The
                            // first accepted lot reuses the line, and a later one creates or
                            // merges into another line.
                            lotIndex = 0;
                            foreach (drLot lot in dsLot.Tables[0].Rows)
                            {
                                bool isNewRow = false;
                                // Lot stock in the line's unit, compared with pendingQty to decide
                                // whether the lot is used up.
                                decimal lotQty = (detail.QtyUnit == '1') ? lot.CurStock : lot.CurStockUnit2;
                                // Snapshots taken before this lot is used; they decide further
                                // down how much the lot's own stock is lowered.
                                decimal lotRequiredQty = pendingQty;
                                decimal requiredQtyUnit1 = remQty + remFreeQty;
                                decimal requiredQtyUnit2 = remQtyUnit2 + remFreeQtyUnit2;
                                decimal lotRate = 0M;
                                // Lots with no stock in the first unit are passed over without
                                // changing lotIndex.
                                if (lot.CurStock > 0M)
                                {
                                    // Excise and tax are compared only with the first lot used. A
                                    // difference there keeps the lot values from overwriting the
                                    // line's excise rate or tax for every lot of this line.
                                    if ((lotIndex == 0) && (exciseRate != lot.ExciseRate))
                                    {
                                        isSameExcise = false;
                                    }
                                    if ((lotIndex == 0) && (taxID != lot.FKSaleTaxID))
                                    {
                                        isSameTax = false;
                                    }
                                    if (dtDetail.TableName != "DetailIn")
                                    {
                                        // The rate this lot would give, built from the party,
                                        // date, lot prices and product prices. A lot is used only
                                        // if this rate equals productRate and its pack conversion
                                        // matches, unless the auto-issue-available setting accepts
                                        // any lot.
                                        lotRate = this.blGetRate(dsInvoice.Transaction[0].FKPartyID, dsInvoice.Transaction[0].EntryDate, detail.FKProdID, lot.Batch, lot.Color, lot.MRP, detail.FKReturnTypeID, detail.RateUnit, dsInvoice.Transaction[0].BillingRate, detail.FKLinkedProdID, lot.SaleRate, lot.PurchaseRate, lot.DistributionRate, lot.TradeRate, lot.CostRate, detail.ProdMRP, detail.ProdSaleRate, detail.ProdPurchaseRate, detail.ProdDistributionRate, detail.ProdTradeRate, detail.ProdCostRate, dsInvoice.Transaction[0].FKReferByID1);
                                    }
                                    if (((lotRate == productRate) && (lot.ProdConv1 == detail.ProdConv1)) || SystemClass.General.gblboolAutoIssueAvaliableStk)
                                    {
                                        // Without permission to issue what is available, a
                                        // shortage across all lots adds a stock message, marks
                                        // failure and stops serving this line; the other lines are
                                        // still processed.
                                        if (!IsIssueAvailable && (availableQty < lotRequiredQty))
                                        {
                                            this.SetStockMessage(dtDetail, lotStock, prodStock, detail);
                                            result = false;
                                            break;
                                        }
                                        string orderFilter = "";
                                        // The search for a line already on this lot must also
                                        // match the order reference, so lines from different
                                        // orders are never merged. The filter starts with " And"
                                        // because it is appended to the product and lot
                                        // conditions.
                                        orderFilter = orderFilter + " And FKOrderID = " + detail.FKOrderID + " And OrderSrNo = " + detail.OrderSrNo + " And FKOrderSrID =" + detail.FKOrderSrID;
                                        drDetail[] lotRows = dtDetail.GetSelectedRows("ModeForm<>2 And FKProdID=" + detail.FKProdID + " And FKLotID=" + lot.PKLotID + orderFilter, "SrNo");
                                        drDetail lotDetail = null;
                                        if (lotRows.Length > 0)
                                        {
                                            lotDetail = lotRows[0];
                                            // Another line already holds this lot, so this line's
                                            // quantity is added to that one. With MergeLots and
                                            // unique IDs, the unique-ID rows pointing at this
                                            // line's SrNo are repointed to the other line.
                                            // Otherwise, when MergeLots is set or there are no
                                            // unique IDs, this line is marked deleted.
                                            if (!lotRows[0].Equals(detail))
                                            {
                                                if (this.MergeLots && detail.IsUniqueIDApplied)
                                                {
                                                    drProdUnique[] uniqueRows = dsInvoice.ProdUniqueMas.GetSelectedRows("OutTrnSrNo=" + SwilConvert.ToInt64(detail["SrNo"]));
                                                    foreach (drProdUnique unique in uniqueRows)
                                                    {
                                                        unique.OutTrnSrNo = lotRows[0].SrNo;
                                                    }
                                                }
                                                else if (this.MergeLots || !detail.IsUniqueIDApplied)
                                                {
                                                    detail.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                                                }
                                            }
                                        }
                                        else if (detail.FKLotID == 0L)
                                        {
                                            lotDetail = detail;
                                        }
                                        else if (lotIndex > 0)
                                        {
                                            lotDetail = dtDetail.GetNewRow();
                                            long srNo = lotDetail.SrNo;
                                            SystemClass.General.CopyItemArray(detail, lotDetail);
                                            lotDetail.SrNo = srNo;
                                            lotDetail.ModeForm = (int)SystemClass.General.DetailMode.Add;
                                            lotDetail.OrderBookQty = 0M;
                                            lotDetail.LotDisc = 0M;
                                            lotDetail.Qty = 0M;
                                            lotDetail.FreeQty = 0M;
                                            lotDetail.pTotalQty = 0M;
                                            lotDetail.pQty = 0M;
                                            lotDetail.pFreeQty = 0M;
                                            lotDetail.pFKLotID = 0L;
                                            lotDetail.PrevModeForm = (int)SystemClass.General.DetailMode.Add;
                                            dtDetail.AddRow(lotDetail);
                                            isNewRow = true;
                                        }
                                        else
                                        {
                                            // First accepted lot for a line already on a lot: the
                                            // line switches to this lot.
                                            lotDetail = detail;
                                        }
                                        lotDetail.FKLotID = lot.PKLotID;
                                        lotDetail.Barcode = lot.Barcode;
                                        lotDetail.ExpiryDate = lot.ExpiryDate;
                                        // The previous MRP, rate and rate unit are kept so the
                                        // line's rate can be restored and rescaled below when
                                        // isSameRate is false.
                                        decimal prevMRP = lotDetail.MRP;
                                        decimal prevRate = lotDetail.Rate;
                                        char prevRateUnit = lotDetail.RateUnit;
                                        // Printed MRP follows the lot unless MRP editing is on and
                                        // the line has an MRP. In that case the edited print value
                                        // is scaled by the ratio of lot MRP to line MRP; e.g. line
                                        // MRP 100 printed as 90 with a lot MRP of 120 gives 108.
                                        if (!SystemClass.General.gblboolEditMRP || (lotDetail.MRP == 0M))
                                        {
                                            lotDetail.MRPToPrint = lot.MRP;
                                        }
                                        else
                                        {
                                            lotDetail.MRPToPrint = (lot.MRP / lotDetail.MRP) * lotDetail.MRPToPrint;
                                        }
                                        // Batch and colour to print are taken from the lot unless
                                        // editing is on and a value was already entered.
                                        if (!SystemClass.General.gblboolEditableBatch || (lotDetail.BatchToPrint == ""))
                                        {
                                            lotDetail.BatchToPrint = lot.Batch;
                                        }
                                        if (!SystemClass.General.gblboolEditableColour || (lotDetail.ColorToPrint == ""))
                                        {
                                            lotDetail.ColorToPrint = lot.Color;
                                        }
                                        lotDetail.MRP = lot.MRP;
                                        lotDetail.Batch = lot.Batch;
                                        lotDetail.Color = lot.Color;
                                        lotDetail.ProdConv1 = lot.ProdConv1;
                                        lotDetail.SaleRate = lot.SaleRate;
                                        lotDetail.TradeRate = lot.TradeRate;
                                        lotDetail.DistributionRate = lot.DistributionRate;
                                        lotDetail.CostRate = lot.CostRate;
                                        lotDetail.PurchaseRate = lot.PurchaseRate;
                                        lotDetail.SuggestedRate = lot.SuggestedRate;
                                        lotDetail.MfgDate = lot.MfgDate;
                                        lotDetail.FKMfgGroupID = lot.FKMfgGroupID;
                                        lotDetail.MfgGroupName = lot.Manufacturer;
                                        lotDetail.MfgGroupAlias = lot.MfgGroupAlias;
                                        lotDetail.MRPUnit = lot.MRPSaleRateUnit;
                                        // For sales with no invoice-level tax, when the first
                                        // lot's tax agrees, the lot's sale tax is used if either
                                        // state is unknown or the party state and the location
                                        // state match.
                                        if ((isSameTax && (this.TranType == 'S')) && (dsInvoice.Transaction[0].FKTaxID == 0L))
                                        {
                                            if (((dsInvoice.Transaction[0].FKStateID == 0L) || (dsInvoice.Transaction[0].FKStateIDLoc == 0L)) || (dsInvoice.Transaction[0].FKStateID == dsInvoice.Transaction[0].FKStateIDLoc))
                                            {
                                                lotDetail.FKTaxID = lot.FKSaleTaxID;
                                                lotDetail.TaxCode = lot.STaxCode;
                                            }
                                        }
                                        // The excise rate comes from the lot only for lines with
                                        // StockFlag 'O' and excise type 'I' or 'R'.
                                        if (isSameExcise && (lotDetail.StockFlag == 'O'))
                                        {
                                            if ((lotDetail.ExciseType == 'I') || (lotDetail.ExciseType == 'R'))
                                            {
                                                lotDetail.ExciseRate = lot.ExciseRate;
                                            }
                                        }
                                        // The rate unit follows the lot's sale unit when the
                                        // DataSet's TranType property is 'S', and its purchase
                                        // unit otherwise.
                                        if (SwilConvert.ToChar(dsInvoice.ExtendedProperties["TranType"]) == 'S')
                                        {
                                            lotDetail.RateUnit = lot.MRPSaleRateUnit;
                                        }
                                        else
                                        {
                                            lotDetail.RateUnit = lot.PurchaseRateUnit;
                                        }
                                        // The rate is replaced by the lot rate only for lines not
                                        // linked to an invoice.
                                        if (lotDetail.FKInvoiceID == 0L)
                                        {
                                            lotDetail.Rate = lotRate;
                                        }
                                        // A line whose rate differed from the product rate keeps
                                        // its own rate and unit. If the new lot has a higher MRP,
                                        // the rate rises by the same ratio; e.g. rate 50 at MRP
                                        // 100 becomes 60 for a lot MRP of 120, then rounded.
                                        if (!isSameRate)
                                        {
                                            lotDetail.RateUnit = prevRateUnit;
                                            lotDetail.Rate = prevRate;
                                            if (SwilConvert.ToChar(dsInvoice.ExtendedProperties["TranType"]) == 'S')
                                            {
                                                lotDetail.MRPUnit = lotDetail.RateUnit;
                                            }
                                            if (((prevMRP > 0M) && (lotDetail.MRP > 0M)) && (prevMRP < lotDetail.MRP))
                                            {
                                                lotDetail.Rate = SwilConvert.Round((lotDetail.Rate / prevMRP) * lotDetail.MRP);
                                            }
                                        }
                                        decimal prevLineQty = 0M;
                                        decimal prevLineFreeQty = 0M;
                                        // When the quantity goes into some other line, that line's
                                        // current Qty and FreeQty become the base, so this lot's
                                        // share is added to them instead of replacing them.
                                        if (!ReferenceEquals(lotDetail, detail) || ((lotRows.Length > 0) && !ReferenceEquals(lotRows[0], detail)))
                                        {
                                            prevLineQty = lotDetail.Qty;
                                            prevLineFreeQty = lotDetail.FreeQty;
                                        }
                                        // The lot cannot cover what is still pending, so all of
                                        // its stock goes to this line.
                                        if (lotQty <= pendingQty)
                                        {
                                            // The lot's second-unit stock fits inside the paid
                                            // remainder, so the lot is split between paid and free
                                            // by their shares of the remainder. freeQty is the lot
                                            // stock minus the paid share, floored; e.g. 8 paid, 2
                                            // free and a lot of 5 give 5 - 0.8 * 5 = 1 free and 4
                                            // paid.
                                            if (lot.CurStockUnit2 <= remQtyUnit2)
                                            {
                                                if (remFreeQty > 0M)
                                                {
                                                    decimal freeQty = 0M;
                                                    if (SwilConvert.ToChar(lotDetail["QtyUnit"]) == '2')
                                                    {
                                                        freeQty = Math.Floor(Math.Round(SwilConvert.ToDecimal(lot["CurStockUnit2"]) - ((remQtyUnit2 / (remQtyUnit2 + remFreeQtyUnit2)) * SwilConvert.ToDecimal(lot["CurStockUnit2"])), 4, MidpointRounding.AwayFromZero));
                                                    }
                                                    else
                                                    {
                                                        freeQty = Math.Floor(Math.Round(SwilConvert.ToDecimal(lot["CurStock"]) - ((remQty / (remQty + remFreeQty)) * SwilConvert.ToDecimal(lot["CurStock"])), 4, MidpointRounding.AwayFromZero));
                                                    }
                                                    lotDetail.FreeQty = prevLineFreeQty + freeQty;
                                                    lotDetail["Qty"] = prevLineQty + (((SwilConvert.ToChar(lotDetail["QtyUnit"]) == '2') ? SwilConvert.ToDecimal(lot["CurStockUnit2"]) : SwilConvert.ToDecimal(lot["CurStock"])) - freeQty);
                                                    this.objblGeneral.blCalculateQty(lotDetail);
                                                }
                                                else
                                                {
                                                    lotDetail["Qty"] = prevLineQty + ((SwilConvert.ToChar(lotDetail["QtyUnit"]) == '2') ? SwilConvert.ToDecimal(lot["CurStockUnit2"]) : SwilConvert.ToDecimal(lot["CurStock"]));
                                                }
                                                // blCalculateQty refreshes the line's total fields,
                                                // and the remainders are then lowered by those
                                                // totals.
                                                this.objblGeneral.blCalculateQty(lotDetail);
                                                remQty -= SwilConvert.ToDecimal(lotDetail["TotQty"]);
                                                remQtyUnit2 -= SwilConvert.ToDecimal(lotDetail["TotQtyUnit2"]);
                                                remFreeQty -= SwilConvert.ToDecimal(lotDetail["TotFreeQty"]);
                                                remFreeQtyUnit2 -= SwilConvert.ToDecimal(lotDetail["TotFreeQtyUnit2"]);
                                                // A scheme written as a single free figure, with no
                                                // '+', is replaced by the free quantity now on the
                                                // line; schemes containing '+' are left alone.
                                                if ((lotDetail.Scheme != "") && !lotDetail.Scheme.Contains("+"))
                                                {
                                                    lotDetail.Scheme = SwilConvert.ToString(lotDetail.FreeQty);
                                                }
                                            }
                                            else
                                            {
                                                // The lot holds more than the paid remainder, so the
                                                // paid part is filled in full and the rest of the
                                                // lot becomes free quantity if any free quantity is
                                                // pending.
                                                lotDetail["Qty"] = prevLineQty + ((SwilConvert.ToChar(lotDetail["QtyUnit"]) == '2') ? remQtyUnit2 : remQty);
                                                lotDetail["FreeQty"] = prevLineFreeQty + ((remFreeQty > 0M) ? ((SwilConvert.ToChar(lotDetail["FreeQtyUnit"]) == '2') ? (SwilConvert.ToDecimal(lot["CurStockUnit2"]) - remQtyUnit2) : (SwilConvert.ToDecimal(lot["CurStock"]) - remQty)) : 0M);
                                                remFreeQty -= SwilConvert.ToDecimal(lot["CurStock"]) - remQty;
                                                remFreeQtyUnit2 -= SwilConvert.ToDecimal(lot["CurStockUnit2"]) - remQtyUnit2;
                                                remQty = 0M;
                                                remQtyUnit2 = 0M;
                                                if ((lotDetail.Scheme != "") && !lotDetail.Scheme.Contains("+"))
                                                {
                                                    lotDetail.Scheme = SwilConvert.ToString(lotDetail.FreeQty);
                                                }
                                            }
                                            // pendingQty falls by the lot's stock in the line's
                                            // unit, so the next lot serves the rest.
                                            pendingQty -= lotQty;
                                        }
                                        else
                                        {
                                            // The lot covers everything pending, so the whole paid
                                            // and free remainder goes to this line and every
                                            // remainder becomes 0.
                                            lotDetail["Qty"] = prevLineQty + ((SwilConvert.ToChar(lotDetail["QtyUnit"]) == '2') ? remQtyUnit2 : remQty);
                                            lotDetail["FreeQty"] = prevLineFreeQty + ((SwilConvert.ToChar(lotDetail["FreeQtyUnit"]) == '2') ? remFreeQtyUnit2 : remFreeQty);
                                            pendingQty = 0M;
                                            remQty = 0M;
                                            remFreeQty = 0M;
                                            remQtyUnit2 = 0M;
                                            remFreeQtyUnit2 = 0M;
                                            if ((lotDetail.Scheme != "") && !lotDetail.Scheme.Contains("+"))
                                            {
                                                lotDetail.Scheme = SwilConvert.ToString(lotDetail.FreeQty);
                                            }
                                        }
                                        // Counts this lot as used for the line, so a further lot
                                        // creates or merges into another line.
                                        lotIndex++;
                                        if (dtDetail.TableName != "DetailIn")
                                        {
                                            // Outside DetailIn, amounts are recalculated for the
                                            // line. When the line now carries only part of the
                                            // original quantity, its lot discount is prorated;
                                            // e.g. a discount of 30 over 10 units gives 12 to a
                                            // line of 4.
                                            this.objblGeneral.blCalculateExpression(lotDetail, this.TranType);
                                            if ((detailTotalQty != lotDetail.TotalQty) && (lotDisc > 0M))
                                            {
                                                lotDetail.LotDisc = SwilConvert.Round((lotDetail.TotalQty / detailTotalQty) * lotDisc);
                                            }
                                        }
                                        if (isNewRow)
                                        {
                                            // A newly added lot line gets product promotions
                                            // applied.
                                            this.blApplyProductPromotion(lotDetail, false);
                                        }
                                        // The lot's stock drops by what was consumed: the whole
                                        // remaining need when the lot covered it, otherwise its
                                        // entire stock, which also lowers availableQty for later
                                        // lots of this line. issuedQty collects the first-unit
                                        // amount across every line and lot.
                                        if (lotRequiredQty <= lotQty)
                                        {
                                            lotStockTotal -= requiredQtyUnit1;
                                            lotStockUnit2Total -= requiredQtyUnit2;
                                            lot.CurStock -= requiredQtyUnit1;
                                            lot.CurStockUnit2 -= requiredQtyUnit2;
                                            issuedQty += requiredQtyUnit1;
                                        }
                                        else
                                        {
                                            issuedQty += lot.CurStock;
                                            lotStockTotal -= lot.CurStock;
                                            lotStockUnit2Total -= lot.CurStockUnit2;
                                            availableQty -= (detail.QtyUnit == '1') ? lot.CurStock : lot.CurStockUnit2;
                                            lot.CurStock = 0M;
                                            lot.CurStockUnit2 = 0M;
                                        }
                                    }
                                }
                                // Stop walking the lots once the line is fully served.
                                if (pendingQty == 0M)
                                {
                                    break;
                                }
                            }
                        }
                        // When the lines could not all be served, the shortage goes on the first
                        // line as OrderBookQty, its total minus curStock. A stock message is added
                        // unless the loop already added one.
                        if (!IsIssueAvailable && (issuedQty != requiredQty))
                        {
                            drDetail firstRow = selectedRows[0];
                            firstRow.OrderBookQty = firstRow.TotalQty - curStock;
                            if (result)
                            {
                                this.SetStockMessage(dtDetail, lotStock, prodStock, firstRow);
                            }
                            result = false;
                        }
                    }
                    else if ((requiredQty - prevTotalQty) > 0M)
                    {
                        // No lots came back while more is needed. Without issue-available, a stock
                        // message with zero available is raised; otherwise the line gives up the
                        // extra quantity.
                        if (!IsIssueAvailable)
                        {
                            drStockMessage message = this.dsMessages.StockMessage.GetNewRow();
                            message.NameToDisplay = drSalesInv.NameToDisplay + ((drSalesInv.Batch != "") ? (" Batch: " + drSalesInv.Batch) : "") + ((drSalesInv.Color != "") ? (" Color: " + drSalesInv.Color) : "") + ((drSalesInv.MRP > 0M) ? (" MRP: " + SwilConvert.ToString(drSalesInv.MRP)) : "");
                            message.RequiredQty = drSalesInv.TotalQty;
                            message.AvailableQty = 0M;
                            message.ProductStock = prodStock;
                            message.SrNo = drSalesInv.SrNo;
                            message.AlreadyPurchased = drSalesInv.IsAlreadyPurchased;
                            message.RowIndex = dtDetail.Rows.IndexOf(drSalesInv);
                            this.dsMessages.StockMessage.AddRow(message);
                        }
                        else
                        {
                            // An edited line reverts to its saved quantities, records the
                            // shortfall as OrderBookQty and gets a NoMoreLot warning. Any other
                            // line loses its lot and records the whole need as OrderBookQty.
                            if (drSalesInv.ModeForm == (int)SystemClass.General.DetailMode.Edit)
                            {
                                drSalesInv.OrderBookQty = (requiredQty - prevTotalQty);
                                drSalesInv.Qty = drSalesInv.pQty;
                                drSalesInv.QtyUnit = drSalesInv.pQtyUnit;
                                drSalesInv.FreeQty = drSalesInv.pFreeQty;
                                drSalesInv.FreeQtyUnit = drSalesInv.pFreeQtyUnit;
                                this.blSetwrnMess(this.dsMessages, SystemClass.GlobalError.GetMessage("NoMoreLot"), drSalesInv.NameToDisplay + ((drSalesInv.Batch != "") ? (" Batch: " + drSalesInv.Batch) : "") + ((drSalesInv.Color != "") ? (" Color: " + drSalesInv.Color) : "") + ((drSalesInv.MRP > 0M) ? (" MRP: " + SwilConvert.ToString(drSalesInv.MRP)) : ""));
                            }
                            else
                            {
                                drSalesInv.FKLotID = 0L;
                                drSalesInv.OrderBookQty = requiredQty;
                            }
                            result = false;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // An exception is logged through the global handler and turns the result into
                    // false; rows changed before the error are not reverted.
                    SystemClass.GlobalError.ErrorHandling("GettingData", exception, true, exception.Message, "blSalesInvoice__blSalesInvGetLot");
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Adds one stock message for drInv, naming it with its batch, colour and MRP when present,
        /// and recording the need, lot stock, product stock and row position. Exactly one choice
        /// flag is set: IssueAvailable when lot stock equals product stock and the line is not
        /// already purchased, AlreadyPurchased for an already-purchased line, and Continue
        /// otherwise.
        /// </summary>
        public void SetStockMessage(dtDetail dtDetail, decimal LotCurQty, decimal ProdCurQty, drDetail drInv)
        {
            drStockMessage row = this.dsMessages.StockMessage.GetNewRow();
            row.NameToDisplay = drInv.NameToDisplay + ((drInv.Batch != "") ? (" Batch: " + drInv.Batch) : "") + ((drInv.Color != "") ? (" Color: " + drInv.Color) : "") + ((drInv.MRP > 0M) ? (" MRP: " + SwilConvert.ToString(drInv.MRP)) : "");
            row.RequiredQty = drInv.TotalQty;
            row.AvailableQty = LotCurQty;
            row.ProductStock = ProdCurQty;
            row.SrNo = drInv.SrNo;
            // RowIndex is the line's position in dtDetail.Rows, letting the message point back to
            // its row.
            row.RowIndex = dtDetail.Rows.IndexOf(drInv);
            if ((LotCurQty == ProdCurQty) && !drInv.IsAlreadyPurchased)
            {
                row.IssueAvailable = true;
            }
            else if (drInv.IsAlreadyPurchased)
            {
                row.AlreadyPurchased = true;
            }
            else
            {
                row.Continue = true;
            }
            this.dsMessages.StockMessage.AddRow(row);
        }

        /// <summary>
        /// Fills dsLot with candidate lots for drSalesInv's product and location through
        /// uspDistInvGetLot, asking for TotQty and leaving out lots already used by other lines of
        /// the same product. blGetLot reads the lots from dsLot.Tables[0].
        /// </summary>
        private void GetLotDetail(drDetail drSalesInv, DataSet dsLot, decimal TotQty, dtDetail dtDetail)
        {
            string filter = "";
            dtLot autoLots = new dtLot();
            dtLot lots = new dtLot();
            dsLot.Tables.Add(lots);
            // Exclusion list: each lot held by another non-deleted line of the same product,
            // padded to 15 characters and joined with commas. The trailing comma is cut below, and
            // with no such lines the list stays empty.
            foreach (drDetail detail in dtDetail.GetSelectedRows("ModeForm<>2 And FKProdID = " + drSalesInv.FKProdID + " And IsNull(FKLotID,0) <> " + drSalesInv.FKLotID))
            {
                if (detail.FKLotID != 0L)
                {
                    filter = filter + detail.FKLotID.ToString().PadRight(15, ' ') + ",";
                }
            }
            if (filter.Length > 0)
            {
                filter = filter.Substring(0, filter.Length - 1);
            }
            // The parameter names match, in order, the values passed to uspDistInvGetLot.
            string[] strColNames = new string[] { "ProdID", "Barcode", "TranQty", "LocationID", "PKLotID", "InvoiceDate", "ExcludeLots" };
            // TranQty is sent only when drSalesInv has ModeForm 0, and 0 otherwise. Purchases and
            // LTRN transactions pass no invoice date; other transactions pass the entry date.
            if ((this.TranType == 'P') || (this.TranAlias == "LTRN"))
            {
                object[] parameters = new object[] { SwilConvert.ToInt64(drSalesInv["FKProdID"]), SwilConvert.ToString(drSalesInv["Barcode"]), (SwilConvert.ToInt32(drSalesInv["ModeForm"]) == 0) ? TotQty : 0M, SwilConvert.ToInt64(drSalesInv["FKLocationID"]), SwilConvert.ToInt64(drSalesInv["FKLotID"]), null, filter };
                SystemClass.GlobalConnection.GetDataTable(lots, "uspDistInvGetLot", strColNames, parameters);
            }
            else
            {
                object[] parameters = new object[] { SwilConvert.ToInt64(drSalesInv["FKProdID"]), SwilConvert.ToString(drSalesInv["Barcode"]), (SwilConvert.ToInt32(drSalesInv["ModeForm"]) == 0) ? TotQty : 0M, SwilConvert.ToInt64(drSalesInv["FKLocationID"]), SwilConvert.ToInt64(drSalesInv["FKLotID"]), null, filter };
                parameters[5] = dsInvoice.Transaction[0].EntryDate.Date;
                SystemClass.GlobalConnection.GetDataTable(lots, "uspDistInvGetLot", strColNames, parameters);
            }
            this.SortLots(lots, dsLot, drSalesInv);
            // For sales with auto-issue of available stock, a second query looks for further lots
            // of the product. It excludes both the other lines' lots and those already found, and
            // passes no barcode, lot 0 and the full TotQty.
            if (SystemClass.General.gblboolAutoIssueAvaliableStk && (this.TranType == 'S'))
            {
                if ((dsLot != null) && (dsLot.Tables.Count > 0))
                {
                    if (filter != "")
                    {
                        filter = filter + ",";
                    }
                    foreach (drLot lotRow in dsLot.Tables[0].Rows)
                    {
                        if (lotRow.PKLotID != 0L)
                        {
                            filter = filter + lotRow.PKLotID.ToString().PadRight(15, ' ') + ",";
                        }
                    }
                    if (filter.Length > 0)
                    {
                        filter = filter.Substring(0, filter.Length - 1);
                    }
                }
                object[] parameters = new object[] { drSalesInv.FKProdID, null, TotQty, drSalesInv.FKLocationID, 0, null, filter };
                parameters[5] = dsInvoice.Transaction[0].EntryDate.Date;
                SystemClass.GlobalConnection.GetDataTable(autoLots, "uspDistInvGetLot", strColNames, parameters);
            }
            // SortLots runs for autoLots in every case; when the second query was skipped, that
            // table is still empty.
            this.SortLots(autoLots, dsLot, drSalesInv);
        }
    }
}
