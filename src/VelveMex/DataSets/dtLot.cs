/*
 * Keeps stock lot details for products in a typed DataTable named ProdLot_Dtl, with drLot as its
 * row class. InitClass creates every column through AddDataColumn and stores each one in a public
 * field. Each drLot property reads or writes its value through the matching field on the table
 * that owns the row. Rows are obtained from GetNewRow, which goes through DataTable.NewRow and
 * NewRowFromBuilder. A row is part of the table only after AddRow. Getters swallow read failures
 * and return a per-type fallback instead of DBNull.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
    public class dtLot : BrironexDataTable
    {
        /// <summary>
        /// Each field stays null until InitClass assigns it. With a null field, a drLot getter hits
        /// an exception from the row indexer and returns its fallback, while the setter throws to
        /// the caller.
        /// </summary>
        public BrironexDataColumn FKProdIDColumn;
        public BrironexDataColumn PKLotIDColumn;
        public BrironexDataColumn BatchColumn;
        public BrironexDataColumn ColorColumn;
        public BrironexDataColumn MfgDateColumn;
        public BrironexDataColumn ExpiryDateColumn;
        public BrironexDataColumn MRPColumn;
        public BrironexDataColumn LT_ExtraColumn;
        public BrironexDataColumn AddLTColumn;
        public BrironexDataColumn SaleRateColumn;
        public BrironexDataColumn TradeRateColumn;
        public BrironexDataColumn DistributionRateColumn;
        public BrironexDataColumn SuggestedRateColumn;
        public BrironexDataColumn MRPSaleRateUnitColumn;
        public BrironexDataColumn MRPSaleRateUnitDescColumn;
        public BrironexDataColumn PurchaseRateColumn;
        public BrironexDataColumn ExciseRateColumn;
        public BrironexDataColumn CostRateColumn;
        public BrironexDataColumn PurchaseRateUnitColumn;
        public BrironexDataColumn PurRateUnitDescColumn;
        public BrironexDataColumn FKMfgGroupIDColumn;
        public BrironexDataColumn ManufacturerColumn;
        public BrironexDataColumn MfgGroupAliasColumn;
        public BrironexDataColumn BarcodeColumn;
        public BrironexDataColumn LotOpQtyColumn;
        public BrironexDataColumn LotCurQtyColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn PrevModeFormColumn;
        public BrironexDataColumn StockDateColumn;
        public BrironexDataColumn ProdConv1Column;
        public BrironexDataColumn ShelfIDColumn;
        public BrironexDataColumn InTrnIDColumn;
        public BrironexDataColumn InTrnFKSeriesIDColumn;
        public BrironexDataColumn CurStockColumn;
        public BrironexDataColumn CurStockUnit2Column;
        public BrironexDataColumn SrNoColumn;
        public BrironexDataColumn SKUStockColumn;
        public BrironexDataColumn FKSaleTaxIDColumn;
        public BrironexDataColumn STaxCodeColumn;
        public BrironexDataColumn FKPurchaseTaxIDColumn;

        /// <summary>
        /// This constructor body creates no column; columns come from InitClass.
        /// </summary>
        public dtLot() { TableName = "ProdLot_Dtl"; }

        internal override void InitClass()
        {
            // Runs the base setup before any lot column is added, so whatever it prepares is in
            // place when the calls below run.
            base.InitClass();

            // Each call passes the column name, its .NET type and, in most calls, a second text
            // such as "FKProdID/N". The returned column goes into the matching field. The type
            // given here is what the drLot getter unboxes to. If a type changes here but the
            // getter's cast does not, every read of that column falls to the fallback.
            FKProdIDColumn = AddDataColumn("FKProdID", typeof(long), "FKProdID/N");
            PKLotIDColumn = AddDataColumn("PKLotID", typeof(Int64), "Lot No/L");
            BatchColumn = AddDataColumn("Batch", typeof(String));
            ColorColumn = AddDataColumn("Color", typeof(String));
            MfgDateColumn = AddDataColumn("MfgDate", typeof(DateTime), "Mfg. Date");
            ExpiryDateColumn = AddDataColumn("ExpiryDate", typeof(DateTime), "Expiry Date");
            MRPColumn = AddDataColumn("MRP", typeof(Decimal));
            LT_ExtraColumn = AddDataColumn("LT_Extra", typeof(Decimal), "LT(%)");
            AddLTColumn = AddDataColumn("AddLT", typeof(Boolean), "Add LT");
            SaleRateColumn = AddDataColumn("SaleRate", typeof(Decimal), "Sale Rate");
            TradeRateColumn = AddDataColumn("TradeRate", typeof(Decimal), "Trade Rate");
            DistributionRateColumn = AddDataColumn("DistributionRate", typeof(Decimal), "Distribution Rate");
            SuggestedRateColumn = AddDataColumn("SuggestedRate", typeof(Decimal), "Suggested Rate/L");
            // Unit columns are stored as char. Their drLot getters turn a missing value into a
            // space character.
            MRPSaleRateUnitColumn = AddDataColumn("MRPSaleRateUnit", typeof(char), "MRPSaleRateUnit/N");
            MRPSaleRateUnitDescColumn = AddDataColumn("MRPSaleRateUnitDesc", typeof(String), "Sale Rate Unit/L");
            PurchaseRateColumn = AddDataColumn("PurchaseRate", typeof(Decimal), "Purchase Rate");
            ExciseRateColumn = AddDataColumn("ExciseRate", typeof(Decimal), "Excise Rate(Rs./Unit)");
            CostRateColumn = AddDataColumn("CostRate", typeof(Decimal));
            PurchaseRateUnitColumn = AddDataColumn("PurchaseRateUnit", typeof(char), "PurchaseRateUnit/N");
            PurRateUnitDescColumn = AddDataColumn("PurRateUnitDesc", typeof(String), "Purchase Rate Unit/L");
            FKMfgGroupIDColumn = AddDataColumn("FKMfgGroupID", typeof(long), "FKMfgGroupID/N");
            ManufacturerColumn = AddDataColumn("Manufacturer", typeof(String), "Manufacturer");
            MfgGroupAliasColumn = AddDataColumn("MfgGroupAlias", typeof(String), "Mfg.Group Alias");
            BarcodeColumn = AddDataColumn("Barcode", typeof(Int64));
            // Only LotOpQty, LotCurQty, ModeForm, PrevModeForm and SrNo are added with the extra
            // 0L argument; every other call omits it.
            LotOpQtyColumn = AddDataColumn("LotOpQty", typeof(Decimal), "Op. Qty", 0L);
            LotCurQtyColumn = AddDataColumn("LotCurQty", typeof(Decimal), "Cur.Qty/L", 0L);
            ModeFormColumn = AddDataColumn("ModeForm", typeof(Int32), "ModeForm/N", 0L);
            PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(Int32), "PrevModeForm/N", 0L);
            StockDateColumn = AddDataColumn("StockDate", typeof(DateTime), "Stock Date");
            ProdConv1Column = AddDataColumn("ProdConv1", typeof(Decimal), "ProdConv1/L");
            ShelfIDColumn = AddDataColumn("ShelfID", typeof(String), "ShelfID/L");
            InTrnIDColumn = AddDataColumn("InTrnID", typeof(Int64), "InTrnID/L");
            InTrnFKSeriesIDColumn = AddDataColumn("InTrnFKSeriesID", typeof(Int64), "InTrnFKSeriesID/L");
            CurStockColumn = AddDataColumn("CurStock", typeof(Decimal), "Cur. Stock/L");
            CurStockUnit2Column = AddDataColumn("CurStockUnit2", typeof(Decimal), "Cur. Stock(Unit2)/L");
            SrNoColumn = AddDataColumn("SrNo", typeof(Int64), "SrNo/L", 0L);
            FKSaleTaxIDColumn = AddDataColumn("FKSaleTaxID", typeof(long), "FKSaleTaxID/N");
            STaxCodeColumn = AddDataColumn("STaxCode", typeof(string), "STaxCode/N");
            FKPurchaseTaxIDColumn = AddDataColumn("FKPurchaseTaxID", typeof(Int64), "FKPurchaseTaxID/N");
            // SKUStock is added after FKPurchaseTaxID, even though its field is declared before
            // FKSaleTaxIDColumn. The assignments follow this call order, not the field order.
            SKUStockColumn = AddDataColumn("SKUStock", typeof(Decimal), "SKU Stock/N");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drLot this[int index]
        {
            // Rows[index] throws IndexOutOfRangeException outside 0 to Count-1. The cast holds for
            // rows built by NewRowFromBuilder, which are drLot.
            get { return (drLot)(this.Rows[index]); }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drLot row)
        {
            // Attaches a row made by GetNewRow. Rows.Add throws if the row already belongs to a
            // table, including this one.
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            // DataTable calls this hook when it needs another table of the same kind, as in Clone
            // and Copy. The result is then a dtLot that builds drLot rows.
            return new dtLot();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drLot GetNewRow()
        {
            // The new row is detached and holds only column defaults. Its properties can be set
            // before AddRow puts it into Rows.
            return (drLot)(this.NewRow());
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // DataTable creates its rows through this hook. That is what makes the indexer and
            // Select casts to drLot valid for rows built by this table.
            return new drLot(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            return typeof(drLot);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drLot row)
        {
            // Rows.Remove drops the row outright rather than marking it Deleted, so the row leaves
            // no pending deletion.
            this.Rows.Remove(row);
        }

        public drLot[] GetSelectedRows(string Expr)
        {
            // Expr is a DataTable filter over column names, for example "LotCurQty > 0 AND
            // FKProdID = 5". A filter that matches nothing gives an empty array. The array cast
            // succeeds only if the returned array's runtime element type is drLot; otherwise it
            // throws InvalidCastException.
            return (drLot[])(this.Select(Expr));
        }
    }

    public class drLot : BrironexDataRow
    {
        /// <summary>
        /// Owning table, cached once so each property reaches its column field without a cast per
        /// access.
        /// </summary>
        private dtLot tableLot;

        internal drLot(DataRowBuilder rb)
            : base(rb)
        {
            // Table is the dtLot whose NewRowFromBuilder built this row, so the cast holds.
            // Because the constructor is internal, rows are created by the table rather than by
            // code outside the assembly.
            tableLot = (dtLot)Table;
        }

        public Int64 FKProdID
        {
            get
            {
                try
                {
                    // The cast unboxes the stored value. An unset column holds DBNull, the cast
                    // fails, and the catch returns 0, so an unset product id reads the same as 0.
                    return (Int64)this[tableLot.FKProdIDColumn];
                }
                catch
                {
                    return Convert.ToInt64(0);
                }
            }
            // Setters have no catch. A failure from the row indexer, such as a null column field
            // or a broken constraint, reaches the caller.
            set { this[tableLot.FKProdIDColumn] = value; }
        }

        public Int64 PKLotID
        {
            get
            {
                try
                {
                    return (Int64)this[tableLot.PKLotIDColumn];
                }
                catch
                {
                    return Convert.ToInt64(0);
                }
            }
            set { this[tableLot.PKLotIDColumn] = value; }
        }

        public string Batch
        {
            get
            {
                try
                {
                    // DBNull fails the string cast and yields String.Empty, so an unset batch and
                    // an empty batch read alike.
                    return (string)this[tableLot.BatchColumn];
                }
                catch
                {
                    return String.Empty;
                }
            }
            set { this[tableLot.BatchColumn] = value; }
        }

        public string Color
        {
            get
            {
                try
                {
                    return (string)this[tableLot.ColorColumn];
                }
                catch
                {
                    return String.Empty;
                }
            }
            set { this[tableLot.ColorColumn] = value; }
        }

        /// <summary>
        /// Declared as object so the getter can return DBNull.Value for a missing date; a set date
        /// comes back as a boxed DateTime. Callers must test for DBNull before casting the result
        /// to DateTime.
        /// </summary>
        public object MfgDate
        {
            get
            {
                try
                {
                    return (DateTime)this[tableLot.MfgDateColumn];
                }
                catch
                {
                    return DBNull.Value;
                }
            }
            // The setter takes any object, so assigning DBNull.Value clears the date. A value the
            // column cannot convert to DateTime makes the indexer throw.
            set { this[tableLot.MfgDateColumn] = value; }
        }

        public Decimal MRP
        {
            get
            {
                try
                {
                    // Decimal getters share one pattern: they unbox the stored decimal, or return
                    // 0 on any exception. A missing MRP and an MRP of 0 look the same here.
                    return (Decimal)this[tableLot.MRPColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.MRPColumn] = value; }
        }

        public Decimal LT_Extra
        {
            get
            {
                try
                {
                    return (Decimal)this[tableLot.LT_ExtraColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.LT_ExtraColumn] = value; }
        }

        public Boolean AddLT
        {
            get
            {
                try
                {
                    // An unset flag reads false, the same as a stored false.
                    return (Boolean)this[tableLot.AddLTColumn];
                }
                catch
                {
                    return false;
                }
            }
            set { this[tableLot.AddLTColumn] = value; }
        }

        public Decimal SaleRate
        {
            get
            {
                try
                {
                    return (Decimal)this[tableLot.SaleRateColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.SaleRateColumn] = value; }
        }

        public Decimal TradeRate
        {
            get
            {
                try
                {
                    return (Decimal)this[tableLot.TradeRateColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.TradeRateColumn] = value; }
        }

        public Decimal DistributionRate
        {
            get
            {
                try
                {
                    return (Decimal)this[tableLot.DistributionRateColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.DistributionRateColumn] = value; }
        }

        public Decimal SuggestedRate
        {
            get
            {
                try
                {
                    return (Decimal)this[tableLot.SuggestedRateColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.SuggestedRateColumn] = value; }
        }

        public Char MRPSaleRateUnit
        {
            get
            {
                try
                {
                    // A missing unit reads as ' ', not '\0', so code that checks whether a unit is
                    // set must compare with a space.
                    return (Char)this[tableLot.MRPSaleRateUnitColumn];
                }
                catch
                {
                    return ' ';
                }
            }
            set { this[tableLot.MRPSaleRateUnitColumn] = value; }
        }

        public string MRPSaleRateUnitDesc
        {
            get
            {
                try
                {
                    return (string)this[tableLot.MRPSaleRateUnitDescColumn];
                }
                catch
                {
                    return String.Empty;
                }
            }
            set { this[tableLot.MRPSaleRateUnitDescColumn] = value; }
        }

        public Decimal PurchaseRate
        {
            get
            {
                try
                {
                    return (Decimal)this[tableLot.PurchaseRateColumn];
                }
                catch
                {
                    // The fallback of 0 applies to each rate here as well; only the column itself
                    // can show whether a rate was ever set.
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.PurchaseRateColumn] = value; }
        }

        public Decimal ExciseRate
        {
            get
            {
                try
                {
                    return (Decimal)this[tableLot.ExciseRateColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.ExciseRateColumn] = value; }
        }

        public Decimal CostRate
        {
            get
            {
                try
                {
                    return (Decimal)this[tableLot.CostRateColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.CostRateColumn] = value; }
        }

        public Char PurchaseRateUnit
        {
            get
            {
                try
                {
                    // Same char pattern as MRPSaleRateUnit: an unset purchase unit reads as a
                    // space.
                    return (Char)this[tableLot.PurchaseRateUnitColumn];
                }
                catch
                {
                    return ' ';
                }
            }
            set { this[tableLot.PurchaseRateUnitColumn] = value; }
        }

        public string PurRateUnitDesc
        {
            get
            {
                try
                {
                    return (string)this[tableLot.PurRateUnitDescColumn];
                }
                catch
                {
                    return String.Empty;
                }
            }
            set { this[tableLot.PurRateUnitDescColumn] = value; }
        }

        public Int64 FKMfgGroupID
        {
            get
            {
                try
                {
                    // An unset manufacturer group id reads 0, like the other Int64 keys of this
                    // row.
                    return (Int64)this[tableLot.FKMfgGroupIDColumn];
                }
                catch
                {
                    return Convert.ToInt64(0);
                }
            }
            set { this[tableLot.FKMfgGroupIDColumn] = value; }
        }

        public string Manufacturer
        {
            get
            {
                try
                {
                    return (string)this[tableLot.ManufacturerColumn];
                }
                catch
                {
                    return String.Empty;
                }
            }
            set { this[tableLot.ManufacturerColumn] = value; }
        }

        public string MfgGroupAlias
        {
            get
            {
                try
                {
                    return (string)this[tableLot.MfgGroupAliasColumn];
                }
                catch
                {
                    return String.Empty;
                }
            }
            set { this[tableLot.MfgGroupAliasColumn] = value; }
        }

        public Int64 Barcode
        {
            get
            {
                try
                {
                    // Barcode is an Int64 column, so an unset barcode reads 0.
                    return (Int64)this[tableLot.BarcodeColumn];
                }
                catch
                {
                    return Convert.ToInt64(0);
                }
            }
            set { this[tableLot.BarcodeColumn] = value; }
        }

        public Decimal LotOpQty
        {
            get
            {
                try
                {
                    return (Decimal)this[tableLot.LotOpQtyColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.LotOpQtyColumn] = value; }
        }

        public Decimal LotCurQty
        {
            get
            {
                try
                {
                    // LotOpQty and LotCurQty are separate columns. Neither getter derives one from
                    // the other; each returns its own stored value or 0.
                    return (Decimal)this[tableLot.LotCurQtyColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.LotCurQtyColumn] = value; }
        }

        public int ModeForm
        {
            get
            {
                try
                {
                    // The column is Int32, so this unbox matches its storage type. An unset mode
                    // reads 0.
                    return (Int32)this[tableLot.ModeFormColumn];
                }
                catch
                {
                    return Convert.ToInt32(0);
                }
            }
            set { this[tableLot.ModeFormColumn] = value; }
        }

        public int PrevModeForm
        {
            get
            {
                try
                {
                    return (Int32)this[tableLot.PrevModeFormColumn];
                }
                catch
                {
                    return Convert.ToInt32(0);
                }
            }
            set { this[tableLot.PrevModeFormColumn] = value; }
        }

        public DateTime StockDate
        {
            get
            {
                try
                {
                    // Unlike the other getters, a missing stock date falls back to DateTime.Now.
                    // Each read of an unset value returns the local clock time at that moment, so
                    // two reads can differ, and callers cannot tell an unset date from a stored
                    // one.
                    return (DateTime)this[tableLot.StockDateColumn];
                }
                catch
                {
                    return DateTime.Now;
                }
            }
            set { this[tableLot.StockDateColumn] = value; }
        }

        public Decimal ProdConv1
        {
            get
            {
                try
                {
                    // An unset conversion value reads 0. Any decimal division by it then throws
                    // DivideByZeroException.
                    return (Decimal)this[tableLot.ProdConv1Column];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.ProdConv1Column] = value; }
        }

        public string ShelfID
        {
            get
            {
                try
                {
                    return (string)this[tableLot.ShelfIDColumn];
                }
                catch
                {
                    return String.Empty;
                }
            }
            set { this[tableLot.ShelfIDColumn] = value; }
        }

        public Int64 InTrnID
        {
            get
            {
                try
                {
                    // Both in-transaction ids read 0 when unset, like the other Int64 getters.
                    return (Int64)this[tableLot.InTrnIDColumn];
                }
                catch
                {
                    return Convert.ToInt64(0);
                }
            }
            set { this[tableLot.InTrnIDColumn] = value; }
        }

        public Int64 InTrnFKSeriesID
        {
            get
            {
                try
                {
                    return (Int64)this[tableLot.InTrnFKSeriesIDColumn];
                }
                catch
                {
                    return Convert.ToInt64(0);
                }
            }
            set { this[tableLot.InTrnFKSeriesIDColumn] = value; }
        }

        public Decimal CurStock
        {
            get
            {
                try
                {
                    // CurStock and CurStockUnit2 are independent columns. Neither getter computes
                    // its value from the other or from ProdConv1.
                    return (Decimal)this[tableLot.CurStockColumn];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.CurStockColumn] = value; }
        }

        public Decimal CurStockUnit2
        {
            get
            {
                try
                {
                    return (Decimal)this[tableLot.CurStockUnit2Column];
                }
                catch
                {
                    return Convert.ToDecimal(0);
                }
            }
            set { this[tableLot.CurStockUnit2Column] = value; }
        }

        public decimal SKUStock
        {
            get
            {
                try
                {
                    // The lowercase decimal is the same type as Decimal, and the literal 0
                    // converts to decimal implicitly, so this getter behaves like the other
                    // decimal getters.
                    return (decimal)this[tableLot.SKUStockColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableLot.SKUStockColumn] = value; }
        }

        public object ExpiryDate
        {
            get
            {
                try
                {
                    // Same object shape as MfgDate: either a boxed DateTime or DBNull.Value, and
                    // the setter accepts DBNull.Value to clear it.
                    return (DateTime)this[tableLot.ExpiryDateColumn];
                }
                catch
                {
                    return DBNull.Value;
                }
            }
            set { this[tableLot.ExpiryDateColumn] = value; }
        }

        public Int64 SrNo
        {
            get
            {
                try
                {
                    // An unset serial number reads 0.
                    return (Int64)this[tableLot.SrNoColumn];
                }
                catch
                {
                    return Convert.ToInt64(0);
                }
            }
            set { this[tableLot.SrNoColumn] = value; }
        }

        /// <summary>
        /// The sale tax of the lot, as its id and its code.
        /// </summary>
        public Int64 FKSaleTaxID
        {
            get
            {
                try
                {
                    // An unset sale tax id reads 0. Nothing here keeps the id and STaxCode in
                    // step; each is stored on its own.
                    return (Int64)this[tableLot.FKSaleTaxIDColumn];
                }
                catch
                {
                    return Convert.ToInt64(0);
                }
            }
            set { this[tableLot.FKSaleTaxIDColumn] = value; }
        }

        public string STaxCode
        {
            get
            {
                try
                {
                    return (string)this[tableLot.STaxCodeColumn];
                }
                catch
                {
                    // Falls back to an empty string, like the other string getters, so an unset
                    // code cannot be told apart from an empty one.
                    return "";
                }
            }
            set { this[tableLot.STaxCodeColumn] = value; }
        }

        /// <summary>
        /// The purchase tax of the lot.
        /// </summary>
        public Int64 FKPurchaseTaxID
        {
            get
            {
                try
                {
                    // An unset purchase tax id reads 0. This column is independent of FKSaleTaxID.
                    return (Int64)this[tableLot.FKPurchaseTaxIDColumn];
                }
                catch
                {
                    return Convert.ToInt64(0);
                }
            }
            set { this[tableLot.FKPurchaseTaxIDColumn] = value; }
        }
    }
}
