/*
 * Exposes debit-note and credit-note exchange to COM clients by wrapping the wsCrDrNote.CrDrNotes
 * web service client. Each public call that reaches the service builds a new client inside a using
 * block, applies this instance's proxy settings and server choice through Common.SetProxy and
 * Common.SetUrl, makes one remote call and disposes the client, so those properties must be set
 * before the call they should affect. Uploads arrive in one of three forms: a single
 * pipe-separated string of 37 fields, a ready DataTable, or lines of 34 pipe-separated fields read
 * from a file or a string array. The line-based forms are parsed row by row into a typed
 * DataTable, which is sent in one bulk call only after every row parses. Downloads return the
 * service's DataTable directly, as schema-bearing XML text (optionally also saved to a file), or
 * as a string array built by Common.GenerateArray.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace EDE2
{
    /// <summary>
    /// ProgId is the name COM clients use to create the object. AutoDual generates a class
    /// interface that exposes the public members for early and late binding. ComSourceInterfaces
    /// declares ICrDrNotes as the COM event source interface.
    /// </summary>
    [ProgId("EDE2.CrDrNotes")]
    [ComSourceInterfaces(typeof(ICrDrNotes))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class CrDrNotes : ICrDrNotes, IDisposable
    {
        /// <summary>
        /// Proxy settings passed to Common.SetProxy on every service call. They start null and are
        /// read fresh each time, so a change affects only later calls and never a client already in
        /// use.
        /// </summary>
        string _ProxyAddress = null;
        string _ProxyUsername = null;
        string _ProxyPassword = null;
        /// <summary>
        /// Passed to Common.SetUrl on every call and defaults to true. Like the proxy fields, it is
        /// read at call time and not cached in any client.
        /// </summary>
        bool _UseProductionServer = true;
        public string ProxyAddress { get { return _ProxyAddress; } set { _ProxyAddress = value; } }
        public string ProxyUsername { get { return _ProxyUsername; } set { _ProxyUsername = value; } }
        public string ProxyPassword { get { return _ProxyPassword; } set { _ProxyPassword = value; } }
        public bool UseProductionServer { get { return _UseProductionServer; } set { _UseProductionServer = value; } }

        //region Debit Notes
        //debitnotesfromuser
        public void DebitNotesFromUser(string ArgsPipeSeprated)
        {
            // The catch only rethrows with throw;, so parse and service exceptions reach the
            // caller with their stack trace intact. Nothing needs undoing, because the service is
            // contacted only after all 37 fields have parsed.
            try
            {
                // The text goes through Common.FilterText before splitting, so the field count is
                // taken on the filtered string, not on the raw argument.
                var s = Common.FilterText(ArgsPipeSeprated);
                // Split keeps empty entries, so an empty value between two pipes still counts as a
                // field. 36 pipes give exactly 37 fields. A trailing pipe adds a 38th field, and a
                // pipe inside a value shifts every later field.
                string[] args = s.Split('|');
                // The two comparisons together accept exactly 37 fields and reject every other
                // count before any value is parsed.
                if ((args.Length < 37 || args.Length > 37))
                    throw new Exception("Number of Parameters seprated by '|' are Invalid!");

                string DebitNoteNumber;
                string SupplierID;
                string Reason;
                string SupplierProductCode;
                DateTime Date;
                string BuyerProductCode;
                string UPC;
                string BuyerProductName;
                string BuyerProductPack;
                string ProductInfo1;
                string ProductInfo2;
                string ProductInfo3;
                double MRP;
                string Batch;
                DateTime Expiry;
                int PackConversionRatio;
                double QuantityLoose;
                double FreeQuantityLoose;
                double Rate;
                double Amount;
                float Discount;
                double DiscountAmount;
                float AddlScheme;
                double AddlSchemeAmount;
                float AddlDiscount;
                double AddlDiscountAmount;
                string VATApplication;
                float VAT;
                float AddlTax;
                float CST;
                float SGST;
                float CGST;
                float IGST;
                string Remarks;
                double DeductableBeforeDiscount;
                double BaseSchemeQuantity;
                double BaseSchemeFreeQuantity;
                
                // The single-note field order differs from the 34-field row format in
                // AddRowDebitNotes. Here the supplier ID, reason and supplier product code come
                // before the date at position 4, and three ProductInfo fields sit at positions 9
                // to 11.
                DebitNoteNumber = args[0];
                SupplierID = args[1];
                Reason = args[2];
                SupplierProductCode = args[3];
                // The en-GB culture reads numeric dates day-first, so a month-first value is
                // either read with day and month swapped or rejected. Convert.ToDateTime throws
                // FormatException on an empty or unparsable field, which aborts the call before
                // the client is created.
                Date = Convert.ToDateTime(args[4],(new CultureInfo("en-GB")));
                BuyerProductCode = args[5];
                UPC = args[6];
                BuyerProductName = args[7];
                BuyerProductPack = args[8];
                ProductInfo1 = args[9];
                ProductInfo2 = args[10];
                ProductInfo3 = args[11];
                // Numeric fields use TryParse with the current thread culture and ignore the
                // result. An empty or malformed value therefore becomes 0 instead of failing; for
                // example, "abc" for MRP is sent as 0.0. Decimal and thousands separators follow
                // the machine culture, unlike the fixed en-GB dates.
                double.TryParse(args[12], out MRP);
                Batch = args[13];
                Expiry = Convert.ToDateTime(args[14],(new CultureInfo("en-GB")));
                // A ratio with a fractional part such as "2.5", or one beyond int range, fails
                // TryParse and is sent as 0.
                int.TryParse(args[15], out PackConversionRatio);
                double.TryParse(args[16], out QuantityLoose);
                double.TryParse(args[17], out FreeQuantityLoose);
                double.TryParse(args[18], out Rate);
                double.TryParse(args[19], out Amount);
                float.TryParse(args[20], out Discount);
                double.TryParse(args[21], out DiscountAmount);
                float.TryParse(args[22], out AddlScheme);
                double.TryParse(args[23], out AddlSchemeAmount);
                float.TryParse(args[24], out AddlDiscount);
                double.TryParse(args[25], out AddlDiscountAmount);
                VATApplication = args[26];
                float.TryParse(args[27], out VAT);
                float.TryParse(args[28], out AddlTax);
                float.TryParse(args[29], out CST);
                float.TryParse(args[30], out SGST);
                float.TryParse(args[31], out CGST);
                float.TryParse(args[32], out IGST);
                Remarks = args[33];
                double.TryParse(args[34], out DeductableBeforeDiscount);
                double.TryParse(args[35], out BaseSchemeQuantity);
                double.TryParse(args[36], out BaseSchemeFreeQuantity);

                // The client is created and disposed per call by this using block, which is why
                // the class itself holds no connection state between calls.
                using (wsCrDrNote.CrDrNotes objWS = new wsCrDrNote.CrDrNotes())
                {
                    // Proxy and URL are applied to this fresh client before the remote method
                    // runs. Without these two calls, the per-call client would not carry this
                    // instance's settings.
                    Common.SetProxy(objWS, ProxyAddress, ProxyUsername, ProxyPassword);
                    Common.SetUrl(objWS, UseProductionServer);
                    // Arguments are passed by position, so their order must match the service
                    // method exactly. Swapping two fields of the same type would still compile but
                    // would send values to the wrong fields.
                    objWS.DebitNotesFromUser(DebitNoteNumber, SupplierID, Reason,
                    SupplierProductCode, Date, BuyerProductCode, UPC, BuyerProductName,
                    BuyerProductPack, ProductInfo1, ProductInfo2, ProductInfo3,
                    MRP, Batch, Expiry, PackConversionRatio,
                    QuantityLoose, FreeQuantityLoose, Rate, Amount, Discount,
                    DiscountAmount, AddlScheme, AddlSchemeAmount, AddlDiscount,
                    AddlDiscountAmount, VATApplication, VAT, AddlTax, CST, SGST,
                    CGST, IGST, Remarks, DeductableBeforeDiscount, BaseSchemeQuantity,
                    BaseSchemeFreeQuantity);
                }
            }
            catch
            {
                throw;
            }
        }
        //debitnotesfromuserbulk
        public void DebitNotesFromUserBulk(string DeveloperID, string UserID, string Password, DataTable dt)
        {
            // Sends the caller's DataTable without checking its columns. The CSV and array paths
            // build their tables with the 34 columns that AddRowDebitNotes fills.
            using (wsCrDrNote.CrDrNotes objWS = new wsCrDrNote.CrDrNotes())
            {
                Common.SetProxy(objWS, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(objWS, UseProductionServer);
                objWS.DebitNotesFromUserBulk(DeveloperID, UserID, Password, dt);
            }
        }
        //debitnotesfromusercsv
        public void DebitNotesFromUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            // The table name and the 34 typed columns below define what the bulk upload sends.
            // AddRowDebitNotes writes to these columns by name, so any added, renamed or removed
            // column must be mirrored there and in DebitNotesFromUserArray, or row filling throws.
            DataTable dt = new DataTable("DebitNote");
            // Starts at 1 and advances only after a row succeeds, so at any failure it holds the
            // 1-based number of the failing line.
            Int64 RowCounter = 1;
            try
            {
                dt.Columns.Add("DebitNoteNumber", typeof(string));
                dt.Columns.Add("Date", typeof(DateTime));
                dt.Columns.Add("SupplierID", typeof(string));
                dt.Columns.Add("Reason", typeof(string));
                dt.Columns.Add("SupplierProductCode", typeof(string));
                dt.Columns.Add("UPC", typeof(string));
                dt.Columns.Add("BuyerProductCode", typeof(string));
                dt.Columns.Add("BuyerProductName", typeof(string));
                dt.Columns.Add("BuyerProductPack", typeof(string));
                dt.Columns.Add("MRP", typeof(double));
                dt.Columns.Add("Batch", typeof(string));
                dt.Columns.Add("Expiry", typeof(DateTime));
                dt.Columns.Add("PackConversionRatio", typeof(int));
                dt.Columns.Add("QuantityLoose", typeof(double));
                dt.Columns.Add("FreeQuantityLoose", typeof(double));
                dt.Columns.Add("Rate", typeof(double));
                dt.Columns.Add("Amount", typeof(double));
                dt.Columns.Add("Discount", typeof(float));
                dt.Columns.Add("DiscountAmount", typeof(double));
                dt.Columns.Add("AddlScheme", typeof(float));
                dt.Columns.Add("AddlSchemeAmount", typeof(double));
                dt.Columns.Add("AddlDiscount", typeof(float));
                dt.Columns.Add("AddlDiscountAmount", typeof(double));
                dt.Columns.Add("VATApplication", typeof(string));
                dt.Columns.Add("VAT", typeof(float));
                dt.Columns.Add("AddlTax", typeof(float));
                dt.Columns.Add("CST", typeof(float));
                dt.Columns.Add("SGST", typeof(float));
                dt.Columns.Add("CGST", typeof(float));
                dt.Columns.Add("IGST", typeof(float));
                dt.Columns.Add("Remarks", typeof(string));
                dt.Columns.Add("DeductableBeforeDiscount", typeof(double));
                dt.Columns.Add("BaseSchemeQuantity", typeof(double));
                dt.Columns.Add("BaseSchemeFreeQuantity", typeof(double));

                // The file that gets opened is the path returned by
                // Common.RootFileNameAndEnsureTargetFolderExists, not FileWithPath as passed.
                string SourceFilePath = Common.RootFileNameAndEnsureTargetFolderExists(FileWithPath);
                // StreamReader detects a byte order mark and otherwise reads UTF-8. The using
                // block closes the file even when a row throws.
                using (TextReader myDataFile = new StreamReader(File.OpenRead(SourceFilePath)))
                {
                    string ThisRow;
                    // Every line, including the first, is parsed as data; no header is skipped. A
                    // header line would therefore be reported as a failure at row 1.
                    while ((ThisRow = myDataFile.ReadLine()) != null)
                    {
                        try
                        {
                            AddRowDebitNotes(ThisRow, dt);
                        }
                        catch (Exception ee)
                        {
                            // Any row failure is wrapped with its 1-based line number, and the
                            // original exception is kept as InnerException. For example, a bad
                            // expiry on the third line is reported as "Row 3: ...". The first bad
                            // row stops the whole upload.
                            throw new Exception(string.Format("Row {0}: {1}", RowCounter, ee.Message), ee);
                        }
                        RowCounter++;
                    }
                    myDataFile.Close();
                }

                // The bulk upload runs only after the whole file has parsed, so this path sends
                // either every line in one call or nothing.
                DebitNotesFromUserBulk(DeveloperID, UserID, Password, dt);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Parses one 34-field line into a new row of dt and appends it. DebitNotesFromUserCSV and
        /// DebitNotesFromUserArray both use it. Unlike the 37-field single-note format, the date is
        /// the second field and there are no ProductInfo fields.
        /// </summary>
        private void AddRowDebitNotes(string ArgsPipeSeprated, DataTable dt)
        {
            // Filtering happens before splitting, as on the single debit-note path.
            var s = Common.FilterText(ArgsPipeSeprated);
            string[] args = s.Split('|');
            // The negated range accepts only exactly 34 fields, which means 33 pipes per line.
            if (!(args.Length >= 34 && args.Length <= 34))
                throw new Exception("Number of Parameters seprated by '|' are Invalid!");

            string DebitNoteNumber;
            DateTime Date;
            string SupplierID;
            string Reason;
            string SupplierProductCode;
            string UPC;
            string BuyerProductCode;
            string BuyerProductName;
            string BuyerProductPack;
            double MRP;
            string Batch;
            DateTime Expiry;
            int PackConversionRatio;
            double QuantityLoose;
            double FreeQuantityLoose;
            double Rate;
            double Amount;
            float Discount;
            double DiscountAmount;
            float AddlScheme;
            double AddlSchemeAmount;
            float AddlDiscount;
            double AddlDiscountAmount;
            string VATApplication;
            float VAT;
            float AddlTax;
            float CST;
            float SGST;
            float CGST;
            float IGST;
            string Remarks;
            double DeductableBeforeDiscount;
            double BaseSchemeQuantity;
            double BaseSchemeFreeQuantity;

            // Positions follow the column order of the bulk table: note number, date, supplier ID,
            // reason, then supplier product code, UPC and the buyer product fields.
            DebitNoteNumber = args[0];
            // Dates are parsed day-first with en-GB. An empty or invalid date throws here, and the
            // caller reports it as a "Row N" error.
            Date = Convert.ToDateTime(args[1], (new CultureInfo("en-GB")));
            SupplierID = args[2];
            Reason = args[3];
            SupplierProductCode = args[4];
            UPC = args[5];
            BuyerProductCode = args[6];
            BuyerProductName = args[7];
            BuyerProductPack = args[8];
            // A failed TryParse yields 0, so a malformed amount, rate or tax value is uploaded as
            // zero without any row error. Only the two date fields and the field count can reject
            // a row.
            double.TryParse(args[9], out MRP);
            Batch = args[10];
            // Expiry is required in the same day-first form as Date. An empty value throws instead
            // of defaulting.
            Expiry = Convert.ToDateTime(args[11],(new CultureInfo("en-GB")));
            int.TryParse(args[12], out PackConversionRatio);
            double.TryParse(args[13], out QuantityLoose);
            double.TryParse(args[14], out FreeQuantityLoose);
            double.TryParse(args[15], out Rate);
            double.TryParse(args[16], out Amount);
            float.TryParse(args[17], out Discount);
            double.TryParse(args[18], out DiscountAmount);
            float.TryParse(args[19], out AddlScheme);
            double.TryParse(args[20], out AddlSchemeAmount);
            float.TryParse(args[21], out AddlDiscount);
            double.TryParse(args[22], out AddlDiscountAmount);
            VATApplication = args[23];
            float.TryParse(args[24], out VAT);
            float.TryParse(args[25], out AddlTax);
            float.TryParse(args[26], out CST);
            float.TryParse(args[27], out SGST);
            float.TryParse(args[28], out CGST);
            float.TryParse(args[29], out IGST);
            Remarks = args[30];
            double.TryParse(args[31], out DeductableBeforeDiscount);
            double.TryParse(args[32], out BaseSchemeQuantity);
            double.TryParse(args[33], out BaseSchemeFreeQuantity);

            // NewRow creates a row with dt's schema. Assigning by column name throws if dt lacks
            // that column. Each value already has its column's type, so no conversion failures
            // arise.
            DataRow dr = dt.NewRow();
            dr["DebitNoteNumber"] = DebitNoteNumber;
            dr["Date"] = Date;
            dr["SupplierID"] = SupplierID;
            dr["Reason"] = Reason;
            dr["SupplierProductCode"] = SupplierProductCode;
            dr["UPC"] = UPC;
            dr["BuyerProductCode"] = BuyerProductCode;
            dr["BuyerProductName"] = BuyerProductName;
            dr["BuyerProductPack"] = BuyerProductPack;
            dr["MRP"] = MRP;
            dr["Batch"] = Batch;
            dr["Expiry"] = Expiry;
            dr["PackConversionRatio"] = PackConversionRatio;
            dr["QuantityLoose"] = QuantityLoose;
            dr["FreeQuantityLoose"] = FreeQuantityLoose;
            dr["Rate"] = Rate;
            dr["Amount"] = Amount;
            dr["Discount"] = Discount;
            dr["DiscountAmount"] = DiscountAmount;
            dr["AddlScheme"] = AddlScheme;
            dr["AddlSchemeAmount"] = AddlSchemeAmount;
            dr["AddlDiscount"] = AddlDiscount;
            dr["AddlDiscountAmount"] = AddlDiscountAmount;
            dr["VATApplication"] = VATApplication;
            dr["VAT"] = VAT;
            dr["AddlTax"] = AddlTax;
            dr["CST"] = CST;
            dr["SGST"] = SGST;
            dr["CGST"] = CGST;
            dr["IGST"] = IGST;
            dr["Remarks"] = Remarks;
            dr["DeductableBeforeDiscount"] = DeductableBeforeDiscount;
            dr["BaseSchemeQuantity"] = BaseSchemeQuantity;
            dr["BaseSchemeFreeQuantity"] = BaseSchemeFreeQuantity;

            // The row joins the table only after every field is set, so a throw earlier in this
            // method leaves no partial row in dt.
            dt.Rows.Add(dr);
        }
        //debitnotestouser
        public DataTable DebitNotesToUser(string DeveloperID, string UserID, string Password)
        {
            // Returns the service's table as it is. The using block disposes only the client, and
            // the DataTable stays usable by the caller.
            using (wsCrDrNote.CrDrNotes objWS = new wsCrDrNote.CrDrNotes())
            {
                Common.SetProxy(objWS, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(objWS, UseProductionServer);
                // Only the credentials go to the service; this method adds no filtering of its
                // own.
                return objWS.DebitNotesToUser(DeveloperID, UserID, Password);
            }
        }
        //debitnotestouserxml
        public string DebitNotesToUserXML(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            // One service call supplies both the optional file and the returned string, so they
            // always hold the same rows.
            DataTable dt = DebitNotesToUser(DeveloperID, UserID, Password);
            // A null or empty path skips the file. Any other path is written directly, replacing
            // an existing file, and I/O errors propagate before any string is built.
            if (!string.IsNullOrEmpty(FileWithPath))
                dt.WriteXml(FileWithPath,XmlWriteMode.WriteSchema);
            // The memory stream is disposed in finally, whether serialisation and decoding succeed
            // or throw.
            var memStream = new MemoryStream();
            try
            {
                // WriteSchema puts the table schema ahead of the rows, so ReadXml can rebuild the
                // typed columns instead of loading plain strings.
                dt.WriteXml(memStream, XmlWriteMode.WriteSchema);
                // After WriteXml the stream position is at the end. The stream is therefore
                // rewound before its whole content is copied into a buffer sized from Length.
                byte[] bb = new byte[memStream.Length];
                memStream.Seek(0, SeekOrigin.Begin);
                memStream.Read(bb, 0, (int)memStream.Length);
                // The serialised bytes are decoded as UTF-8 to form the returned text.
                return System.Text.Encoding.UTF8.GetString(bb);
            }
            finally
            {
                if (memStream != null)
                    memStream.Dispose();
            }
        }
        //debitnotestouserbycompanionid
        public DataTable DebitNotesToUserByCompanionID(string DeveloperID, string UserID, string Password, string PartnerID, string DebitNoteNumber)
        {
            // Looks up notes on the service by partner ID and note number. Both strings are passed
            // on without any local check.
            using (wsCrDrNote.CrDrNotes objWS = new wsCrDrNote.CrDrNotes())
            {
                Common.SetProxy(objWS, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(objWS, UseProductionServer);
                return objWS.DebitNotesToUserByCompanionID(DeveloperID, UserID, Password, PartnerID, DebitNoteNumber);
            }
        }
        //debitnotestouserbycompanionidxml
        public string DebitNotesToUserByCompanionIDXML(string DeveloperID, string UserID, string Password, string PartnerID, string DebitNoteNumber, string FileWithPath)
        {
            // Same serialisation as DebitNotesToUserXML, applied to the companion-ID lookup
            // result.
            DataTable dt = DebitNotesToUserByCompanionID(DeveloperID, UserID, Password, PartnerID, DebitNoteNumber);
            if (!string.IsNullOrEmpty(FileWithPath))
                dt.WriteXml(FileWithPath,XmlWriteMode.WriteSchema);
            var memStream = new MemoryStream();
            try
            {
                dt.WriteXml(memStream, XmlWriteMode.WriteSchema);
                byte[] bb = new byte[memStream.Length];
                memStream.Seek(0, SeekOrigin.Begin);
                memStream.Read(bb, 0, (int)memStream.Length);
                return System.Text.Encoding.UTF8.GetString(bb);
            }
            finally
            {
                if (memStream != null)
                    memStream.Dispose();
            }
        }
        //debitnotestouserbybatchid
        public DataTable DebitNotesToUserByBatchID(string DeveloperID, string UserID, string Password, string BatchID)
        {
            // The batch ID is parsed before any client is created. A malformed value throws
            // FormatException and null throws ArgumentNullException, both without contacting the
            // service.
            var guid = new Guid(BatchID);
            using (wsCrDrNote.CrDrNotes objWS = new wsCrDrNote.CrDrNotes())
            {
                Common.SetProxy(objWS, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(objWS, UseProductionServer);
                return objWS.DebitNotesToUserByBatchID(DeveloperID, UserID, Password, guid);
            }
        }
        //endregion
        //region Credit Notes
        //creditnotesfromuser
        public void CreditNotesFromUser(string ArgsPipeSeprated)
        {
            // As in the debit version, the catch only rethrows, so all failures reach the caller
            // unchanged.
            try
            {
                // The argument is split exactly as passed. Unlike DebitNotesFromUser and
                // AddRowCreditNotes, it is not run through Common.FilterText first.
                var s = ArgsPipeSeprated;
                string[] args = s.Split('|');
                // Accepts exactly 37 fields, meaning 36 pipes.
                if ((args.Length < 37 || args.Length > 37))
                    throw new Exception("Number of Parameters seprated by '|' are Invalid!");

                string CreditNoteNumber;
                string BuyerID;
                string Reason;
                string BuyerProductCode;
                DateTime Date;
                string SupplierProductCode;
                string UPC;
                string SupplierProductName;
                string SupplierProductPack;
                string ProductInfo1;
                string ProductInfo2;
                string ProductInfo3;
                double MRP;
                string Batch;
                DateTime Expiry;
                int PackConversionRatio;
                double QuantityLoose;
                double FreeQuantityLoose;
                double Rate;
                double Amount;
                float Discount;
                double DiscountAmount;
                float AddlScheme;
                double AddlSchemeAmount;
                float AddlDiscount;
                double AddlDiscountAmount;
                string VATApplication;
                float VAT;
                float AddlTax;
                float CST;
                float SGST;
                float CGST;
                float IGST;
                string Remarks;
                double DeductableBeforeDiscount;
                double BaseSchemeQuantity;
                double BaseSchemeFreeQuantity;

                
                // Same 37-field layout as the single debit note with the parties swapped. Buyer ID
                // is at position 1, buyer product code comes before the date, and supplier product
                // name and pack are at positions 7 and 8.
                CreditNoteNumber = args[0];
                BuyerID = args[1];
                Reason = args[2];
                BuyerProductCode = args[3];
                // Day-first en-GB dates. An unparsable date or expiry throws before the client is
                // created.
                Date = Convert.ToDateTime(args[4],(new CultureInfo("en-GB")));
                SupplierProductCode = args[5];
                UPC = args[6];
                SupplierProductName = args[7];
                SupplierProductPack = args[8];
                ProductInfo1 = args[9];
                ProductInfo2 = args[10];
                ProductInfo3 = args[11];
                // As on the debit path, a numeric field that fails to parse is sent as 0, using
                // the current culture's separators.
                double.TryParse(args[12], out MRP);
                Batch = args[13];
                Expiry = Convert.ToDateTime(args[14],(new CultureInfo("en-GB")));
                int.TryParse(args[15], out PackConversionRatio);
                double.TryParse(args[16], out QuantityLoose);
                double.TryParse(args[17], out FreeQuantityLoose);
                double.TryParse(args[18], out Rate);
                double.TryParse(args[19], out Amount);
                float.TryParse(args[20], out Discount);
                double.TryParse(args[21], out DiscountAmount);
                float.TryParse(args[22], out AddlScheme);
                double.TryParse(args[23], out AddlSchemeAmount);
                float.TryParse(args[24], out AddlDiscount);
                double.TryParse(args[25], out AddlDiscountAmount);
                VATApplication = args[26];
                float.TryParse(args[27], out VAT);
                float.TryParse(args[28], out AddlTax);
                float.TryParse(args[29], out CST);
                float.TryParse(args[30], out SGST);
                float.TryParse(args[31], out CGST);
                float.TryParse(args[32], out IGST);
                Remarks = args[33];
                double.TryParse(args[34], out DeductableBeforeDiscount);
                double.TryParse(args[35], out BaseSchemeQuantity);
                double.TryParse(args[36], out BaseSchemeFreeQuantity);

                // Per-call client with this instance's proxy and server choice, disposed when the
                // using block ends.
                using (wsCrDrNote.CrDrNotes objWS = new wsCrDrNote.CrDrNotes())
                {
                    Common.SetProxy(objWS, ProxyAddress, ProxyUsername, ProxyPassword);
                    Common.SetUrl(objWS, UseProductionServer);
                
                    // Positional call, so the order here must match the service's credit-note
                    // method, which starts with the buyer-side fields.
                    objWS.CreditNotesFromUser(CreditNoteNumber, BuyerID, Reason,
                    BuyerProductCode, Date, SupplierProductCode, UPC, SupplierProductName,
                    SupplierProductPack, ProductInfo1, ProductInfo2, ProductInfo3,
                    MRP, Batch, Expiry, PackConversionRatio,
                    QuantityLoose, FreeQuantityLoose, Rate, Amount, Discount,
                    DiscountAmount, AddlScheme, AddlSchemeAmount, AddlDiscount,
                    AddlDiscountAmount, VATApplication, VAT, AddlTax, CST, SGST,
                    CGST, IGST, Remarks, DeductableBeforeDiscount, BaseSchemeQuantity,
                    BaseSchemeFreeQuantity);
                }
            }
            catch
            {
                throw;
            }
        }
        //creditnotesfromuserbulk
        public void CreditNotesFromUserBulk(string DeveloperID, string UserID, string Password, DataTable dt)
        {
            // Sends dt as given. The CSV and array credit paths build it with the columns that
            // AddRowCreditNotes fills.
            using (wsCrDrNote.CrDrNotes objWS = new wsCrDrNote.CrDrNotes())
            {
                Common.SetProxy(objWS, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(objWS, UseProductionServer);
                objWS.CreditNotesFromUserBulk(DeveloperID, UserID, Password, dt);
            }
        }
        //creditnotesfromusercsv
        public void CreditNotesFromUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            // These column names must match the ones AddRowCreditNotes assigns and the list in
            // CreditNotesFromUserArray. The credit table swaps supplier and buyer names but
            // otherwise mirrors the debit table column for column.
            DataTable dt = new DataTable("CreditNote");
            Int64 RowCounter = 1;
            try
            {
                dt.Columns.Add("CreditNoteNumber", typeof(string));
                dt.Columns.Add("Date", typeof(DateTime));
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
                dt.Columns.Add("PackConversionRatio", typeof(int));
                dt.Columns.Add("QuantityLoose", typeof(double));
                dt.Columns.Add("FreeQuantityLoose", typeof(double));
                dt.Columns.Add("Rate", typeof(double));
                dt.Columns.Add("Amount", typeof(double));
                dt.Columns.Add("Discount", typeof(float));
                dt.Columns.Add("DiscountAmount", typeof(double));
                dt.Columns.Add("AddlScheme", typeof(float));
                dt.Columns.Add("AddlSchemeAmount", typeof(double));
                dt.Columns.Add("AddlDiscount", typeof(float));
                dt.Columns.Add("AddlDiscountAmount", typeof(double));
                dt.Columns.Add("VATApplication", typeof(string));
                dt.Columns.Add("VAT", typeof(float));
                dt.Columns.Add("AddlTax", typeof(float));
                dt.Columns.Add("CST", typeof(float));
                dt.Columns.Add("SGST", typeof(float));
                dt.Columns.Add("CGST", typeof(float));
                dt.Columns.Add("IGST", typeof(float));
                dt.Columns.Add("Remarks", typeof(string));
                dt.Columns.Add("DeductableBeforeDiscount", typeof(double));
                dt.Columns.Add("BaseSchemeQuantity", typeof(double));
                dt.Columns.Add("BaseSchemeFreeQuantity", typeof(double));

                // Opens the path returned by Common.RootFileNameAndEnsureTargetFolderExists rather
                // than FileWithPath directly.
                string SourceFilePath = Common.RootFileNameAndEnsureTargetFolderExists(FileWithPath);
                using (TextReader myDataFile = new StreamReader(File.OpenRead(SourceFilePath)))
                {
                    string ThisRow;
                    // Each line, including the first, is parsed as a data row; no header is
                    // skipped.
                    while ((ThisRow = myDataFile.ReadLine()) != null)
                    {
                        try
                        {
                            AddRowCreditNotes(ThisRow, dt);
                        }
                        catch (Exception ee)
                        {
                            // The first failing line aborts with its 1-based number. Rows parsed
                            // before it are discarded with the table, and nothing is uploaded.
                            throw new Exception(string.Format("Row {0}: {1}", RowCounter, ee.Message), ee);
                        }
                        RowCounter++;
                    }
                    myDataFile.Close();
                }

                // One bulk upload, made only after the whole file has parsed.
                CreditNotesFromUserBulk(DeveloperID, UserID, Password, dt);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Credit counterpart of AddRowDebitNotes. It filters the line, splits it into exactly 34
        /// fields, parses them and appends one row; the date is the second field here too.
        /// </summary>
        private void AddRowCreditNotes(string ArgsPipeSeprated, DataTable dt)
        {
            var s = Common.FilterText(ArgsPipeSeprated);
            string[] args = s.Split('|');
            // Rejects any field count other than 34.
            if ((args.Length < 34 || args.Length > 34))
                throw new Exception("Number of Parameters seprated by '|' are Invalid!");

            string CreditNoteNumber;
            DateTime Date;
            string BuyerID;
            string Reason;
            string BuyerProductCode;
            string UPC;
            string SupplierProductCode;
            string SupplierProductName;
            string SupplierProductPack;
            double MRP;
            string Batch;
            DateTime Expiry;
            int PackConversionRatio;
            double QuantityLoose;
            double FreeQuantityLoose;
            double Rate;
            double Amount;
            float Discount;
            double DiscountAmount;
            float AddlScheme;
            double AddlSchemeAmount;
            float AddlDiscount;
            double AddlDiscountAmount;
            string VATApplication;
            float VAT;
            float AddlTax;
            float CST;
            float SGST;
            float CGST;
            float IGST;
            string Remarks;
            double DeductableBeforeDiscount;
            double BaseSchemeQuantity;
            double BaseSchemeFreeQuantity;

            // Positions mirror the credit columns: buyer ID at 2, buyer product code at 4, and
            // supplier product code, name and pack at 6 to 8.
            CreditNoteNumber = args[0];
            Date = Convert.ToDateTime(args[1],(new CultureInfo("en-GB")));
            BuyerID = args[2];
            Reason = args[3];
            BuyerProductCode = args[4];
            UPC = args[5];
            SupplierProductCode = args[6];
            SupplierProductName = args[7];
            SupplierProductPack = args[8];
            double.TryParse(args[9], out MRP);
            Batch = args[10];
            // Expiry needs the same day-first form as Date. An empty value throws instead of
            // defaulting.
            Expiry = Convert.ToDateTime(args[11],(new CultureInfo("en-GB")));
            int.TryParse(args[12], out PackConversionRatio);
            double.TryParse(args[13], out QuantityLoose);
            double.TryParse(args[14], out FreeQuantityLoose);
            double.TryParse(args[15], out Rate);
            double.TryParse(args[16], out Amount);
            float.TryParse(args[17], out Discount);
            double.TryParse(args[18], out DiscountAmount);
            float.TryParse(args[19], out AddlScheme);
            double.TryParse(args[20], out AddlSchemeAmount);
            float.TryParse(args[21], out AddlDiscount);
            double.TryParse(args[22], out AddlDiscountAmount);
            VATApplication = args[23];
            float.TryParse(args[24], out VAT);
            float.TryParse(args[25], out AddlTax);
            float.TryParse(args[26], out CST);
            float.TryParse(args[27], out SGST);
            float.TryParse(args[28], out CGST);
            float.TryParse(args[29], out IGST);
            Remarks = args[30];
            double.TryParse(args[31], out DeductableBeforeDiscount);
            double.TryParse(args[32], out BaseSchemeQuantity);
            double.TryParse(args[33], out BaseSchemeFreeQuantity);

            // Values are assigned by column name, so the column set built by the caller decides
            // whether this succeeds.
            DataRow dr = dt.NewRow();
            dr["CreditNoteNumber"] = CreditNoteNumber;
            dr["Date"] = Date;
            dr["BuyerID"] = BuyerID;
            dr["Reason"] = Reason;
            dr["BuyerProductCode"] = BuyerProductCode;
            dr["UPC"] = UPC;
            dr["SupplierProductCode"] = SupplierProductCode;
            dr["SupplierProductName"] = SupplierProductName;
            dr["SupplierProductPack"] = SupplierProductPack;
            dr["MRP"] = MRP;
            dr["Batch"] = Batch;
            dr["Expiry"] = Expiry;
            dr["PackConversionRatio"] = PackConversionRatio;
            dr["QuantityLoose"] = QuantityLoose;
            dr["FreeQuantityLoose"] = FreeQuantityLoose;
            dr["Rate"] = Rate;
            dr["Amount"] = Amount;
            dr["Discount"] = Discount;
            dr["DiscountAmount"] = DiscountAmount;
            dr["AddlScheme"] = AddlScheme;
            dr["AddlSchemeAmount"] = AddlSchemeAmount;
            dr["AddlDiscount"] = AddlDiscount;
            dr["AddlDiscountAmount"] = AddlDiscountAmount;
            dr["VATApplication"] = VATApplication;
            dr["VAT"] = VAT;
            dr["AddlTax"] = AddlTax;
            dr["CST"] = CST;
            dr["SGST"] = SGST;
            dr["CGST"] = CGST;
            dr["IGST"] = IGST;
            dr["Remarks"] = Remarks;
            dr["DeductableBeforeDiscount"] = DeductableBeforeDiscount;
            dr["BaseSchemeQuantity"] = BaseSchemeQuantity;
            dr["BaseSchemeFreeQuantity"] = BaseSchemeFreeQuantity;

            // The row is appended only after every field is set, so a failed parse leaves dt
            // unchanged.
            dt.Rows.Add(dr);
        }
        //creditnotestouser
        public DataTable CreditNotesToUser(string DeveloperID, string UserID, string Password)
        {
            // Fresh client per call. The returned DataTable remains valid after the client is
            // disposed.
            using (wsCrDrNote.CrDrNotes objWS = new wsCrDrNote.CrDrNotes())
            {
                Common.SetProxy(objWS, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(objWS, UseProductionServer);
                return objWS.CreditNotesToUser(DeveloperID, UserID, Password);
            }
        }
        //creditnotestouserxml
        public string CreditNotesToUserXML(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            // Same XML output as the debit version: an optional file copy, then the schema-bearing
            // XML returned as decoded UTF-8 text.
            DataTable dt = CreditNotesToUser(DeveloperID, UserID, Password);
            if (!string.IsNullOrEmpty(FileWithPath))
                dt.WriteXml(FileWithPath,XmlWriteMode.WriteSchema);
            var memStream = new MemoryStream();
            try
            {
                dt.WriteXml(memStream, XmlWriteMode.WriteSchema);
                byte[] bb = new byte[memStream.Length];
                memStream.Seek(0, SeekOrigin.Begin);
                memStream.Read(bb, 0, (int)memStream.Length);
                return System.Text.Encoding.UTF8.GetString(bb);
            }
            finally
            {
                if (memStream != null)
                    memStream.Dispose();
            }
        }
        //creditnotestouserbycompanionid
        public DataTable CreditNotesToUserByCompanionID(string DeveloperID, string UserID, string Password, string PartnerID, string CreditNoteNumber)
        {
            // Companion-ID lookup for credit notes. The partner ID and note number go to the
            // service unchecked.
            using (wsCrDrNote.CrDrNotes objWS = new wsCrDrNote.CrDrNotes())
            {
                Common.SetProxy(objWS, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(objWS, UseProductionServer);
                return objWS.CreditNotesToUserByCompanionID(DeveloperID, UserID, Password, PartnerID, CreditNoteNumber);
            }
        }
        //creditnotestouserbycompanionidxml
        public string CreditNotesToUserByCompanionIDXML(string DeveloperID, string UserID, string Password, string PartnerID, string CreditNoteNumber, string FileWithPath)
        {
            // Companion-ID credit lookup, serialised to file and string the same way as
            // CreditNotesToUserXML.
            DataTable dt = CreditNotesToUserByCompanionID(DeveloperID, UserID, Password, PartnerID, CreditNoteNumber);
            if (!string.IsNullOrEmpty(FileWithPath))
                dt.WriteXml(FileWithPath,XmlWriteMode.WriteSchema);
            var memStream = new MemoryStream();
            try
            {
                dt.WriteXml(memStream, XmlWriteMode.WriteSchema);
                byte[] bb = new byte[memStream.Length];
                memStream.Seek(0, SeekOrigin.Begin);
                memStream.Read(bb, 0, (int)memStream.Length);
                return System.Text.Encoding.UTF8.GetString(bb);
            }
            finally
            {
                if (memStream != null)
                    memStream.Dispose();
            }
        }
        //creditnotestouserbybatchid
        public DataTable CreditNotesToUserByBatchID(string DeveloperID, string UserID, string Password, string BatchID)
        {
            // The GUID is parsed first, so a malformed batch ID fails locally before any client
            // exists.
            var guid = new Guid(BatchID);
            using (wsCrDrNote.CrDrNotes objWS = new wsCrDrNote.CrDrNotes())
            {
                Common.SetProxy(objWS, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(objWS, UseProductionServer);
                return objWS.CreditNotesToUserByBatchID(DeveloperID, UserID, Password, guid);
            }
        }
        //endregion
        //confirmdownload
        public void ConfirmDownload(string BatchID)
        {
            // The batch ID is parsed locally before the service is called. Unlike the other
            // service calls, this one takes no developer or user credentials.
            var guid = new Guid(BatchID);
            using (wsCrDrNote.CrDrNotes objWS = new wsCrDrNote.CrDrNotes())
            {
                Common.SetProxy(objWS, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(objWS, UseProductionServer);
                // Reports the batch to the service by GUID. Any service failure propagates to the
                // caller.
                objWS.ConfirmDownload(guid);
            }
        }
        //Dispose
        public void Dispose()
        {
        }


        /// <summary>
        /// Array counterpart of DebitNotesFromUserCSV. Each element is one 34-field line parsed by
        /// AddRowDebitNotes, and the table is sent in one bulk call only after every element
        /// parses.
        /// </summary>
        public void DebitNotesFromUserArray(string DeveloperID, string UserID, string Password, string[] DrNoteArr)
        {
            // This column list is the same as the one in DebitNotesFromUserCSV. Both must stay in
            // step with the names AddRowDebitNotes assigns.
            DataTable dt = new DataTable("DebitNote");
            Int64 RowCounter = 1;
            try
            {
                dt.Columns.Add("DebitNoteNumber", typeof (string));
                dt.Columns.Add("Date", typeof (DateTime));
                dt.Columns.Add("SupplierID", typeof (string));
                dt.Columns.Add("Reason", typeof (string));
                dt.Columns.Add("SupplierProductCode", typeof (string));
                dt.Columns.Add("UPC", typeof (string));
                dt.Columns.Add("BuyerProductCode", typeof (string));
                dt.Columns.Add("BuyerProductName", typeof (string));
                dt.Columns.Add("BuyerProductPack", typeof (string));
                dt.Columns.Add("MRP", typeof (double));
                dt.Columns.Add("Batch", typeof (string));
                dt.Columns.Add("Expiry", typeof (DateTime));
                dt.Columns.Add("PackConversionRatio", typeof (int));
                dt.Columns.Add("QuantityLoose", typeof (double));
                dt.Columns.Add("FreeQuantityLoose", typeof (double));
                dt.Columns.Add("Rate", typeof (double));
                dt.Columns.Add("Amount", typeof (double));
                dt.Columns.Add("Discount", typeof (float));
                dt.Columns.Add("DiscountAmount", typeof (double));
                dt.Columns.Add("AddlScheme", typeof (float));
                dt.Columns.Add("AddlSchemeAmount", typeof (double));
                dt.Columns.Add("AddlDiscount", typeof (float));
                dt.Columns.Add("AddlDiscountAmount", typeof (double));
                dt.Columns.Add("VATApplication", typeof (string));
                dt.Columns.Add("VAT", typeof (float));
                dt.Columns.Add("AddlTax", typeof (float));
                dt.Columns.Add("CST", typeof (float));
                dt.Columns.Add("SGST", typeof (float));
                dt.Columns.Add("CGST", typeof (float));
                dt.Columns.Add("IGST", typeof (float));
                dt.Columns.Add("Remarks", typeof (string));
                dt.Columns.Add("DeductableBeforeDiscount", typeof (double));
                dt.Columns.Add("BaseSchemeQuantity", typeof (double));
                dt.Columns.Add("BaseSchemeFreeQuantity", typeof (double));

                // A null array makes foreach throw, and the catch below rethrows it. An empty
                // array sends an empty table to the service.
                foreach (string ThisRow in DrNoteArr)
                {
                    try
                    {
                        AddRowDebitNotes(ThisRow, dt);
                    }
                    catch (Exception ee)
                    {
                        // The row number is the 1-based position in the array; for example, the
                        // element at index 4 fails as "Row 5". The original exception is kept as
                        // InnerException.
                        throw new Exception(string.Format("Row {0}: {1}", RowCounter, ee.Message), ee);
                    }
                    RowCounter++;
                }

                // Upload runs only after every element has parsed.
                DebitNotesFromUserBulk(DeveloperID, UserID, Password, dt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fetches the same data as DebitNotesToUser and converts it with Common.GenerateArray for
        /// COM callers that work with string arrays.
        /// </summary>
        public string[] DebitNotesToUserStr(string DeveloperID, string UserID, string Password)
        {
            DataTable dt = DebitNotesToUser(DeveloperID, UserID, Password);
            return Common.GenerateArray(dt);
        }

        /// <summary>
        /// Runs the companion-ID lookup and converts the resulting table with Common.GenerateArray.
        /// </summary>
        public string[] DebitNotesToUserByCompanionIDStr(string DeveloperID, string UserID, string Password,
            string PartnerID, string DebitNoteNumber, string FileWithPath)
        {
            DataTable dt = DebitNotesToUserByCompanionID(DeveloperID, UserID, Password, PartnerID, DebitNoteNumber);
            return Common.GenerateArray(dt);
        }

        /// <summary>
        /// Batch lookup returned as a string array. The GUID check in DebitNotesToUserByBatchID
        /// still runs before any service contact.
        /// </summary>
        public string[] DebitNotesToUserByBatchIDStr(string DeveloperID, string UserID, string Password, string BatchID)
        {
            DataTable dt = DebitNotesToUserByBatchID(DeveloperID, UserID, Password, BatchID);
            return Common.GenerateArray(dt);
        }

        /// <summary>
        /// Credit counterpart of DebitNotesFromUserArray. Its column list is the same as in
        /// CreditNotesFromUserCSV and must match the names AddRowCreditNotes assigns.
        /// </summary>
        public void CreditNotesFromUserArray(string DeveloperID, string UserID, string Password, string[] CrNoteArr)
        {
            DataTable dt = new DataTable("CreditNote");
            Int64 RowCounter = 1;
            try
            {
                dt.Columns.Add("CreditNoteNumber", typeof (string));
                dt.Columns.Add("Date", typeof (DateTime));
                dt.Columns.Add("BuyerID", typeof (string));
                dt.Columns.Add("Reason", typeof (string));
                dt.Columns.Add("BuyerProductCode", typeof (string));
                dt.Columns.Add("UPC", typeof (string));
                dt.Columns.Add("SupplierProductCode", typeof (string));
                dt.Columns.Add("SupplierProductName", typeof (string));
                dt.Columns.Add("SupplierProductPack", typeof (string));
                dt.Columns.Add("MRP", typeof (double));
                dt.Columns.Add("Batch", typeof (string));
                dt.Columns.Add("Expiry", typeof (DateTime));
                dt.Columns.Add("PackConversionRatio", typeof (int));
                dt.Columns.Add("QuantityLoose", typeof (double));
                dt.Columns.Add("FreeQuantityLoose", typeof (double));
                dt.Columns.Add("Rate", typeof (double));
                dt.Columns.Add("Amount", typeof (double));
                dt.Columns.Add("Discount", typeof (float));
                dt.Columns.Add("DiscountAmount", typeof (double));
                dt.Columns.Add("AddlScheme", typeof (float));
                dt.Columns.Add("AddlSchemeAmount", typeof (double));
                dt.Columns.Add("AddlDiscount", typeof (float));
                dt.Columns.Add("AddlDiscountAmount", typeof (double));
                dt.Columns.Add("VATApplication", typeof (string));
                dt.Columns.Add("VAT", typeof (float));
                dt.Columns.Add("AddlTax", typeof (float));
                dt.Columns.Add("CST", typeof (float));
                dt.Columns.Add("SGST", typeof (float));
                dt.Columns.Add("CGST", typeof (float));
                dt.Columns.Add("IGST", typeof (float));
                dt.Columns.Add("Remarks", typeof (string));
                dt.Columns.Add("DeductableBeforeDiscount", typeof (double));
                dt.Columns.Add("BaseSchemeQuantity", typeof (double));
                dt.Columns.Add("BaseSchemeFreeQuantity", typeof (double));

                // Elements are parsed in array order, and the first failure stops the loop before
                // any upload.
                foreach (string ThisRow in CrNoteArr)
                {
                    try
                    {
                        AddRowCreditNotes(ThisRow, dt);
                    }
                    catch (Exception ee)
                    {
                        // The row number is the element's 1-based position, as on the debit array
                        // path.
                        throw new Exception(string.Format("Row {0}: {1}", RowCounter, ee.Message), ee);
                    }
                    RowCounter++;
                }

                // A single bulk upload, made only once every element has parsed.
                CreditNotesFromUserBulk(DeveloperID, UserID, Password, dt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Credit notes from CreditNotesToUser, converted to a string array with
        /// Common.GenerateArray.
        /// </summary>
        public string[] CreditNotesToUserStr(string DeveloperID, string UserID, string Password)
        {
            DataTable dt = CreditNotesToUser(DeveloperID, UserID, Password);
            return Common.GenerateArray(dt);
        }

        /// <summary>
        /// Credit companion-ID lookup, converted with Common.GenerateArray.
        /// </summary>
        public string[] CreditNotesToUserByCompanionIDStr(string DeveloperID, string UserID, string Password,
            string PartnerID, string CreditNoteNumber, string FileWithPath)
        {
            DataTable dt = CreditNotesToUserByCompanionID(DeveloperID, UserID, Password, PartnerID, CreditNoteNumber);
            return Common.GenerateArray(dt);
        }

        /// <summary>
        /// Credit batch lookup returned as a string array. A malformed batch ID still fails locally
        /// in CreditNotesToUserByBatchID.
        /// </summary>
        public string[] CreditNotesToUserByBatchIDStr(string DeveloperID, string UserID, string Password, string BatchID)
        {
            DataTable dt = CreditNotesToUserByBatchID(DeveloperID, UserID, Password, BatchID);
            return Common.GenerateArray(dt);
        }
    }
}
