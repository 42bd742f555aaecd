/*
 * Passes payroll calls straight to one blMonthlySalary instance created in the constructor and
 * exposes that object's CTC dataset. The methods add no logic of their own. Methods declared void
 * give the caller nothing back.
 */
using System;
using System.Data;
using BL.Payroll;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsMonthlySalary : wsTran
    {

        public BL.Payroll.blMonthlySalary objblMonthlySal;
        public dsMonthlySalary dsSalCTC;
        public wsMonthlySalary()
        {
            objblMonthlySal = new blMonthlySalary();
            dsSalCTC = objblMonthlySal.dsSalCTC;
            // The inherited references are assigned before wsSetBaseProperties is called.
            objblBase = objblTran = objblMonthlySal;
            wsSetBaseProperties();
        }


        public void wsGetCTC(long EmpID)
        {
            objblMonthlySal.blGetCTC(EmpID);
        }

        /// <summary>
        /// This overload also hands a purchase dataset to blGetCTC along with the employee ID.
        /// </summary>
        public void wsGetCTC(long EmpID, dsPurchase dsInvoice)
        {
            objblMonthlySal.blGetCTC(EmpID, dsInvoice);
        }

        public decimal wsGetBalLeave(long EmpID)
        {
            return objblMonthlySal.blGetBalLeave(EmpID);
        }

        /// <summary>
        /// The entry date, employee ID and PKID are passed on unchanged and in the same order.
        /// </summary>
        public void wsGetEmpAdvance(DateTime EntryDate, long EmpID,long PKID)
        {
            objblMonthlySal.blGetEmpAdvance(EntryDate, EmpID,PKID);
        }

        public DataSet wsAttendenceGetList()
        {
            return objblMonthlySal.blAttendenceGetList();
        }

        /// <summary>
        /// The employee, month and year arguments go to blGetRep in the same order.
        /// </summary>
        public DataSet wsGetReport(long EmpId, long FKMonthID, long SalYear)
        {
            return objblMonthlySal.blGetRep(EmpId, FKMonthID, SalYear);
        }

        /// <summary>
        /// The caller's dataset is passed to blCalcSalary, and nothing is returned.
        /// </summary>
        public void wsCalcSalary(dsMonthlySalary dsMonthSal)
        {
            objblMonthlySal.blCalcSalary(dsMonthSal);
        }
 
    }
}
