// Stands in for Microsoft SQL Server: the deployment's own procedures (deploy date and step, connection strings),
// with the behaviour their callers in the program imply (DeployDatabase.DeployDb, BL.Main.blLogin.blUpdateConnString):
//   uspUpdateDeployDate @DeployDate, @StartFlag   the date of the last deployment and whether it is still running
//                                                  (true as it starts, false once its last step is done), in tblDeploy;
//   uspUpdateDeployStep @StepNo                    the number of the last step it finished, in the same row;
//   uspUpdateConnString @FKFormID, @ConnString     the connection string of one synchronisation option (10801 ...), a row
//                                                  of tblConnString each.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeDeploy(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            switch (n.ToLowerInvariant())
            {
                case "uspupdatedeploydate":
                case "uspupdatedeploystep":
                    Store(Table("tblDeploy"), null, arg);
                    return true;
                case "uspupdateconnstring":
                    Store(Table("tblConnString"), "FKFormID", arg);
                    return true;
            }
            return false;
        }

        /// <summary>Writes the parameters that name columns of tb into its row whose key column holds the key parameter's value
        /// (its only row when key is null), adding the row when there is none.</summary>
        void Store(DataTable tb, string key, Dictionary<string, Param> arg)
        {
            var row = tb.Rows.Cast<DataRow>().FirstOrDefault(r => key == null || TypeInfo.Text(r[key]) == TypeInfo.Text(arg[key].Value));
            if (row == null) { row = NewRow(tb); tb.Rows.Add(row); }
            foreach (var x in arg.Values) if (tb.Columns.Contains(x.Name.TrimStart('@')) && x.Name.TrimStart('@') != Pk(tb)) Set(row, tb.Columns[x.Name.TrimStart('@')], x.Value);
            if (tb.Columns.Contains("DATE_MODIFIED")) row["DATE_MODIFIED"] = DateTime.Now;
            s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC5);
        }
    }
}
