/*
 * Runs a WebSocket server that answers text requests from client apps and logs its activity to a
 * window's text box. Each message has the form "NAME:payload", where the payload is usually an XML
 * fragment starting at the first '<'. The OnMessage handler set up in the constructor picks a
 * handler by that name, or sends any message containing "Action" to GetReport, and then sends the
 * returned string to every open connection. The handlers call web-service and stored-procedure
 * wrappers and turn the DataSets they get back into XML or JSON strings. Login state and paging
 * cursors are kept per connection in closure variables, and the product and customer pages copy
 * them into shared fields under a lock.
 */
using System;
using System.Data;
using System.Linq;
using Fleck;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using wsTrekkerWinServices;
using System.Net;
using System.Net.Sockets;
using VelveMex.DataSets;
using System.Windows.Forms;
using GeneralClass;
using Newtonsoft.Json;
using System.Timers;

namespace WebSocketServer
{
    /// <summary>
    /// Owns the Fleck server and the log window, and holds the message handlers that the
    /// constructor's socket callbacks dispatch to. Dispose closes the window and stops the server.
    /// </summary>
    public class WebSocketServer : IDisposable
    {
        /// <summary>
        /// Page size for product and customer paging. A page with exactly this many rows means more
        /// may follow, and a shorter page is marked with an EOF element.
        /// </summary>
        int NoOfRecords = 1000;
        /// <summary>
        /// Counts the page requests in the current paging run; any value above 1 lets a request
        /// without a code continue from the stored last code. These three fields hold one
        /// connection's cursor only while the OnMessage handler holds lock(this), copying the
        /// values in before the call and back out after it.
        /// </summary>
        int Counter = 0;
        /// <summary>
        /// PKID of the last product row sent, or "0" after the product list is exhausted.
        /// </summary>
        string LastProductCode;
        /// <summary>
        /// PKID of the last customer row sent, or "" after the customer list is exhausted.
        /// </summary>
        string LastCustomerCode;
        /// <summary>
        /// Static, so one value is shared by every instance and connection; Login overwrites it on
        /// each attempt.
        /// </summary>
        private static long UserId;
        /// <summary>
        /// Set by Login from the USER element in upper case, and shared by all connections of this
        /// server instance.
        /// </summary>
        private string userName;
        /// <summary>
        /// Signatures used with BeginInvoke so that log methods run on the window's UI thread
        /// instead of the socket thread.
        /// </summary>
        public delegate void InvokeDelegate();
        public delegate void InvokeDelegateLogin(string user, string salesperson,string mac, string appname, string xmldata);
        public delegate void InvokeDelegateLogout(string appname, string mac, string xmldata);
        private frmWebSocket objfrmwebsocket;
        private Fleck.WebSocketServer server;


        public WebSocketServer(string Host, int Port)
        {
            List<IWebSocketConnection> allsockets;
            // A port of 0 is replaced by 81; the same port appears in the window and in the listen
            // URL.
            if (Port == 0)
            {
                Port = 81;
            }
            objfrmwebsocket = new frmWebSocket(Host, Port.ToString());
            // Turns Fleck's logging to its most detailed level for every server in the process,
            // because FleckLog.Level is static.
            FleckLog.Level = LogLevel.Debug;

            allsockets = new List<IWebSocketConnection>();
            server = new Fleck.WebSocketServer("ws://" + Host + ":" + Port.ToString().Trim());
            objfrmwebsocket.Show();
            server.Start(socket =>
            {
                // These locals are captured separately for each socket, so two clients paging
                // through products do not move each other's cursor.
                int conCounter = 0;
                string conLastProductCode = null;
                string conLastCustomerCode = null;
                bool conLoggedIn = false;
                socket.OnOpen = () =>
                {
                    // The socket callbacks run off the UI thread, so the text box is updated
                    // through BeginInvoke rather than called directly.
                    objfrmwebsocket.txtWebsocketMsgLog.BeginInvoke(new InvokeDelegate(InvokeOpenMethod));
                    // A reconnecting socket starts a new paging run.
                    conCounter = 0;
                    // The list is locked because callbacks for different sockets can run at the
                    // same time.
                    lock (allsockets) { allsockets.Add(socket); }
                };

                socket.OnClose = () =>
                {
                    objfrmwebsocket.txtWebsocketMsgLog.BeginInvoke(new InvokeDelegate(InvokeCloseMethod));
                    lock (allsockets) { allsockets.Remove(socket); }
                };

                // Dispatches one text frame. The method name is everything before the first ':' or
                // the whole message when there is no colon, compared in upper case. For example,
                // "Product:<PDCODE>15</PDCODE>" gives "PRODUCT".
                socket.OnMessage = message =>
                {
                    string MethodName;
                    string xmlData = "";
                    if (message.Contains(':'))
                    {
                        MethodName = message.Substring(0, message.IndexOf(':'));
                    }
                    else
                    {
                        MethodName = message;
                    }

                    // "USER", "LOGOUT" and "COMPANY" are compared in upper case, so "user:..."
                    // also passes before login.
                    if (!conLoggedIn && MethodName.ToUpper() != "USER" && MethodName.ToUpper() != "LOGOUT" && MethodName.ToUpper() != "COMPANY")
                    {
                        // Until this connection has logged in, it is served only its login, its logout and the company
                        // list; any other request is answered with "", as an unknown one is.
                        xmlData = "";
                    }
                    else if (message.Contains("Action"))
                    {
                        xmlData = GetReport(message);
                    }
                    else
                    {
                        switch (MethodName.ToUpper())
                        {
                            case "PRODUCT":
                                // This swaps the connection's cursor into the shared fields, runs
                                // the page, and copies the updated fields back. The lock keeps
                                // another connection from changing Counter or the last codes
                                // between those steps.
                                lock (this)
                                {
                                    Counter = conCounter; LastProductCode = conLastProductCode; LastCustomerCode = conLastCustomerCode;
                                    xmlData = GetProductXML(message);
                                    conCounter = Counter; conLastProductCode = LastProductCode; conLastCustomerCode = LastCustomerCode;
                                }
                                break;
                            case "CUSTOMER":
                                lock (this)
                                {
                                    Counter = conCounter; LastProductCode = conLastProductCode; LastCustomerCode = conLastCustomerCode;
                                    xmlData = GetCustomerXML(message);
                                    conCounter = Counter; conLastProductCode = LastProductCode; conLastCustomerCode = LastCustomerCode;
                                }
                                break;
                            case "USER":
                                xmlData = Login(message);
                                // A login counts as successful only when the reply contains
                                // "UserLimit", which is the same test InvokeLoginMethod uses. A
                                // failed login sets the flag back to false.
                                conLoggedIn = xmlData.Contains("UserLimit");
                                break;
                            case "CUSTCOUNT":
                                xmlData = GetCustomerCount(message);
                                break;
                            case "PRODCOUNT":
                                xmlData = GetProductCount(message);
                                break;
                            case "LOGOUT":
                                xmlData = LogOut(message);
                                break;
                            case "TRAN":
                                xmlData = Save(message);
                                break;
                            case "COMPANY":
                                xmlData = GetCompany(message);
                                break;
                            case "CURSTOCK":
                                xmlData = GetCurrentStock(message);
                                break;
                            case "SERIES":
                                xmlData = GetSeries(message);
                                break;
                            case "SCHEMA":
                                xmlData = GetSchema(message);
                                break;
                            case "CUSTOS":
                                xmlData = GetOutstandingRcpt(message);
                                break;
                            case "RCPT":
                                xmlData = Save(message);
                                break;
                            case "INVOICELIST":
                                xmlData = GetInvoiceList(message);
                                break;
                            case "INVOICESAVE":
                                // ConvertOrdToInv returns a bool, so the client receives "True" or
                                // "False".
                                xmlData = Convert.ToString(InvoiceSave(message));
                                break;
                            case "ORDERDETAIL":
                                xmlData = Convert.ToString(GetOrderDetail(message));
                                break;
                            case "CONVERTORDTOINV":
                                xmlData = Convert.ToString(ConvertOrdToInv(message));
                                break;
                            case "SINVGET":
                                xmlData = GetSalesInv(message);
                                break;

                        }
                    }
                    // The list is copied under the lock and sent outside it, so a socket opening
                    // or closing during the sends does not change the list being enumerated. The
                    // reply, including "" for an unknown or refused request, goes to every
                    // connected socket, not only to the sender.
                    List<IWebSocketConnection> targets;
                    lock (allsockets) { targets = allsockets.ToList(); }
                    targets.ForEach(s => s.Send(xmlData));
                };
            });
        }
       

