using System;

namespace BL.Receivable
{
    partial class blReceipts
    {
        /// <summary>
        /// Reposts the receipts of one customer to the customer's present posting account, after
        /// that account has been changed.
        /// </summary>
        public bool blRepostReceipt(Int64 FKPartyID)
        {
            string[] FieldNames = { "FKPartyID" };
            object[] FieldValues = { FKPartyID };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspRepostReceiptOfParty", FieldNames, FieldValues);
        }
    }
}
