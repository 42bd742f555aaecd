/*
 * Resolves scanned or typed product input to a product and applies it to an invoice detail row.
 * The barcode overloads of blSetProductByBarcode split a weighed barcode into a barcode and a
 * weight. They then either add the scan to a matching row already in the detail table, reporting
 * this through RemainSameCol, or fill the product data set from a stored procedure.
 * blSetProductDetails then copies the first product row, and any first lot or batch row, into a
 * detail row, choosing rates, tax, units and a default quantity. The remaining methods are thin
 * stored-procedure wrappers for stock, unique IDs, vendor product lists, price lists and lot
 * deletability checks.
 */
using System;
using System.Data;
using System.Linq;
using SystemClass;
using GeneralClass;
using VelveMex;
using VelveMex.DataSets;

namespace BL.Inventory
{
    /// <summary>
    /// Gets its shared settings (the gbl flags and IDs, ApplyPriceList) from blBase, so results
    /// depend on how those are configured when a method runs.
    /// </summary>
    class blProductService : blBase
    {
        /// <summary>
        /// Shared helper that recalculates a detail row after a merged scan (blCalculateExpression)
        /// and applies expiry deductions for expiry returns (blSetExpiryDeduction).
        /// </summary>
        Main.blGeneral objblGeneral = new BL.Main.blGeneral();
        /// <summary>
        /// Convenience overload that searches and updates the invoice's own Detail table.
        /// </summary>
        public void blSetProductByBarcode(dsProduct dsProduct, dsPurchase dsInvoice, int RowNo, string NameToDisplay, long FKProdID, ref bool RemainSameCol, char TranType, bool ZeroQty)
        {
            blSetProductByBarcode(dsProduct, dsInvoice, RowNo, NameToDisplay, FKProdID, ref RemainSameCol, TranType, ZeroQty, dsInvoice.Detail);
        }
        /// <summary>
        /// Picks the target row by position in the given detail table, then delegates to the
        /// row-based overload so callers can work on a detail table other than dsInvoice.Detail.
        /// </summary>
        public void blSetProductByBarcode(dsProduct dsProduct, dsPurchase dsInvoice, int RowNo, string NameToDisplay, long FKProdID, ref bool RemainSameCol, char TranType, bool ZeroQty, dtDetail dtDetail)
        {
            // RowNo is used as a position in dtDetail, so it must refer to an existing row of that
            // table.
            drDetail drInvoice = dtDetail[RowNo];
            blSetProductByBarcode(dsProduct, dsInvoice, drInvoice, NameToDisplay, FKProdID, ref RemainSameCol, TranType, ZeroQty, dtDetail);
        }

