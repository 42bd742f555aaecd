using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon button of the check-list reports that picks the transaction types, as
    /// btnTransactionFilterNew does: strFilterTransaction and strFilterTranAlias hold the ticked
    /// names and aliases.
    /// </summary>
    public class btnTransactionFilterHost : btnTransactionFilterNew
    {
        /// <summary>
        /// Document types of the ticked transactions, for the series filter. The transaction
        /// list carries none, so it stays empty: no document type filter.
        /// </summary>
        public string strFilterDocType = "";

        public btnTransactionFilterHost(string Name, string Text, bool Visible)
            : base(Name, Text, Visible)
        {
        }

        /// <summary>
        /// Shows the transaction list, as a click does.
        /// </summary>
        public void SetFilter()
        {
            SetClick();
        }
    }
}
