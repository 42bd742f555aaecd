/*
 * Builds accounting reports as DataSets (ledgers, trial balances, transaction summaries, trading,
 * profit and loss, balance sheet) by calling stored procedures through
 * SystemClass.GlobalConnection and reshaping the returned tables in memory. Group reports lay the
 * account group tree out depth-first through recursive builders that share the insertion cursor
 * intGlobalRowPos. They then roll child totals into parents and add account rows, stock rows and
 * indented Dr/Cr display columns. Balance sheet calls profit and loss, which calls trading, and
 * each reads the gross or net result the inner call left in instance fields; closing stock values
 * sit in static fields shared by all instances.
 */
using System;
using SystemClass;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using GeneralClass;

namespace BL.Account
{
    partial class blAccReports : blBase
    {
        #region Ledger

        /// <summary>
        /// Current-period gross result: the credit-side total minus the debit-side total, written
        /// by blAccTrading. blAccProfitAndLoss calls blAccTrading and then reads it on the same
        /// instance to place its Gross Profit or Gross Loss row, so it only holds a meaningful
        /// value after such a call. A negative value means a loss; for example, side totals of
        /// 10000 debit and 14000 credit leave 4000.
        /// </summary>
        decimal GlobalGrossAmt = 0;
        /// <summary>
        /// Current-period net result, written by blAccProfitAndLoss as credit total minus debit
        /// total after the gross rows are in place. blAccBalanceSheet calls blAccProfitAndLoss only
        /// to fill this field and its last-year twin, then builds its P&amp;L Profit or P&amp;L
        /// Loss row from them.
        /// </summary>
        decimal GlobalPLAmt = 0;
        /// <summary>
        /// Closing stock value, static and therefore shared by every instance. blAccTrading stores
        /// it negated and blAccBalanceSheet stores it as summed. Each overwrites it only when the
        /// stock sum for the opening-stock group is not DBNull, so otherwise it keeps the value
        /// from an earlier call, possibly made on another instance.
        /// </summary>
        public static decimal GlobalStockValue = 0;
        /// <summary>
        /// Last-year counterpart of GlobalGrossAmt, set by blAccTrading from the LastAccGrpBalance
        /// totals; together with the current value it decides which of the Gross Profit and Gross
        /// Loss rows appear.
        /// </summary>
        decimal LastGlobalGrossAmt = 0;
        /// <summary>
        /// Last-year counterpart of GlobalPLAmt, computed from the LastAccGrpBalance columns in
        /// blAccProfitAndLoss and read by blAccBalanceSheet.
        /// </summary>
        decimal LastGlobalPLAmt = 0;
        /// <summary>
        /// Static last-year closing stock value, shared across instances like GlobalStockValue.
        /// blAccBalanceSheet refreshes it only when LastYearComp is true, so with the comparison
        /// off its Closing Stock Value row receives whatever value an earlier call left.
        /// </summary>
        public static decimal LastGlobalStockValue = 0;
        /// <summary>
        /// Insertion cursor shared by the recursive builders CreateGroupChild,
        /// createchildBalanceSheet and SetChildGroupColumn. Each inserts its row at this index and
        /// then advances it, which places every parent before its children. The callers reset it to
        /// zero after each build; a build started with a non-zero value would put its first rows in
        /// the middle of the table.
        /// </summary>
        int intGlobalRowPos = 0;

        /// <summary>
        /// To get the ledger details based on input parameter
        /// </summary>
        /// <param name="PKAccountID"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="FilterAccout"></param>
        /// <param name="BetweenDate"></param>
        /// <param name="FKLocationID"></param>
        /// <param name="ShowZeroBalance"></param>
        /// <param name="RptType"></param>
        /// <returns></returns>
        /// 
        public DataSet blAccLedgerDisplay(Int64 PKAccountID, DateTime fromDate, DateTime toDate, string FilterAccout,
           Boolean BetweenDate, Int64 FKLocationID, Boolean ShowZeroBalance, char RptType)
        {
            // RptType selects the procedure. 'A' returns balances up to toDate counted from the
            // financial-year start. 'V' returns vouchers whose running balances are then filled in
            // by blCalculateBalance. 'G' returns the general ledger between the dates. Any other
            // value leaves this DataSet without tables, so the Tables[0] access below raises, the
            // catch logs it, and the empty DataSet is returned.
            DataSet dsAccLedgerDisplay = new DataSet();
            DataSet dsOpeningVourchers = new DataSet();
            // The financial-year start is the base-class value gbldtFRDate, converted with
            // SystemClass.General.objGl as format provider; only the 'A' and 'V' branches send it
            // to the database.
            DateTime FYSDate = Convert.ToDateTime(gbldtFRDate, SystemClass.General.objGl);
            try
            {
                if (RptType == 'A')
                {
                    string[] strPara ={ "FilterAccount", "AsOnDate", "FKLocationID", "IsZeroBalance", "FromDate" };
                    // An empty FilterAccout is sent as null so the procedure gets no filter
                    // instead of empty text. The 'A' procedure also receives ShowZeroBalance and
                    // uses toDate as its as-on date; fromDate and BetweenDate are not sent in this
                    // branch.
                    object[] objValues ={ FilterAccout == "" ? null : FilterAccout, toDate, FKLocationID,ShowZeroBalance, FYSDate};

                    dsAccLedgerDisplay = SystemClass.GlobalConnection.GetDataSet("uspAccLegder", strPara, objValues);
                }
                else if (RptType == 'V')
                {
                    Boolean IsOtherLocation = false;
                    // A PKAccountID of -1 switches the voucher ledger to the IsOtherLocation mode
                    // and drops the account filter, so the filter sent below is null whatever text
                    // the caller passed.
                    if (PKAccountID == -1)
                    {
                        IsOtherLocation = true;
                        FilterAccout = null;
                    }

                    string[] strPara ={ "FilterAccount", "FromDate", "ToDate", "BetweenDate", "FKLocationID", "FYSDate","IsOtherLocation" };

                    object[] objValues ={ FilterAccout == "" ? null : FilterAccout, fromDate, toDate, BetweenDate, FKLocationID, FYSDate ,IsOtherLocation};

                    dsAccLedgerDisplay = SystemClass.GlobalConnection.GetDataSet("uspAccLegderDisplay", strPara, objValues);

                    // Bal and Balancetype are not taken from the procedure but computed here;
                    // because RptType is 'V', the running total restarts at zero for each
                    // PKAccountID.
                    blCalculateBalance(dsAccLedgerDisplay, RptType);
                }
                else if (RptType == 'G')
                {
                    string[] strPara ={ "FilterAccount", "FromDate", "ToDate", "BetweenDate", "FKLocationID" };

                    // The general ledger gets neither FYSDate nor an other-location flag, and its
                    // rows come back without running balances.
                    object[] objValues ={ FilterAccout == "" ? null : FilterAccout, fromDate, toDate, BetweenDate, FKLocationID };

                    dsAccLedgerDisplay = SystemClass.GlobalConnection.GetDataSet("uspGeneralLedger", strPara, objValues);
                }
                // After any of the three branches, a custom dcNameToPrint column built on
                // "Account" is appended to the first table. AcceptChanges then marks the new
                // values and any computed balances as unchanged, so callers see no pending edits.
                BL.Custom_Controls.dcNameToPrint dcAccount = new Custom_Controls.dcNameToPrint("Account");
                dsAccLedgerDisplay.Tables[0].Columns.Add(dcAccount);
                dsAccLedgerDisplay.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Any failure, from a procedure error to a missing table, is reported through
                // GlobalError.ErrorHandling, and the method still returns whatever DataSet it held
                // at that point.
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blAccReports_blAccLedgerDisplay");
            }
            return dsAccLedgerDisplay;
        }

        /// <summary>
        /// To get the ledger details based on input parameter (Detailed Ledger)
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="FilterAccout"></param>
        /// <param name="GroupBy"></param>
        /// <param name="FKLocationID"></param>
        /// <returns></returns>
        /// 
        public DataSet blAccLedgerDisplayDetail(DateTime fromDate, DateTime toDate, string FilterAccout,
           Char GroupBy, Int64 FKLocationID)
        {
            DataSet dsAccLedgerDisplay = new DataSet();
            DataSet dsOpeningVourchers = new DataSet();
            try
            {
                string[] strPara ={ "FilterAccount", "FromDate", "ToDate", "GroupBy", "FKLocationID" };

                // GroupBy goes to the procedure as a parameter and is reused below as the report
                // type of blCalculateBalance.
                object[] objValues ={ FilterAccout == "" ? null : FilterAccout, fromDate, toDate, GroupBy , FKLocationID};

                dsAccLedgerDisplay = SystemClass.GlobalConnection.GetDataSet("uspAccLegderDisplayDtl", strPara, objValues);

                // Only a GroupBy of 'V' makes blCalculateBalance restart the balance at each
                // PKAccountID. Any other value runs one total through all rows in table order: a
                // credit of 100 followed by a debit of 250 in two different accounts still gives
                // 100 Cr and then 150 Dr.
                blCalculateBalance(dsAccLedgerDisplay, GroupBy);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blAccReports_blAccLedgerDisplay");
            }
            return dsAccLedgerDisplay;
        }
        #region Calculate Balance

        /// <summary>
        /// To calculate the ledge balance (Debit - Credit)
        /// </summary>
        /// <param name="dsLedgerDisplay"></param>
        public void blCalculateBalance(DataSet dsLedgerDisplay, char RptType)
        {
            // Running balance is Credit minus Debit, written to Bal as an absolute amount with
            // Balancetype "Dr" when negative and "Cr" when zero or positive. For example, a row
            // crediting 100 and then one debiting 250 give 100 Cr and then 150 Dr. Rows already
            // marked deleted are left untouched. The first table must carry PKAccountID, Seq,
            // Credit, Debit, Bal and Balancetype.
            decimal decBalance = 0;
            Int64 intAccountID = 0;
            if (RptType == 'V')
            {
                // Select with an empty filter returns every row sorted by PKAccountID, so one
                // account's rows arrive together and the reset below happens once per account; the
                // rows are updated through these references without reordering the table.
                DataRow[] drowSelect = dsLedgerDisplay.Tables[0].Select("", "PKAccountID");
                foreach (DataRow drow in drowSelect)
                {
                    if (drow.RowState != DataRowState.Deleted)
                    {
                        // A change of account starts a fresh balance. intAccountID starts at 0, so
                        // a first account whose id is 0 simply continues from the initial zero.
                        if (intAccountID != SwilConvert.ToInt64(drow["PKAccountID"]))
                        {
                            decBalance = 0;
                            intAccountID = SwilConvert.ToInt64(drow["PKAccountID"]);
                        }
                        // Rows whose Seq reads "2" do not move the balance but still receive the
                        // current balance, so within an account they show the same amount as the
                        // row before them.
                        if (SwilConvert.ToString(drow["Seq"]) != "2") { decBalance = decBalance + SwilConvert.ToDecimal(drow["Credit"]) - SwilConvert.ToDecimal(drow["Debit"]); }
                        if (decBalance < 0)
                        {
                            drow["Balancetype"] = "Dr";
                            drow["Bal"] = SwilConvert.ToDecimal(-1 * decBalance);
                        }
                        else
                        {
                            drow["Balancetype"] = "Cr";
                            drow["Bal"] = SwilConvert.ToDecimal(decBalance);
                        }
                    }
                }
            }
            else
            {
                foreach (DataRow drow in dsLedgerDisplay.Tables[0].Rows)
                {
                    if (drow.RowState != DataRowState.Deleted)
                    {
                        // Same Seq rule as the per-account branch, but the total is never reset,
                        // so each row carries the cumulative balance of all earlier rows in table
                        // order.
                        if (SwilConvert.ToString(drow["Seq"]) != "2") { decBalance = decBalance + SwilConvert.ToDecimal(drow["Credit"]) - SwilConvert.ToDecimal(drow["Debit"]); }
                        if (decBalance < 0)
                        {
                            drow["Balancetype"] = "Dr";
                            drow["Bal"] = SwilConvert.ToDecimal(-1 * decBalance);
                        }
                        else
                        {
                            drow["Balancetype"] = "Cr";
                            drow["Bal"] = SwilConvert.ToDecimal(decBalance);
                        }
                    }
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// To get the Account Information by group(Trial Balance, Balance Sheet)
        /// </summary>
        /// <param name="GroupID"></param>
        /// <param name="FromDate"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="Type"></param>
        /// <param name="FYSDate"></param>
        public DataSet blAccGroup(Int64 GroupID, object FromDate, DateTime AsOnDate, char Type, DateTime FYSDate, 
                                Int64 FKLocationID)
        {
            // Builds a grouped trial-balance table: the group tree with balances, other-location
            // balances, and account rows under each group (same side first, opposite side prefixed
            // "Less : "). Then it adds an opening-stock group, prunes empty groups, rolls debit
            // and credit up, and adds display columns. Type, the dates and FKLocationID are passed
            // through to every procedure called. The result is a DataSet holding that one table,
            // or an empty DataSet if anything fails.
            DataTable dtAccGroupInfo = new DataTable();
            DataSet dsTrialBalance = new DataSet();

            try
            {
                // The builders read these columns by name, and GetGroupPos is called with column
                // index 2, which must stay PKAccGrpID; reordering these adds would break those
                // position lookups.
                dtAccGroupInfo.Columns.Add("GroupLevel", typeof(int));
                dtAccGroupInfo.Columns.Add("MasterGrpID", typeof(Int64));
                dtAccGroupInfo.Columns.Add("PKAccGrpID", typeof(Int64));
                dtAccGroupInfo.Columns.Add("AccountGroup");
                dtAccGroupInfo.Columns.Add("AccGrpBalance", typeof(decimal));
                dtAccGroupInfo.Columns.Add("LastAccGrpBalance", typeof(decimal));
                dtAccGroupInfo.Columns.Add("SchNo", typeof(Int64));
                dtAccGroupInfo.AcceptChanges();

                string[] strPara ={ "AccGrpId", "AccountGroupMaster", "Type", "FromDate", "AsOnDate", "BetweenDate", "FYSDate", "FKLocationID" };

                // AccGrpId GroupID with AccountGroupMaster 0 asks for the top-level groups; their
                // children are fetched one level at a time inside CreateGroupChild.
                object[] objValues ={ GroupID, 0, Type, FromDate, AsOnDate, false, FYSDate, FKLocationID };

                DataTable dtAccGroups = SystemClass.GlobalConnection.GetDataTable("uspGetAccGrpIdWithBal", strPara, objValues);

            //call child 
                for (int i = 0; i < dtAccGroups.Rows.Count; i++)
                {
                    long intMasterGrp = 0;
                    Int64 intpkAccGrp = SwilConvert.ToInt64(dtAccGroups.Rows[i]["PKAccGrpID"]);
                    string AccountGroup = dtAccGroups.Rows[i]["AccountGroup"].ToString();
                    decimal decAccGrpBalance = SwilConvert.ToDecimal(dtAccGroups.Rows[i]["Balance"]);

                    // Each top-level group starts its own subtree at level 0 with master 0.
                    // Because CreateGroupChild inserts at intGlobalRowPos, the finished table
                    // lists every group directly followed by all its descendants.
                    CreateGroupChild(dtAccGroupInfo, intMasterGrp, intpkAccGrp, AccountGroup, decAccGrpBalance, 0, Type, FromDate, AsOnDate, 0, FYSDate,
                                    FKLocationID);
                }

                // Cleared once the tree is built, so SetGroupColumn, which uses the same field to
                // place rows in its new table, starts at index 0.
                intGlobalRowPos = 0;
               
                // Rolls child balances up so each group's AccGrpBalance and LastAccGrpBalance
                // include its subgroups before the table is reshaped.
                dtAccGroupInfo = FillChildToalInTrial(dtAccGroupInfo);

                // SetGroupColumn returns a new table: top-level groups in SchNo order, with child
                // groups of opposite sign prefixed "Less : ". From here dtAccGroupInfo refers to
                // that table, and any group not reachable from a level-0 row is gone.
                dtAccGroupInfo = SetGroupColumn(dtAccGroupInfo);

                // Balances held at other locations are appended after the tree as level-0 rows
                // with master 0, and only when their Balance is non-zero.
                DataTable dtOtherLocBal = GetOtherLocationBal(GroupID, 0, Type, FromDate, AsOnDate, FYSDate, FKLocationID, false, false);
                // The guard tests the number of groups the first query returned, so nothing is
                // appended when that query came back empty.
                if (dtOtherLocBal != null && dtAccGroups.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtOtherLocBal.Rows)
                    {
                        if (SwilConvert.ToDecimal(dr["Balance"]) != 0)
                        {
                            DataRow newdr = dtAccGroupInfo.NewRow();
                            newdr["GroupLevel"] = 0;
                            newdr["MasterGrpID"] = 0;
                            newdr["PKAccGrpID"] = dr["PKAccGrpID"];
                            newdr["AccountGroup"] = dr["AccountGroup"];
                            newdr["AccGrpBalance"] = SwilConvert.ToDecimal(dr["Balance"]);
                            dtAccGroupInfo.Rows.Add(newdr);
                        }
                    }
                }

                string[] strPara1 ={ "FromDate", "AsOnDate", "Type", "CheckPrintDtl", "BetweenDate", "FYSDate", "FKLocationID" };

                object[] objValues1 ={ FromDate, AsOnDate, Type, true, false, FYSDate, FKLocationID };
                // One row per account with PKAccGrpID, PKAccountID, Account, Debit and Credit;
                // CheckPrintDtl is sent as true here.
                DataTable dtAccList = SystemClass.GlobalConnection.GetDataTable("uspAccGroupInfo", strPara1, objValues1);

                // Account columns are added after the group tree is final, so group rows keep a
                // null AccountID. DeleteTrialBalUnWantedCol later relies on this to tell group
                // rows from account rows.
                dtAccGroupInfo.Columns.Add("AccountID");
                dtAccGroupInfo.Columns.Add("Account");
                
                dtAccGroupInfo.Columns.Add("Debit", typeof(decimal));
                dtAccGroupInfo.Columns.Add("Credit", typeof(decimal));

                dtAccGroupInfo.AcceptChanges();

                // Copy keeps a snapshot of the group rows, and the loop's bound is the group count
                // taken now. Account rows are inserted into the live table while the loop runs,
                // which would otherwise shift positions and make inserted rows be visited as
                // groups.
                DataTable dtTemp = dtAccGroupInfo.Copy();

                //Child GrpID - MasterGroupID
                int intRowPos1 = dtAccGroupInfo.Rows.Count;

                int intChildPos = 0;
                decimal decGrpBalance1 = 0;
                string strSign = "";
                string strGrpID1 = "";

                //GetAcc of Groups
                for (int i = 0; i < intRowPos1; i++)
                {
                    int intChildRowPos = 1;

                    decGrpBalance1 = SwilConvert.ToDecimal(dtTemp.Rows[i]["AccGrpBalance"]);
                    strGrpID1 = dtTemp.Rows[i]["PKAccGrpID"].ToString();
                   
                    // The group id goes straight into the filter text, so it must be the numeric
                    // text of PKAccGrpID; groups with no accounts in the list are skipped.
                    DataRow[] drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID1);
                    if (drRowAccList.Length > 0)
                    {
                        // The group's own Debit and Credit become the sums over its accounts;
                        // SetTrialBalDrCRAmt later adds the subgroups' totals on top of these.
                        decimal decDr = SwilConvert.ToDecimal(dtAccList.Compute("Sum(Debit)", "PKAccGrpID = " + strGrpID1));
                        decimal decCr = SwilConvert.ToDecimal(dtAccList.Compute("Sum(Credit)", "PKAccGrpID = " + strGrpID1));
                        // Groups with id -1 get neither totals nor account rows.
                        if (strGrpID1 != "-1")
                        {
                            // GetGroupPos gives the live index of the first row whose PKAccGrpID
                            // text matches. That index moves as earlier groups receive their
                            // account rows, so it is looked up again rather than kept.
                            intChildPos = GetGroupPos(dtAccGroupInfo, 2, strGrpID1);
                            dtAccGroupInfo.Rows[intChildPos]["Debit"] = decDr;
                            dtAccGroupInfo.Rows[intChildPos]["Credit"] = decCr;
                            dtAccGroupInfo.AcceptChanges();

                            // Two passes per group. Pass 0 lists the accounts on the group's own
                            // side and pass 1 the accounts on the other side, marked "Less : ".
                            // For a group balance of 500 (not negative, so credit side), an
                            // account with Credit 700 and Debit 0 comes first, and one with Debit
                            // 200 and Credit 0 follows as "Less : " plus its name. Accounts whose
                            // Debit equals Credit match neither pass.
                            for (int j = 0; j < 2; j++)
                            {
                                if (j == 0)
                                {
                                    if (decGrpBalance1 >= 0)
                                    {
                                        drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID1 +" And (Credit - Debit) > 0");
                                    }
                                    else
                                    {
                                        drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID1 + " And (Debit - Credit) > 0");
                                    }
                                }
                                else
                                {
                                    strSign = "Less : ";
                                    if (decGrpBalance1 >= 0)
                                    {
                                        drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID1 + " And (Debit - Credit) > 0");
                                    }
                                    else
                                    {
                                        drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID1 + " And (Credit - Debit) > 0");
                                    }

                                }

                                for (int k = 0; k < drRowAccList.Length; k++)
                                {
                                    // The matched row's values are copied into a detached row of
                                    // dtAccList, and the new report row is filled from that copy.
                                    DataRow dr = dtAccList.NewRow();
                                    dr.ItemArray = drRowAccList[k].ItemArray;
                                    // Accounts whose Debit plus Credit is zero are not listed,
                                    // though they still count toward the sums stored on the group
                                    // above.
                                    if (SwilConvert.ToDecimal(dr["Debit"]) + SwilConvert.ToDecimal(dr["Credit"]) != SwilConvert.ToDecimal(0))
                                    {
                                        DataRow dr1 = dtAccGroupInfo.NewRow();
                                        dr1["GroupLevel"] = -1;
                                        dr1["AccountID"] = dr["PKAccountID"];
                                        dr1["Account"] = strSign + dr["Account"];
                                        dr1["Debit"] = 0.00;
                                        dr1["Credit"] = 0.00;
                                        // Debit and Credit keep the 0.00 set above unless the
                                        // source cell is non-null, so a null amount shows as zero.
                                        if (dr["Credit"].ToString() != "")
                                        {
                                            dr1["Credit"] = dr["Credit"];
                                        }
                                        if (dr["Debit"].ToString() != "")
                                        {
                                            dr1["Debit"] = dr["Debit"];
                                        }
                                        // intChildRowPos counts the accounts already placed under
                                        // this group, so accounts appear right below the group in
                                        // selection order and above its subgroups. For a group at
                                        // index 4, the first account goes to 5 and the second to
                                        // 6.
                                        intChildPos = GetGroupPos(dtAccGroupInfo, 2, strGrpID1);
                                        intChildPos = intChildPos + intChildRowPos;
                                        dtAccGroupInfo.Rows.InsertAt(dr1, intChildPos);
                                        intChildRowPos++;
                                    }
                                    // Only the first opposite-side account carries the "Less : "
                                    // text; after it the prefix becomes a run of spaces for the
                                    // remaining accounts of that pass.
                                    if (strSign.Length > 0)
                                    {
                                        strSign = "            ";
                                    }
                                }
                                // Clearing the prefix after each pass keeps the same-side accounts
                                // of the next group unprefixed.
                                if (strSign != "") { strSign = ""; }
                            }
                        }
                    }
                }

