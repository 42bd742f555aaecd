#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsPurInv : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PurchaseRtn_DtlDataTable : global::System.Data.TypedTableBase<PurchaseRtn_DtlRow> {
            
            private global::System.Data.DataColumn columnReturnNo;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnSrNo;
            
            private global::System.Data.DataColumn columnReturnTypeID;
            
            private global::System.Data.DataColumn columnReturnType;
            
            private global::System.Data.DataColumn columnInvoiceID;
            
            private global::System.Data.DataColumn columnInvoiceSrID;
            
            private global::System.Data.DataColumn columnBarcode;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnNameToDisplay;
            
            private global::System.Data.DataColumn columnNameToPrint;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnIsVirtual;
            
            private global::System.Data.DataColumn columnFKProdCatgID;
            
            private global::System.Data.DataColumn columnFKMktGroupID;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnGroupName;
            
            private global::System.Data.DataColumn columnMfgGroupName;
            
            private global::System.Data.DataColumn columnGroupAlias;
            
            private global::System.Data.DataColumn columnMfgGroupAlias;
            
            private global::System.Data.DataColumn columnBatch;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnExpiryDate;
            
            private global::System.Data.DataColumn columnMfgDate;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKLocationID;
            
            private global::System.Data.DataColumn columnMRP;
            
            private global::System.Data.DataColumn columnRate;
            
            private global::System.Data.DataColumn columnRateUnit;
            
            private global::System.Data.DataColumn columnRateUnitDesc;
            
            private global::System.Data.DataColumn columnCurrQty;
            
            private global::System.Data.DataColumn columnOrderedQty;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyUnit;
            
            private global::System.Data.DataColumn columnQtyUnitDesc;
            
            private global::System.Data.DataColumn columnFreeQty;
            
            private global::System.Data.DataColumn columnFreeQtyUnit;
            
            private global::System.Data.DataColumn columnFreeQtyUnitDesc;
            
            private global::System.Data.DataColumn columnProdConv1;
            
            private global::System.Data.DataColumn columnTotalAftDisc;
            
            private global::System.Data.DataColumn columnTradeDisc;
            
            private global::System.Data.DataColumn columnTradeDiscAmt;
            
            private global::System.Data.DataColumn columnSchemeDisc;
            
            private global::System.Data.DataColumn columnSchemeDiscType;
            
            private global::System.Data.DataColumn columnLotDisc;
            
            private global::System.Data.DataColumn columnFKTaxID;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnTaxableAmt;
            
            private global::System.Data.DataColumn columnTaxAmt;
            
            private global::System.Data.DataColumn columnGrossAmt;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnPrevModeForm;
            
            private global::System.Data.DataColumn columnFKLinkedProdID;
            
            private global::System.Data.DataColumn columnMinStock;
            
            private global::System.Data.DataColumn columnMaxStock;
            
            private global::System.Data.DataColumn columnIsFreeProduct;
            
            private global::System.Data.DataColumn columnIsExpiryApplied;
            
            private global::System.Data.DataColumn columnIsMfgDateApplied;
            
            private global::System.Data.DataColumn columnIsUniqueIDApplied;
            
            private global::System.Data.DataColumn columnIsColorApplied;
            
            private global::System.Data.DataColumn columnIsBarCodeApplied;
            
            private global::System.Data.DataColumn columnIsBatchApplied;
            
            private global::System.Data.DataColumn columnFinalAmt;
            
            private global::System.Data.DataColumn columnTotQty;
            
            private global::System.Data.DataColumn columnSchemeDiscAmt;
            
            private global::System.Data.DataColumn columnpProdConv1;
            
            private global::System.Data.DataColumn columnpQty;
            
            private global::System.Data.DataColumn columnpQtyUnit;
            
            private global::System.Data.DataColumn columnpFreeQty;
            
            private global::System.Data.DataColumn columnpFreeQtyUnit;
            
            private global::System.Data.DataColumn columnSellLoose;
            
            private global::System.Data.DataColumn columnSaleRate;
            
            private global::System.Data.DataColumn columnFKReplID;
            
            private global::System.Data.DataColumn columnFKReplSrID;
            
            private global::System.Data.DataColumn columnUnit1;
            
            private global::System.Data.DataColumn columnUnit2;
            
            private global::System.Data.DataColumn columnAddLT;
            
            private global::System.Data.DataColumn columnFKReplID1;
            
            private global::System.Data.DataColumn columnFKReplSrID1;
            
            private global::System.Data.DataColumn columnTaxCalcMethod;
            
            private global::System.Data.DataColumn columnTaxCalcMethodDesc;
            
            private global::System.Data.DataColumn columnICRate;
            
            private global::System.Data.DataColumn columnExciseRate;
            
            private global::System.Data.DataColumn columnExciseType;
            
            private global::System.Data.DataColumn columnICAmt;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnTaxRate;
            
            private global::System.Data.DataColumn columnSCRate;
            
            private global::System.Data.DataColumn columnAdSCRate;
            
            private global::System.Data.DataColumn columnDeduction;
            
            private global::System.Data.DataColumn columnProdStrength;
            
            private global::System.Data.DataColumn columnCharged;
            
            private global::System.Data.DataColumn columnFree;
            
            private global::System.Data.DataColumn columnProdCatgColor;
            
            private global::System.Data.DataColumn columnShelfID;
            
            private global::System.Data.DataColumn columnPurchaseRate;
            
            private global::System.Data.DataColumn columnTradeRate;
            
            private global::System.Data.DataColumn columnDistributionRate;
            
            private global::System.Data.DataColumn columnSuggestedRate;
            
            private global::System.Data.DataColumn columnUniqueID;
            
            private global::System.Data.DataColumn columnCategoryGroup;
            
            private global::System.Data.DataColumn columnCostRate;
            
            private global::System.Data.DataColumn columnProdMRP;
            
            private global::System.Data.DataColumn columnProdSaleRate;
            
            private global::System.Data.DataColumn columnProdPurchaseRate;
            
            private global::System.Data.DataColumn columnProdDistributionRate;
            
            private global::System.Data.DataColumn columnProdTradeRate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PurchaseRtn_DtlRow AddPurchaseRtn_DtlRow(string ReturnNo, long ID, long FKSeriesID, long SrNo, long ReturnTypeID, string ReturnType, long InvoiceID, long InvoiceSrID, long Barcode, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, long FKProdCatgID, long FKMktGroupID, string Category, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, string Batch, string Color, System.DateTime ExpiryDate, System.DateTime MfgDate, long FKLotID, long FKLocationID, decimal MRP, decimal Rate, string RateUnit, string RateUnitDesc, decimal CurrQty, int OrderedQty, decimal Qty, string QtyUnit, string QtyUnitDesc, decimal FreeQty, string FreeQtyUnit, string FreeQtyUnitDesc, decimal ProdConv1, decimal TotalAftDisc, decimal TradeDisc, decimal TradeDiscAmt, decimal SchemeDisc, string SchemeDiscType, decimal LotDisc, long FKTaxID, string Code, decimal TaxableAmt, decimal TaxAmt, decimal GrossAmt, string Remarks, int ModeForm, int PrevModeForm, long FKLinkedProdID, int MinStock, int MaxStock, int IsFreeProduct, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsUniqueIDApplied, bool IsColorApplied, bool IsBarCodeApplied, bool IsBatchApplied, decimal FinalAmt, decimal TotQty, decimal SchemeDiscAmt, decimal pProdConv1, decimal pQty, string pQtyUnit, decimal pFreeQty, string pFreeQtyUnit, bool SellLoose, decimal SaleRate, long FKReplID, long FKReplSrID, string Unit1, string Unit2, bool AddLT, long FKReplID1, long FKReplSrID1, string TaxCalcMethod, string TaxCalcMethodDesc, decimal ICRate, decimal ExciseRate, string ExciseType, decimal ICAmt, decimal ExciseAmt, decimal TaxRate, decimal SCRate, decimal AdSCRate, decimal Deduction, string ProdStrength, decimal Charged, decimal Free, string ProdCatgColor, string ShelfID, decimal PurchaseRate, decimal TradeRate, decimal DistributionRate, decimal SuggestedRate, string UniqueID, string CategoryGroup, string CostRate, string ProdMRP, string ProdSaleRate, string ProdPurchaseRate, string ProdDistributionRate, string ProdTradeRate) {
                PurchaseRtn_DtlRow rowPurchaseRtn_DtlRow = ((PurchaseRtn_DtlRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ReturnNo,
                        ID,
                        FKSeriesID,
                        SrNo,
                        ReturnTypeID,
                        ReturnType,
                        InvoiceID,
                        InvoiceSrID,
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
                        ExpiryDate,
                        MfgDate,
                        FKLotID,
                        FKLocationID,
                        MRP,
                        Rate,
                        RateUnit,
                        RateUnitDesc,
                        CurrQty,
                        OrderedQty,
                        Qty,
                        QtyUnit,
                        QtyUnitDesc,
                        FreeQty,
                        FreeQtyUnit,
                        FreeQtyUnitDesc,
                        ProdConv1,
                        TotalAftDisc,
                        TradeDisc,
                        TradeDiscAmt,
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
                        IsFreeProduct,
                        IsExpiryApplied,
                        IsMfgDateApplied,
                        IsUniqueIDApplied,
                        IsColorApplied,
                        IsBarCodeApplied,
                        IsBatchApplied,
                        FinalAmt,
                        TotQty,
                        SchemeDiscAmt,
                        pProdConv1,
                        pQty,
                        pQtyUnit,
                        pFreeQty,
                        pFreeQtyUnit,
                        SellLoose,
                        SaleRate,
                        FKReplID,
                        FKReplSrID,
                        Unit1,
                        Unit2,
                        AddLT,
                        FKReplID1,
                        FKReplSrID1,
                        TaxCalcMethod,
                        TaxCalcMethodDesc,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        ICAmt,
                        ExciseAmt,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        Deduction,
                        ProdStrength,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        PurchaseRate,
                        TradeRate,
                        DistributionRate,
                        SuggestedRate,
                        UniqueID,
                        CategoryGroup,
                        CostRate,
                        ProdMRP,
                        ProdSaleRate,
                        ProdPurchaseRate,
                        ProdDistributionRate,
                        ProdTradeRate};
                rowPurchaseRtn_DtlRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPurchaseRtn_DtlRow);
                return rowPurchaseRtn_DtlRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                PurchaseRtn_DtlDataTable cln = ((PurchaseRtn_DtlDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PurchaseRtn_DtlDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnReturnNo = base.Columns["ReturnNo"];
                this.columnID = base.Columns["ID"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnSrNo = base.Columns["SrNo"];
                this.columnReturnTypeID = base.Columns["ReturnTypeID"];
                this.columnReturnType = base.Columns["ReturnType"];
                this.columnInvoiceID = base.Columns["InvoiceID"];
                this.columnInvoiceSrID = base.Columns["InvoiceSrID"];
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
                this.columnMRP = base.Columns["MRP"];
                this.columnRate = base.Columns["Rate"];
                this.columnRateUnit = base.Columns["RateUnit"];
                this.columnRateUnitDesc = base.Columns["RateUnitDesc"];
                this.columnCurrQty = base.Columns["CurrQty"];
                this.columnOrderedQty = base.Columns["OrderedQty"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyUnit = base.Columns["QtyUnit"];
                this.columnQtyUnitDesc = base.Columns["QtyUnitDesc"];
                this.columnFreeQty = base.Columns["FreeQty"];
                this.columnFreeQtyUnit = base.Columns["FreeQtyUnit"];
                this.columnFreeQtyUnitDesc = base.Columns["FreeQtyUnitDesc"];
                this.columnProdConv1 = base.Columns["ProdConv1"];
                this.columnTotalAftDisc = base.Columns["TotalAftDisc"];
                this.columnTradeDisc = base.Columns["TradeDisc"];
                this.columnTradeDiscAmt = base.Columns["TradeDiscAmt"];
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
                this.columnIsFreeProduct = base.Columns["IsFreeProduct"];
                this.columnIsExpiryApplied = base.Columns["IsExpiryApplied"];
                this.columnIsMfgDateApplied = base.Columns["IsMfgDateApplied"];
                this.columnIsUniqueIDApplied = base.Columns["IsUniqueIDApplied"];
                this.columnIsColorApplied = base.Columns["IsColorApplied"];
                this.columnIsBarCodeApplied = base.Columns["IsBarCodeApplied"];
                this.columnIsBatchApplied = base.Columns["IsBatchApplied"];
                this.columnFinalAmt = base.Columns["FinalAmt"];
                this.columnTotQty = base.Columns["TotQty"];
                this.columnSchemeDiscAmt = base.Columns["SchemeDiscAmt"];
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpFreeQty = base.Columns["pFreeQty"];
                this.columnpFreeQtyUnit = base.Columns["pFreeQtyUnit"];
                this.columnSellLoose = base.Columns["SellLoose"];
                this.columnSaleRate = base.Columns["SaleRate"];
                this.columnFKReplID = base.Columns["FKReplID"];
                this.columnFKReplSrID = base.Columns["FKReplSrID"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnAddLT = base.Columns["AddLT"];
                this.columnFKReplID1 = base.Columns["FKReplID1"];
                this.columnFKReplSrID1 = base.Columns["FKReplSrID1"];
                this.columnTaxCalcMethod = base.Columns["TaxCalcMethod"];
                this.columnTaxCalcMethodDesc = base.Columns["TaxCalcMethodDesc"];
                this.columnICRate = base.Columns["ICRate"];
                this.columnExciseRate = base.Columns["ExciseRate"];
                this.columnExciseType = base.Columns["ExciseType"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnExciseAmt = base.Columns["ExciseAmt"];
                this.columnTaxRate = base.Columns["TaxRate"];
                this.columnSCRate = base.Columns["SCRate"];
                this.columnAdSCRate = base.Columns["AdSCRate"];
                this.columnDeduction = base.Columns["Deduction"];
                this.columnProdStrength = base.Columns["ProdStrength"];
                this.columnCharged = base.Columns["Charged"];
                this.columnFree = base.Columns["Free"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnPurchaseRate = base.Columns["PurchaseRate"];
                this.columnTradeRate = base.Columns["TradeRate"];
                this.columnDistributionRate = base.Columns["DistributionRate"];
                this.columnSuggestedRate = base.Columns["SuggestedRate"];
                this.columnUniqueID = base.Columns["UniqueID"];
                this.columnCategoryGroup = base.Columns["CategoryGroup"];
                this.columnCostRate = base.Columns["CostRate"];
                this.columnProdMRP = base.Columns["ProdMRP"];
                this.columnProdSaleRate = base.Columns["ProdSaleRate"];
                this.columnProdPurchaseRate = base.Columns["ProdPurchaseRate"];
                this.columnProdDistributionRate = base.Columns["ProdDistributionRate"];
                this.columnProdTradeRate = base.Columns["ProdTradeRate"];
            }
        }
    }
}

#pragma warning restore 1591
