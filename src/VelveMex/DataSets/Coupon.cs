/*
 * Gives the Coupon_Mas table a typed form, so callers reach its five columns through fields and
 * properties instead of looking them up by name. dtCoupon either creates the columns in InitClass
 * or binds existing ones by name in InitVars, and its row factory makes each row a drCoupon. Each
 * drCoupon keeps its owning dtCoupon and indexes its own values through that table's column
 * fields. Property getters turn a failed read, such as a DBNull value, into a fallback value
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    public class dtCoupon : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn CouponColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtCoupon()
        {
            this.TableName = "Coupon_Mas";
            // Within this class PKIDColumn is set only in InitClass and InitVars, so the key holds
            // a real column only if one of those ran before this constructor body, for example
            // from the base constructor.
            this.PrimaryKey = new System.Data.DataColumn[]{PKIDColumn};
        }
        internal override void InitClass()
        {
            base.InitClass();

            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            CouponColumn = AddDataColumn("Coupon", typeof(string), 100, "Coupon");
            UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
        }

        internal override void InitVars()
        {
            PKIDColumn = (BrironexDataColumn) this.Columns["PKID"];
            CouponColumn = (BrironexDataColumn) this.Columns["Coupon"];
            UserNameColumn = (BrironexDataColumn) this.Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn) this.Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn) this.Columns["DATE_MODIFIED"];
        }

        [DebuggerNonUserCode()]
        public drCoupon Find(object Key)
        {
            // DataRowCollection.Find throws when the table has no primary key and returns null
            // when nothing matches, so a missing key gives null. With the single PKID key, Key is
            // one long value, e.g. Find(5L).
            return (drCoupon) this.Rows.Find(Key);
        }

        [DebuggerNonUserCode()]
        internal dtCoupon(DataTable table)
        {
            // Copies table-level settings only, not columns or rows. table.DataSet is read without
            // a null check, so the source table must belong to a DataSet. CaseSensitive, Locale
            // and Namespace are copied only where the source differs from its DataSet.
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }

            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }

            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }

            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode()]
        public drCoupon this[int index] 
        {
            get
            {
                return (drCoupon) this.Rows[index];
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drCoupon row)
        {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return new dtCoupon();
        }

        [DebuggerNonUserCode()]
        public drCoupon GetNewRow()
        {
            // NewRow goes through NewRowFromBuilder, which is why this cast holds. The row comes
            // back detached and joins the table only when it is passed to AddRow.
            drCoupon row = (drCoupon) this.NewRow();

            row.PKID = 0;
            return row;
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            drCoupon row = new drCoupon(builder);
            return row;
        }

        [DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            return typeof(drCoupon);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drCoupon row)
        {
            // Rows.Remove drops the row outright instead of marking it Deleted, so no pending
            // delete is left for a later update to send.
            this.Rows.Remove(row);
        }
    }

    public class drCoupon : BrironexDataRow
    {
        private dtCoupon tableCoupon;

        internal drCoupon(DataRowBuilder rb) : 
                base(rb)
        {

            tableCoupon = (dtCoupon) this.Table;

        }

        public long PKID
        {
            get
            {
                try
                {
                    // A DBNull value makes the cast throw, and the catch returns 0, so a null PKID
                    // and a key of 0 read the same.
                    return ((long)(this[tableCoupon.PKIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableCoupon.PKIDColumn] = value;
            }
        }

        public string Coupon
        {
            get
            {
                try
                {
                    return ((string)(this[tableCoupon.CouponColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableCoupon.CouponColumn] = value;
            }
        }

        public string UserName
        {
            get
            {
                try
                {
                    return ((string)(this[tableCoupon.UserNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableCoupon.UserNameColumn] = value;
            }
        }

        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[tableCoupon.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableCoupon.FKUserIDColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[tableCoupon.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    // A null DATE_MODIFIED reads as the current time, so two reads of the same
                    // null value can return different results.
                    return System.DateTime.Now;
                }
            }
            set
            {
                this[tableCoupon.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
