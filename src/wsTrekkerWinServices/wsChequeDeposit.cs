/*
 * Exposes cheque deposit queries from a blChequeDeposit that the constructor also installs as the
 * inherited base and transaction objects, with its invoice dataset as dsInvoice; each query
 * returns that object's DataSet unchanged.
 */
using System;
using System.Data;
using BL.Main;
using BL.Sale;

namespace wsTrekkerWinServices
{
    internal class wsChequeDeposit : wsTran
    {
        blChequeDeposit objChequeDeposit;

        public wsChequeDeposit()
            : base()
        {
            objChequeDeposit = new blChequeDeposit();

            base.dsInvoice = objChequeDeposit.dsInvoice;
            base.objblBase = base.objblTran = objChequeDeposit;
            // Runs after the inherited members point at objChequeDeposit, so anything it reads
            // from them sees this object.
            wsSetBaseProperties();
        }

        public DataSet wsGetChequeList(DateTime pdcDate, long FKSeriesID, long PKChequeDepositID)
        {
            return objChequeDeposit.blGetChequeList(pdcDate, FKSeriesID, PKChequeDepositID);
        }

        public DataSet wsGetChequesDepositedList()
        {
            return objChequeDeposit.blGetChequesDepositedList();
        }

        public DataSet wsPDCDepositGetAll(DateTime FromDate, DateTime ToDate, bool ShowOnlyPending)
        {
            return objChequeDeposit.blPDCDepositGetAll(FromDate,ToDate,ShowOnlyPending);
        }

        public DataSet wsGetToDayChequeList()
        {
            return objChequeDeposit.blGetToDayChequeList();
        }
    }
}
