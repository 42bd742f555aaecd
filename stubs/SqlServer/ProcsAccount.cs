// Stands in for Microsoft SQL Server: the procedures that the accounts, payroll, VAT forms and utilities code (006_BL Account, Payroll, VatForms, VAT_Forms, Utilities; 014_Dravevo Utilities) calls,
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
        bool ServeAccount(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            switch (n.ToLowerInvariant())
            {
            }
            return false;
        }
    }
}
