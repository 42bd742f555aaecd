/*
 * Sets up a wsSales service over a blSalesInvoice and keeps its own typed reference for three
 * invoice-only calls. Each call returns the business object's result unchanged.
 */
using System.Data;
using VelveMex;
using BL.Sale;

namespace wsTrekkerWinServices
{
    class wsSalesInvoice : wsSales
    {
        private blSalesInvoice objSalesInvoice;

        public wsSalesInvoice()
        {
            objSalesInvoice = new blSalesInvoice();
            wsSetSalesInvProperties(objSalesInvoice);
        }

        public  DataSet wsSalesInvGetModifiedList()
        { return objSalesInvoice.blSalesInvGetModifiedList(); }

        /// <summary>
        /// FKSeriesID is passed by ref straight through, so any value the business object writes to
        /// it lands in the caller's variable.
        /// </summary>
        public long wsGetLastSalesID(string RefNo, string TranAlias, ref long FKSeriesID)
        {
            return objSalesInvoice.blGetLastSalesID(RefNo, TranAlias, ref FKSeriesID);
        }


        public DataTable wsGetProdIDByAccomID(long AccomID)
        {
            return objSalesInvoice.blGetProdIDByAccomID(AccomID);
        }

      
        
    }
}
