/*
 * Wraps one row of a product table so callers read and write its columns as typed properties
 * instead of indexing by column and casting. Each property goes through the column object that the
 * owning dtProduct exposes, e.g. PKIDColumn. Each getter wraps the cast in try/catch and returns a
 * per-property fallback when the read or cast throws; this happens for DBNull, since unboxing or
 * casting DBNull.Value to any of these types throws InvalidCastException. Setters assign straight
 * through with no catch. The constructor caches the owning table once, and every accessor relies
 * on that cached reference.
 */
using System;
using System.Data;
using System.Data.Common;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed row whose properties map to columns of dtProduct. A getter never tells a caller
    /// whether the column held a real value or nothing; it gives back a fallback instead. To detect
    /// a missing value, check the column for DBNull through the row's indexer, not through these
    /// properties.
    /// </summary>
    public class drProduct : BrironexDataRow
    {
        /// <summary>
        /// Owning table, cast once in the constructor so that each accessor can reach its column
        /// objects without recasting this.Table on every read or write.
        /// </summary>
        dtProduct tableProduct;
        /// <summary>
        /// Instances are built by the DataTable row-creation machinery, which supplies the
        /// DataRowBuilder. Being internal, the constructor can't be called from outside this
        /// assembly, so rows are obtained from the table rather than created directly.
        /// </summary>
        internal drProduct(DataRowBuilder rb)
            : base(rb)
        {
            // Throws InvalidCastException if the builder attaches this row to a table that isn't a
            // dtProduct, so the row type and table type must be paired. After this line every
            // property assumes tableProduct is non-null.
            tableProduct = (dtProduct)this.Table;
        }
        /// <summary>
        /// A DBNull key reads as 0, so a row with no key and a row whose key really is 0 look the
        /// same to callers. The unbox to Int64 also needs the stored object to be exactly a long.
        /// If the column held Int32 values, this getter would fall back to 0 on every read.
        /// </summary>
        public long PKID { get { try { return (Int64)this[tableProduct.PKIDColumn]; } catch { return 0; } } set { this[tableProduct.PKIDColumn] = value; } }
        /// <summary>
        /// String getters fall back to "", so DBNull and a stored empty string can't be told apart
        /// through these properties.
        /// </summary>
        public string NameToDisplay { get { try { return (String)this[tableProduct.NameToDisplayColumn]; } catch { return ""; } } set { this[tableProduct.NameToDisplayColumn] = value; } }
        public string Alias { get { try { return (String)this[tableProduct.AliasColumn]; } catch { return ""; } } set { this[tableProduct.AliasColumn] = value; } }
        public string Product { get { try { return (String)this[tableProduct.ProductColumn]; } catch { return ""; } } set { this[tableProduct.ProductColumn] = value; } }
        public string Brand { get { try { return (String)this[tableProduct.BrandColumn]; } catch { return ""; } } set { this[tableProduct.BrandColumn] = value; } }
        public string Strength { get { try { return (String)this[tableProduct.StrengthColumn]; } catch { return ""; } } set { this[tableProduct.StrengthColumn] = value; } }
        public string Unit1 { get { try { return (String)this[tableProduct.Unit1Column]; } catch { return ""; } } set { this[tableProduct.Unit1Column] = value; } }
        /// <summary>
        /// The fallback here is 1, unlike the 0 used by ProdConv2 and the other decimals. Example:
        /// with DBNull in both columns, ProdConv1 reads as 1 and ProdConv2 reads as 0. Multiplying
        /// 12 by ProdConv1 then gives 12, while multiplying by ProdConv2 gives 0.
        /// </summary>
        public decimal ProdConv1 { get { try { return (Decimal)this[tableProduct.ProdConv1Column]; } catch { return 1; } } set { this[tableProduct.ProdConv1Column] = value; } }
        public string Unit2 { get { try { return (String)this[tableProduct.Unit2Column]; } catch { return ""; } } set { this[tableProduct.Unit2Column] = value; } }
        /// <summary>
        /// Boolean getters fall back to false, so a DBNull flag reads the same as an explicit
        /// false.
        /// </summary>
        public Boolean SellLoose { get { try { return (Boolean)this[tableProduct.SellLooseColumn]; } catch { return false; } } set { this[tableProduct.SellLooseColumn] = value; } }
        /// <summary>
        /// Falls back to 0 rather than the 1 used by ProdConv1. Any caller dividing by this value
        /// must guard against zero when the column is DBNull.
        /// </summary>
        public decimal ProdConv2 { get { try { return (Decimal)this[tableProduct.ProdConv2Column]; } catch { return 0; } } set { this[tableProduct.ProdConv2Column] = value; } }
        public string Unit3 { get { try { return (String)this[tableProduct.Unit3Column]; } catch { return ""; } } set { this[tableProduct.Unit3Column] = value; } }
        public string CaseLot { get { try { return (String)this[tableProduct.CaseLotColumn]; } catch { return ""; } } set { this[tableProduct.CaseLotColumn] = value; } }
        public Boolean IsExpiryApplied { get { try { return (Boolean)this[tableProduct.IsExpiryAppliedColumn]; } catch { return false; } } set { this[tableProduct.IsExpiryAppliedColumn] = value; } }
        public Boolean IsMfgDateApplied { get { try { return (Boolean)this[tableProduct.IsMfgDateAppliedColumn]; } catch { return false; } } set { this[tableProduct.IsMfgDateAppliedColumn] = value; } }
        public Boolean IsUniqueIDApplied { get { try { return (Boolean)this[tableProduct.IsUniqueIDAppliedColumn]; } catch { return false; } } set { this[tableProduct.IsUniqueIDAppliedColumn] = value; } }
        public Boolean IsColorApplied { get { try { return (Boolean)this[tableProduct.IsColorAppliedColumn]; } catch { return false; } } set { this[tableProduct.IsColorAppliedColumn] = value; } }
        public Boolean IsBatchApplied { get { try { return (Boolean)this[tableProduct.IsBatchAppliedColumn]; } catch { return false; } } set { this[tableProduct.IsBatchAppliedColumn] = value; } }
        public string Description { get { try { return (String)this[tableProduct.DescriptionColumn]; } catch { return ""; } } set { this[tableProduct.DescriptionColumn] = value; } }
        /// <summary>
        /// Foreign-key style Int64 fields share PKID's rule: DBNull and a stored 0 both read as 0,
        /// and a stored value of another integer type also falls back to 0.
        /// </summary>
        public Int64 FKProdCatgID { get { try { return (Int64)this[tableProduct.FKProdCatgIDColumn]; } catch { return 0; } } set { this[tableProduct.FKProdCatgIDColumn] = value; } }
        public string Category { get { try { return (String)this[tableProduct.CategoryColumn]; } catch { return ""; } } set { this[tableProduct.CategoryColumn] = value; } }
        public Int64 FKMktGroupID { get { try { return (Int64)this[tableProduct.FKMktGroupIDColumn]; } catch { return 0; } } set { this[tableProduct.FKMktGroupIDColumn] = value; } }
        public Int64 FKMfgGroupID { get { try { return (Int64)this[tableProduct.FKMfgGroupIDColumn]; } catch { return 0; } } set { this[tableProduct.FKMfgGroupIDColumn] = value; } }
        public string MfgGroupName { get { try { return (String)this[tableProduct.MfgGroupNameColumn]; } catch { return ""; } } set { this[tableProduct.MfgGroupNameColumn] = value; } }
        public string MfgGroupAlias { get { try { return (String)this[tableProduct.MfgGroupAliasColumn]; } catch { return ""; } } set { this[tableProduct.MfgGroupAliasColumn] = value; } }
        public string GroupName { get { try { return (String)this[tableProduct.GroupNameColumn]; } catch { return ""; } } set { this[tableProduct.GroupNameColumn] = value; } }
        public string GroupAlias { get { try { return (String)this[tableProduct.GroupAliasColumn]; } catch { return ""; } } set { this[tableProduct.GroupAliasColumn] = value; } }
        public string ShelfID { get { try { return (String)this[tableProduct.ShelfIDColumn]; } catch { return ""; } } set { this[tableProduct.ShelfIDColumn] = value; } }
        /// <summary>
        /// Int32 getters unbox exactly to int. A column holding Int16 or Int64 values would make
        /// MinStock and MaxStock always read 0.
        /// </summary>
        public int MinStock { get { try { return (Int32)this[tableProduct.MinStockColumn]; } catch { return 0; } } set { this[tableProduct.MinStockColumn] = value; } }
        public int MaxStock { get { try { return (Int32)this[tableProduct.MaxStockColumn]; } catch { return 0; } } set { this[tableProduct.MaxStockColumn] = value; } }
        /// <summary>
        /// Rate getters fall back to 0, so a missing rate reads as a zero price rather than raising
        /// an error.
        /// </summary>
        public decimal SaleRate { get { try { return (Decimal)this[tableProduct.SaleRateColumn]; } catch { return 0; } } set { this[tableProduct.SaleRateColumn] = value; } }
        public decimal PurchaseRate { get { try { return (Decimal)this[tableProduct.PurchaseRateColumn]; } catch { return 0; } } set { this[tableProduct.PurchaseRateColumn] = value; } }
        public decimal CostRate { get { try { return (Decimal)this[tableProduct.CostRateColumn]; } catch { return 0; } } set { this[tableProduct.CostRateColumn] = value; } }
        public decimal MRP { get { try { return (Decimal)this[tableProduct.MRPColumn]; } catch { return 0; } } set { this[tableProduct.MRPColumn] = value; } }
        public Boolean AddLT { get { try { return (Boolean)this[tableProduct.AddLTColumn]; } catch { return false; } } set { this[tableProduct.AddLTColumn] = value; } }
        /// <summary>
        /// Held as Int64, so any leading zeros are not kept, and DBNull reads as 0.
        /// </summary>
        public Int64 Barcode { get { try { return (Int64)this[tableProduct.BarcodeColumn]; } catch { return 0; } } set { this[tableProduct.BarcodeColumn] = value; } }
        public decimal Weight { get { try { return (Decimal)this[tableProduct.WeightColumn]; } catch { return 0; } } set { this[tableProduct.WeightColumn] = value; } }
        public decimal Height { get { try { return (Decimal)this[tableProduct.HeightColumn]; } catch { return 0; } } set { this[tableProduct.HeightColumn] = value; } }
        public decimal Width { get { try { return (Decimal)this[tableProduct.WidthColumn]; } catch { return 0; } } set { this[tableProduct.WidthColumn] = value; } }
        public decimal Length { get { try { return (Decimal)this[tableProduct.LengthColumn]; } catch { return 0; } } set { this[tableProduct.LengthColumn] = value; } }
        public Boolean IsBarCodeApplied { get { try { return (Boolean)this[tableProduct.IsBarCodeAppliedColumn]; } catch { return false; } } set { this[tableProduct.IsBarCodeAppliedColumn] = value; } }
        public string Image { get { try { return (String)this[tableProduct.ImageColumn]; } catch { return ""; } } set { this[tableProduct.ImageColumn] = value; } }
        public string WeightUnit { get { try { return (String)this[tableProduct.WeightUnitColumn]; } catch { return ""; } } set { this[tableProduct.WeightUnitColumn] = value; } }
        public string HeightUnit { get { try { return (String)this[tableProduct.HeightUnitColumn]; } catch { return ""; } } set { this[tableProduct.HeightUnitColumn] = value; } }
        /// <summary>
        /// Falls back to "C" rather than "", so a row with DBNull here reads with the same status
        /// as one that stores "C".
        /// </summary>
        public string Status { get { try { return (String)this[tableProduct.StatusColumn]; } catch { return "C"; } } set { this[tableProduct.StatusColumn] = value; } }
        /// <summary>
        /// Falls back to DateTime.MaxValue. For example, DiscDate &gt; DateTime.Now is true for a
        /// DBNull row, and any real date compares earlier than it.
        /// </summary>
        public DateTime DiscDate { get { try { return (DateTime)this[tableProduct.DiscDateColumn]; } catch { return DateTime.MaxValue; } } set { this[tableProduct.DiscDateColumn] = value; } }
        public decimal CurrQty { get { try { return (Decimal)this[tableProduct.CurrQtyColumn]; } catch { return 0; } } set { this[tableProduct.CurrQtyColumn] = value; } }
        public decimal Stock { get { try { return (Decimal)this[tableProduct.StockColumn]; } catch { return 0; } } set { this[tableProduct.StockColumn] = value; } }
        /// <summary>
        /// Unboxes to char, so the column must store Char values. If it stored a one-letter string
        /// such as "2", this getter would throw internally and return '1'. The fallback is the
        /// character '1' (code 49), not the number 1.
        /// </summary>
        public char MRPSaleRateUnit { get { try { return (char)this[tableProduct.MRPSaleRateUnitColumn]; } catch { return '1'; } } set { this[tableProduct.MRPSaleRateUnitColumn] = value; } }
        public char PurchaseRateUnit { get { try { return (char)this[tableProduct.PurchaseRateUnitColumn]; } catch { return '1'; } } set { this[tableProduct.PurchaseRateUnitColumn] = value; } }
        public string NameToPrint { get { try { return (String)this[tableProduct.NameToPrintColumn]; } catch { return ""; } } set { this[tableProduct.NameToPrintColumn] = value; } }
        public Int64 FKUserID { get { try { return (Int64)this[tableProduct.FKUserIDColumn]; } catch { return 0; } } set { this[tableProduct.FKUserIDColumn] = value; } }
        public string UserName { get { try { return (String)this[tableProduct.UserNameColumn]; } catch { return ""; } } set { this[tableProduct.UserNameColumn] = value; } }
        /// <summary>
        /// Falls back to DateTime.Now, evaluated at each read and not written back. Two reads of a
        /// DBNull row therefore return different times, and neither is stored.
        /// </summary>
        public DateTime DATE_MODIFIED { get { try { return (DateTime)this[tableProduct.DATE_MODIFIEDColumn]; } catch { return DateTime.Now; } } set { this[tableProduct.DATE_MODIFIEDColumn] = value; } }
        public decimal TradeRate { get { try { return (Decimal)this[tableProduct.TradeRateColumn]; } catch { return 0; } } set { this[tableProduct.TradeRateColumn] = value; } }
        public decimal DistributionRate { get { try { return (Decimal)this[tableProduct.DistributionRateColumn]; } catch { return 0; } } set { this[tableProduct.DistributionRateColumn] = value; } }
        public decimal SuggestedRate { get { try { return (Decimal)this[tableProduct.SuggestedRateColumn]; } catch { return 0; } } set { this[tableProduct.SuggestedRateColumn] = value; } }
        public Int64 FKSaleTaxID { get { try { return (Int64)this[tableProduct.FKSaleTaxIDColumn]; } catch { return 0; } } set { this[tableProduct.FKSaleTaxIDColumn] = value; } }
        public Int64 FKPurchaseTaxID { get { try { return (Int64)this[tableProduct.FKPurchaseTaxIDColumn]; } catch { return 0; } } set { this[tableProduct.FKPurchaseTaxIDColumn] = value; } }
        public string SalesTax { get { try { return (String)this[tableProduct.SalesTaxColumn]; } catch { return ""; } } set { this[tableProduct.SalesTaxColumn] = value; } }
        public string PurchaseTax { get { try { return (String)this[tableProduct.PurchaseTaxColumn]; } catch { return ""; } } set { this[tableProduct.PurchaseTaxColumn] = value; } }
        public Boolean IsVirtual { get { try { return (Boolean)this[tableProduct.IsVirtualColumn]; } catch { return false; } } set { this[tableProduct.IsVirtualColumn] = value; } }
        public decimal IncreaseSaleRateBy { get { try { return (Decimal)this[tableProduct.IncreaseSaleRateByColumn]; } catch { return 0; } } set { this[tableProduct.IncreaseSaleRateByColumn] = value; } }
        public string ProdCatgColor { get { try { return (String)this[tableProduct.ProdCatgColorColumn]; } catch { return ""; } } set { this[tableProduct.ProdCatgColorColumn] = value; } }
        public string CategoryGroup { get { try { return (String)this[tableProduct.CategoryGroupColumn]; } catch { return ""; } } set { this[tableProduct.CategoryGroupColumn] = value; } }
        public Boolean KeepStock { get { try { return (Boolean)this[tableProduct.KeepStockColumn]; } catch { return false; } } set { this[tableProduct.KeepStockColumn] = value; } }
        /// <summary>
        /// Falls back to "I". As with Status, a DBNull column and a stored "I" read the same.
        /// </summary>
        public string SaleRateCalcMethod { get { try { return (String)this[tableProduct.SaleRateCalcMethodColumn]; } catch { return "I"; } } set { this[tableProduct.SaleRateCalcMethodColumn] = value; } }
        public string MarginOn { get { try { return (String)this[tableProduct.MarginOnColumn]; } catch { return ""; } } set { this[tableProduct.MarginOnColumn] = value; } }
        public decimal MarginPer { get { try { return (Decimal)this[tableProduct.MarginPerColumn]; } catch { return 0; } } set { this[tableProduct.MarginPerColumn] = value; } }
        public string DiscountOn { get { try { return (String)this[tableProduct.DiscountOnColumn]; } catch { return ""; } } set { this[tableProduct.DiscountOnColumn] = value; } }
        public decimal DiscountPer { get { try { return (Decimal)this[tableProduct.DiscountPerColumn]; } catch { return 0; } } set { this[tableProduct.DiscountPerColumn] = value; } }
        public decimal SaleRateCalcRound { get { try { return (Decimal)this[tableProduct.SaleRateCalcRoundColumn]; } catch { return 0; } } set { this[tableProduct.SaleRateCalcRoundColumn] = value; } }
        public decimal MRPCalcFactor { get { try { return (Decimal)this[tableProduct.MRPCalcFactorColumn]; } catch { return 0; } } set { this[tableProduct.MRPCalcFactorColumn] = value; } }
        public decimal MRPCalcRound { get { try { return (Decimal)this[tableProduct.MRPCalcRoundColumn]; } catch { return 0; } } set { this[tableProduct.MRPCalcRoundColumn] = value; } }
        public string MRPOn { get { try { return (String)this[tableProduct.MRPOnColumn]; } catch { return ""; } } set { this[tableProduct.MRPOnColumn] = value; } }
        public string TradeRateOn { get { try { return (String)this[tableProduct.TradeRateOnColumn]; } catch { return ""; } } set { this[tableProduct.TradeRateOnColumn] = value; } }
        public decimal TradeRateMargin { get { try { return (Decimal)this[tableProduct.TradeRateMarginColumn]; } catch { return 0; } } set { this[tableProduct.TradeRateMarginColumn] = value; } }
        public decimal TradeRateRoundoff { get { try { return (Decimal)this[tableProduct.TradeRateRoundoffColumn]; } catch { return 0; } } set { this[tableProduct.TradeRateRoundoffColumn] = value; } }
        public string DistRateOn { get { try { return (String)this[tableProduct.DistRateOnColumn]; } catch { return ""; } } set { this[tableProduct.DistRateOnColumn] = value; } }
        public decimal DistRateMargin { get { try { return (Decimal)this[tableProduct.DistRateMarginColumn]; } catch { return 0; } } set { this[tableProduct.DistRateMarginColumn] = value; } }
        public decimal DistRateRoundOff { get { try { return (Decimal)this[tableProduct.DistRateRoundOffColumn]; } catch { return 0; } } set { this[tableProduct.DistRateRoundOffColumn] = value; } }
        public decimal SaleTaxRate { get { try { return (Decimal)this[tableProduct.SaleTaxRateColumn]; } catch { return 0; } } set { this[tableProduct.SaleTaxRateColumn] = value; } }
        public Boolean SaleTaxOnMRP { get { try { return (Boolean)this[tableProduct.SaleTaxOnMRPColumn]; } catch { return false; } } set { this[tableProduct.SaleTaxOnMRPColumn] = value; } }
        public Boolean TaxForVat { get { try { return (Boolean)this[tableProduct.TaxForVatColumn]; } catch { return false; } } set { this[tableProduct.TaxForVatColumn] = value; } }
        /// <summary>
        /// Prompt count and widths read as 0 when DBNull. Prompt1 to Prompt3 below read as "" under
        /// the same rule.
        /// </summary>
        public int NoOfPrompt { get { try { return (Int32)this[tableProduct.NoOfPromptColumn]; } catch { return 0; } } set { this[tableProduct.NoOfPromptColumn] = value; } }
        public int WidthPrompt1 { get { try { return (Int32)this[tableProduct.WidthPrompt1Column]; } catch { return 0; } } set { this[tableProduct.WidthPrompt1Column] = value; } }
        public int WidthPrompt2 { get { try { return (Int32)this[tableProduct.WidthPrompt2Column]; } catch { return 0; } } set { this[tableProduct.WidthPrompt2Column] = value; } }
        public int WidthPrompt3 { get { try { return (Int32)this[tableProduct.WidthPrompt3Column]; } catch { return 0; } } set { this[tableProduct.WidthPrompt3Column] = value; } }
        public string Prompt1 { get { try { return (String)this[tableProduct.Prompt1Column]; } catch { return ""; } } set { this[tableProduct.Prompt1Column] = value; } }
        public string Prompt2 { get { try { return (String)this[tableProduct.Prompt2Column]; } catch { return ""; } } set { this[tableProduct.Prompt2Column] = value; } }
        public string Prompt3 { get { try { return (String)this[tableProduct.Prompt3Column]; } catch { return ""; } } set { this[tableProduct.Prompt3Column] = value; } }
        public decimal DeductionExpired { get { try { return (Decimal)this[tableProduct.DeductionExpiredColumn]; } catch { return 0; } } set { this[tableProduct.DeductionExpiredColumn] = value; } }
        public decimal DeductionDamaged { get { try { return (Decimal)this[tableProduct.DeductionDamagedColumn]; } catch { return 0; } } set { this[tableProduct.DeductionDamagedColumn] = value; } }
        /// <summary>
        /// Int32 like MinStock, so DBNull or a value of another integer type reads as 0 days.
        /// </summary>
        public int DeductionDays { get { try { return (Int32)this[tableProduct.DeductionDaysColumn]; } catch { return 0; } } set { this[tableProduct.DeductionDaysColumn] = value; } }
        public Boolean AllowDecimal { get { try { return (Boolean)this[tableProduct.AllowDecimalColumn]; } catch { return false; } } set { this[tableProduct.AllowDecimalColumn] = value; } }
        public decimal MaxDiscount { get { try { return (Decimal)this[tableProduct.MaxDiscountColumn]; } catch { return 0; } } set { this[tableProduct.MaxDiscountColumn] = value; } }
        /// <summary>
        /// Each tax pairs an Int64 id with a string shown next to it. The two are separate columns,
        /// and setting one does not update the other.
        /// </summary>
        public Int64 FKPurTaxIDWithoutCForm { get { try { return (Int64)this[tableProduct.FKPurTaxIDWithoutCFormColumn]; } catch { return 0; } } set { this[tableProduct.FKPurTaxIDWithoutCFormColumn] = value; } }
        public string PurchaseTaxWithoutCForm { get { try { return (String)this[tableProduct.PurchaseTaxWithoutCFormColumn]; } catch { return ""; } } set { this[tableProduct.PurchaseTaxWithoutCFormColumn] = value; } }
        public Int64 FKPurTaxIDWithCForm { get { try { return (Int64)this[tableProduct.FKPurTaxIDWithCFormColumn]; } catch { return 0; } } set { this[tableProduct.FKPurTaxIDWithCFormColumn] = value; } }
        public string PurchaseTaxWithCForm { get { try { return (String)this[tableProduct.PurchaseTaxWithCFormColumn]; } catch { return ""; } } set { this[tableProduct.PurchaseTaxWithCFormColumn] = value; } }
        public Int64 FKSalesTaxIDWithoutCForm { get { try { return (Int64)this[tableProduct.FKSalesTaxIDWithoutCFormColumn]; } catch { return 0; } } set { this[tableProduct.FKSalesTaxIDWithoutCFormColumn] = value; } }
        public string SalesTaxWithoutCForm { get { try { return (String)this[tableProduct.SalesTaxWithoutCFormColumn]; } catch { return ""; } } set { this[tableProduct.SalesTaxWithoutCFormColumn] = value; } }
        public Int64 FKSalesTaxIDWithCForm { get { try { return (Int64)this[tableProduct.FKSalesTaxIDWithCFormColumn]; } catch { return 0; } } set { this[tableProduct.FKSalesTaxIDWithCFormColumn] = value; } }
        public string SalesTaxWithCForm { get { try { return (String)this[tableProduct.SalesTaxWithCFormColumn]; } catch { return ""; } } set { this[tableProduct.SalesTaxWithCFormColumn] = value; } }
        public int BestBefore { get { try { return (Int32)this[tableProduct.BestBeforeColumn]; } catch { return 0; } } set { this[tableProduct.BestBeforeColumn] = value; } }
        /// <summary>
        /// Falls back to a space, not '\0', so a check for "no unit" compares against ' '.
        /// </summary>
        public char BestBeforeUnit { get { try { return (Char)this[tableProduct.BestBeforeUnitColumn]; } catch { return ' '; } } set { this[tableProduct.BestBeforeUnitColumn] = value; } }
        public string SKUDefinition { get { try { return (String)this[tableProduct.SKUDefinitionColumn]; } catch { return ""; } } set { this[tableProduct.SKUDefinitionColumn] = value; } }

        /// <summary>
        /// Same read rule as the one-line properties, written out in block form: the cast inside
        /// try, the fallback in catch.
        /// </summary>
        public string CatgSKU
        {
            get
            {
                try
                {
                    // The cast to string throws InvalidCastException for DBNull.Value, and the
                    // catch below turns that into "".
                    return (string)this[tableProduct.CatgSKUColumn];
                }
                catch
                {
                    // The bare catch also swallows any other exception from the indexer. One
                    // example is DeletedRowInaccessibleException when reading a row marked
                    // deleted, so a deleted row reads as "" here.
                    return "";
                }
            }
            // The setter has no try/catch, so an error from the DataRow indexer, such as a value
            // the column can't convert, reaches the caller. A successful set on an unchanged row
            // attached to a table changes its RowState to Modified.
            set { this[tableProduct.CatgSKUColumn] = value; }
        }

        /// <summary>
        /// Block-form string property with the same fallback of "". It is a separate column from
        /// MRPSaleRateUnit, and nothing here derives one from the other.
        /// </summary>
        public string MRPSaleRateUnitDesc
        {
            get
            {
                try
                {
                    // Reads the current version of the column, so a pending edit inside BeginEdit
                    // is what gets returned.
                    return (string)this[tableProduct.MRPSaleRateUnitDescColumn];
                }
                catch
                {
                    // Returns "" on DBNull or any other failed read, so callers can't tell a
                    // failure here from an empty description.
                    return "";
                }
            }
            // Writes only this column and leaves MRPSaleRateUnit unchanged, so callers that change
            // the unit must set its description themselves if the two should match.
            set { this[tableProduct.MRPSaleRateUnitDescColumn] = value; }
        }
    }
}
