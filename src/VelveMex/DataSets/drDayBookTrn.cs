/*
 * Gives typed access to one row of the DayBook_Trn table built by dtDayBookTrn. Each property
 * reads or writes one column through the column objects cached on the owning table, so those
 * column fields must be set before a property is used. Getters never throw: any failed read, such
 * as a DBNull cell or a null column field, yields a fixed fallback. Setters let errors from the
 * DataRow indexer surface.
 */
using System;
using System.Data;
using VelveMex;

namespace VelveMex.DataSets
{
    public class drDayBookTrn : BrironexDataRow
    {
        /// <summary>
        /// Owning table, cast once at construction; every property reaches its column through this
        /// reference.
        /// </summary>
        dtDayBookTrn tableDayBookTrn;

        /// <summary>
        /// Rows come from dtDayBookTrn.NewRowFromBuilder, so Table is a dtDayBookTrn here; a row
        /// built by another table type would make this cast throw.
        /// </summary>
        internal drDayBookTrn(DataRowBuilder rb) : base(rb)
        {
            tableDayBookTrn = (dtDayBookTrn)Table;
        }
        public long PKID
        {
            get
            {
                // The catch covers a DBNull cell, a wrong stored type and a null PKIDColumn alike,
                // so a PKID holding DBNull reads back as 0, the same value GetNewRow writes.
                try
                {
                    return ((long)(this[tableDayBookTrn.PKIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableDayBookTrn.PKIDColumn] = value;
            }
        }
        public string DayBook
        {
            get
            {
                // An empty string may mean DBNull or a stored empty value; the same holds for
                // every string property here.
                try
                {
                    return ((string)(this[tableDayBookTrn.DayBookColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableDayBookTrn.DayBookColumn] = value;
            }
        }
        public string SeriesID
        {
            get
            {
                try
                {
                    return ((string)(this[tableDayBookTrn.SeriesIDColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableDayBookTrn.SeriesIDColumn] = value;
            }
        }
        public string SeriesAndTranName
        {
            get
            {
                try
                {
                    return ((string)(this[tableDayBookTrn.SeriesAndTranNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableDayBookTrn.SeriesAndTranNameColumn] = value;
            }
        }
        public char TYPE
        {
            get
            {
                // The cast needs a char in the cell; DBNull or a value of another type falls back
                // to 'R', the same value passed to AddDataColumn for this column.
                try
                {
                    return ((char)(this[tableDayBookTrn.TYPEColumn]));
                }
                catch
                {
                    return 'R';
                }
            }
            set
            {
                this[tableDayBookTrn.TYPEColumn] = value;
            }
        }
        public string DrAmtName
        {
            get
            {
                try
                {
                    return ((string)(this[tableDayBookTrn.DrAmtNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableDayBookTrn.DrAmtNameColumn] = value;
            }
        }
        public string CrAmtName
        {
            get
            {
                try
                {
                    return ((string)(this[tableDayBookTrn.CrAmtNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableDayBookTrn.CrAmtNameColumn] = value;
            }
        }
        public string UserName
        {
            get
            {
                try
                {
                    return ((string)(this[tableDayBookTrn.UserNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableDayBookTrn.UserNameColumn] = value;
            }
        }
        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[tableDayBookTrn.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableDayBookTrn.FKUserIDColumn] = value;
            }
        }
        public DateTime DATE_MODIFIED
        {
            get
            {
                // The fallback is the current time, so two reads of a null DATE_MODIFIED give
                // different values, and the fallback is never written back to the row.
                try
                {
                    return ((DateTime)(this[tableDayBookTrn.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    return DateTime.Now;
                }
            }
            set
            {
                // Only getters catch, so a null DATE_MODIFIEDColumn or a failed constraint check
                // throws from this setter.
                this[tableDayBookTrn.DATE_MODIFIEDColumn] = value;
            }
        }
    }

}
