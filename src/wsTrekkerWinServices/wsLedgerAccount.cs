/*
 * Gives the service layer access to ledger accounts through one blLedgerAccount. That object is
 * created by a field initializer, which runs before the constructor. The constructor then wires
 * the wsMaster base to it and exposes its two datasets. Each method forwards its arguments
 * unchanged and returns the result unchanged, or returns nothing for the void calls. Because the
 * methods share this object, void calls and parameterless calls such as wsSetLedgerAcc work only
 * through state it holds.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using VelveMex;

using VelveMex.DataSets;
using BL.Account;

namespace wsTrekkerWinServices
{
    internal class wsLedgerAccount : wsMaster
    {
        /// <summary>
        /// Initialized at declaration, so it already exists when the constructor reads its datasets
        /// and UniqueColumn.
        /// </summary>
        private blLedgerAccount objBlLedgerAcc = new blLedgerAccount();
        public dsLedgerAccount dsLedgerAccountList;
        public dsLedgerAccount dsLedgerAccount;

        public wsLedgerAccount()
        {
            // The list and single-record dataset fields, and dsMain below, point at the datasets
            // objBlLedgerAcc holds.
            dsLedgerAccountList = objBlLedgerAcc.dsLedgerAccountList;
            dsLedgerAccount = objBlLedgerAcc.dsLedgerAccount;

            // One instance serves both base fields and every method in the class, so they share
            // its state.
            objblBase = objblMaster = objBlLedgerAcc;
            this.UniqueColumn = objBlLedgerAcc.UniqueColumn;
            dsMain = objBlLedgerAcc.dsLedgerAccount;
        }

        /// <summary>
        /// For getting all records from the table
        /// </summary>
        public DataSet wsGetAllLedgerAcc()
        {
            return objBlLedgerAcc.blGetAllLedger();
        }

        /// <summary>
        /// For getting single record from the table
        /// </summary>
        public DataSet wsGetSingleLedgerAcc(long AccID)
        {
            return objBlLedgerAcc.blGetSingleLedger(AccID);
        }

        public DataSet wsGetLicDetail()
        {
            return objBlLedgerAcc.blGetLicDetail();
        }

        public DataSet wsGetPendingBillsForExp()
        {
            return objBlLedgerAcc.blGetPendingBillsForExp();
        }

        /// <summary>
        /// Has no return value, unlike wsGetAccDetailSingleReturn below, which passes the same two
        /// IDs to a separate method that returns a DataSet.
        /// </summary>
        public void wsGetAccDetailSingle(long AccID, long FKLocationID)
        {
            objBlLedgerAcc.blGetAccDetailSingle(AccID, FKLocationID);
        }

        public DataSet wsGetAccDetailSingleReturn(long AccID, long FKLocationID)
        {
            return objBlLedgerAcc.blGetAccDetailSingleReturn(AccID, FKLocationID);
        }


        /// <summary>
        /// Update the Ledger Account
        /// </summary>
        public long wsSetLedgerAcc()
        {
            // No arguments are passed, so blSetLedgerAcc can work only from what objBlLedgerAcc
            // already holds; the long result is returned as is.
            return objBlLedgerAcc.blSetLedgerAcc();
        }

        public bool wsRecCountInVoucherDtl(long AccID, long FKLocationID)
        {
            // Checks an account within one location; the true or false comes from
            // blRecCountInVoucherDtl.
            return objBlLedgerAcc.blRecCountInVoucherDtl(AccID, FKLocationID);
        }

        public bool wsSetAccStockDetail(DataSet dsAccStockDetail)
        {
            return objBlLedgerAcc.blSetAccStockDtl(dsAccStockDetail);
        }

        /// <summary>
        /// AccountFilter is passed as a string; its syntax is decided by blGetAllLedgerExl.
        /// </summary>
        public DataSet wsGetAllLedgerExl(string AccountFilter)
        {
            return objBlLedgerAcc.blGetAllLedgerExl(AccountFilter);
        }

        public bool wsSetAdUpLedgerExl(DataSet dsLedger)
        {
            return objBlLedgerAcc.blLedgerAdUpExl(dsLedger);
        }

        /// <summary>
        /// This method will check whether account name is  Already exist or not.
        /// </summary>
        public long wsAccountExist(string Account)
        {
            // Returns a long rather than a bool; how found and not-found are encoded is set by
            // blAccountExist.
            return objBlLedgerAcc.blAccountExist(Account);
        }

        public DataSet wsAccountGetAll()
        {
            return objBlLedgerAcc.blAccountGetAll();
        }

        public DataSet wsCustomerAccountGetAll()
        {
            return objBlLedgerAcc.blCustomerAccountGetAll();
        }

        public DataSet wsVendorAccountGetAll()
        {
            return objBlLedgerAcc.blVendorAccountGetAll();
        }

        public DataSet wsCrCardTypeAccountGetAll()
        {
            return objBlLedgerAcc.blCrCardTypeAccountGetAll();
        }

        public DataSet wsCustCrCardAccountGetAll()
        {
            return objBlLedgerAcc.blCustCrCardAccountGetAll();
        }

        public DataSet wsGetExcelLedger(long LedgerID)
        {
            return objBlLedgerAcc.blGetExcelLedger(LedgerID);
        }

        /// <summary>
        /// The four wsIsAcccustVend overloads map one-to-one onto blIsAccCustVend overloads. This
        /// one returns only a bool for a single account.
        /// </summary>
        public bool wsIsAcccustVend(long AccID)
        {
            return objBlLedgerAcc.blIsAccCustVend(AccID);
        }
        /// <summary>
        /// With no account ID, this overload returns a DataSet instead of a bool.
        /// </summary>
        public DataSet wsIsAcccustVend()
        {
            return objBlLedgerAcc.blIsAccCustVend();
        }
        /// <summary>
        /// AccType and PartyID are passed by ref, so values written by blIsAccCustVend reach the
        /// caller.
        /// </summary>
        public bool wsIsAcccustVend(long AccID, ref char AccType, ref long PartyID)
        {
            return objBlLedgerAcc.blIsAccCustVend(AccID, ref AccType, ref PartyID);
        }
        /// <summary>
        /// Same as above but fills only AccType.
        /// </summary>
        public bool wsIsAcccustVend(long AccID, ref char AccType)
        {
            return objBlLedgerAcc.blIsAccCustVend(AccID, ref AccType);
        }

        // for Filter after import
        public DataSet wsGetFilterAccGrpByTran(DateTime FromDate, DateTime ToDate, string LocationID, bool OnlyClStock)
        {
            return objBlLedgerAcc.blGetFilterAccGrpByTran(FromDate, ToDate, LocationID, OnlyClStock);
        }

        // for Filter after import
        public DataSet wsGetFilterAccByTran(DateTime FromDate, DateTime ToDate, string LocationID, bool OnlyClStock)
        {
            return objBlLedgerAcc.blGetFilterAccByTran(FromDate, ToDate, LocationID, OnlyClStock);
        }

        public bool wsSetImportRowAccNew(DataSet dsAcc)
        {
            return objBlLedgerAcc.blAccImportRowNew(dsAcc);
        }

        /// <summary>
        /// Void: any result is kept by objBlLedgerAcc rather than returned.
        /// </summary>
        public void wsGetBankAccount(string Prefix,bool IsBankAccount)
        {
            objBlLedgerAcc.blGetBankAccount(Prefix,IsBankAccount);
        }
        /// <summary>
        /// The wsGetAccountList overloads all return nothing and call blGetAccounList with growing
        /// argument lists: prefix and record count, then an account-group string, then a selection
        /// mode with an ID.
        /// </summary>
        public void wsGetAccountList(string Prefix, int RecordCount)
        {
            objBlLedgerAcc.blGetAccounList(Prefix,RecordCount);
        }
        /// Get Accounts Selected via NAFKAccGrpID
        public void wsGetAccountList(string Prefix, int RecordCount,string NAFKAccGrpID)
        {
            objBlLedgerAcc.blGetAccounList(Prefix, RecordCount, NAFKAccGrpID);
        }
        public void wsGetAccountList(string Prefix, int RecordCount, string NAFKAccGrpID,string AccSelectionBy,long FKID)
        {
            objBlLedgerAcc.blGetAccounList(Prefix, RecordCount, NAFKAccGrpID,AccSelectionBy,FKID);
        }
         
         /// <summary>
         /// Selects by a single primary key instead of a prefix.
         /// </summary>
         public void wsGetAccountList(long PKID)
         {
             objBlLedgerAcc.blGetAccounList(PKID);
         }
         // Get Account with Opening Balances
         public DataSet wsGetAllLedgerAccWithOpBal(string Location)
         {
             // Location is passed as a string, matching the string location filters above.
             return objBlLedgerAcc.blGetAllLedgerAccWithOpBal(Location);
         }
    }
}
