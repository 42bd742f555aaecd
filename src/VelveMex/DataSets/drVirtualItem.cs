/*
 * Typed row for the virtual item table, where each property maps one column through the
 * dtVirtualItem column fields cached at construction. Setters store the value straight into the
 * row. Every getter wraps its cast in a catch-all and returns a fallback instead of throwing, so a
 * null or wrongly typed cell reads as 0, false, an empty string, a space or the current time,
 * depending on the property. Callers therefore cannot tell a stored fallback value from a missing
 * one through these properties.
 */
using System;
using System.Data;
using VelveMex;

namespace VelveMex.DataSets
{
    public class drVirtualItem : BrironexDataRow
    {
        private dtVirtualItem tableVirtualItem;
        internal drVirtualItem(DataRowBuilder rb)
            : base(rb)
        {
            // Every property below needs this field; the cast fails unless the row was created by
            // a dtVirtualItem, whose NewRowFromBuilder calls this constructor.
            this.tableVirtualItem = ((dtVirtualItem)(this.Table));
        }
        /// <summary>
        /// The dtVirtualItem constructor names this column as part of the primary key, together
        /// with PKID and AFKProdID, and dtVirtualItem.GetNewRow sets all three to 0.
        /// </summary>
        public long VirtualItemID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableVirtualItem.VirtualItemIDColumn]));
                }
                catch
                {
                    // A null key part also reads as 0, the same value GetNewRow writes, so 0
                    // cannot tell a new row from an unreadable one.
                    return 0;
                }
            }

            set
            {
                // Unlike the getter, the setter has no catch, so any exception the row raises on
                // assignment reaches the caller.
                this[this.tableVirtualItem.VirtualItemIDColumn] = value;
            }
        }
        public long PKID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableVirtualItem.PKIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }

            set
            {
                this[this.tableVirtualItem.PKIDColumn] = value;
            }
        }
        public long AFKProdID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableVirtualItem.AFKProdIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }

            set
            {
                this[this.tableVirtualItem.AFKProdIDColumn] = value;
            }
        }
        public long VFKProdID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableVirtualItem.VFKProdIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }

            set
            {
                this[this.tableVirtualItem.VFKProdIDColumn] = value;
            }
        }
        /// <summary>
        /// A null or unreadable cell reads as 0 here, whatever default dtVirtualItem.InitClass
        /// gives the column.
        /// </summary>
        public decimal Qty
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.tableVirtualItem.QtyColumn]));
                }
                catch
                {
                    return 0;
                }
            }

            set
            {
                this[this.tableVirtualItem.QtyColumn] = value;
            }
        }
        /// <summary>
        /// The fallback is a space, not the '1' passed as the column default in
        /// dtVirtualItem.InitClass, so a blank unit code and a null cell look the same.
        /// </summary>
        public char QtyUnit
        {
            get
            {
                try
                {
                    return ((char)(this[this.tableVirtualItem.QtyUnitColumn]));
                }
                catch
                {
                    return ' ';
                }
            }

            set
            {
                this[this.tableVirtualItem.QtyUnitColumn] = value;
            }
        }
        public string QtyUnitDesc
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableVirtualItem.QtyUnitDescColumn]));
                }
                catch
                {
                    return "";
                }
            }

            set
            {
                this[this.tableVirtualItem.QtyUnitDescColumn] = value;
            }
        }
        public string Unit1
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableVirtualItem.Unit1Column]));
                }
                catch
                {
                    return "";
                }
            }

            set
            {
                this[this.tableVirtualItem.Unit1Column] = value;
            }
        }
        /// <summary>
        /// A null cell reads as false, so unset and explicitly false cannot be told apart through
        /// this getter.
        /// </summary>
        public bool SellLoose
        {
            get
            {
                try
                {
                    return ((bool)(this[this.tableVirtualItem.SellLooseColumn]));
                }
                catch
                {
                    return false;
                }
            }

            set
            {
                this[this.tableVirtualItem.SellLooseColumn] = value;
            }
        }
        /// <summary>
        /// An unreadable cell reads as 0, so arithmetic that divides by this ratio must guard
        /// against zero.
        /// </summary>
        public decimal ValueRatio
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.tableVirtualItem.ValueRatioColumn]));
                }
                catch
                {
                    return 0;
                }
            }

            set
            {
                this[this.tableVirtualItem.ValueRatioColumn] = value;
            }
        }
        public string NameToDisplay
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableVirtualItem.NameToDisplayColumn]));
                }
                catch
                {
                    return "";
                }
            }

            set
            {
                this[this.tableVirtualItem.NameToDisplayColumn] = value;
            }
        }
        public string UserName
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableVirtualItem.UserNameColumn]));
                }
                catch
                {
                    return "";
                }
            }

            set
            {
                this[this.tableVirtualItem.UserNameColumn] = value;
            }
        }
        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableVirtualItem.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }

            set
            {
                this[this.tableVirtualItem.FKUserIDColumn] = value;
            }
        }
        /// <summary>
        /// The fallback is DateTime.Now, evaluated on each read, so a row with no stored date
        /// reports a different time every time it is read, and that time is never written back.
        /// </summary>
        public System.DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tableVirtualItem.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    return DateTime.Now;
                }
            }

            set
            {
                this[this.tableVirtualItem.DATE_MODIFIEDColumn] = value;
            }
        }
        /// <summary>
        /// As with PrevModeForm below, a null cell reads as 0, so 0 is both a real value and the
        /// fallback.
        /// </summary>
        public int ModeForm
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableVirtualItem.ModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }

            set
            {
                this[this.tableVirtualItem.ModeFormColumn] = value;
            }
        }
        public int PrevModeForm
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableVirtualItem.PrevModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }

            set
            {
                this[this.tableVirtualItem.PrevModeFormColumn] = value;
            }
        }
    }
}
