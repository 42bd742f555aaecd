/*
 * Wraps a discount business object built from the char argument, exposing its list and detail
 * datasets and pointing the shared wsMaster references, unique column and main dataset at it.
 */
using VelveMex.DataSets;
using BL.CommonUI;


namespace wsTrekkerWinServices
{
    class wsDiscountMaster : wsMaster
    {
        public blDiscountMaster objblDiscMas;
        public dsDiscountMas dsDiscountMas;
        public dsDiscountMas dsDiscountMasList;

        public wsDiscountMaster(char During)

            : base()
        {
            objblDiscMas = new blDiscountMaster(During);
            dsDiscountMasList = objblDiscMas.dsDiscountMasList;
            dsDiscountMas = objblDiscMas.dsDiscountMas;
            // Both base references are set to the same business object instance.
            this.objblBase = objblMaster = objblDiscMas;
            this.UniqueColumn = ((BL.blBase)objblDiscMas).UniqueColumn;
            dsMain = objblDiscMas.dsDiscountMas;
        }
    }
}
