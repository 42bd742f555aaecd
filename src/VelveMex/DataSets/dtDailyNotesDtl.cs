/*
 * Defines a typed DataTable named "DailyNotes" with five columns: three long, one DateTime and one
 * string. InitClass adds the columns and keeps each in a public field, and InitVars rebinds those
 * fields by name. The builder, row-type and instance overrides make the table create
 * drDailyNotesDtl rows and dtDailyNotesDtl copies, which the indexer and GetNewRow casts depend
 * on.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drDailyNotesDtl rows, stored under the table name "DailyNotes".
    /// </summary>
    public class dtDailyNotesDtl : BrironexDataTable
    {
        /// <summary>
        /// These fields are null until InitClass or InitVars assigns them.
        /// </summary>
        public BrironexDataColumn FKAdmissionIDColumn;
        public BrironexDataColumn FKSeriesIDColumn;
        public BrironexDataColumn FKAttendByIDColumn;
        public BrironexDataColumn NotesDateColumn;
        public BrironexDataColumn NotesColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtDailyNotesDtl()
            : base()
        {
            // This constructor sets no PrimaryKey, so rows with equal IDs and NotesDate are all
            // accepted.
            this.TableName = "DailyNotes";
        }

        internal override void InitClass()
        {
            // The base setup runs before the columns are added in this order.
            base.InitClass();
            FKAdmissionIDColumn = AddDataColumn("FKAdmissionID", typeof(long));
            FKSeriesIDColumn = AddDataColumn("FKSeriesID", typeof(long));
            FKAttendByIDColumn = AddDataColumn("FKAttendByID", typeof(long));
            NotesDateColumn = AddDataColumn("NotesDate", typeof(DateTime));
            NotesColumn = AddDataColumn("Notes", typeof(string));
        }

        internal override void InitVars()
        {
            // A name missing from Columns yields null, so each name must equal the one used in
            // InitClass.
            FKAdmissionIDColumn = (BrironexDataColumn)this.Columns["FKAdmissionID"];
            FKSeriesIDColumn = (BrironexDataColumn)this.Columns["FKSeriesID"];
            FKAttendByIDColumn = (BrironexDataColumn)this.Columns["FKAttendByID"];
            NotesDateColumn = (BrironexDataColumn)this.Columns["NotesDate"];
            NotesColumn = (BrironexDataColumn)this.Columns["Notes"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drDailyNotesDtl this[int index]
        {
            // On a table of three rows, valid indexes are 0 to 2, and this[3] throws
            // IndexOutOfRangeException.
            get { return (drDailyNotesDtl)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new dtDailyNotesDtl();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drDailyNotesDtl(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drDailyNotesDtl GetNewRow()
        {
            // The row is made but not added, so it is not in Rows until Rows.Add is called with
            // it.
            drDailyNotesDtl retValue = (drDailyNotesDtl)this.NewRow();
            return retValue;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            return typeof(drDailyNotesDtl);
        }
    }
}
