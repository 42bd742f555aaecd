using System;

namespace Dravevo
{
    public static partial class UIFunctions
    {
        /// <summary>
        /// open the transaction from main page no reference required (no product to select)
        /// </summary>
        public static void OpenFormFromMainPage(string TransactionName, Int64 FKSeriesID, Int64 TransactionID)
        {
            OpenFormFromMainPage(TransactionName, FKSeriesID, TransactionID, 0);
        }

        /// <summary>
        /// open the transaction from main page no reference required, with the product to select
        /// </summary>
        public static void OpenFormFromMainPage(string TransactionName, Int64 FKSeriesID, Int64 TransactionID, Int64 ProdID)
        {
            OpenFormFromMainPage(TransactionName, FKSeriesID, TransactionID, ProdID, false);
        }
    }
}
