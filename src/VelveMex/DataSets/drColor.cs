/*
 * Wraps one dtColor row, keeping its table from construction and routing each typed property
 * through that table's column object and the DataRow indexer. Getters fall back instead of
 * throwing, while setters pass values and errors straight through.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed row for dtColor. Reads return 0, "" or the current time when a field is null or holds another type, and never throw.
    /// </summary>
    public class drColor : BrironexDataRow
    {
        dtColor tableColor;

        internal drColor(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            tableColor = (dtColor)this.Table;
        }

        public long PKID
        {
            get
            {
                // Unboxing cast: DBNull in the column throws InvalidCastException and the catch
                // returns 0, so a new, unsaved colour and a stored zero read alike.
                try { return (long)this[tableColor.PKIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableColor.PKIDColumn] = value;
            }
        }

        public string Color
        {
            get
            {
                // Casting DBNull to string throws, so an unset colour reads as "".
                try { return (string)this[tableColor.ColorColumn]; }
                catch { return ""; }
            }
            set
            {
                this[tableColor.ColorColumn] = value;
            }
        }

        public string UserName
        {
            get
            {
                try { return (string)this[tableColor.UserNameColumn]; }
                catch { return ""; }
            }
            set
            {
                this[tableColor.UserNameColumn] = value;
            }
        }

        public long FKUserID
        {
            get
            {
                try { return (long)this[tableColor.FKUserIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableColor.FKUserIDColumn] = value;
            }
        }

        public DateTime DATE_MODIFIED
        {
            get
            {
                // The fallback is computed on every read, so an unset stamp gives a different time
                // on each call and cannot be told apart from a stored one by value alone.
                try { return (DateTime)this[tableColor.DATE_MODIFIEDColumn]; }
                catch { return DateTime.Now; }
            }
            set
            {
                this[tableColor.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
