using System;
using System.Data;

namespace VelveMex.DataSets
{
    /// <summary>
    /// The lots of a product as the product look-up returns them (dsProduct.Batch): the columns of
    /// dtLot, with the rate, rate unit, stock and current quantity the transaction takes from the
    /// chosen lot.
    /// </summary>
    public class dtBatch : dtLot
    {
        public BrironexDataColumn RateColumn;
        public BrironexDataColumn RateUnitColumn;
        public BrironexDataColumn StockColumn;
        public BrironexDataColumn CurrQtyColumn;

        public dtBatch() { TableName = "Batch"; }

        internal override void InitClass()
        {
            base.InitClass();
            RateColumn = AddDataColumn("Rate", typeof(decimal), "Rate/N");
            RateUnitColumn = AddDataColumn("RateUnit", typeof(char), "RateUnit/N");
            StockColumn = AddDataColumn("Stock", typeof(decimal), "Stock/N");
            CurrQtyColumn = AddDataColumn("CurrQty", typeof(decimal), "CurrQty/N");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public new drBatch this[int index]
        {
            get { return (drBatch)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public new drBatch GetNewRow()
        {
            return (drBatch)(this.NewRow());
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return new dtBatch();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new drBatch(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            return typeof(drBatch);
        }

        /// <summary>
        /// The lots matching Expr (DataTable.Select filter syntax), as typed rows; Select builds the
        /// array with GetRowType, so it casts to drBatch[].
        /// </summary>
        public new drBatch[] GetSelectedRows(string Expr)
        {
            return (drBatch[])Select(Expr);
        }

        public drBatch[] GetSelectedRows(string Expr, string Sort)
        {
            return (drBatch[])Select(Expr, Sort);
        }
    }

    /// <summary>
    /// A lot row of dtBatch. Reads return 0 or ' ' when a field is null, and never throw.
    /// </summary>
    public class drBatch : drLot
    {
        private dtBatch tableBatch;

        internal drBatch(DataRowBuilder rb)
            : base(rb)
        {
            tableBatch = (dtBatch)Table;
        }

        public Decimal Rate
        {
            get
            {
                try { return (Decimal)this[tableBatch.RateColumn]; }
                catch { return 0; }
            }
            set { this[tableBatch.RateColumn] = value; }
        }

        public Char RateUnit
        {
            get
            {
                try { return (Char)this[tableBatch.RateUnitColumn]; }
                catch { return ' '; }
            }
            set { this[tableBatch.RateUnitColumn] = value; }
        }

        public Decimal Stock
        {
            get
            {
                try { return (Decimal)this[tableBatch.StockColumn]; }
                catch { return 0; }
            }
            set { this[tableBatch.StockColumn] = value; }
        }

        public Decimal CurrQty
        {
            get
            {
                try { return (Decimal)this[tableBatch.CurrQtyColumn]; }
                catch { return 0; }
            }
            set { this[tableBatch.CurrQtyColumn] = value; }
        }
    }
}
