/*
 * Defines the typed DataTable for Packing_Mas, whose rows are drPacking objects. InitClass adds
 * the eleven columns and stores each one in a public field, and InitVars rebinds those fields by
 * name to columns that already exist. The overrides of NewRowFromBuilder, GetRowType and
 * CreateInstance make the framework produce drPacking rows and dtPacking copies. The typed Find,
 * indexer, GetNewRow and GetSelectedRows rely on this when they cast. New rows come from GetNewRow
 * and enter the table only through AddRow.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtPacking : BrironexDataTable {

        #region InitClass - InitVars ***
        public BrironexDataColumn PKIDColumn;

        public BrironexDataColumn ProductColumn;

        public BrironexDataColumn FKProdIDColumn;

        public BrironexDataColumn FKUserIDColumn;

        public BrironexDataColumn DATE_MODIFIEDColumn;

        public BrironexDataColumn ModeFormColumn;

        public BrironexDataColumn PrevModeFormColumn;

        public BrironexDataColumn WarningFlagColumn;

        public BrironexDataColumn PackingProductColumn;

        public BrironexDataColumn TotalQtyColumn;

        public BrironexDataColumn PKProdIDColumn;

        public dtPacking() {
            this.TableName = "Packing_Mas";
            // PrimaryKey must name PKIDColumn for Find to work, because Rows.Find throws when a
            // table has no primary key.
            this.PrimaryKey = new BrironexDataColumn[] {
                        this.PKIDColumn};

        }
        
        internal override void InitClass() {
            base.InitClass();

            // AddDataColumn is a base-class helper whose label and trailing arguments pass through
            // as written; Product is the only column that uses the overload with an extra numeric
            // argument.
            this.PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            this.ProductColumn = AddDataColumn("Product", typeof(string), 100, "Product");
            this.FKProdIDColumn = AddDataColumn("FKProdID", typeof(long), "FKProdID/N");
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
            this.ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            this.PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
            this.WarningFlagColumn = AddDataColumn("WarningFlag", typeof(bool), "WarningFlag", 0L);
            this.PackingProductColumn = AddDataColumn("PackingProduct", typeof(string), "Packing Product");
            this.TotalQtyColumn = AddDataColumn("TotalQty", typeof(decimal), "TotalQty/N");
            this.PKProdIDColumn = AddDataColumn("PKProdID", typeof(long), "PKProdID/N");
        }
        
        internal override void InitVars() {
            // The names looked up here must match the ones given in InitClass exactly. Columns
            // returns null for an unknown name, so a mismatch leaves the field null instead of
            // failing at this point.
            this.PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            this.ProductColumn = (BrironexDataColumn)this.Columns["Product"];
            this.FKProdIDColumn = (BrironexDataColumn)this.Columns["FKProdID"];
            this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
            this.ModeFormColumn = (BrironexDataColumn)this.Columns["ModeForm"];
            this.PrevModeFormColumn = (BrironexDataColumn)this.Columns["PrevModeForm"];
            this.WarningFlagColumn = (BrironexDataColumn)this.Columns["WarningFlag"];
            this.PackingProductColumn = (BrironexDataColumn)this.Columns["PackingProduct"];
            this.TotalQtyColumn = (BrironexDataColumn)this.Columns["TotalQty"];
            this.PKProdIDColumn = (BrironexDataColumn)this.Columns["PKProdID"];
        }

        #endregion

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drPacking Find(object Key) {
            // Returns null when no row has the given PKID, since the cast passes null through.
            return (drPacking)this.Rows.Find(Key);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtPacking(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only where the source table differs
            // from its DataSet, so inherited settings stay inherited; the source table must belong
            // to a DataSet or these reads throw.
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drPacking this[int index] {
            get {
                return ((drPacking)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drPacking row) {
            this.Rows.Add(row);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new dtPacking();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drPacking GetNewRow() {
            // NewRow applies the column defaults and returns a detached row, which is not in Rows
            // until it is passed to AddRow.
            drPacking NRow = (drPacking)this.NewRow();
            NRow.PKID = 0;
            return NRow;
        }
        
        public drPacking[] GetSelectedRows(string Expr) {
            // The cast depends on Select building its result array from GetRowType, which is why
            // that override returns drPacking.
            return (drPacking[])this.Select(Expr);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drPacking(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(drPacking);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drPacking row) {
            // Rows.Remove drops the row outright instead of marking it Deleted, so the removal
            // does not appear in GetChanges.
            this.Rows.Remove(row);
        }
    }
}
