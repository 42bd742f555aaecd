/*
 * Exposes UPC-mapping and partner web-service calls to COM clients. Each call builds its own
 * wsUPCMapping.UPCMapping proxy, passes the four settings properties to it through Common.SetProxy
 * and Common.SetUrl, calls it, and disposes it. The methods that return a DataTable are the base
 * calls. The XML, CSV and Str variants run one of them and hand the table to
 * Common.DataTableToXML, Common.WriteCSV or Common.GenerateArray. The NConfirm download keeps
 * fetching and confirming batches until one comes back empty, merging them into one table. The
 * upload methods read a whole local file and send its bytes, and because settings are read on each
 * call, a change affects only later calls.
 */
using System;
using System.Runtime.InteropServices;
using EDE2.wsUPCMapping;
using System.Data;
using System.IO;


namespace EDE2
{
    /// <summary>
    /// AutoDual makes the runtime generate a dual class interface from the public members, so both
    /// early- and late-bound COM clients see the properties and methods; the ProgId is the name
    /// those clients create the object by.
    /// </summary>
    [ProgId("EDE2.UPCMapping")]
    [ComSourceInterfaces(typeof(IUPCMapping))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class UPCMapping : IUPCMapping, IDisposable
    {
        /// <summary>
        /// The three proxy settings start as null and are passed unchanged to Common.SetProxy on
        /// every call; nothing here checks them.
        /// </summary>
        private string _ProxyAddress = null;
        private string _ProxyUsername = null;
        private string _ProxyPassword = null;
        /// <summary>
        /// Defaults to true and is passed to Common.SetUrl before every web call; changing it
        /// affects only calls made afterwards, since no proxy outlives a method.
        /// </summary>
        private bool _UseProductionServer = true;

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

        public DataTable UPCMappingWithProductName(string UserID, string Password, string Productname)
        {
            // A fresh proxy per call means no setting or state carries over between calls, and the
            // using block disposes it even when the web call throws.
            using (wsUPCMapping.UPCMapping w = new wsUPCMapping.UPCMapping())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);
                return w.UPCMappingWithProductName(UserID, Password, Productname);
            }
        }

        /// <summary>
        /// Each XML, CSV or Str variant makes its own web call, so asking for both the XML and CSV
        /// form of the same data queries the service twice.
        /// </summary>
        public string UPCMappingWithProductNameXML(string UserID, string Password, string Productname, string fileName)
        {
            DataTable dstOut = UPCMappingWithProductName(UserID, Password, Productname);

            return Common.DataTableToXML(dstOut, fileName);
        }



        public string UPCMappingWithProductNameCSV(string UserID, string Password, string Productname, string fileName)
        {
            DataTable dstOut = UPCMappingWithProductName(UserID, Password, Productname);

            return Common.WriteCSV(dstOut, fileName);
        }

