/*
 * Defines a typed ADO.NET table for district records and the matching typed row. The table
 * declares seven columns, sets PKID as its key, and creates drDistrict rows through
 * NewRowFromBuilder. That is why Find, the indexer and GetNewRow can cast what the base DataTable
 * returns. Each row caches its owning table and reads cells through that table's column fields,
 * turning failed reads into fixed defaults. Rows are made with GetNewRow, filled through the
 * properties, and then attached with AddRow.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace VelveMex.DataSets {
    /// <summary>
    /// Typed table District_Mas: district name with its state name and state key, plus the user and
    /// modification date.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Designer code generation.")]
    public class dtDistrict : BrironexDataTable {
        /// <summary>
        /// Public so callers can index rows directly. InitClass creates these fields and InitVars
        /// rebinds them, and every drDistrict property reads its cell through one of them.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn DistrictColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn StateColumn;
        public BrironexDataColumn FKStateIDColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public dtDistrict() {
            this.TableName = "District_Mas";
            BrironexDataColumn[] _dataColumn193 = { this.PKIDColumn };
            this.PrimaryKey = _dataColumn193;
        }
        
        internal override void InitClass() {
            base.InitClass();
            // The three string columns pass 100 as an extra argument. The two foreign key columns
            // use typeof(long), the same type as Int64, which matches the casts in the row
            // getters.
            this.PKIDColumn = AddDataColumn("PKID", typeof(System.Int64), "PKID/L", 0L);
            this.DistrictColumn = AddDataColumn("District", typeof(System.String), 100, "District");
            this.UserNameColumn = AddDataColumn("UserName", typeof(System.String), 100, "UserName/L");
            this.StateColumn = AddDataColumn("State", typeof(System.String), 100, "State");
            this.FKStateIDColumn = AddDataColumn("FKStateID", typeof(long), "FKStateID/N");
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }
        
        /// <summary>
        /// Rebinds each column field by name. A name with no matching column leaves its field null.
        /// </summary>
        internal override void InitVars() {
            this.PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            this.DistrictColumn = ((BrironexDataColumn)(this.Columns["District"]));
            this.UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
            this.StateColumn = ((BrironexDataColumn)(this.Columns["State"]));
            this.FKStateIDColumn = ((BrironexDataColumn)(this.Columns["FKStateID"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drDistrict Find(object Key) {
            // Searches by the primary key value. DataRowCollection.Find returns null when no row
            // matches, and the cast keeps that null, so callers must check for it.
            return ((drDistrict)(this.Rows.Find(Key)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtDistrict(DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Compared by culture name through ToString, not by reference.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied whatever the DataSet holds.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drDistrict this[int index] {
            get {
                // Indexes by position in Rows, not by key: index 0 is the first row in collection
                // order, and an out-of-range index throws.
                return ((drDistrict)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drDistrict row) {
            // The row must be detached, because DataRowCollection.Add throws ArgumentException for
            // a row that already belongs to a table.
            this.Rows.Add(((DataRow)(row)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance() {
            // DataTable.Clone and Copy call this, so copies of this table stay dtDistrict.
            return new dtDistrict();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drDistrict GetNewRow() {
            // NewRow builds the row through NewRowFromBuilder, so this cast succeeds. The row
            // stays detached until AddRow.
            drDistrict rw = ((drDistrict)(this.NewRow()));
            // Written explicitly, so a new row holds 0 and not DBNull in its key.
            rw.PKID = 0;
            // Two rows from here both carry key 0 until one of them is given another PKID.
            return rw;
        }

        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Every row this table creates, including rows loaded from data, is a drDistrict, and
            // the casts in Find, the indexer and GetNewRow rely on that.
            return new drDistrict(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            return typeof(drDistrict);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drDistrict row) {
            // DataRowCollection.Remove takes the row out at once, unlike DataRow.Delete, which
            // only marks it as deleted.
            this.Rows.Remove(((DataRow)(row)));
        }
    }


    /// <summary>
    /// Getters catch every exception. A null cell, a value of another type or a deleted row reads
    /// as the default in the catch.
    /// </summary>
    public class drDistrict : BrironexDataRow {
        /// <summary>
        /// Cached once so every property reaches the column fields without casting Table again.
        /// </summary>
        dtDistrict tableDistrict;

        internal drDistrict(DataRowBuilder rb) : 
                base(rb) {
            // A builder from any other table type fails this cast with InvalidCastException.
            this.tableDistrict = ((dtDistrict)(this.Table));
        }

        public Int64 PKID {
            get {
                try {
                    // An empty PKID cell reads as 0, the same as a stored 0, so the getter cannot
                    // tell them apart.
                    return ((Int64)(this[this.tableDistrict.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                // Setters write straight to the cell. A value the column cannot take throws here,
                // since only the getters catch.
                this[this.tableDistrict.PKIDColumn] = value;
            }
        }
        
        public string District {
            get {
                try {
                    return ((string)(this[this.tableDistrict.DistrictColumn]));
                }
                catch {
                    // A null District and a stored empty string both read as an empty string.
                    return "";
                }
            }
            set {
                this[this.tableDistrict.DistrictColumn] = value;
            }
        }

        public string UserName {
            get {
                try {
                    return ((string)(this[this.tableDistrict.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableDistrict.UserNameColumn] = value;
            }
        }
        
        public string State {
            get {
                try {
                    return ((string)(this[this.tableDistrict.StateColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableDistrict.StateColumn] = value;
            }
        }
        
        /// <summary>
        /// State holds the name and FKStateID holds the key. Each is set on its own, and neither
        /// setter updates the other.
        /// </summary>
        public Int64 FKStateID {
            get {
                try {
                    // Unboxing needs a stored long exactly. Any other numeric type reads as 0.
                    return ((Int64)(this[this.tableDistrict.FKStateIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableDistrict.FKStateIDColumn] = value;
            }
        }
        
        public Int64 FKUserID {
            get {
                try {
                    // Same rule as FKStateID: a stored long reads back, and anything else, DBNull
                    // included, reads as 0.
                    return ((Int64)(this[this.tableDistrict.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableDistrict.FKUserIDColumn] = value;
            }
        }
        
        public DateTime DATE_MODIFIED {
            get {
                try {
                    return ((DateTime)(this[this.tableDistrict.DATE_MODIFIEDColumn]));
                }
                catch {
                    // A missing date reads as the current time, so repeated reads of an empty cell
                    // differ.
                    return DateTime.Now;
                }
            }
            set {
                // Assigning DATE_MODIFIED is the only way to store a date. Reading an empty cell
                // returns the current time without writing it back.
                this[this.tableDistrict.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
