using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The message table of a newly deployed database (DefaultData's tblMsgDtl rows, read as the
    /// program reads them: wsGetMsgDtl) holds every key the program's code shows a message by.
    /// </summary>
    [Collection("SqlServer")]
    public class MessagesTests
    {
        readonly SqlServerFixture sql;
        public MessagesTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// The keys the source tree passes first to GlobalError.Show, GetMessage and ErrorHandling:
        /// a literal (also cast to object), a literal plus an error code (frmDBHealth: 0 or 1), the
        /// constants of EnumMessages and the names of GeneralClass' enums; not the text the
        /// two-string Show, or a Show told the text is not a key, shows as it is.
        /// </summary>
        static IEnumerable<string> KeysInSource()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Dravevo.csproj"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var call = new Regex(@"GlobalError\s*\.\s*(Show|GetMessage|ErrorHandling)\s*\(");
            var literal = new Regex(@"^(?:\((?:object|Object)\)\s*)?@?""([^""]+)""(?:\.ToString\(\))?$");
            foreach (string file in Directory.EnumerateFiles(root, "*.cs", SearchOption.AllDirectories)
                .Where(f => !Regex.IsMatch(f, @"[\\/](tests|stubs|bin|obj)[\\/]")))
            {
                string text = File.ReadAllText(file);
                foreach (Match m in call.Matches(text))
                {
                    List<string> args = Arguments(text, m.Index + m.Length);
                    if (m.Groups[1].Value == "Show" && (args.Count == 2 || args.Last() == "false")) continue;
                    string first = args[0];
                    Match key = literal.Match(first);
                    if (key.Success) { yield return key.Groups[1].Value; continue; }
                    key = Regex.Match(first, @"^""(\w+)""\s*\+");
                    if (key.Success) { yield return key.Groups[1].Value + "0"; yield return key.Groups[1].Value + "1"; continue; }
                    key = Regex.Match(first, @"(?:EnumMessages|enumCommon\w+)\.(\w+)");
                    if (key.Success) { yield return key.Groups[1].Value; continue; }
                    foreach (Match choice in Regex.Matches(first, @"\?\s*""(\w+)""\s*:\s*""(\w+)"""))
                    { yield return choice.Groups[1].Value; yield return choice.Groups[2].Value; }
                }
            }
        }

        /// <summary>The call's arguments as written, from just after its opening parenthesis.</summary>
        static List<string> Arguments(string text, int i)
        {
            var args = new List<string>();
            int depth = 0, start = i;
            for (bool inString = false, verbatim = false; ; i++)
            {
                char c = text[i];
                if (inString) { if (c == '\\' && !verbatim) i++; else if (c == '"') { if (verbatim && text[i + 1] == '"') i++; else inString = false; } }
                else if (c == '"') { inString = true; verbatim = text[i - 1] == '@'; }
                else if (c == '\'') i += text[i + 1] == '\\' ? 3 : 2;
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0 || c == ',' && depth == 0)
                {
                    args.Add(text.Substring(start, i - start).Trim());
                    if (c == ')') return args;
                    start = i + 1;
                }
            }
        }

        [Fact]
        public void Every_message_key_the_code_uses_has_a_row_in_a_newly_deployed_database()
        {
            string db = "Msg" + Guid.NewGuid().ToString("N").Substring(0, 6);
            DeployDatabaseTests.PointProgramAt(sql, db);
            var oldMsgDtl = GlobalError.gbldsMsgDtl;
            try
            {
                bool deployed = false;
                string errors = DeployDatabaseTests.ErrorsLogged(() => deployed = DeployDatabase.DeployDb.RunUpdateVersion(""));
                Assert.True(deployed, errors);
                GlobalError.gbldsMsgDtl = null;
                new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();

                List<string> keys = KeysInSource().Distinct().ToList();
                Assert.True(keys.Count > 700, keys.Count + " keys found");
                var missing = keys.Where(k => GlobalError.gbldsMsgDtl.Tables[0].Rows.Find(k) == null).ToList();
                Assert.True(missing.Count == 0, "no row for: " + string.Join(", ", missing));
                Assert.Equal(" Account Balances Recalculated Successfully", GlobalError.GetMessage("RecalSuc"));
                // Each text begins with a space, as the built-in ones do: the callers join them as "," + text and drop two characters.
                Assert.Empty(GlobalError.gbldsMsgDtl.Tables[0].Rows.Cast<System.Data.DataRow>().Where(r => !r["Message"].ToString().StartsWith(" ")).Select(r => r["PKMsgKey"]));
            }
            finally { GlobalError.gbldsMsgDtl = oldMsgDtl; }
        }
    }
}
