/*
 * Payroll advance entry logic built on blMaster. The constructor maps the base master machinery to
 * the advance detail table and sets two unique columns, employee and advance date, so a duplicate
 * means the same employee on the same date. blValidData checks the first row for an employee, a
 * date and a non-zero amount. Only when all three are present does it call its own
 * blCheckDuplicate, which queries a dedicated duplicate procedure and returns a message string
 * that is empty when the entry is unique.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VelveMex.DataSets;
using VelveMex;
using SystemClass;
using ErrorClass;
using GeneralClass;
using BL.Main;

namespace BL.Payroll
{
    //Business Logic for AdvanceEntry
    class blAdvanceEntry : blMaster
    {
        public dsAdvEntry dsAdvEntryList;
        public dsAdvEntry dsAdvEntry;

        public blAdvanceEntry()
        {
            // The typed fields share their instances with the base dsMasterList and dsMaster.
            this.dsMasterList = this.dsAdvEntryList = new dsAdvEntry();
            this.dsMaster = this.dsAdvEntry = new dsAdvEntry();

            this.GetDataSP = "uspPRAdvDtlGetAll";
            this.GetDataForListSP = "uspPRAdvDtlGetAll";
            this.SaveDataSP = "uspPRAdvDtlAddUpd";
            this.DeleteDataSP = "uspPRAdvDtlDelete";
            this.TranTableName = "tblPRAdv_Dtl";
            this.UniqueColumn = "FKEmpID";
            // Because UniqueColumn1 is set, blCheckDuplicate takes its two-column branch.
            this.UniqueColumn1 = "AdvDt";
            this.PKIDColumn = "PKAdvID";
            this.CheckRefrencesSP = "uspAdvEntryDeleteChk";
            this.GetUniqueDataSP = "uspPRAdvDtlGetByID";
        }

        #region Validations

        public override dsMessage blValidData()
        {
            this.dsMessages = new dsMessage();
            int iUsed = 1;
            try
            {
                if (this.dsAdvEntry.AdvEntry_Dtl[0].FKEmpID == 0)
                {
                    this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Employee Name"), "AdvanceEntry");
                    iUsed = 0;
                }
                if (this.dsAdvEntry.AdvEntry_Dtl[0].AdvDt == System.DBNull.Value)
                {
                    this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Advance Date"), "AdvanceEntry");
                    iUsed = 0;
                }
                // Only an amount of exactly zero is rejected here.
                if (this.dsAdvEntry.AdvEntry_Dtl[0].AdvAmount == 0.0000M)
                {
                    this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Advance Amount"), "AdvanceEntry");
                    iUsed = 0;
                }
                if (iUsed == 1)
                {
                    // The duplicate message names the employee and the date joined by a hyphen; it
                    // does not change iUsed.
                    if (this.blCheckDuplicate().Length != 0)
                    {
                        this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("EmpAdvDateUniqCom")
                            , this.dsAdvEntry.AdvEntry_Dtl[0].Employee
                            + "-" + this.dsAdvEntry.AdvEntry_Dtl[0].AdvDt);
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are only logged. No message is added, so the result holds only the
                // messages added before the failure.
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "blAdvanceEntry_ValidData");
            }
            return this.dsMessages;
        }

        #endregion

        public string blCheckDuplicate()
        {
            string strOut = "";

            System.Data.DataSet dsDupCheck = new DataSet();
            try
            {
                object[] parameterValueArr;
                if (this.UniqueColumn1 == string.Empty)
                {
                    parameterValueArr = new object[] { this.TranTableName,
                                    this.UniqueColInTable == "" ? this.UniqueColumn : this.UniqueColInTable, 
                                    SwilConvert.ToString(dsMaster.Tables[0].Rows[0][this.UniqueColumn]),
                                    this.PKIDColumn,
                                    SwilConvert.ToDateTime(dsMaster.Tables[0].Rows[0]["PKID"])};
                }
                else
                {
                    // The values follow the seven parameter names below: table, unique column
                    // (UniqueColInTable when set), its value, the date column, the date with its
                    // time dropped, the key column, and the current PKID as text.
                    parameterValueArr = new object[] { this.TranTableName, 
                                this.UniqueColInTable == "" ? this.UniqueColumn : this.UniqueColInTable, 
                                SwilConvert.ToString(dsMaster.Tables[0].Rows[0][this.UniqueColumn]),
                                this.UniqueColumn1, 
                                SwilConvert.ToDateTime(dsMaster.Tables[0].Rows[0][this.UniqueColumn1]).Date,
                                this.PKIDColumn,
                                SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["PKID"])};
                }
                string[] sqlParameterArr = new string[] { "TableName", 
                                                          "ColumnName", 
                                                          "ColumnValue", 
                                                          "ColumnName1", 
                                                          "ColumnValue1", 
                                                          "MainID", 
                                                          "MainValue" };

                // Single quotes in the unique value are doubled; for example, ab'c becomes ab''c.
                parameterValueArr[2] = GeneralClass.SwilConvert.ToString(parameterValueArr[2]).Replace("'", "''");

                dsDupCheck = SystemClass.GlobalConnection.GetDataSet("uspCheckDuplicateAdvanceEntry", sqlParameterArr, parameterValueArr);
                // Any returned row marks a duplicate. Failures are logged and leave the result
                // empty.
                if (dsDupCheck.Tables[0].Rows.Count != 0)
                {
                    strOut = "Employee and Date Should be Unique.";
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blAdvanceEntry__blCheckDuplicate");
            }
            return strOut;
        }
    }
}