                //Opening Stock
                decimal decOpStockAmt = new decimal(0.00);

                // Opening stock uses FYSDate as the start when the caller passed DBNull as
                // FromDate; stock values come from their own procedure, not from the account list.
                DataTable dtCLStock = blGetOpClStockDtl((FromDate == DBNull.Value ? FYSDate : FromDate), AsOnDate, FKLocationID, false).Tables[0];
                // The text check skips the conversion when Compute returns DBNull because no stock
                // row of the opening-stock group matched, leaving decOpStockAmt at zero.
                if (dtCLStock.Compute("Sum(OpStockVal)", "FKAccGrpID=" + gblintOpeningStock).ToString() != "")
                {
                    decOpStockAmt = SwilConvert.Round(SwilConvert.ToDecimal(dtCLStock.Compute("Sum(OpStockVal)", "FKAccGrpID=" + gblintOpeningStock)));
                }

                // With a non-zero opening stock, an existing opening-stock group row gets its
                // AccGrpBalance overwritten; otherwise a new level-0 row is placed at index 0 so
                // it heads the report.
                if (dtCLStock.Rows.Count > 0 && decOpStockAmt != 0)
                {
                    DataRow[] drOpStock = dtAccGroupInfo.Select("PKAccGrpID=" + gblintOpeningStock);
                    DataRow newdr = null;

                    if (drOpStock.Length == 0)
                    {
                        newdr = dtAccGroupInfo.NewRow();

                        newdr["GroupLevel"] = 0;
                        newdr["MasterGrpID"] = 0;
                        newdr["PKAccGrpID"] = gblintOpeningStock;
                        newdr["AccountGroup"] = "Opening Stock Value";
                        newdr["AccGrpBalance"] = decOpStockAmt;
                        dtAccGroupInfo.Rows.InsertAt(newdr, 0);
                    }
                    else
                    {
                        newdr = drOpStock[0];
                        newdr["AccGrpBalance"] = decOpStockAmt;
                    }
                }

                // delete unwanted values in TB
                dtAccGroupInfo = DeleteTrialBalUnWantedCol(dtAccGroupInfo, dtAccList);

                //set Dr. Cr. amt Column in Group level
                dtAccGroupInfo = SetTrialBalDrCRAmt(dtAccGroupInfo);

                //set column for Trial Balance    
                dtAccGroupInfo = SetTrialBalColumn(dtAccGroupInfo);

