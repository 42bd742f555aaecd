// Stands in for Microsoft SQL Server: the procedures that the inventory, purchase, job work and HMS code (006_BL Inventory, Purchase, Job_Work, HMS) calls,
// with the behaviour their callers imply.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeInventory(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            switch (n.ToLowerInvariant())
            {
            }
            return false;
        }
    }
}
