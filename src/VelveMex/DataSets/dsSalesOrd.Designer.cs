#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    public partial class dsSalesOrd : global::System.Data.DataSet {
        
        public partial class DetailDataTable : global::System.Data.TypedTableBase<DetailRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddDetailRow(DetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(
                        long ID, 
                        long FKSeriesID, 
                        long SrNo, 
                        long FKSalesOrdID, 
                        long FKProdID, 
                        long Barcode, 
                        string NameToDisplay, 
                        string NameToPrint, 
                        string Alias, 
                        bool IsVirtual, 
                        long FKProdCatgID, 
                        string Category, 
                        long FKMktGroupID, 
                        string GroupName, 
                        string MfgGroupName, 
                        string GroupAlias, 
                        string MfgGroupAlias, 
                        string Batch, 
                        string Color, 
                        long FKLotID, 
                        long FKLocationID, 
                        decimal MRP, 
                        decimal Rate, 
                        string RateUnitDesc, 
                        string RateUnit, 
                        decimal CurrQty, 
                        decimal Qty, 
                        string QtyUnitDesc, 
                        string QtyUnit, 
                        decimal FreeQty, 
                        string FreeQtyUnitDesc, 
                        string FreeQtyUnit, 
                        decimal ProdConv1, 
                        decimal GrossAmt, 
                        decimal TradeDisc, 
                        decimal TradeDiscAmt, 
                        decimal SchemeDisc, 
                        string SchemeDiscType, 
                        decimal LotDisc, 
                        long FKTaxID, 
                        string Code, 
                        decimal TaxableAmt, 
                        decimal TaxAmt, 
                        int ModeForm, 
                        int PrevModeForm, 
                        long FKLinkedProdID, 
                        int MinStock, 
                        int MaxStock, 
                        decimal PrevQty, 
                        bool SellLoose, 
                        bool IsExpiryApplied, 
                        bool IsMfgDateApplied, 
                        bool IsUniqueIDApplied, 
                        bool IsColorApplied, 
                        bool IsBarCodeApplied, 
                        decimal TotalAftDisc, 
                        bool AddLT, 
                        string Remarks, 
                        bool IsBatchApplied, 
                        decimal pProdConv1, 
                        decimal pQty, 
                        string pQtyUnit, 
                        decimal pFreeQty, 
                        string pFreeQtyUnit, 
                        string Unit1, 
                        string Unit2, 
                        decimal DistributionRate, 
                        decimal TradeRate, 
                        decimal SuggestedRate, 
                        decimal PurchaseRate, 
                        decimal SaleRate, 
                        decimal ICRate, 
                        decimal ExciseRate, 
                        string ExciseType, 
                        decimal TaxRate, 
                        decimal SCRate, 
                        decimal AdSCRate, 
                        decimal ProdMRP, 
                        decimal ProdSaleRate, 
                        decimal ProdTradeRate, 
                        decimal ProdDistributionRate, 
                        decimal ProdPurchaseRate, 
                        decimal ProdSuggestedRate, 
                        decimal ProdCostRate, 
                        string ProdStrength, 
                        decimal DueQty, 
                        string Scheme, 
                        decimal Charged, 
                        decimal Free, 
                        string ProdCatgColor, 
                        string ShelfID, 
                        string CategoryGroup, 
                        decimal TotalQty, 
                        decimal pTotalQty, 
                        decimal TotalQtyUnit2, 
                        decimal pTotalQtyUnit2, 
                        decimal OrderedQty, 
                        decimal FinalAmt, 
                        bool IsFreeProduct, 
                        decimal SchemeDiscAmt, 
                        decimal TotQty, 
                        decimal TotFreeQty, 
                        decimal TotQtyUnit2, 
                        decimal TotFreeQtyUnit2, 
                        decimal NetSalesRate, 
                        decimal CostRate, 
                        decimal ICAmt, 
                        decimal ExciseAmt, 
                        decimal SchemeAmt, 
                        decimal QtyInNos, 
                        bool CauseOfVirtual) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        FKSeriesID,
                        SrNo,
                        FKSalesOrdID,
                        FKProdID,
                        Barcode,
                        NameToDisplay,
                        NameToPrint,
                        Alias,
                        IsVirtual,
                        FKProdCatgID,
                        Category,
                        FKMktGroupID,
                        GroupName,
                        MfgGroupName,
                        GroupAlias,
                        MfgGroupAlias,
                        Batch,
                        Color,
                        FKLotID,
                        FKLocationID,
                        MRP,
                        Rate,
                        RateUnitDesc,
                        RateUnit,
                        CurrQty,
                        Qty,
                        QtyUnitDesc,
                        QtyUnit,
                        FreeQty,
                        FreeQtyUnitDesc,
                        FreeQtyUnit,
                        ProdConv1,
                        GrossAmt,
                        TradeDisc,
                        TradeDiscAmt,
                        SchemeDisc,
                        SchemeDiscType,
                        LotDisc,
                        FKTaxID,
                        Code,
                        TaxableAmt,
                        TaxAmt,
                        ModeForm,
                        PrevModeForm,
                        FKLinkedProdID,
                        MinStock,
                        MaxStock,
                        PrevQty,
                        SellLoose,
                        IsExpiryApplied,
                        IsMfgDateApplied,
                        IsUniqueIDApplied,
                        IsColorApplied,
                        IsBarCodeApplied,
                        TotalAftDisc,
                        AddLT,
                        Remarks,
                        IsBatchApplied,
                        pProdConv1,
                        pQty,
                        pQtyUnit,
                        pFreeQty,
                        pFreeQtyUnit,
                        Unit1,
                        Unit2,
                        DistributionRate,
                        TradeRate,
                        SuggestedRate,
                        PurchaseRate,
                        SaleRate,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        ProdMRP,
                        ProdSaleRate,
                        ProdTradeRate,
                        ProdDistributionRate,
                        ProdPurchaseRate,
                        ProdSuggestedRate,
                        ProdCostRate,
                        ProdStrength,
                        DueQty,
                        Scheme,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        CategoryGroup,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        OrderedQty,
                        FinalAmt,
                        IsFreeProduct,
                        SchemeDiscAmt,
                        TotQty,
                        TotFreeQty,
                        TotQtyUnit2,
                        TotFreeQtyUnit2,
                        NetSalesRate,
                        CostRate,
                        ICAmt,
                        ExciseAmt,
                        SchemeAmt,
                        QtyInNos,
                        CauseOfVirtual};
                rowDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailRow);
                return rowDetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(
                        long ID, 
                        long FKSeriesID, 
                        long SrNo, 
                        long FKSalesOrdID, 
                        long FKProdID, 
                        long Barcode, 
                        string NameToDisplay, 
                        string NameToPrint, 
                        string Alias, 
                        bool IsVirtual, 
                        long FKProdCatgID, 
                        string Category, 
                        long FKMktGroupID, 
                        string GroupName, 
                        string MfgGroupName, 
                        string GroupAlias, 
                        string MfgGroupAlias, 
                        string Batch, 
                        string Color, 
                        long FKLotID, 
                        long FKLocationID, 
                        decimal MRP, 
                        decimal Rate, 
                        string RateUnitDesc, 
                        string RateUnit, 
                        decimal CurrQty, 
                        decimal Qty, 
                        string QtyUnitDesc, 
                        string QtyUnit, 
                        decimal FreeQty, 
                        string FreeQtyUnitDesc, 
                        string FreeQtyUnit, 
                        decimal ProdConv1, 
                        decimal GrossAmt, 
                        decimal TradeDisc, 
                        decimal TradeDiscAmt, 
                        decimal SchemeDisc, 
                        string SchemeDiscType, 
                        decimal LotDisc, 
                        long FKTaxID, 
                        string Code, 
                        decimal TaxableAmt, 
                        decimal TaxAmt, 
                        int ModeForm, 
                        int PrevModeForm, 
                        long FKLinkedProdID, 
                        int MinStock, 
                        int MaxStock, 
                        decimal PrevQty, 
                        bool SellLoose, 
                        bool IsExpiryApplied, 
                        bool IsMfgDateApplied, 
                        bool IsUniqueIDApplied, 
                        bool IsColorApplied, 
                        bool IsBarCodeApplied, 
                        decimal TotalAftDisc, 
                        bool AddLT, 
                        string Remarks, 
                        bool IsBatchApplied, 
                        decimal pProdConv1, 
                        decimal pQty, 
                        string pQtyUnit, 
                        decimal pFreeQty, 
                        string pFreeQtyUnit, 
                        string Unit1, 
                        string Unit2, 
                        decimal DistributionRate, 
                        decimal TradeRate, 
                        decimal SuggestedRate, 
                        decimal PurchaseRate, 
                        decimal SaleRate, 
                        decimal ICRate, 
                        decimal ExciseRate, 
                        string ExciseType, 
                        decimal TaxRate, 
                        decimal SCRate, 
                        decimal AdSCRate, 
                        decimal ProdMRP, 
                        decimal ProdSaleRate, 
                        decimal ProdTradeRate, 
                        decimal ProdDistributionRate, 
                        decimal ProdPurchaseRate, 
                        decimal ProdSuggestedRate, 
                        decimal ProdCostRate, 
                        string ProdStrength, 
                        decimal DueQty, 
                        decimal Charged, 
                        decimal Free, 
                        string ProdCatgColor, 
                        string ShelfID, 
                        string CategoryGroup, 
                        decimal TotalQty, 
                        decimal pTotalQty, 
                        decimal TotalQtyUnit2, 
                        decimal pTotalQtyUnit2, 
                        decimal OrderedQty, 
                        decimal FinalAmt, 
                        bool IsFreeProduct, 
                        decimal SchemeDiscAmt, 
                        decimal TotQty, 
                        decimal TotFreeQty, 
                        decimal TotQtyUnit2, 
                        decimal TotFreeQtyUnit2, 
                        decimal NetSalesRate, 
                        decimal CostRate, 
                        decimal ICAmt, 
                        decimal ExciseAmt, 
                        decimal SchemeAmt, 
                        decimal QtyInNos, 
                        bool CauseOfVirtual) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        FKSeriesID,
                        SrNo,
                        FKSalesOrdID,
                        FKProdID,
                        Barcode,
                        NameToDisplay,
                        NameToPrint,
                        Alias,
                        IsVirtual,
                        FKProdCatgID,
                        Category,
                        FKMktGroupID,
                        GroupName,
                        MfgGroupName,
                        GroupAlias,
                        MfgGroupAlias,
                        Batch,
                        Color,
                        FKLotID,
                        FKLocationID,
                        MRP,
                        Rate,
                        RateUnitDesc,
                        RateUnit,
                        CurrQty,
                        Qty,
                        QtyUnitDesc,
                        QtyUnit,
                        FreeQty,
                        FreeQtyUnitDesc,
                        FreeQtyUnit,
                        ProdConv1,
                        GrossAmt,
                        TradeDisc,
                        TradeDiscAmt,
                        SchemeDisc,
                        SchemeDiscType,
                        LotDisc,
                        FKTaxID,
                        Code,
                        TaxableAmt,
                        TaxAmt,
                        ModeForm,
                        PrevModeForm,
                        FKLinkedProdID,
                        MinStock,
                        MaxStock,
                        PrevQty,
                        SellLoose,
                        IsExpiryApplied,
                        IsMfgDateApplied,
                        IsUniqueIDApplied,
                        IsColorApplied,
                        IsBarCodeApplied,
                        TotalAftDisc,
                        AddLT,
                        Remarks,
                        IsBatchApplied,
                        pProdConv1,
                        pQty,
                        pQtyUnit,
                        pFreeQty,
                        pFreeQtyUnit,
                        Unit1,
                        Unit2,
                        DistributionRate,
                        TradeRate,
                        SuggestedRate,
                        PurchaseRate,
                        SaleRate,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        ProdMRP,
                        ProdSaleRate,
                        ProdTradeRate,
                        ProdDistributionRate,
                        ProdPurchaseRate,
                        ProdSuggestedRate,
                        ProdCostRate,
                        ProdStrength,
                        DueQty,
                        null,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        CategoryGroup,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        OrderedQty,
                        FinalAmt,
                        IsFreeProduct,
                        SchemeDiscAmt,
                        TotQty,
                        TotFreeQty,
                        TotQtyUnit2,
                        TotFreeQtyUnit2,
                        NetSalesRate,
                        CostRate,
                        ICAmt,
                        ExciseAmt,
                        SchemeAmt,
                        QtyInNos,
                        CauseOfVirtual};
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
                this.columnSrNo = base.Columns["SrNo"];
                this.columnFKSalesOrdID = base.Columns["FKSalesOrdID"];
                this.columnFKProdID = base.Columns["FKProdID"];
                this.columnBarcode = base.Columns["Barcode"];
                this.columnNameToDisplay = base.Columns["NameToDisplay"];
                this.columnNameToPrint = base.Columns["NameToPrint"];
                this.columnAlias = base.Columns["Alias"];
                this.columnIsVirtual = base.Columns["IsVirtual"];
                this.columnFKProdCatgID = base.Columns["FKProdCatgID"];
                this.columnCategory = base.Columns["Category"];
                this.columnFKMktGroupID = base.Columns["FKMktGroupID"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnMfgGroupName = base.Columns["MfgGroupName"];
                this.columnGroupAlias = base.Columns["GroupAlias"];
                this.columnMfgGroupAlias = base.Columns["MfgGroupAlias"];
                this.columnBatch = base.Columns["Batch"];
                this.columnColor = base.Columns["Color"];
                this.columnFKLotID = base.Columns["FKLotID"];
                this.columnFKLocationID = base.Columns["FKLocationID"];
                this.columnMRP = base.Columns["MRP"];
                this.columnRate = base.Columns["Rate"];
                this.columnRateUnitDesc = base.Columns["RateUnitDesc"];
                this.columnRateUnit = base.Columns["RateUnit"];
                this.columnCurrQty = base.Columns["CurrQty"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyUnitDesc = base.Columns["QtyUnitDesc"];
                this.columnQtyUnit = base.Columns["QtyUnit"];
                this.columnFreeQty = base.Columns["FreeQty"];
                this.columnFreeQtyUnitDesc = base.Columns["FreeQtyUnitDesc"];
                this.columnFreeQtyUnit = base.Columns["FreeQtyUnit"];
                this.columnProdConv1 = base.Columns["ProdConv1"];
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnTradeDisc = base.Columns["TradeDisc"];
                this.columnTradeDiscAmt = base.Columns["TradeDiscAmt"];
                this.columnSchemeDisc = base.Columns["SchemeDisc"];
                this.columnSchemeDiscType = base.Columns["SchemeDiscType"];
                this.columnLotDisc = base.Columns["LotDisc"];
                this.columnFKTaxID = base.Columns["FKTaxID"];
                this.columnCode = base.Columns["Code"];
                this.columnTaxableAmt = base.Columns["TaxableAmt"];
                this.columnTaxAmt = base.Columns["TaxAmt"];
                this.columnModeForm = base.Columns["ModeForm"];
                this.columnPrevModeForm = base.Columns["PrevModeForm"];
                this.columnFKLinkedProdID = base.Columns["FKLinkedProdID"];
                this.columnMinStock = base.Columns["MinStock"];
                this.columnMaxStock = base.Columns["MaxStock"];
                this.columnPrevQty = base.Columns["PrevQty"];
                this.columnSellLoose = base.Columns["SellLoose"];
                this.columnIsExpiryApplied = base.Columns["IsExpiryApplied"];
                this.columnIsMfgDateApplied = base.Columns["IsMfgDateApplied"];
                this.columnIsUniqueIDApplied = base.Columns["IsUniqueIDApplied"];
                this.columnIsColorApplied = base.Columns["IsColorApplied"];
                this.columnIsBarCodeApplied = base.Columns["IsBarCodeApplied"];
                this.columnTotalAftDisc = base.Columns["TotalAftDisc"];
                this.columnAddLT = base.Columns["AddLT"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnIsBatchApplied = base.Columns["IsBatchApplied"];
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpFreeQty = base.Columns["pFreeQty"];
                this.columnpFreeQtyUnit = base.Columns["pFreeQtyUnit"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnDistributionRate = base.Columns["DistributionRate"];
                this.columnTradeRate = base.Columns["TradeRate"];
                this.columnSuggestedRate = base.Columns["SuggestedRate"];
                this.columnPurchaseRate = base.Columns["PurchaseRate"];
                this.columnSaleRate = base.Columns["SaleRate"];
                this.columnICRate = base.Columns["ICRate"];
                this.columnExciseRate = base.Columns["ExciseRate"];
                this.columnExciseType = base.Columns["ExciseType"];
                this.columnTaxRate = base.Columns["TaxRate"];
                this.columnSCRate = base.Columns["SCRate"];
                this.columnAdSCRate = base.Columns["AdSCRate"];
                this.columnProdMRP = base.Columns["ProdMRP"];
                this.columnProdSaleRate = base.Columns["ProdSaleRate"];
                this.columnProdTradeRate = base.Columns["ProdTradeRate"];
                this.columnProdDistributionRate = base.Columns["ProdDistributionRate"];
                this.columnProdPurchaseRate = base.Columns["ProdPurchaseRate"];
                this.columnProdSuggestedRate = base.Columns["ProdSuggestedRate"];
                this.columnProdCostRate = base.Columns["ProdCostRate"];
                this.columnProdStrength = base.Columns["ProdStrength"];
                this.columnDueQty = base.Columns["DueQty"];
                this.columnScheme = base.Columns["Scheme"];
                this.columnCharged = base.Columns["Charged"];
                this.columnFree = base.Columns["Free"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnCategoryGroup = base.Columns["CategoryGroup"];
                this.columnTotalQty = base.Columns["TotalQty"];
                this.columnpTotalQty = base.Columns["pTotalQty"];
                this.columnTotalQtyUnit2 = base.Columns["TotalQtyUnit2"];
                this.columnpTotalQtyUnit2 = base.Columns["pTotalQtyUnit2"];
                this.columnOrderedQty = base.Columns["OrderedQty"];
                this.columnFinalAmt = base.Columns["FinalAmt"];
                this.columnIsFreeProduct = base.Columns["IsFreeProduct"];
                this.columnSchemeDiscAmt = base.Columns["SchemeDiscAmt"];
                this.columnTotQty = base.Columns["TotQty"];
                this.columnTotFreeQty = base.Columns["TotFreeQty"];
                this.columnTotQtyUnit2 = base.Columns["TotQtyUnit2"];
                this.columnTotFreeQtyUnit2 = base.Columns["TotFreeQtyUnit2"];
                this.columnNetSalesRate = base.Columns["NetSalesRate"];
                this.columnCostRate = base.Columns["CostRate"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnExciseAmt = base.Columns["ExciseAmt"];
                this.columnSchemeAmt = base.Columns["SchemeAmt"];
                this.columnQtyInNos = base.Columns["QtyInNos"];
                this.columnCauseOfVirtual = base.Columns["CauseOfVirtual"];
            }
        }
    }
}

#pragma warning restore 1591
