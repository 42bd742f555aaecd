/*
 * Defines the input VAT credit master over the VATSum table, whose row holds an entry date, type,
 * description, total amount, months, monthly amount and a from/to date range. The constructor sets
 * a literal table name, uses the entry date as the unique column and names no reference-check
 * procedure. blValidData tests each field of the first row separately, so one call can return
 * several messages, and it ends by checking that the range runs forward. An exception, including
 * one from a missing row, is logged and added as a message.
 */
using System;
using System.Windows.Forms;
using VelveMex.DataSets;
using GeneralClass;

namespace BL.VAT_Forms
{
    class blInputVATCredit : BL.Main.blMaster
    {
        public VelveMex.DataSets.dsInputVAT dsInputVATList;
        public VelveMex.DataSets.dsInputVAT dsInputVAT;

        public blInputVATCredit()
        {
            dsMasterList = dsInputVATList = new VelveMex.DataSets.dsInputVAT();
            dsMaster = dsInputVAT = new VelveMex.DataSets.dsInputVAT();
           
            GetDataSP = "uspInputVATCreditGet";
            GetDataForListSP = "uspInputVATCreditGet";
            SaveDataSP = "uspInputVATCreditAddUpd";
            DeleteDataSP = "uspInputVATCreditDelete";

            TranTableName = "tblVATSum";
            UniqueColumn = SystemClass.TempTableColumns.EntryDate;
            PKIDColumn = SystemClass.TempTableColumns.PKEntryNo;

            CheckRefrencesSP = "";
            GetUniqueDataSP = SystemClass.TempSPNames.uspInputVATCreditUniqueGet;
        }

        public override VelveMex.DataSets.dsMessage blValidData()
        {
            dsMessages = new VelveMex.DataSets.dsMessage();
            try
            {
                if (dsInputVAT.VATSum[0].EntryDate == null)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.EntryDt), "Entry Date");
                }
                // Type is compared only with the empty string, so a value made only of spaces
                // passes.
                if (dsInputVAT.VATSum[0].Type == "")
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.TypeEmp), "Type");
                }
                if (dsInputVAT.VATSum[0].Description == null)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.Description), "Description");
                }
                // Each amount and the month count are tested for exactly zero, and each adds its
                // own message.
                if (dsInputVAT.VATSum[0].TotalAmt==0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.TotAmt), "Total Amount");
                }
                if (dsInputVAT.VATSum[0].Months == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.MonthEmp), "Months");
                }
                if (dsInputVAT.VATSum[0].MonthlyAmt == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.MonthAmt), "Monthly Amount");
                }
                if (dsInputVAT.VATSum[0].DateFrom == null)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.DtFrm), "DateFrom");
                }
                if (dsInputVAT.VATSum[0].DateUpto == null)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.DtUpTo), "DateUpto");
                }
                // Both dates go through SwilConvert before they are compared. A range from the
                // 10th to the 5th of the same month adds the DtFrmGrTo message, while equal dates
                // pass.
                if (SwilConvert.ToDateTime(dsInputVAT.VATSum[0].DateFrom) > SwilConvert.ToDateTime(dsInputVAT.VATSum[0].DateUpto))
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.DtFrmGrTo), "Date Range");
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling(SystemClass.EnumErrorSource.Exception, exp, true,
                    exp.Message, "blInputVATCredit_ValidData()");
                // The message is attached to the label "Input VAT Credit" rather than to a single
                // field.
                blSetErrorMessage(dsMessages, exp.Message, "Input VAT Credit");
                return dsMessages;
            }
            return dsMessages;
        }
    }
}
