/*
 * Wraps one dtDailyNotesDtl row with typed properties that all go through the table stored by the
 * constructor. Id reads fall back to 0 on any failure, while NotesDate hands back the raw stored
 * object.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// A doctor's note on an admitted patient. NotesDate reads DBNull when unset; other reads return 0.
    /// </summary>
    public class drDailyNotesDtl : BrironexDataRow
    {
        dtDailyNotesDtl tableDailyNotesDtl;

        internal drDailyNotesDtl(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The cast throws unless the row's table is a dtDailyNotesDtl; every accessor depends
            // on this field.
            tableDailyNotesDtl = (dtDailyNotesDtl)this.Table;
        }

        public long FKAdmissionID
        {
            get
            {
                // DBNull or a value boxed as another numeric type fails the unboxing cast, and the
                // catch returns 0.
                try { return (long)this[tableDailyNotesDtl.FKAdmissionIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableDailyNotesDtl.FKAdmissionIDColumn] = value;
            }
        }

        public long FKSeriesID
        {
            get
            {
                try { return (long)this[tableDailyNotesDtl.FKSeriesIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableDailyNotesDtl.FKSeriesIDColumn] = value;
            }
        }

        public long FKAttendByID
        {
            get
            {
                try { return (long)this[tableDailyNotesDtl.FKAttendByIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableDailyNotesDtl.FKAttendByIDColumn] = value;
            }
        }

        public object NotesDate
        {
            get
            {
                // Callers get DBNull for an unset date and must check for it before casting to
                // DateTime.
                try { return (object)this[tableDailyNotesDtl.NotesDateColumn]; }
                catch { return DBNull.Value; }
            }
            set
            {
                this[tableDailyNotesDtl.NotesDateColumn] = value;
            }
        }
    }
}
