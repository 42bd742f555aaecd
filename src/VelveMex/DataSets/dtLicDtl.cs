/*
 * Defines the LicDetail table, its six columns and the drLicDtl row type, with typed add, remove,
 * index and select calls over it. InitClass creates the columns, while InitVars rebinds the public
 * column fields by name to columns already present. The row properties read these fields, so one
 * of the two must run before any row is used.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    using System;
    using System.Data;
    
    public class dtLicDtl : BrironexDataTable {
		public BrironexDataColumn FKPartyIDColumn;
		public BrironexDataColumn DescriptionColumn;
		public BrironexDataColumn LicNoColumn;
		public BrironexDataColumn IssueDateColumn;
		public BrironexDataColumn ValidTillColumn;
		public BrironexDataColumn ModeFormColumn;
		
        public dtLicDtl() {
            this.TableName = "LicDetail";
		}
		
        /// <summary>
        /// Columns are looked up by their stored names, so LicNoColumn binds to "No", not "LicNo".
        /// </summary>
        internal override void InitVars() {
			FKPartyIDColumn = (BrironexDataColumn) Columns["FKPartyID"];
			DescriptionColumn = (BrironexDataColumn) Columns["Description"];
			LicNoColumn = (BrironexDataColumn) Columns["No"];
			IssueDateColumn = (BrironexDataColumn) Columns["IssueDate"];
			ValidTillColumn = (BrironexDataColumn) Columns["ValidTill"];
			ModeFormColumn = (BrironexDataColumn) Columns["ModeForm"];
		}
		
        internal override void InitClass() {
			FKPartyIDColumn = AddDataColumn("FKPartyID", typeof(long));
			DescriptionColumn = AddDataColumn("Description", typeof(string));
			LicNoColumn = AddDataColumn("No", typeof(string));
			IssueDateColumn = AddDataColumn("IssueDate", typeof(DateTime));
			ValidTillColumn = AddDataColumn("ValidTill", typeof(DateTime));
			ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
		}
		
        [DebuggerNonUserCode()]
        public drLicDtl this[int index] {
            get {
                return ((drLicDtl)(this.Rows[index]));
            }
        }
		
        [DebuggerNonUserCode()]
        public void AddRow(drLicDtl row) {
            this.Rows.Add(row);
        }
		
        [DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
            return new dtLicDtl();
		}
		
        [DebuggerNonUserCode()]
        public drLicDtl GetNewRow() {
            drLicDtl row = ((drLicDtl)(this.NewRow()));
            return row;
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drLicDtl(builder);
		}
		
        [DebuggerNonUserCode()]
        protected override Type GetRowType() {
            return typeof(drLicDtl);
        }
		
        [DebuggerNonUserCode()]
        public void RemoveRow(drLicDtl row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Expr is a DataTable.Select filter expression, and the cast to drLicDtl[] depends on
        /// GetRowType giving drLicDtl.
        /// </summary>
        public drLicDtl[] GetSelectedRows(string Expr) {
            return (drLicDtl[])this.Select(Expr);
        }

    }
}
