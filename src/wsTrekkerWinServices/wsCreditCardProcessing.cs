/*
 * Passes a payment row, the transaction type and the assembly, class, method and parameter names
 * to a blCreditCardProcessing instance created at construction, and returns its boolean result.
 */
using System.Data;
using BL.Utilities;

namespace wsTrekkerWinServices {
    class wsCreditCardProcessing:wsBase {
       blCreditCardProcessing objCreditCard;

       public wsCreditCardProcessing() {
            objCreditCard = new blCreditCardProcessing();
        }

        public bool wsGetCreditCard(DataRow drPayment, string TranType, string Assembly, string Class, 
            string Method, string Parameter) {

            return objCreditCard.GetCreditCard(drPayment, TranType, Assembly, Class, Method, Parameter);
       }
    }
}