        /// <summary>
        /// Runs on the UI thread through BeginInvoke from OnOpen, and appends a timestamped line,
        /// then scrolls to the caret.
        /// </summary>
        public void InvokeOpenMethod()
        {
            string Msg = "\r\n" + DateTime.Now + "\t Client Connected!!";
            objfrmwebsocket.txtWebsocketMsgLog.AppendText(Msg);
            objfrmwebsocket.txtWebsocketMsgLog.ScrollToCaret();
        }

        /// <summary>
        /// Receives the result string from Login. A result containing "UserLimit" is logged as a
        /// connection, and the salesperson is shown only if one was sent. Any other result is
        /// logged together with its failure text.
        /// </summary>
        public void InvokeLoginMethod(string user, string salesperson, string mac, string appname, string xmldata)
        {
           
            string Msg = "";
            if (xmldata.Contains("UserLimit"))
            {
                if (salesperson != "")
                {
                    Msg = "\r\n\r\n" + DateTime.Now + "\t USER : " + user + " SalesPerson :" + salesperson + " \r\nMAC : " + mac + " \r\nConnected on  " + appname;
                }
                else
                {
                    Msg = "\r\n\r\n" + DateTime.Now + "\t USER : " + user +  " \r\nMAC : " + mac + " \r\nConnected on  " + appname;
                }

            }
            else
            {
               Msg = "\r\n\r\n" + DateTime.Now + "\t USER : " + user + "\r\nMAC :" + mac + "\r\nUnable to Connect .\r\n" + xmldata;
            }
            objfrmwebsocket.txtWebsocketMsgLog.AppendText(Msg);
            objfrmwebsocket.txtWebsocketMsgLog.ScrollToCaret();
      
        }

        public void InvokeCloseMethod()
        {
            string Msg = "\r\n" + DateTime.Now + "\t Client Disconnected !! ";
            objfrmwebsocket.txtWebsocketMsgLog.AppendText(Msg);
            objfrmwebsocket.txtWebsocketMsgLog.ScrollToCaret();
        }

        /// <summary>
        /// A non-empty result from LogOut is logged as success, and "" is logged as a failed
        /// logout.
        /// </summary>
        public void InvokeLogOutMethod(string appname, string mac, string xmldata)
        {
            string Msg = "";
            if (xmldata != "")
            {
                Msg = "\r\n" + DateTime.Now + "\t Client: " + mac + " on " + appname + "   Logged out Successfully !!";
            }
            else
            {
                Msg = "\r\n" + DateTime.Now + "\t Unable to LogOut !!";
            }
           
            objfrmwebsocket.txtWebsocketMsgLog.AppendText(Msg);
            objfrmwebsocket.txtWebsocketMsgLog.ScrollToCaret();

        }

        public void InvokeCustomerImportMethod()
        {

            string Msg = "\r\n" + DateTime.Now + "\t Customer Imported Successfully !!";
            objfrmwebsocket.txtWebsocketMsgLog.AppendText(Msg);
            objfrmwebsocket.txtWebsocketMsgLog.ScrollToCaret();
        }

        public void InvokeProductImportMethod()
        {
            string Msg = "\r\n" + DateTime.Now + "\t Products Imported Successfully !! ";
            objfrmwebsocket.txtWebsocketMsgLog.AppendText(Msg);
            objfrmwebsocket.txtWebsocketMsgLog.ScrollToCaret();
        }

        /// <summary>
        /// Resolves the local host name and takes the first address of the InterNetwork (IPv4)
        /// family from the list.
        /// </summary>
        public static string GetIP4address()
        {
            return GeneralClass.SwilConvert.ToString(Dns.GetHostEntry(Dns.GetHostName()).AddressList.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork));
        }

        /// <summary>
        /// Reads USER, PWD, SALESPERSON, APPNAME and MAC from the XML after the first '&lt;' and
        /// validates them through wsLogin. It then checks the registered mobile-user count and
        /// builds the reply that the dispatcher tests for "UserLimit". It also posts the outcome to
        /// the log window.
        /// </summary>
        public string Login(string message)
        {
            string xml;
            string Password = "";
            string MAC = "";
            string SalesPerson = "";
            string AppName = "";
            string strResult = "";
            int lngCusLimit = 0;
            int result = 0;
            wsGeneralService objws = new wsGeneralService();
            wsLogin ws = new wsLogin();
            if (message.Contains('<'))
            {
                xml = message.Substring(message.IndexOf('<'));
                var stringReader = new StringReader(xml);
                var reader = new XmlTextReader(stringReader);
                // DTD processing is ignored, so the reader does not act on DOCTYPE declarations in
                // client text. Every XML-parsing handler below sets this the same way.
                reader.DtdProcessing = DtdProcessing.Ignore;

                while (reader.Read())
                {
                    if (reader.IsStartElement())
                    {
                        switch (reader.Name)
                        {
                            case "USER":
                                // User name and salesperson are upper-cased before validation, but
                                // the password is passed as received.
                                userName = reader.ReadString().ToUpper();
                                break;
                            case "PWD":
                                Password = reader.ReadString();
                                break;
                            case "SALESPERSON":
                                SalesPerson = reader.ReadString().ToUpper();
                                break;
                            case "APPNAME":
                                AppName = reader.ReadString();
                                break;
                            case "MAC":
                                MAC = reader.ReadString();
                                break;
                        }
                    }
                }
            }
             object[] objOldArgs= { };
            object[] objArgsVal = { };
            // Validation runs when at least one of user name and password is non-blank. When both
            // are blank, strResult stays "" and the login counts as failed.
            if (userName.Trim() != "" || Password.Trim() != "")
            {
               
                    UserId = ws.wsValidateLoginApp(userName, Password,MAC, AppName, SalesPerson);
                    if (UserId > 0)
                    {
                        // The stored procedure's count is compared with the registered limit. When
                        // the count is above gblintRegMobileUsers, the app/MAC login is updated
                        // through wsUpdateLoginApp and the attempt is refused with UserId -4.
                        result = GeneralClass.SwilConvert.ToInt32(SystemClass.GlobalConnection.ExecuteSPReturn("uspGetMobileUserCount", result));
                        if (SystemClass.General.gblintRegMobileUsers < result )
                        {
                            ws.wsUpdateLoginApp(AppName, MAC);
                            UserId = -4;
                            strResult = "Login not allowed, Number of Registered users Exceed";
                        }
                        else
                        {
                            DataSet MenuDS = new DataSet();
                            string strMenuTags = "";
                            lngCusLimit = 50000;
                            string strSchemeOrAchievement = "O";

                            // The success text has a fixed layout. For example, user id 12 with
                            // app "Sales" gives "12  UserLimit: 50000  SchemeFlag:O  AppName
                            // :Sales", followed by the menu XML.
                            strResult = UserId + "  UserLimit: " + lngCusLimit + "  SchemeFlag:" + strSchemeOrAchievement +"  AppName :" + AppName;
                            MenuDS = ws.wsGetAppMenu(AppName);
                            if (MenuDS != null && MenuDS.Tables.Count > 0)
                            {
                                // The first table is renamed so the menu XML uses <Menu> elements;
                                // the menu is appended only if the service returned a table.
                                MenuDS.Tables[0].TableName = "Menu";
                                strMenuTags = MenuDS.GetXml();
                                strResult += strMenuTags;
                            }
                        }
                    }
                    else if (UserId == -3)
                    {
                        strResult = "Mobile is Inactive, Please contact with Administrator to Activate this Mobile";
                    }

                    else if (UserId == -2)
                    {
                        strResult = "New Mobile Added, Please contact with Administrator to Activate this Mobile";
                    }
                    else if (UserId == -1)
                    {
                        strResult = "Please check Sales Person";
                    }
                    else if (UserId == 0)
                    {
                        strResult = "Please check User Name And Password";
                    }
                }

            objfrmwebsocket.txtWebsocketMsgLog.BeginInvoke(new InvokeDelegateLogin(InvokeLoginMethod), new object[] { userName, SalesPerson, MAC, AppName, strResult });
            return strResult;
        }

