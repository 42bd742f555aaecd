/*
 * Forwards a voucher reposting request for a date range and transaction alias to one business
 * object, and returns its success flag.
 */
using System;
using BL.Main;

namespace wsTrekkerWinServices
{
    class wsRepostVoucher : wsBase
    {
        private blRepostVoucher objBlRepost;
        public wsRepostVoucher()
        {
            objBlRepost = new blRepostVoucher();
        }
        public bool wsReposting(DateTime FromDate, DateTime ToDate, string TranAlis)
        {
            return objBlRepost.blReposting(FromDate, ToDate, TranAlis);
        }
    }
}
