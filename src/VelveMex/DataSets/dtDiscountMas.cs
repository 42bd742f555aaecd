/*
 * Defines a typed ADO.NET table of discount and free-goods scheme rows. Each row holds a date and
 * time window; the party, referrer, product, lot, location, market group and category it targets;
 * apply thresholds; discount rates; and a free quantity, value, points or product. InitClass adds
 * the columns in a fixed order and keeps a field for each, and InitVars re-reads the fields by
 * column name. NewRowFromBuilder and GetRowType make every row and row array a drDiscountMas, and
 * the indexer, AddRow, RemoveRow and GetSelectedRows depend on that.
 */
namespace VelveMex.DataSets
{
	using System;
	using System.Data;
	using System.ComponentModel;


	/// <summary>
	/// Discount and free-goods scheme rows. No primary key is set, so Rows.Find cannot be used;
	/// look rows up with GetSelectedRows.
	/// </summary>
	public class dtDiscountMas : BrironexDataTable
	{

        /// <summary>
        /// PKID is an ordinary column here. Nothing in this class makes its values unique, so two
        /// rows can both keep the default 0.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn FromDateColumn;
        public BrironexDataColumn FromTimeColumn;
        public BrironexDataColumn ToDateColumn;
        public BrironexDataColumn ToTimeColumn;
        public BrironexDataColumn DuringColumn;
        public BrironexDataColumn FKPartyIDColumn;
        public BrironexDataColumn PartyColumn;
        public BrironexDataColumn FKReferByIDColumn;
        public BrironexDataColumn ReferByColumn;
        public BrironexDataColumn FKProdIDColumn;
        public BrironexDataColumn FKLotIDColumn;
		public BrironexDataColumn FKLocationIDColumn;
        public BrironexDataColumn NameToDisplayColumn;
        public BrironexDataColumn StockLocationColumn;
        public BrironexDataColumn FKMktGroupIDColumn;
        public BrironexDataColumn GroupNameColumn;
        public BrironexDataColumn FKProdCatgIDColumn;
        public BrironexDataColumn ProductCategoryColumn;
        public BrironexDataColumn ApplyQtyColumn;
        public BrironexDataColumn ApplyQtyUnitColumn;
        public BrironexDataColumn ApplyAmtColumn;
        public BrironexDataColumn LowestFreeColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn TradeDiscColumn;
        public BrironexDataColumn SchemeDiscColumn;
        public BrironexDataColumn SchemeDiscRsColumn;
        public BrironexDataColumn LotDiscColumn;
        public BrironexDataColumn FreePointsColumn;
        public BrironexDataColumn FKBillingHeadIDColumn;
        public BrironexDataColumn BillingHeadColumn;
        public BrironexDataColumn FreeQtyColumn;
        public BrironexDataColumn FKFreeProdIDColumn;
        public BrironexDataColumn FreeProductColumn;
        public BrironexDataColumn FreeValueColumn;
		
		public dtDiscountMas()
		{
            // Only the table name is set. With no PrimaryKey assigned, Rows.Find would throw
            // MissingPrimaryKeyException.
            this.TableName = "Discount_Mas";
		}

