// Stands in for Microsoft SQL Server: the procedures that the main, common-master and system code (006_BL Main, CommonUI, the BL root; 010_SystemClass; 014_Dravevo; 004; 023) calls,
// with the behaviour their callers imply.
//   usp<X>GetID, uspGet<X>IDByName   the key of master X's row whose column the parameter names holds its value (its name
//                              column when none), case-insensitive, 0 for none: in @OutParam and as a scalar;
//   usp<X>Import...            an imported row of master X, stored as usp<X>AddUpd stores it (its key the file's);
//   uspGetAlias                the highest numeric value of a master's alias column (@TableName, @ColumnName), 0 for none;
//   uspGetNewTaxCode           the tax code the tax master makes (@Code: applied on, type, rate), with the first number
//                              that makes it one no tax holds when the code itself is taken;
//   uspTaxIsEditable           the tables whose FK...TaxID columns refer to the tax ('' when none);
//   uspUserBillingLocGet       the billing locations user @MainID works at (tblUserLoc), for a new user to tick (Select false);
//   uspUserCheck               the user of employee (or other person) @FKEmpID of @Type, 0 for none;
//   uspChangeUserPassword      a user's password (Pwd);
//   uspUpdateSysDef            the registered company's name, address and station as the system defaults CompanyName,
//                              CompanyAdd and Station (of no user).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeMain(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Match m;
            switch (n.ToLowerInvariant())
            {
                case "uspgetalias":
                    {
                        // (@TableName, @ColumnName): the highest numeric value the column holds (0 for none); the masters' Auto Generate adds one.
                        var tb = Table(TypeInfo.Text(val("TableName")));
                        string col = TypeInfo.Text(val("ColumnName"));
                        Scalar(col, tb.Rows.Cast<DataRow>().Select(r => TypeInfo.Text(r[col]).Trim()).Where(v => Regex.IsMatch(v, @"^\d{1,18}$"))
                            .Select(long.Parse).DefaultIfEmpty(0).Max().ToString());
                        return true;
                    }
                case "uspgetnewtaxcode":
                    {
                        var codes = new HashSet<string>(Master("Tax").Rows.Cast<DataRow>().Select(r => TypeInfo.Text(r["Code"]).Trim()), StringComparer.OrdinalIgnoreCase);
                        string code = TypeInfo.Text(val("Code")).Trim(), next = code;
                        for (int i = 1; codes.Contains(next); i++) next = code + i;
                        SetOut(arg, "OutParam", next);
                        return true;
                    }
                case "usptaxiseditable":
                    {
                        string id = TypeInfo.Text(arg.Values.First(v => !v.Output).Value);
                        SetOut(arg, "OutParam", string.Join(", ", Db.Tables.Cast<DataTable>().Where(tb => tb != Master("Tax") && tb.Columns.Cast<DataColumn>()
                            .Any(c => Regex.IsMatch(c.ColumnName, "^FK.*TaxID$", RegexOptions.IgnoreCase) && tb.Rows.Cast<DataRow>().Any(r => TypeInfo.Text(r[c]) == id))).Select(tb => tb.TableName)));
                        return true;
                    }
                case "uspuserbillinglocget":
                    {
                        var loc = Master("StockLoc");
                        var ul = Table("tblUserLoc");
                        var mine = ul.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKUserID"]) == TypeInfo.Text(val("MainID")) && TypeInfo.ToBool(r["Select"])).Select(r => TypeInfo.Text(r["FKLocationID"])).ToList();
                        var r1 = ul.Clone(); r1.TableName = "Table";
                        foreach (var x in loc.Rows.Cast<DataRow>().Where(r => TypeInfo.ToBool(r["IsBillingLocation"]) && mine.Contains(TypeInfo.Text(r[Pk(loc)]))))
                            r1.Rows.Add(r1.Columns.Cast<DataColumn>().Select(c => c.ColumnName == "FKLocationID" ? x[Pk(loc)] : c.ColumnName == "Select" ? false
                                : c.ColumnName == "FKUserID" ? val("MainID") : loc.Columns.Contains(c.ColumnName) && c.ColumnName != Pk(loc) ? x[c.ColumnName] : DBNull.Value).ToArray());
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspusercheck":
                    {
                        var users = Master("User");
                        SetOut(arg, "OutParam", users.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKEmpID"]) == TypeInfo.Text(val("FKEmpID")) && TypeInfo.Text(r["Type"]) == TypeInfo.Text(val("Type")))
                            .Select(r => ToLong(r[Pk(users)])).FirstOrDefault());
                        return true;
                    }
                case "uspchangeuserpassword":
                    {
                        var users = Master("User");
                        var rows = users.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[Pk(users)]) == TypeInfo.Text(val("PKUserID"))).ToList();
                        foreach (var r in rows) Set(r, users.Columns["Pwd"], val("Pwd"));
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
                case "uspupdatesysdef":
                    {
                        var tb = Table("tblSysDefault");
                        foreach (var k in new[] { "CompanyName:Name", "CompanyAdd:Address", "Station:Station" }.Select(x => x.Split(':')))
                        {
                            var row = tb.Rows.Cast<DataRow>().FirstOrDefault(r => TypeInfo.Text(r["SysDefKey"]) == k[0] && r["FKUserID"] is DBNull);
                            if (row == null) { row = NewRow(tb); row["SysDefKey"] = k[0]; tb.Rows.Add(row); }
                            Set(row, tb.Columns["SysDefValue"], val(k[1]));
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, 3, 0xC5);
                        return true;
                    }
            }
            if ((m = Regex.Match(n, @"^usp(Get)?(?<f>\w+?)(GetID|IDByName)$", RegexOptions.IgnoreCase)).Success && FamilyTables(m.Groups["f"].Value).Count > 0)
            {
                // The key of the master's row whose column (the one the parameter names, else the name column) holds the value.
                var tb = FamilyTables(m.Groups["f"].Value)[0];
                var given = arg.Values.First(v => !v.Output);
                string col = tb.Columns.Contains(given.Name.TrimStart('@')) ? given.Name.TrimStart('@') : NameColumn(tb);
                long id = tb.Rows.Cast<DataRow>().Where(r => string.Equals(TypeInfo.Text(r[col]).Trim(), TypeInfo.Text(given.Value).Trim(), StringComparison.OrdinalIgnoreCase)).Select(r => ToLong(r[Pk(tb)])).FirstOrDefault();
                SetOut(arg, "OutParam", id);
                Scalar("ID", id);
                return true;
            }
            if ((m = Regex.Match(n, @"^usp(?<f>\w+?)Import", RegexOptions.IgnoreCase)).Success && arg.ContainsKey("AddData"))
            {
                AddUpd(m.Groups["f"].Value, arg);
                return true;
            }
            return false;
        }
    }
}
