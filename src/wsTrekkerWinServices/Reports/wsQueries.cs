using System;
using System.Data;
using BL.Reports;
using BL.History;
using BL.Payroll;
using BL.Inventory;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Customer query: a walk-in customer's detail and the product lines of one transaction type,
    /// from blCustomerQry.
    /// </summary>
    class wsCustomerQuery : wsReports
    {
        private blCustomerQry objCustomer;

        public wsCustomerQuery()
        {
            objCustomer = new blCustomerQry();
        }

        public DataSet wsGetWalkCustomerDtl(long CustID, string CustName)
        {
            return objCustomer.blGetWalkCustomerDtl(CustID, CustName);
        }

        /// <summary>
        /// The customer's entries of the period by transaction, the products of their lines and the financial summary
        /// (blGetCustomerQryDtl): of the customer picked, its name (CustName) the screen gives itself.
        /// </summary>
        public DataSet wsViewData(long cboCustomer, DateTime dtpFromDate, DateTime dtpToDate, string CustName, string strFilterProduct, string strFilterLocation)
        {
            return objCustomer.blGetCustomerQryDtl(cboCustomer, dtpFromDate, dtpToDate, CustName, strFilterProduct, strFilterLocation);
        }

        public DataSet wsGetCustomerProdQryTrnDtl(string TranAlias, long CustID, DateTime FrmDate, DateTime ToDate, string ProdID, string CustName)
        {
            return objCustomer.blGetCustomerProdQryTrnDtl(TranAlias, CustID, FrmDate, ToDate, ProdID, CustName);
        }
    }

    /// <summary>
    /// The transaction detail opened by a double click in the customer or vendor query.
    /// </summary>
    class wsCustomerQueryDbl : wsReports
    {
        private blCustomerQry objCustomer;
        private blVendorQry objVendor;

        public wsCustomerQueryDbl()
        {
            objCustomer = new blCustomerQry();
            objVendor = new blVendorQry();
        }

        public DataSet wsGetCustomerQryTrnDtl(string TranAlias, long CustID, DateTime FrmDate, DateTime ToDate, string CustName)
        {
            return objCustomer.blGetCustomerQryTrnDtl(TranAlias, CustID, FrmDate, ToDate, CustName);
        }

        public DataSet wsGetCustomerProdQryTrnDtl(string TranAlias, long CustID, DateTime FrmDate, DateTime ToDate, string ProdID, string CustName)
        {
            return objCustomer.blGetCustomerProdQryTrnDtl(TranAlias, CustID, FrmDate, ToDate, ProdID, CustName);
        }

        public DataSet wsGetSaleCustomerDetailWise(long CustID, string FlagType, DateTime FromDate, DateTime ToDate)
        {
            return objCustomer.blGetSaleCustomerDetailWise(CustID, FlagType, FromDate, ToDate);
        }

        public DataSet wsGetVendorQryTrnDtl(string TranName, long VendorID, DateTime FrmDate, DateTime ToDate)
        {
            return objVendor.blGetVendorQryTrnDtl(TranName, VendorID, FrmDate, ToDate);
        }

        public DataSet wsGetVendorProdQryTrnDtl(string TranName, long VendorID, DateTime FrmDate, DateTime ToDate, string ProdID)
        {
            return objVendor.blGetVendorProdQryTrnDtl(TranName, VendorID, FrmDate, ToDate, ProdID);
        }

        public DataSet wsGetPurchaseVendorDetailWise(long VendorID, string FlagType, DateTime FromDate, DateTime ToDate)
        {
            return objVendor.blGetPurchaseVendorDetailWise(VendorID, FlagType, FromDate, ToDate);
        }
    }

    /// <summary>
    /// Product query: a product's stock by lot and location in the period over the picked
    /// locations, the received and issued stock (from the start when no from date is given), and
    /// both together for printing.
    /// </summary>
    class wsProductQry : wsReports
    {
        private blProductQry objProductQry;

        public wsProductQry()
        {
            objProductQry = new blProductQry();
        }

        public DataSet wsViewData(long cboProduct, DateTime dtpFromDate, DateTime dtpToDate, DataTable btnLocation)
        {
            return wsProdQry(cboProduct, dtpFromDate, dtpToDate, ReportFilter.ToXml(btnLocation), 0);
        }

        public DataSet wsProductQryInStock(long ProdID, string LotStr, object FrmDt, DateTime ToDt, DataTable dtFilterLocation)
        {
            return objProductQry.blProdQryInStock(ProdID, LotStr, FrmDt, ToDt, ReportFilter.ToXml(dtFilterLocation));
        }

        public DataSet wsProductQryOutStock(long ProdID, string LotStr, object FrmDt, DateTime ToDt, DataTable dtFilterLocation)
        {
            return objProductQry.blProdQryOutStock(ProdID, LotStr, FrmDt, ToDt, ReportFilter.ToXml(dtFilterLocation));
        }

        public DataSet wsProdQryPrint(long ProdID, string LotStr, DateTime FrmDt, DateTime ToDt, DataTable dtFilterLocation)
        {
            return wsProdQryPrint(ProdID, LotStr, FrmDt, ToDt, ReportFilter.ToXml(dtFilterLocation));
        }
    }

    /// <summary>
    /// A party's history of one product: orders, invoices and returns of the transaction type.
    /// </summary>
    class wsPartyProductHistory : wsReports
    {
        private blHistory objHistory;

        public wsPartyProductHistory()
        {
            objHistory = new blHistory();
        }

        public DataSet wsViewData(string TranAlias, long PartyID, long ProdID, bool InclOrder, bool InclInvoice, bool InclReturn)
        {
            return objHistory.blGetHistory(TranAlias, PartyID, ProdID, InclOrder, InclInvoice, InclReturn);
        }
    }

    /// <summary>
    /// The ESI (SalRegType 0) and PF (1) registers of a month's salary.
    /// </summary>
    class wsSalaryRegEP : wsReports
    {
        private blSalaryReg objblSalaryReg;

        public wsSalaryRegEP()
        {
            objblSalaryReg = new blSalaryReg();
        }

        public DataSet wsViewData(long MonthID, long SalYear, long SalRegType, string strFilterEmployee, string OrderString)
        {
            return objblSalaryReg.blGetSalRegESI(MonthID, SalYear, SalRegType, strFilterEmployee, OrderString);
        }
    }

    /// <summary>
    /// User-wise check list: the transactions a user created or changed, from blReports.
    /// </summary>
    class wsCheckListRptUserWiseDtl : wsReports
    {
        public DataSet wsViewData(string FilterUser, DateTime fromDate, DateTime toDate, object IsCreatedRecord, string StrTranName, long userID)
        {
            return wsGetNoOfTranUserWiseDetail(FilterUser, fromDate, toDate, IsCreatedRecord, StrTranName, userID);
        }
    }

    /// <summary>
    /// Missing entries: the series whose numbers are checked for gaps.
    /// </summary>
    class wsMissingEntry : wsReports
    {
        private blSeriesMaster objSeries;

        public wsMissingEntry()
        {
            objSeries = new blSeriesMaster();
        }

        public DataSet wsGetSeriesForMissingNo()
        {
            return objSeries.blGetSeriesForMissingNo();
        }

        /// <summary>
        /// The numbers missing in the series picked (the screen's dsSeriesFilter, its rows ticked CheckIt).
        /// </summary>
        public DataSet wsViewData(DataSet dsSeriesFilter)
        {
            return objSeries.blGetMissingEntryNo(dsSeriesFilter);
        }
    }
}
