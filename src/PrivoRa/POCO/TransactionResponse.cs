/*
 * Collects the fields of a transaction reply in one wide type: thirty-three string properties over
 * private fields, plus a public list of TransactionList entries. The properties are plain get/set
 * pairs with no checks, so any value that is never assigned reads as null. The list is created
 * with the object, so a fresh instance exposes an empty, non-null list that callers can add to
 * directly.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace PrivoRa.POCO
{
    /// <summary>
    /// Shares many property names with CardTransactionResponse and MapDeviceTransactionResponse but
    /// has no inheritance link to them, so no value moves between them unless a caller copies it.
    /// </summary>
    public class TransactionResponse
    {
        private string statusCode;
        /// <summary>
        /// Values are stored verbatim; no property trims, formats or converts what it is given.
        /// </summary>
        private string statusMessage;
        private string responseCode;
        private string dealerId;
        private string cardHolderName;
        private string invoiceNumber;
        private string dealerSubId;
        private string mid;
        private string pinEncryptKey;
        /// <summary>
        /// txnId, transactionId and originatedTransactionId are three independent fields; setting
        /// one never updates another.
        /// </summary>
        private string txnId;
        /// <summary>
        /// transactionDateTime is text, not a DateTime, so its format is whatever the setter
        /// supplies and parsing it is up to the reader.
        /// </summary>
        private string transactionDateTime;
        private string message;
        private string rrefno;
        private string authCode;
        /// <summary>
        /// signatureRequired is a string rather than a bool, so callers must agree on the text that
        /// means yes.
        /// </summary>
        private string signatureRequired;
        private string originatedTransactionId;
        private string pinBlock;
        private string issuerData;
        private string newToken;
        private string newActivationCode;
        private string request;
        private string response;
        private string dongleId;
        private string messageCode;
        private string providerName;
        private string providerCode;
        /// <summary>
        /// pageOffset is also text; any paging arithmetic needs the caller to parse it first.
        /// </summary>
        private string pageOffset;
        /// <summary>
        /// status sits beside statusCode and statusMessage as a distinct field, and nothing keeps
        /// the three in step.
        /// </summary>
        private string status;
        private string remarks;
        private string responseMessage;
        private string transactionId;
        private string acquirerName;
        private string printData;
        
        /// <summary>
        /// A public field rather than a property, initialized inline so it is not null on a new
        /// instance; callers can still replace it or set it to null, and anyone holding a reference
        /// to the list sees the same entries.
        /// </summary>
        public List<TransactionList> transactionList = new List<TransactionList>();


        public string PrintData
        {
            get { return printData; }
            set { printData = value; }
        }
        public string AcquirerName
        {
            get { return acquirerName; }
            set { acquirerName = value; }
        }

        public string StatusCode
        {
            get { return statusCode; }
            set { statusCode = value; }
        }
        public string StatusMessage
        {
            get { return statusMessage; }
            set { statusMessage = value; }
        }
        public string ResponseCode
        {
            get { return responseCode; }
            set { responseCode = value; }
        }
        public string DealerId
        {
            get { return dealerId; }
            set { dealerId = value; }
        }
        public string CardHolderName
        {
            get { return cardHolderName; }
            set { cardHolderName = value; }
        }
        public string InvoiceNumber
        {
            get { return invoiceNumber; }
            set { invoiceNumber = value; }
        }
        public string DealerSubId
        {
            get { return dealerSubId; }
            set { dealerSubId = value; }
        }
        public string Mid
        {
            get { return mid; }
            set { mid = value; }
        }
        public string PinEncryptKey
        {
            get { return pinEncryptKey; }
            set { pinEncryptKey = value; }
        }
        public string TxnId
        {
            get { return txnId; }
            set { txnId = value; }
        }
        public string TransactionDateTime
        {
            get { return transactionDateTime; }
            set { transactionDateTime = value; }
        }
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        public string Rrefno
        {
            get { return rrefno; }
            set { rrefno = value; }
        }
        public string AuthCode
        {
            get { return authCode; }
            set { authCode = value; }
        }
        public string SignatureRequired
        {
            get { return signatureRequired; }
            set { signatureRequired = value; }
        }
        public string OriginatedTransactionId
        {
            get { return originatedTransactionId; }
            set { originatedTransactionId = value; }
        }
        public string PinBlock
        {
            get { return pinBlock; }
            set { pinBlock = value; }
        }
        public string IssuerData
        {
            get { return issuerData; }
            set { issuerData = value; }
        }
        public string NewToken
        {
            get { return newToken; }
            set { newToken = value; }
        }
        public string NewActivationCode
        {
            get { return newActivationCode; }
            set { newActivationCode = value; }
        }
        public string Request
        {
            get { return request; }
            set { request = value; }
        }
        public string Response
        {
            get { return response; }
            set { response = value; }
        }
        public string DongleId
        {
            get { return dongleId; }
            set { dongleId = value; }
        }
        public string ProviderName
        {
            get { return providerName; }
            set { providerName = value; }
        }
        public string ProviderCode
        {
            get { return providerCode; }
            set { providerCode = value; }
        }
        public string PageOffset
        {
            get { return pageOffset; }
            set { pageOffset = value; }
        }
        public string MessageCode
        {
            get { return messageCode; }
            set { messageCode = value; }
        }
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        public string Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }
        public string TransactionId
        {
            get { return transactionId; }
            set { transactionId = value; }
        }
        public string ResponseMessage
        {
            get { return responseMessage; }
            set { responseMessage = value; }
        }
    }
}
