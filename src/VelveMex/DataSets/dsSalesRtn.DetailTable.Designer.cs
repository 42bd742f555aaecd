#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSalesRtn : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailDataTable : global::System.Data.TypedTableBase<DetailRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(long ID, long FKSeriesID, string Series, long SrNo, long ReturnTypeID, long FKInvoiceID, long FKInvoiceSrID, long InvoiceSrNo, long Barcode, System.DateTime InvoiceDate, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, long FKProdCatgID, long FKMktGroupID, string Category, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, string Batch, string Color, string BatchToPrint, string ColorToPrint, long FKLotID, long FKLocationID, long pFKLocationID, decimal MRP, decimal MRPToPrint, decimal Rate, decimal SaleRate, decimal PurchaseRate, string RateUnit, string RateUnitDesc, decimal Qty, string QtyUnit, string QtyUnitDesc, decimal FreeQty, string FreeQtyUnit, string FreeQtyUnitDesc, decimal ProdConv1, decimal TotalAftDisc, decimal TradeDisc, decimal SchemeDisc, string SchemeDiscType, decimal LotDisc, long FKTaxID, string Code, decimal TaxableAmt, decimal TaxAmt, decimal GrossAmt, int ModeForm, int PrevModeForm, long FKLinkedProdID, int MinStock, int MaxStock, decimal PrevQty, string PrevQtyUnit, bool SellLoose, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsBarCodeApplied, bool IsUniqueIDApplied, bool IsColorApplied, bool IsBatchApplied, System.DateTime ExpiryDate, System.DateTime MfgDate, string InvoiceNo, bool AddLT, long FKReplID, long FKReplSrID, string Remarks, string Unit1, string Unit2, decimal TradeRate, decimal DistributionRate, decimal SuggestedRate, decimal CostRate, string PurchaseRateUnit, decimal NetPurchaseRate, string MRPSaleRateUnit, decimal pProdConv1, decimal pQty, string pQtyUnit, decimal pFreeQty, string pFreeQtyUnit, decimal DueQty, decimal ICRate, decimal ExciseRate, string ExciseType, decimal TaxRate, decimal SCRate, decimal AdSCRate, decimal ChargedRate, decimal ProdMRP, decimal ProdSaleRate, decimal ProdTradeRate, decimal ProdDistributionRate, decimal ProdPurchaseRate, decimal ProdSuggestedRate, decimal ProdCostRate, decimal Deduction, string TranName, long FKMfgGroupID, decimal Charged, decimal Free, string ProdCatgColor, string ShelfID, string CategoryGroup, string UniqueID, decimal TotalQty, decimal pTotalQty, decimal TotalQtyUnit2, decimal pTotalQtyUnit2, decimal CurrQty, decimal TradeDiscAmt, bool IsFreeProduct, decimal FinalAmt, decimal SchemeDiscAmt, decimal TotQty, decimal TotFreeQty, decimal TotQtyUnit2, decimal TotFreeQtyUnit2, long PKProdUniqueID, decimal ICAmt, decimal ExciseAmt, decimal FKChallanID, bool CauseOfVirtual, decimal SchemeAmt, string Scheme, string QtyInNos) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        FKSeriesID,
                        Series,
                        SrNo,
                        ReturnTypeID,
                        FKInvoiceID,
                        FKInvoiceSrID,
                        InvoiceSrNo,
                        Barcode,
                        InvoiceDate,
                        FKProdID,
                        NameToDisplay,
                        NameToPrint,
                        Alias,
                        IsVirtual,
                        FKProdCatgID,
                        FKMktGroupID,
                        Category,
                        GroupName,
                        MfgGroupName,
                        GroupAlias,
                        MfgGroupAlias,
                        Batch,
                        Color,
                        BatchToPrint,
                        ColorToPrint,
                        FKLotID,
                        FKLocationID,
                        pFKLocationID,
                        MRP,
                        MRPToPrint,
                        Rate,
                        SaleRate,
                        PurchaseRate,
                        RateUnit,
                        RateUnitDesc,
                        Qty,
                        QtyUnit,
                        QtyUnitDesc,
                        FreeQty,
                        FreeQtyUnit,
                        FreeQtyUnitDesc,
                        ProdConv1,
                        TotalAftDisc,
                        TradeDisc,
                        SchemeDisc,
                        SchemeDiscType,
                        LotDisc,
                        FKTaxID,
                        Code,
                        TaxableAmt,
                        TaxAmt,
                        GrossAmt,
                        ModeForm,
                        PrevModeForm,
                        FKLinkedProdID,
                        MinStock,
                        MaxStock,
                        PrevQty,
                        PrevQtyUnit,
                        SellLoose,
                        IsExpiryApplied,
                        IsMfgDateApplied,
                        IsBarCodeApplied,
                        IsUniqueIDApplied,
                        IsColorApplied,
                        IsBatchApplied,
                        ExpiryDate,
                        MfgDate,
                        InvoiceNo,
                        AddLT,
                        FKReplID,
                        FKReplSrID,
                        Remarks,
                        Unit1,
                        Unit2,
                        TradeRate,
                        DistributionRate,
                        SuggestedRate,
                        CostRate,
                        PurchaseRateUnit,
                        NetPurchaseRate,
                        MRPSaleRateUnit,
                        pProdConv1,
                        pQty,
                        pQtyUnit,
                        pFreeQty,
                        pFreeQtyUnit,
                        DueQty,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        ChargedRate,
                        ProdMRP,
                        ProdSaleRate,
                        ProdTradeRate,
                        ProdDistributionRate,
                        ProdPurchaseRate,
                        ProdSuggestedRate,
                        ProdCostRate,
                        Deduction,
                        TranName,
                        FKMfgGroupID,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        CategoryGroup,
                        UniqueID,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        CurrQty,
                        TradeDiscAmt,
                        IsFreeProduct,
                        FinalAmt,
                        SchemeDiscAmt,
                        TotQty,
                        TotFreeQty,
                        TotQtyUnit2,
                        TotFreeQtyUnit2,
                        PKProdUniqueID,
                        ICAmt,
                        ExciseAmt,
                        FKChallanID,
                        CauseOfVirtual,
                        SchemeAmt,
                        Scheme,
                        QtyInNos};
                rowDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailRow);
                return rowDetailRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(long ID, long FKSeriesID, string Series, long SrNo, long ReturnTypeID, long FKInvoiceID, long FKInvoiceSrID, long InvoiceSrNo, long Barcode, System.DateTime InvoiceDate, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, long FKProdCatgID, long FKMktGroupID, string Category, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, string Batch, string Color, string BatchToPrint, string ColorToPrint, long FKLotID, long FKLocationID, long pFKLocationID, decimal MRP, decimal MRPToPrint, decimal Rate, decimal SaleRate, decimal PurchaseRate, string RateUnit, string RateUnitDesc, decimal Qty, string QtyUnit, string QtyUnitDesc, decimal FreeQty, string FreeQtyUnit, string FreeQtyUnitDesc, decimal ProdConv1, decimal TotalAftDisc, decimal TradeDisc, decimal SchemeDisc, string SchemeDiscType, decimal LotDisc, long FKTaxID, string Code, decimal TaxableAmt, decimal TaxAmt, decimal GrossAmt, int ModeForm, int PrevModeForm, long FKLinkedProdID, int MinStock, int MaxStock, decimal PrevQty, string PrevQtyUnit, bool SellLoose, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsBarCodeApplied, bool IsUniqueIDApplied, bool IsColorApplied, bool IsBatchApplied, System.DateTime ExpiryDate, System.DateTime MfgDate, string InvoiceNo, bool AddLT, long FKReplID, long FKReplSrID, string Remarks, string Unit1, string Unit2, decimal TradeRate, decimal DistributionRate, decimal SuggestedRate, decimal CostRate, string PurchaseRateUnit, decimal NetPurchaseRate, string MRPSaleRateUnit, decimal pProdConv1, decimal pQty, string pQtyUnit, decimal pFreeQty, string pFreeQtyUnit, decimal DueQty, decimal ICRate, decimal ExciseRate, string ExciseType, decimal TaxRate, decimal SCRate, decimal AdSCRate, decimal ChargedRate, decimal ProdMRP, decimal ProdSaleRate, decimal ProdTradeRate, decimal ProdDistributionRate, decimal ProdPurchaseRate, decimal ProdSuggestedRate, decimal ProdCostRate, decimal Deduction, string TranName, long FKMfgGroupID, decimal Charged, decimal Free, string ProdCatgColor, string ShelfID, string CategoryGroup, string UniqueID, decimal TotalQty, decimal pTotalQty, decimal TotalQtyUnit2, decimal pTotalQtyUnit2, decimal CurrQty, decimal TradeDiscAmt, bool IsFreeProduct, decimal FinalAmt, decimal SchemeDiscAmt, decimal TotQty, decimal TotFreeQty, decimal TotQtyUnit2, decimal TotFreeQtyUnit2, long PKProdUniqueID, decimal ICAmt, decimal ExciseAmt, decimal FKChallanID, bool CauseOfVirtual, decimal SchemeAmt, string QtyInNos) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        FKSeriesID,
                        Series,
                        SrNo,
                        ReturnTypeID,
                        FKInvoiceID,
                        FKInvoiceSrID,
                        InvoiceSrNo,
                        Barcode,
                        InvoiceDate,
                        FKProdID,
                        NameToDisplay,
                        NameToPrint,
                        Alias,
                        IsVirtual,
                        FKProdCatgID,
                        FKMktGroupID,
                        Category,
                        GroupName,
                        MfgGroupName,
                        GroupAlias,
                        MfgGroupAlias,
                        Batch,
                        Color,
                        BatchToPrint,
                        ColorToPrint,
                        FKLotID,
                        FKLocationID,
                        pFKLocationID,
                        MRP,
                        MRPToPrint,
                        Rate,
                        SaleRate,
                        PurchaseRate,
                        RateUnit,
                        RateUnitDesc,
                        Qty,
                        QtyUnit,
                        QtyUnitDesc,
                        FreeQty,
                        FreeQtyUnit,
                        FreeQtyUnitDesc,
                        ProdConv1,
                        TotalAftDisc,
                        TradeDisc,
                        SchemeDisc,
                        SchemeDiscType,
                        LotDisc,
                        FKTaxID,
                        Code,
                        TaxableAmt,
                        TaxAmt,
                        GrossAmt,
                        ModeForm,
                        PrevModeForm,
                        FKLinkedProdID,
                        MinStock,
                        MaxStock,
                        PrevQty,
                        PrevQtyUnit,
                        SellLoose,
                        IsExpiryApplied,
                        IsMfgDateApplied,
                        IsBarCodeApplied,
                        IsUniqueIDApplied,
                        IsColorApplied,
                        IsBatchApplied,
                        ExpiryDate,
                        MfgDate,
                        InvoiceNo,
                        AddLT,
                        FKReplID,
                        FKReplSrID,
                        Remarks,
                        Unit1,
                        Unit2,
                        TradeRate,
                        DistributionRate,
                        SuggestedRate,
                        CostRate,
                        PurchaseRateUnit,
                        NetPurchaseRate,
                        MRPSaleRateUnit,
                        pProdConv1,
                        pQty,
                        pQtyUnit,
                        pFreeQty,
                        pFreeQtyUnit,
                        DueQty,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        ChargedRate,
                        ProdMRP,
                        ProdSaleRate,
                        ProdTradeRate,
                        ProdDistributionRate,
                        ProdPurchaseRate,
                        ProdSuggestedRate,
                        ProdCostRate,
                        Deduction,
                        TranName,
                        FKMfgGroupID,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        CategoryGroup,
                        UniqueID,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        CurrQty,
                        TradeDiscAmt,
                        IsFreeProduct,
                        FinalAmt,
                        SchemeDiscAmt,
                        TotQty,
                        TotFreeQty,
                        TotQtyUnit2,
                        TotFreeQtyUnit2,
                        PKProdUniqueID,
                        ICAmt,
                        ExciseAmt,
                        FKChallanID,
                        CauseOfVirtual,
                        SchemeAmt,
                        null,
                        QtyInNos};
                rowDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailRow);
                return rowDetailRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                DetailDataTable cln = ((DetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnSeries = base.Columns["Series"];
                this.columnSrNo = base.Columns["SrNo"];
                this.columnReturnTypeID = base.Columns["ReturnTypeID"];
                this.columnFKInvoiceID = base.Columns["FKInvoiceID"];
                this.columnFKInvoiceSrID = base.Columns["FKInvoiceSrID"];
                this.columnInvoiceSrNo = base.Columns["InvoiceSrNo"];
                this.columnBarcode = base.Columns["Barcode"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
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
                this.columnBatchToPrint = base.Columns["BatchToPrint"];
                this.columnColorToPrint = base.Columns["ColorToPrint"];
                this.columnFKLotID = base.Columns["FKLotID"];
                this.columnFKLocationID = base.Columns["FKLocationID"];
                this.columnpFKLocationID = base.Columns["pFKLocationID"];
                this.columnMRP = base.Columns["MRP"];
                this.columnMRPToPrint = base.Columns["MRPToPrint"];
                this.columnRate = base.Columns["Rate"];
                this.columnSaleRate = base.Columns["SaleRate"];
                this.columnPurchaseRate = base.Columns["PurchaseRate"];
                this.columnRateUnit = base.Columns["RateUnit"];
                this.columnRateUnitDesc = base.Columns["RateUnitDesc"];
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
                this.columnModeForm = base.Columns["ModeForm"];
                this.columnPrevModeForm = base.Columns["PrevModeForm"];
                this.columnFKLinkedProdID = base.Columns["FKLinkedProdID"];
                this.columnMinStock = base.Columns["MinStock"];
                this.columnMaxStock = base.Columns["MaxStock"];
                this.columnPrevQty = base.Columns["PrevQty"];
                this.columnPrevQtyUnit = base.Columns["PrevQtyUnit"];
                this.columnSellLoose = base.Columns["SellLoose"];
                this.columnIsExpiryApplied = base.Columns["IsExpiryApplied"];
                this.columnIsMfgDateApplied = base.Columns["IsMfgDateApplied"];
                this.columnIsBarCodeApplied = base.Columns["IsBarCodeApplied"];
                this.columnIsUniqueIDApplied = base.Columns["IsUniqueIDApplied"];
                this.columnIsColorApplied = base.Columns["IsColorApplied"];
                this.columnIsBatchApplied = base.Columns["IsBatchApplied"];
                this.columnExpiryDate = base.Columns["ExpiryDate"];
                this.columnMfgDate = base.Columns["MfgDate"];
                this.columnInvoiceNo = base.Columns["InvoiceNo"];
                this.columnAddLT = base.Columns["AddLT"];
                this.columnFKReplID = base.Columns["FKReplID"];
                this.columnFKReplSrID = base.Columns["FKReplSrID"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnTradeRate = base.Columns["TradeRate"];
                this.columnDistributionRate = base.Columns["DistributionRate"];
                this.columnSuggestedRate = base.Columns["SuggestedRate"];
                this.columnCostRate = base.Columns["CostRate"];
                this.columnPurchaseRateUnit = base.Columns["PurchaseRateUnit"];
                this.columnNetPurchaseRate = base.Columns["NetPurchaseRate"];
                this.columnMRPSaleRateUnit = base.Columns["MRPSaleRateUnit"];
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpFreeQty = base.Columns["pFreeQty"];
                this.columnpFreeQtyUnit = base.Columns["pFreeQtyUnit"];
                this.columnDueQty = base.Columns["DueQty"];
                this.columnICRate = base.Columns["ICRate"];
                this.columnExciseRate = base.Columns["ExciseRate"];
                this.columnExciseType = base.Columns["ExciseType"];
                this.columnTaxRate = base.Columns["TaxRate"];
                this.columnSCRate = base.Columns["SCRate"];
                this.columnAdSCRate = base.Columns["AdSCRate"];
                this.columnChargedRate = base.Columns["ChargedRate"];
                this.columnProdMRP = base.Columns["ProdMRP"];
                this.columnProdSaleRate = base.Columns["ProdSaleRate"];
                this.columnProdTradeRate = base.Columns["ProdTradeRate"];
                this.columnProdDistributionRate = base.Columns["ProdDistributionRate"];
                this.columnProdPurchaseRate = base.Columns["ProdPurchaseRate"];
                this.columnProdSuggestedRate = base.Columns["ProdSuggestedRate"];
                this.columnProdCostRate = base.Columns["ProdCostRate"];
                this.columnDeduction = base.Columns["Deduction"];
                this.columnTranName = base.Columns["TranName"];
                this.columnFKMfgGroupID = base.Columns["FKMfgGroupID"];
                this.columnCharged = base.Columns["Charged"];
                this.columnFree = base.Columns["Free"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnCategoryGroup = base.Columns["CategoryGroup"];
                this.columnUniqueID = base.Columns["UniqueID"];
                this.columnTotalQty = base.Columns["TotalQty"];
                this.columnpTotalQty = base.Columns["pTotalQty"];
                this.columnTotalQtyUnit2 = base.Columns["TotalQtyUnit2"];
                this.columnpTotalQtyUnit2 = base.Columns["pTotalQtyUnit2"];
                this.columnCurrQty = base.Columns["CurrQty"];
                this.columnTradeDiscAmt = base.Columns["TradeDiscAmt"];
                this.columnIsFreeProduct = base.Columns["IsFreeProduct"];
                this.columnFinalAmt = base.Columns["FinalAmt"];
                this.columnSchemeDiscAmt = base.Columns["SchemeDiscAmt"];
                this.columnTotQty = base.Columns["TotQty"];
                this.columnTotFreeQty = base.Columns["TotFreeQty"];
                this.columnTotQtyUnit2 = base.Columns["TotQtyUnit2"];
                this.columnTotFreeQtyUnit2 = base.Columns["TotFreeQtyUnit2"];
                this.columnPKProdUniqueID = base.Columns["PKProdUniqueID"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnExciseAmt = base.Columns["ExciseAmt"];
                this.columnFKChallanID = base.Columns["FKChallanID"];
                this.columnCauseOfVirtual = base.Columns["CauseOfVirtual"];
                this.columnSchemeAmt = base.Columns["SchemeAmt"];
                this.columnScheme = base.Columns["Scheme"];
                this.columnQtyInNos = base.Columns["QtyInNos"];
            }
        }
    }
}

#pragma warning restore 1591
