// Stands in for Microsoft SQL Server: the procedures that list, look up and check the rows of one master (customer, vendor, product pickers, remarks, ...),
// with the behaviour their callers in the program imply.
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeMasters(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            return false;
        }
    }
}
