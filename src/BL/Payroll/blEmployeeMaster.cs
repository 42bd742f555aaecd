/*
 * Adapts the generic master logic to employees, adding employee-specific validation and two list
 * loads. The constructor aliases the inherited dataset fields to typed employee datasets and names
 * the procedures, table and key columns the base class uses, with Code as the only unique column.
 * blValidData checks the first Employee_Mas row and consults the inherited duplicate check only
 * after every required field passes. Both list methods call the same procedure and differ only in
 * whether FKUserID is sent.
 */
using System;
using VelveMex.DataSets;
using SystemClass;

namespace BL.Payroll
{
    #region BL for Employee Master
    internal class blEmployeeMaster : BL.Main.blMaster
    {
        #region Date Declaration

        public dsEmployeeMas dsEmployeeList;
        public dsEmployeeMas dsEmployee;
        #endregion

        #region Constructor
        public blEmployeeMaster()
        {
            dsMasterList = dsEmployeeList = new dsEmployeeMas();
            dsMaster = dsEmployee = new dsEmployeeMas();

            GetDataSP = "uspEmployeeGetAll";
            GetDataForListSP = "uspEmployeeGetAll";
            SaveDataSP = "uspEmployeeAddUpd";
            DeleteDataSP = "uspEmployeeDelete";
            TranTableName = "tblEmp_Mas";
            UniqueColumn = "Code";
            PKIDColumn = "PKEmpID";
            CheckRefrencesSP = "uspEmpDeleteChk";
            GetUniqueDataSP = "uspEmployeeUniqueGet";

        }
        #endregion

        #region Function for Validating Data
        public override dsMessage blValidData()
        {
            try
            {
                // Each call starts a fresh message set, so messages from an earlier validation
                // never carry over.
                dsMessages = new dsMessage();

                int count = 1;
                // Failures are collected rather than returned at once, so the user sees every
                // missing field together.
                if (dsEmployee.Employee_Mas[0].Employee == string.Empty)
                {
                    this.blSetErrorMessage(dsMessages,SystemClass.GlobalError.GetMessage("Empty","Employee Name"), "Employee Name");
                    count = 0;
                }

                if (dsEmployee.Employee_Mas[0].Code == string.Empty)
                {

                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty","Employee Code"), "Employee Code");
                    count = 0;
                }

                if (dsEmployee.Employee_Mas[0].Prefix == string.Empty)
                {

                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty","Initials"), "Employee Initials");
                    count = 0;
                }

                



                if (dsEmployee.Employee_Mas[0].DOJ.ToString() == string.Empty)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty","Joining Date"), "Employee's Joining Date");
                    count = 0;
                }

                // The wedding date is required only when Married is 'M'. For any other value the
                // date is not checked.
                if (dsEmployee.Employee_Mas[0].Married == 'M' && dsEmployee.Employee_Mas[0].DOW.ToString() == string.Empty)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("WeddDtBlank"), "Employee's Wedding Date");
                    count = 0;
                }
                if (count == 1)
                {
                    // This runs only when count is still 1, so the database lookup is skipped for
                    // an incomplete row. The resulting message is keyed by the entered code.
                    if (CheckDuplicate().Length != 0)
                    {
                        this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique","Code"), dsEmployee.Employee_Mas[0].Code);
                       
                        count = 0;
                    }
                }
                
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception",ex, true, ex.Message, "FrmEmployeeMaster_ValidData()");
                this.blSetErrorMessage(dsMessages, ex.Message, "Employee Name");
            }
            return dsMessages;
        }
        #endregion

        public void blEmployeeGetList(bool IsServiced)
        {
            string[] paramArray = { "IsServiced" };
            object[] valueArray = { IsServiced };
            SystemClass.GlobalConnection.GetDataSet(dsEmployeeList, "uspEmployeeGetAll", paramArray, valueArray, true);
        }

        /// <summary>
        /// This calls the same procedure as the one-argument overload, adding FKUserID as a second
        /// parameter. Both overloads write into dsEmployeeList instead of returning data.
        /// </summary>
        public void blEmployeeGetList(bool IsServiced,long FKUserID)
        {
            string[] paramArray = { "IsServiced","FKUserID" };
            object[] valueArray = { IsServiced, FKUserID };
            SystemClass.GlobalConnection.GetDataSet(dsEmployeeList, "uspEmployeeGetAll", paramArray, valueArray, true);
        }
    }
    #endregion
}