        /// <summary>
        /// Counts products by calling the same procedure as paging with RecordCount 0 and no PKID,
        /// then counts the returned rows. The message is ignored.
        /// </summary>
        public string GetProductCount(string message)
        {
            int intProdCount = 0;
            string strProdCount = "";
            dsProductList DSProductList = new dsProductList();
            SystemClass.GlobalConnection.GetDataSet(DSProductList, "uspProductGetAll", new string[] { "Prefix", "RecordCount", "FKUserID" }, new object[] { "", 0 ,SystemClass.General.gblstrUserID });
            intProdCount = DSProductList.Tables[0].Rows.Count;
            strProdCount = "<ProdCount>" + intProdCount + "</ProdCount>"; ;
            return strProdCount;
        }

        /// <summary>
        /// Counts customers in the same way, returning &lt;CustCount&gt;n&lt;/CustCount&gt;; the
        /// message is ignored.
        /// </summary>
        public string GetCustomerCount(string message)
        {
            int intCustCount = 0;
            string strCustCount = "";
            dsCustVend DS = new dsCustVend();
            SystemClass.GlobalConnection.GetDataSet(DS, "uspCustomerGetAll", new string[] { "Prefix", "RecordCount" ,"FKUserID"}, new object[] { "", 0, SystemClass.General.gblstrUserID });
            intCustCount = DS.Tables[0].Rows.Count;
            strCustCount = "<CustCount>" + intCustCount + "</CustCount>"; ;
            return strCustCount;
        }

        /// <summary>
        /// Returns one page of up to NoOfRecords products as XML. Paging continues from the PDCODE
        /// sent by the client or, on later calls in the same run, from the stored last PKID. For
        /// example, with 2500 products, the first two calls return 1000 rows each, and the third
        /// returns 500 rows with an EOF marker and resets the run.
        /// </summary>
        public string GetProductXML(string message)
        {
            string xmlData = "";
            string xml;
            // This local shadows the field, and this.LastProductCode below refers to the stored
            // cursor.
            string LastProductCode = "";
            int RecCount;
            dsProductMaster DSProducts = new dsProductMaster();
            if (message.Contains('<'))
            {
                xml = message.Substring(message.IndexOf('<'));
                var stringReader = new StringReader(xml);
                var reader = new XmlTextReader(stringReader);
                reader.DtdProcessing = DtdProcessing.Ignore;

                while (reader.Read())
                {
                    if (reader.IsStartElement() && reader.Name == "PDCODE")
                    {
                        LastProductCode = reader.ReadString();
                    }
                }
            }
            // The counter goes up before the check, so the first call of a run (counter 1) with no
            // PDCODE starts from the beginning rather than from the stored code.
            Counter = Counter + 1;
            if (Counter > 1 && LastProductCode == "")
            {
                LastProductCode = this.LastProductCode;
            }
            SystemClass.GlobalConnection.GetDataSet(DSProducts, "uspProductGetAll", new string[] { "Prefix", "RecordCount", "FKUserID", "PKID" }, new object[] { "", NoOfRecords, SystemClass.General.gblstrUserID, LastProductCode });
            RecCount = DSProducts.Tables[0].Rows.Count;
            // No rows means the previous page was the last full one, for example the third call
            // when exactly 2000 products exist. The reply is then a lone EOF row, and the run
            // resets.
            if (RecCount == 0)
            {
                this.LastProductCode = "0";
                xmlData = "<NewDataSet><Product><End>EOF</End></Product></NewDataSet>";
                Counter = 0;
            }
            else
            {
                // The PKID of the last returned row becomes the cursor for the next call.
                this.LastProductCode = DSProducts.Tables[0].Rows[RecCount - 1]["PKID"].ToString();
            }
            // The output table fixes the element names and order that the client reads, mapping
            // source columns to those names.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Product");
            dt.Columns.Add("PDCODE", typeof(string));
            dt.Columns.Add("PDNAME", typeof(string));
            dt.Columns.Add("PDPACKING", typeof(string));
            dt.Columns.Add("MRP", typeof(decimal));
            dt.Columns.Add("SALERATE", typeof(decimal));
            dt.Columns.Add("PDCURQTY", typeof(decimal));
            dt.Columns.Add("SellLoose", typeof(bool));
            dt.Columns.Add("UNIT2", typeof(string));
            // The column is typed long, so a Barcode value that cannot convert to long makes the
            // row assignment throw.
            dt.Columns.Add("BARCODE", typeof(long));
            dt.Columns.Add("PRODALIAS", typeof(string));
            dt.Columns.Add("MRPSALERATEUNIT", typeof(string));
            ds.Tables.Add(dt);
            DataRow dr;
            if (RecCount > 0)
            {
                foreach (DataRow objData in DSProducts.Product.Rows)
                {
                    dr = dt.NewRow();
                    dr["PDCODE"] = objData["PKID"];
                    dr["PDNAME"] = objData["NameToDisplay"];
                    dr["PDPACKING"] = objData["Unit1"]; ;
                    dr["MRP"] = objData["MRP"];
                    dr["SALERATE"] = objData["SaleRate"];
                    dr["PDCURQTY"] = objData["CurrQty"];
                    dr["PRODALIAS"] = objData["Alias"];
                    dr["UNIT2"] = objData["Unit2"];
                    dr["SellLoose"] = objData["SellLoose"];
                    dr["BARCODE"] = objData["Barcode"];
                    dr["MRPSALERATEUNIT"] = objData["MRPSaleRateUnit"];
                    dt.Rows.Add(dr);
                }
            }
            // The zero-row case keeps the EOF XML set above.
            if (RecCount == 0)
            {
            }
            else if (RecCount < NoOfRecords)
            {
                // A short page is the final one. The EOF element is inserted before the last
                // </Product>, so it becomes a child of the final row, as in
                // <Product>…<End>EOF</End></Product>.
                string xmlString = ds.GetXml();
                int index = xmlString.LastIndexOf("</Product>");
                xmlString = xmlString.Insert(index, "<End>EOF</End>");
                xmlData = xmlString;
                Counter = 0;
            }
            else
            {
                // A full page has no EOF element, which tells the client to ask again.
                xmlData = ds.GetXml();
            }
            objfrmwebsocket.txtWebsocketMsgLog.BeginInvoke(new InvokeDelegate(InvokeProductImportMethod));
            return xmlData;
        }

