/*
 * Defines the typed table named Declare_Mas and its typed row class drDeclareMas. InitClass adds
 * seventeen columns and stores them in public fields, InitVars re-reads those fields by name, and
 * each drDeclareMas property indexes the row through them. FromDate, ToDate, ReceiptDate and
 * IssueDate are typed object and return the stored value unchanged, so callers see DBNull for an
 * empty date and must unbox a DateTime themselves. The other getters swallow read failures and
 * return 0, an empty string, a space or the current time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    public class dtDeclareMas : BrironexDataTable
    {
        /// <summary>
        /// Public column fields shared with drDeclareMas; within this class they are assigned only
        /// in InitClass and InitVars.
        /// </summary>
        public BrironexDataColumn PKIDColumn ;
        public BrironexDataColumn FormTypeColumn;
        public BrironexDataColumn FormNoColumn;
        public BrironexDataColumn NoOfFormColumn;
        public BrironexDataColumn ToColumn;
        public BrironexDataColumn FromDateColumn;
        public BrironexDataColumn ToDateColumn;
        public BrironexDataColumn ReceiptDateColumn;
        public BrironexDataColumn FKCustomerIDColumn;
        public BrironexDataColumn FKVendorIDColumn;
        public BrironexDataColumn IssueDateColumn;
        public BrironexDataColumn StatusColumn;
        public BrironexDataColumn StatusDescColumn;
        public BrironexDataColumn TypeColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;


        public dtDeclareMas()
        {
            this.TableName = "Declare_Mas";

            // Needs PKIDColumn already assigned by InitClass; with the key in place, PKID values
            // in Rows must be unique and Rows.Find can search by it.
            this.PrimaryKey = new BrironexDataColumn[] { this.PKIDColumn };
        }

        override internal void InitClass()
        {
            // Base columns are added first, so this table's columns come after any columns the
            // base adds.
            base.InitClass();

            // The DataType given to each column must match the cast in the matching drDeclareMas
            // getter, such as long for NoOfForm and char for Status; a mismatch makes the unboxing
            // cast throw and the getter return its fallback instead of the stored value.
            this.PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            this.FormTypeColumn = AddDataColumn("FormType", typeof(string), "Form Type");
            this.FormNoColumn = AddDataColumn("FormNo", typeof(string), "Form No.");
            this.NoOfFormColumn = AddDataColumn("NoOfForm", typeof(long), "No. Of Form/N");
            // In this table To is a string column, and drDeclareMas.To reads it as a string.
            this.ToColumn = AddDataColumn("To", typeof(string), "To/N");
            // The row exposes the four DateTime columns as object, so a DBNull survives a read
            // instead of being replaced by a fallback.
            this.FromDateColumn = AddDataColumn("FromDate", typeof(DateTime), "From Date/N");
            this.ToDateColumn = AddDataColumn("ToDate", typeof(DateTime), "To Date/N");
            this.ReceiptDateColumn = AddDataColumn("ReceiptDate", typeof(DateTime), "Receipt Date");
            this.FKCustomerIDColumn = AddDataColumn("FKCustomerID", typeof(long), "FKCustomerID/N");
            this.FKVendorIDColumn = AddDataColumn("FKVendorID", typeof(long), "FKVendorID/N");
            this.IssueDateColumn = AddDataColumn("IssueDate", typeof(DateTime), "Issue Date/N");
            // Status holds a single char, and StatusDesc is a separate string column; nothing in
            // this class keeps the two in step.
            this.StatusColumn = AddDataColumn("Status", typeof(char), "Status/N");
            this.StatusDescColumn = AddDataColumn("StatusDesc", typeof(string), "StatusDesc");
            this.TypeColumn = AddDataColumn("Type", typeof(string), "Type/N");
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.UserNameColumn = AddDataColumn("UserName", typeof(string), "UserName/L");
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
        }

        internal override void InitVars()
        {
            // The fields are refilled by column name, so each name must match InitClass exactly;
            // an unmatched name leaves its field null, after which getters using it fall back and
            // setters throw.
            this.PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            this.FormTypeColumn = (BrironexDataColumn)Columns["FormType"];
            this.FormNoColumn = (BrironexDataColumn)Columns["FormNo"];
            this.NoOfFormColumn = (BrironexDataColumn)Columns["NoOfForm"];
            this.ToColumn = (BrironexDataColumn)Columns["To"];
            this.FromDateColumn = (BrironexDataColumn)Columns["FromDate"];
            this.ToDateColumn = (BrironexDataColumn)Columns["ToDate"];
            this.ReceiptDateColumn = (BrironexDataColumn)Columns["ReceiptDate"];
            this.FKCustomerIDColumn = (BrironexDataColumn)Columns["FKCustomerID"];
            this.FKVendorIDColumn = (BrironexDataColumn)Columns["FKVendorID"];
            this.IssueDateColumn = (BrironexDataColumn)Columns["IssueDate"];
            this.StatusColumn = (BrironexDataColumn)Columns["Status"];
            this.StatusDescColumn = (BrironexDataColumn)Columns["StatusDesc"];
            this.TypeColumn = (BrironexDataColumn)Columns["Type"];
            this.FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            this.UserNameColumn = (BrironexDataColumn)Columns["UserName"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
        }

        [DebuggerNonUserCode()]
        internal dtDeclareMas(System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Cultures are compared by their name strings, so equal cultures held in different
            // CultureInfo objects are not copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied every time, with no comparison against the
            // DataSet.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode()]
        public drDeclareMas this[int index]
        {
            get
            {
                // An index outside 0 to Rows.Count - 1 throws IndexOutOfRangeException.
                return ((drDeclareMas)(this.Rows[index]));
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drDeclareMas row)
        {
            // Adding a row whose PKID is already present raises ConstraintException; two rows from
            // GetNewRow both carry PKID 0, so the second needs a different PKID before it can be
            // added.
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            // Clone and Copy create the new table through this, so the copy keeps the dtDeclareMas
            // type.
            return new dtDeclareMas();
        }

        [DebuggerNonUserCode()]
        new public drDeclareMas GetNewRow()
        {
            // The cast holds because NewRow builds rows through NewRowFromBuilder; the row stays
            // detached until AddRow.
            drDeclareMas tRow = (drDeclareMas)this.NewRow();
            tRow.PKID = 0;
            return (tRow);
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // Makes each row this table creates a drDeclareMas, which the casts in the indexer and
            // GetNewRow depend on.
            return new drDeclareMas(builder);
        }

        [DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            return typeof(drDeclareMas);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drDeclareMas row)
        {
            // Remove takes the row out at once rather than leaving it in the Deleted state, so it
            // will not appear among deleted changes.
            this.Rows.Remove(row);
        }
    }

    public class drDeclareMas : BrironexDataRow
    {
        dtDeclareMas tableDeclareMas;

        internal drDeclareMas(System.Data.DataRowBuilder rb) : base(rb)
        {
            // Caches the owning table; the cast throws if the row is built for any other table
            // type.
            this.tableDeclareMas = (dtDeclareMas)this.Table;
        }

        public long PKID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableDeclareMas.PKIDColumn]));
                }
                catch
                {
                    // PKID 0 is both the fallback here and the value GetNewRow assigns.
                    return 0;
                }
            }
            set
            {
                this[this.tableDeclareMas.PKIDColumn] = value;
            }
        }



        public string FormType
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDeclareMas.FormTypeColumn]));
                }
                catch
                {
                    return ("");
                }

            }
            set
            {
                this[this.tableDeclareMas.FormTypeColumn] = value;
            }
        }

        public string FormNo
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDeclareMas.FormNoColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[this.tableDeclareMas.FormNoColumn] = value;
            }
        }

        public long NoOfForm
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableDeclareMas.NoOfFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableDeclareMas.NoOfFormColumn] = value;
            }
        }

        public string To
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDeclareMas.ToColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[this.tableDeclareMas.ToColumn] = value;
            }
        }

        public object FromDate
        {
            get
            {
                try
                {
                    // Returns the stored value as is, so an empty cell comes back as DBNull.Value
                    // rather than null; null appears only when the read itself throws, and a
                    // caller that wants a DateTime must check for DBNull before casting.
                    return this[tableDeclareMas.FromDateColumn];
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                // The setter takes any object, so assigning DBNull.Value clears the date, and a
                // value that is not a DateTime is left to the row indexer to convert or reject.
                this[tableDeclareMas.FromDateColumn] = value;
            }
        }

        public object ToDate
        {
            get
            {
                try
                {
                    return this[tableDeclareMas.ToDateColumn];
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                this[tableDeclareMas.ToDateColumn] = value;
            }
        }

        public object ReceiptDate
        {
            get
            {
                try
                {
                    return this[tableDeclareMas.ReceiptDateColumn];
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                this[tableDeclareMas.ReceiptDateColumn] = value;
            }
        }

        public long FKCustomerID
        {
            get
            {
                try
                {
                    return ((long)(this[tableDeclareMas.FKCustomerIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableDeclareMas.FKCustomerIDColumn] = value;
            }
        }
        public long FKVendorID
        {
            get
            {
                try
                {
                    return ((long)(this[tableDeclareMas.FKVendorIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableDeclareMas.FKVendorIDColumn] = value;
            }
        }

        public object IssueDate
        {
            get
            {
                try
                {
                    return this[tableDeclareMas.IssueDateColumn];
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                this[tableDeclareMas.IssueDateColumn] = value;
            }
        }

        public char Status
        {
            get
            {
                try
                {
                    return ((char)(this[tableDeclareMas.StatusColumn]));
                }
                catch
                {
                    // An empty or unreadable Status reads as a space, so a caller testing Status
                    // gets ' ' instead of an exception.
                    return ' ';
                }
            }
            set
            {
                this[tableDeclareMas.StatusColumn] = value;
            }
        }

        public string StatusDesc
        {
            get
            {
                try
                {
                    return ((string)(this[tableDeclareMas.StatusDescColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableDeclareMas.StatusDescColumn] = value;
            }
        }
        public string Type
        {
            get
            {
                try
                {
                    return ((string)(this[tableDeclareMas.TypeColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableDeclareMas.TypeColumn] = value;
            }
        }

        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[tableDeclareMas.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableDeclareMas.FKUserIDColumn] = value;
            }
        }

        public string UserName
        {
            get
            {
                try
                {
                    return ((string)(this[tableDeclareMas.UserNameColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableDeclareMas.UserNameColumn] = value;
            }
        }

        public DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((DateTime)(this[this.tableDeclareMas.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    // A missing DATE_MODIFIED reads as the current time, so the value changes on
                    // every read of an empty cell.
                    return DateTime.Now;
                }
            }
            set
            {
                this[this.tableDeclareMas.DATE_MODIFIEDColumn] = value;
            }
        }

    }
}
