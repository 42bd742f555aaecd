using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
    public class dtDept : BrironexDataTable {

        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn DepartmentColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
            
        public dtDept() {
            TableName = "Dept_Mas";
            PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitClass() {
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            DepartmentColumn = AddDataColumn("Department", typeof(string), 100, "Dept");
            UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }

        internal override void InitVars() {
            PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            DepartmentColumn = (BrironexDataColumn)Columns["Department"];
            UserNameColumn = (BrironexDataColumn)Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
        }

        [DebuggerNonUserCode()]
        public drDept Find(object Key) {
            return (drDept)Rows.Find(Key);
        }

        [DebuggerNonUserCode()]
        internal dtDept(DataTable table) {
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
        public drDept this[int index] {
            get {
                return (drDept)Rows[index];
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drDept row) {
            Rows.Add(row);
        }

        [DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
            return new dtDept();
        }

        [DebuggerNonUserCodeAttribute()]
        public drDept GetNewRow() {
            drDept NewRow = (drDept)this.NewRow();
            NewRow.PKID = 0;
            return NewRow;
        }

        [DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drDept(builder);
        }

        [DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(drDept);
        }

        [DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drDept row) {
            Rows.Remove(row);
        }
    }
}