        /// <summary>
        /// Unlike the other tables, base.InitClass is not called here.
        /// </summary>
        internal override void InitClass()
        {
            this.PKIDColumn = this.AddDataColumn("PKID", typeof(System.Int64), "PKID/L", 0L);
            // FromDate and ToDate are dates, but FromTime and ToTime are free strings. A
            // GetSelectedRows filter on times therefore compares text: '9:00' sorts after '10:00'.
            this.FromDateColumn = this.AddDataColumn("FromDate", typeof(System.DateTime), "From Date");
            this.FromTimeColumn = this.AddDataColumn("FromTime", typeof(string), "From Time");
            this.ToDateColumn = this.AddDataColumn("ToDate", typeof(System.DateTime), "To Date");
            this.ToTimeColumn = this.AddDataColumn("ToTime", typeof(string), "To Time");
            // During is a single char whose codes are not set out in this table.
            this.DuringColumn = this.AddDataColumn("During", typeof(char), "During/N");
            // Each target pairs an Int64 ID with a display string, such as FKPartyID with Party,
            // FKReferByID with ReferBy, FKMktGroupID with GroupName and FKProdCatgID with
            // ProductCategory. The table does nothing to keep an ID and its text in step.
            this.FKPartyIDColumn = this.AddDataColumn("FKPartyID", typeof(Int64), "FKPartyID/N");
            this.PartyColumn = this.AddDataColumn("Party", typeof(string), "Party");
            this.FKReferByIDColumn = this.AddDataColumn("FKReferByID", typeof(Int64), "FKReferByID/N");
            this.ReferByColumn = this.AddDataColumn("ReferBy", typeof(string), "Refer By");
            this.FKProdIDColumn = this.AddDataColumn("FKProdID", typeof(Int64), "FKProdID/N");
            // FKLotID is captioned "Lot No" with no "/N" or "/L" suffix, unlike the other FK
            // columns.
            this.FKLotIDColumn = this.AddDataColumn("FKLotID", typeof(Int64), "Lot No");
            this.FKLocationIDColumn = this.AddDataColumn("FKLocationID", typeof(Int64), "FKLocationID/N");
            this.NameToDisplayColumn = this.AddDataColumn("NameToDisplay", typeof(string), "NameToDisplay");
            this.StockLocationColumn = this.AddDataColumn("StockLocation", typeof(string), "StockLocation");
            this.FKMktGroupIDColumn = this.AddDataColumn("FKMktGroupID", typeof(Int64), "FKMktGroupID/N");
            this.GroupNameColumn = this.AddDataColumn("GroupName", typeof(string), "Mkt Group");
            this.FKProdCatgIDColumn = this.AddDataColumn("FKProdCatgID", typeof(Int64), "FKProdCatgID/N");
            this.ProductCategoryColumn = this.AddDataColumn("ProductCategory", typeof(string), "Product Category");
            // ApplyQty and ApplyAmt are decimal columns given a long 0L default, so new rows start
            // at zero instead of being empty.
            this.ApplyQtyColumn = this.AddDataColumn("ApplyQty", typeof(decimal), "Apply Qty", 0L);
            this.ApplyQtyUnitColumn = this.AddDataColumn("ApplyQtyUnit", typeof(char), "Unit");
            this.ApplyAmtColumn = this.AddDataColumn("ApplyAmt", typeof(decimal), "Apply Amt", 0L);
            this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(Int64), "FKUserID/N");
            this.UserNameColumn = this.AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
            // TradeDisc, SchemeDisc, SchemeDiscRs, FreeQty and FreeValue are given a zero default,
            // while LotDisc and FreePoints are added without one.
            this.TradeDiscColumn = this.AddDataColumn("TradeDisc", typeof(decimal), "Trade Disc./N", 0L);
            // SchemeDisc holds a percentage, while SchemeDiscRs holds an amount in rupees.
            this.SchemeDiscColumn = this.AddDataColumn("SchemeDisc", typeof(decimal), "Scheme Disc(%)/N", 0L);
            this.SchemeDiscRsColumn = this.AddDataColumn("SchemeDiscRs", typeof(decimal), "Scheme Disc(Rs.)/N", 0L);
            this.LotDiscColumn = this.AddDataColumn("LotDisc", typeof(decimal), "Lot Disc./N");
            this.FreePointsColumn = this.AddDataColumn("FreePoints", typeof(decimal), "Free Points/N");
            this.FKBillingHeadIDColumn = this.AddDataColumn("FKBillingHeadID", typeof(Int64), "FKBillingHeadID/N");
            this.BillingHeadColumn = this.AddDataColumn("BillingHead", typeof(string), "Billing Head/N");
            this.FreeQtyColumn = this.AddDataColumn("FreeQty", typeof(decimal), "Free Qty/N", 0L);
            this.FreeValueColumn = this.AddDataColumn("FreeValue", typeof(decimal), "Free Value/N", 0L);
            // FKFreeProdID is typed decimal, where the other ID columns are Int64; values read
            // from it come back as decimal.
            this.FKFreeProdIDColumn = this.AddDataColumn("FKFreeProdID", typeof(decimal), "FKFreeProdID/N");
            // FreeProduct is the display text for FKFreeProdID. FreeQty, FreeValue, FreePoints and
            // the free product are separate columns, and nothing here limits a row to only one of
            // them.
            this.FreeProductColumn = this.AddDataColumn("FreeProduct", typeof(string), "Free Product/N");
            // LowestFree defaults to false. It is added last, yet its field is declared earlier;
            // column order follows this method.
            this.LowestFreeColumn = this.AddDataColumn("LowestFree", typeof(bool), "Lowest Free/N", false);
        }

