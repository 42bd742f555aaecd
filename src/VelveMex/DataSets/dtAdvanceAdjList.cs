/*
 * Defines the AdvanceAdjList table and its typed row. InitClass creates eight columns and keeps a
 * field for each, and InitVars re-binds those fields by name when the columns already exist. The
 * row class reads every value through its owning table's column fields. NewRowFromBuilder,
 * CreateInstance and GetRowType make new, cloned and selected rows come back as drAdvanceAdjList,
 * which the casting helpers depend on. Row getters catch every error and fall back to a default.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace VelveMex.DataSets {
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Designer code generation.")]
    public class dtAdvanceAdjList : BrironexDataTable {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn FKSeriesIDColumn;
        public BrironexDataColumn EntryNoColumn;
        public BrironexDataColumn EntryDateColumn;
        public BrironexDataColumn TotalAmtColumn;
        public BrironexDataColumn RcvdAmtColumn;
        public BrironexDataColumn AdjAmtColumn;
        public BrironexDataColumn IsPDCAppliedColumn;
        public dtAdvanceAdjList() {
            this.TableName = "AdvanceAdjList";
            // EntryNo, not PKID, is the key here. The array reads EntryNoColumn at this point, so
            // the column must already exist when this body runs. With constraints on, Add rejects
            // a duplicate EntryNo.
            BrironexDataColumn[] _dataColumn193 = { this.EntryNoColumn };
            this.PrimaryKey = _dataColumn193;
        }
        
        /// <summary>
        /// Re-binds the column fields by name for a table whose columns already exist. Each name
        /// must match the one used in InitClass, or the field becomes null.
        /// </summary>
        internal override void InitVars() {
            this.PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            this.FKSeriesIDColumn = ((BrironexDataColumn)(this.Columns["FKSeriesID"]));
            this.EntryNoColumn = ((BrironexDataColumn)(this.Columns["EntryNo"]));
            this.EntryDateColumn = ((BrironexDataColumn)(this.Columns["EntryDate"]));
            this.TotalAmtColumn = ((BrironexDataColumn)(this.Columns["TotalAmt"]));
            this.RcvdAmtColumn = ((BrironexDataColumn)(this.Columns["RcvdAmt"]));
            this.AdjAmtColumn = ((BrironexDataColumn)(this.Columns["AdjAmt"]));
            this.IsPDCAppliedColumn = ((BrironexDataColumn)(this.Columns["IsPDCApplied"]));
        }
        
        internal override void InitClass() {
            this.PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/N", 0L);
            this.FKSeriesIDColumn = AddDataColumn("FKSeriesID", typeof(long), "FKSeriesID/N");
            this.EntryNoColumn = AddDataColumn("EntryNo", typeof(string));
            this.EntryDateColumn = AddDataColumn("EntryDate", typeof(DateTime));
            this.TotalAmtColumn = AddDataColumn("TotalAmt", typeof(decimal));
            this.RcvdAmtColumn = AddDataColumn("RcvdAmt", typeof(decimal));
            this.AdjAmtColumn = AddDataColumn("AdjAmt", typeof(decimal));
            // The flag is stored as a long, and the row's IsPDCApplied property turns it into a
            // bool.
            this.IsPDCAppliedColumn = AddDataColumn("IsPDCApplied", typeof(long), "IsPDCApplied/L");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drAdvanceAdjList this[int index] {
            get {
                // The cast holds because rows made by this table come from NewRowFromBuilder. An
                // index outside 0..Count-1 throws.
                return ((drAdvanceAdjList)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drAdvanceAdjList row) {
            // The row must come from GetNewRow on this table and still be detached. Adding it
            // again, or to another table, throws.
            this.Rows.Add(((DataRow)(row)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance() {
            // Lets Clone and Copy produce this typed table instead of a plain DataTable.
            return new dtAdvanceAdjList();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drAdvanceAdjList GetNewRow() {
            // Returns a detached row holding the column defaults; it is not in Rows until AddRow.
            return ((drAdvanceAdjList)(this.NewRow()));
        }

        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drAdvanceAdjList(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            // Lets the base build arrays of this row type, which is what makes the cast in
            // GetSelectedRows succeed.
            return typeof(drAdvanceAdjList);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drAdvanceAdjList row) {
            // Detaches the row outright rather than marking it Deleted, so no delete is left for a
            // later update.
            this.Rows.Remove(((DataRow)(row)));
        }

        public drAdvanceAdjList[] GetSelectedRows(string Expr) {
            // Expr is a DataTable filter such as "AdjAmt > 0". No match gives an empty array, and
            // a malformed filter throws.
            return (drAdvanceAdjList[])this.Select(Expr);
        }
    }


    public class drAdvanceAdjList : BrironexDataRow {
        dtAdvanceAdjList tableAdvanceAdjList;

        internal drAdvanceAdjList(DataRowBuilder rb) : 
                base(rb) {
            // Caches the owning table so each property can reach its column field.
            this.tableAdvanceAdjList = ((dtAdvanceAdjList)(this.Table));
        }

        public Int64 PKID {
            get {
                try {
                    // A null value cannot be unboxed to Int64, so it throws and the catch returns
                    // 0; a null and a stored 0 read the same.
                    return ((Int64)(this[this.tableAdvanceAdjList.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAdvanceAdjList.PKIDColumn] = value;
            }
        }
        
        public Int64 FKSeriesID {
            get {
                try {
                    return ((Int64)(this[this.tableAdvanceAdjList.FKSeriesIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAdvanceAdjList.FKSeriesIDColumn] = value;
            }
        }
        public String EntryNo {
            get {
                try {
                    return ((string)(this[this.tableAdvanceAdjList.EntryNoColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableAdvanceAdjList.EntryNoColumn] = value;
            }
        }

        public DateTime EntryDate {
            get {
                try {
                    return ((DateTime)(this[this.tableAdvanceAdjList.EntryDateColumn]));
                }
                catch {
                    // A null date reads as the current time, so two reads of the same null value
                    // can differ.
                    return DateTime.Now;
                }
            }
            set {
                this[this.tableAdvanceAdjList.EntryDateColumn] = value;
            }
        }

        public decimal TotalAmt {
            get {
                try {
                    return ((decimal)(this[this.tableAdvanceAdjList.TotalAmtColumn]));
                }
                catch {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableAdvanceAdjList.TotalAmtColumn] = value;
            }
        }

        public decimal RcvdAmt {
            get {
                try {
                    return ((decimal)(this[this.tableAdvanceAdjList.RcvdAmtColumn]));
                }
                catch {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableAdvanceAdjList.RcvdAmtColumn] = value;
            }
        }

        public decimal AdjAmt {
            get {
                try {
                    return ((decimal)(this[this.tableAdvanceAdjList.AdjAmtColumn]));
                }
                catch {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableAdvanceAdjList.AdjAmtColumn] = value;
            }
        }

        public Boolean IsPDCApplied {
            get {
                try {
                    // Convert.ToBoolean maps any non-zero long to true, so 1 or 2 read true and 0
                    // reads false. DBNull throws and reads false.
                    return Convert.ToBoolean(this[this.tableAdvanceAdjList.IsPDCAppliedColumn]);
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableAdvanceAdjList.IsPDCAppliedColumn] = value;
            }
        }
    }
}
