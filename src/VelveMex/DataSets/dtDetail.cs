/*
 * Defines a typed DataTable whose rows are drDetail objects and whose columns each have a named
 * field. InitClass creates the columns in a fixed order and stores each one in its field. InitVars
 * finds the same columns again by name, so the two column lists have to match. Both constructors
 * set a three-column key and subscribe to TableNewRow, so each row made through NewRow or
 * GetNewRow is numbered, and it is stamped with header values when the table belongs to a
 * dsPurchase. The usual order is GetNewRow, then filling the fields, then AddRow.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

namespace VelveMex.DataSets
{


    /// <summary>
    /// Typed table for the line items of a trade document, holding purchase, sale, return,
    /// stock-count and receipt/payment columns side by side. Rows are keyed by FKSeriesID, ID and
    /// SrNo, and each new row gets the next SrNo and, inside a dsPurchase, the header's series,
    /// document, location, excise type and stock flag.
    /// </summary>
    public class dtDetail : BrironexDataTable
    {

        /// <summary>
        /// Column "StockFlag", a char with no default. In a dsPurchase with a Transaction row, the
        /// TableNewRow handler fills it from the DataSet's "StockFlag" extended property. In any
        /// other case it stays null until a caller sets it.
        /// </summary>
        public BrironexDataColumn StockFlagColumn;

        /// <summary>
        /// Column "ID", a long with default 0, and the middle part of the primary key. In a
        /// dsPurchase it takes the first Transaction row's PKInvID when the row is created.
        /// </summary>
        public BrironexDataColumn IDColumn;

        /// <summary>
        /// Column "FKSeriesID", a long with default 0, and the first part of the primary key. It is
        /// copied from the first Transaction row when the table sits in a dsPurchase.
        /// </summary>
        public BrironexDataColumn FKSeriesIDColumn;

        /// <summary>
        /// Column "SalesSrNo", a long with default 0. It is separate from SrNo, and the TableNewRow
        /// handler never writes it.
        /// </summary>
        public BrironexDataColumn SalesSrNoColumn;

        /// <summary>
        /// Column "SrNo", a long with default 0, and the last key part. The handler numbers it on
        /// each NewRow. A caller who overwrites it afterwards must keep the three-part key unique.
        /// </summary>
        public BrironexDataColumn SrNoColumn;

        /// <summary>
        /// Column "FKOrderID", a long with no default, so it reads as null until assigned.
        /// </summary>
        public BrironexDataColumn FKOrderIDColumn;

        /// <summary>
        /// Column "FKOrderSrID", a long with no default.
        /// </summary>
        public BrironexDataColumn FKOrderSrIDColumn;

        /// <summary>
        /// Column "OrderSrNo", a long with no default.
        /// </summary>
        public BrironexDataColumn OrderSrNoColumn;

        /// <summary>
        /// Column "OrderNo", a string with no default.
        /// </summary>
        public BrironexDataColumn OrderNoColumn;

        /// <summary>
        /// Column "FKChallanID", a long with no default.
        /// </summary>
        public BrironexDataColumn FKChallanIDColumn;

        /// <summary>
        /// Column "FKChallanSrID", a long with no default.
        /// </summary>
        public BrironexDataColumn FKChallanSrIDColumn;

        /// <summary>
        /// Column "ChallanSrNo", an Int64 with no default.
        /// </summary>
        public BrironexDataColumn ChallanSrNoColumn;

        /// <summary>
        /// Column "ChallanNo", a string.
        /// </summary>
        public BrironexDataColumn ChallanNoColumn;

        /// <summary>
        /// Column "ChallanDate", a DateTime with no default.
        /// </summary>
        public BrironexDataColumn ChallanDateColumn;

        /// <summary>
        /// Column "FKProdID", a long with no default. Nothing in this table fills it.
        /// </summary>
        public BrironexDataColumn FKProdIDColumn;

        /// <summary>
        /// Column "NameToDisplay", a string.
        /// </summary>
        public BrironexDataColumn NameToDisplayColumn;

        /// <summary>
        /// Column "NameToPrint", a string.
        /// </summary>
        public BrironexDataColumn NameToPrintColumn;

        /// <summary>
        /// Column "ProdAlias", a string.
        /// </summary>
        public BrironexDataColumn ProdAliasColumn;

        public BrironexDataColumn BrandColumn;

        /// <summary>
        /// The field name differs from its column name, which is "ProdProduct". Select filters,
        /// sorts and InitVars must all use "ProdProduct".
        /// </summary>
        public BrironexDataColumn ProductColumn;

        /// <summary>
        /// Column "ProdStrength", a string.
        /// </summary>
        public BrironexDataColumn ProdStrengthColumn;

        public BrironexDataColumn ProdDescColumn;

        /// <summary>
        /// Column "SellLoose", a bool with no default, so it can be null rather than false.
        /// </summary>
        public BrironexDataColumn SellLooseColumn;

        /// <summary>
        /// Column "Unit1", a string.
        /// </summary>
        public BrironexDataColumn Unit1Column;

        /// <summary>
        /// Column "Unit2", a string.
        /// </summary>
        public BrironexDataColumn Unit2Column;

        /// <summary>
        /// Column "ShelfID". Its type is string even though the name ends in ID.
        /// </summary>
        public BrironexDataColumn ShelfIDColumn;

        /// <summary>
        /// Column "FKProdCatgID", a long with no default.
        /// </summary>
        public BrironexDataColumn FKProdCatgIDColumn;

        /// <summary>
        /// Column "FKMktGroupID", a long with no default.
        /// </summary>
        public BrironexDataColumn FKMktGroupIDColumn;

        /// <summary>
        /// Column "FKMfgGroupID", a long with no default.
        /// </summary>
        public BrironexDataColumn FKMfgGroupIDColumn;

        public BrironexDataColumn CategoryColumn;

        public BrironexDataColumn CategoryGroupColumn;

        public BrironexDataColumn GroupNameColumn;

        public BrironexDataColumn GroupAliasColumn;

        public BrironexDataColumn MfgGroupNameColumn;

        public BrironexDataColumn MfgGroupAliasColumn;

        /// <summary>
        /// Column "Barcode", an Int64 added with only a name and a type. It holds numbers only, so
        /// leading zeros are not kept. UPCCode, by contrast, is a string.
        /// </summary>
        public BrironexDataColumn BarcodeColumn;

        /// <summary>
        /// Column "FKLotID", a long with default 0, so a new row reads 0 here and not null.
        /// </summary>
        public BrironexDataColumn FKLotIDColumn;

        /// <summary>
        /// Column "FKLocationID", a long with no default. Only the dsPurchase branch of the
        /// TableNewRow handler sets it.
        /// </summary>
        public BrironexDataColumn FKLocationIDColumn;

        /// <summary>
        /// Column "Location", a string.
        /// </summary>
        public BrironexDataColumn LocationColumn;

        /// <summary>
        /// Column "pFKLotID", a long with default 0, the same default as FKLotID.
        /// </summary>
        public BrironexDataColumn pFKLotIDColumn;

        /// <summary>
        /// Column "pFKLocationID", a long with no default, unlike pFKLotID.
        /// </summary>
        public BrironexDataColumn pFKLocationIDColumn;

        /// <summary>
        /// Column "Batch", a string.
        /// </summary>
        public BrironexDataColumn BatchColumn;

        public BrironexDataColumn ColorColumn;

        /// <summary>
        /// Column "MRP", a decimal added with only a name and a type, so it has no default.
        /// </summary>
        public BrironexDataColumn MRPColumn;

        /// <summary>
        /// Column "ExpiryDate", a DateTime with no default.
        /// </summary>
        public BrironexDataColumn ExpiryDateColumn;

        /// <summary>
        /// Column "MfgDate", a DateTime with no default.
        /// </summary>
        public BrironexDataColumn MfgDateColumn;

        /// <summary>
        /// Column "UniqueID", a string. PKProdUniqueID is a separate Int64 column.
        /// </summary>
        public BrironexDataColumn UniqueIDColumn;

        /// <summary>
        /// Column "Rate", a decimal with no default, so it reads as null until set.
        /// </summary>
        public BrironexDataColumn RateColumn;

        /// <summary>
        /// Column "RateUnit", a char with default '1'. InitClass marks it non-null, so a null
        /// assignment throws.
        /// </summary>
        public BrironexDataColumn RateUnitColumn;

        /// <summary>
        /// Column "RateUnitDesc", a string with no default. Only its char partner is required.
        /// </summary>
        public BrironexDataColumn RateUnitDescColumn;

        /// <summary>
        /// Column "Qty", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn QtyColumn;

        /// <summary>
        /// Column "QtyUnit", a char with default '1'. It is one of the four columns made non-null.
        /// </summary>
        public BrironexDataColumn QtyUnitColumn;

        public BrironexDataColumn QtyUnitDescColumn;

        /// <summary>
        /// Column "FreeQty", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn FreeQtyColumn;

        /// <summary>
        /// Column "FreeQtyUnit", a char with default '1', and also non-null.
        /// </summary>
        public BrironexDataColumn FreeQtyUnitColumn;

        public BrironexDataColumn FreeQtyUnitDescColumn;

        /// <summary>
        /// Column "DueQty", a decimal with no default.
        /// </summary>
        public BrironexDataColumn DueQtyColumn;

        /// <summary>
        /// Column "GrossAmt", a decimal with no default.
        /// </summary>
        public BrironexDataColumn GrossAmtColumn;

        /// <summary>
        /// Column "SchemeDisc", a decimal with no default.
        /// </summary>
        public BrironexDataColumn SchemeDiscColumn;

        /// <summary>
        /// Column "SchemeDiscType", a string, even though the related amount columns are decimals.
        /// </summary>
        public BrironexDataColumn SchemeDiscTypeColumn;

        /// <summary>
        /// Column "SchemeDiscAmt", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn SchemeDiscAmtColumn;

        /// <summary>
        /// Column "TradeDisc", a decimal with no default.
        /// </summary>
        public BrironexDataColumn TradeDiscColumn;

        /// <summary>
        /// Column "TradeDiscAmt", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn TradeDiscAmtColumn;

        public BrironexDataColumn LotDiscColumn;

        /// <summary>
        /// Column "FKTaxID", a long with default 0 that rejects nulls. FKSaleTaxID and
        /// FKPurchaseTaxID accept null.
        /// </summary>
        public BrironexDataColumn FKTaxIDColumn;

        /// <summary>
        /// Column "TaxCode", a string. STaxCode is a separate string column.
        /// </summary>
        public BrironexDataColumn TaxCodeColumn;

        /// <summary>
        /// Column "TaxRate", a decimal with no default.
        /// </summary>
        public BrironexDataColumn TaxRateColumn;

        public BrironexDataColumn SCRateColumn;

        public BrironexDataColumn AdSCRateColumn;

        public BrironexDataColumn ICRateColumn;

        public BrironexDataColumn ExciseRateColumn;

        /// <summary>
        /// Column "ExciseType", a char with default 'N'. In a dsPurchase the handler replaces it
        /// with the header's ExciseType.
        /// </summary>
        public BrironexDataColumn ExciseTypeColumn;

        /// <summary>
        /// Column "TaxableAmt", a decimal with no default.
        /// </summary>
        public BrironexDataColumn TaxableAmtColumn;

        /// <summary>
        /// Column "TaxAmt", a decimal with no default.
        /// </summary>
        public BrironexDataColumn TaxAmtColumn;

        /// <summary>
        /// Column "ICAmt", a decimal with default 0, unlike SCAmt and AdSCAmt, which have none.
        /// </summary>
        public BrironexDataColumn ICAmtColumn;

        public BrironexDataColumn SCAmtColumn;

        public BrironexDataColumn AdSCAmtColumn;

        public BrironexDataColumn SCOnAmtColumn;

        public BrironexDataColumn AdSCOnAmtColumn;

        /// <summary>
        /// Column "ExciseAmt", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn ExciseAmtColumn;

        /// <summary>
        /// Column "TotalAftDisc", a decimal with no default.
        /// </summary>
        public BrironexDataColumn TotalAftDiscColumn;

        /// <summary>
        /// Column "FinalAmt", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn FinalAmtColumn;

        /// <summary>
        /// Column "AddLT", a bool with default false.
        /// </summary>
        public BrironexDataColumn AddLTColumn;

        /// <summary>
        /// Column "ModeForm", an int with default 0. A fresh row therefore never equals
        /// (int)RowState.Delete until a caller changes it.
        /// </summary>
        public BrironexDataColumn ModeFormColumn;

        /// <summary>
        /// Column "FKLinkedProdID", a long with default 0.
        /// </summary>
        public BrironexDataColumn FKLinkedProdIDColumn;

        /// <summary>
        /// Column "CauseOfVirtual", a bool with default false. IsVirtual has no default.
        /// </summary>
        public BrironexDataColumn CauseOfVirtualColumn;

        /// <summary>
        /// Column "Remarks", a string.
        /// </summary>
        public BrironexDataColumn RemarksColumn;

        /// <summary>
        /// Column "MinStock", an int with no default.
        /// </summary>
        public BrironexDataColumn MinStockColumn;

        /// <summary>
        /// Column "MaxStock", an int with no default.
        /// </summary>
        public BrironexDataColumn MaxStockColumn;

        /// <summary>
        /// Column "IsExpiryApplied", a bool with no default. Like the other Is...Applied flags, it
        /// can be null, true or false.
        /// </summary>
        public BrironexDataColumn IsExpiryAppliedColumn;

        public BrironexDataColumn IsMfgDateAppliedColumn;

        public BrironexDataColumn IsUniqueIDAppliedColumn;

        public BrironexDataColumn IsColorAppliedColumn;

        public BrironexDataColumn IsBarCodeAppliedColumn;

        public BrironexDataColumn IsBatchAppliedColumn;

        /// <summary>
        /// Column "IsVirtual", a bool with no default.
        /// </summary>
        public BrironexDataColumn IsVirtualColumn;

        /// <summary>
        /// Column "IsFreeProduct", a bool column.
        /// </summary>
        public BrironexDataColumn IsFreeProductColumn;

        /// <summary>
        /// Column "IsAlreadyPurchased", a bool column. AutoAlreadyPurchased is a separate bool with
        /// no default.
        /// </summary>
        public BrironexDataColumn IsAlreadyPurchasedColumn;

        /// <summary>
        /// Column "PrevModeForm", an int with default 0, the same default as ModeForm.
        /// </summary>
        public BrironexDataColumn PrevModeFormColumn;

        /// <summary>
        /// Column "pProdConv1", a decimal with default 1, the same as ProdConv1.
        /// </summary>
        public BrironexDataColumn pProdConv1Column;

        /// <summary>
        /// Column "pQty", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn pQtyColumn;

        /// <summary>
        /// Column "pQtyUnit", a char with default '1'. Unlike QtyUnit, it is not made non-null.
        /// </summary>
        public BrironexDataColumn pQtyUnitColumn;

        /// <summary>
        /// Column "pFreeQty", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn pFreeQtyColumn;

        /// <summary>
        /// Column "pFreeQtyUnit", a char with default '1'. It is nullable.
        /// </summary>
        public BrironexDataColumn pFreeQtyUnitColumn;

        /// <summary>
        /// Column "Deduction", a decimal with no default. DeductionExpired and DeductionDamaged
        /// default to 0.
        /// </summary>
        public BrironexDataColumn DeductionColumn;

        /// <summary>
        /// Column "FutureScheme", a decimal with no default.
        /// </summary>
        public BrironexDataColumn FutureSchemeColumn;

        /// <summary>
        /// Column "Scheme", a string added with only a name and a type.
        /// </summary>
        public BrironexDataColumn SchemeColumn;

        /// <summary>
        /// Column "Charged", a decimal with no default.
        /// </summary>
        public BrironexDataColumn ChargedColumn;

        /// <summary>
        /// Column "Free", a decimal with no default.
        /// </summary>
        public BrironexDataColumn FreeColumn;

        public BrironexDataColumn SchemeAmtColumn;

        /// <summary>
        /// Column "StockDate", a DateTime with no default.
        /// </summary>
        public BrironexDataColumn StockDateColumn;

        /// <summary>
        /// Column "SaleRate", a decimal with no default.
        /// </summary>
        public BrironexDataColumn SaleRateColumn;

        /// <summary>
        /// Column "NetSalesRate", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn NetSalesRateColumn;

        public BrironexDataColumn TradeRateColumn;

        public BrironexDataColumn DistributionRateColumn;

        public BrironexDataColumn SuggestedRateColumn;

        /// <summary>
        /// Column "MRPUnit", a char with default '1'. It accepts null, unlike RateUnit.
        /// </summary>
        public BrironexDataColumn MRPUnitColumn;

        public BrironexDataColumn MRPUnitDescColumn;

        /// <summary>
        /// Column "PurchaseRate", a decimal with no default.
        /// </summary>
        public BrironexDataColumn PurchaseRateColumn;

        /// <summary>
        /// Column "CostRate", a decimal with no default. LastCostRate defaults to 0.
        /// </summary>
        public BrironexDataColumn CostRateColumn;

        /// <summary>
        /// Column "PurchaseRateUnit", a char with default '1'. It accepts null.
        /// </summary>
        public BrironexDataColumn PurchaseRateUnitColumn;

        public BrironexDataColumn PurchaseRateUnitDescColumn;

        /// <summary>
        /// Column "ProdConv1", a decimal with default 1.
        /// </summary>
        public BrironexDataColumn ProdConv1Column;

        public BrironexDataColumn ProdMRPColumn;

        public BrironexDataColumn ProdSaleRateColumn;

        public BrironexDataColumn ProdTradeRateColumn;

        public BrironexDataColumn ProdDistributionRateColumn;

        public BrironexDataColumn ProdSuggestedRateColumn;

        public BrironexDataColumn ProdPurchaseRateColumn;

        public BrironexDataColumn ProdCostRateColumn;

        /// <summary>
        /// Column "CaseLot", a string.
        /// </summary>
        public BrironexDataColumn CaseLotColumn;

        public BrironexDataColumn pSaleRateColumn;

        public BrironexDataColumn pTradeRateColumn;

        public BrironexDataColumn pDistributionRateColumn;

        /// <summary>
        /// Column "LastCostRate", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn LastCostRateColumn;

        /// <summary>
        /// Column "QtyInNos", a decimal with no default.
        /// </summary>
        public BrironexDataColumn QtyInNosColumn;

        public BrironexDataColumn MRPAmountColumn;

        /// <summary>
        /// Column "CurrQty", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn CurrQtyColumn;

        /// <summary>
        /// Column "OrderedQty", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn OrderedQtyColumn;

        /// <summary>
        /// Column "TotQty", a decimal with default 0. TotFreeQty and the Unit2 totals have no
        /// default.
        /// </summary>
        public BrironexDataColumn TotQtyColumn;

        public BrironexDataColumn TotQtyUnit2Column;

        public BrironexDataColumn TotFreeQtyColumn;

        public BrironexDataColumn TotFreeQtyUnit2Column;

        /// <summary>
        /// Column "TotalQty", a decimal with no default. It is a separate column from TotQty.
        /// </summary>
        public BrironexDataColumn TotalQtyColumn;

        public BrironexDataColumn pTotalQtyColumn;

        public BrironexDataColumn TotalQtyUnit2Column;

        public BrironexDataColumn pTotalQtyUnit2Column;

        /// <summary>
        /// Column "ProdCatgColor", a string.
        /// </summary>
        public BrironexDataColumn ProdCatgColorColumn;

        /// <summary>
        /// Column "ReturnQty", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn ReturnQtyColumn;

        /// <summary>
        /// Column "IssueType", a char with default 'T'.
        /// </summary>
        public BrironexDataColumn IssueTypeColumn;

        /// <summary>
        /// Column "ReturnNo", a string.
        /// </summary>
        public BrironexDataColumn ReturnNoColumn;

        public BrironexDataColumn ActProdColumn;

        /// <summary>
        /// Column "UserDefined", a string with default "User Defined".
        /// </summary>
        public BrironexDataColumn UserDefinedColumn;

        /// <summary>
        /// Column "UserDefinedXML", a string with no default.
        /// </summary>
        public BrironexDataColumn UserDefinedXMLColumn;

        /// <summary>
        /// Column "SaleRateCalcMethod", a string.
        /// </summary>
        public BrironexDataColumn SaleRateCalcMethodColumn;

        /// <summary>
        /// Column "FKSaleTaxID", a long with no default. It accepts null, unlike FKTaxID.
        /// </summary>
        public BrironexDataColumn FKSaleTaxIDColumn;

        /// <summary>
        /// Column "MarginOn", a string column.
        /// </summary>
        public BrironexDataColumn MarginOnColumn;

        /// <summary>
        /// Column "MarginPer", a decimal with no default.
        /// </summary>
        public BrironexDataColumn MarginPerColumn;

        public BrironexDataColumn MarginOnAmtColumn;

        /// <summary>
        /// Column "MarginAmt", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn MarginAmtColumn;

        public BrironexDataColumn DiscountOnColumn;

        /// <summary>
        /// Column "DiscountPer", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn DiscountPerColumn;

        public BrironexDataColumn DiscountOnAmtColumn;

        /// <summary>
        /// Column "DiscountAmt", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn DiscountAmtColumn;

        /// <summary>
        /// Column "SaleRateCalcRound", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn SaleRateCalcRoundColumn;

        public BrironexDataColumn MRPMarginColumn;

        public BrironexDataColumn VendorMarginColumn;

        public BrironexDataColumn CustomerMarginColumn;

        /// <summary>
        /// Column "SaleRateOnMRP", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn SaleRateOnMRPColumn;

        /// <summary>
        /// Column "LessFreeProdAmt", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn LessFreeProdAmtColumn;

        /// <summary>
        /// Column "GrossAmtOfFreeProd", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn GrossAmtOfFreeProdColumn;

        public BrironexDataColumn MRPOnColumn;

        /// <summary>
        /// Column "MRPCalcFactor", a decimal with no default.
        /// </summary>
        public BrironexDataColumn MRPCalcFactorColumn;

        public BrironexDataColumn MRPCalcRoundColumn;

        public BrironexDataColumn TradeRateOnColumn;

        public BrironexDataColumn TradeRateMarginColumn;

        public BrironexDataColumn TradeRateRoundoffColumn;

        public BrironexDataColumn DistRateOnColumn;

        public BrironexDataColumn DistRateMarginColumn;

        public BrironexDataColumn DistRateRoundOffColumn;

        /// <summary>
        /// Column "SaleTaxRate", a decimal with no default.
        /// </summary>
        public BrironexDataColumn SaleTaxRateColumn;

        /// <summary>
        /// Column "SaleTaxOnMRP", a bool with no default.
        /// </summary>
        public BrironexDataColumn SaleTaxOnMRPColumn;

        public BrironexDataColumn TaxForVatColumn;

        /// <summary>
        /// Column "PartyName", a string.
        /// </summary>
        public BrironexDataColumn PartyNameColumn;

        /// <summary>
        /// Column "MRPToPrint", a decimal kept apart from MRP, so setting one does not change the
        /// other.
        /// </summary>
        public BrironexDataColumn MRPToPrintColumn;

        public BrironexDataColumn BatchToPrintColumn;

        public BrironexDataColumn ColorToPrintColumn;

        /// <summary>
        /// Column "OrderBookQty", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn OrderBookQtyColumn;

        /// <summary>
        /// Column "PKProdUniqueID", an Int64 with default 0.
        /// </summary>
        public BrironexDataColumn PKProdUniqueIDColumn;

        public BrironexDataColumn UniqueIDRemarksColumn;

        /// <summary>
        /// Column "Weight", a decimal with no default.
        /// </summary>
        public BrironexDataColumn WeightColumn;

        /// <summary>
        /// Column "AllowDecimal", a bool with no default.
        /// </summary>
        public BrironexDataColumn AllowDecimalColumn;

        /// <summary>
        /// Column "MaxDiscount", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn MaxDiscountColumn;

        /// <summary>
        /// This field binds to the column named "ReturnTypeID", not "FKReturnTypeID". Filters and
        /// sorts must use "ReturnTypeID".
        /// </summary>
        public BrironexDataColumn FKReturnTypeIDColumn;

        /// <summary>
        /// Column "ReturnType", a string.
        /// </summary>
        public BrironexDataColumn ReturnTypeColumn;

        /// <summary>
        /// Column "FKInvoiceID", a long with no default.
        /// </summary>
        public BrironexDataColumn FKInvoiceIDColumn;

        public BrironexDataColumn FKInvoiceSrIDColumn;

        /// <summary>
        /// Column "FKReplID", a long with no default.
        /// </summary>
        public BrironexDataColumn FKReplIDColumn;

        public BrironexDataColumn FKReplSrIDColumn;

        /// <summary>
        /// Column "TaxCalcMethod", a char with default 'T'.
        /// </summary>
        public BrironexDataColumn TaxCalcMethodColumn;

        /// <summary>
        /// Column "TaxCalcMethodDesc", a string with its own default. Changing TaxCalcMethod does
        /// not update this text.
        /// </summary>
        public BrironexDataColumn TaxCalcMethodDescColumn;

        /// <summary>
        /// Column "InvoiceDate", a DateTime with no default.
        /// </summary>
        public BrironexDataColumn InvoiceDateColumn;

        public BrironexDataColumn InvoiceNoColumn;

        /// <summary>
        /// Column "InvoiceSrNo", a long with no default.
        /// </summary>
        public BrironexDataColumn InvoiceSrNoColumn;

        public BrironexDataColumn pReturnTypeIDColumn;

        /// <summary>
        /// Column "ChargedRate", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn ChargedRateColumn;

        /// <summary>
        /// Column "RefInvoiceNo", a string.
        /// </summary>
        public BrironexDataColumn RefInvoiceNoColumn;

        public BrironexDataColumn DeductionExpiredColumn;

        public BrironexDataColumn DeductionDamagedColumn;

        /// <summary>
        /// Column "DeductionDays", an int with default 0.
        /// </summary>
        public BrironexDataColumn DeductionDaysColumn;

        /// <summary>
        /// Column "ActualStock", a decimal with no default. It is the first of the stock-count
        /// group.
        /// </summary>
        public BrironexDataColumn ActualStockColumn;

        /// <summary>
        /// Column "Shortage", a decimal with no default.
        /// </summary>
        public BrironexDataColumn ShortageColumn;

        /// <summary>
        /// Column "Surplus", a decimal with no default.
        /// </summary>
        public BrironexDataColumn SurplusColumn;

        public BrironexDataColumn StockColumn;

        /// <summary>
        /// Column "StockUnit", a char with no default, unlike the other unit chars, which default
        /// to '1'.
        /// </summary>
        public BrironexDataColumn StockUnitColumn;

        /// <summary>
        /// Column "ActualQty", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn ActualQtyColumn;

        /// <summary>
        /// Column "ActualRate", a decimal with no default.
        /// </summary>
        public BrironexDataColumn ActualRateColumn;

        /// <summary>
        /// Column "ActualRateUnit", a char with default '1'. It accepts null.
        /// </summary>
        public BrironexDataColumn ActualRateUnitColumn;

        public BrironexDataColumn ActualRateUnitDescColumn;

        /// <summary>
        /// Column "ActualValue", a decimal with no default.
        /// </summary>
        public BrironexDataColumn ActualValueColumn;

        /// <summary>
        /// Column "ValuationQty", a decimal with default 0.
        /// </summary>
        public BrironexDataColumn ValuationQtyColumn;

        public BrironexDataColumn ValuationRateColumn;

        /// <summary>
        /// Column "ValuationRateUnit", a char with default '1'. It accepts null.
        /// </summary>
        public BrironexDataColumn ValuationRateUnitColumn;

        public BrironexDataColumn ValuationRateUnitDescColumn;

        public BrironexDataColumn ValuationValueColumn;

        /// <summary>
        /// Column "Rebate", a decimal with no default. It starts the receipt and payment group.
        /// </summary>
        public BrironexDataColumn RebateColumn;

        public BrironexDataColumn InterestColumn;

        public BrironexDataColumn pRebateColumn;

        public BrironexDataColumn pInterestColumn;

        /// <summary>
        /// Column "PayRcptAmt", a decimal with no default.
        /// </summary>
        public BrironexDataColumn PayRcptAmtColumn;

        public BrironexDataColumn pPayRcptAmtColumn;

        /// <summary>
        /// Column "CrDr", typed as decimal, not char or string.
        /// </summary>
        public BrironexDataColumn CrDrColumn;

        public BrironexDataColumn AmountCrDrColumn;

        /// <summary>
        /// Column "Amount", a decimal with no default.
        /// </summary>
        public BrironexDataColumn AmountColumn;

        /// <summary>
        /// Column "SeriesNo", a string. It is separate from the long FKSeriesID key column.
        /// </summary>
        public BrironexDataColumn SeriesNoColumn;

        /// <summary>
        /// Column "FKPartyID", a long with no default.
        /// </summary>
        public BrironexDataColumn FKPartyIDColumn;

        public BrironexDataColumn NetAmtColumn;

        public BrironexDataColumn CreditAmtColumn;

        /// <summary>
        /// Column "FKAccountID", a long with no default.
        /// </summary>
        public BrironexDataColumn FKAccountIDColumn;

        public BrironexDataColumn AccountColumn;

        /// <summary>
        /// Column "ChequeNo", a string.
        /// </summary>
        public BrironexDataColumn ChequeNoColumn;

        /// <summary>
        /// Column "ChequeDate", a DateTime with no default.
        /// </summary>
        public BrironexDataColumn ChequeDateColumn;

        public BrironexDataColumn ChequeAmtColumn;

        /// <summary>
        /// Column "FKBankChequeID", a long with no default.
        /// </summary>
        public BrironexDataColumn FKBankChequeIDColumn;

        public BrironexDataColumn ChequeBankColumn;

        public BrironexDataColumn FKChequeDepositIDColumn;

        /// <summary>
        /// Column "RefFKID", a long with no default. It is not part of the key.
        /// </summary>
        public BrironexDataColumn RefFKIDColumn;

        /// <summary>
        /// Column "RefFKSeriesID", a long with no default.
        /// </summary>
        public BrironexDataColumn RefFKSeriesIDColumn;

        public BrironexDataColumn TranAliasColumn;

        /// <summary>
        /// Column "OrderStatus", a char with no default.
        /// </summary>
        public BrironexDataColumn OrderStatusColumn;

        /// <summary>
        /// Column "EntryDate", a DateTime with no default.
        /// </summary>
        public BrironexDataColumn EntryDateColumn;

        public BrironexDataColumn EntryNoColumn;

        /// <summary>
        /// Column "Select", a bool with no default, so unselected rows may read as null rather than
        /// false.
        /// </summary>
        public BrironexDataColumn SelectColumn;

        public BrironexDataColumn RefOrderNoColumn;

        public BrironexDataColumn RefChallanNoColumn;

        public BrironexDataColumn RefReturnNoColumn;

        /// <summary>
        /// Column "UPCCode", a string, unlike Barcode, which is an Int64.
        /// </summary>
        public BrironexDataColumn UPCCodeColumn;

        public BrironexDataColumn VendorProdAliasColumn;

        /// <summary>
        /// Column "BestBefore", an Int32 with default 0.
        /// </summary>
        public BrironexDataColumn BestBeforeColumn;

        /// <summary>
        /// Column "BestBeforeUnit", a string.
        /// </summary>
        public BrironexDataColumn BestBeforeUnitColumn;

        /// <summary>
        /// Column "SKUDefinition", a string.
        /// </summary>
        public BrironexDataColumn SKUDefinitionColumn;

        /// <summary>
        /// Column "BarcodeScaned", a bool with default false.
        /// </summary>
        public BrironexDataColumn BarcodeScanedColumn;
        /// <summary>
        /// Column "DiscDtl", a string with no default.
        /// </summary>
        public BrironexDataColumn DiscDtlColumn;
        /// <summary>
        /// Column "SaleFree", a decimal with no default.
        /// </summary>
        public BrironexDataColumn SaleFreeColumn;
        /// <summary>
        /// Column "SaleCharged", a decimal with no default.
        /// </summary>
        public BrironexDataColumn SaleChargedColumn;
        /// <summary>
        /// Column "HdrInvoiceNo", a string. It is separate from InvoiceNo.
        /// </summary>
        public BrironexDataColumn HdrInvoiceNoColumn;
        /// <summary>
        /// Column "STaxCode", a string. It is separate from TaxCode.
        /// </summary>
        public BrironexDataColumn STaxCodeColumn;
        /// <summary>
        /// Column "AutoAlreadyPurchased", a bool with no default.
        /// </summary>
        public BrironexDataColumn AutoAlreadyPurchasedColumn;
        /// <summary>
        /// Column "FKPurchaseTaxID", a long with no default. It accepts null, unlike FKTaxID.
        /// </summary>
        public BrironexDataColumn FKPurchaseTaxIDColumn;

        /// <summary>
        /// The ModeForm a line carries once it is deleted: deleted lines stay in the table with
        /// ModeForm 2 and are left out of totals and saves ("ModeForm &lt;&gt; 2").
        /// </summary>
        public enum RowState
        {
            /// <summary>
            /// Compare it as (int)RowState.Delete, because ModeForm holds an int. It is the enum's
            /// only member.
            /// </summary>
            Delete = 2
        }

        /// <summary>
        /// Builds the table under the name "Detail".
        /// </summary>
        public dtDetail()
        {
            // A DataSet finds this table by this name, for example Tables["Detail"].
            this.TableName = "Detail";
            // These three columns make up the key in this order. Adding a second row with the same
            // series, document and line number raises a ConstraintException. The fields must
            // already point at their columns when this line runs.
            this.PrimaryKey = new DataColumn[] { this.FKSeriesIDColumn, this.IDColumn, this.SrNoColumn };
            // The handler is attached to every instance, so GetNewRow and NewRow always return a
            // row that already has a line number.
            TableNewRow += new DataTableNewRowEventHandler(dtDetail_TableNewRow);

        }

        /// <summary>
        /// Same as the default constructor except for the table name. Key and numbering must stay
        /// identical between the two.
        /// </summary>
        public dtDetail(string TableName)
        {
            // Table names must differ within one DataSet, so this overload is how a second
            // dtDetail can sit beside the first under another name.
            this.TableName = TableName;
            this.PrimaryKey = new DataColumn[] { this.FKSeriesIDColumn, this.IDColumn, this.SrNoColumn };
            TableNewRow += new DataTableNewRowEventHandler(dtDetail_TableNewRow);

        }

        /// <summary>
        /// Every column name given here is looked up again by InitVars. Renaming a column means
        /// changing both places.
        /// </summary>
        internal override void InitClass()
        {

            // Columns are added in the order of these statements, so positions in Columns and
            // ItemArray follow it. Inserting a line here shifts the index of every later column.
            this.StockFlagColumn = (BrironexDataColumn)this.AddDataColumn("StockFlag", typeof(char), "StockFlag/N");

            // Once the constructor makes ID a key column it becomes non-null. The default of 0
            // lets a row with no ID still be added.
            this.IDColumn = (BrironexDataColumn)this.AddDataColumn("ID", typeof(long), "ID/N", (long)0);

            // The same applies to FKSeriesID: its default of 0 keeps the non-null key rule
            // satisfied for rows made outside a dsPurchase.
            this.FKSeriesIDColumn = (BrironexDataColumn)this.AddDataColumn("FKSeriesID", typeof(long), "FKSeriesID/N", (long)0);

            // The handler reads this default of 0 as the lowest base for line numbering.
            this.SrNoColumn = (BrironexDataColumn)this.AddDataColumn("SrNo", typeof(long), "Sr.No/L" , (long)0);

            // SalesSrNo gets the same 0 default as SrNo, but the numbering handler reads only
            // SrNo's default.
            this.SalesSrNoColumn = (BrironexDataColumn)this.AddDataColumn("SalesSrNo", typeof(long), "SalesSrNo/N", (long)0);

            this.FKOrderIDColumn = (BrironexDataColumn)this.AddDataColumn("FKOrderID", typeof(long), "FKOrderID/N");

            this.FKOrderSrIDColumn = (BrironexDataColumn)this.AddDataColumn("FKOrderSrID", typeof(long), "FKOrderSrID/N");

            this.OrderSrNoColumn = (BrironexDataColumn)this.AddDataColumn("OrderSrNo", typeof(long), "OrderSrNo/N");

            this.OrderNoColumn = (BrironexDataColumn)this.AddDataColumn("OrderNo", typeof(string), "Order No/N");

            this.FKProdIDColumn = (BrironexDataColumn)this.AddDataColumn("FKProdID", typeof(long), "FKProdID/N");

            this.NameToDisplayColumn = (BrironexDataColumn)this.AddDataColumn("NameToDisplay", typeof(string), "Name To Display" );

            this.NameToPrintColumn = (BrironexDataColumn)this.AddDataColumn("NameToPrint", typeof(string), "Name To Print/L");

            this.ProdAliasColumn = (BrironexDataColumn)this.AddDataColumn("ProdAlias", typeof(string), "Product Alias/L");

            this.IsVirtualColumn = (BrironexDataColumn)this.AddDataColumn("IsVirtual", typeof(bool), "IsVirtual/N");

            // Barcode is added with only a name and a type, and no caption string or default.
            this.BarcodeColumn = (BrironexDataColumn)this.AddDataColumn("Barcode", typeof(Int64));

            this.FKProdCatgIDColumn = (BrironexDataColumn)this.AddDataColumn("FKProdCatgID", typeof(long), "FKProdCatgID/N"); 

            this.FKMktGroupIDColumn = (BrironexDataColumn)this.AddDataColumn("FKMktGroupID", typeof(long), "FKMktGroupID/N");

            this.CategoryColumn = (BrironexDataColumn)this.AddDataColumn("Category", typeof(string), "Product Category");

            this.GroupNameColumn = (BrironexDataColumn)this.AddDataColumn("GroupName", typeof(string), "Mkt.Group Name/L");

            this.GroupAliasColumn = (BrironexDataColumn)this.AddDataColumn("GroupAlias", typeof(string), "Mkt. Group Alias/L");

            this.MfgGroupAliasColumn = (BrironexDataColumn)this.AddDataColumn("MfgGroupAlias", typeof(string), "Mfg.Group Alias/L");

            this.MfgGroupNameColumn = (BrironexDataColumn)this.AddDataColumn("MfgGroupName", typeof(string), "Mfg.Group Name/L");

            this.BrandColumn = (BrironexDataColumn)this.AddDataColumn("Brand", typeof(string), "Brand/L");

            // The column name "ProdProduct" differs from the field name, so InitVars must look up
            // this same string.
            this.ProductColumn = (BrironexDataColumn)this.AddDataColumn("ProdProduct", typeof(string), "\"'Product'\"/L");

            this.BatchColumn = (BrironexDataColumn)this.AddDataColumn("Batch", typeof(string), "Batch");

            this.ColorColumn = (BrironexDataColumn)this.AddDataColumn("Color", typeof(string), "Color");

            this.ExpiryDateColumn = (BrironexDataColumn)this.AddDataColumn("ExpiryDate", typeof(System.DateTime), "Expiry Date");

            // FKLotID and pFKLotID both default to 0, while FKLocationID and pFKLocationID have no
            // default.
            this.FKLotIDColumn = (BrironexDataColumn)this.AddDataColumn("FKLotID", typeof(long), "Lot No./L", (long)0);

            this.FKLocationIDColumn = (BrironexDataColumn)this.AddDataColumn("FKLocationID", typeof(long), "FKLocationID/N");

            this.LocationColumn = (BrironexDataColumn)this.AddDataColumn("Location", typeof(string), "Location/N");

            this.pFKLotIDColumn = (BrironexDataColumn)this.AddDataColumn("pFKLotID", typeof(long), "pFKLotID/N", (long)0);

            this.pFKLocationIDColumn = (BrironexDataColumn)this.AddDataColumn("pFKLocationID", typeof(long), "pFKLocationID/N");

            this.MRPColumn = (BrironexDataColumn)this.AddDataColumn("MRP", typeof(decimal));

            this.SaleRateColumn = (BrironexDataColumn)this.AddDataColumn("SaleRate", typeof(decimal), "Sale Rate");

            this.MRPUnitDescColumn = (BrironexDataColumn)this.AddDataColumn("MRPUnitDesc", typeof(string), "MRP Unit");

            // The unit chars MRPUnit, PurchaseRateUnit, RateUnit, QtyUnit and FreeQtyUnit all
            // default to '1'. Only RateUnit, QtyUnit and FreeQtyUnit are later made non-null.
            this.MRPUnitColumn = (BrironexDataColumn)this.AddDataColumn("MRPUnit", typeof(char), "MRPUnit/N", '1');

            this.PurchaseRateUnitDescColumn = (BrironexDataColumn)this.AddDataColumn("PurchaseRateUnitDesc", typeof(string), "Purchase Rate Unit");

            this.PurchaseRateUnitColumn = (BrironexDataColumn)this.AddDataColumn("PurchaseRateUnit", typeof(char), "PurchaseRateUnit/N", '1');

            this.RateColumn = (BrironexDataColumn)this.AddDataColumn("Rate", typeof(decimal));

            this.RateUnitDescColumn = (BrironexDataColumn)this.AddDataColumn("RateUnitDesc", typeof(string), "Rate Unit");

            // RateUnit's default of '1' is what lets a fresh row pass the non-null rule set
            // further down.
            this.RateUnitColumn = (BrironexDataColumn)this.AddDataColumn("RateUnit", typeof(char), "RateUnit/N", '1');

            this.QtyColumn = (BrironexDataColumn)this.AddDataColumn("Qty", typeof(decimal), "Qty/Q", (long)0);

            this.QtyUnitDescColumn = (BrironexDataColumn)this.AddDataColumn("QtyUnitDesc", typeof(string), "Qty Unit");

            this.QtyUnitColumn = (BrironexDataColumn)this.AddDataColumn("QtyUnit", typeof(char), "QtyUnit/N", '1');

            this.FreeQtyColumn = (BrironexDataColumn)this.AddDataColumn("FreeQty", typeof(decimal), "Free Qty/Q", (long)0);

            this.FreeQtyUnitDescColumn = (BrironexDataColumn)this.AddDataColumn("FreeQtyUnitDesc", typeof(string), "Free Qty Unit");

            this.FreeQtyUnitColumn = (BrironexDataColumn)this.AddDataColumn("FreeQtyUnit", typeof(char), "FreeQtyUnit/N", '1');

            // ProdConv1 starts at 1, not 0, as does pProdConv1.
            this.ProdConv1Column = (BrironexDataColumn)this.AddDataColumn("ProdConv1", typeof(decimal), "Contains", (long)1);

            this.MfgDateColumn = (BrironexDataColumn)this.AddDataColumn("MfgDate", typeof(System.DateTime), "Mfg. Date");

            this.GrossAmtColumn = (BrironexDataColumn)this.AddDataColumn("GrossAmt", typeof(decimal), "Gross Amount/C");

            this.TradeDiscColumn = (BrironexDataColumn)this.AddDataColumn("TradeDisc", typeof(decimal), "Trade Disc.");

            this.SchemeDiscColumn = (BrironexDataColumn)this.AddDataColumn("SchemeDisc", typeof(decimal), "Scheme Disc.");

            this.SchemeDiscTypeColumn = (BrironexDataColumn)this.AddDataColumn("SchemeDiscType", typeof(string), "Scheme Disc Type");
            
            this.LotDiscColumn = (BrironexDataColumn)this.AddDataColumn("LotDisc", typeof(decimal), "Lot Disc.");

            // FKTaxID's default of 0 lets a fresh row pass the non-null rule set further down.
            this.FKTaxIDColumn = (BrironexDataColumn)this.AddDataColumn("FKTaxID", typeof(long), "FKTaxID/N"  , (long)0);

            this.TaxCodeColumn = (BrironexDataColumn)this.AddDataColumn("TaxCode", typeof(string), "Tax Code");

            this.TaxableAmtColumn = (BrironexDataColumn)this.AddDataColumn("TaxableAmt", typeof(decimal), "Taxable Amount/C");

            this.TaxAmtColumn = (BrironexDataColumn)this.AddDataColumn("TaxAmt", typeof(decimal), "Tax Amount/C");

            this.SCAmtColumn = (BrironexDataColumn)this.AddDataColumn("SCAmt", typeof(decimal), "SC Amount/C");

            this.AdSCAmtColumn = (BrironexDataColumn)this.AddDataColumn("AdSCAmt", typeof(decimal), "Ad.SC Amount/C");

            this.SCOnAmtColumn = (BrironexDataColumn)this.AddDataColumn("SCOnAmt", typeof(decimal), "SC On Amount/N");

            this.AdSCOnAmtColumn = (BrironexDataColumn)this.AddDataColumn("AdSCOnAmt", typeof(decimal), "Ad.SC On Amount/N");
            
            this.TotalAftDiscColumn = (BrironexDataColumn)this.AddDataColumn("TotalAftDisc", typeof(decimal), "Amount/C");

            this.RemarksColumn = (BrironexDataColumn)this.AddDataColumn("Remarks", typeof(string), "Remarks");
            
            // ModeForm starts at 0, so a new line never starts as (int)RowState.Delete.
            this.ModeFormColumn = (BrironexDataColumn)this.AddDataColumn("ModeForm", typeof(int), "ModeForm/N", (long)0);

            this.PrevModeFormColumn = (BrironexDataColumn)this.AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", (long)0);

            this.FKLinkedProdIDColumn = (BrironexDataColumn)this.AddDataColumn("FKLinkedProdID", typeof(long), "FKLinkedProdID/N", (long)0);

            this.CauseOfVirtualColumn = (BrironexDataColumn)this.AddDataColumn("CauseOfVirtual", typeof(bool), "CauseOfVirtual/N", false);
            this.MinStockColumn = (BrironexDataColumn)this.AddDataColumn("MinStock", typeof(int), "MinStock/L");

            this.MaxStockColumn = (BrironexDataColumn)this.AddDataColumn("MaxStock", typeof(int), "MaxStock/L");

            this.IsExpiryAppliedColumn = (BrironexDataColumn)this.AddDataColumn("IsExpiryApplied", typeof(bool), "IsExpiryApplied/N");

            this.IsMfgDateAppliedColumn = (BrironexDataColumn)this.AddDataColumn("IsMfgDateApplied", typeof(bool), "IsMfgDateApplied/N");

            this.IsUniqueIDAppliedColumn = (BrironexDataColumn)this.AddDataColumn("IsUniqueIDApplied", typeof(bool), "IsUniqueIDApplied/N");

            this.IsColorAppliedColumn = (BrironexDataColumn)this.AddDataColumn("IsColorApplied", typeof(bool), "IsColorApplied/N");

            this.IsBarCodeAppliedColumn = (BrironexDataColumn)this.AddDataColumn("IsBarCodeApplied", typeof(bool), "IsBarCodeApplied/N");

            this.IsBatchAppliedColumn = (BrironexDataColumn)this.AddDataColumn("IsBatchApplied", typeof(bool), "IsBatchApplied/N");

            this.pProdConv1Column = (BrironexDataColumn)this.AddDataColumn("pProdConv1", typeof(decimal), "pProdConv1/N", (long)1);

            this.pQtyColumn = (BrironexDataColumn)this.AddDataColumn("pQty", typeof(decimal), "pQty/N", (long)0);

            this.pQtyUnitColumn = (BrironexDataColumn)this.AddDataColumn("pQtyUnit", typeof(char), "pQtyUnit/N", '1');

            this.pFreeQtyColumn = (BrironexDataColumn)this.AddDataColumn("pFreeQty", typeof(decimal), "pFreeQty/N", (long)0);

            this.pFreeQtyUnitColumn = (BrironexDataColumn)this.AddDataColumn("pFreeQtyUnit", typeof(char), "pFreeQtyUnit/N", '1');

            this.SellLooseColumn = (BrironexDataColumn)this.AddDataColumn("SellLoose", typeof(bool), "SellLoose/L");

            this.Unit1Column = (BrironexDataColumn)this.AddDataColumn("Unit1", typeof(string), "Unit1/L");

            this.Unit2Column = (BrironexDataColumn)this.AddDataColumn("Unit2", typeof(string), "Unit2/L");

            this.AddLTColumn = (BrironexDataColumn)this.AddDataColumn("AddLT", typeof(bool), "AddLT/N", false);

            this.ChallanNoColumn = (BrironexDataColumn)this.AddDataColumn("ChallanNo", typeof(string), "ChallanNo/L");

            this.ChallanDateColumn = (BrironexDataColumn)this.AddDataColumn("ChallanDate", typeof(DateTime), "ChallanDate/L");

            this.FKChallanIDColumn = (BrironexDataColumn)this.AddDataColumn("FKChallanID", typeof(long), "FKChallanID/N");

            this.FKChallanSrIDColumn = (BrironexDataColumn)this.AddDataColumn("FKChallanSrID", typeof(long), "FKChallanSrID/N");

            this.ChallanSrNoColumn = (BrironexDataColumn)this.AddDataColumn("ChallanSrNo", typeof(Int64), "ChallanSrNo/L");

            this.DueQtyColumn = (BrironexDataColumn)this.AddDataColumn("DueQty", typeof(decimal), "DueQty/L");

            this.CostRateColumn = (BrironexDataColumn)this.AddDataColumn("CostRate", typeof(decimal), "Cost Rate/L");

            this.TaxRateColumn = (BrironexDataColumn)this.AddDataColumn("TaxRate", typeof(decimal), "Tax Rate/L");

            this.SCRateColumn = (BrironexDataColumn)this.AddDataColumn("SCRate", typeof(decimal), "SC Rate/L");

            this.AdSCRateColumn = (BrironexDataColumn)this.AddDataColumn("AdSCRate", typeof(decimal), "Ad.SC Rate/L");

            this.SaleRateCalcMethodColumn = (BrironexDataColumn)this.AddDataColumn("SaleRateCalcMethod", typeof(string), "SaleRateCalcMethod/N");

            this.TradeRateColumn = (BrironexDataColumn)this.AddDataColumn("TradeRate", typeof(decimal), "Trade Rate/L");

            this.DistributionRateColumn = (BrironexDataColumn)this.AddDataColumn("DistributionRate", typeof(decimal), "Distribution Rate/L");

            this.SuggestedRateColumn = (BrironexDataColumn)this.AddDataColumn("SuggestedRate", typeof(decimal), "Suggested Rate/L");

            this.PurchaseRateColumn = (BrironexDataColumn)this.AddDataColumn("PurchaseRate", typeof(decimal), "Purchase Rate");

            this.ICRateColumn = (BrironexDataColumn)this.AddDataColumn("ICRate", typeof(decimal), "IC Rate/L");

            this.ExciseRateColumn = (BrironexDataColumn)this.AddDataColumn("ExciseRate", typeof(decimal), "Excise Rate");

            // ExciseType starts as 'N'. The TableNewRow handler overwrites it inside a dsPurchase
            // with a Transaction row.
            this.ExciseTypeColumn = (BrironexDataColumn)this.AddDataColumn("ExciseType", typeof(Char), "Excise Type/L", 'N');

            this.ProdSaleRateColumn = (BrironexDataColumn)this.AddDataColumn("ProdSaleRate", typeof(decimal), "Prod.Sale Rate/N");

            this.ProdMRPColumn = (BrironexDataColumn)this.AddDataColumn("ProdMRP", typeof(decimal), "Prod.MRP/N");
            
            this.ProdTradeRateColumn = (BrironexDataColumn)this.AddDataColumn("ProdTradeRate", typeof(decimal), "Prod.Trade Rate/N");

            this.ProdDistributionRateColumn = (BrironexDataColumn)this.AddDataColumn("ProdDistributionRate", typeof(decimal), "Prod.Distribution Rate/N");
            
            this.ProdPurchaseRateColumn = (BrironexDataColumn)this.AddDataColumn("ProdPurchaseRate", typeof(decimal), "Prod.Purchase Rate/N");

            this.ProdSuggestedRateColumn = (BrironexDataColumn)this.AddDataColumn("ProdSuggestedRate", typeof(decimal), "Prod.Suggested Rate/N");

            this.ProdCostRateColumn = (BrironexDataColumn)this.AddDataColumn("ProdCostRate", typeof(decimal), "Prod.Cost Rate/N");
                        
            this.ProdStrengthColumn = (BrironexDataColumn)this.AddDataColumn("ProdStrength", typeof(string), "Prod.Strength/N");

            this.ProdDescColumn = (BrironexDataColumn)this.AddDataColumn("ProdDesc", typeof(string), "Prod.Desc/N");

            this.FKSaleTaxIDColumn = (BrironexDataColumn)this.AddDataColumn("FKSaleTaxID", typeof(long), "FKSaleTaxID/N");

            this.MarginPerColumn = (BrironexDataColumn)this.AddDataColumn("MarginPer", typeof(decimal), "ProdCatgMargin/N");

            this.FKMfgGroupIDColumn = (BrironexDataColumn)this.AddDataColumn("FKMfgGroupID", typeof(long), "FKMfgGroupID/N");

            this.CaseLotColumn = (BrironexDataColumn)this.AddDataColumn("CaseLot", typeof(string), "CaseLot/L");

            this.FutureSchemeColumn = (BrironexDataColumn)this.AddDataColumn("FutureScheme", typeof(decimal), "Future Scheme/N");

            this.DeductionColumn = (BrironexDataColumn)this.AddDataColumn("Deduction", typeof(decimal), "Deduction/N");

            this.ChargedColumn = (BrironexDataColumn)this.AddDataColumn("Charged", typeof(decimal), "Charged/Q");

            this.FreeColumn = (BrironexDataColumn)this.AddDataColumn("Free", typeof(decimal), "Free/Q");

            this.ProdCatgColorColumn = (BrironexDataColumn)this.AddDataColumn("ProdCatgColor", typeof(string), "ProdCatgColor/N");

            this.ShelfIDColumn = (BrironexDataColumn)this.AddDataColumn("ShelfID", typeof(string), "ShelfID/L");

            this.StockDateColumn = (BrironexDataColumn)this.AddDataColumn("StockDate", typeof(System.DateTime), "Stock Date/N");

            this.UniqueIDColumn = (BrironexDataColumn)this.AddDataColumn("UniqueID", typeof(string), "UniqueID");

            this.CategoryGroupColumn = (BrironexDataColumn)this.AddDataColumn("CategoryGroup", typeof(string), "Category Group/L");

            this.pSaleRateColumn = (BrironexDataColumn)this.AddDataColumn("pSaleRate", typeof(decimal), "pSaleRate/N");

            this.pTradeRateColumn = (BrironexDataColumn)this.AddDataColumn("pTradeRate", typeof(decimal), "pTradeRate/N");

            this.pDistributionRateColumn = (BrironexDataColumn)this.AddDataColumn("pDistributionRate", typeof(decimal), "pDistributionRate/N");

            this.IsFreeProductColumn = (BrironexDataColumn)this.AddDataColumn("IsFreeProduct", typeof(bool), "IsFreeProduct/N", (long)0);

            this.CurrQtyColumn = (BrironexDataColumn)this.AddDataColumn("CurrQty", typeof(decimal), "Curr.Qty/L/Q", (long)0);

            this.OrderedQtyColumn = (BrironexDataColumn)this.AddDataColumn("OrderedQty", typeof(decimal), "OrderedQty/N", (long)0);

            this.TradeDiscAmtColumn = (BrironexDataColumn)this.AddDataColumn("TradeDiscAmt", typeof(decimal), "Trade Disc.Amount/C", (long)0);

            this.FinalAmtColumn = (BrironexDataColumn)this.AddDataColumn("FinalAmt", typeof(decimal), "Final Amount/C", (long)0);

            this.TotQtyColumn = (BrironexDataColumn)this.AddDataColumn("TotQty", typeof(decimal), "TotQty/N", (long)0);

            this.TotFreeQtyColumn = (BrironexDataColumn)this.AddDataColumn("TotFreeQty", typeof(decimal), "TotFreeQty/N");

            this.TotQtyUnit2Column = (BrironexDataColumn)this.AddDataColumn("TotQtyUnit2", typeof(decimal), "TotQtyUnit2/N");

            this.TotFreeQtyUnit2Column = (BrironexDataColumn)this.AddDataColumn("TotFreeQtyUnit2", typeof(decimal), "TotFreeQtyUnit2/N");

            this.NetSalesRateColumn = (BrironexDataColumn)this.AddDataColumn("NetSalesRate", typeof(decimal), "Net Sale Rate/L", (long)0);

            this.SchemeDiscAmtColumn = (BrironexDataColumn)this.AddDataColumn("SchemeDiscAmt", typeof(decimal), "Scheme Disc.Amount/C", (long)0);

            this.ICAmtColumn = (BrironexDataColumn)this.AddDataColumn("ICAmt", typeof(decimal), "IC Amount/C", (long)0);

            this.ExciseAmtColumn = (BrironexDataColumn)this.AddDataColumn("ExciseAmt", typeof(decimal), "Excise Amount/C", (long)0);

            this.TotalQtyColumn = (BrironexDataColumn)this.AddDataColumn("TotalQty", typeof(decimal), "TotalQty/N");

            this.pTotalQtyColumn = (BrironexDataColumn)this.AddDataColumn("pTotalQty", typeof(decimal), "pTotalQty/N");

            this.TotalQtyUnit2Column = (BrironexDataColumn)this.AddDataColumn("TotalQtyUnit2", typeof(decimal), "TotalQtyUnit2/N");

            this.pTotalQtyUnit2Column = (BrironexDataColumn)this.AddDataColumn("pTotalQtyUnit2", typeof(decimal), "pTotalQtyUnit2/N");

            this.MRPMarginColumn = (BrironexDataColumn)this.AddDataColumn("MRPMargin", typeof(decimal), "MRP Margin/N", (long)0);

            this.VendorMarginColumn = (BrironexDataColumn)this.AddDataColumn("VendorMargin", typeof(decimal), "Vendor Margin/N", (long)0);

            this.CustomerMarginColumn = (BrironexDataColumn)this.AddDataColumn("CustomerMargin", typeof(decimal), "Customer Margin/N", (long)0);

            this.SaleRateOnMRPColumn = (BrironexDataColumn)this.AddDataColumn("SaleRateOnMRP", typeof(decimal), "SaleRateOnMRP/N", (long)0);  

            this.MarginAmtColumn = (BrironexDataColumn)this.AddDataColumn("MarginAmt", typeof(decimal), "MarginAmt/N", (long)0);

            this.MarginOnColumn = (BrironexDataColumn)this.AddDataColumn("MarginOn", typeof(string), "MarginOn/N", "");

            this.DiscountPerColumn = (BrironexDataColumn)this.AddDataColumn("DiscountPer", typeof(decimal), "DiscountPerc/N", (long)0);

            this.DiscountAmtColumn = (BrironexDataColumn)this.AddDataColumn("DiscountAmt", typeof(decimal), "DiscountAmt/N", (long)0);

            this.DiscountOnColumn = (BrironexDataColumn)this.AddDataColumn("DiscountOn", typeof(string), "DiscountOn/N", "");

            this.LessFreeProdAmtColumn = (BrironexDataColumn)this.AddDataColumn("LessFreeProdAmt", typeof(decimal), "LessFreeProdAmt/N", (long)0);

            this.GrossAmtOfFreeProdColumn = (BrironexDataColumn)this.AddDataColumn("GrossAmtOfFreeProd", typeof(decimal), "GrossAmtOfFreeProd/N", (long)0);

            this.DiscountOnAmtColumn = (BrironexDataColumn)this.AddDataColumn("DiscountOnAmt", typeof(decimal), "DiscountOnAmt/N", (long)0);

            this.MarginOnAmtColumn = (BrironexDataColumn)this.AddDataColumn("MarginOnAmt", typeof(decimal), "MarginOnAmt/N", (long)0);

            this.SaleRateCalcRoundColumn = (BrironexDataColumn)this.AddDataColumn("SaleRateCalcRound", typeof(decimal), "SaleRateCalcRound/N", (long)0);
            
            this.IsAlreadyPurchasedColumn = (BrironexDataColumn)this.AddDataColumn("IsAlreadyPurchased", typeof(bool), "IsAlreadyPurchased/N", (long)0);

            this.SchemeAmtColumn = (BrironexDataColumn)this.AddDataColumn("SchemeAmt", typeof(decimal), "SchemeAmt/N");

            this.SchemeColumn = (BrironexDataColumn)this.AddDataColumn("Scheme", typeof(string));

            this.LastCostRateColumn = (BrironexDataColumn)this.AddDataColumn("LastCostRate", typeof(decimal), "LastCostRate/N", (long)0);

            this.QtyInNosColumn = (BrironexDataColumn)this.AddDataColumn("QtyInNos", typeof(decimal), "QtyInNos/L");

            this.MRPAmountColumn = (BrironexDataColumn)this.AddDataColumn("MRPAmount", typeof(decimal), "MRPAmount/C");

            this.MRPOnColumn = (BrironexDataColumn)this.AddDataColumn("MRPOn", typeof(string), "MRPOn/N");

            this.MRPCalcFactorColumn = (BrironexDataColumn)this.AddDataColumn("MRPCalcFactor", typeof(decimal), "MRPCalcFactor/N");

            this.MRPCalcRoundColumn = (BrironexDataColumn)this.AddDataColumn("MRPCalcRound", typeof(decimal), "MRPCalcRound/N");

            this.TradeRateOnColumn = (BrironexDataColumn)this.AddDataColumn("TradeRateOn", typeof(string), "TradeRateOn/N");

            this.TradeRateMarginColumn = (BrironexDataColumn)this.AddDataColumn("TradeRateMargin", typeof(decimal), "TradeRateMargin/N");

            this.TradeRateRoundoffColumn = (BrironexDataColumn)this.AddDataColumn("TradeRateRoundoff", typeof(decimal), "TradeRateRoundoff/N");

            this.DistRateOnColumn = (BrironexDataColumn)this.AddDataColumn("DistRateOn", typeof(string), "DistRateOn/N");

            this.DistRateMarginColumn = (BrironexDataColumn)this.AddDataColumn("DistRateMargin", typeof(decimal), "DistRateMargin/N");

            this.DistRateRoundOffColumn = (BrironexDataColumn)this.AddDataColumn("DistRateRoundOff", typeof(decimal), "DistRateRoundOff/N");

            this.SaleTaxRateColumn = (BrironexDataColumn)this.AddDataColumn("SaleTaxRate", typeof(decimal), "SaleTaxRate/N");

            this.SaleTaxOnMRPColumn = (BrironexDataColumn)this.AddDataColumn("SaleTaxOnMRP", typeof(bool), "SaleTaxOnMRP/N");

            this.TaxForVatColumn = (BrironexDataColumn)this.AddDataColumn("TaxForVat", typeof(bool), "TaxForVat/N");

            this.MRPToPrintColumn = (BrironexDataColumn)this.AddDataColumn("MRPToPrint", typeof(decimal), "MRP To Print");

            this.BatchToPrintColumn = (BrironexDataColumn)this.AddDataColumn("BatchToPrint", typeof(string), "Batch To Print");

            this.ColorToPrintColumn = (BrironexDataColumn)this.AddDataColumn("ColorToPrint", typeof(string), "Color To Print");

            // The field FKReturnTypeIDColumn is given the column name "ReturnTypeID", which
            // InitVars must repeat exactly.
            this.FKReturnTypeIDColumn = (BrironexDataColumn)this.AddDataColumn("ReturnTypeID", typeof(long), "FKReturnTypeID/N");            
            
            this.InvoiceNoColumn = (BrironexDataColumn)this.AddDataColumn("InvoiceNo", typeof(string), "InvoiceNo/N");

            this.InvoiceSrNoColumn = (BrironexDataColumn)this.AddDataColumn("InvoiceSrNo", typeof(long), "InvoiceSrNo/N");

            this.InvoiceDateColumn = (BrironexDataColumn)this.AddDataColumn("InvoiceDate", typeof(DateTime), "InvoiceDate/N");

            this.ReturnTypeColumn = (BrironexDataColumn)this.AddDataColumn("ReturnType", typeof(string), "ReturnType/N");

            this.ReturnQtyColumn = (BrironexDataColumn)this.AddDataColumn("ReturnQty", typeof(decimal), "ReturnQty/N", (long)0);

            this.FKInvoiceIDColumn = (BrironexDataColumn)this.AddDataColumn("FKInvoiceID", typeof(long), "FKInvoiceID/N");

            this.FKInvoiceSrIDColumn = (BrironexDataColumn)this.AddDataColumn("FKInvoiceSrID", typeof(long), "FKInvoiceSrID/N");

            this.FKReplIDColumn = (BrironexDataColumn)this.AddDataColumn("FKReplID", typeof(long), "FKReplID/N");

            this.FKReplSrIDColumn = (BrironexDataColumn)this.AddDataColumn("FKReplSrID", typeof(long), "FKReplSrID/N");

            // TaxCalcMethod defaults to 'T', and the next column has its own text default. Nothing
            // here keeps the two in step once either is changed.
            this.TaxCalcMethodColumn = (BrironexDataColumn)this.AddDataColumn("TaxCalcMethod", typeof(char), "Tax Calc. Method", 'T');

            this.TaxCalcMethodDescColumn = (BrironexDataColumn)this.AddDataColumn("TaxCalcMethodDesc", typeof(string), "Tax Calc. Method/N" , "Claim Tax & Adjust");

            this.OrderBookQtyColumn = (BrironexDataColumn)this.AddDataColumn("OrderBookQty", typeof(decimal), "OrderBookQty/N", (long)0);

            // IssueType also defaults to 'T', independently of TaxCalcMethod.
            this.IssueTypeColumn = (BrironexDataColumn)this.AddDataColumn("IssueType", typeof(char), "IssueType/N", 'T');

            this.ChargedRateColumn = (BrironexDataColumn)this.AddDataColumn("ChargedRate", typeof(decimal), "ChargedRate/N", (long)0);

            this.DeductionExpiredColumn = (BrironexDataColumn)this.AddDataColumn("DeductionExpired", typeof(decimal), "DeductionExpired/N", (long)0);

            this.DeductionDamagedColumn = (BrironexDataColumn)this.AddDataColumn("DeductionDamaged", typeof(decimal), "DeductionDamaged/N", (long)0);

            this.DeductionDaysColumn = (BrironexDataColumn)this.AddDataColumn("DeductionDays", typeof(int), "DeductionDays/N", (long)0);

            this.ReturnNoColumn = (BrironexDataColumn)this.AddDataColumn("ReturnNo", typeof(string), "ReturnNo/N");

            // PKProdUniqueID is an Int64 with default 0. UniqueID, a string, has none.
            this.PKProdUniqueIDColumn = (BrironexDataColumn)this.AddDataColumn("PKProdUniqueID", typeof(Int64), "PKProdUniqueID/N", (long)0);

            this.UniqueIDRemarksColumn = (BrironexDataColumn)this.AddDataColumn("UniqueIDRemarks", typeof(string), "UniqueIDRemarks/N");

            this.ActProdColumn = (BrironexDataColumn)this.AddDataColumn("ActProd", typeof(string), "ActProd/L", false);

            // A new row's UserDefined reads "User Defined" until changed.
            this.UserDefinedColumn = (BrironexDataColumn)this.AddDataColumn("UserDefined", typeof(string), "User Defined/L", "User Defined");

            this.UserDefinedXMLColumn = (BrironexDataColumn)this.AddDataColumn("UserDefinedXML", typeof(string), "UserDefinedXML/N");

            this.PartyNameColumn = (BrironexDataColumn)this.AddDataColumn("PartyName", typeof(string), "Party Name/N");

            //Stock columns
            this.ActualStockColumn = (BrironexDataColumn)this.AddDataColumn("ActualStock", typeof(decimal), "ActualStock/N");
            this.ShortageColumn = (BrironexDataColumn)this.AddDataColumn("Shortage", typeof(decimal), "Shortage/N");
            this.SurplusColumn = (BrironexDataColumn)this.AddDataColumn("Surplus", typeof(decimal), "Surplus/N");
            this.StockColumn = (BrironexDataColumn)this.AddDataColumn("Stock", typeof(decimal), "Stock/N");
            this.StockUnitColumn = (BrironexDataColumn)this.AddDataColumn("StockUnit", typeof(char), "StockUnit/N");

            // These columns reject nulls. Each one has a default (unit '1', tax id 0) so a freshly
            // created row already satisfies the rule. Removing a default would make adding an
            // untouched row throw.
            this.RateUnitColumn.AllowDBNull = false;
            this.QtyUnitColumn.AllowDBNull = false;
            this.FreeQtyUnitColumn.AllowDBNull = false;
            this.FKTaxIDColumn.AllowDBNull = false;

            // These stock-count value columns come after the AllowDBNull lines. Their place only
            // affects column order.
            this.ActualQtyColumn = (BrironexDataColumn)this.AddDataColumn("ActualQty", typeof(decimal), "Actual Qty/N", (long)0);
            this.ActualRateUnitDescColumn = (BrironexDataColumn)this.AddDataColumn("ActualRateUnitDesc", typeof(string), "Actual Unit/N");
            this.ActualRateUnitColumn = (BrironexDataColumn)this.AddDataColumn("ActualRateUnit", typeof(char), "ActualRateUnit/N", '1');
            this.ActualRateColumn = (BrironexDataColumn)this.AddDataColumn("ActualRate", typeof(decimal), "Actual Rate/N");
            this.ActualValueColumn = (BrironexDataColumn)this.AddDataColumn("ActualValue", typeof(decimal), "Actual Value/N");

            // ValuationQty defaults to 0, while ValuationRate and ValuationValue have no default.
            this.ValuationQtyColumn = (BrironexDataColumn)this.AddDataColumn("ValuationQty", typeof(decimal), "Valuation Qty/N", (long)0);
            this.ValuationRateUnitDescColumn = (BrironexDataColumn)this.AddDataColumn("ValuationRateUnitDesc", typeof(string), "Valuation Unit/N");
            this.ValuationRateUnitColumn = (BrironexDataColumn)this.AddDataColumn("ValuationRateUnit", typeof(char), "ValuationRateUnit/N", '1');
            this.ValuationRateColumn = (BrironexDataColumn)this.AddDataColumn("ValuationRate", typeof(decimal), "Valuation Rate/N");
            this.ValuationValueColumn = (BrironexDataColumn)this.AddDataColumn("ValuationValue", typeof(decimal), "Valuation Value/N");

            //Receipt/Payment columns
            this.RebateColumn = (BrironexDataColumn)this.AddDataColumn("Rebate", typeof(decimal), "Rebate/N");
            // In the receipt and payment group, only names and types are given; none of these
            // columns has a default.
            this.InterestColumn = (BrironexDataColumn)this.AddDataColumn("Interest", typeof(decimal), "Interest/N");
            this.PayRcptAmtColumn = (BrironexDataColumn)this.AddDataColumn("PayRcptAmt", typeof(decimal), "PayRcptAmt/N");
            this.pRebateColumn = (BrironexDataColumn)this.AddDataColumn("pRebate", typeof(decimal), "pRebate/N");
            this.pInterestColumn = (BrironexDataColumn)this.AddDataColumn("pInterest", typeof(decimal), "pInterest/N");
            this.pPayRcptAmtColumn = (BrironexDataColumn)this.AddDataColumn("pPayRcptAmt", typeof(decimal), "pPayRcptAmt/N");

            // CrDr and AmountCrDr are both decimals.
            this.CrDrColumn = (BrironexDataColumn)this.AddDataColumn("CrDr", typeof(decimal), "CrDr/N");
            this.AmountCrDrColumn = (BrironexDataColumn)this.AddDataColumn("AmountCrDr", typeof(decimal), "AmountCrDr/N");

            this.AmountColumn = (BrironexDataColumn)this.AddDataColumn("Amount", typeof(decimal), "Amount/N");
            this.SeriesNoColumn = (BrironexDataColumn)this.AddDataColumn("SeriesNo", typeof(string), "SeriesNo/N");

            // FKPartyID and FKAccountID are longs with no default, so both read null on a new row.
            this.FKPartyIDColumn = (BrironexDataColumn)this.AddDataColumn("FKPartyID", typeof(long), "FKPartyID/N");
            this.NetAmtColumn = (BrironexDataColumn)this.AddDataColumn("NetAmt", typeof(decimal), "Net Amount/N");
            this.CreditAmtColumn = (BrironexDataColumn)this.AddDataColumn("CreditAmt", typeof(decimal), "CreditAmt/N");

            this.FKAccountIDColumn = (BrironexDataColumn)this.AddDataColumn("FKAccountID", typeof(long), "FKAccountID/N");
            this.AccountColumn = (BrironexDataColumn)this.AddDataColumn("Account", typeof(string), "Account/N");

            // The cheque columns have no defaults.
            this.ChequeNoColumn = (BrironexDataColumn)this.AddDataColumn("ChequeNo", typeof(string), "ChequeNo/N");
            this.ChequeDateColumn = (BrironexDataColumn)this.AddDataColumn("ChequeDate", typeof(DateTime), "ChequeDate/N");
            this.ChequeAmtColumn = (BrironexDataColumn)this.AddDataColumn("ChequeAmt", typeof(decimal), "ChequeAmt/N");
            this.FKBankChequeIDColumn = (BrironexDataColumn)this.AddDataColumn("FKBankChequeID", typeof(long), "FKBankChequeID/N");
            this.ChequeBankColumn = (BrironexDataColumn)this.AddDataColumn("ChequeBank", typeof(string), "ChequeBank/N");
            this.FKChequeDepositIDColumn = (BrironexDataColumn)this.AddDataColumn("FKChequeDepositID", typeof(long), "FKChequeDepositID/N");

            // RefFKID and RefFKSeriesID are plain longs and take no part in the primary key.
            this.RefFKIDColumn = (BrironexDataColumn)this.AddDataColumn("RefFKID", typeof(long), "RefFKID/N");
            this.RefFKSeriesIDColumn = (BrironexDataColumn)this.AddDataColumn("RefFKSeriesID", typeof(long), "RefFKSeriesID/N");
            this.TranAliasColumn = (BrironexDataColumn)this.AddDataColumn("TranAlias", typeof(string), "TranAlias/N");

            this.OrderStatusColumn = (BrironexDataColumn)this.AddDataColumn("OrderStatus", typeof(char), "OrderStatus/N");
            this.EntryDateColumn = (BrironexDataColumn)this.AddDataColumn("EntryDate", typeof(DateTime), "EntryDate/N");
            this.EntryNoColumn = (BrironexDataColumn)this.AddDataColumn("EntryNo", typeof(string), "EntryNo");
            // "Select" is a bool with no default.
            this.SelectColumn = (BrironexDataColumn)this.AddDataColumn("Select", typeof(bool), "Select/N");            

            // The Ref...No columns are strings with no default.
            this.RefOrderNoColumn = (BrironexDataColumn)this.AddDataColumn("RefOrderNo", typeof(string), "RefOrderNo/N");
            this.RefChallanNoColumn = (BrironexDataColumn)this.AddDataColumn("RefChallanNo", typeof(string), "RefChallanNo/N");
            this.RefReturnNoColumn = (BrironexDataColumn)this.AddDataColumn("RefReturnNo", typeof(string), "RefReturnNo/N");
            this.RefInvoiceNoColumn = (BrironexDataColumn)this.AddDataColumn("RefInvoiceNo", typeof(string), "RefInvoiceNo/N");

            this.UPCCodeColumn = (BrironexDataColumn)this.AddDataColumn("UPCCode", typeof(string), "UPCCode/N");

            this.VendorProdAliasColumn = (BrironexDataColumn)this.AddDataColumn("VendorProdAlias", typeof(string), "VendorProdAlias/N");
            this.WeightColumn = (BrironexDataColumn)this.AddDataColumn("Weight", typeof(decimal), "Weight/N");
            this.AllowDecimalColumn = (BrironexDataColumn)this.AddDataColumn("AllowDecimal", typeof(bool), "AllowDecimal/N");
            this.MaxDiscountColumn = (BrironexDataColumn)this.AddDataColumn("MaxDiscount", typeof(Decimal), "MaxDiscount/L", (long)0);
            // BestBefore is an Int32 with default 0, while BestBeforeUnit is a string with none.
            this.BestBeforeColumn = (BrironexDataColumn)this.AddDataColumn("BestBefore", typeof(Int32), "BestBefore/L", (long)0);
            this.BestBeforeUnitColumn = (BrironexDataColumn)this.AddDataColumn("BestBeforeUnit", typeof(String), "BestBeforeUnit/L");
            this.SKUDefinitionColumn = (BrironexDataColumn)this.AddDataColumn("SKUDefinition", typeof(String), "SKUDefinition/L");
            // BarcodeScaned defaults to false, so a new row reads false here and not null.
            this.BarcodeScanedColumn = (BrironexDataColumn)this.AddDataColumn("BarcodeScaned", typeof(Boolean), "BarcodeScaned/N", false);
            // The remaining seven columns are added last, so they sit at the end of Columns and
            // ItemArray.
            this.DiscDtlColumn = (BrironexDataColumn)AddDataColumn("DiscDtl", typeof(string), "DiscDtl/N");
            this.SaleFreeColumn = (BrironexDataColumn)AddDataColumn("SaleFree", typeof(decimal), "SaleFree/N");
            this.SaleChargedColumn = (BrironexDataColumn)AddDataColumn("SaleCharged", typeof(decimal), "SaleCharged/N");
            this.HdrInvoiceNoColumn = (BrironexDataColumn)AddDataColumn("HdrInvoiceNo", typeof(string), "HdrInvoiceNo/N");
            this.STaxCodeColumn = (BrironexDataColumn)AddDataColumn("STaxCode", typeof(string), "STaxCode/N");
            this.AutoAlreadyPurchasedColumn = (BrironexDataColumn)AddDataColumn("AutoAlreadyPurchased", typeof(bool), "AutoAlreadyPurchased/N");
            // FKPurchaseTaxID is the final column. A column added after it takes the next
            // position, and InitVars needs a matching lookup.
            this.FKPurchaseTaxIDColumn = (BrironexDataColumn)AddDataColumn("FKPurchaseTaxID", typeof(long), "FKPurchaseTaxID/N");
        }

        /// <summary>
        /// Rebinds each field to the column of the same name. DataColumnCollection's string indexer
        /// returns null for a name that is not present, so a misspelt name leaves the field null
        /// without an error.
        /// </summary>
        internal override void InitVars()
        {

            // Each lookup is by name and independent of the others, so the order here does not
            // matter. If a column exists but is not a BrironexDataColumn, the cast throws
            // InvalidCastException.
            this.StockFlagColumn = (BrironexDataColumn)this.Columns["StockFlag"];

            this.IDColumn = (BrironexDataColumn)this.Columns["ID"];

            // FKSeriesID, ID and SrNo must rebind here, because the primary key and the numbering
            // handler read these fields.
            this.FKSeriesIDColumn = (BrironexDataColumn)this.Columns["FKSeriesID"];

            // The handler reads SrNoColumn.DefaultValue through this field, so a null here makes
            // numbering throw.
            this.SrNoColumn = (BrironexDataColumn)this.Columns["SrNo"];

            this.SalesSrNoColumn = (BrironexDataColumn)this.Columns["SalesSrNo"];

            this.FKOrderIDColumn = (BrironexDataColumn)this.Columns["FKOrderID"];

            this.FKOrderSrIDColumn = (BrironexDataColumn)this.Columns["FKOrderSrID"];

            this.OrderSrNoColumn = (BrironexDataColumn)this.Columns["OrderSrNo"];

            this.OrderNoColumn = (BrironexDataColumn)this.Columns["OrderNo"];

            this.FKProdIDColumn = (BrironexDataColumn)this.Columns["FKProdID"];

            this.NameToDisplayColumn = (BrironexDataColumn)this.Columns["NameToDisplay"];

            this.NameToPrintColumn = (BrironexDataColumn)this.Columns["NameToPrint"];

            this.ProdAliasColumn = (BrironexDataColumn)this.Columns["ProdAlias"];

            this.IsVirtualColumn = (BrironexDataColumn)this.Columns["IsVirtual"];

            this.BarcodeColumn = (BrironexDataColumn)this.Columns["Barcode"];

            this.FKProdCatgIDColumn = (BrironexDataColumn)this.Columns["FKProdCatgID"];

            this.FKMktGroupIDColumn = (BrironexDataColumn)this.Columns["FKMktGroupID"];

            this.CategoryColumn = (BrironexDataColumn)this.Columns["Category"];

            this.GroupNameColumn = (BrironexDataColumn)this.Columns["GroupName"];

            this.GroupAliasColumn = (BrironexDataColumn)this.Columns["GroupAlias"];

            this.MfgGroupAliasColumn = (BrironexDataColumn)this.Columns["MfgGroupAlias"];

            this.MfgGroupNameColumn = (BrironexDataColumn)this.Columns["MfgGroupName"];

            this.BrandColumn = (BrironexDataColumn)this.Columns["Brand"];

            // Looks up "ProdProduct", the name InitClass gives the Product column.
            this.ProductColumn = (BrironexDataColumn)this.Columns["ProdProduct"];

            this.BatchColumn = (BrironexDataColumn)this.Columns["Batch"];

            this.ColorColumn = (BrironexDataColumn)this.Columns["Color"];

            this.ExpiryDateColumn = (BrironexDataColumn)this.Columns["ExpiryDate"];

            this.FKLotIDColumn = (BrironexDataColumn)this.Columns["FKLotID"];

            this.FKLocationIDColumn = (BrironexDataColumn)this.Columns["FKLocationID"];

            this.LocationColumn = (BrironexDataColumn)this.Columns["Location"];

            this.pFKLotIDColumn = (BrironexDataColumn)this.Columns["pFKLotID"];

            this.pFKLocationIDColumn = (BrironexDataColumn)this.Columns["pFKLocationID"];

            this.MRPColumn = (BrironexDataColumn)this.Columns["MRP"];

            this.SaleRateColumn = (BrironexDataColumn)this.Columns["SaleRate"];

            this.MRPUnitDescColumn = (BrironexDataColumn)this.Columns["MRPUnitDesc"];

            this.MRPUnitColumn = (BrironexDataColumn)this.Columns["MRPUnit"];

            this.PurchaseRateUnitDescColumn = (BrironexDataColumn)this.Columns["PurchaseRateUnitDesc"];

            this.PurchaseRateUnitColumn = (BrironexDataColumn)this.Columns["PurchaseRateUnit"];

            this.RateColumn = (BrironexDataColumn)this.Columns["Rate"];

            this.RateUnitDescColumn = (BrironexDataColumn)this.Columns["RateUnitDesc"];

            // RateUnit, QtyUnit, FreeQtyUnit and FKTaxID keep their non-null rule on the column
            // itself. Rebinding the field does not change it.
            this.RateUnitColumn = (BrironexDataColumn)this.Columns["RateUnit"];

            this.QtyColumn = (BrironexDataColumn)this.Columns["Qty"];

            this.QtyUnitDescColumn = (BrironexDataColumn)this.Columns["QtyUnitDesc"];

            this.QtyUnitColumn = (BrironexDataColumn)this.Columns["QtyUnit"];

            this.FreeQtyColumn = (BrironexDataColumn)this.Columns["FreeQty"];

            this.FreeQtyUnitDescColumn = (BrironexDataColumn)this.Columns["FreeQtyUnitDesc"];
            
            // MfgDate sits between the free-quantity lookups here, which is harmless because
            // lookups are independent.
            this.MfgDateColumn = (BrironexDataColumn)this.Columns["MfgDate"];
            
            this.FreeQtyUnitColumn = (BrironexDataColumn)this.Columns["FreeQtyUnit"];

            this.ProdConv1Column = (BrironexDataColumn)this.Columns["ProdConv1"];

            this.GrossAmtColumn = (BrironexDataColumn)this.Columns["GrossAmt"];

            this.TradeDiscColumn = (BrironexDataColumn)this.Columns["TradeDisc"];

            this.SchemeDiscColumn = (BrironexDataColumn)this.Columns["SchemeDisc"];

            this.SchemeDiscTypeColumn = (BrironexDataColumn)this.Columns["SchemeDiscType"];

            this.LotDiscColumn = (BrironexDataColumn)this.Columns["LotDisc"];

            this.FKTaxIDColumn = (BrironexDataColumn)this.Columns["FKTaxID"];

            this.TaxCodeColumn = (BrironexDataColumn)this.Columns["TaxCode"];

            this.TaxableAmtColumn = (BrironexDataColumn)this.Columns["TaxableAmt"];

            this.TaxAmtColumn = (BrironexDataColumn)this.Columns["TaxAmt"];

            this.SCAmtColumn = (BrironexDataColumn)this.Columns["SCAmt"];

            this.AdSCAmtColumn = (BrironexDataColumn)this.Columns["AdSCAmt"];

            this.SCOnAmtColumn = (BrironexDataColumn)this.Columns["SCOnAmt"];

            this.AdSCOnAmtColumn = (BrironexDataColumn)this.Columns["AdSCOnAmt"];
            
            this.TotalAftDiscColumn = (BrironexDataColumn)this.Columns["TotalAftDisc"];

            this.RemarksColumn = (BrironexDataColumn)this.Columns["Remarks"];

            // ModeForm is rebound here, so comparisons against (int)RowState.Delete go through
            // this field.
            this.ModeFormColumn = (BrironexDataColumn)this.Columns["ModeForm"];

            this.PrevModeFormColumn = (BrironexDataColumn)this.Columns["PrevModeForm"];

            this.FKLinkedProdIDColumn = (BrironexDataColumn)this.Columns["FKLinkedProdID"];

            this.CauseOfVirtualColumn = (BrironexDataColumn)this.Columns["CauseOfVirtual"];

            this.MinStockColumn = (BrironexDataColumn)this.Columns["MinStock"];

            this.MaxStockColumn = (BrironexDataColumn)this.Columns["MaxStock"];

            this.IsExpiryAppliedColumn = (BrironexDataColumn)this.Columns["IsExpiryApplied"];

            this.IsMfgDateAppliedColumn = (BrironexDataColumn)this.Columns["IsMfgDateApplied"];

            this.IsUniqueIDAppliedColumn = (BrironexDataColumn)this.Columns["IsUniqueIDApplied"];

            this.IsColorAppliedColumn = (BrironexDataColumn)this.Columns["IsColorApplied"];

            this.IsBarCodeAppliedColumn = (BrironexDataColumn)this.Columns["IsBarCodeApplied"];

            this.IsBatchAppliedColumn = (BrironexDataColumn)this.Columns["IsBatchApplied"];

            this.pProdConv1Column = (BrironexDataColumn)this.Columns["pProdConv1"];

            this.pQtyColumn = (BrironexDataColumn)this.Columns["pQty"];

            this.pQtyUnitColumn = (BrironexDataColumn)this.Columns["pQtyUnit"];

            this.pFreeQtyColumn = (BrironexDataColumn)this.Columns["pFreeQty"];

            this.pFreeQtyUnitColumn = (BrironexDataColumn)this.Columns["pFreeQtyUnit"];

            this.SellLooseColumn = (BrironexDataColumn)this.Columns["SellLoose"];

            this.Unit1Column = (BrironexDataColumn)this.Columns["Unit1"];

            this.Unit2Column = (BrironexDataColumn)this.Columns["Unit2"];

            this.AddLTColumn = (BrironexDataColumn)this.Columns["AddLT"];

            this.ChallanNoColumn = (BrironexDataColumn)this.Columns["ChallanNo"];

            this.ChallanDateColumn = (BrironexDataColumn)this.Columns["ChallanDate"];

            this.FKChallanIDColumn = (BrironexDataColumn)this.Columns["FKChallanID"];

            this.FKChallanSrIDColumn = (BrironexDataColumn)this.Columns["FKChallanSrID"];

            this.ChallanSrNoColumn = (BrironexDataColumn)this.Columns["ChallanSrNo"];

            this.DueQtyColumn = (BrironexDataColumn)this.Columns["DueQty"];

            this.CostRateColumn = (BrironexDataColumn)this.Columns["CostRate"];

            this.TaxRateColumn = (BrironexDataColumn)this.Columns["TaxRate"];

            this.SCRateColumn = (BrironexDataColumn)this.Columns["SCRate"];

            this.AdSCRateColumn = (BrironexDataColumn)this.Columns["AdSCRate"];

            this.SaleRateCalcMethodColumn = (BrironexDataColumn)this.Columns["SaleRateCalcMethod"];

            this.TradeRateColumn = (BrironexDataColumn)this.Columns["TradeRate"];

            this.DistributionRateColumn = (BrironexDataColumn)this.Columns["DistributionRate"];

            this.SuggestedRateColumn = (BrironexDataColumn)this.Columns["SuggestedRate"];

            this.PurchaseRateColumn = (BrironexDataColumn)this.Columns["PurchaseRate"];

            this.ICRateColumn = (BrironexDataColumn)this.Columns["ICRate"];

            this.ExciseRateColumn = (BrironexDataColumn)this.Columns["ExciseRate"];

            this.ExciseTypeColumn = (BrironexDataColumn)this.Columns["ExciseType"];

            this.ProdSaleRateColumn = (BrironexDataColumn)this.Columns["ProdSaleRate"];

            // ProdMRP's lookup matches the name InitClass gives.
            this.ProdMRPColumn = (BrironexDataColumn)this.Columns["ProdMRP"];
                      
            this.ProdPurchaseRateColumn = (BrironexDataColumn)this.Columns["ProdPurchaseRate"];

            this.ProdSuggestedRateColumn = (BrironexDataColumn)this.Columns["ProdSuggestedRate"];

            this.ProdCostRateColumn = (BrironexDataColumn)this.Columns["ProdCostRate"];
                        
            this.ProdStrengthColumn = (BrironexDataColumn)this.Columns["ProdStrength"];

            this.ProdDescColumn = (BrironexDataColumn)this.Columns["ProdDesc"];

            this.FKSaleTaxIDColumn = (BrironexDataColumn)this.Columns["FKSaleTaxID"];

            this.FKMfgGroupIDColumn = (BrironexDataColumn)this.Columns["FKMfgGroupID"];

            this.CaseLotColumn = (BrironexDataColumn)this.Columns["CaseLot"];

            this.FutureSchemeColumn = (BrironexDataColumn)this.Columns["FutureScheme"];

            this.DeductionColumn = (BrironexDataColumn)this.Columns["Deduction"];

            this.ChargedColumn = (BrironexDataColumn)this.Columns["Charged"];

            this.FreeColumn = (BrironexDataColumn)this.Columns["Free"];

            this.ProdCatgColorColumn = (BrironexDataColumn)this.Columns["ProdCatgColor"];

            this.ShelfIDColumn = (BrironexDataColumn)this.Columns["ShelfID"];

            this.StockDateColumn = (BrironexDataColumn)this.Columns["StockDate"];

            this.UniqueIDColumn = (BrironexDataColumn)this.Columns["UniqueID"];

            this.CategoryGroupColumn = (BrironexDataColumn)this.Columns["CategoryGroup"];

            this.pSaleRateColumn = (BrironexDataColumn)this.Columns["pSaleRate"];

            this.pTradeRateColumn = (BrironexDataColumn)this.Columns["pTradeRate"];

            this.pDistributionRateColumn = (BrironexDataColumn)this.Columns["pDistributionRate"];

            this.CurrQtyColumn = (BrironexDataColumn)this.Columns["CurrQty"];

            this.OrderedQtyColumn = (BrironexDataColumn)this.Columns["OrderedQty"];

            this.TradeDiscAmtColumn = (BrironexDataColumn)this.Columns["TradeDiscAmt"];

            this.FinalAmtColumn = (BrironexDataColumn)this.Columns["FinalAmt"];

            this.TotQtyColumn = (BrironexDataColumn)this.Columns["TotQty"];

            this.TotFreeQtyColumn = (BrironexDataColumn)this.Columns["TotFreeQty"];

            this.TotQtyUnit2Column = (BrironexDataColumn)this.Columns["TotQtyUnit2"];

            this.TotFreeQtyUnit2Column = (BrironexDataColumn)this.Columns["TotFreeQtyUnit2"];

            this.NetSalesRateColumn = (BrironexDataColumn)this.Columns["NetSalesRate"];

            this.SchemeDiscAmtColumn = (BrironexDataColumn)this.Columns["SchemeDiscAmt"];

            this.ICAmtColumn = (BrironexDataColumn)this.Columns["ICAmt"];

            this.ExciseAmtColumn = (BrironexDataColumn)this.Columns["ExciseAmt"];

            this.TotalQtyColumn = (BrironexDataColumn)this.Columns["TotalQty"];

            this.pTotalQtyColumn = (BrironexDataColumn)this.Columns["pTotalQty"];

            this.TotalQtyUnit2Column = (BrironexDataColumn)this.Columns["TotalQtyUnit2"];

            this.pTotalQtyUnit2Column = (BrironexDataColumn)this.Columns["pTotalQtyUnit2"];

            this.MRPMarginColumn = (BrironexDataColumn)this.Columns["MRPMargin"];

            this.VendorMarginColumn = (BrironexDataColumn)this.Columns["VendorMargin"];

            this.CustomerMarginColumn = (BrironexDataColumn)this.Columns["CustomerMargin"];

            this.SaleRateOnMRPColumn = (BrironexDataColumn)this.Columns["SaleRateOnMRP"];

            // MarginPer is looked up by its column name "MarginPer".
            this.MarginPerColumn = (BrironexDataColumn)this.Columns["MarginPer"];

            this.MarginAmtColumn = (BrironexDataColumn)this.Columns["MarginAmt"];

            this.MarginOnColumn = (BrironexDataColumn)this.Columns["MarginOn"];

            this.DiscountPerColumn = (BrironexDataColumn)this.Columns["DiscountPer"];

            this.DiscountAmtColumn = (BrironexDataColumn)this.Columns["DiscountAmt"];

            this.DiscountOnColumn = (BrironexDataColumn)this.Columns["DiscountOn"];

            this.SaleRateCalcRoundColumn = (BrironexDataColumn)this.Columns["SaleRateCalcRound"];

            this.LessFreeProdAmtColumn = (BrironexDataColumn)this.Columns["LessFreeProdAmt"];

            this.GrossAmtOfFreeProdColumn = (BrironexDataColumn)this.Columns["GrossAmtOfFreeProd"];

            this.DiscountOnAmtColumn = (BrironexDataColumn)this.Columns["DiscountOnAmt"];

            this.MarginOnAmtColumn = (BrironexDataColumn)this.Columns["MarginOnAmt"];
            
            this.IsAlreadyPurchasedColumn = (BrironexDataColumn)this.Columns["IsAlreadyPurchased"];

            this.SchemeAmtColumn = (BrironexDataColumn)this.Columns["SchemeAmt"];

            this.SchemeColumn = (BrironexDataColumn)this.Columns["Scheme"];

            this.LastCostRateColumn = (BrironexDataColumn)this.Columns["LastCostRate"];

            this.QtyInNosColumn = (BrironexDataColumn)this.Columns["QtyInNos"];

            this.MRPAmountColumn = (BrironexDataColumn)this.Columns["MRPAmount"];

            this.MRPOnColumn = (BrironexDataColumn)this.Columns["MRPOn"];

            this.MRPCalcFactorColumn = (BrironexDataColumn)this.Columns["MRPCalcFactor"];

            this.MRPCalcRoundColumn = (BrironexDataColumn)this.Columns["MRPCalcRound"];

            this.TradeRateOnColumn = (BrironexDataColumn)this.Columns["TradeRateOn"];

            this.TradeRateMarginColumn = (BrironexDataColumn)this.Columns["TradeRateMargin"];

            this.TradeRateRoundoffColumn = (BrironexDataColumn)this.Columns["TradeRateRoundoff"];

            this.DistRateOnColumn = (BrironexDataColumn)this.Columns["DistRateOn"];

            this.DistRateMarginColumn = (BrironexDataColumn)this.Columns["DistRateMargin"];

            this.DistRateRoundOffColumn = (BrironexDataColumn)this.Columns["DistRateRoundOff"];

            this.SaleTaxRateColumn = (BrironexDataColumn)this.Columns["SaleTaxRate"];

            this.SaleTaxOnMRPColumn = (BrironexDataColumn)this.Columns["SaleTaxOnMRP"];

            this.TaxForVatColumn = (BrironexDataColumn)this.Columns["TaxForVat"];

            this.MRPToPrintColumn = (BrironexDataColumn)this.Columns["MRPToPrint"];

            this.BatchToPrintColumn = (BrironexDataColumn)this.Columns["BatchToPrint"];

            this.ColorToPrintColumn = (BrironexDataColumn)this.Columns["ColorToPrint"];

            // Looks up "ReturnTypeID", matching the column name InitClass gives this field.
            this.FKReturnTypeIDColumn = (BrironexDataColumn)this.Columns["ReturnTypeID"];

            this.ReturnTypeColumn = (BrironexDataColumn)this.Columns["ReturnType"];

            this.InvoiceNoColumn = (BrironexDataColumn)this.Columns["InvoiceNo"];

            this.InvoiceSrNoColumn = (BrironexDataColumn)this.Columns["InvoiceSrNo"];

            this.InvoiceDateColumn = (BrironexDataColumn)this.Columns["InvoiceDate"];

            this.ReturnQtyColumn = (BrironexDataColumn)this.Columns["ReturnQty"];

            this.FKInvoiceIDColumn = (BrironexDataColumn)this.Columns["FKInvoiceID"];

            this.FKInvoiceSrIDColumn = (BrironexDataColumn)this.Columns["FKInvoiceSrID"];

            this.FKReplIDColumn = (BrironexDataColumn)this.Columns["FKReplID"];

            this.FKReplSrIDColumn = (BrironexDataColumn)this.Columns["FKReplSrID"];

            // TaxCalcMethod and its Desc column rebind separately, and their defaults stay on the
            // columns.
            this.TaxCalcMethodColumn = (BrironexDataColumn)this.Columns["TaxCalcMethod"];

            this.TaxCalcMethodDescColumn = (BrironexDataColumn)this.Columns["TaxCalcMethodDesc"];

            this.OrderBookQtyColumn = (BrironexDataColumn)this.Columns["OrderBookQty"];

            this.IssueTypeColumn = (BrironexDataColumn)this.Columns["IssueType"];

            this.ChargedRateColumn = (BrironexDataColumn)this.Columns["ChargedRate"];

            this.DeductionExpiredColumn = (BrironexDataColumn)this.Columns["DeductionExpired"];

            this.DeductionDamagedColumn = (BrironexDataColumn)this.Columns["DeductionDamaged"];

            this.DeductionDaysColumn = (BrironexDataColumn)this.Columns["DeductionDays"];

            this.ReturnNoColumn = (BrironexDataColumn)this.Columns["ReturnNo"];

            this.ActProdColumn = (BrironexDataColumn)this.Columns["ActProd"];

            this.UserDefinedColumn = (BrironexDataColumn)this.Columns["UserDefined"];

            this.UserDefinedXMLColumn = (BrironexDataColumn)this.Columns["UserDefinedXML"];
            // PKProdUniqueID and UniqueIDRemarks rebind next to UserDefinedXML, although InitClass
            // adds them elsewhere.
            this.PKProdUniqueIDColumn = (BrironexDataColumn)this.Columns["PKProdUniqueID"];
            this.UniqueIDRemarksColumn = (BrironexDataColumn)this.Columns["UniqueIDRemarks"];

            this.PartyNameColumn = (BrironexDataColumn)this.Columns["PartyName"];

            //Stock columns
            this.ActualStockColumn = (BrironexDataColumn)this.Columns["ActualStock"];
            this.ShortageColumn = (BrironexDataColumn)this.Columns["Shortage"];
            this.SurplusColumn = (BrironexDataColumn)this.Columns["Surplus"];
            this.StockColumn = (BrironexDataColumn)this.Columns["Stock"];
            this.StockUnitColumn = (BrironexDataColumn)this.Columns["StockUnit"];
            // The Actual... and Valuation... fields rebind in the same stock block as ActualStock.
            this.ActualQtyColumn = (BrironexDataColumn)this.Columns["ActualQty"];
            this.ActualRateUnitDescColumn = (BrironexDataColumn)this.Columns["ActualRateUnitDesc"];
            this.ActualRateUnitColumn = (BrironexDataColumn)this.Columns["ActualRateUnit"];
            this.ActualRateColumn = (BrironexDataColumn)this.Columns["ActualRate"];
            this.ActualValueColumn = (BrironexDataColumn)this.Columns["ActualValue"];
            this.ValuationQtyColumn = (BrironexDataColumn)this.Columns["ValuationQty"];
            this.ValuationRateUnitDescColumn = (BrironexDataColumn)this.Columns["ValuationRateUnitDesc"];
            this.ValuationRateUnitColumn = (BrironexDataColumn)this.Columns["ValuationRateUnit"];
            this.ValuationRateColumn = (BrironexDataColumn)this.Columns["ValuationRate"];
            this.ValuationValueColumn = (BrironexDataColumn)this.Columns["ValuationValue"];

            //Rec./Pymt. columns
            this.RebateColumn = (BrironexDataColumn)this.Columns["Rebate"];
            this.InterestColumn = (BrironexDataColumn)this.Columns["Interest"];
            this.PayRcptAmtColumn = (BrironexDataColumn)this.Columns["PayRcptAmt"];
            this.pRebateColumn = (BrironexDataColumn)this.Columns["pRebate"];
            this.pInterestColumn = (BrironexDataColumn)this.Columns["pInterest"];
            this.pPayRcptAmtColumn = (BrironexDataColumn)this.Columns["pPayRcptAmt"];
            // CrDr and AmountCrDr rebind with the receipt and payment fields.
            this.CrDrColumn = (BrironexDataColumn)this.Columns["CrDr"];
            this.AmountCrDrColumn = (BrironexDataColumn)this.Columns["AmountCrDr"];

            this.AmountColumn = (BrironexDataColumn)this.Columns["Amount"];
            this.SeriesNoColumn = (BrironexDataColumn)this.Columns["SeriesNo"];

            this.FKPartyIDColumn = (BrironexDataColumn)this.Columns["FKPartyID"];
            this.NetAmtColumn = (BrironexDataColumn)this.Columns["NetAmt"];
            this.CreditAmtColumn = (BrironexDataColumn)this.Columns["CreditAmt"];

            this.FKAccountIDColumn = (BrironexDataColumn)this.Columns["FKAccountID"];
            this.AccountColumn = (BrironexDataColumn)this.Columns["Account"];

            this.ChequeNoColumn = (BrironexDataColumn)this.Columns["ChequeNo"];
            this.ChequeDateColumn = (BrironexDataColumn)this.Columns["ChequeDate"];
            this.ChequeAmtColumn = (BrironexDataColumn)this.Columns["ChequeAmt"];
            this.FKBankChequeIDColumn = (BrironexDataColumn)this.Columns["FKBankChequeID"];
            this.ChequeBankColumn = (BrironexDataColumn)this.Columns["ChequeBank"];
            this.FKChequeDepositIDColumn = (BrironexDataColumn)this.Columns["FKChequeDepositID"];

            // RefFKID, RefFKSeriesID and TranAlias rebind together.
            this.RefFKIDColumn = (BrironexDataColumn)this.Columns["RefFKID"];
            this.RefFKSeriesIDColumn = (BrironexDataColumn)this.Columns["RefFKSeriesID"];
            this.TranAliasColumn = (BrironexDataColumn)this.Columns["TranAlias"];

            this.OrderStatusColumn = (BrironexDataColumn)this.Columns["OrderStatus"];
            this.EntryDateColumn = (BrironexDataColumn)this.Columns["EntryDate"];
            this.EntryNoColumn = (BrironexDataColumn)this.Columns["EntryNo"];
            this.SelectColumn = (BrironexDataColumn)this.Columns["Select"];

            this.RefOrderNoColumn = (BrironexDataColumn)this.Columns["RefOrderNo"];
            this.RefChallanNoColumn = (BrironexDataColumn)this.Columns["RefChallanNo"];
            this.RefReturnNoColumn = (BrironexDataColumn)this.Columns["RefReturnNo"];

            this.RefInvoiceNoColumn = (BrironexDataColumn)this.Columns["RefInvoiceNo"];

            this.UPCCodeColumn = (BrironexDataColumn)this.Columns["UPCCode"];

            this.VendorProdAliasColumn = (BrironexDataColumn)this.Columns["VendorProdAlias"];
            this.WeightColumn = (BrironexDataColumn)this.Columns["Weight"];
            this.AllowDecimalColumn = (BrironexDataColumn)this.Columns["AllowDecimal"];
            this.MaxDiscountColumn = (BrironexDataColumn)this.Columns["MaxDiscount"];
            this.BestBeforeColumn = (BrironexDataColumn)this.Columns["BestBefore"];
            this.BestBeforeUnitColumn = (BrironexDataColumn)this.Columns["BestBeforeUnit"];
            this.SKUDefinitionColumn = (BrironexDataColumn)this.Columns["SKUDefinition"];
            this.BarcodeScanedColumn = (BrironexDataColumn)this.Columns["BarcodeScaned"];
            // These final lookups use the same Columns collection as the ones above.
            this.DiscDtlColumn = (BrironexDataColumn)Columns["DiscDtl"];
            this.SaleFreeColumn = (BrironexDataColumn)Columns["SaleFree"];
            this.SaleChargedColumn = (BrironexDataColumn)Columns["SaleCharged"];
            this.HdrInvoiceNoColumn = (BrironexDataColumn)Columns["HdrInvoiceNo"];
            this.STaxCodeColumn = (BrironexDataColumn)Columns["STaxCode"];
            this.AutoAlreadyPurchasedColumn = (BrironexDataColumn)Columns["AutoAlreadyPurchased"];
            // FKPurchaseTaxID is the last column to rebind, matching its place at the end of
            // InitClass.
            this.FKPurchaseTaxIDColumn = (BrironexDataColumn)Columns["FKPurchaseTaxID"];
        }        

    
        /// <summary>
        /// The index is a position in Rows. Lines whose ModeForm marks them deleted still count. An
        /// index outside 0 to Count-1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public drDetail this[int index]
        {
            get
            {
                // The cast holds because NewRowFromBuilder creates every row as drDetail.
                return ((drDetail)(this.Rows[index]));
            }
        }

        /// <summary>
        /// A row that already belongs to this table or to another one throws ArgumentException, so
        /// each drDetail can be added once, to one table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void AddRow(drDetail row)
        {
            // Add enforces the key and the non-null columns, so a duplicate key or a null unit
            // throws here.
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override DataTable CreateInstance()
        {
            // DataTable.Clone and Copy call this, so their copies start from the default
            // constructor and carry the same key and numbering handler.
            return new dtDetail();
        }

        /// <summary>
        /// Call GetNewRow, fill the row, then AddRow. Header values are taken at creation, so a
        /// Transaction row added later does not reach rows that already exist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public drDetail GetNewRow()
        {
            // The TableNewRow handler has already set SrNo, and inside a purchase it has also
            // copied the header fields. The row is still detached until AddRow is called.
            drDetail r = (drDetail)this.NewRow();
            return r;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // This override is what makes every row of this table a drDetail.
            return new drDetail(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override System.Type GetRowType()
        {
            // Select builds its result array from this type, which lets GetSelectedRows cast the
            // result to drDetail[].
            return typeof(drDetail);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void RemoveRow(drDetail row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Select reads current rows, so a row marked deleted through DataRow.Delete is not
        /// returned. A row whose ModeForm is (int)RowState.Delete is returned unless Expr adds a
        /// ModeForm condition. A null or empty Expr returns every current row.
        /// </summary>
        public drDetail[] GetSelectedRows(string Expr)
        {
            // Expr uses DataTable.Select filter syntax. When nothing matches, an empty array is
            // returned, not null.
            return (drDetail[])Select(Expr);
        }

        /// <summary>
        /// Sort takes column names with ASC or DESC. For example, "SrNo DESC" returns the highest
        /// line number first.
        /// </summary>
        public drDetail[] GetSelectedRows(string Expr, string Sort)
        {
            return (drDetail[])Select(Expr, Sort);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drDetail Find(object Key)
        {
            // Because the key has three columns, Key must be an object[] holding FKSeriesID, ID
            // and SrNo in that order. A single value throws ArgumentException. When no row
            // matches, the result is null.
            return (drDetail)((Key is object[]) ? this.Rows.Find((object[])Key) : this.Rows.Find(Key));
        }

        /// <summary>
        /// Only rows created through NewRow pass through here. Rows loaded by Fill or ImportRow
        /// keep their own SrNo and header values.
        /// </summary>
        public void dtDetail_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            // The cast cannot fail, because NewRowFromBuilder makes every row a drDetail.
            drDetail row = (drDetail)e.Row;
            // The new SrNo is one more than the larger of the highest SrNo in the table and the
            // column default. With rows numbered 1, 2 and 5 the next row gets 6. With all values
            // below the default of 0, numbering restarts at 1. This runs when NewRow is called,
            // before the caller fills the row.
            row.SrNo = Math.Max(Convert.ToInt64(this.ComputeMax("SrNo")), Convert.ToInt64(SrNoColumn.DefaultValue)) + 1;
            // This is an exact type check, so a DataSet of a type derived from dsPurchase does not
            // get the header values copied.
            if (this.DataSet != null && this.DataSet.GetType() == typeof(VelveMex.DataSets.dsPurchase))
                if (((dsPurchase)this.DataSet).Transaction.Count > 0)
                {
                    // Only the first Transaction row is read. Setting FKSeriesID and ID here puts
                    // the new line under that document's key before it is added.
                    row.FKSeriesID = ((dsPurchase)this.DataSet).Transaction[0].FKSeriesID;
                    // When Transaction is empty, none of the five assignments runs. The row keeps
                    // FKSeriesID 0, ID 0 and ExciseType 'N' from the column defaults.
                    row.ID = ((dsPurchase)this.DataSet).Transaction[0].PKInvID;
                    // FKLocationID has no column default, so this is the only place in the table
                    // that fills it.
                    row.FKLocationID = ((dsPurchase)this.DataSet).Transaction[0].FKLocationID;
                    // This replaces the 'N' default that InitClass gives ExciseType.
                    row.ExciseType = ((dsPurchase)this.DataSet).Transaction[0].ExciseType;
                    // Convert.ToChar throws FormatException if the "StockFlag" extended property
                    // is a string whose length is not exactly one.
                    row.StockFlag = Convert.ToChar(((dsPurchase)this.DataSet).ExtendedProperties["StockFlag"]);
                }
        }
    }
}
