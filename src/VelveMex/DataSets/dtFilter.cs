/*
 * Defines the typed table named Filter, with three columns (PKID, Description and ModeForm), whose
 * rows are drFilter objects. InitClass creates the columns and InitVars re-reads them by name. The
 * constructor makes PKID the primary key, so PKID values in Rows must be unique.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    public class dtFilter : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn DescriptionColumn;
        public BrironexDataColumn ModeFormColumn;
        public dtFilter()
        {
            this.TableName = "Filter";
            // Relies on InitClass having assigned PKIDColumn before this runs; otherwise the key
            // array would not hold the PKID column.
            this.PrimaryKey = new BrironexDataColumn[] { this.PKIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            this.DescriptionColumn = AddDataColumn("Description", typeof(string), "Description");
            // ModeForm is an int column, matching the int cast in drFilter.ModeForm; any other
            // stored type would make that getter return 0.
            this.ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
        }

        internal override void InitVars()
        {
            this.PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            this.DescriptionColumn = (BrironexDataColumn)this.Columns["Description"];
            this.ModeFormColumn = (BrironexDataColumn)this.Columns["ModeForm"];
        }

        [DebuggerNonUserCode()]
        public drFilter this[int index]
        {
            get
            {
                return ((drFilter)(this.Rows[index]));
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drFilter row)
        {
            // Adding a second row with an existing PKID, such as two rows from GetNewRow both at
            // 0, raises ConstraintException.
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return new dtFilter();
        }

        [DebuggerNonUserCode()]
        public drFilter GetNewRow()
        {
            drFilter tRow = (drFilter)this.NewRow();
            tRow.PKID = 0;
            return (tRow);
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // Makes NewRow produce drFilter rows, so the casts in GetNewRow and the indexer
            // succeed.
            return new drFilter(builder);
        }

        [DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            return typeof(drFilter);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drFilter row)
        {
            // Removes the row outright instead of marking it Deleted, so no deletion remains to be
            // tracked.
            this.Rows.Remove(row);
        }
    }
}
