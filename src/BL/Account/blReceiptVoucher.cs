/*
 * Configures two voucher types, receipt and payment, on top of blVouchers. Each constructor writes
 * the alias, transaction tag, account type 'A', stock flag 'N' and no account posting into the
 * dataset's extended properties, then calls blSetProperties.
 */
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;
using GeneralClass;


namespace BL.Account
{
    class blReceiptVoucher:blVouchers
    {
         public blReceiptVoucher()
	     {
             //Default Settings
            this.dsInvoice.ExtendedProperties["TranAlias"] = "RCPT";
            this.dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccReceipt;
            this.dsInvoice.ExtendedProperties["TranType"] = 'A';
            this.dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            this.dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
	    }
    }

    /// <summary>
    /// Matches the receipt setup except for the PYMT alias and the AccPayment tag; blSetProperties
    /// is called only after all five defaults are stored.
    /// </summary>
    class blPaymentVoucher : blVouchers
    {
        public blPaymentVoucher()
        {
            // Default Settings
            this.dsInvoice.ExtendedProperties["TranAlias"] = "PYMT";
            this.dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccPayment;
            this.dsInvoice.ExtendedProperties["TranType"] = 'A';
            this.dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            this.dsInvoice.ExtendedProperties["PostInAc"] = false;
            this.blSetProperties();
        }
    }
}
