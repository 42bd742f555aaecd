/*
 * Downloads invoices through the invoice web service for COM clients and saves them to disk. Each
 * call builds a fresh service proxy, applies the optional proxy settings through Common.SetProxy
 * and gets back a DataTable whose ByteData column holds each invoice file's bytes. The export
 * methods write those bytes to one file per row, drop ByteData and pass the remaining columns to a
 * Common helper for XML, CSV or string-array output. The NConfirm methods repeat download, save
 * and ConfirmDownload until a download comes back empty, merging every batch into one table before
 * the export.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Resources;
using System.Runtime.InteropServices;

namespace EDE2
{
    [ProgId("EDE.Invoices")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IInvoices))]
    [ComVisibleAttribute(true)]
    public class EDEInvoices : IEDEInvoices, IDisposable
    {
        /// <summary>
        /// Released only in Dispose; every download and confirmation builds and disposes its own
        /// proxy instead of using this field.
        /// </summary>
        wsEDEInvoices.Invoices invoice = null;
        private bool disposed = false;
        /// <summary>
        /// Null unless set. The three proxy values are read afresh on each service call, so set
        /// them before calling a download method.
        /// </summary>
        private string _ProxyAddress = null;
        private string _ProxyUsername = null;
        private string _ProxyPassword = null;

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

        /// <summary>
        /// Makes one synchronous DownloadInvoices call; the proxy is disposed on return, but the
        /// DataTable it produced is handed back to the caller.
        /// </summary>
        public DataTable InvoicesToUser(string DeveloperID, string UserID, string Password)
        {
            using (wsEDEInvoices.Invoices Invoice = new wsEDEInvoices.Invoices())
            {
                Common.SetProxy(Invoice, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                return Invoice.DownloadInvoices(DeveloperID, UserID, Password);
            }
        }

        public string InvoicesToUserXML(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            DataTable Result = InvoicesToUser(DeveloperID, UserID, Password);

            foreach (DataRow Row in Result.Rows)
            {
                // Slashes in the date are dropped, FileNomenclature is appended, and
                // Path.GetFileName keeps only the last path segment: Invoicedate ab/cd with
                // FileNomenclature sub/x.pdf gives abcd-sub/x.pdf, then x.pdf. Rows yielding the
                // same name overwrite each other, because File.Create truncates an existing file.
                string FileName = Path.GetFileName(Row["Invoicedate"].ToString().Replace("/", string.Empty) + "-" + Row["FileNomenclature"].ToString());
                FileName = Common.RootFileNameAndEnsureTargetFolderExists(FileName);

                using (FileStream fs = File.Create(FileName))
                {
                    // If the cell is not a byte array, such as DBNull, the as cast yields null and
                    // buffer.Length throws, ending the loop with earlier files already written.
                    byte[] buffer = Row["ByteData"] as byte[];
                    fs.Write(buffer, 0, buffer.Length);
                    fs.Close();
                }

            }

            // Dropped only after every file is written, so the export holds just the row metadata;
            // Remove throws if the service sent no ByteData column.
            Result.Columns.Remove("ByteData");

            return Common.DataTableToXML(Result, FileWithPath);
        }

        /// <summary>
        /// Same steps as InvoicesToUserXML up to the export, which goes through Common.WriteCSV
        /// instead; an empty download still reaches WriteCSV with zero rows.
        /// </summary>
        public string InvoicesToUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            DataTable Result = InvoicesToUser(DeveloperID, UserID, Password);

            foreach (DataRow Row in Result.Rows)
            {

                string FileName = Path.GetFileName(Row["Invoicedate"].ToString().Replace("/", string.Empty) + "-" + Row["FileNomenclature"].ToString());
                FileName = Common.RootFileNameAndEnsureTargetFolderExists(FileName);

                using (FileStream fs = File.Create(FileName))
                {
                    byte[] buffer = Row["ByteData"] as byte[];
                    fs.Write(buffer, 0, buffer.Length);
                    fs.Close();
                }

            }

            Result.Columns.Remove("ByteData");

            return Common.WriteCSV(Result, FileWithPath);
        }

        /// <summary>
        /// Drains the service. Each pass downloads, saves and confirms one batch, and the loop
        /// stops only at the first empty download, so it relies on confirmation keeping a batch out
        /// of later downloads. Returns string.Empty when nothing arrived.
        /// </summary>
        public string InvoicesToUserXMLNConfirm(string DeveloperID, string UserID, string Password, string Folder, string FileWithPath)
        {
            DataTable Final = null;

            while (true)
            {
                DataTable Result = InvoicesToUser(DeveloperID, UserID, Password);
                if (Result.Rows.Count > 0)
                {
                    // The first batch is copied to keep its schema; later batches are merged in,
                    // and Merge matches rows by primary key if the table defines one.
                    if (Final == null)
                        Final = Result.Copy();
                    else
                        Final.Merge(Result);

                    foreach (DataRow Row in Result.Rows)
                    {
                        string FileName = Path.GetFileName(Row["FileNomenclature"].ToString());
                        // No date prefix here: Folder out with FileNomenclature a/b.xml gives
                        // b.xml, then out\b.xml.
                        FileName = Folder + "\\" + FileName;

                        FileName = Common.RootFileNameAndEnsureTargetFolderExists(FileName);

                        using (FileStream fs = File.Create(FileName))
                        {
                            byte[] buffer = Row["ByteData"] as byte[];
                            fs.Write(buffer, 0, buffer.Length);
                            fs.Close();
                        }

                    }

                    // Only the first row's BatchID is confirmed, and only after all of the batch's
                    // files are saved; if a write throws, the batch stays unconfirmed.
                    this.ConfirmDownload(Result.Rows[0]["BatchID"].ToString());
                }
                else
                    break;
            }

            if (Final != null && Final.Rows.Count > 0)
            {
                Final.Columns.Remove("ByteData");
                return Common.DataTableToXML(Final, FileWithPath);
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Same drain-and-confirm loop as InvoicesToUserXMLNConfirm, with the merged table exported
        /// through Common.WriteCSV.
        /// </summary>
        public string InvoicesToUserCSVNConfirm(string DeveloperID, string UserID, string Password, string Folder, string FileWithPath)
        {
            DataTable Final = null;

            while (true)
            {
                DataTable Result = InvoicesToUser(DeveloperID, UserID, Password);
                if (Result.Rows.Count > 0)
                {
                    if (Final == null)
                        Final = Result.Copy();
                    else
                        Final.Merge(Result);

                    foreach (DataRow Row in Result.Rows)
                    {
                        string FileName = Path.GetFileName(Row["FileNomenclature"].ToString());
                        FileName = Folder + "\\" + FileName;

                        FileName = Common.RootFileNameAndEnsureTargetFolderExists(FileName);

                        using (FileStream fs = File.Create(FileName))
                        {
                            byte[] buffer = Row["ByteData"] as byte[];
                            fs.Write(buffer, 0, buffer.Length);
                            fs.Close();
                        }
                    }

                    this.ConfirmDownload(Result.Rows[0]["BatchID"].ToString());
                }
                else
                    break;
            }

            if (Final != null && Final.Rows.Count > 0)
            {
                Final.Columns.Remove("ByteData");
                return Common.WriteCSV(Final, FileWithPath);
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// BatchID must parse as a Guid; a null or malformed value throws before any service proxy
        /// is built.
        /// </summary>
        public void ConfirmDownload(string BatchID)
        {
            Guid guidBatchID = new Guid(BatchID);
            using (wsEDEInvoices.Invoices Invoice = new wsEDEInvoices.Invoices())
            {
                Common.SetProxy(Invoice, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
                Invoice.ConfirmDownload(guidBatchID);
            }
        }

        private void InitInvoices()
        {
            if (invoice != null)
            {
                invoice = new wsEDEInvoices.Invoices();
                Common.SetProxy(invoice, this.ProxyAddress, this.ProxyUsername, this.ProxyPassword);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposed flag turns repeat calls into no-ops, and with disposing false no managed
        /// object is touched.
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
            this.disposed = true;
        }

        /// <summary>
        /// Runs the same drain-and-confirm loop as the other NConfirm methods but returns
        /// Common.GenerateArray of the merged table, or null rather than an empty string when no
        /// rows arrived.
        /// </summary>
        public string[] InvoicesToUserStrNConfirm(string DeveloperID, string UserID, string Password, string Folder)
        {
            DataTable Final = null;

            while (true)
            {
                DataTable Result = InvoicesToUser(DeveloperID, UserID, Password);
                if (Result.Rows.Count > 0)
                {
                    if (Final == null)
                        Final = Result.Copy();
                    else
                        Final.Merge(Result);

                    foreach (DataRow Row in Result.Rows)
                    {
                        string FileName = Path.GetFileName(Row["FileNomenclature"].ToString());
                        FileName = Folder + "\\" + FileName;

                        FileName = Common.RootFileNameAndEnsureTargetFolderExists(FileName);

                        using (FileStream fs = File.Create(FileName))
                        {
                            byte[] buffer = Row["ByteData"] as byte[];
                            fs.Write(buffer, 0, buffer.Length);
                            fs.Close();
                        }

                    }

                    this.ConfirmDownload(Result.Rows[0]["BatchID"].ToString());
                }
                else
                    break;
            }

            if (Final != null && Final.Rows.Count > 0)
            {
                Final.Columns.Remove("ByteData");
                return Common.GenerateArray(Final);
            }
            else
                return null;
        }
    }
}
