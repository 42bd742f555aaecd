using System;

namespace BL.Purchase
{
    partial class blPayment
    {
        /// <summary>
        /// Reposts the payments of one vendor to the vendor's present posting account, after that
        /// account has been changed.
        /// </summary>
        public bool blRepostPayment(Int64 FKPartyID)
        {
            string[] FieldNames = { "FKPartyID" };
            object[] FieldValues = { FKPartyID };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspRepostPaymentOfParty", FieldNames, FieldValues);
        }
    }
}
