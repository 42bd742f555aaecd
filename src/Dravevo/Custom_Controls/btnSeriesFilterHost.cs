using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon button of the report screens that picks the document series of the transactions
    /// named in TranAlias, as the report base's series button (rbtnSeriesFilter) does:
    /// strFilterSeries and dtFilter hold the ticked series.
    /// </summary>
    public class btnSeriesFilterHost : rbtnSeriesFilter
    {
        public btnSeriesFilterHost()
            : base()
        {
        }

        public btnSeriesFilterHost(string Name, string Text, bool Visible)
            : base(Name, Text, Visible)
        {
        }
    }
}
