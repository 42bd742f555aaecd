/*
 * Sends messages and balance queries as HTTP GET requests. Each URL is a base address plus
 * key=value pairs: only the values are percent-encoded, and the keys are used exactly as given.
 * The interface methods take every name and value as arguments. The shorter overloads first call
 * SetAPI, which fills the private fields from SendRalbeto.sys in the executable directory. The
 * response body is either shown to the user or passed to the shared error handler.
 */
using System;
using System.Net;
using System.IO;

namespace SendRALBETO
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("4B72FC46-C543-4101-80DC-7777848d1357")]
    [System.Runtime.InteropServices.ProgId("SendRALBETO.SendRALBETO")]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(ISandRALBETO))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class SendRALBETO : ISandRALBETO, IDisposable
    {
        #region "Private Variable"
        /// <summary>
        /// Every field stays empty until SetAPI reads the settings file, and keeps its earlier
        /// value when the file is absent.
        /// </summary>
        private string sendapi="";
        private string balanceapi="";
        private string useriddata="" ;
        private string passwordiddata="";
        private string senderiddata="";
        private string phone = "";
        private string message = "";
        private string userid = "";
        private string password1 = "";
        private string senderid = "";
        #endregion
        #region "Destructor"
        /// <summary>
        /// Has no body, because the class keeps no stream or connection open between calls.
        /// </summary>
        public void Dispose ()
        {
        }
        #endregion
        #region "Private Method"
        /// <summary>
        /// Null becomes an empty string; reserved characters are percent-encoded, so "a b&amp;c"
        /// becomes "a%20b%26c".
        /// </summary>
        private static string EncodeValue(string value)
        {
            return value == null ? "" : Uri.EscapeDataString(value);
        }

        private void SetAPI()
        {
            // When the file is missing, nothing changes, so on first use sendapi stays empty and
            // the short SendMessage overload skips sending.
            if(System.IO.File.Exists(SystemClass.General.gblstrExecutableDir+@"\SendRalbeto.sys"))
            {
                TextReader stream= new StreamReader(SystemClass.General.gblstrExecutableDir+@"\SendRalbeto.sys");
                // The ten lines are read in a fixed order: send URL, balance URL, the three
                // credential key names, the phone and message key names, then the user, password
                // and sender values. A shorter file makes ReadLine return null, and ToString then
                // throws NullReferenceException.
                sendapi=stream.ReadLine().ToString();
                balanceapi=stream.ReadLine().ToString();
                userid=stream.ReadLine().ToString();
                password1=stream.ReadLine().ToString();
                senderid=stream.ReadLine().ToString();
                phone=stream.ReadLine().ToString();
                message=stream.ReadLine().ToString();
                useriddata=stream.ReadLine().ToString();
                passwordiddata=stream.ReadLine().ToString();
                senderiddata=stream.ReadLine().ToString();
                // Reached only when all ten reads succeed.
                stream.Close();
            }
        }

        #endregion
        #region Method to send RALBETO
        /// <summary>
        /// Returns true once a response is received and handled, and false when any step throws.
        /// With UserID "user" and UserIDData "a b", the query part becomes "user=a%20b".
        /// </summary>
        public bool SendMessage(String SendAPI, String UserID, String Password, String SenderID, String UserIDData, String PasswordIDData, String SenderIDData, String Phone, String MessageKey, String MobileNo, String Message, Boolean ShowMsg)
        {
            bool flag = true;
 
            try
            {
                string sSendApi;
                sSendApi = SendAPI + "?" +
                                    UserID + "=" + EncodeValue(UserIDData) + "&" +
                                    Password + "=" + EncodeValue(PasswordIDData) + "&" +
                                    SenderID + "=" + EncodeValue(SenderIDData) + "&" +
                                    Phone + "=" + EncodeValue(MobileNo) + "&" +
                                    MessageKey + "=" + EncodeValue(Message);
                WebRequest objRequest=WebRequest.Create(sSendApi );
                // The timeout is in milliseconds: 200000 is 200 seconds.
                objRequest.Timeout=200000;
                // A non-success HTTP status makes GetResponse throw a WebException, which reaches
                // the catch and returns false.
                HttpWebResponse objResponse=(HttpWebResponse )objRequest.GetResponse();

                StreamReader stream = new StreamReader(objResponse.GetResponseStream());
         
                
                if (ShowMsg)
                {
                     SystemClass.GlobalError.Show(stream.ReadToEnd(), "Send RALBETO");
                }
                else
                {
                     // The logged URL uses the raw, unencoded values and puts TestPwd in place of
                     // the password value, followed by a line break and the response body.
                     SystemClass.GlobalError.ErrorHandling(100, null, false, SendAPI + "?" + UserID + "=" + UserIDData + "&" + Password + "=TestPwd&" + SenderID + "=" + SenderIDData + "&" + Phone + "=" + MobileNo + "&" + MessageKey + "=" + Message + "\r\n" + stream.ReadToEnd(), "Send RALBETO");
                }
            }
            catch (Exception ex)
            {
                // Writes the same URL text as the success log, followed by the exception message.
                SystemClass.GlobalError.ErrorHandling(100, null, false, SendAPI + "?" + UserID + "=" + UserIDData + "&" + Password + "=TestPwd&" + SenderID + "=" + SenderIDData + "&" + Phone + "=" + MobileNo + "&" + MessageKey + "=" + Message + "\r\n" + ex.Message, "Send RALBETO");
                flag = false;
            }

            return flag; 
        }
        #endregion 
        #region Balance
        /// <summary>
        /// No timeout is set, so the WebRequest default applies. Both the result and any failure
        /// are shown to the user rather than logged.
        /// </summary>
        public void GetBalance(String BalanceAPI, String UserID, String Password, String UserIDData, String PasswordIDData)
        {
            try
            {
                string sSendApi;
                sSendApi = BalanceAPI + "?" + UserID + "=" + EncodeValue(UserIDData) + "&" + Password + "=" + EncodeValue(PasswordIDData);
                WebRequest objRequest=WebRequest.Create(sSendApi);
                HttpWebResponse objResponse=(HttpWebResponse)objRequest.GetResponse();
                StreamReader stream = new StreamReader(objResponse.GetResponseStream());
                SystemClass.GlobalError.Show(stream.ReadToEnd(), "Send RALBETO");
            }
            catch(Exception ex)
            {
                SystemClass.GlobalError.Show(ex.Message, "Send RALBETO");
            }

        }
        #endregion
        #region Public Methord to Send RALBETO----->
        /// <summary>
        /// Rereads the settings file on every call and returns nothing, so callers cannot tell
        /// whether the send succeeded. ShowMsg is optional and defaults to true.
        /// </summary>
        public void SendMessage(String MobileNo, String Message, Boolean ShowMsg=true)
        {
            
            
            try
            {
                SetAPI();
                // An empty send URL, for example when there is no settings file on first use,
                // makes the whole call do nothing.
                if(sendapi !="")
                {
                    string sSendApi;
                    sSendApi = sendapi + "?" +userid + "=" + EncodeValue(useriddata) + "&" + password1 + "=" + EncodeValue(passwordiddata) + "&" +senderid + "=" + EncodeValue(senderiddata) + "&" +phone + "=" + EncodeValue(MobileNo) + "&" + message + "=" + EncodeValue(Message);
                    WebRequest objRequest=WebRequest.Create(sSendApi);
                    objRequest.Timeout=200000; 
             
                    HttpWebResponse objResponse=(HttpWebResponse)objRequest.GetResponse();
                    
                    StreamReader stream = new StreamReader(objResponse.GetResponseStream());

                    if(ShowMsg)
                    {
                        SystemClass.GlobalError.Show(stream.ReadToEnd(),"Send RALBETO");
                    }
                    else
                    {
                        SystemClass.GlobalError.ErrorHandling(100,null,false, sendapi + "?" + userid + "=" + useriddata + "&" + password1 + "=TestPwd&" + senderid + "=" + senderiddata + "&" + phone + "=" + MobileNo + "&" + message + "=" + Message+"\r\n"+stream.ReadToEnd(),"Send RALBETO");
                    }
                }
                
            }
            catch (Exception ex)
            {
                // If SetAPI threw partway through, this log text mixes newly read fields with
                // earlier values.
                SystemClass.GlobalError.ErrorHandling(100, null, false, sendapi + "?" + userid + "=" + useriddata + "&" + password1 + "=TestPwd&" + senderid + "=" + senderiddata + "&" + phone + "=" + MobileNo + "&" + message + "=" + Message+"\r\n"+ex.Message, "Send RALBETO");

            }

        }
        #endregion
        #region Public Method to check balance---->
       
        /// <summary>
        /// Has no try/catch, so exceptions from reading the file, building the request or the HTTP
        /// call reach the caller. Without a settings file, balanceapi is empty and the URL starts
        /// with "?", which WebRequest.Create rejects with a UriFormatException.
        /// </summary>
        public void GetBalance()
        {
            SetAPI();
            string sSendApi;
            sSendApi = balanceapi + "?" + userid + "=" + EncodeValue(useriddata) + "&" + password1 + "=" + EncodeValue(passwordiddata) ;
            WebRequest objRequest = WebRequest.Create(sSendApi);
            HttpWebResponse objResponse = (HttpWebResponse)objRequest.GetResponse();
            StreamReader stream = new StreamReader(objResponse.GetResponseStream());
            SystemClass.GlobalError.Show(stream.ReadToEnd(), "Send RALBETO");
            
        }
        #endregion
        #region Public Method to checkInternet Connection
  
        /// <summary>
        /// Passes the call straight to the shared SystemClass check and returns its result.
        /// </summary>
        public bool CheckInternetConnection()
        {
            return SystemClass.General.CheckInternetConnection();
        }
        #endregion

    }
}
