// Stands in for Microsoft SQL Server: the procedures that the main, common-master and system code (006_BL Main, CommonUI, the BL root; 010_SystemClass; 014_Dravevo; 004; 023) calls,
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
        bool ServeMain(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            switch (n.ToLowerInvariant())
            {
            }
            return false;
        }
    }
}
