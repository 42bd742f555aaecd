using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon button of the report screens that picks sales persons, as btnSalesPersonFilterNew
    /// does: strFilterSalesMan holds the ticked ones as XML of PKID rows.
    /// </summary>
    public class btnSalesPersonFilterHost : btnSalesPersonFilterNew
    {
        public btnSalesPersonFilterHost()
            : base()
        {
        }

        public btnSalesPersonFilterHost(string Name, string Text, bool Visible)
            : base(Name, Text, Visible)
        {
        }
    }
}
