using System;
using System.Data;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon item of the report screens that hosts a btnAccountFilter: a click lets the user
    /// tick accounts, read back through strFilterAccount and dtFilter.
    /// </summary>
    public class btnAccountFilterHost : C1.Win.C1Ribbon.RibbonControlHost
    {
        public btnAccountFilterHost()
            : base(new btnAccountFilter())
        {
            this.BackColor = System.Drawing.Color.Transparent;
        }

        public btnAccountFilterHost(string Name, string Text, bool Visible)
            : this()
        {
            this.Name = Name;
            this.Text = Text;
            this.Visible = Visible;
        }

        /// <summary>
        /// Ticked accounts as XML of PKID rows; null when none is ticked.
        /// </summary>
        public string strFilterAccount
        {
            get { return ((btnAccountFilter)this.Control).strFilterAccount; }
        }

        /// <summary>
        /// Ticked accounts as a table of PKID rows; null when none is ticked.
        /// </summary>
        public DataTable dtFilter
        {
            get { return ((btnAccountFilter)this.Control).dtFilter; }
        }
    }
}
