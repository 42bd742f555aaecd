// Stands in for Microsoft SQL Server. No SQL Server runs here, so this small program listens on
// 127.0.0.1 and speaks enough TDS 7.4 for System.Data.SqlClient: pre-login without encryption,
// login with SQL authentication against its own user and password, SQL batches, RPC (stored
// procedure) calls with output parameters, and transactions. It keeps each database's tables in
// one file (<data>/<database>.xml), runs the plain statements the program's scripts send
// (Engine.cs) and serves the program's stored procedures by their name pattern (Procs.cs).
// Anything else is answered with a SQL error that names it.
//
//   mono SqlServer.exe -port 14330 -data <folder> -user sa -password <password>
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            var a = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < args.Length; i += 2) a[args[i].TrimStart('-', '/')] = args[i + 1];
            if (!a.ContainsKey("port") || !a.ContainsKey("data") || !a.ContainsKey("user") || !a.ContainsKey("password"))
            {
                Console.Error.WriteLine("usage: SqlServer.exe -port <port> -data <folder> -user <login> -password <password>");
                return 2;
            }
            var store = new Store(a["data"]);
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(a["port"]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + a["port"] + ", data in " + Path.GetFullPath(a["data"]));
            while (true)
            {
                var client = listener.AcceptTcpClient();
                var session = new Session(client, store, a["user"], a["password"]);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>The databases, each a DataSet kept in its own file in the data folder.</summary>
    class Store
    {
        readonly string dir;
        readonly Dictionary<string, DataSet> open = new Dictionary<string, DataSet>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<DataSet> dirty = new HashSet<DataSet>();
        public Store(string dir) { this.dir = dir; Directory.CreateDirectory(dir); }

        string FileOf(string db) { return Path.Combine(dir, db + ".xml"); }

        public IEnumerable<string> Names()
        {
            // Only master is listed besides the data files, while SQL Server also lists its other
            // system databases (tempdb, model, msdb).
            var names = new List<string> { "master" };
            foreach (var f in Directory.GetFiles(dir, "*.xml")) names.Add(Path.GetFileNameWithoutExtension(f));
            return names;
        }

        public bool Exists(string db) { return db.Equals("master", StringComparison.OrdinalIgnoreCase) || open.ContainsKey(db) || File.Exists(FileOf(db)); }

        public DataSet Get(string db)
        {
            DataSet ds;
            if (open.TryGetValue(db, out ds)) return ds;
            ds = new DataSet(db);
            if (File.Exists(FileOf(db))) ds.ReadXml(FileOf(db), XmlReadMode.ReadSchema);
            else if (!db.Equals("master", StringComparison.OrdinalIgnoreCase)) throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            return open[db] = ds;
        }

        public void Create(string db)
        {
            if (Exists(db)) throw new SqlError(1801, "Database '" + db + "' already exists. Choose a different database name.");
            open[db] = new DataSet(db);
            Changed(open[db]);
        }

        /// <summary>BACKUP DATABASE: the database written to the file at path as its own file keeps it, over what the file held.</summary>
        public void Backup(string db, string path)
        {
            var ds = Get(db);
            try { ds.WriteXml(path, XmlWriteMode.WriteSchema); }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) { throw new SqlError(3201, "Cannot open backup device '" + path + "'. Operating system error (" + ex.Message + ")."); }
        }

        /// <summary>RESTORE DATABASE: db replaced (or created) by the database in the backup file at path.</summary>
        public void Restore(string db, string path)
        {
            if (!File.Exists(path)) throw new SqlError(3201, "Cannot open backup device '" + path + "'. Operating system error 2(The system cannot find the file specified.).");
            var ds = new DataSet(db);
            try { ds.ReadXml(path, XmlReadMode.ReadSchema); }
            catch (System.Xml.XmlException) { throw new SqlError(3241, "The media family on device '" + path + "' is incorrectly formed. SQL Server cannot process this media family."); }
            ds.DataSetName = db;
            open[db] = ds; Changed(ds);
        }

        public void Changed(DataSet ds) { dirty.Add(ds); }

        /// <summary>Writes every changed database to its file (after each request outside a transaction).</summary>
        public void Save()
        {
            foreach (var ds in dirty)
            {
                if (ds.DataSetName.Equals("master", StringComparison.OrdinalIgnoreCase)) continue;
                string f = FileOf(ds.DataSetName);
                ds.WriteXml(f + ".tmp", XmlWriteMode.WriteSchema);
                if (File.Exists(f)) File.Delete(f);
                File.Move(f + ".tmp", f);
            }
            dirty.Clear();
        }

        /// <summary>Drops the changes not yet written (a rolled-back transaction).</summary>
        public void Discard()
        {
            foreach (var ds in dirty) open.Remove(ds.DataSetName);
            dirty.Clear();
        }
    }

    /// <summary>One client connection: reads TDS messages and answers them.</summary>
    class Session
    {
        readonly TcpClient client; readonly NetworkStream net; readonly Store store;
        readonly string user, password;
        int packetSize = 4096; byte packetId;
        public string Db = "master";
        public Store Store { get { return store; } }
        bool inTran; long tranId;

        public Session(TcpClient client, Store store, string user, string password)
        {
            this.client = client; net = client.GetStream(); this.store = store; this.user = user; this.password = password;
        }

        public DataSet Database { get { return store.Get(Db); } }

        public void Run()
        {
            try
            {
                byte type;
                for (byte[] msg; (msg = Read(out type)) != null;)
                {
                    Tokens t;
                    lock (store)
                    {
                        t = Handle(type, msg);
                        if (t == null) break;
                        if (!inTran) store.Save();
                    }
                    Send(type == 0x12 ? (byte)0x04 : (byte)0x04, t.Ms.ToArray());
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
            finally
            {
                lock (store) { if (inTran) store.Discard(); }
                client.Close();
            }
        }

        byte[] Read(out byte type)
        {
            var ms = new MemoryStream(); type = 0;
            while (true)
            {
                var h = ReadExactly(8);
                if (h == null) return null;
                type = h[0];
                int len = (h[2] << 8) | h[3];
                var body = ReadExactly(len - 8);
                if (body == null) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        byte[] ReadExactly(int n)
        {
            var b = new byte[n];
            for (int o = 0, k; o < n; o += k) if ((k = net.Read(b, o, n - o)) <= 0) return null;
            return b;
        }

        void Send(byte type, byte[] data)
        {
            int max = packetSize - 8, o = 0;
            do
            {
                int n = Math.Min(max, data.Length - o);
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(o + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = ++packetId;
                Array.Copy(data, o, p, 8, n);
                net.Write(p, 0, p.Length);
                o += n;
            } while (o < data.Length);
        }

        Tokens Handle(byte type, byte[] msg)
        {
            var t = new Tokens();
            switch (type)
            {
                case 0x12: return PreLogin();
                case 0x10: return Login(msg);
                case 0x06: t.Done(0xFD, 0x20, 0); return t;
            }
            var r = new BinaryReader(new MemoryStream(msg));
            r.ReadBytes((int)r.ReadUInt32() - 4); // ALL_HEADERS
            try
            {
                if (type == 0x01)
                {
                    string sql = Encoding.Unicode.GetString(r.ReadBytes(msg.Length - (int)r.BaseStream.Position));
                    new Engine(this, t, 0xFD, null).Batch(sql);
                    t.Done(0xFD, 0, 0);
                }
                else if (type == 0x03) Rpc(r, t);
                else if (type == 0x0E) Transaction(r, t);
                else throw new SqlError(8009, "The SQL Server stand-in does not take TDS messages of type 0x" + type.ToString("X2") + ".");
            }
            catch (Exception ex)
            {
                var e = ex as SqlError ?? new SqlError(50000, ex.GetType().Name + ": " + ex.Message);
                t = new Tokens();
                t.Error(e.Number, e.Message, 16, null);
                t.Done(type == 0x03 ? (byte)0xFE : (byte)0xFD, 0x0002, 0);
            }
            return t;
        }

        Tokens PreLogin()
        {
            var t = new Tokens();
            byte[][] opts = { new byte[] { 12, 0, 0x0F, 0xA0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++)
            {
                t.W.Write((byte)i); t.W.Write((byte)(off >> 8)); t.W.Write((byte)off);
                t.W.Write((byte)0); t.W.Write((byte)opts[i].Length); off += opts[i].Length;
            }
            t.W.Write((byte)0xFF);
            foreach (var o in opts) t.W.Write(o);
            return t;
        }

        Tokens Login(byte[] m)
        {
            Func<int, string> field = at => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
            string login = field(40), db = field(68);
            var pwd = new byte[BitConverter.ToUInt16(m, 46) * 2];
            Array.Copy(m, BitConverter.ToUInt16(m, 44), pwd, 0, pwd.Length);
            for (int i = 0; i < pwd.Length; i++) { int b = pwd[i] ^ 0xA5; pwd[i] = (byte)(((b & 0x0F) << 4) | (b >> 4)); }
            packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(m, 8)));
            var t = new Tokens();
            // Integrated (Windows) logins are always refused, even though SQL Server accepts them
            // when set up for them; the requested TDS version, host and application names are read
            // from no field and so play no part.
            bool integrated = (m[25] & 0x80) != 0;
            if (integrated || login != user || Encoding.Unicode.GetString(pwd) != password)
            {
                t.Error(18456, "Login failed for user '" + login + "'." + (integrated ? " The SQL Server stand-in takes SQL Server authentication only." : ""), 14, null);
                t.Done(0xFD, 0x0002, 0);
                return t;
            }
            if (db == "") db = "master";
            if (!store.Exists(db))
            {
                t.Error(4060, "Cannot open database \"" + db + "\" requested by the login. The login failed.", 11, null);
                t.Error(18456, "Login failed for user '" + login + "'.", 14, null);
                t.Done(0xFD, 0x0002, 0);
                return t;
            }
            Db = db;
            t.EnvChange(1, db, "master");
            t.EnvChangeBytes(7, TypeInfo.Collation, new byte[0]);
            // The language is always reported as us_english, whatever the login asked for, while
            // SQL Server reports the requested or default language.
            t.EnvChange(2, "us_english", "");
            t.EnvChange(4, packetSize.ToString(), "4096");
            t.LoginAck();
            t.Done(0xFD, 0, 0);
            return t;
        }

        void Rpc(BinaryReader r, Tokens t)
        {
            int nl = r.ReadUInt16();
            // Only procedure ID 10 (sp_executesql) is known by number, and every other numbered
            // system procedure goes on under a placeholder name, which SQL Server would run as
            // that procedure.
            string name = nl == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "(system procedure)") : Encoding.Unicode.GetString(r.ReadBytes(nl * 2));
            // The option flags of the call (such as WITH RECOMPILE) are read and ignored, unlike
            // SQL Server, which applies them.
            r.ReadUInt16();
            var ps = new List<Param>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                int b = r.BaseStream.ReadByte();
                // A batch separator ends the request here, so only the first RPC of a batched
                // request runs, while SQL Server runs each of them in turn.
                if (b == 0x80 || b == 0xFF) break;
                var p = new Param { Name = Encoding.Unicode.GetString(r.ReadBytes(b * 2)) };
                p.Output = (r.ReadByte() & 1) != 0;
                p.Info = TypeInfo.Read(r);
                p.Value = p.Info.ReadValue(r);
                ps.Add(p);
            }
            var e = new Engine(this, t, 0xFF, ps);
            if (name == "sp_executesql") e.Batch(Convert.ToString(ps[0].Value));
            else e.Call(name, ps);
            // The return status is always 0, while SQL Server sends the value the procedure
            // returned.
            t.ReturnStatus(0);
            for (int i = 0; i < ps.Count; i++) if (ps[i].Output) t.ReturnValue(i, ps[i]);
            t.Done(0xFE, 0, 0);
        }

        void Transaction(BinaryReader r, Tokens t)
        {
            // Only begin, commit and rollback are taken, and the isolation level and transaction
            // name in the request are not read; other requests, such as save points, end in an
            // error, while SQL Server carries them out.
            int kind = r.ReadUInt16();
            var id = BitConverter.GetBytes(tranId);
            if (kind == 5)
            {
                inTran = true;
                t.EnvChangeBytes(8, BitConverter.GetBytes(++tranId), new byte[0]);
            }
            else if (kind == 7 || kind == 8)
            {
                if (kind == 7) store.Save(); else store.Discard();
                inTran = false;
                t.EnvChangeBytes((byte)(kind == 7 ? 9 : 10), new byte[0], id);
            }
            else throw new SqlError(8009, "The SQL Server stand-in does not take transaction requests of kind " + kind + ".");
            t.Done(0xFD, 0, 0);
        }
    }
}
