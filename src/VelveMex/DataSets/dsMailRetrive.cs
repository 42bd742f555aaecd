/*
 * Defines a typed in-memory table of retrieved mail messages and its matching typed row class.
 * Each row holds a sender, subject, received date, body, attachment name and three long ids.
 * InitClass adds eight columns, the four text columns with an extra numeric argument of 100, and
 * InitVars rebinds the public column fields by name. Rows come from NewRowFromBuilder as
 * drMailRetrive, which caches the table in tableMail and maps each property onto one column. Each
 * property returns a fallback when a cell can't be read.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
    #region Datatables
    /// <summary>
    /// Represents the strongly named DataTable class.
    /// </summary>
    public class dtMailRetrive : BrironexDataTable
    {
        public BrironexDataColumn PKMailMsgIDColumn;
        public BrironexDataColumn FKMailAccountIDColumn;
        public BrironexDataColumn FromColumn;
        public BrironexDataColumn SubjectColumn;
        public BrironexDataColumn ReceiveddateColumn;
        public BrironexDataColumn BodyColumn;
        public BrironexDataColumn AttachmentNameColumn;
        public BrironexDataColumn MailIDColumn;

        public dtMailRetrive() 
        {
            this.TableName = "Mail_Detail";
        }

        internal override void InitClass()
        {
            // The base runs first, and the eight columns are then added in the order listed.
            base.InitClass();

            PKMailMsgIDColumn = this.AddDataColumn("PKMailMsgID", typeof(long),"PKMailMsgID/L",0L);
            FKMailAccountIDColumn = this.AddDataColumn("FKMailAccountID", typeof(long), "FKMailAccountID/L", 0L);
            FromColumn = this.AddDataColumn("From", typeof(string), 100, "From");
            SubjectColumn = this.AddDataColumn("Subject", typeof(string),100, "Subject");
            // Receiveddate is the only DateTime column here, and its row property falls back to
            // the current time.
            ReceiveddateColumn = this.AddDataColumn("Receiveddate", typeof(DateTime), "Received_Date");
            BodyColumn = this.AddDataColumn("Body", typeof(string), 100, "Body");
            AttachmentNameColumn = this.AddDataColumn("AttachmentName", typeof(string), 100, "AttachmentName");
            MailIDColumn = this.AddDataColumn("MailID", typeof(long), "MailID", 0L);
        }
        internal override void InitVars()
        {
            // Rebinds the eight fields by column name. A missing name yields null, which breaks
            // the matching row property.
            this.PKMailMsgIDColumn = ((BrironexDataColumn)(this.Columns["PKMailMsgID"]));
            this.FKMailAccountIDColumn = ((BrironexDataColumn)(this.Columns["FKMailAccountID"]));
            this.FromColumn = ((BrironexDataColumn)(this.Columns["From"]));
            this.SubjectColumn = ((BrironexDataColumn)(this.Columns["Subject"]));
            this.ReceiveddateColumn = ((BrironexDataColumn)(this.Columns["Receiveddate"]));
            this.BodyColumn = ((BrironexDataColumn)(this.Columns["Body"]));
            this.AttachmentNameColumn = ((BrironexDataColumn)(this.Columns["AttachmentName"]));
            this.MailIDColumn = ((BrironexDataColumn)(this.Columns["MailID"]));
        }

        /// <summary>
        /// Rows.Find searches the table's primary key and returns null when no row matches Key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drMailRetrive Find(object Key)
        {
            return ((drMailRetrive)(this.Rows.Find(Key)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtMailRetrive(System.Data.DataTable table)
        {
            // Copies schema settings from an existing table, which must belong to a DataSet
            // because table.DataSet is dereferenced below. Columns and rows are not copied.
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by culture name text.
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
        /// <summary>
        /// The lookup is by position and throws for an index outside 0 to Rows.Count - 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drMailRetrive this[int index]
        {
            get
            {
                return ((drMailRetrive)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drMailRetrive row)
        {
            // Rows.Add rejects a row that already belongs to a table.
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // DataTable calls this when it clones or copies itself, so those copies stay
            // dtMailRetrive.
            return new dtMailRetrive();
        }

        //Rows
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drMailRetrive GetNewRow()
        {
            // No cell is preset, and the row stays detached until AddRow.
            drMailRetrive AddRow = ((drMailRetrive)(this.NewRow()));
            return AddRow;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            // DataTable.NewRow routes through here, which is what makes the drMailRetrive casts in
            // this class hold.
            return new drMailRetrive(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType()
        {
            // Supplies drMailRetrive as the element type for typed row arrays.
            return typeof(drMailRetrive);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drMailRetrive row)
        {
            // Rows.Remove deletes and accepts in one step, so the row must belong to this table.
            this.Rows.Remove(row);
        }
    }
    #endregion

    #region DataRow
    /// <summary>
    /// Represents strongly named DataRow class.
    /// </summary>
    public class drMailRetrive : BrironexDataRow
    {
        /// <summary>
        /// Cached in the constructor so that each property can reach the column fields.
        /// </summary>
        private dtMailRetrive tableMail;

        internal drMailRetrive(DataRowBuilder rb)
            : base(rb)
        {
            this.tableMail = ((dtMailRetrive)(this.Table));
        }

        /// <summary>
        /// Despite the Column suffix, this property gets and sets the row's long cell. Inside it,
        /// tableMail.PKMailMsgIDColumn is the table's column field of the same name.
        /// </summary>
        public long PKMailMsgIDColumn
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableMail.PKMailMsgIDColumn]));
                }
                catch
                {
                    // A DBNull or unreadable id reads as 0.
                    return 0;
                }

            }
            set
            {
                this[this.tableMail.PKMailMsgIDColumn] = value;
            }
        }

        /// <summary>
        /// As with PKMailMsgIDColumn, this is the row's long value and not a column object.
        /// </summary>
        public long FKMailAccountIDColumn
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableMail.FKMailAccountIDColumn]));
                }
                catch
                {
                    return 0;
                }

            }
            set
            {
                this[this.tableMail.FKMailAccountIDColumn] = value;
            }
        }
        public string From
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableMail.FromColumn]));
                }
                catch
                {
                    // A null sender reads as an empty string. Subject, Body and AttachmentName
                    // below behave the same way.
                    return "";
                }

            }
            set
            {
                this[this.tableMail.FromColumn] = value;
            }
        }
        public string Subject
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableMail.SubjectColumn]));
                }
                catch
                {
                    return "";
                }

            }
            set
            {
                this[this.tableMail.SubjectColumn] = value;
            }
        }
        public DateTime Receiveddate
        {
            get
            {
                try
                {
                    return ((DateTime)(this[this.tableMail.ReceiveddateColumn]));
                }
                catch
                {
                    // An empty received date reads as the moment of the read. Code that orders
                    // rows by this property sees unset mails as the newest, and two reads can
                    // differ.
                    return System.DateTime.Now;
                }

            }
            set
            {
                this[this.tableMail.ReceiveddateColumn] = value;
            }
        }
        public string Body
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableMail.BodyColumn]));
                }
                catch
                {
                    return "";
                }

            }
            set
            {
                this[this.tableMail.BodyColumn] = value;
            }
        }
        public string AttachmentName
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableMail.AttachmentNameColumn]));
                }
                catch
                {
                    return "";
                }

            }
            set
            {
                this[this.tableMail.AttachmentNameColumn] = value;
            }
        }
        public long MailID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableMail.MailIDColumn]));
                }
                catch
                {
                    // An unset MailID reads as 0, the same as a stored 0.
                    return 0;
                }

            }
            set
            {
                this[this.tableMail.MailIDColumn] = value;
            }
        }

    } //class drMailRetrive
    #endregion
} //namespace
