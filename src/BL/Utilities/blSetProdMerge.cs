/*
 * Product maintenance utilities, each passing its inputs to one stored procedure. Only
 * blMergeProducts works out an extra value first, a number block taken from the current accounting
 * branch.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

using ErrorClass;
using GeneralClass;
using SystemClass;
using VelveMex;

namespace BL.Utilities
{
    class blSetProdMerge : blBase
    {
        /// <summary>
        /// Reads the branch named by gblstrAccBranchNo, treats a missing or zero branch number as
        /// 1, and sends 100000 times that number. Example: branch 3 sends 300000, and no branch row
        /// sends 100000.
        /// </summary>
        public void blMergeProducts(string xmlString)
        {
            CommonUI.blBranch objBranch = new CommonUI.blBranch();
            objBranch.blGetUniqueData(SwilConvert.ToInt64(gblstrAccBranchNo));
            long FKBranchID = 0;
            if (objBranch.dsBranch.Branch_Mas.Count > 0)
            {
                FKBranchID = objBranch.dsBranch.Branch_Mas[0].No;
            }
            FKBranchID = FKBranchID == 0 ? 1 : FKBranchID;
           

            string[] paramName = new string[] { "AddData", "No" };
            object[] paramValue = new object[] { xmlString, 100000 * FKBranchID };
            GlobalConnection.ExecuteSPReturn("uspProductMerge", paramName, paramValue);
        }

        public bool blChangeValues(string tblName, string ColumnName, string OldValue, string NewValue, bool IsColInt, string StrProduct, string StrCategory)
        {
            string[] paramName = new string[] { "tblName", "ColumnName", "OldValue", "NewValue", "IsColInt", "StrProduct", "StrCategory" };
            object[] paramValue = new object[] { tblName, ColumnName, OldValue, NewValue, IsColInt, StrProduct, StrCategory };
            
          return   GlobalConnection.ExecuteSPReturn("uspChangeValues", paramName, paramValue);
        }

        public bool blChangeUniqueID(string OldValue, string NewValue, long FKProdID)
        {
            string[] paramName = new string[] { "OldValue", "NewValue", "FKProdID" };
            object[] paramValue = new object[] { OldValue, NewValue, FKProdID };

            return GlobalConnection.ExecuteSPReturn("uspChangeUniqueID", paramName, paramValue);
        }

        /// <summary>
        /// The procedure's own return value is ignored, so this returns true whenever no exception
        /// is thrown and false otherwise.
        /// </summary>
        public bool blDeleteLot()
        {
            try
            {
                GlobalConnection.ExecuteSPReturn("uspDeleteUnusedLot");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Succeeds only when the procedure's output value converts to a number above zero. An
        /// output of 0 or below returns false.
        /// </summary>
        public bool blChangeLot(long ProdID, long OldLotID, long NewLotID, long LocationID)
        {
            object paramOutValue = 0;
            string[] paramName = new string[] { "ProdID", "OldLotID", "NewLotID","LocationID" };
            object[] paramValue = new object[] { ProdID, OldLotID, NewLotID,LocationID };
            paramOutValue = SystemClass.GlobalConnection.ExecuteSPReturnId("uspChangeLot", paramName, paramValue, paramOutValue);
            if (SwilConvert.ToInt16(paramOutValue) > 0)
                return true;
            else
                return false;
        }
    }
}
