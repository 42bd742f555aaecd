#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSalesInv : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailDataTable : global::System.Data.TypedTableBase<DetailRow> {
        
            /// <summary>
            /// Appends one fully specified detail row and returns it. A row is made with `NewRow`,
            /// every parameter is packed into an object array in column order, the array is
            /// assigned through `ItemArray`, and the row is added to `Rows`. Value-type parameters
            /// (long, decimal, bool, `DateTime`, int, char) always store a concrete value, so this
            /// overload cannot put `DBNull` into those columns. A string parameter passed as null
            /// makes `ItemArray` leave that column at its default value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(long ID, long FKSeriesID, long SrNo, long FKSalesOrdID, long FKSalesOrdSrID, long OrderSrNo, long Barcode, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, long FKProdCatgID, string Category, long FKMktGroupID, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, string Batch, string Color, string BatchToPrint, string ColorToPrint, System.DateTime MfgDate, System.DateTime ExpiryDate, long FKLotID, long FKLocationID, decimal MRP, decimal MRPToPrint, decimal Rate, string RateUnitDesc, string RateUnit, decimal Qty, string QtyUnitDesc, string QtyUnit, decimal FreeQty, string FreeQtyUnitDesc, string FreeQtyUnit, decimal ProdConv1, decimal GrossAmt, decimal TradeDisc, decimal SchemeDisc, string SchemeDiscType, decimal LotDisc, long FKTaxID, string Code, decimal TaxableAmt, decimal TaxAmt, decimal TotalAftDisc, int ModeForm, int PrevModeForm, long FKLinkedProdID, int MinStock, int MaxStock, decimal PrevQty, bool SellLoose, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsUniqueIDApplied, bool IsColorApplied, bool IsBarCodeApplied, bool IsBatchApplied, string Remarks, long pFKLotID, decimal pProdConv1, decimal pQty, string pQtyUnit, decimal pFreeQty, string pFreeQtyUnit, bool AddLT, string ChallanNo, long FKChallanID, long FKChallanSrID, long ChallanSrNo, decimal DueQty, string ValID, string Unit1, string Unit2, decimal TaxRate, decimal SCRate, decimal AdSCRate, decimal SaleRate, decimal TradeRate, decimal SuggestedRate, decimal CostRate, decimal PurchaseRate, decimal DistributionRate, decimal ProdMRP, string ProdMRPSaleRateUnit, decimal ProdSaleRate, decimal ProdTradeRate, decimal ProdDistributionRate, decimal ProdPurchaseRate, decimal ProdSuggestedRate, decimal ProdCostRate, string ProdStrength, decimal ICRate, decimal ExciseRate, string ExciseType, decimal ReturnQty, decimal Deduction, decimal Charged, decimal Free, string ProdCatgColor, string ShelfID, System.DateTime StockDate, string CategoryGroup, string UniqueID, string RefOrderNo, string RefChallanNo, decimal TotalQty, decimal pTotalQty, decimal TotalQtyUnit2, decimal pTotalQtyUnit2, decimal CurrQty, decimal OrderedQty, decimal TradeDiscAmt, bool IsFreeProduct, decimal FinalAmt, decimal SchemeDiscAmt, decimal TotQty, decimal TotFreeQty, decimal TotQtyUnit2, decimal TotFreeQtyUnit2, decimal CostValue, decimal MRPAmount, long PKProdUniqueID, decimal NetSalesRate, decimal ICAmt, decimal ExciseAmt, bool CauseOfVirtual, bool IsAlreadyPurchased, bool IsOrderBook, decimal OrderBookQty, decimal SchemeAmt, string Scheme, decimal MarginRs, decimal MarginPer, decimal QtyInNos, string UniqueIDRemarks, char TaxCalcMethod, string TaxCalcMethodDesc) {
                // `NewRow` returns a detached row that already holds each column's default value.
                // It is not part of `Rows` yet, so nothing shows in the table until the `Add`
                // below succeeds.
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                // Array positions are matched to columns by index, not by name, so this order must
                // follow the table's column order. `Qty` and `FreeQty` are both decimal: if they
                // were swapped here, a call with Qty 10 and FreeQty 2 would store 2 as `Qty` and
                // 10 as `FreeQty` with no error. A value the column's type cannot take raises an
                // exception when the array is assigned.
                object[] columnValuesArray = new object[] {
                        ID,
                        FKSeriesID,
                        SrNo,
                        FKSalesOrdID,
                        FKSalesOrdSrID,
                        OrderSrNo,
                        Barcode,
                        FKProdID,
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
                        BatchToPrint,
                        ColorToPrint,
                        MfgDate,
                        ExpiryDate,
                        FKLotID,
                        FKLocationID,
                        MRP,
                        MRPToPrint,
                        Rate,
                        RateUnitDesc,
                        RateUnit,
                        Qty,
                        QtyUnitDesc,
                        QtyUnit,
                        FreeQty,
                        FreeQtyUnitDesc,
                        FreeQtyUnit,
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
                        IsBatchApplied,
                        Remarks,
                        pFKLotID,
                        pProdConv1,
                        pQty,
                        pQtyUnit,
                        pFreeQty,
                        pFreeQtyUnit,
                        AddLT,
                        ChallanNo,
                        FKChallanID,
                        FKChallanSrID,
                        ChallanSrNo,
                        DueQty,
                        ValID,
                        Unit1,
                        Unit2,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        SaleRate,
                        TradeRate,
                        SuggestedRate,
                        CostRate,
                        PurchaseRate,
                        DistributionRate,
                        ProdMRP,
                        ProdMRPSaleRateUnit,
                        ProdSaleRate,
                        ProdTradeRate,
                        ProdDistributionRate,
                        ProdPurchaseRate,
                        ProdSuggestedRate,
                        ProdCostRate,
                        ProdStrength,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        ReturnQty,
                        Deduction,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        StockDate,
                        CategoryGroup,
                        UniqueID,
                        RefOrderNo,
                        RefChallanNo,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        CurrQty,
                        OrderedQty,
                        TradeDiscAmt,
                        IsFreeProduct,
                        FinalAmt,
                        SchemeDiscAmt,
                        TotQty,
                        TotFreeQty,
                        TotQtyUnit2,
                        TotFreeQtyUnit2,
                        CostValue,
                        MRPAmount,
                        PKProdUniqueID,
                        NetSalesRate,
                        ICAmt,
                        ExciseAmt,
                        CauseOfVirtual,
                        IsAlreadyPurchased,
                        IsOrderBook,
                        OrderBookQty,
                        SchemeAmt,
                        Scheme,
                        MarginRs,
                        MarginPer,
                        QtyInNos,
                        UniqueIDRemarks,
                        TaxCalcMethod,
                        TaxCalcMethodDesc};
                // Assigning `ItemArray` writes all the columns in one step. An array longer than
                // the column count throws, and a null element leaves that column at the default
                // set by `NewRow`.
                rowDetailRow.ItemArray = columnValuesArray;
                // `Add` attaches the row and marks it `Added`. A unique or primary-key constraint,
                // or a column that disallows nulls, can make it throw here; the method then
                // returns nothing and the row stays detached.
                this.Rows.Add(rowDetailRow);
                // The returned instance is the one now in `Rows`, so later changes made through it
                // edit the stored row.
                return rowDetailRow;
            }
            
            /// <summary>
            /// Appends a detail row like the longer overload, but takes no `CostValue`, `Scheme`,
            /// `MarginRs` or `MarginPer` arguments. Their array slots hold null, which `ItemArray`
            /// treats as no value, so those columns keep the default `NewRow` gave them. Every
            /// other column is filled from its parameter in the same positional order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(long ID, long FKSeriesID, long SrNo, long FKSalesOrdID, long FKSalesOrdSrID, long OrderSrNo, long Barcode, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, long FKProdCatgID, string Category, long FKMktGroupID, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, string Batch, string Color, string BatchToPrint, string ColorToPrint, System.DateTime MfgDate, System.DateTime ExpiryDate, long FKLotID, long FKLocationID, decimal MRP, decimal MRPToPrint, decimal Rate, string RateUnitDesc, string RateUnit, decimal Qty, string QtyUnitDesc, string QtyUnit, decimal FreeQty, string FreeQtyUnitDesc, string FreeQtyUnit, decimal ProdConv1, decimal GrossAmt, decimal TradeDisc, decimal SchemeDisc, string SchemeDiscType, decimal LotDisc, long FKTaxID, string Code, decimal TaxableAmt, decimal TaxAmt, decimal TotalAftDisc, int ModeForm, int PrevModeForm, long FKLinkedProdID, int MinStock, int MaxStock, decimal PrevQty, bool SellLoose, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsUniqueIDApplied, bool IsColorApplied, bool IsBarCodeApplied, bool IsBatchApplied, string Remarks, long pFKLotID, decimal pProdConv1, decimal pQty, string pQtyUnit, decimal pFreeQty, string pFreeQtyUnit, bool AddLT, string ChallanNo, long FKChallanID, long FKChallanSrID, long ChallanSrNo, decimal DueQty, string ValID, string Unit1, string Unit2, decimal TaxRate, decimal SCRate, decimal AdSCRate, decimal SaleRate, decimal TradeRate, decimal SuggestedRate, decimal CostRate, decimal PurchaseRate, decimal DistributionRate, decimal ProdMRP, string ProdMRPSaleRateUnit, decimal ProdSaleRate, decimal ProdTradeRate, decimal ProdDistributionRate, decimal ProdPurchaseRate, decimal ProdSuggestedRate, decimal ProdCostRate, string ProdStrength, decimal ICRate, decimal ExciseRate, string ExciseType, decimal ReturnQty, decimal Deduction, decimal Charged, decimal Free, string ProdCatgColor, string ShelfID, System.DateTime StockDate, string CategoryGroup, string UniqueID, string RefOrderNo, string RefChallanNo, decimal TotalQty, decimal pTotalQty, decimal TotalQtyUnit2, decimal pTotalQtyUnit2, decimal CurrQty, decimal OrderedQty, decimal TradeDiscAmt, bool IsFreeProduct, decimal FinalAmt, decimal SchemeDiscAmt, decimal TotQty, decimal TotFreeQty, decimal TotQtyUnit2, decimal TotFreeQtyUnit2, decimal MRPAmount, long PKProdUniqueID, decimal NetSalesRate, decimal ICAmt, decimal ExciseAmt, bool CauseOfVirtual, bool IsAlreadyPurchased, bool IsOrderBook, decimal OrderBookQty, decimal SchemeAmt, decimal QtyInNos, string UniqueIDRemarks, char TaxCalcMethod, string TaxCalcMethodDesc) {
                // As in the longer overload, the row starts detached with column defaults, and
                // those defaults are what the four null slots below end up keeping.
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                // The array still needs one slot per column, including the columns that have no
                // parameter, so each null placeholder must sit exactly where its column is.
                // Removing the first one would shift every later value one column back;
                // `MRPAmount` would then land in the `CostValue` column.
                object[] columnValuesArray = new object[] {
                        ID,
                        FKSeriesID,
                        SrNo,
                        FKSalesOrdID,
                        FKSalesOrdSrID,
                        OrderSrNo,
                        Barcode,
                        FKProdID,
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
                        BatchToPrint,
                        ColorToPrint,
                        MfgDate,
                        ExpiryDate,
                        FKLotID,
                        FKLocationID,
                        MRP,
                        MRPToPrint,
                        Rate,
                        RateUnitDesc,
                        RateUnit,
                        Qty,
                        QtyUnitDesc,
                        QtyUnit,
                        FreeQty,
                        FreeQtyUnitDesc,
                        FreeQtyUnit,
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
                        IsBatchApplied,
                        Remarks,
                        pFKLotID,
                        pProdConv1,
                        pQty,
                        pQtyUnit,
                        pFreeQty,
                        pFreeQtyUnit,
                        AddLT,
                        ChallanNo,
                        FKChallanID,
                        FKChallanSrID,
                        ChallanSrNo,
                        DueQty,
                        ValID,
                        Unit1,
                        Unit2,
                        TaxRate,
                        SCRate,
                        AdSCRate,
                        SaleRate,
                        TradeRate,
                        SuggestedRate,
                        CostRate,
                        PurchaseRate,
                        DistributionRate,
                        ProdMRP,
                        ProdMRPSaleRateUnit,
                        ProdSaleRate,
                        ProdTradeRate,
                        ProdDistributionRate,
                        ProdPurchaseRate,
                        ProdSuggestedRate,
                        ProdCostRate,
                        ProdStrength,
                        ICRate,
                        ExciseRate,
                        ExciseType,
                        ReturnQty,
                        Deduction,
                        Charged,
                        Free,
                        ProdCatgColor,
                        ShelfID,
                        StockDate,
                        CategoryGroup,
                        UniqueID,
                        RefOrderNo,
                        RefChallanNo,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        CurrQty,
                        OrderedQty,
                        TradeDiscAmt,
                        IsFreeProduct,
                        FinalAmt,
                        SchemeDiscAmt,
                        TotQty,
                        TotFreeQty,
                        TotQtyUnit2,
                        TotFreeQtyUnit2,
                        null,
                        MRPAmount,
                        PKProdUniqueID,
                        NetSalesRate,
                        ICAmt,
                        ExciseAmt,
                        CauseOfVirtual,
                        IsAlreadyPurchased,
                        IsOrderBook,
                        OrderBookQty,
                        SchemeAmt,
                        null,
                        null,
                        null,
                        QtyInNos,
                        UniqueIDRemarks,
                        TaxCalcMethod,
                        TaxCalcMethodDesc};
                // Null elements are skipped rather than stored, so `CostValue`, `Scheme`,
                // `MarginRs` and `MarginPer` keep their default values. If a column's
                // `DefaultValue` is `DBNull`, the row holds `DBNull` there.
                rowDetailRow.ItemArray = columnValuesArray;
                // Constraint checks run here as in the longer overload. If one of the four
                // defaulted columns disallows nulls and its default is `DBNull`, this `Add`
                // throws.
                this.Rows.Add(rowDetailRow);
                // Returning the attached row lets the caller set the four defaulted columns
                // afterwards if they need real values.
                return rowDetailRow;
            }
            
            /// <summary>
            /// Returns an empty copy of this table's schema, typed as `DetailDataTable`.
            /// `base.Clone` builds the instance through `CreateInstance` and copies the columns and
            /// constraints but no rows. `InitVars` then points every column field at the clone's
            /// own columns, so work done on the clone through those fields never touches this
            /// table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // The cast succeeds because `CreateInstance` below returns a `DetailDataTable`. A
                // plain `DataTable` there would make this line throw `InvalidCastException`.
                DetailDataTable cln = ((DetailDataTable)(base.Clone()));
                // `base.Clone` fills the clone with new column objects, so without this call its
                // column fields would not match the columns it actually holds.
                cln.InitVars();
                // The clone carries the schema only; none of this table's rows are in it.
                return cln;
            }
            
            /// <summary>
            /// Factory that `DataTable` uses when it must create a table of this exact type, as
            /// `Clone` does, so copies stay `DetailDataTable` instead of becoming a plain
            /// `DataTable`.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailDataTable();
            }
            
            /// <summary>
            /// Caches each column in its matching field by looking it up by name. The string
            /// indexer of `DataColumnCollection` returns null when no column has that name, so a
            /// schema without one of these columns leaves its field null instead of failing here.
            /// Any later use of that field then fails. This must run after the columns exist, as
            /// `Clone` does after `base.Clone`.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // `ID` is the first value both `AddDetailRow` overloads place in the row array.
                // The lookups below follow the same sequence as those arrays.
                this.columnID = base.Columns["ID"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnSrNo = base.Columns["SrNo"];
                this.columnFKSalesOrdID = base.Columns["FKSalesOrdID"];
                this.columnFKSalesOrdSrID = base.Columns["FKSalesOrdSrID"];
                this.columnOrderSrNo = base.Columns["OrderSrNo"];
                this.columnBarcode = base.Columns["Barcode"];
                this.columnFKProdID = base.Columns["FKProdID"];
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
                this.columnBatchToPrint = base.Columns["BatchToPrint"];
                this.columnColorToPrint = base.Columns["ColorToPrint"];
                this.columnMfgDate = base.Columns["MfgDate"];
                this.columnExpiryDate = base.Columns["ExpiryDate"];
                // `FKLotID` and `pFKLotID` (further down) are separate columns. Each is looked up
                // under its own exact name, so the two fields cannot be mixed up even though the
                // names differ only by the leading p.
                this.columnFKLotID = base.Columns["FKLotID"];
                this.columnFKLocationID = base.Columns["FKLocationID"];
                this.columnMRP = base.Columns["MRP"];
                this.columnMRPToPrint = base.Columns["MRPToPrint"];
                this.columnRate = base.Columns["Rate"];
                this.columnRateUnitDesc = base.Columns["RateUnitDesc"];
                this.columnRateUnit = base.Columns["RateUnit"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyUnitDesc = base.Columns["QtyUnitDesc"];
                this.columnQtyUnit = base.Columns["QtyUnit"];
                this.columnFreeQty = base.Columns["FreeQty"];
                this.columnFreeQtyUnitDesc = base.Columns["FreeQtyUnitDesc"];
                this.columnFreeQtyUnit = base.Columns["FreeQtyUnit"];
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
                this.columnIsBatchApplied = base.Columns["IsBatchApplied"];
                this.columnRemarks = base.Columns["Remarks"];
                // `pFKLotID`, `pProdConv1`, `pQty`, `pQtyUnit`, `pFreeQty` and `pFreeQtyUnit` are
                // distinct columns from their unprefixed counterparts above, and each has its own
                // field and array slot.
                this.columnpFKLotID = base.Columns["pFKLotID"];
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpFreeQty = base.Columns["pFreeQty"];
                this.columnpFreeQtyUnit = base.Columns["pFreeQtyUnit"];
                this.columnAddLT = base.Columns["AddLT"];
                // `AddDetailRow` passes `ChallanNo` as a string, while `FKChallanID`,
                // `FKChallanSrID` and `ChallanSrNo` are passed as long values.
                this.columnChallanNo = base.Columns["ChallanNo"];
                this.columnFKChallanID = base.Columns["FKChallanID"];
                this.columnFKChallanSrID = base.Columns["FKChallanSrID"];
                this.columnChallanSrNo = base.Columns["ChallanSrNo"];
                this.columnDueQty = base.Columns["DueQty"];
                this.columnValID = base.Columns["ValID"];
                // `Unit1` and `Unit2` are looked up by exact name. A column renamed in the schema
                // would leave its field null here without raising an error.
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnTaxRate = base.Columns["TaxRate"];
                this.columnSCRate = base.Columns["SCRate"];
                this.columnAdSCRate = base.Columns["AdSCRate"];
                this.columnSaleRate = base.Columns["SaleRate"];
                this.columnTradeRate = base.Columns["TradeRate"];
                this.columnSuggestedRate = base.Columns["SuggestedRate"];
                this.columnCostRate = base.Columns["CostRate"];
                this.columnPurchaseRate = base.Columns["PurchaseRate"];
                this.columnDistributionRate = base.Columns["DistributionRate"];
                this.columnProdMRP = base.Columns["ProdMRP"];
                this.columnProdMRPSaleRateUnit = base.Columns["ProdMRPSaleRateUnit"];
                this.columnProdSaleRate = base.Columns["ProdSaleRate"];
                this.columnProdTradeRate = base.Columns["ProdTradeRate"];
                this.columnProdDistributionRate = base.Columns["ProdDistributionRate"];
                this.columnProdPurchaseRate = base.Columns["ProdPurchaseRate"];
                this.columnProdSuggestedRate = base.Columns["ProdSuggestedRate"];
                this.columnProdCostRate = base.Columns["ProdCostRate"];
                this.columnProdStrength = base.Columns["ProdStrength"];
                this.columnICRate = base.Columns["ICRate"];
                this.columnExciseRate = base.Columns["ExciseRate"];
                this.columnExciseType = base.Columns["ExciseType"];
                this.columnReturnQty = base.Columns["ReturnQty"];
                this.columnDeduction = base.Columns["Deduction"];
                this.columnCharged = base.Columns["Charged"];
                this.columnFree = base.Columns["Free"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnStockDate = base.Columns["StockDate"];
                this.columnCategoryGroup = base.Columns["CategoryGroup"];
                // `UniqueID`, `UniqueIDRemarks` and the long-typed `PKProdUniqueID` are three
                // separate columns, each filled from its own `AddDetailRow` parameter.
                this.columnUniqueID = base.Columns["UniqueID"];
                this.columnRefOrderNo = base.Columns["RefOrderNo"];
                this.columnRefChallanNo = base.Columns["RefChallanNo"];
                // `TotalQty`, `pTotalQty`, `TotalQtyUnit2` and `pTotalQtyUnit2` are four separate
                // columns that both `AddDetailRow` overloads fill from their own parameters.
                this.columnTotalQty = base.Columns["TotalQty"];
                this.columnpTotalQty = base.Columns["pTotalQty"];
                this.columnTotalQtyUnit2 = base.Columns["TotalQtyUnit2"];
                this.columnpTotalQtyUnit2 = base.Columns["pTotalQtyUnit2"];
                this.columnCurrQty = base.Columns["CurrQty"];
                this.columnOrderedQty = base.Columns["OrderedQty"];
                this.columnTradeDiscAmt = base.Columns["TradeDiscAmt"];
                this.columnIsFreeProduct = base.Columns["IsFreeProduct"];
                this.columnFinalAmt = base.Columns["FinalAmt"];
                this.columnSchemeDiscAmt = base.Columns["SchemeDiscAmt"];
                // `TotQty` through `TotFreeQtyUnit2` are distinct from the `TotalQty` columns
                // above, even though the names are close. Both overloads fill them from separate
                // parameters.
                this.columnTotQty = base.Columns["TotQty"];
                this.columnTotFreeQty = base.Columns["TotFreeQty"];
                this.columnTotQtyUnit2 = base.Columns["TotQtyUnit2"];
                this.columnTotFreeQtyUnit2 = base.Columns["TotFreeQtyUnit2"];
                // `CostValue` has no parameter in the shorter `AddDetailRow`, so rows added that
                // way hold this column's default value.
                this.columnCostValue = base.Columns["CostValue"];
                this.columnMRPAmount = base.Columns["MRPAmount"];
                this.columnPKProdUniqueID = base.Columns["PKProdUniqueID"];
                this.columnNetSalesRate = base.Columns["NetSalesRate"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnExciseAmt = base.Columns["ExciseAmt"];
                this.columnCauseOfVirtual = base.Columns["CauseOfVirtual"];
                this.columnIsAlreadyPurchased = base.Columns["IsAlreadyPurchased"];
                this.columnIsOrderBook = base.Columns["IsOrderBook"];
                this.columnOrderBookQty = base.Columns["OrderBookQty"];
                this.columnSchemeAmt = base.Columns["SchemeAmt"];
                // `Scheme`, like `MarginRs` and `MarginPer` below, is one of the columns the
                // shorter `AddDetailRow` leaves at its default.
                this.columnScheme = base.Columns["Scheme"];
                this.columnMarginRs = base.Columns["MarginRs"];
                this.columnMarginPer = base.Columns["MarginPer"];
                this.columnQtyInNos = base.Columns["QtyInNos"];
                this.columnUniqueIDRemarks = base.Columns["UniqueIDRemarks"];
                // Both `AddDetailRow` overloads pass a char for `TaxCalcMethod`, boxed into the
                // row array. Its column has to accept that value, or the `ItemArray` assignment
                // throws.
                this.columnTaxCalcMethod = base.Columns["TaxCalcMethod"];
                // Last lookup, matching the final element of both row arrays. A column added to
                // the schema is not cached unless it gets a lookup here, and both arrays must gain
                // a slot at its position.
                this.columnTaxCalcMethodDesc = base.Columns["TaxCalcMethodDesc"];
            }
        }
    }
}

#pragma warning restore 1591
