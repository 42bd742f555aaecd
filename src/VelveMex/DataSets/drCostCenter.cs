/*
 * Wraps one row of a dtCostCenter table with typed properties for its cost-center, master
 * cost-center, user and modification-date columns. The constructor caches the owning table once,
 * and every property reads or writes through that table's column objects. Getters never throw: any
 * exception inside them yields a fallback value instead. Setters pass values straight to the row
 * indexer, so type and constraint errors surface only on write.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
    public class drCostCenter : BrironexDataRow
    {
        private dtCostCenter tabledtCostCenter;
        internal drCostCenter(global::System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The cast throws InvalidCastException when the builder's table is not a dtCostCenter,
            // so constructing this row fails for any other table.
            tabledtCostCenter = ((dtCostCenter)(this.Table));
        }

        public long PKID
        {
            get
            {
                // A null field is stored as DBNull.Value, and casting that to long throws; the
                // catch turns it into 0, so a missing key reads the same as a stored 0.
                try
                {
                    return ((long)(this[tabledtCostCenter.PKIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tabledtCostCenter.PKIDColumn] = value;
            }
        }
        public string CostCenter
        {
            get
            {
                try
                {
                    return ((string)(this[tabledtCostCenter.CostCenterColumn]));
                }
                catch
                {
                    // Strings use the same fallback: a DBNull CostCenter reads as the empty
                    // string, which looks the same as a stored empty value.
                    return "";
                }
            }
            set
            {
                this[tabledtCostCenter.CostCenterColumn] = value;
            }
        }
        public long FKCostCenterID
        {
            get
            {
                try
                {
                    return ((long)(this[tabledtCostCenter.FKCostCenterIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tabledtCostCenter.FKCostCenterIDColumn] = value;
            }
        }
        public string MasterCostCenter
        {
            get
            {
                try
                {
                    return ((string)(this[tabledtCostCenter.MasterCostCenterColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tabledtCostCenter.MasterCostCenterColumn] = value;
            }
        }
        public string UserName
        {
            get
            {
                try
                {
                    return ((string)(this[tabledtCostCenter.UserNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tabledtCostCenter.UserNameColumn] = value;
            }
        }
        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[tabledtCostCenter.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tabledtCostCenter.FKUserIDColumn] = value;
            }
        }
        public System.DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[tabledtCostCenter.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    // The fallback is the current clock time, so reading a null DATE_MODIFIED
                    // twice can return two different values.
                    return System.DateTime.Now;
                }
            }
            set
            {
                this[tabledtCostCenter.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
