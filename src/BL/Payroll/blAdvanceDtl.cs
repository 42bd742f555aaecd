/*
 * Wraps stored-procedure calls for advance detail records: listing all, loading one by ID into a
 * reused DataSet, reading a loan balance, saving, deleting and producing the amount report. The
 * public nUID field is shared state. A load sets it to the requested ID, and a save sets it to the
 * value the save returns. Save and delete catch exceptions, log them through GlobalError with
 * codes 106 and 107, and return a value instead of throwing; the read methods let exceptions reach
 * the caller.
 */
using GeneralClass;
using System;
using System.Data;
using Microsoft.Win32;
using VelveMex;
using System.Windows.Forms;

namespace BL.Payroll
{
    public class blAdvanceDtl : BL.blBase
    {
        private DataSet dsAdvDtl = new DataSet();
        private DataSet dsAdvDtlList = new DataSet();
        public  long nUID = 0;

        public DataSet blGetAdvDtl()
        {
            dsAdvDtlList = SystemClass.GlobalConnection.GetDataSet("uspPRAdvDtlGetAll");
            // The first result table is renamed so callers find it under "Transaction" rather than
            // the default name.
            dsAdvDtlList.Tables[0].TableName = "Transaction";
            return dsAdvDtlList;
        }
        
        public DataSet blGetAdvDtlByID(long PKAdvID)
        {
            nUID = PKAdvID;
            String[] strParameters ={ "MainID" };
            Object[] parametervalues ={ PKAdvID};
            // Adding a second table named "Table" would throw DuplicateNameException, so the table
            // is created only on the first call and later calls fill the same instance.
            if (!dsAdvDtl.Tables.Contains("Table"))
            {
                dsAdvDtl.Tables.Add("Table");
            }
            SystemClass.GlobalConnection.GetDataTable(dsAdvDtl.Tables[0], "uspPRAdvDtlGetByID", strParameters, parametervalues, true);
            return dsAdvDtl;
        }

        public DataSet blGetAdvAmtByID(long PKAdvID)
        {
            DataSet ds = new DataSet();
            // The value is bound to @EmpID, not to an advance key column.
            String[] strParam = { "@EmpID" };
            Object[] values = { PKAdvID };
            ds = SystemClass.GlobalConnection.GetDataSet("uspPRGetLoanBalByID", strParam, values);
            return ds;
        }

        public long blSetAdvDtl(DataSet dsAdvDtl)
        {
            try
            {
                // If the first table has no rows this throws and the catch runs. nUID then keeps
                // its previous value, or the row's key if only the save call fails, so the return
                // is not zero on error.
                nUID = SwilConvert.ToInt64(dsAdvDtl.Tables[0].Rows[0]["PKAdvID"]);
                nUID = SystemClass.GlobalConnection.SetAddDataXML("uspPRAdvDtlAddUpd", dsAdvDtl, nUID, "tblPRAdv_Dtl");
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(106, ex, true, ex.Message, "blAdvanceDtl__blSetAdvDtl");
            }
            return nUID;
        }

        public Boolean blDeleteAdvDtl(long PKAdvID)
        {
            Boolean result=false;
             try 
	        {
            String[] ColumnName = { "PKAdvID" };
            Object[] ColumnValue = { PKAdvID };
            SystemClass.GlobalConnection.ExecuteSPReturn("uspPRAdvDtlDelete", "tblPRAdv_Dtl", ColumnName, ColumnValue);
            // True means only that no exception occurred; the value ExecuteSPReturn gives back is
            // not checked here.
            result= true;
	        }
	        catch (Exception ex)
	        {
            
             SystemClass.GlobalError.ErrorHandling(107, ex, true, ex.Message, "blAdvanceDtl__blDeleteAdvDtl");
            result= false;
	        }
            return result;
         }

        public DataSet blGetAdvAmtRpt()
        {
            DataSet ds = new DataSet();
            ds = SystemClass.GlobalConnection.GetDataSet("uspPRAdvAmountRpt");
            return ds;
        }

    }
}
