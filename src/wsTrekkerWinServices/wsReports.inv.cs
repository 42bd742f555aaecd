using System;
using System.Data;

namespace wsTrekkerWinServices
{
    partial class wsReports
    {
        /// <summary>
        /// Fills the best-vendor slots of one reorder report row for its product.
        /// </summary>
        public void wsSetBestVendorOfProduct(DataRow dr)
        {
            objRpt.blSetBestVendorOfProduct(dr);
        }

        /// <summary>
        /// The product's last purchase as the reorder report's fixed-width PurchaseDtl text.
        /// </summary>
        public string wsGetLastPurchDtl(long ProdID)
        {
            return objRpt.blGetLastPurchDtl(ProdID);
        }

        /// <summary>
        /// The product query's lots of one product over the ticked locations (a table of PKID
        /// rows; none for every location). FKLotID limits the rows to that lot; 0 keeps every lot.
        /// </summary>
        public DataSet wsProdQry(long ProdID, DateTime fromDate, DateTime toDate, DataTable dtFilterLocation, long FKLocationID, long FKLotID)
        {
            DataSet dsProd = objRpt.blProdQry(ProdID, fromDate, toDate, Reports.ReportFilter.ToXml(dtFilterLocation), FKLocationID);
            if (FKLotID > 0 && dsProd.Tables.Count > 0 && dsProd.Tables[0].Columns.Contains("FKLotID"))
            {
                foreach (DataRow dr in dsProd.Tables[0].Select("FKLotID <> " + FKLotID))
                {
                    dsProd.Tables[0].Rows.Remove(dr);
                }
                dsProd.Tables[0].AcceptChanges();
            }
            return dsProd;
        }

        /// <summary>
        /// Stock received into the lots of LotStr, over the ticked locations (a table of PKID rows).
        /// </summary>
        public DataSet wsProdQryInStock(long ProdID, string LotStr, DateTime FrmDt, DateTime ToDt, DataTable dtFilterLocation)
        {
            return objRpt.blProdQryInStock(ProdID, LotStr, FrmDt, ToDt, Reports.ReportFilter.ToXml(dtFilterLocation));
        }

        /// <summary>
        /// Stock issued from the lots of LotStr, over the ticked locations (a table of PKID rows).
        /// </summary>
        public DataSet wsProdQryOutStock(long ProdID, string LotStr, DateTime FrmDt, DateTime ToDt, DataTable dtFilterLocation)
        {
            return objRpt.blProdQryOutStock(ProdID, LotStr, FrmDt, ToDt, Reports.ReportFilter.ToXml(dtFilterLocation));
        }
    }
}
