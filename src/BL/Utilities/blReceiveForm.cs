/*
 * Manages received declaration forms on top of blMaster, using a dsDeclare dataset and a form type
 * plus form number pair as the unique key. blValidData requires the type, number and receipt date,
 * and checks for a duplicate only when all three are present. blSaveData turns a new entry that
 * gives a number range into one row per form number, then saves all rows in one XML call and
 * returns the ID.
 */
using System;
using System.Collections.Generic;//needed for datatype (list)
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;

namespace BL.Utilities
{
    class blReceiveForm : BL.Main.blMaster
    {
        public dsDeclare dsReceiveForm;
        public dsDeclare dsReceiveFormList;

        private long nUID = 0;

        public blReceiveForm()
        {
            dsMasterList = dsReceiveFormList = new dsDeclare();
            dsMaster = dsReceiveForm = new dsDeclare();

            GetDataSP = "uspReceiveFormGetAll";
            GetDataForListSP = "uspReceiveFormGetAll";
            SaveDataSP = "uspReceiveFormAddUpd";
            TranTableName = "tblDeclare_Mas";
            UniqueColumn = "FormType";
            // Two unique columns are set, so CheckDuplicate in validation works on the type and
            // number together.
            UniqueColumn1 = "FormNo";
            PKIDColumn = "PKDecFormID";
            DeleteDataSP = "uspIssueFormDelete";
            // An empty name is set for the reference-check procedure.
            CheckRefrencesSP = "";
        }

        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int result = 1;

            
            try
            {
                // Each of these checks adds its own message, so a form missing all three fields
                // reports three errors at once.
                if (dsReceiveForm.Declare_Mas[0].FormType == "")
                {
                    //Error Message "EmptyField"
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("EmpFrmType"), "Form Type");
                    result = 0;
                }
                if (dsReceiveForm.Declare_Mas[0].FormNo == "")
                {
                    //Error Message "EmptyField"
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("EmpStrtNo"), "Form No");
                    result = 0;
                }
                if (dsReceiveForm.Declare_Mas[0].ReceiptDate == DBNull.Value)
                {
                    //Error Message "EmptyField"
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("EmpRecDt"), "Receive Date");
                    result = 0;
                }
                // A duplicate adds a message but does not change result. Callers rely on the
                // messages, not on result.
                if (result == 1 && CheckDuplicate().Length != 0)
                {
                    //Error Message "DuplicateField"
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("UniqFrmTypeNo"),
                    dsReceiveForm.Declare_Mas[0].FormType + "-" + dsReceiveForm.Declare_Mas[0].FormNo);
                }
            }
            catch (Exception e)
            {
                // The exception is logged and turned into a message against Form Type, so
                // validation still returns dsMessages.
                SystemClass.GlobalError.ErrorHandling("Exception", e, true, e.Message, "blColorMaster_ValidData()");
                blSetErrorMessage(dsMessages, e.Message, "Form Type");
            }
            return dsMessages;
        }
        public override long blSaveData()
        {
            
            
            try
            {
                // The shared values are read into locals first, because Clear below removes the
                // row that dr refers to.
                string FormType;
                string FormNo;
                char Status;
                DateTime  ReceiptDate ;


                VelveMex.DataSets.drDeclareMas dr = dsReceiveForm.Declare_Mas[0];


                FormType = SwilConvert.ToString(dr.FormType);
                FormNo = SwilConvert.ToString(dr.FormNo);
                Status = (char)(dr.Status);
                 ReceiptDate = SwilConvert.ToDateTime(dr.ReceiptDate);

                // A PKID of 0 means a new entry, where FormNo and To give a range. An existing
                // form is saved as its single row.
                if (dsReceiveForm.Declare_Mas[0].PKID == 0)
                {
                    long fr = SystemClass.General.GetNumber(dr.FormNo);
                    long to = SystemClass.General.GetNumber(dr.To);
                    // Clears every table in the dataset, not only Declare_Mas, before the range
                    // rows are built.
                    dsReceiveForm.Clear();
                    
                    // Numbers 101 to 103 give three rows with FormNo 101, 102 and 103, each with
                    // the same type, date, status and current user. If To is below FormNo the loop
                    // adds no rows.
                    for (long no = fr; no <= to; no++)
                    {
                        VelveMex.DataSets.drDeclareMas drNew = dsReceiveForm.Declare_Mas.GetNewRow();
                        dsReceiveForm.Declare_Mas.AddRow(drNew);
                        drNew.FormType = FormType;
                        drNew.FormNo = SwilConvert.ToString(no);
                        drNew.ReceiptDate = ReceiptDate;
                        drNew.Status = Status;
                        drNew.FKUserID = SystemClass.General.gblstrUserID;
                    }
                }

                // All rows go in one call. The key passed is the first row's PKID, and the
                // returned ID becomes the result.
                nUID = GlobalConnection.SetAddDataXML("uspReceiveFormAddUpd", dsReceiveForm, SwilConvert.ToInt64(dsReceiveForm.Declare_Mas[0].PKID),
                    "tblDeclare_Mas");
            }
            catch (Exception e)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", e, true, e.Message, "blReceiveorm__SaveData");
                // Errors are logged and 0 is returned, so callers must treat 0 as a failed save.
                return 0;
            }
            return nUID;
        }

    }
}
