namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsPurCrNote : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Price_DiffDataTable : global::System.Data.TypedTableBase<Price_DiffRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnSrNo = base.Columns["SrNo"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnFKReturnID = base.Columns["FKReturnID"];
                this.columnReturnSrNo = base.Columns["ReturnSrNo"];
                this.columnFKReturnSrID = base.Columns["FKReturnSrID"];
                this.columnFKInvoiceID = base.Columns["FKInvoiceID"];
                this.columnInvoiceSrNo = base.Columns["InvoiceSrNo"];
                this.columnFKInvoiceSrID = base.Columns["FKInvoiceSrID"];
                this.columnFKReplID = base.Columns["FKReplID"];
                this.columnFKReplSrID = base.Columns["FKReplSrID"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
                this.columnBarcode = base.Columns["Barcode"];
                this.columnFKProdID = base.Columns["FKProdID"];
                this.columnNameToDisplay = base.Columns["NameToDisplay"];
                this.columnNameToPrint = base.Columns["NameToPrint"];
                this.columnAlias = base.Columns["Alias"];
                this.columnIsVirtual = base.Columns["IsVirtual"];
                this.columnFKProdCatgID = base.Columns["FKProdCatgID"];
                this.columnFKMktGroupID = base.Columns["FKMktGroupID"];
                this.columnCategory = base.Columns["Category"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnMfgGroupName = base.Columns["MfgGroupName"];
                this.columnGroupAlias = base.Columns["GroupAlias"];
                this.columnMfgGroupAlias = base.Columns["MfgGroupAlias"];
                this.columnBatch = base.Columns["Batch"];
                this.columnColor = base.Columns["Color"];
                this.columnExpiryDate = base.Columns["ExpiryDate"];
                this.columnMfgDate = base.Columns["MfgDate"];
                this.columnFKLotID = base.Columns["FKLotID"];
                this.columnFKLocationID = base.Columns["FKLocationID"];
                this.columnpFKLocationID = base.Columns["pFKLocationID"];
                this.columnMRP = base.Columns["MRP"];
                this.columnRate = base.Columns["Rate"];
                this.columnRateUnit = base.Columns["RateUnit"];
                this.columnRateUnitDesc = base.Columns["RateUnitDesc"];
                this.columnCurrQty = base.Columns["CurrQty"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyUnit = base.Columns["QtyUnit"];
                this.columnQtyUnitDesc = base.Columns["QtyUnitDesc"];
                this.columnFreeQty = base.Columns["FreeQty"];
                this.columnFreeQtyUnit = base.Columns["FreeQtyUnit"];
                this.columnFreeQtyUnitDesc = base.Columns["FreeQtyUnitDesc"];
                this.columnProdConv1 = base.Columns["ProdConv1"];
                this.columnTotalAftDisc = base.Columns["TotalAftDisc"];
                this.columnTradeDisc = base.Columns["TradeDisc"];
                this.columnSchemeDisc = base.Columns["SchemeDisc"];
                this.columnSchemeDiscType = base.Columns["SchemeDiscType"];
                this.columnLotDisc = base.Columns["LotDisc"];
                this.columnFKTaxID = base.Columns["FKTaxID"];
                this.columnCode = base.Columns["Code"];
                this.columnTaxableAmt = base.Columns["TaxableAmt"];
                this.columnTaxAmt = base.Columns["TaxAmt"];
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnModeForm = base.Columns["ModeForm"];
                this.columnPrevModeForm = base.Columns["PrevModeForm"];
                this.columnFKLinkedProdID = base.Columns["FKLinkedProdID"];
                this.columnMinStock = base.Columns["MinStock"];
                this.columnMaxStock = base.Columns["MaxStock"];
                this.columnIsExpiryApplied = base.Columns["IsExpiryApplied"];
                this.columnIsMfgDateApplied = base.Columns["IsMfgDateApplied"];
                this.columnIsUniqueIDApplied = base.Columns["IsUniqueIDApplied"];
                this.columnIsColorApplied = base.Columns["IsColorApplied"];
                this.columnIsBarCodeApplied = base.Columns["IsBarCodeApplied"];
                this.columnIsBatchApplied = base.Columns["IsBatchApplied"];
                this.columnpFKLotID = base.Columns["pFKLotID"];
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpFreeQty = base.Columns["pFreeQty"];
                this.columnpFreeQtyUnit = base.Columns["pFreeQtyUnit"];
                this.columnpReturnTypeID = base.Columns["pReturnTypeID"];
                this.columnSellLoose = base.Columns["SellLoose"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnAddLT = base.Columns["AddLT"];
                this.columnReturnTypeID = base.Columns["ReturnTypeID"];
                this.columnTaxCalcMethod = base.Columns["TaxCalcMethod"];
                this.columnTaxCalcMethodDesc = base.Columns["TaxCalcMethodDesc"];
                this.columnICRate = base.Columns["ICRate"];
                this.columnExciseRate = base.Columns["ExciseRate"];
                this.columnExciseType = base.Columns["ExciseType"];
                this.columnTaxRate = base.Columns["TaxRate"];
                this.columnSCRate = base.Columns["SCRate"];
                this.columnAdSCRate = base.Columns["AdSCRate"];
                this.columnChargedRate = base.Columns["ChargedRate"];
                this.columnReturnNo = base.Columns["ReturnNo"];
                this.columnInvoiceNo = base.Columns["InvoiceNo"];
                this.columnDeduction = base.Columns["Deduction"];
                this.columnProdStrength = base.Columns["ProdStrength"];
                this.columnCharged = base.Columns["Charged"];
                this.columnFree = base.Columns["Free"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnFKChallanID = base.Columns["FKChallanID"];
                this.columnFKChallanSrID = base.Columns["FKChallanSrID"];
                this.columnUniqueID = base.Columns["UniqueID"];
                this.columnSaleRate = base.Columns["SaleRate"];
                this.columnCostRate = base.Columns["CostRate"];
                this.columnTradeRate = base.Columns["TradeRate"];
                this.columnPurchaseRate = base.Columns["PurchaseRate"];
                this.columnSuggestedRate = base.Columns["SuggestedRate"];
                this.columnMRPSaleRateUnit = base.Columns["MRPSaleRateUnit"];
                this.columnDistributionRate = base.Columns["DistributionRate"];
                this.columnProdSaleRate = base.Columns["ProdSaleRate"];
                this.columnProdMRP = base.Columns["ProdMRP"];
                this.columnProdPurchaseRate = base.Columns["ProdPurchaseRate"];
                this.columnProdSuggestedRate = base.Columns["ProdSuggestedRate"];
                this.columnProdCostRate = base.Columns["ProdCostRate"];
                this.columnProdDistributionRate = base.Columns["ProdDistributionRate"];
                this.columnProdTradeRate = base.Columns["ProdTradeRate"];
                this.columnCategoryGroup = base.Columns["CategoryGroup"];
                this.columnRefInvoiceNo = base.Columns["RefInvoiceNo"];
                this.columnRefReturnNo = base.Columns["RefReturnNo"];
                this.columnTotQty = base.Columns["TotQty"];
                this.columnTotFreeQty = base.Columns["TotFreeQty"];
                this.columnTotQtyUnit2 = base.Columns["TotQtyUnit2"];
                this.columnTotFreeQtyUnit2 = base.Columns["TotFreeQtyUnit2"];
                this.columnTradeDiscAmt = base.Columns["TradeDiscAmt"];
                this.columnOrderedQty = base.Columns["OrderedQty"];
                this.columnIsFreeProduct = base.Columns["IsFreeProduct"];
                this.columnSchemeDiscAmt = base.Columns["SchemeDiscAmt"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnExciseAmt = base.Columns["ExciseAmt"];
                this.columnTotalQty = base.Columns["TotalQty"];
                this.columnpTotalQty = base.Columns["pTotalQty"];
                this.columnTotalQtyUnit2 = base.Columns["TotalQtyUnit2"];
                this.columnpTotalQtyUnit2 = base.Columns["pTotalQtyUnit2"];
                this.columnFinalAmt = base.Columns["FinalAmt"];
                this.columnSchemeAmt = base.Columns["SchemeAmt"];
                this.columnScheme = base.Columns["Scheme"];
                this.columnCauseOfVirtual = base.Columns["CauseOfVirtual"];
                this.columnQtyInNos = base.Columns["QtyInNos"];
            }
        }
    }
}

#pragma warning restore 1591
