/*
 * Uploads price, scheme-offer, stock and user-category data to the wsUploads service for COM
 * clients. Each call builds a fresh wsUploads.Uploads proxy, sets it up with Common.SetProxy and
 * Common.SetUrl from the instance settings, and disposes it afterwards. The file methods pass the
 * path through Common.RootFileNameAndEnsureTargetFolderExists, read the whole file and send its
 * bytes in one call. The Array methods join the strings as lines, encode them as UTF-8 and send
 * them in chunks of at most MaxLength lines, one web call per chunk, all on the same proxy.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using EDE2.wsUploads;
using System.Data;
using System.IO;

namespace EDE2
{
    /// <summary>
    /// AutoDual exposes the public members as a dual COM interface, and the ProgId is the name COM
    /// clients use to create the object.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("EDE2.Uploads")]
    [ComSourceInterfaces(typeof(IUploads))]
    public class Uploads : IUploads, IDisposable
    {
        /// <summary>
        /// The proxy settings default to null and are handed unchanged to Common.SetProxy at the
        /// start of every upload.
        /// </summary>
        private string _ProxyAddress = null;
        private string _ProxyUsername = null;
        private string _ProxyPassword = null;
        /// <summary>
        /// Defaults to true and is read by Common.SetUrl on each call; setting it before an upload
        /// decides the target for that upload only.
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

        /// <summary>
        /// The proxy is configured before the file is touched, so a missing file still throws, but
        /// only after the proxy has been created.
        /// </summary>
        public void Prices(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            using (wsUploads.Uploads w = new wsUploads.Uploads())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);

                // The returned path replaces the caller's; that rewritten path is the one opened.
                FileWithPath = Common.RootFileNameAndEnsureTargetFolderExists(FileWithPath);
                using (Stream input = File.OpenRead(FileWithPath))
                {
                    byte[] AData = new byte[input.Length];
                    // The whole file is buffered and sent in one web call, so the file's size
                    // decides the request's size; no chunking happens on this path.
                    input.Read(AData, 0, (int)(input.Length));
                    w.Prices(DeveloperID, UserID, Password, AData);
                    input.Close();
                }
            }
        }

        /// <summary>
        /// Same read-and-send steps as Prices, but the bytes go to the SchemeOffers web method.
        /// </summary>
        public void SchemeOffers(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            using (wsUploads.Uploads w = new wsUploads.Uploads())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);

                FileWithPath = Common.RootFileNameAndEnsureTargetFolderExists(FileWithPath);
                using (Stream input = File.OpenRead(FileWithPath))
                {
                    byte[] AData = new byte[input.Length];
                    input.Read(AData, 0, (int)(input.Length));
                    w.SchemeOffers(DeveloperID, UserID, Password, AData);
                    input.Close();
                }
            }
        }

        /// <summary>
        /// Same read-and-send steps as Prices, but the bytes go to the Stocks web method.
        /// </summary>
        public void Stocks(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            using (wsUploads.Uploads w = new wsUploads.Uploads())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);

                FileWithPath = Common.RootFileNameAndEnsureTargetFolderExists(FileWithPath);
                using (Stream input = File.OpenRead(FileWithPath))
                {
                    byte[] AData = new byte[input.Length];
                    input.Read(AData, 0, (int)(input.Length));
                    w.Stocks(DeveloperID, UserID, Password, AData);
                    input.Close();
                }
            }
        }

        /// <summary>
        /// Same read-and-send steps as Prices, but the bytes go to the UserCategoryMapping web
        /// method.
        /// </summary>
        public void UserCategoryMapping(string DeveloperID, string UserID, string Password, string FileWithPath)
        {
            using (wsUploads.Uploads w = new wsUploads.Uploads())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);

                FileWithPath = Common.RootFileNameAndEnsureTargetFolderExists(FileWithPath);
                using (Stream input = File.OpenRead(FileWithPath))
                {
                    byte[] AData = new byte[input.Length];
                    input.Read(AData, 0, (int)(input.Length));
                    w.UserCategoryMapping(DeveloperID, UserID, Password, AData);
                    input.Close();
                }
            }
        }


        /// <summary>
        /// Nothing to release: each upload creates and disposes its own proxy, and the fields hold
        /// only strings and a flag.
        /// </summary>
        public void Dispose()
        {
        }


        /// <summary>
        /// Counts items, that is lines, not bytes or characters, so a chunk of long lines can still
        /// be large; it is private and shared by all four Array methods.
        /// </summary>
        private int MaxLength = 1000000;
        /// <summary>
        /// Sends the array as newline-separated UTF-8 text in chunks of MaxLength items, one Prices
        /// call per chunk. Example: 2,500,000 items give three calls of 1,000,000, 1,000,000 and
        /// 500,000 lines. If a later call fails, the earlier chunks have already been sent.
        /// </summary>
        public void PricesArray(string DeveloperID, string UserID, string Password, string[] PriceArray){
            using (wsUploads.Uploads w = new wsUploads.Uploads())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);
                
                // Holds the number of lines in the pending chunk. A flush happens when item
                // MaxLength+1 arrives, not right after item MaxLength, so a full chunk waits for
                // the next item or the end of the array.
                int CurrentLength = 0;
                StringBuilder sbArray = new StringBuilder();
                foreach(string item in PriceArray){
                    if (CurrentLength < MaxLength)
                    {
                        // AppendLine puts Environment.NewLine after every item, including the last
                        // one sent; a null item adds only the line break.
                        sbArray.AppendLine(item);
                        CurrentLength++;
                    }
                    else
                    {
                        // UTF-8 keeps every character, as the files the file-based uploads send
                        // (written as UTF-8, Common.WriteCSV) do.
                        byte[] AData = System.Text.Encoding.UTF8.GetBytes(sbArray.ToString());
                        w.Prices(DeveloperID, UserID, Password, AData);
                        CurrentLength = 0;
                        // Replacing the builder's whole content with an empty string empties it,
                        // so the next chunk starts with just the item that triggered the flush.
                        string lastEntry = sbArray.ToString();
                        sbArray.Replace(lastEntry, "");
                        sbArray.AppendLine(item);
                        CurrentLength++;
                    }
                }
                // Sends the remainder. An empty array leaves the builder empty and makes no web
                // call, while an array of empty strings still sends one line break per item.
                if (sbArray.Length > 0)
                {
                    byte[] AData = System.Text.Encoding.UTF8.GetBytes(sbArray.ToString());
                    w.Prices(DeveloperID, UserID, Password, AData);
                }
            }
        }
        public void SchemeOffersArray(string DeveloperID, string UserID, string Password, string[] SchemeArray)
        {
            using (wsUploads.Uploads w = new wsUploads.Uploads())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);

                int CurrentLength = 0;
                StringBuilder sbArray = new StringBuilder();
                // A null array throws NullReferenceException here, after the proxy is set up but
                // before any web call.
                foreach (string item in SchemeArray)
                {
                    if (CurrentLength < MaxLength)
                    {
                        sbArray.AppendLine(item);
                        CurrentLength++;
                    }
                    else
                    {
                        byte[] AData = System.Text.Encoding.UTF8.GetBytes(sbArray.ToString());
                        w.SchemeOffers(DeveloperID, UserID, Password, AData);
                        // Setting Length to 0 empties the builder without replacing it; the
                        // current item then opens the next chunk, which is why the counter
                        // restarts at 1 rather than 0.
                        sbArray.Length = 0;
                        sbArray.AppendLine(item);
                        CurrentLength = 1;
                    }
                }
                // Example: exactly 1,000,000 items never trigger the flush inside the loop, so
                // this final block sends them as one chunk; 1,000,001 items give a chunk of
                // 1,000,000 and then one of 1 line.
                if (sbArray.Length > 0)
                {
                    byte[] AData = System.Text.Encoding.UTF8.GetBytes(sbArray.ToString());
                    w.SchemeOffers(DeveloperID, UserID, Password, AData);
                }
            }
        }
        /// <summary>
        /// Same chunking as SchemeOffersArray, with each chunk sent to the Stocks web method.
        /// </summary>
        public void StocksArray(string DeveloperID, string UserID, string Password, string[] StocksArray)
        {
            using (wsUploads.Uploads w = new wsUploads.Uploads())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);

                int CurrentLength = 0;
                StringBuilder sbArray = new StringBuilder();
                foreach (string item in StocksArray)
                {
                    if (CurrentLength < MaxLength)
                    {
                        sbArray.AppendLine(item);
                        CurrentLength++;
                    }
                    else
                    {
                        byte[] AData = System.Text.Encoding.UTF8.GetBytes(sbArray.ToString());
                        w.Stocks(DeveloperID, UserID, Password, AData);
                        // Emptying the builder and restarting the count at 1 keeps the item that
                        // caused the flush as the first line of the next chunk.
                        sbArray.Length = 0;
                        sbArray.AppendLine(item);
                        CurrentLength = 1;
                    }
                }
                if (sbArray.Length > 0)
                {
                    byte[] AData = System.Text.Encoding.UTF8.GetBytes(sbArray.ToString());
                    w.Stocks(DeveloperID, UserID, Password, AData);
                }
            }
        }
        /// <summary>
        /// Same chunking as SchemeOffersArray, with each chunk sent to the UserCategoryMapping web
        /// method.
        /// </summary>
        public void UserCategoryMappingArray(string DeveloperID, string UserID, string Password, string[] UserCategory)
        {
            using (wsUploads.Uploads w = new wsUploads.Uploads())
            {
                Common.SetProxy(w, ProxyAddress, ProxyUsername, ProxyPassword);
                Common.SetUrl(w, UseProductionServer);

                int CurrentLength = 0;
                StringBuilder sbArray = new StringBuilder();
                foreach (string item in UserCategory)
                {
                    if (CurrentLength < MaxLength)
                    {
                        sbArray.AppendLine(item);
                        CurrentLength++;
                    }
                    else
                    {
                        byte[] AData = System.Text.Encoding.UTF8.GetBytes(sbArray.ToString());
                        w.UserCategoryMapping(DeveloperID, UserID, Password, AData);
                        // The current item is kept for the next chunk, so no item is dropped at a
                        // chunk boundary.
                        sbArray.Length = 0;
                        sbArray.AppendLine(item);
                        CurrentLength = 1;
                    }
                }
                if (sbArray.Length > 0)
                {
                    byte[] AData = System.Text.Encoding.UTF8.GetBytes(sbArray.ToString());
                    w.UserCategoryMapping(DeveloperID, UserID, Password, AData);
                }
            }
        }

    }
}
