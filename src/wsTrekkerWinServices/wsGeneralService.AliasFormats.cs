/*
 * Hands each call, with its arguments unchanged, to objBlGeneral and returns that result. The
 * methods share no state beyond objBlGeneral and need no calling order.
 */
using System;
using System.Data;

namespace wsTrekkerWinServices
{
    partial class wsGeneralService
    {
        public string wsGetAlias(string TableName, string ColumnName)
        {
            return objBlGeneral.blGetAlias(TableName, ColumnName);
        }

        /// <summary>
        /// dsInvoice goes to blProdPackingDtlGet as given, and the DataSet that method returns is
        /// passed back.
        /// </summary>
        public DataSet wsProdPackingDtlGet(DataSet dsInvoice)
        {
            return objBlGeneral.blProdPackingDtlGet(dsInvoice);
        }

        /// <summary>
        /// The link rows (MasterIDs, as "Detail") are saved as wsIDAddUpd saves them.
        /// </summary>
        public void wsLinkIDAddUpd(DataSet dsMasterIDs)
        {
            objBlGeneral.blIDAddUpd(dsMasterIDs);
        }

        public DataSet wsCheckUpdates()
        {
            return objBlGeneral.blCheckUpdates();
        }

        /// <summary>
        /// PKClientFormatID picks the format. The bool comes straight from blUpdateProcessed.
        /// </summary>
        public bool wsUpdateProcessed(long PKClientFormatID)
        {
            return objBlGeneral.blUpdateProcessed(PKClientFormatID);
        }
    }
}
