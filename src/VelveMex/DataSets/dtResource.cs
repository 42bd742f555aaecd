/*
 * Typed table for Resource_Mas rows keyed on PKResourceID, with drResource giving typed access to
 * each row. The table creates its five columns in InitClass, re-binds them by name in InitVars and
 * builds every row it creates as a drResource. Each drResource keeps a reference to its dtResource
 * and reads values through that table's column fields. The row getters catch any read failure and
 * return a fallback value instead.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    
    
    public class dtResource : BrironexDataTable {

        public BrironexDataColumn PKResourceIDColumn;

        public BrironexDataColumn AppResourceColumn;

        public BrironexDataColumn FKUserIDColumn;

        public BrironexDataColumn ModeFormColumn;

        public BrironexDataColumn DATE_MODIFIEDColumn;

        #region Constructor

        /// <summary>
        /// As in the constructor body of dtMailRALBETOSchedule, the key is built from
        /// PKResourceIDColumn, which must already be assigned when this body runs.
        /// </summary>
        public dtResource() {
            this.TableName = "Resource_Mas";
            this.PrimaryKey = new DataColumn[] {
                        this.PKResourceIDColumn};
        }

        #endregion

        internal override void InitClass()
        {
            base.InitClass();
            this.PKResourceIDColumn = AddDataColumn("PKResourceID", typeof(long));
            this.AppResourceColumn = AddDataColumn("AppResource", typeof(string));
            this.ModeFormColumn = AddDataColumn("ModeForm", typeof(long));
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime));
        }
        
        internal override void InitVars()
        {
            this.PKResourceIDColumn = ((BrironexDataColumn)(this.Columns["PKResourceID"]));
            this.AppResourceColumn = ((BrironexDataColumn)(this.Columns["AppResource"]));
            this.ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drResource Find(object Key) {
            // Searches on the primary key and returns null when no row has that key.
            return ((drResource)(this.Rows.Find(Key)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtResource(System.Data.DataTable table) {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drResource this[int index] {
            get {
                return ((drResource)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drResource row) {
            this.Rows.Add(row);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
            return new dtResource();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drResource GetNewRow() {
            drResource row = ((drResource)(this.NewRow()));
            // A new row gets key 0 rather than DBNull. If two rows are added without changing it,
            // both share key 0, and the second AddRow throws ConstraintException while constraints
            // are enforced.
            row.PKResourceID = 0;
            return row;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new drResource(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            return typeof(drResource);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drResource row) {
            this.Rows.Remove(row);
        }
    }

    public class drResource : BrironexDataRow  {
        
        /// <summary>
        /// Cached at construction so that each property reaches the column fields without casting
        /// Table again.
        /// </summary>
        private dtResource tableResource;
        
        internal drResource(System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The cast holds for rows built by dtResource.NewRowFromBuilder.
            this.tableResource = ((dtResource)(this.Table));
        }

        public long PKResourceID {
            get {
                try {
                    // A DBNull value makes the cast throw InvalidCastException, so a null key
                    // reads as 0, the same as a stored 0. The bare catch also hides other
                    // failures, such as reading a row that has been deleted.
                    return ((long)(this[this.tableResource.PKResourceIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                // The setters take non-nullable types, so these properties cannot store DBNull;
                // clearing a value needs the row indexer directly.
                this[this.tableResource.PKResourceIDColumn] = value;
            }
        }

        public string AppResource {
            get {
                try {
                    // A null AppResource reads as an empty string. The long getters below follow
                    // the same pattern and return 0.
                    return ((string)(this[this.tableResource.AppResourceColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableResource.AppResourceColumn] = value;
            }
        }

        public long ModeForm {
            get {
                try {
                    return ((long)(this[this.tableResource.ModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableResource.ModeFormColumn] = value;
            }
        }

        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tableResource.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableResource.FKUserIDColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    // A null date reads as the current time, so repeated reads of the same null
                    // value differ, and a caller cannot tell the result from a stored time.
                    return ((System.DateTime)(this[this.tableResource.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableResource.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