        /// <summary>
        /// Decides whether a scan adds to an existing line or needs a fresh product lookup.
        /// RemainSameCol is both input and output: if it comes in true, the database lookup is
        /// skipped and dsProduct is cleared. If it goes out true, the scan was merged into another
        /// row and dsProduct is usually empty, so blSetProductDetails would find no product and
        /// return false. Exceptions are reported through GlobalError and not rethrown.
        /// </summary>
        public void blSetProductByBarcode(dsProduct dsProduct, dsPurchase dsInvoice, drDetail drInvoice, string NameToDisplay, long FKProdID, ref bool RemainSameCol, char TranType, bool ZeroQty, dtDetail dtDetail)
        {
            try
            {
                // "0" is the marker for no usable barcode; every later barcode branch tests
                // against it.
                string Barcode = "0";
                decimal Qty = 0;
                bool NDdigit = SystemClass.General.IsDigit(NameToDisplay);
                if (NDdigit)
                {
                    // Weighed-item barcodes carry the weight in their last six digits. Example:
                    // "1234567001250" gives Barcode "1234567" and Qty 1250. A digit string
                    // starting with "1" that is six characters or shorter leaves Barcode at "0"
                    // and Qty at 0.
                    if (gblboolAddWeightWithBarcode && NameToDisplay.Substring(0, 1) == "1")
                    {
                        if (NameToDisplay.Length > 6)
                        {
                            Barcode = NameToDisplay.Substring(0, Math.Max(NameToDisplay.Length - 6, 0));
                            // The weight is taken as a whole number here. Any scaling to product
                            // units happens later, through ProdConv1.
                            Qty = SwilConvert.ToInt64(NameToDisplay.Substring(NameToDisplay.Length - 6));
                        }
                    }
                    else
                    {
                        Barcode = NameToDisplay;
                        Qty = 0;
                    }
                    // Numeric input always clears the caller's product ID, so the stored procedure
                    // matches by barcode rather than by a previously chosen product.
                    FKProdID = 0;
                }

                drProduct drProduct;
                drDetail[] drinvoicerows;
                // A barcode match only merges into rows that are not unique-ID rows and whose
                // ModeForm is not 2. The barcode is placed unquoted in the filter, so it is
                // compared as a number.
                if (Barcode != "0")
                {
                    //Check product exist in invoice or not with value of scan value
                    drinvoicerows = dtDetail.GetSelectedRows("ModeForm <>2 And IsUniqueIDApplied=0 And Barcode = " + Barcode);
                    if (drinvoicerows.Length == 0) //added on 12May17 to manage charcter barcode
                    {
                        // Retries with at most the first 12 characters. Example: "1234567890123"
                        // retries as "123456789012". Barcodes of 12 or fewer characters simply
                        // repeat the first search.
                        drinvoicerows = dtDetail.GetSelectedRows("ModeForm <>2 And IsUniqueIDApplied=0 And Barcode = " + Barcode.ToString().Substring(0, Math.Min(Barcode.ToString().Length, 12)));
                    }
                    if (drinvoicerows.Length > 0)
                    {
                        // Only the first matching row receives the scan, even if several rows
                        // share the barcode.
                        blSetQtyOnScan(TranType, ref Qty, drinvoicerows[0]);
                        RemainSameCol = true;
                    }
                    else //Otherwise Exe Barcode Search
                    {
                        // Marks the current row as barcode-driven; blSetProductDetails checks
                        // BarcodeScaned to apply a default quantity when no lot or batch is found.
                        drInvoice.BarcodeScaned = true;
                        // The barcode column is numeric, so the text barcode is converted to a
                        // long here.
                        drInvoice.Barcode = SwilConvert.ToInt64(Barcode);
                    }
                }
                else if (gblcharProdListOptOn == 'A')
                {
                    // Alias matching applies whenever no barcode was extracted, which includes
                    // non-numeric input. Apostrophes are stripped so the quoted filter literal
                    // stays well-formed; Qty is 0 here, so blSetQtyOnScan adds one unit.
                    drinvoicerows = dtDetail.GetSelectedRows("ModeForm <>2 And IsUniqueIDApplied=0 And ProdAlias = '" + NameToDisplay.Replace("'", "") + "'");
                    if (drinvoicerows.Length > 0)
                    {
                        blSetQtyOnScan(TranType, ref Qty, drinvoicerows[0]);
                        RemainSameCol = true;
                    }
                }

                if (RemainSameCol == false)
                {
                    // The entry date and category filter come from the first transaction row, so
                    // dsInvoice.Transaction must hold at least one row.
                    blGetProductByBarcode(dsProduct, Barcode, drInvoice.FKLocationID, FKProdID, drInvoice.FKLotID, ZeroQty, dsInvoice.Transaction[0].EntryDate, NameToDisplay, dsInvoice.Transaction[0].ProdCatgFilter);
                }
                else
                {
                    // Clearing dsProduct means every later check on the product tables sees no
                    // rows, so the unique-ID and virtual-item merges are also skipped.
                    dsProduct.Clear();
                }

                //Check product exist in invoice 
                if (dsProduct.ProdUniqueMas.Count > 0 && dsInvoice.Transaction[0].SingleUniqueID == false)
                {
                    // A product with unique IDs is merged only into a unique-ID row of the same
                    // product and lot, and only when the transaction does not use a single unique
                    // ID.
                    drinvoicerows = dtDetail.GetSelectedRows("ModeForm <>2 And IsUniqueIDApplied=1 And FKProdID = " + dsProduct.ProdUniqueMas[0].FKProdID + " And FKLotID=" + dsProduct.ProdUniqueMas[0].FKLotID);
                    if (drinvoicerows.Length > 0)
                    {
                        if (drinvoicerows[0].StockFlag == 'O' || drinvoicerows[0].StockFlag == 'A')
                        {
                            blSetQtyOnScan(TranType, ref Qty, drinvoicerows[0]);
                            // Qty is reset after the merge so the weight write at the end of the
                            // method does not also set the current row's quantity.
                            Qty = 0;
                            RemainSameCol = true;
                            // Links the looked-up unique ID to the existing row through that row's
                            // SrNo and ID; dsProduct itself is kept for the caller.
                            dsProduct.ProdUniqueMas[0].OutTrnSrNo = drinvoicerows[0].SrNo;
                            dsProduct.ProdUniqueMas[0].OutTrnID = drinvoicerows[0].ID;
                        }
                    }
                }
                //Check product exist in Link Product 
                if (gblboolVirtualItem && dsProduct.Product.Count > 0 && dsProduct.Product[0].IsVirtual)
                {
                    long VirtualProdID = dsProduct.Product[0].PKID;
                    // The link data set is disposed at the end of the block; only its row count is
                    // used.
                    using (DataSet dsLinkActualProduct = blGetLinkActualProduct(VirtualProdID))
                    {
                        if (dsLinkActualProduct.Tables.Count > 0 && dsLinkActualProduct.Tables[0].Rows.Count > 0)
                        {
                            // A virtual product merges only into a row with the same return type
                            // (a null ReturnTypeID counts as 0) and the same product ID, and
                            // always by exactly one unit.
                            drinvoicerows = dtDetail.GetSelectedRows("IsNull(ReturnTypeID,0)=" + SwilConvert.ToInt64(drInvoice.FKReturnTypeID) + " And ModeForm <>2 " + " And FKProdID = " + VirtualProdID);
                            if (drinvoicerows.Length >= 1)
                            {
                                // Clearing dsProduct before updating the rows makes
                                // blSetProductDetails find no product for the current row, while
                                // the current row still receives the virtual product's ID.
                                dsProduct.Clear();
                                drinvoicerows[0].Qty++;
                                drInvoice.FKProdID = VirtualProdID;
                                RemainSameCol = true;
                            }
                        }
                    }
                }
                // Qty is positive only for a weighed barcode whose weight survived the unique-ID
                // path.
                if (Barcode != "0" && Qty > 0) //Add weight On Scaned Barcode
                {
                    //Wheather to use QtyUnit instead of weight calculation
                    if (dsProduct.Product.Count > 0)
                    {
                        drProduct = dsProduct.Product[0];
                        if (drProduct.SellLoose == false && drProduct.ProdConv1 > 1)
                        {
                            // Converts the raw weight to the product's main unit. Example: 1250
                            // with ProdConv1 1000 gives 1.25. Loose-selling products keep the raw
                            // value.
                            Qty = Qty / drProduct.ProdConv1;
                        }
                    }
                    // This writes the current row even when the scan was merged into another line by barcode or alias.
                    // In that case Qty has already been divided once in blSetQtyOnScan.
                    drInvoice.Qty = Qty;
                }
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "blProductService_blSetProductByBarcode()");
            }
        }
        /// <summary>
        /// Overload for lookups outside an invoice: it uses the same input parsing and calls the
        /// stored procedure, but updates no detail row. It passes a null category filter.
        /// </summary>
        public void blSetProductByBarcode(dsProduct dsProduct, string NameToDisplay, long FKProdID, bool ZeroQty, long FKLocationID, long FKLotID, object TrnDate)
        {
            try
            {
                string Barcode = "0";
                // Empty input skips parsing, so the lookup runs with Barcode "0" and the caller's
                // FKProdID.
                if (NameToDisplay != string.Empty)
                {
                    bool NDdigit = SystemClass.General.IsDigit(NameToDisplay);
                    if (NDdigit)
                    {
                        if (gblboolAddWeightWithBarcode && NameToDisplay.Substring(0, 1) == "1")
                        {
                            // Same six-digit weight split as the invoice overload, but the weight
                            // is dropped because no row is updated.
                            if (NameToDisplay.Length > 6)
                            {
                                Barcode = NameToDisplay.Substring(0, Math.Max(NameToDisplay.Length - 6, 0));
                            }
                        }
                        else
                        {
                            Barcode = NameToDisplay;
                        }
                        FKProdID = 0;
                    }
                }
                blGetProductByBarcode(dsProduct, Barcode, FKLocationID, FKProdID, FKLotID, ZeroQty, TrnDate, NameToDisplay, null);       
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "blProductService_blSetProductByBarcode()");
            }
        }
        /// <summary>
        /// Adds one scan to an existing row and returns that same row. Qty is passed by reference,
        /// so the caller sees the converted value. A zero Qty means a plain scan and counts as one
        /// unit. Example: a row with Qty 2 and a plain scan becomes 3; a weight of 500 with
        /// ProdConv1 1000 adds 0.5.
        /// </summary>
        drDetail blSetQtyOnScan(char TranType, ref decimal Qty, drDetail drInv)
        {
            if (drInv.SellLoose == false && drInv.ProdConv1 > 1)
            {
                Qty = Qty / drInv.ProdConv1;
            }
            // Rows already counting ActualStock receive the scan there, and SetActualStock is then
            // applied to the row; other rows add to Qty.
            if (drInv.ActualStock > 0)
            {
                drInv.ActualStock = drInv.ActualStock + (Qty == 0 ? 1 : Qty);
                BL.Main.blTran.SetActualStock(drInv);
            }
            else
            {
                drInv.Qty = drInv.Qty + (Qty == 0 ? 1 : Qty);
            }
            // Amounts are recalculated after each quantity change so the row totals match the new
            // quantity.
            objblGeneral.blCalculateExpression(drInv, TranType);
            return drInv;
        }
        /// <summary>
        /// Short overload that passes empty display-name and category-filter values.
        /// </summary>
        public void blGetProductByBarcode(dsProduct dsProduct, string Barcode, long FKLocationID, long FKProdID, long FKLotID, bool ZeroQty, object InvoiceDate)
        {
            blGetProductByBarcode(dsProduct, Barcode, FKLocationID, FKProdID, FKLotID, ZeroQty, InvoiceDate, "", "");
        }
        /// <summary>
        /// Fills dsProduct in place from uspGetProductByBarcode. Names and values are paired by
        /// position, so both arrays must keep the same order. The product-list option is always
        /// taken from gblcharProdListOptOn rather than from a parameter.
        /// </summary>
        public void blGetProductByBarcode(dsProduct dsProduct, string Barcode, long FKLocationID, long FKProdID, long FKLotID, bool ZeroQty, object InvoiceDate, string NameToDisplay, string ProdCatgFilter)
        {
            string[] Param = { "Barcode", "FKLocationID", "FKProdID", "FKLotID", "ZeroQty", "InvoiceDate", "NameToDisplay", "ProdOptOn", "ProdCatgFilter" };//we pass CatgFilter for disallowing NonFilterCategory product show
            object[] ParamValue = { Barcode, FKLocationID, FKProdID, FKLotID, ZeroQty, InvoiceDate, NameToDisplay, gblcharProdListOptOn, ProdCatgFilter };
            GlobalConnection.GetDataSet(dsProduct, "uspGetProductByBarcode", Param, ParamValue, true);
        }

        /// <summary>
        /// Returns true only when dsProduct holds a product row; an empty product table or any
        /// exception gives false. The detail row must belong to a dsPurchase data set, because the
        /// transaction settings and TranAlias are read from the row's owning data set. TranType 'P'
        /// selects the purchase-side rate and tax fields; any other value selects the sale side.
        /// </summary>
        public bool blSetProductDetails(dsProduct dsProduct, drDetail drInv, char TranType, long FKTaxID, string TaxCode, decimal TradeDisc, char SchemeDiscType)
        {
            bool blnReturn = false;
            try
            {
                if (dsProduct.Product.Count > 0)
                {
                    drProduct drProduct = dsProduct.Product[0];

                    dsPurchase dsInvoice = (dsPurchase)(((DataTable)(drInv.dtDetail)).DataSet);
                    // TranAlias is read from the data set's extended properties; a missing entry
                    // gives an empty string, so the alias checks below all fail.
                    string TranAlias = SwilConvert.ToString(dsInvoice.ExtendedProperties["TranAlias"]);

                    drInv.FKProdID = drProduct.PKID;
                    drInv.NameToDisplay = drProduct.NameToDisplay;
                    drInv.NameToPrint = drProduct.NameToPrint;
                    drInv.ProdAlias = drProduct.Alias;
                    drInv.Category = drProduct.Category;
                    drInv.GroupName = drProduct.GroupName;
                    drInv.MfgGroupName = drProduct.MfgGroupName;
                    drInv.GroupAlias = drProduct.GroupAlias;
                    drInv.MfgGroupAlias = drProduct.MfgGroupAlias;
                    drInv.MinStock = drProduct.MinStock;
                    drInv.MaxStock = drProduct.MaxStock;
                    drInv.CaseLot = drProduct.CaseLot;
                    drInv.CategoryGroup = drProduct.CategoryGroup;
                    drInv.Brand = drProduct.Brand;
                    drInv.Product = drProduct.Product;
                    drInv.Barcode = drProduct.Barcode;
                    drInv.ProdStrength = drProduct.Strength;
                    drInv.ShelfID = drProduct.ShelfID;
                    drInv.FKProdCatgID = drProduct.FKProdCatgID;
                    drInv.FKMktGroupID = drProduct.FKMktGroupID;
                    drInv.FKMfgGroupID = drProduct.FKMfgGroupID;
                    drInv.ProdDesc = drProduct.Description;
                    drInv.AllowDecimal = drProduct.AllowDecimal;
                    drInv.MaxDiscount = drProduct.MaxDiscount;
                    // SKUDefinition is taken from the product, then from its category, then from
                    // the global setting, whichever is first non-empty.
                    if(drProduct.SKUDefinition != "")
                        drInv.SKUDefinition = drProduct.SKUDefinition;//added on 20Aug19 for SKUdefinition per product
                    else if(drProduct.CatgSKU != "")
                        drInv.SKUDefinition = drProduct.CatgSKU;//added on 20Aug19 for SKUdefinition per CatgSKU
                    else
                        drInv.SKUDefinition = SystemClass.General.gblstrSKUDefinition;//modified on 20Aug19 for SKUdefinition per product
                        

                    if (drProduct.IsExpiryApplied && gblboolProdExpiryDt)
                    {
                        drInv.BestBefore =  dsProduct.Product[0].BestBefore;
                        // Single-character units map as Y to "Year", M to "Month" and D to "Day";
                        // any other value gives an empty text.
                        drInv.BestBeforeUnit = (dsProduct.Product[0].BestBeforeUnit == 'Y' ? "Year" : (dsProduct.Product[0].BestBeforeUnit == 'M' ? "Month" : (dsProduct.Product[0].BestBeforeUnit == 'D' ? "Day" : "")));
                    }

                    // MRP is reset so the check below can tell whether the price list supplied
                    // one. If it stays 0, product MRP and rate are used.
                    drInv.MRP = 0;

                    // When the transaction auto-opens the batch list and IssueType is not 'O', MRP
                    // stays 0 and Rate is left as it was, unless a lot or batch row supplies them
                    // below.
                    if (dsInvoice.Transaction[0].AutoOpenBatchList == false || drInv.IssueType == 'O')
                    {
                        if (TranType == 'P')
                        {
                            // For TranType 'P', a vendor price-list hit sets MRP, Rate, Batch and
                            // Color. Batch is cleared again a few lines below, and Color is
                            // cleared when rates are not colour-based.
                            blGetDefaultPriceList(drInv);
                        }
                        if (drInv.MRP == 0)
                        {
                            drInv.MRP = drProduct.MRP;
                            drInv.Rate = TranType == 'P' ? drProduct.PurchaseRate : drProduct.SaleRate;
                        }
                        drInv.MRPToPrint = drProduct.MRP;
                    }
                    drInv.RateUnit = TranType == 'P' ? SwilConvert.ToChar(drProduct.PurchaseRateUnit) : SwilConvert.ToChar(drProduct.MRPSaleRateUnit);
                    drInv.MRPUnit = drProduct.MRPSaleRateUnit;
                    drInv.SaleRate = drProduct.SaleRate;
                    drInv.SuggestedRate = drProduct.SuggestedRate;
                    drInv.TradeRate = drProduct.TradeRate;
                    drInv.DistributionRate = drProduct.DistributionRate;
                    drInv.PurchaseRate = drProduct.PurchaseRate;
                    drInv.PurchaseRateUnit = drProduct.PurchaseRateUnit;
                    drInv.CostRate = drProduct.CostRate;
                    drInv.ProdMRP = drProduct.MRP;
                    drInv.ProdSaleRate = drProduct.SaleRate;
                    drInv.ProdSuggestedRate = drProduct.SuggestedRate;
                    drInv.ProdTradeRate = drProduct.TradeRate;
                    drInv.ProdDistributionRate = drProduct.DistributionRate;
                    drInv.ProdPurchaseRate = drProduct.PurchaseRate;
                    drInv.ProdCostRate = drProduct.CostRate;
                    drInv.AddLT = drProduct.AddLT;
                    // Lot and batch are reset here so a previous product's lot does not carry over
                    // when the new product has no lot row.
                    drInv.FKLotID = 0;
                    drInv.Batch = "";
                    drInv.BatchToPrint = "";
                    drInv.ProdCatgColor = drProduct.ProdCatgColor;
                    drInv.SaleRateCalcMethod = drProduct.SaleRateCalcMethod;
                    drInv.DiscountPer = drProduct.DiscountPer;
                    drInv.DiscountOn = drProduct.DiscountOn;
                    drInv.MarginPer = drProduct.MarginPer;
                    drInv.MarginOn = drProduct.MarginOn;
                    drInv.FKPurchaseTaxID = drProduct.FKPurchaseTaxID;
                    drInv.FKSaleTaxID = drProduct.FKSaleTaxID;
                    drInv.STaxCode = drProduct.SalesTax;
                    drInv.SaleTaxRate = drProduct.SaleTaxRate;
                    drInv.MRPOn = drProduct.MRPOn;
                    drInv.MRPCalcFactor = drProduct.MRPCalcFactor;
                    drInv.MRPCalcRound = drProduct.MRPCalcRound;
                    drInv.SaleRateCalcRound = drProduct.SaleRateCalcRound;
                    drInv.DistRateRoundOff = drProduct.DistRateRoundOff;
                    drInv.TradeRateRoundoff = drProduct.TradeRateRoundoff;
                    drInv.DistRateMargin = drProduct.DistRateMargin;
                    drInv.TradeRateMargin = drProduct.TradeRateMargin;
                    drInv.DistRateOn = drProduct.DistRateOn;
                    drInv.TradeRateOn = drProduct.TradeRateOn;
                    drInv.DeductionExpired = drProduct.DeductionExpired;
                    drInv.DeductionDamaged = drProduct.DeductionDamaged;
                    drInv.DeductionDays = drProduct.DeductionDays;
                    // The deduction depends on the row's return type: expiry and shelf-expiry
                    // returns take the expired deduction, damaged returns take the damaged one,
                    // and all others take 0.
                    if (drInv.FKReturnTypeID == gblstrExpiryID || drInv.FKReturnTypeID == gblstrShelfExpiryID)
                        drInv.Deduction = drInv.DeductionExpired;
                    else if (drInv.FKReturnTypeID == gblstrDamagedID)
                        drInv.Deduction = drInv.DeductionDamaged;
                    else
                        drInv.Deduction = 0;

                    if (SystemClass.General.gblboolRateOnColourBasis == false)
                    {
                        drInv.Color = "";
                        drInv.ColorToPrint = "";
                    }

                    // Rows with StockFlag 'A' take the product's CurrQty; all others take its
                    // Stock.
                    if (drInv.StockFlag != 'A')
                    {
                        drInv.CurrQty = drProduct.Stock;
                    }
                    else
                    {
                        drInv.CurrQty = drProduct.CurrQty;
                    }
                    drInv.Stock = drProduct.Stock;
                    drInv.Qty = 0;
                    drInv.FreeQty = 0;
                    // The loose unit ('2') is used only when both the transaction and the product
                    // allow loose selling; otherwise the main unit ('1') applies.
                    if (dsInvoice.Transaction[0].SellLooseUnit && drProduct.SellLoose)
                    {
                        drInv.QtyUnit = '2';
                        drInv.QtyUnitDesc = drProduct.Unit2;
                        drInv.FreeQtyUnit = '2';
                        drInv.FreeQtyUnitDesc = drProduct.Unit2;
                    }
                    else
                    {
                        drInv.QtyUnit = '1';
                        drInv.QtyUnitDesc = drProduct.Unit1;
                        drInv.FreeQtyUnit = '1';
                        drInv.FreeQtyUnitDesc = drProduct.Unit1;
                    }
                    drInv.ProdConv1 = drProduct.ProdConv1;
                    // The p-prefixed quantities are reset along with Qty and FreeQty, so a reused
                    // row does not keep the previous product's values.
                    drInv.pQty = 0;
                    drInv.pQtyUnit = '1';
                    drInv.pFreeQty = 0;
                    drInv.pFreeQtyUnit = '1';
                    drInv.Unit1 = drProduct.Unit1;
                    drInv.Unit2 = drProduct.Unit2;
                    drInv.TradeDisc = TradeDisc;
                    drInv.SchemeDisc = 0;
                    drInv.SchemeDiscType = SwilConvert.ToString(SchemeDiscType);
                    drInv.LotDisc = 0;
                    drInv.TaxAmt = 0;
                    drInv.TaxableAmt = 0;
                    drInv.SellLoose = SwilConvert.ToBoolean(drProduct.SellLoose);
                    drInv.IsUniqueIDApplied = SwilConvert.ToBoolean(drProduct.IsUniqueIDApplied);
                    drInv.IsColorApplied = SwilConvert.ToBoolean(drProduct.IsColorApplied);
                    drInv.IsBatchApplied = SwilConvert.ToBoolean(drProduct.IsBatchApplied);
                    drInv.IsVirtual = SwilConvert.ToBoolean(drProduct.IsVirtual);
                    drInv.IsBarCodeApplied = SwilConvert.ToBoolean(drProduct.IsBarCodeApplied);
                    drInv.IsExpiryApplied = SwilConvert.ToBoolean(drProduct.IsExpiryApplied);
                    drInv.IsMfgDateApplied = SwilConvert.ToBoolean(drProduct.IsMfgDateApplied);
                    #region For setting FKTaxID and TaxCode
                    // An explicit tax ID from the caller overrides every product tax choice. The
                    // lot and batch tax overrides below are also skipped when FKTaxID is positive.
                    if (FKTaxID > 0)
                    {
                        drInv.FKTaxID = FKTaxID;
                        drInv.TaxCode = TaxCode;
                    }
                    else
                    {
                        // A zero state on either side is treated the same as matching states.
                        if (dsInvoice.Transaction[0].FKStateID == 0 || dsInvoice.Transaction[0].FKStateIDLoc == 0 || dsInvoice.Transaction[0].FKStateID== dsInvoice.Transaction[0].FKStateIDLoc)
                        {
                            // for in the state transaction
                            drInv.FKTaxID = TranType == 'P' ? drProduct.FKPurchaseTaxID : drProduct.FKSaleTaxID;
                            drInv.TaxCode = TranType == 'P' ? drProduct.PurchaseTax : drProduct.SalesTax;
                        }
                        else
                        {
                            //For OutOfState
                            if (dsInvoice.Transaction[0].License2 == "")
                            {
                                //for without Form C
                                drInv.FKTaxID = TranType == 'P' ? drProduct.FKPurTaxIDWithoutCForm : drProduct.FKSalesTaxIDWithoutCForm;
                                drInv.TaxCode = TranType == 'P' ? drProduct.PurchaseTaxWithoutCForm : drProduct.SalesTaxWithoutCForm;
                            }
                            else
                            {
                                //for with Form C
                                drInv.FKTaxID = TranType == 'P' ? drProduct.FKPurTaxIDWithCForm : drProduct.FKSalesTaxIDWithCForm;
                                drInv.TaxCode = TranType == 'P' ? drProduct.PurchaseTaxWithCForm : drProduct.SalesTaxWithCForm;
                            }
                            // Falls back to the plain purchase or sale tax when the chosen
                            // form-based tax ID is 0.
                            if (drInv.FKTaxID == 0)
                            {
                                drInv.FKTaxID = TranType == 'P' ? drProduct.FKPurchaseTaxID : drProduct.FKSaleTaxID;
                                drInv.TaxCode = TranType == 'P' ? drProduct.PurchaseTax : drProduct.SalesTax;
                            }
                        }
                    }
                    #endregion
                    // Virtual products are marked with -1 and all other products with 0.
                    drInv.FKLinkedProdID = (drProduct.IsVirtual ? -1 : 0);
                    // With DefQty, quantity defaults to 1 unless weighed barcodes are enabled and
                    // the row's barcode is not positive or starts with "1". Example: with the
                    // setting on, barcode 1234567 gets no default, so the weight written by
                    // blSetProductByBarcode is kept.
                    if (dsInvoice.Transaction[0].DefQty)
                        if (!SystemClass.General.gblboolAddWeightWithBarcode || (SystemClass.General.gblboolAddWeightWithBarcode && SwilConvert.ToInt64(drInv.Barcode) > 0 && drInv.Barcode.ToString().Substring(0, 1) != "1"))
                        {
                            if (drInv.StockFlag != 'A')
                                drInv.Qty = 1;//set defualt Qty equals 1
                            else
                                drInv.ActualStock = 1;
                        }
                    // IssueType 'O' on a transaction whose alias is "CONV" forces StockFlag to 'I'
                    // before the lot logic reads StockFlag.
                    if (drInv.IssueType == 'O' && TranAlias == "CONV")
                    {
                        drInv.StockFlag = 'I';
                    }
                    if (dsInvoice.Transaction[0].MultiQtyEditor)
                    {
                        ((DataRow)drInv)["IncreaseSaleRateBy"] = drProduct.IncreaseSaleRateBy;
                    }
                    #region For Lot
                    // The first lot row overrides the product-level rates, units, conversion
                    // factor, barcode and manufacturer data.
                    if (dsProduct.Lot.Count > 0)
                    {
                        drLot drLot = dsProduct.Lot[0];
                        drInv.Batch = drLot.Batch;
                        drInv.BatchToPrint = drLot.Batch;
                        if (SystemClass.General.gblboolRateOnColourBasis == false)
                        {
                            drInv.Color = drLot.Color;
                            drInv.ColorToPrint = drLot.Color;
                        }
                        drInv.Rate = TranType == 'P' ? drLot.PurchaseRate : drLot.SaleRate;
                        drInv.RateUnit = TranType == 'P' ? drLot.PurchaseRateUnit : drLot.MRPSaleRateUnit;
                        drInv.MRP = drLot.MRP;
                        drInv.MRPToPrint = drLot.MRP;
                        drInv.SaleRate = drLot.SaleRate;
                        drInv.TradeRate = drLot.TradeRate;
                        drInv.DistributionRate = drLot.DistributionRate;
                        drInv.SuggestedRate = drLot.SuggestedRate;
                        drInv.PurchaseRate = drLot.PurchaseRate;
                        drInv.CostRate = drLot.CostRate;
                        drInv.MRPUnit = drLot.MRPSaleRateUnit;
                        drInv.PurchaseRateUnit = drLot.PurchaseRateUnit;
                        drInv.ProdConv1 = drLot.ProdConv1;
                        drInv.ExpiryDate = drLot.ExpiryDate;
                        // Runs after ExpiryDate is set from the lot so the deduction can use the
                        // lot's expiry date.
                        if (drInv.FKReturnTypeID == gblstrExpiryID || drInv.FKReturnTypeID == gblstrShelfExpiryID)//added on 08May18 for expiry product return deduction
                        {
                            objblGeneral.blSetExpiryDeduction(drInv, dsInvoice);
                        }
                        drInv.MfgDate = drLot.MfgDate;
                        drInv.FKMfgGroupID = drLot.FKMfgGroupID;
                        drInv.MfgGroupName = drLot.Manufacturer;
                        drInv.MfgGroupAlias = drLot.MfgGroupAlias;
                        drInv.AddLT = drLot.AddLT;
                        drInv.Barcode = drLot.Barcode;

                        // Only StockFlag 'O' rows always bind the lot ID and its stock.
                        // Loose-selling rows show stock in loose units, rounded half away from
                        // zero. Example: CurStock 0.25 with ProdConv1 10 gives 2.5, shown as 3.
                        if (drInv.StockFlag == 'O')
                        {
                            if (drInv.ExciseType == 'I' || drInv.ExciseType == 'R')
                            {
                                drInv.ExciseRate = drLot.ExciseRate;
                            }
                            drInv.FKLotID = drLot.PKLotID;
                            //Stock only fill if user again want to scan item
                            drInv.Stock = drInv.SellLoose ? Math.Round(drLot.CurStock * drInv.ProdConv1, 0, MidpointRounding.AwayFromZero) : drLot.CurStock;
                            drInv.CurrQty = drInv.SellLoose ? Math.Round(drLot.CurStock * drInv.ProdConv1, 0, MidpointRounding.AwayFromZero) : drLot.CurStock;
                        }
                        else if (drInv.StockFlag == 'A')
                        {
                            drInv.Stock = drInv.SellLoose ? Math.Round(drLot.SKUStock * drInv.ProdConv1, 0, MidpointRounding.AwayFromZero) : drLot.SKUStock;
                            // For StockFlag 'A', Stock is scaled for loose selling but CurrQty
                            // keeps the unscaled SKU stock.
                            drInv.CurrQty = drLot.SKUStock;
                        }
                        else if (TranAlias == "SRTN" || TranAlias == "SCRN")
                        {
                            // On "SRTN" and "SCRN" transactions the lot is bound only when the SKU
                            // definition includes "Lot"; otherwise FKLotID stays 0.
                            if (drInv.SKUDefinition.Contains("Lot") == true)
                            {
                                if (drInv.ExciseType == 'I' || drInv.ExciseType == 'R')
                                {
                                    drInv.ExciseRate = drLot.ExciseRate;
                                }
                                drInv.FKLotID = drLot.PKLotID;
                                //Stock only fill if user again want to scan item
                                drInv.Stock = drInv.SellLoose ? Math.Round(drLot.CurStock * drInv.ProdConv1, 0, MidpointRounding.AwayFromZero) : drLot.CurStock;
                                drInv.CurrQty = drInv.SellLoose ? Math.Round(drLot.CurStock * drInv.ProdConv1, 0, MidpointRounding.AwayFromZero) : drLot.CurStock;
                            }
                        }
                        // Complements the DefQty check above: when DefQty is off, a found lot
                        // still gets a default of 1 under the same weighed-barcode rule, now
                        // tested against the lot's barcode.
                        if (dsInvoice.Transaction[0].DefQty == false)
                            if (!SystemClass.General.gblboolAddWeightWithBarcode || (SystemClass.General.gblboolAddWeightWithBarcode && SwilConvert.ToInt64(drInv.Barcode) > 0 && drInv.Barcode.ToString().Substring(0, 1) != "1"))
                            {
                                if (drInv.StockFlag == 'A')
                                    drInv.ActualStock = 1;
                                else
                                    drInv.Qty = 1;//set defualt Qty equals 1
                            }
                        // The quantity unit is chosen again after the lot row is applied; the
                        // free-quantity unit keeps the value set earlier.
                        if (dsInvoice.Transaction[0].SellLooseUnit && drProduct.SellLoose)
                        {
                            drInv.QtyUnit = '2';
                            drInv.QtyUnitDesc = drProduct.Unit2;
                        }
                        else
                        {
                            drInv.QtyUnit = '1';
                            drInv.QtyUnitDesc = drProduct.Unit1;
                        }

                        // Lot tax applies only to TranType 'S' without an explicit tax. Across
                        // states, it replaces the tax only when the row still holds the product's
                        // sale tax ID, which includes the fallback case above.
                        if (TranType == 'S' && FKTaxID == 0)
                        {
                            if (dsInvoice.Transaction[0].FKStateID == 0 || dsInvoice.Transaction[0].FKStateIDLoc == 0 || dsInvoice.Transaction[0].FKStateID == dsInvoice.Transaction[0].FKStateIDLoc)
                            {
                                drInv.FKTaxID = drLot.FKSaleTaxID;
                                drInv.TaxCode = drLot.STaxCode;
                            }
                            else if (drInv.FKTaxID == drProduct.FKSaleTaxID)
                            {
                                drInv.FKTaxID = drLot.FKSaleTaxID;//added on 27Dec12
                                drInv.TaxCode = drLot.STaxCode;
                            }
                        }
                    }
                    else if (dsInvoice.Transaction[0].AutoOpenBatchList == false && drInv.StockFlag == 'O' && dsProduct.Batch.Count > 0)
                    {
                        //modified on 08May18 for expiry product return deduction
                        drBatch drBatch = dsProduct.Batch[0];
                        // The lot ID is left unset only for multi-quantity editing of products
                        // whose strength contains "/".
                        if (dsInvoice.Transaction[0].MultiQtyEditor == false || (drInv.ProdStrength.Contains("/")==false))
                            drInv.FKLotID = drBatch.PKLotID;
                        drInv.MRPToPrint = drInv.MRP = drBatch.MRP;
                        drInv.BatchToPrint = drInv.Batch = drBatch.Batch;
                        drInv.ColorToPrint = drInv.Color = drBatch.Color;
                        drInv.Rate = drBatch.Rate;
                        // Rate, SaleRate and the unit fields all come from the batch's single Rate
                        // and RateUnit.
                        drInv.SaleRate = drBatch.Rate;
                        drInv.TradeRate = drBatch.TradeRate;
                        drInv.DistributionRate = drBatch.DistributionRate;
                        drInv.RateUnit = drBatch.RateUnit;
                        drInv.MRPUnit = drInv.RateUnit;
                        drInv.CostRate = drBatch.CostRate;
                        drInv.PurchaseRate = drBatch.PurchaseRate;
                        drInv.PurchaseRateUnit = drBatch.PurchaseRateUnit;
                        drInv.SuggestedRate = drBatch.SuggestedRate;
                        drInv.ExpiryDate = drBatch.ExpiryDate;
                        if (drInv.FKReturnTypeID == gblstrExpiryID || drInv.FKReturnTypeID == gblstrShelfExpiryID)//added on 08May18 for expiry product return deduction
                        {
                            objblGeneral.blSetExpiryDeduction(drInv, dsInvoice);
                        }
                        drInv.Barcode = drBatch.Barcode;
                        drInv.ProdConv1 = drBatch.ProdConv1;
                        drInv.MfgDate = drBatch.MfgDate;
                        drInv.FKMfgGroupID = drBatch.FKMfgGroupID;
                        drInv.MfgGroupName = drBatch.Manufacturer;
                        drInv.MfgGroupAlias = drBatch.MfgGroupAlias;
                        if (drInv.ExciseType == 'I' || drInv.ExciseType == 'R')
                        {
                            drInv.ExciseRate = drBatch.ExciseRate;
                        }
                        // Same tax-override rule as for lots, taken from the batch row.
                        if (TranType == 'S' && FKTaxID == 0)
                        {
                            if (dsInvoice.Transaction[0].FKStateID == 0 || dsInvoice.Transaction[0].FKStateIDLoc == 0 || dsInvoice.Transaction[0].FKStateID == dsInvoice.Transaction[0].FKStateIDLoc)
                            {
                                drInv.FKTaxID = drBatch.FKSaleTaxID;
                                drInv.TaxCode = drBatch.STaxCode;
                            }
                            else if (drInv.FKTaxID == drProduct.FKSaleTaxID)
                            {
                                drInv.FKTaxID = drBatch.FKSaleTaxID;
                                drInv.TaxCode = drBatch.STaxCode;
                            }
                        }
                    }
                    else if (drInv.BarcodeScaned)
                    {
                        if (dsInvoice.Transaction[0].DefQty == false)
                            if (!SystemClass.General.gblboolAddWeightWithBarcode || (SystemClass.General.gblboolAddWeightWithBarcode && SwilConvert.ToInt64(drInv.Barcode) > 0 && drInv.Barcode.ToString().Substring(0, 1) != "1"))
                            {
                                if (drInv.StockFlag != 'A')
                                    drInv.Qty = 1;//set defualt Qty equals 1
                                else
                                    drInv.ActualStock = 1;//set defualt Qty equals 1
                            }
                        if (dsInvoice.Transaction[0].SellLooseUnit && drProduct.SellLoose)
                        {
                            drInv.QtyUnit = '2';
                            drInv.QtyUnitDesc = drProduct.Unit2;
                        }
                        else
                        {
                            drInv.QtyUnit = '1';
                            drInv.QtyUnitDesc = drProduct.Unit1;
                        }
                    }
                    #endregion
                    blnReturn = true;
                }
                else
                {
                    blnReturn = false;
                }
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "blProductService.blSetProductDetails");
                blnReturn = false;
            }
            return blnReturn;
        }
        /// <summary>
        /// Returns a new data set filled by uspGetLinkActualProduct; the caller owns and disposes
        /// it.
        /// </summary>
        public BrironexDataSet blGetLinkActualProduct(long ProdId)
        {
            string[] Param = { "ProdID" };
            object[] ParamValue = { ProdId };
            return (BrironexDataSet)GlobalConnection.GetDataSet(new BrironexDataSet(), "uspGetLinkActualProduct", Param, ParamValue);
        }
        /// <summary>
        /// Fills dsUniqueID in place; names and values are paired by position, so TranID goes to
        /// MainID.
        /// </summary>
        public void blGetUniqueIDOfTran(dsProdUnique dsUniqueID, long FKSeriesID, long TranID, long TranSrNo, long RefFKSeriesID, long RefTranID, long RefTranSrNo, bool InOutFlag)
        {
            string[] Param = { "MainID", "FKSeriesID", "TrnSrNo", "RefTrnID", "RefFKSeriesID", "RefTrnSrNo", "InOutFlag" };
            object[] ParamValue = { TranID, FKSeriesID, TranSrNo, RefTranID, RefFKSeriesID, RefTranSrNo, InOutFlag };
            GlobalConnection.GetDataSet(dsUniqueID, "uspProdUniqueGet", Param, ParamValue, true);
        }
        /// <summary>
        /// Checks whether one row's lot quantity can be removed, and returns a message line naming
        /// the product and lot when it cannot. Only ModeForm 1 or 2 rows without a challan are
        /// checked, using the row's own location; all other rows return an empty string.
        /// </summary>
        public string blIsProdLotDeletableByQty(drDetail drInvLot, bool FromIsSave)//used for form called n isSave
        {
            bool blReturn = false;
            string outMsg = "";
            if (drInvLot.ModeForm == 1 || drInvLot.ModeForm == 2)
            {
                if (drInvLot.FKChallanID == 0)//added on 17May15 for LotDeletableByQty for ChallanManage
                {
                    decimal Qty = 0;
                    decimal pQty = drInvLot.pTotalQty;
                    // Outside a save, the new quantity is passed as 0, so the procedure is asked
                    // about removing the whole previous quantity.
                    if (FromIsSave)
                    {
                        Qty = drInvLot.TotalQty;
                    }
                    else
                    {
                        Qty = 0;
                    }
                    string[] param = { "ProdId", "LotId", "LocationId", "pQty", "Qty" };
                    object[] paramValue = { drInvLot.FKProdID, drInvLot.FKLotID, drInvLot.FKLocationID, pQty, Qty };
                    // The procedure's result is converted to a boolean; false produces the message
                    // below.
                    blReturn = SwilConvert.ToBoolean(GlobalConnection.ExecuteSPReturnId("uspIsLotDeletableByQty", param, paramValue, blReturn));
                    if (blReturn == false)
                    {
                        outMsg = outMsg + "\r\n Product:" + drInvLot.NameToDisplay + " Lot No:" + drInvLot.FKLotID + "\r\n";
                    }
                }
            }
            return outMsg;
        }

        /// <summary>
        /// Returns the number of rows uspProdUniqueCheckDuplicate yields for the unique ID; 0 means
        /// no match. 0 is also returned when the call fails, because the exception is reported and
        /// swallowed.
        /// </summary>
        public long blProdUniqueCheckDuplicate(long PKUniqueID, long ProdId, string UniqueID)
        {
            long blReturn = 0;
            try
            {
                DataSet ds = new DataSet();
                string[] strParamName = { "PKUniqueID", "ProdID", "UniqueID" };
                object[] objParamValue = { PKUniqueID, ProdId, UniqueID };
                ds = GlobalConnection.GetDataSet("uspProdUniqueCheckDuplicate", strParamName, objParamValue);
                blReturn = SwilConvert.ToInt64(ds.Tables[0].Rows.Count);
            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling("GettingData", err, true, err.Message, "blProduct_blProdUniqueCheckDuplicate");
            }
            return blReturn;
        }

        /// <summary>
        /// Checks every row against one shared location and concatenates their messages; an empty
        /// result means no row was blocked.
        /// </summary>
        public string blIsProdLotDeletableByQty(dtDetail dtDetail, long FKLocationID)
        {
            string outString = "";
            foreach (drDetail drInvLot in dtDetail.Rows)
            {
                outString = outString + blIsProdLotDeletableByQty(drInvLot, false, FKLocationID);
            }
            return outString;
        }

        /// <summary>
        /// Same as above, but each row is checked at its own location.
        /// </summary>
        public string blIsProdLotDeletableByQty(dtDetail dtDetail)
        {
            string outString = "";
            foreach (drDetail drInvLot in dtDetail.Rows)
            {
                outString = outString + blIsProdLotDeletableByQty(drInvLot, false, drInvLot.FKLocationID);
            }
            return outString;
        }
        /// <summary>
        /// Uses each row's own location; FromIsSave switches the rows to save-time quantities.
        /// </summary>
        public string blIsProdLotDeletableByQty(dtDetail dtDetail, bool FromIsSave)
        {
            string outString = "";
            foreach (drDetail drInvLot in dtDetail.Rows)
            {
                outString = outString + blIsProdLotDeletableByQty(drInvLot, FromIsSave, drInvLot.FKLocationID);
            }
            return outString;
        }
        /// <summary>
        /// Decides which rows need the lot check. ModeForm 1 or 2 rows are checked when StockFlag
        /// is 'I', there is no challan and the return type is not the price-difference ID. Any row
        /// is checked during a save when its Qty is negative. Other rows return an empty string.
        /// </summary>
        public string blIsProdLotDeletableByQty(drDetail drInvLot, bool FromIsSave, long FKLocationID)//used for common call
        {
            bool blReturn = false;
            string outMsg = "";
            if (drInvLot.ModeForm == 1 || drInvLot.ModeForm == 2)
            {
                if (drInvLot.StockFlag == 'I' && drInvLot.FKChallanID == 0 && drInvLot.FKReturnTypeID != gblstrPriceDiffID)
                {
                    ProdLotDeletableByQty(drInvLot, FromIsSave, FKLocationID, ref blReturn, ref outMsg);
                }
                else if (FromIsSave && drInvLot.Qty < 0)//Case of negative stock
                {
                    ProdLotDeletableByQty(drInvLot, FromIsSave, FKLocationID, ref blReturn, ref outMsg);
                }
            }
            else if (FromIsSave && drInvLot.Qty < 0)
            {
                ProdLotDeletableByQty(drInvLot, FromIsSave, FKLocationID, ref blReturn, ref outMsg);
            }
            return outMsg;
        }
        /// <summary>
        /// Calls uspIsLotDeletableByQty and appends a message to msg when it returns false. Both
        /// outcomes come back through ref parameters. Example: outside a save with pTotalQty 10, it
        /// sends pQty 10 and Qty 0.
        /// </summary>
        public void ProdLotDeletableByQty(drDetail drInvLot, bool FromIsSave, long FKLocationID, ref bool outParam, ref string msg)
        {
            decimal Qty = 0;
            decimal pQty = 0;
            if (FromIsSave)
            {
                Qty = drInvLot.TotalQty;
                // Without a challan, the save compares the row's current total with its previous
                // total.
                if (drInvLot.FKChallanID == 0)
                {
                    pQty = drInvLot.pTotalQty;
                }
                else
                {
                    //if for challan pQty is same as Qty
                    Qty = drInvLot.pTotalQty;
                    pQty = drInvLot.pTotalQty;
                }
            }
            else
            {
                Qty = 0;
                pQty = drInvLot.pTotalQty;
            }
            string[] param = { "ProdId", "LotId", "LocationId", "pQty", "Qty" };
            object[] paramValue = { drInvLot.FKProdID, drInvLot.FKLotID, FKLocationID, pQty, Qty };
            outParam = SwilConvert.ToBoolean(GlobalConnection.ExecuteSPReturnId("uspIsLotDeletableByQty", param, paramValue, outParam));
            if (outParam == false)
            {
                msg = msg + "\r\n Product:" + drInvLot.NameToDisplay + " Lot No:" + drInvLot.FKLotID + "\r\n";
            }
        }
        /// <summary>
        /// Fetches unique IDs for a product without a lot filter by passing lot 0.
        /// </summary>
        public void blGetUniqueID(dsProdUnique dsUniqueID, long FKSeriesID, long FKProdID, long FKLocationID, long InvID, long InvSrNo)
        {
            GetUniqueID(dsUniqueID, FKSeriesID, FKProdID, 0, FKLocationID, InvID, InvSrNo);
        }
        /// <summary>
        /// Despite its parameter name, MainID is passed in the product-ID position.
        /// </summary>
        public void blGetUniqueID(dsProdUnique dsUniqueID, long FKSeriesID, long MainID, long FKLotID, long FKLocationID, long InvID, long InvSrNo)
        {
            GetUniqueID(dsUniqueID, FKSeriesID, MainID, FKLotID, FKLocationID, InvID, InvSrNo);
        }
        /// <summary>
        /// Fills dsUniqueID in place from uspProdUniqueGetOnLot; names and values are paired by
        /// position.
        /// </summary>
        void GetUniqueID(dsProdUnique dsUniqueID, long FKSeriesID, long FKProdID, long FKLotID, long FKLocationID, long InvID, long InvSrNo)
        {
            string[] Param = { "FKSeriesID", "FKProdID", "FKLotID", "FKLocationID", "InvID", "InvSrNo" };
            object[] ParamValue = { FKSeriesID, FKProdID, FKLotID, FKLocationID, InvID, InvSrNo };
            GlobalConnection.GetDataSet(dsUniqueID, "uspProdUniqueGetOnLot", Param, ParamValue, true);
        }
        /// <summary>
        /// Returns stock rounded to 4 decimals, half away from zero: 2.34565 becomes 2.3457.
        /// LocationID is passed as text.
        /// </summary>
        public decimal blGetProdStock(long ProdID, string LocationID, DateTime InvoiceDate, char TranType, string TranAlias, long FKLotID, char QtyUnit)
        {
            string[] Param = new string[5]; object[] ParamValue;
            Param[0] = "MainID"; Param[1] = "LocationID"; Param[2] = "InvoiceDate"; Param[3] = "FKLotID"; Param[4] = "QtyUnit";
            // For TranType 'P' or alias "LTRN" the invoice date is sent as null, so the date
            // filter is left to the procedure's handling of null.
            if (TranType == 'P' || TranAlias == "LTRN")
            {
                ParamValue = new object[] { ProdID, LocationID, null, FKLotID, QtyUnit };
            }
            else
            {
                ParamValue = new object[] { ProdID, LocationID, InvoiceDate, FKLotID, QtyUnit };
            }
            return Math.Round(SwilConvert.ToDecimal(GlobalConnection.GetScallerValue("uspProductStockGet", Param, ParamValue)), 4, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Fills dsProduct in place with the vendor's products; the vendor ID is sent as MainID.
        /// </summary>
        public void blGetProdVendorWise(dsListProduct dsProduct, long FKVendorID)
        {
            string[] Param = { "MainID" };
            object[] ParamValue = { FKVendorID };
            GlobalConnection.GetDataSet(dsProduct, "uspProdVendDtl", Param, ParamValue, true);
        }
        /// <summary>
        /// Only applies when ApplyPriceList is set. It asks for the party's default price-list
        /// entry for the product on the entry date, sending a blank batch and colour and MRP 0.
        /// Only the first returned row is used; with no rows the detail row is left unchanged.
        /// </summary>
        public void blGetDefaultPriceList(drDetail drInvoice)
        {
            // The transaction is read from the row's owning data set, so the row must belong to a
            // dsPurchase data set that has a transaction row.
            drTransaction drTran = ((dsPurchase)(((DataTable)(drInvoice.dtDetail)).DataSet)).Transaction[0];
            if (ApplyPriceList)
            {
                DataTable dtP;
                string[] ParamName = { "FKPartyID", "ProdID", "Batch", "Color", "MRP", "TranDate", "GetDefault" };
                object[] ParamValue = { drTran.FKPartyID, drInvoice.FKProdID, "", "", 0, drTran.EntryDate, true };
                dtP = SystemClass.GlobalConnection.GetDataTable("uspVendorPriceListIDGet", ParamName, ParamValue);
                if (dtP.Rows.Count > 0)
                {
                    drInvoice.Batch = SwilConvert.ToString(dtP.Rows[0]["Batch"]);
                    drInvoice.Color = SwilConvert.ToString(dtP.Rows[0]["Color"]);
                    drInvoice.MRP = SwilConvert.ToDecimal(dtP.Rows[0]["MRP"]);
                    drInvoice.Rate = SwilConvert.ToDecimal(dtP.Rows[0]["Rate"]);
                }
            }
        }
        /// <summary>
        /// Returns a new data set; the lot ID is passed as text, and IsUnique is forwarded
        /// unchanged.
        /// </summary>
        public DataSet blGetProductByUniqueID(string UniqueID, long FKLocationId, long FKPRodID, string FKLotID, bool IsUnique)
        {
            string[] Param = { "UniqueID", "FKLocationID", "FKProdID", "FKLotID", "IsUnique" };
            object[] ParamValue = { UniqueID, FKLocationId, FKPRodID, FKLotID, IsUnique };
            return GlobalConnection.GetDataSet("uspGetUniqueIDDetail", Param, ParamValue);
        }

        /// <summary>
        /// Fills dsProduct in place with the vendor's products by colour, filtered by location.
        /// </summary>
        public void blGetProdByColorVendorWise(dsListProduct dsProduct, long FKVendorID, long FKLocationID)
        {
            string[] Param = { "FKVendorID", "FKLocationID" };
            object[] ParamValue = { FKVendorID, FKLocationID };
            GlobalConnection.GetDataSet(dsProduct, "uspProdByColorVendDtl", Param, ParamValue, true);
        }
    }
}