		/// <summary>
		/// Each name must match one given in InitClass; the order here does not matter.
		/// </summary>
		internal override void InitVars()
		{
            // Columns[name] returns null for an unknown name, and casting null succeeds, so a
            // misspelled name here raises no error until the field is used.
            this.PKIDColumn = ((BrironexDataColumn)(base.Columns["PKID"]));
            this.FromDateColumn = ((BrironexDataColumn)(base.Columns["FromDate"]));
            this.FromTimeColumn = ((BrironexDataColumn)(base.Columns["FromTime"]));
            this.ToDateColumn = ((BrironexDataColumn)(base.Columns["ToDate"]));
            this.ToTimeColumn = ((BrironexDataColumn)(base.Columns["ToTime"]));
            this.DuringColumn = ((BrironexDataColumn)(base.Columns["During"]));
            this.FKPartyIDColumn = ((BrironexDataColumn)(base.Columns["FKPartyID"]));
            this.PartyColumn = ((BrironexDataColumn)(base.Columns["Party"]));
            this.FKReferByIDColumn = ((BrironexDataColumn)(base.Columns["FKReferByID"]));
            this.ReferByColumn = ((BrironexDataColumn)(base.Columns["ReferBy"]));
            this.FKProdIDColumn = ((BrironexDataColumn)(base.Columns["FKProdID"]));
            this.FKLotIDColumn = ((BrironexDataColumn)(base.Columns["FKLotID"]));
            this.FKLocationIDColumn = ((BrironexDataColumn)(base.Columns["FKLocationID"]));
            this.NameToDisplayColumn = ((BrironexDataColumn)(base.Columns["NameToDisplay"]));
            this.StockLocationColumn = ((BrironexDataColumn)(base.Columns["StockLocation"]));
            this.FKMktGroupIDColumn = ((BrironexDataColumn)(base.Columns["FKMktGroupID"]));
            this.GroupNameColumn = ((BrironexDataColumn)(base.Columns["GroupName"]));
            this.FKProdCatgIDColumn = ((BrironexDataColumn)(base.Columns["FKProdCatgID"]));
            this.ProductCategoryColumn = ((BrironexDataColumn)(base.Columns["ProductCategory"]));
            this.ApplyQtyColumn = ((BrironexDataColumn)(base.Columns["ApplyQty"]));
            this.ApplyQtyUnitColumn = ((BrironexDataColumn)(base.Columns["ApplyQtyUnit"]));
            this.ApplyAmtColumn = ((BrironexDataColumn)(base.Columns["ApplyAmt"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(base.Columns["FKUserID"]));
            this.UserNameColumn = ((BrironexDataColumn)(base.Columns["UserName"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(base.Columns["DATE_MODIFIED"]));
            this.TradeDiscColumn = ((BrironexDataColumn)(base.Columns["TradeDisc"]));
            this.SchemeDiscColumn = ((BrironexDataColumn)(base.Columns["SchemeDisc"]));
            this.SchemeDiscRsColumn = ((BrironexDataColumn)(base.Columns["SchemeDiscRs"]));
            this.LotDiscColumn = ((BrironexDataColumn)(base.Columns["LotDisc"]));
            this.FreePointsColumn = ((BrironexDataColumn)(base.Columns["FreePoints"]));
            this.FKBillingHeadIDColumn = ((BrironexDataColumn)(base.Columns["FKBillingHeadID"]));
            this.BillingHeadColumn = ((BrironexDataColumn)(base.Columns["BillingHead"]));
            this.FreeQtyColumn = ((BrironexDataColumn)(base.Columns["FreeQty"]));
            this.FreeValueColumn = ((BrironexDataColumn)(base.Columns["FreeValue"]));
            this.FreeProductColumn = ((BrironexDataColumn)(base.Columns["FreeProduct"]));
            this.FKFreeProdIDColumn = ((BrironexDataColumn)(base.Columns["FKFreeProdID"]));
            this.LowestFreeColumn = ((BrironexDataColumn)(base.Columns["LowestFree"]));
		}

		[System.Diagnostics.DebuggerNonUserCode()]
        public drDiscountMas this[int index]
		{
			get
			{
                // Rows[index] throws IndexOutOfRangeException outside 0 to Rows.Count - 1. The
                // cast depends on rows having been built by NewRowFromBuilder.
                return ((drDiscountMas)(this.Rows[index]));
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drDiscountMas row)
		{
			// No key is set in this class, so nothing here rejects a duplicate PKID. Adding a row
			// that belongs to another table, or is already in Rows, throws an ArgumentException.
			this.Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataTable CreateInstance()
		{
			// Clone and Copy call this, so the copy is a dtDiscountMas that keeps producing
			// drDiscountMas rows.
			return new dtDiscountMas();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
        public drDiscountMas GetNewRow()
        {
            // NewRow applies the column defaults, so PKID starts at 0 and the zero-defaulted
            // amounts start at 0. The row is detached and is not in Rows until passed to AddRow.
            return (drDiscountMas)(this.NewRow());
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
		{
			// NewRow and loading code call this, so every row this table creates is a
			// drDiscountMas.
			return new drDiscountMas(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Type GetRowType()
		{
			return typeof(drDiscountMas);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drDiscountMas row)
		{
			// Remove deletes the row and accepts the change at once, so the row leaves the table
			// with no pending delete for any later save.
			this.Rows.Remove(row);
		}

        /// <summary>
        /// Expr uses DataTable.Select filter syntax; a bad expression throws. The cast works only
        /// because Select creates its result array using the row type from GetRowType; an empty
        /// result gives a zero-length array.
        /// </summary>
        public drDiscountMas[] GetSelectedRows(string Expr)
        {
            // For example, Expr "FKPartyID = 12 AND ApplyQty <= 10" returns the current rows for
            // party 12 whose ApplyQty is at most 10. Deleted rows are left out, a row with DBNull
            // in a compared column does not match, and a null or empty Expr returns every current
            // row.
            return (drDiscountMas[])Select(Expr);
        }
	}
}
