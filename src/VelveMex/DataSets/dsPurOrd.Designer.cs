#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsPurOrd : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailDataTable : global::System.Data.TypedTableBase<DetailRow> {
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DetailRowChangeEventHandler DetailRowDeleting {
                add {
                    this.iz += value;
                }
                remove {
                    this.iz -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DetailRowChangeEventHandler DetailRowDeleted {
                add {
                    this.ja += value;
                }
                remove {
                    this.ja -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddDetailRow(DetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(long ID, long FKSeriesID, long SrNo, long Barcode, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, long FKProdCatgID, long FKMktGroupID, string Category, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, string Batch, string Color, decimal MRP, string MRPUnit, string MRPUnitDesc, decimal Rate, string RateUnit, string RateUnitDesc, decimal CurrQty, decimal Qty, string QtyUnit, string QtyUnitDesc, decimal FreeQty, string FreeQtyUnit, string FreeQtyUnitDesc, decimal ProdConv1, decimal TotalAftDisc, decimal TradeDisc, decimal SchemeDisc, string SchemeDiscType, decimal LotDisc, long FKTaxID, string Code, decimal TaxableAmt, decimal TaxAmt, decimal GrossAmt, string Remarks, int ModeForm, int PrevModeForm, long FKLinkedProdID, int MinStock, int MaxStock, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsUniqueIDApplied, bool IsColorApplied, bool IsBarCodeApplied, bool IsBatchApplied, decimal pProdConv1, decimal pQty, string pQtyUnit, decimal pFreeQty, string pFreeQtyUnit, bool SellLoose, string Unit1, string Unit2, string ProdStrength, bool AddLT, string Select, long FKVendorID, string Vendor, string Status, System.DateTime EntryDate, decimal ICRate, decimal ExciseRate, string ExciseType, decimal TaxRate, decimal SCRate, decimal AdSCRate, decimal DueQty, decimal Charged, decimal Free, string ProdCatgColor, string ShelfID, decimal ProdSaleRate, decimal ProdMRP, decimal ProdPurchaseRate, decimal ProdSuggestedRate, decimal ProdCostRate, decimal ProdTradeRate, decimal ProdDistributionRate, string CategoryGroup, decimal OrderedQty, decimal TradeDiscAmt, bool IsFreeProduct, decimal FinalAmt, decimal TotQty, decimal TotFreeQty, decimal TotQtyUnit2, decimal TotFreeQtyUnit2, decimal SchemeDiscAmt, decimal ICAmt, decimal ExciseAmt, decimal TotalQty, decimal pTotalQty, decimal TotalQtyUnit2, decimal pTotalQtyUnit2, decimal SchemeAmt, string Scheme, long FKLotID, long FKLocationID, bool CauseOfVirtual, decimal QtyInNos) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        FKSeriesID,
                        SrNo,
                        Barcode,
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
                        MRP,
                        MRPUnit,
                        MRPUnitDesc,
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
                        Unit1,
                        Unit2,
                        ProdStrength,
                        AddLT,
                        Select,
                        FKVendorID,
                        Vendor,
                        Status,
                        EntryDate,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        DueQty,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        ProdSaleRate,
                        ProdMRP,
                        ProdPurchaseRate,
                        ProdSuggestedRate,
                        ProdCostRate,
                        ProdTradeRate,
                        ProdDistributionRate,
                        CategoryGroup,
                        OrderedQty,
                        TradeDiscAmt,
                        IsFreeProduct,
                        FinalAmt,
                        TotQty,
                        TotFreeQty,
                        TotQtyUnit2,
                        TotFreeQtyUnit2,
                        SchemeDiscAmt,
                        ICAmt,
                        ExciseAmt,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        SchemeAmt,
                        Scheme,
                        FKLotID,
                        FKLocationID,
                        CauseOfVirtual,
                        QtyInNos};
                rowDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailRow);
                return rowDetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(long ID, long FKSeriesID, long SrNo, long Barcode, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, long FKProdCatgID, long FKMktGroupID, string Category, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, string Batch, string Color, decimal MRP, string MRPUnit, string MRPUnitDesc, decimal Rate, string RateUnit, string RateUnitDesc, decimal CurrQty, decimal Qty, string QtyUnit, string QtyUnitDesc, decimal FreeQty, string FreeQtyUnit, string FreeQtyUnitDesc, decimal ProdConv1, decimal TotalAftDisc, decimal TradeDisc, decimal SchemeDisc, string SchemeDiscType, decimal LotDisc, long FKTaxID, string Code, decimal TaxableAmt, decimal TaxAmt, decimal GrossAmt, string Remarks, int ModeForm, int PrevModeForm, long FKLinkedProdID, int MinStock, int MaxStock, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsUniqueIDApplied, bool IsColorApplied, bool IsBarCodeApplied, bool IsBatchApplied, decimal pProdConv1, decimal pQty, string pQtyUnit, decimal pFreeQty, string pFreeQtyUnit, bool SellLoose, string Unit1, string Unit2, string ProdStrength, bool AddLT, string Select, long FKVendorID, string Vendor, string Status, System.DateTime EntryDate, decimal ICRate, decimal ExciseRate, string ExciseType, decimal TaxRate, decimal SCRate, decimal AdSCRate, decimal DueQty, decimal Charged, decimal Free, string ProdCatgColor, string ShelfID, decimal ProdSaleRate, decimal ProdMRP, decimal ProdPurchaseRate, decimal ProdSuggestedRate, decimal ProdCostRate, decimal ProdTradeRate, decimal ProdDistributionRate, string CategoryGroup, decimal OrderedQty, decimal TradeDiscAmt, bool IsFreeProduct, decimal FinalAmt, decimal TotQty, decimal TotFreeQty, decimal TotQtyUnit2, decimal TotFreeQtyUnit2, decimal SchemeDiscAmt, decimal ICAmt, decimal ExciseAmt, decimal TotalQty, decimal pTotalQty, decimal TotalQtyUnit2, decimal pTotalQtyUnit2, decimal SchemeAmt, long FKLotID, long FKLocationID, bool CauseOfVirtual, decimal QtyInNos) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        FKSeriesID,
                        SrNo,
                        Barcode,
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
                        MRP,
                        MRPUnit,
                        MRPUnitDesc,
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
                        Unit1,
                        Unit2,
                        ProdStrength,
                        AddLT,
                        Select,
                        FKVendorID,
                        Vendor,
                        Status,
                        EntryDate,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        DueQty,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        ProdSaleRate,
                        ProdMRP,
                        ProdPurchaseRate,
                        ProdSuggestedRate,
                        ProdCostRate,
                        ProdTradeRate,
                        ProdDistributionRate,
                        CategoryGroup,
                        OrderedQty,
                        TradeDiscAmt,
                        IsFreeProduct,
                        FinalAmt,
                        TotQty,
                        TotFreeQty,
                        TotQtyUnit2,
                        TotFreeQtyUnit2,
                        SchemeDiscAmt,
                        ICAmt,
                        ExciseAmt,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        SchemeAmt,
                        null,
                        FKLotID,
                        FKLocationID,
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
                this.columnMRP = base.Columns["MRP"];
                this.columnMRPUnit = base.Columns["MRPUnit"];
                this.columnMRPUnitDesc = base.Columns["MRPUnitDesc"];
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
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpFreeQty = base.Columns["pFreeQty"];
                this.columnpFreeQtyUnit = base.Columns["pFreeQtyUnit"];
                this.columnSellLoose = base.Columns["SellLoose"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnProdStrength = base.Columns["ProdStrength"];
                this.columnAddLT = base.Columns["AddLT"];
                this.columnSelect = base.Columns["Select"];
                this.columnFKVendorID = base.Columns["FKVendorID"];
                this.columnVendor = base.Columns["Vendor"];
                this.columnStatus = base.Columns["Status"];
                this.columnEntryDate = base.Columns["EntryDate"];
                this.columnICRate = base.Columns["ICRate"];
                this.columnExciseRate = base.Columns["ExciseRate"];
                this.columnExciseType = base.Columns["ExciseType"];
                this.columnTaxRate = base.Columns["TaxRate"];
                this.columnSCRate = base.Columns["SCRate"];
                this.columnAdSCRate = base.Columns["AdSCRate"];
                this.columnDueQty = base.Columns["DueQty"];
                this.columnCharged = base.Columns["Charged"];
                this.columnFree = base.Columns["Free"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnProdSaleRate = base.Columns["ProdSaleRate"];
                this.columnProdMRP = base.Columns["ProdMRP"];
                this.columnProdPurchaseRate = base.Columns["ProdPurchaseRate"];
                this.columnProdSuggestedRate = base.Columns["ProdSuggestedRate"];
                this.columnProdCostRate = base.Columns["ProdCostRate"];
                this.columnProdTradeRate = base.Columns["ProdTradeRate"];
                this.columnProdDistributionRate = base.Columns["ProdDistributionRate"];
                this.columnCategoryGroup = base.Columns["CategoryGroup"];
                this.columnOrderedQty = base.Columns["OrderedQty"];
                this.columnTradeDiscAmt = base.Columns["TradeDiscAmt"];
                this.columnIsFreeProduct = base.Columns["IsFreeProduct"];
                this.columnFinalAmt = base.Columns["FinalAmt"];
                this.columnTotQty = base.Columns["TotQty"];
                this.columnTotFreeQty = base.Columns["TotFreeQty"];
                this.columnTotQtyUnit2 = base.Columns["TotQtyUnit2"];
                this.columnTotFreeQtyUnit2 = base.Columns["TotFreeQtyUnit2"];
                this.columnSchemeDiscAmt = base.Columns["SchemeDiscAmt"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnExciseAmt = base.Columns["ExciseAmt"];
                this.columnTotalQty = base.Columns["TotalQty"];
                this.columnpTotalQty = base.Columns["pTotalQty"];
                this.columnTotalQtyUnit2 = base.Columns["TotalQtyUnit2"];
                this.columnpTotalQtyUnit2 = base.Columns["pTotalQtyUnit2"];
                this.columnSchemeAmt = base.Columns["SchemeAmt"];
                this.columnScheme = base.Columns["Scheme"];
                this.columnFKLotID = base.Columns["FKLotID"];
                this.columnFKLocationID = base.Columns["FKLocationID"];
                this.columnCauseOfVirtual = base.Columns["CauseOfVirtual"];
                this.columnQtyInNos = base.Columns["QtyInNos"];
            }
        }
    }
}

#pragma warning restore 1591
