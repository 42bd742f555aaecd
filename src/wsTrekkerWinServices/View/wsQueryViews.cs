using System;
using System.Data;
using BL.Reports;
using wsTrekkerWinServices.Reports;

namespace wsTrekkerWinServices.View
{
    /// <summary>
    /// Vendor query: the product lines of one purchase transaction type, from blVendorQry.
    /// </summary>
    class wsVendorQuery : wsReports
    {
        private blVendorQry objVendor;

        public wsVendorQuery()
        {
            objVendor = new blVendorQry();
        }

        public DataSet wsGetVendorProdQryTrnDtl(string TranName, long VendorID, DateTime FrmDate, DateTime ToDate, string ProdID)
        {
            return objVendor.blGetVendorProdQryTrnDtl(TranName, VendorID, FrmDate, ToDate, ProdID);
        }

        /// <summary>
        /// The vendor's entries of the period by transaction, the products of their lines and the financial summary (blGetVendorQryDtl).
        /// </summary>
        public DataSet wsViewData(long VendorID, DateTime dtpFromDate, DateTime dtpToDate, string strFilterProduct, string strFilterLocation)
        {
            return objVendor.blGetVendorQryDtl(VendorID, dtpFromDate, dtpToDate, strFilterProduct, strFilterLocation);
        }
    }

    /// <summary>
    /// Unique ID query: the unique IDs (serial numbers) of a product, from blUniqueIDQry, and the
    /// report of the one picked (none: all of the product; no product: all).
    /// </summary>
    class wsUniqueIDQuery : wsReports
    {
        private blUniqueIDQry objUniqueID;

        public wsUniqueIDQuery()
        {
            objUniqueID = new blUniqueIDQry();
        }

        public DataSet wsGetUniqueIDs(long ProdID)
        {
            return objUniqueID.blGetUniqueIDs(ProdID);
        }

        public DataSet wsViewData(string cboUniqueID, long cboProduct)
        {
            return objUniqueID.blGetUniqueIDDtl(cboUniqueID, cboProduct);
        }
    }

    /// <summary>
    /// The refer-by query and the stock query fetch through the calls every report shares.
    /// </summary>
    class wsReferByQuery : wsReports
    {
    }

    class wsStockQry : wsReports
    {
    }
}
