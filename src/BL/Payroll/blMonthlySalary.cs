/*
 * Loads, validates and computes a monthly salary entry for one employee, held as a dsMonthlySalary
 * in dsInvoice. blValidData checks the header row, then the month and year against values read
 * from the database, then each salary head row, and finally calls IsCheckCriteria. IsCheckCriteria
 * compares the entry's stored gross salary with limits taken from the salary head master.
 * blCalcSalary fills each head amount and stores the gross and net totals, working from basic pay,
 * working days and CTC. A head row with ModeForm 2 is skipped by validation and adds nothing to
 * gross or net salary.
 */
using System;
using System.Linq;
using SystemClass;
using ErrorClass;
using GeneralClass;
using VelveMex.DataSets;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelveMex;

namespace BL.Payroll
{
    class blMonthlySalary : BL.Main.blTran
    {
        /// <summary>
        /// A second salary dataset, separate from dsInvoice, filled by blGetCTC(long) and
        /// blGetEmpAdvance.
        /// </summary>
        public dsMonthlySalary dsSalCTC;
        /// <summary>
        /// Created once per instance and reloaded by IsCheckCriteria on each call.
        /// </summary>
        blSalaryHead objSalHead = new blSalaryHead();

        /// <summary>
        /// Running totals shared by blCalcSalary and GetCalculatedGrossSalary. blCalcSalary resets
        /// both to the payable basic before adding head amounts.
        /// </summary>
        private decimal GrossSalary;
        private decimal NetSalary;
        public blMonthlySalary()
        {

            // The inherited dsInvoice is given a dsMonthlySalary so blValidData and
            // IsCheckCriteria can cast its rows to the salary row types.
            dsInvoice = new dsMonthlySalary();
            dsSalCTC = new dsMonthlySalary();

            // Header - hard coded
            // TranAlias These alias names are referenced in some place
            dsInvoice.ExtendedProperties["TranAlias"] = "PRLF";
            dsInvoice.ExtendedProperties["Tag"] = 1003;
            blSetProperties();
        }

        public override void blSetBaseProperties()
        {
            // The base runs first, so the procedure names, table and key column assigned below are
            // the ones left in place.
            base.blSetBaseProperties();
            GetDataSP = "uspPRAttendenceGet";
            SaveDataSP = "uspPRAttendenceAddUpd";
            DeleteDataSP = "uspPRAttendenceDelete";
            GetIDListSP = "uspPRAttendenceGetList";
            TranTableName = "tblPREmpAttn_Dtl";
            UniqueColumn = "PKEmpAttnID";
            // A salary entry's lines are its salary heads (SalHeadAttn), not products.
            CheckDetailCount = false;
        }


        #region Select, Save, Delete

        public override void blGetData(long FKSeriesID, long nUID)
        {
            // An ID of zero clears the dataset instead of querying, leaving a blank entry.
            if (nUID == 0)
            {
                dsInvoice.Clear();
                return;
            }
            SystemClass.GlobalConnection.GetDataSet(dsInvoice, GetDataSP,
                new string[] { "FKSeriesID", "PKID" },
                new Object[] { FKSeriesID, nUID }, nUID > 0);
            // Head rows added after loading default their FKID to the loaded entry's ID, which
            // links them to it.
            dsInvoice.SalHeadAttn.FKIDColumn.DefaultValue = nUID;
        }

