/*
 * Fetches transaction history for a party and product through a blHistory created in the
 * constructor, choosing among three blGetHistory overloads by the arguments supplied.
 */
using System.Data;
using BL.History;

namespace wsTrekkerWinServices
{
    internal class wsHistory : wsBase
    {
        blHistory objHistory;

        public wsHistory()
            : base()
        {
            objHistory = new blHistory();
        }

        public DataSet wsGetHistory(long PartyID, long ProdID, string SrFlag, bool InclOrder, bool InclInvoice, bool InclReturn)
        {
            return objHistory.blGetHistory(PartyID,ProdID,SrFlag,InclOrder, InclInvoice,InclReturn);
        }

        /// <summary>
        /// Differs from the first overload only in where the string sits, first here rather than
        /// third, which is how the compiler picks between them.
        /// </summary>
        public DataSet wsGetHistory(string TranAlias, long PartyID, long ProdID, bool InclOrder, bool InclInvoice, bool InclReturn)
        {
            return objHistory.blGetHistory(TranAlias,PartyID, ProdID,  InclOrder, InclInvoice, InclReturn);
        }

        public DataSet wsGetHistory(string TranAlias, long PartyID, long ProdID, bool InclOrder, bool InclInvoice, bool InclReturn, bool IsAuto)
        {
            return objHistory.blGetHistory(TranAlias, PartyID, ProdID, InclOrder, InclInvoice, InclReturn, IsAuto);
        }
    }
}
