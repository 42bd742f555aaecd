using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Services.Protocols;

namespace EDE2
{
    /// <summary>
    /// What every EDE2 wrapper shares: the web service's proxy and server, the files it reads and
    /// writes, and the pipe-separated text its COM callers pass in and get back.
    /// </summary>
    internal static class Common
    {
        /// <summary>
        /// Passes the caller's proxy to the web service; with no proxy address nothing is set.
        /// </summary>
        public static void SetProxy(SoapHttpClientProtocol ws, string ProxyAddress, string ProxyUsername, string ProxyPassword)
        {
            if (string.IsNullOrEmpty(ProxyAddress)) return;
            WebProxy proxy = new WebProxy(ProxyAddress, true);
            if (!string.IsNullOrEmpty(ProxyUsername))
                proxy.Credentials = new NetworkCredential(ProxyUsername, ProxyPassword);
            ws.Proxy = proxy;
        }

        /// <summary>
        /// The production server is the one in the service's own setting; the other server is the
        /// test host the settings name for the test services, with the same path.
        /// </summary>
        public static void SetUrl(SoapHttpClientProtocol ws, bool UseProductionServer)
        {
            if (UseProductionServer) return;
            Uri test = new Uri(Properties.Settings.Default.EDE2_wsEDEInvoices_Invoices);
            UriBuilder url = new UriBuilder(ws.Url);
            url.Host = test.Host;
            ws.Url = url.Uri.ToString();
        }

        /// <summary>
        /// A file name without a folder is taken from the program's folder; the target folder is
        /// created when it is missing.
        /// </summary>
        public static string RootFileNameAndEnsureTargetFolderExists(string FileName)
        {
            if (!Path.IsPathRooted(FileName))
                FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            string folder = Path.GetDirectoryName(FileName);
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            return FileName;
        }

        /// <summary>
        /// Writes the table as XML and returns the file's full name.
        /// </summary>
        public static string DataTableToXML(DataTable dt, string FileName)
        {
            FileName = RootFileNameAndEnsureTargetFolderExists(FileName);
            if (string.IsNullOrEmpty(dt.TableName)) dt.TableName = "Table";
            dt.WriteXml(FileName, XmlWriteMode.WriteSchema);
            return FileName;
        }

        /// <summary>
        /// Writes the table as CSV, the column names first, and returns the file's full name.
        /// </summary>
        public static string WriteCSV(DataTable dt, string FileName)
        {
            FileName = RootFileNameAndEnsureTargetFolderExists(FileName);
            using (StreamWriter writer = new StreamWriter(FileName, false, Encoding.UTF8))
            {
                string[] names = new string[dt.Columns.Count];
                for (int i = 0; i < names.Length; i++) names[i] = CsvField(dt.Columns[i].ColumnName);
                writer.WriteLine(string.Join(",", names));
                foreach (DataRow row in dt.Rows)
                {
                    string[] values = new string[dt.Columns.Count];
                    for (int i = 0; i < values.Length; i++) values[i] = CsvField(Convert.ToString(row[i]));
                    writer.WriteLine(string.Join(",", values));
                }
            }
            return FileName;
        }

        private static string CsvField(string value)
        {
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0) return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// One pipe-separated line a row, in the form the Array methods take.
        /// </summary>
        public static string[] GenerateArray(DataTable dt)
        {
            string[] lines = new string[dt.Rows.Count];
            for (int r = 0; r < lines.Length; r++)
            {
                string[] values = new string[dt.Columns.Count];
                for (int c = 0; c < values.Length; c++) values[c] = Convert.ToString(dt.Rows[r][c]);
                lines[r] = string.Join("|", values);
            }
            return lines;
        }

        /// <summary>
        /// Drops the line breaks and other control characters a field may not hold, and the
        /// spaces around the whole text; the '|' separators stay.
        /// </summary>
        public static string FilterText(string Text)
        {
            if (Text == null) return "";
            StringBuilder filtered = new StringBuilder(Text.Length);
            foreach (char c in Text)
                if (!char.IsControl(c)) filtered.Append(c);
            return filtered.ToString().Trim();
        }

        /// <summary>
        /// "1", "Y", "Yes" and "True" (any case) are true; anything else is false.
        /// </summary>
        public static bool ConvertToBool(string Value)
        {
            string v = (Value ?? "").Trim().ToUpperInvariant();
            return v == "1" || v == "Y" || v == "YES" || v == "TRUE";
        }
    }
}
