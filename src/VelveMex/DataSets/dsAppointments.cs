/*
 * Defines a typed in-memory table of appointment rows and its matching typed row class, both built
 * on the Brironex table and row bases. InitClass creates the ten columns and stores each one in a
 * public field. InitVars later re-reads those fields from Columns by name, so the names used in
 * the two methods must stay identical. NewRow goes through NewRowFromBuilder, so every row is a
 * drAppointments, and each row caches its typed table to reach the column fields. Property getters
 * catch any read failure and return a fallback, so a null cell reads the same as a stored zero, an
 * empty string or the current time.
 */
using System;

namespace VelveMex.DataSets
{
    #region Datatables
    /// <summary>
    /// Represents the strongly named DataTable class.
    /// </summary>
    public class dtAppointments : BrironexDataTable
    {
        /// <summary>
        /// The drAppointments properties reach their cells through these column fields. InitClass
        /// fills the fields and InitVars rebinds them, so a field left null breaks its matching
        /// property.
        /// </summary>
        public BrironexDataColumn PKScheduleIDColumn;
        public BrironexDataColumn SchSubjectColumn;
        public BrironexDataColumn BodyColumn;
        public BrironexDataColumn LocationColumn;
        public BrironexDataColumn PropertiesColumn;
        public BrironexDataColumn StartDateColumn;
        public BrironexDataColumn EndDateColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn ModeFormColumn;

        public dtAppointments()
        {
            this.TableName = "Appointments_Mas";
            // PKScheduleIDColumn is not assigned in this constructor body, so it must already hold
            // the column created by InitClass. The key makes PKScheduleID values unique and is
            // what Rows.Find searches in Find.
            this.PrimaryKey = new BrironexDataColumn[] { this.PKScheduleIDColumn };
        }

