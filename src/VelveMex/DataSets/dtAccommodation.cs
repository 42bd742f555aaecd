/*
 * Typed table named Accommodation_Mas that defines twelve columns, keeps public fields for them,
 * and creates drAccommodation rows. InitClass builds the columns and stores each in its field.
 * InitVars re-reads the fields by column name from Columns. The drAccommodation properties read
 * and write through these fields, so a field left null makes its property read as a default and
 * its setter fail. Row creation, lookup by key, cloning and Select are overridden or wrapped so
 * they produce drAccommodation instances.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    using System.Diagnostics;
    
    public class dtAccommodation : BrironexDataTable {
        /// <summary>
        /// Column fields shared with drAccommodation, which indexes each row through them.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn DescriptionColumn;
        public BrironexDataColumn AliasColumn;
        public BrironexDataColumn AccomTypeColumn;
        public BrironexDataColumn FKAccomTypeIDColumn;
        public BrironexDataColumn StatusColumn;
        public BrironexDataColumn StatusDescColumn;
        public BrironexDataColumn RemarksColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtAccommodation() {
            // This name must equal the string dsAccomType uses to find this table in InitVars.
            this.TableName = "Accommodation_Mas";

            BrironexDataColumn[] pk = new BrironexDataColumn[1];
            // The key array takes whatever PKIDColumn holds when this body runs, so PKID must
            // already have been created by then.
            pk[0] = PKIDColumn;
            this.PrimaryKey = pk;
        }

        internal override void InitClass() {
            base.InitClass();

            // Each name passed here is the same string InitVars looks up. Renaming a column in
            // only one place leaves its field null after InitVars runs.
            PKIDColumn = base.AddDataColumn("PKID", typeof(System.Int64), "PKID/N", 0L);
            DescriptionColumn = base.AddDataColumn("Description", typeof(System.String), 200, "Description");
            AliasColumn = base.AddDataColumn("Alias", typeof(System.String), 50, "Alias/L");
            AccomTypeColumn = base.AddDataColumn("AccomType", typeof(System.String), 50, "AccomType");
            FKAccomTypeIDColumn = base.AddDataColumn("FKAccomTypeID", typeof(System.Int64), "FKAccomTypeID/N");
            StatusColumn = base.AddDataColumn("Status", typeof(System.Char), "Status/N");
            StatusDescColumn = base.AddDataColumn("StatusDesc", typeof(System.String), "StatusDesc");
            RemarksColumn = base.AddDataColumn("Remarks", typeof(System.String), 1000, "Remarks/N");
            ModeFormColumn = base.AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            UserNameColumn = base.AddDataColumn("UserName", typeof(System.String), 100, "UserName/L");
            FKUserIDColumn = base.AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            DATE_MODIFIEDColumn = base.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }
        
        internal override void InitVars() {
            // Lookups go by name and the result is cast; a name missing from Columns leaves the
            // field null.
            PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            DescriptionColumn = ((BrironexDataColumn)(this.Columns["Description"]));
            AliasColumn = ((BrironexDataColumn)(this.Columns["Alias"]));
            AccomTypeColumn = ((BrironexDataColumn)(this.Columns["AccomType"]));
            FKAccomTypeIDColumn = ((BrironexDataColumn)(this.Columns["FKAccomTypeID"]));
            StatusColumn = ((BrironexDataColumn)(this.Columns["Status"]));
            StatusDescColumn = ((BrironexDataColumn)(this.Columns["StatusDesc"]));
            RemarksColumn = ((BrironexDataColumn)(this.Columns["Remarks"]));
            ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
            UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
            FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
        }
        
        [DebuggerNonUserCode()]
        public drAccommodation Find(object Key) {
            // Rows.Find matches against the primary key, so Key is a single PKID value here. It
            // returns null when no row has that key.
            return ((drAccommodation)(this.Rows.Find(Key)));
        }

        [DebuggerNonUserCode()]
        internal dtAccommodation(DataTable table) {
            // The source table is copied in: CaseSensitive, Locale and Namespace are set only when
            // they differ from the source's DataSet, so matching values stay unset. The source
            // table must belong to a DataSet, because table.DataSet is dereferenced without a
            // check.
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their names as strings, not by object identity.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        [DebuggerNonUserCode()]
        public drAccommodation this[int index] {
            get {
                return ((drAccommodation)(this.Rows[index]));
            }
        }
        
        [DebuggerNonUserCode()]
        public void AddRow(drAccommodation row) {
            this.Rows.Add(row);
        }
        
        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance() {
            // The base DataTable calls this when it needs a fresh table of the same type, as in
            // Clone or Copy, so the copy stays a dtAccommodation.
            return new dtAccommodation();
        }
        
        [DebuggerNonUserCode()]
        public drAccommodation GetNewRow() {
            drAccommodation NewRow = ((drAccommodation)(this.NewRow()));
            // The new row is not added to Rows; callers fill it and then pass it to AddRow.
            NewRow.PKID = 0;
            return NewRow;
        }
        
        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Every row the table creates, whether from NewRow or from loading, becomes a
            // drAccommodation. The casts in the indexer, Find and GetNewRow rely on this.
            return new drAccommodation(builder);
        }
        
        [DebuggerNonUserCode()]
        protected override Type GetRowType() {
            // The base DataTable uses this type when it builds row arrays, which is what lets
            // GetSelectedRows cast the result of Select.
            return typeof(drAccommodation);
        }
        
        [DebuggerNonUserCode()]
        public void RemoveRow(drAccommodation row) {
            this.Rows.Remove(row);
        }

        public drAccommodation[] GetSelectedRows(string Expr) {
            // Expr is a DataTable.Select filter expression. The result array is already typed by
            // GetRowType, so the array cast succeeds; an empty match yields an empty array.
            return (drAccommodation[])Select(Expr);
        }
    }
}
