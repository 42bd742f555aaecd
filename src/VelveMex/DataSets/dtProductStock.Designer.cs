namespace VelveMex.DataSets {
    using System;

	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public class dtProductStock : BrironexDataTable {
		
		public BrironexDataColumn PKIDColumn;

		public BrironexDataColumn FKProdIDColumn;

		public BrironexDataColumn FKLotIDColumn;

		public BrironexDataColumn FKLocationIDColumn;

		public BrironexDataColumn StockDateColumn;

		public BrironexDataColumn LocOpQtyColumn;

		public BrironexDataColumn UnitColumn;

		public BrironexDataColumn LocCurQtyColumn;

        public BrironexDataColumn ModeFormColumn;

		public BrironexDataColumn PrevModeFormColumn;

		public BrironexDataColumn InStockColumn;

		public BrironexDataColumn OutStockColumn;

		public BrironexDataColumn pOpQtyColumn;

		public BrironexDataColumn tmpOpQtyColumn;

		public BrironexDataColumn SrNoColumn;

		public BrironexDataColumn StockLocationColumn;

        public dtProductStock()
        {
            this.TableName = "ProductStock";
        }

        internal override void InitClass() {
            base.InitClass();
            this.PKIDColumn = AddDataColumn("PKID", typeof(System.Int64), "PKID/N", 0L);
            this.FKProdIDColumn = AddDataColumn("FKProdID", typeof(System.Int64), "FKProdID/N", 0L);
            this.FKLotIDColumn = AddDataColumn("FKLotID", typeof(System.Int64), "FKLotID/N", 0L);
            this.FKLocationIDColumn = AddDataColumn("FKLocationID", typeof(System.Int64), "FKLocationID/N", 0L);
            this.StockDateColumn = AddDataColumn("StockDate", typeof(System.DateTime), "StockDate");
            this.LocOpQtyColumn = AddDataColumn("LocOpQty", typeof(decimal), "LocOpQty", 0L);
            this.UnitColumn = AddDataColumn("Unit", typeof(string), "Unit/L");
            this.LocCurQtyColumn = AddDataColumn("LocCurQty", typeof(decimal), "LocCurQty/L", 0L);
            this.ModeFormColumn = AddDataColumn("ModeForm", typeof(System.Int64), "ModeForm/N", 0L);
            this.PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(System.Int64), "PrevModeForm/N", 0L);
            this.InStockColumn = AddDataColumn("InStock", typeof(decimal), "InStock/L", 0L);
            this.OutStockColumn = AddDataColumn("OutStock", typeof(decimal), "OutStock/L", 0L);
            this.pOpQtyColumn = AddDataColumn("pOpQty", typeof(decimal), "pOpQty/L", 0L);
            this.tmpOpQtyColumn = AddDataColumn("tmpOpQty", typeof(decimal), "tmpOpQty/L", 0L);
            this.StockLocationColumn = AddDataColumn("StockLocation", typeof(string));
            this.SrNoColumn = AddDataColumn("SrNo", typeof(System.Int64), "SrNo/N", 0L);
        }

        internal override void InitVars() {
            this.PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            this.FKProdIDColumn = ((BrironexDataColumn)(this.Columns["FKProdID"]));
            this.FKLotIDColumn = ((BrironexDataColumn)(this.Columns["FKLotID"]));
            this.FKLocationIDColumn = ((BrironexDataColumn)(this.Columns["FKLocationID"]));
            this.StockDateColumn = ((BrironexDataColumn)(this.Columns["StockDate"]));
            this.LocOpQtyColumn = ((BrironexDataColumn)(this.Columns["LocOpQty"]));
            this.UnitColumn = ((BrironexDataColumn)(this.Columns["Unit"]));
            this.LocCurQtyColumn = ((BrironexDataColumn)(this.Columns["LocCurQty"]));
            this.ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
            this.PrevModeFormColumn = ((BrironexDataColumn)(this.Columns["PrevModeForm"]));
            this.InStockColumn = ((BrironexDataColumn)(this.Columns["InStock"]));
            this.OutStockColumn = ((BrironexDataColumn)(this.Columns["OutStock"]));
            this.pOpQtyColumn = ((BrironexDataColumn)(this.Columns["pOpQty"]));
            this.tmpOpQtyColumn = ((BrironexDataColumn)(this.Columns["tmpOpQty"]));
            this.StockLocationColumn = ((BrironexDataColumn)(this.Columns["StockLocation"]));
            this.SrNoColumn = ((BrironexDataColumn)(this.Columns["SrNo"]));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drProductStock Find(object Key) {
            return ((drProductStock)(this.Rows.Find(Key)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtProductStock(System.Data.DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drProductStock this[int index] {
            get {
                return ((drProductStock)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drProductStock row) {
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new dtProductStock();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drProductStock GetNewRow() {
            drProductStock rv = ((drProductStock)(this.NewRow()));
            rv.PKID = 0;
            return rv;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new drProductStock(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(drProductStock);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drProductStock row) {
            this.Rows.Remove(row);
        }

        public drProductStock[] GetSelectedRows(string Expr)
        {
            drProductStock[] SelectedRows = (drProductStock[])this.Select(Expr);
            return SelectedRows;
        }
    }
}
