/*
 * Holds status, message, provider and token strings as ten properties, each a plain get/set pair
 * over a private field. There is no constructor or check, so callers set whatever values they have
 * and any property left unset reads as null.
 */
using System.Data.SqlClient;

namespace PrivoRa.POCO
{
    public class MapDeviceTransactionResponse
    {

        /// <summary>
        /// Status and message codes are kept as text, so numeric comparison or parsing is left to
        /// whoever reads them.
        /// </summary>
        private string statusCode;
        private string statusMessage;
        private string message;
        private string messageCode;
        private string providerName;
        private string providerCode;
        /// <summary>
        /// NewToken and NewActivationCode are stored exactly as assigned, with no decryption or
        /// validation here.
        /// </summary>
        private string newToken;
        private string newActivationCode;
        private string request;
        private string response;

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
        public string MessageCode
        {
            get { return messageCode; }
            set { messageCode = value; }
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