        internal override void InitClass()
        {
            // The base runs first. The columns below are then added in this order, which fixes
            // their order relative to each other in Columns.
            base.InitClass();
            this.PKScheduleIDColumn = this.AddDataColumn("PKScheduleID", typeof(long));
            this.SchSubjectColumn = this.AddDataColumn("SchSubject", typeof(string));
            this.BodyColumn = this.AddDataColumn("Body", typeof(string));
            this.LocationColumn = this.AddDataColumn("Location", typeof(string));
            this.PropertiesColumn = this.AddDataColumn("Properties", typeof(string));
            this.StartDateColumn = this.AddDataColumn("StartDate", typeof(DateTime));
            this.EndDateColumn = this.AddDataColumn("EndDate", typeof(DateTime));
            this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(long));
            this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(DateTime));
            // ModeForm is the only column in this table added with the two extra arguments.
            this.ModeFormColumn = this.AddDataColumn("ModeForm", typeof(int),"ModeForm",0L);
        }

        internal override void InitVars()
        {
            // Rebinds each field to the column of that name now in Columns. The string indexer
            // returns null for a name that is not there, so a renamed column leaves its field null
            // instead of throwing here.
            this.PKScheduleIDColumn = ((BrironexDataColumn)(this.Columns["PKScheduleID"]));
            this.SchSubjectColumn = ((BrironexDataColumn)(this.Columns["SchSubject"]));
            this.BodyColumn = ((BrironexDataColumn)(this.Columns["Body"]));
            this.LocationColumn = ((BrironexDataColumn)(this.Columns["Location"]));
            this.PropertiesColumn = ((BrironexDataColumn)(this.Columns["Properties"]));
            this.StartDateColumn = ((BrironexDataColumn)(this.Columns["StartDate"]));
            this.EndDateColumn = ((BrironexDataColumn)(this.Columns["EndDate"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
            this.ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
        }

        /// <summary>
        /// Rows.Find matches Key against PKScheduleID. For example, Find(42L) returns the row whose
        /// PKScheduleID is 42, or null when no row has that key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drAppointments Find(object Key)
        {
            return ((drAppointments)(this.Rows.Find(Key)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtAppointments(System.Data.DataTable table)
        {
            // Copies only the schema settings of an existing table; no columns or rows are carried
            // over here.
            this.TableName = table.TableName;
            // table.DataSet is dereferenced, so the source table must belong to a DataSet.
            // CaseSensitive is copied only when the source overrides its DataSet's value.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their ToString culture names, so two CultureInfo objects for
            // the same culture count as equal and nothing is copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            // Unlike the three settings above, Prefix and MinimumCapacity are copied
            // unconditionally.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        /// <summary>
        /// The lookup is by position, unlike Find. An index outside 0 to Rows.Count - 1 throws, and
        /// the cast holds because NewRowFromBuilder creates every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drAppointments this[int index]
        {
            get
            {
                return ((drAppointments)(this.Rows[index]));
            }
        }

        /// <summary>
        /// Rows.Add rejects a row that already belongs to a table. It also rejects a row whose
        /// PKScheduleID matches an existing row while constraints are enforced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drAppointments row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// DataTable calls this when it clones or copies itself, so those copies are dtAppointments
        /// too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new dtAppointments();
        }

        //Rows
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drAppointments GetNewRow()
        {
            drAppointments AddRow = ((drAppointments)(this.NewRow()));
            // The key is preset to 0, but the row stays detached until AddRow. Two added rows both
            // left at 0 would share one key value.
            AddRow.PKScheduleID = 0;
            return AddRow;
        }

        /// <summary>
        /// DataTable.NewRow routes through here, which is what makes the casts to drAppointments in
        /// this class succeed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drAppointments(builder);
        }

        /// <summary>
        /// Gives typed row arrays, such as those DataTable builds for Select, drAppointments as
        /// their element type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType()
        {
            return typeof(drAppointments);
        }

        /// <summary>
        /// Rows.Remove deletes and accepts in one step, so the row leaves without a Deleted state
        /// for a later update to act on. The row must belong to this table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drAppointments row)
        {
            this.Rows.Remove(row);
        }

    } //class dtAppointments
    #endregion

    #region DataRow
    /// <summary>
    /// Represents strongly named DataRow class.
    /// </summary>
    public class drAppointments : BrironexDataRow
    {
        /// <summary>
        /// Set once in the constructor so that each property can reach the column fields without
        /// casting Table on every access.
        /// </summary>
        private dtAppointments tableAppointments;

        internal drAppointments(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The cast assumes the row was built by a dtAppointments, which holds for rows made
            // through that table's NewRowFromBuilder.
            this.tableAppointments = ((dtAppointments)(this.Table));
        }

        public long PKScheduleID
        {
            get
            {
                try
                {
                    // Unboxing DBNull or any type other than long throws, and the catch turns that
                    // into 0. An unset key therefore reads the same as a stored 0.
                    return ((long)(this[this.tableAppointments.PKScheduleIDColumn]));
                }
                catch
                {
                    return 0;
                }

            }
            set
            {
                // Writes go straight to the cell, and the DataRow indexer checks the value against
                // the column's type.
                this[this.tableAppointments.PKScheduleIDColumn] = value;
            }
        }
        public string SchSubject
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAppointments.SchSubjectColumn]));
                }
                catch
                {
                    // A null subject reads as an empty string, the same as a stored empty subject.
                    // Body, Location and Properties below behave the same way.
                    return "";
                }

            }
            set
            {
                this[this.tableAppointments.SchSubjectColumn] = value;
            }
        }
        public string Body
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAppointments.BodyColumn]));
                }
                catch
                {
                    return "";
                }

            }
            set
            {
                this[this.tableAppointments.BodyColumn] = value;
            }
        }
        public string Location
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAppointments.LocationColumn]));
                }
                catch
                {
                    return "";
                }

            }
            set
            {
                this[this.tableAppointments.LocationColumn] = value;
            }
        }
        public string Properties
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAppointments.PropertiesColumn]));
                }
                catch
                {
                    return "";
                }

            }
            set
            {
                this[this.tableAppointments.PropertiesColumn] = value;
            }
        }
        public DateTime StartDate
        {
            get
            {
                try
                {
                    return ((DateTime)(this[this.tableAppointments.StartDateColumn]));
                }
                catch
                {
                    // An unreadable start date reads as the current time, taken fresh on each
                    // read. Two reads of the same empty cell can therefore differ by a few
                    // milliseconds.
                    return System.DateTime.Now;
                }

            }
            set
            {
                this[this.tableAppointments.StartDateColumn] = value;
            }
        }
        public DateTime EndDate
        {
            get
            {
                try
                {
                    return ((DateTime)(this[this.tableAppointments.EndDateColumn]));
                }
                catch
                {
                    // When both dates are empty, reading StartDate and then EndDate gives EndDate
                    // a few milliseconds later. A duration computed from the pair is then near
                    // zero rather than an error.
                    return System.DateTime.Now;
                }

            }
            set
            {
                this[this.tableAppointments.EndDateColumn] = value;
            }
        }
        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableAppointments.FKUserIDColumn]));
                }
                catch
                {
                    // An unset user link reads as 0, the same as a stored 0.
                    return 0;
                }

            }
            set
            {
                this[this.tableAppointments.FKUserIDColumn] = value;
            }
        }
        public DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((DateTime)(this[this.tableAppointments.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    // As with StartDate, an empty modification date reads as the moment of the
                    // read.
                    return System.DateTime.Now;
                }

            }
            set
            {
                this[this.tableAppointments.DATE_MODIFIEDColumn] = value;
            }
        }
        public int ModeForm
        {
            get
            {
                try
                {
                    // The cell is unboxed as int, so a boxed value of any other type fails the
                    // cast and reads as 0.
                    return ((int)(this[this.tableAppointments.ModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableAppointments.ModeFormColumn] = value;
            }
        }
    } //class drAppointments
    #endregion
} //namespace
