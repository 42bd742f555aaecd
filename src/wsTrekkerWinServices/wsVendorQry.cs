/*
 * Runs vendor query reports through one blVendorQry created in the constructor. Each method adds
 * no logic: it passes a vendor ID, date range and optional filters or transaction name straight
 * through and returns the DataSet unchanged.
 */
using System;
using BL.Reports;
using System.Data;

namespace wsTrekkerWinServices
{
    class wsVendorQry: wsBase
    {
        #region object(s)
        blVendorQry objVendor;  
      
        #endregion

        #region Constructions

        public wsVendorQry()
        {
            objVendor= new blVendorQry();           
        }

        #endregion

        #region wsGetData
        /// <summary>
        /// FilterProduct and FilterLocation are strings whose syntax is decided by
        /// blGetVendorQryDtl.
        /// </summary>
        public DataSet wsGetVendorQryDtl(long VendorID, DateTime FrmDate, DateTime ToDate,string FilterProduct,string FilterLocation)
        {
            return objVendor.blGetVendorQryDtl(VendorID, FrmDate, ToDate,FilterProduct,FilterLocation);
        }
        #endregion wsGetData
        #region wsGetTrnDtl
        /// <summary>
        /// TranName picks the transaction kind whose details are returned for the vendor and dates.
        /// </summary>
        public DataSet wsGetVendorQryTrnDtl(string TranName,long VendorID, DateTime FrmDate, DateTime ToDate)
        {
            return objVendor.blGetVendorQryTrnDtl(TranName,VendorID, FrmDate, ToDate);
        }
        #endregion wsGetTrnDtl
        #region wsGetProdTrnDtl
        /// <summary>
        /// Same as above but narrowed to products; ProdID is passed as a string, not a long.
        /// </summary>
        public DataSet wsGetVendorProdQryTrnDtl(string TranName, long VendorID, DateTime FrmDate, DateTime ToDate,string ProdID)
        {
            return objVendor.blGetVendorProdQryTrnDtl(TranName, VendorID, FrmDate, ToDate,ProdID);
        }

        #endregion wsGetTrnDtl

        #region wsGetMonthWiseDtl
        /// <summary>
        /// FlagType and strMonth are passed as given; whether results are split by month or by date
        /// depends on how blGetMonthDateWiseDtl reads them.
        /// </summary>
        public DataSet wsGetMonthDateWiseDtl(long VendorID, DateTime FromDate, DateTime ToDate,string FlagType,string strMonth)
        {
            return objVendor.blGetMonthDateWiseDtl(VendorID, FromDate, ToDate,FlagType,strMonth);
        }
        #endregion wsGetMonthWiseDtl

        #region wsGetTrnDtl
        /// <summary>
        /// Note the argument order, with FlagType coming before the dates, matching
        /// blGetPurchaseVendorDetailWise.
        /// </summary>
        public DataSet wsGetPurchaseVendorDetailWise(long VendorID, string FlagType, DateTime FromDate, DateTime ToDate)
        {
            return objVendor.blGetPurchaseVendorDetailWise(VendorID,FlagType, FromDate, ToDate);
        }
        #endregion wsGetTrnDtl


    }
}
