/*
 * Defines the ProdAttr_Mas table and its typed row drProdAttribute. InitClass runs the base setup
 * and then creates nine columns, each kept in a field that InitVars later re-binds by name.
 * NewRowFromBuilder, CreateInstance and GetRowType keep created, cloned and selected rows typed.
 * The row properties read through the owning table's column fields and return a default when a
 * value is null or of another type.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace VelveMex.DataSets {
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Designer code generation.")]
    public class dtProdAttribute : BrironexDataTable {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn FKProdIDColumn;
        public BrironexDataColumn AttributeColumn;
        public BrironexDataColumn AttrCategoryColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn PrevModeFormColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        /// <summary>
        /// No primary key is set here, and Find works only once the table has one.
        /// </summary>
        public dtProdAttribute() {
            this.TableName = "ProdAttr_Mas";
        }

        internal override void InitClass() {
            base.InitClass();

            // Column names given here are the ones InitVars looks up, so renaming a column means
            // changing it in both places.
            this.PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            this.FKProdIDColumn = AddDataColumn("FKProdID", typeof(long), "FKProdID/N");
            this.AttributeColumn = AddDataColumn("Attribute", typeof(string));
            this.AttrCategoryColumn = AddDataColumn("AttrCategory", typeof(string), "Attribute Category");
            this.UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            // ModeForm and PrevModeForm are int columns, which the row reads back as Int32.
            this.ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            this.PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
        }
        
        /// <summary>
        /// Field names must match the column names given in InitClass. A name with no column leaves
        /// its field null, and that property of the row then reads its default.
        /// </summary>
        internal override void InitVars() {
            this.PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            this.FKProdIDColumn = ((BrironexDataColumn)(this.Columns["FKProdID"]));
            this.AttributeColumn = ((BrironexDataColumn)(this.Columns["Attribute"]));
            this.AttrCategoryColumn = ((BrironexDataColumn)(this.Columns["AttrCategory"]));
            this.UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            this.ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
            this.PrevModeFormColumn = ((BrironexDataColumn)(this.Columns["PrevModeForm"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
        }

        /// <summary>
        /// Looks a row up by primary key value, such as 12L. Gives null when none matches, and
        /// throws MissingPrimaryKeyException if the table has no key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drProdAttribute Find(object Key) {
            return ((drProdAttribute)(this.Rows.Find(Key)));
        }
        
        /// <summary>
        /// Copies naming from table. CaseSensitive, Locale and Namespace are set only when they
        /// differ from the owning DataSet's, so inherited values stay inherited. A table outside
        /// any DataSet makes these comparisons throw.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtProdAttribute(DataTable table) {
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
        public drProdAttribute this[int index] {
            get {
                // The cast holds for rows built by NewRowFromBuilder, and an index outside the row
                // range throws.
                return ((drProdAttribute)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drProdAttribute row) {
            // Only a detached row made by this table can be added; adding it twice throws.
            this.Rows.Add(((DataRow)(row)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance() {
            return new dtProdAttribute();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drProdAttribute GetNewRow() {
            drProdAttribute rw = ((drProdAttribute)(this.NewRow()));
            // Sets PKID to 0 explicitly on each new row, which stays detached until AddRow.
            rw.PKID = 0;
            return rw;
        }

        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drProdAttribute(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            // Lets the base create arrays of drProdAttribute, which the array cast in
            // GetSelectedRows relies on.
            return typeof(drProdAttribute);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drProdAttribute row) {
            // Takes the row out of Rows rather than marking it Deleted.
            this.Rows.Remove(((DataRow)(row)));
        }

        public drProdAttribute[] GetSelectedRows(string Expr) {
            // Expr uses DataTable filter syntax; for example, "FKProdID = 7" returns the rows
            // whose FKProdID is 7. No match returns an empty array.
            return (drProdAttribute[])this.Select(Expr);
        }
    }


    public class drProdAttribute : BrironexDataRow {
        dtProdAttribute tableProdAttribute;

        internal drProdAttribute(DataRowBuilder rb) : 
                base(rb) {
            // Caches the owning table so each property reaches its column field.
            this.tableProdAttribute = ((dtProdAttribute)(this.Table));
        }

        public Int64 PKID {
            get {
                try {
                    // Unboxing a null or non-long value throws and the catch returns 0, so a null
                    // PKID looks like a new row.
                    return ((Int64)(this[this.tableProdAttribute.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdAttribute.PKIDColumn] = value;
            }
        }
        
        public Int64 FKProdID {
            get {
                try {
                    return ((Int64)(this[this.tableProdAttribute.FKProdIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdAttribute.FKProdIDColumn] = value;
            }
        }
        
        public String Attribute {
            get {
                try {
                    return ((string)(this[this.tableProdAttribute.AttributeColumn]));
                }
                catch {
                    // A null attribute reads as an empty string, indistinguishable from a stored
                    // empty string.
                    return "";
                }
            }
            set {
                this[this.tableProdAttribute.AttributeColumn] = value;
            }
        }

        public String AttrCategory {
            get {
                try {
                    return ((string)(this[this.tableProdAttribute.AttrCategoryColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableProdAttribute.AttrCategoryColumn] = value;
            }
        }
        public String UserName {
            get {
                try {
                    return ((string)(this[this.tableProdAttribute.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableProdAttribute.UserNameColumn] = value;
            }
        }
        
        public Int64 FKUserID {
            get {
                try {
                    return ((Int64)(this[this.tableProdAttribute.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdAttribute.FKUserIDColumn] = value;
            }
        }
        
        public Int32 ModeForm {
            get {
                try {
                    // The unbox requires an exact Int32, and a null ModeForm reads as 0.
                    return ((Int32)(this[this.tableProdAttribute.ModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdAttribute.ModeFormColumn] = value;
            }
        }
        
        public Int32 PrevModeForm {
            get {
                try {
                    return ((Int32)(this[this.tableProdAttribute.PrevModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdAttribute.PrevModeFormColumn] = value;
            }
        }
        
        public DateTime DATE_MODIFIED {
            get {
                try {
                    return ((DateTime)(this[this.tableProdAttribute.DATE_MODIFIEDColumn]));
                }
                catch {
                    // A null date reads as DateTime.Now, so repeated reads of the same row can
                    // differ.
                    return DateTime.Now;
                }
            }
            set {
                this[this.tableProdAttribute.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
