/*
 * Fetches payroll and employee reports by calling stored procedures. Each method builds a name
 * array and a value array that pair up by position, then passes both with a procedure name to
 * GlobalConnection.GetDataSet and returns that DataSet as is. The methods keep no state of their
 * own and can be called in any order. Filter and sort strings go to the database unchanged.
 */
using System;
using System.Data;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using BL.Main;
using VelveMex;
using System.Windows.Forms;

namespace BL.Payroll
{
    /// <summary>
    /// Every method calls SystemClass.GlobalConnection directly; nothing shown here reads inherited
    /// members of blBase.
    /// </summary>
    class blSalaryReg : blBase
    {
        /// <summary>
        /// Get data
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <param name="MonthID"></param>
        /// <param name="SalYear"></param>
        /// <param name="strFilterEmployee"></param>
        /// <param name="OrderString"></param>
        /// <returns></returns>
        public DataSet blGetSalaryReg(long EmployeeID, long MonthID, long SalYear, string strFilterEmployee, string OrderString)
        {
            DataSet dsData = new DataSet();
            // Names are matched to values by index, so this array and the value array below must
            // keep the same length and order.
            string[] strParamName         =   
                                            { 
                                                "EmployeeID",
                                                "MonthID",
                                                "SalYear",
                                                "strFilterEmployee",
                                                "OrderString"
                                            }; 
            Object[] strParamValue          =   
                                            {
                                                EmployeeID,
                                                MonthID,
                                                SalYear,
                                                strFilterEmployee,
                                                OrderString
                                            };
            // Callers get the DataSet that GetDataSet returns, with no tables added or renamed
            // here.
            dsData = SystemClass.GlobalConnection.GetDataSet("uspPRGetSalaryReg", strParamName, strParamValue);
            return dsData;
        }

        /// <summary>
        /// Get data
        /// </summary>
        /// <param name="MonthID"></param>
        /// <param name="SalYear"></param>
        /// <param name="SalRegType"></param>
        /// <param name="strFilterEmployee"></param>
        /// <param name="OrderString"></param>
        /// <returns></returns>
        public DataSet blGetSalRegESI(long MonthID, long SalYear, long SalRegType, string strFilterEmployee, string OrderString)
        {
            DataSet dsData = new DataSet();
            // These names run MonthID, SalRegType, SalYear, which differs from the method's own
            // parameter order. The value array below follows the name order, so reordering only
            // one of the two arrays would send the year as the register type.
            string[] strParamName           =   { 
                                                  "MonthID",
                                                  "SalRegType",
                                                  "SalYear",
                                                  "strFilterEmployee",
                                                  "OrderString"
                                                };
            Object[] strParamValue          =   {
                                                    MonthID,
                                                    SalRegType,
                                                    SalYear,
                                                    strFilterEmployee,
                                                    OrderString
                                                };

            // The register type is passed through without checks, so the procedure alone decides
            // what each SalRegType value selects.
            dsData = SystemClass.GlobalConnection.GetDataSet("uspPRSalRegEP", strParamName, strParamValue);
            return dsData;
        }

        /// <summary>
        /// Get the total advance Amount to be deducted in next salary
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <param name="FilterEmployee"></param>
        /// <param name="OrderString"></param>
        /// <returns></returns>
        public DataSet blGetAdvAmtDtl(long EmployeeID, string FilterEmployee, string OrderString)
        {
            DataSet dsDeduction = new DataSet();
            
            // The employee ID is sent under the name "EmpID", not "EmployeeID" as in
            // blGetSalaryReg, so the two methods cannot share a name array.
            string[] strParamName               = 
                                                { 
                                                    "EmpID",
                                                    "FilterEmployee",
                                                    "OrderString"
                                                };
            Object[] strParamValue              = 
                                                { 
                                                    EmployeeID,
                                                    FilterEmployee,
                                                    OrderString
                                                };

            // The advance amounts come back exactly as the procedure returns them; no totals are
            // computed here.
            dsDeduction = SystemClass.GlobalConnection.GetDataSet("uspPRAdvAmountRpt",strParamName,strParamValue);
            return dsDeduction;
        }

        /// <summary>
        /// Get data
        /// </summary>
        /// <param name="Region"></param>
        /// <param name="Area"></param>
        /// <param name="Station"></param>
        /// <param name="Locality"></param>
        /// <param name="Department"></param>
        /// <returns></returns>
        public DataSet blGetFilterEmployee(string Region, string Area, string Station, string Locality, string Department)
        {

            // The five location and department strings are passed exactly as given, and
            // GetDataSet's result is returned without a local variable.
            string[] strParamName = { "Region", "Area", "Station", "Locality", "Department" };
            Object[] strParamValue = { Region, Area, Station, Locality, Department };
            
            return SystemClass.GlobalConnection.GetDataSet("uspFilterEmployee", strParamName, strParamValue);
        }
    }
}
