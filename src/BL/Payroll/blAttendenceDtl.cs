/*
 * Reads and writes payroll attendance and salary data through stored procedures on the shared
 * global connection, and hands the results back as DataSets or single values. blGetAttendance
 * prepares a header table and a detail table for editing, and blSetAttendenceDtl sends such a
 * DataSet back, reading the key from the first row of the first table. The other methods fetch
 * leave balance, gross salary, latest month, CTC, salary-slip and salary-register data for an
 * employee, month and year. Only the delete catches exceptions, reporting them and returning
 * false; the save and every getter let exceptions reach the caller.
 */
using GeneralClass;
using System;
using System.Data;
using VelveMex;

namespace BL.Payroll
{
    public class blAttendenceDtl : BL.blBase
    {
        /// <summary>
        /// Builds two tables: "Transaction" for the header and "Detail" for the lines; new detail
        /// rows get serial numbers that continue past the highest one loaded.
        /// </summary>
        public DataSet blGetAttendance(long EmpAttID, long MonthID, long SalYear)
        {
            DataSet ds = new DataSet();
            // Both procedures get the same three parameters, so the header and detail rows come
            // from the same key, month and year.
            String[] strParam = { "MainID", "MonthID", "SalYear"};
            Object[] Values = { EmpAttID, MonthID, SalYear };

            // Table order matters: the code below addresses the header as index 0 and the detail
            // as index 1.
            ds.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspPRAttendenceTrnGet", strParam, Values));
            ds.Tables[0].TableName = "Transaction";

            ds.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspPRAttendenceDtlGet", strParam, Values));
            ds.Tables[1].TableName = "Detail";
            // AutoIncrement is switched on after the load, so loaded rows keep their serials and
            // only rows added later get generated ones, stepping by the default of 1.
            ds.Tables[1].Columns["EmpAttnSrNo"].AutoIncrement = true;
            // Example: loaded serials 1 to 4 give a seed of 5; with no rows the seed is 1.
            System.Data.DataRow[] dRow = ds.Tables[1].Select("EmpAttnSrNo=Max(EmpAttnSrNo)");
            if (dRow.Length > 0)
            {
                ds.Tables[1].Columns["EmpAttnSrNo"].AutoIncrementSeed = Convert.ToInt64(dRow[0]["EmpAttnSrNo"]) + 1;
            }
            else
            {
                ds.Tables[1].Columns["EmpAttnSrNo"].AutoIncrementSeed = 1;
            }

            // Defaults mean new detail rows start with both mode flags at 0 and are stamped with
            // the current user.
            ds.Tables[1].Columns["ModeForm"].DefaultValue = 0;
            ds.Tables[1].Columns["PrevModeForm"].DefaultValue = 0;
            ds.Tables[1].Columns["FKUserID"].DefaultValue = SystemClass.General.gblstrUserID;
        
            return ds;
        }

        public long blSetAttendenceDtl( DataSet dsAttendence, int nDevMode)
        {
            // nDevMode is not used; the save is told the key found in the first row of the first
            // table.
            long nUID = SwilConvert.ToInt64(dsAttendence.Tables[0].Rows[0]["PKEmpAttnID"]);
            // The whole DataSet, detail table included, goes to the save. The key the save returns
            // replaces the one read from the row. An empty header table makes Rows[0] throw, and
            // nothing here catches it.
            nUID = SystemClass.GlobalConnection.SetAddDataXML("uspPRAttendenceAddUpd", dsAttendence, nUID, "tblPREmpAttn_Dtl");
            return nUID;
        }

        public bool blAttendenceDelete(long EmpAttnID, long MonthID, long SalYear)
        {
            try
            {
                String[] strParam = { "EmpAttnID", "MonthID", "SalYear" };
                Object[] Values = { EmpAttnID, MonthID, SalYear };
                // The procedure's boolean is returned as is. Unlike the advance delete, no table
                // name is passed, only the three keys.
                return SystemClass.GlobalConnection.ExecuteSPReturn("uspPRAttendenceDelete", strParam, Values);
   	        }
	        catch (Exception ex)
	        {
            
                 SystemClass.GlobalError.ErrorHandling(107, ex, true, ex.Message, "blAttendenceDtl__blAttendenceDelete");
                 return false;
	        }
        }

        public DataSet blAttendenceGetList()
        {
              DataSet ds=new DataSet();
              ds = SystemClass.GlobalConnection.GetDataSet("uspPRAttendenceGetList");
              return ds;
        }

