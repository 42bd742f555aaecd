using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Dravevo.Custom_Controls;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The hospital screens' accommodation picker, on the SQL Server stand-in; the EDE2 uploads' text.
    /// </summary>
    [Collection("SqlServer")]
    public class MiscTests
    {
        readonly SqlServerFixture sql;
        public MiscTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// The new ward of a ward transfer (and the bed of a new admission) is picked from vacant
        /// accommodation only (Status 'V'); rooms occupied or booked ('O', 'B', as frmAccomStruc
        /// marks them) are left out. Without the flag every room is listed.
        /// </summary>
        [Fact]
        public void TheNewWardListsOnlyVacantAccommodation()
        {
            string db = "Ward" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var c = new SqlConnection(sql.ConnectionString("master")))
            {
                c.Open();
                using (var cmd = new SqlCommand("Create Database [" + db + "]", c)) cmd.ExecuteNonQuery();
            }
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            {
                c.Open();
                new SqlCommand("CREATE TABLE tblAccommodation_Mas (PKAccomID bigint IDENTITY(1,1) PRIMARY KEY, Description nvarchar(100) NULL, FKAccomTypeID bigint NULL, Status nvarchar(1) NULL)", c).ExecuteNonQuery();
                foreach (var room in new[] { "('Bed 1', 0, 'V')", "('Bed 2', 0, 'O')", "('Bed 3', 0, 'B')", "('Bed 4', 0, 'V')" })
                    new SqlCommand("INSERT INTO tblAccommodation_Mas (Description, FKAccomTypeID, Status) VALUES " + room, c).ExecuteNonQuery();
            }
            DeployDatabaseTests.PointProgramAt(sql, db);

            using (var cboNewWard = new cboAccommodation(478, 158, 140, 23, "cboNewWard", 10, true))
            using (var cboWard = new cboAccommodation(477, 125, 140, 23, "cboWard", 8, true))
            {
                cboNewWard.IsVacant = true;
                cboNewWard.SetDropDown();
                cboWard.SetDropDown();

                Assert.Equal(new[] { "Bed 1", "Bed 4" }, cboNewWard.dtList.DefaultView.Cast<DataRowView>().Select(r => (string)r["Description"]).ToArray());
                Assert.Equal(5, cboWard.dtList.DefaultView.Count); // the four rooms and the list's "--New--"
            }
        }

        /// <summary>
        /// An array upload (EDE2.Uploads.PricesArray) sends its lines as the file uploads send a file
        /// the program writes (UTF-8): accented letters arrive as they are. The request is read at a
        /// proxy on 127.0.0.1, which answers as the service does.
        /// </summary>
        [Fact]
        public void AnArrayUploadSendsAccentedLettersIntact()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task<string> request = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var text = new StringBuilder();
                    var buffer = new byte[65536];
                    for (int n = 1; n > 0 && !Regex.IsMatch(text.ToString(), "</AData>.*Envelope>", RegexOptions.Singleline); )
                        text.Append(Encoding.UTF8.GetString(buffer, 0, n = stream.Read(buffer, 0, buffer.Length)));
                    byte[] reply = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><PricesResponse xmlns=\"http://uploads.example/\" /></soap:Body></soap:Envelope>");
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + reply.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(reply, 0, reply.Length);
                    return text.ToString();
                }
            });
            try
            {
                using (var uploads = new EDE2.Uploads { ProxyAddress = "http://" + listener.LocalEndpoint })
                    uploads.PricesArray("dev", "user", "pw", new[] { "Crème brûlée|12.50" });
                string sent = Regex.Match(request.Result, "<AData[^>]*>([^<]*)</AData>").Groups[1].Value;
                Assert.Equal("Crème brûlée|12.50" + Environment.NewLine, Encoding.UTF8.GetString(Convert.FromBase64String(sent)));
            }
            finally { listener.Stop(); }
        }
    }
}
