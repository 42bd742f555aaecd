/*
 * Typed table named Zone_Mas that defines six columns, keeps them in public fields, and creates
 * drZone rows. InitClass adds the columns, and InitVars reassigns each field by column name. The
 * drZone properties read and write through these fields. Lookup by PKID, cloning and row creation
 * are overridden or wrapped so they work with drZone.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    using System.Diagnostics;
    
    public class dtZone : BrironexDataTable {

        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn ZoneColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn DescriptionColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtZone() {
            // The table is identified by this name in any DataSet that looks it up by name.
            this.TableName = "Zone_Mas";

            BrironexDataColumn[] pk = new BrironexDataColumn[1];
            // The key is built from PKIDColumn as it stands at this point, so that column must
            // already exist when the constructor body runs.
            pk[0] = PKIDColumn;
            this.PrimaryKey = pk;
        }
        
        internal override void InitClass() {
            base.InitClass();

            // The column names added here must match the strings in InitVars; otherwise the
            // matching field becomes null after rebinding.
            PKIDColumn = base.AddDataColumn("PKID", typeof(System.Int64), "PKID/L", 0L);
            ZoneColumn = base.AddDataColumn("Zone", typeof(System.String), 100);
            DescriptionColumn = base.AddDataColumn("Description", typeof(System.String), 100);
            UserNameColumn = base.AddDataColumn("UserName", typeof(System.String), 100, "UserName/L");
            FKUserIDColumn = base.AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            DATE_MODIFIEDColumn = base.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }
        
        internal override void InitVars() {
            // Each field is found by name and cast; a missing name yields null, which drZone
            // getters turn into defaults and setters fail on.
            PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            ZoneColumn = ((BrironexDataColumn)(this.Columns["Zone"]));
            DescriptionColumn = ((BrironexDataColumn)(this.Columns["Description"]));
            UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
            FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
        }
        
        [DebuggerNonUserCode()]
        public drZone Find(object Key) {
            // Key is a single PKID value, since PKID is the only key column; no match returns
            // null.
            return ((drZone)(this.Rows.Find(Key)));
        }

        [DebuggerNonUserCode()]
        internal dtZone(DataTable table) {
            // Only settings that differ from the source table's DataSet are copied, leaving the
            // rest unset. A source table with no DataSet fails on the comparisons.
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

        [DebuggerNonUserCode()]
        public drZone this[int index] {
            get {
                return ((drZone)(this.Rows[index]));
            }
        }
        
        [DebuggerNonUserCode()]
        public void AddRow(drZone row) {
            this.Rows.Add(row);
        }
        
        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance() {
            // Clone and Copy in the base DataTable use this, so their results are dtZone
            // instances.
            return new dtZone();
        }

        [DebuggerNonUserCode()]
        public drZone GetNewRow() {
            drZone NewRow = ((drZone)(this.NewRow()));
            // The row starts at PKID 0 and is not yet in Rows; AddRow inserts it.
            NewRow.PKID = 0;
            return NewRow;
        }
        
        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Every row the table creates is a drZone, so the casts in the indexer, Find and
            // GetNewRow hold.
            return new drZone(builder);
        }
        
        [DebuggerNonUserCode()]
        protected override Type GetRowType() {
            return typeof(drZone);
        }
        
        [DebuggerNonUserCode()]
        public void RemoveRow(drZone row) {
            // Rows.Remove takes the row out of the collection outright rather than marking it as
            // deleted.
            this.Rows.Remove(row);
        }
    }
}
