/*
 * Forwards FKPartyID to blRepostReceipt on objRcpt and returns its bool.
 */
namespace wsTrekkerWinServices
{
    partial class wsReceipts
    {
        public bool wsRepostReceipt(long FKPartyID)
        {
            return objRcpt.blRepostReceipt(FKPartyID);
        }
    }
}
