/*
 * Defines the typed table named AccomType_Mas and its typed row class drAccomType. InitClass
 * builds thirteen columns and stores each one in a public field, InitVars fills the same fields
 * again by looking the columns up by name, and the row properties read and write values through
 * those fields. Rows the table creates come from NewRow, which calls NewRowFromBuilder, so they
 * are drAccomType objects and the casts in the indexer, Find and GetNewRow hold. PKID is the
 * single-column primary key, so two rows in Rows cannot share a PKID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    public class dtAccomType : BrironexDataTable
    {
        /// <summary>
        /// The column fields are public so the row class and callers can index rows by column
        /// object; within this class they are assigned only in InitClass and InitVars.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn DescriptionColumn;
        public BrironexDataColumn AliasColumn;
        public BrironexDataColumn RateHikeByColumn;
        public BrironexDataColumn NoOfAccomColumn;
        public BrironexDataColumn PrifixColumn;
        public BrironexDataColumn FromColumn;
        public BrironexDataColumn ToColumn;
        public BrironexDataColumn RemarksColumn;
        public BrironexDataColumn RoundOfFactorColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtAccomType()
        {
            this.TableName = "AccomType_Mas";

            // Uses the PKIDColumn field as it stands when this runs, so InitClass must already
            // have assigned it; the key then makes PKID unique and lets Rows.Find look rows up by
            // it.
            this.PrimaryKey = new BrironexDataColumn[] { this.PKIDColumn };
        }


        override internal void InitClass()
        {
            base.InitClass();

            // Each DataType here must match the cast in the matching drAccomType property, because
            // an unboxing cast to a different type throws and the getter then returns its
            // fallback; storing From as long, for example, would make From always read 0.
            this.PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/N", 0L);
            this.DescriptionColumn = AddDataColumn("Description", typeof(string), 200, "Description");
            this.AliasColumn = AddDataColumn("Alias", typeof(string), 50, "Alias");
            this.RateHikeByColumn = AddDataColumn("RateHikeBy", typeof(decimal), "Rate Hike By");
            this.NoOfAccomColumn = AddDataColumn("NoOfAccom", typeof(int), "No Of Accommodation");
            this.PrifixColumn = AddDataColumn("Prifix", typeof(string), "Prifix/N");
            this.FromColumn = AddDataColumn("From", typeof(int), "From/N");
            this.ToColumn = AddDataColumn("To", typeof(int), "To/N");
            this.RemarksColumn = AddDataColumn("Remarks", typeof(string), 1000, "Remarks/N");
            this.RoundOfFactorColumn = AddDataColumn("RoundOfFactor", typeof(decimal), "Round Of Factor");
            this.UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
        }

        internal override void InitVars()
        {
            // Lookups are by name, so the order here does not matter, but each name must match
            // InitClass exactly; a name with no column leaves its field null, after which getters
            // using it fall back to their defaults and setters throw.
            this.PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            this.DescriptionColumn = (BrironexDataColumn)Columns["Description"];
            this.AliasColumn = (BrironexDataColumn)Columns["Alias"];
            this.RateHikeByColumn = (BrironexDataColumn)Columns["RateHikeBy"];
            this.NoOfAccomColumn = (BrironexDataColumn)Columns["NoOfAccom"];
            this.RemarksColumn = (BrironexDataColumn)Columns["Remarks"];
            this.PrifixColumn = (BrironexDataColumn)Columns["Prifix"];
            this.FromColumn = (BrironexDataColumn)Columns["From"];
            this.ToColumn = (BrironexDataColumn)Columns["To"];
            this.RoundOfFactorColumn = (BrironexDataColumn)Columns["RoundOfFactor"];
            this.UserNameColumn = (BrironexDataColumn)Columns["UserName"];
            this.FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
        }

        [DebuggerNonUserCode()]
        public drAccomType Find(object Key)
        {
            return ((drAccomType)(this.Rows.Find(Key)));
        }

        [DebuggerNonUserCode()]
        internal dtAccomType(System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their culture name strings, so two CultureInfo objects for
            // the same culture count as equal and nothing is copied.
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
        public drAccomType this[int index]
        {
            get
            {
                // An index outside 0 to Rows.Count - 1 throws IndexOutOfRangeException; there is
                // no fallback like the row getters have.
                return ((drAccomType)(this.Rows[index]));
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drAccomType row)
        {
            // The row must be detached and created by this table; adding a row whose PKID is
            // already present, for example a second row from GetNewRow while one holding 0 is in
            // Rows, raises ConstraintException.
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            // DataTable.Clone and Copy call this, so clones come back as dtAccomType rather than a
            // plain DataTable.
            return new dtAccomType();
        }

        [DebuggerNonUserCode()]
        new public drAccomType GetNewRow()
        {
            // The cast succeeds because NewRow builds the row through NewRowFromBuilder; the row
            // stays detached until AddRow.
            drAccomType tRow = (drAccomType)this.NewRow();
            // PKID is set to 0 explicitly, so a new row's key reads 0 whatever default the column
            // carries.
            tRow.PKID = 0;
            return (tRow);
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // Without this override, NewRow would make plain DataRow objects and every cast to
            // drAccomType in this class would throw.
            return new drAccomType(builder);
        }

        [DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            return typeof(drAccomType);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drAccomType row)
        {
            // Rows.Remove drops the row outright instead of marking it Deleted, so change tracking
            // will not report a deletion for it.
            this.Rows.Remove(row);
        }
    }

    public class drAccomType : BrironexDataRow
    {
        dtAccomType tableAccomType;

        internal drAccomType(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // Caches the owning table as dtAccomType; the cast throws if the builder belongs to
            // another table type.
            this.tableAccomType = (dtAccomType)this.Table;
        }

        public long PKID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableAccomType.PKIDColumn]));
                }
                catch
                {
                    // A DBNull or failed read gives 0, the same value GetNewRow assigns, so 0
                    // stands both for a new row and for a key that could not be read.
                    return 0;
                }
            }
            set
            {
                this[this.tableAccomType.PKIDColumn] = value;
            }
        }

        public string Description
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAccomType.DescriptionColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[this.tableAccomType.DescriptionColumn] = value;
            }
        }

        public string Alias
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAccomType.AliasColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[this.tableAccomType.AliasColumn] = value;
            }
        }

        public decimal RateHikeBy
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.tableAccomType.RateHikeByColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableAccomType.RateHikeByColumn] = value;
            }
        }

        public int NoOfAccom
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableAccomType.NoOfAccomColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableAccomType.NoOfAccomColumn] = value;
            }
        }

        public string Remarks
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAccomType.RemarksColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[this.tableAccomType.RemarksColumn] = value;
            }
        }

        public string Prifix
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAccomType.PrifixColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[this.tableAccomType.PrifixColumn] = value;
            }
        }

        public int From
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableAccomType.FromColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableAccomType.FromColumn] = value;
            }
        }

        /// <summary>
        /// The property is named TO but is backed by ToColumn, the column named To.
        /// </summary>
        public int TO
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableAccomType.ToColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableAccomType.ToColumn] = value;
            }
        }


        public decimal RoundOfFactor
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.tableAccomType.RoundOfFactorColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableAccomType.RoundOfFactorColumn] = value;
            }
        }

        public string UserName
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAccomType.UserNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableAccomType.UserNameColumn] = value;
            }
        }

        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableAccomType.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableAccomType.FKUserIDColumn] = value;
            }
        }

        public DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((DateTime)(this[this.tableAccomType.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    // A missing or unreadable DATE_MODIFIED reads as the current time, so two
                    // reads of the same empty cell give different values and the result does not
                    // show that the cell was empty.
                    return DateTime.Now;
                }
            }
            set
            {
                this[this.tableAccomType.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