        #endregion
        #region Validation
        /// <summary>
        /// Every failed check adds a message, and all messages are returned together. The value
        /// flag records whether any check has failed so far. The month, year and head checks run
        /// only when the basic fields pass. An exception is handled and added to the messages gathered up
        /// to that point.
        /// </summary>
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            // The cast happens before the try block, so an empty Transaction table or a row of
            // another type raises to the caller instead of becoming a message.
            drSalaryHeadTrn drTran = (drSalaryHeadTrn)dsInvoice.Transaction[0];
            Int32 value = 1;
            try
            {
                // Employee Name
                if (dsInvoice.Transaction[0].FKSalesPerID == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Employee Name"), "Employee");
                    value = 0;
                }
                // Month Name
                if (drTran.FKMonthID == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Month Name"), "MonthName");
                    value = 0;
                }
                // Sal Year
                if (drTran.SalYear == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Sal Year"), "Sal Year");
                    value = 0;
                }
                // Sal CTC
                if (drTran.SalCTC == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "CTC"), "CTC");
                    value = 0;
                }
                if (drTran.BasicSal == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Basic Salary"), "Basic");
                    value = 0;
                }
                // Check with Month Days
                if (drTran.EmpLeaveTaken > 30)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ValidDays"), "Leave Taken");
                    value = 0;
                }
                //Validate Head Duplication
                if (value == 1)
                {
                    // Both lookups run only when every header field passed, since they need an
                    // employee and a year.
                    long nMaxMonth = blGetMaxMonth(dsInvoice.Transaction[0].FKSalesPerID, (drTran.SalYear));
                    long MonthYear = blGetMonthYear(dsInvoice.Transaction[0].FKSalesPerID);

                    //Check whether the selected month is PreceededBy maximum, if not error and highlight the month field
                    if (drTran.FKMonthID < nMaxMonth)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ValMonth"), "Invalid Month");
                        value = 0;
                    }
                    else if (drTran.PKInvID == 0 && drTran.FKMonthID == nMaxMonth)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("MonthSalExist"), "Invalid Month");
                        value = 0;
                    }
                    else if (drTran.SalYear < MonthYear)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ValYear"), "Invalid Month");
                        value = 0;
                    }
                    // The head checks need at least one row whose ModeForm is not 2. Otherwise the
                    // else branch adds a Head Name message but leaves value at 1.
                    if (dsInvoice.SalHeadAttn.Rows.Count > 0 && dsInvoice.SalHeadAttn.Select("ModeForm <>2").Length > 0)
                    {

                        for (int i = 0; i < dsInvoice.SalHeadAttn.Rows.Count; i++)
                        {
                            // Rows with ModeForm 2 are skipped, both here and as comparison
                            // partners in the inner loop.
                            if (dsInvoice.SalHeadAttn[i].ModeForm == 2)
                            {
                            }
                            else
                            {
                                // A zero head ID clears value. From then on the blank-formula and
                                // duplicate checks are skipped for this row and every later row,
                                // while the percentage check still runs.
                                if (dsInvoice.SalHeadAttn[i].FKSalHeadID == 0)
                                {
                                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Head Name"), "HeadName");
                                    value = 0;
                                }
                                // Blank Value
                                if (value == 1 && dsInvoice.SalHeadAttn[i].SalHeadFormulaDef == "")
                                {
                                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("InvalidVal", dsInvoice.SalHeadAttn[i].SalHeadName), "HeadName");
                                    value = 0;
                                }
                                // Percentage Validation
                                if (dsInvoice.SalHeadAttn[i].SalHeadFormula == 0 || dsInvoice.SalHeadAttn[i].SalHeadFormula == 2)
                                {
                                    // Formula types 0 and 2 are percentages, of payable basic and
                                    // of gross salary in blCalcSalary, so values above 100 are
                                    // rejected.
                                    if (dsInvoice.SalHeadAttn[i].SalHeadValue > 100)
                                    {
                                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("HeadGreater"), "SalHead Value");
                                        value = 0;
                                    }

                                }
                                if (value == 1)
                                {
                                    // Compares row i with every other row not marked ModeForm 2.
                                    // If rows 0 and 2 both use head 7, the pass for row 0 reports
                                    // head 7 once, and the break below then ends the outer loop.
                                    for (int j = 0; j < dsInvoice.SalHeadAttn.Rows.Count; j++)
                                    {
                                        if (dsInvoice.SalHeadAttn[j].ModeForm == 2)
                                        {
                                        }
                                        else if (i != j)
                                        {
                                            if (dsInvoice.SalHeadAttn[i].FKSalHeadID == dsInvoice.SalHeadAttn[j].FKSalHeadID)
                                            {
                                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("HeadUnique", dsInvoice.SalHeadAttn[j].SalHeadName), "Unique HeadName");
                                                value = 0;
                                            }
                                        }
                                    }
                                    if (value == 0)
                                    {
                                        break;
                                    }

                                }
                            }
                        }

                        if (value == 1)
                        {
                            // Runs only when every head passed. Its bool result is not used here;
                            // a failure reaches the caller through the message it adds to
                            // dsMessages and the row it marks.
                            IsCheckCriteria();
                        }

                    }
                    else
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Head Name"), "HeadName");
                    }

                }

            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", Ex, true, Ex.Message, "blMonthlySalary_ValidData");
                blSetErrorMessage(dsMessages, Ex.Message, "Employee");
            }
            return dsMessages;
        }
        #endregion


        private long blGetMonthYear(long EmpID)
        {
            Int64 nMonth = 0;
            // Its result is compared with SalYear in blValidData, which rejects a lower salary
            // year.
            return Convert.ToInt64(GlobalConnection.ExecuteSPReturnId("uspPRGetMonthYear", new string[] { "EmpID" }, 
                new Object[] { EmpID }, nMonth));
        }

        private long blGetMaxMonth(long EmpID,long SalYear)
        {
            Int64 nMonth = 0;
            // Its result bounds FKMonthID in blValidData: a lower month is always rejected, and an
            // equal one only for a new entry.
            return SwilConvert.ToInt64(GlobalConnection.ExecuteSPReturnId("uspPRAttendenceGetMaxMonth", new string[] {"EmpID", "SalYear"}, 
                new Object[] { EmpID,SalYear }, nMonth));
        }

        private decimal blGetGrossSalByEmp(long EmpID, long MonthID, long SalYear,decimal Leaveded)
        {
            decimal nAmt = 0;
            return SwilConvert.ToDecimal(GlobalConnection.ExecuteSPReturn("uspPRGetGrossSalByEmp", 
                new string[] { "EmpID", "MonthID", "Salyear","Leaveded" }, 
                new Object[] { EmpID, MonthID, SalYear,Leaveded }, nAmt));
        }

        private bool IsCheckCriteria()
        {
            dsSalaryHead dsSalHead = new dsSalaryHead();
            dsSalHead = objSalHead.dsSalaryHeadList;
            // dsSalHead refers to objSalHead's list dataset, and the loops below read it after
            // objSalHead.blGetData has run.
            objSalHead.blGetData();
            long EmpId = dsInvoice.Transaction[0].FKSalesPerID;
            long SalYear = ((drSalaryHeadTrn)(dsInvoice.Transaction[0])).SalYear;
            long FKMonthID = ((drSalaryHeadTrn)(dsInvoice.Transaction[0])).FKMonthID;
            decimal LeaveDed = ((drSalaryHeadTrn)(dsInvoice.Transaction[0])).EmpLeaveDedu;
            
            try
            {
                    // Each master head is matched by name against each entry row not marked
                    // ModeForm 2. Only heads whose CriteriaType is set and equals 0 or 2 are
                    // checked against the entry's GrossSalary.
                    for (int i = 0; i < dsSalHead.Tables[0].Rows.Count; i++)
                    {
                        for (int k = 0; k < dsInvoice.SalHeadAttn.Rows.Count; k++)
                        {
                            if (dsInvoice.SalHeadAttn[k].ModeForm != 2)
                            {
                                if (dsInvoice.SalHeadAttn[k].SalHeadName == dsSalHead.SalaryHead[i].SalHeadName)
                                {

                                    if (dsSalHead.Tables[0].Rows[i]["CriteriaType"] != DBNull.Value)
                                    {
                                        if (SwilConvert.ToInt16(dsSalHead.SalaryHead[i].CriteriaType) == 2 ||
                                            SwilConvert.ToInt16(dsSalHead.SalaryHead[i].CriteriaType) == 0)
                                        {
                                            // Criteria codes give the condition the gross must
                                            // meet against CriteriaValue: 0 less than, 1 greater
                                            // than, 2 at most, 3 at least, 4 equal to, 5 not equal
                                            // to. For example, code 0 with CriteriaValue 15000 and
                                            // GrossSalary 18000 fails, since 18000 is not below
                                            // 15000.
                                            if (SwilConvert.ToInt16(dsSalHead.SalaryHead[i].Criteria) == 0)
                                            {
                                                // GrossSalary is read from the transaction row,
                                                // where blCalcSalary stores its total.
                                                if (!(((drSalaryHeadTrn)(dsInvoice.Transaction[0])).GrossSalary <
                                                    SwilConvert.ToDecimal(dsSalHead.SalaryHead[i].CriteriaValue)))
                                                {
                                                    // A failing row is marked ModeForm 2, which removes
                                                    // it from later gross and net totals and from later
                                                    // validation. The method then returns at once, so
                                                    // each call reports at most one failing head.
                                                    dsInvoice.SalHeadAttn[k].ModeForm = 2;
                                                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("InValCriGross", 
                                                        SwilConvert.ToString(dsSalHead.SalaryHead[i].CriteriaValue)),
                                                        " Criteria Gross Salary");
                                                    return false;
                                                }
                                            }

                                            if (SwilConvert.ToInt16(dsSalHead.SalaryHead[i].Criteria) == 1)
                                            {
                                                if (!(((drSalaryHeadTrn)(dsInvoice.Transaction[0])).GrossSalary > 
                                                    SwilConvert.ToDecimal(dsSalHead.SalaryHead[i].CriteriaValue)))
                                                {
                                                    dsInvoice.SalHeadAttn[k].ModeForm = 2;
                                                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("InValCriGross", 
                                                        SwilConvert.ToString(dsSalHead.SalaryHead[i].CriteriaValue)),
                                                        "Criteria Gross Salary");
                                                    return false;
                                                }
                                            }

                                            if (SwilConvert.ToInt16(dsSalHead.SalaryHead[i].Criteria) == 2)
                                            {
                                                if (!(((drSalaryHeadTrn)(dsInvoice.Transaction[0])).GrossSalary <=
                                                    SwilConvert.ToDecimal(dsSalHead.SalaryHead[i].CriteriaValue)))
                                                {
                                                    dsInvoice.SalHeadAttn[k].ModeForm = 2;
                                                    // Codes 2 and 3 use the HeadAccoCriSal message,
                                                    // which also names the head. The other codes use
                                                    // InValCriGross with the limit only.
                                                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("HeadAccoCriSal", 
                                                        dsInvoice.SalHeadAttn[k].SalHeadName, 
                                                        SwilConvert.ToString(dsSalHead.SalaryHead[i].CriteriaValue)), "CriteriaValue");
                                                    return false;
                                                }
                                            }
                                            if (SwilConvert.ToInt16(dsSalHead.SalaryHead[i].Criteria) == 3)
                                            {
                                                    decimal NewGrossSalary = ((drSalaryHeadTrn)(dsInvoice.Transaction[0])).GrossSalary;
                                                    if (!(((drSalaryHeadTrn)(dsInvoice.Transaction[0])).GrossSalary >=
                                                        SwilConvert.ToDecimal(dsSalHead.SalaryHead[i].CriteriaValue)))
                                                    {
                                                        dsInvoice.SalHeadAttn[k].ModeForm = 2;
                                                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("HeadAccoCriSal", 
                                                            dsInvoice.SalHeadAttn[k].SalHeadName, 
                                                            SwilConvert.ToString(dsSalHead.SalaryHead[i].CriteriaValue)),
                                                            "CriteriaValue");
                                                        return false;
                                                    }
                                            }
                                            if (SwilConvert.ToInt16(dsSalHead.SalaryHead[i].Criteria) == 4)
                                            {
                                                if (!(((drSalaryHeadTrn)(dsInvoice.Transaction[0])).GrossSalary ==
                                                    SwilConvert.ToDecimal(dsSalHead.SalaryHead[i].CriteriaValue)))
                                                {
                                                    dsInvoice.SalHeadAttn[k].ModeForm = 2;
                                                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("InValCriGross", 
                                                        SwilConvert.ToString(dsSalHead.SalaryHead[i].CriteriaValue)),
                                                        "CriteriaValue");
                                                    return false;
                                                }
                                            }
                                            if (SwilConvert.ToInt16(dsSalHead.SalaryHead[i].Criteria) == 5)
                                            {
                                                if (!(((drSalaryHeadTrn)(dsInvoice.Transaction[0])).GrossSalary !=
                                                    SwilConvert.ToDecimal(dsSalHead.SalaryHead[i].CriteriaValue)))
                                                {
                                                    dsInvoice.SalHeadAttn[k].ModeForm = 2;
                                                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("InValCriGross", 
                                                        SwilConvert.ToString(dsSalHead.SalaryHead[i].CriteriaValue)),
                                                        "CriteriaValue");
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                return true;
            }
            catch (Exception Ex)
            {
                // An exception is logged and reported as a failed check, without adding to
                // dsMessages.
                SystemClass.GlobalError.ErrorHandling("NtValid", Ex, true, Ex.Message, "frmAttendence_IsDuplicateHead");
                return false;
            }
        }

        public void blGetCTC(long EmpID)
        {

            // Fills dsSalCTC in place rather than returning a dataset.
            GlobalConnection.GetDataSet(dsSalCTC, "uspPRAttendenceGetCTC",
                new string[] { "EmpID" },
                new Object[] { EmpID }, true);
        }
        public void blGetCTC(long EmpID, dsPurchase dsInvoice)
        {

            // The parameter hides the dsInvoice field, so this fills the caller's dataset and
            // leaves the field untouched.
            GlobalConnection.GetDataSet(dsInvoice, "uspPRAttendenceGetCTC",
                new string[] { "EmpID" },
                new Object[] { EmpID }, true);
        }

        public decimal blGetBalLeave(long EmpID)
        {
            decimal nAmt = 0;
            // Returns the uspPRAttendenceLeaveBalDtl result converted to decimal.
            return SwilConvert.ToDecimal(GlobalConnection.ExecuteSPReturn("uspPRAttendenceLeaveBalDtl", 
                new string[] { "EmpID" }, 
                new Object[] { EmpID }, nAmt));
        }

        public void blGetEmpAdvance(DateTime EntryDate, long EmpID, long PKID)
        {
            // The result is loaded into these two dsSalCTC tables, in the order they are listed
            // here.
            DataTable[] dttable = { dsSalCTC.SalaryHeadTrn, dsSalCTC.EmpAdvanceDtl };
            string[] paramArray = { "EntryDate", "EmpID", "PKID" };
            object[] valueArray = { EntryDate,EmpID, PKID };
            GlobalConnection.GetDataSet(dsSalCTC, "uspPRGetEmpAdvance", paramArray, valueArray, true, dttable);
        }

        public DataSet blAttendenceGetList()
        {
            DataSet dsAtt = new DataSet();
            dsAtt = GlobalConnection.GetDataSet("uspPRAttendenceGetList");
            return dsAtt;
        }
        public DataSet blGetRep(long EmpId, long FKMonthID, long SalYear)
        {
            DataSet ds = new DataSet();
            string[] paramArray = { "EmpID","SalMonthID", "SalaryYear" };
            object[] valueArray = { EmpId, FKMonthID, SalYear };
            string[] paramArray1 ={ "FKMonthID","SalYear" };
            object[] valueArray1 = { FKMonthID, SalYear };
            // Tables 0, 1 and 2 come from the Main, Add and Sub procedures, in that order. Only
            // the first is filtered by employee; the other two are filtered by month and year
            // alone.
            ds.Tables.Add(GlobalConnection.GetDataTable("uspPRSalSlipEmpAllMain", paramArray, valueArray));
            ds.Tables.Add(GlobalConnection.GetDataTable("uspPRSalSlipEmpAllAdd", paramArray1, valueArray1));
            ds.Tables.Add(GlobalConnection.GetDataTable("uspPRSalSlipEmpAllSub", paramArray1, valueArray1));
            return ds;
        }


        public void blCalcSalary(dsMonthlySalary dsMonthSal)
        {
            // Salary CTC
            if (dsMonthSal.SalaryHeadTrn.Rows.Count > 0)
            {
                // Nothing is computed when SalaryHeadTrn has no row; otherwise only its first row
                // is used.
                drSalaryHeadTrn drTrn = dsMonthSal.SalaryHeadTrn[0];
                decimal CtcSalary = drTrn.SalCTC;
                // Payable basic prorates the monthly basic over a 30-day month. BasicSal 10000
                // with 25 WorkingDays gives 10000 / 30 * 25 = 8333.33…, or 8333 when basic
                // rounding is on. Gross and net both start from this figure.
                GrossSalary = NetSalary = drTrn.BasicPayable = SystemClass.General.gblboolRoundBasicSalary ?
                   System.Math.Round(drTrn.BasicSal / 30 * drTrn.WorkingDays, 0, MidpointRounding.AwayFromZero) : drTrn.BasicSal / 30 * drTrn.WorkingDays;
                foreach (drSalStructureDtl dr in dsMonthSal.SalHeadAttn.Rows)
                {
                    // Formula types 0, 1 and 3 are computed here. Type 2 needs the finished gross
                    // and is handled in the next loop, and any other type keeps its existing
                    // amount.
                    long FormulaType = dr.SalHeadFormula;
                    // BasicSalary = 0 ,  ImmediateAmtApplicant =1 , CTCPerApplicant = 3, CtcAmt =4 , NetSalaryPer = 2
                    if (FormulaType <= 3 && FormulaType >= 0)
                    {
                        switch (FormulaType)
                        {
                            // Calculate Percentage salary considering basic pay
                            case 0:
                                // Percentage of payable basic: a value of 40 on 13000 gives 5200,
                                // which is then added to gross.
                                dr.SaleHeadAmount = objblGeneral.RoundAmount(dr.SalHeadValue * drTrn.BasicPayable / 100, dr.RoundOfFactor);
                                GetCalculatedGrossSalary(dr);
                                break;
                            // Head type 1-Per Day(Basic Salary)-2 Fixed Month Wise(CTC)
                            case 1:
                                if (dr.SalHeadType == 1)
                                {
                                    // Earning heads are prorated per day: a value of 3000 with 26
                                    // working days gives 3000 / 30 * 26 = 2600, which is added to
                                    // gross. Other head types take the fixed value, and it is not
                                    // added to gross.
                                    dr.SaleHeadAmount = objblGeneral.RoundAmount(dr.SalHeadValue / 30 * drTrn.WorkingDays, dr.RoundOfFactor);
                                    GetCalculatedGrossSalary(dr);
                                }
                                else
                                {
                                    dr.SaleHeadAmount = objblGeneral.RoundAmount(dr.SalHeadValue, dr.RoundOfFactor);
                                }
                                break;
                            // Percentage Considering CTC Amount
                            case 3:
                                // Percentage of prorated CTC: a value of 10, CTC 30000 and 26
                                // working days give 10 * 1000 * 26 / 100 = 2600.
                                dr.SaleHeadAmount = objblGeneral.RoundAmount(dr.SalHeadValue * (CtcSalary / 30) * drTrn.WorkingDays / 100, dr.RoundOfFactor);
                                GetCalculatedGrossSalary(dr);
                                break;
                        }
                    }
                }
                // salary headw- net salary percentage. hence got to be at last
                foreach (drSalStructureDtl dr in dsMonthSal.SalHeadAttn.Rows)
                {
                    // Runs after every other head has been added to GrossSalary; for example, a
                    // value of 12 on a gross of 18200 gives 2184. These amounts never add to gross
                    // themselves.
                    if (dr.SalHeadFormula == 2)
                        dr.SaleHeadAmount = objblGeneral.RoundAmount(dr.SalHeadValue * GrossSalary / 100, dr.RoundOfFactor);
                }
                foreach (drSalStructureDtl dr in dsMonthSal.SalHeadAttn.Rows)
                {
                    // Net starts at payable basic; each earning adds its amount, each deduction
                    // subtracts it, ModeForm 2 rows count as zero and other head types are
                    // ignored. RoundSalary repeats here for heads not yet rounded and leaves an
                    // amount it already rounded unchanged.
                    RoundSalary(dr);
                    //Type 1 is Earnings
                    if (dr.SalHeadType == 1)
                        NetSalary = NetSalary + (dr.ModeForm == 2 ? 0 : dr.SaleHeadAmount);
                    //Type 2 is Deduction
                    else if (dr.SalHeadType == 2)
                        NetSalary = NetSalary - (dr.ModeForm == 2 ? 0 : dr.SaleHeadAmount);
                }
                drTrn.GrossSalary = GrossSalary;
                // DeductAmount is taken from net last. Continuing the example, basic 13000 plus
                // 5200, less a 2184 deduction, gives 16016, and a DeductAmount of 500 leaves
                // 15516, rounded to a whole number when net rounding is on.
                drTrn.NetSalary = SystemClass.General.gblboolRoundNetSalary ? System.Math.Round(NetSalary - drTrn.DeductAmount, 0, MidpointRounding.AwayFromZero) : NetSalary - drTrn.DeductAmount;
            }
        }
        private void GetCalculatedGrossSalary(drSalStructureDtl dr)
        {
            // Rounds before adding, so gross includes the rounded amount. Only earnings
            // (SalHeadType 1) not marked ModeForm 2 are added.
            RoundSalary(dr);
            if (dr.SalHeadType == 1 && dr.ModeForm != 2)
            {
                GrossSalary = GrossSalary + dr.SaleHeadAmount;
            }
        }
        private static void RoundSalary(drSalStructureDtl dr)
        {
            // RoundOfToNext wins when both flags are set. An amount of 2600.4 becomes 2601 with
            // RoundOfToNext, or 2600 with RoundOfToPrev alone; with neither flag set it is
            // unchanged.
            if (dr.RoundOfToNext)
            {
                dr.SaleHeadAmount = System.Math.Ceiling(dr.SaleHeadAmount);
            }
            else if (dr.RoundOfToPrev)
            {
                dr.SaleHeadAmount = System.Math.Floor(dr.SaleHeadAmount);
            }
        }
    }
}
