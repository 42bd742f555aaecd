/*
 * Defines a one-column table that holds a decimal Points value with no primary key, and a typed
 * row whose Points property reads and writes that column. The row caches its owning table when it
 * is built, so the getter can reach PointsColumn.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drPartyPoints rows, stored under the table name "Points".
    /// </summary>
    public class dtPartyPoints : BrironexDataTable
    {
        public BrironexDataColumn PointsColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtPartyPoints()
            : base()
        {
            // No primary key is set, so the table can hold any number of rows, repeats included.
            this.TableName = "Points";
        }

        internal override void InitClass()
        {
            base.InitClass();
            PointsColumn = AddDataColumn("Points", typeof(decimal));
        }

        internal override void InitVars()
        {
            PointsColumn = (BrironexDataColumn)this.Columns["Points"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drPartyPoints this[int index]
        {
            get { return (drPartyPoints)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new dtPartyPoints();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drPartyPoints(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            return typeof(drPartyPoints);
        }
    }
}

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed row for dtPartyPoints: the points a customer has earned. A null reads as 0.
    /// </summary>
    public class drPartyPoints : BrironexDataRow
    {
        dtPartyPoints tablePartyPoints;

        internal drPartyPoints(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The cast holds because dtPartyPoints.NewRowFromBuilder builds these rows.
            tablePartyPoints = (dtPartyPoints)this.Table;
        }

        public decimal Points
        {
            get
            {
                // The bare catch turns DBNull, a non-decimal value or an unbound PointsColumn into
                // 0, so a stored 0 and an empty value read the same.
                try { return (decimal)this[tablePartyPoints.PointsColumn]; }
                catch { return 0; }
            }
            set
            {
                // Stores the decimal as given, with no range check, so negative points are
                // accepted.
                this[tablePartyPoints.PointsColumn] = value;
            }
        }
    }
}
