/*
 * Holds department master logic on the blMaster base. The constructor binds the shared list and
 * main DataSets, the stored procedure names, the unique column and the key column to the
 * department table. blValidData checks the first Dept_Mas row before any duplicate lookup.
 */
using System;
using DataSets = VelveMex.DataSets;
using System.Collections.Generic;
using BL.Main;
using VelveMex;
using System.Data;
namespace BL.Inventory
{
    class blDeptMaster : blMaster
    {
        public DataSets.dsDept dsDeptList; //For List DataTable
        public DataSets.dsDept dsDept; // For Main Table
          /// <summary>
        /// Intializing the properties
        /// </summary>
        public blDeptMaster()
        {
            dsMasterList = dsDeptList = new DataSets.dsDept();
            dsMaster = dsDept = new DataSets.dsDept();
            GetDataSP = "uspDeptGetAll";
            GetDataForListSP = "uspDeptGetAll";
            SaveDataSP = "uspDeptAddUpd";
            DeleteDataSP = "uspDeptDelete";
            TranTableName = "tblDept_Mas";
            UniqueColumn = "Department";
            PKIDColumn = "PKDeptID";
            CheckRefrencesSP = "uspDepartmentDeleteChk";
            GetUniqueDataSP = "uspDeptUniqueGet";
        }

        #region Validation
        /// <summary>
        /// Validating the data
        /// </summary>
        /// <returns>Error if any</returns>   
        public override DataSets.dsMessage blValidData()
        {
            dsMessages = new DataSets.dsMessage();
            // FG goes to 0 when the name is blank, so CheckDuplicate runs only for a non-empty
            // name.
            int FG = 1;
            try
            {
                // Because of Trim, a name made only of spaces counts as empty.
                if (dsDept.Dept_Mas[0].Department.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Department Name"), " Department");
                    FG = 0;
                }
                //Check for uniqe
                if (FG == 1 && CheckDuplicate().Length!=0)
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Name"), dsDept.Dept_Mas[0].Department);
            }
            catch (Exception ex)
            {
                // An exception here is logged, and the messages collected so far are returned; no
                // message is added for the exception itself.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmDeptMaster_ValidData()");
            }
            return dsMessages;
        }

        #endregion
    }
}
