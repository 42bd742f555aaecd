/*
 * Defines the product category table. InitClass builds every column, InitVars binds the same
 * public fields again by looking each column up by name, and the parameterless constructor sets
 * the table name and a one-column primary key on PKID. Rows come from NewRowFromBuilder, so
 * NewRow, GetNewRow, Find and the indexer all hand back drProdCategory. GetNewRow sets PKID to 0
 * on each new row, and AddRow and RemoveRow pass straight through to Rows. A second constructor
 * copies naming and sizing settings from an untyped table but builds no rows of its own.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for product categories, named ProdCatg_Mas and keyed on PKID alone.
    /// </summary>
    public class dtProdCategory : BrironexDataTable
    {

        #region " Fields "

        /// <summary>
        /// Each public field is assigned in InitClass when its column is created and again in
        /// InitVars when it is looked up by name. The rows reach their columns through these
        /// fields.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn CategoryColumn;
        public BrironexDataColumn CategoryGroupColumn;
        public BrironexDataColumn DescriptionColumn;
        public BrironexDataColumn ScheduleNoColumn;
        public BrironexDataColumn SerialNoColumn;
        public BrironexDataColumn LTRateColumn;
        public BrironexDataColumn LTColumn;
        public BrironexDataColumn LTDefColumn;
        public BrironexDataColumn TradeRateOnColumn;
        public BrironexDataColumn TradeRateOnDefColumn;
        public BrironexDataColumn DistRateOnColumn;
        public BrironexDataColumn DistRateOnDefColumn;
        public BrironexDataColumn MRPOnColumn;
        public BrironexDataColumn MRPOnDefColumn;
        public BrironexDataColumn TradeRateMarginColumn;
        public BrironexDataColumn DistRateMarginColumn;
        public BrironexDataColumn TradeRateRoundOffColumn;
        public BrironexDataColumn DistRateRoundOffColumn;
        public BrironexDataColumn FKSaleTaxIDColumn;
        public BrironexDataColumn STaxCodeColumn;
        public BrironexDataColumn FKPurchaseTaxIDColumn;
        public BrironexDataColumn PTaxCodeColumn;
        public BrironexDataColumn MarginPerColumn;
        public BrironexDataColumn DiscountPerColumn;
        public BrironexDataColumn DiscountOnRateColumn;
        public BrironexDataColumn MarginOnRateColumn;
        public BrironexDataColumn SaleRateCalcMethodColumn;
        public BrironexDataColumn DeductionExpiredColumn;
        public BrironexDataColumn DeductionDamagedColumn;
        public BrironexDataColumn DeductionDaysColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn NoOfPromptColumn;
        public BrironexDataColumn Prompt1Column;
        public BrironexDataColumn Prompt2Column;
        public BrironexDataColumn Prompt3Column;
        public BrironexDataColumn WidthPrompt1Column;
        public BrironexDataColumn WidthPrompt2Column;
        public BrironexDataColumn WidthPrompt3Column;
        public BrironexDataColumn ProdCatgColorColumn;
        public BrironexDataColumn MRPCalcFactorColumn;
        public BrironexDataColumn MRPCalcRoundColumn;
        public BrironexDataColumn SaleRateCalcRoundColumn;
        public BrironexDataColumn FKCatgGroupIDColumn;
        public BrironexDataColumn DiscOnSaleColumn;
        public BrironexDataColumn DiscOnSalesDiscColumn;
        public BrironexDataColumn DiscOnMarginColumn;
        public BrironexDataColumn MRPVAtColumn;
        public BrironexDataColumn PurRateMArginColumn;
        public BrironexDataColumn ProdMasterColumn;
        public BrironexDataColumn UserDefinedColumn;
        public BrironexDataColumn MarginOnSalesRateColumn;
        public BrironexDataColumn MarginOnMRPColumn;
        public BrironexDataColumn MarginOnNetPurRateColumn;
        public BrironexDataColumn AliasColumn;
        public BrironexDataColumn MaxDiscountColumn;
        public BrironexDataColumn SKUDefinitionColumn;
        public BrironexDataColumn BestBeforeColumn;
        public BrironexDataColumn BestBeforeUnitColumn;
        public BrironexDataColumn DeductVATColumn;

        #endregion

        #region " Constructor / Overridden Functions " 

        public dtProdCategory() 
        {
            // Merge and a DataSet's Tables indexer find this table by this name.
            this.TableName = "ProdCatg_Mas";
            // The key array reads PKIDColumn, so that column must already exist when this body
            // runs; base constructors run before it.
            BrironexDataColumn[] primaryKey = new BrironexDataColumn[1] ;
            primaryKey.SetValue(this.PKIDColumn, 0);
            // Setting PrimaryKey also makes PKID unique and non-null. That is what lets Rows.Find
            // in Find work, and what makes a duplicate key fail while constraints are enforced.
            this.PrimaryKey = primaryKey;
        }

        internal override void InitClass() 
        {
            base.InitClass();
            // InitVars fetches each column back by its first argument here, so a column renamed in
            // this method must be renamed there as well.
            this.PKIDColumn = this.AddDataColumn("PKID", typeof(System.Int64), "PKID/L", 0);
            // Columns take their positions in Columns from the order of these calls. Any code that
            // reads columns by index depends on this order and not on the order of the field
            // declarations.
            this.CategoryColumn = this.AddDataColumn("Category", typeof(string), "Category");
            // Alias is added third here, though its field is declared near the end, so its
            // position in Columns comes from this line.
            this.AliasColumn = this.AddDataColumn("Alias", typeof(string), 100, "Alias");
            this.CategoryGroupColumn = this.AddDataColumn("CategoryGroup", typeof(string), "CategoryGroup");
            this.DescriptionColumn = this.AddDataColumn("Description", typeof(string), "Description");
            this.ScheduleNoColumn = this.AddDataColumn("ScheduleNo", typeof(string), "ScheduleNo");
            this.SerialNoColumn = this.AddDataColumn("SerialNo", typeof(string), "SerialNo");
            this.LTRateColumn = this.AddDataColumn("LTRate", typeof(decimal), "LTRate", 0);
            this.LTColumn = this.AddDataColumn("LT", typeof(string), "LT", "I");
            // LTDef passes "LT" as its string argument. Every other column that gets such a string
            // uses its own name, sometimes with a suffix, so LT and LTDef share that string.
            this.LTDefColumn = this.AddDataColumn("LTDef", typeof(string), "LT", "Inclusive");
            this.TradeRateOnColumn = this.AddDataColumn("TradeRateOn", typeof(string), "TradeRateOn");
            // TradeRateOnDef, DistRateOnDef and MRPOnDef are added with only a name and a type,
            // unlike their partners TradeRateOn, DistRateOn and MRPOn.
            this.TradeRateOnDefColumn = AddDataColumn("TradeRateOnDef", typeof(string));
            this.DistRateOnColumn = this.AddDataColumn("DistRateOn", typeof(string), 15, "DistRateOn");
            this.DistRateOnDefColumn = AddDataColumn("DistRateOnDef", typeof(string));
            this.MRPOnColumn = this.AddDataColumn("MRPOn", typeof(string), "MRPOn");
            this.MRPOnDefColumn = this.AddDataColumn("MRPOnDef", typeof(string));
            this.TradeRateMarginColumn = this.AddDataColumn("TradeRateMargin", typeof(decimal), "TradeRateMargin", 0);
            this.DistRateMarginColumn = this.AddDataColumn("DistRateMargin", typeof(decimal), "DistRateMargin", 0);
            this.TradeRateRoundOffColumn = this.AddDataColumn("TradeRateRoundOff", typeof(decimal), "TradeRateRoundOff", 0);
            this.DistRateRoundOffColumn = this.AddDataColumn("DistRateRoundOff", typeof(decimal), "DistRateRoundOff", 0);
            this.FKSaleTaxIDColumn = this.AddDataColumn("FKSaleTaxID", typeof(System.Int64), "FKSaleTaxID/N");
            this.STaxCodeColumn = this.AddDataColumn("STaxCode", typeof(string), "STaxCode");
            this.FKPurchaseTaxIDColumn = this.AddDataColumn("FKPurchaseTaxID", typeof(System.Int64), "FKPurchaseTaxID/N");
            this.PTaxCodeColumn = this.AddDataColumn("PTaxCode", typeof(string), "PTaxCode");
            this.MarginPerColumn = this.AddDataColumn("MarginPer", typeof(decimal), "MarginPer", 0);
            this.DiscountPerColumn = this.AddDataColumn("DiscountPer", typeof(decimal), "DiscountPer", 0);
            this.DiscountOnRateColumn = this.AddDataColumn("DiscountOnRate", typeof(string), "DiscountOnRate", "S");
            this.MarginOnRateColumn = this.AddDataColumn("MarginOnRate", typeof(string), "MarginOnRate", "S");
            this.SaleRateCalcMethodColumn = this.AddDataColumn("SaleRateCalcMethod", typeof(string), "SaleRateCalcMethod", "I");
            this.DeductionExpiredColumn = this.AddDataColumn("DeductionExpired", typeof(decimal), "DeductionExpired", 0);
            this.DeductionDamagedColumn = this.AddDataColumn("DeductionDamaged", typeof(decimal), "DeductionDamaged", 0);
            this.DeductionDaysColumn = this.AddDataColumn("DeductionDays", typeof(System.Int32), "DeductionDays", 0);
            this.UserNameColumn = this.AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            // DATE_MODIFIED holds DateTime values. A row's getter that unboxes it as DateTime
            // reads correctly only while the column keeps this type.
            this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
            this.NoOfPromptColumn = this.AddDataColumn("NoOfPrompt", typeof(System.Int64), "NoOfPrompt", 0L);
            this.Prompt1Column = this.AddDataColumn("Prompt1", typeof(string), "Prompt1");
            this.Prompt2Column = this.AddDataColumn("Prompt2", typeof(string), "Prompt2");
            this.Prompt3Column = this.AddDataColumn("Prompt3", typeof(string), "Prompt3");
            this.WidthPrompt1Column = this.AddDataColumn("WidthPrompt1", typeof(System.Int32), "WidthPrompt1", "0");
            this.WidthPrompt2Column = this.AddDataColumn("WidthPrompt2", typeof(System.Int32), "WidthPrompt2", "0");
            this.WidthPrompt3Column = this.AddDataColumn("WidthPrompt3", typeof(System.Int32), "WidthPrompt3", "0");
            this.ProdCatgColorColumn = this.AddDataColumn("ProdCatgColor", typeof(string), "ProdCatgColor");
            this.MRPCalcFactorColumn = this.AddDataColumn("MRPCalcFactor", typeof(decimal), "MRPCalcFactor", 0L);
            this.MRPCalcRoundColumn = this.AddDataColumn("MRPCalcRound", typeof(System.Decimal), "MRPCalcRound", 0L);
            // SaleRateCalcRound gets only a name and a type, while MRPCalcRound just above is
            // given further arguments.
            this.SaleRateCalcRoundColumn = this.AddDataColumn("SaleRateCalcRound", typeof(System.Decimal));
            this.FKCatgGroupIDColumn = this.AddDataColumn("FKCatgGroupID", typeof(System.Int64), "FKCatgGroupID/N");
            this.DiscOnSaleColumn = this.AddDataColumn("DiscOnSale", typeof(System.Boolean), "DiscOnSale/N", false);
            this.DiscOnSalesDiscColumn = this.AddDataColumn("DiscOnSalesDisc", typeof(System.Boolean), "DiscOnSalesDisc/N", false);
            this.DiscOnMarginColumn = this.AddDataColumn("DiscOnMargin", typeof(System.Boolean), "DiscOnMargin/N", false);
            this.MRPVAtColumn = this.AddDataColumn("MRPVAt", typeof(System.Boolean), "MRPVAt/N", false);
            this.PurRateMArginColumn = this.AddDataColumn("PurRateMArgin", typeof(System.Boolean), "PurRateMArgin/N", false);
            this.ProdMasterColumn = this.AddDataColumn("ProdMaster", typeof(System.Boolean), "ProdMaster/N", false);
            // UserDefined is the one flag given true where the others pass false, so a new
            // category counts as user-defined unless set otherwise.
            this.UserDefinedColumn = this.AddDataColumn("UserDefined", typeof(System.Boolean), "UserDefined/N", true);
            this.MarginOnSalesRateColumn = this.AddDataColumn("MarginOnSalesRate", typeof(System.Boolean), "MarginOnSalesRate/N", false);
            this.MarginOnMRPColumn = this.AddDataColumn("MarginOnMRP", typeof(System.Boolean), "MarginOnMRP/N", false);
            this.MarginOnNetPurRateColumn = this.AddDataColumn("MarginOnNetPurRate", typeof(System.Boolean), "MarginOnNetPurRate/N", false);
            this.MaxDiscountColumn = AddDataColumn("MaxDiscount", typeof(decimal), "MaxDiscount", 0);
            this.SKUDefinitionColumn =  AddDataColumn("SKUDefinition", typeof(string), "SKUDefinition/L");
            this.BestBeforeColumn = AddDataColumn("BestBefore", typeof(System.Int32), "BestBefore/L", 0);
            // BestBeforeUnit holds a single Char per row, not a string, so values written to it
            // have to convert to one character.
            this.BestBeforeUnitColumn = AddDataColumn("BestBeforeUnit", typeof(System.Char), "BestBeforeUnit/L");
            this.DeductVATColumn = AddDataColumn("DeductVAT", typeof(bool), "DeductVAT/N", false);
        }

        /// <summary>
        /// Rebinds every column field, by name, to the column held by this instance, for tables
        /// whose columns were not built through InitClass. A name missing from Columns leaves its
        /// field null. A column added in InitClass but left out of this list keeps an unset or
        /// stale field.
        /// </summary>
        internal override void InitVars() 
        {
            // Columns[name] returns null for an unknown name, and casting null succeeds, so a
            // missing column shows up later as a null reference when the field is used. A column
            // that exists but is not a BrironexDataColumn makes the cast throw here instead.
            PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            CategoryColumn = (BrironexDataColumn)Columns["Category"];
            CategoryGroupColumn = (BrironexDataColumn)Columns["CategoryGroup"];
            DescriptionColumn = (BrironexDataColumn)Columns["Description"];
            ScheduleNoColumn = (BrironexDataColumn)Columns["ScheduleNo"];
            SerialNoColumn = (BrironexDataColumn)Columns["SerialNo"];
            LTRateColumn = (BrironexDataColumn)Columns["LTRate"];
            LTColumn = (BrironexDataColumn)Columns["LT"];
            // Looked up by "LTDef", its first argument in InitClass, and not by the "LT" string it
            // shares with LT there.
            LTDefColumn = (BrironexDataColumn)Columns["LTDef"];
            TradeRateOnColumn = (BrironexDataColumn)Columns["TradeRateOn"];
            TradeRateOnDefColumn = (BrironexDataColumn)Columns["TradeRateOnDef"];
            DistRateOnColumn = (BrironexDataColumn)Columns["DistRateOn"];
            DistRateOnDefColumn = (BrironexDataColumn)Columns["DistRateOnDef"];
            MRPOnColumn = (BrironexDataColumn)Columns["MRPOn"];
            MRPOnDefColumn = (BrironexDataColumn)Columns["MRPOnDef"];
            TradeRateMarginColumn = (BrironexDataColumn)Columns["TradeRateMargin"];
            DistRateMarginColumn = (BrironexDataColumn)Columns["DistRateMargin"];
            TradeRateRoundOffColumn = (BrironexDataColumn)Columns["TradeRateRoundOff"];
            DistRateRoundOffColumn = (BrironexDataColumn)Columns["DistRateRoundOff"];
            FKSaleTaxIDColumn = (BrironexDataColumn)Columns["FKSaleTaxID"];
            STaxCodeColumn = (BrironexDataColumn)Columns["STaxCode"];
            FKPurchaseTaxIDColumn = (BrironexDataColumn)Columns["FKPurchaseTaxID"];
            PTaxCodeColumn = (BrironexDataColumn)Columns["PTaxCode"];
            MarginPerColumn = (BrironexDataColumn)Columns["MarginPer"];
            DiscountPerColumn = (BrironexDataColumn)Columns["DiscountPer"];
            DiscountOnRateColumn = (BrironexDataColumn)Columns["DiscountOnRate"];
            MarginOnRateColumn = (BrironexDataColumn)Columns["MarginOnRate"];
            SaleRateCalcMethodColumn = (BrironexDataColumn)Columns["SaleRateCalcMethod"];
            DeductionExpiredColumn = (BrironexDataColumn)Columns["DeductionExpired"];
            DeductionDamagedColumn = (BrironexDataColumn)Columns["DeductionDamaged"];
            DeductionDaysColumn = (BrironexDataColumn)Columns["DeductionDays"];
            UserNameColumn = (BrironexDataColumn)Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
            NoOfPromptColumn = (BrironexDataColumn)Columns["NoOfPrompt"];
            Prompt1Column = (BrironexDataColumn)Columns["Prompt1"];
            Prompt2Column = (BrironexDataColumn)Columns["Prompt2"];
            Prompt3Column = (BrironexDataColumn)Columns["Prompt3"];
            WidthPrompt1Column = (BrironexDataColumn)Columns["WidthPrompt1"];
            WidthPrompt2Column = (BrironexDataColumn)Columns["WidthPrompt2"];
            WidthPrompt3Column = (BrironexDataColumn)Columns["WidthPrompt3"];
            ProdCatgColorColumn = (BrironexDataColumn)Columns["ProdCatgColor"];
            MRPCalcFactorColumn = (BrironexDataColumn)Columns["MRPCalcFactor"];
            MRPCalcRoundColumn = (BrironexDataColumn)Columns["MRPCalcRound"];
            SaleRateCalcRoundColumn = (BrironexDataColumn)Columns["SaleRateCalcRound"];
            FKCatgGroupIDColumn = (BrironexDataColumn)Columns["FKCatgGroupID"];
            DiscOnSaleColumn = (BrironexDataColumn)Columns["DiscOnSale"];
            DiscOnSalesDiscColumn = (BrironexDataColumn)Columns["DiscOnSalesDisc"];
            DiscOnMarginColumn = (BrironexDataColumn)Columns["DiscOnMargin"];
            MRPVAtColumn = (BrironexDataColumn)Columns["MRPVAt"];
            PurRateMArginColumn = (BrironexDataColumn)Columns["PurRateMArgin"];
            ProdMasterColumn = (BrironexDataColumn)Columns["ProdMaster"];
            UserDefinedColumn = (BrironexDataColumn)Columns["UserDefined"];
            MarginOnSalesRateColumn = (BrironexDataColumn)Columns["MarginOnSalesRate"];
            MarginOnMRPColumn = (BrironexDataColumn)Columns["MarginOnMRP"];
            MarginOnNetPurRateColumn = (BrironexDataColumn)Columns["MarginOnNetPurRate"];
            // Alias is bound near the end here but added third in InitClass. Order here has no
            // effect, because each lookup goes by name.
            AliasColumn = (BrironexDataColumn)Columns["Alias"];
            MaxDiscountColumn = (BrironexDataColumn)Columns["MaxDiscount"];
            SKUDefinitionColumn = (BrironexDataColumn)Columns["SKUDefinition"];
            BestBeforeColumn = (BrironexDataColumn)Columns["BestBefore"];
            BestBeforeUnitColumn = (BrironexDataColumn)Columns["BestBeforeUnit"];
            // Any column added to InitClass needs a matching line in this list.
            DeductVATColumn = (BrironexDataColumn)Columns["DeductVAT"];
        } 

        /// <summary>
        /// DebuggerNonUserCode, here and on the members below, makes the debugger step over these
        /// members when Just My Code is on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drProdCategory Find(object Key)
        {
            // Matches on the single PKID key. Returns null when no row matches, and throws if the
            // table has no primary key.
            return ((drProdCategory)(this.Rows.Find(Key)));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
		internal dtProdCategory(System.Data.DataTable table)
		{
			// Copies settings from another table. table.DataSet must not be null, because each
			// comparison below reads it.
			this.TableName = table.TableName;
			// CaseSensitive, Locale and Namespace are set only when they differ from the source
			// data set's. Values that match stay inherited from whichever data set this table
			// joins.
			if ((table.CaseSensitive != table.DataSet.CaseSensitive))
			{
				this.CaseSensitive = table.CaseSensitive;
			}
			// Locales are compared by name, so two culture objects for the same culture count as
			// equal.
			if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
			{
				this.Locale = table.Locale;
			}
			if ((table.Namespace != table.DataSet.Namespace))
			{
				this.Namespace = table.Namespace;
			}
			// Prefix and MinimumCapacity are copied whatever their values. This constructor copies
			// no columns, rows or constraints itself.
			this.Prefix = table.Prefix;
			this.MinimumCapacity = table.MinimumCapacity;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public drProdCategory this[int index]
		{
			get
			{
				// An index outside 0 to Rows.Count - 1 throws rather than returning null.
				return ((drProdCategory)(this.Rows[index]));
			}
		}


		[System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drProdCategory row)
		{
			// Throws if the row already belongs to a table, or if its key clashes with an existing
			// row while constraints are enforced.
			this.Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataTable CreateInstance()
		{
			// Clone and Copy create their table through this method, so copies stay typed as
			// dtProdCategory.
			return new dtProdCategory();
		}

	    [System.Diagnostics.DebuggerNonUserCode()]
		public drProdCategory GetNewRow()
		{
			// The returned row is detached and is not in Rows until it is passed to AddRow.
			drProdCategory objrow= ((drProdCategory)(this.NewRow()));
            // GetNewRow gives every new row the same PKID of 0. Adding two such rows unchanged
            // puts two rows on one key value, which the primary key rejects while constraints are
            // enforced.
            objrow.PKID = (System.Int64)0 ;
			// The row already carries whatever defaults its columns hold, because NewRow fills
			// them in. PKID is the only value overwritten here.
			return objrow ;
		}

	    [System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
		{
			// NewRow returns whatever this method builds, which is what keeps the casts in
			// GetNewRow, Find and the indexer valid.
			return new drProdCategory(builder);
		}

		/// <summary>
		/// DataTable uses this type when it builds typed row arrays, so it has to agree with the
		/// type NewRowFromBuilder returns.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Type GetRowType()
		{
			return typeof(drProdCategory);
		}

		/// <summary>
		/// A row that is not in this table's Rows makes Remove throw.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drProdCategory row)
		{
			// Remove takes the row out at once instead of marking it Deleted, so an adapter update
			// never sees the deletion.
			this.Rows.Remove(row);
		}

        #endregion
    }

}
