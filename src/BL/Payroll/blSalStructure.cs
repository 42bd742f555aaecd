/*
 * Validates and loads salary structures, each an employee's basic salary plus a set of salary-head
 * rows, on top of the blMaster base. blValidData resets dsMessages and calls ValidData, which runs
 * IsCheckCriteria, then ValidValue, then the duplicate and blank-name checks, each stage only if
 * the one before left the private Valid flag true. IsCheckCriteria tests the structure's gross
 * amount against limits on the salary head master, read through a separate blSalaryHead, and marks
 * failing rows with ModeForm 2. Every later check skips rows with ModeForm 2, so a rejected row
 * raises no further messages.
 */
using System;

using System.Data;

using VelveMex;
using VelveMex.DataSets;

using SystemClass;
using GeneralClass;
using ErrorClass;


///
///DESCRIPTION: Entity Class for Payroll >> Transaction >> Salary Stucture
/// 

namespace BL.Payroll
{
    class blSalStructure:BL.Main.blMaster
    {
        public VelveMex.DataSets.dsSalStructure dsSalStructureList;
        public VelveMex.DataSets.dsSalStructure dsSalStructure;

        /// <summary>
        /// Shared result flag. ValidData sets it true at the start; after that it is only cleared,
        /// by ValidData, ValidValue or IsCheckCriteria, so its state carries from one stage to the
        /// next.
        /// </summary>
        private bool Valid;
        /// <summary>
        /// Supplies the salary head master rows whose criteria IsCheckCriteria enforces.
        /// </summary>
        blSalaryHead objblsalhead = new BL.Payroll.blSalaryHead();


        /// <summary>
        /// The typed fields share instances with the base's dsMasterList and dsMaster, so base
        /// loading, saving and deleting act on the same rows these methods check.
        /// </summary>
        public blSalStructure()
        {
            //Assign memory space to object dsMasterList & dsMaster of BL.blMaster
            dsMasterList = dsSalStructureList = new VelveMex.DataSets.dsSalStructure();
            dsMaster = dsSalStructure = new VelveMex.DataSets.dsSalStructure();

            GetDataSP = "uspPRSalSturGetEmpName";
            GetDataForListSP = "uspPRSalSturGetEmpName";
            SaveDataSP = "uspPRSalSturAddUpd";
            DeleteDataSP = "uspPRSalSturDelete";

            TranTableName = "tblPRSalStur_Mas";
            UniqueColumn = "FKEmpID";
            PKIDColumn = "PKSalSturID";
            CheckRefrencesSP = "uspSalSturDeleteChk";
            GetUniqueDataSP = "uspPRSalSturMasGetById";
        }

        /// <summary>
        /// Runs the whole validation. It adds an empty-employee message, a uniqueness message and a
        /// zero-basic message to whatever ValidData found. If Transaction has no first row, the
        /// exception is logged and its text is added under Employee Name.
        /// </summary>
        public override VelveMex.DataSets.dsMessage blValidData()
        {

           
            dsMessages = new VelveMex.DataSets.dsMessage();
            int ValidData = 1;

            try
            {
                // Must stay after the reset above. ValidData and its helpers append to the
                // dsMessages field and return that same object, so this assignment keeps the fresh
                // set rather than swapping in another.
                dsMessages = this.ValidData();

                //Stop and show error message If Employee Name is Empty 
                if (dsSalStructure.Transaction[0].FKEmpID <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Employee Name"), "Employee Name");
                    ValidData = 0;

                }
                // CheckDuplicate is consulted only once an employee ID above zero is set. Any
                // non-empty result adds a uniqueness message tagged with the employee's name.
                if (ValidData == 1)
                {
                    if (CheckDuplicate().Length != 0)
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Name"), dsSalStructure.Transaction[0].Employee);
                }

                // Runs whatever the employee check found, so a structure with no employee and zero
                // basic gets both messages.
                if (dsSalStructure.Transaction[0].SalBasic == 0)
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Basic Salary"), "Basic Salary"); 
                     
               
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "blSalaryStructure_ValidData()");
                blSetErrorMessage(dsMessages, e.Message, "Employee Name");
            }

            return dsMessages;


        }

