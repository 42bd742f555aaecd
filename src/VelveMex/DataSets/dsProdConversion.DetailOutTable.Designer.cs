#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsProdConversion : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailOutDataTable : global::System.Data.TypedTableBase<DetailOutRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn QtyInNosColumn {
                get {
                    return this.columnQtyInNos;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailOutRow this[int index] {
                get {
                    return ((DetailOutRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DetailOutRowChangeEventHandler DetailOutRowChanging {
                add {
                    this.hs += value;
                }
                remove {
                    this.hs -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DetailOutRowChangeEventHandler DetailOutRowChanged {
                add {
                    this.ht += value;
                }
                remove {
                    this.ht -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DetailOutRowChangeEventHandler DetailOutRowDeleting {
                add {
                    this.hu += value;
                }
                remove {
                    this.hu -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DetailOutRowChangeEventHandler DetailOutRowDeleted {
                add {
                    this.hv += value;
                }
                remove {
                    this.hv -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddDetailOutRow(DetailOutRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailOutRow AddDetailOutRow(long FKSeriesID, long FKProdConvID, long SrNo, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, string GroupName, string MfgGroupName, string GroupAlias, string MfgGroupAlias, bool IsVirtual, long FKLotID, long FKLocationID, string LocName, string Batch, string Color, System.DateTime ExpiryDate, System.DateTime MfgDate, decimal MRP, decimal SaleRate, string MRPSaleRateUnit, string MRPSaleRateUnitDesc, decimal Rate, string RateUnit, string RateUnitDesc, decimal CurrQty, decimal Qty, string QtyUnit, string QtyUnitDesc, long Barcode, string FreeQtyUnit, string FreeQtyUnitDesc, long FKMktGroupID, decimal ProdConv1, string Type, long FKProdCatgID, string Category, System.DateTime DATE_MODIFIED, int ModeForm, int PrevModeForm, string Unit1, string Unit2, bool AddLT, bool IsExpiryApplied, bool IsMfgDateApplied, bool IsBatchApplied, bool IsColorApplied, decimal pProdConv1, decimal pQty, string pQtyUnit, string pFreeQtyUnit, bool SellLoose, decimal NetPurchaseRate, decimal CostRate, string NetPurRateUnit, string NetPurRateUnitDesc, decimal TradeRate, decimal DistributionRate, decimal SuggestedRate, long FKMfgGroupID, decimal GrossAmt, string Remarks, bool IsUniqueIDApplied, long FKLinkedProdID, string CaseLot, string ProdCatgColor, string ShelfID, System.DateTime StockDate, string UniqueID, bool IsBarCodeApplied, decimal pFreeQty, decimal TotQty, decimal TotFreeQty, decimal TotQtyUnit2, decimal TotFreeQtyUnit2, long FKUserID, decimal FreeQty, decimal TotalQty, decimal pTotalQty, decimal TotalQtyUnit2, decimal pTotalQtyUnit2, bool CauseOfVirtual, decimal QtyInNos) {
                DetailOutRow rowDetailOutRow = ((DetailOutRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FKSeriesID,
                        FKProdConvID,
                        SrNo,
                        FKProdID,
                        NameToDisplay,
                        NameToPrint,
                        Alias,
                        GroupName,
                        MfgGroupName,
                        GroupAlias,
                        MfgGroupAlias,
                        IsVirtual,
                        FKLotID,
                        FKLocationID,
                        LocName,
                        Batch,
                        Color,
                        ExpiryDate,
                        MfgDate,
                        MRP,
                        SaleRate,
                        MRPSaleRateUnit,
                        MRPSaleRateUnitDesc,
                        Rate,
                        RateUnit,
                        RateUnitDesc,
                        CurrQty,
                        Qty,
                        QtyUnit,
                        QtyUnitDesc,
                        Barcode,
                        FreeQtyUnit,
                        FreeQtyUnitDesc,
                        FKMktGroupID,
                        ProdConv1,
                        Type,
                        FKProdCatgID,
                        Category,
                        DATE_MODIFIED,
                        ModeForm,
                        PrevModeForm,
                        Unit1,
                        Unit2,
                        AddLT,
                        IsExpiryApplied,
                        IsMfgDateApplied,
                        IsBatchApplied,
                        IsColorApplied,
                        pProdConv1,
                        pQty,
                        pQtyUnit,
                        pFreeQtyUnit,
                        SellLoose,
                        NetPurchaseRate,
                        CostRate,
                        NetPurRateUnit,
                        NetPurRateUnitDesc,
                        TradeRate,
                        DistributionRate,
                        SuggestedRate,
                        FKMfgGroupID,
                        GrossAmt,
                        Remarks,
                        IsUniqueIDApplied,
                        FKLinkedProdID,
                        CaseLot,
                        ProdCatgColor,
                        ShelfID,
                        StockDate,
                        UniqueID,
                        IsBarCodeApplied,
                        pFreeQty,
                        TotQty,
                        TotFreeQty,
                        TotQtyUnit2,
                        TotFreeQtyUnit2,
                        FKUserID,
                        FreeQty,
                        TotalQty,
                        pTotalQty,
                        TotalQtyUnit2,
                        pTotalQtyUnit2,
                        CauseOfVirtual,
                        QtyInNos};
                rowDetailOutRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailOutRow);
                return rowDetailOutRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                DetailOutDataTable cln = ((DetailOutDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailOutDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnFKProdConvID = base.Columns["FKProdConvID"];
                this.columnSrNo = base.Columns["SrNo"];
                this.columnFKProdID = base.Columns["FKProdID"];
                this.columnNameToDisplay = base.Columns["NameToDisplay"];
                this.columnNameToPrint = base.Columns["NameToPrint"];
                this.columnAlias = base.Columns["Alias"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnMfgGroupName = base.Columns["MfgGroupName"];
                this.columnGroupAlias = base.Columns["GroupAlias"];
                this.columnMfgGroupAlias = base.Columns["MfgGroupAlias"];
                this.columnIsVirtual = base.Columns["IsVirtual"];
                this.columnFKLotID = base.Columns["FKLotID"];
                this.columnFKLocationID = base.Columns["FKLocationID"];
                this.columnLocName = base.Columns["LocName"];
                this.columnBatch = base.Columns["Batch"];
                this.columnColor = base.Columns["Color"];
                this.columnExpiryDate = base.Columns["ExpiryDate"];
                this.columnMfgDate = base.Columns["MfgDate"];
                this.columnMRP = base.Columns["MRP"];
                this.columnSaleRate = base.Columns["SaleRate"];
                this.columnMRPSaleRateUnit = base.Columns["MRPSaleRateUnit"];
                this.columnMRPSaleRateUnitDesc = base.Columns["MRPSaleRateUnitDesc"];
                this.columnRate = base.Columns["Rate"];
                this.columnRateUnit = base.Columns["RateUnit"];
                this.columnRateUnitDesc = base.Columns["RateUnitDesc"];
                this.columnCurrQty = base.Columns["CurrQty"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyUnit = base.Columns["QtyUnit"];
                this.columnQtyUnitDesc = base.Columns["QtyUnitDesc"];
                this.columnBarcode = base.Columns["Barcode"];
                this.columnFreeQtyUnit = base.Columns["FreeQtyUnit"];
                this.columnFreeQtyUnitDesc = base.Columns["FreeQtyUnitDesc"];
                this.columnFKMktGroupID = base.Columns["FKMktGroupID"];
                this.columnProdConv1 = base.Columns["ProdConv1"];
                this.columnType = base.Columns["Type"];
                this.columnFKProdCatgID = base.Columns["FKProdCatgID"];
                this.columnCategory = base.Columns["Category"];
                this.columnDATE_MODIFIED = base.Columns["DATE_MODIFIED"];
                this.columnModeForm = base.Columns["ModeForm"];
                this.columnPrevModeForm = base.Columns["PrevModeForm"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnAddLT = base.Columns["AddLT"];
                this.columnIsExpiryApplied = base.Columns["IsExpiryApplied"];
                this.columnIsMfgDateApplied = base.Columns["IsMfgDateApplied"];
                this.columnIsBatchApplied = base.Columns["IsBatchApplied"];
                this.columnIsColorApplied = base.Columns["IsColorApplied"];
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpFreeQtyUnit = base.Columns["pFreeQtyUnit"];
                this.columnSellLoose = base.Columns["SellLoose"];
                this.columnNetPurchaseRate = base.Columns["NetPurchaseRate"];
                this.columnCostRate = base.Columns["CostRate"];
                this.columnNetPurRateUnit = base.Columns["NetPurRateUnit"];
                this.columnNetPurRateUnitDesc = base.Columns["NetPurRateUnitDesc"];
                this.columnTradeRate = base.Columns["TradeRate"];
                this.columnDistributionRate = base.Columns["DistributionRate"];
                this.columnSuggestedRate = base.Columns["SuggestedRate"];
                this.columnFKMfgGroupID = base.Columns["FKMfgGroupID"];
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnIsUniqueIDApplied = base.Columns["IsUniqueIDApplied"];
                this.columnFKLinkedProdID = base.Columns["FKLinkedProdID"];
                this.columnCaseLot = base.Columns["CaseLot"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnStockDate = base.Columns["StockDate"];
                this.columnUniqueID = base.Columns["UniqueID"];
                this.columnIsBarCodeApplied = base.Columns["IsBarCodeApplied"];
                this.columnpFreeQty = base.Columns["pFreeQty"];
                this.columnTotQty = base.Columns["TotQty"];
                this.columnTotFreeQty = base.Columns["TotFreeQty"];
                this.columnTotQtyUnit2 = base.Columns["TotQtyUnit2"];
                this.columnTotFreeQtyUnit2 = base.Columns["TotFreeQtyUnit2"];
                this.columnFKUserID = base.Columns["FKUserID"];
                this.columnFreeQty = base.Columns["FreeQty"];
                this.columnTotalQty = base.Columns["TotalQty"];
                this.columnpTotalQty = base.Columns["pTotalQty"];
                this.columnTotalQtyUnit2 = base.Columns["TotalQtyUnit2"];
                this.columnpTotalQtyUnit2 = base.Columns["pTotalQtyUnit2"];
                this.columnCauseOfVirtual = base.Columns["CauseOfVirtual"];
                this.columnQtyInNos = base.Columns["QtyInNos"];
            }
        }
    }
}

#pragma warning restore 1591
