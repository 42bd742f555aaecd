/*
 * Defines the account detail table, named Account_Dtl, and the column objects that drAccountDtl
 * reads and writes. InitClass creates the thirteen columns through AddDataColumn and stores each
 * one in a public field. InitVars refills the same fields by name from the Columns collection, so
 * the names used in both must match. The row-factory overrides make each row this table creates a
 * drAccountDtl. The remaining members wrap the Rows collection and Select, casting to that row
 * type.
 */
namespace VelveMex.DataSets {


    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtAccountDtl : BrironexDataTable {
        
        /// <summary>
        /// These column fields are public and assigned both in InitClass and in InitVars.
        /// drAccountDtl indexes its cells with them.
        /// </summary>
        public BrironexDataColumn FKAccountIDColumn;
        
        public BrironexDataColumn AccountColumn;
        
        public BrironexDataColumn CurrBalColumn;
        
        public BrironexDataColumn CurrBalCrDrColumn;
        
        public BrironexDataColumn OpBalColumn;
        
        public BrironexDataColumn OpCrDrColumn;
        
        public BrironexDataColumn pOpBalColumn;
        
        public BrironexDataColumn pOpCrDrColumn;
        
        public BrironexDataColumn FKLocationIDColumn;
        
        public BrironexDataColumn pFKLocationIDColumn;
        
        public BrironexDataColumn StockLocationColumn;
        
        public BrironexDataColumn ModeFormColumn;
        
        public BrironexDataColumn PrevModeFormColumn;
        
        /// <summary>
        /// Only the table name is set here. The columns are added in InitClass.
        /// </summary>
        public dtAccountDtl() {
            this.TableName = "Account_Dtl";
        }
        
        internal override void InitClass() {
            // base.InitClass runs first, so whatever it sets up is in place before these columns
            // are added.
            base.InitClass();
            this.FKAccountIDColumn = this.AddDataColumn("FKAccountID", typeof(long), "FKAccountID/N");
            this.AccountColumn = this.AddDataColumn("Account", typeof(string), "Account/L");
            this.CurrBalColumn = this.AddDataColumn("CurrBal", typeof(decimal), "CurrBal/L");
            this.CurrBalCrDrColumn = this.AddDataColumn("CurrBalCrDr", typeof(string), "CurrBalCrDr/L");
            // OpBal, OpCrDr, ModeForm and PrevModeForm pass a fourth argument, and StockLocation
            // passes only a name and a type. How these arguments are used is decided inside
            // AddDataColumn.
            this.OpBalColumn = this.AddDataColumn("OpBal", typeof(decimal), "OpBal", 0L);
            this.OpCrDrColumn = this.AddDataColumn("OpCrDr", typeof(string), "OpCrDr", "Cr");
            this.pOpBalColumn = this.AddDataColumn("pOpBal", typeof(decimal), "pOpBal/L");
            this.pOpCrDrColumn = this.AddDataColumn("pOpCrDr", typeof(string), "pOpCrDr/L");
            this.FKLocationIDColumn = this.AddDataColumn("FKLocationID", typeof(long), "FKLocationID/N");
            this.pFKLocationIDColumn = this.AddDataColumn("pFKLocationID", typeof(long), "pFKLocationID/N");
            this.StockLocationColumn = this.AddDataColumn("StockLocation", typeof(string));
            this.ModeFormColumn = this.AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            this.PrevModeFormColumn = this.AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
        }
        
        internal override void InitVars() {
            // Columns[name] returns null for an unknown name, and casting null succeeds. A
            // misspelt or missing column therefore leaves its field null, so drAccountDtl getters
            // return their default and setters throw.
            this.FKAccountIDColumn = ((BrironexDataColumn)(this.Columns["FKAccountID"]));
            this.AccountColumn = ((BrironexDataColumn)(this.Columns["Account"]));
            this.CurrBalColumn = ((BrironexDataColumn)(this.Columns["CurrBal"]));
            this.CurrBalCrDrColumn = ((BrironexDataColumn)(this.Columns["CurrBalCrDr"]));
            this.OpBalColumn = ((BrironexDataColumn)(this.Columns["OpBal"]));
            this.OpCrDrColumn = ((BrironexDataColumn)(this.Columns["OpCrDr"]));
            this.pOpBalColumn = ((BrironexDataColumn)(this.Columns["pOpBal"]));
            this.pOpCrDrColumn = ((BrironexDataColumn)(this.Columns["pOpCrDr"]));
            this.FKLocationIDColumn = ((BrironexDataColumn)(this.Columns["FKLocationID"]));
            this.pFKLocationIDColumn = ((BrironexDataColumn)(this.Columns["pFKLocationID"]));
            this.StockLocationColumn = ((BrironexDataColumn)(this.Columns["StockLocation"]));
            this.ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
            this.PrevModeFormColumn = ((BrironexDataColumn)(this.Columns["PrevModeForm"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drAccountDtl Find(object Key) {
            // Rows.Find throws MissingPrimaryKeyException when the table has no primary key. It
            // returns null when no row has the key, so callers must check the result for null.
            return ((drAccountDtl)(this.Rows.Find(Key)));
        }
        
        /// <summary>
        /// Copies only table-level settings, not columns or rows. table.DataSet is read without a
        /// check, so the table passed in must belong to a DataSet. Case sensitivity, locale
        /// (compared by its ToString name) and namespace are copied only when they differ from that
        /// DataSet's; otherwise the inherited values stay.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtAccountDtl(global::System.Data.DataTable table) {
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
        public drAccountDtl this[int index] {
            get {
                // Rows[index] throws IndexOutOfRangeException for an index outside 0 to Count - 1.
                return ((drAccountDtl)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drAccountDtl row) {
            // Rows.Add throws ArgumentException if the row already belongs to this table or to
            // another one.
            this.Rows.Add(row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            // DataTable calls this when cloning or copying, so the copy is again a dtAccountDtl
            // with the same row factory.
            return new dtAccountDtl();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drAccountDtl GetNewRow() {
            // NewRow returns a detached row, which is not in Rows until it is passed to AddRow.
            // Both foreign keys are set to 0 through the setters, so those two cells hold 0 rather
            // than whatever the column would otherwise give.
            drAccountDtl dataRow = ((drAccountDtl)(this.NewRow()));
            dataRow.FKAccountID = 0;
            dataRow.FKLocationID = 0;
            return dataRow;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            // Each row created through NewRow comes from here, which is what lets the casts to
            // drAccountDtl elsewhere in this class succeed.
            return new drAccountDtl(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            // DataTable uses this type to build the row arrays it returns, which is what lets
            // GetSelectedRows cast the result of Select to drAccountDtl[].
            return typeof(drAccountDtl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drAccountDtl row) {
            // Rows.Remove takes the row out at once instead of marking it Deleted, so no pending
            // delete is left for AcceptChanges or an update to act on.
            this.Rows.Remove(row);
        }
        
        public drAccountDtl[] GetSelectedRows(string Expr) {
            // A null or empty expression returns every row, and a malformed one makes Select
            // throw.
            return ((drAccountDtl[])(this.Select(Expr)));
        }
    }
}