        /// <summary>
        /// Fills the Salehead table of the list dataset, not dsSalStructure, with the detail rows
        /// the procedure returns for the given structure ID.
        /// </summary>
        public void blGetAllSalaryHead(Int64 PKSalSturID)
        {


            SystemClass.GlobalConnection.GetDataTable(dsSalStructureList.Salehead, "uspPRSalSturDtlsGetByID", "PKSalSturID", PKSalSturID);

        }


        /// <summary>
        /// msg collects the duplicate notice and msg2 the duplicate names; Empty collects one
        /// sentence per blank head, and msg3 holds its caption. The checks below run only if
        /// IsCheckCriteria and then ValidValue both pass and at least one head row exists.
        /// </summary>
        public VelveMex.DataSets.dsMessage ValidData()
        {

            string msg = ""; 
            string msg2 = "";
            string msg3 = "";
            string Empty = "";
            Valid = true;
            if (IsCheckCriteria())
            {
                if (ValidValue())
                {
                    if (dsSalStructure.Salehead.Rows.Count > 0)
                    {

                        // Rows with ModeForm 0 are the ones checked. For each, the filter counts
                        // every row of the same name whose ModeForm is not 2, so two live rows
                        // named HRA give a count of two. Single quotes in a name are doubled to
                        // keep the filter expression valid.
                        drSalStructureDtl[] PurDtlDr = dsSalStructure.Salehead.GetSelectedRows("ModeForm=0");
                        foreach (drSalStructureDtl drSal in PurDtlDr)
                        {
                            DataRow[] drPurDtlApp = dsSalStructure.Salehead.GetSelectedRows("SalHeadName = '" + GeneralClass.SwilConvert.ToString(drSal.SalHeadName).Replace("'", "''") + "'And ModeForm <> 2");

                            if (drPurDtlApp.Length > 1)
                            {
                                // Skips a name already listed, so three rows of one head still add
                                // it once. Names collect as "HRA, DA, ".
                                if (!msg2.Replace(",", "").Contains(GeneralClass.SwilConvert.ToString(drSal.SalHeadName)))
                                    msg2 += drSal.SalHeadName + ", ";
                            }
                        }
                        foreach (drSalStructureDtl drPurDtl in dsSalStructure.Salehead.Rows)
                        {
                            // Each blank head not marked 2 appends the same sentence again, so two
                            // blank rows put the text twice into one message.
                            if (GeneralClass.SwilConvert.ToString(drPurDtl.SalHeadName) == "" && GeneralClass.SwilConvert.ToInt32(drPurDtl.ModeForm) != 2)
                            {
                                Valid = false;
                                Empty += "  Not A Valid Salary Head.";
                                msg3 = "Salary Head";
                            }
                        }

                        if (msg2.Length > 0)
                        {
                            Valid = false;
                            msg += "  Please Select Unique Salary Head.";
                        
                        }
                    }
                }
            }
            // Failures from IsCheckCriteria or ValidValue clear Valid without filling msg or
            // Empty, so in that case nothing more is added here.
            if (!Valid)
            {
                if (msg.Length > 0 || Empty.Length > 0)
                {
                    if (msg.Length > 0)
                    {
                        VelveMex.DataSets.drMessage msgrow = dsMessages.Messages.GetNewRow();
                        msgrow.MessageCenter = msg2;
                        // Each piece starts with two spaces, and Substring(2) drops only the first
                        // pair: "  Please Select Unique Salary Head." becomes "Please Select
                        // Unique Salary Head.". The message row carries the duplicate names as its
                        // MessageCenter.
                        msgrow.Message = msg.Substring(2);
                        dsMessages.Messages.AddRow(msgrow);
                    }

                    
                    if (Empty.Length > 0)
                    {
                        VelveMex.DataSets.drMessage msgrow = dsMessages.Messages.GetNewRow();
                        msgrow.MessageCenter = msg3;
                        // Blank-head text is trimmed the same way and carries the caption Salary
                        // Head.
                        msgrow.Message = Empty.Substring(2);
                        dsMessages.Messages.AddRow(msgrow);
                    }
                }
            }
            return dsMessages;

        }

