/*
 * Wraps one row of a dtAdmissionDtl table so callers read and write its columns through typed
 * properties instead of column lookups. The constructor stores the owning table once, and every
 * accessor reaches its column through that stored table and the DataRow indexer. Getters swallow
 * any exception and hand back a fallback value, while setters write straight through and let
 * failures surface to the caller.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// A stay line of an admission: from when to when the patient was in which ward (FKAccomID) under which doctor (FKAttendByID). A date reads DBNull when unset; other reads return 0 or "".
    /// </summary>
    public class drAdmissionDtl : BrironexDataRow
    {
        /// <summary>
        /// Set once in the constructor; every property reads its column objects from here, so no
        /// accessor works unless the row belongs to a dtAdmissionDtl.
        /// </summary>
        dtAdmissionDtl tableAdmissionDtl;

        internal drAdmissionDtl(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // This cast throws InvalidCastException if the row's table is of another type, so
            // construction fails for any table other than dtAdmissionDtl.
            tableAdmissionDtl = (dtAdmissionDtl)this.Table;
        }

        public long FKAdmissionID
        {
            get
            {
                // An unboxing cast: a DBNull value, or a boxed int, throws InvalidCastException,
                // which the catch turns into 0, so 0 means either a stored zero or no value.
                try { return (long)this[tableAdmissionDtl.FKAdmissionIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableAdmissionDtl.FKAdmissionIDColumn] = value;
            }
        }

        public long FKSeriesID
        {
            get
            {
                try { return (long)this[tableAdmissionDtl.FKSeriesIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableAdmissionDtl.FKSeriesIDColumn] = value;
            }
        }

        public object FromDate
        {
            get
            {
                // Returns the stored object as is, DBNull included, so callers must test for
                // DBNull before casting it to DateTime.
                try { return (object)this[tableAdmissionDtl.FromDateColumn]; }
                catch { return DBNull.Value; }
            }
            set
            {
                // Assigning DBNull.Value clears the date; no check is made here, so a value the
                // column cannot hold fails in the DataRow indexer.
                this[tableAdmissionDtl.FromDateColumn] = value;
            }
        }

        public object ToDate
        {
            get
            {
                try { return (object)this[tableAdmissionDtl.ToDateColumn]; }
                catch { return DBNull.Value; }
            }
            set
            {
                this[tableAdmissionDtl.ToDateColumn] = value;
            }
        }

        public long FKAttendByID
        {
            get
            {
                try { return (long)this[tableAdmissionDtl.FKAttendByIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableAdmissionDtl.FKAttendByIDColumn] = value;
            }
        }

        public long FKAccomID
        {
            get
            {
                try { return (long)this[tableAdmissionDtl.FKAccomIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableAdmissionDtl.FKAccomIDColumn] = value;
            }
        }

        public string Remarks
        {
            get
            {
                try { return (string)this[tableAdmissionDtl.RemarksColumn]; }
                catch { return ""; }
            }
            set
            {
                this[tableAdmissionDtl.RemarksColumn] = value;
            }
        }
    }
}
