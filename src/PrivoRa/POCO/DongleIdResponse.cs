/*
 * Carries a dongle identifier with request and response strings, as three get/set properties over
 * private fields with no logic; unset values read as null.
 */
using System.Data.SqlClient;

namespace PrivoRa.POCO
{
    public class DongleIdResponse
    {
        private string dongleId;
        private string request;
        private string response;

         public string DongleId
        {
            get { return dongleId; }
            set { dongleId = value; }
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
