/*
 * Defines a typed DataTable named "Admission_Dtl" with seven columns: four long, two DateTime and
 * one string. InitClass creates the columns and keeps each in a public field, and InitVars later
 * points the same fields at the columns found by name. The row-builder, row-type and instance
 * overrides make the table build drAdmissionDtl rows and dtAdmissionDtl copies, which the
 * indexer's cast relies on.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drAdmissionDtl rows, stored under the table name "Admission_Dtl".
    /// </summary>
    public class dtAdmissionDtl : BrironexDataTable
    {
        /// <summary>
        /// Each column field stays null until InitClass or InitVars assigns it.
        /// </summary>
        public BrironexDataColumn FKAdmissionIDColumn;
        public BrironexDataColumn FKSeriesIDColumn;
        public BrironexDataColumn FromDateColumn;
        public BrironexDataColumn ToDateColumn;
        public BrironexDataColumn FKAttendByIDColumn;
        public BrironexDataColumn FKAccomIDColumn;
        public BrironexDataColumn RemarksColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtAdmissionDtl()
            : base()
        {
            // This constructor sets no PrimaryKey, so nothing here stops two rows from sharing the
            // same FKAdmissionID and FKSeriesID.
            this.TableName = "Admission_Dtl";
        }

        internal override void InitClass()
        {
            // The base setup runs first, then the seven columns are added in this order.
            base.InitClass();
            FKAdmissionIDColumn = AddDataColumn("FKAdmissionID", typeof(long));
            FKSeriesIDColumn = AddDataColumn("FKSeriesID", typeof(long));
            FromDateColumn = AddDataColumn("FromDate", typeof(DateTime));
            ToDateColumn = AddDataColumn("ToDate", typeof(DateTime));
            FKAttendByIDColumn = AddDataColumn("FKAttendByID", typeof(long));
            FKAccomIDColumn = AddDataColumn("FKAccomID", typeof(long));
            RemarksColumn = AddDataColumn("Remarks", typeof(string));
        }

        internal override void InitVars()
        {
            // Each lookup is by name, and a name not in Columns gives null, so every name here
            // must match the one used in InitClass.
            FKAdmissionIDColumn = (BrironexDataColumn)this.Columns["FKAdmissionID"];
            FKSeriesIDColumn = (BrironexDataColumn)this.Columns["FKSeriesID"];
            FromDateColumn = (BrironexDataColumn)this.Columns["FromDate"];
            ToDateColumn = (BrironexDataColumn)this.Columns["ToDate"];
            FKAttendByIDColumn = (BrironexDataColumn)this.Columns["FKAttendByID"];
            FKAccomIDColumn = (BrironexDataColumn)this.Columns["FKAccomID"];
            RemarksColumn = (BrironexDataColumn)this.Columns["Remarks"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drAdmissionDtl this[int index]
        {
            // The cast holds because NewRowFromBuilder builds drAdmissionDtl rows; on a two-row
            // table, this[2] throws IndexOutOfRangeException.
            get { return (drAdmissionDtl)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new dtAdmissionDtl();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drAdmissionDtl(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drAdmissionDtl GetNewRow()
        {
            // NewRow makes a row with this table's columns but does not add it; put it in through
            // Rows.Add.
            drAdmissionDtl retValue = (drAdmissionDtl)this.NewRow();
            return retValue;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            return typeof(drAdmissionDtl);
        }
    }
}
