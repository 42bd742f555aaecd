/*
 * Defines the salary head master record by pointing the shared master base class at the salary
 * head procedures, table and key columns, and validates the first row before it is saved. The
 * constructor makes the base list and master datasets the same objects as the typed fields, so
 * data loaded through the base is read here through the typed fields. Validation runs field checks
 * first and queries for a name and alias duplicate only when all of them pass. Three helpers
 * return datasets straight from stored procedures for types, a drop-down and a list.
 */
using System;
using DataSets = VelveMex.DataSets;
using System.Linq;

using System.Windows.Forms;
using System.Data;

using GeneralClass;
using SystemClass;
using ErrorClass;
using VelveMex.DataSets;

namespace BL.Payroll
{
    class blSalaryHead : BL.Main.blMaster
    {
        public DataSets.dsSalaryHead dsSalaryHeadList;
        public DataSets.dsSalaryHead dsSalaryHead;
        public blSalaryHead()
        {
            // The chained assignment gives the base field and the typed field one shared instance,
            // so rows the base loads or saves are the ones read through dsSalaryHead.
            this.dsMasterList = this.dsSalaryHeadList = new DataSets.dsSalaryHead();
            this.dsMaster = this.dsSalaryHead = new DataSets.dsSalaryHead();
            // Single-record and list loads use the same procedure.
            this.GetDataSP = "uspPRSalHeadGet";
            this.GetDataForListSP = "uspPRSalHeadGet";
            this.SaveDataSP = "uspPRSalHeadAddUpd";
            this.DeleteDataSP = "uspPRSalHeadDelete";
            this.TranTableName = "tblPRSalHead_Mas";
            // Name and alias form the pair reported in the duplicate message in blValidData.
            this.UniqueColumn = "SalHeadName";
            this.UniqueColumn1 = "Alias";
            this.PKIDColumn = "PKSalHeadID";
            this.CheckRefrencesSP = "uspPRSalHeadDeleteChk";
            this.AliasColName = "Alias";
            this.GetUniqueDataSP = "uspPRSalHeadUniqueGet";
        }
        public override DataSets.dsMessage blValidData()
        {
            this.dsMessages = new DataSets.dsMessage();
            // n stays 1 only while no field check fails, and it gates the duplicate lookup so the
            // database is not queried for a record already rejected.
            int n = 1;
            try
            {
                if (this.dsSalaryHead.SalaryHead[0].SalHeadName.Trim().Length == 0)
                {
                    this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Head Name"),"Salary Head");
                    n = 0;
                }
               
                // For formula codes 0 and 2 a value is required; the string comparisons also
                // reject a value that formats as blank or as "0.00".
                if (this.dsSalaryHead.SalaryHead[0].SalHeadFormula == 0 || this.dsSalaryHead.SalaryHead[0].SalHeadFormula == 2)
                {
                    if (this.dsSalaryHead.SalaryHead[0].SalHeadValue == 0 || GeneralClass.SwilConvert.ToString(this.dsSalaryHead.SalaryHead[0].SalHeadValue).Trim() == "" ||
                        GeneralClass.SwilConvert.ToString(this.dsSalaryHead.SalaryHead[0].SalHeadValue).Trim() == "0.00")
                    {
                        this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("FillHeadVal"), "Salary Head Value");
                        n = 0;
                    }
                }
                // Percentage formulas are capped at 100, so a value of 150 is rejected while 100
                // passes.
                if (this.dsSalaryHead.SalaryHead[0].SalHeadFormulaDesc.Contains("% of") && this.dsSalaryHead.SalaryHead[0].SalHeadValue > 100)
                {
                    this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("NtGreat100"), "Salary Head Value");
                    n = 0;
                }

                if (n == 1)
                {
                    // A non-empty result counts as a conflict and is labelled as name-alias, for
                    // example "Basic-BS".
                    if (this.CheckDuplicate().Length != 0)
                    {
                        this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("NmAliasCombi"), this.dsSalaryHead.SalaryHead[0].SalHeadName + "-" + this.dsSalaryHead.SalaryHead[0].Alias);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including an empty SalaryHead table at index 0, is reported here
                // and added to the messages gathered so far.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blBankMaster_ValidData()");
                this.blSetErrorMessage(this.dsMessages, ex.Message, "Salary Head");
            }
            return this.dsMessages;
        }
        public DataSet blgetSalHeadType()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspPRSalHeadType");
        }
        public DataSet blGetSalHeadDd()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspPRSalHeadDd");
        }
        /// <summary>
        /// The flag goes to the same procedure used for single and list loads.
        /// </summary>
        public DataSet blGetSalHeadForDropdown(bool IsForList)
        {
            string[] strName = { "IsForList" };
            object[] objValue = { IsForList };
            return SystemClass.GlobalConnection.GetDataSet("uspPRSalHeadGet",strName,objValue);
        }
}
}
