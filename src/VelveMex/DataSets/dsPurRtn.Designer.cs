namespace VelveMex.DataSets {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsPurRtn : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Price_DiffDataTable : global::System.Data.TypedTableBase<Price_DiffRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnSrNo;
            
            private global::System.Data.DataColumn columnReturnTypeID;
            
            private global::System.Data.DataColumn columnInvoiceDate;
            
            private global::System.Data.DataColumn columnFKInvoiceID;
            
            private global::System.Data.DataColumn columnFKInvoiceSrID;
            
            private global::System.Data.DataColumn columnInvoiceSrNo;
            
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
            
            private global::System.Data.DataColumn columnpFKLocationID;
            
            private global::System.Data.DataColumn columnMRP;
            
            private global::System.Data.DataColumn columnRate;
            
            private global::System.Data.DataColumn columnRateUnit;
            
            private global::System.Data.DataColumn columnRateUnitDesc;
            
            private global::System.Data.DataColumn columnCurrQty;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyUnit;
            
            private global::System.Data.DataColumn columnQtyUnitDesc;
            
            private global::System.Data.DataColumn columnFreeQty;
            
            private global::System.Data.DataColumn columnFreeQtyUnit;
            
            private global::System.Data.DataColumn columnFreeQtyUnitDesc;
            
            private global::System.Data.DataColumn columnProdConv1;
            
            private global::System.Data.DataColumn columnTotalAftDisc;
            
            private global::System.Data.DataColumn columnTradeDisc;
            
            private global::System.Data.DataColumn columnSchemeDisc;
            
            private global::System.Data.DataColumn columnSchemeDiscType;
            
            private global::System.Data.DataColumn columnLotDisc;
            
            private global::System.Data.DataColumn columnFKTaxID;
            
            private global::System.Data.DataColumn columnTaxableAmt;
            
            private global::System.Data.DataColumn columnTaxAmt;
            
            private global::System.Data.DataColumn columnGrossAmt;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnPrevModeForm;
            
            private global::System.Data.DataColumn columnFKLinkedProdID;
            
            private global::System.Data.DataColumn columnMinStock;
            
            private global::System.Data.DataColumn columnMaxStock;
            
            private global::System.Data.DataColumn columnIsExpiryApplied;
            
            private global::System.Data.DataColumn columnIsMfgDateApplied;
            
            private global::System.Data.DataColumn columnIsUniqueIDApplied;
            
            private global::System.Data.DataColumn columnIsColorApplied;
            
            private global::System.Data.DataColumn columnIsBarCodeApplied;
            
            private global::System.Data.DataColumn columnIsBatchApplied;
            
            private global::System.Data.DataColumn columnpFKLotID;
            
            private global::System.Data.DataColumn columnpProdConv1;
            
            private global::System.Data.DataColumn columnpQty;
            
            private global::System.Data.DataColumn columnpQtyUnit;
            
            private global::System.Data.DataColumn columnpFreeQty;
            
            private global::System.Data.DataColumn columnpFreeQtyUnit;
            
            private global::System.Data.DataColumn columnpReturnTypeID;
            
            private global::System.Data.DataColumn columnSellLoose;
            
            private global::System.Data.DataColumn columnAddLT;
            
            private global::System.Data.DataColumn columnFKReplID;
            
            private global::System.Data.DataColumn columnFKReplSrID;
            
            private global::System.Data.DataColumn columnUnit1;
            
            private global::System.Data.DataColumn columnUnit2;
            
            private global::System.Data.DataColumn columnInvoiceNo;
            
            private global::System.Data.DataColumn columnDueQty;
            
            private global::System.Data.DataColumn columnICRate;
            
            private global::System.Data.DataColumn columnExciseRate;
            
            private global::System.Data.DataColumn columnExciseType;
            
            private global::System.Data.DataColumn columnTaxRate;
            
            private global::System.Data.DataColumn columnSCRate;
            
            private global::System.Data.DataColumn columnAdSCRate;
            
            private global::System.Data.DataColumn columnChargedRate;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnDeduction;
            
            private global::System.Data.DataColumn columnTranName;
            
            private global::System.Data.DataColumn columnProdStrength;
            
            private global::System.Data.DataColumn columnCharged;
            
            private global::System.Data.DataColumn columnFree;
            
            private global::System.Data.DataColumn columnProdCatgColor;
            
            private global::System.Data.DataColumn columnShelfID;
            
            private global::System.Data.DataColumn columnUniqueID;
            
            private global::System.Data.DataColumn columnSaleRate;
            
            private global::System.Data.DataColumn columnCostRate;
            
            private global::System.Data.DataColumn columnTradeRate;
            
            private global::System.Data.DataColumn columnPurchaseRate;
            
            private global::System.Data.DataColumn columnDistributionRate;
            
            private global::System.Data.DataColumn columnProdSaleRate;
            
            private global::System.Data.DataColumn columnProdMRP;
            
            private global::System.Data.DataColumn columnProdPurchaseRate;
            
            private global::System.Data.DataColumn columnProdSuggestedRate;
            
            private global::System.Data.DataColumn columnProdCostRate;
            
            private global::System.Data.DataColumn columnProdDistributionRate;
            
            private global::System.Data.DataColumn columnProdTradeRate;
            
            private global::System.Data.DataColumn columnCategoryGroup;
            
            private global::System.Data.DataColumn columnOrderedQty;
            
            private global::System.Data.DataColumn columnTradeDiscAmt;
            
            private global::System.Data.DataColumn columnIsFreeProduct;
            
            private global::System.Data.DataColumn columnFinalAmt;
            
            private global::System.Data.DataColumn columnTotQty;
            
            private global::System.Data.DataColumn columnTotFreeQty;
            
            private global::System.Data.DataColumn columnTotQtyUnit2;
            
            private global::System.Data.DataColumn columnTotFreeQtyUnit2;
            
            private global::System.Data.DataColumn columnSchemeDiscAmt;
            
            private global::System.Data.DataColumn columnICAmt;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnFKChallanID;
            
            private global::System.Data.DataColumn columnTotalQty;
            
            private global::System.Data.DataColumn columnpTotalQty;
            
            private global::System.Data.DataColumn columnTotalQtyUnit2;
            
            private global::System.Data.DataColumn columnpTotalQtyUnit2;
            
            private global::System.Data.DataColumn columnSchemeAmt;
            
            private global::System.Data.DataColumn columnScheme;
            
            private global::System.Data.DataColumn columnQtyInNos;
            
            private global::System.Data.DataColumn columnCauseOfVirtual;
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Price_DiffRow AddPrice_DiffRow(long ID, long FKSeriesID, long SrNo, long ReturnTypeID, System.DateTime InvoiceDate, long FKInvoiceID, long FKInvoiceSrID, long InvoiceSrNo, long Barcode, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, long FKProdCatgID, long FKMktGroupID, string Category, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, string Batch, string Color, System.DateTime ExpiryDate, System.DateTime MfgDate, long FKLotID, long FKLocationID, long pFKLocationID, decimal MRP, decimal Rate, string RateUnit, string RateUnitDesc, decimal CurrQty, decimal Qty, string QtyUnit, string QtyUnitDesc, decimal FreeQty, string FreeQtyUnit, string FreeQtyUnitDesc, decimal ProdConv1, decimal TotalAftDisc, decimal TradeDisc, decimal SchemeDisc, string SchemeDiscType, decimal LotDisc, long FKTaxID, decimal TaxableAmt, decimal TaxAmt, decimal GrossAmt, string Remarks, int ModeForm, int PrevModeForm, long FKLinkedProdID, int MinStock, int MaxStock, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsUniqueIDApplied, bool IsColorApplied, bool IsBarCodeApplied, bool IsBatchApplied, long pFKLotID, decimal pProdConv1, decimal pQty, string pQtyUnit, decimal pFreeQty, string pFreeQtyUnit, long pReturnTypeID, bool SellLoose, bool AddLT, long FKReplID, long FKReplSrID, string Unit1, string Unit2, string InvoiceNo, decimal DueQty, decimal ICRate, decimal ExciseRate, string ExciseType, decimal TaxRate, decimal SCRate, decimal AdSCRate, decimal ChargedRate, string Code, decimal Deduction, string TranName, string ProdStrength, decimal Charged, decimal Free, string ProdCatgColor, string ShelfID, string UniqueID, decimal SaleRate, decimal CostRate, decimal TradeRate, decimal PurchaseRate, decimal DistributionRate, decimal ProdSaleRate, decimal ProdMRP, decimal ProdPurchaseRate, decimal ProdSuggestedRate, decimal ProdCostRate, decimal ProdDistributionRate, decimal ProdTradeRate, string CategoryGroup, decimal OrderedQty, decimal TradeDiscAmt, bool IsFreeProduct, decimal FinalAmt, decimal TotQty, decimal TotFreeQty, decimal TotQtyUnit2, decimal TotFreeQtyUnit2, decimal SchemeDiscAmt, decimal ICAmt, decimal ExciseAmt, decimal FKChallanID, decimal TotalQty, decimal pTotalQty, decimal TotalQtyUnit2, decimal pTotalQtyUnit2, decimal SchemeAmt, string Scheme, decimal QtyInNos, bool CauseOfVirtual) {
                Price_DiffRow rowPrice_DiffRow = ((Price_DiffRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        FKSeriesID,
                        SrNo,
                        ReturnTypeID,
                        InvoiceDate,
                        FKInvoiceID,
                        FKInvoiceSrID,
                        InvoiceSrNo,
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
                        pFKLotID,
                        pProdConv1,
                        pQty,
                        pQtyUnit,
                        pFreeQty,
                        pFreeQtyUnit,
                        pReturnTypeID,
                        SellLoose,
                        AddLT,
                        FKReplID,
                        FKReplSrID,
                        Unit1,
                        Unit2,
                        InvoiceNo,
                        DueQty,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        ChargedRate,
                        Code,
                        Deduction,
                        TranName,
                        ProdStrength,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        UniqueID,
                        SaleRate,
                        CostRate,
                        TradeRate,
                        PurchaseRate,
                        DistributionRate,
                        ProdSaleRate,
                        ProdMRP,
                        ProdPurchaseRate,
                        ProdSuggestedRate,
                        ProdCostRate,
                        ProdDistributionRate,
                        ProdTradeRate,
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
                        FKChallanID,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        SchemeAmt,
                        Scheme,
                        QtyInNos,
                        CauseOfVirtual};
                rowPrice_DiffRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPrice_DiffRow);
                return rowPrice_DiffRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Price_DiffDataTable cln = ((Price_DiffDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Price_DiffDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnSrNo = base.Columns["SrNo"];
                this.columnReturnTypeID = base.Columns["ReturnTypeID"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
                this.columnFKInvoiceID = base.Columns["FKInvoiceID"];
                this.columnFKInvoiceSrID = base.Columns["FKInvoiceSrID"];
                this.columnInvoiceSrNo = base.Columns["InvoiceSrNo"];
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
                this.columnAddLT = base.Columns["AddLT"];
                this.columnFKReplID = base.Columns["FKReplID"];
                this.columnFKReplSrID = base.Columns["FKReplSrID"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnInvoiceNo = base.Columns["InvoiceNo"];
                this.columnDueQty = base.Columns["DueQty"];
                this.columnICRate = base.Columns["ICRate"];
                this.columnExciseRate = base.Columns["ExciseRate"];
                this.columnExciseType = base.Columns["ExciseType"];
                this.columnTaxRate = base.Columns["TaxRate"];
                this.columnSCRate = base.Columns["SCRate"];
                this.columnAdSCRate = base.Columns["AdSCRate"];
                this.columnChargedRate = base.Columns["ChargedRate"];
                this.columnCode = base.Columns["Code"];
                this.columnDeduction = base.Columns["Deduction"];
                this.columnTranName = base.Columns["TranName"];
                this.columnProdStrength = base.Columns["ProdStrength"];
                this.columnCharged = base.Columns["Charged"];
                this.columnFree = base.Columns["Free"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnUniqueID = base.Columns["UniqueID"];
                this.columnSaleRate = base.Columns["SaleRate"];
                this.columnCostRate = base.Columns["CostRate"];
                this.columnTradeRate = base.Columns["TradeRate"];
                this.columnPurchaseRate = base.Columns["PurchaseRate"];
                this.columnDistributionRate = base.Columns["DistributionRate"];
                this.columnProdSaleRate = base.Columns["ProdSaleRate"];
                this.columnProdMRP = base.Columns["ProdMRP"];
                this.columnProdPurchaseRate = base.Columns["ProdPurchaseRate"];
                this.columnProdSuggestedRate = base.Columns["ProdSuggestedRate"];
                this.columnProdCostRate = base.Columns["ProdCostRate"];
                this.columnProdDistributionRate = base.Columns["ProdDistributionRate"];
                this.columnProdTradeRate = base.Columns["ProdTradeRate"];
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
                this.columnFKChallanID = base.Columns["FKChallanID"];
                this.columnTotalQty = base.Columns["TotalQty"];
                this.columnpTotalQty = base.Columns["pTotalQty"];
                this.columnTotalQtyUnit2 = base.Columns["TotalQtyUnit2"];
                this.columnpTotalQtyUnit2 = base.Columns["pTotalQtyUnit2"];
                this.columnSchemeAmt = base.Columns["SchemeAmt"];
                this.columnScheme = base.Columns["Scheme"];
                this.columnQtyInNos = base.Columns["QtyInNos"];
                this.columnCauseOfVirtual = base.Columns["CauseOfVirtual"];
            }
        }
    }
}

#pragma warning restore 1591
