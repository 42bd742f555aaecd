using System;
using System.Data;
using SystemClass;
using GeneralClass;

namespace BL.Reports
{
    /// <summary>
    /// Report queries for customers and accounts. Each method pairs parameter names and values by
    /// position, so both arrays must stay in the same order.
    /// </summary>
    class blCustomerQry : blBase
    {
        /// <summary>
        /// To Get the Customer Detail 
        /// </summary>
        /// <param name="CustID">Customer ID</param>
        /// <param name="FrmDate">Form Date</param>
        /// <param name="ToDate">To Date</param>
        /// <param name="CustName">Customer Name(If customerID value is 0)</param>
        /// <returns></returns>
        public DataSet blGetCustomerQryDtl(Int64 CustID, DateTime FrmDate, DateTime ToDate, string CustName, string strFilterProduct, string LocationFilter)
        {
            DataSet dsCustDetail = new DataSet();
            string[] strParam = { "CustID", "FrmDate", "ToDate", "CustName", "LocationFilter" };
            // An empty location filter is sent as null rather than as an empty string. The same
            // applies to every call in this method.
            object[] objValue = { CustID, FrmDate, ToDate, CustName, LocationFilter == "" ? null : LocationFilter };
            dsCustDetail = SystemClass.GlobalConnection.GetDataSet("uspGetCustomerQryDtl", strParam, objValue);

            string[] strParam1 = { "CustID", "FrmDate", "ToDate", "CustName", "ProductFilter", "LocationFilter" };
            // Only this call strips the time from the dates. The other two send them as given.
            object[] objValue1 = { CustID, FrmDate.Date, ToDate.Date, CustName, strFilterProduct == "" ? null : strFilterProduct, LocationFilter == "" ? null : LocationFilter };
            // This table and the next are appended after the tables of the first procedure.
            // Callers find the product table and then the financial table at the end, by position.
            dsCustDetail.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspCustQryProdDtl", strParam1, objValue1));

            string[] strParam2 = { "CustomerID", "FromDate", "ToDate", "LocationFilter" };
            object[] objValue2 = { CustID, FrmDate, ToDate, LocationFilter == "" ? null : LocationFilter };
            dsCustDetail.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspGetCustomerFinancialData", strParam2, objValue2));


            return dsCustDetail;
        }

        /// <summary>
        /// To Get the Customer Transaction Detail
        /// </summary>
        /// <param name="TranAlias">Transaction Alias</param>
        /// <param name="CustID">Customer ID</param>
        /// <param name="FrmDate">Form Date</param>
        /// <param name="ToDate">To Date</param>
        /// <param name="CustName">Customer Name(If customer ID Value Is 0)</param>
        /// <returns></returns>
        public DataSet blGetCustomerQryTrnDtl(string TranAlias, Int64 CustID, DateTime FrmDate, DateTime ToDate, string CustName)
        {
            DataSet dsCustDetail = new DataSet();
            string[] strParam = { "TranAlias", "CustID", "FrmDate", "ToDate", "CustName" };
            object[] objValue = { TranAlias, CustID, FrmDate, ToDate, CustName };
            dsCustDetail = SystemClass.GlobalConnection.GetDataSet("uspGetCustomerQryTrnDetail", strParam, objValue);
            return dsCustDetail;
        }

        /// <summary>
        /// To Get the Customer Product Transaction Detail
        /// </summary>
        /// <param name="TranAlias">Transaction Alias</param>
        /// <param name="CustID">Customer ID</param>
        /// <param name="FrmDate">Form Date</param>
        /// <param name="ToDate">To Date</param>
        /// <param name="ProdId">Product ID</param>
        /// <param name="CustName">Customer Name(If customer ID Value Is 0)</param>
        /// <returns></returns>
        public DataSet blGetCustomerProdQryTrnDtl(string TranAlias, Int64 CustID, DateTime FrmDate, DateTime ToDate, string ProdId, string CustName)
        {
            DataSet dsCustDetail = new DataSet();
            string[] strParam = { "TranAlias", "CustID", "FrmDate", "ToDate", "ProdId", "CustName" };
            // An empty ProdId is sent as null.
            object[] objValue = { TranAlias, CustID, FrmDate, ToDate, ProdId == "" ? null : ProdId, CustName };
            dsCustDetail = SystemClass.GlobalConnection.GetDataSet("uspGetCustomerQryProdTrnDetail", strParam, objValue);
            return dsCustDetail;
        }

