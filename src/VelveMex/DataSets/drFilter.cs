/*
 * Typed row for dtFilter that reads and writes PKID, Description and ModeForm through the column
 * fields of the table cached in the constructor. Any failed read or cast, such as one on a DBNull
 * value, returns 0 or an empty string instead of throwing.
 */
using System.Data;

namespace VelveMex.DataSets
{
    public class drFilter : BrironexDataRow
    {
        dtFilter tableFilter;

        internal drFilter(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The cast throws if the row is built for a table other than dtFilter.
            this.tableFilter = (dtFilter)this.Table;
        }

        public long PKID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableFilter.PKIDColumn]));
                }
                catch
                {
                    // dtFilter.GetNewRow sets PKID to 0, so a new row and a row whose PKID could
                    // not be read both report 0.
                    return 0;
                }
            }
            set
            {
                this[this.tableFilter.PKIDColumn] = value;
            }
        }

        public string Description
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableFilter.DescriptionColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[this.tableFilter.DescriptionColumn] = value;
            }
        }

        public int ModeForm
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableFilter.ModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableFilter.ModeFormColumn] = value;
            }
        }
    }
}
