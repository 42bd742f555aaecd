#region

using System;
using BL.Sale;
using VelveMex;
using VelveMex.DataSets;

#endregion

namespace wsTrekkerWinServices
{
    internal class wsSales : wsTran
    {
        #region Declarations

        /// <summary>
        /// Public field, assigned in this class only by wsSetSalesInvProperties.
        /// </summary>
        public blSales objblSales;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty constructor: objblSales, objblTran and objblBase stay null until
        /// wsSetSalesInvProperties is called.
        /// </summary>
        public wsSales()
        {
        }

        #endregion

        /// <summary>
        /// Call this before any web method below. Each of them dereferences objblSales or
        /// objblTran, which are null until then.
        /// </summary>
        public void wsSetSalesInvProperties(blSales objSales)
        {
            // One blSales instance becomes the base, transaction and sales object together before
            // wsSetBaseProperties runs.
            objblBase = objblTran = objblSales = objSales;

            wsSetBaseProperties();
        }

        #region Web Methods

        /// <summary>
        /// Goes through objblTran, not objblSales. Once set, both refer to the same object.
        /// </summary>
        public Decimal wsGetChallanDueQty(Int64 FKSeriesID, Int64 FKPurInvID, Int32 SrNo)
        {
            return objblTran.blGetChallanDueQty(FKSeriesID, FKPurInvID, SrNo);
        }

        /// <summary>
        /// This function will return points of the customer which is sent as a param
        /// </summary>
        /// <param name="FKCustomerID"></param>
        /// <returns></returns>
        public short wsGetCustPoints(Int64 FKCustomerID)
        {
            return objblSales.blGetCustPoints(FKCustomerID);
        }

        /// <summary>
        /// Function is called to Calculate ITCamounts , or reset the ITC amounts
        /// </summary>
        public new void wsCalculateITC()
        {
            objblSales.CalculateITC();
        }

        /// <summary>
        /// All twelve arguments are forwarded in order. The bool result comes straight from
        /// blConvertSalesOrdToInv.
        /// </summary>
        public bool wsConvertSalesOrdToInv(String SalesOrdID, Int64 FKSeriesID, DateTime InvoiceDate, Int64 CustomerID,
                                           Boolean AllowNearExpiredProd, Int64 NoOfProdInInv, String TranName,
                                           String CustomerName, String RegNo, String Address, string IndentNo,
                                           string Remarks)
        {
            return
                objblSales.blConvertSalesOrdToInv(SalesOrdID, FKSeriesID, InvoiceDate, CustomerID, AllowNearExpiredProd,
                                                  NoOfProdInInv, TranName, CustomerName, RegNo, Address, IndentNo,
                                                  Remarks);
        }

        public System.Data.DataSet wsSalesOrdNoGet(Int64 CustomerID)
        {
            return objblSales.blSalesOrdNoGet(CustomerID);
        }

        /// <summary>
        ///  Function to get Invoices for given CustomerID and Datetime which are to be converted to invoice, for multiple Counter Sales
        /// </summary>
        /// <param name="dsInvoice"> DataSet in which invoice pass</param>
        /// <param name="EntryDate">Date of invoices .</param>
        /// <param name="FKSeriesID">Series ID in which invoices are.</param>
        public void wsGetCounterSalesTrnDtl(dsPurchase dsInvoice, DateTime EntryDate, Int64 FKSeriesID)
        {
            // Returns nothing. dsInvoice is a reference, so blGetCounterSalesTrnDtl can fill it
            // for the caller.
            objblSales.blGetCounterSalesTrnDtl(dsInvoice, EntryDate, FKSeriesID);
        }


        /// <summary>
        /// Takes both the new and the old series ID, plus the user ID, and forwards them unchanged.
        /// </summary>
        public void wsCounterSalesToInv(dsPurchase dsInvoice, Int64 NewFKSeriesID, DateTime NewDate, Int64 FKUserID,
                                        Int64 OldFKSeriesID)
        {
            objblSales.blCounterSalesToInv(dsInvoice, NewFKSeriesID, NewDate, FKUserID, OldFKSeriesID);
        }

        public System.Data.DataSet wsGetChallanList(DateTime FromDate, DateTime ToDate, String PartyFilter,
                                                    Int64 mSeriesID)
        {
            return objblSales.blGetChallanList(FromDate, ToDate, PartyFilter, mSeriesID);
        }

        /// <summary>
        /// FilterInvoice and FilterCrNote are filter strings forwarded unchanged. InvoiceNetAmt is
        /// not checked here.
        /// </summary>
        public void wsConvertChallanList(String FilterInvoice, String FilterCrNote, DateTime InvDate, Int64 FKUserID,
                                         Decimal InvoiceNetAmt)
        {
            objblSales.blConvertChallanList(FilterInvoice, FilterCrNote, InvDate, FKUserID, InvoiceNetAmt);
        }

        #endregion
    }
}
