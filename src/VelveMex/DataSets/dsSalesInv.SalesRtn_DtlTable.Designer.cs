#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSalesInv : global::System.Data.DataSet {
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SalesRtn_DtlDataTable : global::System.Data.TypedTableBase<SalesRtn_DtlRow> {

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event SalesRtn_DtlRowChangeEventHandler SalesRtn_DtlRowDeleted {
                add {
                    SalesRtn_DtlRowChangeEventHandler salesRtn_DtlRowChangeEventHandler = this.ko;
                    SalesRtn_DtlRowChangeEventHandler salesRtn_DtlRowChangeEventHandler2;
                    do {
                        salesRtn_DtlRowChangeEventHandler2 = salesRtn_DtlRowChangeEventHandler;
                        SalesRtn_DtlRowChangeEventHandler value2 = (SalesRtn_DtlRowChangeEventHandler)global::System.Delegate.Combine(salesRtn_DtlRowChangeEventHandler2, value);
                        salesRtn_DtlRowChangeEventHandler = global::System.Threading.Interlocked.CompareExchange(ref this.ko, value2, salesRtn_DtlRowChangeEventHandler2);
                    } while ((object)salesRtn_DtlRowChangeEventHandler != salesRtn_DtlRowChangeEventHandler2);
                }
                remove {
                    SalesRtn_DtlRowChangeEventHandler salesRtn_DtlRowChangeEventHandler = this.ko;
                    SalesRtn_DtlRowChangeEventHandler salesRtn_DtlRowChangeEventHandler2;
                    do {
                        salesRtn_DtlRowChangeEventHandler2 = salesRtn_DtlRowChangeEventHandler;
                        SalesRtn_DtlRowChangeEventHandler value2 = (SalesRtn_DtlRowChangeEventHandler)global::System.Delegate.Remove(salesRtn_DtlRowChangeEventHandler2, value);
                        salesRtn_DtlRowChangeEventHandler = global::System.Threading.Interlocked.CompareExchange(ref this.ko, value2, salesRtn_DtlRowChangeEventHandler2);
                    } while ((object)salesRtn_DtlRowChangeEventHandler != salesRtn_DtlRowChangeEventHandler2);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddSalesRtn_DtlRow(SalesRtn_DtlRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public SalesRtn_DtlRow AddSalesRtn_DtlRow(string ReturnNo, long ID, long FKSeriesID, long SrNo, long ReturnTypeID, string ReturnType, long InvoiceID, long InvoiceSrID, long Barcode, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, long FKProdCatgID, long FKMktGroupID, string Category, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, string Batch, string Color, string BatchToPrint, string ColorToPrint, System.DateTime MfgDate, long FKLotID, long FKLocationID, decimal MRP, decimal Rate, string RateUnit, string RateUnitDesc, decimal CurrQty, decimal Qty, string QtyUnit, string QtyUnitDesc, decimal FreeQty, string FreeQtyUnit, string FreeQtyUnitDesc, decimal ProdConv1, decimal GrossAmt, decimal TradeDisc, decimal SchemeDisc, string SchemeDiscType, decimal LotDisc, long FKTaxID, string Code, decimal TaxableAmt, decimal TaxAmt, decimal TotalAftDisc, string Remarks, int ModeForm, int PrevModeForm, long FKLinkedProdID, int MinStock, int MaxStock, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsUniqueIDApplied, bool IsColorApplied, bool IsBarCodeApplied, bool IsBatchApplied, decimal pProdConv1, decimal pQty, string pQtyUnit, decimal pFreeQty, string pFreeQtyUnit, bool SellLoose, decimal SaleRate, long FKReplID, long FKReplSrID, string Unit1, string Unit2, bool AddLT, long FKReplID1, long FKReplSrID1, string TaxCalcMethod, string TaxCalcMethodDesc, decimal ICRate, decimal ExciseRate, string ExciseType, System.DateTime ExpiryDate, decimal TaxRate, decimal SCRate, decimal AdSCRate, string Scheme, decimal Deduction, decimal Charged, decimal Free, string ProdCatgColor, string ShelfID, string UniqueID, string CategoryGroup, decimal TotalQty, decimal pTotalQty, decimal TotalQtyUnit2, decimal pTotalQtyUnit2, decimal OrderedQty, decimal TradeDiscAmt, bool IsFreeProduct, decimal FinalAmt, decimal SchemeDiscAmt, decimal TotQty, decimal TotFreeQty, decimal TotQtyUnit2, decimal TotFreeQtyUnit2, decimal ICAmt, decimal ExciseAmt, decimal SchemeAmt, decimal QtyInNos, bool CauseOfVirtual) {
                SalesRtn_DtlRow rowSalesRtn_DtlRow = ((SalesRtn_DtlRow)(this.NewRow()));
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
                        BatchToPrint,
                        ColorToPrint,
                        MfgDate,
                        FKLotID,
                        FKLocationID,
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
                        GrossAmt,
                        TradeDisc,
                        SchemeDisc,
                        SchemeDiscType,
                        LotDisc,
                        FKTaxID,
                        Code,
                        TaxableAmt,
                        TaxAmt,
                        TotalAftDisc,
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
                        ExpiryDate,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        Scheme,
                        Deduction,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        UniqueID,
                        CategoryGroup,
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
                        QtyInNos,
                        CauseOfVirtual};
                rowSalesRtn_DtlRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSalesRtn_DtlRow);
                return rowSalesRtn_DtlRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                SalesRtn_DtlDataTable salesRtn_DtlDataTable = ((SalesRtn_DtlDataTable)(base.Clone()));
                salesRtn_DtlDataTable.InitVars();
                return salesRtn_DtlDataTable;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SalesRtn_DtlDataTable();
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
                this.columnBatchToPrint = base.Columns["BatchToPrint"];
                this.columnColorToPrint = base.Columns["ColorToPrint"];
                this.columnMfgDate = base.Columns["MfgDate"];
                this.columnFKLotID = base.Columns["FKLotID"];
                this.columnFKLocationID = base.Columns["FKLocationID"];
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
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnTradeDisc = base.Columns["TradeDisc"];
                this.columnSchemeDisc = base.Columns["SchemeDisc"];
                this.columnSchemeDiscType = base.Columns["SchemeDiscType"];
                this.columnLotDisc = base.Columns["LotDisc"];
                this.columnFKTaxID = base.Columns["FKTaxID"];
                this.columnCode = base.Columns["Code"];
                this.columnTaxableAmt = base.Columns["TaxableAmt"];
                this.columnTaxAmt = base.Columns["TaxAmt"];
                this.columnTotalAftDisc = base.Columns["TotalAftDisc"];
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
                this.columnExpiryDate = base.Columns["ExpiryDate"];
                this.columnTaxRate = base.Columns["TaxRate"];
                this.columnSCRate = base.Columns["SCRate"];
                this.columnAdSCRate = base.Columns["AdSCRate"];
                this.columnScheme = base.Columns["Scheme"];
                this.columnDeduction = base.Columns["Deduction"];
                this.columnCharged = base.Columns["Charged"];
                this.columnFree = base.Columns["Free"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnUniqueID = base.Columns["UniqueID"];
                this.columnCategoryGroup = base.Columns["CategoryGroup"];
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
                this.columnQtyInNos = base.Columns["QtyInNos"];
                this.columnCauseOfVirtual = base.Columns["CauseOfVirtual"];
            }
        }
    }
}

#pragma warning restore 1591
