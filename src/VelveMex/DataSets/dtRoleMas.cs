/*
 * Defines the typed DataTable whose rows are drRoleMas objects, with five columns: key, role name,
 * user name, user key and modification time. It mirrors dtPacking: InitClass creates the columns,
 * InitVars rebinds the fields by name, and the row-factory overrides let the typed accessors cast
 * framework results to drRoleMas. Callers get a detached row from GetNewRow and add it with
 * AddRow.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtRoleMas : BrironexDataTable {

        #region InitClass - InitVars ***
        public BrironexDataColumn PKIDColumn;

        public BrironexDataColumn RoleNameColumn;

        public BrironexDataColumn UserNameColumn;

        public BrironexDataColumn FKUserIDColumn;

        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtRoleMas() {
            // Code that looks this table up by name in a DataSet must use the string Transaction.
            this.TableName = "Transaction";
            this.PrimaryKey = new BrironexDataColumn[] {
                        this.PKIDColumn};

        }
        
        internal override void InitClass() {
            base.InitClass();

            // Unlike dtPacking, no column here passes a trailing default argument to
            // AddDataColumn.
            this.PKIDColumn = base.AddDataColumn("PKID", typeof(long), "PKID/L");
            this.RoleNameColumn = base.AddDataColumn("RoleName", typeof(string), "RoleName");
            this.UserNameColumn = base.AddDataColumn("UserName", typeof(string), "UserName");
            this.FKUserIDColumn = base.AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.DATE_MODIFIEDColumn = base.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }
        
        internal override void InitVars()
        {
            // Each name here must equal the one passed in InitClass; an unknown name returns null
            // and leaves the field null.
            this.PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            this.RoleNameColumn = (BrironexDataColumn)this.Columns["RoleName"];
            this.UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
        }

        #endregion
    
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drRoleMas Find(object Key) {
            // Needs the PKID primary key that the constructor sets, and returns null when no row
            // matches.
            return ((drRoleMas)(this.Rows.Find(Key)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtRoleMas(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // Only settings that differ from the source DataSet are copied, so the rest stay
            // inherited; table.DataSet must not be null.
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
        public drRoleMas this[int index] {
            get {
                // Rows[index] throws for any index outside 0 to Count minus 1.
                return ((drRoleMas)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drRoleMas row) {
            this.Rows.Add(row);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new dtRoleMas();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drRoleMas GetNewRow() {
            drRoleMas NRow = (drRoleMas)this.NewRow();
            // PKID is set to 0 on each new row, and the row stays detached until AddRow is called.
            NRow.PKID = 0;
            return NRow;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new drRoleMas(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(drRoleMas);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drRoleMas row) {
            // Removal is immediate and untracked, unlike Delete, so it leaves no Deleted row for
            // later saving.
            this.Rows.Remove(row);
        }
    }
}
