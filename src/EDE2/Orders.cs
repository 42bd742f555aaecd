/*
 * Exposes an order and supplier-data client to COM callers as a wrapper over the generated
 * wsOrders.Orders web service proxy. Each method that talks to the service builds its own proxy in
 * a using block, applies the instance's proxy settings and server choice through Common.SetProxy
 * and Common.SetUrl, makes its call and disposes the proxy, so the only state kept between calls
 * is those four settings. Uploads arrive as one pipe-separated string, a file of pipe-separated
 * lines, or arrays; they are parsed into a DataTable and sent in one bulk call. Downloads either
 * return the service's DataTable directly or hand it to Common for XML, CSV or string-array
 * output. Supplier comparison can also be polled until the service reports completion or a
 * deadline passes.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Data;
using System.IO;
using EDE2.wsOrders;
using System.Timers;
using System.Runtime.InteropServices;
using System.Threading;

namespace EDE2
{
    /// <summary>
    /// COM registration: the class is reachable by the ProgId EDE2.Orders, AutoDual generates a
    /// class interface covering its public members for early- and late-bound callers, and IOrders
    /// is named as the COM source interface. Every method takes credentials as arguments and the
    /// settings live only in the four fields below, so one instance can be reused across many
    /// calls.
    /// </summary>
    [ComSourceInterfaces(typeof(IOrders))]
    [ProgId("EDE2.Orders")]
    [ComVisible(true)
    , ClassInterface(ClassInterfaceType.AutoDual)
    ]
    public class Orders : IOrders, IDisposable
    {
        /// <summary>
        /// Proxy server address handed to Common.SetProxy on every service call together with the
        /// two fields below; it is null until a caller sets it.
        /// </summary>
        private string _ProxyAddress = null;
        /// <summary>
        /// Credentials for the proxy server named by _ProxyAddress. They are read fresh on each
        /// call, so changing them affects only later calls.
        /// </summary>
        private string _ProxyUsername = null;
        private string _ProxyPassword = null;
        /// <summary>
        /// Passed to Common.SetUrl before each call to choose which server the proxy targets. It
        /// starts as true, so a new instance uses the production setting unless a caller clears it
        /// first.
        /// </summary>
        private bool _UseProductionServer = true;

        /// <summary>
        /// Plain pass-through properties so COM clients can set the connection options. There is no
        /// validation, and new values take effect at the next service call.
        /// </summary>
        public string ProxyAddress
        {
            get { return _ProxyAddress; }
            set { _ProxyAddress = value; }
        }
        public string ProxyUsername
        {
            get { return _ProxyUsername; }
            set { _ProxyUsername = value; }
        }
        public string ProxyPassword
        {
            get { return _ProxyPassword; }
            set { _ProxyPassword = value; }
        }
        public bool UseProductionServer
        {
            get { return _UseProductionServer; }
            set { _UseProductionServer = value; }
        }

        /// <summary>
        /// Sends a single order line. The string must split on '|' into exactly 14 fields in this
        /// order: developer ID, user ID, password, order number, date, supplier ID, supplier
        /// product code, UPC, buyer product code, buyer product name, buyer product pack, quantity,
        /// free quantity and remarks. Any '|' inside a value, for example in the remarks, adds a
        /// field and makes the count check fail.
        /// </summary>
        public void OrdersFromUser(string ArgsPipeSeprated)
        {
            try
            {
                // Filtering runs on the whole string before the split, so the field count is taken
                // on Common.FilterText's output, not on the raw argument.
                string filteredText = Common.FilterText(ArgsPipeSeprated);
                string[] data = filteredText.Split(new char[] { '|' });
                // Together the two comparisons accept only a length of exactly 14. For example, 13
                // fields from a dropped remarks separator and 15 from a pipe inside a value both
                // throw.
                if (data.Length < 14 || data.Length > 14) throw new Exception("Number of Parameters seprated by '|' are Invalid!");
                string DeveloperID = data[0];
                string UserID = data[1];
                string Password = data[2];
                string OrderNumber = data[3];
                // The date is parsed with the en-GB culture, so numeric dates are read day first.
                // Unparsable text throws FormatException rather than falling back to a default.
                DateTime Date = Convert.ToDateTime(data[4], new CultureInfo("en-GB", true));
                string SupplierID = data[5];
                string SupplierProductCode = data[6];
                string UPC = data[7];
                string BuyerProductCode = data[8];
                string BuyerProductName = data[9];
                string BuyerProductPack = data[10];
                // The TryParse results are ignored, so an empty or non-numeric quantity becomes 0
                // instead of raising an error; "abc" is sent as a quantity of 0. Unlike the date,
                // the numbers are parsed with the current culture.
                Double.TryParse(data[11], out Double Quantity);
                Double.TryParse(data[12], out Double FreeQuantity);
                string Remarks = data[13];
               
                // A new proxy is created for each call. The proxy and URL have to be set before
                // the remote call is made, which is why SetProxy and SetUrl come first.
                using (wsOrders.Orders ws = new wsOrders.Orders())
                {
                    Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                    Common.SetUrl(ws, this._UseProductionServer);
                    ws.OrdersFromUser(
                        DeveloperID, UserID, Password, OrderNumber, Date, SupplierID, SupplierProductCode,
                        UPC, BuyerProductCode, BuyerProductName, BuyerProductPack, Quantity, FreeQuantity,
                        Remarks);
                }

            }            
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Passes a caller-built table straight to the service in one call; no columns or rows are
        /// checked here. The CSV, array and object upload methods build their Orders table and then
        /// finish by calling this method.
        /// </summary>
        public void OrdersFromUserBulk(
            string DeveloperID,
            string UserID,
            string Password,
            System.Data.DataTable dtOrders            
            )
        {

            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                ws.OrdersFromUserBulk(
                    DeveloperID, UserID, Password, dtOrders);            
            
            }
        }

        /// <summary>
        /// Same pattern as OrdersFromUserBulk, for purchase data. The table is forwarded unchanged,
        /// and PurchaseFromUserBulkCSV is the caller within this class that builds it from a file.
        /// </summary>
        public void PurchaseFromUserBulk(
           string DeveloperID,
           string UserID,
           string Password,
           System.Data.DataTable dtPurchase
           )
        {

            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                ws.PurchaseFromUserBulk(
                    DeveloperID, UserID, Password, dtPurchase);

            }
        }

        /// <summary>
        /// Uploads orders read from a text file, one order per line, using the 11 fields that
        /// follow the three credential fields of OrdersFromUser. The whole file is parsed into a
        /// table first and then sent with one OrdersFromUserBulk call, so a bad line aborts the
        /// upload before anything reaches the service.
        /// </summary>
        public void OrdersFromUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            System.Data.DataTable dt = new System.Data.DataTable("Orders");
            // A 1-based line counter used only in error messages. It advances after each
            // successful line, so it always names the line that failed.
            long count = 1;
            try
            {
                // AddRowOrders writes into these column names and types. Renaming one here without
                // changing AddRowOrders makes every row throw ArgumentException from the row
                // indexer.
                dt.Columns.Add("OrderNumber", typeof(string));
                dt.Columns.Add("Date", typeof(DateTime));
                dt.Columns.Add("SupplierID", typeof(string));
                dt.Columns.Add("SupplierProductCode", typeof(string));
                dt.Columns.Add("UPC", typeof(string));
                dt.Columns.Add("BuyerProductCode", typeof(string));
                dt.Columns.Add("BuyerProductName", typeof(string));
                dt.Columns.Add("BuyerProductPack", typeof(string));
                dt.Columns.Add("Quantity", typeof(double));
                dt.Columns.Add("FreeQuantity", typeof(double));
                dt.Columns.Add("Remarks", typeof(string));                
                // Before the file is opened, the path is replaced by whatever
                // Common.RootFileNameAndEnsureTargetFolderExists returns.
                FileWithPath = Common.RootFileNameAndEnsureTargetFolderExists(FileWithPath);
                using (TextReader tr = new StreamReader(File.OpenRead(FileWithPath)))
                {
                    string text;
                    // ReadLine returns null only at the end of the file. An empty line comes back
                    // as an empty string, which becomes four fields after the credential prefix
                    // and so fails the count check.
                    while ((text = tr.ReadLine()) != null)
                    {
                        try
                        {
                            // The credentials are prepended so that each line can reuse
                            // AddRowOrders' 14-field parser; a line with 11 fields becomes 3 + 11
                            // = 14.
                            AddRowOrders(DeveloperID + "|" + UserID + "|" + Password + "|" + text, dt);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(string.Format("Row {0}: {1}", count, ex.Message), ex);
                        }
                        count++;
                    }
                    tr.Close();
                }                
                 // This is reached only after every line has parsed. An empty file sends a table
                 // that has columns but no rows.
                 OrdersFromUserBulk(DeveloperID, UserID, Password, dt);
            }
            catch
            {
                throw;
            }
        }
       
        /// <summary>
        /// Parses one 14-field order string and appends it to dt as a row. The three credential
        /// fields are split out but not stored, because the table carries only order data and the
        /// bulk call receives the credentials separately. Dates and numbers are handled as in
        /// OrdersFromUser: en-GB dates throw on bad input, and quantities fall back to 0.
        /// </summary>
        private void AddRowOrders(string ArgsPipeSeprated, System.Data.DataTable dt)
        {
            try
            {
                string filteredText = Common.FilterText(ArgsPipeSeprated);
                string[] data = filteredText.Split(new char[] { '|' });
                if (data.Length < 14 || data.Length > 14) throw new Exception("Number of Parameters seprated by '|' are Invalid!");
                string DeveloperID = data[0];
                string UserID = data[1];
                string Password = data[2];
                string OrderNumber = data[3];
                DateTime Date = Convert.ToDateTime(data[4], new CultureInfo("en-GB", true));
                string SupplierID = data[5];
                string SupplierProductCode = data[6];
                string UPC = data[7];
                string BuyerProductCode = data[8];
                string BuyerProductName = data[9];
                string BuyerProductPack = data[10];
                Double.TryParse(data[11], out Double Quantity);
                Double.TryParse(data[12], out Double FreeQuantity);
                string Remarks = data[13];

                // NewRow gives a row with dt's schema, but the row is not part of the table until
                // Rows.Add. A failure while filling it therefore leaves dt unchanged.
                DataRow dr = dt.NewRow();
                dr["OrderNumber"] = OrderNumber;
                dr["Date"] = Date;
                dr["SupplierID"] = SupplierID;
                dr["SupplierProductCode"] = SupplierProductCode;
                dr["UPC"] = UPC;
                dr["BuyerProductCode"] = BuyerProductCode;
                dr["BuyerProductName"] = BuyerProductName;
                dr["BuyerProductPack"] = BuyerProductPack;
                // Quantity is a double column, so the 0 left by a failed parse is stored as 0 and
                // never as DBNull.
                dr["Quantity"] = Quantity;
                dr["FreeQuantity"] = FreeQuantity;
                dr["Remarks"] = Remarks;
                dt.Rows.Add(dr);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Parses one purchase string of exactly 7 pipe-separated fields: developer ID, user ID,
        /// password, supplier ID, entry number, entry date and net amount. Only the last four are
        /// stored, into columns named SupplierID, EntryNo, EntryDate and NetAmount, which dt must
        /// already have or the row indexer throws ArgumentException.
        /// </summary>
        private void AddRowPurchase(string ArgsPipeSeprated, System.Data.DataTable dt)
        {
            try
            {
                string filteredText = Common.FilterText(ArgsPipeSeprated);
                string[] data = filteredText.Split(new char[] { '|' });
                // Exactly 7 fields are accepted, which leaves 4 for each line once the three
                // credentials are prefixed.
                if (data.Length < 7 || data.Length > 7) throw new Exception("Number of Parameters seprated by '|' are Invalid!");
                string DeveloperID = data[0];
                string UserID = data[1];
                string Password = data[2];
                string SupplierID = data[3];        
                string EntryNo = data[4];
                // The date is parsed day first with en-GB and throws on bad text, while NetAmount
                // silently becomes 0 when TryParse fails.
                DateTime EntryDate = Convert.ToDateTime(data[5], new CultureInfo("en-GB", true));
                Double.TryParse(data[6], out Double NetAmount);
              

                DataRow dr = dt.NewRow();
                dr["SupplierID"] = SupplierID;
                dr["EntryNo"] = EntryNo;
                dr["EntryDate"] = EntryDate;
                dr["NetAmount"] = NetAmount;
                dt.Rows.Add(dr);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the service's enquiry table as it comes back. The proxy is disposed when the
        /// using block exits, after the return value has been obtained.
        /// </summary>
        public System.Data.DataTable OrderEnquiryToUser(

            string DeveloperID,
            string UserID,
            string Password
            )
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.OrderEnquiryToUser(DeveloperID, UserID, Password);
            }
        }

        /// <summary>
        /// Fetches the same table as OrderEnquiryToUser and returns what Common.DataTableToXML
        /// produces for it and FileWithPath. The CSV variant below differs only in calling
        /// Common.WriteCSV.
        /// </summary>
        public string OrderEnquiryToUserXML( string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            System.Data.DataTable dt = OrderEnquiryToUser(DeveloperID, UserID, Password);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        public string OrderEnquiryToUserCSV( string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            System.Data.DataTable dt = OrderEnquiryToUser(DeveloperID, UserID, Password);
            return Common.WriteCSV(dt, FileWithPath);
        }

        /// <summary>
        /// Downloads the orders waiting for this user. The XML, CSV, NConfirm and Str methods all
        /// build on this single call.
        /// </summary>
        public System.Data.DataTable OrdersToUser(
            string DeveloperID,
            string UserID,
            string Password
            )
        {
            using (wsOrders.Orders ws = new EDE2.wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.OrdersToUser(DeveloperID, UserID, Password);
            }

        }

        /// <summary>
        /// No confirmation happens here; only the NConfirm variants call ConfirmDownload.
        /// </summary>
        public string OrdersToUserXML(
            string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            System.Data.DataTable dt = OrdersToUser(DeveloperID, UserID, Password);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        public string OrdersToUserCSV(
            string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            System.Data.DataTable dt = OrdersToUser(DeveloperID, UserID, Password);
            return Common.WriteCSV(dt, FileWithPath);
        }

        /// <summary>
        /// When rows come back, the file is written and the batch named by the first row's BatchID
        /// is confirmed. An empty result makes no confirm call, writes no file and returns an
        /// empty string.
        /// </summary>
        public string OrdersToUserXMLNConfirm(
           string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            System.Data.DataTable dt = OrdersToUser(DeveloperID, UserID, Password);

            if (dt.Rows.Count > 0)
            {
                // BatchID must be a column of the returned table and hold a GUID string, or this
                // throws after the file is written, before the batch is confirmed.
                string result = Common.DataTableToXML(dt, FileWithPath);
                ConfirmDownload(dt.Rows[0]["BatchID"].ToString());
                return result;
            }
            else return string.Empty;
        }

        /// <summary>
        /// Writes the CSV and then confirms the batch named by the first row's BatchID. When no
        /// rows are returned, it writes nothing and confirms nothing. ConfirmDownload runs only
        /// after WriteCSV returns, so an exception while writing leaves the batch unconfirmed.
        /// Unlike the XML variant, it returns nothing and discards WriteCSV's result.
        /// </summary>
        public void OrdersToUserCSVNConfirm(
            string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            System.Data.DataTable dt = OrdersToUser(DeveloperID, UserID, Password);

            if (dt.Rows.Count > 0)
            {
                Common.WriteCSV(dt, FileWithPath);
                // The batch ID is taken from the first row only, so all returned rows are treated
                // as one batch. The value must be a GUID string, or ConfirmDownload throws after
                // the file already exists.
                ConfirmDownload(dt.Rows[0]["BatchID"].ToString());
            }
        }

        /// <summary>
        /// Looks up orders for one buyer and order number. Both filters are forwarded unchanged,
        /// with no local check for empty values.
        /// </summary>
        public System.Data.DataTable OrdersToUserByBuyerID(
            string DeveloperID,
            string UserID,
            string Password,
            string BuyerID,
            string OrderNumber
            )
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.OrdersToUserByBuyerID(DeveloperID, UserID, Password, BuyerID, OrderNumber);
            }

        }
        public string OrdersToUserByBuyerIDXML(
           string DeveloperID, string UserID, string Password, string BuyerID, string OrderNumber, string FileWithPath)
        {
            System.Data.DataTable dt = OrdersToUserByBuyerID(DeveloperID, UserID, Password, BuyerID, OrderNumber);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        /// <summary>
        /// BatchID is converted to a Guid before any proxy is created. A null or malformed ID
        /// therefore throws ArgumentNullException or FormatException without making a network call.
        /// </summary>
        public System.Data.DataTable OrdersToUserByBatchID(
            string DeveloperID,
            string UserID,
            string Password,
            string BatchID
            )
        {
            Guid _BatchID = new Guid(BatchID);
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.OrdersToUserByBatchID(DeveloperID, UserID, Password, _BatchID);
            }

        }
        /// <summary>
        /// Sends the confirmation call for a batch. It uses the same Guid conversion as
        /// OrdersToUserByBatchID, so a bad ID fails locally before the proxy is built.
        /// </summary>
        public void ConfirmDownload(string BatchID)
        {
            Guid _BatchID = new Guid(BatchID);
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                ws.ConfirmDownload(_BatchID);
            }
        }

        /// <summary>
        /// The stock, price and scheme lookups below share one pattern: a DataTable method forwards
        /// the Products string, plus Suppliers for the ByID forms, unchanged, and wrapper methods
        /// render the result through Common.
        /// </summary>
        public System.Data.DataTable StocksFromSupplier(string UserID, string Password, string Products)
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.StocksFromSupplier(UserID, Password, Products);
            }
        }

        public string StocksFromSupplierXML(string UserID, string Password, string Products, string FileWithPath)
        {
            System.Data.DataTable dt = StocksFromSupplier(UserID, Password, Products);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        /// <summary>
        /// The ByID form adds a Suppliers filter. The string is passed through without being
        /// parsed, so its format is not checked on this side.
        /// </summary>
        public System.Data.DataTable StocksFromSupplierByID(string UserID, string Password, string Suppliers, string Products)
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.StocksFromSupplierByID(UserID, Password, Suppliers, Products);
            }
        }

        public string StocksFromSupplierByIDXML(string UserID, string Password, string Suppliers, string Products, string FileWithPath)
        {
            System.Data.DataTable dt = StocksFromSupplierByID(UserID, Password, Suppliers, Products);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        public System.Data.DataTable PricesFromSupplier(string UserID, string Password, string Products)
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.PricesFromSupplier(UserID, Password, Products);
            }
        }

        public string PricesFromSupplierXML(string UserID, string Password, string Products, string FileWithPath)
        {
            System.Data.DataTable dt = PricesFromSupplier(UserID, Password, Products);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        public System.Data.DataTable PricesFromSupplierByID(string UserID, string Password, string Suppliers, string Products)
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.PricesFromSupplierByID(UserID, Password, Suppliers, Products);
            }
        }

        public string PricesFromSupplierByIDXML(string UserID, string Password, string Suppliers, string Products, string FileWithPath)
        {
            System.Data.DataTable dt = PricesFromSupplierByID(UserID, Password, Suppliers, Products);
            return Common.DataTableToXML(dt, FileWithPath);
        }


        public System.Data.DataTable SchemesFromSupplier(string UserID, string Password, string Products)
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.SchemesFromSupplier(UserID, Password, Products);
            }
        }

        public string SchemesFromSupplierXML(string UserID, string Password, string Products, string FileWithPath)
        {
            System.Data.DataTable dt = SchemesFromSupplier(UserID, Password, Products);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        public System.Data.DataTable SchemesFromSupplierByID(string UserID, string Password, string Suppliers, string Products)
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.SchemesFromSupplierByID(UserID, Password, Suppliers, Products);
            }
        }

        public string SchemesFromSupplierByIDXML(string UserID, string Password, string Suppliers, string Products, string FileWithPath)
        {
            System.Data.DataTable dt = SchemesFromSupplierByID(UserID, Password, Suppliers, Products);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        /// <summary>
        /// Single-shot comparison. CompareSuppliersWait is the polling form and uses the
        /// Request/Response pair instead.
        /// </summary>
        public System.Data.DataTable CompareSuppliers(string UserID, string Password, string Products)
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.CompareSuppliers(UserID, Password, Products);
            }
        }

        public string CompareSuppliersXML(string UserID, string Password, string Products, string FileWithPath)
        {
            System.Data.DataTable dt = CompareSuppliers(UserID, Password, Products);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        public string CompareSuppliersCSV(string UserID, string Password, string Products, string FileWithPath)
        {
            System.Data.DataTable dt = CompareSuppliers(UserID, Password, Products);
            return Common.WriteCSV(dt, FileWithPath);
        }

        /// <summary>
        /// Starts a comparison request and polls for its result on one proxy until the service
        /// signals completion or the wait runs out, merging every page received into a single
        /// table. The deadline is fixed before the proxy is created, so the request time counts
        /// against waitSeconds. With waitSeconds = 10 and the service answering "not yet processed"
        /// each time, the 2-second sleeps allow roughly five retries before the next error after
        /// the deadline ends the loop.
        /// </summary>
        public System.Data.DataTable CompareSuppliersWait(string UserID, string Password, string Products, int waitSeconds)
        {
            try
            {
                // Both texts are compared against the lower-cased exception message, so they must
                // stay lower case to match.
                string requestProcessed = "request already processed";
                string requestNotProcessed = "request not yet processed";

                DateTime deadline = DateTime.Now.AddSeconds(waitSeconds);
                using (wsOrders.Orders ws = new wsOrders.Orders())
                {
                    Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                    Common.SetUrl(ws, this._UseProductionServer);
                    
                    // The reference ID ties every later response call to this request; it is not
                    // checked for null or empty here.
                    string ReferenceId = ws.CompareSuppliersRequest(UserID, Password, Products);
                    System.Data.DataTable dt = null;
                    while (true)
                    {
                        try 
                        {
                            System.Data.DataTable dtTemp = ws.CompareSuppliersResponse(UserID, Password, ReferenceId);                            
                            // The first non-null page becomes the result table, and later non-null
                            // pages are merged into it. A null page is skipped without ending the
                            // loop.
                            if (dt == null) dt = dtTemp; else if (dtTemp != null) dt.Merge(dtTemp);
                            // A page ends the loop only when it has rows, the IsNextFetch column
                            // exists and the last row holds "0". An empty page, or any other flag
                            // value such as "1", triggers another response call straight away with
                            // no pause.
                            if (dtTemp != null && dtTemp.Rows.Count > 0)
                            {
                                if (
                                    dtTemp.Columns.Contains("IsNextFetch") && 
                                    dtTemp.Rows[dtTemp.Rows.Count - 1]["IsNextFetch"] != null &&
                                    dtTemp.Rows[dtTemp.Rows.Count - 1]["IsNextFetch"].ToString() == "0"
                                    ) break;
                            }
                        }
                        catch(Exception ex)
                        {
                            //if it is already processed, then exit the loop
                            //else wait some seconds and retry
                            //if time was overed then exit the loop
                            string strError= ex.Message.ToLower();
                            // The order of the checks matters. An already-processed message ends
                            // the loop even after the deadline, and once the deadline has passed
                            // every other error also ends it, including errors that would
                            // otherwise be rethrown. Before the deadline, only the
                            // not-yet-processed message waits and retries.
                            if (strError.Contains(requestProcessed)) break;
                            else if (DateTime.Now > deadline) break;
                            else if (strError.Contains(requestNotProcessed))
                            {
                                // Two-second pause between retries. Because the loop is
                                // synchronous, it also blocks the calling thread for that time.
                                Thread.Sleep(2000);
                                continue;
                            }
                            else throw;
                        }
                    }

                    // A null table means no page arrived before the loop ended. This fixed schema,
                    // including ReferenceID and IsNextFetch, gives the XML, CSV and Str wrappers
                    // an empty table to work with instead of null.
                    if (dt == null)
                    {
                        //create empty Datatable to save output
                        dt = new DataTable("CompareSuppliers");
                        dt.Columns.Add("SupplierID", typeof(string));
                        dt.Columns.Add("UPC", typeof(string));
                        dt.Columns.Add("SupplierProductCode", typeof(string));
                        dt.Columns.Add("SupplierProductName", typeof(string));
                        dt.Columns.Add("SupplierProductPack", typeof(string));
                        dt.Columns.Add("Price", typeof(double));
                        dt.Columns.Add("SchemeQuantity", typeof(double));
                        dt.Columns.Add("FreeQuantity", typeof(double));
                        dt.Columns.Add("MinQuantity", typeof(double));
                        dt.Columns.Add("SchemePercentage", typeof(double));
                        dt.Columns.Add("SchemeStart", typeof(DateTime));
                        dt.Columns.Add("SchemeExpires", typeof(DateTime));
                        dt.Columns.Add("SchemeRemarks", typeof(string));
                        dt.Columns.Add("StockAvailability", typeof(int));
                        dt.Columns.Add("StockLastUpdated", typeof(DateTime));
                        dt.Columns.Add("MRP", typeof(double));
                        dt.Columns.Add("StockQty", typeof(double));
                        dt.Columns.Add("ReferenceID", typeof(string));
                        dt.Columns.Add("IsNextFetch", typeof(int));
                    }
                    return dt;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Renders the polled result. Because CompareSuppliersWait returns a non-null table or
        /// throws, this call and the CSV one below always have a table to write.
        /// </summary>
        public string CompareSuppliersWaitXML(string UserID, string Password, string Products, int waitSeconds, string FileWithPath)
        {
            System.Data.DataTable dt = CompareSuppliersWait(UserID, Password, Products, waitSeconds);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        public string CompareSuppliersWaitCSV(string UserID, string Password, string Products, int waitSeconds, string FileWithPath)
        {
            System.Data.DataTable dt = CompareSuppliersWait(UserID, Password, Products, waitSeconds);
            return Common.WriteCSV(dt, FileWithPath);
        }

        /// <summary>
        /// First half of a manual two-step comparison: it returns the reference ID that
        /// CompareSuppliersResponse expects. Callers doing their own polling repeat the response
        /// call, as CompareSuppliersWait does.
        /// </summary>
        public string CompareSuppliersRequest(string UserID, string Password, string Products)
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.CompareSuppliersRequest(UserID, Password, Products);
            }
        }

        /// <summary>
        /// One fetch for a reference ID, with no retry. Errors from the service, such as the
        /// not-processed message that CompareSuppliersWait waits on, propagate to the caller
        /// unchanged.
        /// </summary>
        public System.Data.DataTable CompareSuppliersResponse(string UserID, string Password, string ReferenceId)
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.CompareSuppliersResponse(UserID, Password, ReferenceId);
            }
        }

        public string CompareSuppliersResponseXML(string UserID, string Password, string ReferenceId, string FileWithPath)
        {
            System.Data.DataTable dt = CompareSuppliersResponse(UserID, Password, ReferenceId);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        public string CompareSuppliersResponseCSV(string UserID, string Password, string ReferenceId, string FileWithPath)
        {
            System.Data.DataTable dt = CompareSuppliersResponse(UserID, Password, ReferenceId);
            return Common.WriteCSV(dt, FileWithPath);
        }

        /// <summary>
        /// Fetches the service's last-updates table for the user, with the usual XML and CSV
        /// renderings below.
        /// </summary>
        public System.Data.DataTable LastUpdates(string UserID, string Password)
        {
            using (wsOrders.Orders ws = new wsOrders.Orders())
            {
                Common.SetProxy(ws, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Common.SetUrl(ws, this._UseProductionServer);
                return ws.LastUpdates(UserID, Password);
            }
        }

        public string LastUpdatesXML(string UserID, string Password, string FileWithPath)
        {
            System.Data.DataTable dt = LastUpdates(UserID, Password);
            return Common.DataTableToXML(dt, FileWithPath);
        }

        public string LastUpdatesCSV(string UserID, string Password, string FileWithPath)
        {
            System.Data.DataTable dt = LastUpdates(UserID, Password);
            return Common.WriteCSV(dt, FileWithPath);
        }

        /// <summary>
        /// Nothing to release: every proxy is created and disposed inside the method that uses it,
        /// and the instance keeps only strings and a flag.
        /// </summary>
        public void Dispose()
        {
        }
    
        #region Used For Visual Basic Script Users

        /// <summary>
        /// Array form of OrdersFromUserCSV, where each element is one 11-field order line. Null
        /// elements are skipped, while a null array itself throws NullReferenceException at the
        /// foreach.
        /// </summary>
        public void OrdersFromUserArray(
            string DeveloperID,
            string UserID,
            string Password,
            string[] OrderArr
            )
        {
            System.Data.DataTable dt = new System.Data.DataTable("Orders");
            long count = 1;
            try
            {
                dt.Columns.Add("OrderNumber", typeof(string));
                dt.Columns.Add("Date", typeof(DateTime));
                dt.Columns.Add("SupplierID", typeof(string));
                dt.Columns.Add("SupplierProductCode", typeof(string));
                dt.Columns.Add("UPC", typeof(string));
                dt.Columns.Add("BuyerProductCode", typeof(string));
                dt.Columns.Add("BuyerProductName", typeof(string));
                dt.Columns.Add("BuyerProductPack", typeof(string));
                dt.Columns.Add("Quantity", typeof(double));
                dt.Columns.Add("FreeQuantity", typeof(double));
                dt.Columns.Add("Remarks", typeof(string));

                foreach (string text in OrderArr)
                {
                    try
                    {
                        if (text != null)
                        {
                            AddRowOrders(DeveloperID + "|" + UserID + "|" + Password + "|" + text, dt);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(string.Format("Row {0}: {1}", count, ex.Message), ex);
                    }
                    // The counter also advances past null elements, so "Row 3" always means the
                    // third element of the array.
                    count++;
                }

                OrdersFromUserBulk(DeveloperID, UserID, Password, dt);            
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// String-array forms for callers that cannot consume a DataTable. Each one calls the
        /// matching table method and converts the result with Common.GenerateArray.
        /// </summary>
        public string[] OrdersToUserStr(
          string DeveloperID,
          string UserID,
          string Password
        )
        {
            System.Data.DataTable dt = OrdersToUser(DeveloperID, UserID, Password);
            return Common.GenerateArray(dt);
        }

        public string[] OrdersToUserByBuyerIDStr(
            string DeveloperID,
            string UserID,
            string Password,
            string BuyerID,
            string OrderNumber
            )
        {
            System.Data.DataTable dt = OrdersToUserByBuyerID(DeveloperID, UserID, Password, BuyerID, OrderNumber);
            return Common.GenerateArray(dt);
        }

        /// <summary>
        /// Inherits the Guid check of OrdersToUserByBatchID, so a malformed BatchID fails before
        /// any service call.
        /// </summary>
        public string[] OrdersToUserByBatchIDStr(
            string DeveloperID,
            string UserID,
            string Password,
            string BatchID
            )
        {
            System.Data.DataTable dt = OrdersToUserByBatchID(DeveloperID, UserID, Password, BatchID);
            return Common.GenerateArray(dt);
        }
        
        public string[] PricesFromSupplierStr(string UserID, string Password, string Products)
        {
            System.Data.DataTable dt = PricesFromSupplier(UserID, Password, Products);
            return Common.GenerateArray(dt);
        }

        public string[] PricesFromSupplierByIDStr(string UserID, string Password, string Suppliers, string Products)
        {
            System.Data.DataTable dt = PricesFromSupplierByID(UserID, Password, Suppliers, Products);
            return Common.GenerateArray(dt);
        }

        public string[] SchemesFromSupplierStr(string UserID, string Password, string Products)
        {
            System.Data.DataTable dt = SchemesFromSupplier(UserID, Password, Products);
            return Common.GenerateArray(dt);
        }

        public string[] SchemesFromSupplierByIDStr(string UserID, string Password, string Suppliers, string Products)
        {
            System.Data.DataTable dt = SchemesFromSupplierByID(UserID, Password, Suppliers, Products);
            return Common.GenerateArray(dt);
        }

        public string[] StocksFromSupplierStr(string UserID, string Password, string Products)
        {
            System.Data.DataTable dt = StocksFromSupplier(UserID, Password, Products);
            return Common.GenerateArray(dt);
        }

        public string[] StocksFromSupplierByIDStr(string UserID, string Password, string Suppliers, string Products)
        {
            System.Data.DataTable dt = StocksFromSupplierByID(UserID, Password, Suppliers, Products);
            return Common.GenerateArray(dt);
        }

        /// <summary>
        /// Same polling and empty-table fallback as CompareSuppliersWait, with the result then
        /// converted to a string array.
        /// </summary>
        public string[] CompareSuppliersWaitStr(string UserID, string Password, string Products, int waitSeconds)
        {
            System.Data.DataTable dt = CompareSuppliersWait(UserID, Password, Products, waitSeconds);
            return Common.GenerateArray(dt);
        }

        public string[] CompareSuppliersStr(string UserID, string Password, string Products)
        {
            System.Data.DataTable dt = CompareSuppliers(UserID, Password, Products);
            return Common.GenerateArray(dt);
        }
       
        /// <summary>
        /// Variant taking an untyped object, which must be an object[] whose elements are strings
        /// or null. Otherwise the cast to object[] throws InvalidCastException. Because foreach
        /// casts each element to string, a non-string element such as a number also throws, and
        /// that exception is raised outside the row-numbered wrapper.
        /// </summary>
        public void OrdersFromUserObject(
        string DeveloperID,
        string UserID,
        string Password,
        object Order
        )
        {
            object[] ary = (object[])Order; 
            System.Data.DataTable dt = new System.Data.DataTable("Orders");
            long count = 1;
            try
            {
                dt.Columns.Add("OrderNumber", typeof(string));
                dt.Columns.Add("Date", typeof(DateTime));
                dt.Columns.Add("SupplierID", typeof(string));
                dt.Columns.Add("SupplierProductCode", typeof(string));
                dt.Columns.Add("UPC", typeof(string));
                dt.Columns.Add("BuyerProductCode", typeof(string));
                dt.Columns.Add("BuyerProductName", typeof(string));
                dt.Columns.Add("BuyerProductPack", typeof(string));
                dt.Columns.Add("Quantity", typeof(double));
                dt.Columns.Add("FreeQuantity", typeof(double));
                dt.Columns.Add("Remarks", typeof(string));
                
                foreach (string text in ary)
                {
                    try
                    {
                        if (text != null)
                        {
                            AddRowOrders(DeveloperID + "|" + UserID + "|" + Password + "|" + text, dt);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(string.Format("Row {0}: {1}", count, ex.Message), ex);
                    }
                    count++;
                }

                OrdersFromUserBulk(DeveloperID, UserID, Password, dt);                
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Single response fetch returned as a string array, with no waiting or retry.
        /// </summary>
        public string[] CompareSuppliersResponseStr(string UserID, string Password, string ReferenceId)
        {
            System.Data.DataTable dt = CompareSuppliersResponse(UserID, Password, ReferenceId);
            return Common.GenerateArray(dt);
        }
        
        #endregion

        /// <summary>
        /// Uploads purchase records from a text file, one 4-field line per record, through
        /// AddRowPurchase and a single PurchaseFromUserBulk call. As with OrdersFromUserCSV, a
        /// failing line aborts the upload with a "Row n:" message before anything is sent.
        /// </summary>
        public void PurchaseFromUserBulkCSV(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            System.Data.DataTable dt = new System.Data.DataTable("Purchase");
            long count = 1;
            try
            {
                dt.Columns.Add("SupplierID", typeof(string));
                dt.Columns.Add("BillNumber", typeof(string));
                dt.Columns.Add("BillDate", typeof(DateTime));
                dt.Columns.Add("NetAmount", typeof(double));
                FileWithPath = Common.RootFileNameAndEnsureTargetFolderExists(FileWithPath);
                using (TextReader tr = new StreamReader(File.OpenRead(FileWithPath)))
                {
                    string text;
                    while ((text = tr.ReadLine()) != null)
                    {
                        try
                        {
                            // Each line gets the three credentials prepended so that
                            // AddRowPurchase sees its 7 fields; a line with 3 or 5 fields fails
                            // the count check.
                            AddRowPurchase(DeveloperID + "|" + UserID + "|" + Password + "|" + text, dt);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(string.Format("Row {0}: {1}", count, ex.Message), ex);
                        }
                        count++;
                    }
                    tr.Close();
                }                
                 // Sent only after the whole file has been read and parsed.
                 PurchaseFromUserBulk(DeveloperID, UserID, Password, dt);
            }
            catch
            {
                throw;
            }
        }
    }
}
