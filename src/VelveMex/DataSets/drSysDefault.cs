/*
 * Typed view of one row of dtSysDefault, reading and writing its five columns through the column
 * objects cached on the owning table. Getters swallow any read failure and return a fixed fallback
 * (0, an empty string or the current time). Setters pass values straight to the DataRow indexer
 * and let errors propagate.
 */
using System;
using System.Data;
using VelveMex;

namespace VelveMex.DataSets
{
    public class drSysDefault : BrironexDataRow
    {
        dtSysDefault tableSysDefault;

        internal drSysDefault(DataRowBuilder rb) : base(rb)
        {
            // Table is the dtSysDefault whose NewRowFromBuilder made this row, so the cast holds
            // for rows that table creates.
            tableSysDefault = (dtSysDefault)Table;
        }
        public long PKSysDefID
        {
            get
            {
                try
                {
                    return ((long)(this[tableSysDefault.PKSysDefIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableSysDefault.PKSysDefIDColumn] = value;
            }
        }
        public string SysDefKey
        {
            get
            {
                try
                {
                    return ((string)(this[tableSysDefault.SysDefKeyColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableSysDefault.SysDefKeyColumn] = value;
            }
        }
        public string SysDefValue
        {
            get
            {
                try
                {
                    // A DBNull value reads as an empty string, so a caller cannot tell a missing
                    // SysDefValue from one stored as empty.
                    return ((string)(this[tableSysDefault.SysDefValueColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableSysDefault.SysDefValueColumn] = value;
            }
        }
        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[tableSysDefault.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableSysDefault.FKUserIDColumn] = value;
            }
        }
        public DateTime DATE_MODIFIED
        {
            get
            {
                // The DateTime.Now fallback changes on every read and is not stored in the row.
                try
                {
                    return ((DateTime)(this[tableSysDefault.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    return DateTime.Now;
                }
            }
            set
            {
                this[tableSysDefault.DATE_MODIFIEDColumn] = value;
            }
        }
    }

}
