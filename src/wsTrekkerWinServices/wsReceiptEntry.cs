/*
 * Receipt-entry transaction service. The constructor creates one blReceiptEntry and stores it as
 * the inherited base and transaction objects before wsSetBaseProperties runs. The web methods
 * forward receipt header reads, saves, deletion, draft conversion, editability checks, account
 * detail lookups and reposting, with arguments and results unchanged.
 */
#region

using System;
using System.Data;
using BL.Receivable;
using VelveMex;

#endregion

namespace wsTrekkerWinServices
{
    internal class wsReceiptEntry : wsTran
    {
        #region Declarations

        private blReceiptEntry objRcptEntry;

        #endregion

        #region Constructors

        public wsReceiptEntry()
        {
            objRcptEntry = new blReceiptEntry();
            objblBase = objblTran = objRcptEntry;

            wsSetBaseProperties();
        }

        #endregion

        #region WebMethods

        public DataSet wsGetRcptHdr(System.Data.DataSet dsRcptEntry, Int64 FKSeriesID, Int64 PKRcptHdrID)
        {
            return objRcptEntry.blGetRcptHdr(dsRcptEntry, FKSeriesID, PKRcptHdrID);
        }

        /// <summary>
        /// ParamName and ParamValues go through as two separate arrays, and pairing them up is left
        /// to blRcptHdrGetIDList.
        /// </summary>
        public DataSet wsRcptHdrGetIDList(String[] ParamName, Object[] ParamValues)
        {
            return objRcptEntry.blRcptHdrGetIDList(ParamName, ParamValues);
        }

        /// <summary>
        /// EntryNo is a ref parameter, so besides the returned Int64 the caller's variable receives
        /// the value blSetRcptHdrAddUpd leaves in it.
        /// </summary>
        public Int64 wsSetRcptHdrAddUpd(DataSet dsRcptEntry, ref Int64 EntryNo)
        {
            return objRcptEntry.blSetRcptHdrAddUpd(dsRcptEntry, ref EntryNo);
        }

        public DataSet wsGetAllRcptHdr(String[] ParamName, Object[] ParamValues)
        {
            return objRcptEntry.blGetAllRcptHdr(ParamName, ParamValues);
        }

        /// <summary>
        /// This overload has no filters and calls the parameterless blGetAllRcptHdr.
        /// </summary>
        public DataSet wsGetAllRcptHdr()
        {
            return objRcptEntry.blGetAllRcptHdr();
        }

        public bool wsDeleteRcptHdr(Int64 FKSeriesID, Int64 RcptHdrID)
        {
            return objRcptEntry.blDeleteRcptHdr(FKSeriesID, RcptHdrID);
        }

        public bool wsRcptHdrConvertToDraft(Int64 FKSeriesID, Int64 PKRcptHdrID, Boolean IsCancel)
        {
            return objRcptEntry.blRcptHdrConvertToDraft(FKSeriesID, PKRcptHdrID, IsCancel);
        }

        public String wsIsRcptHdrEditable(Int64 FKSeriesID, Int64 PKRcptHdrID)
        {
            return objRcptEntry.blIsRcptHdrEditable(FKSeriesID, PKRcptHdrID);
        }

        public DataSet wsGetAccDetail(char AccSelectionBy, Int64 FKID)
        {
            return objRcptEntry.blGetAccDetail(AccSelectionBy, FKID);
        }

        /// <summary>
        /// Forwards to blRepostReceiptHdr, whose name differs from this method's.
        /// </summary>
        public bool wsRepostRcptHdr(System.DateTime fromDate, DateTime toDate, bool UpdateInvoice)
        {
            return objRcptEntry.blRepostReceiptHdr(fromDate, toDate, UpdateInvoice);
        }

        #endregion
    }
}
