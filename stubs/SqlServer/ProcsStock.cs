// Stands in for Microsoft SQL Server: the procedures that report and recompute the stock (stock reports, valuation, closing stock), with the behaviour their callers imply.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeStock(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            switch (n.ToLowerInvariant())
            {
            }
            return false;
        }
    }
}
