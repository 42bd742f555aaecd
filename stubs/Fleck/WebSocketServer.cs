// Stand-in for the Fleck WebSocket server library (not served by the package registry): a small
// working RFC 6455 server with the members src/WebSocketServer calls (text frames, ping, close).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Fleck
{
    public enum LogLevel { Debug, Info, Warn, Error }

    public static class FleckLog
    {
        /// <summary>
        /// The level is only stored: nothing in this stub logs, whereas Fleck writes messages at or
        /// above this level to the console.
        /// </summary>
        public static LogLevel Level = LogLevel.Info;
    }

    public interface IWebSocketConnection
    {
        Action OnOpen { get; set; }
        Action OnClose { get; set; }
        Action<string> OnMessage { get; set; }
        Task Send(string message);
    }

    public class WebSocketServer : IDisposable
    {
        private readonly Uri location;
        private TcpListener listener;

        public WebSocketServer(string location)
        {
            this.location = new Uri(location);
        }

        public void Start(Action<IWebSocketConnection> config)
        {
            IPAddress address;
            if (!IPAddress.TryParse(location.Host, out address))
                address = location.Host == "localhost" ? IPAddress.Loopback : IPAddress.Any;
            listener = new TcpListener(address, location.Port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        Connection connection = new Connection(client);
                        config(connection);
                        new Thread(connection.Run) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (listener != null) listener.Stop();
        }

        private class Connection : IWebSocketConnection
        {
            private readonly TcpClient client;
            private readonly Stream stream;
            private readonly object sendLock = new object();

            public Action OnOpen { get; set; }
            public Action OnClose { get; set; }
            public Action<string> OnMessage { get; set; }

            public Connection(TcpClient client)
            {
                this.client = client;
                stream = client.GetStream();
                OnOpen = () => { };
                OnClose = () => { };
                OnMessage = m => { };
            }

            public Task Send(string message)
            {
                // The frame is written on the caller's thread before Send returns, and the task
                // given back is already complete, whereas Fleck sends asynchronously.
                WriteFrame(0x1, Encoding.UTF8.GetBytes(message ?? ""));
                return Task.FromResult(0);
            }

            public void Run()
            {
                try
                {
                    if (!Handshake()) return;
                    OnOpen();
                    List<byte> text = new List<byte>();
                    while (true)
                    {
                        int b0 = stream.ReadByte(), b1 = stream.ReadByte();
                        if (b0 < 0 || b1 < 0) break;
                        long length = b1 & 0x7F;
                        if (length == 126) { byte[] l = ReadExact(2); length = (l[0] << 8) | l[1]; }
                        else if (length == 127) { byte[] l = ReadExact(8); length = 0; foreach (byte x in l) length = (length << 8) | x; }
                        byte[] mask = (b1 & 0x80) != 0 ? ReadExact(4) : null;
                        byte[] payload = ReadExact((int)length);
                        if (mask != null) for (int i = 0; i < payload.Length; i++) payload[i] ^= mask[i % 4];
                        int opcode = b0 & 0x0F;
                        if (opcode == 0x8) { WriteFrame(0x8, new byte[0]); break; }
                        if (opcode == 0x9) { WriteFrame(0xA, payload); continue; }
                        // Binary and pong frames fall through and are dropped, and pings reach no
                        // handler; Fleck passes these to OnBinary, OnPong and OnPing.
                        if (opcode == 0x1 || opcode == 0x0)
                        {
                            text.AddRange(payload);
                            if ((b0 & 0x80) != 0) { OnMessage(Encoding.UTF8.GetString(text.ToArray())); text.Clear(); }
                        }
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
                finally
                {
                    client.Close();
                    OnClose();
                }
            }

            private bool Handshake()
            {
                StringBuilder request = new StringBuilder();
                while (!request.ToString().EndsWith("\r\n\r\n"))
                {
                    int b = stream.ReadByte();
                    if (b < 0) return false;
                    request.Append((char)b);
                }
                string key = null;
                foreach (string line in request.ToString().Split(new[] { "\r\n" }, StringSplitOptions.None))
                    if (line.StartsWith("Sec-WebSocket-Key:", StringComparison.OrdinalIgnoreCase))
                        key = line.Substring(line.IndexOf(':') + 1).Trim();
                if (key == null) return false;
                string accept;
                using (SHA1 sha1 = SHA1.Create())
                    accept = Convert.ToBase64String(sha1.ComputeHash(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
                byte[] response = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n");
                stream.Write(response, 0, response.Length);
                return true;
            }

            private byte[] ReadExact(int count)
            {
                byte[] buffer = new byte[count];
                int read = 0;
                while (read < count)
                {
                    int n = stream.Read(buffer, read, count - read);
                    if (n <= 0) throw new IOException("connection closed");
                    read += n;
                }
                return buffer;
            }

            private void WriteFrame(int opcode, byte[] payload)
            {
                List<byte> frame = new List<byte> { (byte)(0x80 | opcode) };
                if (payload.Length < 126) frame.Add((byte)payload.Length);
                else if (payload.Length <= ushort.MaxValue) { frame.Add(126); frame.Add((byte)(payload.Length >> 8)); frame.Add((byte)payload.Length); }
                else { frame.Add(127); for (int i = 7; i >= 0; i--) frame.Add((byte)((long)payload.Length >> (8 * i))); }
                frame.AddRange(payload);
                lock (sendLock) stream.Write(frame.ToArray(), 0, frame.Count);
            }
        }
    }
}
