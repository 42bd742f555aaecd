namespace Dravevo
{
    /// <summary>
    /// Form IDs of the main page's menu (the FKFormID of the rights table) by which
    /// UIGeneral.GetFormNameByTransaction opens the sales, stock and payment screens; the same
    /// IDs UIFunctions.GetFormNameByTransaction gives.
    /// </summary>
    public enum MainPageMenu
    {
        LiabilityPayment = 310,
        OrderBook = 313,
        AdjustShortageSurplus = 342,
        Opening_Stock_Book = 346,
        Verification_Cmd = 362,
        SaleOrder = 382,
        Sales_CMD = 383,
        SaleChallan = 385,
        Return_Cmd = 386,
        SaleReplacement = 387,
        SalesCreditNote = 388,
        SalesDebitNote = 389,
        PendingOrder = 392,
        Pending_Pur_Order = 394,
    }

    /// <summary>
    /// Form IDs of the purchase, voucher, cheque, stock transfer and job work screens, as above.
    /// </summary>
    public enum MasterList
    {
        PORD = 302,
        PINV = 304,
        PurReturn = 306,
        PurReplacement = 308,
        PurDebitNote = 309,
        PurChallan = 311,
        PurCreditNote = 314,
        PaymentReciept = 328,
        ReceiptHeader = 330,
        ProductConversion = 343,
        StockTranfer = 344,
        LocationTransferIndent = 350,
        JobOrderMaterialIssue = 353,
        JobOrderMaterialReceive = 354,
        JobOrder = 355,
        PaymentVoucher = 365,
        ReceiptVoucher = 366,
        JournalVoucher = 367,
        ChequeDeposit = 372,
        ChequeDishonour = 375,
        ChequeReturn = 376,
    }
}
