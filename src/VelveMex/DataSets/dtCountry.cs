/*
 * Defines the Country_Mas table, keyed on PKID, and its typed row drCountry. InitClass runs the
 * base setup and then creates six columns, keeping a field for each; InitVars re-binds those
 * fields by name when the columns already exist. New rows start with PKID 0, and Find looks a row
 * up by that key. The row class reads each value through the owning table's column fields and
 * falls back to a default when the value is null or of the wrong type.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace VelveMex.DataSets {
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Designer code generation.")]
    public class dtCountry : BrironexDataTable {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn CountryColumn;
        public BrironexDataColumn CapitalColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public dtCountry() {
            this.TableName = "Country_Mas";
            // The key array reads PKIDColumn at this point, so the column must already exist when
            // this body runs.
            BrironexDataColumn[] _dataColumn193 = { this.PKIDColumn };
            this.PrimaryKey = _dataColumn193;
        }
        
        internal override void InitClass() {
            // The names given to AddDataColumn below are the ones InitVars looks up, so renaming a
            // column means changing both places.
            base.InitClass();
            this.PKIDColumn = AddDataColumn("PKID", typeof(System.Int64), "PKID/L", 0L);
            this.CountryColumn = AddDataColumn("Country", typeof(System.String), 100, "Country");
            this.CapitalColumn = AddDataColumn("Capital", typeof(System.String), 100, "Capital");
            this.UserNameColumn = AddDataColumn("UserName", typeof(System.String), 100, "UserName/L");
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }
        
        internal override void InitVars() {
            this.PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            this.CountryColumn = ((BrironexDataColumn)(this.Columns["Country"]));
            this.CapitalColumn = ((BrironexDataColumn)(this.Columns["Capital"]));
            this.UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
        }

        /// <summary>
        /// Key is a PKID value such as 5L. Returns null when no row has it, and throws if the table
        /// has no primary key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drCountry Find(object Key) {
            return ((drCountry)(this.Rows.Find(Key)));
        }
        
        /// <summary>
        /// Copies name, prefix and capacity from table. CaseSensitive, Locale and Namespace are
        /// copied only where table differs from its DataSet, so values inherited from the DataSet
        /// stay inherited. The table must belong to a DataSet, or these comparisons throw.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtCountry(DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by culture name rather than by reference.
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
        public drCountry this[int index] {
            get {
                return ((drCountry)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drCountry row) {
            this.Rows.Add(((DataRow)(row)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance() {
            // Lets Clone and Copy return a dtCountry.
            return new dtCountry();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drCountry GetNewRow() {
            drCountry rw = ((drCountry)(this.NewRow()));
            // Every new row starts at key 0, so with constraints enforced a second added row needs
            // another PKID before AddRow, or Add rejects it as a duplicate.
            rw.PKID = 0;
            return rw;
        }

        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drCountry(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            return typeof(drCountry);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drCountry row) {
            // Removes the row from Rows outright instead of marking it Deleted.
            this.Rows.Remove(((DataRow)(row)));
        }
    }


    public class drCountry : BrironexDataRow {
        dtCountry tableCountry;

        internal drCountry(DataRowBuilder rb) : 
                base(rb) {
            // Caches the owning table so each property can reach its column field.
            this.tableCountry = ((dtCountry)(this.Table));
        }

        public Int64 PKID {
            get {
                try {
                    // Unboxing DBNull to Int64 throws, so a null key reads as 0, the same as a new
                    // row.
                    return ((Int64)(this[this.tableCountry.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableCountry.PKIDColumn] = value;
            }
        }
        
        public string Country {
            get {
                try {
                    return ((string)(this[this.tableCountry.CountryColumn]));
                }
                catch {
                    // A null country reads as an empty string, as do Capital and UserName.
                    return "";
                }
            }
            set {
                this[this.tableCountry.CountryColumn] = value;
            }
        }

        public string Capital {
            get {
                try {
                    return ((string)(this[this.tableCountry.CapitalColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableCountry.CapitalColumn] = value;
            }
        }
        public string UserName {
            get {
                try {
                    return ((string)(this[this.tableCountry.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableCountry.UserNameColumn] = value;
            }
        }
        
        public Int64 FKUserID {
            get {
                try {
                    return ((Int64)(this[this.tableCountry.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableCountry.FKUserIDColumn] = value;
            }
        }
        
        public DateTime DATE_MODIFIED {
            get {
                try {
                    return ((DateTime)(this[this.tableCountry.DATE_MODIFIEDColumn]));
                }
                catch {
                    // A null modification date reads as the current time, which differs on each
                    // read.
                    return DateTime.Now;
                }
            }
            set {
                this[this.tableCountry.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
