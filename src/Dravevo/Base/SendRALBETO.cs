/*
 * Sends a message to a mobile number, or asks for an account balance, by building a GET query URL
 * from settings in a text file beside the executable and showing the raw response body to the
 * user. Both public methods call SetAPI first, so each request uses the file as it is at that
 * moment. The static fields are shared between the two methods.
 */
using System;
using System.Web;
using Dravevo;
namespace Dravevo.Base
{
    
    public static class SendRALBETO
    {
        /// <summary>
        /// These five hold the endpoint URLs and the literal user, password and sender values from
        /// the settings file.
        /// </summary>
        public static string sendapi = "";
        public static string balanceapi = "";
        public static string useriddata = "";
        public static string passwordiddata = "";
        public static string senderiddata = "";

        /// <summary>
        /// These five hold query parameter names, not values. For example, with userid "u" and
        /// useriddata "abc", the pair "u=abc" is added to the URL.
        /// </summary>
        public static string phone = "";
        public static string message = "";
        public static string userid = "";
        public static string password1 = "";
        public static string senderid = "";
        /// <summary>
        /// Reads SendRalbeto.sys from the executable folder, one value per line: the send URL, the
        /// balance URL, five query parameter names (user, password, sender, phone, message), then
        /// the user, password and sender values. All ten lines are needed. If the file is absent,
        /// the fields keep their earlier values, which are empty before the first read.
        /// </summary>
        private static void SetAPI()
        {
            if (System.IO.File.Exists(SystemClass.General.gblstrExecutableDir + "\\SendRalbeto.sys"))
            {
                System.IO.TextReader objReader = new System.IO.StreamReader(SystemClass.General.gblstrExecutableDir + "\\SendRalbeto.sys");
                sendapi=objReader.ReadLine().ToString();
                balanceapi=objReader.ReadLine().ToString();
                 userid=objReader.ReadLine().ToString();
                 password1=objReader.ReadLine().ToString();
                 senderid=objReader.ReadLine().ToString();

                 phone=objReader.ReadLine().ToString();
                 message=objReader.ReadLine().ToString();
                 useriddata=objReader.ReadLine().ToString();
                 passwordiddata=objReader.ReadLine().ToString();
                 senderiddata=objReader.ReadLine().ToString();
                objReader.Close();
            }
        }
        public static void SenRALBETO(string MobileNo, string Message)
        {
            SetAPI();
            // Only the phone and message values are escaped, and a null in either becomes an empty
            // value. The URLs, names and credentials go into the URL exactly as read, giving the
            // form "sendapi?u=abc&p=...&s=...&ph=...&m=...".
            string x=sendapi + "?" +
                userid + "=" + useriddata +
                "&" + password1 + "=" + passwordiddata +
                 "&" + senderid + "=" + senderiddata +
                  "&" + phone + "=" + Uri.EscapeDataString(MobileNo ?? "") +
                   "&" + message + "=" + Uri.EscapeDataString(Message ?? "");



            System.Net.HttpWebRequest webReq =
                        (System.Net.HttpWebRequest)System.Net.WebRequest.Create(x);

            // GetResponse throws a WebException on a failed or non-success reply, and nothing here
            // catches it. The response and reader are disposed when the body has been shown.
            using (System.Net.HttpWebResponse webResp =
                        (System.Net.HttpWebResponse)webReq.GetResponse())

            using (System.IO.StreamReader reader =
                    new System.IO.StreamReader(webResp.GetResponseStream()))
            SystemClass.GlobalError.Show(reader.ReadToEnd(), "Send RALBETO");
        }
        
        public static void GetBalance()
        {
            SetAPI();
            // Only the user and password pairs are sent; the sender, phone and message settings
            // are not part of this query.
            string x=balanceapi + "?" +
                userid + "=" + useriddata +
                "&" + password1 + "=" + passwordiddata;

            System.Net.HttpWebRequest webReq =
                (System.Net.HttpWebRequest)System.Net.WebRequest.Create(x);

            using (System.Net.HttpWebResponse webResp =
                        (System.Net.HttpWebResponse)webReq.GetResponse())

            using (System.IO.StreamReader reader =
                    new System.IO.StreamReader(webResp.GetResponseStream()))
            SystemClass.GlobalError.Show(reader.ReadToEnd(), "Send RALBETO");

        }

    }

}
