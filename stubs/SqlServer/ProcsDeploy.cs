// Stands in for Microsoft SQL Server: the deployment's own procedures (deploy date and step, connection strings),
// with the behaviour their callers in the program imply.
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeDeploy(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            return false;
        }
    }
}
