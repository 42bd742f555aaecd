/*
 * Supplies the wsVouchers base with a new blStkTransferVoucher; only that base call receives the
 * object.
 */
using BL.Account;

namespace wsTrekkerWinServices
{
  class wsStkTransferVoucher:wsVouchers
  {
    public wsStkTransferVoucher()
    {
      blStkTransferVoucher objStockTranVoucher=new blStkTransferVoucher();
      wsSetVoucherProperties(objStockTranVoucher);
    }
  }
}
