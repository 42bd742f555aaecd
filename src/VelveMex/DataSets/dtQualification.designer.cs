using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
    public class dtQualification : BrironexDataTable {

        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn QualificationColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
            
        public dtQualification() {
            TableName = "Qualification_Mas";
            PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitClass() {
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            QualificationColumn = AddDataColumn("Qualification", typeof(string), 100, "Qualification");
            UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }

        internal override void InitVars() {
            PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            QualificationColumn = (BrironexDataColumn)Columns["Qualification"];
            UserNameColumn = (BrironexDataColumn)Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
        }

        [DebuggerNonUserCode()]
        public drQualification Find(object Key) {
            return (drQualification)Rows.Find(Key);
        }

        [DebuggerNonUserCode()]
        internal dtQualification(DataTable table) {
            TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                Namespace = table.Namespace;
            }
            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode()]
        public drQualification this[int index] {
            get {
                return (drQualification)Rows[index];
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drQualification row) {
            Rows.Add(row);
        }

        [DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
            return new dtQualification();
        }

        [DebuggerNonUserCodeAttribute()]
        public drQualification GetNewRow() {
            drQualification NewRow = (drQualification)this.NewRow();
            NewRow.PKID = 0;
            return NewRow;
        }

        [DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drQualification(builder);
        }

        [DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(drQualification);
        }

        [DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drQualification row) {
            Rows.Remove(row);
        }
    }
}