        /// <summary>
        /// For each row not marked 2 whose formula definition contains "% of", a value above 100 is
        /// an error. A value of 120 gives "Value Is Not Greater Than 100, Your Value Is 120, At
        /// HRA"; exactly 100 passes. The shared Valid flag is returned, not a local result.
        /// </summary>
        public bool ValidValue()
        {
            for (int i = 0; i < dsSalStructure.Salehead.Rows.Count; i++)
            {
                if (dsSalStructure.Salehead[i].ModeForm != 2 && GeneralClass.SwilConvert.ToString(dsSalStructure.Salehead[i].SalHeadFormulaDef).Contains("% of") && GeneralClass.SwilConvert.ToDecimal(dsSalStructure.Salehead[i].SalHeadValue) > 100)
                {
                    blSetErrorMessage(dsMessages, "Value Is Not Greater Than 100, Your Value Is " + dsSalStructure.Salehead[i].SalHeadValue +
                        ",  At  " + dsSalStructure.Salehead[i].SalHeadName, "Salary Head");
                    Valid = false;
                }
            }
            return Valid;
        }

        /// <summary>
        /// Builds the structure's gross amount, then tests it against each master head's criteria,
        /// marking failing structure rows with ModeForm 2 and adding one message per failure. An
        /// exception is logged and the flag is returned as it stood.
        /// </summary>
        public bool IsCheckCriteria()
        {
            decimal Value = 0;
            decimal Total = 0;
            VelveMex.DataSets.dsSalaryHead objds = new VelveMex.DataSets.dsSalaryHead();

            objds = objblsalhead.dsSalaryHeadList;
            objblsalhead.blGetData();


            // Only type 1 heads not marked 2 add to the total. Formula 0 treats the value as a
            // percentage of basic; formula 1 treats it as a fixed amount. With basic 10000, a 40
            // percent head and a fixed 1500 head, Total is 4000 + 1500 and Final is 15500.
            foreach (VelveMex.DataSets.drSalStructureDtl dr in dsSalStructure.Salehead.Rows)
            {
                if (dr.SalHeadFormula == 0 & dr.SalHeadType == 1 && dr.ModeForm != 2)
                {
                    Value = GeneralClass.SwilConvert.ToDecimal(dr.SalHeadValue);
                    Total = Total + (Value * GeneralClass.SwilConvert.ToDecimal(dsSalStructure.Transaction[0].SalBasic)) / 100;
                    Value = 0;
                }
                else if (dr.SalHeadFormula == 1 && dr.SalHeadType == 1 && dr.ModeForm != 2)
                {
                    Value = GeneralClass.SwilConvert.ToDecimal(dr.SalHeadValue);
                    Total = Total + Value;
                    Value = 0;

                }
            }
            // Final is fixed before any row is marked below, so a head later rejected by its
            // criteria still counts in the amount the other heads are tested against.
            decimal Final = GeneralClass.SwilConvert.ToDecimal(dsSalStructure.Transaction[0].SalBasic) + Total;
            try
            {
                // Pairs every master head with every structure row not marked 2 by exact name.
                // Master heads whose CriteriaType is DBNull are skipped before the typed property
                // is read, and only criteria types 0 and 2 are enforced.
                for (int i = 0; i < objds.SalaryHead.Rows.Count; i++)
                {
                    for (int j = 0; j < dsSalStructure.Salehead.Rows.Count; j++)
                    {
                        if (GeneralClass.SwilConvert.ToInt32(dsSalStructure.Salehead[j].ModeForm) != 2)
                        {
                            if (dsSalStructure.Salehead[j].SalHeadName.ToString() == objds.SalaryHead[i].SalHeadName && objds.Tables[0].Rows[i]["CriteriaType"] != DBNull.Value)
                            {


                                if (GeneralClass.SwilConvert.ToInt16(objds.SalaryHead[i].CriteriaType) == 2 || GeneralClass.SwilConvert.ToInt16(objds.SalaryHead[i].CriteriaType) == 0)
                                {

                                    // Criteria codes give the condition Final must meet: 0 below
                                    // CriteriaValue, 1 above, 2 at most, 3 at least, 4 equal, 5
                                    // not equal. With Final 15500 and code 0 at 15000, the head
                                    // fails; its row is set to ModeForm 2 and drops out of every
                                    // later check.
                                    if (GeneralClass.SwilConvert.ToInt16(objds.SalaryHead[i].Criteria) == 0)
                                    {
                                        if (!(Final < objds.SalaryHead[i].CriteriaValue))
                                        {
                                            dsSalStructure.Salehead[j].ModeForm = 2;
                                            blSetErrorMessage(dsMessages, "Invalid Head  According To Criteria '" + objds.SalaryHead[i].CriteriaTypeDesc + "' <: '" + objds.SalaryHead[i].CriteriaValue + "'for '" + objds.SalaryHead[i].SalHeadName + "'", "Salary Head");
                                            Valid = false;
                                        }
                                    }
                                    if (GeneralClass.SwilConvert.ToInt16(objds.SalaryHead[i].Criteria) == 1)
                                    {
                                        if (!(Final > objds.SalaryHead[i].CriteriaValue))
                                        {
                                            dsSalStructure.Salehead[j].ModeForm = 2;
                                            blSetErrorMessage(dsMessages, "Invalid Head According To Criteria '" + objds.SalaryHead[i].CriteriaTypeDesc + "' >: '" + objds.SalaryHead[i].CriteriaValue + "'for '" + objds.SalaryHead[i].SalHeadName + "'", "Salary Head");
                                            Valid = false;
                                        }
                                    }
                                    if (GeneralClass.SwilConvert.ToInt16(objds.SalaryHead[i].Criteria) == 2)
                                    {
                                        if (!(Final <= objds.SalaryHead[i].CriteriaValue))
                                        {
                                            dsSalStructure.Salehead[j].ModeForm = 2;
                                            blSetErrorMessage(dsMessages, "Invalid Head According To Criteria '" + objds.SalaryHead[i].CriteriaTypeDesc + "' <=: '" + objds.SalaryHead[i].CriteriaValue + "'for '" + objds.SalaryHead[i].SalHeadName + "'", "Salary Head");
                                            Valid = false;
                                        }
                                    }
                                    if (GeneralClass.SwilConvert.ToInt16(objds.SalaryHead[i].Criteria) == 3)
                                    {
                                        if (!(Final >= objds.SalaryHead[i].CriteriaValue))
                                        {
                                            dsSalStructure.Salehead[j].ModeForm = 2;
                                            blSetErrorMessage(dsMessages, "Invalid Head According To Criteria '" + objds.SalaryHead[i].CriteriaTypeDesc + "' >=: '" + objds.SalaryHead[i].CriteriaValue + "'for '" + objds.SalaryHead[i].SalHeadName + "'", "Salary Head");
                                            Valid = false;
                                        }
                                    }
                                    if (GeneralClass.SwilConvert.ToInt16(objds.SalaryHead[i].Criteria) == 4)
                                    {
                                        if (Final != objds.SalaryHead[i].CriteriaValue)
                                        {
                                            dsSalStructure.Salehead[j].ModeForm = 2;
                                            blSetErrorMessage(dsMessages, "Invalid Head  According To Criteria '" + objds.SalaryHead[i].CriteriaTypeDesc + "' ==: '" + objds.SalaryHead[i].CriteriaValue + "'for '" + objds.SalaryHead[i].SalHeadName + "'", "Salary Head");
                                            Valid = false;
                                        }
                                    }


                                    if (GeneralClass.SwilConvert.ToInt16(objds.SalaryHead[i].Criteria) == 5)
                                    {
                                        if (Final == objds.SalaryHead[i].CriteriaValue)
                                        {
                                            dsSalStructure.Salehead[j].ModeForm = 2;
                                            blSetErrorMessage(dsMessages, "Invalid Head  According To Criteria '" + objds.SalaryHead[i].CriteriaTypeDesc + "' !=: '" + objds.SalaryHead[i].CriteriaValue + "'for '" + objds.SalaryHead[i].SalHeadName + "'", "Salary Head");
                                            Valid = false;
                                        }
                                    }


                                }

                            }
                        }
                    }
                }
                return Valid;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmSalaryStructure_IsDuplicateHead");
                return Valid;
            }

        }


    }// End of Class

} //End of NameSpace
