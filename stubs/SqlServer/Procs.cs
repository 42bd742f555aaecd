// Stands in for Microsoft SQL Server: serves the program's stored procedures by their name
// pattern instead of their (unavailable) bodies:
//   usp<X>AddUpd / usp<X>Add   store the rows of @AddData (a DataSet's XML) in the tables its
//                              elements name (Country_Mas -> tblCountry_Mas; the first, when it names
//                              no table, the family's own table; ProcsTables.cs: those named otherwise), new rows getting the
//                              next id of their PK...ID column, returned in @OutParam;
//   usp<X>GetAll / Get / UniqueGet / GetSingle / GetByID / GetUnique, uspGet<X>   the rows of the tables
//                              family X stores (those its saves wrote, those ProcsTables.cs names, else tbl<X>_Mas,
//                              tbl<X> or <X>), filtered by the parameters that name their columns (@MainID / @PKID:
//                              the key); a family no table holds is not a procedure the stand-in has (error 2812);
//                              a list's one join: for each FK<X>ID column, the name of the row it refers to, in a
//                              column named as the name column of family X's table (FKCountryID: Country);
//   usp<X>Delete               removes by id; usp<X>DeleteChk reports the tables that refer to it;
//   uspUpdate<X>               writes the parameters that name columns into table X's row;
//   uspGetList...              the value and display columns of the named table (uspGetFilterList...: and the
//                              filter column, @FilterExp a condition of its own);
//   uspValidateLogin, uspAuthorizeLogin, uspUpdateLogin   as their callers in BL.Main.blLogin say,
//                              against the users table (tblEmpUser_Mas, its password in Pwd) and their rights (tblUserRightAccess);
//   uspGetPrimaryKeyColumn, uspUpdateExtendedProperty     as GlobalConnection uses them;
//   uspGridLayoutsAddUpd, uspGetGridLayouts, uspGridLayoutsDelete   the saved grid and ribbon layouts
//                              (@XMLFile as GridXMLFile) per form, grid, role and user, as BL.Main.blGeneral keeps them,
//                              a role with none of its own getting the form's default one (SetAsDefault);
//   uspUserLocationGet, uspFillReturnType   a user's locations (tblUserLoc) and the return types (tblReturnType_Mas),
//                              as the login (BL.Main.blLogin) and the lines' drop-downs read them.
// Any other procedure gets error 2812 naming it.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    partial class Engine
    {
        static readonly Regex Family = new Regex(@"^usp(?<f>\w+?)(?<op>AddUpd|Add|GetAll|UniqueGet|GetSingle|GetByID|GetUnique|Get|DeleteChk|Delete)$", RegexOptions.IgnoreCase);

        public void Call(string name, List<Param> ps)
        {
            string n = name.Split('.').Last().Trim('[', ']');
            var arg = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
            foreach (var x in ps) arg[x.Name.TrimStart('@')] = x;
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Match m;
            switch (n.ToLowerInvariant())
            {
                case "uspvalidatelogin":
                    {
                        var users = FamilyTables("User").FirstOrDefault() ?? Table("tblEmpUser_Mas");
                        var row = users.Rows.Cast<DataRow>().FirstOrDefault(r =>
                            string.Equals(TypeInfo.Text(r["UserName"]), TypeInfo.Text(val("UserName")), StringComparison.OrdinalIgnoreCase)
                            && TypeInfo.Text(r["Pwd"]) == TypeInfo.Text(val("Password")));
                        SetOut(arg, "Validate", row == null ? 0L : row[Pk(users)]);
                        SetOut(arg, "RoleID", row == null || !users.Columns.Contains("FKRoleID") ? 0L : row["FKRoleID"]);
                        return;
                    }
                case "uspauthorizelogin":
                    {
                        // The program tree of the user: the forms it has rights to, masters before their children.
                        var rights = FamilyTables("UserRightAccess").FirstOrDefault() ?? Table("tblUserRightAccess");
                        Result(rights, rights.Select("[FKUserID] = " + Literal(val("userID"), null), Col(Pk(rights))));
                        return;
                    }
                case "uspupdatelogin":
                    {
                        var users = FamilyTables("User").FirstOrDefault() ?? Table("tblEmpUser_Mas");
                        foreach (var r in users.Select(Col(Pk(users)) + " = " + Literal(val("UserID"), null)))
                        {
                            foreach (var x in ps) { string c = x.Name.TrimStart('@').Trim(); if (users.Columns.Contains(c) && c != Pk(users)) Set(r, users.Columns[c], x.Value); }
                            t.Done(done, 0x11, 1, 0xC5);
                        }
                        s.Store.Changed(Db);
                        return;
                    }
                case "uspgetprimarykeycolumn":
                    {
                        var r = new DataTable(); r.Columns.Add("PrimaryKeyColumn", typeof(string));
                        r.Rows.Add(Db.Tables.Contains(TypeInfo.Text(val("TableName"))) ? Pk(Table(TypeInfo.Text(val("TableName")))) : "");
                        t.Table(r); t.Done(done, 0x11, 1);
                        return;
                    }
                case "uspgridlayoutsaddupd":
                    {
                        // A grid's or ribbon's layout (@XMLFile) kept per form, grid, role and user.
                        var tb = GridLayouts();
                        var row = LayoutRows(tb, arg).FirstOrDefault();
                        if (row == null) { row = NewRow(tb); tb.Rows.Add(row); }
                        foreach (var x in ps) { string c = x.Name.TrimStart('@').Trim(); if (tb.Columns.Contains(c)) Set(row, tb.Columns[c], x.Value); }
                        Set(row, tb.Columns["GridXMLFile"], val("XMLFile"));
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC5);
                        return;
                    }
                case "uspgetgridlayouts":
                    {
                        // The layout of the role (or user), else the one saved as the default of the form's grid.
                        var rows = LayoutRows(GridLayouts(), arg).ToList();
                        if (rows.Count == 0) rows = GridLayouts().Rows.Cast<DataRow>().Where(r => TypeInfo.ToBool(r["SetAsDefault"])
                            && new[] { "FormName", "GridName" }.All(k => !arg.ContainsKey(k) || string.Equals(TypeInfo.Text(r[k]), TypeInfo.Text(arg[k].Value), StringComparison.OrdinalIgnoreCase))).ToList();
                        Result(GridLayouts(), rows);
                        return;
                    }
                case "uspgridlayoutsdelete":
                    {
                        var tb = GridLayouts();
                        foreach (var r in LayoutRows(tb, arg).ToList()) tb.Rows.Remove(r);
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC5);
                        return;
                    }
                case "uspuserlocationget":
                    {
                        // (@MainID: the user): the locations ticked for the user, with each one's branch (name, address,
                        // station and key, which the login checks for a branch's locations).
                        var ul = Table("tblUserLoc");
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "FKUserID", "FKLocationID", "FKBranchID" }) r.Columns.Add(c, typeof(long));
                        foreach (var c in new[] { "StockLocation", "BranchName", "BranchAddress", "BranchStation", "BranchPassword" }) r.Columns.Add(c, typeof(string));
                        foreach (DataRow x in ul.Rows)
                        {
                            if (TypeInfo.Text(x["FKUserID"]) != TypeInfo.Text(val("MainID")) || x["Select"] is bool && !(bool)x["Select"]) continue;
                            DataRow b = Db.Tables.Contains("tblBranch_Mas") ? Db.Tables["tblBranch_Mas"].Rows.Cast<DataRow>().FirstOrDefault(y => TypeInfo.Text(y["PKBranchID"]) == TypeInfo.Text(x["FKBranchID"])) : null;
                            r.Rows.Add(x["FKUserID"], x["FKLocationID"], x["FKBranchID"], x["StockLocation"], b == null ? null : b["Branch"], b == null ? null : b["Address"], b == null ? null : b["Station"], b == null ? null : b["Pwd"]);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return;
                    }
                case "uspfillreturntype":
                    {
                        // (@IsExpiry, @IncludeMRPToMRP): the return types (id, name, MRP-to-MRP mark), the expiry ones only
                        // when products carry expiry dates, the MRP to MRP ones only when asked for.
                        var tb = Table("tblReturnType_Mas");
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "PKReturnTypeID", "ReturnTypeDesc", "IsMRPToMRP" }) r.Columns.Add(c, tb.Columns[c].DataType);
                        foreach (DataRow x in tb.Select("", "PKReturnTypeID"))
                            if ((TypeInfo.ToBool(val("IsExpiry")) || !TypeInfo.ToBool(x["IsExpiry"])) && (TypeInfo.ToBool(val("IncludeMRPToMRP")) || !TypeInfo.ToBool(x["IsMRPToMRP"])))
                                r.Rows.Add(x["PKReturnTypeID"], x["ReturnTypeDesc"], x["IsMRPToMRP"]);
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return;
                    }
                case "uspupdateextendedproperty":
                    {
                        // Counted up at each save: the callers' caches (uspGetExtendedProperty) reload when it differs from theirs.
                        var props = Table(TypeInfo.Text(ps[0].Value)).ExtendedProperties;
                        string key = ps.Count > 1 ? TypeInfo.Text(ps[1].Value) : "LastUpdate";
                        long was; long.TryParse(props[key] as string, out was);
                        props[key] = (was + 1).ToString();
                        s.Store.Changed(Db);
                        return;
                    }
            }
            // The procedures served by what their callers imply, before the name patterns below.
            if (ServeDeploy(n, arg, ps) || ServeMasters(n, arg, ps) || ServeTransactions(n, arg, ps)
                || ServeMain(n, arg, ps) || ServeInventory(n, arg, ps) || ServeSale(n, arg, ps) || ServeAccount(n, arg, ps) || ServeReports(n, arg, ps)
                || ServeStock(n, arg, ps) || ServeStatus(n, arg, ps) || ServeAnalysis(n, arg, ps) || ServeParties(n, arg, ps) || ServeBooks(n, arg, ps) || ServeReturns(n, arg, ps)) return;
            if (n.StartsWith("uspGet", StringComparison.OrdinalIgnoreCase) && n.IndexOf("List", StringComparison.OrdinalIgnoreCase) > 0 && arg.ContainsKey("TableName"))
            {
                GetList(n, val);
                return;
            }
            if ((m = Family.Match(n)).Success)
            {
                string f = m.Groups["f"].Value, op = m.Groups["op"].Value.ToLowerInvariant();
                if (op == "addupd" || op == "add") AddUpd(f, arg);
                else if (op == "delete") DeleteById(f, arg);
                else if (op == "deletechk") DeleteChk(f, arg);
                else Get(f, arg);
                return;
            }
            if ((m = Regex.Match(n, @"^uspGet(?<f>\w+)$", RegexOptions.IgnoreCase)).Success && FamilyTables(m.Groups["f"].Value).Count > 0)
            {
                Get(m.Groups["f"].Value, arg);
                return;
            }
            if ((m = Regex.Match(n, @"^uspUpdate(?<f>\w+)$", RegexOptions.IgnoreCase)).Success && FamilyTables(m.Groups["f"].Value).Count > 0)
            {
                var tb = FamilyTables(m.Groups["f"].Value)[0];
                DataRow row = tb.Rows.Count > 0 ? tb.Rows[0] : null;
                if (row == null) { row = NewRow(tb); if (tb.Columns.Contains(Pk(tb)) && row[Pk(tb)] is DBNull) row[Pk(tb)] = NextId(tb, tb.Columns[Pk(tb)]); tb.Rows.Add(row); }
                foreach (var x in ps) { string c = x.Name.TrimStart('@').Trim(); if (tb.Columns.Contains(c) && !x.Output) Set(row, tb.Columns[c], x.Value); }
                s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC5);
                return;
            }
            throw new SqlError(2812, "Could not find stored procedure '" + n + "'. The SQL Server stand-in serves procedures by their name pattern (...AddUpd, ...GetAll, ...Delete, uspGetList, ...) and not this one.");
        }

        DataTable GridLayouts()
        {
            if (Db.Tables.Contains("tblGridLayouts")) return Db.Tables["tblGridLayouts"];
            var tb = Db.Tables.Add("tblGridLayouts");
            tb.Columns.Add("PKGridLayoutID", typeof(long)).ExtendedProperties["Identity"] = "1";
            tb.ExtendedProperties["PK"] = "PKGridLayoutID";
            foreach (var c in new[] { "FormName", "GridName", "GridXMLFile", "UDFName" }) tb.Columns.Add(c, typeof(string));
            tb.Columns.Add("FKRoleID", typeof(long));
            tb.Columns.Add("FKUserID", typeof(long));
            tb.Columns.Add("SetAsDefault", typeof(bool));
            return tb;
        }

        /// <summary>The layouts of the form, grid, role and user the parameters name.</summary>
        static IEnumerable<DataRow> LayoutRows(DataTable tb, Dictionary<string, Param> arg)
        {
            var keys = new[] { "FormName", "GridName", "FKRoleID", "FKUserID" }.Where(arg.ContainsKey).ToList();
            return tb.Rows.Cast<DataRow>().Where(r => keys.All(k => string.Equals(TypeInfo.Text(r[k]), TypeInfo.Text(arg[k].Value), StringComparison.OrdinalIgnoreCase)));
        }

        static void SetOut(Dictionary<string, Param> arg, string name, object v)
        {
            if (arg.ContainsKey(name)) arg[name].Value = v;
        }

        void Result(DataTable tb, IEnumerable<DataRow> rows)
        {
            var r = tb.Clone();
            foreach (var x in rows) r.ImportRow(x);
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>The key column: the one CREATE TABLE named, else the first PK...ID column.</summary>
        static string Pk(DataTable tb)
        {
            var pk = tb.ExtendedProperties["PK"] as string;
            if (pk != null) return pk;
            var c = tb.Columns.Cast<DataColumn>().FirstOrDefault(x => Regex.IsMatch(x.ColumnName, "^PK.*ID$", RegexOptions.IgnoreCase));
            return c == null ? "PKID" : c.ColumnName;
        }

        static string Base(string key) { return Regex.Replace(Regex.Replace(key, "^(PK|FK)", "", RegexOptions.IgnoreCase), "ID$", "", RegexOptions.IgnoreCase); }

        static string Norm(string name) { return Regex.Replace(Regex.Replace(name, "^tbl", "", RegexOptions.IgnoreCase), "(_?Mas(ter)?)$|_", "", RegexOptions.IgnoreCase).ToLowerInvariant(); }

        /// <summary>The tables a procedure family stores: those its AddUpd wrote, else the table named after it.</summary>
        List<DataTable> FamilyTables(string f)
        {
            var known = Db.ExtendedProperties["fam:" + f] as string;
            if (known != null) return known.Split(',').Where(x => Db.Tables.Contains(x)).Select(x => Db.Tables[x]).ToList();
            if (ProcTables.TryGetValue(f, out known)) return known.Split(',').Where(x => Db.Tables.Contains(x)).Select(x => Db.Tables[x]).ToList();
            foreach (var c in new[] { "tbl" + f + "_Mas", "tbl" + f, f })
                if (Db.Tables.Contains(c)) return new List<DataTable> { Db.Tables[c] };
            return Db.Tables.Cast<DataTable>().Where(x => Norm(x.TableName) == Norm(f)).Take(1).ToList();
        }

        /// <summary>The column of tb that a parameter names; MainID/PKID/ID name the key (or, in a detail table, the key it refers to).</summary>
        static DataColumn ColumnFor(DataTable tb, DataTable main, string param)
        {
            if (tb.Columns.Contains(param) && !param.Equals("PKID", StringComparison.OrdinalIgnoreCase)) return tb.Columns[param];
            if (param.Equals("MainID", StringComparison.OrdinalIgnoreCase) || param.Equals("PKID", StringComparison.OrdinalIgnoreCase) || param.Equals("ID", StringComparison.OrdinalIgnoreCase))
            {
                string c = tb == main ? Pk(tb) : "FK" + Base(Pk(main)) + "ID";
                return tb.Columns.Contains(c) ? tb.Columns[c] : null;
            }
            return null;
        }

        void Get(string f, Dictionary<string, Param> arg, Action<DataTable> more = null)
        {
            var tables = FamilyTables(f);
            if (tables.Count == 0) throw new SqlError(2812, "Could not find stored procedure of " + f + ": no table of the database holds its rows (the SQL Server stand-in reads tbl" + f + "_Mas, tbl" + f + " or " + f + " for it).");
            foreach (var tb in tables)
            {
                var filter = new List<string>();
                foreach (var x in arg.Values)
                {
                    if (x.Output || x.Value == null || x.Value is DBNull) continue;
                    var c = ColumnFor(tb, tables[0], x.Name.TrimStart('@'));
                    if (c != null) filter.Add(Col(c.ColumnName) + " = " + Literal(x.Value, c));
                }
                Emit(tb, tb.Select(string.Join(" AND ", filter)), tb == tables[0] ? more : null);
            }
        }

        /// <summary>Sends rows of tb as a result: with the key also as PKID (as the program's typed DataSets hold it) and the names of the rows they refer to.</summary>
        void Emit(DataTable tb, IEnumerable<DataRow> rows, Action<DataTable> more = null)
        {
            var r = tb.Clone();
            foreach (var x in rows) r.ImportRow(x);
            if (!r.Columns.Contains("PKID") && r.Columns.Contains(Pk(tb))) r.Columns.Add("PKID", r.Columns[Pk(tb)].DataType, Col(Pk(tb)));
            Names(r, tb);
            if (more != null) more(r);
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>
        /// The joins of a master's list: for each FK<X>ID column of r, the name of the row it refers to, in a column
        /// named as the name column of family X's table (FKCountryID: Country, FKAccGrpID: AccountGroup, FKUserID: UserName);
        /// one not named after its table (tblAccomType_Mas: Description) in r's own X column where r has one (AccomType).
        /// blank: an entry's read, which joins only the name columns its table has and its save left empty (a salary's SalMonthName).
        /// </summary>
        void Names(DataTable r, DataTable own, bool blank = false)
        {
            foreach (var fk in r.Columns.Cast<DataColumn>().Where(c => Regex.IsMatch(c.ColumnName, "^FK.+ID$", RegexOptions.IgnoreCase)).ToList())
            {
                var refd = FamilyTables(Base(fk.ColumnName)).FirstOrDefault();
                if (refd == null || refd == own || !refd.Columns.Contains(Pk(refd))) continue;
                var name = NameColumn(refd);
                if (name == null) continue;
                string into = !name.StartsWith(Norm(refd.TableName), StringComparison.OrdinalIgnoreCase) && r.Columns.Contains(Base(fk.ColumnName)) ? Base(fk.ColumnName) : name;
                if (!r.Columns.Contains(into)) { if (blank) continue; r.Columns.Add(into, typeof(string)); }
                if (r.Columns[into].Expression != "" || r.Columns[into].DataType != typeof(string)) continue;
                foreach (DataRow row in r.Rows)
                {
                    if (row[fk] is DBNull || blank && TypeInfo.Text(row[into]) != "") continue;
                    var hit = refd.Select(Col(Pk(refd)) + " = " + Literal(row[fk], refd.Columns[Pk(refd)])).FirstOrDefault();
                    if (hit != null) row[into] = hit[name];
                }
            }
        }

        /// <summary>
        /// A table's name column: the one named after the table (tblStation_Mas: Station), else one that begins with its
        /// name and names no other master (tblEmp_Mas: Employee; tblLoc_Mas: not Locality), else its first text column.
        /// </summary>
        string NameColumn(DataTable tb)
        {
            string b = Norm(tb.TableName);
            var cols = tb.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(string) && !Regex.IsMatch(c.ColumnName, "^(PK|FK)", RegexOptions.IgnoreCase)).ToList();
            var c1 = cols.FirstOrDefault(c => c.ColumnName.ToLowerInvariant() == b)
                ?? cols.FirstOrDefault(c => b.Length >= 3 && c.ColumnName.StartsWith(b, StringComparison.OrdinalIgnoreCase) && (FamilyTables(c.ColumnName).FirstOrDefault() ?? tb) == tb)
                ?? cols.FirstOrDefault();
            return c1 == null ? null : c1.ColumnName;
        }

        DataTable TableFor(string element, string family, bool main)
        {
            string named;
            var tb = new[] { AddDataTables.TryGetValue(element, out named) ? named : element, "tbl" + element }.Where(x => Db.Tables.Contains(x)).Select(x => Db.Tables[x]).FirstOrDefault();
            if (tb != null) return tb;
            if (main && FamilyTables(family).Count > 0) return FamilyTables(family)[0];
            tb = Db.Tables.Add("tbl" + element);
            string pk = "PK" + (main ? family : Norm(element)) + "ID";
            tb.Columns.Add(pk, typeof(long)).ExtendedProperties["Identity"] = "1";
            tb.ExtendedProperties["PK"] = pk;
            return tb;
        }

        static Type Infer(string column, DataTable xt)
        {
            var vals = xt.Rows.Cast<DataRow>().Select(r => r[column]).Where(v => !(v is DBNull)).Select(v => v.ToString()).ToList();
            if (Regex.IsMatch(column, "^(PK|FK).*ID$", RegexOptions.IgnoreCase)) return typeof(long);
            if (vals.Count > 0 && vals.All(v => v == "true" || v == "false")) return typeof(bool);
            if (vals.Count > 0 && vals.All(v => Regex.IsMatch(v, @"^\d{4}-\d\d-\d\dT"))) return typeof(DateTime);
            if (vals.Count > 0 && vals.All(v => Regex.IsMatch(v, @"^-?\d+\.\d+$"))) return typeof(decimal);
            return typeof(string);
        }

        void AddUpd(string f, Dictionary<string, Param> arg)
        {
            string xml = arg.ContainsKey("AddData") ? TypeInfo.Text(arg["AddData"].Value) : null;
            if (string.IsNullOrEmpty(xml)) throw new SqlError(201, "Procedure or function 'usp" + f + "AddUpd' expects parameter '@AddData', which was not supplied.");
            var x = ReadRows(xml);
            long id = arg.ContainsKey("OutParam") && !(arg["OutParam"].Value is DBNull) ? Convert.ToInt64(arg["OutParam"].Value) : 0, mainId = 0;
            var names = new List<string>(); DataTable main = null; int written = 0;
            for (int i = 0; i < x.Tables.Count; i++)
            {
                var xt = x.Tables[i];
                var tb = TableFor(xt.TableName, f, i == 0);
                if (i == 0) main = tb;
                names.Add(tb.TableName);
                string pk = Pk(tb);
                foreach (DataColumn xc in xt.Columns)
                {
                    string c = xc.ColumnName.Equals("PKID", StringComparison.OrdinalIgnoreCase) ? pk : xc.ColumnName;
                    if (!tb.Columns.Contains(c)) tb.Columns.Add(c, Infer(xc.ColumnName, xt));
                }
                // A line refers to its entry by the entry's key (FKCustomerID), in a column of its own where its data set has none.
                string fk = i == 0 ? null : "FK" + Base(Pk(main)) + "ID";
                if (fk != null && !tb.Columns.Contains(fk)) tb.Columns.Add(fk, typeof(long));
                if (fk != null && mainId > 0) foreach (var old in tb.Select(Col(fk) + " = " + mainId)) tb.Rows.Remove(old);
                for (int ri = 0; ri < xt.Rows.Count; ri++)
                {
                    var xr = xt.Rows[ri];
                    // A line the screen marked deleted (ModeForm 2) is not stored again.
                    if (i > 0 && xt.Columns.Contains("ModeForm") && xr["ModeForm"].ToString() == "2") continue;
                    string keyCol = xt.Columns.Contains(pk) ? pk : xt.Columns.Contains("PKID") ? "PKID" : null;
                    long rid = keyCol != null && !(xr[keyCol] is DBNull) && xr[keyCol].ToString() != "" ? (long)Convert.ToDecimal(xr[keyCol], Inv) : 0;
                    if (i == 0 && ri == 0 && rid <= 0) rid = id;
                    DataRow row = rid > 0 ? tb.Select(Col(pk) + " = " + rid).FirstOrDefault() : null;
                    if (row == null)
                    {
                        row = NewRow(tb);
                        row[pk] = rid > 0 ? rid : NextId(tb, tb.Columns[pk]);
                        tb.Rows.Add(row);
                    }
                    foreach (DataColumn xc in xt.Columns)
                    {
                        string c = xc.ColumnName.Equals("PKID", StringComparison.OrdinalIgnoreCase) ? pk : xc.ColumnName;
                        if (c != pk) Set(row, tb.Columns[c], xr[xc]);
                    }
                    if (fk != null) row[fk] = mainId;
                    if (tb.Columns.Contains("DATE_MODIFIED")) row["DATE_MODIFIED"] = DateTime.Now;
                    if (i == 0 && mainId == 0) mainId = Convert.ToInt64(row[pk]);
                    written++;
                }
            }
            Db.ExtendedProperties["fam:" + f] = string.Join(",", names);
            SetOut(arg, "OutParam", mainId);
            SetOut(arg, "ErrMsg", "");
            s.Store.Changed(Db); t.Done(done, 0x11, written, 0xC3);
        }

        /// <summary>
        /// The rows of a DataSet's XML (GetXml): each element under the root a row of the table it names, each of its
        /// elements that holds text a column. Read by hand, as a table may hold a column of its own name
        /// (&lt;Product&gt;&lt;Product&gt;Soap&lt;/Product&gt;...), which XML schema inference takes for a nested table.
        /// </summary>
        static DataSet ReadRows(string xml)
        {
            var x = new DataSet();
            foreach (var row in System.Xml.Linq.XElement.Parse(xml).Elements()) ReadRow(x, row);
            return x;
        }

        static void ReadRow(DataSet x, System.Xml.Linq.XElement row)
        {
            string name = row.Name.LocalName;
            var tb = x.Tables.Contains(name) ? x.Tables[name] : x.Tables.Add(name);
            var vals = new List<KeyValuePair<string, string>>();
            foreach (var c in row.Elements())
            {
                if (c.HasElements) { ReadRow(x, c); continue; }
                if (!tb.Columns.Contains(c.Name.LocalName)) tb.Columns.Add(c.Name.LocalName, typeof(string));
                vals.Add(new KeyValuePair<string, string>(c.Name.LocalName, c.Value));
            }
            var r = tb.NewRow();
            foreach (var v in vals) r[v.Key] = v.Value;
            tb.Rows.Add(r);
        }

        /// <summary>The key named by the parameters: the family's key column, MainID/PKID/ID, or another column of the main table.</summary>
        KeyValuePair<DataColumn, object> Key(DataTable main, Dictionary<string, Param> arg)
        {
            foreach (var x in arg.Values.Where(v => !v.Output))
            {
                var c = ColumnFor(main, main, x.Name.TrimStart('@'));
                if (c != null) return new KeyValuePair<DataColumn, object>(c, x.Value);
            }
            throw new SqlError(201, "The SQL Server stand-in found no parameter naming a column of " + main.TableName + ".");
        }

        void DeleteById(string f, Dictionary<string, Param> arg)
        {
            var tables = FamilyTables(f);
            if (tables.Count == 0) throw new SqlError(2812, "Could not find stored procedure 'usp" + f + "Delete': no table of the database holds its rows.");
            var key = Key(tables[0], arg);
            var rows = tables[0].Select(Col(key.Key.ColumnName) + " = " + Literal(key.Value, key.Key));
            string fk = "FK" + Base(Pk(tables[0])) + "ID";
            foreach (var r in rows)
            {
                object id = r[Pk(tables[0])];
                foreach (var d in tables.Skip(1).Where(x => x.Columns.Contains(fk)))
                    foreach (var dr in d.Select(Col(fk) + " = " + Literal(id, null))) d.Rows.Remove(dr);
                tables[0].Rows.Remove(r);
            }
            foreach (var x in arg.Values.Where(v => v.Output)) x.Value = rows.Length;
            s.Store.Changed(Db); t.Done(done, 0x11, rows.Length, 0xC4);
        }

        void DeleteChk(string f, Dictionary<string, Param> arg)
        {
            var tables = FamilyTables(f);
            var given = arg.Values.First(v => !v.Output);
            string col = given.Name.TrimStart('@');
            string refCol = Regex.IsMatch(col, "^PK", RegexOptions.IgnoreCase) || tables.Count > 0 && col.Equals(Pk(tables[0]), StringComparison.OrdinalIgnoreCase)
                ? "FK" + Base(col) + "ID" : col;
            var found = new List<string>();
            foreach (DataTable tb in Db.Tables)
            {
                if (tables.Contains(tb) || !tb.Columns.Contains(refCol)) continue;
                // A user's FKEmpID names an employee only for its type 'E'; any other type's names a guest user (frmUserMaster).
                string other = refCol.Equals("FKEmpID", StringComparison.OrdinalIgnoreCase) && tb.TableName.Equals("tblEmpUser_Mas", StringComparison.OrdinalIgnoreCase) ? " AND [Type] = 'E'" : "";
                int n = tb.Select(Col(refCol) + " = " + Literal(given.Value, tb.Columns[refCol]) + other).Length;
                if (n > 0) found.Add(tb.TableName);
            }
            foreach (var x in arg.Values.Where(v => v.Output)) x.Value = string.Join(", ", found);
        }

        void GetList(string n, Func<string, object> val)
        {
            var tb = Table(TypeInfo.Text(val("TableName")));
            // The filtered lists give their filter column third, as the drop-downs that hide it read them (UIGeneral.FillDropDown).
            var cols = new[] { "ValueMemberName", "DisplayMemberName", n.IndexOf("Filter", StringComparison.OrdinalIgnoreCase) > 0 ? "FilterColName" : "", "AliasMemberName" }
                .Select(x => x == "" ? "" : TypeInfo.Text(val(x))).Where(x => x != "").ToList();
            foreach (var c in cols) if (!tb.Columns.Contains(c)) throw new SqlError(207, "Invalid column name '" + c + "'.");
            string filter = null, fc = TypeInfo.Text(val("FilterColName"));
            if (fc != "")
            {
                if (!tb.Columns.Contains(fc)) throw new SqlError(207, "Invalid column name '" + fc + "'.");
                string fe = TypeInfo.Text(val("FilterExp")).Trim();
                // A condition of its own ("ReferByFor='C'", "IsNull(IsVirtual,0) = 0 And Status='C'", "1=1"), the rest of one
                // on the column ("= 5", "in (1,2)"), or a value of the column.
                filter = Regex.IsMatch(fe, @"^(=|<|>|!|in\b|like\b|is\b|not\b)", RegexOptions.IgnoreCase) ? Col(fc) + " " + fe.Replace("!=", "<>")
                    : Regex.IsMatch(fe, @"=|<|>|\b(like|in|is)\b", RegexOptions.IgnoreCase) ? fe.Replace("!=", "<>") : Col(fc) + " = " + Literal(fe, tb.Columns[fc]);
            }
            var r = new DataTable("Table");
            foreach (var c in cols) AddColumn(r, c, tb.Columns[c].DataType, null);
            if (n.IndexOf("Blank", StringComparison.OrdinalIgnoreCase) >= 0) r.Rows.Add(cols.Select(c => (object)DBNull.Value).ToArray());
            DataRow[] rows;
            try { rows = tb.Select(filter, Col(cols[cols.Count > 1 ? 1 : 0])); }
            catch (Exception ex) { throw new SqlError(102, "The SQL Server stand-in cannot filter with: " + filter + " (" + ex.Message + ")"); }
            foreach (var row in rows)
                r.Rows.Add(cols.Select(c => row[c]).ToArray());
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }
    }
}
