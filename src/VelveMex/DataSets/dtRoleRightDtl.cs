/*
 * A typed table of role rights. Each row ties a role to a form through its keys and carries a
 * description, a set of boolean right flags, a master form key and a modification date. InitClass
 * creates the sixteen columns and stores them in public fields that drRoleRightDtl reads through,
 * and InitVars re-reads the same fields by column name. PKRoleRightID is the primary key, which
 * makes Find work and requires unique key values whenever constraints are enforced. DataTable
 * hooks are overridden so that new, cloned and selected rows are drRoleRightDtl instances.
 */
#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtRoleRightDtl : BrironexDataTable {
        /// <summary>
        /// These fields are public so drRoleRightDtl can index cells by column object; reassigning
        /// one from outside redirects that property on every row.
        /// </summary>
        public BrironexDataColumn PKRoleRightIDColumn;
        
        public BrironexDataColumn FKRoleIDColumn;
        
        public BrironexDataColumn FKFormIDColumn;
        
        public BrironexDataColumn RightDescColumn;
        
        public BrironexDataColumn RightNoAccessColumn;
        
        public BrironexDataColumn RightAddColumn;
        
        public BrironexDataColumn RightEditColumn;
        
        public BrironexDataColumn RightDeleteColumn;
        
        public BrironexDataColumn RightPrintColumn;
        
        public BrironexDataColumn RightViewColumn;

        public BrironexDataColumn RightLockEditColumn;

        public BrironexDataColumn RightLockDeleteColumn;

        public BrironexDataColumn RightLockPrintColumn;

        public BrironexDataColumn RightBrowseColumn;

        public BrironexDataColumn FKMasterFormIDColumn;

        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtRoleRightDtl() {
            this.TableName = "Detail";
            // PrimaryKey is built from the field's value at the moment this constructor body runs,
            // and both Find and the uniqueness of PKRoleRightID depend on it.
            this.PrimaryKey = new BrironexDataColumn[] {
                        this.PKRoleRightIDColumn};
        }

        internal override void InitClass() {
            base.InitClass();
            // The first argument is the column name that InitVars looks up; the third differs per
            // column and is passed to AddDataColumn as given.
            this.PKRoleRightIDColumn = base.AddDataColumn("PKRoleRightID", typeof(long), "PKRoleRightID/L");
            this.FKRoleIDColumn = base.AddDataColumn("FKRoleID", typeof(long), "FKRoleID/N");
            this.FKFormIDColumn = base.AddDataColumn("FKFormID", typeof(long), "FKFormID/N");
            this.RightDescColumn = base.AddDataColumn("RightDesc", typeof(string), "RightDesc");
            this.RightNoAccessColumn = base.AddDataColumn("RightNoAccess", typeof(bool), "RightNoAccess");
            this.RightAddColumn = base.AddDataColumn("RightAdd", typeof(bool), "RightAdd");
            this.RightEditColumn = base.AddDataColumn("RightEdit", typeof(bool), "RightEdit");
            this.RightDeleteColumn = base.AddDataColumn("RightDelete", typeof(bool), "RightDelete");
            this.RightPrintColumn = base.AddDataColumn("RightPrint", typeof(bool), "RightPrint");
            this.RightViewColumn = base.AddDataColumn("RightView", typeof(bool), "RightView");
            this.RightLockEditColumn = base.AddDataColumn("RightLockEdit", typeof(bool), "RightLockEdit");
            this.RightLockDeleteColumn = base.AddDataColumn("RightLockDelete", typeof(bool), "RightLockDelete");
            this.RightLockPrintColumn = base.AddDataColumn("RightLockPrint", typeof(bool), "RightLockPrint");
            this.RightBrowseColumn = base.AddDataColumn("RightBrowse", typeof(bool), "RightBrowse");
            this.FKMasterFormIDColumn = base.AddDataColumn("FKMasterFormID", typeof(long), "FKMasterFormID");
            this.DATE_MODIFIEDColumn = base.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }
        
        /// <summary>
        /// These must use the same names as InitClass. A missing name leaves the field null, after
        /// which the row getter for that column returns its default and the setter throws.
        /// </summary>
        internal override void InitVars() {
            this.PKRoleRightIDColumn = ((BrironexDataColumn)(base.Columns["PKRoleRightID"]));
            this.FKRoleIDColumn = ((BrironexDataColumn)(base.Columns["FKRoleID"]));
            this.FKFormIDColumn = ((BrironexDataColumn)(base.Columns["FKFormID"]));
            this.RightDescColumn = ((BrironexDataColumn)(base.Columns["RightDesc"]));
            this.RightNoAccessColumn = ((BrironexDataColumn)(base.Columns["RightNoAccess"]));
            this.RightAddColumn = ((BrironexDataColumn)(base.Columns["RightAdd"]));
            this.RightEditColumn = ((BrironexDataColumn)(base.Columns["RightEdit"]));
            this.RightDeleteColumn = ((BrironexDataColumn)(base.Columns["RightDelete"]));
            this.RightPrintColumn = ((BrironexDataColumn)(base.Columns["RightPrint"]));
            this.RightViewColumn = ((BrironexDataColumn)(base.Columns["RightView"]));
            this.RightLockEditColumn = ((BrironexDataColumn)(base.Columns["RightLockEdit"]));
            this.RightLockDeleteColumn = ((BrironexDataColumn)(base.Columns["RightLockDelete"]));
            this.RightLockPrintColumn = ((BrironexDataColumn)(base.Columns["RightLockPrint"]));
            this.RightBrowseColumn = ((BrironexDataColumn)(base.Columns["RightBrowse"]));
            this.FKMasterFormIDColumn = ((BrironexDataColumn)(base.Columns["FKMasterFormID"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(base.Columns["DATE_MODIFIED"]));
        }

        /// <summary>
        /// Matches Key against PKRoleRightID. No match returns null, which the cast keeps null, and
        /// with no primary key set Rows.Find throws MissingPrimaryKeyException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drRoleRightDtl Find(object Key) {
            return ((drRoleRightDtl)(this.Rows.Find(Key)));
        }

        /// <summary>
        /// Copies table-level settings from another table but not its columns or rows. The source
        /// table's DataSet must not be null, because each comparison reads it. CaseSensitive,
        /// Locale and Namespace are copied only when the source overrides its data set's value,
        /// while Prefix and MinimumCapacity are always copied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtRoleRightDtl(System.Data.DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by culture name, so en-US against en-US counts as equal and
            // leaves Locale untouched.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drRoleRightDtl this[int index] {
            get {
                return ((drRoleRightDtl)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// Throws if the row already belongs to a table or, with constraints enforced, repeats an
        /// existing PKRoleRightID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drRoleRightDtl row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Clone and Copy call this, so the copies stay dtRoleRightDtl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
            return new dtRoleRightDtl();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drRoleRightDtl GetNewRow() {
            drRoleRightDtl rrow = ((drRoleRightDtl)(this.NewRow()));
            // The key starts at 0 instead of DBNull. The row is still detached, and adding a
            // second row whose key is left at 0 breaks the primary key's uniqueness when
            // constraints are enforced.
            rrow.PKRoleRightID = 0;
            return rrow;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new drRoleRightDtl(builder);
        }
        
        /// <summary>
        /// This lets Select and other row-array builders create drRoleRightDtl[] arrays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            return typeof(drRoleRightDtl);
        }
        
        /// <summary>
        /// Rows.Remove drops the row from the collection immediately rather than marking it
        /// Deleted, so no pending deletion remains on the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drRoleRightDtl row) {
            this.Rows.Remove(row);
        }
    }
}
