/*
 * Exposes a pending-bill business object: the constructor shares its list and detail datasets and
 * wires it into the inherited master fields, and two methods forward account loading and reference
 * checks.
 */
using BL.Receivable;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsPendingBill : wsMaster
    {
        public dsPendingBills dsPendingBillsList;
        public dsPendingBills dsPendingBills;
        private blPendingBill objPendingBill = new blPendingBill();

        public wsPendingBill()
        {
            dsPendingBillsList = objPendingBill.dsPendingBillsList;
            dsPendingBills = objPendingBill.dsPendingBills;

            objblBase = objblMaster = objPendingBill;
            UniqueColumn = objPendingBill.UniqueColumn;

            dsMain = objPendingBill.dsPendingBills;
        }
        /// <summary>
        /// Returns nothing, so any loaded account data stays with the business object.
        /// </summary>
        public void wsGetAccountData(long FKCustomerID)
        {
            objPendingBill.blGetAccountData(FKCustomerID);
        }

        public string wsCheckDtlReferences(long FKSeriesID, long nUID)
        {
            return objPendingBill.blCheckDtlReferences(FKSeriesID, nUID);
        }
    }
}