        public DataSet blSalHeadGetByID(long SalHaedID)
        {
            DataSet ds = new DataSet();
            ds = SystemClass.GlobalConnection.GetDataSet("uspPRSalHeadDtlGetByID", "SalHeadID", SalHaedID);
            return ds;
        }

        public decimal blGetBalLeave(long EmpID,long MonthID,long SalYear)
        {
          decimal Balleave=new decimal(0);
          String[] SP = {"EmpID","MonthID","SalYear"};
          Object[] Values = {EmpID,MonthID,SalYear};
          // Balleave (0) is passed as the fallback/output value, so 0 comes back when the
          // procedure returns nothing.
          Balleave = SwilConvert.ToDecimal(SystemClass.GlobalConnection.ExecuteSPReturn("uspPRAttendenceLeaveBalDtl", SP, Values,Balleave));

          return Balleave;
        }

        public decimal blGetGrossSalByEmp(long EmpID, long MonthID, long SalYear,decimal Leaveded)
        {
            decimal GrossSal = new decimal(0);
            // "Salyear" is spelt differently here from the other calls; the spelling must match
            // the procedure's parameter name.
            String[] SP = { "EmpID", "MonthID", "Salyear", "Leaveded" };
            Object[] Values = { EmpID, MonthID, SalYear, Leaveded};
            // Leaveded goes to the procedure as a fourth input. GrossSal, at 0, is passed the same
            // way as Balleave in blGetBalLeave.
            GrossSal = SwilConvert.ToDecimal(SystemClass.GlobalConnection.ExecuteSPReturn("uspPRGetGrossSalByEmp", SP, Values, GrossSal));

            return GrossSal;
        }

        public long blGetMaxMonth(long EmpID,long SalYear)
        {
            long Month = 0;
            String[] SP = { "EmpID", "SalYear" };
            Object[] Values = { EmpID, SalYear };

            // Month, at 0, goes in as the last argument, as in the leave-balance and gross-salary
            // calls.
            return SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturnId("uspPRAttendenceGetMaxMonth", SP, Values, Month));
        }

        /// <summary>
        /// Only the main table is filtered by employee; the add and sub tables take only month and
        /// year.
        /// </summary>
        public DataSet blGetRep(long EmpId,long FKMonthID,long SalYear)
        {
            DataSet ds = new DataSet();
            string[] strParam = { "EmpID", "SalMonthID", "SalaryYear" };
            object[] values = { EmpId, FKMonthID, SalYear};
            string[] strParam1 = { "FKMonthID", "SalYear" };
            object[] values1 = { FKMonthID, SalYear };
            
            // The three tables are not renamed, so callers reach them by index: 0 for main, 1 for
            // add, 2 for sub.
            ds.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspPRSalSlipEmpAllMain", strParam, values));
            ds.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspPRSalSlipEmpAllAdd", strParam1, values1));
            ds.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspPRSalSlipEmpAllSub", strParam1, values1));
            return ds;
        }

        public DataSet blGetEmpAttDtlRpt(long AttID)
        {
            DataSet ds=new DataSet();
            string[] strParam ={"AttID"};
            object[] values ={AttID };
            ds = SystemClass.GlobalConnection.GetDataSet("uspPREmpAttDtlRpt", strParam, values);
            return ds;
        }

        public DataSet blGetCTC(long EmpID)
        {
            DataSet ds = new DataSet();
            string[] strParam = { "EmpID" };
            object[] values = { EmpID };
            ds = SystemClass.GlobalConnection.GetDataSet("uspPRAttendenceGetCTC", strParam, values);
            return ds;
        }

        public DataSet blEmpSalary(long EmpID, int MonthID, int MonthIDTo, int SalYear)
        {
            DataSet ds = new DataSet();
            // MonthID and MonthIDTo bound a range of months within one year. The parameter names
            // Month, MonthTo and Year differ from the MonthID and SalYear used elsewhere, and they
            // must match this procedure's parameter names.
            string[] strParam = { "EmpID", "Month", "MonthTo","Year"};
            object[] values = { EmpID, MonthID, MonthIDTo, SalYear };
            ds = SystemClass.GlobalConnection.GetDataSet("uspPREmpSalReg", strParam, values);
            return ds;
        }
        
        public long blGetMonthYear(long EmpID)
        {
            long Month = 0;
            String[] SP = { "EmpID"};
            Object[] Values = { EmpID};

            // Uses Convert.ToInt64, not SwilConvert.ToInt64 as blGetMaxMonth does. Convert.ToInt64
            // returns 0 for null but throws InvalidCastException on DBNull.
            return Convert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturnId("uspPRGetMonthYear", SP, Values, Month));
        }

    }
}
