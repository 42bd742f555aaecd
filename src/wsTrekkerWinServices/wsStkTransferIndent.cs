/*
 * Exposes stock transfer indent lists and receiving through a blStkTransferIndent, installed by
 * the constructor as the inherited base and transaction objects before wsSetBaseProperties runs.
 */
using System;
using System.Data;
using BL.Main;
using BL.Inventory;

namespace wsTrekkerWinServices
{
    internal class wsStkTransferIndent : wsTran
    {
        private blStkTransferIndent objTran;

        public wsStkTransferIndent()
            : base()
        {
            objTran = new blStkTransferIndent();
            base.objblBase = base.objblTran = objTran;
            wsSetBaseProperties();
        }

        /// <summary>
        /// Names and values go to the business object as two separate arrays, unchanged; any
        /// pairing between them is decided there.
        /// </summary>
        public DataSet wsGetStocktransListGet(string[] ParamName, object[] ParamValues)
        {
            return objTran.blStockTransferIndentListGet(ParamName,ParamValues);
        }

        public DataSet wsGetStocktransIDListGet(string[] ParamName, object[] ParamValues)
        {
            return objTran.blStockTransferIndentIDListGet(ParamName, ParamValues);
        }

        public DataSet wsGetStockIndentToRcvList()
        {
            return objTran.blGetStockIndentToRcvList();
        }

        /// <summary>
        /// Int64 is the same type as long, matching the return of blSetStockIndentToReceive.
        /// </summary>
        public Int64 wsSetStockIndentToReceive(System.Data.DataSet dsStockToReceive)
        {
            return objTran.blSetStockIndentToReceive(dsStockToReceive);
        }

        public bool wsCancelReceiveIndent(long FKSeriesID, long nUID)
        {
            return objTran.blCancelReceiveIndent(FKSeriesID,nUID);
        }

    }
}
