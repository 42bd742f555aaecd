/*
 * Gives payroll screens the salary register, the ESI register and an employee filter list, each as
 * a DataSet from one business object.
 */
using System.Data;
using BL.Payroll;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Salary register service: each call forwards its arguments unchanged to one blSalaryReg.
    /// </summary>
    class wsSalaryReg : wsBase
    {
        private blSalaryReg objblSalaryReg;

        public wsSalaryReg()
        {
            // The chained assignment makes objblBase, which wsBase works through, the same
            // blSalaryReg instance these methods call, so base-class operations and register
            // queries act on one object.
            objblBase = objblSalaryReg = new blSalaryReg();
        }

        public DataSet wsGetSalaryReg(long EmployeeID, long MonthID, long SalYear, string strFilterEmployee, string OrderString)
        {
            return objblSalaryReg.blGetSalaryReg(EmployeeID, MonthID, SalYear, strFilterEmployee, OrderString);
        }

        public DataSet wsSalRegESI(long MonthID, long SalYear, long SalRegType, string strFilterEmployee, string OrderString)
        {
            return objblSalaryReg.blGetSalRegESI(MonthID, SalYear, SalRegType, strFilterEmployee, OrderString);
        }

        /// <summary>
        /// No filtering is done on these five strings here; whatever selection they cause happens
        /// inside blGetFilterEmployee.
        /// </summary>
        public DataSet wsGetFilterEmployee(string Region, string Area, string Station, string Locality, string Department)
        {
            return objblSalaryReg.blGetFilterEmployee(Region, Area, Station, Locality, Department);
        }
    }
}
