/*
 * Defines a typed table of pending transactions with six columns, along with its row type.
 * InitClass adds the columns and InitVars rebinds the public column fields under the same names.
 * The factory overrides make NewRow, cloning and row arrays use drPendingTran. No primary key is
 * set, so rows are reached by position rather than by key.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    public class dtPendingTran : BrironexDataTable
    {
        public BrironexDataColumn TranNameColumn;
        public BrironexDataColumn EntryNoColumn;
        public BrironexDataColumn EntryDateColumn;
        public BrironexDataColumn NetAmtColumn;
        public BrironexDataColumn IDColumn;
        public BrironexDataColumn FKSeriesIDColumn;

        public dtPendingTran()
        {
            // No PrimaryKey is assigned here, so Rows.Find would throw for this table, and rows
            // are located through the indexer.
            TableName = "PendingTran";
        }

        internal override void InitVars()
        {
            TranNameColumn = (BrironexDataColumn)Columns["TranName"];
            EntryNoColumn = (BrironexDataColumn)Columns["EntryNo"];
            EntryDateColumn = (BrironexDataColumn)Columns["EntryDate"];
            NetAmtColumn = (BrironexDataColumn)Columns["NetAmt"];
            IDColumn = (BrironexDataColumn)Columns["ID"];
            FKSeriesIDColumn = (BrironexDataColumn)Columns["FKSeriesID"];
        }
        internal override void InitClass()
        {
            // Each column takes only a name and a type. The names must match the ones InitVars
            // reads back, or the corresponding field ends up null.
            TranNameColumn = AddDataColumn("TranName", typeof(System.String));
            EntryNoColumn = AddDataColumn("EntryNo", typeof(System.String));
            EntryDateColumn = AddDataColumn("EntryDate", typeof(System.DateTime));
            NetAmtColumn = AddDataColumn("NetAmt", typeof(System.Decimal));
            IDColumn = AddDataColumn("ID", typeof(System.Int64));
            FKSeriesIDColumn = AddDataColumn("FKSeriesID", typeof(System.Int64));
        }


        [System.Diagnostics.DebuggerNonUserCode()]
        public drPendingTran this[int index]
        {
            get
            {
                // An index outside 0 to Count-1 throws from Rows instead of returning null.
                return (drPendingTran)(this.Rows[index]);
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drPendingTran row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return new dtPendingTran();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drPendingTran GetNewRow()
        {
            // The new row is detached and keeps the columns' defaults until values are set and
            // AddRow is called.
            return ((drPendingTran)(this.NewRow()));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new drPendingTran(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            return typeof(drPendingTran);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drPendingTran row)
        {
            this.Rows.Remove(row);
        }

    }



    public class drPendingTran : BrironexDataRow
    {
        private dtPendingTran tablePendingTran;

        /// <summary>
        /// The row has no typed properties, so its values are read and written through the table's
        /// column fields with the row indexer, for example row[table.NetAmtColumn].
        /// </summary>
        internal drPendingTran(System.Data.DataRowBuilder rb) : base(rb)
        {
            tablePendingTran = ((dtPendingTran)(this.Table));
        }
    }
}
