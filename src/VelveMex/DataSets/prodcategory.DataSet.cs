/*
 * Gives typed access to the columns of one dtProdCategory row, with one property per column. Each
 * property indexes the row with a column object taken from the table cached in the constructor, so
 * the table's column fields must be set before any property is used. Getters unbox the stored
 * object to the property's exact type and fall back to a default on any exception, while most
 * setters pass the value to the DataRow indexer unchanged. Reads and writes therefore differ: a
 * value the column rejects throws from the setter, but a failed read never throws. Paired columns,
 * such as a foreign key and its text or a setting and its Def counterpart, are separate columns,
 * and the row never copies one into the other.
 */
namespace VelveMex.DataSets
{
	using System;
	using System.Data;

	/// <summary>
	/// Typed row over dtProdCategory. Every getter wraps its read in a catch-all, so DBNull, a
	/// missing column or a stored value of another type all read back as a default (0, an empty
	/// string, false, a space or the current time) instead of throwing. A caller therefore cannot
	/// tell an unset field from one that holds the default.
	/// </summary>
	public class drProdCategory : BrironexDataRow
	 {
        /// <summary>
        /// Cached once in the constructor so each property reaches its column fields without
        /// casting Table again.
        /// </summary>
        dtProdCategory tableProdCategory;
		
		/// <summary>
		/// Only a DataRowBuilder created by the owning table reaches this constructor, and the
		/// internal access keeps it within this assembly. The base constructor attaches the row to
		/// its table first, which is why Table can already be read in the body.
		/// </summary>
		internal drProdCategory(System.Data.DataRowBuilder rb) : 
				base(rb)
		{
            // The row must belong to a dtProdCategory; any other table makes this cast throw while
            // the row is being built.
            tableProdCategory = (dtProdCategory)this.Table;
        }

