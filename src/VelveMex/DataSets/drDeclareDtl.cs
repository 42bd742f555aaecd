/*
 * Exposes one row of the Declare_Dtl table as typed properties, each reading or writing its cell
 * through a column field held by the owning dtDeclareDtl. The constructor caches that table once,
 * so every property uses the same column objects that the table binds in its InitClass and
 * InitVars. Getters swallow any failure and return a fallback value, so a null cell or a missing
 * column reads as false, zero, an empty string, null or the current time. Setters let exceptions
 * through.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
    public class drDeclareDtl : BrironexDataRow
    {
        private dtDeclareDtl tableDeclareDtl;

        internal drDeclareDtl(global::System.Data.DataRowBuilder rb) : base(rb)
        {
            // The row builder has already attached this row to its table, so Table is set here.
            // The cast throws if the row is built for any table other than dtDeclareDtl, and every
            // property below depends on this field.
            this.tableDeclareDtl = ((dtDeclareDtl)(this.Table));
        }        

        public bool Checked
        {
            get
            {
                // A database null is stored as DBNull, and unboxing it to bool throws, so the
                // catch turns a null cell into false; callers cannot tell a stored false from a
                // missing value.
                try
                {
                    return ((bool)(this[this.tableDeclareDtl.CheckedColumn]));
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                // Setters have no catch, so a value the column cannot take, or a null column
                // field, raises an exception to the caller.
                this[this.tableDeclareDtl.CheckedColumn] = value;
            }
        }               

        public long FKDecFormID
        {
            get
            {
                try
                {
                    // As with the other long properties, a null or unreadable key reads as 0, so a
                    // stored 0 and an unset key look the same.
                    return ((long)(this[this.tableDeclareDtl.FKDecFormIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableDeclareDtl.FKDecFormIDColumn] = value;
            }
        }

        public long FKSeriesID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableDeclareDtl.FKSeriesIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableDeclareDtl.FKSeriesIDColumn] = value;
            }
        }

        public string Series
        {
            get
            {
                try
                {
                    // A null Series reads as the empty string, so a check for a missing value must
                    // compare with the empty string rather than with null.
                    return ((string)(this[this.tableDeclareDtl.SeriesColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableDeclareDtl.SeriesColumn] = value;
            }
        }

        public long FKID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableDeclareDtl.FKIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableDeclareDtl.FKIDColumn] = value;
            }
        }

        public long SrNo
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableDeclareDtl.SrNoColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableDeclareDtl.SrNoColumn] = value;
            }
        }

        public long InvNo
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableDeclareDtl.InvNoColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableDeclareDtl.InvNoColumn] = value;
            }
        }

        public object InvDate
        {
            get
            {
                try
                {
                    // Typed as object, so no cast can fail here: a null date comes back as
                    // DBNull.Value rather than null, and null is returned only when the cell
                    // itself cannot be read.
                    return ((object)(this[this.tableDeclareDtl.InvDateColumn]));
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                this[this.tableDeclareDtl.InvDateColumn] = value;
            }
        }

        public decimal InvAmount
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.tableDeclareDtl.InvAmountColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableDeclareDtl.InvAmountColumn] = value;
            }
        }

        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableDeclareDtl.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableDeclareDtl.FKUserIDColumn] = value;
            }
        }

        public string UserName
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDeclareDtl.UserNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableDeclareDtl.UserNameColumn] = value;
            }
        }

        public DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((DateTime)(this[this.tableDeclareDtl.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    // Unlike the other fallbacks this one is not fixed: a null or unreadable
                    // DATE_MODIFIED reads as the current local time, so two reads of the same
                    // empty cell give different values.
                    return DateTime.Now;
                }
            }
            set
            {
                this[this.tableDeclareDtl.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
