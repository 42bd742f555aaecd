/*
 * Binds the cheque-return transaction service to one blChequeReturn, which the constructor stores
 * as both inherited business-object fields before it runs wsSetBaseProperties.
 */
#region

using BL.Sale;
using VelveMex;

#endregion

namespace wsTrekkerWinServices
{
    internal class wsChequeReturn : wsTran
    {
        #region Declarations

        private blChequeReturn objblChequeReturn;

        #endregion

        #region Constructors

        public wsChequeReturn()
        {
            objblChequeReturn = new blChequeReturn();
            objblBase = objblTran = objblChequeReturn;

            wsSetBaseProperties();
        }

        #endregion
    }
}
