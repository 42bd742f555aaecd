/*
 * Wires one blCrCardTypeMaster into the wsMaster base. The field initializer runs before the
 * constructor body, so the constructor can read the object's credit card type datasets and unique
 * column and register it as both objblBase and objblMaster.
 */
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsCrCardTypeMaster:wsMaster
    {
        public dsCreditCardType dsCreditCardTypeList;
        public dsCreditCardType dsCreditCardType;

         blCrCardTypeMaster objCrCardType = new blCrCardTypeMaster();

        public wsCrCardTypeMaster()
        {
            dsCreditCardTypeList = objCrCardType.dsCreditCardTypeList;
            dsCreditCardType = objCrCardType.dsCreditCardType;
            UniqueColumn=((BL.blBase)objCrCardType).UniqueColumn;
            objblBase = objblMaster = objCrCardType;
            dsMain = objCrCardType.dsCreditCardType;
       }

  }

}
