/*
 * Wraps the customer registration stored procedures: sold-unique-id and invoice lookups by
 * product, two ways to list registrations, loading one record, saving and deleting. The field nUID
 * holds the loaded record's id. blGetUniqueCustomerRegistration sets it, the save replaces it with
 * the returned id, and the delete sends it together with PKProdUniqueID read from the loaded row.
 * So loading must come before the delete.
 */
using System;
using System.Linq;
using SystemClass;
using System.Data;
using GeneralClass;

namespace BL.CommonUI
{
    class blCustomerRegistration : blBase
    {
        DataSet dsCustomerReg = new DataSet();
        DataSet dsCustomerRegList = new DataSet();
        public long nUID = 0;

        #region GetUniqueSerialByProdID
        /// <summary>
        /// The parameter nUID hides the field of the same name, so only the value passed in is
        /// sent.
        /// </summary>
        public DataSet blGetSoldUniqueIDByProdID(Int64 FKProdID, Int64 nUID)
        {
            string[] strParam = { "FKProdID", "nUID" };
            object[] objValue ={ FKProdID, nUID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetSoldUniqueIDByProdID", strParam, objValue);
        }
        #endregion

        #region GetInvoiceDetailByUniqueID
        public DataSet blGetInvoiceDetailByUniqueID(string UniqueID, Int64 FKProdID)
        {
            string[] strParam = { "UniqueID", "FKProdID" };
            object[] objValue ={ UniqueID, FKProdID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetInvoiceDetailByUniqueID", strParam, objValue);
        }
        #endregion

        #region Get CustomerReg Data
        public DataSet blGetAllCustomerRegistrationNew()
        {
            try
            {
                dsCustomerRegList = SystemClass.GlobalConnection.GetDataSet("uspCustomerRegGetAll");
                // Renames the first result table so callers can find it by name. If the procedure
                // returns no tables, this line throws and the method returns the new empty dataset
                // after reporting the error.
                dsCustomerRegList.Tables[0].TableName = "CustomerReg_Mas";
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blCustomerRegistration_blGetAllCustomerRegistrationNew");
            }
            return dsCustomerRegList;
        }
        #endregion

        #region GetUnique CustomerReg Data
        /// <summary>
        /// Both exits return the same dataset. On failure, nUID has already changed and the table
        /// may hold old rows.
        /// </summary>
        public DataSet blGetUniqueCustomerRegistration(Int64 CustomerRegistrationID)
        {
            try
            {
                nUID = CustomerRegistrationID;

                if (!dsCustomerReg.Tables.Contains("CustomerReg_Mas"))
                { dsCustomerReg.Tables.Add("CustomerReg_Mas"); }


                // The "CustomerReg_Mas" table is created once and reused on later loads.
                SystemClass.GlobalConnection.GetDataTable(dsCustomerReg.Tables["CustomerReg_Mas"], "uspCustomerRegUniqueGet", "MainID", CustomerRegistrationID);
              

                return dsCustomerReg;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blCustomerRegistration_blGetUniqueCustomerRegistration");
            }
            return dsCustomerReg;
        }
        #endregion

        #region Save CustomerReg Data
        /// <summary>
        /// Nothing is caught here, so a failed save throws to the caller and nUID keeps its old
        /// value.
        /// </summary>
        public long blCustomerRegistrationAdUpNew()
        {
            nUID = SystemClass.GlobalConnection.SetAddDataXML("uspCustomerRegAddUpd", dsCustomerReg, nUID, "tblCustomerReg_Mas");
            return nUID;
        }
        #endregion

        #region Get CustomerReg Data
        public DataSet blGetAllCustomerRegistration()
        {
            try
            {
              
                    // Replaces the list dataset with the mapped result for tblCustomerReg_Mas,
                    // unlike the "New" variant, which renames Tables[0].
                    dsCustomerRegList = SystemClass.GlobalConnection.GetAllMappedData("uspCustomerRegGetAll", "tblCustomerReg_Mas");
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blCustomerRegistration_blGetAllCustomerRegistration");
            }
            return dsCustomerRegList;
        } 
        #endregion

         #region DeleteCustomerRegData
        /// <summary>
        /// Returns false if anything throws, such as a missing table or an empty first row when
        /// nothing was loaded.
        /// </summary>
        public bool blDeleteCustomerRegistration()
        {
            bool boolReturn = true;
            try
            {
                string[] strParamName;
                object[] objParamValue;

              
                strParamName = new string[] { "PKCustomerRegID", "PKProdUniqueID" };
                    // The id goes through a string before ToInt64. For example, a value of 42
                    // becomes "42" and then 42.
                    objParamValue = new object[]{nUID, 
                    GeneralClass.SwilConvert.ToInt64(dsCustomerReg.Tables["CustomerReg_Mas"].Rows[0]["PKProdUniqueID"].ToString())};

                    boolReturn = SystemClass.GlobalConnection.ExecuteSPReturn("uspCustomerRegDelete",strParamName, objParamValue);
                    
               
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blCustomerRegistration_blDeleteCustomerRegistration");
                boolReturn = false;
            }
            return boolReturn;
        }
        #endregion


    }
}