                // By now DeleteTrialBalUnWantedCol has removed empty groups, SetTrialBalDrCRAmt
                // has rolled Debit and Credit up from the deepest level, and SetTrialBalColumn has
                // added the indented GrpAcc display columns.
                dsTrialBalance.Tables.Add(dtAccGroupInfo);

            }
            catch (Exception ex)
            {
                // On failure the error is logged and the DataSet is returned, still without its
                // table if the failure came before the add above.
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blAccReports_blAccGroup");
            }
            return dsTrialBalance;
        }

        /// <summary>
        /// To get the Account Trial Balance information
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="FKLocationID"></param>
        public DataSet blAccTrialBalFrmToDt(DateTime fromDate, DateTime toDate, Int64 FKLocationID)
        {
            // Builds the from-to trial balance with opening balance, period debit, credit and
            // closing balance per group and per account. It uses the four-amount CreateGroupChild
            // overload with uspGetAccGrpTranSummary and uspAccTranSummary. Groups and accounts
            // whose opening, debit and credit are all zero are left out. Each balance is labelled
            // Cr when positive and Dr when negative.
            DataTable dtAccGroupInfo = new DataTable();
            DataSet dsTrialBalance = new DataSet();
            DateTime FYSDate = Convert.ToDateTime(gbldtFRDate, SystemClass.General.objGl);

            // The configured year start is moved back one whole year at a time until it is not
            // after toDate. A toDate two years before the configured start gives a start two years
            // back; a later toDate leaves it unchanged.
            while (FYSDate > SwilConvert.ToDateTime(toDate))
            {
                FYSDate = SwilConvert.ToDateTime(FYSDate).AddYears(-1);
            }

            try
            {
                dtAccGroupInfo.Columns.Add("GroupLevel", typeof(int));
                dtAccGroupInfo.Columns.Add("MasterGrpID", typeof(Int64));
                dtAccGroupInfo.Columns.Add("PKAccGrpID", typeof(Int64));
                dtAccGroupInfo.Columns.Add("AccountGroup");
                dtAccGroupInfo.Columns.Add("OpeningBal", typeof(decimal));
                dtAccGroupInfo.Columns.Add("Debit", typeof(decimal));
                dtAccGroupInfo.Columns.Add("Credit", typeof(decimal));
                dtAccGroupInfo.Columns.Add("ClosingBal", typeof(decimal));
                dtAccGroupInfo.AcceptChanges();

                string[] strPara ={ "AccGrpId", "AccountGroupMaster", "Type", "FromDate", "AsOnDate", "BetweenDate", "FYSDate", "FKLocationID" };

                // AccGrpId 0 with master 0 and a blank Type character ask for all top-level groups
                // of the summary.
                object[] objValues ={ 0, 0, ' ', fromDate, toDate, false, FYSDate, FKLocationID };

                DataTable dtAccGroups = SystemClass.GlobalConnection.GetDataTable("uspGetAccGrpTranSummary ", strPara, objValues);

                for (int i = 0; i < dtAccGroups.Rows.Count; i++)
                {
                    long intMasterGrp = 0;
                    Int64 intpkAccGrp = SwilConvert.ToInt64(dtAccGroups.Rows[i]["PKAccGrpID"]);
                    string AccountGroup = dtAccGroups.Rows[i]["AccountGroup"].ToString();
                    decimal decOpeningBal = SwilConvert.ToDecimal(dtAccGroups.Rows[i]["OpeningBal"]);
                    decimal decDebit = SwilConvert.ToDecimal(dtAccGroups.Rows[i]["Debit"]);
                    decimal decCredit = SwilConvert.ToDecimal(dtAccGroups.Rows[i]["Credit"]);
                    decimal decClosingBal = SwilConvert.ToDecimal(dtAccGroups.Rows[i]["ClosingBal"]);
                    // This overload carries OpeningBal, Debit, Credit and ClosingBal instead of a
                    // single balance, and its child queries do not send FYSDate.
                    CreateGroupChild(dtAccGroupInfo, intMasterGrp, intpkAccGrp, AccountGroup, decOpeningBal, decDebit, decCredit, decClosingBal,
                                     ' ', 0, fromDate, toDate, 0, FKLocationID);
                }

                // With no AccGrpBalance column in this table, FillChildToalInTrial rolls up the
                // four amount columns instead of the balance pair.
                dtAccGroupInfo = FillChildToalInTrial(dtAccGroupInfo);

                // Groups whose opening, debit and credit are all zero after the roll-up are
                // removed; ClosingBal is not part of the test.
                for (int i = 0; i < dtAccGroupInfo.Rows.Count; i++)
                {
                    decimal decdebit = SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["Debit"]);
                    decimal decCredit = SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["Credit"]);
                    decimal decOpBal = SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["OpeningBal"]);

                    // AcceptChanges removes a deleted row at once, so i is stepped back to
                    // re-examine the row that moved into position i.
                    if (decdebit == SwilConvert.ToDecimal(0) && decCredit == SwilConvert.ToDecimal(0)
                        && decOpBal == SwilConvert.ToDecimal(0))
                    {
                        dtAccGroupInfo.Rows[i].Delete();
                        dtAccGroupInfo.AcceptChanges();
                        i--;
                    }
                }

                // With IsTranSummary true the other-location query returns OpeningBal, Debit,
                // Credit and ClosingBal. Rows are appended at level 0 when the first three amounts
                // add up to non-zero, and only when the group query returned something.
                DataTable dtOtherLocBal = GetOtherLocationBal(0, 0, ' ', fromDate, toDate, FYSDate, FKLocationID, true, false);
                if (dtOtherLocBal != null && dtAccGroups.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtOtherLocBal.Rows)
                    {
                        if (SwilConvert.ToDecimal(dr["OpeningBal"])+SwilConvert.ToDecimal(dr["Debit"])+SwilConvert.ToDecimal(dr["Credit"]) != 0)
                        {
                            DataRow newdr = dtAccGroupInfo.NewRow();
                            newdr["GroupLevel"] = 0;
                            newdr["MasterGrpID"] = 0;
                            newdr["PKAccGrpID"] = dr["PKAccGrpID"];
                            newdr["AccountGroup"] = dr["AccountGroup"];
                            newdr["OpeningBal"] = SwilConvert.ToDecimal(dr["OpeningBal"]);
                            newdr["Debit"] = SwilConvert.ToDecimal(dr["Debit"]);
                            newdr["Credit"] = SwilConvert.ToDecimal(dr["Credit"]);
                            newdr["ClosingBal"] = SwilConvert.ToDecimal(dr["ClosingBal"]);
                            dtAccGroupInfo.Rows.Add(newdr);
                        }
                    }
                }
               
                // Cleared here because CreateGroupChild advanced the shared cursor during the
                // build above.
                intGlobalRowPos = 0;

                // These columns are added after the roll-up and zero-row cleanup, so those steps
                // never see account data.
                dtAccGroupInfo.Columns.Add("AccountID");
                dtAccGroupInfo.Columns.Add("Account");
                dtAccGroupInfo.Columns.Add("OpeningBalCrDr");
                dtAccGroupInfo.Columns.Add("ClosingBalCrdr");

                string[] strPara1 ={ "FromDate", "AsOnDate", "CheckPrintDtl", "FYSDate", "FKLocationID" };

                object[] objValues1 ={ fromDate, toDate, true, FYSDate, FKLocationID };

                // Account-level rows with PKAccGrpID, PKAccountID, Account, OpeningBal, Debit,
                // Credit and ClosingBal, picked out per group below.
                DataTable dtAccTranSummary = SystemClass.GlobalConnection.GetDataTable("uspAccTranSummary", strPara1, objValues1);

                //to get the vhrs in which Debit and Credit Amount Column
                DataTable dtTemp = dtAccGroupInfo.Copy();

                //Child GrpID - MastGroupID
                int intRowPos = dtAccGroupInfo.Rows.Count;
                // The loop walks dtTemp, a snapshot taken before any account row is inserted, with
                // the group count fixed beforehand, so insertions into the live table do not
                // change which group is visited next.
                int intChildPos = 0;
                string strGrpID = "";

                //Get VHR of Groups
                for (int i = 0; i < intRowPos; i++)
                {
                    int intChildRowPos = 1;

                    strGrpID = dtTemp.Rows[i]["PKAccGrpID"].ToString();

                    DataRow[] drRowAccList = dtAccTranSummary.Select(" PKAccGrpID = " + strGrpID);
                    for (int j = 0; j < drRowAccList.Length; j++)
                    {
                        DataRow dr = dtAccTranSummary.NewRow();
                        dr.ItemArray = drRowAccList[j].ItemArray;
                        DataRow dr1 = dtAccGroupInfo.NewRow();

                        // An account is listed only if at least one of Debit, Credit and
                        // OpeningBal is non-zero, the same rule used for the group rows.
                        if (!(SwilConvert.ToDecimal(dr["Debit"]) == SwilConvert.ToDecimal(0) && SwilConvert.ToDecimal(dr["Credit"]) == SwilConvert.ToDecimal(0)
                            && SwilConvert.ToDecimal(dr["OpeningBal"]) == SwilConvert.ToDecimal(0)))
                        {
                            dr1["GroupLevel"] = -1;

                            dr1["AccountID"] = dr["PKAccountID"];
                            dr1["Account"] = dr["Account"];
                            dr1["Credit"] = dr["Credit"];
                            dr1["Debit"] = dr["Debit"];
                            dr1["OpeningBal"] = dr["OpeningBal"];
                            dr1["ClosingBal"] = dr["ClosingBal"];
                            // Each account goes to its group's current position plus the number
                            // already placed, so a group at index 3 receives its accounts at 4, 5
                            // and onward, in the order uspAccTranSummary returned them.
                            intChildPos = GetGroupPos(dtAccGroupInfo, 2, strGrpID);
                            intChildPos = intChildPos + intChildRowPos;
                            dtAccGroupInfo.Rows.InsertAt(dr1, intChildPos);
                            intChildRowPos++;
                        }
                    }
                }


                // fromDate is always a real date here, so there is no DBNull fallback to FYSDate
                // as in blAccGroup.
                DataTable dtCLStock = blGetOpClStockDtl((object)fromDate, toDate, FKLocationID, false).Tables[0];
                decimal decOpStockAmt = new decimal(0.0);
                if (dtCLStock.Compute("Sum(OpStockVal)", "FKAccGrpID=" + gblintOpeningStock).ToString() != "")
                {
                    decOpStockAmt = SwilConvert.Round(SwilConvert.ToDecimal(dtCLStock.Compute("Sum(OpStockVal)", "FKAccGrpID=" + gblintOpeningStock)));
                }

                // A non-zero opening stock sets both OpeningBal and ClosingBal of the
                // opening-stock group. When the tree has no such group, one is created at the top
                // with Debit and Credit left null.
                if (dtCLStock.Rows.Count > 0 && decOpStockAmt != 0)
                {
                    DataRow[] drOpStock = dtAccGroupInfo.Select("PKAccGrpID=" + gblintOpeningStock);
                    DataRow newdr = null;

                    if (drOpStock.Length == 0)
                    {
                        newdr = dtAccGroupInfo.NewRow();

                        newdr["GroupLevel"] = 0;
                        newdr["MasterGrpID"] = 0;
                        newdr["PKAccGrpID"] = gblintOpeningStock;
                        newdr["AccountGroup"] = "Opening Stock Value";
                        newdr["OpeningBal"] = decOpStockAmt;
                        newdr["ClosingBal"] = decOpStockAmt;
                        dtAccGroupInfo.Rows.InsertAt(newdr, 0);
                    }
                    else
                    {
                        newdr = drOpStock[0];
                        newdr["OpeningBal"] = decOpStockAmt;
                        newdr["ClosingBal"] = decOpStockAmt;

                    }
                }

                #region "OP Bal Debit & Credit"

                // Positive balances are labelled Cr and negative ones Dr; a zero balance leaves
                // the label null.
                for (int i = 0; i < dtAccGroupInfo.Rows.Count; i++)
                {
                    if (SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["OpeningBal"]) > 0)
                    {
                        dtAccGroupInfo.Rows[i]["OpeningBalCrDr"] = "Cr";
                    }
                    else if (SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["OpeningBal"]) < 0)
                    {
                        dtAccGroupInfo.Rows[i]["OpeningBalCrDr"] = "Dr";
                    }
                    if (SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["ClosingBal"]) > 0)
                    {
                        dtAccGroupInfo.Rows[i]["ClosingBalCrDr"] = "Cr";
                    }
                    else if (SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["ClosingBal"]) < 0)
                    {
                        dtAccGroupInfo.Rows[i]["ClosingBalCrDr"] = "Dr";
                    }
                }
                #endregion
                dtAccGroupInfo.Columns.Add("GrpAccID", typeof(Int64));
                dtAccGroupInfo.Columns.Add("GrpAccName", typeof(string));
                dtAccGroupInfo.Columns.Add("GrpAccFlag", typeof(string));
                dtAccGroupInfo.AcceptChanges();
                {

                    // Accounts are indented (deepest level + 1) * 3 spaces and groups level * 3.
                    // With a deepest level of 2, a level-1 group gets 3 spaces and every account
                    // 9, so all account names line up.
                    for (int i = 0; i < dtAccGroupInfo.Rows.Count; i++)
                    {
                        //Find the Max Level
                        DataRow[] drMaxLevel = dtAccGroupInfo.Select("GroupLevel = max(GroupLevel)");
                        int intLevel = 0;
                        intLevel = SwilConvert.ToInt32(drMaxLevel[0]["GroupLevel"]);
                        int intCurrLevel = SwilConvert.ToInt32(dtAccGroupInfo.Rows[i]["GroupLevel"]);
                        if (intCurrLevel == -1)
                        {
                            dtAccGroupInfo.Rows[i]["GrpAccName"] = SpaceAdd((intLevel + 1) * 3) + dtAccGroupInfo.Rows[i]["Account"];
                            dtAccGroupInfo.Rows[i]["GrpAccID"] = dtAccGroupInfo.Rows[i]["AccountID"];
                            // GrpAccFlag tells the report layer whether a row is an account
                            // ("Acc") or a group and at which level ("Grp" plus the level, as in
                            // "Grp0").
                            dtAccGroupInfo.Rows[i]["GrpAccFlag"] = "Acc";
                        }
                        else
                        {
                            dtAccGroupInfo.Rows[i]["GrpAccName"] = SpaceAdd(intCurrLevel * 3) + dtAccGroupInfo.Rows[i]["AccountGroup"];
                            dtAccGroupInfo.Rows[i]["GrpAccID"] = dtAccGroupInfo.Rows[i]["PKAccGrpID"];
                            dtAccGroupInfo.Rows[i]["GrpAccFlag"] = "Grp" + intCurrLevel.ToString();
                        }
                        dtAccGroupInfo.AcceptChanges();
                    }

                    // Fixed ordinals put AccountID, Account, GrpAccID and GrpAccName after the
                    // first four group columns and OpeningBalCrDr right after OpeningBal.
                    // ClosingBalCrDr and GrpAccFlag are moved to the last two places, so callers
                    // reading by position depend on this order.
                    dtAccGroupInfo.Columns["AccountID"].SetOrdinal(4);
                    dtAccGroupInfo.Columns["Account"].SetOrdinal(5);
                    dtAccGroupInfo.Columns["GrpAccID"].SetOrdinal(6);
                    dtAccGroupInfo.Columns["GrpAccName"].SetOrdinal(7);
                    dtAccGroupInfo.Columns["OpeningBalCrDr"].SetOrdinal(9);
                    dtAccGroupInfo.Columns["ClosingBalCrDr"].SetOrdinal(dtAccGroupInfo.Columns.Count - 2);
                    dtAccGroupInfo.Columns["GrpAccFlag"].SetOrdinal(dtAccGroupInfo.Columns.Count - 1);

                    dtAccGroupInfo.AcceptChanges();
                    dsTrialBalance.Tables.Add(dtAccGroupInfo);

                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and whatever DataSet exists is returned, possibly
                // without its table.
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blAccReports_blAccTrialBalFrmToDt");
            }
            return dsTrialBalance;
        }

        /// <summary>
        /// To get the account trial balance
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="FYSDate"></param>
        public DataSet blAccTrialBalDtl(object FromDate, DateTime AsOnDate, DateTime FYSDate, Int64 FKLocationID)
        {
            // Builds the detailed trial balance straight from uspAccGroupInfo with TrialBal true.
            // It then adds one opening-stock row per stock account and location, and moves the
            // NameToPrint column to where Alias was.
            DataSet dsTrialBal = new DataSet();
            
            try
            {
                string[] strPara ={ "FromDate", "AsOnDate", "Type", "CheckPrintDtl", "BetweenDate", "FYSDate","TrialBal", "FKLocationID" };

                object[] objValues ={ FromDate, AsOnDate, ' ', false, false, FYSDate, true,FKLocationID };

                // Type is sent as a blank character and CheckPrintDtl and BetweenDate as false;
                // FromDate may be DBNull.
                dsTrialBal = SystemClass.GlobalConnection.GetDataSet("uspAccGroupInfo", strPara, objValues);
               
                //Opening Stock
                DataTable dtCLStock = blGetOpClStockDtl((FromDate == DBNull.Value ? FYSDate : FromDate), AsOnDate, FKLocationID, false).Tables[0];                
                decimal decOpStockAmt = 0;
                // Each stock row is matched to an account row by PKAccountID and by Alias holding
                // the location id as text. A match gets its Debit replaced; otherwise a new row is
                // added under the opening-stock group. Stock rows with a zero value are skipped.
                foreach (DataRow dr in dtCLStock.Rows)
                {
                    decOpStockAmt = SwilConvert.ToDecimal(dr["OpStockVal"].ToString());
                    if (decOpStockAmt != 0)
                    {
                        DataRow[] drAcc = dsTrialBal.Tables[0].Select("PKAccountID = " + SwilConvert.ToInt64
                        (dr["PKAccountID"]) + " And Alias = '" + SwilConvert.ToInt64(dr["FKLocationID"]) + "'");
                        DataRow newdr = null;

                        if (drAcc.Length == 0)
                        {
                            newdr = dsTrialBal.Tables[0].NewRow();

                            newdr["PKAccGrpID"] = gblintOpeningStock;
                            newdr["AccountGroup"] = "Opening Stock Value";
                            newdr["PKAccountID"] = SwilConvert.ToInt64(dr["PKAccountID"]);
                            // The account name carries the stock location in parentheses, so rows
                            // of the same account at different locations stay apart.
                            newdr["Account"] = dr["Account"].ToString() + " ( " + dr["StockLocation"].ToString() + " ) ";
                            newdr["Alias"] = dr["FKLocationID"].ToString();
                            // The stock value is always shown as a positive Debit, whatever sign
                            // the procedure returned.
                            newdr["Debit"] = Math.Abs(decOpStockAmt);
                            newdr["GrpAccFlag"] = "Acc";
                            dsTrialBal.Tables[0].Rows.Add(newdr);
                        }
                        else
                        {
                            newdr = drAcc[0];
                            newdr["Debit"] = Math.Abs(decOpStockAmt);
                        }
                    }
                }

                
                BL.Custom_Controls.dcNameToPrint dcAccount = new Custom_Controls.dcNameToPrint("Account");
                dsTrialBal.Tables[0].Columns.Add(dcAccount);

                // The NameToPrint column is moved to the index Alias had, which pushes Alias one
                // place to the right.
                int aliaspos = dsTrialBal.Tables[0].Columns.IndexOf("Alias");
                dsTrialBal.Tables[0].Columns["NameToPrint"].SetOrdinal(aliaspos);
                dsTrialBal.AcceptChanges();

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blAccReports_blAccTrialBalDtl");
            }
            return dsTrialBal;
        }


        /// <summary>
        /// To get the account transaction summary in detail
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="FKLocationID"></param>
        public DataSet blAccTranSummaryDetail(DateTime fromDate, DateTime toDate, Int64 FKLocationID)
        {
            // Builds a flat per-account transaction summary without groups. It takes the
            // uspAccTranSummary rows, writes opening stock values into OpeningBal, and adds Cr/Dr
            // labels. Accounts with no opening balance and no movement are removed.
            DataTable dtAccGroupInfo = new DataTable();
            DataSet dsTrialBalance = new DataSet();
            DateTime FYSDate = Convert.ToDateTime(gbldtFRDate, SystemClass.General.objGl);

            // Same year-start adjustment as in blAccTrialBalFrmToDt: stepped back whole years
            // until it is not after toDate.
            while (FYSDate > SwilConvert.ToDateTime(toDate))
            {
                FYSDate = SwilConvert.ToDateTime(FYSDate).AddYears(-1);
            }

            try
            {
                string[] strPara ={ "FromDate", "AsOnDate", "CheckPrintDtl", "FYSDate", "FKLocationID" };

                object[] objValues ={ fromDate, toDate, false, FYSDate, FKLocationID };

                dtAccGroupInfo = SystemClass.GlobalConnection.GetDataTable("uspAccTranSummary", strPara, objValues);
                DataTable dtCLStock = blGetOpClStockDtl((object)fromDate, toDate, FKLocationID, false).Tables[0];

                // For each stock row, the first summary row with the same PKAccountID gets its
                // OpeningBal replaced by the stock value. Stock accounts absent from the summary
                // are ignored, and when several stock rows share an account the last one's value
                // remains.
                for (int i = 0; i < dtCLStock.Rows.Count; i++)
                {
                    int intRowPos = 0;
                    Int64 intpkAccId = SwilConvert.ToInt64(dtCLStock.Rows[i]["PKAccountID"].ToString());
                    decimal decAmt = SwilConvert.ToDecimal(dtCLStock.Rows[i]["OpStockVal"].ToString());
                    DataRow[] drAcc = dtAccGroupInfo.Select("PKAccountID = " + intpkAccId);
                    if (drAcc.Length > 0)
                    {
                        intRowPos = dtAccGroupInfo.Rows.IndexOf(drAcc[0]);
                        dtAccGroupInfo.Rows[intRowPos]["OpeningBal"] = decAmt;
                    }
                }

                #region "OP Bal Debit & Credit"
                dtAccGroupInfo.Columns.Add("GrpAccFlag", typeof(string));
                dtAccGroupInfo.Columns.Add("OpeningBalCrDr", typeof(string));
                dtAccGroupInfo.Columns.Add("ClosingBalCrDr", typeof(string));

                dtAccGroupInfo.AcceptChanges();

                // Labels are set and committed before the zero test, so the Delete below removes
                // the row at once and i is stepped back to revisit the row that slid into its
                // place.
                for (int i = 0; i < dtAccGroupInfo.Rows.Count; i++)
                {
                    dtAccGroupInfo.Rows[i]["GrpAccFlag"] = "Acc";

                    if (SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["OpeningBal"]) > 0)
                    {
                        dtAccGroupInfo.Rows[i]["OpeningBalCrDr"] = "Cr";
                    }
                    else if (SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["OpeningBal"]) < 0)
                    {
                        dtAccGroupInfo.Rows[i]["OpeningBalCrDr"] = "Dr";
                    }

                    if (SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["ClosingBal"]) > 0)
                    {
                        dtAccGroupInfo.Rows[i]["ClosingBalCrDr"] = "Cr";
                    }
                    else if (SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["ClosingBal"]) < 0)
                    {
                        dtAccGroupInfo.Rows[i]["ClosingBalCrDr"] = "Dr";
                    }
                    dtAccGroupInfo.AcceptChanges();
                    if (SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["Debit"]) == SwilConvert.ToDecimal(0) && SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["Credit"]) == SwilConvert.ToDecimal(0)
                        && SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["OpeningBal"]) == SwilConvert.ToDecimal(0))
                    {
                        dtAccGroupInfo.Rows[i].Delete();
                        i--;
                        dtAccGroupInfo.AcceptChanges();
                    }
                }

                // OpeningBalCrDr is placed right after OpeningBal; ClosingBalCrDr and GrpAccFlag
                // are moved to the end further down, giving callers a fixed column order.
                int intOpBalPos = dtAccGroupInfo.Columns.IndexOf("OpeningBal");
                dtAccGroupInfo.Columns["OpeningBalCrDr"].SetOrdinal(intOpBalPos + 1);
                dtAccGroupInfo.AcceptChanges();
                #endregion


                BL.Custom_Controls.dcNameToPrint dcAccount = new Custom_Controls.dcNameToPrint("Account");
                dtAccGroupInfo.Columns.Add(dcAccount);
                int aliaspos = dtAccGroupInfo.Columns.IndexOf("Alias");
                dtAccGroupInfo.Columns["NameToPrint"].SetOrdinal(aliaspos);
                dtAccGroupInfo.Columns["ClosingBalCrDr"].SetOrdinal(dtAccGroupInfo.Columns.Count - 2);
                dtAccGroupInfo.Columns["GrpAccFlag"].SetOrdinal(dtAccGroupInfo.Columns.Count - 1);
                dtAccGroupInfo.AcceptChanges();

                dsTrialBalance.Tables.Add(dtAccGroupInfo);
            }

            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blAccReports_blAccTranSummaryDetail");
            }
            return dsTrialBalance;
        }

        /// <summary>
        /// To create the account group child
        /// </summary>
        /// <param name="dtAccGroupInfo"></param>
        /// <param name="MasterGrpID"></param>
        /// <param name="PKAccGrpID"></param>
        /// <param name="AccountGroup"></param>
        /// <param name="AccGrpBalance"></param>
        /// <param name="GroupID"></param>
        /// <param name="Type"></param>
        /// <param name="FromDate"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="GrpLevel"></param>
        /// <param name="FYSDate"></param>
        private void CreateGroupChild(DataTable dtAccGroupInfo, Int64 MasterGrpID, Int64 PKAccGrpID, string AccountGroup,
                                   decimal AccGrpBalance, Int64 GroupID, char Type, object FromDate, DateTime AsOnDate, int GrpLevel, DateTime FYSDate,
                                    Int64 FKLocationID)
        {
            try
            {
                // Depth-first build of the group tree: this group's row goes in at
                // intGlobalRowPos, the cursor advances, then each child group of this master is
                // built the same way one level deeper. For a group A with children B and C, where
                // B has a child D, the rows come out as A (level 0), B (1), D (2), C (1). Each
                // balance is as the procedure returned it; parents are totalled later by
                // FillChildToalInTrial.
                DataRow dr = dtAccGroupInfo.NewRow();
                dr["GroupLevel"] = GrpLevel;
                dr["MasterGrpID"] = MasterGrpID;
                dr["PKAccGrpID"] = PKAccGrpID;
                dr["AccountGroup"] = AccountGroup;
                dr["AccGrpBalance"] = AccGrpBalance;
                // From here MasterGrpID holds this group's id, which becomes the master of each
                // child built below.
                MasterGrpID = PKAccGrpID;

                dtAccGroupInfo.Rows.InsertAt(dr, intGlobalRowPos);
                dtAccGroupInfo.AcceptChanges();

                GrpLevel = GrpLevel + 1;

                intGlobalRowPos = intGlobalRowPos + 1;

                string[] strPara ={ "AccGrpId", "AccountGroupMaster", "Type", "FromDate", "AsOnDate", "BetweenDate", "FYSDate", "FKLocationID" };

                // AccGrpId 0 with AccountGroupMaster set to this group asks for its direct
                // children only, so the tree costs one query per group.
                object[] objValues ={ 0, PKAccGrpID, Type, FromDate, AsOnDate, false, FYSDate, FKLocationID };

                DataTable dtAccGroups = SystemClass.GlobalConnection.GetDataTable("uspGetAccGrpIdWithBal", strPara, objValues);
                for (int i = 0; i < dtAccGroups.Rows.Count; i++)
                {
                    CreateGroupChild(dtAccGroupInfo, MasterGrpID, SwilConvert.ToInt64(dtAccGroups.Rows[i]["PKAccGrpID"]), dtAccGroups.Rows[i]["AccountGroup"].ToString(),
                                    SwilConvert.ToDecimal(dtAccGroups.Rows[i]["Balance"]), 0,
                                     Type, FromDate, AsOnDate, GrpLevel, FYSDate, FKLocationID);
                }
            }
            catch (Exception ex)
            {
                // Each call has its own catch, so a failure while building one subtree is logged
                // and the parent's loop goes on with the next sibling, leaving that subtree partly
                // built.
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blAccReports_CreateGroupChild");
            }
        }

        /// <summary>
        /// To Create the Account group child (Trial Balance)
        /// </summary>
        /// <param name="dtAccGroupInfo"></param>
        /// <param name="MasterGrpID"></param>
        /// <param name="PKAccGrpID"></param>
        /// <param name="AccountGroup"></param>
        /// <param name="OpBal"></param>
        /// <param name="Debit"></param>
        /// <param name="Credit"></param>
        /// <param name="ClosBal"></param>
        /// <param name="Type"></param>
        /// <param name="GroupID"></param>
        /// <param name="FromDate"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="GrpLevel"></param>
        private void CreateGroupChild(DataTable dtAccGroupInfo, Int64 MasterGrpID, Int64 PKAccGrpID, string AccountGroup,
                                  decimal OpBal, decimal Debit, decimal Credit, decimal ClosBal, char Type, Int64 GroupID, DateTime FromDate, DateTime AsOnDate,
                                  int GrpLevel, Int64 FKLocationID)
        {
            try
            {
                // Same depth-first layout as the balance overload, carrying the four amounts.
                // Child groups come from uspGetAccGrpTranSummary with this group as master and
                // real FromDate and AsOnDate values.
                DataRow dr = dtAccGroupInfo.NewRow();
                dr["GroupLevel"] = GrpLevel;
                dr["MasterGrpID"] = MasterGrpID;
                dr["PKAccGrpID"] = PKAccGrpID;
                dr["AccountGroup"] = AccountGroup;
                dr["OpeningBal"] = OpBal;
                dr["Debit"] = Debit;
                dr["Credit"] = Credit;
                dr["ClosingBal"] = ClosBal;
                MasterGrpID = PKAccGrpID;

                dtAccGroupInfo.Rows.InsertAt(dr, intGlobalRowPos);
                dtAccGroupInfo.AcceptChanges();

                GrpLevel = GrpLevel + 1;

                intGlobalRowPos = intGlobalRowPos + 1;
                string[] strPara3 ={ "AccGrpId", "AccountGroupMaster", "Type", "FromDate", "AsOnDate", "BetweenDate", "FKLocationID" };

                object[] objValues3 ={ 0, PKAccGrpID, Type, FromDate, AsOnDate, false, FKLocationID };

                DataTable dtAccGroups = SystemClass.GlobalConnection.GetDataTable("uspGetAccGrpTranSummary", strPara3, objValues3);
                for (int i = 0; i < dtAccGroups.Rows.Count; i++)
                {
                    CreateGroupChild(dtAccGroupInfo, MasterGrpID, SwilConvert.ToInt64(dtAccGroups.Rows[i]["PKAccGrpID"]), dtAccGroups.Rows[i]["AccountGroup"].ToString(),
                                     SwilConvert.ToDecimal(dtAccGroups.Rows[i]["OpeningBal"]), SwilConvert.ToDecimal(dtAccGroups.Rows[i]["Debit"]),
                                     SwilConvert.ToDecimal(dtAccGroups.Rows[i]["Credit"]), SwilConvert.ToDecimal(dtAccGroups.Rows[i]["ClosingBal"]),
                                     Type, 0, FromDate, AsOnDate, GrpLevel, FKLocationID);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blAccReports_CreateGroupChild");
            }
        }

        /// <summary>
        /// To fill the group child total (Trial balance)
        /// </summary>
        /// <param name="dtAccGroupInfo"></param>
        private DataTable FillChildToalInTrial(DataTable dtAccGroupInfo)
        {
            try
            {
                // Roll-up runs from the deepest level upward. For each level from the maximum down
                // to 1, each row's master receives the sum over all rows naming it as master plus
                // the master's own current value. The sums go into AccGrpBalance and
                // LastAccGrpBalance when that column exists, otherwise into OpeningBal, Debit,
                // Credit and ClosingBal. An empty table gives level 0, and the body runs once with
                // no rows.
                DataRow[] dr = dtAccGroupInfo.Select(" GroupLevel = max(GroupLevel)");
                int intLevel = 0;
                if (dr.Length > 0)
                {
                    intLevel = SwilConvert.ToInt32(dr[0]["GroupLevel"]);
                }

                decimal decAccGrpBalance = 0;
                decimal decLastAccGrpBalance = 0;
                decimal decOpeningBal = 0;
                decimal decDebit = 0;
                decimal decCredit = 0;
                decimal decClosingBal = 0;
                // Deepest level first means a parent already holds its children's totals when it
                // is added into its own parent. Take D = 10 under B = 5, and B and C = 20 under A
                // = 100: B becomes 15 at level 2, then A becomes 100 + 15 + 20 = 135 at level 1.
                do
                {
                    DataRow[] drMaxLvlGrp = dtAccGroupInfo.Select(" GroupLevel = " + intLevel);

                    for (int i = 0; i < drMaxLvlGrp.Length; i++)
                    {
                        int intRowsCtr = 0;
                        int intMasterGrpID = SwilConvert.ToInt32(drMaxLvlGrp[i]["MasterGrpID"]);

                        DataRow[] drtemp = dtAccGroupInfo.Select(" MasterGrpID = " + intMasterGrpID);
                        intRowsCtr = drtemp.Length;

                        if (dtAccGroupInfo.Columns.Contains("AccGrpBalance"))
                        {
                            decAccGrpBalance = SwilConvert.ToDecimal(dtAccGroupInfo.Compute("Sum(AccGrpBalance)", "MasterGrpID = "
                                + intMasterGrpID + "OR PKAccGrpID = " + intMasterGrpID + "And AccGrpBalance Is Not null "));

                            decLastAccGrpBalance = SwilConvert.ToDecimal(dtAccGroupInfo.Compute("Sum(LastAccGrpBalance)", "MasterGrpID = "
                               + intMasterGrpID + "OR PKAccGrpID = " + intMasterGrpID + "And AccGrpBalance Is Not null "));

                        }
                        else
                        {
                            decOpeningBal = SwilConvert.ToDecimal(dtAccGroupInfo.Compute("Sum(OpeningBal)", "MasterGrpID = " +
                                                    intMasterGrpID + "OR PKAccGrpID = " + intMasterGrpID + "And OpeningBal Is Not null "));

                            decDebit = SwilConvert.ToDecimal(dtAccGroupInfo.Compute("Sum(Debit)", "MasterGrpID = " + intMasterGrpID + "OR PKAccGrpID = "
                                                    + intMasterGrpID + "And Debit Is Not null "));

                            decCredit = SwilConvert.ToDecimal(dtAccGroupInfo.Compute("Sum(Credit)", "MasterGrpID = " + intMasterGrpID + "OR PKAccGrpID = "
                                                    + intMasterGrpID + "And Credit Is Not null "));

                            decClosingBal = SwilConvert.ToDecimal(dtAccGroupInfo.Compute("Sum(ClosingBal)", "MasterGrpID = " + intMasterGrpID + "OR PKAccGrpID = "
                                                    + intMasterGrpID + "And ClosingBal Is Not null "));
                        }

                        DataRow[] drUpd = dtAccGroupInfo.Select(" PKAccGrpID = " + intMasterGrpID);
                        if (drUpd.Length > 0)
                        {
                            if (dtAccGroupInfo.Columns.Contains("AccGrpBalance"))
                            {
                                drUpd[0]["AccGrpBalance"] = decAccGrpBalance;
                                drUpd[0]["LastAccGrpBalance"] = decLastAccGrpBalance;
                            }
                            else
                            {
                                drUpd[0]["OpeningBal"] = decOpeningBal;
                                drUpd[0]["Debit"] = decDebit;
                                drUpd[0]["Credit"] = decCredit;
                                drUpd[0]["ClosingBal"] = decClosingBal;
                            }
                        }
                        dtAccGroupInfo.AcceptChanges();
                        // intRowsCtr counts every row under this master, and the index jumps past
                        // the rest of them so each master is totalled once per level. Totalling it
                        // again would add the master's own, already updated, value a second time.
                        i = i + (intRowsCtr - 1);
                    }
                    // The loop stops before level 0 because top-level rows all have master 0, so
                    // there is no parent row above them to update.
                    intLevel = intLevel - 1;
                } while (intLevel > 0);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blAccReports_FillChildToalInTrial");
            }
            return dtAccGroupInfo;
        }

        /// <summary>
        /// To Add the Column for trial balance
        /// </summary>
        /// <param name="dtBalance"></param>
        private DataTable SetTrialBalColumn(DataTable dtBalance)
        {
            try
            {
                // Adds the grouped trial balance's display columns. Top-level groups put their
                // absolute AccGrpBalance into GrpAccDebit when negative and into GrpAccCredit
                // otherwise. Lower groups and accounts put the absolute amount into GrpAccDtlBal
                // with GrpAccBalType Dr or Cr, and an account's amount is Credit minus Debit. An
                // account with Debit 300 and Credit 100 shows 200 Dr.
                dtBalance.Columns.Add("GrpAccID", typeof(Int64));
                dtBalance.Columns.Add("GrpAccName", typeof(string));
                dtBalance.Columns.Add("GrpAccDtlBal", typeof(decimal));
                dtBalance.Columns.Add("GrpAccBalType", typeof(string));
                dtBalance.Columns.Add("GrpAccDebit", typeof(decimal));
                dtBalance.Columns.Add("GrpAccCredit", typeof(decimal));
                dtBalance.Columns.Add("GrpAccFlag", typeof(string));
                dtBalance.AcceptChanges();

                for (int i = 0; i < dtBalance.Rows.Count; i++)
                {
                    int intCurrLevel = SwilConvert.ToInt32(dtBalance.Rows[i]["GroupLevel"]);
                    if (intCurrLevel == 0)
                    {
                        dtBalance.Rows[i]["GrpAccName"] = SpaceAdd(0) + dtBalance.Rows[i]["AccountGroup"];
                        dtBalance.Rows[i]["GrpAccID"] = dtBalance.Rows[i]["PKAccGrpID"];
                        dtBalance.Rows[i]["GrpAccFlag"] = "Grp" + intCurrLevel.ToString();
                        decimal decAmt = SwilConvert.ToDecimal(dtBalance.Rows[i]["AccGrpBalance"]);
                        if (decAmt < 0)
                        {
                            dtBalance.Rows[i]["GrpAccDebit"] = Math.Abs(decAmt);
                        }
                        else
                        {
                            dtBalance.Rows[i]["GrpAccCredit"] = Math.Abs(decAmt);
                        }
                    }
                    else if (intCurrLevel == -1)
                    {
                        // Accounts are indented one step deeper than the deepest group level
                        // present, so all account names line up whatever group they sit under.
                        DataRow[] drMaxLevel = dtBalance.Select("GroupLevel = max(GroupLevel)");

                        int intLevel = 0;
                        intLevel = SwilConvert.ToInt32(drMaxLevel[0]["GroupLevel"]);

                        dtBalance.Rows[i]["GrpAccName"] = SpaceAdd((intLevel + 1) * 3) + dtBalance.Rows[i]["Account"];
                        dtBalance.Rows[i]["GrpAccID"] = dtBalance.Rows[i]["AccountID"];
                        dtBalance.Rows[i]["GrpAccFlag"] = "Acc";
                        decimal decAmt = SwilConvert.ToDecimal(dtBalance.Rows[i]["Credit"]) - SwilConvert.ToDecimal(dtBalance.Rows[i]["Debit"]);
                        if (decAmt < SwilConvert.ToDecimal(0))
                        {
                            dtBalance.Rows[i]["GrpAccDtlBal"] = Math.Abs(decAmt);
                            dtBalance.Rows[i]["GrpAccBalType"] = "Dr";
                        }
                        else
                        {
                            dtBalance.Rows[i]["GrpAccDtlBal"] = Math.Abs(decAmt);
                            dtBalance.Rows[i]["GrpAccBalType"] = "Cr";
                        }
                    }
                    else
                    {
                        dtBalance.Rows[i]["GrpAccName"] = SpaceAdd(intCurrLevel * 3) + dtBalance.Rows[i]["AccountGroup"];
                        dtBalance.Rows[i]["GrpAccID"] = dtBalance.Rows[i]["PKAccGrpID"];
                        dtBalance.Rows[i]["GrpAccFlag"] = "Grp" + intCurrLevel.ToString();
                        decimal decAmt = SwilConvert.ToDecimal(dtBalance.Rows[i]["AccGrpBalance"]);
                        if (decAmt < SwilConvert.ToDecimal(0))
                        {
                            dtBalance.Rows[i]["GrpAccDtlBal"] = Math.Abs(decAmt);
                            dtBalance.Rows[i]["GrpAccBalType"] = "Dr";
                        }
                        else
                        {
                            dtBalance.Rows[i]["GrpAccDtlBal"] = Math.Abs(decAmt);
                            dtBalance.Rows[i]["GrpAccBalType"] = "Cr";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blAccReports_SetTrialBalColumn");
            }
            return dtBalance;
        }

        /// <summary>
        /// To Delete the unwanted columns from Trial Balance
        /// </summary>
        /// <param name="dtAccGroupInfo"></param>
        private DataTable DeleteTrialBalUnWantedCol(DataTable dtAccGroupInfo, DataTable dtTemp)
        {
            try
            {
                // Prunes empty groups from the deepest level down to level 0. A group row is
                // removed when its AccGrpBalance and LastAccGrpBalance are both zero, the row
                // right after it is not an account row, and no row names it as master. Because
                // deeper levels go first, a parent whose only subgroups were just removed can
                // itself be removed when its own balances are zero.
                string striChildChk = "";
                Int64 intMasterGroupID = 0;
                decimal dec1, dec2;

                DataRow[] drLeveldelete = dtAccGroupInfo.Select(" GroupLevel = max(GroupLevel)");
                if (drLeveldelete.Length > 0)
                {
                    int i = SwilConvert.ToInt32(drLeveldelete[0]["GroupLevel"]);
                    do
                    {
                        DataRow[] drMaxLvlGrp = dtAccGroupInfo.Select(" GroupLevel = " + i);
                        for (int j = 0; j < drMaxLvlGrp.Length; j++)
                        {
                            dec1 = SwilConvert.ToDecimal(drMaxLvlGrp[j]["AccGrpBalance"]);
                            dec2 = SwilConvert.ToDecimal(drMaxLvlGrp[j]["LastAccGrpBalance"]);
                            // Rows with PKAccGrpID 0 are never removed.
                            intMasterGroupID = SwilConvert.ToInt64(drMaxLvlGrp[j]["PKAccGrpID"]);
                            if (intMasterGroupID != 0)
                            {
                                DataRow[] drCurMasterGrp;
                                // For every group at this level, the row right after the group in
                                // table order is checked. A following account id means the group
                                // has accounts and is kept.
                                if (j < drMaxLvlGrp.Length)
                                {
                                    // The group row is found by both its own id and its master,
                                    // and the AccountID cell of the row right below it is read. A
                                    // group that is the last row, or that is not found this way,
                                    // counts as having no account below it.
                                    drCurMasterGrp = dtAccGroupInfo.Select("PKAccGrpID = " + intMasterGroupID + " And MasterGrpID = " + SwilConvert.ToInt64(drMaxLvlGrp[j]["MasterGrpID"]));

                                    if (drCurMasterGrp.Length > 0)
                                    {
                                        int intCurrGrpRowPos = dtAccGroupInfo.Rows.IndexOf(drCurMasterGrp[0]);
                                        if (intCurrGrpRowPos + 1 != dtAccGroupInfo.Rows.Count)
                                        {
                                            striChildChk = dtAccGroupInfo.Rows[intCurrGrpRowPos + 1]["AccountID"].ToString();
                                        }
                                        else
                                        {
                                            striChildChk = DBNull.Value.ToString();
                                        }
                                    }
                                    else
                                    {
                                        striChildChk = DBNull.Value.ToString();
                                    }
                                }
                                else
                                {
                                    striChildChk = DBNull.Value.ToString();
                                }


                                // Any remaining row that names this group as master keeps it, even
                                // when both its balances are zero.
                                DataRow[] drChildRow = dtAccGroupInfo.Select("MasterGrpID = " + intMasterGroupID);

                                if (dec1 == 0 && dec2 == 0 && striChildChk == DBNull.Value.ToString() && drChildRow.Length == 0)
                                {

                                    // The row to delete is found by GetGroupPos, the first row
                                    // whose PKAccGrpID text matches. AcceptChanges removes it at
                                    // once, so later lookups and positions reflect the smaller
                                    // table.
                                    int intRowPos = GetGroupPos(dtAccGroupInfo, 2, intMasterGroupID.ToString());
                                    dtAccGroupInfo.Rows[intRowPos].Delete();
                                    dtAccGroupInfo.AcceptChanges();
                                    drMaxLvlGrp[j].Delete();
                                }
                            }
                        }
                        // Level 0 is included here, unlike in the roll-up loops, so empty
                        // top-level groups are pruned as well.
                        i--;
                    } while (i >= 0);
                }


            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blAccReports_DeleteTrialBalUnWantedCol");
            }

            return dtAccGroupInfo;
        }

        /// <summary>
        /// To set the Debit and Credit in every group
        /// </summary>
        /// <param name="dtAccGroupInfo"></param>
        /// <returns></returns>
        private DataTable SetTrialBalDrCRAmt(DataTable dtAccGroupInfo)
        {
            try
            {
                // Rolls Debit and Credit up the tree from the deepest level to level 1. Each
                // master's own Debit and Credit, filled from its accounts in blAccGroup, are
                // increased by the sums over the rows naming it as master. Account rows have no
                // master set, so they are not summed again. A group with Debit 50 from its
                // accounts and subgroups at Debit 20 and 30 ends at Debit 100.
                DataRow[] drLeveldelete = dtAccGroupInfo.Select(" GroupLevel = max(GroupLevel)");

                if (drLeveldelete.Length > 0)
                {

                    int i = SwilConvert.ToInt32(drLeveldelete[0]["GroupLevel"]);
                    //for parent group
                    do
                    {
                        DataRow[] drMaxLvlGrp = dtAccGroupInfo.Select(" GroupLevel = " + i);

                        for (int j = 0; j < drMaxLvlGrp.Length; j++)
                        {

                            int intRowsCtr = 0;
                            int intMasterGrpID = SwilConvert.ToInt32(drMaxLvlGrp[j]["MasterGrpID"]);

                            DataRow[] drTemp = dtAccGroupInfo.Select(" MasterGrpID = " + intMasterGrpID);
                            intRowsCtr = drTemp.Length;

                            decimal decDebit = new decimal(0.00);
                            decimal decCredit = new decimal(0.00);

                            decimal decdebit1 = SwilConvert.ToDecimal(dtAccGroupInfo.Compute("Sum(Debit)", "MasterGrpID = " + intMasterGrpID + "And Debit Is Not null "));
                            decimal deccredit1 = SwilConvert.ToDecimal(dtAccGroupInfo.Compute("Sum(Credit)", "MasterGrpID = " + intMasterGrpID + "And Credit Is Not null "));
                            DataRow[] drGrp = dtAccGroupInfo.Select(" PKAccGrpID = " + intMasterGrpID);
                            if (drGrp.Length > 0)
                            {
                                decDebit = decdebit1 + SwilConvert.ToDecimal(drGrp[0]["Debit"]);
                                decCredit = deccredit1 + SwilConvert.ToDecimal(drGrp[0]["Credit"]);
                            }

                            if (drGrp.Length > 0)
                            {
                                drGrp[0]["Debit"] = decDebit;
                                drGrp[0]["Credit"] = decCredit;
                            }
                            dtAccGroupInfo.AcceptChanges();
                            // Skips the other rows sharing this master so each master is increased
                            // once per level; a repeat would add the children's amounts again.
                            j = j + (intRowsCtr - 1);
                        }

                        i--;
                    } while (i > 0);

                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blAccReports_SetTrialBalDrCRAmt");
            }
            return dtAccGroupInfo;
        }


        /// <summary>
        /// To Create the Group Column for Trading , Profit and Loss and Balance Sheet
        /// </summary>
        /// <param name="dtAccGroupInfo"></param>
        private DataTable SetGroupColumn(DataTable dtAccGroupInfo)
        {
            // Top-level rows are taken in SchNo order, and each one's subtree is copied by
            // SetChildGroupColumn into a fresh clone with the same columns. Only rows reachable
            // from a level-0 row through MasterGrpID links are copied, so a group whose parent row
            // was removed earlier is absent from the result. intGlobalRowPos must be zero on
            // entry.
            DataRow[] drTemp = dtAccGroupInfo.Select("GroupLevel = 0", "SchNo");

            DataTable dtGroupCol;
            dtGroupCol = dtAccGroupInfo.Clone();
            try
            {
                for (int i = 0; i < drTemp.Length; i++)
                {
                    Int64 refMasterGroupID = SwilConvert.ToInt64(drTemp[i]["MasterGrpID"]);
                    Int64 refPKAccGroupID = SwilConvert.ToInt64(drTemp[i]["PKAccGrpID"]);
                    decimal decAccGrpBalance = SwilConvert.ToDecimal(drTemp[i]["AccGrpBalance"]);
                    decimal decLastAccGrpBalance = SwilConvert.ToDecimal(drTemp[i]["LastAccGrpBalance"]);

                    SetChildGroupColumn(dtAccGroupInfo, dtGroupCol, refMasterGroupID, refPKAccGroupID, decAccGrpBalance, decLastAccGrpBalance);
                }

                // Cleared after the copy so the next builder using the shared cursor starts at
                // index 0.
                intGlobalRowPos = 0;

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blAccReports_SetGroupColumn");
            }
            return dtGroupCol;
        }

        /// <summary>
        /// To Set Column for Trading , Profit and Loss and Balance Sheet
        /// </summary>
        /// <param name="dtAccGroupInfo"></param>
        /// <param name="dtGroupCol"></param>
        /// <param name="MasterGrpID"></param>
        /// <param name="PKAccGrpID"></param>
        /// <param name="AccGrpBalance"></param>
        private void SetChildGroupColumn(DataTable dtAccGroupInfo, DataTable dtGroupCol, Int64 MasterGrpID, Int64 PKAccGrpID,
                                        decimal AccGrpBalance, decimal LastAccGrpBalance)
        {
            try
            {
                string strSign = "";
                DataRow dr = dtGroupCol.NewRow();
                // The row is looked up by PKAccGrpID and copied whole into the new table. If the
                // id is not found, indexing drRow raises, the catch logs it, and that subtree is
                // skipped.
                DataRow[] drRow = dtAccGroupInfo.Select("PKAccGrpID = " + PKAccGrpID);
                dr.ItemArray = drRow[0].ItemArray;
                if (dr["GroupLevel"].ToString() == "0")
                {
                    strSign = "";
                }
                else
                {
                    DataRow[] drRowMaster = dtAccGroupInfo.Select("PKAccGrpID = " + MasterGrpID);

                    // A non-top group keeps its name unless neither its current nor its last-year
                    // balance has the same sign as its master's. For a master at 1000 current and
                    // 800 last year, a child at -200 and -50 gets "Less : ". A child at -200 and
                    // 30 does not, since one matching year is enough.
                    if ((AccGrpBalance >= 0 && SwilConvert.ToDecimal(drRowMaster[0]["AccGrpBalance"]) >= 0) ||
                        (AccGrpBalance < 0 && SwilConvert.ToDecimal(drRowMaster[0]["AccGrpBalance"]) < 0) ||
                        (LastAccGrpBalance >= 0 && SwilConvert.ToDecimal(drRowMaster[0]["LastAccGrpBalance"]) >= 0) ||
                        (LastAccGrpBalance < 0 && SwilConvert.ToDecimal(drRowMaster[0]["LastAccGrpBalance"]) < 0))
                    {
                        strSign = "";
                    }
                    else
                    {
                        strSign = "Less : ";
                    }
                }
                dr["AccountGroup"] = strSign + drRow[0]["AccountGroup"].ToString();
                // Rows are inserted at the shared cursor, so in the new table parents come before
                // their children.
                dtGroupCol.Rows.InsertAt(dr, intGlobalRowPos);
                dtGroupCol.AcceptChanges();
                intGlobalRowPos = intGlobalRowPos + 1;

                MasterGrpID = PKAccGrpID;
                // Children are added in two SchNo-ordered passes: first those whose AccGrpBalance
                // has the same sign as this group's (zero counts as positive), then the
                // opposite-sign ones. Each child sets its own prefix when the recursive call
                // compares it with this group.
                for (int k = 0; k < 2; k++)
                {
                    DataRow[] drChild;
                    if (k == 0)
                    {
                        if (AccGrpBalance >= 0)
                        {
                            drChild = dtAccGroupInfo.Select("MasterGrpID = " + MasterGrpID + " And AccGrpBalance >= 0", "SchNo");
                        }
                        else
                        {
                            drChild = dtAccGroupInfo.Select("MasterGrpID = " + MasterGrpID + " And AccGrpBalance  <  0", "SchNo");
                        }
                    }
                    else
                    {
                        strSign = "Less : ";
                        if (AccGrpBalance >= 0)
                        {
                            drChild = dtAccGroupInfo.Select("MasterGrpID = " + MasterGrpID + " And AccGrpBalance  <  0", "SchNo");
                        }
                        else
                        {
                            drChild = dtAccGroupInfo.Select("MasterGrpID = " + MasterGrpID + " And AccGrpBalance >= 0", "SchNo");
                        }
                    }
                    for (int j = 0; j < drChild.Length; j++)
                    {
                        SetChildGroupColumn(dtAccGroupInfo, dtGroupCol, MasterGrpID, SwilConvert.ToInt64(drChild[j]["PKAccGrpID"]),
                                          SwilConvert.ToDecimal(drChild[j]["AccGrpBalance"]), SwilConvert.ToDecimal(drChild[j]["LastAccGrpBalance"]));
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blAccReports_SetChildGroupColumn");
            }
        }

        /// <summary>
        /// To get the trading details
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <param name="GrpType"></param>
        /// <param name="FYSDate"></param>
        public DataSet blAccTrading(object FromDate, DateTime ToDate, char GrpType, DateTime FYSDate, Int64 FKLocationID, bool LastYearComp)
        {
            // Builds the trading account. blAccGroupTPB with Type 'T' gives the debit side as
            // table 0 and the credit side as table 1. Opening stock goes to the top of the debit
            // side and closing stock to the end of the credit side. The side difference becomes a
            // Gross Profit row on the debit side or a Gross Loss row on the credit side. There is
            // no catch here, so failures reach the caller.
            DataSet dsTradingDt = new DataSet();
            DataTable dtOpStock = new DataTable();

            dsTradingDt = blAccGroupTPB(0, FromDate, ToDate, 'T', true, true, FYSDate, FKLocationID, LastYearComp);

            decimal op1 = new decimal(0.0);
            decimal cl1 = new decimal(0.0);
            decimal openingStockAmt = new decimal(0.0);
            decimal dclcl1 = new decimal(0.0);

            // A DBNull FromDate falls back to the financial-year start FYSDate for the stock
            // query.
            DataTable dtStock = blGetOpClStockDtl((FromDate == DBNull.Value ? FYSDate : FromDate), ToDate, FKLocationID, LastYearComp).Tables[0];

            // The header amount covers only stock rows of the opening-stock group and is rounded,
            // while the unfiltered sums just below decide whether the header appears at all.
            if (dtStock.Compute("Sum(OpStockVal)", "FKAccGrpID=" + gblintOpeningStock).ToString() != "")
            {
                openingStockAmt = SwilConvert.Round(SwilConvert.ToDecimal(dtStock.Compute("Sum(OpStockVal)", "FKAccGrpID=" + gblintOpeningStock)));
            }
            decimal decOpStockAmt = SwilConvert.ToDecimal(dtStock.Compute("Sum(OpStockVal)", "").ToString());
            if (dtStock.Compute("Sum(LastOpStockVal)", "FKAccGrpID=" + gblintOpeningStock).ToString() != "")
            {
                dclcl1 = SwilConvert.Round(SwilConvert.ToDecimal(dtStock.Compute("Sum(LastOpStockVal)", "FKAccGrpID=" + gblintOpeningStock)));
            }
            // decclStockAmt holds the unfiltered sum of LastOpStockVal, the last-year side of the
            // same header test.
            decimal decclStockAmt = SwilConvert.ToDecimal(dtStock.Compute("Sum(LastOpStockVal)", "").ToString());

            int intTableCtr = 0;
            int intStockRowPos = 0;
            // The header goes in at index 0 and the account rows follow from index 1, which keeps
            // the stock block at the top of the debit side.
            if (dtStock.Rows.Count > 0)
            {
                if (decOpStockAmt != 0 || decclStockAmt != 0)
                {
                    DataRow drMain = dsTradingDt.Tables[intTableCtr].NewRow();
                    drMain["GroupLevel"] = 0;
                    drMain["PKAccGrpID"] = gblintOpeningStock;
                    drMain["AccountGroup"] = "Opening Stock Value";
                    drMain["AccGrpBalance"] = openingStockAmt;
                    drMain["LastAccGrpBalance"] = dclcl1;
                    dsTradingDt.Tables[intTableCtr].Rows.InsertAt(drMain, 0);
                    intStockRowPos = 1;
                }
            }

            for (int i = 0; i < dtStock.Rows.Count; i++)
            {
                decimal dec = SwilConvert.ToDecimal(dtStock.Rows[i]["OpStockVal"].ToString());
                decimal dec1 = SwilConvert.ToDecimal(dtStock.Rows[i]["LastOpStockVal"].ToString());
                // A stock account is listed when either year has a value; Balance and LastBalance
                // are columns SetAccountColumn added to both tables.
                if (dec != 0 || dec1 != 0)
                {
                    DataRow dr = dsTradingDt.Tables[intTableCtr].NewRow();
                    dr["GroupLevel"] = -1;
                    dr["PKAccGrpID"] = gblintOpeningStock;
                    dr["AccountID"] = SwilConvert.ToInt64(dtStock.Rows[i]["PKAccountID"]);
                    dr["Account"] = dtStock.Rows[i]["Account"].ToString() + " ( " + dtStock.Rows[i]["StockLocation"].ToString() + " ) ";
                    dr["Balance"] = dec;
                    dr["LastBalance"] = dec1;
                    // Each stock account row goes in just below the header and the stock rows
                    // already placed, so skipped zero rows leave no gap.
                    dsTradingDt.Tables[intTableCtr].Rows.InsertAt(dr, intStockRowPos);
                    intStockRowPos++;
                }
            }

            // Closing stock is stored negated: a closing stock of 3000 is kept as -3000 in the
            // static field and in the Closing Stock Value row. The side totals below take the
            // absolute value of each side's sum.
            if (dtStock.Compute("Sum(CLStockVal)", "FKAccGrpID=" + gblintOpeningStock).ToString() != "")
            {
                GlobalStockValue = new decimal(0.00);
                cl1 = SwilConvert.Round(SwilConvert.ToDecimal(dtStock.Compute("Sum(CLStockVal)", "FKAccGrpID=" + gblintOpeningStock)));
                GlobalStockValue = new decimal(-1.0) * cl1;
            }
            if (dtStock.Compute("Sum(LastCLStockVal)", "FKAccGrpID=" + gblintOpeningStock).ToString() != "")
            {
                LastGlobalStockValue = new decimal(0.00);
                dclcl1 = SwilConvert.Round(SwilConvert.ToDecimal(dtStock.Compute("Sum(LastCLStockVal)", "FKAccGrpID=" + gblintOpeningStock)));
                LastGlobalStockValue = new decimal(-1.0) * dclcl1;
            }

            if (dtStock.Rows.Count > 0)
            {
                if (GlobalStockValue != 0 || LastGlobalStockValue != 0)
                {
                    DataRow drclStock = dsTradingDt.Tables[1].NewRow();
                    drclStock["GroupLevel"] = 0;
                    // The header and the per-account closing stock rows below share the fixed
                    // group id 15 and are appended after the credit-side groups.
                    drclStock["PKAccGrpID"] = 15;
                    drclStock["AccountGroup"] = "Closing Stock Value";
                    drclStock["AccGrpBalance"] = GlobalStockValue;
                    drclStock["LastAccGrpBalance"] = LastGlobalStockValue;
                    dsTradingDt.Tables[1].Rows.Add(drclStock);

                }
            }

            for (int i = 0; i < dtStock.Rows.Count; i++)
            {
                // A row is listed when either closing cell is non-null and at least one of the two
                // values is non-zero; the values are negated as in the header.
                if (dtStock.Rows[i]["ClStockVal"].ToString() != "" || dtStock.Rows[i]["LastClStockVal"].ToString() != "")
                {
                    if (SwilConvert.ToDecimal(dtStock.Rows[i]["ClStockVal"]) != SwilConvert.ToDecimal(0) || SwilConvert.ToDecimal(dtStock.Rows[i]["LastClStockVal"]) != SwilConvert.ToDecimal(0))
                    {
                        DataRow dr = dsTradingDt.Tables[1].NewRow();
                        dr["GroupLevel"] = -1;
                        dr["PKAccGrpID"] = 15;
                        dr["AccountID"] = SwilConvert.ToInt64(dtStock.Rows[i]["PKAccountID"]);
                        dr["Account"] = dtStock.Rows[i]["Account"].ToString() + " ( " + dtStock.Rows[i]["StockLocation"].ToString() + " ) ";
                        dr["Balance"] = -1 * SwilConvert.ToDecimal(dtStock.Rows[i]["ClStockVal"]);
                        dr["LastBalance"] = -1 * SwilConvert.ToDecimal(dtStock.Rows[i]["LastClStockVal"]);
                        dsTradingDt.Tables[1].Rows.Add(dr);
                    }
                }
            }

            // Each side's level-0 AccGrpBalance values are summed and then made absolute, so
            // subgroups and account rows are not counted twice. A debit side summing to -10000 and
            // a credit side summing to 14000 give a gross amount of 4000, a profit.
            decimal debitTotal = Math.Abs(SwilConvert.ToDecimal(dsTradingDt.Tables[0].Compute("Sum(AccGrpBalance)", "GroupLevel = 0")));
            decimal creditTotal = Math.Abs(SwilConvert.ToDecimal(dsTradingDt.Tables[1].Compute("Sum(AccGrpBalance)", "GroupLevel = 0")));
            decimal grossAmt = creditTotal - debitTotal;

            decimal lastDebitTotal = Math.Abs(SwilConvert.ToDecimal(dsTradingDt.Tables[0].Compute("Sum(LastAccGrpBalance)", "GroupLevel = 0")));
            decimal lastCreditTotal = Math.Abs(SwilConvert.ToDecimal(dsTradingDt.Tables[1].Compute("Sum(LastAccGrpBalance)", "GroupLevel = 0")));
            decimal lastGrossAmt = lastCreditTotal - lastDebitTotal;

            GlobalGrossAmt = grossAmt;
            LastGlobalGrossAmt = lastGrossAmt;

            // Both rows can appear when this year and last year differ in sign, each showing zero
            // for the year it does not cover; a loss is made positive before rounding. When both
            // years are zero or more, only the Gross Profit row is added.
            if (GlobalGrossAmt < 0 || LastGlobalGrossAmt < 0)
            {
                DataRow drGross = dsTradingDt.Tables[1].NewRow();
                drGross["GroupLevel"] = 0;
                drGross["PKAccGrpID"] = 28;
                drGross["AccountGroup"] = "Gross Loss:";
                drGross["AccGrpBalance"] = GlobalGrossAmt < 0 ? SwilConvert.Round(SwilConvert.ToDecimal(-1 * GlobalGrossAmt)) : 0;
                drGross["LastAccGrpBalance"] = LastGlobalGrossAmt < 0 ? SwilConvert.Round(SwilConvert.ToDecimal(-1 * LastGlobalGrossAmt)) : 0;
                dsTradingDt.Tables[1].Rows.Add(drGross);
            }

            if (GlobalGrossAmt >= 0 || LastGlobalGrossAmt >= 0)
            {
                DataRow drGross = dsTradingDt.Tables[0].NewRow();
                drGross["GroupLevel"] = 0;
                drGross["PKAccGrpID"] = 28;
                drGross["AccountGroup"] = "Gross Profit:";
                drGross["AccGrpBalance"] = GlobalGrossAmt >= 0 ? SwilConvert.Round(SwilConvert.ToDecimal(GlobalGrossAmt)) : 0;
                drGross["LastAccGrpBalance"] = LastGlobalGrossAmt >= 0 ? SwilConvert.Round(SwilConvert.ToDecimal(LastGlobalGrossAmt)) : 0;
                dsTradingDt.Tables[0].Rows.Add(drGross);
            }

            // SetGrpAccColumn adds the indented names, flags and Dr/Cr amounts to both tables once
            // every extra row is in place.
            dsTradingDt = SetGrpAccColumn(dsTradingDt);
            return dsTradingDt;
        }

        /// <summary>
        /// To get the Profit and loss details
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <param name="GrpType"></param>
        /// <param name="FYSDate"></param>
        public DataSet blAccProfitAndLoss(object FromDate, DateTime ToDate, char GrpType, DateTime FYSDate, Int64 FKLocationID, bool LastYearComp)
        {
            DataSet dsProfitAndLossDt = new DataSet();
            // GrpType goes straight to blAccGroupTPB. blAccBalanceSheet passes 'P', which puts the
            // debit side in table 0 and the credit side in table 1 and skips other-location
            // balances.
            dsProfitAndLossDt = blAccGroupTPB(0, FromDate, ToDate, GrpType, true, true, FYSDate, FKLocationID, LastYearComp);

            DataSet dsTraidingDt = new DataSet();
            // The trading DataSet is not kept. The call matters for its effect on GlobalGrossAmt,
            // LastGlobalGrossAmt and the static stock values, which the rows below read, so it
            // must come before them.
            blAccTrading(FromDate, ToDate, 'T', FYSDate, FKLocationID, LastYearComp);

            // The gross result is carried over as the first row of the side opposite to where
            // trading showed it: a gross loss opens the debit side and a gross profit opens the
            // credit side.
            if (GlobalGrossAmt < 0 || LastGlobalGrossAmt < 0)
            {
                DataRow drGross = dsProfitAndLossDt.Tables[0].NewRow();
                drGross["GroupLevel"] = 0;
                drGross["PKAccGrpID"] = 28;
                drGross["AccountGroup"] = "Gross Loss:";
                drGross["AccGrpBalance"] = GlobalGrossAmt < 0 ? SwilConvert.Round(SwilConvert.ToDecimal(GlobalGrossAmt)) : 0;
                drGross["LastAccGrpBalance"] = LastGlobalGrossAmt < 0 ? SwilConvert.Round(SwilConvert.ToDecimal(LastGlobalGrossAmt)) : 0;
                dsProfitAndLossDt.Tables[0].Rows.InsertAt(drGross, 0);
            }

            if (GlobalGrossAmt >= 0 || LastGlobalGrossAmt >= 0)
            {
                DataRow drGross = dsProfitAndLossDt.Tables[1].NewRow();
                drGross["GroupLevel"] = 0;
                drGross["PKAccGrpID"] = 28;
                drGross["AccountGroup"] = "Gross Profit:";
                drGross["AccGrpBalance"] = GlobalGrossAmt >= 0 ? SwilConvert.Round(SwilConvert.ToDecimal(GlobalGrossAmt)) : 0;
                drGross["LastAccGrpBalance"] = LastGlobalGrossAmt >= 0 ? SwilConvert.Round(SwilConvert.ToDecimal(LastGlobalGrossAmt)) : 0;
                dsProfitAndLossDt.Tables[1].Rows.InsertAt(drGross, 0);
            }

            // Net amounts are taken after the gross rows are inserted, so they include the gross
            // result. As in trading, each side's level-0 sum is made absolute, and the result is
            // kept in GlobalPLAmt and LastGlobalPLAmt for blAccBalanceSheet.
            decimal debitTotal = Math.Abs(SwilConvert.ToDecimal(dsProfitAndLossDt.Tables[0].Compute("Sum(AccGrpBalance)", "GroupLevel=0")));
            decimal creditTotal = Math.Abs(SwilConvert.ToDecimal(dsProfitAndLossDt.Tables[1].Compute("Sum(AccGrpBalance)", "GroupLevel=0")));
            decimal netAmt = creditTotal - debitTotal;
            GlobalPLAmt = netAmt;

            decimal lastDebitTotal = Math.Abs(SwilConvert.ToDecimal(dsProfitAndLossDt.Tables[0].Compute("Sum(LastAccGrpBalance)", "GroupLevel=0")));
            decimal lastCreditTotal = Math.Abs(SwilConvert.ToDecimal(dsProfitAndLossDt.Tables[1].Compute("Sum(LastAccGrpBalance)", "GroupLevel=0")));
            decimal lastNetAmt = lastCreditTotal - lastDebitTotal;
            LastGlobalPLAmt = lastNetAmt;

            // As in trading, a net loss row goes to the credit side and a net profit row to the
            // debit side, and both rows appear when the two years differ in sign.
            if (GlobalPLAmt < 0 || LastGlobalPLAmt < 0)
            {
                DataRow drGross = dsProfitAndLossDt.Tables[1].NewRow();
                drGross["GroupLevel"] = 0;
                drGross["PKAccGrpID"] = 28;
                drGross["AccountGroup"] = "Net Loss:";
                drGross["AccGrpBalance"] = GlobalPLAmt < 0 ? SwilConvert.Round(SwilConvert.ToDecimal(-1 * GlobalPLAmt)) : 0;
                drGross["LastAccGrpBalance"] = LastGlobalPLAmt < 0 ? SwilConvert.Round(SwilConvert.ToDecimal(-1 * LastGlobalPLAmt)) : 0;
                dsProfitAndLossDt.Tables[1].Rows.Add(drGross);
            }

            if (GlobalPLAmt >= 0 || LastGlobalPLAmt >= 0)
            {
                DataRow drGross = dsProfitAndLossDt.Tables[0].NewRow();
                drGross["GroupLevel"] = 0;
                drGross["PKAccGrpID"] = 28;
                drGross["AccountGroup"] = "Net Profit:";
                drGross["AccGrpBalance"] = GlobalPLAmt >= 0 ? SwilConvert.Round(SwilConvert.ToDecimal(-1 * GlobalPLAmt)) : 0;
                drGross["LastAccGrpBalance"] = LastGlobalPLAmt >= 0 ? SwilConvert.Round(SwilConvert.ToDecimal(-1 * LastGlobalPLAmt)) : 0;
                dsProfitAndLossDt.Tables[0].Rows.Add(drGross);
            }
            dsProfitAndLossDt = SetGrpAccColumn(dsProfitAndLossDt);
            return dsProfitAndLossDt;
        }

        /// <summary>
        /// To get the balance sheet details
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="FYSDate"></param>
        /// <param name="BetweenDate"></param>
        public DataSet blAccBalanceSheet(object FromDate, DateTime AsOnDate, DateTime FYSDate, Boolean BetweenDate, Int64 FKLocationID, bool LastYearComp)
        {
            // Builds the balance sheet from blAccGroupTPB with Type 'B', whose table 0 is the
            // credit side and table 1 the debit side. Closing stock is added to table 1, and
            // opening stock to the top of table 0 when BetweenDate is set. The profit and loss
            // result from blAccProfitAndLoss is added as a P&L row.
            DataSet dsBalanceSheetDt = new DataSet();

            DataTable dtOpStock = new DataTable();
            decimal decopst1 = new decimal(0.00);
            decimal decclstk1 = new decimal(0.0);

            dsBalanceSheetDt = blAccGroupTPB(0, FromDate, AsOnDate, 'B', true, BetweenDate, FYSDate, FKLocationID, LastYearComp);

            // FromDate is passed as given, DBNull included, without the FYSDate fallback used by
            // trading.
            dtOpStock = blGetOpClStockDtl(FromDate, AsOnDate, FKLocationID, LastYearComp).Tables[0];

            // Here closing stock is stored as summed, not negated. LastGlobalStockValue is
            // refreshed only with LastYearComp, so otherwise the static field keeps the value of
            // an earlier call.
            if (dtOpStock.Compute("Sum(CLStockVal)", "FKAccGrpID=" + gblintOpeningStock).ToString() != "")
            {
                GlobalStockValue = new decimal(0.00);
                decopst1 = SwilConvert.Round(SwilConvert.ToDecimal(dtOpStock.Compute("Sum(CLStockVal)", "FKAccGrpID=" + gblintOpeningStock)));
                GlobalStockValue = decopst1;
            }
            if (LastYearComp && dtOpStock.Compute("Sum(LastCLStockVal)", "FKAccGrpID=" + gblintOpeningStock).ToString() != "")
            {
                LastGlobalStockValue = new decimal(0.00);
                decclstk1 = SwilConvert.Round(SwilConvert.ToDecimal(dtOpStock.Compute("Sum(LastCLStockVal)", "FKAccGrpID=" + gblintOpeningStock)));
                LastGlobalStockValue = decclstk1;
            }

            // The Closing Stock Value row is appended to table 1 when either year's value is
            // non-zero, followed by one row per stock account with its location in the name;
            // unlike trading, these amounts are not negated.
            if (dtOpStock.Rows.Count > 0)
            {
                if (GlobalStockValue != 0 || LastGlobalStockValue != 0)
                {
                    DataRow drclStock = dsBalanceSheetDt.Tables[1].NewRow();
                    drclStock["GroupLevel"] = 0;
                    drclStock["PKAccGrpID"] = 15;
                    drclStock["AccountGroup"] = "Closing Stock Value";
                    drclStock["AccGrpBalance"] = GlobalStockValue;
                    drclStock["LastAccGrpBalance"] = LastGlobalStockValue;
                    dsBalanceSheetDt.Tables[1].Rows.Add(drclStock);
                }
            }

            for (int i = 0; i < dtOpStock.Rows.Count; i++)
            {
                if (dtOpStock.Rows[i]["ClStockVal"].ToString() != "" || dtOpStock.Rows[i]["LastClStockVal"].ToString() != "")
                {
                    if (SwilConvert.ToDecimal(dtOpStock.Rows[i]["ClStockVal"]) != SwilConvert.ToDecimal(0) || SwilConvert.ToDecimal(dtOpStock.Rows[i]["LastClStockVal"]) != SwilConvert.ToDecimal(0))
                    {
                        DataRow dr = dsBalanceSheetDt.Tables[1].NewRow();
                        dr["PKAccGrpID"] = 15;
                        dr["GroupLevel"] = -1;
                        dr["AccountID"] = SwilConvert.ToInt64(dtOpStock.Rows[i]["PKAccountID"]);
                        dr["Account"] = dtOpStock.Rows[i]["Account"].ToString() + " ( " + dtOpStock.Rows[i]["StockLocation"].ToString() + " ) ";
                        dr["Balance"] = SwilConvert.ToDecimal(dtOpStock.Rows[i]["ClStockVal"]);
                        dr["LastBalance"] = SwilConvert.ToDecimal(dtOpStock.Rows[i]["LastClStockVal"]);
                        dsBalanceSheetDt.Tables[1].Rows.Add(dr);
                    }
                }
            }

            // decOpStockAmt starts from the rounded closing stock and is replaced by the opening
            // stock sum when BetweenDate is set and that sum exists. decclstk1 is reused for the
            // last-year opening stock. Without BetweenDate no opening stock rows are added.
            decimal decOpStockAmt = decopst1;
            int intOpStockRowPos = 0;
            if (BetweenDate)
            {
                if (dtOpStock.Compute("Sum(OpStockVal)", "FKAccGrpID=" + gblintOpeningStock).ToString() != "")
                {
                    decOpStockAmt = SwilConvert.Round(SwilConvert.ToDecimal(dtOpStock.Compute("Sum(OpStockVal)", "FKAccGrpID=" + gblintOpeningStock)));
                }
                if (LastYearComp && dtOpStock.Compute("Sum(LastOpStockVal)", "FKAccGrpID=" + gblintOpeningStock).ToString() != "")
                {
                    decclstk1 = SwilConvert.Round(SwilConvert.ToDecimal(dtOpStock.Compute("Sum(LastOpStockVal)", "FKAccGrpID=" + gblintOpeningStock)));
                }

                if (dtOpStock.Rows.Count > 0)
                {
                    if (decOpStockAmt != 0 || decclstk1 != 0)
                    {
                        DataRow drOpStock = dsBalanceSheetDt.Tables[0].NewRow();
                        drOpStock["GroupLevel"] = 0;
                        drOpStock["PKAccGrpID"] = gblintOpeningStock;
                        drOpStock["AccountGroup"] = "Opening Stock Value";
                        drOpStock["AccGrpBalance"] = decOpStockAmt;
                        drOpStock["LastAccGrpBalance"] = decclstk1;
                        dsBalanceSheetDt.Tables[0].Rows.InsertAt(drOpStock, 0);
                        // Opening stock header and account rows go to the top of table 0 the same
                        // way as in trading.
                        intOpStockRowPos = 1;
                    }
                }

                for (int i = 0; i < dtOpStock.Rows.Count; i++)
                {
                    if ((SwilConvert.ToDecimal(dtOpStock.Rows[i]["OpStockVal"])) != (SwilConvert.ToDecimal(0))
                        || (SwilConvert.ToDecimal(dtOpStock.Rows[i]["LastOpStockVal"])) != (SwilConvert.ToDecimal(0)))
                    {
                        DataRow dr = dsBalanceSheetDt.Tables[0].NewRow();
                        dr["PKAccGrpID"] = gblintOpeningStock;
                        dr["GroupLevel"] = -1;
                        dr["AccountID"] = SwilConvert.ToInt64(dtOpStock.Rows[i]["PKAccountID"]);
                        dr["Account"] = dtOpStock.Rows[i]["Account"].ToString() + " ( " + dtOpStock.Rows[i]["StockLocation"].ToString() + " ) ";
                        dr["Balance"] = SwilConvert.ToDecimal(dtOpStock.Rows[i]["OpStockVal"]);
                        dr["LastBalance"] = SwilConvert.ToDecimal(dtOpStock.Rows[i]["LastOpStockVal"]);
                        dsBalanceSheetDt.Tables[0].Rows.InsertAt(dr, intOpStockRowPos);
                        intOpStockRowPos++;
                    }
                }
            }

            DataSet dsPLDt = new DataSet();
            // Called only for its effect on GlobalPLAmt and LastGlobalPLAmt. It runs blAccTrading,
            // which overwrites GlobalStockValue with the negated closing stock, but the Closing
            // Stock Value row above has already copied the value set here.
            blAccProfitAndLoss(FromDate, AsOnDate, 'P', FYSDate, FKLocationID, LastYearComp);

            // A P&L loss goes to table 1 and a profit, made absolute, to table 0; both rows appear
            // when the two years differ in sign.
            if (GlobalPLAmt < 0 || LastGlobalPLAmt < 0)
            {
                DataRow drGross = dsBalanceSheetDt.Tables[1].NewRow();
                drGross["GroupLevel"] = 0;
                drGross["PKAccGrpID"] = 28;
                drGross["AccountGroup"] = "P&L Loss:";
                drGross["AccGrpBalance"] = GlobalPLAmt < 0 ? SwilConvert.Round(SwilConvert.ToDecimal(GlobalPLAmt)) : 0;
                drGross["LastAccGrpBalance"] = LastGlobalPLAmt < 0 ? SwilConvert.Round(SwilConvert.ToDecimal(LastGlobalPLAmt)) : 0;
                dsBalanceSheetDt.Tables[1].Rows.Add(drGross);
            }

            if (GlobalPLAmt >= 0 || LastGlobalPLAmt >= 0)
            {
                DataRow drGross = dsBalanceSheetDt.Tables[0].NewRow();
                drGross["GroupLevel"] = 0;
                drGross["PKAccGrpID"] = 28;
                drGross["AccountGroup"] = "P&L Profit:";
                drGross["AccGrpBalance"] = GlobalPLAmt >= 0 ? SwilConvert.Round(Math.Abs(SwilConvert.ToDecimal(GlobalPLAmt))) : 0;
                drGross["LastAccGrpBalance"] = LastGlobalPLAmt >= 0 ? SwilConvert.Round(Math.Abs(SwilConvert.ToDecimal(LastGlobalPLAmt))) : 0;
                dsBalanceSheetDt.Tables[0].Rows.Add(drGross);
            }

            dsBalanceSheetDt = SetGrpAccColumn(dsBalanceSheetDt);
            return dsBalanceSheetDt;
        }
        /// <summary>
        /// To get the account  Group information
        /// </summary>
        /// <param name="GroupID"></param>
        /// <param name="FromDate"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="Type"></param>
        /// <param name="FYSDate"></param>
        public DataSet blAccGroupInfoDtl(Int64 GroupID, object FromDate, DateTime AsOnDate, char Type, DateTime FYSDate, Int64 FKLocationID, bool LastYearComp)
        {
            DataSet ds = new DataSet();

            // CheckPrintDtl false keeps every subgroup, and BetweenDate is sent as false, so the
            // result covers all groups under GroupID up to AsOnDate.
            ds = blAccGroupTPB(GroupID, FromDate, AsOnDate, Type, false, false, FYSDate, FKLocationID,LastYearComp);

            ds = SetGrpAccColumn(ds);
            // Merge adds the second side's rows into table 0 so a caller can read both sides from
            // one table; table 1 stays in the DataSet.
            ds.Tables[0].Merge(ds.Tables[1]);
            return ds;
        }

        /// <summary>
        /// To get the group details based on input parameter
        /// </summary>
        /// <param name="GroupID"></param>
        /// <param name="FromDate"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="Type"></param>
        /// <param name="CheckPrintDtl"></param>
        /// <param name="BetweenDate"></param>
        /// <param name="FYSDate"></param>
        /// <returns></returns>
        /// 
        public DataSet blAccGroupTPB(Int64 GroupID, object FromDate, DateTime AsOnDate, char Type, Boolean CheckPrintDtl,
                                     Boolean BetweenDate, DateTime FYSDate, Int64 FKLocationID, bool LastYearComp)
        {
            // Shared builder for trading ('T'), profit and loss ('P'), the balance sheet and group
            // detail. It builds the group tree with current and last-year balances, rolls totals
            // up, drops groups marked not to print and orders the rest with SetGroupColumn.
            // Other-location balances are added for types other than 'T' and 'P'. Each top-level
            // block is then split into a credit and a debit table by sign, and SetAccountColumn
            // fills in account rows.
            DataSet dsExpandInfoDt = new DataSet();
            try
            {
                //to add the fields
                DataTable dtAccGroupInfo = new DataTable();
                dtAccGroupInfo.Columns.Add("GroupLevel", typeof(int));
                dtAccGroupInfo.Columns.Add("MasterGrpID", typeof(Int64));
                dtAccGroupInfo.Columns.Add("PKAccGrpID", typeof(Int64));
                dtAccGroupInfo.Columns.Add("AccountGroup");
                dtAccGroupInfo.Columns.Add("AccGrpBalance", typeof(decimal));
                dtAccGroupInfo.Columns.Add("LastAccGrpBalance", typeof(decimal));
                dtAccGroupInfo.Columns.Add("SchNo", typeof(Int64));
                dtAccGroupInfo.Columns.Add("PrintDtl", typeof(Boolean));
                dtAccGroupInfo.AcceptChanges();

                string[] strPara ={ "AccGrpId", "AccountGroupMaster", "Type", "FromDate", "AsOnDate", "BetweenDate", "FYSDate", "FKLocationID" ,"LastYearComp"};

                object[] objValues ={ GroupID, 0, Type, FromDate, AsOnDate, BetweenDate, FYSDate, FKLocationID,LastYearComp};

                DataTable dtAccGroups = SystemClass.GlobalConnection.GetDataTable("uspGetAccGrpIdWithBal", strPara, objValues);

                for (int i = 0; i < dtAccGroups.Rows.Count; i++)
                {
                    Int64 intMasterGrp = 0;
                    Int64 intpkAccGrp = SwilConvert.ToInt64(dtAccGroups.Rows[i]["PKAccGrpID"]);
                    string AccountGroup = SwilConvert.ToString(dtAccGroups.Rows[i]["AccountGroup"]);
                    decimal decAccGrpBalance = SwilConvert.ToDecimal(dtAccGroups.Rows[i]["Balance"]);
                    decimal decLastAccGrpBalance = SwilConvert.ToDecimal(dtAccGroups.Rows[i]["LastBalance"]);
                    Int64 SchNo = SwilConvert.ToInt64(dtAccGroups.Rows[i]["SchNo"]);
                    // With CheckPrintDtl false every group counts as printable, so the removal
                    // step below finds nothing.
                    Boolean ChildPrintDtl = CheckPrintDtl ? SwilConvert.ToBoolean(dtAccGroups.Rows[i]["PrintDtl"]) : true;
                    createchildBalanceSheet(dtAccGroupInfo, intMasterGrp, intpkAccGrp, AccountGroup, decAccGrpBalance, decLastAccGrpBalance, 0, Type,
                                                    FromDate, AsOnDate, 0, BetweenDate, FYSDate, FKLocationID, SchNo, ChildPrintDtl, LastYearComp, CheckPrintDtl);
                }
                // Cleared after the recursive build so SetGroupColumn starts its own insertions at
                // index 0.
                intGlobalRowPos = 0;
                //Replace Total at Root
                dtAccGroupInfo = FillChildToalInTrial(dtAccGroupInfo);
                {

                    // Subgroups whose PrintDtl is false are removed after the roll-up, so their
                    // amounts stay in the parent's total while their rows disappear. Any subgroups
                    // below them are also dropped, because SetGroupColumn can no longer reach
                    // them. Level-0 groups are always kept.
                    DataRow[] drarry = dtAccGroupInfo.Select("PrintDtl=0 And GroupLevel>0");
                    if (drarry.Length > 0)
                    {
                        foreach (DataRow dr in drarry)
                        {
                            dtAccGroupInfo.Rows.Remove(dr);
                        }
                    }
                    // PrintDtl is dropped before SetGroupColumn clones the table, so the output
                    // tables do not carry it.
                    dtAccGroupInfo.Columns.Remove("PrintDtl");
                    dtAccGroupInfo = SetGroupColumn(dtAccGroupInfo);

                    // Other-location rows are appended as level-0 rows with master 0, carrying
                    // both Balance and LYBalance, only for types other than 'P' and 'T'.
                    switch (Type)
                    {
                        case 'P':
                            //do nothing
                            break;
                        case 'T':
                            //do nothing
                            break;
                        default:
                            DataTable dtOtherLocBal = GetOtherLocationBal(GroupID, 0, Type, FromDate, AsOnDate, FYSDate, FKLocationID, false, LastYearComp);
                            if (dtOtherLocBal != null && dtOtherLocBal.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtOtherLocBal.Rows)
                                {
                                    if (SwilConvert.ToDecimal(dr["Balance"]) != 0)
                                    {
                                        DataRow newdr = dtAccGroupInfo.NewRow();
                                        newdr["GroupLevel"] = 0;
                                        newdr["MasterGrpID"] = 0;
                                        newdr["PKAccGrpID"] = dr["PKAccGrpID"];
                                        newdr["AccountGroup"] = dr["AccountGroup"];
                                        newdr["AccGrpBalance"] = SwilConvert.ToDecimal(dr["Balance"]);
                                        newdr["LastAccGrpBalance"] = SwilConvert.ToDecimal(dr["LYBalance"]);
                                        dtAccGroupInfo.Rows.Add(newdr);
                                    }
                                }
                            }
                            break;
                    }

                    DataTable dtCredit = dtAccGroupInfo.Clone();
                    DataTable dtDebit = dtAccGroupInfo.Clone();
                    {
                        // Splits the table into blocks, each a level-0 row plus all rows after it
                        // up to the next row whose MasterGrpID is 0. A block goes to dtCredit when
                        // its current balance is zero or more, or, with LastYearComp, when its
                        // last-year balance is. It goes to dtDebit when its current balance is
                        // negative, or, with LastYearComp, its last-year balance is, so a block
                        // can land in both. Level-0 rows with a null AccGrpBalance and non-root
                        // rows just advance the index.
                        for (int i = 0; i < dtAccGroupInfo.Rows.Count; )
                        {
                            int intCurrPos = i;

                            if (dtAccGroupInfo.Rows[i]["GroupLevel"].ToString() == "0")
                            {
                                Int64 intPrimayGroupPKAccGroupID = SwilConvert.ToInt64(dtAccGroupInfo.Rows[i]["PKAccGrpID"]);

                                if (dtAccGroupInfo.Rows[i]["AccGrpBalance"].ToString() != "")
                                {
                                    if (SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["AccGrpBalance"]) >= 0)
                                    {
                                        do
                                        {
                                            dtCredit.Rows.Add(dtAccGroupInfo.Rows[i].ItemArray);
                                            dtCredit.AcceptChanges();
                                            i++;
                                            if (i == dtAccGroupInfo.Rows.Count) break;
                                        } while (SwilConvert.ToInt64(dtAccGroupInfo.Rows[i]["MasterGrpID"]) != 0);
                                    }
                                    else if (LastYearComp && SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["LastAccGrpBalance"]) >= 0)
                                    {
                                        do
                                        {
                                            dtCredit.Rows.Add(dtAccGroupInfo.Rows[i].ItemArray);
                                            dtCredit.AcceptChanges();
                                            i++;
                                            if (i == dtAccGroupInfo.Rows.Count) break;
                                        } while (SwilConvert.ToInt64(dtAccGroupInfo.Rows[i]["MasterGrpID"]) != 0);
                                    }
                                    else
                                    {
                                        i++;
                                    }

                                    // The index returns to the block start so the debit test sees
                                    // the same block. When the debit test fails, the index
                                    // advances one row and the following non-root rows are stepped
                                    // over one at a time.
                                    i = intCurrPos;
                                    if (SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["AccGrpBalance"]) < 0)
                                    {
                                        do
                                        {
                                            dtDebit.Rows.Add(dtAccGroupInfo.Rows[i].ItemArray);
                                            dtDebit.AcceptChanges();
                                            i++;
                                            if (i == dtAccGroupInfo.Rows.Count) break;
                                        } while (SwilConvert.ToInt64(dtAccGroupInfo.Rows[i]["MasterGrpID"]) != 0);
                                    }
                                    else if (LastYearComp && SwilConvert.ToDecimal(dtAccGroupInfo.Rows[i]["LastAccGrpBalance"]) < 0)
                                    {
                                        do
                                        {
                                            dtDebit.Rows.Add(dtAccGroupInfo.Rows[i].ItemArray);
                                            dtDebit.AcceptChanges();
                                            i++;
                                            if (i == dtAccGroupInfo.Rows.Count) break;
                                        } while (SwilConvert.ToInt64(dtAccGroupInfo.Rows[i]["MasterGrpID"]) != 0);
                                    }
                                    else
                                    {
                                        i++;
                                    }
                                }
                                else
                                {
                                    i++;
                                }
                            }
                            else
                            {
                                i++;
                            }
                        }

                        // Each side then keeps only amounts of its own sign. For a block at 500
                        // current and -200 last year with LastYearComp, dtCredit keeps 500 with
                        // last year set to 0. dtDebit keeps -200 for last year with the current
                        // amount set to 0.
                        drarry = dtCredit.Select("LastAccGrpBalance<0 or AccGrpBalance<0");
                        foreach (DataRow dr in drarry)
                        {
                            if (SwilConvert.ToDecimal(dr["LastAccGrpBalance"]) < 0)
                            {
                                dr["LastAccGrpBalance"] = 0;
                            }
                            else
                            {
                                dr["AccGrpBalance"] = 0;
                            }
                        }

                        drarry = dtDebit.Select("LastAccGrpBalance>0 or AccGrpBalance>0");
                        foreach (DataRow dr in drarry)
                        {
                            if (SwilConvert.ToDecimal(dr["LastAccGrpBalance"]) > 0)
                            {
                                dr["LastAccGrpBalance"] = 0;
                            }
                            else
                            {
                                dr["AccGrpBalance"] = 0;
                            }
                        }
                        // Table order depends on Type: 'T' and 'P' return the debit side first,
                        // any other type the credit side first. SetAccountColumn and the callers
                        // pick the tables by this position.
                        if (Type == 'T')
                        {
                            dsExpandInfoDt.Tables.Add(dtDebit);
                            dsExpandInfoDt.Tables.Add(dtCredit);
                        }
                        else if (Type == 'P')
                        {
                            dsExpandInfoDt.Tables.Add(dtDebit);
                            dsExpandInfoDt.Tables.Add(dtCredit);
                        }
                        else
                        {
                            dsExpandInfoDt.Tables.Add(dtCredit);
                            dsExpandInfoDt.Tables.Add(dtDebit);
                        }
                        dsExpandInfoDt = SetAccountColumn(dsExpandInfoDt, FromDate, AsOnDate, Type, CheckPrintDtl, BetweenDate, FYSDate, FKLocationID, LastYearComp);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blAccReports_blAccGroupTPB");
            }

            return dsExpandInfoDt;
        }


        /// <summary>
        /// To Add the column to show the account under the group
        /// </summary>
        /// <param name="dsAccGroupInfo"></param>
        /// <param name="FromDate"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="Type"></param>
        /// <param name="CheckPrintDtl"></param>
        /// <param name="BetweenDate"></param>
        /// <param name="FYSDate"></param>
        private DataSet SetAccountColumn(DataSet dsAccGroupInfo, object FromDate, DateTime AsOnDate, char Type, Boolean CheckPrintDtl,
                                         Boolean BetweenDate, DateTime FYSDate, Int64 FKLocationID, bool LastYearComp)
        {
            try
            {
                // The sign rules below depend on the table index j, not on a table's contents. In
                // each table the accounts under a group are listed in two passes, the second
                // marked "Less : ". uspAccGroupInfo is queried once per table with the same
                // parameters.
                for (int j = 0; j < 2; j++)
                {
                    // dtTemp is the DataSet's own table, so columns and rows added or removed
                    // through it change the returned DataSet directly. That includes the pruning
                    // DeleteTrialBalUnWantedCol does at the end of each pass.
                    DataTable dtTemp = dsAccGroupInfo.Tables[j];

                    //to get the account under the group
                    string[] strPara ={ "FromDate", "AsOnDate", "Type", "CheckPrintDtl", "BetweenDate", "FYSDate", "FKLocationID","LastYearComp" };

                    object[] objValues ={ FromDate, AsOnDate, Type, CheckPrintDtl, BetweenDate, FYSDate, FKLocationID, LastYearComp };

                    DataTable dtAccList;
                    dtAccList = SystemClass.GlobalConnection.GetDataTable("uspAccGroupInfo", strPara, objValues);
                    //to add the field

                    dtTemp.Columns.Add("AccountID");
                    dtTemp.Columns.Add("Account");
                    dtTemp.Columns.Add("Balance", typeof(decimal));
                    dtTemp.Columns.Add("LastBalance", typeof(decimal));
                    dtTemp.Columns.Add("FKAccGrpID", typeof(Int64));
                    dtTemp.AcceptChanges();

                    int intRowPos = dtTemp.Rows.Count;
                    int intChildPos = 0;
                    // to Get the Account number from the account group
                    DataTable dtTemp1 = dtTemp.Copy();
                    decimal decGrpBalance = new decimal(0.00);
                    decimal decGrpLastGrpBalance = new decimal(0.00);
                    string strSign = "";
                    string strGrpID = "";
                    DataRow[] drRowAccList;

                    //Child GrpID - MastGroupID
                    for (int i = 0; i < intRowPos; i++)
                    {
                        int intChildRowPos = 1;

                        decGrpBalance = SwilConvert.ToDecimal(dtTemp1.Rows[i]["AccGrpBalance"]);
                        decGrpLastGrpBalance = SwilConvert.ToDecimal(dtTemp1.Rows[i]["LastAccGrpBalance"]);
                        strGrpID = dtTemp1.Rows[i]["PKAccGrpID"].ToString();
                        // Groups with id -1 get no account rows.
                        if (strGrpID != "-1")
                        {
                            strSign = "";
                            //get the dr and cr bal both both attirbute of account group
                            for (int z = 0; z < 2; z++)
                            {
                                if (j == 0)
                                {
                                    // to add the current amount in income* credit amount in income
                                    if (z == 0)
                                    {
                                        // For table 0, when the group's current and last-year
                                        // balances are both zero or more, accounts with a credit
                                        // excess in either year come first and debit-excess
                                        // accounts follow as "Less : ". If either group balance is
                                        // negative, the order is reversed. Accounts are sorted by
                                        // name within each pass.
                                        if (decGrpBalance >= 0 && decGrpLastGrpBalance >= 0)
                                        {
                                            drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID + " And ((Credit - Debit) > 0 OR (LYCredit - LYDebit) > 0)", "Account");
                                        }
                                        else
                                        {
                                            drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID + " And ((Debit - Credit) > 0 OR (LYDebit - LYCredit) > 0)", "Account");
                                        }
                                    }
                                    // to add the debit  amount in income*credit amount in income
                                    else
                                    {
                                        strSign = "Less : ";
                                        if (decGrpBalance >= 0 && decGrpLastGrpBalance >= 0)
                                        {
                                            drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID + " And ((Debit - Credit) > 0 or (LYDebit - LYCredit) > 0)", "Account");
                                        }
                                        else
                                        {
                                            drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID + " And ((Credit - Debit) > 0 Or (LYCredit - LYDebit) > 0)", "Account");
                                        }
                                    }
                                }
                                //to take the amount in expense
                                else
                                {// to add the credit amount in expense* debit amount in expense
                                    if (z == 0)
                                    {
                                        // For table 1 the rule is mirrored: when both group
                                        // balances are zero or less, debit-excess accounts come
                                        // first and credit-excess ones follow as "Less : ";
                                        // otherwise credit-excess accounts lead.
                                        if (decGrpBalance <= 0 && decGrpLastGrpBalance <= 0)
                                        {
                                            drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID + " And ((Debit - Credit) > 0 OR (LYDebit - LYCredit) > 0)", "Account");
                                        }
                                        else
                                        {
                                            drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID + " And ((Credit - Debit) > 0 or (LYCredit - LYDebit) > 0)", "Account");
                                        }
                                    }
                                    // to add the debit amount in expense*credit amount in income
                                    else
                                    {
                                        strSign = "Less : ";
                                        if (decGrpBalance <= 0 && decGrpLastGrpBalance <= 0)
                                        {
                                            drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID + " And ((Credit - Debit) > 0 or (LYCredit - LYDebit) > 0)", "Account");
                                        }
                                        else
                                        {
                                            drRowAccList = dtAccList.Select(" PKAccGrpID = " + strGrpID + " And ((Debit - Credit) > 0 or (LYDebit - LYCredit) > 0)", "Account");
                                        }
                                    }
                                }

                                for (int k = 0; k < drRowAccList.Length; k++)
                                {
                                    decimal decAccBalance = new decimal(0.00);
                                    decimal decLastAccBalance = new decimal(0.00);
                                    DataRow dr = dtAccList.NewRow();
                                    dr.ItemArray = drRowAccList[k].ItemArray;

                                    DataRow newdr = dtTemp.NewRow();
                                    newdr["GroupLevel"] = -1;
                                    newdr["AccountID"] = dr["PKAccountID"];
                                    newdr["Account"] = SwilConvert.ToString(strSign + dr["Account"]);
                                    newdr["Balance"] = 0.00;
                                    newdr["LastBalance"] = 0.00;
                                    // FKAccGrpID records the owning group on the account row,
                                    // whose PKAccGrpID stays null.
                                    newdr["FKAccGrpID"] = SwilConvert.ToInt64(strGrpID);

                                    intChildPos = GetGroupPos(dtTemp, 2, strGrpID);

                                    // An account's current Balance is Credit minus Debit, set only
                                    // when both cells are non-null and its group's current
                                    // AccGrpBalance is non-zero. The last-year balance follows the
                                    // same rule with LYCredit, LYDebit and LastAccGrpBalance, and
                                    // only with LastYearComp. An account with Credit 400 and Debit
                                    // 150 under a non-zero group gets 250.
                                    if (dr["Debit"].ToString() != "" && dr["Credit"].ToString() != "" && (SwilConvert.ToDecimal(dtTemp.Rows[intChildPos]["AccGrpBalance"]) != 0))
                                    {
                                        decAccBalance = SwilConvert.ToDecimal(dr["Credit"]) - SwilConvert.ToDecimal(dr["Debit"]);
                                        newdr["Balance"] = decAccBalance;
                                    }
                                    if (LastYearComp && dr["LYDebit"].ToString() != "" && dr["LYCredit"].ToString() != "" && (SwilConvert.ToDecimal(dtTemp.Rows[intChildPos]["LastAccGrpBalance"]) != 0))
                                    {
                                        decLastAccBalance = SwilConvert.ToDecimal(dr["LYCredit"]) - SwilConvert.ToDecimal(dr["LYDebit"]);
                                        newdr["LastBalance"] = decLastAccBalance;
                                    }
                                

                                    // An account row is inserted only when one of its two balances
                                    // is non-zero, at the group's current position plus the count
                                    // of accounts already placed under it.
                                    if (decAccBalance != 0 || decLastAccBalance != 0)
                                    {
                                        intChildPos = GetGroupPos(dtTemp, 2, strGrpID);
                                        intChildPos = intChildPos + intChildRowPos;
                                        dtTemp.Rows.InsertAt(newdr, intChildPos);
                                        intChildRowPos++;
                                    }
                                    if (strSign.Length > 0)
                                    {
                                        strSign = "            ";
                                    }
                                }
                                if (strSign != "") { strSign = ""; }
                            }
                        }
                    }
                    //delete unwanted columns
                    dtTemp = DeleteTrialBalUnWantedCol(dtTemp, dtAccList);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blAccReports_SetAccountColumn");
            }
            return dsAccGroupInfo;
        }


        /// <summary>
        /// This Function returns the position of the row in datatable
        /// </summary>
        /// <param name="dtMain"></param>
        /// <param name="intColNo"></param>
        /// <param name="strGroupID"></param>
        /// <returns></returns>
        private int GetGroupPos(DataTable dtMain, int intColNo, string strGroupID)
        {
            // Linear scan comparing the text of column intColNo with strGroupID; it returns the
            // first matching index, or -1 when none matches. Every caller passes 2, which is
            // PKAccGrpID in the tables built here, and account rows with a null PKAccGrpID never
            // match a numeric id.
            for (int i = 0; i < dtMain.Rows.Count; i++)
            {
                if (dtMain.Rows[i][intColNo].ToString() == strGroupID)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// To Add the Group Column for Trading , Profit and Loss and Balance Sheet
        /// </summary>
        /// <param name="dsGrpAcc"></param>
        private DataSet SetGrpAccColumn(DataSet dsGrpAcc)
        {
            try
            {
                // Adds display columns to both tables. Level-0 groups put their absolute balances
                // in GrpAccBalance and LastGrpAccBalance, other groups in GrpAccDtlBal and
                // LastGrpAccDtlBal, and accounts use Balance and LastBalance the same way. Each
                // amount is labelled Dr when negative and Cr otherwise, so a zero shows as Cr.
                for (int k = 0; k < 2; k++)
                {
                    DataTable dtGrpAccs = dsGrpAcc.Tables[k];
                    dtGrpAccs.Columns.Add("GrpAccID", typeof(Int64));
                    dtGrpAccs.Columns.Add("GrpAccName", typeof(string));
                    dtGrpAccs.Columns.Add("GrpAccDtlBal", typeof(decimal));
                    dtGrpAccs.Columns.Add("GrpAccBalance", typeof(decimal));
                    dtGrpAccs.Columns.Add("GrpAccBalType", typeof(string));
                    dtGrpAccs.Columns.Add("LastGrpAccBalance", typeof(decimal));
                    dtGrpAccs.Columns.Add("LastGrpAccBalType", typeof(string));
                    dtGrpAccs.Columns.Add("LastGrpAccDtlBal", typeof(decimal));
                    dtGrpAccs.Columns.Add("GrpAccFlag", typeof(string));
                    dtGrpAccs.AcceptChanges();
                    for (int i = 0; i < dtGrpAccs.Rows.Count; i++)
                    {
                        int intCurrLevel = SwilConvert.ToInt32(dtGrpAccs.Rows[i]["GroupLevel"]);
                        if (intCurrLevel == 0)
                        {
                            dtGrpAccs.Rows[i]["GrpAccName"] = SpaceAdd(0) + dtGrpAccs.Rows[i]["AccountGroup"];
                            dtGrpAccs.Rows[i]["GrpAccID"] = dtGrpAccs.Rows[i]["PKAccGrpID"];
                            dtGrpAccs.Rows[i]["GrpAccFlag"] = "Grp" + intCurrLevel.ToString();
                            decimal decAmt = SwilConvert.ToDecimal(dtGrpAccs.Rows[i]["AccGrpBalance"]);
                            if (decAmt < 0)
                            {
                                dtGrpAccs.Rows[i]["GrpAccBalance"] = Math.Abs(decAmt);
                                dtGrpAccs.Rows[i]["GrpAccBalType"] = "Dr";
                            }
                            else
                            {
                                dtGrpAccs.Rows[i]["GrpAccBalance"] = Math.Abs(decAmt);
                                dtGrpAccs.Rows[i]["GrpAccBalType"] = "Cr";
                            }

                            decimal decAmt1 = SwilConvert.ToDecimal(dtGrpAccs.Rows[i]["LastAccGrpBalance"]);
                            if (decAmt1 < 0)
                            {
                                dtGrpAccs.Rows[i]["LastGrpAccBalance"] = Math.Abs(decAmt1);
                                dtGrpAccs.Rows[i]["LastGrpAccBalType"] = "Dr";
                            }
                            else
                            {
                                dtGrpAccs.Rows[i]["LastGrpAccBalance"] = Math.Abs(decAmt1);
                                dtGrpAccs.Rows[i]["LastGrpAccBalType"] = "Cr";
                            }
                        }
                        else if (intCurrLevel == -1)
                        {
                            // Accounts are indented (deepest level + 1) * 3 spaces and groups
                            // level * 3. With a deepest level of 2, a level-1 group starts after 3
                            // spaces and every account after 9.
                            DataRow[] drMaxLevel = dtGrpAccs.Select("GroupLevel = max(GroupLevel)");

                            int intLevel = 0;
                            intLevel = SwilConvert.ToInt32(drMaxLevel[0]["GroupLevel"]);

                            dtGrpAccs.Rows[i]["GrpAccName"] = SpaceAdd((intLevel + 1) * 3) + dtGrpAccs.Rows[i]["Account"];
                            dtGrpAccs.Rows[i]["GrpAccID"] = dtGrpAccs.Rows[i]["AccountID"];
                            dtGrpAccs.Rows[i]["GrpAccFlag"] = "Acc";
                            decimal decAmt = SwilConvert.ToDecimal(dtGrpAccs.Rows[i]["Balance"]);
                            if (decAmt < SwilConvert.ToDecimal(0))
                            {
                                dtGrpAccs.Rows[i]["GrpAccDtlBal"] = Math.Abs(decAmt);
                                dtGrpAccs.Rows[i]["GrpAccBalType"] = "Dr";
                            }
                            else
                            {
                                dtGrpAccs.Rows[i]["GrpAccDtlBal"] = Math.Abs(decAmt);
                                dtGrpAccs.Rows[i]["GrpAccBalType"] = "Cr";
                            }

                            decimal decAmt1 = SwilConvert.ToDecimal(dtGrpAccs.Rows[i]["LastBalance"]);
                            if (decAmt1 < SwilConvert.ToDecimal(0))
                            {
                                dtGrpAccs.Rows[i]["LastGrpAccDtlBal"] = Math.Abs(decAmt1);
                                dtGrpAccs.Rows[i]["LastGrpAccBalType"] = "Dr";
                            }
                            else
                            {
                                dtGrpAccs.Rows[i]["LastGrpAccDtlBal"] = Math.Abs(decAmt1);
                                dtGrpAccs.Rows[i]["LastGrpAccBalType"] = "Cr";
                            }
                        }
                        else
                        {
                            dtGrpAccs.Rows[i]["GrpAccName"] = SpaceAdd(intCurrLevel * 3) + dtGrpAccs.Rows[i]["AccountGroup"];
                            dtGrpAccs.Rows[i]["GrpAccID"] = dtGrpAccs.Rows[i]["PKAccGrpID"];
                            dtGrpAccs.Rows[i]["GrpAccFlag"] = "Grp" + intCurrLevel.ToString();
                            decimal decAmt = SwilConvert.ToDecimal(dtGrpAccs.Rows[i]["AccGrpBalance"]);
                            if (decAmt < SwilConvert.ToDecimal(0))
                            {
                                dtGrpAccs.Rows[i]["GrpAccDtlBal"] = Math.Abs(decAmt);
                                dtGrpAccs.Rows[i]["GrpAccBalType"] = "Dr";
                            }
                            else
                            {
                                dtGrpAccs.Rows[i]["GrpAccDtlBal"] = Math.Abs(decAmt);
                                dtGrpAccs.Rows[i]["GrpAccBalType"] = "Cr";
                            }
                            decimal decAmt1 = SwilConvert.ToDecimal(dtGrpAccs.Rows[i]["LastAccGrpBalance"]);
                            if (decAmt1 < SwilConvert.ToDecimal(0))
                            {
                                dtGrpAccs.Rows[i]["LastGrpAccDtlBal"] = Math.Abs(decAmt1);
                                dtGrpAccs.Rows[i]["LastGrpAccBalType"] = "Dr";
                            }
                            else
                            {
                                dtGrpAccs.Rows[i]["LastGrpAccDtlBal"] = Math.Abs(decAmt1);
                                dtGrpAccs.Rows[i]["LastGrpAccBalType"] = "Cr";
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blAccReports_SetGrpAccColumn");
            }
            return dsGrpAcc;
        }
        /// <summary>
        /// This Function adds blank space in string
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        private string SpaceAdd(int count)
        {
            // Builds a string of count spaces by repeated concatenation; a count of zero or less
            // gives no spaces at all.
            string strSpaceAdd = "";
            for (int j = 0; j < count; j++)
            {
                strSpaceAdd = strSpaceAdd + " ";
            }
            return strSpaceAdd;
        }

        /// <summary>
        /// This Function fills other Location Bal Ac
        /// </summary>
        /// <param name="AccGrpID"></param>
        /// <param name="PKAccGrpID"></param>
        /// <param name="Type"></param>
        /// <param name="FYSDate"></param>
        private DataTable GetOtherLocationBal(Int64 AccGrpID, Int64 PKAccGrpID, char Type, object FromDate, DateTime AsOnDate, DateTime FYSDate,
                                                Int64 FKLocationID, Boolean IsTranSummary, bool LastYearComp)
        {
            // Wrapper over uspGetOtherLocBal. With IsTranSummary true the callers read OpeningBal,
            // Debit, Credit and ClosingBal from the result, otherwise Balance and LYBalance. It
            // has no catch of its own, so a failure goes to the calling method's handler.
            DataTable dtOtherBal = new DataTable();
            string[] strParaOL ={ "AccGrpId", "AccountGroupMaster", "FromDate", "AsOnDate", "FYSDate", "FKLocationID", "IsTranSummary", "LastYearComp" ,"Type"};

            object[] objValuesOL ={ AccGrpID, PKAccGrpID, FromDate, AsOnDate, FYSDate, FKLocationID, IsTranSummary, LastYearComp ,Type};

            dtOtherBal = SystemClass.GlobalConnection.GetDataTable("uspGetOtherLocBal", strParaOL, objValuesOL);

            return dtOtherBal;
        }
        /// <summary>
        /// To create the account group child
        /// </summary>
        /// <param name="dtAccGroupInfo"></param>
        /// <param name="MasterGrpID"></param>
        /// <param name="PKAccGrpID"></param>
        /// <param name="AccountGroup"></param>
        /// <param name="AccGrpBalance"></param>
        /// <param name="GroupID"></param>
        /// <param name="Type"></param>
        /// <param name="FromDate"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="GrpLevel"></param>
        /// <param name="FYSDate"></param>
        private void createchildBalanceSheet(DataTable dtAccGroupInfo, Int64 MasterGrpID, Int64 PKAccGrpID, string AccountGroup,
                                     decimal AccGrpBalance, decimal LastAccGrpBalance, Int64 GroupID, char Type, object FromDate, DateTime AsOnDate, int GrpLevel, Boolean BetweenDate,
                                     DateTime FYSDate, Int64 FKLocationID, Int64 SchNo, Boolean PrintDtl, bool LastYearComp, Boolean CheckPrintDtl)
        {
            try
            {
                // Same depth-first layout as CreateGroupChild, also carrying the last-year
                // balance, SchNo and PrintDtl. Each child's PrintDtl comes from its own procedure
                // row when CheckPrintDtl is set and is true otherwise. A child is inserted
                // whatever its parent's flag, and blAccGroupTPB removes flagged rows afterwards.
                DataRow drMain = dtAccGroupInfo.NewRow();
                drMain["GroupLevel"] = GrpLevel;
                drMain["MasterGrpID"] = MasterGrpID;
                drMain["PKAccGrpID"] = PKAccGrpID;
                drMain["AccountGroup"] = AccountGroup;
                drMain["AccGrpBalance"] = AccGrpBalance;
                drMain["LastAccGrpBalance"] = LastAccGrpBalance;
                drMain["SchNo"] = SchNo;
                drMain["PrintDtl"] = PrintDtl;
                MasterGrpID = PKAccGrpID;

                dtAccGroupInfo.Rows.InsertAt(drMain, intGlobalRowPos);
                dtAccGroupInfo.AcceptChanges();

                GrpLevel = GrpLevel + 1;
                intGlobalRowPos = intGlobalRowPos + 1;

                string[] strPara = { "AccGrpId", "AccountGroupMaster", "Type", "FromDate", "AsOnDate", "BetweenDate", "FYSDate", "FKLocationID","LastYearComp" };

                // BetweenDate and LastYearComp are passed down unchanged, so every level of the
                // tree is queried with the same period settings as the top.
                object[] objValues = { 0, PKAccGrpID, Type, FromDate, AsOnDate, BetweenDate, FYSDate, FKLocationID,LastYearComp };

                DataTable dtAccGroups = SystemClass.GlobalConnection.GetDataTable("uspGetAccGrpIdWithBal", strPara, objValues);

                
                foreach (DataRow dr in dtAccGroups.Rows)
                {
                    createchildBalanceSheet(dtAccGroupInfo, MasterGrpID, SwilConvert.ToInt64(dr["PKAccGrpID"]),dr["AccountGroup"].ToString(),
                                    SwilConvert.ToDecimal(dr["Balance"]), SwilConvert.ToDecimal(dr["LastBalance"]), 0, Type,
                                     FromDate, AsOnDate, GrpLevel, BetweenDate, FYSDate, FKLocationID, SwilConvert.ToInt64(dr["SchNo"]),
                                     CheckPrintDtl ? SwilConvert.ToBoolean(dr["PrintDtl"]) : true, LastYearComp, CheckPrintDtl);
                }
            }
            catch (Exception ex)
            {
                // A failure in one subtree is logged here and the parent's loop continues with the
                // next sibling, leaving that subtree partly built.
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blAccReports_createchildBalanceSheet");
            }
        }

        #region Stock Detail
        /// <summary>
        /// To get the open and close stock value based on location
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="FKLocationID"></param>
        /// <param name="LastYearComp"></param>
        public DataSet blGetOpClStockDtl(object FromDate, DateTime AsOnDate, Int64 FKLocationID, bool LastYearComp)
        {
            // Returns the opening and closing stock detail per stock account and location. Callers
            // read OpStockVal, CLStockVal, LastOpStockVal, LastCLStockVal, FKAccGrpID,
            // PKAccountID, Account, StockLocation and FKLocationID from its first table.
            DataSet dsOpnClStkDtl = new DataSet();

            string[] strParaOL ={ "FromDate", "ToDate", "FKLocationID", "LastYearComp" };

            object[] objValuesOL ={ FromDate, AsOnDate, FKLocationID, LastYearComp };

            dsOpnClStkDtl = SystemClass.GlobalConnection.GetDataSet("uspGetOpClStock_Dtl", strParaOL, objValuesOL);

            return dsOpnClStkDtl;
        }
        /// <summary>
        /// Overload that sends the same procedure only FromDate, ToDate and FKLocationID, with no
        /// LastYearComp parameter.
        /// </summary>
        public DataSet blGetOpClStockDtl(object FromDate, DateTime AsOnDate, Int64 FKLocationID)
        {
            DataSet dsOpnClStkDtl = new DataSet();

            string[] strParaOL ={ "FromDate", "ToDate", "FKLocationID" };

            object[] objValuesOL ={ FromDate, AsOnDate, FKLocationID };

            dsOpnClStkDtl = SystemClass.GlobalConnection.GetDataSet("uspGetOpClStock_Dtl", strParaOL, objValuesOL);

            return dsOpnClStkDtl;
        }
        public DataSet blGetStockAc()
        {
            // Returns the result of uspGetStockAc as it comes; no parameters are sent.
            return SystemClass.GlobalConnection.GetDataSet("uspGetStockAc");
        }

        /// <summary>
        /// To get CLosing Stock
        /// </summary>
        /// <param name="AsOnDate"></param>
        /// <param name="FKLocationID"></param>
        /// <returns></returns>
        public DataSet blAccClosingStockValuedtl(DateTime AsOnDate, Int64 FKLocationID)
        {
            // AsOnDate is moved forward one day before it is sent, and RateFlag comes from the
            // base-class value gblstrStockValCalcOn.
            string[] strParaOL ={ "AsOnDate", "RateFlag" ,"FKLocationID" };
            object[] objValuesOL ={ AsOnDate.AddDays(1), gblstrStockValCalcOn ,FKLocationID};
            return SystemClass.GlobalConnection.GetDataSet("uspCloseingStockDtl", strParaOL, objValuesOL);
        }

        /// <summary>
        /// To get CLosing Stock TAX WISE
        /// </summary>
        /// <param name="AsOnDate"></param>
        /// <param name="FKLocationID"></param>
        /// <returns></returns>
        public DataSet blAccClosingStockTaxWsValuedtl(DateTime AsOnDate, Int64 FKLocationID)
        {
            string[] strParaOL ={ "AsOnDate", "RateFlag" ,"FKLocationID"};
            // Same parameters as blAccClosingStockValuedtl, including the one-day shift, sent to
            // the tax-wise procedure.
            object[] objValuesOL ={ AsOnDate.AddDays(1), gblstrStockValCalcOn,FKLocationID };
            return SystemClass.GlobalConnection.GetDataSet("uspCloseingStockTaxWsDtl", strParaOL, objValuesOL);
        }

        public void blRegenClStock(DateTime FromDate, DateTime ToDate, string strFilterLocation)
        {
            // Runs uspRegenClStock for the period and the location filter text; nothing is
            // returned to the caller.
            string[] strParaOL ={ "FromDate", "ToDate","FilterLocation" };
            object[] objValuesOL ={ FromDate, ToDate, strFilterLocation };
            SystemClass.GlobalConnection.ExecuteSPReturn("uspRegenClStock", strParaOL, objValuesOL);
        }
        #endregion

        /// <summary>
        /// To get details of cost center
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <returns></returns>
        public DataSet blCostCenterRpt(DateTime FromDate, DateTime ToDate)
        {
            // Returns uspGetCostCenterWithBal for the period; no location parameter is sent.
            string[] strParaOL ={ "FromDate", "ToDate" };
            object[] objValuesOL ={ FromDate, ToDate };
            return SystemClass.GlobalConnection.GetDataSet("uspGetCostCenterWithBal", strParaOL, objValuesOL);
        }

    }
}
