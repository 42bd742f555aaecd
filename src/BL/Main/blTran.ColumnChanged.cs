/*
 * Reacts to an edit of one column of an invoice detail row by updating the dependent fields of
 * that row and then recalculating the row and the grid totals. blDetailColumnChanged dispatches on
 * the column name in two stages. The first stage handles columns that need no product: product
 * identity, return type, invoice or return number, and printed MRP. The second stage runs only
 * once the row has a product and covers lot lookups, stock reconciliation, discount markers and
 * scheme parsing, followed by recalculation through objblGeneral.blCalculateExpression and
 * blSetTotalForGrid. The code relies on instance state shared with the other parts of blTran, such
 * as TranAlias, TranType, StockFlag, ExtraFlag, OldMRPValue, pMRP, pSaleRate, dsProduct and
 * dsInvoice. The private helpers keep manufacturing and expiry dates consistent, derive stock
 * flags, and reload rates from the latest lot when the MRP changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;
using SystemClass;

using BL.Inventory;

namespace BL.Main
{
    partial class blTran : blBase
    {
        /// <summary>
        /// A single column can pass through several stages below. For example, "MRP" runs the lot
        /// lookup, the expression recalculation, the purchase rate calculation and possibly the
        /// last-lot rate reload, in that order. ColumnValue is read directly only for some columns;
        /// the others read the already updated row.
        /// </summary>
        public void blDetailColumnChanged(drDetail drInvoice, string ColumnName, object ColumnValue, bool IsReturn)
        {
            switch (ColumnName)
            {
                // All three product-identifying columns reload the product the same way, so a
                // product can be chosen by name, barcode or ID.
                case "NameToDisplay":
                case "Barcode":
                case "FKProdID":
                    SetProductAfterUpdate(drInvoice, IsReturn, ColumnName, ColumnValue);
                    break;
                case "ReturnTypeID":
                    SetAfterChangeRtnType(drInvoice, IsReturn);
                    break;
                case "InvoiceNo":
                    // Only the invoice number text is passed on; the row and the return flag tell
                    // blSetInvoiceDetails where to put the result.
                    blSetInvoiceDetails(false, SwilConvert.ToString(ColumnValue), drInvoice, IsReturn);
                    break;
                case "ReturnNo":
                    blSetReturnDetails(false, SwilConvert.ToString(ColumnValue), drInvoice);
                    break;
                case "MRPToPrint":
                    // The sale rate is rescaled from the printed MRP only on SINV, and only when
                    // both global flags allow it.
                    if (TranAlias =="SINV" && gblboolEditMRP && gblboolReCalcSalRate)
                    { 
                        // pMRP must have been set above 0.1 beforehand; it and pSaleRate are reset
                        // to 0 after use, so each stored MRP and rate pair is applied at most
                        // once.
                        if (pMRP > 0.1m)
                        {
                            // The stored MRP and sale rate are passed together with the new
                            // printed MRP, so the new rate is derived from the old pair.
                            drInvoice.Rate = GetCaculatedSaleRate(pMRP, pSaleRate, SwilConvert.ToDecimal(ColumnValue));
                            pMRP = 0;
                            pSaleRate = 0;
                        }
                    }
                    break;
            }

            // Rows with FKProdID of 0 or less only get the first switch; nothing below runs for
            // them.
            if (drInvoice.FKProdID > 0)
            {
                DataRow[] drBatches;
                decimal pActualStock;
                switch (ColumnName)
                {
                    case "Batch":
                    case "Color":
                    case "MRP":
                        // For inward rows, lots from PINV or PPSL with the same batch, colour and
                        // MRP are read newest stock date first, and expiry date, manufacturing
                        // date and last cost rate come from the newest one.
                        if (drInvoice.StockFlag == 'I')
                        {
                            drBatches = dsProduct.Batch.GetSelectedRows("(TranAlias='PINV' Or TranAlias='PPSL') And IsNull(Batch,'')='" + drInvoice.Batch + "' And IsNull(Color,'')='" + drInvoice.Color + "' And MRP=" + drInvoice.MRP, "StockDate Desc");
                            if (drBatches.Length > 0)
                            {
                                drInvoice.ExpiryDate = ((drBatch)drBatches[0]).ExpiryDate;
                                // The expiry deduction is refreshed only for the expiry and
                                // shelf-expiry return types, right after the new expiry date is
                                // copied.
                                if (drInvoice.FKReturnTypeID == gblstrExpiryID || drInvoice.FKReturnTypeID == gblstrShelfExpiryID) objblGeneral.blSetExpiryDeduction(drInvoice, dsInvoice);
                                drInvoice.MfgDate = ((drBatch)drBatches[0]).MfgDate;
                                drInvoice.LastCostRate = ((drBatch)drBatches[0]).CostRate;
                            }
                            else
                            {
                                // When no matching lot exists, only an MRP edit on a purchase
                                // transaction with CalculateRateOnMRP rescales the rate, starting
                                // from OldMRPValue and pRate.
                                if (ColumnName == "MRP")
                                {
                                    if (TranAlias == "PINV" || TranAlias == "PPSL" || TranAlias == "PGRN")
                                    {
                                        if (CalculateRateOnMRP)
                                            drInvoice.Rate = GetCaculatedSaleRate(OldMRPValue, pRate, SwilConvert.ToDecimal(ColumnValue));
                                    }
                                }
                            }

                            // Keeps the printed copy of the edited column equal to the stored
                            // value, whether or not a lot was found.
                            if (ColumnName == "MRP")
                                drInvoice.MRPToPrint = drInvoice.MRP;
                            else if (ColumnName == "Batch")
                                drInvoice.BatchToPrint = drInvoice.Batch;
                            else if (ColumnName == "Color")
                                drInvoice.ColorToPrint = drInvoice.Color;
                        }
                        else
                            if (StockFlag == 'A' && ExtraFlag == 'N') SetActualStock(drInvoice);
                        break;
                    // A lot change on a stock adjustment with ExtraFlag 'N' recomputes shortage or
                    // surplus from the entered actual stock.
                    case "FKLotID":
                        if (StockFlag == 'A' && ExtraFlag == 'N') SetActualStock(drInvoice);
                        break;
                    case "ExpiryDate":
                        if (drInvoice.FKReturnTypeID == gblstrExpiryID || drInvoice.FKReturnTypeID == gblstrShelfExpiryID)
                            objblGeneral.blSetExpiryDeduction(drInvoice, dsInvoice);
                        break;
                    //Reconcile
                    case "QtyUnitDesc":
                        // Only stock adjustments react here. ExtraFlag 'H' treats the row as a
                        // shortage, 'U' as a surplus, and any other flag derives both values from
                        // ActualStock.
                        if (StockFlag == 'A')
                        {
                            if (ExtraFlag == 'H')
                            {
                                // The current quantity is converted to the base unit when QtyUnit
                                // is '2'. Example: CurrQty 3 and ProdConv1 12 give 36; with
                                // Shortage 5, ActualStock becomes 31, Qty becomes -5 and the flag
                                // becomes 'O'.
                                decimal pCurrQty = drInvoice.QtyUnit == '2' ? drInvoice.CurrQty * drInvoice.ProdConv1 : drInvoice.CurrQty;
                                pActualStock = pCurrQty;
                                drInvoice.ActualStock = pActualStock - drInvoice.Shortage;
                                drInvoice.Qty = -1 * drInvoice.Shortage;
                                drInvoice.StockFlag = 'O';
                            }
                            else if (ExtraFlag == 'U')
                            {
                                // Example: CurrQty 10 with QtyUnit not '2' and Surplus 4 gives
                                // ActualStock 14, Qty 4 and flag 'I'.
                                decimal pCurrQty = drInvoice.QtyUnit == '2' ? drInvoice.CurrQty * drInvoice.ProdConv1 : drInvoice.CurrQty;
                                pActualStock = pCurrQty;
                                drInvoice.ActualStock = pActualStock + drInvoice.Surplus;
                                drInvoice.Qty = drInvoice.Surplus;
                                drInvoice.StockFlag = 'I';
                            }
                            else
                                SetActualStock(drInvoice);
                        }
                        break;
                    case "RateUnitDesc":
                        // On sales (TranType 'S') the MRP unit follows the rate unit, so both rate
                        // factors below use the same unit.
                        if (TranType == 'S') drInvoice.MRPUnit = drInvoice.RateUnit;
                        if (gblboolRateOnColourBasis)
                        {
                            // When rates depend on colour, Color is overwritten with
                            // "RateFactor:", the rate-unit factor padded to 20 characters, a
                            // comma, and then the MRP-unit factor.
                            drInvoice.Color = "RateFactor:" + GetRateFactor(drInvoice.RateUnit, drInvoice.CaseLot).PadRight(20, ' ') + "," + GetRateFactor(drInvoice.MRPUnit, drInvoice.CaseLot);
                            drInvoice.ColorToPrint = drInvoice.Color;
                        }
                        // The rate is looked up again for the new unit after Color has been
                        // updated.
                        drInvoice.Rate = blGetRate(drInvoice);
                        break;
                    case "TradeDisc":
                        // On the sales aliases the trade discount is capped only when MaxDiscount
                        // is positive. Example: TradeDisc 12 with MaxDiscount 10 becomes 10; a
                        // MaxDiscount of 0 leaves it uncapped.
                        if (TranAlias == "SINV" || TranAlias == "SORD" || TranAlias == "SPSL" || TranAlias == "SGRN")
                        {
                            if (drInvoice.MaxDiscount > 0)
                                drInvoice.TradeDisc = Math.Min(drInvoice.TradeDisc, drInvoice.MaxDiscount);
                        }
                        
                        // prevTradeDisc keeps the latest trade discount, after capping, only when
                        // the transaction has CFTradeDisc set.
                        if (dsInvoice.Transaction[0].CFTradeDisc) prevTradeDisc = drInvoice.TradeDisc;

                        // DiscDtl stores each discount after a tag as a 9-character value. If the
                        // edited discount differs from the value after the first "TD", the marker
                        // "TDM" is appended. At least 9 characters must follow the tag for the
                        // Substring call.
                        if (drInvoice.DiscDtl != "" && drInvoice.DiscDtl.Contains("TD"))
                        {
                            decimal prevDiscount = SwilConvert.ToDecimal(drInvoice.DiscDtl.Substring(drInvoice.DiscDtl.IndexOf("TD") + 2, 9));
                            if (drInvoice.TradeDisc != prevDiscount) drInvoice.DiscDtl += "TDM";
                        }
                        break;
                    case "SchemeDisc":
                        // Scheme discount type "R" reads the value after "SDR" and marks "SRDM";
                        // any other type reads the value after "SD" and marks "SDM".
                        if (drInvoice.SchemeDiscType == "R")
                        {
                            if (drInvoice.DiscDtl != "" && drInvoice.DiscDtl.Contains("SDR"))
                            {
                                decimal prevDiscount = SwilConvert.ToDecimal(drInvoice.DiscDtl.Substring(drInvoice.DiscDtl.IndexOf("SDR") + 3, 9));
                                if (drInvoice.SchemeDisc != prevDiscount) drInvoice.DiscDtl += "SRDM";
                            }
                        }
                        else
                        {
                            if (drInvoice.DiscDtl != "" && drInvoice.DiscDtl.Contains("SD"))
                            {
                                decimal prevDiscount = SwilConvert.ToDecimal(drInvoice.DiscDtl.Substring(drInvoice.DiscDtl.IndexOf("SD") + 2, 9));
                                if (drInvoice.SchemeDisc != prevDiscount) drInvoice.DiscDtl += "SDM";
                            }
                        }

                        break;
                    case "LotDisc":
                        // Same comparison for the lot discount, using the "LD" tag and the "LDM"
                        // marker.
                        if (drInvoice.DiscDtl != "" && drInvoice.DiscDtl.Contains("LD"))
                        {
                            decimal prevDiscount = SwilConvert.ToDecimal(drInvoice.DiscDtl.Substring(drInvoice.DiscDtl.IndexOf("LD") + 2, 9));
                            if (drInvoice.LotDisc != prevDiscount) drInvoice.DiscDtl += "LDM";
                        }
                        break;
                    case "SchemeDiscType":
                        // The scheme discount type and the excise rate are only stored in fields
                        // here; the recalculation below picks up their change.
                        pSchemeDiscType = SwilConvert.ToChar(ColumnValue);
                        break;
                    case "ExciseRate":
                        pExciseRate = SwilConvert.ToDecimal(ColumnValue);
                        break;
                    // Editing the counted stock directly recomputes Qty, Shortage, Surplus and the
                    // flag from it.
                    case "ActualStock":
                        SetActualStock(drInvoice);
                        break;
                    case "Shortage":
                        // Same reconciliation as ExtraFlag 'H' above: actual stock is the
                        // base-unit current quantity minus the shortage, and Qty is the negative
                        // shortage.
                        if (drInvoice.QtyUnit == '2')
                            pActualStock = drInvoice.CurrQty * drInvoice.ProdConv1;
                        else
                            pActualStock = drInvoice.CurrQty;
                        drInvoice.ActualStock = pActualStock - drInvoice.Shortage;
                        drInvoice.Qty = -1 * drInvoice.Shortage;
                        drInvoice.StockFlag = 'O';
                        break;
                    case "Surplus":
                        // Mirror of the shortage case: the surplus is added to the stock and
                        // becomes a positive inward Qty.
                        if (drInvoice.QtyUnit == '2')
                            pActualStock = drInvoice.CurrQty * drInvoice.ProdConv1;
                        else
                            pActualStock = drInvoice.CurrQty;
                        drInvoice.ActualStock = pActualStock + drInvoice.Surplus;
                        drInvoice.Qty = drInvoice.Surplus;
                        drInvoice.StockFlag = 'I';
                        break;
                    case "UniqueID":
                        // Only outward rows on a transaction with SingleUniqueID set take batch,
                        // MRP and lot details from the lot with PKLotID equal to FKLotID. Qty is
                        // then forced to 1, one unit per unique ID.
                        if (drInvoice.StockFlag == 'O' && dsInvoice.Transaction[0].SingleUniqueID)
                        {
                            DataRow[] drLots = dsProduct.Batch.GetSelectedRows("PKLotID =" + drInvoice.FKLotID);
                            if (drLots.Length > 0)
                            {
                                drInvoice.BatchToPrint = drInvoice.Batch = ((drBatch)drLots[0]).Batch;
                                // Color is not copied when it holds the rate-factor text built for
                                // RateUnitDesc.
                                if (gblboolRateOnColourBasis == false)
                                {
                                    drInvoice.ColorToPrint = drInvoice.Color = ((drBatch)drLots[0]).Color;
                                }
                                drInvoice.MRPToPrint = drInvoice.MRP = ((drBatch)drLots[0]).MRP;
                                blSetLotInfo(drInvoice, (drBatch)drLots[0], false, ColumnName, true);
                                drInvoice.Qty = 1;
                            }
                        }
                        break;
                    case "Scheme":
                        // "charged+free" text splits at the first '+'. Example: "10+2" gives
                        // Charged 10, Free 2 and FreeQty 0. Plain text such as "3" gives FreeQty 3
                        // and clears Charged and Free.
                        if (SwilConvert.ToString(ColumnValue).Contains("+"))
                        {
                            drInvoice.Charged = SwilConvert.ToDecimal(SwilConvert.ToString(ColumnValue).Substring(0, SwilConvert.ToString(ColumnValue).IndexOf("+")));
                            drInvoice.Free = SwilConvert.ToDecimal(SwilConvert.ToString(ColumnValue).Substring(SwilConvert.ToString(ColumnValue).IndexOf("+") + 1));
                            drInvoice.FreeQty = 0;
                        }
                        else
                        {
                            drInvoice.FreeQty = SwilConvert.ToDecimal(ColumnValue);
                            drInvoice.Charged = 0;
                            drInvoice.Free = 0;
                        }
                        break;
                    case "Charged":
                    case "Free":
                        // Rebuilds the scheme text from its parts. Example: Charged 10 and Free 2
                        // give "10+2", in the same form that the Scheme case parses.
                        drInvoice.Scheme = drInvoice.Charged.ToString() + "+" + drInvoice.Free.ToString();
                        break;
                }

                // Any column that can change the row amount recomputes the row expression first
                // and then the grid totals.
                if (ColumnName == "Qty" || ColumnName == "QtyUnitDesc" || ColumnName == "FreeQty"
                    || ColumnName == "FreeQtyUnitDesc" || ColumnName == "Rate" || ColumnName == "RateUnitDesc"
                    || ColumnName == "MRP" || ColumnName == "SchemeDisc" || ColumnName == "SchemeDiscType"
                    || ColumnName == "TradeDisc" || ColumnName == "LotDisc" || ColumnName == "TaxType"
                    || ColumnName == "ExciseRate" || ColumnName == "Charged" || ColumnName == " Free"
                    || ColumnName == "FKProdID" || ColumnName == "Batch" || ColumnName == "Color" || ColumnName == "MRP"
                    || ColumnName == "FKLotID" || ColumnName == "BatchToPrint" || ColumnName == "ColorToPrint" || ColumnName == "MRPToPrint"
                    || ColumnName == "ActualStock" || ColumnName == "Shortage" || ColumnName == "Surplus"
                    || ColumnName == "TaxCode" || ColumnName == "Charged" || ColumnName == "Free" || ColumnName == "Scheme")
                {
                    objblGeneral.blCalculateExpression(drInvoice, TranType);
                    blSetTotalForGrid();
                }

                if (ColumnName == "Qty" || ColumnName == "QtyUnitDesc")
                {
                    // Promotions run after the totals are refreshed, and only for quantity edits.
                    ApplyPromotions(drInvoice);
                }
                // With virtual items enabled, the linked virtual row is updated for the kind of
                // value that changed. The expression and totals are then recalculated again,
                // because that update can change amounts.
                if (SystemClass.General.gblboolVirtualItem)
                {
                    if (ColumnName == "Qty" || ColumnName == "QtyUnitDesc")
                    {
                        blSetVirtualProduct(drInvoice, "Qty", IsReturn);

                        objblGeneral.blCalculateExpression(drInvoice, TranType);
                        blSetTotalForGrid();
                    }
                    else if (ColumnName == "FreeQty" || ColumnName == "FreeQtyUnitDesc")
                    {
                        blSetVirtualProduct(drInvoice, "FreeQty", IsReturn);

                        objblGeneral.blCalculateExpression(drInvoice, TranType);
                        blSetTotalForGrid();

                    }
                    else if (ColumnName == "Rate" || ColumnName == "RateUnitDesc")
                    {
                        blSetVirtualProduct(drInvoice, "Rate", IsReturn);

                        objblGeneral.blCalculateExpression(drInvoice, TranType);
                        blSetTotalForGrid();
                    }
                }

                // On purchase aliases, price-related edits recompute the rate from the transaction
                // cash discount and freight before the row is recalculated.
                if (TranAlias == "PINV" || TranAlias == "PPSL" || TranAlias == "PGRN")
                {
                    if (ColumnName == "Qty" || ColumnName == "QtyUnitDesc" || ColumnName == "FreeQty"
                        || ColumnName == "FreeQtyUnitDesc" || ColumnName == "Rate" || ColumnName == "RateUnitDesc"
                        || ColumnName == "MRP" || ColumnName == "SchemeDisc" || ColumnName == "TradeDisc"
                        || ColumnName == "LotDisc" || ColumnName == "TaxCode" 
                        || ColumnName == "ExciseRate" || ColumnName == "SaleRate" || ColumnName == "NetSaleRate"
                        )
                    {
                        // Freight counts only for the "FOB_To_Pay" and "FOB_Paid(Add)" freight
                        // types; every other type passes 0.
                        decimal pFreight = dsInvoice.Transaction[0].FreightType == "FOB_To_Pay" || dsInvoice.Transaction[0].FreightType == "FOB_Paid(Add)" ? dsInvoice.Transaction[0].FreightAmt : 0.00m;
                        blCalculateRate(drInvoice, dsInvoice.Transaction[0].CashDiscAmt, pFreight, ColumnName);

                        objblGeneral.blCalculateExpression(drInvoice, TranType);
                        blSetTotalForGrid();
                    }

                }

                // Only a real change against OldMRPValue reloads rates from past lots, and only on
                // SRTN or SCRN or on inward return rows.
                if (ColumnName == "MRP" && drInvoice.MRP != OldMRPValue)
                {
                    if ((TranAlias == "SRTN" || TranAlias == "SCRN") || (drInvoice.StockFlag == 'I' && IsReturn))
                    {
                        SetRatesByLastLot(drInvoice); 

                        objblGeneral.blCalculateExpression(drInvoice, TranType);
                        blSetTotalForGrid();
                    }
                }

                // Manufacturing date or shelf-life edits derive the expiry date.
                if (ColumnName == "MfgDate" ||ColumnName == "BestBefore" || ColumnName == "BestBeforeUnit")
                {
                    SetExpiryDate(drInvoice);
                }

                // An expiry edit normalises the expiry day and derives BestBefore; it does not
                // change MfgDate.
                if (ColumnName == "ExpiryDate")
                {
                    SetMfgDate(drInvoice);
                }

                // For inward rows in edit mode that have a barcode, the SKU is checked again when
                // the edited column is part of SKUDefinition. Example: "Brand / Color" becomes
                // "Brand/Color", which contains "/Color", so Color edits trigger blCheckSKU.
                if (drInvoice.StockFlag == 'I' && drInvoice.ModeForm == (int)SystemClass.General.DetailMode.Edit && drInvoice.Barcode>0)
                {
                    string pColumn = ColumnName;
                    if (ColumnName == "MfgGroupName")
                        pColumn = "Manufacturer";

                    if (drInvoice.SKUDefinition.Replace(" ", "").Contains("/" + pColumn)) 
                    {
                        blCheckSKU(drInvoice);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only for rows with expiry applied, the global expiry flag set and an expiry date
        /// present. In "MM/yy" format, and only when BestBefore is 0 or MfgDate is missing, the
        /// expiry day is normalised. BestBefore is then derived from the date span.
        /// </summary>
        private void SetMfgDate(drDetail drInvoice)
        {
            if (drInvoice.IsExpiryApplied && gblboolProdExpiryDt == true && drInvoice.ExpiryDate != DBNull.Value)
            {
                if (General.gblstrDateFormatMfgExp == "MM/yy")
                {
                    if (drInvoice.BestBefore == 0 || drInvoice.MfgDate == DBNull.Value)
                    {
                        if (SwilConvert.ToDateTime(drInvoice.ExpiryDate).Day != 1)
                        {
                            // p moves the date back to the 1st of its month. Example: day 17 gives
                            // p = -16.
                            int p = 1 - SwilConvert.ToDateTime(drInvoice.ExpiryDate).Day;
                            drInvoice.ExpiryDate = SwilConvert.ToDateTime(drInvoice.ExpiryDate).AddDays(p);
                        }

                        // From the 1st, "15th" adds 14 days, and "Last" moves to the month's last
                        // day (1 Feb becomes 28 or 29 Feb). Any other setting leaves the 1st.
                        if (General.gblstrExpiryDay == "15th")
                            drInvoice.ExpiryDate = SwilConvert.ToDateTime(drInvoice.ExpiryDate).AddDays(14);
                        else if (General.gblstrExpiryDay == "Last")
                            drInvoice.ExpiryDate = SwilConvert.ToDateTime(drInvoice.ExpiryDate).AddMonths(1).AddDays(-1);
                    }
                }

                if (drInvoice.MfgDate != DBNull.Value)
                {
                    // Whole days between the dates are divided by 365 per year or 30 per month,
                    // using integer division. Example: 1 Jan to 1 Jul of a non-leap year is 181
                    // days, giving 6 months or 0 years.
                    int pNoOfDays = (SwilConvert.ToDateTime(drInvoice.ExpiryDate) - SwilConvert.ToDateTime(drInvoice.MfgDate)).Days;
                    if (drInvoice.BestBeforeUnit == "Year")
                        drInvoice.BestBefore = pNoOfDays / 365;
                    else if (drInvoice.BestBeforeUnit == "Month")
                        drInvoice.BestBefore = pNoOfDays / 30;
                    else if (drInvoice.BestBeforeUnit == "Day")
                        drInvoice.BestBefore = pNoOfDays;
                }
            }
        }

        /// <summary>
        /// Runs only for rows with expiry applied, the global expiry flag set and a manufacturing
        /// date present. A BestBefore of 0 leaves the expiry unchanged. Example: MfgDate 1 Mar with
        /// BestBefore 18 in "Month" gives 1 Sep of the next year.
        /// </summary>
        private void SetExpiryDate(drDetail drInvoice)
        {
            if (drInvoice.IsExpiryApplied && gblboolProdExpiryDt == true && drInvoice.MfgDate != DBNull.Value)
            {
                if (General.gblstrDateFormatMfgExp == "MM/yy")
                {
                    // In "MM/yy" format the manufacturing date is moved back to the 1st of its
                    // month before the shelf life is added.
                    if (SwilConvert.ToDateTime(drInvoice.MfgDate).Day != 1)
                    {
                        int p = 1 - SwilConvert.ToDateTime(drInvoice.MfgDate).Day;
                        drInvoice.MfgDate = SwilConvert.ToDateTime(drInvoice.MfgDate).AddDays(p);
                    }
                }

                if (drInvoice.BestBefore != 0)
                {
                    if (drInvoice.BestBeforeUnit == "Year")
                        drInvoice.ExpiryDate = SwilConvert.ToDateTime(drInvoice.MfgDate).AddYears(drInvoice.BestBefore);
                    else if (drInvoice.BestBeforeUnit == "Month")
                        drInvoice.ExpiryDate = SwilConvert.ToDateTime(drInvoice.MfgDate).AddMonths(drInvoice.BestBefore);
                    else if (drInvoice.BestBeforeUnit == "Day")
                        drInvoice.ExpiryDate =SwilConvert.ToDateTime(drInvoice.MfgDate).AddDays(drInvoice.BestBefore); 
                }
            }
        }

        /// <summary>
        /// Reconciles stock for one row: Qty is ActualStock minus the current quantity in base
        /// units. Example: ActualStock 40, CurrQty 3 in unit '2' with ProdConv1 12 gives 36, so Qty
        /// is 4, Surplus is 4 and the flag is 'I'. A difference of 0 gives Shortage 0 and the flag
        /// 'O'. Rows without a product are left untouched.
        /// </summary>
        public static void SetActualStock(drDetail drInvoice)
        {
            if (drInvoice.FKProdID > 0)
            {
                decimal pCurrQty = drInvoice.QtyUnit == '2' ? drInvoice.CurrQty * drInvoice.ProdConv1 : drInvoice.CurrQty;
                drInvoice.Qty = drInvoice.ActualStock - pCurrQty;
                if (drInvoice.Qty > 0)
                {
                    drInvoice.Surplus = drInvoice.Qty;
                    drInvoice.Shortage = 0;
                    drInvoice.StockFlag = 'I';
                }
                else
                {
                    drInvoice.Shortage = Math.Abs(drInvoice.Qty);
                    drInvoice.Surplus = 0;
                    drInvoice.StockFlag = 'O';
                }
            }
        }

        /// <summary>
        /// Derives the row flag from the transaction-level StockFlag. Returns reverse the
        /// direction, except the replacement return types, which keep the transaction flag.
        /// Adjustments ('A') follow the sign of Qty, with 0 giving 'O'. Other transactions copy the
        /// transaction flag. Rows flagged 'N' in the PJ_I, PJ_R and PJ_O journals keep their flag.
        /// </summary>
        public void SetStockFlag(drDetail drInvoice, bool IsReturn)
        {
            if (StockFlag == 'O' && IsReturn == true)
            {//StockFlag=I => for sales Return, Purchase Issue
                // Example: on an outward transaction with IsReturn, a non-replacement row becomes
                // inward 'I'.
                if (drInvoice.FKReturnTypeID != SystemClass.General.gblstrReplID && drInvoice.FKReturnTypeID != SystemClass.General.gblstrMRPReplID)
                    drInvoice.StockFlag = 'I';
                else
                    drInvoice.StockFlag = StockFlag;
            }
            else if (StockFlag == 'I' && IsReturn == true)
            {
                if (drInvoice.StockFlag == 'N' && (TranAlias == "PJ_I" || TranAlias == "PJ_R"))//This part has been added to maintain proper stock flow in case Journal Voucher
                {
                }
                else if (drInvoice.StockFlag == 'N' && (TranAlias == "PJ_O"))//This part has been added to maintain proper stock flow in case Journal Voucher
                {
                    // PJ_O rows with 'N' leave early, as the empty PJ_I and PJ_R branch does by
                    // falling through; both keep the row flag unchanged.
                    return;
                }
                else if (drInvoice.FKReturnTypeID != SystemClass.General.gblstrReplID && drInvoice.FKReturnTypeID != SystemClass.General.gblstrMRPReplID)
                    drInvoice.StockFlag = 'O';
                else
                {
                    drInvoice.StockFlag = StockFlag;

                    // A replacement row newly added on an inward return has its lot cleared, so a
                    // lot is chosen for the opposite direction.
                    if (drInvoice.FKLotID > 0 && drInvoice.ModeForm == (int)SystemClass.General.DetailMode.Add)
                    {
                        drInvoice.FKLotID = 0;
                    }
                }
            }
            else if (StockFlag == 'A')
            {
                if (drInvoice.Qty > 0)
                    drInvoice.StockFlag = 'I';
                else
                    drInvoice.StockFlag = 'O';
            }
            else if (StockFlag == 'I' && drInvoice.StockFlag == 'N' && (TranAlias == "PJ_I" || TranAlias == "PJ_R"))
            {
                //This Part has been added for getting proper flowing of stock flag in Purchase Inward Journal Voucher/Purchase Return Journal Voucher
            }
            else if (StockFlag == 'I' && drInvoice.StockFlag == 'N' && (TranAlias == "PJ_O"))
            {
                return;
            }
            else
                drInvoice.StockFlag = StockFlag;
        }

        /// <summary>
        /// Reloads rates after an MRP change in three tiers, each considering only lots with a
        /// positive cost rate stocked on or before the transaction date. The first tier copies
        /// rates from the newest lot with the same MRP and MRP unit. The second rescales the
        /// current rates using the newest lot's MRP. The third rescales from OldMRPValue only when
        /// the row already has a cost rate; otherwise nothing changes.
        /// </summary>
        private void SetRatesByLastLot(drDetail drInvoice)
        {
            DataRow[] drBatches = dsProduct.Batch.GetSelectedRows("MRP=" + drInvoice.MRP + " And MRPSaleRateUnit='" + drInvoice.MRPUnit + "' And CostRate>0 And StockDate<='" + dsInvoice.Transaction[0].EntryDate.Date + "'", "StockDate Desc");
            if (drBatches.Length > 0)
            {//Searching last lot of the product for the selected MRP
                drInvoice.SuggestedRate = ((drBatch)drBatches[0]).SuggestedRate;
                drInvoice.TradeRate = ((drBatch)drBatches[0]).TradeRate;
                drInvoice.DistributionRate = ((drBatch)drBatches[0]).DistributionRate;
                drInvoice.PurchaseRate = ((drBatch)drBatches[0]).PurchaseRate;
                drInvoice.CostRate = ((drBatch)drBatches[0]).CostRate;
                drInvoice.PurchaseRateUnit = ((drBatch)drBatches[0]).PurchaseRateUnit;
                drInvoice.ExpiryDate = ((drBatch)drBatches[0]).ExpiryDate;
                drInvoice.MfgDate = ((drBatch)drBatches[0]).MfgDate;
            }
            else
            {//Searching last lot of any and all product
                drBatches = dsProduct.Batch.GetSelectedRows("CostRate>0 And StockDate<='" + dsInvoice.Transaction[0].EntryDate.Date + "'", "StockDate Desc");
                if (drBatches.Length > 0)
                {
                    // The current rates are rescaled using that lot's MRP together with the new
                    // row MRP. Only the purchase rate unit and the dates are copied as they are.
                    drInvoice.SuggestedRate = GetCaculatedSaleRate(((drBatch)drBatches[0]).MRP, drInvoice.SuggestedRate, drInvoice.MRP);
                    drInvoice.TradeRate = GetCaculatedSaleRate(((drBatch)drBatches[0]).MRP, drInvoice.TradeRate, drInvoice.MRP);
                    drInvoice.DistributionRate = GetCaculatedSaleRate(((drBatch)drBatches[0]).MRP, drInvoice.DistributionRate, drInvoice.MRP);
                    drInvoice.PurchaseRate = GetCaculatedSaleRate(((drBatch)drBatches[0]).MRP, drInvoice.PurchaseRate, drInvoice.MRP);
                    drInvoice.CostRate = GetCaculatedSaleRate(((drBatch)drBatches[0]).MRP, drInvoice.CostRate, drInvoice.MRP);
                    drInvoice.PurchaseRateUnit = ((drBatch)drBatches[0]).PurchaseRateUnit;
                    drInvoice.ExpiryDate = ((drBatch)drBatches[0]).ExpiryDate;
                    drInvoice.MfgDate = ((drBatch)drBatches[0]).MfgDate;
                }
                else
                {
                    if (drInvoice.CostRate > 0)
                    {
                        drInvoice.SuggestedRate = GetCaculatedSaleRate(OldMRPValue, drInvoice.SuggestedRate, drInvoice.MRP);
                        drInvoice.TradeRate = GetCaculatedSaleRate(OldMRPValue, drInvoice.TradeRate, drInvoice.MRP);
                        drInvoice.DistributionRate = GetCaculatedSaleRate(OldMRPValue, drInvoice.DistributionRate, drInvoice.MRP);
                        drInvoice.PurchaseRate = GetCaculatedSaleRate(OldMRPValue, drInvoice.PurchaseRate, drInvoice.MRP);
                        drInvoice.CostRate = GetCaculatedSaleRate(OldMRPValue, drInvoice.CostRate, drInvoice.MRP);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the product column has been set: details are loaded first, then the linked
        /// virtual row is updated for rows whose FKLinkedProdID is -1. Stock adjustments with
        /// ExtraFlag 'N' are reconciled next, and promotions are applied on every call as the last
        /// step.
        /// </summary>
        private void SetProductAfterUpdate(drDetail drInvoice, bool IsReturn, string ColumnName, object ColumnValue)
        {
            dtDetail detailTable = drInvoice.dtDetail;

            blSetProductDetails(drInvoice, IsReturn, 0, true);
            if (gblboolVirtualItem && drInvoice.FKLinkedProdID == -1)
            {
                objblGeneral.blCalculateExpression(drInvoice, TranType);
                blSetVirtualProduct(drInvoice, ColumnName, IsReturn);
            }
            if (StockFlag == 'A' && ExtraFlag == 'N')
            {
                SetActualStock(drInvoice);
                objblGeneral.blCalculateExpression(drInvoice, TranType);
            }

            ApplyPromotions(drInvoice);
        }
        /// <summary>
        /// When virtual items are enabled, virtual rows linked to the current product are marked
        /// Delete before the product is replaced. Return rows get their stock flag set before the
        /// barcode lookup.
        /// </summary>
        private void SetProductBeforeUpdate(drDetail drInvoice, long FKProdID,string BarcodeText, bool IsReturn, ref bool RemainSameCol)
        {
            dtDetail detailTable = drInvoice.dtDetail;

            if (gblboolVirtualItem && drInvoice.FKProdID > 0 && drInvoice.FKLinkedProdID == -1)
            {
                DataRow[] dr = detailTable.GetSelectedRows("FKLinkedProdID = " + drInvoice.FKProdID);
                foreach (drDetail dr1 in dr)
                {
                    dr1.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                }
            }


            if (IsReturn)
                SetStockFlag(drInvoice, IsReturn);

            // pFlag is passed to the lookup: for outward or adjustment rows it is true only on
            // adjustments whose ExtraFlag is not 'H'; for any other row it is true.
            bool pFlag = (drInvoice.StockFlag == 'O' || drInvoice.StockFlag == 'A') ? (StockFlag == 'A' && ExtraFlag != 'H') : true;
            objblProduct.blSetProductByBarcode(dsProduct, dsInvoice,drInvoice, BarcodeText,FKProdID, ref RemainSameCol, TranType, pFlag, detailTable);

            // When the lookup sets RemainSameCol, this row does not keep the product. Related rows
            // are updated, totals are refreshed, and the row's name and product are cleared before
            // CancelEdit.
            if (RemainSameCol)
            {
                if (gblboolVirtualItem)
                {
                    long pProdID = drInvoice.FKProdID;
                    // Finds the first virtual row for the same product and return type that is not
                    // in ModeForm 2, recalculates it and refreshes its virtual quantity.
                    DataRow[] drDetails = detailTable.GetSelectedRows("Isnull(ReturnTypeID,0)=" + SwilConvert.ToInt64(drInvoice.FKReturnTypeID) + " And ModeForm <>2  And Isnull(IsVirtual,0)=1 And FKProdID = " + pProdID);
                    if (drDetails.Length >= 1)
                    {
                        objblGeneral.blCalculateExpression((drDetail)drDetails[0], TranType);
                        blSetVirtualProduct((drDetail)drDetails[0], "Qty", IsReturn);
                    }
                }
                // A loaded serial is copied into the return or sale serial table only when a
                // matching serialised detail row is outward or adjustment, and only if its
                // PKProdUniqueID is not there yet. Example: loading the same serial twice merges
                // it once.
                if (dsProduct.ProdUniqueMas.Count > 0 && !dsInvoice.Transaction[0].SingleUniqueID)
                {
                    DataRow[] drSerials = detailTable.GetSelectedRows("ModeForm <>2 And IsUniqueIDApplied=1 And FKProdID = " + dsProduct.ProdUniqueMas[0].FKProdID + " And FKLotID=" + dsProduct.ProdUniqueMas[0].FKLotID);
                    if (drSerials.Length > 0)
                    {
                        if (((drDetail)drSerials[0]).StockFlag == 'O' || ((drDetail)drSerials[0]).StockFlag == 'A') //Either Sales or Pruchase Return //To Maintain Unique Serial Data
                        {
                            if (IsReturn)
                            {
                                DataRow[] dr = dsInvoice.ProdUniqueMasReturn.GetSelectedRows("PKProdUniqueID=" + dsProduct.ProdUniqueMas[0].PKProdUniqueID);
                                if (dr.Length == 0) dsInvoice.ProdUniqueMasReturn.Merge(dsProduct.ProdUniqueMas);
                            }
                            else
                            {
                                DataRow[] dr = dsInvoice.ProdUniqueMas.GetSelectedRows("PKProdUniqueID=" + dsProduct.ProdUniqueMas[0].PKProdUniqueID);
                                if (dr.Length == 0) dsInvoice.ProdUniqueMas.Merge(dsProduct.ProdUniqueMas);
                            }
                        }
                    }
                    // Clears every table of dsProduct, including Batch, whenever serials were
                    // loaded in this mode.
                    dsProduct.Clear();
                }
                blSetTotalForGrid();
                drInvoice.NameToDisplay = "";
                drInvoice.FKProdID = 0;
                drInvoice.CancelEdit();
            }
        }

        /// <summary>
        /// Looks up a product by display text for this row, passing dsProduct, the row's location,
        /// product and lot, the same pFlag rule as SetProductBeforeUpdate, and the transaction
        /// entry date.
        /// </summary>
        public void blGetProductDetails(string NameToDisplay,drDetail drInvoice, bool IsReturn)
        {
            drTransaction drInvoiceMaster = dsInvoice.Transaction[0];
            bool pFlag = (drInvoice.StockFlag == 'O' || drInvoice.StockFlag == 'A') ? (StockFlag == 'A' && ExtraFlag != 'H') : true;
            objblProduct.blGetProductByBarcode(dsProduct, NameToDisplay, drInvoice.FKLocationID, drInvoice.FKProdID, drInvoice.FKLotID, pFlag, drInvoiceMaster.EntryDate);
        }
    }
}
