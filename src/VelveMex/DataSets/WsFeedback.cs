/*
 * Defines a typed ADO.NET table for feedback records, along with its matching row type. The table
 * builds its six columns in InitClass, rebinds the same column fields by name in InitVars, and
 * makes PKID the primary key so that Find can look rows up by it. The factory overrides make every
 * row the table creates a drFeedback, which caches its owning table and exposes each column as a
 * property. The row getters catch read failures, such as casting a DBNull, and return a fallback
 * value instead of throwing.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace VelveMex.DataSets
{
    public class dtFeedback : BrironexDataTable
    {
        /// <summary>
        /// Column handles are public fields set in both InitClass and InitVars, and every row
        /// property indexes through them, so they must point at this table's own columns.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn SenderNameColumn;
        public BrironexDataColumn FeedbackTransactionColumn;
        public BrironexDataColumn UserFeedbackColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtFeedback()
        {
            TableName = "Feedback";
            // PKIDColumn must already be assigned when this body runs, because this array becomes
            // the table's key, which Find and the uniqueness of PKID values depend on.
            BrironexDataColumn[] _PrimaryKeyColumns = new BrironexDataColumn[] { PKIDColumn };
            PrimaryKey = _PrimaryKeyColumns;
        }
        internal override void InitClass()
        {
            base.InitClass();
            // Each call adds the column to Columns and also returns it. These names are the keys
            // that InitVars looks up later, so renaming a column means changing both places.
            this.PKIDColumn = base.AddDataColumn("PKID", typeof(System.Int64), "PKID/L", 0L);
            this.SenderNameColumn = base.AddDataColumn("SenderName", typeof(System.String), "SenderName");
            this.FeedbackTransactionColumn = base.AddDataColumn("FeedbackTransaction", typeof(System.String), "FeedbackTransaction");
            this.UserFeedbackColumn = base.AddDataColumn("UserFeedback", typeof(System.String), "UserFeedback");
            this.FKUserIDColumn = base.AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            this.DATE_MODIFIEDColumn = base.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }
        internal override void InitVars()
        {
            // Rebinds the fields to columns already in Columns by name. A name that is not found
            // leaves its field null, so that column's getter falls back to its default and its
            // setter throws.
            this.PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            this.SenderNameColumn = (BrironexDataColumn)Columns["SenderName"];
            this.FeedbackTransactionColumn = (BrironexDataColumn)Columns["FeedbackTransaction"];
            this.UserFeedbackColumn = (BrironexDataColumn)Columns["UserFeedback"];
            this.FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
        }
        #region Custum Methods

        [System.Diagnostics.DebuggerNonUserCode()]
        public drFeedback Find(Object Key)
        {
            // Searches by the primary key set in the constructor. It yields null when no row has
            // that key, and the cast keeps that null.
            return ((drFeedback)(Rows.Find(Key)));
        }

        #endregion
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtFeedback(System.Data.DataTable table)
        {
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
        [System.Diagnostics.DebuggerNonUserCode()]
        public drFeedback this[int index]
        {
            get
            {
                return (drFeedback)(this.Rows[index]);
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drFeedback row)
        {
            // Throws if the row already belongs to a table or if its PKID repeats a key already
            // present.
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            // DataTable calls this when cloning or copying, so the copy is again a dtFeedback.
            return new dtFeedback();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drFeedback GetNewRow()
        {
            // The row stays detached until AddRow is called, and its PKID is forced to 0. Because
            // PKID is the primary key, a caller adding several new rows must give each one a
            // distinct PKID first, or the second add fails the uniqueness check.
            drFeedback row = ((drFeedback)(this.NewRow()));
            row.PKID = 0;
            return row;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // NewRow routes through here, which is why the casts in GetNewRow and in the indexer
            // succeed.
            return new drFeedback(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            return typeof(drFeedback);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drFeedback row)
        {
            // Rows.Remove takes the row out of the collection instead of marking it Deleted, so no
            // pending delete is left in the table.
            this.Rows.Remove(row);
        }


    }

    public class drFeedback : BrironexDataRow
    {
        private dtFeedback tableFeedback;

        internal drFeedback(System.Data.DataRowBuilder rb) : base(rb)
        {
            // Cached once, so each property reaches its column field without casting Table again.
            this.tableFeedback = ((dtFeedback)(this.Table));
        }

        public long PKID
        {
            get
            {
                try
                {
                    // A DBNull value makes this cast throw, and the catch turns that into 0, so a
                    // null PKID reads the same as the 0 given to a new row.
                    return ((System.Int64)(this[this.tableFeedback.PKIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableFeedback.PKIDColumn] = value;
            }
        }
        public string SenderName
        {
            get
            {
                try
                {
                    // For a null value the catch yields "", so callers cannot tell a null sender
                    // from an empty one; the other string properties behave the same way.
                    return ((System.String)(this[this.tableFeedback.SenderNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableFeedback.SenderNameColumn] = value;
            }
        }

        public string FeedbackTransaction
        {
            get
            {
                try
                {
                    return ((System.String)(this[this.tableFeedback.FeedbackTransactionColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableFeedback.FeedbackTransactionColumn] = value;
            }
        }

        public string UserFeedback
        {
            get
            {
                try
                {
                    return ((System.String)(this[this.tableFeedback.UserFeedbackColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableFeedback.UserFeedbackColumn] = value;
            }
        }
        public long FKUserID
        {
            get
            {
                try
                {
                    return ((System.Int64)(this[this.tableFeedback.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableFeedback.FKUserIDColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    // On a null or unreadable value this returns the current time, so two reads of
                    // the same empty cell can give different results.
                    return ((System.DateTime)(this[this.tableFeedback.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    return DateTime.Now;
                }
            }
            set
            {
                this[this.tableFeedback.DATE_MODIFIEDColumn] = value;
            }
        }

    }
}
