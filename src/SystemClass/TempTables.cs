namespace SystemClass
{
    /// <summary>
    /// Names of the tables that the masters save into (TranTableName of the BL classes): the
    /// duplicate check and the LastUpdate stamp are made on these.
    /// </summary>
    public static class TempTables
    {
        public const string tblCountry_Mas = "tblCountry_Mas";
        public const string tblDesg_Mas = "tblDesg_Mas";
        public const string tblDiscount_Mas = "tblDiscount_Mas";
        public const string tblProdAttr_Mas = "tblProdAttr_Mas";
        public const string tblRecipe_Mas = "tblRecipe_Mas";
    }

    /// <summary>
    /// Names of the key and unique columns of those tables (PKIDColumn, UniqueColumn).
    /// </summary>
    public static class TempTableColumns
    {
        public const string Country = "Country";
        public const string Designation = "Designation";
        public const string EntryDate = "EntryDate";
        public const string FKProdID = "FKProdID";
        public const string PKCountryID = "PKCountryID";
        public const string PKDesgID = "PKDesgID";
        public const string PKDiscMasID = "PKDiscMasID";
        public const string PKEntryNo = "PKEntryNo";
        public const string PKRecipeID = "PKRecipeID";
        public const string Recipe = "Recipe";
    }

    /// <summary>
    /// Names of the stored procedures that the product lists call.
    /// </summary>
    public static class EnumSPNames
    {
        public const string uspGenerateNewStock = "uspGenerateNewStock";
        public const string uspGetAllProdBatchDtlForWeb = "uspGetAllProdBatchDtlForWeb";
        public const string uspGetAllProdLotDtl = "uspGetAllProdLotDtl";
        public const string uspGetPrevHighestAlias = "uspGetPrevHighestAlias";
        public const string uspGetProductList = "uspGetProductList";
        public const string uspProductGetAll = "uspProductGetAll";
        public const string uspProductGetAllForExport = "uspProductGetAllForExport";
        public const string uspProductGetAllForWeb = "uspProductGetAllForWeb";
        public const string uspProductGetForAutoComplete = "uspProductGetForAutoComplete";
        public const string uspPurLotUpdate = "uspPurLotUpdate";
    }

    /// <summary>
    /// Names of further stored procedures of the masters and lists (GetUniqueDataSP, duplicate
    /// checks, exports).
    /// </summary>
    public static class TempSPNames
    {
        public const string UspLotLocAttForExport = "UspLotLocAttForExport";
        public const string uspDiscountMasDupCheck = "uspDiscountMasDupCheck";
        public const string uspInputVATCreditUniqueGet = "uspInputVATCreditUniqueGet";
    }

    /// <summary>
    /// Transaction aliases of the vouchers (TranAlias), as GetTranName knows them.
    /// </summary>
    public static class EnumVouchers
    {
        public const string PINV = "PINV";
        public const string SCRN = "SCRN";
    }
}
