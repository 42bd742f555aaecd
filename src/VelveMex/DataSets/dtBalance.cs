/*
 * Defines a typed DataTable named BalanceDtl whose own column is the decimal CurrentBal, along
 * with its row class. The table creates drPartyBalance rows through the DataTable row-builder
 * hooks. Each row then reads and writes its value through the column field that the table keeps.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
    public class dtPartyBalance : BrironexDataTable
    {
        public BrironexDataColumn CurrentBalColumn;

        public dtPartyBalance()
        {
            TableName = "BalanceDtl";
        }

        internal override void InitVars()
        {
            // Rebinds the field by name to the column already present in Columns. If no CurrentBal
            // column exists, the field becomes null. If the column is not a BrironexDataColumn,
            // the cast throws.
            CurrentBalColumn = (BrironexDataColumn)Columns["CurrentBal"];
        }

        internal override void InitClass()
        {
            CurrentBalColumn = AddDataColumn("CurrentBal", typeof(Decimal));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drPartyBalance this[int index]
        {
            get { return (drPartyBalance)(this.Rows[index]); }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drPartyBalance row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return new dtPartyBalance();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drPartyBalance GetNewRow()
        {
            return (drPartyBalance)(this.NewRow());
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new drPartyBalance(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            return typeof(drPartyBalance);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drPartyBalance row)
        {
            this.Rows.Remove(row);
        }
    }

    public class drPartyBalance : BrironexDataRow
    {
        private dtPartyBalance tablePartyBalance;

        internal drPartyBalance(DataRowBuilder rb)
            : base(rb)
        {
            // Caches the owning table so CurrentBal can reach its column field. The builder comes
            // from NewRowFromBuilder of a dtPartyBalance, so the cast holds.
            tablePartyBalance = (dtPartyBalance)Table;
        }

        public Decimal CurrentBal
        {
            get
            {
                try
                {
                    // DBNull, or any other failure, lands in the catch and reads as 0. Callers
                    // cannot tell an unset balance from a zero one.
                    return (Decimal)this[tablePartyBalance.CurrentBalColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tablePartyBalance.CurrentBalColumn] = value; }
        }
    }
}