        #region Variables
        public long PKID
        {
            get
            {
                // The catch has no filter, so besides DBNull and type mismatches it also absorbs
                // the ArgumentNullException raised when the table's column field is null and the
                // DeletedRowInaccessibleException raised for a deleted row. Both read as 0 here,
                // and every other getter treats them the same way with its own fallback.
                try
                {
                    // The unbox needs a boxed Int64 exactly. An Int32 or decimal in this column
                    // reads as 0, the same as a row that has no key yet or holds DBNull.
                    return (long)this[this.tableProdCategory.PKIDColumn];
                }
                catch
                {
                    // Because the fallback is 0, a test such as PKID == 0 is true both for a row
                    // whose key is unset and for one whose key is stored as another type.
                    return 0;
                }
            }
            // Setters have no catch, so a null column field, a deleted row or a value the column
            // cannot take throws straight to the caller instead of being replaced by a default.
            set
            {
                // Setters write straight through with no conversion or null handling, so the
                // column's own type rules decide what is accepted.
                this[this.tableProdCategory.PKIDColumn] = value;
            }
        }
        public string Category
        {
            get
            {
                try
                {
                    // A null Category reads as an empty string, so one blank check covers both the
                    // unset and the empty case.
                    return (string)this[this.tableProdCategory.CategoryColumn];
                }
                catch
                {
                    // An empty string is returned instead of null, so callers can call string
                    // methods on the result without a null check.
                    return "";
                }
            }
            set
            {
                // Assigning null stores DBNull, so Category = null followed by a read returns an
                // empty string, not null. Most string properties here behave the same way.
                this[this.tableProdCategory.CategoryColumn] = value;
            }
        }
        /// <summary>
        /// CategoryGroup keeps a group as text, while FKCatgGroupID further down holds a numeric
        /// link. They are separate columns, and writing one leaves the other as it was.
        /// </summary>
        public string CategoryGroup
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.CategoryGroupColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.CategoryGroupColumn] = value;
            }
        }
        public string Description
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.DescriptionColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.DescriptionColumn] = value;
            }
        }
        public string ScheduleNo
        {
            get
            {
                // The cast to string does not convert. A column holding a boxed number such as 7
                // therefore reads as an empty string, and only a stored "7" comes back as text.
                try
                {
                    return (string)this[this.tableProdCategory.ScheduleNoColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.ScheduleNoColumn] = value;
            }
        }
        public string SerialNo
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.SerialNoColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.SerialNoColumn] = value;
            }
        }
        public decimal LTRate
        {
            get
            {
                try
                {
                    // The value is unboxed as long and only then widened to decimal, so it reads
                    // only when the column holds Int64. For example a stored 12L reads as 12M,
                    // while a stored decimal or DBNull reads as 0M.
                    return (decimal)(long)this[this.tableProdCategory.LTRateColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            // Since the getter goes through long, a fractional value never reads back: after
            // LTRate = 12.75M the property returns a whole number or 0M, never 12.75M.
            set
            {
                this[this.tableProdCategory.LTRateColumn] = value;
            }
        }
        /// <summary>
        /// LT and LTDef are independent columns. An empty LT does not fall back to LTDef when read,
        /// and writing one leaves the other unchanged.
        /// </summary>
        public string LT
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.LTColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.LTColumn] = value;
            }
        }
        public string LTDef
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.LTDefColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.LTDefColumn] = value;
            }
        }
        public string TradeRateOn
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.TradeRateOnColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.TradeRateOnColumn] = value;
            }
        }
        public string TradeRateOnDef
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.TradeRateOnDefColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.TradeRateOnDefColumn] = value;
            }
        }
        /// <summary>
        /// DistRateOn, like TradeRateOn and MRPOn, has a Def twin that is read from its own column.
        /// A caller choosing between a value and its Def has to make that choice itself.
        /// </summary>
        public string DistRateOn
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.DistRateOnColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.DistRateOnColumn] = value;
            }
        }
        public string DistRateOnDef
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.DistRateOnDefColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
            }
        }
        public string MRPOn
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.MRPOnColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.MRPOnColumn] = value;
            }
        }
        public string MRPOnDef
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.MRPOnDefColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.MRPOnDefColumn] = value;
            }
        }
        public decimal TradeRateMargin
        {
            get
            {
                try
                {
                    // Unlike LTRate, this unboxes straight to decimal, so the column must hold
                    // Decimal; a stored double or long reads as 0M.
                    return (decimal)this[this.tableProdCategory.TradeRateMarginColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            // A value written here reads back unchanged only when the column stores Decimal. If
            // the column converts it to another type, the next read falls to 0M.
            set
            {
                this[this.tableProdCategory.TradeRateMarginColumn] = value;
            }
        }
        /// <summary>
        /// Trade and Dist values sit in parallel columns for margin and round-off. A change to one
        /// leaves its counterpart untouched.
        /// </summary>
        public decimal DistRateMargin
        {
            get
            {
                try
                {
                    return (decimal)this[this.tableProdCategory.DistRateMarginColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            set
            {
                this[this.tableProdCategory.DistRateMarginColumn] = value;
            }
        }
        public decimal TradeRateRoundOff
        {
            get
            {
                try
                {
                    // An unset round-off reads as 0M and cannot be told apart from an explicit
                    // zero.
                    return (decimal)this[this.tableProdCategory.TradeRateRoundOffColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            set
            {
                this[this.tableProdCategory.TradeRateRoundOffColumn] = value;
            }
        }
        public decimal DistRateRoundOff
        {
            get
            {
                try
                {
                    return (decimal)this[this.tableProdCategory.DistRateRoundOffColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            set
            {
                this[this.tableProdCategory.DistRateRoundOffColumn] = value;
            }
        }
        public long FKSaleTaxID
        {
            get
            {
                try
                {
                    // 0 stands both for no linked sales tax and for an unreadable value, since
                    // DBNull falls into the catch.
                    return (long)this[this.tableProdCategory.FKSaleTaxIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            // The setter takes a long, so it cannot store DBNull. Clearing the link through this
            // property leaves a real 0 in the column.
            set
            {
                this[this.tableProdCategory.FKSaleTaxIDColumn] = value;
            }
        }
        public string STaxCode
        {
            get
            {
                try
                {
                    // STaxCode is stored apart from FKSaleTaxID, and nothing in this row keeps the
                    // two in step, so each has to be set on its own.
                    return (string)this[this.tableProdCategory.STaxCodeColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.STaxCodeColumn] = value;
            }
        }
        public long FKPurchaseTaxID
        {
            get
            {
                try
                {
                    // As with FKSaleTaxID, 0 covers both an unset link and a value of the wrong
                    // type.
                    return (long)this[this.tableProdCategory.FKPurchaseTaxIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdCategory.FKPurchaseTaxIDColumn] = value;
            }
        }
        /// <summary>
        /// PTaxCode relates to FKPurchaseTaxID as STaxCode relates to FKSaleTaxID: it is a separate
        /// text column that the row never derives from the ID.
        /// </summary>
        public string PTaxCode
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.PTaxCodeColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.PTaxCodeColumn] = value;
            }
        }
        public decimal MarginPer
        {
            get
            {
                try
                {
                    // A missing margin reads as 0M, the same as a margin set to zero.
                    return (decimal)this[this.tableProdCategory.MarginPerColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            set
            {
                this[this.tableProdCategory.MarginPerColumn] = value;
            }
        }
        public decimal DiscountPer
        {
            get
            {
                try
                {
                    return (decimal)this[this.tableProdCategory.DiscountPerColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            // Neither the getter nor the setter checks a range, so a negative or very large value
            // is stored and returned as given.
            set
            {
                this[this.tableProdCategory.DiscountPerColumn] = value;
            }
        }
        public string DiscountOnRate
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.DiscountOnRateColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.DiscountOnRateColumn] = value;
            }
        }
        /// <summary>
        /// MarginOnRate is text, while MarginOnSalesRate, MarginOnMRP and MarginOnNetPurRate are
        /// separate boolean columns. Nothing here keeps this string consistent with those flags.
        /// </summary>
        public string MarginOnRate
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.MarginOnRateColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.MarginOnRateColumn] = value;
            }
        }
        /// <summary>
        /// The method is stored as free text and is not checked against any list here, so an
        /// unknown value is returned exactly as written.
        /// </summary>
        public string SaleRateCalcMethod
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.SaleRateCalcMethodColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.SaleRateCalcMethodColumn] = value;
            }
        }
        /// <summary>
        /// DeductionExpired and DeductionDamaged are decimals and DeductionDays is an int, each
        /// unboxed to its own type. A column type that differs from its property makes only that
        /// property read as 0.
        /// </summary>
        public decimal DeductionExpired
        {
            get
            {
                try
                {
                    return (decimal)this[this.tableProdCategory.DeductionExpiredColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            set
            {
                this[this.tableProdCategory.DeductionExpiredColumn] = value;
            }
        }
        public decimal DeductionDamaged
        {
            get
            {
                try
                {
                    return (decimal)this[this.tableProdCategory.DeductionDamagedColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            set
            {
                this[this.tableProdCategory.DeductionDamagedColumn] = value;
            }
        }
        public int DeductionDays
        {
            get
            {
                try
                {
                    // The unbox needs Int32; a day count stored as Int64 reads as 0.
                    return (int)this[this.tableProdCategory.DeductionDaysColumn];
                }
                catch
                {
                    // A negative day count is returned as stored. Only a failed read produces 0.
                    return 0;
                }
            }
            set
            {
                this[this.tableProdCategory.DeductionDaysColumn] = value;
            }
        }
        /// <summary>
        /// UserName and FKUserID are separate columns. Setting one does not look up or change the
        /// other.
        /// </summary>
        public string UserName
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.UserNameColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.UserNameColumn] = value;
            }
        }
        public long FKUserID
        {
            get
            {
                try
                {
                    return (long)this[this.tableProdCategory.FKUserIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdCategory.FKUserIDColumn] = value;
            }
        }
        public DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return (DateTime)this[this.tableProdCategory.DATE_MODIFIEDColumn];
                }
                catch
                {
                    // When the date is DBNull or of another type, the current local time is
                    // returned. Each read of an unset row then yields a different value and makes
                    // the row look freshly modified.
                    return System.DateTime.Now;
                }
            }
            // Writing back the value the getter returned for an unset row stores the current time
            // it produced. Copying DATE_MODIFIED from one row to another can therefore turn an
            // unset date into a real one.
            set
            {
                this[this.tableProdCategory.DATE_MODIFIEDColumn] = value;
            }
        }
        public long NoOfPrompt
        {
            get
            {
                try
                {
                    // NoOfPrompt is long while the prompt widths are int; each unbox must match
                    // its own column type or the read falls to 0.
                    return (long)this[this.tableProdCategory.NoOfPromptColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdCategory.NoOfPromptColumn] = value;
            }
        }
        /// <summary>
        /// Prompt1 to Prompt3 pair by number with WidthPrompt1 to WidthPrompt3. Nothing here limits
        /// NoOfPrompt to three or checks it against how many prompts are filled.
        /// </summary>
        public string Prompt1
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.Prompt1Column];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.Prompt1Column] = value;
            }
        }
        public string Prompt2
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.Prompt2Column];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.Prompt2Column] = value;
            }
        }
        public string Prompt3
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.Prompt3Column];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.Prompt3Column] = value;
            }
        }
        public int WidthPrompt1
        {
            get
            {
                try
                {
                    // An unset or mistyped width reads as 0.
                    return (int)this[this.tableProdCategory.WidthPrompt1Column];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdCategory.WidthPrompt1Column] = value;
            }
        }
        public int WidthPrompt2
        {
            get
            {
                try
                {
                    return (int)this[this.tableProdCategory.WidthPrompt2Column];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdCategory.WidthPrompt2Column] = value;
            }
        }
        public int WidthPrompt3
        {
            get
            {
                try
                {
                    return (int)this[this.tableProdCategory.WidthPrompt3Column];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdCategory.WidthPrompt3Column] = value;
            }
        }
        /// <summary>
        /// Kept as text and neither parsed nor checked by the row, so whatever string is written
        /// reads back unchanged.
        /// </summary>
        public string ProdCatgColor
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.ProdCatgColorColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.ProdCatgColorColumn] = value;
            }
        }
        public decimal MRPCalcFactor
        {
            get
            {
                try
                {
                    // An unset factor reads as 0M, not 1M, so the default is not a neutral
                    // multiplier.
                    return (decimal)this[this.tableProdCategory.MRPCalcFactorColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            set
            {
                this[this.tableProdCategory.MRPCalcFactorColumn] = value;
            }
        }
        public decimal MRPCalcRound
        {
            get
            {
                try
                {
                    return (decimal)this[this.tableProdCategory.MRPCalcRoundColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            set
            {
                this[this.tableProdCategory.MRPCalcRoundColumn] = value;
            }
        }
        /// <summary>
        /// SaleRateCalcRound is read on its own. Nothing here applies it to a rate or ties it to
        /// SaleRateCalcMethod.
        /// </summary>
        public decimal SaleRateCalcRound
        {
            get
            {
                try
                {
                    return (decimal)this[this.tableProdCategory.SaleRateCalcRoundColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            set
            {
                this[this.tableProdCategory.SaleRateCalcRoundColumn] = value;
            }
        }
        public long FKCatgGroupID
        {
            get
            {
                try
                {
                    // Unboxing to long needs Int64, so a group ID stored as Int32 reads as 0, the
                    // same as no group.
                    return (long)this[this.tableProdCategory.FKCatgGroupIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdCategory.FKCatgGroupIDColumn] = value;
            }
        }
        public bool DiscOnSale
        {
            get
            {
                try
                {
                    // DBNull reads as false, so an unset flag and an explicit false look alike;
                    // the other flags below behave the same way.
                    return (bool)this[this.tableProdCategory.DiscOnSaleColumn];
                }
                catch
                {
                    return false;
                }
            }
            // The setter takes a bool, so once written the column holds a real true or false, and
            // the DBNull case does not arise for this flag until something else stores DBNull.
            set
            {
                this[this.tableProdCategory.DiscOnSaleColumn] = value;
            }
        }
        public bool DiscOnSalesDisc
        {
            get
            {
                try
                {
                    return (bool)this[this.tableProdCategory.DiscOnSalesDiscColumn];
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.tableProdCategory.DiscOnSalesDiscColumn] = value;
            }
        }
        public bool DiscOnMargin
        {
            get
            {
                try
                {
                    return (bool)this[this.tableProdCategory.DiscOnMarginColumn];
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.tableProdCategory.DiscOnMarginColumn] = value;
            }
        }
        public bool MRPVAt
        {
            get
            {
                try
                {
                    return (bool)this[this.tableProdCategory.MRPVAtColumn];
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.tableProdCategory.MRPVAtColumn] = value;
            }
        }
        public bool PurRateMArgin
        {
            get
            {
                try
                {
                    return (bool)this[this.tableProdCategory.PurRateMArginColumn];
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.tableProdCategory.PurRateMArginColumn] = value;
            }
        }
        public bool ProdMaster
        {
            get
            {
                try
                {
                    return (bool)this[this.tableProdCategory.ProdMasterColumn];
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.tableProdCategory.ProdMasterColumn] = value;
            }
        }
        public bool UserDefined
        {
            get
            {
                try
                {
                    return (bool)this[this.tableProdCategory.UserDefinedColumn];
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.tableProdCategory.UserDefinedColumn] = value;
            }
        }
        public bool MarginOnSalesRate
        {
            get
            {
                try
                {
                    return (bool)this[this.tableProdCategory.MarginOnSalesRateColumn];
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.tableProdCategory.MarginOnSalesRateColumn] = value;
            }
        }
        public bool MarginOnMRP
        {
            get
            {
                try
                {
                    return (bool)this[this.tableProdCategory.MarginOnMRPColumn];
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.tableProdCategory.MarginOnMRPColumn] = value;
            }
        }
        public bool MarginOnNetPurRate
        {
            get
            {
                try
                {
                    return (bool)this[this.tableProdCategory.MarginOnNetPurRateColumn];
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.tableProdCategory.MarginOnNetPurRateColumn] = value;
            }
        }
        /// <summary>
        /// Alias is a column separate from Category. Setting one never fills or clears the other,
        /// and an unset alias reads as an empty string.
        /// </summary>
        public string Alias
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.AliasColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.AliasColumn] = value;
            }
        }
        public decimal MaxDiscount
        {
            get
            {
                try
                {
                    // Same long-then-decimal read as LTRate: a stored 15L reads as 15M, while a
                    // stored 15.5M reads as 0M.
                    return (decimal)(long)this[this.tableProdCategory.MaxDiscountColumn];
                }
                catch
                {
                    return 0M;
                }
            }
            // A written 7.5M never reads back as 7.5M, because the getter returns only whole
            // numbers from a stored long, or 0M otherwise.
            set
            {
                this[this.tableProdCategory.MaxDiscountColumn] = value;
            }
        }
        /// <summary>
        /// Stored as text with no parsing here, so an unset definition reads as an empty string.
        /// </summary>
        public string SKUDefinition
        {
            get
            {
                try
                {
                    return (string)this[this.tableProdCategory.SKUDefinitionColumn];
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdCategory.SKUDefinitionColumn] = value;
            }
        }
        public int BestBefore
        {
            get
            {
                try
                {
                    // The unbox needs Int32; an unset count reads as 0 and is read independently
                    // of BestBeforeUnit.
                    return (int)this[this.tableProdCategory.BestBeforeColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdCategory.BestBeforeColumn] = value;
            }
        }
        /// <summary>
        /// BestBefore and BestBeforeUnit are separate columns. For example, a stored count of 6
        /// with an unset unit reads as 6 and a space.
        /// </summary>
        public char BestBeforeUnit
        {
            get
            {
                try
                {
                    // The unbox needs a boxed Char. A one-character string in the column reads as
                    // the space fallback, which is also what an unset unit reads as.
                    return (char)this[this.tableProdCategory.BestBeforeUnitColumn];
                }
                catch
                {
                    return ' ';
                }
            }
            // A char written here reads back only when the column keeps Char. If the column
            // converts the char to text, the next read falls to the space fallback.
            set
            {
                this[this.tableProdCategory.BestBeforeUnitColumn] = value;
            }
        }
  #endregion Variables

        /// <summary>
        /// DeductVAT sits outside the Variables region, but it reads and writes in the same way as
        /// the flags inside it, and an unset value reads as false.
        /// </summary>
        public bool DeductVAT
        {
            get
            {
                try
                {
                    return (bool)this[tableProdCategory.DeductVATColumn];
                }
                catch
                {
                    return false;
                }
            }
            // As with the other flags, the value goes straight to the indexer. A null column field
            // therefore throws here, while the getter would return false without an error.
            set { this[tableProdCategory.DeductVATColumn] = value; }
        }
	}
}
