using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon button of the report screens that picks program users: the sales person filter
    /// button on the user list (IsUser). strFilterUser holds the ticked users as XML of PKID rows;
    /// null when none is ticked.
    /// </summary>
    public class btnUserFilterHost : btnSalesPersonFilterNew
    {
        public btnUserFilterHost()
            : base()
        {
            this.IsUser = true;
        }

        public btnUserFilterHost(string Name, string Text, bool Visible)
            : base(Name, Text, Visible)
        {
            this.IsUser = true;
        }

        public string strFilterUser
        {
            get { return this.strFilterSalesMan; }
            set { this.strFilterSalesMan = value; }
        }
    }
}
