namespace VelveMex.DataSets {
    using System;
    
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public class dtUserRole : BrironexDataTable {

		public BrironexDataColumn FKUserIDColumn;

		public BrironexDataColumn FKRoleIDColumn;

		public BrironexDataColumn RoleNameColumn;

        public BrironexDataColumn SelectColumn;

        public BrironexDataColumn ModeFormColumn;

        public BrironexDataColumn PrevModeFormColumn;

		public BrironexDataColumn DATE_MODIFIEDColumn;


        public dtUserRole() {
            this.TableName = "UserRole";
            PrimaryKey = new BrironexDataColumn[] {
                        this.FKUserIDColumn,
                        this.FKRoleIDColumn};
        }


        internal override void InitClass() {
            base.InitClass();
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.FKRoleIDColumn = AddDataColumn("FKRoleID", typeof(long), "FKRoleID/N");
            this.RoleNameColumn = AddDataColumn("RoleName", typeof(string), "RoleName");
            this.SelectColumn = AddDataColumn("Select", typeof(bool), "Select");
            this.ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            this.PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
        }

        internal override void InitVars() {
            this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            this.FKRoleIDColumn = ((BrironexDataColumn)(this.Columns["FKRoleID"]));
            this.RoleNameColumn = ((BrironexDataColumn)(this.Columns["RoleName"]));
            this.SelectColumn = ((BrironexDataColumn)(this.Columns["Select"]));
            this.ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
            this.PrevModeFormColumn = ((BrironexDataColumn)(this.Columns["PrevModeForm"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drUserRole Find(object Key) {
            return ((drUserRole)(this.Rows.Find(Key)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtUserRole(global::System.Data.DataTable table) {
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
        public drUserRole this[int index] {
            get {
                return ((drUserRole)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drUserRole row) {
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new dtUserRole();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drUserRole GetNewRow() {
            drUserRole rv = (drUserRole)(this.NewRow());
            rv.FKUserID = 0;
            rv.FKRoleID = 0;
            return rv;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new drUserRole(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(drUserRole);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drUserRole row) {
            this.Rows.Remove(row);
        }
    }
}
