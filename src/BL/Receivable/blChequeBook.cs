/*
 * Manages cheque-book entries for a bank through the blMaster base, with its own save that turns a
 * cheque-number range into one row per cheque. blSaveData reads the first ChequeBook row for
 * account, amount and range, builds or updates rows, and sends the whole set to one stored
 * procedure. It returns that procedure's ID, or 0 on error. blValidData checks the bank and the
 * number, and checks for duplicates only when IsIssueMulti is set.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;
using ErrorClass;

namespace BL.Receivable
{
    class blChequeBook : BL.Main.blMaster
    {
        public dsChequeBook dsChequeBook;
        public dsChequeBook dsChequeList;
        dsMessage dsMsg;
        /// <summary>
        /// Holds the ID from the last save; it is not reset between calls.
        /// </summary>
        long nUID = 0;
        public bool IsIssueMulti = false;

        public blChequeBook()
        {
            dsMaster = dsChequeBook = new dsChequeBook();
            dsMasterList = dsChequeList = new dsChequeBook();
            UniqueColumn = "ChequeNo";
            PKIDColumn = "PKChequeBookID";
            UniqueColumn1 = "FKBankID";
            CheckRefrencesSP = "uspChequeNoDeleteCheck";
            RefColumn = "ChequeNo";
            TranTableName = "tblChequeBook";
            GetUniqueDataSP = "uspPrintCheque";
            GetDataSP = "uspGetChequeList";
            GetDataForListSP = "uspGetChequeList";
            DeleteDataSP = "uspChequeNoDelete";
        }

        public override long blSaveData()
        {
            try
            {
                long FKAcID;
                decimal Amt;

                // Values are copied out of the first row before anything else, because the
                // new-entry branch clears the data set and that row goes with it.
                drChequeBook rChequebk = dsChequeBook.ChequeBook[0];
                FKAcID = SwilConvert.ToInt64(rChequebk.FKAccountID);
                Amt = SwilConvert.ToDecimal(rChequebk.ChequeAmount);

                if (dsChequeBook.ChequeBook[0].PKID == 0)
                {
                    long ChkNoSt, ChkNoEnd, FKBankID;
                    // If GetNumber returns 100 for a start of "CHQ100" and 103 for the end, the
                    // prefix is "CHQ" and rows CHQ100 through CHQ103, four in all, are built. The
                    // end value supplies only its number; its prefix is not used.
                    ChkNoSt = SystemClass.General.GetNumber(rChequebk.ChequeNo);
                    string Prefix = rChequebk.ChequeNo.Replace(SwilConvert.ToString(ChkNoSt), "");
                    ChkNoEnd = SystemClass.General.GetNumber(rChequebk.EndTo);
                    FKBankID = SwilConvert.ToInt64(rChequebk.FKBankID);
                    dsChequeBook.Clear();
                    // An end below the start adds no rows, so the later ChequeBook[0] lookup
                    // throws, the catch reports it and 0 is returned.
                    for (long ChkNoInc = ChkNoSt; ChkNoInc <= ChkNoEnd; ChkNoInc++)
                    {
                        drChequeBook rNewChk = dsChequeBook.ChequeBook.GetNewRow();
                        // The row is added before its fields are set, and each row gets the shared
                        // bank, account, amount and current user.
                        dsChequeBook.ChequeBook.AddRow(rNewChk);
                        rNewChk.FKBankID = FKBankID;
                        rNewChk.ChequeNo = Prefix + SwilConvert.ToString(ChkNoInc);
                        rNewChk.FKUserID = SystemClass.General.gblstrUserID;
                        rNewChk.FKAccountID = FKAcID;
                        rNewChk.ChequeAmount = Amt;
                    }
                }
                else if (dsChequeBook.ChequeBook.Rows.Count > 1)
                {
                    // For an existing entry loaded with several rows, the first row's account and
                    // amount are copied to every row and the user is restamped; a single row is
                    // saved as it stands.
                    foreach (drChequeBook dr in dsChequeBook.ChequeBook.Rows)
                    {
                        dr.FKAccountID = FKAcID;
                        dr.ChequeAmount = Amt;
                        dr.FKUserID = SystemClass.General.gblstrUserID;
                    }
                }
                nUID = SystemClass.GlobalConnection.SetAddDataXML("uspChequeReceivedBookAddUpD", dsChequeBook, SwilConvert.ToInt64(dsChequeBook.ChequeBook[0].PKID), "tblChequeReceivedBook");
                return nUID;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blChequeBook__SaveData");
                return 0;
            }
        }

        public override dsMessage blValidData()
        {
            dsMsg = new dsMessage();

            try
            {
                if (dsChequeBook.ChequeBook[0].FKBankID <= 0)
                {
                    blSetErrorMessage(dsMsg, GlobalError.GetMessage("Empty", "Bank"), "Bank");
                }

                // Both an empty number and "0" count as missing.
                if (dsChequeBook.ChequeBook[0].ChequeNo == "" || dsChequeBook.ChequeBook[0].ChequeNo == "0")
                {
                    blSetErrorMessage(dsMsg, GlobalError.GetMessage("Empty", "Check Number"), "Check Number");
                }
                if (IsIssueMulti)
                {
                    if (CheckDuplicate().Length != 0)
                    {
                        blSetErrorMessage(dsMsg, GlobalError.GetMessage("ChkExst"), "Check Number");
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blChequeBook_ValidData()");
            }
            return dsMsg;
        }

        public void blGetChequeNoList(string Prefix,long PKBankAccountID,long PKAccountID)
        {
            string[] FieldNames = { "Prefix", "PKBankAccountID","PKAccountID" };
            object[] FieldValues = { Prefix ,PKBankAccountID,PKAccountID};
            SystemClass.GlobalConnection.GetDataSet(dsChequeList, "uspGetListOFCheques", FieldNames, FieldValues, true);
        }
    }
}