        /// <summary>
        /// To Get the Customer Account Transaction Detail
        /// </summary>
        /// <param name="AccID">Acc ID</param>
        /// <param name="NarFilter">Narration Filter</param>
        /// <param name="VoucherTID">Voucher Tran ID</param>
        /// <param name="FrmVoucherNo">Form Voucher No</param>
        /// <param name="ToVoucherNo">To Voucher No</param>
        /// <param name="FrmDate">Form Date</param>
        /// <param name="ToDate">To Date</param>
        /// <param name="FrmDebitAmt">Form Debit Amount</param>
        /// <param name="ToDebitAmt">To Debit Amount</param>
        /// <param name="FrmCreditAmt">Form Credit Amount</param>
        /// <param name="ToCreditAmt">To Credit Amount</param>
        /// <param name="Narration">Narration</param>
        /// <param name="OrderBy">Order By(A : Ascending, D : Descending)</param>
        /// <returns></returns>
        public DataSet blGetAccQryDtl(Int64 AccID, string NarFilter, string VoucherTID, string FrmVoucherNo, string ToVoucherNo,
            object FrmDate, object ToDate, Decimal FrmDebitAmt, Decimal ToDebitAmt, Decimal FrmCreditAmt, Decimal ToCreditAmt, string Narration, char OrderBy, Int64 FKLocationID, string VoucherSeries)
        {
            DataSet dsAccDetail = new DataSet();
            string[] strParam = { "AccID", "NarFilter", "FKSeriesID", "FrmVoucherNo", "ToVoucherNo", "FrmDate", "ToDate", "FrmDebitAmt", "ToDebitAmt", "FrmCreditAmt", "ToCreditAmt", "Narration", "OrderBy", "FKLocationID", "VoucherSeries" };
            // VoucherTID is sent in the FKSeriesID parameter.
            object[] objValue ={ AccID, NarFilter, VoucherTID, FrmVoucherNo, ToVoucherNo, FrmDate, ToDate, FrmDebitAmt, ToDebitAmt, FrmCreditAmt, ToCreditAmt, Narration, OrderBy, FKLocationID, VoucherSeries };
            dsAccDetail = SystemClass.GlobalConnection.GetDataSet("uspGetAccQryDtl", strParam, objValue);

            // Running balances are added only for ascending order with at least one row. Otherwise
            // the table has no Balance or BalanceType columns.
            if (OrderBy == 'A' && dsAccDetail.Tables.Count > 0 && dsAccDetail.Tables[0].Rows.Count > 0)
            {
                dsAccDetail.Tables[0].Columns.Add("Balance", typeof(decimal));
                dsAccDetail.Tables[0].Columns.Add("BalanceType", typeof(string));
                // The balance restarts at zero whenever FKAccountID changes. Rows of one account
                // must therefore arrive together and in date order.
                decimal decBalAmt = 0;
                long nAccId = 0;
                foreach (DataRow dr in dsAccDetail.Tables[0].Rows)
                {
                    if (GeneralClass.SwilConvert.ToInt64(dr["FKAccountID"]) != nAccId)
                    {
                        decBalAmt = 0;
                        nAccId = GeneralClass.SwilConvert.ToInt64(dr["FKAccountID"]);
                    }
                    // Credit adds and debit subtracts. Example: Dr 100 then Cr 30 gives -100 then
                    // -70, shown as Dr 100 and Dr 70. A further Cr 90 gives 20, shown as Cr 20.
                    decBalAmt = decBalAmt + -1 * GeneralClass.SwilConvert.ToDecimal(dr["Amount Dr"]) + (GeneralClass.SwilConvert.ToDecimal(dr["Amount Cr"]));
                    // A negative balance means a net debit. The sign is dropped and BalanceType
                    // records the side. Zero shows as Cr.
                    if (decBalAmt < (Decimal)0)
                    {
                        dr["Balancetype"] = "Dr";
                        dr["Balance"] = -1 * decBalAmt;
                    }
                    else
                    {
                        dr["BalanceType"] = "Cr";
                        dr["Balance"] = decBalAmt;
                    }
                }
            }
            return dsAccDetail;
        }