        /// <summary>
        /// Returns customer pages in the same way as GetProductXML, using CUCODE as the client
        /// cursor and &lt;Customer&gt; rows. When no rows are left, the stored cursor is reset to
        /// "" instead of "0".
        /// </summary>
        public string GetCustomerXML(string message)
        {
            string xmlData = "";
            string xml;
            string LastCustomerCode = "";
            int RecCount;
            dsCustVend DSCustomer = new dsCustVend();
            if (message.Contains('<'))
            {
                xml = message.Substring(message.IndexOf('<'));
                var stringReader = new StringReader(xml);
                var reader = new XmlTextReader(stringReader);
                reader.DtdProcessing = DtdProcessing.Ignore;

                while (reader.Read())
                {
                    if (reader.IsStartElement() && reader.Name == "CUCODE")
                    {
                        LastCustomerCode = reader.ReadString();
                    }
                }
            }
            Counter = Counter + 1;
            if (Counter > 1 && LastCustomerCode == "")
            {
                LastCustomerCode = this.LastCustomerCode;
            }
            // Same procedure and parameters as GetCustomerCount, but RecordCount is NoOfRecords
            // and PKID is the cursor.
            SystemClass.GlobalConnection.GetDataSet(DSCustomer, "uspCustomerGetAll", new string[] { "Prefix", "RecordCount", "FKUserID", "PKID" }, new object[] { "", NoOfRecords, SystemClass.General.gblstrUserID, LastCustomerCode });
            RecCount = DSCustomer.Tables[0].Rows.Count;
            if (RecCount == 0)
            {
                this.LastCustomerCode = "";
                xmlData = "<NewDataSet><Customer><End>EOF</End></Customer></NewDataSet>";
                Counter = 0;
            }
            else
            {
                this.LastCustomerCode = DSCustomer.Tables[0].Rows[RecCount - 1]["PKID"].ToString();
            }
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Customer");

            dt.Columns.Add("CUCODE", typeof(string));
            dt.Columns.Add("CUADDRESS1", typeof(string));
            dt.Columns.Add("CUEMAIL", typeof(string));
            dt.Columns.Add("CUNAME", typeof(string));
            dt.Columns.Add("CUPHONE", typeof(string));
            dt.Columns.Add("CUDLNO", typeof(string));
            dt.Columns.Add("CUSTALIAS", typeof(string));
            ds.Tables.Add(dt);

            RecCount = DSCustomer.Tables[0].Rows.Count;
            if (DSCustomer != null && RecCount > 0)
            {
                
                DataRow dr;
                foreach (DataRow objData in DSCustomer.Transaction.Rows)
                {
                    dr = dt.NewRow();
                    dr["CUCODE"] = objData["PKID"];
                    dr["CUADDRESS1"] = objData["Address"];
                    dr["CUEMAIL"] = objData["Email"];
                    dr["CUNAME"] = objData["Party"];
                    dr["CUPHONE"] = objData["Phone1"];
                    // The driving-licence-style "No" value goes through SwilConvert.ToString,
                    // while the other fields are copied as raw objects.
                    dr["CUDLNO"] = GeneralClass.SwilConvert.ToString(objData["No"]);
                    dr["CUSTALIAS"] = objData["Alias"];
                    dt.Rows.Add(dr);
                }               
            }
            if (RecCount == 0)
            { 
            }
            else if (RecCount < NoOfRecords)
            {
                xmlData = ds.GetXml();
                int index = xmlData.LastIndexOf("</Customer>");
                xmlData = xmlData.Insert(index, "<End>EOF</End>");
                Counter = 0;
            }
            else
            {
                xmlData = ds.GetXml();
            }
            objfrmwebsocket.txtWebsocketMsgLog.BeginInvoke(new InvokeDelegate(InvokeCustomerImportMethod));
            return xmlData;
        }

        /// <summary>
        /// Lists only the branches that have a non-empty WebSocketPort, one Company row per branch.
        /// The registration number is the same for every row, SSPCCODE is always "1", and SSDATADIR
        /// is empty. No login is required to call this.
        /// </summary>
        public string GetCompany(string message)
        {
            string xmlData = "";
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Company");
            DataRow dr;
            DataTable dtbranch = new DataTable();
             SystemClass.GlobalConnection.GetDataTable(dtbranch, "uspBranchGetAll" );
            
            dt.Columns.Add("SSCOALIAS", typeof(string));
            dt.Columns.Add("SSREGNO", typeof(string));
            dt.Columns.Add("SSPCCODE", typeof(string));
            dt.Columns.Add("SSPORT", typeof(string));
            dt.Columns.Add("SSDATADIR", typeof(string));
            dt.Columns.Add("SSCONAME", typeof(string));
            ds.Tables.Add(dt);
            foreach (DataRow dr2 in dtbranch.Rows)
            {
                if (dr2["WebSocketPort"].ToString() != "")
                {
                    dr = dt.NewRow();
                    dr["SSCOALIAS"] = dr2["Alias"];
                    dr["SSREGNO"] = SystemClass.General.gblstrRegSrNo;
                    dr["SSPCCODE"] = "1";
                    dr["SSPORT"] = dr2["WebSocketPort"];
                    dr["SSDATADIR"] = "";
                    dr["SSCONAME"] = dr2["Branch"];
                    dt.Rows.Add(dr);
                }
            }
            return xmlData = ds.GetXml();
        }

