/*
 * Wraps the remote invoices web service so COM and .NET callers can upload invoice lines, download
 * invoices and payment details, and confirm downloaded batches. Each public call builds its own
 * service client, applies the proxy from the three proxy properties, picks the server from
 * UseProductionServer, makes one remote call and disposes the client. Uploads come in three
 * shapes: a single pipe-separated string, a file of pipe-separated lines, or an array of such
 * lines. The file and array shapes are parsed row by row by AddRowInvoices into a 39-column
 * DataTable and sent in one InvoicesFromUserBulk call. Download methods return the service's
 * DataTable, and their XML, CSV and string-array variants convert it with Common helpers; the
 * NConfirm variants also confirm the batch after writing.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Globalization;

namespace EDE2
{
    /// <summary>
    /// Methods for using Invoices web service API
    /// </summary>
    /// <remarks>This class library can be compiled in .NET 4.0 or newer version.</remarks>
    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("EDE2.Invoices"), ComVisible(true)]
    [ComSourceInterfaces(typeof(IInvoices))]
    public class Invoices : IInvoices, IDisposable
    {
        /// <summary>
        /// Long-lived client that Dispose releases; it is only created in InitInvoices, and the
        /// per-call methods below use their own clients, not this one.
        /// </summary>
        wsInvoices.Invoices invoice = null;
        /// <summary>
        /// Set once Dispose(bool) has run, so a repeated Dispose does not dispose the shared client
        /// again.
        /// </summary>
        bool disposed = false;

        #region Properties
        private string _ProxyAddress = null;
        /// <summary>
        /// Read by every service call when its client is configured, so a change takes effect on
        /// the next call only; null by default, and it is passed to Common.SetProxy unchanged.
        /// </summary>
        public string ProxyAddress
        {
            get { return _ProxyAddress; }
            set { _ProxyAddress = value; }
        }

        private string _ProxyUsername = null;
        public string ProxyUsername
        {
            get { return _ProxyUsername; }
            set { _ProxyUsername = value; }
        }

        private string _ProxyPassword = null;
        public string ProxyPassword
        {
            get { return _ProxyPassword; }
            set { _ProxyPassword = value; }
        }

        /// <summary>
        /// Defaults to true and is handed to Common.SetUrl on every call; set it before a call to
        /// target the other server for that call.
        /// </summary>
        private bool _UseProductionServer = true;
        public bool UseProductionServer
        {
            get { return _UseProductionServer; }
            set { _UseProductionServer = value; }
        }

        #endregion

        public void InvoicesFromUser(string ArgsPipeSeprated)
        {
            // Expects 40 to 42 pipe-separated fields after filtering: 0-2 credentials, 3-39 the
            // invoice line in the same order as the bulk table columns, 40 company name and 41 net
            // invoice amount, both optional. A string with 39 or 43 fields is rejected before
            // anything is parsed.
            try
            {
                //Apply filter on parameters
                string ArgsPipeSepratedFiltered = Common.FilterText(ArgsPipeSeprated);

                // Seprate values by pipe
                string[] ArgsArr = ArgsPipeSepratedFiltered.Split('|');

                //minimum parameter count must be 40
                if (ArgsArr.Length < 40 || ArgsArr.Length > 42)
                    throw new Exception("Number of Parameters seprated by '|' are Invalid! (Required Min:40, Max:42)");

                // Assign values to valiables
                string DeveloperID, UserID, Password, BuyerID, BillNumber, ChallanNumber, Reason, BuyerProductCode, UPC, SupplierProductCode,SupplierProductName, SupplierProductPack, Batch, VATApplication, RemarksINV, strCompanyName;
                // Challan and payment due dates always end up with a value, because each falls
                // back to BillDate.
                DateTime BillDate, ChallanDate, PaymentDueDate;
                // Stays null when the expiry field does not parse, so an empty expiry field is
                // sent as no expiry.
                DateTime? Expiry = null;
                double MRP, Quantity, FreeQuantity, Rate, Amount, DiscountAmount, AddlSchemeAmount, AddlDiscountAmount, DeductableBeforeDiscount, BaseSchemeQuantity, BaseSchemeFreeQuantity, NetInvoiceAmount;
                float Discount, AddlScheme, AddlDiscount, VAT, AddlTax, CST, SGST, CGST, IGST;
                bool MRPInclusiveTax;

                // Indices here must stay in step with AddRowInvoices, which reads the same
                // positions for each line of the file and array uploads.
                DeveloperID = ArgsArr[0];
                UserID = ArgsArr[1];
                Password = ArgsArr[2];
                BillNumber = ArgsArr[3];
                // Bill date is the only date that must parse; Convert.ToDateTime throws
                // FormatException for a bad value. With en-GB a value such as dd/MM/yyyy is read
                // day first.
                BillDate = Convert.ToDateTime(ArgsArr[4], new CultureInfo("en-GB"));
                ChallanNumber = ArgsArr[5];
                // Also parsed day first under en-GB; an empty or unreadable challan date is
                // replaced by the bill date.
                if (!DateTime.TryParse(ArgsArr[6], new CultureInfo("en-GB"), DateTimeStyles.None, out ChallanDate))
                {
                    ChallanDate = BillDate;
                }
                BuyerID = ArgsArr[7];
                Reason = ArgsArr[8];
                BuyerProductCode = ArgsArr[9];
                UPC = ArgsArr[10];
                SupplierProductCode = ArgsArr[11];
                SupplierProductName = ArgsArr[12];
                SupplierProductPack = ArgsArr[13];
                // Numeric fields use TryParse with the current culture and no error: an unreadable
                // or empty value silently becomes 0, so a value written with a different decimal
                // separator may not be read as intended.
                Double.TryParse(ArgsArr[14], out MRP);
                Batch = ArgsArr[15];
                DateTime gExpiry;
                // Only a date that parses under en-GB is kept; otherwise Expiry stays null.
                if (DateTime.TryParse(ArgsArr[16], new CultureInfo("en-GB"), DateTimeStyles.None, out gExpiry))
                {
                    Expiry = gExpiry;
                }

                Double.TryParse(ArgsArr[17], out Quantity);
                Double.TryParse(ArgsArr[18], out FreeQuantity);
                Double.TryParse(ArgsArr[19], out Rate);
                Double.TryParse(ArgsArr[20], out Amount);
                float.TryParse(ArgsArr[21], out Discount);
                Double.TryParse(ArgsArr[22], out DiscountAmount);
                float.TryParse(ArgsArr[23], out AddlScheme);
                Double.TryParse(ArgsArr[24], out AddlSchemeAmount);
                float.TryParse(ArgsArr[25], out AddlDiscount);
                Double.TryParse(ArgsArr[26], out AddlDiscountAmount);
                Double.TryParse(ArgsArr[27], out DeductableBeforeDiscount);
                // Convert.ToBoolean only accepts "True" or "False" (any case, surrounding spaces
                // allowed) and throws FormatException otherwise, including on an empty field; the
                // file and array path uses Common.ConvertToBool instead.
                MRPInclusiveTax = Convert.ToBoolean(ArgsArr[28]);
                VATApplication = ArgsArr[29];
                float.TryParse(ArgsArr[30], out VAT);
                float.TryParse(ArgsArr[31], out AddlTax);
                float.TryParse(ArgsArr[32], out CST);
                float.TryParse(ArgsArr[33], out SGST);
                float.TryParse(ArgsArr[34], out CGST);
                float.TryParse(ArgsArr[35], out IGST);
                Double.TryParse(ArgsArr[36], out BaseSchemeQuantity);
                Double.TryParse(ArgsArr[37], out BaseSchemeFreeQuantity);
                // A missing or unreadable payment due date becomes the bill date, as with the
                // challan date.
                if (!DateTime.TryParse(ArgsArr[38], new CultureInfo("en-GB"), DateTimeStyles.None, out PaymentDueDate))
                {
                    PaymentDueDate = BillDate;
                }
                RemarksINV = ArgsArr[39];
                // Field 40 is read only when present, and field 41 only when all 42 fields are
                // present; with exactly 40 fields the company name is null.
                if (ArgsArr.Length > 40)
                {
                    strCompanyName = ArgsArr[40];
                    if (ArgsArr.Length > 41)
                        Double.TryParse(ArgsArr[41], out NetInvoiceAmount);
                }
                else
                {
                    strCompanyName = null; 
                }

                // A fresh client per call; the using block disposes it even when the remote call
                // throws.
                using (wsInvoices.Invoices InvoicesObj = new wsInvoices.Invoices())
                {
                    //set web service's proxy and url
                    Common.SetProxy(InvoicesObj, ProxyAddress, ProxyUsername, ProxyPassword);
                    // Proxy and URL are applied before the call; the service call uses whatever
                    // the properties hold at this moment.
                    Common.SetUrl(InvoicesObj, UseProductionServer);

                    // Call webservice function
                    InvoicesObj.InvoicesFromUser(DeveloperID, UserID, Password, BillNumber, BillDate, ChallanNumber, ChallanDate, BuyerID, Reason, BuyerProductCode, UPC, SupplierProductCode, SupplierProductName, SupplierProductPack,
                        MRP, Batch, Expiry, Quantity, FreeQuantity, Rate, Amount, Discount, DiscountAmount, AddlScheme, AddlSchemeAmount, AddlDiscount, AddlDiscountAmount,
                        DeductableBeforeDiscount, MRPInclusiveTax, VATApplication, VAT, AddlTax, CST, SGST, CGST, IGST, BaseSchemeQuantity, BaseSchemeFreeQuantity,
                        PaymentDueDate, RemarksINV);
                }
            }
            catch
            {
                // Rethrows the original exception with its stack trace intact, so callers see
                // parse and service errors unchanged.
                throw;
            }
        }

        /// <summary>
        /// Sends the caller's table as it is, with no local check of columns or row count; the file
        /// and array uploads build the table layout the service receives from them.
        /// </summary>
        public void InvoicesFromUserBulk(string DeveloperID, string UserID, string Password, DataTable dtInvoices)
        {
            using (wsInvoices.Invoices InvoicesObj = new wsInvoices.Invoices())
            {
                //set web service's proxy and url
                Common.SetProxy(InvoicesObj, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(InvoicesObj, UseProductionServer);

                // Send data table to web service
                InvoicesObj.InvoicesFromUserBulk(DeveloperID, UserID, Password, dtInvoices);
            }
        }

        /// <summary>
        /// Nothing is sent until every line has parsed; the first bad line throws and the whole
        /// upload is abandoned. An empty file still sends an empty table.
        /// </summary>
        public void InvoicesFromUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            //Logic: read file line by line. Pass one line of file to function which adds one row in datatable. 
            //After all lines are read, data table is sent to web service.

            DataTable dt = new DataTable("Invoices");
            // One-based number of the line being parsed, used only in the error message so the
            // caller can find the failing line.
            long RowCounter = 1;
            try
            {
                // Create columns in data table
                dt.Columns.Add("BillNumber", typeof(string));
                // Column names and types here must match the keys AddRowInvoices writes and the
                // list in InvoicesFromUserArray; a renamed or missing column makes the row
                // assignment throw.
                dt.Columns.Add("BillDate", typeof(DateTime));
                dt.Columns.Add("ChallanNumber", typeof(string));
                dt.Columns.Add("ChallanDate", typeof(DateTime));
                dt.Columns.Add("BuyerID", typeof(string));
                dt.Columns.Add("Reason", typeof(string));
                dt.Columns.Add("BuyerProductCode", typeof(string));
                dt.Columns.Add("UPC", typeof(string));
                dt.Columns.Add("SupplierProductCode", typeof(string));
                dt.Columns.Add("SupplierProductName", typeof(string));
                dt.Columns.Add("SupplierProductPack", typeof(string));
                dt.Columns.Add("MRP", typeof(double));
                dt.Columns.Add("Batch", typeof(string));
                dt.Columns.Add("Expiry", typeof(DateTime));
                dt.Columns.Add("Quantity", typeof(double));
                dt.Columns.Add("FreeQuantity", typeof(double));
                dt.Columns.Add("Rate", typeof(double));
                dt.Columns.Add("Amount", typeof(double));
                dt.Columns.Add("Discount", typeof(float));
                dt.Columns.Add("DiscountAmount", typeof(double));
                dt.Columns.Add("AddlScheme", typeof(float));
                dt.Columns.Add("AddlSchemeAmount", typeof(double));
                dt.Columns.Add("AddlDiscount", typeof(float));
                dt.Columns.Add("AddlDiscountAmount", typeof(double));
                dt.Columns.Add("DeductableBeforeDiscount", typeof(double));
                dt.Columns.Add("MRPInclusiveTax", typeof(bool));
                dt.Columns.Add("VATApplication", typeof(string));
                dt.Columns.Add("VAT", typeof(float));
                dt.Columns.Add("AddlTax", typeof(float));
                dt.Columns.Add("CST", typeof(float));
                dt.Columns.Add("SGST", typeof(float));
                dt.Columns.Add("CGST", typeof(float));
                dt.Columns.Add("IGST", typeof(float));
                dt.Columns.Add("BaseSchemeQuantity", typeof(double));
                dt.Columns.Add("BaseSchemeFreeQuantity", typeof(double));
                dt.Columns.Add("PaymentDueDate", typeof(DateTime));
                dt.Columns.Add("Remarks", typeof(string));
                dt.Columns.Add("CompanyName", typeof(string));
                dt.Columns.Add("NetInvoiceAmount", typeof(double));

                // Resolve the file name
                string Filename = Common.RootFileNameAndEnsureTargetFolderExists(FileWithPath);

                // Read file
                using (TextReader tr = new StreamReader(File.OpenRead(Filename)))
                {
                    // Each line holds only the invoice fields, 37 to 39 of them; the credentials
                    // are prefixed below to make the 40 to 42 fields AddRowInvoices checks.
                    String Line;
                    // Every line is parsed, blank ones too; a blank line gives only four fields
                    // and fails the count check.
                    while ((Line = tr.ReadLine()) != null)
                    {
                        // Because the credentials are joined with '|', a credential that contains
                        // '|' changes the field count and shifts every field after it.
                        try
                        {
                            //Pass one line of file to function which adds one row in datatable
                            AddRowInvoices((Common.FilterText(DeveloperID + "|" + UserID + "|" + Password + "|" + Line)), dt);
                            
                        }
                        catch (Exception ex)
                        {
                            // Wraps any parse or row error with the line number, keeping the
                            // original as the inner exception; for example a bad bill date on the
                            // third line reports "Row 3: " followed by the parse message.
                            throw new Exception(String.Format("Row {0}: {1}", RowCounter, ex.Message), ex);
                        }
                        // Counted only after a successful line, so the number in an error always
                        // names the failing line.
                        RowCounter++;
                    }
                    // The using block would close the reader as well; the explicit Close runs
                    // first and the later dispose repeats it.
                    tr.Close();
                }

                //send data table to web service
                InvoicesFromUserBulk(DeveloperID, UserID, Password, dt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Add one row in existing table
        /// </summary>
        private void AddRowInvoices(string ArgsPipeSeprated, DataTable dt)
        {
            // Parses one pipe-separated line with the same field positions as InvoicesFromUser and
            // appends it as a new row to dt. The credentials at positions 0-2 are read but not
            // written to the row, since the table has no credential columns. Any exception leaves
            // dt unchanged, because the row is only added at the end.
            try
            {

                //Apply filter on parameters
                string ArgsPipeSepratedFiltered = Common.FilterText(ArgsPipeSeprated);

                // Seprate values by pipe
                string[] ArgsArr = ArgsPipeSepratedFiltered.Split('|');

                // For example a file line of 38 fields plus the three credentials gives 41 fields:
                // company name is read and net invoice amount keeps its default.
                if (ArgsArr.Length < 40 || ArgsArr.Length > 42)
                    throw new Exception("Number of Parameters seprated by '|' are Invalid! (Required Min:40, Max:42)");

                // Assign values to valiables
                string DeveloperID, UserID, Password, BuyerID, BillNumber, ChallanNumber, Reason, BuyerProductCode, UPC, SupplierProductCode, SupplierProductName, SupplierProductPack, Batch, VATApplication, RemarksINV;
                // Defaults to empty rather than null, so a 40-field line writes an empty company
                // name to the row.
                string strCompanyName = string.Empty;
                DateTime BillDate, ChallanDate, PaymentDueDate;
                DateTime? Expiry = null;
                // Only NetInvoiceAmount is initialised; it stays 0 unless field 41 is present and
                // parses, and that 0 is what the row receives.
                double MRP, Quantity, FreeQuantity, Rate, Amount, DiscountAmount, AddlSchemeAmount, AddlDiscountAmount, DeductableBeforeDiscount, BaseSchemeQuantity, BaseSchemeFreeQuantity, NetInvoiceAmount = 0;
                float Discount, AddlScheme, AddlDiscount, VAT, AddlTax, CST, SGST, CGST, IGST;
                bool MRPInclusiveTax;

                DeveloperID = ArgsArr[0];
                UserID = ArgsArr[1];
                Password = ArgsArr[2];
                BillNumber = ArgsArr[3];
                // Same rule as the single upload: a bad or empty bill date throws and the caller
                // reports it with the row number.
                BillDate = Convert.ToDateTime(ArgsArr[4], new CultureInfo("en-GB"));
                ChallanNumber = ArgsArr[5];
                // Falls back to the bill date, so ChallanDate is never empty in the row.
                if (!DateTime.TryParse(ArgsArr[6], new CultureInfo("en-GB"), DateTimeStyles.None, out ChallanDate))
                {
                    ChallanDate = BillDate;
                }
                BuyerID = ArgsArr[7];
                Reason = ArgsArr[8];
                BuyerProductCode = ArgsArr[9];
                UPC = ArgsArr[10];
                SupplierProductCode = ArgsArr[11];
                SupplierProductName = ArgsArr[12];
                SupplierProductPack = ArgsArr[13];
                // A field that does not parse is stored as 0 in the row, never as DBNull.
                Double.TryParse(ArgsArr[14], out MRP);
                Batch = ArgsArr[15];
                DateTime gExpiry;
                // A date that does not parse under en-GB leaves Expiry null, which becomes DBNull
                // in the row below.
                if (DateTime.TryParse(ArgsArr[16], new CultureInfo("en-GB"), DateTimeStyles.None, out gExpiry))
                {
                    Expiry = gExpiry;
                }

                Double.TryParse(ArgsArr[17], out Quantity);
                Double.TryParse(ArgsArr[18], out FreeQuantity);
                Double.TryParse(ArgsArr[19], out Rate);
                Double.TryParse(ArgsArr[20], out Amount);
                float.TryParse(ArgsArr[21], out Discount);
                Double.TryParse(ArgsArr[22], out DiscountAmount);
                float.TryParse(ArgsArr[23], out AddlScheme);
                Double.TryParse(ArgsArr[24], out AddlSchemeAmount);
                float.TryParse(ArgsArr[25], out AddlDiscount);
                Double.TryParse(ArgsArr[26], out AddlDiscountAmount);
                Double.TryParse(ArgsArr[27], out DeductableBeforeDiscount);

                // Differs from InvoicesFromUser, which uses Convert.ToBoolean; the two upload
                // paths may therefore accept different spellings of this field.
                MRPInclusiveTax = Common.ConvertToBool(ArgsArr[28]);
                VATApplication = ArgsArr[29];
                float.TryParse(ArgsArr[30], out VAT);
                float.TryParse(ArgsArr[31], out AddlTax);
                float.TryParse(ArgsArr[32], out CST);
                float.TryParse(ArgsArr[33], out SGST);
                float.TryParse(ArgsArr[34], out CGST);
                float.TryParse(ArgsArr[35], out IGST);
                Double.TryParse(ArgsArr[36], out BaseSchemeQuantity);
                Double.TryParse(ArgsArr[37], out BaseSchemeFreeQuantity);
                // Defaults to the bill date when missing or unreadable.
                if (!DateTime.TryParse(ArgsArr[38], new CultureInfo("en-GB"), DateTimeStyles.None, out PaymentDueDate))
                {
                    PaymentDueDate = BillDate;
                }
                RemarksINV = ArgsArr[39];
                // Optional trailing fields, read only when the line is long enough.
                if (ArgsArr.Length > 40)
                {
                    strCompanyName = ArgsArr[40];
                    if (ArgsArr.Length > 41)
                        Double.TryParse(ArgsArr[41], out NetInvoiceAmount);
                }

                //Create new row in table
                DataRow dr = dt.NewRow();
                // The row gets the table's schema from NewRow; each assignment must use a column
                // name created by the caller, and values are converted to that column's type.
                dr["BillNumber"] = BillNumber;
                dr["BillDate"] = BillDate;
                dr["ChallanNumber"] = ChallanNumber;
                dr["ChallanDate"] = ChallanDate;
                dr["BuyerID"] = BuyerID;
                dr["Reason"] = Reason;
                dr["BuyerProductCode"] = BuyerProductCode;
                dr["UPC"] = UPC;
                dr["SupplierProductCode"] = SupplierProductCode;
                dr["SupplierProductName"] = SupplierProductName;
                dr["SupplierProductPack"] = SupplierProductPack;
                dr["MRP"] = MRP;
                dr["Batch"] = Batch;
                // The only column that can be null: an unparsed expiry is stored as DBNull instead
                // of a default date.
                if (Expiry != null)
                    dr["Expiry"] = Expiry;
                else
                    dr["Expiry"] = DBNull.Value;


                dr["Quantity"] = Quantity;
                dr["FreeQuantity"] = FreeQuantity;
                dr["Rate"] = Rate;
                dr["Amount"] = Amount;
                dr["Discount"] = Discount;
                dr["DiscountAmount"] = DiscountAmount;
                dr["AddlScheme"] = AddlScheme;
                dr["AddlSchemeAmount"] = AddlSchemeAmount;
                dr["AddlDiscount"] = AddlDiscount;
                dr["AddlDiscountAmount"] = AddlDiscountAmount;
                dr["DeductableBeforeDiscount"] = DeductableBeforeDiscount;
                dr["MRPInclusiveTax"] = MRPInclusiveTax;
                dr["VATApplication"] = VATApplication;
                dr["VAT"] = VAT;
                dr["AddlTax"] = AddlTax;
                dr["CST"] = CST;
                dr["SGST"] = SGST;
                dr["CGST"] = CGST;
                dr["IGST"] = IGST;
                dr["BaseSchemeQuantity"] = BaseSchemeQuantity;
                dr["BaseSchemeFreeQuantity"] = BaseSchemeFreeQuantity;
                dr["PaymentDueDate"] = PaymentDueDate;
                dr["Remarks"] = RemarksINV;
                dr["CompanyName"] = strCompanyName;
                // Written as 0 when the line had fewer than 42 fields.
                dr["NetInvoiceAmount"] = NetInvoiceAmount;

                //Add row in table
                dt.Rows.Add(dr);
            }
            catch
            {
                // Rethrows unchanged so the calling loop can add the row number.
                throw;
            }
        }

        /// <summary>
        /// Returns the service's table as received; the XML and CSV variants below call this and
        /// then convert.
        /// </summary>
        public DataTable InvoiceEnquiryToBuyer(string DeveloperID, string UserID, string Password)
        {
            using (wsInvoices.Invoices InvoicesObj = new wsInvoices.Invoices())
            {
                //set web service's proxy and url
                Common.SetProxy(InvoicesObj, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(InvoicesObj, UseProductionServer);

                return InvoicesObj.InvoiceEnquiryToBuyer(DeveloperID, UserID, Password);
            }
        }

        /// <summary>
        /// Makes one remote call and passes the table and FileWithPath to Common.DataTableToXML,
        /// returning whatever that helper returns.
        /// </summary>
        public string InvoiceEnquiryToBuyerXML(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            DataTable dt = InvoiceEnquiryToBuyer(DeveloperID, UserID, Password);

            return Common.DataTableToXML(dt, FileWithPath);
        }

        /// <summary>
        /// Same fetch as the XML variant, with the output written by Common.WriteCSV.
        /// </summary>
        public string InvoiceEnquiryToBuyerCSV(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            DataTable dt = InvoiceEnquiryToBuyer(DeveloperID, UserID, Password);

            return Common.WriteCSV(dt, FileWithPath);
        }

        /// <summary>
        /// Get data for InvoicesToUser by batch
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable InvoicesToUser(string DeveloperID, string UserID, string Password)
        {
            // Does not confirm the batch, so the same invoices can be fetched again until
            // ConfirmDownload is called with their BatchID.
            using (wsInvoices.Invoices InvoicesObj = new wsInvoices.Invoices())
            {
                //set web service's proxy and url
                Common.SetProxy(InvoicesObj, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(InvoicesObj, UseProductionServer);

                return InvoicesObj.InvoicesToUser(DeveloperID, UserID, Password);
            }
        }

        /// <summary>
        /// Get data for InvoicesToUser by batch in XML format
        /// </summary>
        /// <returns>File path or XML string</returns>
        public string InvoicesToUserXML(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            // Fetch and convert only; unlike InvoicesToUserXMLNConfirm, no batch is confirmed.
            DataTable dt = InvoicesToUser(DeveloperID, UserID, Password);

            return Common.DataTableToXML(dt, FileWithPath);
        }

        /// <summary>
        /// Get data for InvoicesToUser in CSV format
        /// </summary>
        /// <returns>Returns the CSV file with path.</returns>
        public string InvoicesToUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            DataTable dt = InvoicesToUser(DeveloperID, UserID, Password);

            return Common.WriteCSV(dt, FileWithPath);
        }


        /// <summary>
        /// Only the BatchID of the first row is confirmed, so rows of any other batch in the same
        /// table stay unconfirmed. Confirmation is sent after the XML is written. An empty result
        /// confirms nothing and returns an empty string.
        /// </summary>
        public string InvoicesToUserXMLNConfirm(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            DataTable dt = InvoicesToUser(DeveloperID, UserID, Password);
            if (dt.Rows.Count > 0)
            {
                string result = Common.DataTableToXML(dt, FileWithPath);
                // Needs a BatchID column in the result; if the value there does not read as a
                // Guid, ConfirmDownload throws after the XML has been written and the result is
                // not returned.
                ConfirmDownload(dt.Rows[0]["BatchID"].ToString());
                return result;
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// As in InvoicesToUserXMLNConfirm, only the first row's BatchID is confirmed, and
        /// confirmation comes after the CSV is written. An empty result writes no file, confirms
        /// nothing and gives the caller no sign of it.
        /// </summary>
        public void InvoicesToUserCSVNConfirm(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            DataTable dt = InvoicesToUser(DeveloperID, UserID, Password);
            if (dt.Rows.Count > 0)
            {
                // The CSV is written first, so a failure in the confirmation leaves the file on
                // disk with its batch still unconfirmed.
                Common.WriteCSV(dt, FileWithPath);
                ConfirmDownload(dt.Rows[0]["BatchID"].ToString());
            }

        }

        /// <summary>
        /// Get data for InvoicesToUser by supplier id and bill number
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable InvoicesToUserBySupplierID(string DeveloperID, string UserID, string Password, string SupplierID, string BillNumber)
        {
            // Filters on the service side by supplier and bill number; nothing is filtered or
            // confirmed locally.
            using (wsInvoices.Invoices InvoicesObj = new wsInvoices.Invoices())
            {
                //set web service's proxy and url
                Common.SetProxy(InvoicesObj, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(InvoicesObj, UseProductionServer);

                return InvoicesObj.InvoicesToUserBySupplierID(DeveloperID, UserID, Password, SupplierID, BillNumber);
            }
        }

        /// <summary>
        /// Get data for InvoicesToUser by supplier id and bill number in XML format
        /// </summary>
        /// <returns>File path or XML string</returns>
        public string InvoicesToUserBySupplierIDXML(string DeveloperID, string UserID, string Password, string SupplierID, string BillNumber, string FileWithPath)
        {
            // Converts the filtered result with the same XML helper as the other XML variants.
            DataTable dt = InvoicesToUserBySupplierID(DeveloperID, UserID, Password, SupplierID, BillNumber);

            return Common.DataTableToXML(dt, FileWithPath);
        }

        /// <summary>
        /// Get data for InvoicesToUser by batch
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable InvoicesToUserByBatchID(string DeveloperID, string UserID, string Password, string BatchID)
        {
            // Parsed before any client is created, so a malformed BatchID throws FormatException
            // and a null one ArgumentNullException, with no remote call made.
            Guid gBatchID = new Guid(BatchID);
            using (wsInvoices.Invoices InvoicesObj = new wsInvoices.Invoices())
            {
                //set web service's proxy and url
                Common.SetProxy(InvoicesObj, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(InvoicesObj, UseProductionServer);

                return InvoicesObj.InvoicesToUserByBatchID(DeveloperID, UserID, Password, gBatchID);
            }
        }

        /// <summary>
        /// Set batch downloaded so that it wont be send again in The Next Download
        /// </summary>
        public void ConfirmDownload(string BatchID)
        {
            // Builds its own client, so it can be called on its own with a BatchID taken from any
            // earlier download; the same Guid parsing rule applies.
            Guid gBatchID = new Guid(BatchID);

            using (wsInvoices.Invoices webService = new wsInvoices.Invoices())
            {
                //set web service's proxy and url
                Common.SetProxy(webService, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(webService, UseProductionServer);

                webService.ConfirmDownload(gBatchID);
            }
        }

        /// <summary>
        /// Call web service for invoice payment details for buyer
        /// </summary>
        public DataTable InvoicesPaymentDetailsforBuyer(string DeveloperID, string UserID, string Password)
        {

            // Payment details fetch; unlike the invoice downloads, confirmation for these goes
            // through PaymentConfirmDownloadforBuyer.
            using (wsInvoices.Invoices Invoice = new wsInvoices.Invoices())
            {
                //set web service's proxy and url
                Common.SetProxy(Invoice, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(Invoice, UseProductionServer);

                return Invoice.InvoicesPaymentDetailsforBuyer(DeveloperID, UserID, Password);
            }

        }
        /// <summary>
        /// Call web service for invoice payment details for buyer, gives results in XML format.
        /// </summary>
        public string InvoicesPaymentDetailsforBuyerXML(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            DataTable dt = InvoicesPaymentDetailsforBuyer(DeveloperID, UserID, Password);

            return Common.DataTableToXML(dt, FileWithPath);
        }

        /// <summary>
        /// Confirm Payment Details Downloaded By Buyer
        /// </summary>
        public void PaymentConfirmDownloadforBuyer(string BatchID)
        {
            // Same Guid rule as ConfirmDownload: the string must parse as a Guid before any remote
            // call is made.
            Guid gBatchID = new Guid(BatchID);

            using (wsInvoices.Invoices webService = new wsInvoices.Invoices())
            {
                //set web service's proxy and url
                Common.SetProxy(webService, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(webService, UseProductionServer);

                webService.PaymentConfirmDownloadforBuyer(gBatchID);
            }
        }

        /// <summary>
        /// Call web servie for Invoices Payment Details For Supplier
        /// </summary>
        public DataTable InvoicesPaymentDetailsforSupplier(string DeveloperID, string UserID, string Password)
        {

            // Supplier-side counterpart of InvoicesPaymentDetailsforBuyer, confirmed with
            // PaymentConfirmDownloadforSupplier.
            using (wsInvoices.Invoices Invoice = new wsInvoices.Invoices())
            {
                //set web service's proxy and url
                Common.SetProxy(Invoice, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(Invoice, UseProductionServer);

                return Invoice.InvoicesPaymentDetailsforSupplier(DeveloperID, UserID, Password);
            }

        }

        /// <summary>
        /// Call web service for invoice payment details for supplier, gives results in XML format.
        /// </summary>
        public string InvoicesPaymentDetailsforSupplierXML(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            DataTable dt = InvoicesPaymentDetailsforSupplier(DeveloperID, UserID, Password);

            return Common.DataTableToXML(dt, FileWithPath);
        }

        /// <summary>
        /// Confirm Payment Details Downloaded By Supplier
        /// </summary>
        public void PaymentConfirmDownloadforSupplier(string BatchID)
        {
            // Parses the BatchID first, then confirms through a fresh client, as the buyer-side
            // method does.
            Guid gBatchID = new Guid(BatchID);

            using (wsInvoices.Invoices webService = new wsInvoices.Invoices())
            {
                //set web service's proxy and url
                Common.SetProxy(webService, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(webService, UseProductionServer);

                webService.PaymentConfirmDownloadforSupplier(gBatchID);
            }
        }

        /// <summary>
        /// Configures the shared invoice client with the same proxy and URL steps as the per-call
        /// clients; this is the instance Dispose later releases.
        /// </summary>
        private void InitInvoices()
        {
            if (invoice != null)
            {
                invoice = new wsInvoices.Invoices();

                //set web service's proxy and url
                Common.SetProxy(invoice, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(invoice, UseProductionServer);
            }
        }

        #region "Dispose"
        /// <summary>
        /// Runs the managed cleanup and tells the garbage collector not to call a finalizer for
        /// this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only when disposing is true is the shared client released; the flag keeps a second call
        /// from disposing it again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (invoice != null)
                        invoice.Dispose();
                }
            }

            // Set after the check, so every later call skips the cleanup block.
            disposed = true;
        }

        #endregion

        /// <summary>
        /// Array counterpart of InvoicesFromUserCSV: each element is one line of 37 to 39 invoice
        /// fields, the credentials are prefixed, and the whole table is sent in one bulk call only
        /// if every element parses.
        /// </summary>
        public void InvoicesFromUserArray(string DeveloperID, string UserID, string Password, string[] InvoiceArr)
        {
            //Logic: read array line by line. Pass one line of array to function which adds one row in datatable. 

            DataTable dt = new DataTable("Invoices");
            // Counts every array element, including skipped nulls, so "Row n" matches the
            // element's one-based position in InvoiceArr.
            long RowCounter = 1;
            try
            {
                // Create columns in data table
                dt.Columns.Add("BillNumber", typeof(string));
                // Must match the column list in InvoicesFromUserCSV and the keys AddRowInvoices
                // writes.
                dt.Columns.Add("BillDate", typeof(DateTime));
                dt.Columns.Add("ChallanNumber", typeof(string));
                dt.Columns.Add("ChallanDate", typeof(DateTime));
                dt.Columns.Add("BuyerID", typeof(string));
                dt.Columns.Add("Reason", typeof(string));
                dt.Columns.Add("BuyerProductCode", typeof(string));
                dt.Columns.Add("UPC", typeof(string));
                dt.Columns.Add("SupplierProductCode", typeof(string));
                dt.Columns.Add("SupplierProductName", typeof(string));
                dt.Columns.Add("SupplierProductPack", typeof(string));
                dt.Columns.Add("MRP", typeof(double));
                dt.Columns.Add("Batch", typeof(string));
                dt.Columns.Add("Expiry", typeof(DateTime));
                dt.Columns.Add("Quantity", typeof(double));
                dt.Columns.Add("FreeQuantity", typeof(double));
                dt.Columns.Add("Rate", typeof(double));
                dt.Columns.Add("Amount", typeof(double));
                dt.Columns.Add("Discount", typeof(float));
                dt.Columns.Add("DiscountAmount", typeof(double));
                dt.Columns.Add("AddlScheme", typeof(float));
                dt.Columns.Add("AddlSchemeAmount", typeof(double));
                dt.Columns.Add("AddlDiscount", typeof(float));
                dt.Columns.Add("AddlDiscountAmount", typeof(double));
                dt.Columns.Add("DeductableBeforeDiscount", typeof(double));
                dt.Columns.Add("MRPInclusiveTax", typeof(bool));
                dt.Columns.Add("VATApplication", typeof(string));
                dt.Columns.Add("VAT", typeof(float));
                dt.Columns.Add("AddlTax", typeof(float));
                dt.Columns.Add("CST", typeof(float));
                dt.Columns.Add("SGST", typeof(float));
                dt.Columns.Add("CGST", typeof(float));
                dt.Columns.Add("IGST", typeof(float));
                dt.Columns.Add("BaseSchemeQuantity", typeof(double));
                dt.Columns.Add("BaseSchemeFreeQuantity", typeof(double));
                dt.Columns.Add("PaymentDueDate", typeof(DateTime));
                dt.Columns.Add("Remarks", typeof(string));
                dt.Columns.Add("CompanyName", typeof(string));
                dt.Columns.Add("NetInvoiceAmount", typeof(double));

                // Read array
                foreach (string strData in InvoiceArr)
                {
                    try
                    {
                        // Null elements are skipped without error, while empty strings are parsed
                        // and fail the field count check; an array of only nulls sends an empty
                        // table.
                        if (strData != null)
                        {
                            //Pass one line of array to function which adds one row in datatable
                            AddRowInvoices((Common.FilterText(DeveloperID + "|" + UserID + "|" + Password + "|" + strData)), dt);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Same wrapping as the file path: the message names the position and the
                        // inner exception keeps the cause.
                        throw new Exception(String.Format("Row {0}: {1}", RowCounter, ex.Message), ex);
                    }
                    // Incremented outside the null check, so positions stay aligned with array
                    // indices plus one.
                    RowCounter++;
                }

                //send data table to web service
                InvoicesFromUserBulk(DeveloperID, UserID, Password, dt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same unconfirmed download as InvoicesToUser, turned into a string array by
        /// Common.GenerateArray.
        /// </summary>
        public string[] InvoicesToUserStr(string DeveloperID, string UserID, string Password)
        {
            DataTable dt = InvoicesToUser(DeveloperID, UserID, Password);
            return Common.GenerateArray(dt);
        }
        /// <summary>
        /// Fetches by supplier and bill number, then converts with the same array helper.
        /// </summary>
        public string[] InvoicesToUserBySupplierStr(string DeveloperID, string UserID, string Password, string SupplierID, string BillNumber)
        {
            DataTable dt = InvoicesToUserBySupplierID(DeveloperID, UserID, Password, SupplierID, BillNumber);
            return Common.GenerateArray(dt);
        }
        /// <summary>
        /// BatchID must parse as a Guid, as in InvoicesToUserByBatchID, before the fetch runs.
        /// </summary>
        public string[] InvoicesToUserByBatchIDStr(string DeveloperID, string UserID, string Password, string BatchID)
        {
            DataTable dt = InvoicesToUserByBatchID(DeveloperID, UserID, Password, BatchID);
            return Common.GenerateArray(dt);            
        }
        /// <summary>
        /// Buyer payment details converted with Common.GenerateArray; no confirmation is sent.
        /// </summary>
        public string[] InvoicesPaymentDetailsforBuyerStr(string DeveloperID, string UserID, string Password)
        {
            DataTable dt = InvoicesPaymentDetailsforBuyer(DeveloperID, UserID, Password);
            return Common.GenerateArray(dt);
        }
        /// <summary>
        /// Supplier payment details in array form; confirm separately with
        /// PaymentConfirmDownloadforSupplier.
        /// </summary>
        public string[] InvoicesPaymentDetailsforSupplierStr(string DeveloperID, string UserID, string Password)
        {
            DataTable dt = InvoicesPaymentDetailsforSupplier(DeveloperID, UserID, Password);
            return Common.GenerateArray(dt);
        }
    }
}
