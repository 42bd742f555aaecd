#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsShortSurpAdjus : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailDataTable : global::System.Data.TypedTableBase<DetailRow> {
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnNameToDisplay;
            
            private global::System.Data.DataColumn columnNameToPrint;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnIsVirtual;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnPKStockId;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKLocationId;
            
            private global::System.Data.DataColumn columnStockLocation;
            
            private global::System.Data.DataColumn columnStock;
            
            private global::System.Data.DataColumn columnStockUnit;
            
            private global::System.Data.DataColumn columnCurStock;
            
            private global::System.Data.DataColumn columnCurStockUnitDesc;
            
            private global::System.Data.DataColumn columnActualStock;
            
            private global::System.Data.DataColumn columnActualStockUnit;
            
            private global::System.Data.DataColumn columnActualStockUnitDesc;
            
            private global::System.Data.DataColumn columnLossStock;
            
            private global::System.Data.DataColumn columnProdConv1;
            
            private global::System.Data.DataColumn columnSellLoose;
            
            private global::System.Data.DataColumn columnUnit1;
            
            private global::System.Data.DataColumn columnUnit2;
            
            private global::System.Data.DataColumn columnSrNo;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnPrevModeForm;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnIsUniqueIDApplied;
            
            private global::System.Data.DataColumn columnpQty;
            
            private global::System.Data.DataColumn columnpQtyUnit;
            
            private global::System.Data.DataColumn columnpProdConv1;
            
            private global::System.Data.DataColumn columnpFKLotID;
            
            private global::System.Data.DataColumn columnShelfID;
            
            private global::System.Data.DataColumn columnFKProdCatgID;
            
            private global::System.Data.DataColumn columnUniqueID;
            
            private global::System.Data.DataColumn columnProdCatgColor;
            
            private global::System.Data.DataColumn columnBarcode;

            private global::System.Data.DataColumn columnTotalQtyUnit2;

            private global::System.Data.DataColumn columnpTotalQtyUnit2;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BarcodeColumn {
                get {
                    return this.columnBarcode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TotalQtyUnit2Column {
                get {
                    return this.columnTotalQtyUnit2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn pTotalQtyUnit2Column {
                get {
                    return this.columnpTotalQtyUnit2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow this[int index] {
                get {
                    return ((DetailRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DetailRowChangeEventHandler DetailRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DetailRowChangeEventHandler DetailRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DetailRowChangeEventHandler DetailRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DetailRowChangeEventHandler DetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddDetailRow(DetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(long FKSeriesID, long ID, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, string Category, string Brand, int PKStockId, long FKLotID, long FKLocationId, string StockLocation, decimal Stock, string StockUnit, decimal CurStock, string CurStockUnitDesc, decimal ActualStock, string ActualStockUnit, string ActualStockUnitDesc, decimal LossStock, decimal ProdConv1, bool SellLoose, string Unit1, string Unit2, long SrNo, string ModeForm, string PrevModeForm, string Remarks, bool IsUniqueIDApplied, decimal pQty, string pQtyUnit, decimal pProdConv1, long pFKLotID, string ShelfID, long FKProdCatgID, string UniqueID, string ProdCatgColor, long Barcode, decimal TotalQtyUnit2, decimal pTotalQtyUnit2) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FKSeriesID,
                        ID,
                        FKProdID,
                        NameToDisplay,
                        NameToPrint,
                        Alias,
                        IsVirtual,
                        Category,
                        Brand,
                        PKStockId,
                        FKLotID,
                        FKLocationId,
                        StockLocation,
                        Stock,
                        StockUnit,
                        CurStock,
                        CurStockUnitDesc,
                        ActualStock,
                        ActualStockUnit,
                        ActualStockUnitDesc,
                        LossStock,
                        ProdConv1,
                        SellLoose,
                        Unit1,
                        Unit2,
                        SrNo,
                        ModeForm,
                        PrevModeForm,
                        Remarks,
                        IsUniqueIDApplied,
                        pQty,
                        pQtyUnit,
                        pProdConv1,
                        pFKLotID,
                        ShelfID,
                        FKProdCatgID,
                        UniqueID,
                        ProdCatgColor,
                        Barcode,
                        TotalQtyUnit2,
                        pTotalQtyUnit2};
                rowDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailRow);
                return rowDetailRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow AddDetailRow(long FKSeriesID, long ID, long FKProdID, string NameToDisplay, string NameToPrint, string Alias, bool IsVirtual, string Category, string Brand, int PKStockId, long FKLotID, long FKLocationId, string StockLocation, decimal Stock, string StockUnit, decimal CurStock, string CurStockUnitDesc, decimal ActualStock, string ActualStockUnit, string ActualStockUnitDesc, decimal LossStock, decimal ProdConv1, bool SellLoose, string Unit1, string Unit2, long SrNo, string ModeForm, string PrevModeForm, string Remarks, bool IsUniqueIDApplied, decimal pQty, string pQtyUnit, decimal pProdConv1, long pFKLotID, string ShelfID, long FKProdCatgID, string UniqueID, string ProdCatgColor, long Barcode) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FKSeriesID,
                        ID,
                        FKProdID,
                        NameToDisplay,
                        NameToPrint,
                        Alias,
                        IsVirtual,
                        Category,
                        Brand,
                        PKStockId,
                        FKLotID,
                        FKLocationId,
                        StockLocation,
                        Stock,
                        StockUnit,
                        CurStock,
                        CurStockUnitDesc,
                        ActualStock,
                        ActualStockUnit,
                        ActualStockUnitDesc,
                        LossStock,
                        ProdConv1,
                        SellLoose,
                        Unit1,
                        Unit2,
                        SrNo,
                        ModeForm,
                        PrevModeForm,
                        Remarks,
                        IsUniqueIDApplied,
                        pQty,
                        pQtyUnit,
                        pProdConv1,
                        pFKLotID,
                        ShelfID,
                        FKProdCatgID,
                        UniqueID,
                        ProdCatgColor,
                        Barcode,
                        null,
                        null};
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
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnID = base.Columns["ID"];
                this.columnFKProdID = base.Columns["FKProdID"];
                this.columnNameToDisplay = base.Columns["NameToDisplay"];
                this.columnNameToPrint = base.Columns["NameToPrint"];
                this.columnAlias = base.Columns["Alias"];
                this.columnIsVirtual = base.Columns["IsVirtual"];
                this.columnCategory = base.Columns["Category"];
                this.columnBrand = base.Columns["Brand"];
                this.columnPKStockId = base.Columns["PKStockId"];
                this.columnFKLotID = base.Columns["FKLotID"];
                this.columnFKLocationId = base.Columns["FKLocationId"];
                this.columnStockLocation = base.Columns["StockLocation"];
                this.columnStock = base.Columns["Stock"];
                this.columnStockUnit = base.Columns["StockUnit"];
                this.columnCurStock = base.Columns["CurStock"];
                this.columnCurStockUnitDesc = base.Columns["CurStockUnitDesc"];
                this.columnActualStock = base.Columns["ActualStock"];
                this.columnActualStockUnit = base.Columns["ActualStockUnit"];
                this.columnActualStockUnitDesc = base.Columns["ActualStockUnitDesc"];
                this.columnLossStock = base.Columns["LossStock"];
                this.columnProdConv1 = base.Columns["ProdConv1"];
                this.columnSellLoose = base.Columns["SellLoose"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnSrNo = base.Columns["SrNo"];
                this.columnModeForm = base.Columns["ModeForm"];
                this.columnPrevModeForm = base.Columns["PrevModeForm"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnIsUniqueIDApplied = base.Columns["IsUniqueIDApplied"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpFKLotID = base.Columns["pFKLotID"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnFKProdCatgID = base.Columns["FKProdCatgID"];
                this.columnUniqueID = base.Columns["UniqueID"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnBarcode = base.Columns["Barcode"];
                this.columnTotalQtyUnit2 = base.Columns["TotalQtyUnit2"];
                this.columnpTotalQtyUnit2 = base.Columns["pTotalQtyUnit2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnFKSeriesID = new global::System.Data.DataColumn("FKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKSeriesID);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnFKProdID = new global::System.Data.DataColumn("FKProdID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKProdID);
                this.columnNameToDisplay = new global::System.Data.DataColumn("NameToDisplay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameToDisplay);
                this.columnNameToPrint = new global::System.Data.DataColumn("NameToPrint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameToPrint);
                this.columnAlias = new global::System.Data.DataColumn("Alias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlias);
                this.columnIsVirtual = new global::System.Data.DataColumn("IsVirtual", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsVirtual);
                this.columnCategory = new global::System.Data.DataColumn("Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                this.columnPKStockId = new global::System.Data.DataColumn("PKStockId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPKStockId);
                this.columnFKLotID = new global::System.Data.DataColumn("FKLotID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKLotID);
                this.columnFKLocationId = new global::System.Data.DataColumn("FKLocationId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKLocationId);
                this.columnStockLocation = new global::System.Data.DataColumn("StockLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockLocation);
                this.columnStock = new global::System.Data.DataColumn("Stock", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStock);
                this.columnStockUnit = new global::System.Data.DataColumn("StockUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockUnit);
                this.columnCurStock = new global::System.Data.DataColumn("CurStock", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurStock);
                this.columnCurStockUnitDesc = new global::System.Data.DataColumn("CurStockUnitDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurStockUnitDesc);
                this.columnActualStock = new global::System.Data.DataColumn("ActualStock", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualStock);
                this.columnActualStockUnit = new global::System.Data.DataColumn("ActualStockUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualStockUnit);
                this.columnActualStockUnitDesc = new global::System.Data.DataColumn("ActualStockUnitDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualStockUnitDesc);
                this.columnLossStock = new global::System.Data.DataColumn("LossStock", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLossStock);
                this.columnProdConv1 = new global::System.Data.DataColumn("ProdConv1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdConv1);
                this.columnSellLoose = new global::System.Data.DataColumn("SellLoose", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellLoose);
                this.columnUnit1 = new global::System.Data.DataColumn("Unit1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit1);
                this.columnUnit2 = new global::System.Data.DataColumn("Unit2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit2);
                this.columnSrNo = new global::System.Data.DataColumn("SrNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSrNo);
                this.columnModeForm = new global::System.Data.DataColumn("ModeForm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeForm);
                this.columnPrevModeForm = new global::System.Data.DataColumn("PrevModeForm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevModeForm);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnIsUniqueIDApplied = new global::System.Data.DataColumn("IsUniqueIDApplied", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsUniqueIDApplied);
                this.columnpQty = new global::System.Data.DataColumn("pQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpQty);
                this.columnpQtyUnit = new global::System.Data.DataColumn("pQtyUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpQtyUnit);
                this.columnpProdConv1 = new global::System.Data.DataColumn("pProdConv1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpProdConv1);
                this.columnpFKLotID = new global::System.Data.DataColumn("pFKLotID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpFKLotID);
                this.columnShelfID = new global::System.Data.DataColumn("ShelfID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShelfID);
                this.columnFKProdCatgID = new global::System.Data.DataColumn("FKProdCatgID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKProdCatgID);
                this.columnUniqueID = new global::System.Data.DataColumn("UniqueID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUniqueID);
                this.columnProdCatgColor = new global::System.Data.DataColumn("ProdCatgColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdCatgColor);
                this.columnBarcode = new global::System.Data.DataColumn("Barcode", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarcode);
                this.columnTotalQtyUnit2 = new global::System.Data.DataColumn("TotalQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalQtyUnit2);
                this.columnpTotalQtyUnit2 = new global::System.Data.DataColumn("pTotalQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpTotalQtyUnit2);
                this.columnFKSeriesID.Caption = "FKSeriesID/N";
                this.columnID.Caption = "ID/N";
                this.columnFKProdID.Caption = "Product";
                this.columnNameToDisplay.Caption = "Name To Display/L";
                this.columnNameToPrint.Caption = "Name To Print/L";
                this.columnAlias.Caption = "Product Alias/L";
                this.columnIsVirtual.Caption = "IsVirtual/N";
                this.columnCategory.Caption = "Category/L";
                this.columnPKStockId.Caption = "PKStockId/N";
                this.columnFKLotID.Caption = "Lot";
                this.columnFKLocationId.Caption = "FKLocationId/N";
                this.columnStockLocation.Caption = "Location";
                this.columnStockUnit.Caption = "StockUnit/N";
                this.columnCurStockUnitDesc.Caption = "Cur Stock Unit";
                this.columnActualStock.Caption = "Actual Stock";
                this.columnActualStock.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnActualStockUnit.Caption = "ActualStockUnit/N";
                this.columnActualStockUnitDesc.Caption = "Actual Stock Unit";
                this.columnLossStock.Caption = "Difference";
                this.columnLossStock.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnProdConv1.Caption = "Contains";
                this.columnSellLoose.Caption = "SellLoose/L";
                this.columnSrNo.Caption = "SrNo/L";
                this.columnSrNo.DefaultValue = ((long)(0));
                this.columnModeForm.Caption = "ModeForm/N";
                this.columnModeForm.DefaultValue = "0";
                this.columnPrevModeForm.Caption = "PrevModeForm/N";
                this.columnPrevModeForm.DefaultValue = "0";
                this.columnIsUniqueIDApplied.Caption = "IsUniqueIDApplied/N";
                this.columnpQty.Caption = "pQty/N";
                this.columnpQtyUnit.Caption = "pQtyUnit/N";
                this.columnpProdConv1.Caption = "pProdConv1/N";
                this.columnpFKLotID.Caption = "pFKLotID/N";
                this.columnFKProdCatgID.Caption = "Product Category";
                this.columnProdCatgColor.Caption = "ProdCatgColor/N";
                this.columnTotalQtyUnit2.ReadOnly = true;
                this.columnTotalQtyUnit2.Caption = "TotalQtyUnit2/N";
                this.columnpTotalQtyUnit2.ReadOnly = true;
                this.columnpTotalQtyUnit2.Caption = "pTotalQtyUnit2/N";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow NewDetailRow() {
                return ((DetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(DetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitExpressions() {
                this.TotalQtyUnit2Column.Expression = "IIF(ActualStockUnit = \'2\' , IsNull(LossStock,0) , (IsNull(LossStock,0) * ProdCon" +
                    "v1))";
                this.pTotalQtyUnit2Column.Expression = "IIF(pQtyUnit = \'2\' , IsNull(pQty,0) , (IsNull(pQty,0) * pProdConv1))";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailRowChanged != null)) {
                    this.DetailRowChanged(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailRowChanging != null)) {
                    this.DetailRowChanging(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailRowDeleted != null)) {
                    this.DetailRowDeleted(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailRowDeleting != null)) {
                    this.DetailRowDeleting(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveDetailRow(DetailRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
