/*
 * Gives sales code access to payment counter work by forwarding each call to one blPaymentCounter
 * object, which a field initializer creates. The constructor then reads that object's unclear-bill
 * and saved-transaction datasets into public fields. Methods that return void hand nothing back to
 * the caller.
 */
using System;
using System.Data;
using BL.Sale;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsPaymentCounter : wsSales
    {
        public dsPaymentCounter dsUnClearBills;
        public dsPaymentCounter dsSavedTran;
        /// <summary>
        /// The field initializer runs before the constructor body, so the dataset fields can be
        /// read from this object there.
        /// </summary>
        public blPaymentCounter objblPaymentCounter = new blPaymentCounter();

        public wsPaymentCounter()
        {
            dsUnClearBills = objblPaymentCounter.dsUnClearBills;
            dsSavedTran = objblPaymentCounter.dsSavedTran;
        }

        public DataSet WsGetPaymentCounterHistory(DateTime Date, long FKUserID)
        {
            return objblPaymentCounter.blGetPaymentCounterHistory(Date, FKUserID);
        }
        /// <summary>
        /// The returned text is whatever blSalesInvIsExist produces for the invoice and series IDs.
        /// </summary>
        public string wsSalesInvIsExist(long PKSalesInvID, long SalesSrID)
        {
            return objblPaymentCounter.blSalesInvIsExist(PKSalesInvID, SalesSrID);
        }
        public bool wsUndoPayment(long FKID, long FKSeriesID)
        { return objblPaymentCounter.blUndoPayment(FKID, FKSeriesID); }

        public bool wsDeleteOtherTran(long FKID)
        {
            return objblPaymentCounter.blDeleteOtherTran(FKID);
        }
       
        public void wsGetAllUnClearBills(long SalesPersonID)
        {
            objblPaymentCounter.blGetAllUnClearBills( SalesPersonID);
        }

        public void wsGetPaymentCounter()
        {
            objblPaymentCounter.blGetPaymentCounter();
        }

        /// <summary>
        /// This method accepts any DataSet, not only a dsPaymentCounter, and returns the business
        /// layer's bool.
        /// </summary>
        public bool wsSetPaymentCounter(DataSet dsPaymentCounter)
        {
            return objblPaymentCounter.blSetPaymentCounter(dsPaymentCounter);
        }

        /// <summary>
        /// EditMode is a single-character flag. It is passed on unchanged together with the
        /// remarks, amount and IDs.
        /// </summary>
        public bool wsSetOtherPayments(string Remarks, decimal ReceivedAmt, char EditMode,  long FKID,long FKUSerID)
        {
            return objblPaymentCounter.blSetOtherPayments(Remarks, ReceivedAmt, EditMode,  FKID,FKUSerID);
        }

        public void wsGetAllSavedOtherTran(long FKUserID)
        {
            objblPaymentCounter.blGetAllSavedOtherTran(FKUserID);

        }

       
    }
}