        /// <summary>
        /// The text after the first ':' selects the series set: "SINV" returns only those series,
        /// and anything else returns the SINV series merged with the SORD ones. Only the first
        /// table's PKSeriesID, Series and TranAlias columns go into a SeriesMaster XML table.
        /// </summary>
        public string GetSeries(string message)
        {
            string strXML = "";
            // An admin passes an empty branch, while other users are limited to their own location
            // id.
            string strBranch =SystemClass.General.gblboolIsAdmin?"": SystemClass.General.gblstrUserLocationID;
            DataSet DS;
            wsReports objRep = new wsReports();
            if (message.Substring(message.IndexOf(":") + 1).ToUpper().Trim() == "SINV")
            {
                DS = objRep.wsGetAllSeries(strBranch, "SINV", "B");
            }
            else
            {
                DS = objRep.wsGetAllSeries(strBranch, "SINV", 'B');
                DataSet dscust = new DataSet();
                dscust = objRep.wsGetAllSeries(strBranch, "SORD", 'O');
                // Merge adds the SORD rows to the matching table in DS, so both sets come out of
                // DS.Tables[0] below.
                DS.Merge(dscust);
            }
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("SeriesMaster");
            dt.Columns.Add("PKSeriesID", typeof(string));
            dt.Columns.Add("Series", typeof(string));
            dt.Columns.Add("TranAlias", typeof(string));
            ds.Tables.Add(dt);
            if (DS.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow dr in DS.Tables[0].Rows)
                {
                    DataRow drow = dt.NewRow();
                    drow["PKSeriesId"] = dr["PKSeriesID"];
                    drow["Series"] = dr["Series"];
                    drow["TranAlias"] = dr["TranAlias"];
                    dt.Rows.Add(drow);
                }
            }
            strXML = ds.GetXml();
            return strXML;
        }

        /// <summary>
        /// Reads PDCODE, PARTYALIAS and ENTRYDATE, loads that single product through an XML filter,
        /// and asks wsTran for the free-quantity promotion at that party and date. The reply is
        /// "Cur.Scheme:&lt;scheme&gt;;Cur.Stock: &lt;qty&gt;", or "" if the product is not found.
        /// </summary>
        private string GetCurrentStock(string message)
        {
            string xmlData = "";
            string xml = "";
            string LastProductCode = "";
            // Defaults to "0", so a request without a party still passes a numeric party to the
            // promotion lookup.
            string PartyAlias = "0";
            string EntryDate="";
            string CurScheme = "";
            dsProductList DSProducts = new dsProductList();
            if (message.Contains('<'))
            {
                xml = message.Substring(message.IndexOf('<'));
            }
            var stringReader = new StringReader(xml);
            var reader = new XmlTextReader(stringReader);
            reader.DtdProcessing = DtdProcessing.Ignore;

            while (reader.Read())
            {
                if (reader.IsStartElement())
                {
                    switch (reader.Name)
                    {
                        case "PDCODE":
                            LastProductCode = reader.ReadString();
                            break;
                        case "PARTYALIAS":
                            PartyAlias = reader.ReadString();
                            break;
                        case "ENTRYDATE":
                            EntryDate = reader.ReadString();
                            break;
                    }

                }
            }
            string strFilterProduct;
            // Builds the one-row filter the procedure expects. For example, PDCODE 42 gives
            // <NewDataSet><Table1><PKID>42</PKID></Table1></NewDataSet>.
            strFilterProduct="<NewDataSet><Table1><PKID>" + LastProductCode + "</PKID></Table1></NewDataSet>";
            SystemClass.GlobalConnection.GetDataSet(DSProducts, "uspProductGetAll", new string[] { "StrFilterProduct", "Prefix", "RecordCount", "FKUserID", "PKID" }, new object[] { strFilterProduct, "", 0, SystemClass.General.gblstrUserID, 0 });
            wsTran objSrv=  new   wsTran("SINV");
                 CurScheme= objSrv.wsGetFreeQtyProductPromotions(GeneralClass.SwilConvert.ToInt64(LastProductCode), 0, 0, 0,
                        GeneralClass.SwilConvert.ToInt64(PartyAlias) , GeneralClass.SwilConvert.ToDateTime(EntryDate), 0);
           
             if (DSProducts.Tables[0].Rows.Count != 0)
             {
                 var CurQty = DSProducts.Tables[0].Rows[0]["CurrQty"].ToString();
                 xmlData = "Cur.Scheme:" + CurScheme + ";Cur.Stock: " + CurQty + "";
             }
             return xmlData;
        }

        /// <summary>
        /// Serves both "TRAN" and "RCPT". It takes the first TranAlias element, creates a wsTran
        /// for that alias, and passes the whole XML to wsSetData. The order number, result and
        /// credit amount outputs are discarded, and only the returned string reaches the client.
        /// </summary>
        public string Save(string message)
        {
            string xml = "";
            string strTranAlias = "";
            string Returndata = "";
            if (message.Contains('<'))
            {
                xml = message.Substring(message.IndexOf('<'));
            }
            var stringReader = new StringReader(xml);
            var reader = new XmlTextReader(stringReader);
            reader.DtdProcessing = DtdProcessing.Ignore;

            while (reader.Read())
            {
                if (reader.IsStartElement() && (reader.Name == "TranAlias"))
                {
                    strTranAlias = (reader.ReadString().Trim());
                    // The loop stops at the first TranAlias, so later elements are not scanned.
                    break;
                }
            }
            wsTran ws = new wsTran(strTranAlias);
            decimal lngOrderNo = 0;
            Int64 slres = 0;

            Int64 CreditAmt = 0;
            Returndata = ws.wsSetData(xml, strTranAlias, out lngOrderNo, out slres, out CreditAmt);
            return Returndata;
        }

        /// <summary>
        /// Takes the party id as the text after the first ':', for example "CUSTOS:105" gives 105.
        /// It finds the party's posting id and loads the outstanding invoices, then returns them as
        /// a JSON array wrapped in "{OSDetail : …}". A non-numeric id makes Convert.ToInt64 throw.
        /// </summary>
        public string GetOutstandingRcpt(string message)
        {
            DataSet dsOld = new DataSet();
            wsReceipts objReceipts = new wsReceipts();
            wsTran objTran = new wsTran();
            dsParty dsParty = new dsParty();
            wsCustomerService objcust = new wsCustomerService();
            wsTrekkerWinServices.Reports.wsReceivable objrecv = new wsTrekkerWinServices.Reports.wsReceivable();
            string jsonText = "";
            string strdata;
            long partyid = 0;
            DateTime dt = DateTime.Now;
            //Getting customer value from client
            strdata = message.Substring(message.IndexOf(':') + 1).Trim().ToString();
            partyid = Convert.ToInt64(strdata);
            //Getting details
            DataSet DSparty = objcust.wsGetSingleCustomer(partyid);
            // Reads the first row of the customer result, so the party must exist.
            string strposting = DSparty.Tables[0].Rows[0]["FKPostingID"].ToString();
            dsOld = objReceipts.wsGetInvoiceListDtl(Convert.ToInt64(strposting), 0, 0, true, false, partyid, "RCPT", 'B', 0, false);

            //Creating Datatable in the format expected by the client
            DataTable dtlout = new DataTable("OSDetail");
            dtlout.Columns.Add("Code", typeof(Int64));
            dtlout.Columns.Add("BillDate", typeof(DateTime));
            dtlout.Columns.Add("BillNo", typeof(string));
            dtlout.Columns.Add("IsNo", typeof(string));
            dtlout.Columns.Add("BillAmt", typeof(string));
            dtlout.Columns.Add("DueAmt", typeof(string));
            dtlout.Columns.Add("FKInvID", typeof(string));
            dtlout.Columns.Add("FkInvSrID", typeof(string));
            dtlout.Columns.Add("CrDr", typeof(string));
            DataRow drlout;
            int intRecordCount = dsOld.Tables[0].Rows.Count;
            if (dsOld != null && intRecordCount > 0)
            {
                foreach (DataRow item in dsOld.Tables[0].Rows)
                {
                    drlout = dtlout.NewRow();
                    drlout["Code"] = GeneralClass.SwilConvert.ToString(item["FkPartyID"]);
                    drlout["BillDate"] = item["EntryDate"];
                    // BillNo keeps only the first nine characters of SeriesNo, trimmed. For
                    // example, "INV  0042 extra" becomes "INV  0042".
                    drlout["BillNo"] = item["SeriesNo"].ToString().Substring(0, 9).Trim();
                    // Every row gets "1" for IsNo.
                    drlout["IsNo"] = GeneralClass.SwilConvert.ToString("1");
                    drlout["BillAmt"] = GeneralClass.SwilConvert.ToString(item["NetAmt"]);
                    drlout["DueAmt"] = GeneralClass.SwilConvert.ToString(item["CreditAmt"]);
                    drlout["FKInvID"] = GeneralClass.SwilConvert.ToString(item["FKInvID"]);
                    drlout["FKInvSrID"] = GeneralClass.SwilConvert.ToString(item["FKInvSrID"]);
                    drlout["CrDr"] = GeneralClass.SwilConvert.ToString(item["CrDr"]);
                    dtlout.Rows.Add(drlout);
                }
            }
           jsonText = Newtonsoft.Json.JsonConvert.SerializeObject(dtlout);
            return "{OSDetail : " + jsonText + "}";
        }

        /// <summary>
        /// Reads APPNAME and MAC and clears that app/MAC login through wsUpdateLoginApp. The reply
        /// is "LogOut Successfully" when the global user id is non-zero and "" otherwise. The
        /// outcome is posted to the log window.
        /// </summary>
        public string LogOut(string message)
        {
            string xml;
            string MAC = "";
            string AppNm = "";
            string xmlReturn = "";
            if (message.Contains('<'))
            {
                xml = message.Substring(message.IndexOf('<'));
                var stringReader = new StringReader(xml);
                var reader = new XmlTextReader(stringReader);
                reader.DtdProcessing = DtdProcessing.Ignore;

                while (reader.Read())
                {
                    switch (reader.Name)
                    {
                        case "APPNAME":
                            AppNm = reader.ReadString();
                            break;
                        case "MAC":
                            MAC = reader.ReadString();
                            break;
                    }
                }
            }
            // The check uses the process-wide user id, not the id from this connection's login.
            if (SystemClass.General.gblstrUserID != 0)
            {
                wsLogin objLog = new wsLogin();
                objLog.wsUpdateLoginApp(AppNm, MAC);
                xmlReturn = "LogOut Successfully";
            }

            objfrmwebsocket.txtWebsocketMsgLog.BeginInvoke(new InvokeDelegateLogout(InvokeLogOutMethod), new object[] { AppNm, MAC,xmlReturn });
           
            return xmlReturn;
            
        }

        /// <summary>
        /// Builds the outstanding-receivables report as of today, with a fixed column list. It sums
        /// DueAmt and NetAmt for each Station through GetGroupBy and returns that grouped table as
        /// XML.
        /// </summary>
        public string GetSchema(string message)
        {
            string xmlData = "";
            string strColParam = "";
            wsTrekkerWinServices.Reports.wsGetOutStandingDtl objOutStandingDtl = new wsTrekkerWinServices.Reports.wsGetOutStandingDtl();

            List<SystemClass.General.ColumnStr> lstColumn = new List<SystemClass.General.ColumnStr>(); ;
            // The column list only feeds the XML stored in xmlData; the value returned comes from
            // the outstanding query below.
            lstColumn = objOutStandingDtl.GetColumnList("L");

            DataTable dt = new DataTable();  
            DataSet ds;
            dt.Clear();
            if (dt.Columns.Count <= 0)
            {
                dt.Columns.Clear();
                dt.Columns.Add("Name", typeof(string));
                dt.Columns.Add("Caption", typeof(string));
                dt.Columns.Add("DataWidth", typeof(int));
                dt.Columns.Add("DataType", typeof(string));
            }
            object[] objArgs;
            for (int intCount = 0; intCount < lstColumn.Count; intCount++)
            {
                objArgs = new object[] { lstColumn[intCount].FieldName.ToString(), lstColumn[intCount].Caption.ToString(), lstColumn[intCount].ColumnWidth.ToString(), lstColumn[intCount].DataType.ToString() };
                dt.Rows.Add(objArgs);
            }
            ds = new DataSet();
            ds.Tables.Add(dt);
            DataRow[] rows = ds.Tables[0].Select("Name='Station' or Name='DueAmt' or Name='NetAmt' or Name='PKID'");

            xmlData = ds.GetXml();

            // The leading and trailing commas surround the column list passed to the report
            // service.
            strColParam = ","+ "EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,DueAmt,PDCAmt,Station,Party"+ ",";
                Decimal CurPDCAmt = new Decimal(0);
            // Today's date goes through a string and back to a DateTime before being used as the
            // as-on date.
            String strAsOnDate = DateTime.Today.ToString();
            DataSet dsOS = objOutStandingDtl.wsGetOutStandingDtlNew(Convert.ToDateTime(strAsOnDate), null, false, false, "S", "L", strColParam,  "Station,Party,EntryDate,FKSeriesID,PKID","0", false, true, false, ref CurPDCAmt, 0, false, 'A', 0, null, true, null, null, 0, 0);
            DataTable dtabledata;
            dtabledata = dsOS.Tables[0];
            
            // Station is listed first on purpose, because GetGroupBy writes values by column
            // position.
            DataTable  newresult= GetGroupBy(dtabledata, "Station,DueAmt,NetAmt","Station","Sum");
            ds = new DataSet { Tables = { newresult } };
           xmlData = ds.GetXml();
      
            return xmlData;
        }

        /// <summary>
        /// Groups rows by one column and applies the aggregate named in typeOfCalculation to each
        /// other listed column. For example, Station A with DueAmt 10 and 5 and Station B with 7,
        /// using "Sum", give A=15 and B=7. If either name string is empty, the input table is
        /// returned unchanged.
        /// </summary>
        private DataTable GetGroupBy(DataTable dt, string columnNamesInDt, string groupByColumnNames, string typeOfCalculation)
        {
            // validate the params  
            if (columnNamesInDt == string.Empty ||
                groupByColumnNames == string.Empty)
                return dt;

            // DataView.ToTable(bool distinct, params string[] columnNames) - with distinct = true, the returned DataTable contains one row per distinct value of the group-by column  
            DataTable table1 = dt.DefaultView.ToTable(true, groupByColumnNames);

            // groups / splits the comma-separated value into tokens/strings  
            string[] columnames = columnNamesInDt.Split(',');

            // fills table 1 with columns from the original data table, which are missing in table 1  
            for (int i = 0; i < columnames.Length; i++)
            {
                // The added columns take the default string type, and they are added in list order
                // after the group-by column.
                if (columnames[i] != groupByColumnNames)
                {
                    table1.Columns.Add(columnames[i]);
                }
            }

            // iterates the rows in Table 1 and fills each remaining column with the calculated value over the matching rows of the original table  
            for (int i = 0; i < table1.Rows.Count; i++)
            {
                for (int j = 0; j < columnames.Length; j++)
                {
                    // The values are written at index j of the list. This lines up only when the
                    // group-by column is first in columnNamesInDt, because table1 has the group-by
                    // column at 0 and the others follow in order.
                    if (columnames[j] != groupByColumnNames)
                    {
                        // A single quote in a group value is doubled so the Compute filter stays a
                        // valid string literal. For example, O'Hara becomes 'O''Hara'.
                        table1.Rows[i][j] = dt.Compute(typeOfCalculation + "(" + columnames[j] + ")", groupByColumnNames + "='" + table1.Rows[i][groupByColumnNames].ToString().Replace("'", "''") + "'");
                    }
                }
            }
            return table1;
        }

        /// <summary>
        /// Parses the whole message, not only the part from the first '&lt;', for Action, ID,
        /// FromDate and ToDate. Missing dates and a missing ID stay DBNull. It runs the menu-tag
        /// action and wraps the first cell of table 1, then the first cell of table 0, in
        /// &lt;NewDataSet&gt;.
        /// </summary>
        public string GetReport(string message)
        {
            object objFromDate = DBNull.Value;
            object objToDate = DBNull.Value;
            object objPrefix = DBNull.Value;
            Int64 lngAction = 0;
            string xmlData = "";
            string xml;
            string strNodeXML = "";
            string Node1XML = "";
            wsReports wsPro = new wsReports();
            var stringReader = new StringReader(message);
            var reader = new XmlTextReader(stringReader);
            reader.DtdProcessing = DtdProcessing.Ignore;
            while (reader.Read())
            {
                if (reader.IsStartElement())
                {
                    switch (reader.Name)
                    {
                        case "Action":
                            lngAction = GeneralClass.SwilConvert.ToInt64(reader.ReadString());
                            break;
                        case "ID":
                            objPrefix = reader.ReadString();
                            break;
                        case "FromDate":
                            objFromDate = GeneralClass.SwilConvert.ToDateTime(reader.ReadString());
                            break;
                        case "ToDate":
                            objToDate = GeneralClass.SwilConvert.ToDateTime(reader.ReadString());
                            break;
                    }
                }
            }
            // The action number comes from the client, and it is passed unchanged to
            // wsExecMenuTag.
            DataSet ds = wsPro.wsExecMenuTag(lngAction, objFromDate, objToDate, objPrefix);

            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    strNodeXML = ds.Tables[0].Rows[0][0].ToString();
                }
                // Table 1 is read whenever at least one table exists; its XML fragment goes before
                // table 0's fragment in the output.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    Node1XML = ds.Tables[1].Rows[0][0].ToString();
                }

                xmlData = "<NewDataSet>" + Node1XML + strNodeXML + "</NewDataSet>";
            }
            return xmlData;
        }

        /// <summary>
        /// Reads SalesPerson and fetches the home-delivery invoices for that salesperson. It
        /// renames the first two tables to InvoiceDtl and Product and returns them as indented
        /// JSON, which is not XML.
        /// </summary>
        public string GetInvoiceList(string message)
        {
            string xml;
            string strSalesPerson="";
            string xmlData = "";
            if (message.Contains('<'))
            {
                xml = message.Substring(message.IndexOf('<'));
                var stringReader = new StringReader(xml);
                var reader = new XmlTextReader(stringReader);
                reader.DtdProcessing = DtdProcessing.Ignore;

                while (reader.Read())
                {
                    if (reader.IsStartElement())
                    {
                        switch (reader.Name)
                        {
                            case "SalesPerson":
                                strSalesPerson = reader.ReadString().Trim();
                                break;
                        }
                    }
                }
            }
            wsTran objTran = new wsTran("SINV");
            DataSet DSDataSet = objTran.wsGetInvoicesForHomeDelivery(strSalesPerson);

            DSDataSet.Tables[0].TableName = "InvoiceDtl";
            DSDataSet.Tables[1].TableName = "Product";
            
            JsonSerializerSettings settings = new JsonSerializerSettings();
            // The DataSet is serialized through CustomDatasetConvertor, so the JSON shape depends
            // on that converter.
            settings.Converters.Add(new CustomDatasetConvertor());
            settings.Formatting = Newtonsoft.Json.Formatting.Indented;

            xmlData = JsonConvert.SerializeObject(DSDataSet,settings);
            return xmlData;
        }

        /// <summary>
        /// Records a home-delivery update for an invoice. It reads the delivery fields, adds the
        /// sent image as a new ImageDtl row after the invoice's existing images, and calls
        /// wsSalesInvHomeDelivery. It replies "PkInvID:&lt;id&gt;,IsSave:&lt;True|False&gt;".
        /// </summary>
        public string InvoiceSave(string message)
        {
            bool IsSave = true;
            string xml = "";
            string strCustomerName = "" ;
            string stramount = "";
            string strRecAmt = "";
            string strImage = "";
            string strRemarks = "";
            string strSeries = "";
            string strFkSeries = "";
            string strInvNum = "";
            string strRecName = "";
            string strPkInv = "";
            wsTran objTran = new wsTran("SINV");
            if (message.Contains('<'))
            {
                xml = message.Substring(message.IndexOf('<'));
            }
            var stringReader = new StringReader(xml);
            var reader = new XmlTextReader(stringReader);
            reader.DtdProcessing = DtdProcessing.Ignore;
            while (reader.Read())
            {
                if (reader.IsStartElement())
                {
                    switch (reader.Name)
                    {
                        case "CustomerName":
                            strCustomerName = reader.ReadString();
                            break;
                        case "Amount":
                            stramount = reader.ReadString();
                            break;
                        case "RecAmt":
                            strRecAmt = reader.ReadString();
                            break;
                        case "Image":
                            strImage = reader.ReadString();
                            break;
                        case "Series":
                            strSeries = reader.ReadString();
                            break;
                        case "FKSeriesID":
                            strFkSeries = reader.ReadString();
                            break;
                        case "Remarks":
                            strRemarks = reader.ReadString();
                            break;
                        case "InvNumber":
                            strInvNum = reader.ReadString();
                            break;

                        case "RecName":
                            strRecName = reader.ReadString ();
                            break;
                        case "PkInvID":
                            strPkInv = reader.ReadString();
                            break;

                    }
                }
            }
            Int64 intUserid = SystemClass.General.gblstrUserID;
            wsGeneralService ws01 = new wsGeneralService();
            int intTransTypeForImage = Convert.ToInt16(SystemClass.General.Transactions.Fa_DeviceImages);
            // The receiver's details are added to the remarks without separators. For example,
            // remarks "ok", RecName "Ravi" and RecAmt "100" give "okRecName:RaviRecAmt:100".
            strRemarks = strRemarks + "RecName:" + strRecName + "RecAmt:"+ strRecAmt ;
            // Removes the series prefix by length. For example, Series "SI" and InvNumber "SI1045"
            // give "1045"; an InvNumber shorter than the series makes Substring throw.
            strInvNum = strInvNum.Substring(strSeries.Length);

            //Adding Image
            DataSet DS = new DataSet();
            DS = ws01.wsGetImageList(Convert.ToInt64(strFkSeries), Convert.ToInt64(strPkInv));
            // The new image row goes at the current count, so with 2 existing images it is row
            // index 2 with SrNo 3.
            int intImgCnt = DS.Tables[0].Rows.Count;
            DS.Tables["ImageDtl"].Rows.Add();
            DS.Tables["ImageDtl"].Rows[intImgCnt]["FKID"] = Convert.ToInt64(strPkInv);
            DS.Tables[0].Rows[intImgCnt]["FKSeriesID"] = Convert.ToInt64(strFkSeries);
            DS.Tables[0].Rows[intImgCnt]["SrNo"] = intImgCnt + 1;
            DS.Tables[0].Rows[intImgCnt]["Image"] = strImage;
            DS.Tables[0].Rows[intImgCnt]["ModeForm"] = 1;
            
            // The invoice id is converted with ToInt16 here but with ToInt64 for the image rows,
            // so ids above 32767 make this call throw an OverflowException.
            IsSave = objTran.wsSalesInvHomeDelivery(Convert.ToInt64(strFkSeries), intUserid, intTransTypeForImage,  strRemarks,'E', DS.Tables[0],Convert.ToInt16(strPkInv),strSeries,strInvNum,strCustomerName);
            return "PkInvID:"+strPkInv +",IsSave:"+ IsSave;
        }

        /// <summary>
        /// Reads Customer as an Int64 id and returns that customer's sales order numbers from
        /// wsSalesOrdNoGet as DataSet XML.
        /// </summary>
        public string GetOrderDetail(string message)
        {
            string xml = "";
            string strCustomer = "";
            string xmlData = "";
            DataSet ds = new DataSet();
            wsSalesInvoice ws = new wsSalesInvoice();
            if (message.Contains('<'))
            {
                xml = message.Substring(message.IndexOf('<'));
                var stringReader = new StringReader(xml);
                var reader = new XmlTextReader(stringReader);
                reader.DtdProcessing = DtdProcessing.Ignore;

                while (reader.Read())
                {
                    if (reader.IsStartElement())
                    {
                        switch (reader.Name)
                        {
                            case "Customer":
                                strCustomer = reader.ReadString().Trim();
                                break;
                        }
                    }
                }
            }
            ds = ws.wsSalesOrdNoGet(GeneralClass.SwilConvert.ToInt64(strCustomer), 'B');
            xmlData = ds.GetXml();
            return xmlData;
        }

        /// <summary>
        /// Reads the order filter, customer, series, date and option flags, and converts the
        /// selected sales orders to an invoice through wsConvertSalesOrdToInv. The text arguments
        /// after the product count are fixed values. Returns the service's success flag.
        /// </summary>
        private bool ConvertOrdToInv(string message)
        {
            bool IsSave;
            string xml = "";
            string strFilterOrd = "";
            string strCustomerId = "";
            string strFkSeriesId = "";
            string SepInv = "";
            string userOrDisc = "";
            string allowNearExpired = "";
            string NoOfProd = "";
            string invDate = "";
            wsSalesInvoice objInv = new wsSalesInvoice();
            if (message.Contains('<'))
            {
                xml = message.Substring(message.IndexOf('<'));
            }
            var stringReader = new StringReader(xml);
            var reader = new XmlTextReader(stringReader);
            reader.DtdProcessing = DtdProcessing.Ignore;
            while (reader.Read())
            {
                if (reader.IsStartElement())
                {
                    switch (reader.Name)
                    {
                        case "StrFilterOrd":
                            strFilterOrd = reader.ReadString();
                            break;
                        case "CustomerId":
                            strCustomerId = reader.ReadString();
                            break;
                        case "FkSeriesId":
                            strFkSeriesId = reader.ReadString();
                            break;
                        case "SepInv":
                            SepInv = reader.ReadString();
                            break;
                        case "UserOrdDisc":
                            userOrDisc = reader.ReadString();
                            break;
                        case "AllowNearExpired":
                            allowNearExpired = reader.ReadString();
                            break;
                        case "NoOfProd":
                            NoOfProd = reader.ReadString();
                            break;
                        case "InvDate":
                            invDate = reader.ReadString();
                            break;
                    }
                }
            }
            // Missing elements stay "" and are converted through SwilConvert, so their values
            // depend on how SwilConvert handles empty text.
            IsSave = objInv.wsConvertSalesOrdToInv(strFilterOrd, GeneralClass.SwilConvert.ToInt64(strFkSeriesId), GeneralClass.SwilConvert.ToDateTime(invDate), GeneralClass.SwilConvert.ToInt64(strCustomerId), GeneralClass.SwilConvert.ToBoolean(allowNearExpired), GeneralClass.SwilConvert.ToInt16(NoOfProd), "Distribution Invoice", "", "", "", "", "", GeneralClass.SwilConvert.ToBoolean(SepInv), GeneralClass.SwilConvert.ToBoolean(userOrDisc), false);

            return IsSave;
        }

        /// <summary>
        /// Loads a saved transaction by its alias, series text, entry number and date. It returns a
        /// Transaction table followed by a Detail table as XML.
        /// </summary>
        private string GetSalesInv(string message)
        {
            string xml = "";
            string strSeries = "";
            string strEntryNo = "";
            string strTranAlias = "";
            string strEntryDate = "";
            Int64 lngSeriesID = 0;

            string strBranch = SystemClass.General.gblboolIsAdmin?"": SystemClass.General.gblstrUserLocationID;
            wsReports objRep = new wsReports();
            DataSet dsResult = new DataSet();
            dsMessage dsMsg = new dsMessage();
            if (message.Contains('<'))
            {
                xml = message.Substring(message.IndexOf('<'));
            }
            var stringReader = new StringReader(xml);
            var reader = new XmlTextReader(stringReader);
            reader.DtdProcessing = DtdProcessing.Ignore;
            while (reader.Read())
            {
                if (reader.IsStartElement())
                {
                    switch (reader.Name)
                    {
                        case "Series":
                            strSeries = reader.ReadString();
                            break;
                        case "EntryNo":
                            strEntryNo = reader.ReadString();
                            break;
                        case "TranAlias":
                            strTranAlias = reader.ReadString();
                            break;
                        case "EntryDate":
                            strEntryDate = reader.ReadString();
                            break;
                    }

                }
            }
            wsTran ws01 = new wsTran(strTranAlias);
            DataSet dsSeries = objRep.wsGetAllSeries(strBranch, strTranAlias, 'B');
            // The series id comes from matching the series text exactly. If nothing matches,
            // lngSeriesID stays 0, and if several rows match, the last one wins.
            foreach (DataRow dr in dsSeries.Tables[0].Rows)
            {
                if (dr["Series"].Equals(strSeries))
                {
                    lngSeriesID = GeneralClass.SwilConvert.ToInt64(dr["PKSeriesID"]);
                }
            }
            wsGeneralService wsGen = new wsGeneralService();
            var IDNo = wsGen.wsGetIDIfExist(GeneralClass.SwilConvert.ToString(strTranAlias), GeneralClass.SwilConvert.ToString(lngSeriesID), strEntryNo, GeneralClass.SwilConvert.ToDateTime(strEntryDate));
            // wsGetData fills ws01.dsInvoice, which the loops below read from.
            ws01.wsGetData(lngSeriesID, IDNo, SystemClass.General.FormMode.Edit);

            DataTable dtdetail = new DataTable("Detail");
            DataTable dttransaction = new DataTable("Transaction");
            dtdetail.Columns.Add("Product", typeof(string));
            dtdetail.Columns.Add("Qty", typeof(int));
            dtdetail.Columns.Add("Batch", typeof(int));
            dtdetail.Columns.Add("IsBatchApplied", typeof(bool));
            
            dtdetail.Columns.Add("Color", typeof(string));
            dtdetail.Columns.Add("LotId", typeof(Int64));
            dtdetail.Columns.Add("ModeForm", typeof(int));
            
            dttransaction.Columns.Add("LRNo", typeof(string));
            dttransaction.Columns.Add("PaymentMode", typeof(string));
            dttransaction.Columns.Add("FKUserID", typeof(Int64));
            dttransaction.Columns.Add("PKInvID", typeof(Int64));
            dttransaction.Columns.Add("Party", typeof(string));
            dttransaction.Columns.Add("EntryDate", typeof(DateTime));
            
            dsResult.Tables.Add(dttransaction);
            dsResult.Tables.Add(dtdetail);
            // The count is taken before the null check on dsInvoice below, so a null dsInvoice
            // throws here.
            int intRecordCount = ws01.dsInvoice.Tables["Detail"].Rows.Count;
            DataRow drdetail;

            foreach (DataRow dr in ws01.dsInvoice.Tables["Transaction"].Rows)
            {
                drdetail = dttransaction.NewRow();
                drdetail["LRNo"] = dr["LRNo"];
                drdetail["PaymentMode"] = dr["PayMentMode"];
                drdetail["FKUserID"] = GeneralClass.SwilConvert.ToString(dr["FKUserID"]);
                drdetail["PKInvID"] = dr["PKInvID"];
                drdetail["Party"] = dr["Party"];
                drdetail["EntryDate"] = dr["EntryDate"];
                dttransaction.Rows.Add(drdetail);
            }
            if (ws01.dsInvoice != null && intRecordCount > 0)
            {
                foreach (DataRow dr in ws01.dsInvoice.Tables["Detail"].Rows)
                {
                    drdetail = dtdetail.NewRow();
                    drdetail["Product"] = dr["NameToDisplay"];
                    drdetail["Qty"] = dr["Qty"];
                    // Batch and Color are copied only when their text is non-empty; otherwise they
                    // stay DBNull, and GetXml leaves those elements out of the row.
                    if (dr["Batch"].ToString() != "")
                    {
                        drdetail["Batch"] = dr["Batch"];
                        drdetail["IsBatchApplied"] = dr["IsBatchApplied"];
                    }
                    if (dr["Color"].ToString() != "")
                    {
                        drdetail["Color"] = dr["Color"];
                    }
                    drdetail["ModeForm"] = dr["ModeForm"];
                    drdetail["LotId"] = dr["FKLotID"];
                    dtdetail.Rows.Add(drdetail);
                }
            }
            return dsResult.GetXml();  
        }
        /// <summary>
        /// Closes and disposes the log window before disposing the Fleck server.
        /// </summary>
        public void Dispose()
        {
            objfrmwebsocket.Close();
            objfrmwebsocket.Dispose();
            server.Dispose();
        }
    }
}
