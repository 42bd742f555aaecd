// Stands in for Microsoft SQL Server: the procedures that read and write the rows of one transaction (next numbers, series, lookups, checks),
// with the behaviour their callers in the program imply.
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeTransactions(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            return false;
        }
    }
}
