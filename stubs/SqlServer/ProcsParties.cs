// Stands in for Microsoft SQL Server: the procedures that report and settle the parties' dues (outstanding, ageing, ledgers, queries, pending bills), with the behaviour their callers imply.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeParties(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            switch (n.ToLowerInvariant())
            {
            }
            return false;
        }
    }
}
