/*
 * A typed table named MailRpt_Dtl with four long columns: a schedule key plus WeekDay, Month and
 * MonthDay. InitClass creates the columns and keeps references to them, and InitVars re-reads
 * those references by column name once the columns exist. The remaining members override DataTable
 * hooks so that NewRow, Clone and Select produce drMailRptDtl rows and arrays, and they add typed
 * helpers for indexing, adding, removing and filtering rows. No primary key is set, so rows are
 * reached by index or Select.
 */
#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtMailRptDtl : BrironexDataTable {
        
        public BrironexDataColumn FKMailRALBETOScheduleIDColumn;
        
        public BrironexDataColumn WeekDayColumn;
        
        public BrironexDataColumn MonthColumn;
        
        public BrironexDataColumn MonthDayColumn;
        
        public dtMailRptDtl() {
            this.TableName = "MailRpt_Dtl";
        }

        internal override void InitClass() {
            base.InitClass();
            this.FKMailRALBETOScheduleIDColumn = base.AddDataColumn("FKMailRALBETOScheduleID", typeof(long));
            this.WeekDayColumn = base.AddDataColumn("WeekDay", typeof(long));
            this.MonthColumn = base.AddDataColumn("Month", typeof(long));
            this.MonthDayColumn = base.AddDataColumn("MonthDay", typeof(long));
        }
        
        /// <summary>
        /// These names must match those used in InitClass; an unknown name makes Columns[...]
        /// return null and leaves the field null.
        /// </summary>
        internal override void InitVars() {
            this.FKMailRALBETOScheduleIDColumn = ((BrironexDataColumn)(base.Columns["FKMailRALBETOScheduleID"]));
            this.WeekDayColumn = ((BrironexDataColumn)(base.Columns["WeekDay"]));
            this.MonthColumn = ((BrironexDataColumn)(base.Columns["Month"]));
            this.MonthDayColumn = ((BrironexDataColumn)(base.Columns["MonthDay"]));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drMailRptDtl this[int index] {
            get {
                return ((drMailRptDtl)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drMailRptDtl row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// DataTable.Clone and Copy call this, so the copy is again a dtMailRptDtl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
            return new dtMailRptDtl();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drMailRptDtl GetNewRow() {
            // NewRow returns a detached row built through NewRowFromBuilder, and the row joins the
            // table only after AddRow.
            drMailRptDtl drow = ((drMailRptDtl)(this.NewRow()));
            return drow;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new drMailRptDtl(builder);
        }
        
        /// <summary>
        /// Select sizes its result array from this type, which lets GetSelectedRows cast the
        /// returned DataRow[] to drMailRptDtl[].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            return typeof(drMailRptDtl);
        }

        /// <summary>
        /// Rows.Remove takes the row out of the collection at once rather than marking it Deleted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drMailRptDtl row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Expr uses DataColumn expression syntax; a malformed filter throws when Select parses it,
        /// and no match gives an empty array.
        /// </summary>
        public drMailRptDtl[] GetSelectedRows(string Expr)
        {
            return (drMailRptDtl[])this.Select(Expr);
        }

        /// <summary>
        /// Example: GetSelectedRows("FKMailRALBETOScheduleID = 5", "WeekDay ASC") returns the rows of
        /// schedule 5 ordered by WeekDay.
        /// </summary>
        public drMailRptDtl[] GetSelectedRows(string Expr, string Sort)
        {
            return (drMailRptDtl[])this.Select(Expr, Sort);
        }
    }
}
#pragma warning restore 1591
