/*
 * Holds the outcome of a card transaction as seventeen string properties, each a plain get/set
 * pair over a private field. There is no constructor, validation or other behavior, so callers
 * fill the properties in any order and read them back. Any property that is never set stays null.
 * Every value, including codes and identifiers, is kept as text, so comparing or parsing it is
 * left to the caller.
 */
namespace PrivoRa.POCO
{
    /// <summary>
    /// Every field is an instance field, so each object carries its own values and two instances
    /// never see each other's changes.
    /// </summary>
    public class CardTransactionResponse
    {
        /// <summary>
        /// Backing fields start as null, and no getter substitutes an empty string when a property
        /// is read before being set.
        /// </summary>
        private string statusCode;
        private string statusMessage;
        private string responseCode;
        private string dealerId;
        private string message;
        private string rrefNo;
        private string printData;
        private string authCode;
        /// <summary>
        /// originatedTransactionId and transid are separate fields, so setting one leaves the other
        /// unchanged.
        /// </summary>
        private string originatedTransactionId;
        private string dealerSubId;
        private string invoiceNumber;
        private string acquirerName;
        private string transid;
        /// <summary>
        /// newToken and newActivationCode are stored exactly as assigned; nothing here decrypts or
        /// checks them.
        /// </summary>
        private string newToken;
        private string newActivationCode;
        private string request;
        private string response;

        public string DealerId
        {
            get { return dealerId; }
            set { dealerId = value; }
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
        public string OriginatedTransactionId
        {
            get { return originatedTransactionId; }
            set { originatedTransactionId = value; }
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
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        public string ResponseCode
        {
            get { return responseCode; }
            set { responseCode = value; }
        }    
        public string RrefNo
        {
            get { return rrefNo; }
            set { rrefNo = value; }
        }
        public string PrintData
        {
            get { return printData; }
            set { printData = value; }
        }
        public string AuthCode
        {
            get { return authCode; }
            set { authCode = value; }
        }
        public string AcquirerName
        {
            get { return acquirerName; }
            set { acquirerName = value; }
        }
        public string Transid
        {
            get { return transid; }
            set { transid = value; }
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
      
    }
}