        /// <summary>
        /// To Get the Account Balance Detail
        /// </summary>
        /// <param name="AccID">Account ID</param>
        /// <param name="FrmFilter">Form Filter</param>
        /// <param name="ToFilter">To Filter</param>
        /// <param name="FrmOpDebitAmt">Form OpeningDebit Amount</param>
        /// <param name="ToOpDebitAmt">To OpeningDebit Amount</param>
        /// <param name="FrmOpCreditAmt">Form OpeningCredit Amount</param>
        /// <param name="ToOpCreditAmt">To OpeningCredit Amount</param>
        /// <param name="FrmCurDebitAmt">Form Current Debit Amount</param>
        /// <param name="ToCurDebitAmt">To Current Debit Amount</param>
        /// <param name="FrmCurCreditAmt">Form Current Cridit Amount</param>
        /// <param name="ToCurCreditAmt">To Current Cridit Amount</param>
        /// <returns></returns>
        public DataSet blGetAccBalDtl(string AccID, string FrmFilter, string ToFilter, Decimal FrmOpDebitAmt, Decimal ToOpDebitAmt,
                Decimal FrmOpCreditAmt, Decimal ToOpCreditAmt, Decimal FrmCurDebitAmt, Decimal ToCurDebitAmt, Decimal FrmCurCreditAmt, Decimal ToCurCreditAmt,Int64 FKLocationID)
        {
            // AccID is a string here, unlike the Int64 used in blGetAccQryDtl.
            DataSet dsAccBal = new DataSet();
            string[] strParam = { "AccID", "FrmFilter", "ToFilter", "FrmOpDebitAmt", "ToOpDebitAmt", "FrmOpCreditAmt", "ToOpCreditAmt", "FrmCurDebitAmt", "ToCurDebitAmt", "FrmCurCreditAmt", "ToCurCreditAmt", "FKLocationID" };
            object[] objValue ={ AccID, FrmFilter, ToFilter, FrmOpDebitAmt, ToOpDebitAmt, FrmOpCreditAmt, ToOpCreditAmt, FrmCurDebitAmt, ToCurDebitAmt, FrmCurCreditAmt, ToCurCreditAmt, FKLocationID };
            dsAccBal = SystemClass.GlobalConnection.GetDataSet("uspGetAccBalanceDtl", strParam, objValue);
            return dsAccBal;
        }

        /// <summary>
        /// To Get the Walk in Cutomer Detail
        /// </summary>
        /// <param name="CustID">Cust Id</param>
        /// <param name="CustName">Customer Name</param>
        /// <returns></returns>
        public DataSet blGetWalkCustomerDtl(Int64 CustID, string CustName)
        {
            DataSet dsAccBal = new DataSet();
            string[] strParam = { "CustID", "CustName" };
            object[] objValue ={ CustID, CustName };
            dsAccBal = SystemClass.GlobalConnection.GetDataSet("uspGetWalkinCustDetail", strParam, objValue);
            return dsAccBal;
        }

        /// <summary>
        /// To Get the Sale Details MonthWise or DateWise
        /// </summary>
        /// <param name="CustID">Customer ID</param>
        /// <param name="FromDate">From Date</param>
        /// <param name="ToDate">To Date</param>
        /// <param name="FlagType">FlagType</param>
        /// <param name="strMonth">Month Name</param>
        /// <returns>DateSet</returns>
        public DataSet blGetMonthDateWiseDtl(Int64 CustID, DateTime FromDate, DateTime ToDate, string FlagType, string strMonth)
        {
            DataSet dsMonthDateWise = new DataSet();

            // Only an empty string picks the month-wise procedure. A null month falls through to
            // the date-wise procedure and is sent as Strmonth.
            if (strMonth == "")
            {
                string[] strParam = { "CustomerID", "FromDate", "ToDate", "FlagType" };
                object[] objValue ={ CustID, FromDate, ToDate, FlagType  };

                dsMonthDateWise = SystemClass.GlobalConnection.GetDataSet("uspSaleCustMonthWise", strParam, objValue);
            }
            else
            {
                string[] strParam = { "CustomerID", "FromDate", "ToDate", "FlagType", "Strmonth" };
                object[] objValue ={ CustID, FromDate, ToDate, FlagType, strMonth };
                dsMonthDateWise = SystemClass.GlobalConnection.GetDataSet("uspSaleCustDateWise", strParam, objValue);

            }

            return dsMonthDateWise;
        }

        public DataSet blGetSaleCustomerDetailWise(Int64 CustID, string FlagType, DateTime FromDate, DateTime ToDate)
        {
            DataSet dsCustomerDetailyWise = new DataSet();

            string[] strParam = { "CustomerID", "FlagType", "FromDate", "ToDate" };
            object[] objValue ={ CustID, FlagType, FromDate, ToDate };
            dsCustomerDetailyWise = SystemClass.GlobalConnection.GetDataSet("uspSaleCustomerDetailWise", strParam, objValue);

            return dsCustomerDetailyWise;
        }

    }
}
