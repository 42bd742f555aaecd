/*
 * Wraps the stored procedures for transaction types: fetch one by alias, fetch all, add or update,
 * delete by ID, and look up an alias by ID. Each method builds parameter-name and parameter-value
 * arrays that pair up by position and passes them to GlobalConnection. No state is kept between
 * calls, so the methods can be called in any order. The fetch and save methods use the same table
 * mapping name, tblTran_Mas.
 */
using System;
using SystemClass;
using System.Data;
using GeneralClass;
using System.Windows.Forms;

namespace BL.CommonUI
{
    /// <summary>
    /// No method here catches exceptions, so database errors reach the caller.
    /// </summary>
    class blTranMaster:blBase
    {
        #region GetTranMas
        /// <summary>
        /// Loads the one transaction type matching the alias, mapped to tblTran_Mas.
        /// </summary>
        public DataSet blGetUniqueTranMas(string TranAlias)
        {
            // This empty DataSet is replaced by the result of the call below whenever that call
            // returns.
            DataSet dsTranMas = new DataSet();
                        
            
                
                string[] strParamName;
                object[] objParamValue;

                strParamName = new string[] { "TranAlias" };
                objParamValue = new object[] { TranAlias };

                // The single TranAlias parameter is matched to its value by array position, so
                // both arrays must keep the same order.
                dsTranMas = SystemClass.GlobalConnection.GetMappedDataSet("uspTranMasUniqueGet", strParamName, objParamValue, "tblTran_Mas");
            
            
            return dsTranMas;
        }
        #endregion

        #region GetAllTranMas
        public DataSet blGetAllTranMas()
        {
            DataSet dsTranMas = new DataSet();
                        

            
                // The procedure takes no parameters, so every transaction type comes back in one
                // mapped DataSet.
                dsTranMas = SystemClass.GlobalConnection.GetAllMappedData("uspTranMasGetAll", "tblTran_Mas");
            
           
            return dsTranMas;
        }
        #endregion

        #region SaveTranMas
        public Int64 blTranMasAddUpd(DataSet dsTranMas)
        {
            Int64 nIDReturn = 0;
            
               // The caller's DataSet is passed straight through under the tblTran_Mas mapping,
               // and the ID returned by the call replaces the initial 0.
               nIDReturn = SystemClass.GlobalConnection.SetMappedDataSet("uspTranMasAddUpd", dsTranMas, "tblTran_Mas",0);

            
            return nIDReturn;
        }
        #endregion

        #region DeleteTranMas
        public bool blDeleteTranMas(long PKTranId)
        {
            bool boolReturn = false;
            String[] strParamName;
            Object[] objParamValue;

            
            
                strParamName = new String[] { "PKTranId" };
                objParamValue = new Object[] { PKTranId };
                // The result of ExecuteSPReturn is returned as it comes. The initial false is only
                // seen if this line is never reached, and any exception here reaches the caller.
                boolReturn = SystemClass.GlobalConnection.ExecuteSPReturn("uspTranMasDelete", strParamName, objParamValue);

            
            
            return boolReturn;
        }
        #endregion

        #region GetTranAlias
        /// <summary>
        /// The reverse of blGetUniqueTranMas: looks up the alias for a transaction ID.
        /// </summary>
        public string blGetTranAlias(long TranID)
        {
            string TranAlias = "";

            string[] strParamName;
            object[] objParamValue;

            strParamName = new string[] { "TranID" };
            objParamValue = new object[] { TranID };

            // The alias comes back through the output parameter named OutParam, not through a
            // result set.
            TranAlias = SystemClass.GlobalConnection.ExecuteSPReturnString("uspGetTranAlias", strParamName, objParamValue, "OutParam");

            return GeneralClass.SwilConvert.ToString(TranAlias);
        }
        #endregion
    }
}
