/*
 * Wraps a pending-bill business object, created as a field initializer, exposing its datasets
 * through the shared wsMaster members and passing two lookups to it unchanged.
 */
using System;
using VelveMex.DataSets;
using BL.Receivable;


namespace wsTrekkerWinServices
{
    class wsPendingPurBill : wsMaster
    {

        blPendingPurBill objPendingBill = new blPendingPurBill();
        public dsPendingBills dsPendingBillsList;
        public dsPendingBills dsPendingBills;

        public wsPendingPurBill()
            : base()
        {
            dsPendingBillsList = objPendingBill.dsPendingBillsList;
            dsPendingBills = objPendingBill.dsPendingBills;
            this.objblBase = objblMaster = objPendingBill;
            this.UniqueColumn = ((BL.blBase)objPendingBill).UniqueColumn;
            dsMain = objPendingBill.dsPendingBills;
        }
        /// <summary>
        /// Returns nothing, so anything the call loads stays in the business object.
        /// </summary>
        public void wsGetAccountData(long FKVendorID)
        {
            objPendingBill.blGetAccountData(FKVendorID);
        }

        /// <summary>
        /// Returns the business object's string result as is.
        /// </summary>
        public string  wsCheckDtlReferences(long FKSeriesID, Int64 nUID)
        {
            return objPendingBill.blCheckDtlReferences(FKSeriesID, nUID);
        }
    }
}
