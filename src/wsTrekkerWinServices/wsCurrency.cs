/*
 * Ties the currency master to one blCurrency: its list and detail datasets are exposed here, and
 * it fills the inherited business-object references, UniqueColumn and dsMain, so wsMaster
 * operations act on it.
 */
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsCurrency : wsMaster
    {
        public dsCurrency dsCurrencyList;
        public dsCurrency dsCurrency;
        private blCurrency objCurrency = new blCurrency();

        public wsCurrency()
            : base()
        {
            dsCurrencyList = objCurrency.dsCurrencyList;
            dsCurrency = objCurrency.dsCurrency;
            UniqueColumn = objCurrency.UniqueColumn;
            objblBase = objblMaster = objCurrency;
            dsMain = objCurrency.dsCurrency;
        }
    }
}
