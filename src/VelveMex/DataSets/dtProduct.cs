/*
 * Defines the typed in-memory table for product records: a DataTable subclass that declares one
 * public field per column, creates those columns in InitClass and rebinds the same fields by
 * column name in InitVars. The column names passed to AddDataColumn are the keys InitVars searches
 * for, so both methods must agree on every name, including the cases where a field's name differs
 * from its column's name. Row access goes through drProduct: NewRow reaches NewRowFromBuilder,
 * which builds drProduct instances, so GetNewRow and the indexer can cast without conversion.
 * AddRow and RemoveRow wrap the standard row collection.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table over BrironexDataTable; its public column fields let callers reach each column
    /// without string lookups, but they are plain mutable fields, so reassigning one from outside
    /// breaks the link to the real column until InitVars runs again.
    /// </summary>
    public class dtProduct : BrironexDataTable
    {
        /// <summary>
        /// Each field below is set twice: first to the column returned by AddDataColumn in
        /// InitClass, then to the column found by name in InitVars. Declaration order here does not
        /// drive column order; that comes from the order of the AddDataColumn calls.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn NameToDisplayColumn;
        public BrironexDataColumn AliasColumn;
        public BrironexDataColumn ProductColumn;
        public BrironexDataColumn BrandColumn;
        public BrironexDataColumn StrengthColumn;
        public BrironexDataColumn Unit1Column;
        public BrironexDataColumn ProdConv1Column;
        public BrironexDataColumn Unit2Column;
        public BrironexDataColumn SellLooseColumn;
        public BrironexDataColumn ProdConv2Column;
        public BrironexDataColumn Unit3Column;
        public BrironexDataColumn CaseLotColumn;
        public BrironexDataColumn IsExpiryAppliedColumn;
        public BrironexDataColumn IsMfgDateAppliedColumn;
        public BrironexDataColumn IsUniqueIDAppliedColumn;
        public BrironexDataColumn IsColorAppliedColumn;
        public BrironexDataColumn IsBatchAppliedColumn;
        public BrironexDataColumn DescriptionColumn;
        public BrironexDataColumn FKProdCatgIDColumn;
        public BrironexDataColumn CategoryColumn;
        public BrironexDataColumn FKMktGroupIDColumn;
        public BrironexDataColumn FKMfgGroupIDColumn;
        public BrironexDataColumn MfgGroupNameColumn;
        public BrironexDataColumn MfgGroupAliasColumn;
        public BrironexDataColumn GroupNameColumn;
        public BrironexDataColumn GroupAliasColumn;
        public BrironexDataColumn ShelfIDColumn;
        public BrironexDataColumn MinStockColumn;
        public BrironexDataColumn MaxStockColumn;
        public BrironexDataColumn SaleRateColumn;
        public BrironexDataColumn PurchaseRateColumn;
        public BrironexDataColumn CostRateColumn;
        public BrironexDataColumn MRPColumn;
        public BrironexDataColumn AddLTColumn;
        public BrironexDataColumn BarcodeColumn;
        public BrironexDataColumn WeightColumn;
        public BrironexDataColumn HeightColumn;
        public BrironexDataColumn WidthColumn;
        public BrironexDataColumn LengthColumn;
        public BrironexDataColumn IsBarCodeAppliedColumn;
        public BrironexDataColumn ImageColumn;
        public BrironexDataColumn WeightUnitColumn;
        public BrironexDataColumn HeightUnitColumn;
        public BrironexDataColumn StatusColumn;
        public BrironexDataColumn DiscDateColumn;
        public BrironexDataColumn CurrQtyColumn;
        public BrironexDataColumn StockColumn;
        public BrironexDataColumn MRPSaleRateUnitColumn;
        /// <summary>
        /// Declared next to MRPSaleRateUnitColumn but created near the end of InitClass, after
        /// CatgSKU, so its position among the table's columns is not its position in this list.
        /// </summary>
        public BrironexDataColumn MRPSaleRateUnitDescColumn;
        public BrironexDataColumn PurchaseRateUnitColumn;
        public BrironexDataColumn NameToPrintColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn TradeRateColumn;
        public BrironexDataColumn DistributionRateColumn;
        public BrironexDataColumn SuggestedRateColumn;
        public BrironexDataColumn FKSaleTaxIDColumn;
        public BrironexDataColumn FKPurchaseTaxIDColumn;
        public BrironexDataColumn SalesTaxColumn;
        public BrironexDataColumn PurchaseTaxColumn;
        public BrironexDataColumn IsVirtualColumn;
        public BrironexDataColumn IncreaseSaleRateByColumn;
        public BrironexDataColumn ProdCatgColorColumn;
        public BrironexDataColumn CategoryGroupColumn;
        public BrironexDataColumn KeepStockColumn;
        public BrironexDataColumn SaleRateCalcMethodColumn;
        /// <summary>
        /// Bound to the column named "MarginOnRate", not "MarginOn"; code that reaches the column
        /// by string through Columns or a row must use that name.
        /// </summary>
        public BrironexDataColumn MarginOnColumn;
        public BrironexDataColumn MarginPerColumn;
        /// <summary>
        /// Bound to the column named "DiscountOnRate"; the field name drops the "Rate" suffix.
        /// </summary>
        public BrironexDataColumn DiscountOnColumn;
        public BrironexDataColumn DiscountPerColumn;
        public BrironexDataColumn SaleRateCalcRoundColumn;
        public BrironexDataColumn MRPOnColumn;
        public BrironexDataColumn MRPCalcFactorColumn;
        public BrironexDataColumn MRPCalcRoundColumn;
        public BrironexDataColumn TradeRateOnColumn;
        public BrironexDataColumn TradeRateMarginColumn;
        /// <summary>
        /// Field spells "Roundoff" with a lower-case "o" while the column is "TradeRateRoundOff";
        /// the two other round-off fields use "RoundOff" in both places.
        /// </summary>
        public BrironexDataColumn TradeRateRoundoffColumn;
        public BrironexDataColumn DistRateOnColumn;
        public BrironexDataColumn DistRateMarginColumn;
        public BrironexDataColumn DistRateRoundOffColumn;
        /// <summary>
        /// Bound to the column "SalesTaxRate" even though the field begins "SaleTax"; a string
        /// lookup for "SaleTaxRate" would not match it.
        /// </summary>
        public BrironexDataColumn SaleTaxRateColumn;
        public BrironexDataColumn SaleTaxOnMRPColumn;
        /// <summary>
        /// Bound to the column "TaxForVAT"; the field uses "Vat" in mixed case.
        /// </summary>
        public BrironexDataColumn TaxForVatColumn;
        public BrironexDataColumn NoOfPromptColumn;
        public BrironexDataColumn WidthPrompt1Column;
        public BrironexDataColumn WidthPrompt2Column;
        public BrironexDataColumn WidthPrompt3Column;
        public BrironexDataColumn Prompt1Column;
        public BrironexDataColumn Prompt2Column;
        public BrironexDataColumn Prompt3Column;
        public BrironexDataColumn DeductionExpiredColumn;
        public BrironexDataColumn DeductionDamagedColumn;
        public BrironexDataColumn DeductionDaysColumn;
        public BrironexDataColumn AllowDecimalColumn;
        public BrironexDataColumn MaxDiscountColumn;
        public BrironexDataColumn FKPurTaxIDWithoutCFormColumn;
        public BrironexDataColumn FKSalesTaxIDWithoutCFormColumn;
        public BrironexDataColumn PurchaseTaxWithoutCFormColumn;
        public BrironexDataColumn SalesTaxWithoutCFormColumn;
        public BrironexDataColumn FKPurTaxIDWithCFormColumn;
        public BrironexDataColumn FKSalesTaxIDWithCFormColumn;
        public BrironexDataColumn PurchaseTaxWithCFormColumn;
        public BrironexDataColumn SalesTaxWithCFormColumn;
        public BrironexDataColumn BestBeforeColumn;
        public BrironexDataColumn BestBeforeUnitColumn;
        public BrironexDataColumn SKUDefinitionColumn;
        public BrironexDataColumn CatgSKUColumn;
        public BrironexDataColumn PurchaseRateUnitDescColumn;
        public BrironexDataColumn CurrQtyUnit1Column;
        public BrironexDataColumn CurrQtyUnit2Column;
        /// <summary>
        /// Last column created in InitClass and last rebound in InitVars.
        /// </summary>
        public BrironexDataColumn AliasButtonColumn;


        /// <summary>
        /// Only the table name is set here; this constructor makes no column calls of its own.
        /// </summary>
        public dtProduct()
        {
            // TableName is the key the table is found under in a DataSet's Tables collection and
            // the element name used when the table is written as XML, so renaming it changes both.
            this.TableName = "Product";
        }

        /// <summary>
        /// Builds the column set, one AddDataColumn call per field, and stores each returned column
        /// in its field. Each call's first argument is the column name InitVars later looks up; the
        /// second is the .NET type stored in the column. Calls differ in what else they pass: some
        /// give only name and type, some add a text argument that is either the bare name or the
        /// name with "/L" or "/N" appended, and some add a fourth value as well.
        /// </summary>
        internal override void InitClass()
        {
            // Runs the base setup before any product column is added, so anything the base class
            // creates exists first.
            base.InitClass();
            // The text argument "PKID/L" differs from the lookup name "PKID"; only the first
            // argument is what InitVars and string lookups use.
            this.PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            // Uses the two-argument form: no text argument and no fourth value. The other
            // descriptive text columns such as Alias, Product, Brand and Description follow the
            // same pattern.
            this.NameToDisplayColumn = AddDataColumn("NameToDisplay", typeof(string));
            this.AliasColumn = AddDataColumn("Alias", typeof(string));
            this.ProductColumn = AddDataColumn("Product", typeof(string));
            this.BrandColumn = AddDataColumn("Brand", typeof(string));
            this.StrengthColumn = AddDataColumn("Strength", typeof(string));
            this.Unit1Column = AddDataColumn("Unit1", typeof(string));
            // ProdConv1 is the only column given 1L as its fourth value; ProdConv2 and the other
            // numeric columns that pass one use 0L.
            this.ProdConv1Column = AddDataColumn("ProdConv1", typeof(decimal),"ProdConv1",1L);
            this.Unit2Column = AddDataColumn("Unit2", typeof(string));
            // Boolean columns such as this one still receive a long literal (0L) as the fourth
            // value, so AddDataColumn takes that argument in a loosely typed form rather than as
            // the column's own type.
            this.SellLooseColumn = AddDataColumn("SellLoose", typeof(bool),"SellLoose",0L);
            this.ProdConv2Column = AddDataColumn("ProdConv2", typeof(decimal), "ProdConv2",0L);
            this.Unit3Column = AddDataColumn("Unit3", typeof(string));
            this.CaseLotColumn = AddDataColumn("CaseLot", typeof(string));
            this.IsExpiryAppliedColumn = AddDataColumn("IsExpiryApplied", typeof(bool),"IsExpiryApplied",0L);
            this.IsMfgDateAppliedColumn = AddDataColumn("IsMfgDateApplied", typeof(bool),"IsMfgDateApplied",0L);
            this.IsUniqueIDAppliedColumn = AddDataColumn("IsUniqueIDApplied", typeof(bool), "IsUniqueIDApplied", 0L);
            this.IsColorAppliedColumn = AddDataColumn("IsColorApplied", typeof(bool),"IsColorApplied",0L);
            this.IsBatchAppliedColumn = AddDataColumn("IsBatchApplied", typeof(bool), "IsBatchApplied", 0L);
            this.DescriptionColumn = AddDataColumn("Description", typeof(string));
            this.FKProdCatgIDColumn = AddDataColumn("FKProdCatgID", typeof(long),"FKProdCatgID/N");
            this.CategoryColumn = AddDataColumn("Category", typeof(string));
            this.FKMktGroupIDColumn = AddDataColumn("FKMktGroupID", typeof(long), "FKMktGroupID/N");
            this.FKMfgGroupIDColumn = AddDataColumn("FKMfgGroupID", typeof(long), "FKMfgGroupID/N");
            this.MfgGroupNameColumn = AddDataColumn("MfgGroupName", typeof(string));
            this.MfgGroupAliasColumn = AddDataColumn("MfgGroupAlias", typeof(string));
            this.GroupNameColumn = AddDataColumn("GroupName", typeof(string));
            this.GroupAliasColumn = AddDataColumn("GroupAlias", typeof(string));
            this.ShelfIDColumn = AddDataColumn("ShelfID", typeof(string));
            // MinStock and MaxStock hold Int32 while the rate and size columns around them hold
            // decimal, so values read from these two columns unbox as int.
            this.MinStockColumn = AddDataColumn("MinStock", typeof(Int32), "MinStock", 0L);
            this.MaxStockColumn = AddDataColumn("MaxStock", typeof(Int32), "MaxStock", 0L);
            this.SaleRateColumn = AddDataColumn("SaleRate", typeof(decimal), "SaleRate", 0L);
            this.PurchaseRateColumn = AddDataColumn("PurchaseRate", typeof(decimal), "PurchaseRate", 0L);
            this.CostRateColumn = AddDataColumn("CostRate", typeof(decimal), "CostRate", 0L);
            this.MRPColumn = AddDataColumn("MRP", typeof(decimal), "MRP", 0L);
            this.AddLTColumn = AddDataColumn("AddLT", typeof(bool),"AddLT",0L);
            // Barcode is stored as Int64, so a barcode read from a row unboxes as long, not as
            // text; a value with leading zeros or non-digit characters cannot be held exactly in
            // this column.
            this.BarcodeColumn = AddDataColumn("Barcode", typeof(Int64),"Barcode",0L);
            this.WeightColumn = AddDataColumn("Weight", typeof(decimal),"Weight",0L);
            this.HeightColumn = AddDataColumn("Height", typeof(decimal),"Height",0L);
            this.WidthColumn = AddDataColumn("Width", typeof(decimal),"Width",0L);
            this.LengthColumn = AddDataColumn("Length", typeof(decimal),"Length",0L);
            this.IsBarCodeAppliedColumn = AddDataColumn("IsBarCodeApplied", typeof(bool),"IsBarCodeApplied",0L);
            this.ImageColumn = AddDataColumn("Image", typeof(string),"Image/N");
            this.WeightUnitColumn = AddDataColumn("WeightUnit", typeof(string));
            this.HeightUnitColumn = AddDataColumn("HeightUnit", typeof(string));
            // Status is a text column whose fourth value is the string "C", unlike the numeric 0L
            // used by most other columns.
            this.StatusColumn = AddDataColumn("Status", typeof(string),"Status","C");
            // DiscDate and DATE_MODIFIED are DateTime columns created with only name and type.
            this.DiscDateColumn = AddDataColumn("DiscDate", typeof(DateTime));
            this.CurrQtyColumn = AddDataColumn("CurrQty", typeof(decimal));
            // Stock is a decimal column with the "/N" text form and no fourth value, unlike
            // CurrQty just above, which has neither.
            this.StockColumn = AddDataColumn("Stock", typeof(decimal), "Stock/N");
            // MRPSaleRateUnit and PurchaseRateUnit hold a single char, and each is passed the char
            // '1' as its fourth value.
            this.MRPSaleRateUnitColumn = AddDataColumn("MRPSaleRateUnit", typeof(char), "MRPSaleRateUnit/N", '1');
            this.PurchaseRateUnitColumn = AddDataColumn("PurchaseRateUnit", typeof(char), "PurchaseRateUnit/N", '1');
            this.NameToPrintColumn = AddDataColumn("NameToPrint", typeof(string));
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.UserNameColumn = AddDataColumn("UserName", typeof(string));
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime));
            this.TradeRateColumn = AddDataColumn("TradeRate", typeof(decimal), "TradeRate", 0L);
            this.DistributionRateColumn = AddDataColumn("DistributionRate", typeof(decimal), "DistributionRate", 0L);
            this.SuggestedRateColumn = AddDataColumn("SuggestedRate", typeof(decimal));
            this.FKSaleTaxIDColumn = AddDataColumn("FKSaleTaxID", typeof(long), "FKSaleTaxID/N");
            this.FKPurchaseTaxIDColumn = AddDataColumn("FKPurchaseTaxID", typeof(long), "FKPurchaseTaxID/N");
            this.SalesTaxColumn = AddDataColumn("SalesTax", typeof(string));
            this.PurchaseTaxColumn = AddDataColumn("PurchaseTax", typeof(string));
            this.IsVirtualColumn = AddDataColumn("IsVirtual", typeof(bool), "IsVirtual", 0L);
            this.IncreaseSaleRateByColumn = AddDataColumn("IncreaseSaleRateBy", typeof(decimal), "IncreaseSaleRateBy", 0L);
            this.ProdCatgColorColumn = AddDataColumn("ProdCatgColor", typeof(string));
            this.CategoryGroupColumn = AddDataColumn("CategoryGroup", typeof(string));
            this.KeepStockColumn = AddDataColumn("KeepStock",typeof(bool), "KeepStock", 0L);
            this.SaleRateCalcMethodColumn = AddDataColumn("SaleRateCalcMethod", typeof(string), "SaleRateCalcMethod/N");
            // Column name "MarginOnRate" here is what InitVars must look up for MarginOnColumn;
            // the two strings have to change together.
            this.MarginOnColumn = AddDataColumn("MarginOnRate", typeof(string), "MarginOnRate/N");
            this.MarginPerColumn = AddDataColumn("MarginPer", typeof(decimal), "MarginPer/N");
            // Same pairing as MarginOn: the column is "DiscountOnRate" and must match the name
            // used in InitVars.
            this.DiscountOnColumn = AddDataColumn("DiscountOnRate", typeof(string), "DiscountOnRate/N");
            this.DiscountPerColumn = AddDataColumn("DiscountPer", typeof(decimal), "DiscountPer/N");
            this.SaleRateCalcRoundColumn = AddDataColumn("SaleRateCalcRound", typeof(decimal), "SaleRateCalcRound/N");
            this.MRPOnColumn = AddDataColumn("MRPOn", typeof(string), "MRPOn/N");
            this.MRPCalcFactorColumn = AddDataColumn("MRPCalcFactor", typeof(decimal), "MRPCalcFactor/N");
            this.MRPCalcRoundColumn = AddDataColumn("MRPCalcRound", typeof(decimal), "MRPCalcRound/N");
            this.TradeRateOnColumn = AddDataColumn("TradeRateOn", typeof(string), "TradeRateOn/N");
            this.TradeRateMarginColumn = AddDataColumn("TradeRateMargin", typeof(decimal), "TradeRateMargin/N");
            this.TradeRateRoundoffColumn = AddDataColumn("TradeRateRoundOff", typeof(decimal), "TradeRateRoundOff/N");
            this.DistRateOnColumn = AddDataColumn("DistRateOn", typeof(string), "DistRateOn/N");
            this.DistRateMarginColumn = AddDataColumn("DistRateMargin", typeof(decimal), "DistRateMargin/N");
            this.DistRateRoundOffColumn = AddDataColumn("DistRateRoundOff", typeof(decimal), "DistRateRoundOff/N");
            // Creates "SalesTaxRate" for SaleTaxRateColumn; this name and the lookup in InitVars
            // must stay identical.
            this.SaleTaxRateColumn = AddDataColumn("SalesTaxRate", typeof(decimal),"SalesTaxRate/N");
            // Boolean columns with the "/N" text form, such as SaleTaxOnMRP and TaxForVAT, also
            // pass 0L as their fourth value.
            this.SaleTaxOnMRPColumn = AddDataColumn("SaleTaxOnMRP", typeof(bool), "SaleTaxOnMRP/N",0L);
            this.TaxForVatColumn = AddDataColumn("TaxForVAT", typeof(bool),"TaxForVAT/N",0L);
            this.NoOfPromptColumn = AddDataColumn("NoOfPrompt", typeof(Int32), "NoOfPrompt/N", 0L);
            this.WidthPrompt1Column = AddDataColumn("WidthPrompt1", typeof(Int32), "WidthPrompt1/N", 0L);
            this.WidthPrompt2Column = AddDataColumn("WidthPrompt2", typeof(Int32), "WidthPrompt2/N", 0L);
            this.WidthPrompt3Column = AddDataColumn("WidthPrompt3", typeof(Int32), "WidthPrompt3/N", 0L);
            // The three prompt text columns pass a string as the fourth value, while their width
            // columns above pass 0L.
            this.Prompt1Column = AddDataColumn("Prompt1", typeof(string), "Prompt1/N", "");
            this.Prompt2Column = AddDataColumn("Prompt2", typeof(string), "Prompt2/N", "");
            this.Prompt3Column = AddDataColumn("Prompt3", typeof(string), "Prompt3/N","");
            this.DeductionExpiredColumn = AddDataColumn("DeductionExpired", typeof(decimal), "DeductionExpired/N", 0L);
            this.DeductionDamagedColumn = AddDataColumn("DeductionDamaged", typeof(decimal), "DeductionDamaged/N", 0L);
            this.DeductionDaysColumn = AddDataColumn("DeductionDays", typeof(Int32), "DeductionDays/N", 0L);
            this.AllowDecimalColumn = AddDataColumn("AllowDecimal", typeof(bool), "AllowDecimal/N", 0L);
            // MaxDiscount uses the "/L" suffix where the neighbouring deduction columns use "/N";
            // only PKID, MaxDiscount and the three BestBefore/SKU columns below use "/L".
            this.MaxDiscountColumn = AddDataColumn("MaxDiscount", typeof(decimal), "MaxDiscount/L", 0L);
            this.FKPurTaxIDWithoutCFormColumn = AddDataColumn("FKPurTaxIDWithoutCForm", typeof(long), "FKPurTaxIDWithoutCForm/N", 0L);
            this.FKSalesTaxIDWithoutCFormColumn = AddDataColumn("FKSalesTaxIDWithoutCForm", typeof(long), "FKSalesTaxIDWithoutCForm/N", 0L);
            // The four text tax-name columns in this group are given 0L as their fourth value even
            // though they store strings, so AddDataColumn receives a long for a string column
            // here.
            this.PurchaseTaxWithoutCFormColumn = AddDataColumn("PurchaseTaxWithoutCForm", typeof(string), "PurchaseTaxWithoutCForm/N", 0L);
            this.SalesTaxWithoutCFormColumn = AddDataColumn("SalesTaxWithoutCForm", typeof(string), "SalesTaxWithoutCForm/N", 0L);
            this.FKPurTaxIDWithCFormColumn = AddDataColumn("FKPurTaxIDWithCForm", typeof(long), "FKPurTaxIDWithCForm/N", 0L);
            this.FKSalesTaxIDWithCFormColumn = AddDataColumn("FKSalesTaxIDWithCForm", typeof(long), "FKSalesTaxIDWithCForm/N", 0L);
            this.PurchaseTaxWithCFormColumn = AddDataColumn("PurchaseTaxWithCForm", typeof(string), "PurchaseTaxWithCForm/N", 0L);
            this.SalesTaxWithCFormColumn = AddDataColumn("SalesTaxWithCForm", typeof(string), "SalesTaxWithCForm/N", 0L);
            // BestBefore holds int and BestBeforeUnit a single char; BestBeforeUnit and
            // SKUDefinition give no fourth value.
            this.BestBeforeColumn = AddDataColumn("BestBefore", typeof(int), "BestBefore/L", 0L);
            this.BestBeforeUnitColumn = AddDataColumn("BestBeforeUnit", typeof(char), "BestBeforeUnit/L");
            this.SKUDefinitionColumn = AddDataColumn("SKUDefinition", typeof(string), "SKUDefinition/L");
            this.CatgSKUColumn = AddDataColumn("CatgSKU", typeof(string), "CatgSKU/N");
            // MRPSaleRateUnitDesc is created here, after CatgSKU, which sets its column position
            // to follow CatgSKU regardless of where its field is declared.
            this.MRPSaleRateUnitDescColumn = AddDataColumn("MRPSaleRateUnitDesc", typeof(string), "MRPSaleRateUnitDesc/N");
            this.PurchaseRateUnitDescColumn = AddDataColumn("PurchaseRateUnitDesc", typeof(string), "PurchaseRateUnitDesc/N");
            this.CurrQtyUnit1Column = AddDataColumn("CurrQtyUnit1", typeof(decimal), "CurrQtyUnit1/N");
            this.CurrQtyUnit2Column = AddDataColumn("CurrQtyUnit2", typeof(decimal), "CurrQtyUnit2/N");
            // Final column; a new column added after it must also get a matching lookup line at
            // the end of InitVars or its field will be left holding the column from InitClass
            // only.
            this.AliasButtonColumn = AddDataColumn("AliasButton", typeof(string), "AliasButton/N");
        }


        /// <summary>
        /// Resets every column field by looking its name up in the table's current Columns
        /// collection, so the fields point at the columns this instance actually holds. The string
        /// indexer of DataColumnCollection returns null for an unknown name, so a name missing from
        /// the table leaves its field null rather than throwing; the cast throws
        /// InvalidCastException if the found column is not a BrironexDataColumn.
        /// </summary>
        internal override void InitVars()
        {
            // Lookup names must match the first argument given in InitClass; for example "PKID" is
            // looked up here, not the "PKID/L" text passed alongside it.
            this.PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            this.NameToDisplayColumn = (BrironexDataColumn)this.Columns["NameToDisplay"];
            this.AliasColumn = (BrironexDataColumn)this.Columns["Alias"];
            this.ProductColumn = (BrironexDataColumn)this.Columns["Product"];
            this.BrandColumn = (BrironexDataColumn)this.Columns["Brand"];
            this.StrengthColumn = (BrironexDataColumn)this.Columns["Strength"];
            this.Unit1Column = (BrironexDataColumn)this.Columns["Unit1"];
            this.ProdConv1Column = (BrironexDataColumn)this.Columns["ProdConv1"];
            this.Unit2Column = (BrironexDataColumn)this.Columns["Unit2"];
            this.SellLooseColumn = (BrironexDataColumn)this.Columns["SellLoose"];
            this.ProdConv2Column = (BrironexDataColumn)this.Columns["ProdConv2"];
            this.Unit3Column = (BrironexDataColumn)this.Columns["Unit3"];
            this.CaseLotColumn = (BrironexDataColumn)this.Columns["CaseLot"];
            this.IsExpiryAppliedColumn = (BrironexDataColumn)this.Columns["IsExpiryApplied"];
            this.IsMfgDateAppliedColumn = (BrironexDataColumn)this.Columns["IsMfgDateApplied"];
            this.IsUniqueIDAppliedColumn = (BrironexDataColumn)this.Columns["IsUniqueIDApplied"];
            this.IsColorAppliedColumn = (BrironexDataColumn)this.Columns["IsColorApplied"];
            this.IsBatchAppliedColumn = (BrironexDataColumn)this.Columns["IsBatchApplied"];
            this.DescriptionColumn = (BrironexDataColumn)this.Columns["Description"];
            this.FKProdCatgIDColumn = (BrironexDataColumn)this.Columns["FKProdCatgID"];
            this.CategoryColumn = (BrironexDataColumn)this.Columns["Category"];
            this.FKMktGroupIDColumn = (BrironexDataColumn)this.Columns["FKMktGroupID"];
            this.FKMfgGroupIDColumn = (BrironexDataColumn)this.Columns["FKMfgGroupID"];
            this.MfgGroupNameColumn = (BrironexDataColumn)this.Columns["MfgGroupName"];
            this.MfgGroupAliasColumn = (BrironexDataColumn)this.Columns["MfgGroupAlias"];
            this.GroupNameColumn = (BrironexDataColumn)this.Columns["GroupName"];
            this.GroupAliasColumn = (BrironexDataColumn)this.Columns["GroupAlias"];
            this.ShelfIDColumn = (BrironexDataColumn)this.Columns["ShelfID"];
            this.MinStockColumn = (BrironexDataColumn)this.Columns["MinStock"];
            this.MaxStockColumn = (BrironexDataColumn)this.Columns["MaxStock"];
            this.SaleRateColumn = (BrironexDataColumn)this.Columns["SaleRate"];
            this.PurchaseRateColumn = (BrironexDataColumn)this.Columns["PurchaseRate"];
            this.CostRateColumn = (BrironexDataColumn)this.Columns["CostRate"];
            this.MRPColumn = (BrironexDataColumn)this.Columns["MRP"];
            this.AddLTColumn = (BrironexDataColumn)this.Columns["AddLT"];
            this.BarcodeColumn = (BrironexDataColumn)this.Columns["Barcode"];
            this.WeightColumn = (BrironexDataColumn)this.Columns["Weight"];
            this.HeightColumn = (BrironexDataColumn)this.Columns["Height"];
            this.WidthColumn = (BrironexDataColumn)this.Columns["Width"];
            this.LengthColumn = (BrironexDataColumn)this.Columns["Length"];
            this.IsBarCodeAppliedColumn = (BrironexDataColumn)this.Columns["IsBarCodeApplied"];
            this.ImageColumn = (BrironexDataColumn)this.Columns["Image"];
            this.WeightUnitColumn = (BrironexDataColumn)this.Columns["WeightUnit"];
            this.HeightUnitColumn = (BrironexDataColumn)this.Columns["HeightUnit"];
            this.StatusColumn = (BrironexDataColumn)this.Columns["Status"];
            this.DiscDateColumn = (BrironexDataColumn)this.Columns["DiscDate"];
            this.CurrQtyColumn = (BrironexDataColumn)this.Columns["CurrQty"];
            this.StockColumn = (BrironexDataColumn)this.Columns["Stock"];
            this.MRPSaleRateUnitColumn = (BrironexDataColumn)this.Columns["MRPSaleRateUnit"];
            this.PurchaseRateUnitColumn = (BrironexDataColumn)this.Columns["PurchaseRateUnit"];
            this.NameToPrintColumn = (BrironexDataColumn)this.Columns["NameToPrint"];
            this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            this.UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
            this.TradeRateColumn = (BrironexDataColumn)this.Columns["TradeRate"];
            this.DistributionRateColumn = (BrironexDataColumn)this.Columns["DistributionRate"];
            this.SuggestedRateColumn = (BrironexDataColumn)this.Columns["SuggestedRate"];
            this.FKSaleTaxIDColumn = (BrironexDataColumn)this.Columns["FKSaleTaxID"];
            this.FKPurchaseTaxIDColumn = (BrironexDataColumn)this.Columns["FKPurchaseTaxID"];
            this.SalesTaxColumn = (BrironexDataColumn)this.Columns["SalesTax"];
            this.PurchaseTaxColumn = (BrironexDataColumn)this.Columns["PurchaseTax"];
            this.IsVirtualColumn = (BrironexDataColumn)this.Columns["IsVirtual"];
            this.IncreaseSaleRateByColumn = (BrironexDataColumn)this.Columns["IncreaseSaleRateBy"];
            this.ProdCatgColorColumn = (BrironexDataColumn)this.Columns["ProdCatgColor"];
            this.CategoryGroupColumn = (BrironexDataColumn)this.Columns["CategoryGroup"];
            this.KeepStockColumn = (BrironexDataColumn)this.Columns["KeepStock"];
            this.SaleRateCalcMethodColumn = (BrironexDataColumn)this.Columns["SaleRateCalcMethod"];
            // Looks up "MarginOnRate", matching the name created in InitClass; using the field's
            // own name "MarginOn" here would find nothing and set the field to null.
            this.MarginOnColumn = (BrironexDataColumn)this.Columns["MarginOnRate"];
            this.MarginPerColumn = (BrironexDataColumn)this.Columns["MarginPer"];
            this.DiscountOnColumn = (BrironexDataColumn)this.Columns["DiscountOnRate"];
            this.DiscountPerColumn = (BrironexDataColumn)this.Columns["DiscountPer"];
            this.SaleRateCalcRoundColumn = (BrironexDataColumn)this.Columns["SaleRateCalcRound"];
            // MRPCalcFactor and MRPCalcRound are bound before MRPOn, the reverse of InitClass;
            // order does not matter here because each field is matched by name.
            this.MRPCalcFactorColumn = (BrironexDataColumn)this.Columns["MRPCalcFactor"];
            this.MRPCalcRoundColumn = (BrironexDataColumn)this.Columns["MRPCalcRound"];
            this.MRPOnColumn = (BrironexDataColumn)this.Columns["MRPOn"];
            this.TradeRateOnColumn = (BrironexDataColumn)this.Columns["TradeRateOn"];
            this.TradeRateMarginColumn = (BrironexDataColumn)this.Columns["TradeRateMargin"];
            this.TradeRateRoundoffColumn = (BrironexDataColumn)this.Columns["TradeRateRoundOff"];
            this.DistRateOnColumn = (BrironexDataColumn)this.Columns["DistRateOn"];
            this.DistRateMarginColumn = (BrironexDataColumn)this.Columns["DistRateMargin"];
            this.DistRateRoundOffColumn = (BrironexDataColumn)this.Columns["DistRateRoundOff"];
            // Looks up "SalesTaxRate", the column name, for the field named SaleTaxRateColumn.
            this.SaleTaxRateColumn = (BrironexDataColumn)this.Columns["SalesTaxRate"];
            this.SaleTaxOnMRPColumn = (BrironexDataColumn)this.Columns["SaleTaxOnMRP"];
            this.TaxForVatColumn = (BrironexDataColumn)this.Columns["TaxForVAT"];
            this.NoOfPromptColumn = (BrironexDataColumn)this.Columns["NoOfPrompt"];
            this.WidthPrompt1Column = (BrironexDataColumn)this.Columns["WidthPrompt1"];
            this.WidthPrompt2Column = (BrironexDataColumn)this.Columns["WidthPrompt2"];
            this.WidthPrompt3Column = (BrironexDataColumn)this.Columns["WidthPrompt3"];
            this.Prompt1Column = (BrironexDataColumn)this.Columns["Prompt1"];
            this.Prompt2Column = (BrironexDataColumn)this.Columns["Prompt2"];
            this.Prompt3Column = (BrironexDataColumn)this.Columns["Prompt3"];
            this.DeductionExpiredColumn = (BrironexDataColumn)this.Columns["DeductionExpired"];
            this.DeductionDamagedColumn = (BrironexDataColumn)this.Columns["DeductionDamaged"];
            this.DeductionDaysColumn = (BrironexDataColumn)this.Columns["DeductionDays"];
            this.AllowDecimalColumn = (BrironexDataColumn)this.Columns["AllowDecimal"];
            this.MaxDiscountColumn = (BrironexDataColumn)this.Columns["MaxDiscount"];
            this.FKPurTaxIDWithoutCFormColumn = (BrironexDataColumn)this.Columns["FKPurTaxIDWithoutCForm"];
            this.FKSalesTaxIDWithoutCFormColumn = (BrironexDataColumn)this.Columns["FKSalesTaxIDWithoutCForm"];
            this.PurchaseTaxWithoutCFormColumn = (BrironexDataColumn)this.Columns["PurchaseTaxWithoutCForm"];
            this.SalesTaxWithoutCFormColumn = (BrironexDataColumn)this.Columns["SalesTaxWithoutCForm"];
            this.FKPurTaxIDWithCFormColumn = (BrironexDataColumn)this.Columns["FKPurTaxIDWithCForm"];
            this.FKSalesTaxIDWithCFormColumn = (BrironexDataColumn)this.Columns["FKSalesTaxIDWithCForm"];
            this.PurchaseTaxWithCFormColumn = (BrironexDataColumn)this.Columns["PurchaseTaxWithCForm"];
            this.SalesTaxWithCFormColumn = (BrironexDataColumn)this.Columns["SalesTaxWithCForm"];
            this.BestBeforeColumn = (BrironexDataColumn)this.Columns["BestBefore"];
            this.BestBeforeUnitColumn = (BrironexDataColumn)this.Columns["BestBeforeUnit"];
            this.SKUDefinitionColumn = (BrironexDataColumn)this.Columns["SKUDefinition"];
            // From here on Columns is used without "this."; it is the same inherited collection as
            // in the lines above.
            this.CatgSKUColumn = (BrironexDataColumn)Columns["CatgSKU"];
            this.MRPSaleRateUnitDescColumn = (BrironexDataColumn)Columns["MRPSaleRateUnitDesc"];
            this.PurchaseRateUnitDescColumn = (BrironexDataColumn)Columns["PurchaseRateUnitDesc"];
            this.CurrQtyUnit1Column = (BrironexDataColumn)Columns["CurrQtyUnit1"];
            this.CurrQtyUnit2Column = (BrironexDataColumn)Columns["CurrQtyUnit2"];
            this.AliasButtonColumn = (BrironexDataColumn)Columns["AliasButton"];
        }


        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over these accessors instead of stopping
        /// inside them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drProduct this[int index]
        {
            get
            {
                // Rows made through NewRow come from NewRowFromBuilder and are drProduct, so the
                // cast holds for them; an index outside 0 to Rows.Count minus 1 throws
                // IndexOutOfRangeException from the row collection.
                return ((drProduct)(this.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drProduct row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance()
        {
            return new dtProduct();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drProduct GetNewRow()
        {
            // NewRow delegates construction to NewRowFromBuilder below, which is why this cast
            // succeeds.
            return ((drProduct)(this.NewRow()));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new drProduct(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            return typeof(drProduct);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drProduct row)
        {
            this.Rows.Remove(row);
        }
    }
}
