/*
 * Holds one transaction-history entry as a plain set of string properties with no logic or checks,
 * so amounts, dates and times stay as text and any parsing is left to the code that reads them.
 */
namespace PrivoRa.POCO
{
    /// <summary>
    /// One entry of a transaction history reply (TransactionResponse.transactionList).
    /// </summary>
    public class TransactionList
    {
        public string CustomerName { get; set; }
        public string CustId { get; set; }
        public string AuthCode { get; set; }
        public string TransactionAmount { get; set; }
        public string TransClass { get; set; }
        public string Status { get; set; }
        public string InvoiceNumber { get; set; }
        public string IssuerInstitution { get; set; }
        /// <summary>
        /// Date and Time are kept as separate strings, and nothing here combines them.
        /// </summary>
        public string Date { get; set; }
        public string CardType { get; set; }
        public string MasBatchId { get; set; }
        public string Time { get; set; }
        public string RrefNo { get; set; }
        public string TransType { get; set; }
        public string PrimaryKey { get; set; }
        public string TransactionDisposition { get; set; }
        public string Mid { get; set; }
        public string Tid { get; set; }
        public string Transid { get; set; }
        public string CardNumber { get; set; }
    }
}
