// Stands in for Microsoft SQL Server: the TDS 7.4 wire format (MS-TDS) this stand-in speaks with
// System.Data.SqlClient: packets, TYPE_INFO with values, and the response tokens.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A column's or parameter's TYPE_INFO (MS-TDS 2.2.5.4).</summary>
    class TypeInfo
    {
        public byte Type; public int MaxLen; public byte Prec, Scale;
        public bool Plp { get { return IsUShortLen && MaxLen == 0xFFFF || Type == 0xF1; } }
        public bool IsUShortLen { get { return Type == 0xA5 || Type == 0xAD || Type == 0xA7 || Type == 0xAF || Type == 0xE7 || Type == 0xEF; } }
        public bool HasCollation { get { return Type == 0xA7 || Type == 0xAF || Type == 0xE7 || Type == 0xEF || Type == 0x23 || Type == 0x63; } }
        static readonly Dictionary<byte, int> Fixed = new Dictionary<byte, int> {
            { 0x1F, 0 }, { 0x30, 1 }, { 0x32, 1 }, { 0x34, 2 }, { 0x38, 4 }, { 0x7F, 8 }, { 0x3A, 4 },
            { 0x3B, 4 }, { 0x3C, 8 }, { 0x3D, 8 }, { 0x3E, 8 }, { 0x7A, 4 } };
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General_CI_AS
        static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public static TypeInfo Read(BinaryReader r)
        {
            var t = new TypeInfo { Type = r.ReadByte() };
            int f;
            if (Fixed.TryGetValue(t.Type, out f)) { t.MaxLen = f; return t; }
            switch (t.Type)
            {
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: t.MaxLen = r.ReadByte(); break;
                case 0x6A: case 0x6C: t.MaxLen = r.ReadByte(); t.Prec = r.ReadByte(); t.Scale = r.ReadByte(); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: t.Scale = r.ReadByte(); break;
                case 0xA5: case 0xAD: t.MaxLen = r.ReadUInt16(); break;
                // The collation bytes of a parameter are skipped, and ANSI text is always decoded
                // as code page 1252, while SQL Server decodes it by the collation the client sent.
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: t.MaxLen = r.ReadUInt16(); r.ReadBytes(5); break;
                case 0x23: case 0x63: t.MaxLen = r.ReadInt32(); r.ReadBytes(5); break;
                case 0x22: t.MaxLen = r.ReadInt32(); break;
                case 0xF1:
                    // XML schema information is skipped, so typed XML is not checked against its
                    // schema collection as SQL Server does.
                    if (r.ReadByte() != 0) { r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadUInt16() * 2); }
                    break;
                default: throw new SqlError(8009, "The SQL Server stand-in does not take parameters of TDS type 0x" + t.Type.ToString("X2") + ".");
            }
            return t;
        }

        public void Write(BinaryWriter w)
        {
            w.Write(Type);
            switch (Type)
            {
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: w.Write((byte)MaxLen); break;
                case 0x6A: case 0x6C: w.Write((byte)MaxLen); w.Write(Prec); w.Write(Scale); break;
                case 0x29: case 0x2A: case 0x2B: w.Write(Scale); break;
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    w.Write((ushort)MaxLen); if (HasCollation) w.Write(Collation); break;
                case 0xF1: w.Write((byte)0); break;
            }
        }

        public object ReadValue(BinaryReader r)
        {
            byte[] b;
            if (Fixed.ContainsKey(Type)) b = Type == 0x1F ? null : r.ReadBytes(MaxLen);
            else if (Plp)
            {
                ulong total = r.ReadUInt64();
                if (total == ulong.MaxValue) return DBNull.Value;
                var ms = new MemoryStream();
                for (uint n; (n = r.ReadUInt32()) != 0;) ms.Write(r.ReadBytes((int)n), 0, (int)n);
                b = ms.ToArray();
            }
            else if (IsUShortLen) { int n = r.ReadUInt16(); b = n == 0xFFFF ? null : r.ReadBytes(n); }
            else if (Type == 0x23 || Type == 0x63 || Type == 0x22) { int n = r.ReadInt32(); b = n == -1 ? null : r.ReadBytes(n); }
            else { int n = r.ReadByte(); b = n == 0 ? null : r.ReadBytes(n); }
            if (b == null) return DBNull.Value;
            switch (Type)
            {
                case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(b);
                case 0xF1: return Encoding.Unicode.GetString(b).TrimStart('\uFEFF');
                case 0xA7: case 0xAF: case 0x23: return Ansi.GetString(b);
                case 0xA5: case 0xAD: case 0x22: return b;
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x26:
                    if (Type == 0x32) return b[0] != 0;
                    return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                case 0x68: return b[0] != 0;
                case 0x3B: case 0x3E: case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    return (b.Length == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                case 0x6A: case 0x6C:
                    {
                        var mag = new byte[b.Length]; Array.Copy(b, 1, mag, 0, b.Length - 1);
                        decimal d = (decimal)new BigInteger(mag) / (decimal)BigInteger.Pow(10, Scale);
                        return b[0] == 1 ? d : -d;
                    }
                case 0x3A: case 0x3D: case 0x6F:
                    if (b.Length == 4) return Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    return Base1900.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
                case 0x28: return Date3(b, 0);
                case 0x2A:
                    {
                        int tl = b.Length - 3; long t = 0;
                        for (int i = tl - 1; i >= 0; i--) t = (t << 8) | b[i];
                        return Date3(b, tl).AddTicks(t * (long)Math.Pow(10, 7 - Scale));
                    }
                case 0x24: return new Guid(b);
            }
            throw new SqlError(8009, "The SQL Server stand-in does not read values of TDS type 0x" + Type.ToString("X2") + ".");
        }

        static DateTime Date3(byte[] b, int o) { return new DateTime(1, 1, 1).AddDays(b[o] | b[o + 1] << 8 | b[o + 2] << 16); }

        /// <summary>The TYPE_INFO that sends the values of a table column.</summary>
        public static TypeInfo ForColumn(DataColumn c)
        {
            // Types come from the DataColumn's .NET type and the rows it holds, not from a
            // declared column type as in SQL Server: integers as INTN, float and double as an
            // 8-byte FLTN, decimal as precision 38 with the largest scale seen (capped at 18), and
            // other values as NVARCHAR(4000), or NVARCHAR(MAX) once a value is longer.
            Type t = c.DataType;
            if (t == typeof(bool)) return new TypeInfo { Type = 0x68, MaxLen = 1 };
            if (t == typeof(byte)) return new TypeInfo { Type = 0x26, MaxLen = 1 };
            if (t == typeof(short)) return new TypeInfo { Type = 0x26, MaxLen = 2 };
            if (t == typeof(int)) return new TypeInfo { Type = 0x26, MaxLen = 4 };
            if (t == typeof(long)) return new TypeInfo { Type = 0x26, MaxLen = 8 };
            if (t == typeof(double) || t == typeof(float)) return new TypeInfo { Type = 0x6D, MaxLen = 8 };
            if (t == typeof(DateTime)) return new TypeInfo { Type = 0x6F, MaxLen = 8 };
            bool big = false;
            if (t == typeof(decimal))
            {
                int scale = c.ExtendedProperties["Scale"] is string ? int.Parse((string)c.ExtendedProperties["Scale"]) : 0;
                foreach (DataRow row in c.Table.Rows)
                    if (row[c] is decimal) scale = Math.Max(scale, (decimal.GetBits((decimal)row[c])[3] >> 16) & 0xFF);
                return new TypeInfo { Type = 0x6C, MaxLen = 17, Prec = 38, Scale = (byte)Math.Min(scale, 18) };
            }
            if (t == typeof(byte[]))
            {
                foreach (DataRow row in c.Table.Rows) big |= row[c] is byte[] && ((byte[])row[c]).Length > 8000;
                return new TypeInfo { Type = 0xA5, MaxLen = big ? 0xFFFF : 8000 };
            }
            foreach (DataRow row in c.Table.Rows) big |= !(row[c] is DBNull) && Convert.ToString(row[c]).Length > 4000;
            return new TypeInfo { Type = 0xE7, MaxLen = big ? 0xFFFF : 8000 };
        }

        public void WriteValue(BinaryWriter w, object v)
        {
            bool nul = v == null || v is DBNull;
            if (Plp || IsUShortLen)
            {
                byte[] b = nul ? null : v is byte[] ? (byte[])v : (Type == 0xA7 || Type == 0xAF ? Ansi : Encoding.Unicode).GetBytes(Text(v));
                if (!Plp) { w.Write((ushort)(nul ? 0xFFFF : b.Length)); if (!nul) w.Write(b); return; }
                if (nul) { w.Write(ulong.MaxValue); return; }
                w.Write((ulong)b.Length);
                if (b.Length > 0) { w.Write((uint)b.Length); w.Write(b); }
                w.Write(0u);
                return;
            }
            if (nul) { w.Write((byte)0); return; }
            var c = System.Globalization.CultureInfo.InvariantCulture;
            switch (Type)
            {
                case 0x26:
                    w.Write((byte)MaxLen);
                    if (MaxLen == 1) w.Write(Convert.ToByte(v, c)); else if (MaxLen == 2) w.Write(Convert.ToInt16(v, c));
                    else if (MaxLen == 4) w.Write(Convert.ToInt32(v, c)); else w.Write(Convert.ToInt64(v, c));
                    return;
                case 0x68: w.Write((byte)1); w.Write((byte)(ToBool(v) ? 1 : 0)); return;
                case 0x6D:
                    if (MaxLen == 4) { w.Write((byte)4); w.Write(Convert.ToSingle(v, c)); } else { w.Write((byte)8); w.Write(Convert.ToDouble(v, c)); }
                    return;
                case 0x6E:
                    {
                        long m = (long)Math.Round(Convert.ToDecimal(v, c) * 10000m);
                        if (MaxLen == 4) { w.Write((byte)4); w.Write((int)m); } else { w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m); }
                        return;
                    }
                case 0x6A: case 0x6C:
                    {
                        decimal d = Math.Round(Convert.ToDecimal(v, c), Scale);
                        int[] bits = decimal.GetBits(d);
                        var mag = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
                        mag *= BigInteger.Pow(10, Scale - ((bits[3] >> 16) & 0xFF));
                        var mb = new byte[16]; var raw = mag.ToByteArray();
                        Array.Copy(raw, mb, Math.Min(raw.Length, 16));
                        w.Write((byte)17); w.Write((byte)(bits[3] < 0 ? 0 : 1)); w.Write(mb);
                        return;
                    }
                case 0x6F:
                    {
                        DateTime d = v is DateTime ? (DateTime)v : DateTime.Parse(Text(v), c);
                        w.Write((byte)8); w.Write((d.Date - Base1900).Days);
                        w.Write((uint)Math.Min(25919999, Math.Round((d - d.Date).TotalMilliseconds * 0.3)));
                        return;
                    }
                case 0x24: { var g = v is Guid ? (Guid)v : new Guid(Text(v)); w.Write((byte)16); w.Write(g.ToByteArray()); return; }
            }
            throw new SqlError(8009, "The SQL Server stand-in does not send values of TDS type 0x" + Type.ToString("X2") + ".");
        }

        public static bool ToBool(object v)
        {
            if (v is bool) return (bool)v;
            string s = Text(v).Trim();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        public static string Text(object v)
        {
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-ddTHH:mm:ss.fff");
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>An error sent to the client as an ERROR token; SqlClient raises it as SqlException.</summary>
    class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>A parameter of an RPC request (or of an EXEC statement).</summary>
    class Param
    {
        public string Name; public TypeInfo Info; public bool Output; public object Value;
    }

    /// <summary>Writes the response token stream (MS-TDS 2.2.7).</summary>
    class Tokens
    {
        public readonly MemoryStream Ms = new MemoryStream();
        public readonly BinaryWriter W;
        public Tokens() { W = new BinaryWriter(Ms, Encoding.Unicode); }

        public void BVarChar(string s) { s = s ?? ""; W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { s = s ?? ""; W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var t = new Tokens(); t.W.Write(type); t.BVarChar(newValue); t.BVarChar(oldValue);
            Token(0xE3, t);
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            var t = new Tokens(); t.W.Write(type);
            t.W.Write((byte)newValue.Length); t.W.Write(newValue); t.W.Write((byte)oldValue.Length); t.W.Write(oldValue);
            Token(0xE3, t);
        }

        void Token(byte token, Tokens body)
        {
            W.Write(token); W.Write((ushort)body.Ms.Length); W.Write(body.Ms.ToArray());
        }

        public void LoginAck()
        {
            var t = new Tokens();
            t.W.Write((byte)1); t.W.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            // The server version in LOGINACK is fixed, and TDS 7.4 is acknowledged whatever
            // version the client asked for, while SQL Server answers with the version it
            // negotiated.
            t.BVarChar("Microsoft SQL Server"); t.W.Write(new byte[] { 12, 0, 0x0F, 0xA0 });
            Token(0xAD, t);
        }

        public void Error(int number, string message, byte cls, string proc)
        {
            var t = new Tokens();
            t.W.Write(number); t.W.Write((byte)1); t.W.Write(cls);
            t.USVarChar(message); t.BVarChar("SqlServerStandIn"); t.BVarChar(proc ?? ""); t.W.Write(1);
            Token(0xAA, t);
        }

        /// <summary>DONE / DONEPROC / DONEINPROC; SqlClient counts the rows of a statement other than SELECT (0xC1).</summary>
        public void Done(byte token, ushort status, long count, ushort curCmd = 0xC1)
        {
            W.Write(token); W.Write(status); W.Write(curCmd); W.Write(count);
        }

        public void Table(DataTable table)
        {
            var infos = new List<TypeInfo>();
            W.Write((byte)0x81); W.Write((ushort)table.Columns.Count);
            foreach (DataColumn c in table.Columns)
            {
                var ti = TypeInfo.ForColumn(c); infos.Add(ti);
                // Every column is sent with user type 0 and flagged nullable whatever the
                // DataColumn allows, while SQL Server reports each column's own nullability.
                W.Write(0u); W.Write((ushort)0x0009); ti.Write(W); BVarChar(c.ExtendedProperties["NoName"] != null ? "" : c.ColumnName);
            }
            foreach (DataRow row in table.Rows)
            {
                W.Write((byte)0xD1);
                for (int i = 0; i < infos.Count; i++) infos[i].WriteValue(W, row[i]);
            }
        }

        public void ReturnStatus(int status) { W.Write((byte)0x79); W.Write(status); }

        public void ReturnValue(int ordinal, Param p)
        {
            W.Write((byte)0xAC); W.Write((ushort)ordinal); BVarChar(p.Name); W.Write((byte)1);
            W.Write(0u); W.Write((ushort)0x0009); p.Info.Write(W); p.Info.WriteValue(W, p.Value);
        }
    }
}
