namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDistCrNote")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsDistCrNote : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DetailDataTable : global::System.Data.TypedTableBase<DetailRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(long ID, long FKSeriesID, long SrNo, long FKReturnID, long FKReturnSrID, long ReturnSrNo, long FKInvoiceID, long FKInvoiceSrID, long InvoiceSrNo, long FKReplID, long FKReplSrID, System.DateTime InvoiceDate, long Barcode, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, long FKProdCatgID, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, string Category, long FKMktGroupID, long FKMfgGroupID, string Batch, string Color, string BatchToPrint, string ColorToPrint, decimal MRPToPrint, System.DateTime ExpiryDate, System.DateTime MfgDate, long FKLotID, long FKLocationID, long pFKLocationID, decimal MRP, decimal Rate, string RateUnit, string RateUnitDesc, decimal CurrQty, decimal Qty, string QtyUnit, string QtyUnitDesc, decimal FreeQty, string FreeQtyUnit, string FreeQtyUnitDesc, decimal ProdConv1, decimal TotalAftDisc, decimal TradeDisc, decimal SchemeDisc, string SchemeDiscType, decimal LotDisc, long FKTaxID, string Code, decimal TaxableAmt, decimal TaxAmt, decimal GrossAmt, string Remarks, int ModeForm, int PrevModeForm, long FKLinkedProdID, int MinStock, int MaxStock, string ProdStrength, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsUniqueIDApplied, bool IsColorApplied, bool IsBarCodeApplied, bool IsBatchApplied, decimal pProdConv1, decimal pQty, string pQtyUnit, decimal pFreeQty, string pFreeQtyUnit, bool SellLoose, decimal SaleRate, decimal PurchaseRate, decimal TradeRate, decimal DistributionRate, decimal SuggestedRate, string Unit1, string Unit2, bool AddLT, long ReturnTypeID, string TaxCalcMethod, string TaxCalcMethodDesc, decimal ICRate, decimal ExciseRate, string ExciseType, decimal TaxRate, decimal SCRate, decimal AdSCRate, decimal ChargedRate, string ReturnNo, string InvoiceNo, decimal Deduction, decimal Charged, decimal Free, string ProdCatgColor, string ShelfID, decimal ProdMRP, decimal ProdSaleRate, decimal ProdTradeRate, decimal ProdDistributionRate, decimal ProdPurchaseRate, decimal ProdSuggestedRate, decimal ProdCostRate, decimal CostRate, string PurchaseRateUnit, string MRPSaleRateUnit, decimal NetPurchaseRate, long FKChallanID, long FKChallanSrID, string UniqueID, string CategoryGroup, string RefInvoiceNo, string RefReturnNo, decimal TotalQty, decimal pTotalQty, decimal TotalQtyUnit2, decimal pTotalQtyUnit2, decimal OrderedQty, decimal TradeDiscAmt, bool IsFreeProduct, decimal FinalAmt, decimal SchemeDiscAmt, decimal TotQty, decimal TotFreeQty, decimal TotQtyUnit2, decimal TotFreeQtyUnit2, decimal ICAmt, decimal ExciseAmt, decimal SchemeAmt, string Scheme, bool CauseOfVirtual, decimal QtyInNos) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        FKSeriesID,
                        SrNo,
                        FKReturnID,
                        FKReturnSrID,
                        ReturnSrNo,
                        FKInvoiceID,
                        FKInvoiceSrID,
                        InvoiceSrNo,
                        FKReplID,
                        FKReplSrID,
                        InvoiceDate,
                        Barcode,
                        FKProdID,
                        NameToDisplay,
                        NameToPrint,
                        Alias,
                        IsVirtual,
                        FKProdCatgID,
                        GroupName,
                        MfgGroupName,
                        GroupAlias,
                        MfgGroupAlias,
                        Category,
                        FKMktGroupID,
                        FKMfgGroupID,
                        Batch,
                        Color,
                        BatchToPrint,
                        ColorToPrint,
                        MRPToPrint,
                        ExpiryDate,
                        MfgDate,
                        FKLotID,
                        FKLocationID,
                        pFKLocationID,
                        MRP,
                        Rate,
                        RateUnit,
                        RateUnitDesc,
                        CurrQty,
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
                        Remarks,
                        ModeForm,
                        PrevModeForm,
                        FKLinkedProdID,
                        MinStock,
                        MaxStock,
                        ProdStrength,
                        IsExpiryApplied,
                        IsMfgDateApplied,
                        IsUniqueIDApplied,
                        IsColorApplied,
                        IsBarCodeApplied,
                        IsBatchApplied,
                        pProdConv1,
                        pQty,
                        pQtyUnit,
                        pFreeQty,
                        pFreeQtyUnit,
                        SellLoose,
                        SaleRate,
                        PurchaseRate,
                        TradeRate,
                        DistributionRate,
                        SuggestedRate,
                        Unit1,
                        Unit2,
                        AddLT,
                        ReturnTypeID,
                        TaxCalcMethod,
                        TaxCalcMethodDesc,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        ChargedRate,
                        ReturnNo,
                        InvoiceNo,
                        Deduction,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        ProdMRP,
                        ProdSaleRate,
                        ProdTradeRate,
                        ProdDistributionRate,
                        ProdPurchaseRate,
                        ProdSuggestedRate,
                        ProdCostRate,
                        CostRate,
                        PurchaseRateUnit,
                        MRPSaleRateUnit,
                        NetPurchaseRate,
                        FKChallanID,
                        FKChallanSrID,
                        UniqueID,
                        CategoryGroup,
                        RefInvoiceNo,
                        RefReturnNo,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        OrderedQty,
                        TradeDiscAmt,
                        IsFreeProduct,
                        FinalAmt,
                        SchemeDiscAmt,
                        TotQty,
                        TotFreeQty,
                        TotQtyUnit2,
                        TotFreeQtyUnit2,
                        ICAmt,
                        ExciseAmt,
                        SchemeAmt,
                        Scheme,
                        CauseOfVirtual,
                        QtyInNos};
                rowDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailRow);
                return rowDetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(long ID, long FKSeriesID, long SrNo, long FKReturnID, long FKReturnSrID, long ReturnSrNo, long FKInvoiceID, long FKInvoiceSrID, long InvoiceSrNo, long FKReplID, long FKReplSrID, System.DateTime InvoiceDate, long Barcode, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, long FKProdCatgID, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, string Category, long FKMktGroupID, long FKMfgGroupID, string Batch, string Color, string BatchToPrint, string ColorToPrint, decimal MRPToPrint, System.DateTime ExpiryDate, System.DateTime MfgDate, long FKLotID, long FKLocationID, long pFKLocationID, decimal MRP, decimal Rate, string RateUnit, string RateUnitDesc, decimal CurrQty, decimal Qty, string QtyUnit, string QtyUnitDesc, decimal FreeQty, string FreeQtyUnit, string FreeQtyUnitDesc, decimal ProdConv1, decimal TotalAftDisc, decimal TradeDisc, decimal SchemeDisc, string SchemeDiscType, decimal LotDisc, long FKTaxID, string Code, decimal TaxableAmt, decimal TaxAmt, decimal GrossAmt, string Remarks, int ModeForm, int PrevModeForm, long FKLinkedProdID, int MinStock, int MaxStock, string ProdStrength, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsUniqueIDApplied, bool IsColorApplied, bool IsBarCodeApplied, bool IsBatchApplied, decimal pProdConv1, decimal pQty, string pQtyUnit, decimal pFreeQty, string pFreeQtyUnit, bool SellLoose, decimal SaleRate, decimal PurchaseRate, decimal TradeRate, decimal DistributionRate, decimal SuggestedRate, string Unit1, string Unit2, bool AddLT, long ReturnTypeID, string TaxCalcMethod, string TaxCalcMethodDesc, decimal ICRate, decimal ExciseRate, string ExciseType, decimal TaxRate, decimal SCRate, decimal AdSCRate, decimal ChargedRate, string ReturnNo, string InvoiceNo, decimal Deduction, decimal Charged, decimal Free, string ProdCatgColor, string ShelfID, decimal ProdMRP, decimal ProdSaleRate, decimal ProdTradeRate, decimal ProdDistributionRate, decimal ProdPurchaseRate, decimal ProdSuggestedRate, decimal ProdCostRate, decimal CostRate, string PurchaseRateUnit, string MRPSaleRateUnit, decimal NetPurchaseRate, long FKChallanID, long FKChallanSrID, string UniqueID, string CategoryGroup, string RefInvoiceNo, string RefReturnNo, decimal TotalQty, decimal pTotalQty, decimal TotalQtyUnit2, decimal pTotalQtyUnit2, decimal OrderedQty, decimal TradeDiscAmt, bool IsFreeProduct, decimal FinalAmt, decimal SchemeDiscAmt, decimal TotQty, decimal TotFreeQty, decimal TotQtyUnit2, decimal TotFreeQtyUnit2, decimal ICAmt, decimal ExciseAmt, decimal SchemeAmt, bool CauseOfVirtual, decimal QtyInNos) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        FKSeriesID,
                        SrNo,
                        FKReturnID,
                        FKReturnSrID,
                        ReturnSrNo,
                        FKInvoiceID,
                        FKInvoiceSrID,
                        InvoiceSrNo,
                        FKReplID,
                        FKReplSrID,
                        InvoiceDate,
                        Barcode,
                        FKProdID,
                        NameToDisplay,
                        NameToPrint,
                        Alias,
                        IsVirtual,
                        FKProdCatgID,
                        GroupName,
                        MfgGroupName,
                        GroupAlias,
                        MfgGroupAlias,
                        Category,
                        FKMktGroupID,
                        FKMfgGroupID,
                        Batch,
                        Color,
                        BatchToPrint,
                        ColorToPrint,
                        MRPToPrint,
                        ExpiryDate,
                        MfgDate,
                        FKLotID,
                        FKLocationID,
                        pFKLocationID,
                        MRP,
                        Rate,
                        RateUnit,
                        RateUnitDesc,
                        CurrQty,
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
                        Remarks,
                        ModeForm,
                        PrevModeForm,
                        FKLinkedProdID,
                        MinStock,
                        MaxStock,
                        ProdStrength,
                        IsExpiryApplied,
                        IsMfgDateApplied,
                        IsUniqueIDApplied,
                        IsColorApplied,
                        IsBarCodeApplied,
                        IsBatchApplied,
                        pProdConv1,
                        pQty,
                        pQtyUnit,
                        pFreeQty,
                        pFreeQtyUnit,
                        SellLoose,
                        SaleRate,
                        PurchaseRate,
                        TradeRate,
                        DistributionRate,
                        SuggestedRate,
                        Unit1,
                        Unit2,
                        AddLT,
                        ReturnTypeID,
                        TaxCalcMethod,
                        TaxCalcMethodDesc,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        ChargedRate,
                        ReturnNo,
                        InvoiceNo,
                        Deduction,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        ProdMRP,
                        ProdSaleRate,
                        ProdTradeRate,
                        ProdDistributionRate,
                        ProdPurchaseRate,
                        ProdSuggestedRate,
                        ProdCostRate,
                        CostRate,
                        PurchaseRateUnit,
                        MRPSaleRateUnit,
                        NetPurchaseRate,
                        FKChallanID,
                        FKChallanSrID,
                        UniqueID,
                        CategoryGroup,
                        RefInvoiceNo,
                        RefReturnNo,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        OrderedQty,
                        TradeDiscAmt,
                        IsFreeProduct,
                        FinalAmt,
                        SchemeDiscAmt,
                        TotQty,
                        TotFreeQty,
                        TotQtyUnit2,
                        TotFreeQtyUnit2,
                        ICAmt,
                        ExciseAmt,
                        SchemeAmt,
                        null,
                        CauseOfVirtual,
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
                this.columnSrNo = base.Columns["SrNo"];
                this.columnFKReturnID = base.Columns["FKReturnID"];
                this.columnFKReturnSrID = base.Columns["FKReturnSrID"];
                this.columnReturnSrNo = base.Columns["ReturnSrNo"];
                this.columnFKInvoiceID = base.Columns["FKInvoiceID"];
                this.columnFKInvoiceSrID = base.Columns["FKInvoiceSrID"];
                this.columnInvoiceSrNo = base.Columns["InvoiceSrNo"];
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
                this.columnGroupName = base.Columns["GroupName"];
                this.columnMfgGroupName = base.Columns["MfgGroupName"];
                this.columnGroupAlias = base.Columns["GroupAlias"];
                this.columnMfgGroupAlias = base.Columns["MfgGroupAlias"];
                this.columnCategory = base.Columns["Category"];
                this.columnFKMktGroupID = base.Columns["FKMktGroupID"];
                this.columnFKMfgGroupID = base.Columns["FKMfgGroupID"];
                this.columnBatch = base.Columns["Batch"];
                this.columnColor = base.Columns["Color"];
                this.columnBatchToPrint = base.Columns["BatchToPrint"];
                this.columnColorToPrint = base.Columns["ColorToPrint"];
                this.columnMRPToPrint = base.Columns["MRPToPrint"];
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
                this.columnProdStrength = base.Columns["ProdStrength"];
                this.columnIsExpiryApplied = base.Columns["IsExpiryApplied"];
                this.columnIsMfgDateApplied = base.Columns["IsMfgDateApplied"];
                this.columnIsUniqueIDApplied = base.Columns["IsUniqueIDApplied"];
                this.columnIsColorApplied = base.Columns["IsColorApplied"];
                this.columnIsBarCodeApplied = base.Columns["IsBarCodeApplied"];
                this.columnIsBatchApplied = base.Columns["IsBatchApplied"];
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpFreeQty = base.Columns["pFreeQty"];
                this.columnpFreeQtyUnit = base.Columns["pFreeQtyUnit"];
                this.columnSellLoose = base.Columns["SellLoose"];
                this.columnSaleRate = base.Columns["SaleRate"];
                this.columnPurchaseRate = base.Columns["PurchaseRate"];
                this.columnTradeRate = base.Columns["TradeRate"];
                this.columnDistributionRate = base.Columns["DistributionRate"];
                this.columnSuggestedRate = base.Columns["SuggestedRate"];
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
                this.columnCharged = base.Columns["Charged"];
                this.columnFree = base.Columns["Free"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnProdMRP = base.Columns["ProdMRP"];
                this.columnProdSaleRate = base.Columns["ProdSaleRate"];
                this.columnProdTradeRate = base.Columns["ProdTradeRate"];
                this.columnProdDistributionRate = base.Columns["ProdDistributionRate"];
                this.columnProdPurchaseRate = base.Columns["ProdPurchaseRate"];
                this.columnProdSuggestedRate = base.Columns["ProdSuggestedRate"];
                this.columnProdCostRate = base.Columns["ProdCostRate"];
                this.columnCostRate = base.Columns["CostRate"];
                this.columnPurchaseRateUnit = base.Columns["PurchaseRateUnit"];
                this.columnMRPSaleRateUnit = base.Columns["MRPSaleRateUnit"];
                this.columnNetPurchaseRate = base.Columns["NetPurchaseRate"];
                this.columnFKChallanID = base.Columns["FKChallanID"];
                this.columnFKChallanSrID = base.Columns["FKChallanSrID"];
                this.columnUniqueID = base.Columns["UniqueID"];
                this.columnCategoryGroup = base.Columns["CategoryGroup"];
                this.columnRefInvoiceNo = base.Columns["RefInvoiceNo"];
                this.columnRefReturnNo = base.Columns["RefReturnNo"];
                this.columnTotalQty = base.Columns["TotalQty"];
                this.columnpTotalQty = base.Columns["pTotalQty"];
                this.columnTotalQtyUnit2 = base.Columns["TotalQtyUnit2"];
                this.columnpTotalQtyUnit2 = base.Columns["pTotalQtyUnit2"];
                this.columnOrderedQty = base.Columns["OrderedQty"];
                this.columnTradeDiscAmt = base.Columns["TradeDiscAmt"];
                this.columnIsFreeProduct = base.Columns["IsFreeProduct"];
                this.columnFinalAmt = base.Columns["FinalAmt"];
                this.columnSchemeDiscAmt = base.Columns["SchemeDiscAmt"];
                this.columnTotQty = base.Columns["TotQty"];
                this.columnTotFreeQty = base.Columns["TotFreeQty"];
                this.columnTotQtyUnit2 = base.Columns["TotQtyUnit2"];
                this.columnTotFreeQtyUnit2 = base.Columns["TotFreeQtyUnit2"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnExciseAmt = base.Columns["ExciseAmt"];
                this.columnSchemeAmt = base.Columns["SchemeAmt"];
                this.columnScheme = base.Columns["Scheme"];
                this.columnCauseOfVirtual = base.Columns["CauseOfVirtual"];
                this.columnQtyInNos = base.Columns["QtyInNos"];
            }
        }
    }
}

#pragma warning restore 1591
