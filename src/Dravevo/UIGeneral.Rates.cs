/*
 * Looks up and lists rate codes, generates follow-on serial IDs, fills barcode detail rows, does
 * small calendar sums, routes function-key shortcuts and asks the user to confirm rate and stock
 * changes. The single-letter codes M, S, P, D, T and C link the pieces: FillRateCombo lists them
 * for a picker, and GetBillingRate turns one of them into an amount read from a DataRow.
 * UniqueIDAutoGenerate, SetBarCodeTable and CheckRateDifference change the DataTables or DataSet
 * they are given in place instead of returning new ones, so callers see the changes in their own
 * grids. SetKeyUp, CheckRateDifference and ChkMinMaxStock reach the user interface through the
 * main form kept in a global and through modal grid dialogs, so they belong on the WinForms UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;

using Dravevo.Base;
using Dravevo.Inventory;

namespace Dravevo
{
    public static partial class UIGeneral
    {
        /// <summary>
        /// GetRateFlag
        /// </summary>
        /// <param name="RateUnit">RateUnit</param>
        /// <returns>returns RateFlag</returns>
        public static string GetRateFlag(char RateUnit)
        {
            // Callers get an empty string, never null, for any RateUnit that has no branch (such
            // as '1' or '2') and for a matched unit whose global setting is empty.
            string RateFlag = "";

            // Each branch needs both the unit character and a non-empty setting; '3' reads the
            // case-lot setting and '4' to '9' read the numbered ones. Example: RateUnit '5' with
            // gblstrRateFlagRateUnit5 set returns that setting, and with the setting empty the
            // chain falls through and returns "".
            if (RateUnit == '3' && General.gblstrRateFlagRateUnitCaseLot != "")
            {
                RateFlag = General.gblstrRateFlagRateUnitCaseLot;
            }
            else if (RateUnit == '4' && General.gblstrRateFlagRateUnit4 != "")
            {
                RateFlag = General.gblstrRateFlagRateUnit4;
            }
            else if (RateUnit == '5' && General.gblstrRateFlagRateUnit5 != "")
            {
                RateFlag = General.gblstrRateFlagRateUnit5;
            }
            else if (RateUnit == '6' && General.gblstrRateFlagRateUnit6 != "")
            {
                RateFlag = General.gblstrRateFlagRateUnit6;
            }
            else if (RateUnit == '7' && General.gblstrRateFlagRateUnit7 != "")
            {
                RateFlag = General.gblstrRateFlagRateUnit7;
            }
            else if (RateUnit == '8' && General.gblstrRateFlagRateUnit8 != "")
            {
                RateFlag = General.gblstrRateFlagRateUnit8;
            }
            else if (RateUnit == '9' && General.gblstrRateFlagRateUnit9 != "")
            {
                RateFlag = General.gblstrRateFlagRateUnit9;
            }
            return RateFlag;
        }

        /// <summary>
        /// GetBillingRate(For HelpGrid ...)
        /// </summary>
        /// <param name="dr">dr</param>
        /// <param name="BillingRate">BillingRate</param>
        /// <returns>returns  Actual rate (M, S, P, D, T, C)</returns>
        public static decimal GetBillingRate(DataRow dr, string BillingRate)
        {
            // The result stays 0 for any BillingRate other than M, S, P, D, T or C. It also stays
            // 0 for C when the chosen branch finds none of the cost columns it looks for.
            decimal ActualRate = 0.0M;
            // MRP starts true, so a row whose table lacks FKLinkedProdID is treated like an
            // unlinked row and tries the unprefixed columns first.
            bool MRP = true;
            if (dr.Table.Columns.Contains("FKLinkedProdID"))
            {
                // MRP stays true only when FKLinkedProdID converts to -1. Any other value, such as
                // 12, sends the row to the Prod-prefixed columns unless gblboolUseLotWiseRate is
                // on.
                MRP = (SwilConvert.ToInt64(dr["FKLinkedProdID"]) == -1);
            }
            if (MRP || General.gblboolUseLotWiseRate)
            {
                // The unprefixed columns are read only when the table has both SaleRate and
                // DistributionRate. Without them, control drops to the Prod-prefixed columns even
                // when MRP is true. Once these two are present, the MRP, PurchaseRate and
                // TradeRate columns must exist as well for those codes.
                if (dr.Table.Columns.Contains("SaleRate") && dr.Table.Columns.Contains("DistributionRate"))
                {
                    if (BillingRate == "M")
                    {
                        ActualRate = SwilConvert.ToDecimal(dr["MRP"]);
                    }
                    else if (BillingRate == "S")
                    {
                        ActualRate = SwilConvert.ToDecimal(dr["SaleRate"]);
                    }
                    else if (BillingRate == "P")
                    {
                        ActualRate = SwilConvert.ToDecimal(dr["PurchaseRate"]);
                    }
                    else if (BillingRate == "D")
                    {
                        ActualRate = SwilConvert.ToDecimal(dr["DistributionRate"]);
                    }
                    else if (BillingRate == "T")
                    {
                        ActualRate = SwilConvert.ToDecimal(dr["TradeRate"]);
                    }
                    else if (BillingRate == "C")
                    {
                        // For C this branch prefers CostRate, then NetPurchaseRate, and leaves 0
                        // if the table has neither column.
                        if (dr.Table.Columns.Contains("CostRate"))
                        {
                            ActualRate = SwilConvert.ToDecimal(dr["CostRate"]);
                        }
                        else if (dr.Table.Columns.Contains("NetPurchaseRate"))
                        {
                            ActualRate = SwilConvert.ToDecimal(dr["NetPurchaseRate"]);
                        }
                    }

                    // This return also ends the call for an unrecognised code, giving 0 without
                    // looking at the Prod-prefixed columns.
                    return ActualRate;
                }
            }

            // The fallback reads the Prod-prefixed counterpart of each code, so the column for the
            // requested code must exist in the row's table or the indexer throws.
            if (BillingRate == "M")
            {
                ActualRate = SwilConvert.ToDecimal(dr["ProdMRP"]);
            }
            else if (BillingRate == "S")
            {
                ActualRate = SwilConvert.ToDecimal(dr["ProdSaleRate"]);
            }
            else if (BillingRate == "P")
            {
                ActualRate = SwilConvert.ToDecimal(dr["ProdPurchaseRate"]);
            }
            else if (BillingRate == "D")
            {
                ActualRate = SwilConvert.ToDecimal(dr["ProdDistributionRate"]);
            }
            else if (BillingRate == "T")
            {
                ActualRate = SwilConvert.ToDecimal(dr["ProdTradeRate"]);
            }
            else if (BillingRate == "C")
            {
                // Here C reads only ProdCostRate and has no NetPurchaseRate fallback, unlike the
                // branch above.
                ActualRate = SwilConvert.ToDecimal(dr["ProdCostRate"]);
            }

            return ActualRate;
        }

        /// <summary>
        /// UniquiIDAutoGenerate
        /// </summary>
        /// <param name="dtUnique">dt</param>
        /// <param name="Qty">Qty</param>
        /// <param name="Col">Col</param>
        /// <param name="FKProdID">FKProdID</param>
        /// <param name="FKLotID">FKLotID</param>
        /// <param name="FKLocationID">FKLocationID</param>
        /// <param name="SrNo">SrNo</param>
        /// <param name="IsTransaction">IsTransaction</param>
        /// <param name="NoOfPrompt">NoOfPrompt</param>       
        public static void UniqueIDAutoGenerate(ref DataTable dtUnique, int Qty, string Col, Int64 FKProdID, Int64 FKLotID, Int64 FKLocationID, Int64 SrNo, bool IsTransaction, int NoOfPrompt)
        {
            // The first selected row is the seed: its Col value is the starting ID, and its
            // position in dtUnique decides where generated IDs go. Rows with ModeForm 2 are never
            // used as the seed.
            DataRow[] DRUnique;
            // In transaction mode the seed must have the same lot (null counts as 0) and either no
            // InTrnSrNo or the caller's SrNo. Otherwise it must match the location and have SrNo
            // equal to FKLotID, which is also the value new rows get in SrNo below.
            if (IsTransaction)
                DRUnique = dtUnique.Select("ISNULL(ModeForm,0)<>2 And (Isnull(InTrnSrNo,0) = 0 Or InTrnSrNo = " + SrNo + ") And IsNull(FKLotID,0)=" + FKLotID + "");
            else
                DRUnique = dtUnique.Select("ISNULL(ModeForm,0)<>2 And FKLocationID =" + FKLocationID + " And SrNo = " + FKLotID + "");

            // When no row matches, the same FirstUniAlphaNum message as for an empty seed is shown
            // and the table is left unchanged.
            if (DRUnique.Length > 0)
            {
                DataRow drUnique = null;
                // Index is a position among all rows, not among the filtered matches. The rows
                // written at Index + i are whatever rows follow the seed in the table, whether or
                // not they passed the filter.
                int Index = dtUnique.Rows.IndexOf(DRUnique[0]);
                string UniqueID = SwilConvert.ToString(DRUnique[0][Col]);

                #region Unique
                // The seed must be non-empty once trailing spaces are trimmed, and its last
                // non-space character must be a digit. Otherwise a message is shown and nothing is
                // written.
                if (UniqueID.TrimEnd().Length > 0)
                {
                    if (UniqueID.Substring(UniqueID.TrimEnd().Length - 1, 1) == "1" || UniqueID.Substring(UniqueID.TrimEnd().Length - 1, 1) == "2" || UniqueID.Substring(UniqueID.TrimEnd().Length - 1, 1) == "3" ||
                     UniqueID.Substring(UniqueID.TrimEnd().Length - 1, 1) == "4" || UniqueID.Substring(UniqueID.TrimEnd().Length - 1, 1) == "5" || UniqueID.Substring(UniqueID.TrimEnd().Length - 1, 1) == "6" ||
                     UniqueID.Substring(UniqueID.TrimEnd().Length - 1, 1) == "7" || UniqueID.Substring(UniqueID.TrimEnd().Length - 1, 1) == "8" || UniqueID.Substring(UniqueID.TrimEnd().Length - 1, 1) == "9" ||
                     UniqueID.Substring(UniqueID.TrimEnd().Length - 1, 1) == "0")
                    {
                        char[] Search = { '1', '2', '3', '4', '5', '6', '7', '8', '9', '0' };
                        // Trailing spaces are not digits, so DigitPos is the index of the last
                        // non-space character. It cannot be negative here because the check above
                        // already found a digit there.
                        int DigitPos = UniqueID.LastIndexOfAny(Search);
                        if (DigitPos >= 0)
                        {
                            string UNumeric = "";
                            int NumLen = 0;
                            // The loop walks left from the character before DigitPos to the first
                            // non-digit, which marks the start of the trailing run of digits.
                            // Example "AB0098": DigitPos is 5, the scan stops at 'B' (p 1), NumLen
                            // is 4 and UNumeric is "0098".
                            for (int p = DigitPos - 1; p >= 0; p--)
                            {
                                char alpha = Convert.ToChar(UniqueID.Substring(p, 1));
                                // 48 and 57 are the character codes of '0' and '9'.
                                if (alpha < 48 || alpha > 57)
                                {
                                    NumLen = DigitPos - p;
                                    UNumeric = UniqueID.Substring(p + 1, NumLen);
                                    break;
                                }
                            }
                            // A seed whose only digit is its first character, such as "7", takes
                            // the whole string as its number, because the loop above never runs.
                            if (DigitPos == 0)
                                UNumeric = UniqueID.Substring(DigitPos);

                            if (General.IsDigit(UNumeric))
                            {
                                string Unique = "";
                                // The seed row keeps its own ID, so Qty - 1 IDs are made, for
                                // offsets 1 to Qty - 1. A Qty of 1 or less writes nothing.
                                for (int i = 1; i < Qty; i++)
                                {
                                    // A seed made only of digits is increased as a whole number,
                                    // so "1000" with i 2 gives "1002" and any leading zeros are
                                    // lost.
                                    if (General.IsDigit(UniqueID))
                                        Unique = SwilConvert.ToString(SwilConvert.ToInt64(UniqueID) + i);
                                    else
                                    {
                                        // Otherwise only the trailing number is increased and then
                                        // padded back to its old width. Example "AB0098" with Qty
                                        // 3: i 1 gives "0099" and i 2 gives "0100". A carry widens
                                        // the number: "A99" gives "A100".
                                        string UCount = Convert.ToString(SwilConvert.ToInt64(UNumeric) + i);
                                        int UOldLen = UNumeric.Length;
                                        int UNewLen = UCount.Length;
                                        if (UNewLen < UOldLen)
                                            UCount = UCount.PadLeft(UOldLen, '0');

                                        // The prefix is everything before the trailing digits:
                                        // Substring(0, 5 - 4 + 1) is "AB" for "AB0098". A seed
                                        // with DigitPos 0 has no prefix.
                                        Unique = ((DigitPos > 0)? UniqueID.Substring(0,DigitPos-NumLen+1):"") + UCount;
                                    }
                                    // Rows already after the seed are reused, and only their Col
                                    // cell is overwritten. Once the table runs out, new rows are
                                    // appended and filled from the arguments for whichever of
                                    // those columns the table has.
                                    if (dtUnique.Rows.Count > i + Index)
                                        drUnique = dtUnique.Rows[Index + i];
                                    else
                                    {
                                        drUnique = dtUnique.NewRow();
                                        dtUnique.Rows.Add(drUnique);
                                        if (drUnique.Table.Columns.Contains("ModeForm"))
                                            drUnique["ModeForm"] = 0;
                                        if (drUnique.Table.Columns.Contains("FKProdID"))
                                            drUnique["FKProdID"] = FKProdID;
                                        if (drUnique.Table.Columns.Contains("FKLocationID"))
                                            drUnique["FKLocationID"] = FKLocationID;
                                        if (drUnique.Table.Columns.Contains("FKUserID"))
                                            drUnique["FKUserID"] = SwilConvert.ToInt64(General.gblstrUserID);
                                        if (drUnique.Table.Columns.Contains("NoOfPrompt"))                                            
                                            drUnique["NoOfPrompt"] = NoOfPrompt;
                                        if (drUnique.Table.Columns.Contains("SrNo"))                                          
                                            drUnique["SrNo"] = FKLotID;
                                    }
                                    // The generated ID goes into column Col whether the row was
                                    // reused or just appended.
                                    drUnique[Col] = Unique;
                                }
                            }
                        }
                    }
                    else
                    {
                        // GlobalError.Show gets a message key. Each error path returns before any
                        // row is touched.
                        GlobalError.Show("UniIDAlphaNum");
                        return;
                    }
                }
                else
                {
                    GlobalError.Show("FirstUniAlphaNum");
                    return;
                }
                #endregion
            }
            else
            {
                GlobalError.Show("FirstUniAlphaNum");
                return;
            }
        }

        /// <summary>
        /// FillRateCombo
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable FillRateCombo()
        {
            // The table has two string columns: RateFlag holds the code and Rate holds the text
            // shown to the user.
            DataTable ComboTable = new DataTable();
            ComboTable.Columns.Add(new DataColumn("RateFlag", Type.GetType("System.String")));
            ComboTable.Columns.Add(new DataColumn("Rate", Type.GetType("System.String")));
            DataRow drCom;

            // Rows come in the order MRP, Sales, Trade, Distribution, Purchase, Cost. Trade and
            // Distribution appear only when their global switches are on, so the table has four to
            // six rows. The codes are the same ones GetBillingRate accepts.
            drCom = ComboTable.NewRow();
            drCom["Rate"] = "MRP";
            drCom["RateFlag"] = "M";
            ComboTable.Rows.Add(drCom);

            drCom = ComboTable.NewRow();
            drCom["Rate"] = "Sales Rate";
            drCom["RateFlag"] = "S";
            ComboTable.Rows.Add(drCom);

            if (General.gblboolTradeRate)
            {
                drCom = ComboTable.NewRow();
                drCom["Rate"] = "Trade Rate";
                drCom["RateFlag"] = "T";
                ComboTable.Rows.Add(drCom);
            }

            if (General.gblboolDistributionRate)
            {
                drCom = ComboTable.NewRow();
                drCom["Rate"] = "Distribution Rate";
                drCom["RateFlag"] = "D";
                ComboTable.Rows.Add(drCom);
            }
            drCom = ComboTable.NewRow();
            drCom["Rate"] = "Purchase Rate";
            drCom["RateFlag"] = "P";
            ComboTable.Rows.Add(drCom);

            drCom = ComboTable.NewRow();
            drCom["Rate"] = "Cost Rate";
            drCom["RateFlag"] = "C";
            ComboTable.Rows.Add(drCom);

            return ComboTable;
        }

        /// <summary>
        /// Get Series AliasName
        /// </summary>
        /// <param name="SeriesID"></param>
        /// <returns></returns>
        public static string GetTranAliasBySeries(Int64 SeriesID)
        {
            // Each call creates a new service proxy and waits for the series data to come back
            // before it continues.
            wsTrekkerWinServices.wsSeriesMaster wsSeriesMas = new wsTrekkerWinServices.wsSeriesMaster();
            string TranAlias = "";

            // The service returns a DataSet, and its first table must exist for the check below.
            DataSet dsSeries = wsSeriesMas.wsGetTranNameBySeries(SeriesID);

            // Only the first row of the first table is read. No rows gives an empty alias, and a
            // DBNull TranAlias also gives "".
            if (dsSeries.Tables[0].Rows.Count > 0)
            {
                TranAlias = dsSeries.Tables[0].Rows[0]["TranAlias"].ToString();
            }
            return TranAlias;
        }

        /// <summary>
        /// Set Barcode Table
        /// </summary>
        /// <param name="detail">detail</param>
        /// <param name="FromTable">FromTable</param>
        public static void SetBarCodeTable(DataTable detail, DataTable FromTable)
        {
            // Product acts as a marker. When it is missing, the whole block of display columns is
            // added; when it is present, nothing is added and the rest are assumed to exist.
            // ShelfID, GroupName, FKProdID and IsUniqueIDApplied are checked one by one because
            // the detail table may already have them.
            if (!detail.Columns.Contains("Product"))
            {
                detail.Columns.Add("Product", typeof(string));
                detail.Columns.Add("Brand", typeof(string));
                detail.Columns.Add("Strength", typeof(string));
                detail.Columns.Add("NameToDisplay", typeof(string));
                detail.Columns.Add("NameToPrint", typeof(string));
                detail.Columns.Add("Alias", typeof(string));
                detail.Columns.Add("Rate", typeof(decimal));
                detail.Columns.Add("TotQty", typeof(Int32));
                detail.Columns.Add("Category", typeof(string));
                detail.Columns.Add("SellLoose", typeof(bool));
                detail.Columns.Add("IsBarCodeApplied", typeof(bool));

                if (!detail.Columns.Contains("ShelfID"))
                {
                    detail.Columns.Add("ShelfID", typeof(string));
                }
                if (!detail.Columns.Contains("GroupName"))
                {
                    detail.Columns.Add("GroupName", typeof(string));
                }
                if (!detail.Columns.Contains("FKProdID"))
                {
                    detail.Columns.Add("FKProdID", typeof(Int32));
                }
                if (!detail.Columns.Contains("IsUniqueIDApplied"))
                {
                    detail.Columns.Add("IsUniqueIDApplied", typeof(int));
                }
            }

            bool IsAllSelect = false;
            foreach (DataRow dr in detail.Rows)
            {
                DataRow[] DrResult = new DataRow[0];
                IsAllSelect = false;

                // Each row is matched to its product by PKProdID, or else by PKID. If a row has no
                // product ID, or neither key column exists, that row takes the first row of
                // FromTable.
                if (!IsAllSelect && FromTable.Columns.Contains("PKProdID") && detail.Columns.Contains("FKProdID") && SwilConvert.ToInt64(dr["FKProdID"]) != 0)
                    DrResult = FromTable.Select("PKProdID=" + SwilConvert.ToInt64(dr["FKProdID"]));
                else if (!IsAllSelect && FromTable.Columns.Contains("PKID") && detail.Columns.Contains("FKProdID") && SwilConvert.ToInt64(dr["FKProdID"]) != 0)
                    DrResult = FromTable.Select("PKID=" + SwilConvert.ToInt64(dr["FKProdID"]));
                else
                {
                    DrResult = FromTable.Select();
                    IsAllSelect = true;
                }

                // Only the first matching product row is copied. With no match, the detail row
                // keeps its current values.
                if (DrResult.Length > 0)
                {
                    // Text fields go through SwilConvert.ToString. SellLoose and ShelfID are
                    // copied as raw values, so a DBNull there stays DBNull.
                    dr["Product"] = SwilConvert.ToString(DrResult[0]["Product"]);
                    dr["Brand"] = SwilConvert.ToString(DrResult[0]["Brand"]);
                    dr["Strength"] = SwilConvert.ToString(DrResult[0]["Strength"]);
                    dr["NameToDisplay"] = SwilConvert.ToString(DrResult[0]["NameToDisplay"]);
                    dr["NameToPrint"] = SwilConvert.ToString(DrResult[0]["NameToPrint"]);
                    dr["Alias"] = SwilConvert.ToString(DrResult[0]["Alias"]);
                    dr["Category"] = SwilConvert.ToString(DrResult[0]["Category"]);
                    dr["SellLoose"] = DrResult[0]["SellLoose"];
                    dr["ShelfID"] = DrResult[0]["ShelfID"];
                    // A GroupName already on the detail row is kept, and only a blank one is
                    // filled from the product.
                    if (SwilConvert.ToString(dr["GroupName"]).Trim().Length == 0)
                    {
                        dr["GroupName"] = SwilConvert.ToString(DrResult[0]["GroupName"]);
                    }
                    // TotQty comes from the detail row's own LotCurQty, not from FromTable, so the
                    // detail table must have that column.
                    dr["TotQty"] = dr["LotCurQty"];
                    dr["IsBarCodeApplied"] = SwilConvert.ToBoolean(DrResult[0]["IsBarCodeApplied"]);
                    // FKProdID is written back from the matched row. When the row fell back to the
                    // first FromTable row, it takes that row's product ID.
                    if (FromTable.Columns.Contains("PKProdID") && detail.Columns.Contains("FKProdID"))
                        dr["FKProdID"] = SwilConvert.ToInt64(DrResult[0]["PKProdID"]);
                    else if (FromTable.Columns.Contains("PKID") && detail.Columns.Contains("FKProdID"))
                        dr["FKProdID"] = SwilConvert.ToInt64(DrResult[0]["PKID"]);
                    // IsUniqueIDApplied is copied only when both tables have that column.
                    if (FromTable.Columns.Contains("IsUniqueIDApplied") && detail.Columns.Contains("IsUniqueIDApplied"))
                        dr["IsUniqueIDApplied"] = SwilConvert.ToInt64(DrResult[0]["IsUniqueIDApplied"]);
                }
            }
        }

        /// <summary>
        /// Last day of the month
        /// </summary>
        /// <param name="dDate">dDate</param>
        /// <returns>DateTime</returns>
        public static DateTime LastDayofMonth(DateTime dDate)
        {
            // AddMonths keeps the day when it can and otherwise moves it back to the last day of
            // the next month. Taking away that day then lands on the last day of the starting
            // month. Examples: 15 March becomes 15 April, then 31 March; 31 January becomes 28 or
            // 29 February, then 31 January. The time of day is kept.
            dDate = dDate.AddMonths(1);
            dDate = dDate.AddDays(-dDate.Day);
            return dDate;
        }

        /// <summary>
        /// Month Name From Number
        /// </summary>
        /// <param name="iMonth">iMonth</param>
        /// <returns>string</returns>
        public static string cMonth(int iMonth)
        {
            // The month is 1-based into the array, so 0 or 13 throws IndexOutOfRangeException.
            string[] sMonthArray = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
            string sMonth;
            sMonth = sMonthArray[iMonth - 1];
            return sMonth;
        }

        /// <summary>
        /// No of days for month
        /// </summary>
        /// <param name="Month">Month</param>
        /// <param name="Year">Year</param>
        /// <returns>int</returns>
        public static int NoOfDays(int Month, int Year)
        {
            Int32 TempNoOfDays = 0;
            int intReturn = 0;
            // Month is not checked: 4, 6, 9, 11 and any other value, such as 0 or 13, fall to the
            // default and give 30.
            switch (Month)
            {
                case 1:
                    TempNoOfDays = 31;
                    break;
                case 3:
                    TempNoOfDays = 31;
                    break;
                case 5:
                    TempNoOfDays = 31;
                    break;
                case 7:
                    TempNoOfDays = 31;
                    break;
                case 8:
                    TempNoOfDays = 31;
                    break;
                case 10:
                    TempNoOfDays = 31;
                    break;
                case 12:
                    TempNoOfDays = 31;
                    break;
                case 2:
                    // This is the Gregorian leap rule. A century year is a leap year only when it
                    // divides by 400, so 1900 gives 28 and 2000 gives 29. Other years are leap
                    // years when they divide by 4, so 2024 gives 29 and 2023 gives 28.
                    if ((Year % 100 == 0))
                    {
                        TempNoOfDays = (Year % 400 == 0) ? 29 : 28;
                    }
                    else
                    {
                        TempNoOfDays = (Year % 4 == 0) ? 29 : 28;
                    }
                    break;
                default:
                    TempNoOfDays = 30;
                    break;
            }
            intReturn = TempNoOfDays;
            return intReturn;
        }

        /// <summary>
        /// Month Name By Month Number
        /// </summary>
        /// <param name="Month">Month</param>
        /// <param name="Abbrivated">Abbrivated</param>
        /// <returns>string</returns>
        public static string MonthName(int Month, bool Abbrivated)
        {
            // A Month outside 1 to 12 matches no case, so either form returns an empty string.
            string MonthName = "";
            if (Abbrivated)
            {
                switch (Month)
                {
                    case 1:
                        MonthName = "Jan";
                        break;
                    case 2:
                        MonthName = "Feb";
                        break;
                    case 3:
                        MonthName = "Mar";
                        break;
                    case 4:
                        MonthName = "Apr";
                        break;
                    case 5:
                        MonthName = "May";
                        break;
                    case 6:
                        MonthName = "June";
                        break;
                    case 7:
                        MonthName = "Jul";
                        break;
                    case 8:
                        MonthName = "Aug";
                        break;
                    case 9:
                        MonthName = "Sep";
                        break;
                    case 10:
                        MonthName = "Oct";
                        break;
                    case 11:
                        MonthName = "Nov";
                        break;
                    case 12:
                        MonthName = "Dec";
                        break;
                }
                return MonthName;
            }
            else
            {
                switch (Month)
                {
                    case 1:
                        MonthName = "January";
                        break;
                    case 2:
                        MonthName = "February";
                        break;
                    case 3:
                        MonthName = "March";
                        break;
                    case 4:
                        MonthName = "April";
                        break;
                    case 5:
                        MonthName = "May";
                        break;
                    case 6:
                        MonthName = "June";
                        break;
                    case 7:
                        MonthName = "July";
                        break;
                    case 8:
                        MonthName = "August";
                        break;
                    case 9:
                        MonthName = "Sepetember";
                        break;
                    case 10:
                        MonthName = "October";
                        break;
                    case 11:
                        MonthName = "November";
                        break;
                    case 12:
                        MonthName = "December";
                        break;
                }
                return MonthName;
            }
        }

        /// <summary>
        /// Opens the screen or tool bound to a function-key shortcut
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public static void SetKeyUp(Object sender,KeyEventArgs e)
        {
            // FormNo stays empty for keys handled directly here and for keys with no mapping. Only
            // a non-empty number goes to the main form at the end.
            string FormNo = "";

            // Each branch tests all three modifiers, so a key matches only its exact combination,
            // and the first match wins. Ctrl+Shift+F1 matches no branch. F4 and F10 have no branch
            // at all, so they do nothing and leave Handled unchanged.
            if (!e.Shift && !e.Alt & !e.Control && e.KeyCode == Keys.F1)
            {
                // Each number is a form identifier turned into a string for FormInfo on the main
                // form.
                FormNo = GeneralClass.SwilConvert.ToString(6780);
            }
            else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F1)
            {
                FormNo = GeneralClass.SwilConvert.ToString(127);
            }
            else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F2)
            {
                FormNo = GeneralClass.SwilConvert.ToString(409);
            }
            else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F3)
            {
                FormNo = GeneralClass.SwilConvert.ToString(407);
            }
            else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F5)
            {
                FormNo = GeneralClass.SwilConvert.ToString(625);
            }
            else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F6)
            {
                FormNo = GeneralClass.SwilConvert.ToString(613);
            }
            else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F7)
            {
                FormNo = GeneralClass.SwilConvert.ToString(6776);
            }

            else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.F8)
            {
                FormNo = GeneralClass.SwilConvert.ToString(304);
            }
            else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.F9)
            {
                FormNo = GeneralClass.SwilConvert.ToString(311);
            }
            else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.F11)
            {
                FormNo = GeneralClass.SwilConvert.ToString(313);
            }
            else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.F12)
            {
                FormNo = GeneralClass.SwilConvert.ToString(302);
            }
            //Calculator
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F1)
            {
                // Shift+F1 starts the Windows calculator through Process.Start instead of going
                // through FormInfo.
                Process.Start("calc.exe");
                e.Handled = true;
            }
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F2)
            {
                FormNo = GeneralClass.SwilConvert.ToString(6217);
            }
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F3)
            {
                FormNo = GeneralClass.SwilConvert.ToString(383);
            }
            else if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.F11)
            {
                FormNo = GeneralClass.SwilConvert.ToString(328);
            }
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F5)
            {
                FormNo = GeneralClass.SwilConvert.ToString(310);
            }
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F6)
            {
                FormNo = GeneralClass.SwilConvert.ToString(435);
            }
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F7)
            {
                FormNo = GeneralClass.SwilConvert.ToString(434);
            }
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F8)
            {
                FormNo = GeneralClass.SwilConvert.ToString(423);
            }
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F9)
            {
                FormNo = GeneralClass.SwilConvert.ToString(401);
            }
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F11)
            {
                FormNo = GeneralClass.SwilConvert.ToString(708);
            }
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F12)
            {
                ((frmMainPage)SystemClass.General.gblMainForm).SetLogOff();
                // Shift+F12 calls SetLogOff on the main form, and Handled is set so the caller
                // does not process the key again.
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F7)
            {
                FormNo = GeneralClass.SwilConvert.ToString(207);
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F5)
            {
                // Alt+F5 opens a new frmprodGroupDtl without a modal wait each time it is pressed,
                // so repeated presses open more than one window.
                Inventory.frmprodGroupDtl frmNew = new Inventory.frmprodGroupDtl();
                frmNew.Show();
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F1)
            {
                ((frmMainPage)SystemClass.General.gblMainForm).StartMethod();
                // Alt+F1 calls StartMethod on the main form directly instead of going through
                // FormInfo.
                e.Handled = true;
            }
            // gblMainForm must hold a frmMainPage here and in the direct branches above, or the
            // cast throws InvalidCastException.
            if (FormNo != "")
            {
                ((frmMainPage)SystemClass.General.gblMainForm).FormInfo(FormNo);
                e.Handled = true;
            }
        }

        /// <summary>
        /// CheckRateDifference
        /// </summary>
        /// <param name="dsInvoice">dsInvoice</param>
        /// <param name="TableName">TableName</param>
        public static void CheckRateDifference(DataSet dsInvoice, string TableName)
        {
            // Any exception is caught and reported through GlobalError.ErrorHandling, so callers
            // never see it. Invoice rows already reverted before the failure stay reverted.
            try
            {
                bool ShowSaleRate = false;
                bool ShowTradeRate = false;
                bool ShowDistributionRate = false;
                // The grid table gets one row per changed invoice row. Each row holds the previous
                // and new value of each rate, Yes and No choice columns, and RowIndex pointing
                // back to the invoice row.
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                ds.Tables.Add(dt);
                dt.Columns.Add("NameToDisplay", typeof(string));
                dt.Columns.Add("LotNo", typeof(Int64));
                dt.Columns.Add("PurchaseRate", typeof(decimal));
                dt.Columns.Add("Prev SaleRate", typeof(decimal));
                dt.Columns.Add("SaleRate", typeof(decimal));
                dt.Columns.Add("Prev TradeRate", typeof(decimal));
                dt.Columns.Add("TradeRate", typeof(decimal));
                dt.Columns.Add("Prev DistributionRate", typeof(decimal));
                dt.Columns.Add("DistributionRate", typeof(decimal));
                dt.Columns.Add("Yes", typeof(bool));
                dt.Columns.Add("No", typeof(bool));
                dt.Columns.Add("RowIndex", typeof(Int32));
                ds.AcceptChanges();
                foreach (DataRow dRow in dsInvoice.Tables[TableName].Rows)
                {


                    // Only invoice rows whose ModeForm reads as the text "1" are compared.
                    if (dRow["ModeForm"].ToString() == "1")
                    {
                        decimal Salerate = SwilConvert.ToDecimal(dRow["SaleRate"]);
                        decimal pSalerate = SwilConvert.ToDecimal(dRow["pSaleRate"]);
                        decimal TradeRate = SwilConvert.ToDecimal(dRow["TradeRate"]);
                        decimal pTradeRate = SwilConvert.ToDecimal(dRow["pTradeRate"]);
                        decimal DistributionRate = SwilConvert.ToDecimal(dRow["DistributionRate"]);
                        decimal pDistributionRate = SwilConvert.ToDecimal(dRow["pDistributionRate"]);

                        // A rate counts as changed only when the new value is positive and differs
                        // from its p-prefixed previous value. Example: SaleRate 120 against
                        // pSaleRate 100 is a change; SaleRate 0 against 100 is not, so clearing a
                        // rate never prompts.
                        bool IsSale = ((Salerate > 0) && (Salerate != pSalerate)) ? true : false;
                        bool IsTrade = ((TradeRate > 0) && (TradeRate != pTradeRate)) ? true : false;
                        bool IsDistrRate = ((DistributionRate > 0) && (DistributionRate != pDistributionRate)) ? true : false;


                        // Each Show flag turns true on the first row where that rate changed and
                        // stays true. The flags decide which column pairs stay in the grid.
                        ShowSaleRate = (ShowSaleRate) ? ShowSaleRate : IsSale;
                        ShowTradeRate = (ShowTradeRate) ? ShowTradeRate : IsTrade;
                        ShowDistributionRate = (ShowDistributionRate) ? ShowDistributionRate : IsDistrRate;

                        if (IsSale || IsTrade || IsDistrRate)
                        {
                            // A rate that did not change on this row leaves its pair of cells
                            // DBNull, and the revert loop below relies on that.
                            DataRow dr = ds.Tables[0].NewRow();
                            dr["NameToDisplay"] = dRow["NameToDisplay"];
                            dr["LotNo"] = dRow["FKLotID"];
                            dr["PurchaseRate"] = dRow["Rate"];
                            if (IsSale)
                            {
                                dr["Prev SaleRate"] = pSalerate;
                                dr["SaleRate"] = Salerate;
                            }
                            if (IsTrade)
                            {
                                dr["Prev TradeRate"] = pTradeRate;
                                dr["TradeRate"] = TradeRate;
                            }
                            if (IsDistrRate)
                            {
                                dr["Prev DistributionRate"] = pDistributionRate;
                                dr["DistributionRate"] = DistributionRate;
                            }
                            // Yes starts true and No starts false, so any row the user leaves
                            // alone keeps the new rates.
                            dr["Yes"] = true;
                            dr["No"] = false;
                            // RowIndex is the row's position in the invoice table and is used to
                            // find it again after the dialog closes.
                            dr["RowIndex"] = dsInvoice.Tables[TableName].Rows.IndexOf(dRow);
                            ds.Tables[0].Rows.Add(dr);
                            ds.Tables[0].AcceptChanges();
                        }
                    }
                }
                // The column pair for a rate that changed on no row is removed, so the dialog
                // shows only rates that moved.
                if (!ShowSaleRate)
                {
                    ds.Tables[0].Columns.Remove("Prev SaleRate");
                    ds.Tables[0].Columns.Remove("SaleRate");
                }
                if (!ShowTradeRate)
                {
                    ds.Tables[0].Columns.Remove("Prev TradeRate");
                    ds.Tables[0].Columns.Remove("TradeRate");
                }
                if (!ShowDistributionRate)
                {
                    ds.Tables[0].Columns.Remove("Prev DistributionRate");
                    ds.Tables[0].Columns.Remove("DistributionRate");
                }
                ds.AcceptChanges();
                // The dialog appears only when at least one row changed. It gets the same ds whose
                // No flags are read after it closes.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    frmDetailGridmsg ofrmDetailGridmsg = new frmDetailGridmsg(ds, "Do You want to update rates");
                    ofrmDetailGridmsg.ShowDialog();
                }
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A "No" restores the previous value for each rate column still in the grid.
                    // For a row where only some rates changed, the null cells of the others are skipped.
                    if (SwilConvert.ToBoolean(dr["No"]))
                    {
                        DataRow drT = dsInvoice.Tables[TableName].Rows[SwilConvert.ToInt32(dr["RowIndex"])];
                        if (ds.Tables[0].Columns.Contains("Prev SaleRate") && dr["Prev SaleRate"] != DBNull.Value)
                            drT["SaleRate"] = dr["Prev SaleRate"];
                        if (ds.Tables[0].Columns.Contains("Prev TradeRate") && dr["Prev TradeRate"] != DBNull.Value)
                            drT["TradeRate"] = dr["Prev TradeRate"];
                        if (ds.Tables[0].Columns.Contains("Prev DistributionRate") && dr["Prev DistributionRate"] != DBNull.Value)
                            drT["DistributionRate"] = dr["Prev DistributionRate"];
                    }
                }
                // AcceptChanges on the whole invoice DataSet marks every row in every table
                // Unchanged and drops the original values. Any later code that reads RowState or
                // GetChanges sees no pending edits.
                dsInvoice.AcceptChanges();

            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "UIGeneral_CheckRateDifference()");

            }
        }
        /// <summary>
        /// Warns about products whose entered quantity would bring stock to or over its maximum
        /// ('I') or to or under its minimum ('O'). It reads rows from ds.Tables[1] and lists them
        /// in a modal grid. Any other TranType shows nothing.
        /// </summary>
        public static void ChkMinMaxStock(DataSet ds, char TranType)
        {
            string SrNo = "";
            string str = "";

            for (int i = 0; i <= ds.Tables[1].Rows.Count - 1; i++)
            {
                if (TranType == 'I')
                {
                    // A row is flagged for 'I' when MaxStock is non-zero, ModeForm is 0 and
                    // CurrQty + Qty reaches MaxStock. Example: CurrQty 40, Qty 15 and MaxStock 50
                    // is flagged because 55 >= 50. A MaxStock of 0 turns the check off for that
                    // row.
                    if (SwilConvert.ToDecimal(ds.Tables[1].Rows[i]["MaxStock"]) != 0 && SwilConvert.ToInt64(ds.Tables[1].Rows[i]["ModeForm"]) == 0 && SwilConvert.ToDecimal(ds.Tables[1].Rows[i]["CurrQty"]) + SwilConvert.ToDecimal(ds.Tables[1].Rows[i]["Qty"]) >= SwilConvert.ToDecimal(ds.Tables[1].Rows[i]["MaxStock"]))
                    {
                        // SrNo collects quoted serial numbers, and the leading comma from the
                        // first append is cut off, giving a list such as '3','7'.
                        SrNo = SrNo + ",'" + SwilConvert.ToString(ds.Tables[1].Rows[i]["SrNo"]) + "'";
                        if (SrNo.Substring(0, 1) == ",")
                            SrNo = SrNo.Substring(1, SrNo.Length - 1);
                    }

                    // The message depends only on TranType, so it is set on every pass whether or
                    // not the row was flagged.
                    str = "Following Products Are Getting Stock More Than Maximum Stock";
                }
                else if (TranType == 'O')
                {
                    // 'O' uses <=, so ending exactly at the minimum also counts. Example: CurrQty
                    // 20, Qty 12 and MinStock 10 is flagged because 8 <= 10.
                    if (SwilConvert.ToDecimal(ds.Tables[1].Rows[i]["MinStock"]) != 0 && SwilConvert.ToInt64(ds.Tables[1].Rows[i]["ModeForm"]) == 0 && SwilConvert.ToDecimal(ds.Tables[1].Rows[i]["CurrQty"]) - SwilConvert.ToDecimal(ds.Tables[1].Rows[i]["Qty"]) <= SwilConvert.ToDecimal(ds.Tables[1].Rows[i]["MinStock"]))
                    {
                        SrNo = SrNo + ",'" + SwilConvert.ToString(ds.Tables[1].Rows[i]["SrNo"]) + "'";
                        if (SrNo.Substring(0, 1) == ",")
                            SrNo = SrNo.Substring(1, SrNo.Length - 1);
                    }

                    str = "Following Products Are Getting Stock Less Than Minimum Stock";
                }
            }

            if (SrNo != "")
            {
                // Wrapped in parentheses, the filter reads like ModeForm = 0 And SrNo in
                // ('3','7'). Select returns every ModeForm-0 row with a listed SrNo, so another
                // row sharing a flagged SrNo is shown too.
                SrNo = "(" + SrNo + ")";
                DataRow[] dr = ds.Tables[1].Select("ModeForm = 0 And SrNo in " + SrNo + "");

                DataSet ds1 = new DataSet();
                ds1.Tables.Add();
                // Columns added by name alone are string-typed, so the decimal quantities and the
                // colour number are stored as text.
                ds1.Tables[0].Columns.Add("Product");
                ds1.Tables[0].Columns.Add("Max Stock");
                ds1.Tables[0].Columns.Add("Min Stock");
                ds1.Tables[0].Columns.Add("Current Qty");
                ds1.Tables[0].Columns.Add("Entered Qty");
                ds1.Tables[0].Columns.Add("ProdCatgColor");

                for (int j = 0; j < dr.Length; j++)
                {
                    DataRow row = ds1.Tables[0].NewRow();
                    row["Product"] = dr[j]["NameToDisplay"].ToString();
                    row["Max Stock"] = SwilConvert.ToDecimal(dr[j]["MaxStock"]);
                    row["Min Stock"] = SwilConvert.ToDecimal(dr[j]["MinStock"]);
                    row["Current Qty"] = SwilConvert.ToDecimal(dr[j]["CurrQty"]);
                    row["Entered Qty"] = SwilConvert.ToDecimal(dr[j]["Qty"]);
                    row["ProdCatgColor"] = SwilConvert.ToInt32(dr[j]["ProdCatgColor"]);

                    ds1.Tables[0].Rows.Add(row);
                }
                // The dialog is modal, so the method returns only after the user closes the list;
                // ds itself is not changed here.
                frmDetailGridmsg frm = new frmDetailGridmsg(ds1, str);
                frm.ShowDialog();


            }
        }

    }
}
