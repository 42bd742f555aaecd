/*
 * Specialises the credit/debit note wrapper for purchase returns. It creates a blPurchaseReturn
 * and registers it with the base, so inherited calls such as wsGetPurInv use it.
 */
using System.Data;

using BL.Purchase;

namespace wsTrekkerWinServices
{
    class wsPurchaseReturn : wsPurchaseCrDrNote
    {
        blPurchaseReturn objPurchaseReturn = null;

        public wsPurchaseReturn()
        {
            objPurchaseReturn = new blPurchaseReturn();
            //Set the properties of the base class
            wsSetPurchaseCrProperties(objPurchaseReturn);

        }

        public DataSet wsPurRtnGetModifiedList()          //ws Method
        {
            return objPurchaseReturn.blPurRtnGetModifiedList();
        }
    }

}