        public DataTable DownloadProductsWithUPC(string UserID, string Password)
        {
            using (wsUPCMapping.UPCMapping w = new wsUPCMapping.UPCMapping())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);
                return w.DownloadProductsWithUPC(UserID, Password);
            }
        }

        public string DownloadProductsWithUPCXML(string UserID, string Password, string fileName)
        {
            DataTable dstOut = DownloadProductsWithUPC(UserID, Password);

            return Common.DataTableToXML(dstOut, fileName);
        }

        public string DownloadProductsWithUPCCSV(string UserID, string Password, string fileName)
        {
            DataTable dstOut = DownloadProductsWithUPC(UserID, Password);

            return Common.WriteCSV(dstOut, fileName);
        }


        /// <summary>
        /// All batches are fetched and confirmed on one proxy, so the proxy and URL settings are
        /// applied once for the whole loop.
        /// </summary>
        public DataTable DownloadProductsWithUPCNConfirm(string UserID, string Password)
        {
           using (wsUPCMapping.UPCMapping w = new wsUPCMapping.UPCMapping())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);
                // Stays null until the first download; that first table becomes the accumulator,
                // so its schema is the one kept, and later batches are merged into it.
                DataTable TotalRes = null;
                while (true)
                {
                    DataTable AData = w.DownloadProductsWithUPC(UserID, Password);
                    if (TotalRes == null)
                        TotalRes = AData;
                    else
                        TotalRes.Merge(AData);

                    // The batch is merged before this check, so the result is never null: an empty
                    // first download returns that empty table. Only a non-empty batch is
                    // confirmed, using the Guid in the BatchID column of row 0; the cast throws
                    // InvalidCastException if that value is not a Guid. Example: batches of 3, 2
                    // and 0 rows give a 5-row table and two ConfirmDownload calls.
                    if (AData.Rows.Count == 0)
                        break;

                    //now perform the confirm
                    w.ConfirmDownload((Guid)AData.Rows[0]["BatchID"]);
                }
                return TotalRes;
            }
        }



        public string DownloadProductsWithUPCXMLNConfirm(string UserID, string Password, string fileName)
        {
            DataTable dstOut = DownloadProductsWithUPCNConfirm(UserID, Password);

            return Common.DataTableToXML(dstOut, fileName);
        }

        public string DownloadProductsWithUPCCSVNConfirm(string UserID, string Password, string fileName)
        {
            DataTable dstOut = DownloadProductsWithUPCNConfirm(UserID, Password);

            return Common.WriteCSV(dstOut, fileName);
        }


        public DataTable GetMyPartners(string UserID, string Password)
        {
            using (wsUPCMapping.UPCMapping w = new wsUPCMapping.UPCMapping())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);
                return w.GetMyPartners(UserID, Password);
            }
        }

        public string GetMyPartnersXML(string UserID, string Password, string fileName)
        {
            DataTable dstOut = GetMyPartners(UserID, Password);

            return Common.DataTableToXML(dstOut, fileName);
        }

        public string GetMyPartnersCSV(string UserID, string Password, string fileName)
        {
            DataTable dstOut = GetMyPartners(UserID, Password);

            return Common.WriteCSV(dstOut, fileName);
        }

        public DataTable GetMyPartnersByDrugLic(string UserID, string Password, string DrugLic1, string DrugLic2)
        {
            using (wsUPCMapping.UPCMapping w = new wsUPCMapping.UPCMapping())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);
                // The wrapper's plural name maps to the service's singular GetMyPartnerByDrugLic;
                // both licence strings are passed through as given.
                return w.GetMyPartnerByDrugLic(UserID, Password, DrugLic1, DrugLic2);
            }
        }

        public string GetMyPartnerByDrugLicCSV(string UserID, string Password, string DrugLic1, string DrugLic2, string fileName)
        {
            DataTable dtOut = GetMyPartnersByDrugLic(UserID, Password, DrugLic1, DrugLic2);

            return Common.WriteCSV(dtOut, fileName);
        }



        public void ConfirmDownload(string BatchID)
        { // void is there in the web method definition in webservice
            // new Guid throws FormatException for a malformed string and ArgumentNullException for
            // null; this happens before any proxy is created, so bad input never reaches the
            // service.
            Guid _BatchID = new Guid(BatchID);
            using (wsUPCMapping.UPCMapping w = new wsUPCMapping.UPCMapping())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);
                w.ConfirmDownload(_BatchID);
            }
        }

        public void UploadsforUPCMapping(string DeveloperID, string UserID, string Password, string fileName)
        {
            using (wsUPCMapping.UPCMapping w = new wsUPCMapping.UPCMapping())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);

                // The path actually opened is whatever
                // Common.RootFileNameAndEnsureTargetFolderExists returns, not the caller's string.
                fileName = Common.RootFileNameAndEnsureTargetFolderExists(fileName);
                using (Stream input = File.OpenRead(fileName))
                {
                    byte[] AData = new byte[input.Length];
                    // The whole file goes into one buffer sized to its length and is sent in a
                    // single web call; nothing is split into chunks here, unlike the array uploads
                    // in Uploads.
                    input.Read(AData, 0, (int)(input.Length));
                    w.UploadsforUPCMapping(DeveloperID, UserID, Password, AData);
                    input.Close();
                }
            }
        }
        
        /// <summary>
        /// Unlike DownloadProductsWithUPCNConfirm, nothing is confirmed here; the caller confirms a
        /// batch by passing its BatchID string to ConfirmDownloadforPartnersMapping.
        /// </summary>
        public DataTable DownloadPartnersWithID(string UserID, string Password)
        {
            using (wsUPCMapping.UPCMapping w = new wsUPCMapping.UPCMapping())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);
                return w.DownloadPartnersWithID(UserID, Password);
            }
        }


        public void ConfirmDownloadforPartnersMapping(string BatchID)
        { // void is there in the web method definition in webservice
            // The same Guid parsing as ConfirmDownload, so a malformed or null string throws
            // before any web call.
            Guid _BatchID = new Guid(BatchID);
            using (wsUPCMapping.UPCMapping w = new wsUPCMapping.UPCMapping())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);
                w.ConfirmDownloadforPartnersMapping(_BatchID);
            }
        }







        /// <summary>
        /// Nothing to release: no field holds a disposable resource, because every method creates
        /// and disposes its own proxy.
        /// </summary>
        public void Dispose()
        {
        }


        //String Array For UPC Api
        public string[] GetMyPartnerByDrugLicStr(string UserID, string Password, string DrugLic1, string DrugLic2)
        {
            // Like the other Str methods, this returns whatever Common.GenerateArray makes of the
            // table fetched by the matching DataTable method.
            System.Data.DataTable dstOut = GetMyPartnersByDrugLic(UserID, Password, DrugLic1, DrugLic2);
            return Common.GenerateArray(dstOut);
        }

        public string[] GetMyPartnersStr(string UserID, string Password)
        {
            System.Data.DataTable dstOut = GetMyPartners(UserID, Password);
            return Common.GenerateArray(dstOut);
        }


        public string[] DownloadProductsWithUPCStrNConfirm(string UserID, string Password)
        {
            // The full download-and-confirm loop finishes before conversion, so every fetched
            // batch is already confirmed by the time the array is built, even if
            // Common.GenerateArray then throws.
            System.Data.DataTable dstOut = DownloadProductsWithUPCNConfirm(UserID, Password);
            return Common.GenerateArray(dstOut);
        }

        public string[] DownloadProductsWithUPCStr(string UserID, string Password)
        {
            System.Data.DataTable dstOut = DownloadProductsWithUPC(UserID, Password);
            return Common.GenerateArray(dstOut);
        }

        public string[] UPCMappingWithProductNameStr(string UserID, string Password, string Productname)
        {
            System.Data.DataTable dstOut = UPCMappingWithProductName(UserID, Password, Productname);
            return Common.GenerateArray(dstOut);
        }


        public string[] DownloadPartnersWithIDStr(string UserID, string Password)
        {
            System.Data.DataTable dstOut = DownloadPartnersWithID(UserID, Password);
            return Common.GenerateArray(dstOut);
        }

        /// <summary>
        /// Same read-and-send steps as UploadsforUPCMapping but sent to UploadsforPartnerMapping;
        /// the file's bytes go out as read, with no CSV parsing in this method.
        /// </summary>
        public void UploadsforPartnerMappingCSV(string DeveloperID, string UserID, string Password, string fileName)
        {
            using (wsUPCMapping.UPCMapping w = new wsUPCMapping.UPCMapping())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);

                fileName = Common.RootFileNameAndEnsureTargetFolderExists(fileName);
                using (Stream input = File.OpenRead(fileName))
                {
                    byte[] AData = new byte[input.Length];
                    input.Read(AData, 0, (int)(input.Length));
                    w.UploadsforPartnerMapping(DeveloperID, UserID, Password, AData);
                    input.Close();
                }
            }
        }
    }
}
