/*
 * Provides a typed table for Designation_Mas with PKID, Designation, UserName, FKUserID and
 * DATE_MODIFIED columns, plus a row class whose properties read and write them. NewRowFromBuilder
 * makes every row a drDesignation, which lets Find, the indexer and GetNewRow cast rows they get
 * back from the base table. Each drDesignation reaches its values through the column fields of its
 * owning dtDesignation. New rows stay detached until AddRow, and reads of null or unreadable
 * values return fallback values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    public class dtDesignation : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn DesignationColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtDesignation()
        {
            this.TableName = "Designation_Mas";
            this.PrimaryKey = new System.Data.DataColumn[]{PKIDColumn};
        }
        internal override void InitClass()
        {
            base.InitClass();

            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            DesignationColumn = AddDataColumn("Designation", typeof(string), 100, "Designation");
            UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
        }

        /// <summary>
        /// Binds each field by column name. A name missing from Columns leaves that field null, and
        /// the cast throws if a column is not a BrironexDataColumn.
        /// </summary>
        internal override void InitVars()
        {
            PKIDColumn = (BrironexDataColumn) this.Columns["PKID"];
            DesignationColumn = (BrironexDataColumn) this.Columns["Designation"];
            UserNameColumn = (BrironexDataColumn) this.Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn) this.Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn) this.Columns["DATE_MODIFIED"];
        }

        [DebuggerNonUserCode()]
        public drDesignation Find(object Key)
        {
            return (drDesignation) this.Rows.Find(Key);
        }

        [DebuggerNonUserCode()]
        internal dtDesignation(DataTable table)
        {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }

            // Locales are compared by their culture name strings, so en-US against en-US counts as
            // equal and is not copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }

            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }

            this.Prefix = table.Prefix;
            // Prefix and MinimumCapacity are copied whether or not they differ from the DataSet.
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode()]
        public drDesignation this[int index] 
        {
            get
            {
                // Throws IndexOutOfRangeException when index is outside 0 to Rows.Count - 1.
                return (drDesignation) this.Rows[index];
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drDesignation row)
        {
            // DataRowCollection.Add throws if the row already belongs to this or another table, so
            // pass a fresh row from GetNewRow.
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            // DataTable.Clone and Copy build their result through CreateInstance, so a copy is
            // again a dtDesignation with its typed members.
            return new dtDesignation();
        }

        [DebuggerNonUserCode()]
        public drDesignation GetNewRow()
        {
            drDesignation row = (drDesignation) this.NewRow();

            // PKID is written as 0 so a new row starts with a zero key rather than a null one.
            row.PKID = 0;
            return row;
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // The row builder is handed to drDesignation, whose constructor caches this table as
            // its typed owner.
            drDesignation row = new drDesignation(builder);
            return row;
        }

        [DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            // DataTable uses this type when it builds row arrays, for example from Select.
            return typeof(drDesignation);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drDesignation row)
        {
            this.Rows.Remove(row);
        }
    }

    public class drDesignation : BrironexDataRow
    {
        /// <summary>
        /// Cached once so each property reaches the typed column fields without casting Table
        /// again.
        /// </summary>
        private dtDesignation tableDesignation;

        internal drDesignation(DataRowBuilder rb) : 
                base(rb)
        {

            // The cast throws InvalidCastException if the builder comes from a table that is not a
            // dtDesignation.
            tableDesignation = (dtDesignation) this.Table;

        }

        public long PKID
        {
            get
            {
                try
                {
                    return ((long)(this[tableDesignation.PKIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                // Setters have no catch: a value the column cannot take throws to the caller.
                this[tableDesignation.PKIDColumn] = value;
            }
        }

        public string Designation
        {
            get
            {
                try
                {
                    return ((string)(this[tableDesignation.DesignationColumn]));
                }
                catch
                {
                    // A null or unreadable Designation reads as an empty string.
                    return "";
                }
            }
            set
            {
                this[tableDesignation.DesignationColumn] = value;
            }
        }

        public string UserName
        {
            get
            {
                try
                {
                    return ((string)(this[tableDesignation.UserNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableDesignation.UserNameColumn] = value;
            }
        }

        public long FKUserID
        {
            get
            {
                try
                {
                    // A null FKUserID reads as 0, the same as a stored 0.
                    return ((long)(this[tableDesignation.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableDesignation.FKUserIDColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[tableDesignation.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    return System.DateTime.Now;
                }
            }
            set
            {
                this[tableDesignation.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
