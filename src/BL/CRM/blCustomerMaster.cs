/*
 * Loads, saves and deletes customer records through stored procedures called via GlobalConnection.
 * Each read builds a fresh DataSet, adds named tables, and fills each table from one procedure, so
 * callers find results by table name, such as Transaction, Posting or CustomerDetails.
 * blSetCustomer expects a DataSet whose Transaction table has a first row carrying PKCustomerID,
 * and it hands the whole DataSet to the add-or-update procedure.
 */
using System;
using System.Data;
using SystemClass;
using GeneralClass;
using BL.Main;
namespace BL.CRM
{
    class blCustomerMaster : blBase
    {
        public DataSet blGetCustomer()
        {
            // The DataSet is new, so every Contains check below finds no table and each block runs
            // exactly once.
            DataSet dsCustomer = new DataSet();
            if (!dsCustomer.Tables.Contains("Attributes"))
            {
                dsCustomer.Tables.Add("Attributes");
                GlobalConnection.GetDataTable(dsCustomer.Tables["Attributes"], "uspGetFeature");
            }
            if (!dsCustomer.Tables.Contains("Dynamic"))
            {
                dsCustomer.Tables.Add("Dynamic");
                // Both the form ID and the transaction ID are passed as 0 here, whereas
                // blGetSelectedCustomer passes real IDs.
                GlobalConnection.GetDataTable(dsCustomer.Tables["Dynamic"], "uspGetDynamicValues", new string[] { "FKFormId", "FKTransactionId" }, new object[] { 0, 0 }, false);
            }
            if (!dsCustomer.Tables.Contains("Transaction"))
            {
                dsCustomer.Tables.Add("Transaction");
                GlobalConnection.GetDataTable(dsCustomer.Tables["Transaction"], "uspGetAllCustomers");
            }
            if (!dsCustomer.Tables.Contains("Posting"))
            {
                dsCustomer.Tables.Add("Posting");
                GlobalConnection.GetDataTable(dsCustomer.Tables["Posting"], "uspGetPostingAc");
            }
            return dsCustomer;
        }

        public long blGetProductNo(long FKTransactionID)
        {
            // The procedure's scalar result is converted to a 64-bit number.
            return GeneralClass.SwilConvert.ToInt64(GlobalConnection.GetScallerValue("uspGetProductNo", new string[] { "FKTransactionID" }, new object[] { FKTransactionID }));
        }

        public DataSet blGetSelectedCustomer(Int64 PKCustomerID, long FKFormID)
        {
            DataSet dsCustomer = new DataSet();
            if (!dsCustomer.Tables.Contains("CustomerDetails"))
            {
                dsCustomer.Tables.Add("CustomerDetails");
                GlobalConnection.GetDataTable(dsCustomer.Tables["CustomerDetails"], "uspGetCustomer", new string[] { "PKCustomerID" }, new object[] { PKCustomerID }, false);
            }
            if (!dsCustomer.Tables.Contains("DynamicValues"))
            {
                dsCustomer.Tables.Add("DynamicValues");
                // The customer's ID is sent as the FKTransactionID parameter, paired with the
                // caller's form ID.
                GlobalConnection.GetDataTable(dsCustomer.Tables["DynamicValues"], "uspGetDynamicValuesForCustomer", new string[] { "FKTransactionID", "FKFormID" }, new object[] { PKCustomerID, FKFormID }, false);
            }
            return dsCustomer;
        }

        public Int64 blSetCustomer(DataSet dsSave, Int64 PKCustomerID)
        {
            Int64 iRetVal = 0;
            try
            {
                // The ID is read from the first Transaction row, not from the PKCustomerID
                // argument. A missing table or row throws, which lands in the catch and returns 0.
                iRetVal = SwilConvert.ToInt64(dsSave.Tables["Transaction"].Rows[0]["PKCustomerID"]);
                iRetVal = GlobalConnection.SetAddDataXML("uspAddUpdCustomerCRM", dsSave, iRetVal, "");
            }
            catch (Exception ex)
            {
                // If the read or the save failed, 0 is returned.
                GlobalError.ErrorHandling(2004, ex, true, ex.Message, "blCustomerMaster__blSetCustomer");
                return 0;
            }
            return iRetVal;
        }

        public bool blDeleteCustomer(long FormID, long PKCustomerID)
        {
            // Returns the procedure's flag; tblCustomer_Mas is passed along with the form ID and
            // customer ID.
            return GlobalConnection.ExecuteSPReturn("uspDeleteCustomer", "tblCustomer_Mas", new String[] { "FormID", "PKCustomerID" }, new Object[] { FormID, PKCustomerID });
        }

    }
}
