namespace SystemClass
{
    public partial class General
    {
        /// <summary>
        /// Import of data from other branches takes the trade rate: the sale rate column of the
        /// import list is then not edited (frmImportFromData).
        /// </summary>
        public static bool gblboolImpTradeRate = false;
    }
}
