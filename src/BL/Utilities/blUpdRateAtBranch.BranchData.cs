using System;
using System.Data;

namespace BL.Utilities
{
    internal partial class blUpdRateAtBranch
    {
        /// <summary>
        /// The branches with the rate lines to update or export there.
        /// </summary>
        public DataSet blGetBranchDetail()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetBranchDetail");
        }

        /// <summary>
        /// The product rate lines the branch update screen starts from.
        /// </summary>
        public DataSet blGetBranchProdDetail()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetBranchProdDetail");
        }

        /// <summary>
        /// The rate updates of one branch up to a date, each with its exported Status.
        /// </summary>
        public DataSet blGetExpDataDtl(Int64 FKBranchID, DateTime TransDate)
        {
            string[] strPar = { "FKBranchID", "TransDate" };
            object[] objValue = { FKBranchID, TransDate };
            return SystemClass.GlobalConnection.GetDataSet("uspGetExpDataDtl", strPar, objValue);
        }

        /// <summary>
        /// The rate updates made between two dates.
        /// </summary>
        public DataSet blGetHistory(DateTime FromDate, DateTime ToDate)
        {
            string[] strPar = { "FromDate", "ToDate" };
            object[] objValue = { FromDate, ToDate };
            return SystemClass.GlobalConnection.GetDataSet("uspGetBranchRateHistory", strPar, objValue);
        }
    }
}
