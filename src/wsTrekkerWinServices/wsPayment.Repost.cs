/*
 * Hands the reposting for one party to objPay and returns its bool.
 */
namespace wsTrekkerWinServices
{
    partial class wsPayment
    {
        public bool wsRepostPayment(long FKPartyID)
        {
            return objPay.blRepostPayment(FKPartyID);
        }
    }
}
