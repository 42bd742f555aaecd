/*
 * Two voucher classes, each creating its business-layer voucher object in the constructor and
 * handing it to the inherited wsSetVoucherProperties.
 */
namespace wsTrekkerWinServices
{
#region wsVouchers
class wsSalesInvoiceVoucher:wsVouchers
{
    public wsSalesInvoiceVoucher()
    {
        BL.Account.blSalesInvoiceVoucher blSalesInvoice = new BL.Account.blSalesInvoiceVoucher();
        wsSetVoucherProperties(blSalesInvoice);

    }
}
class wsPurchaseDrNoteVoucher : wsVouchers
    {
        public wsPurchaseDrNoteVoucher()
        {
            // Same pattern as the sales invoice class, but with a purchase debit note voucher.
            BL.Account.blPurchaseDrNoteVoucher blPurchaseDrNote = new BL.Account.blPurchaseDrNoteVoucher();
            wsSetVoucherProperties(blPurchaseDrNote);

        }
    }
}
#endregion 
