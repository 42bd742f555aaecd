/*
 * Builds a typed DataSet around a single invoice-line table, dtDetail, which callers reach through
 * InvList. InitClass creates that table and registers it in Tables. It then inserts a boolean
 * Status column in front of the table's own columns, gives each listed column a caption ending in
 * "/N" and finally turns constraint checking off. InitVars later re-binds the field to whatever
 * table is stored under the name "InvList" and, when initTable is true, has that table re-bind its
 * own fields and expressions.
 */
namespace VelveMex.DataSets {
    using System;

    /// <summary>
    /// Holds one table reference, and the InvList property and both init overrides all work through
    /// the dtDetail field.
    /// </summary>
    public class dsInvoiceList : BrironexDataSet {
        /// <summary>
        /// Shares its name with its type. It is assigned in InitClass when the table is built and
        /// reassigned in InitVars from the Tables collection, so it becomes null if no table named
        /// "InvList" is present at that point.
        /// </summary>
        private dtDetail dtDetail;
        
        /// <summary>
        /// Returns the field as it stands, with no lookup, so the result reflects whichever of
        /// InitClass or InitVars ran last.
        /// </summary>
        public dtDetail InvList {
            get {
                return this.dtDetail;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public dsInvoiceList() {
            // DataSetName is used as the root element name when the set is written to or read from
            // XML.
            this.DataSetName = "NewDataSet";
        }
        
        /// <summary>
        /// Re-binds the field to a table that already sits in Tables. The cast throws
        /// InvalidCastException if a table named "InvList" exists but is not a dtDetail. A missing
        /// table leaves the field null, and the guarded block is then skipped.
        /// </summary>
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtDetail = ((dtDetail)(this.Tables["InvList"]));
            // With initTable false, only the reference is refreshed; the table's column fields,
            // expressions and caption are left untouched.
            if ((initTable == true)) {
                if ((this.dtDetail != null)) {
                    this.dtDetail.InitVars();
                    this.dtDetail.InitExpressions();
                     // TranAlias is the only caption set on this path, and unlike those in
                     // InitClass it has no "/N" ending. The captions set in InitClass are not
                     // reapplied here, so a table re-bound this way keeps whatever captions it
                     // already carries.
                     this.dtDetail.TranAliasColumn.Caption = "TransAlias";

                }
            }
        }

        /// <summary>
        /// Builds the set from scratch. The table is created, registered, extended and captioned
        /// before constraints are turned off.
        /// </summary>
        internal override void InitClass() {
            base.InitClass();
            this.dtDetail = new dtDetail();
            // Registering the table in Tables is what lets InitVars find it again, and it places
            // the table under this set's EnforceConstraints setting.
            this.Tables.Add(this.dtDetail);
            // Columns.Add(string, Type) creates a plain DataColumn rather than a
            // BrironexDataColumn, so casting Status to BrironexDataColumn would fail. If the table
            // already had a column named Status, this call would throw DuplicateNameException.
            this.dtDetail.Columns.Add("Status", typeof(bool));
            // SetOrdinal(0) moves Status to the front and shifts every other column up by one. For
            // example, a column that was at ordinal 0 is now at 1, so code that reads columns by
            // position must allow for the shift.
            this.dtDetail.Columns["Status"].SetOrdinal(0);

            // Caption is separate from ColumnName, so changing any caption below does not affect
            // lookups by name. The text before the "/N" suffix usually repeats the column name,
            // but several entries spell it differently.
            this.dtDetail.SCRateColumn.Caption = "SCRate/N";
            this.dtDetail.IDColumn.Caption = "ID/N";
            this.dtDetail.ActProdColumn.Caption = "ActProd/N";
            this.dtDetail.ChallanNoColumn.Caption = "ChallanNo/N";
            // The caption differs from the column name here, reading "Tax Calc. Method"; a search
            // of captions for TaxCalcMethodDesc will not find it.
            this.dtDetail.TaxCalcMethodDescColumn.Caption = "Tax Calc. Method/N";
            this.dtDetail.MRPToPrintColumn.Caption = "MRPToPrint/N";
            this.dtDetail.BatchToPrintColumn.Caption = "BatchToPrint/N";
            this.dtDetail.ColorToPrintColumn.Caption = "ColorToPrint/N";
            this.dtDetail.MRPAmountColumn.Caption = "MRPAmount/N";
            this.dtDetail.SchemeColumn.Caption = "Scheme/N";
            this.dtDetail.ExciseAmtColumn.Caption = "ExciseAmt/N";
            this.dtDetail.ICAmtColumn.Caption = "ICAmt/N";
            this.dtDetail.SchemeDiscAmtColumn.Caption = "Scheme Disc.Amount/N";
            this.dtDetail.NetSalesRateColumn.Caption = "NetSalesRate/N";
            this.dtDetail.FinalAmtColumn.Caption = "Final Amount/N";
            this.dtDetail.TradeDiscAmtColumn.Caption = "Trade Disc.Amount/N";
            this.dtDetail.CurrQtyColumn.Caption = "CurrQty/N";
            this.dtDetail.ExciseTypeColumn.Caption = "Excise Type/N";
            this.dtDetail.ExciseRateColumn.Caption = "Excise Rate/N";
            this.dtDetail.ICRateColumn.Caption = "IC Rate/N";
            this.dtDetail.PurchaseRateColumn.Caption = "Purchase Rate/N";
            this.dtDetail.SuggestedRateColumn.Caption = "Suggested Rate/N";
            this.dtDetail.DistributionRateColumn.Caption = "Distribution Rate/N";
            this.dtDetail.TradeRateColumn.Caption = "Trade Rate/N";
            this.dtDetail.AdSCRateColumn.Caption = "Ad.SC Rate/N";
            this.dtDetail.TaxRateColumn.Caption = "Tax Rate/N";
            this.dtDetail.CostRateColumn.Caption = "Cost Rate/N";
            this.dtDetail.FKSeriesIDColumn.Caption = "FKSeriesID/N";
            this.dtDetail.SalesSrNoColumn.Caption = "SalesSrNo/N";
            this.dtDetail.FKOrderIDColumn.Caption = "FKOrderID/N";
            this.dtDetail.FKOrderSrIDColumn.Caption = "FKOrderSrID/N";
            this.dtDetail.OrderSrNoColumn.Caption = "OrderSrNo/N";
            // OrderNo is captioned with a space, as "Order No", while the neighbouring order
            // fields keep their exact names.
            this.dtDetail.OrderNoColumn.Caption = "Order No/N";
            this.dtDetail.FKProdIDColumn.Caption = "FKProdID/N";
            this.dtDetail.IsVirtualColumn.Caption = "IsVirtual/N";
            this.dtDetail.FKProdCatgIDColumn.Caption = "FKProdCatgID/N";
            this.dtDetail.FKMktGroupIDColumn.Caption = "FKMktGroupID/N";
            this.dtDetail.FKLocationIDColumn.Caption = "FKLocationID/N";
            this.dtDetail.pFKLotIDColumn.Caption = "pFKLotID/N";
            this.dtDetail.pFKLocationIDColumn.Caption = "pFKLocationID/N";
            this.dtDetail.MRPUnitColumn.Caption = "MRPUnit/N";
            this.dtDetail.PurchaseRateUnitColumn.Caption = "PurchaseRateUnit/N";
            this.dtDetail.RateUnitColumn.Caption = "RateUnit/N";
            this.dtDetail.QtyUnitColumn.Caption = "QtyUnit/N";
            this.dtDetail.FreeQtyUnitColumn.Caption = "FreeQtyUnit/N";
            this.dtDetail.FKTaxIDColumn.Caption = "FKTaxID/N";
            this.dtDetail.ModeFormColumn.Caption = "ModeForm/N";
            this.dtDetail.PrevModeFormColumn.Caption = "PrevModeForm/N";
            this.dtDetail.FKLinkedProdIDColumn.Caption = "FKLinkedProdID/N";
            this.dtDetail.CauseOfVirtualColumn.Caption = "CauseOfVirtual/N";
            this.dtDetail.IsExpiryAppliedColumn.Caption = "IsExpiryApplied/N";
            this.dtDetail.IsMfgDateAppliedColumn.Caption = "IsMfgDateApplied/N";
            this.dtDetail.IsUniqueIDAppliedColumn.Caption = "IsUniqueIDApplied/N";
            this.dtDetail.IsColorAppliedColumn.Caption = "IsColorApplied/N";
            this.dtDetail.IsBarCodeAppliedColumn.Caption = "IsBarCodeApplied/N";
            this.dtDetail.IsBatchAppliedColumn.Caption = "IsBatchApplied/N";
            this.dtDetail.pProdConv1Column.Caption = "pProdConv1/N";
            this.dtDetail.pQtyColumn.Caption = "pQty/N";
            this.dtDetail.pQtyUnitColumn.Caption = "pQtyUnit/N";
            this.dtDetail.pFreeQtyColumn.Caption = "pFreeQty/N";
            this.dtDetail.pFreeQtyUnitColumn.Caption = "pFreeQtyUnit/N";
            this.dtDetail.FKChallanIDColumn.Caption = "FKChallanID/N";
            this.dtDetail.ChallanSrNoColumn.Caption = "ChallanSrNo/N";
            this.dtDetail.FKChallanSrIDColumn.Caption = "FKChallanSrID/N";
            this.dtDetail.SaleRateCalcMethodColumn.Caption = "SaleRateCalcMethod/N";
            this.dtDetail.ProdSaleRateColumn.Caption = "ProdSaleRate/N";
            this.dtDetail.ProdMRPColumn.Caption = "ProdMRP/N";
            this.dtDetail.ProdTradeRateColumn.Caption = "ProdTradeRate/N";
            this.dtDetail.ProdDistributionRateColumn.Caption = "ProdDistributionRate/N";
            this.dtDetail.ProdPurchaseRateColumn.Caption = "ProdPurchaseRate/N";
            this.dtDetail.ProdSuggestedRateColumn.Caption = "ProdSuggestedRate/N";
            this.dtDetail.ProdCostRateColumn.Caption = "ProdCostRate/N";
            this.dtDetail.ProdStrengthColumn.Caption = "ProdStrength/N";
            this.dtDetail.ProdDescColumn.Caption = "ProdDesc/N";
            this.dtDetail.FKSaleTaxIDColumn.Caption = "FKSaleTaxID/N";
            // MarginPer is captioned "ProdCatgMargin", a name that does not match the column at
            // all.
            this.dtDetail.MarginPerColumn.Caption = "ProdCatgMargin/N";
            this.dtDetail.FKMfgGroupIDColumn.Caption = "FKMfgGroupID/N";
            this.dtDetail.CaseLotColumn.Caption = "CaseLot/N";
            this.dtDetail.FutureSchemeColumn.Caption = "Future Scheme/N";
            this.dtDetail.DeductionColumn.Caption = "Deduction/N";
            this.dtDetail.ProdCatgColorColumn.Caption = "ProdCatgColor/N";
            this.dtDetail.StockDateColumn.Caption = "StockDate/N";
            this.dtDetail.pSaleRateColumn.Caption = "pSaleRate/N";
            this.dtDetail.pTradeRateColumn.Caption = "pTradeRate/N";
            this.dtDetail.pDistributionRateColumn.Caption = "pDistributionRate/N";
            this.dtDetail.IsFreeProductColumn.Caption = "IsFreeProduct/N";
            this.dtDetail.OrderedQtyColumn.Caption = "OrderedQty/N";
            this.dtDetail.TotQtyColumn.Caption = "TotQty/N";
            this.dtDetail.TotFreeQtyColumn.Caption = "TotFreeQty/N";
            this.dtDetail.TotQtyUnit2Column.Caption = "TotQtyUnit2/N";
            this.dtDetail.TotFreeQtyUnit2Column.Caption = "TotFreeQtyUnit2/N";
            this.dtDetail.TotalQtyColumn.Caption = "TotalQty/N";
            this.dtDetail.pTotalQtyColumn.Caption = "pTotalQty/N";
            this.dtDetail.TotalQtyUnit2Column.Caption = "TotalQtyUnit2/N";
            this.dtDetail.pTotalQtyUnit2Column.Caption = "pTotalQtyUnit2/N";
            this.dtDetail.VendorMarginColumn.Caption = "Vendor Margin/N";
            this.dtDetail.CustomerMarginColumn.Caption = "Customer Margin/N";
            this.dtDetail.SaleRateOnMRPColumn.Caption = "SaleRateOnMRP/N";
            this.dtDetail.MarginAmtColumn.Caption = "MarginAmt/N";
            this.dtDetail.MarginOnColumn.Caption = "MarginOn/N";
            // DiscountPer is captioned "DiscountPerc", which differs from its column name by one
            // letter.
            this.dtDetail.DiscountPerColumn.Caption = "DiscountPerc/N";
            this.dtDetail.DiscountAmtColumn.Caption = "DiscountAmt/N";
            this.dtDetail.DiscountOnColumn.Caption = "DiscountOn/N";
            this.dtDetail.LessFreeProdAmtColumn.Caption = "LessFreeProdAmt/N";
            this.dtDetail.GrossAmtOfFreeProdColumn.Caption = "GrossAmtOfFreeProd/N";
            this.dtDetail.DiscountOnAmtColumn.Caption = "DiscountOnAmt/N";
            this.dtDetail.MarginOnAmtColumn.Caption = "MarginOnAmt/N";
            this.dtDetail.SaleRateCalcRoundColumn.Caption = "SaleRateCalcRound/N";
            this.dtDetail.IsAlreadyPurchasedColumn.Caption = "IsAlreadyPurchased/N";
            this.dtDetail.LastCostRateColumn.Caption = "LastCostRate/N";
            this.dtDetail.MRPCalcFactorColumn.Caption = "MRPCalcFactor/N";
            this.dtDetail.MRPCalcRoundColumn.Caption = "MRPCalcRound/N";
            this.dtDetail.TradeRateOnColumn.Caption = "TradeRateOn/N";
            this.dtDetail.TradeRateMarginColumn.Caption = "TradeRateMargin/N";
            this.dtDetail.TradeRateRoundoffColumn.Caption = "TradeRateRoundoff/N";
            this.dtDetail.DistRateOnColumn.Caption = "DistRateOn/N";
            this.dtDetail.DistRateMarginColumn.Caption = "DistRateMargin/N";
            this.dtDetail.DistRateRoundOffColumn.Caption = "DistRateRoundOff/N";
            this.dtDetail.SaleTaxRateColumn.Caption = "SaleTaxRate/N";
            this.dtDetail.SaleTaxOnMRPColumn.Caption = "SaleTaxOnMRP/N";
            this.dtDetail.TaxForVatColumn.Caption = "TaxForVat/N";
            this.dtDetail.FKReturnTypeIDColumn.Caption = "FKReturnTypeID/N";
            this.dtDetail.InvoiceNoColumn.Caption = "InvoiceNo/N";
            this.dtDetail.InvoiceSrNoColumn.Caption = "InvoiceSrNo/N";
            this.dtDetail.InvoiceDateColumn.Caption = "InvoiceDate/N";
            this.dtDetail.ReturnTypeColumn.Caption = "ReturnType/N";
            this.dtDetail.ReturnQtyColumn.Caption = "ReturnQty/N";
            this.dtDetail.FKInvoiceIDColumn.Caption = "FKInvoiceID/N";
            this.dtDetail.FKInvoiceSrIDColumn.Caption = "FKInvoiceSrID/N";
            this.dtDetail.FKReplIDColumn.Caption = "FKReplID/N";
            this.dtDetail.FKReplSrIDColumn.Caption = "FKReplSrID/N";
            this.dtDetail.TaxCalcMethodColumn.Caption = "TaxCalcMethod/N";
            this.dtDetail.OrderBookQtyColumn.Caption = "OrderBookQty/N";
            this.dtDetail.IssueTypeColumn.Caption = "IssueType/N";
            this.dtDetail.ChargedRateColumn.Caption = "ChargedRate/N";
            this.dtDetail.ReturnNoColumn.Caption = "ReturnNo/N";
            this.dtDetail.PKProdUniqueIDColumn.Caption = "PKProdUniqueID/N";
            // This is the last caption set. Any dtDetail column not listed above, Status among
            // them, keeps the caption it already had.
            this.dtDetail.UniqueIDRemarksColumn.Caption = "UniqueIDRemarks/N";
			// Set last, after the table is in place. While this is false, rows that break a
			// primary key or unique constraint are accepted without an exception. Setting it back
			// to true checks all rows and throws ConstraintException on the first violation found.
			this.EnforceConstraints = false;
        }
    }
}
