/*
 * Defines a typed in-memory table keyed on PKID and its matching typed row class. Each row holds a
 * SendTo char and two long links, FKPartyID and FKMailRALBETOScheduleID. InitClass adds the four
 * columns and InitVars rebinds the fields by name. Rows are created through NewRowFromBuilder as
 * drMailRALBETOList. Lookups go through GetSelectedRows, which filters and optionally sorts with
 * DataTable.Select and casts the result to a typed array.
 */
using System;

namespace VelveMex.DataSets
{
    #region Datatables
    /// <summary>
    /// Represents the strongly named DataTable class.
    /// </summary>
    public class dtMailRALBETOList : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn SendToColumn;
        public BrironexDataColumn FKPartyIDColumn;
        public BrironexDataColumn FKMailRALBETOScheduleIDColumn;

        public dtMailRALBETOList()
        {
            this.TableName = "MailRALBETOList";
            // PKIDColumn is not set in this constructor body, so InitClass must already have
            // created it. The key makes PKID values unique across the table's rows.
            this.PrimaryKey = new BrironexDataColumn[] { this.PKIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.PKIDColumn = this.AddDataColumn("PKID", typeof(long),"PKID",0L);
            this.SendToColumn = this.AddDataColumn("SendTo", typeof(char));

            FKPartyIDColumn = this.AddDataColumn("FKPartyID", typeof(long));
            FKMailRALBETOScheduleIDColumn = this.AddDataColumn("FKMailRALBETOScheduleID", typeof(long));
        }

        internal override void InitVars()
        {
            // Rebinds the four fields by column name. A missing name gives null rather than an
            // exception.
            this.PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            this.SendToColumn = ((BrironexDataColumn)(this.Columns["SendTo"]));
            this.FKPartyIDColumn = ((BrironexDataColumn)(this.Columns["FKPartyID"]));
            this.FKMailRALBETOScheduleIDColumn = ((BrironexDataColumn)(this.Columns["FKMailRALBETOScheduleID"]));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drMailRALBETOList this[int index]
        {
            // The lookup is by position and throws for an index outside 0 to Rows.Count - 1.
            get
            {
                return ((drMailRALBETOList)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drMailRALBETOList row)
        {
            // Rows.Add rejects a row that already belongs to a table, and a duplicate PKID while
            // constraints are enforced.
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // DataTable calls this when it clones or copies itself, so those copies stay
            // dtMailRALBETOList.
            return new dtMailRALBETOList();
        }

        //Rows
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drMailRALBETOList GetNewRow()
        {
            // Nothing is preset, not even PKID. The row stays detached until AddRow.
            drMailRALBETOList AddRow = ((drMailRALBETOList)(this.NewRow()));
            return AddRow;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drMailRALBETOList(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType()
        {
            // Select builds its result array from this type, which is what lets GetSelectedRows
            // cast that array to drMailRALBETOList[].
            return typeof(drMailRALBETOList);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drMailRALBETOList row)
        {
            // Rows.Remove deletes and accepts at once, so the row leaves without a Deleted state.
            this.Rows.Remove(row);
        }

        //Find Returns Row(s) based on Expr (filter)
        public drMailRALBETOList[] GetSelectedRows(string Expr)
        {
            // Select treats Expr as a DataColumn filter expression over current rows and skips
            // deleted ones. An empty filter returns every current row, and a malformed one throws.
            // For example, "FKPartyID = 7" returns only the rows whose FKPartyID is 7.
            return ((drMailRALBETOList[])(this.Select(Expr)));
        }
        //Find Returns Row(s) based on Expr(expression, Sort(ex "field1 asc, field2 desc"
        public drMailRALBETOList[] GetSelectedRows(string Expr, string Sort)
        {
            // Sort orders the returned rows. For example, GetSelectedRows("FKPartyID = 7", "PKID
            // desc") returns party 7's rows with the highest PKID first.
            return ((drMailRALBETOList[])(this.Select(Expr, Sort)));
        }
    } //class dtMailRALBETOList
    #endregion

    #region DataRow
    /// <summary>
    /// Represents strongly named DataRow class.
    /// </summary>
    public class drMailRALBETOList : BrironexDataRow
    {
        private dtMailRALBETOList tableMailRALBETOList;

        internal drMailRALBETOList(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // Cached so that the properties can reach the column fields. The cast assumes a
            // dtMailRALBETOList built this row.
            this.tableMailRALBETOList = ((dtMailRALBETOList)(this.Table));
        }

        public Int64 PKID
        {
            get
            {
                try
                {
                    return ((Int64)(this[this.tableMailRALBETOList.PKIDColumn]));
                }
                catch
                {
                    // A DBNull or unreadable key reads as 0.
                    return 0;
                }

            }
            set
            {
                this[this.tableMailRALBETOList.PKIDColumn] = value;
            }
        }
        public char SendTo
        {
            get
            {
                try
                {
                    return ((char)(this[this.tableMailRALBETOList.SendToColumn]));
                }
                catch
                {
                    // An unset SendTo reads as a space rather than throwing, so callers can test
                    // for ' ' to find rows without a value.
                    return ' ';
                }

            }
            set
            {
                this[this.tableMailRALBETOList.SendToColumn] = value;
            }
        }
        public Int64 FKPartyID
        {
            get
            {
                try
                {
                    return ((Int64)(this[this.tableMailRALBETOList.FKPartyIDColumn]));
                }
                catch
                {
                    // An unset party link reads as 0, the same as a stored 0.
                    return 0;
                }

            }
            set
            {
                this[this.tableMailRALBETOList.FKPartyIDColumn] = value;
            }
        }
        public Int64 FKMailRALBETOScheduleID
        {
            get
            {
                try
                {
                    return ((Int64)(this[this.tableMailRALBETOList.FKMailRALBETOScheduleIDColumn]));
                }
                catch
                {
                    // An unset schedule link reads as 0.
                    return 0;
                }

            }
            set
            {
                this[this.tableMailRALBETOList.FKMailRALBETOScheduleIDColumn] = value;
            }
        }

    } //class drMailRALBETOList
    #endregion
} //namespace
