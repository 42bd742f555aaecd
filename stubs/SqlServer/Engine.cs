// Stands in for Microsoft SQL Server: runs the plain statements the program's scripts and queries
// send (CREATE DATABASE, USE, CREATE/DROP TABLE, INSERT ... VALUES, SELECT of columns from one
// table with a simple WHERE and ORDER BY, UPDATE, DELETE, EXEC, BACKUP/RESTORE DATABASE ... DISK,
// ALTER DATABASE ... SET SINGLE_USER/MULTI_USER) against the tables of the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    class Tok { public char K; public string S; public override string ToString() { return S; } }

    partial class Engine
    {
        readonly Session s; readonly Tokens t; readonly byte done;
        readonly Dictionary<string, object> vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        List<Tok> k = new List<Tok>(); int p;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "USE", "EXEC", "EXECUTE", "SET", "PRINT",
            "ALTER", "IF", "DECLARE", "BEGIN", "END", "TRUNCATE", "GO", "BACKUP", "RESTORE" };

        public Engine(Session s, Tokens t, byte done, List<Param> ps)
        {
            this.s = s; this.t = t; this.done = done;
            if (ps != null) foreach (var x in ps) vars["@" + x.Name.TrimStart('@')] = x.Value;
        }

        DataSet Db { get { return s.Database; } }

        public void Batch(string sql)
        {
            // Lines holding only GO split the text into batches here, as client tools do before
            // sending; SQL Server itself does not accept GO.
            foreach (var part in Regex.Split(sql, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                k = Lex(part); p = 0;
                while (p < k.Count) Statement();
            }
        }

        static List<Tok> Lex(string q)
        {
            var r = new List<Tok>();
            for (int i = 0; i < q.Length;)
            {
                char c = q[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < q.Length && q[i + 1] == '-') { while (i < q.Length && q[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < q.Length && q[i + 1] == '*') { int e = q.IndexOf("*/", i + 2); i = e < 0 ? q.Length : e + 2; continue; }
                if (c == '\'' || (c == 'N' || c == 'n') && i + 1 < q.Length && q[i + 1] == '\'')
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder();
                    for (i++; i < q.Length; i++)
                    {
                        if (q[i] == '\'') { if (i + 1 < q.Length && q[i + 1] == '\'') { sb.Append('\''); i++; } else break; }
                        else sb.Append(q[i]);
                    }
                    i++; r.Add(new Tok { K = 's', S = sb.ToString() }); continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"'; var sb = new StringBuilder();
                    for (i++; i < q.Length; i++)
                    {
                        if (q[i] == close) { if (i + 1 < q.Length && q[i + 1] == close) { sb.Append(close); i++; } else break; }
                        else sb.Append(q[i]);
                    }
                    i++; r.Add(new Tok { K = 'q', S = sb.ToString() }); continue;
                }
                if (c == '0' && i + 1 < q.Length && (q[i + 1] == 'x' || q[i + 1] == 'X'))
                {
                    int st = i + 2; i = st; while (i < q.Length && Uri.IsHexDigit(q[i])) i++;
                    r.Add(new Tok { K = 'x', S = q.Substring(st, i - st) }); continue;
                }
                if (char.IsDigit(c) || c == '.' && i + 1 < q.Length && char.IsDigit(q[i + 1]))
                {
                    int st = i; while (i < q.Length && (char.IsDigit(q[i]) || q[i] == '.')) i++;
                    r.Add(new Tok { K = 'n', S = q.Substring(st, i - st) }); continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    int st = i; i++;
                    while (i < q.Length && (char.IsLetterOrDigit(q[i]) || q[i] == '_' || q[i] == '@' || q[i] == '#' || q[i] == '$')) i++;
                    r.Add(new Tok { K = c == '@' ? 'v' : 'w', S = q.Substring(st, i - st) }); continue;
                }
                string two = i + 1 < q.Length ? q.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=") { r.Add(new Tok { K = 'p', S = two }); i += 2; continue; }
                r.Add(new Tok { K = 'p', S = c.ToString() }); i++;
            }
            return r;
        }

        Tok Cur { get { return p < k.Count ? k[p] : new Tok { K = ' ', S = "" }; } }
        bool Is(string w) { return (Cur.K == 'w' || Cur.K == 'p') && string.Equals(Cur.S, w, StringComparison.OrdinalIgnoreCase); }
        bool Accept(string w) { if (!Is(w)) return false; p++; return true; }
        void Expect(string w) { if (!Accept(w)) throw Unsupported(p, "expected " + w); }

        bool AtEnd(int depth)
        {
            return p >= k.Count || Cur.K == 'p' && Cur.S == ";" || depth == 0 && Cur.K == 'w' && Starts.Contains(Cur.S);
        }

        SqlError Unsupported(int at, string why)
        {
            var text = string.Join(" ", k.Skip(Math.Max(0, at - 2)).Take(12).Select(x => x.K == 's' ? "'" + x.S + "'" : x.S));
            return new SqlError(102, "The SQL Server stand-in cannot run this statement (" + why + ") near: " + text);
        }

        /// <summary>A name such as [dbo].[tblX] or dbo.tblX; gives its last part, and the whole in full.</summary>
        string Name(out string full)
        {
            var parts = new List<string>();
            do
            {
                if (Cur.K != 'w' && Cur.K != 'q') throw Unsupported(p, "expected a name");
                parts.Add(k[p++].S);
            } while (Accept("."));
            full = string.Join(".", parts);
            return parts[parts.Count - 1];
        }
        string Name() { string f; return Name(out f); }

        void SkipToEnd() { for (int depth = 0; !AtEnd(depth); p++) { if (Cur.S == "(" && Cur.K == 'p') depth++; if (Cur.S == ")" && Cur.K == 'p') depth--; } }

        void Statement()
        {
            if (Cur.K == 'p' && Cur.S == ";") { p++; return; }
            int start = p;
            string w = Cur.K == 'w' ? Cur.S.ToUpperInvariant() : "";
            p++;
            switch (w)
            {
                case "USE":
                    {
                        string db = Name(), old = s.Db;
                        s.Store.Get(db); s.Db = db;
                        t.EnvChange(1, db, old); t.Done(done, 0x01, 0); return;
                    }
                case "CREATE":
                    // Any file, size or collation clause after the database name is skipped
                    // without effect.
                    if (Accept("DATABASE")) { s.Store.Create(Name()); SkipToEnd(); t.Done(done, 0x01, 0); return; }
                    if (Accept("TABLE")) { CreateTable(); t.Done(done, 0x01, 0); return; }
                    break;
                case "DROP":
                    if (Accept("TABLE"))
                    {
                        bool ifExists = Accept("IF") && Accept("EXISTS");
                        string n = Name();
                        if (Db.Tables.Contains(n)) Db.Tables.Remove(n);
                        else if (!ifExists) throw new SqlError(3701, "Cannot drop the table '" + n + "', because it does not exist or you do not have permission.");
                        s.Store.Changed(Db); t.Done(done, 0x01, 0); return;
                    }
                    break;
                case "BACKUP":
                case "RESTORE":
                    {
                        // BACKUP DATABASE [db] TO DISK = path / RESTORE DATABASE [db] FROM DISK = path; the WITH options
                        // (INIT, REPLACE, ...) change nothing here: a backup file holds one database, the restore replaces it.
                        Expect("DATABASE"); string db = Name(); Expect(w == "BACKUP" ? "TO" : "FROM"); Expect("DISK"); Expect("=");
                        string path = TypeInfo.Text(Expr()); SkipToEnd();
                        if (w == "BACKUP") s.Store.Backup(db, path); else s.Store.Restore(db, path);
                        t.Done(done, 0x01, 0); return;
                    }
                case "ALTER":
                    if (Accept("DATABASE"))
                    {
                        // SET SINGLE_USER [WITH ROLLBACK IMMEDIATE] / SET MULTI_USER: there are no other connections to put out.
                        string db = Name(); Expect("SET");
                        if (!s.Store.Exists(db)) throw new SqlError(5011, "User does not have permission to alter database '" + db + "', the database does not exist, or the database is not in a state that allows access checks.");
                        if (!Accept("SINGLE_USER") && !Accept("MULTI_USER")) throw Unsupported(p, "ALTER DATABASE option");
                        SkipToEnd(); t.Done(done, 0x01, 0); return;
                    }
                    break;
                case "INSERT": Insert(); return;
                case "SELECT": Select(); return;
                case "UPDATE": Update(); return;
                case "DELETE": Delete(); return;
                case "EXEC": case "EXECUTE": Exec(); return;
                // SET and PRINT are skipped: no SET option is applied, and PRINT sends no message,
                // unlike SQL Server.
                case "SET": case "PRINT": SkipToEnd(); t.Done(done, 0x01, 0); return;
            }
            throw Unsupported(start, "statement not served");
        }

        public DataTable Table(string name)
        {
            var tb = Db.Tables.Contains(name) ? Db.Tables[name] : null;
            if (tb == null) throw new SqlError(208, "Invalid object name '" + name + "'.");
            return tb;
        }

        /// <summary>
        /// Any type name not listed here becomes a string column. That includes uniqueidentifier
        /// and unknown names: SQL Server keeps uniqueidentifier as a GUID and rejects a type name
        /// it does not know.
        /// </summary>
        static Type ClrType(string sqlType)
        {
            switch (sqlType.ToLowerInvariant())
            {
                case "int": return typeof(int);
                case "bigint": return typeof(long);
                case "smallint": return typeof(short);
                case "tinyint": return typeof(byte);
                case "bit": return typeof(bool);
                case "decimal": case "numeric": case "money": case "smallmoney": return typeof(decimal);
                case "float": case "real": return typeof(double);
                case "datetime": case "date": case "smalldatetime": case "datetime2": return typeof(DateTime);
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return typeof(byte[]);
                default: return typeof(string);
            }
        }

        void CreateTable()
        {
            string name = Name();
            if (Db.Tables.Contains(name)) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
            var tb = new DataTable(name); string pk = null;
            Expect("(");
            // FOREIGN KEY, UNIQUE, CHECK and INDEX items are skipped, so this table keeps none of
            // those rules, whereas SQL Server enforces them.
            while (!Accept(")"))
            {
                if (Accept("CONSTRAINT")) Name();
                if (Accept("PRIMARY"))
                {
                    Expect("KEY"); if (!Accept("CLUSTERED")) Accept("NONCLUSTERED");
                    Expect("("); pk = Name();
                    SkipItem();
                }
                else if (Is("FOREIGN") || Is("UNIQUE") || Is("CHECK") || Is("INDEX")) SkipItem();
                else
                {
                    string col = Name(), type = Name(), scale = null, length = null;
                    if (Accept("("))
                    {
                        var args = new List<string>();
                        while (!Accept(")")) { if (!Accept(",")) { args.Add(Cur.S); Next(); } }
                        if (args.Count == 2) scale = args[1];
                        if (args.Count == 1) length = args[0];
                    }
                    var dc = tb.Columns.Add(col, ClrType(type));
                    dc.ExtendedProperties["SqlType"] = type;
                    if (scale != null) dc.ExtendedProperties["Scale"] = scale;
                    if (length != null) dc.ExtendedProperties["Length"] = length;
                    for (int depth = 0; !(depth == 0 && (Is(",") || Is(")"))); )
                    {
                        // The seed and increment in IDENTITY(seed, increment) are passed over as
                        // ordinary tokens. New identity values always come from NextId instead.
                        if (Accept("IDENTITY")) { dc.ExtendedProperties["Identity"] = "1"; continue; }
                        if (Accept("PRIMARY")) { Expect("KEY"); pk = col; continue; }
                        if (Accept("DEFAULT"))
                        {
                            int st = p; object v = Expr();
                            // A default whose tokens mention DATE becomes the time of each insert.
                            // Any other default is evaluated once, here, and stored as text, where
                            // SQL Server evaluates the expression on every insert.
                            dc.ExtendedProperties["Default"] = k.Skip(st).Take(p - st).Any(x => x.S.ToUpperInvariant().Contains("DATE")) ? "(now)" : TypeInfo.Text(v);
                            continue;
                        }
                        if (p >= k.Count) throw Unsupported(p, "unfinished CREATE TABLE");
                        if (Is("(")) depth++; if (Is(")")) depth--;
                        p++;
                    }
                }
                Accept(",");
            }
            // When no primary key is declared, a first column whose name starts with PK is taken
            // as the key, which SQL Server does not do.
            if (pk == null && tb.Columns.Count > 0 && tb.Columns[0].ColumnName.StartsWith("PK", StringComparison.OrdinalIgnoreCase)) pk = tb.Columns[0].ColumnName;
            if (pk != null) tb.ExtendedProperties["PK"] = pk;
            SkipToEnd();
            Db.Tables.Add(tb); s.Store.Changed(Db);
        }

        void SkipItem() { for (int depth = 0; !(depth == 0 && (Is(",") || Is(")"))); Next()) { if (Is("(")) depth++; if (Is(")")) depth--; } }

        void Next() { if (++p > k.Count) throw Unsupported(k.Count, "unfinished statement"); }

        // ---- values -------------------------------------------------------------------------

        object Expr()
        {
            object v = Value();
            while (Cur.K == 'p' && "+-*/".Contains(Cur.S))
            {
                string op = k[p++].S; object b = Value();
                if (v is DBNull || b is DBNull) { v = DBNull.Value; continue; }
                // 'a' + 1 gives 'a1' here, whereas SQL Server converts 'a' to int and fails.
                if (op == "+" && (v is string || b is string)) { v = TypeInfo.Text(v) + TypeInfo.Text(b); continue; }
                decimal x = Convert.ToDecimal(v, Inv), y = Convert.ToDecimal(b, Inv);
                // All arithmetic is decimal, so 7 / 2 gives 3.5 here, whereas SQL Server's
                // division of two int values gives 3.
                v = op == "+" ? x + y : op == "-" ? x - y : op == "*" ? x * y : x / y;
            }
            return v;
        }

        object Value()
        {
            var x = Cur;
            if (x.K == 'p' && x.S == "(") { p++; var v = Expr(); Expect(")"); return v; }
            if (x.K == 'p' && x.S == "-") { p++; var v = Value(); return v is double ? -(double)v : (object)(-Convert.ToDecimal(v, Inv)); }
            if (x.K == 's') { p++; return x.S; }
            if (x.K == 'n') { p++; long l; return long.TryParse(x.S, NumberStyles.None, Inv, out l) ? l : (object)decimal.Parse(x.S, Inv); }
            if (x.K == 'x') { p++; var b = new byte[x.S.Length / 2]; for (int i = 0; i < b.Length; i++) b[i] = Convert.ToByte(x.S.Substring(i * 2, 2), 16); return b; }
            if (x.K == 'v')
            {
                p++;
                // @@VERSION and @@SERVERNAME give fixed text. Any other @@ name, such as
                // @@IDENTITY or @@ROWCOUNT, fails below as an undeclared variable, whereas SQL
                // Server supplies it.
                if (x.S.Equals("@@VERSION", StringComparison.OrdinalIgnoreCase)) return "Microsoft SQL Server stand-in 12.0";
                if (x.S.Equals("@@SERVERNAME", StringComparison.OrdinalIgnoreCase)) return "SqlServerStandIn";
                object v;
                if (!vars.TryGetValue(x.S, out v)) throw new SqlError(137, "Must declare the scalar variable \"" + x.S + "\".");
                return v;
            }
            if (x.K == 'w')
            {
                string f = x.S.ToUpperInvariant();
                if (f == "NULL") { p++; return DBNull.Value; }
                if (p + 1 < k.Count && k[p + 1].S == "(")
                {
                    p += 2;
                    switch (f)
                    {
                        case "GETDATE": case "GETUTCDATE": case "SYSDATETIME": Expect(")"); return f == "GETUTCDATE" ? DateTime.UtcNow : DateTime.Now;
                        case "DATEADD":
                            {
                                // DATEADD(year, n, date), as the deployment's default data gives the administrator's expiry date.
                                string part = Name().ToLowerInvariant(); Expect(","); var n = Convert.ToInt32(Expr(), Inv); Expect(","); var d = Cast(Expr(), typeof(DateTime)); Expect(")");
                                if (part != "year" && part != "yy" && part != "yyyy") throw Unsupported(p, "DATEADD of " + part);
                                return d is DBNull ? d : ((DateTime)d).AddYears(n);
                            }
                        case "DB_NAME": Expect(")"); return s.Db;
                        case "SERVERPROPERTY":
                            {
                                string prop = TypeInfo.Text(Expr()); Expect(")");
                                switch (prop.ToLowerInvariant())
                                {
                                    // Every property answer is fixed and does not depend on the
                                    // host.
                                    case "engineedition": return 4; // Express
                                    case "productversion": return "12.0.4000.0";
                                    case "edition": return "Express Edition";
                                    case "servername": case "machinename": return "SqlServerStandIn";
                                }
                                return DBNull.Value;
                            }
                        case "CONVERT":
                            {
                                // The length and the third (style) argument of CONVERT are read
                                // and ignored, so no value is formatted by style.
                                string type = Name(); if (Accept("(")) { while (!Accept(")")) Next(); }
                                Expect(","); var v = Expr(); if (Accept(",")) Expr(); Expect(")");
                                return Cast(v, ClrType(type));
                            }
                        case "CAST":
                            {
                                var v = Expr(); Expect("AS"); string type = Name(); if (Accept("(")) { while (!Accept(")")) Next(); }
                                Expect(")"); return Cast(v, ClrType(type));
                            }
                        case "ISNULL":
                            {
                                var a = Expr(); Expect(","); var b = Expr(); Expect(")");
                                return a is DBNull ? b : a;
                            }
                    }
                    throw Unsupported(p - 2, "function " + x.S);
                }
            }
            throw Unsupported(p, "expected a value");
        }

        static object Cast(object v, Type type)
        {
            if (v is DBNull || v == null) return DBNull.Value;
            if (type == typeof(bool)) return TypeInfo.ToBool(v);
            if (type == typeof(DateTime)) return v is DateTime ? v : DateTime.Parse(TypeInfo.Text(v), Inv);
            // Text always becomes UTF-16 bytes, even from a literal without N, whereas SQL Server
            // converts varchar text with its code page.
            if (type == typeof(byte[])) return v as byte[] ?? Encoding.Unicode.GetBytes(TypeInfo.Text(v));
            if (type == typeof(string)) return TypeInfo.Text(v);
            if (v is string && type != typeof(decimal) && type != typeof(double)) v = decimal.Parse((string)v, NumberStyles.Float, Inv);
            if (v is bool) v = (bool)v ? 1 : 0;
            return Convert.ChangeType(v, type, Inv);
        }

        public static void Set(DataRow row, DataColumn c, object v)
        {
            row[c] = Cast(v, c.DataType);
        }

        /// <summary>A new row with the column defaults and the next identity value filled in.</summary>
        public static DataRow NewRow(DataTable tb)
        {
            var row = tb.NewRow();
            foreach (DataColumn c in tb.Columns)
            {
                var d = c.ExtendedProperties["Default"] as string;
                if (d != null) row[c] = d == "(now)" ? DateTime.Now : Cast(d, c.DataType);
                if ((string)c.ExtendedProperties["Identity"] == "1") row[c] = NextId(tb, c);
            }
            return row;
        }

        /// <summary>
        /// The next value is the largest present plus one, so an empty table starts at 1 and a
        /// deleted highest row gives its number again. SQL Server's identity does neither.
        /// </summary>
        public static object NextId(DataTable tb, DataColumn c)
        {
            long max = 0;
            foreach (DataRow r in tb.Rows) if (!(r[c] is DBNull)) max = Math.Max(max, Convert.ToInt64(r[c], Inv));
            return Cast(max + 1, c.DataType);
        }

        /// <summary>A value written into a DataTable.Select filter.</summary>
        public static string Literal(object v, DataColumn col)
        {
            if (v == null || v is DBNull) return "NULL";
            if (col != null && col.DataType == typeof(bool) && !(v is bool)) v = TypeInfo.ToBool(v);
            if (v is bool) return (col == null || col.DataType == typeof(bool)) ? ((bool)v ? "true" : "false") : ((bool)v ? "1" : "0");
            if (v is DateTime) return "#" + ((DateTime)v).ToString("MM/dd/yyyy HH:mm:ss", Inv) + "#";
            if (v is string) return "'" + ((string)v).Replace("'", "''") + "'";
            return Convert.ToString(v, Inv);
        }

        public static string Col(string name) { return "[" + name.Replace("\\", "\\\\").Replace("]", "\\]") + "]"; }

        // ---- statements ---------------------------------------------------------------------

        string Where(DataTable tb)
        {
            if (!Accept("WHERE")) return null;
            var sb = new StringBuilder(); int depth = 0; DataColumn last = null;
            while (!AtEnd(depth) && !(depth == 0 && (Is("ORDER") || Is("GROUP"))))
            {
                var x = Cur;
                if (x.K == 'p')
                {
                    if (x.S == "(") depth++;
                    if (x.S == ")") { if (depth == 0) break; depth--; }
                    sb.Append(' ').Append(x.S == "!=" ? "<>" : x.S); p++; continue;
                }
                if (x.K == 'w')
                {
                    string u = x.S.ToUpperInvariant();
                    // LIKE is passed to DataTable.Select, which treats only * and % at the start
                    // or end of the pattern as wildcards, so _ and [...] patterns match only as
                    // plain text.
                    if (u == "AND" || u == "OR" || u == "NOT" || u == "LIKE" || u == "IN" || u == "IS" || u == "NULL") { sb.Append(' ').Append(u); p++; continue; }
                    if (u == "CONVERT" && p + 1 < k.Count && k[p + 1].S == "(")
                    {
                        // CONVERT(type, x) in a condition keeps only x: the type is dropped and x
                        // is compared as it stands.
                        p += 2; Name(); if (Accept("(")) { while (!Accept(")")) Next(); }
                        Expect(","); sb.Append(" ("); depth++; continue;
                    }
                    if (!(p + 1 < k.Count && k[p + 1].S == "("))
                    {
                        string n = Name();
                        if (!tb.Columns.Contains(n)) throw new SqlError(207, "Invalid column name '" + n + "'.");
                        last = tb.Columns[n]; sb.Append(' ').Append(Col(last.ColumnName)); continue;
                    }
                }
                if (x.K == 'q') { string n = Name(); if (!tb.Columns.Contains(n)) throw new SqlError(207, "Invalid column name '" + n + "'."); last = tb.Columns[n]; sb.Append(' ').Append(Col(n)); continue; }
                sb.Append(' ').Append(Literal(Value(), last));
            }
            return sb.ToString().Trim();
        }

        string OrderBy(DataTable tb)
        {
            if (!Accept("ORDER")) return "";
            Expect("BY");
            var parts = new List<string>();
            do
            {
                string n = Name();
                if (!tb.Columns.Contains(n)) throw new SqlError(207, "Invalid column name '" + n + "'.");
                // Only plain column names are taken; an expression or a column position in ORDER
                // BY fails as an invalid name.
                parts.Add(Col(n) + (Accept("DESC") ? " DESC" : Accept("ASC") ? "" : ""));
            } while (Accept(","));
            return string.Join(", ", parts);
        }

        void Select()
        {
            bool distinct = Accept("DISTINCT"); long top = -1;
            if (Accept("TOP")) top = Convert.ToInt64(Value(), Inv);
            var items = new List<List<Tok>>(); var aliases = new List<string>();
            var cur = new List<Tok>();
            for (int depth = 0; ; p++)
            {
                if (p >= k.Count || AtEnd(depth) && depth == 0 || depth == 0 && (Is("FROM") || Is("WHERE") || Is("ORDER")) || depth == 0 && Is(","))
                {
                    string alias = null;
                    if (cur.Count >= 2 && cur[cur.Count - 2].S.Equals("AS", StringComparison.OrdinalIgnoreCase)) { alias = cur[cur.Count - 1].S; cur.RemoveRange(cur.Count - 2, 2); }
                    else if (cur.Count >= 2 && (cur[cur.Count - 1].K == 'w' || cur[cur.Count - 1].K == 'q') && cur[cur.Count - 2].S != ".") { alias = cur[cur.Count - 1].S; cur.RemoveAt(cur.Count - 1); }
                    items.Add(cur); aliases.Add(alias); cur = new List<Tok>();
                    if (!Is(",")) break;
                    continue;
                }
                if (Is("(")) depth++; if (Is(")")) depth--;
                cur.Add(Cur);
            }
            var result = new DataTable("Table");
            int count;
            if (Accept("FROM"))
            {
                string full; string name = Name(out full);
                DataTable src;
                if (full.Equals("sys.databases", StringComparison.OrdinalIgnoreCase) || full.Equals("master.sys.databases", StringComparison.OrdinalIgnoreCase))
                {
                    src = new DataTable("databases"); src.Columns.Add("name", typeof(string)); src.Columns.Add("database_id", typeof(int));
                    // Only name and database_id are offered, numbered from 1 in the store's order;
                    // any other sys.databases column gives an invalid column error.
                    foreach (var n in s.Store.Names()) src.Rows.Add(n, src.Rows.Count + 1);
                }
                else src = Table(name);
                if (Cur.K == 'w' && !Starts.Contains(Cur.S) && !Is("WHERE") && !Is("ORDER") && !Is("WITH")) p++;
                // Table hints such as NOLOCK are skipped and change nothing.
                if (Accept("WITH")) { Expect("("); while (!Accept(")")) Next(); }
                if (Is("JOIN") || Is("INNER") || Is("LEFT") || Is("GROUP") || Is(",")) throw Unsupported(p, "only one table");
                string filter = Where(src), sort = OrderBy(src);
                DataRow[] rows;
                try { rows = src.Select(filter, sort); }
                catch (Exception ex) { throw new SqlError(102, "The SQL Server stand-in cannot filter with: " + filter + " (" + ex.Message + ")"); }
                if (top >= 0) rows = rows.Take((int)top).ToArray();
                var getters = new List<Func<DataRow, object>>();
                for (int i = 0; i < items.Count; i++)
                {
                    var it = items[i];
                    if (it.Count == 1 && it[0].S == "*" || it.Count == 3 && it[2].S == "*")
                    {
                        foreach (DataColumn c in src.Columns) { var cc = c; AddColumn(result, c.ColumnName, c.DataType, c); getters.Add(r => r[cc]); }
                        continue;
                    }
                    // COUNT(anything) gives the number of filtered rows, even COUNT(column), where
                    // SQL Server leaves out nulls. When COUNT stands beside other items, it
                    // repeats on every row instead of failing.
                    if (it.Count >= 2 && it[0].S.Equals("COUNT", StringComparison.OrdinalIgnoreCase))
                    {
                        AddColumn(result, aliases[i] ?? "", typeof(int), null); int n = rows.Length; getters.Add(r => n); continue;
                    }
                    if ((it.Count == 1 || it.Count == 3 && it[1].S == ".") && (it[it.Count - 1].K == 'w' || it[it.Count - 1].K == 'q') && !it[0].S.StartsWith("@"))
                    {
                        string n = it[it.Count - 1].S;
                        if (!src.Columns.Contains(n)) throw new SqlError(207, "Invalid column name '" + n + "'.");
                        var c = src.Columns[n];
                        AddColumn(result, aliases[i] ?? c.ColumnName, c.DataType, c); getters.Add(r => r[c]); continue;
                    }
                    // Any other item is evaluated once, with no row, so it may hold constants,
                    // variables and functions but no column. SQL Server computes such an item for
                    // each row.
                    object v = Eval(it);
                    AddColumn(result, aliases[i] ?? "", v is DBNull ? typeof(string) : v.GetType(), null); getters.Add(r => v);
                }
                bool counting = items.Count == 1 && items[0].Count >= 2 && items[0][0].S.Equals("COUNT", StringComparison.OrdinalIgnoreCase);
                foreach (var r in counting ? rows.Take(1).DefaultIfEmpty(src.NewRow()) : rows)
                    result.Rows.Add(getters.Select(g => g(r)).ToArray());
                if (distinct) result = result.DefaultView.ToTable(true);
                count = result.Rows.Count;
            }
            else
            {
                var vals = new List<object>();
                for (int i = 0; i < items.Count; i++)
                {
                    object v = Eval(items[i]);
                    AddColumn(result, aliases[i] ?? "", v is DBNull ? typeof(string) : v.GetType(), null); vals.Add(v);
                }
                result.Rows.Add(vals.ToArray());
                count = 1;
            }
            t.Table(result); t.Done(done, 0x11, count);
        }

        static void AddColumn(DataTable result, string name, Type type, DataColumn from)
        {
            // A repeated name gets a number appended (Name, Name1, ...), whereas SQL Server allows
            // duplicate names in a result.
            string n = name; for (int i = 1; n != "" && result.Columns.Contains(n); i++) n = name + i;
            var c = result.Columns.Add(n == "" ? "Column" + (result.Columns.Count + 1) : n, type);
            if (name == "") c.ExtendedProperties["NoName"] = "1";
            if (from != null) foreach (var key in from.ExtendedProperties.Keys) c.ExtendedProperties[key] = from.ExtendedProperties[key];
        }

        object Eval(List<Tok> toks)
        {
            var sk = k; int sp = p;
            k = toks; p = 0;
            try { var v = Expr(); if (p < k.Count) throw Unsupported(p, "expression"); return v; }
            finally { k = sk; p = sp; }
        }

        void Insert()
        {
            Accept("INTO");
            var tb = Table(Name());
            var cols = new List<DataColumn>();
            if (Accept("("))
            {
                do { string n = Name(); if (!tb.Columns.Contains(n)) throw new SqlError(207, "Invalid column name '" + n + "'."); cols.Add(tb.Columns[n]); } while (Accept(","));
                Expect(")");
            }
            else cols.AddRange(tb.Columns.Cast<DataColumn>().Where(c => (string)c.ExtendedProperties["Identity"] != "1"));
            if (!Accept("VALUES")) throw Unsupported(p, "INSERT takes VALUES only");
            int count = 0;
            do
            {
                Expect("(");
                var row = NewRow(tb);
                for (int i = 0; ; i++)
                {
                    if (i >= cols.Count) throw new SqlError(110, "There are more values in the INSERT statement than columns.");
                    Set(row, cols[i], Expr());
                    if (Accept(")")) { if (i + 1 < cols.Count) throw new SqlError(109, "There are more columns in the INSERT statement than values."); break; }
                    Expect(",");
                }
                tb.Rows.Add(row); count++;
            } while (Accept(","));
            s.Store.Changed(Db); t.Done(done, 0x11, count, 0xC3);
        }

        void Update()
        {
            var tb = Table(Name());
            Expect("SET");
            var sets = new List<KeyValuePair<DataColumn, object>>();
            do
            {
                string n = Name(); if (!tb.Columns.Contains(n)) throw new SqlError(207, "Invalid column name '" + n + "'.");
                // Each SET value is computed once, before any row is read, so SET x = x + 1 or any
                // other value that names a column fails here.
                Expect("="); sets.Add(new KeyValuePair<DataColumn, object>(tb.Columns[n], Expr()));
            } while (Accept(","));
            var rows = tb.Select(Where(tb));
            foreach (var r in rows) foreach (var kv in sets) Set(r, kv.Key, kv.Value);
            s.Store.Changed(Db); t.Done(done, 0x11, rows.Length, 0xC5);
        }

        void Delete()
        {
            Accept("FROM");
            var tb = Table(Name());
            var rows = tb.Select(Where(tb));
            foreach (var r in rows) tb.Rows.Remove(r);
            s.Store.Changed(Db); t.Done(done, 0x11, rows.Length, 0xC4);
        }

        void Exec()
        {
            string name = Name();
            var ps = new List<Param>();
            while (!AtEnd(0))
            {
                string pn = "@" + (ps.Count + 1);
                if (Cur.K == 'v' && p + 1 < k.Count && k[p + 1].S == "=") { pn = Cur.S; p += 2; }
                ps.Add(new Param { Name = pn, Value = Expr() });
                if (Accept("OUTPUT") || Accept("OUT")) { }
                if (!Accept(",")) break;
            }
            Call(name, ps);
            t.Done(done, 0x01, 0);
        }
    }
}
