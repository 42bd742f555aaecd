/*
 * Converts transactions between a DataSet with "Transaction" and "Detail" tables and
 * comma-separated text lines, and also reads a fixed-width text file into the same two tables. The
 * export writes, for each Transaction row, an H line, then the matching Detail rows as T lines
 * (selected by the header's ID), then an F line of totals. The comma import reads that layout
 * back: it adds a Transaction row for each H line and a Detail row for each T line, and fills the
 * nth Transaction row from the nth F line. Import state carries from line to line: the last
 * header's ID is stamped onto later detail rows, so each H line must come before its T lines, and
 * footers are matched to headers only by order. Both imports fill a DataSet passed in by the
 * caller, which must already hold those tables with the needed columns, and they log any exception
 * and return null.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;


using ErrorClass;
using GeneralClass;

namespace SystemClass
{
     public static partial class GlobalConnection
    {

     
        /// <summary>
        /// Static fields hold one value per application domain, so every caller of GlobalConnection
        /// shares these download settings; nothing in this file reads them.
        /// </summary>
        public static string gblDownloadSource = "";
        public static string gblDownloadSourceUserName = "";
        public static string gblDownloadSourcePassword = "";
        public static bool IsWebNeeded = false;
        #region Exports v.15
        /// <summary>
        /// Formats a date as day, month and four-digit year with no separators, each part
        /// zero-padded; 7 March 2024 gives "07032024". The import methods read these
        /// eight-character fields back by position.
        /// </summary>
        private static string ToCsvDate(object value)
        {
            DateTime dtValue = SwilConvert.ToDateTime(value);
            return dtValue.Day.ToString().PadLeft(2, '0') + dtValue.Month.ToString().PadLeft(2, '0') + dtValue.Year.ToString().PadLeft(4, '0');
        }

        /// <summary>
        /// Writes one H line, the T lines and one F line for each Transaction row. Every field is
        /// followed by a comma, so each line ends with a trailing comma before CRLF. Text fields
        /// have commas, CR and LF replaced with spaces, so a plain Split(',') on import keeps every
        /// column at its index.
        /// </summary>
        public static StringBuilder CreateCSVFromDataSetA1(DataSet dsCSV)
        {
            StringBuilder sbCSV = new StringBuilder();
            long lngHeaderID = 0;
            DataTable dtCSV = null;
            // TranAlias decides further down whether T lines carry a return-type suffix.
            string strTranAlias = SwilConvert.ToString(dsCSV.ExtendedProperties["TranAlias"]);
            if (dsCSV != null)
            {
                if (dsCSV.Tables.Contains("Transaction"))
                {
                    dtCSV = dsCSV.Tables["Transaction"];
                    foreach (DataRow drCSV in dtCSV.Rows)
                    {
                        // Kept to select this header's Detail rows through the ID filter below.
                        lngHeaderID = SwilConvert.ToInt64(drCSV["ID"]);
                        sbCSV = sbCSV.Append("H,");//0
                        sbCSV = sbCSV.Append("BRIRONEX1,");//1
                        sbCSV = sbCSV.Append(drCSV["DocumentNo"].ToString() + ",");//2
                        sbCSV = sbCSV.Append(ToCsvDate(drCSV["EntryDate"]) + ",");//3
                        sbCSV = sbCSV.Append(",");//4
                        sbCSV = sbCSV.Append(",");//5
                        // Field 6 is "Bank" or "Direct"; the import maps only "Bank" back to
                        // IsThroughBank true.
                        sbCSV = sbCSV.Append((SwilConvert.ToBoolean(drCSV["IsThroughBank"]) == true ? "Bank" : "Direct") + ",");//6
                        // Field 7 is "0" when RecvAmt is positive and "1" otherwise, so 500 gives
                        // "0"; the import sets IsCash only when this field is "1".
                        sbCSV = sbCSV.Append((SwilConvert.ToDecimal(drCSV["RecvAmt"]) > 0 ? "0" : "1") + ",");//7
                        sbCSV = sbCSV.Append(drCSV["ChequeNo"].ToString().Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//8
                        // An empty date still writes its comma so that later fields keep their
                        // positions.
                        if (SwilConvert.ToString(drCSV["CreditDate"]).Trim().Length != 0)
                            sbCSV = sbCSV.Append(ToCsvDate(drCSV["CreditDate"]) + ",");//9
                        else
                            sbCSV = sbCSV.Append(",");//9
                        sbCSV = sbCSV.Append(drCSV["Carrier"].ToString().Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//10
                        sbCSV = sbCSV.Append(drCSV["LRNo"].ToString().Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//11
                        if (SwilConvert.ToString(drCSV["LRDate"]).Trim().Length != 0)
                            sbCSV = sbCSV.Append(ToCsvDate(drCSV["LRDate"]) + ",");//12
                        else
                            sbCSV = sbCSV.Append(",");//12
                        // The party alias goes in field 13, which the import stores into
                        // PartyStation.
                        sbCSV = sbCSV.Append(SwilConvert.ToString(drCSV["PartyAlias"]).Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//13
                        sbCSV = sbCSV.Append(",");//14
                        sbCSV = sbCSV.Append("0,");//15
                        sbCSV = sbCSV.Append("\r\n");
                        if (dsCSV.Tables.Contains("Detail"))
                        {
                            // dtCSV is reused for the Detail table; the outer foreach already
                            // holds its own enumerator over the Transaction rows, so reassigning
                            // the variable does not change that loop.
                            dtCSV = dsCSV.Tables["Detail"];
                            DataRow[] drDetails;
                            // Only Detail rows whose ID equals the header's ID are written under
                            // it.
                            string strFilter = "ID=" + SwilConvert.ToInt64(lngHeaderID);
                            // With the global sort flag 'N', lines are ordered by NameToDisplay;
                            // with 'G', by GroupName then NameToDisplay. Both need those columns
                            // to exist; otherwise Select returns the rows in table order.
                            if (dtCSV.Columns.Contains("NameToDisplay") && SwilConvert.ToChar(General.gblCharSortPurchGridDetail) == 'N')
                                drDetails = dtCSV.Select(strFilter, "NameToDisplay");
                            else if (dtCSV.Columns.Contains("NameToDisplay") && dtCSV.Columns.Contains("GroupName") && SwilConvert.ToChar(General.gblCharSortPurchGridDetail) == 'G')
                                drDetails = dtCSV.Select(strFilter, "GroupName,NameToDisplay");
                            else
                                drDetails = dtCSV.Select(strFilter);
                            foreach (DataRow row in drDetails)
                            {
                                // For these return and note aliases the row type becomes "T-" plus
                                // one letter for the return type, e.g. "T-E" for either expiry id.
                                // A zero or unmatched ReturnTypeID leaves a plain "T". The import
                                // takes the letter after the first '-'.
                                if (strTranAlias == "SRTN" || strTranAlias == "SCRN" || strTranAlias == "SDRN" || strTranAlias == "PRTN" || strTranAlias == "PCRN" || strTranAlias == "PDRN")
                                {
                                    long lngReturnTypeID = SwilConvert.ToInt64(row["ReturnTypeID"]);
                                    char chReturnType = ' ';
                                    if (lngReturnTypeID > 0)
                                    {
                                        if (lngReturnTypeID == General.gblstrExpiryID || lngReturnTypeID == General.gblstrShelfExpiryID)
                                            chReturnType = 'E';
                                        else if (lngReturnTypeID == General.gblstrSaleableID)
                                            chReturnType = 'S';
                                        else if (lngReturnTypeID == General.gblstrDamagedID)
                                            chReturnType = 'D';
                                        else if (lngReturnTypeID == General.gblstrRecdShortID)
                                            chReturnType = 'H';
                                        else if (lngReturnTypeID == General.gblstrPriceDiffID)
                                            chReturnType = 'P';
                                    }
                                    if (chReturnType != ' ')
                                        sbCSV = sbCSV.Append("T-" + chReturnType + ",");//0
                                    else
                                        sbCSV = sbCSV.Append("T,");//0
                                }
                                else
                                {
                                    sbCSV = sbCSV.Append("T,");//0
                                }
                                sbCSV = sbCSV.Append(SwilConvert.ToString(General.gblstrBranchAlias).Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//1
                                sbCSV = sbCSV.Append(SwilConvert.ToString(row["GroupName"]).Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//2
                                // An empty Alias falls back to FKProdID, which is written without
                                // the character replacement.
                                sbCSV = sbCSV.Append((SwilConvert.ToString(row["Alias"]) == "" ? SwilConvert.ToString(row["FKProdID"]) : SwilConvert.ToString(row["Alias"]).Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ')) + ",");//3
                                sbCSV = sbCSV.Append(",");//4
                                sbCSV = sbCSV.Append(SwilConvert.ToString(row["NameToDisplay"]).Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//5
                                // Field 6 joins ProdConv1 and Unit2 with a space, so 10 and a
                                // Unit2 of "X" give "10 X".
                                sbCSV = sbCSV.Append(SwilConvert.ToString(row["ProdConv1"]).Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + " " + SwilConvert.ToString(row["Unit2"]) + ",");//6
                                sbCSV = sbCSV.Append(SwilConvert.ToString(row["MfgGroupName"]).Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//7
                                sbCSV = sbCSV.Append(SwilConvert.ToString(row["Batch"]).Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//8
                                if (SwilConvert.ToString(row["ExpiryDate"]).Trim().Length != 0)
                                    sbCSV = sbCSV.Append(ToCsvDate(row["ExpiryDate"]) + ",");//9
                                else
                                    sbCSV = sbCSV.Append(",");//9
                                // Fields 10 and 11 are fixed at 1 and are not read back by the
                                // import.
                                sbCSV = sbCSV.Append("1,");//10
                                sbCSV = sbCSV.Append("1,");//11
                                sbCSV = sbCSV.Append(SwilConvert.ToString(row["TaxRate"]).Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//12
                                sbCSV = sbCSV.Append(SwilConvert.ToString(row["TradeRate"]).Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//13
                                // When RateUnit is '1', Rate is written as stored; otherwise it is
                                // multiplied by ProdConv1, so Rate 10 with ProdConv1 12 writes
                                // 120. Re-importing that line gives Rate 120 with RateUnit 1.
                                sbCSV = sbCSV.Append(SwilConvert.ToString(SwilConvert.ToChar(row["RateUnit"]) == '1' ? row["Rate"] : (SwilConvert.ToDecimal(row["Rate"]) * SwilConvert.ToDecimal(row["ProdConv1"]))) + ",");//14
                                sbCSV = sbCSV.Append(",");//15
                                sbCSV = sbCSV.Append(SwilConvert.ToString(row["MRP"]) + ",");//16
                                sbCSV = sbCSV.Append((SwilConvert.ToBoolean(row["AddLT"]) == true ? "1" : "0") + ",");//17
                                sbCSV = sbCSV.Append(SwilConvert.ToString(row["ExciseRate"]) + ",");//18
                                sbCSV = sbCSV.Append(",");//19
                                // Qty and FreeQty follow the same rule with QtyUnit and
                                // FreeQtyUnit: Qty 3 with a unit other than '1' and ProdConv1 12
                                // writes 36.
                                sbCSV = sbCSV.Append((SwilConvert.ToChar(row["QtyUnit"]) == '1' ? SwilConvert.ToString(row["Qty"]) : SwilConvert.ToString(SwilConvert.ToDecimal(row["Qty"]) * SwilConvert.ToDecimal(row["ProdConv1"]))) + ",");//20
                                sbCSV = sbCSV.Append((SwilConvert.ToChar(row["FreeQtyUnit"]) == '1' ? SwilConvert.ToString(row["FreeQty"]) : SwilConvert.ToString(SwilConvert.ToDecimal(row["FreeQty"]) * SwilConvert.ToDecimal(row["ProdConv1"]))) + ",");//21
                                // Discounts are rounded to two decimals with Math.Round's default
                                // to-even rule, so 2.345 becomes 2.34.
                                sbCSV = sbCSV.Append(Math.Round(SwilConvert.ToDecimal(row["TradeDisc"]), 2) + ",");//22
                                sbCSV = sbCSV.Append("0,");//23
                                sbCSV = sbCSV.Append(Math.Round(SwilConvert.ToDecimal(row["SchemeDisc"]), 2) + ",");//24
                                sbCSV = sbCSV.Append("0,");//25
                                // BarCode passes through ToInt64, so it is written as a whole
                                // number.
                                sbCSV = sbCSV.Append(SwilConvert.ToInt64(row["BarCode"]) + ",");//26
                                sbCSV = sbCSV.Append(SwilConvert.ToString(row["Color"]).Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ') + ",");//27
                                sbCSV = sbCSV.Append("\r\n");
                            }
                        }
                        // The F line is written even when there is no Detail table. Fields 5 to 18
                        // are always zero, and the import reads only fields 1 to 4 and 19 to 23.
                        sbCSV = sbCSV.Append("F,");//0
                        sbCSV = sbCSV.Append(SwilConvert.ToDecimal(drCSV["GrossAmt"]) + ",");//1
                        sbCSV = sbCSV.Append(SwilConvert.ToDecimal(drCSV["TradeDiscAmt"]) + ",");//2
                        sbCSV = sbCSV.Append(SwilConvert.ToDecimal(drCSV["SchemeDiscAmt"]) + ",");//3
                        sbCSV = sbCSV.Append(SwilConvert.ToDecimal(drCSV["ExciseAmt"]) + ",");//4
                        sbCSV = sbCSV.Append("0,");//5
                        sbCSV = sbCSV.Append("0,");//6
                        sbCSV = sbCSV.Append("0,");//7
                        sbCSV = sbCSV.Append("0,");//8
                        sbCSV = sbCSV.Append("0,");//9
                        sbCSV = sbCSV.Append("0,");//10
                        sbCSV = sbCSV.Append("0,");//11
                        sbCSV = sbCSV.Append("0,");//12
                        sbCSV = sbCSV.Append("0,");//13
                        sbCSV = sbCSV.Append("0,");//14
                        sbCSV = sbCSV.Append("0,");//15
                        sbCSV = sbCSV.Append("0,");//16
                        sbCSV = sbCSV.Append("0,");//17
                        sbCSV = sbCSV.Append("0,");//18
                        sbCSV = sbCSV.Append(SwilConvert.ToDecimal(drCSV["OtherAdjAmt"]) + ",");//19
                        sbCSV = sbCSV.Append(SwilConvert.ToDecimal(drCSV["CashDisc"]) + ",");//20
                        sbCSV = sbCSV.Append(SwilConvert.ToDecimal(drCSV["CashDiscAmt"]) + ",");//21
                        sbCSV = sbCSV.Append(SwilConvert.ToDecimal(drCSV["RoundOfDiff"]) + ",");//22
                        sbCSV = sbCSV.Append(SwilConvert.ToDecimal(drCSV["NetAmt"]) + ",");//23
                        sbCSV = sbCSV.Append("\r\n");
                    }
                }
            }
            // With no Transaction table the builder comes back empty.
            return sbCSV;
        }

        /// <summary>
        /// Reads the H/T/F layout back into dsCSV one line at a time. Each line is padded with
        /// commas to a minimum field count, blank fields get defaults, and the row type in field 0
        /// picks the table. Rows are added to whatever dsCSV already holds, and its tables must
        /// have every column assigned below.
        /// </summary>
        public static DataSet CreateDataSetFromCSVA1(string Path, DataSet dsCSV)
        {

            try
            {
                StreamReader sdrCSVin;
                string strRow = "";
                string strReturnType = "";
                string strLongName = "";
                string strRowType = "";
                long lngReturnTypeID = 0;
                DataRow drCSV = null;
                long lngHeaderID = 0;

                sdrCSVin = File.OpenText(Path);
                strRow = sdrCSVin.ReadLine();
                // iCountFooter counts F lines seen so far and picks the Transaction row to fill.
                // The other three are minimum field counts: an H line with 10 fields gets 6 commas
                // appended, so indexes up to 15 exist.
                int iCountFooter = 0;
                int iCountHeader = 16;
                int iCountDetail = 27;
                int iCountSummary = 24;
                while (strRow != null)
                {
                    // Split returns at least one element, so this check always passes. A blank
                    // line gives one empty field, the Substring below then throws, and the outer
                    // catch turns that into a null result.
                    string[] strNewRow = strRow.Split(',');
                    if (strNewRow.Length >= 1)
                    {
                        if (strNewRow[0].Substring(0, 1) == "H")
                        {
                            for (int i = strNewRow.Length; i < iCountHeader; i++)
                            {
                                strRow = strRow + ",";
                            }
                            strNewRow = strRow.Split(',');
                            // Blank header fields get defaults. Field 6 defaults to "false", which
                            // is not "Bank", and field 7 defaults to "true", which is not "1", so
                            // both flags end up false.
                            if (strNewRow[1].Trim().Length == 0)
                                strNewRow[1] = "0";
                            if (strNewRow[2].Trim().Length == 0)
                                strNewRow[2] = "0";
                            // An empty entry date is replaced with today's day, month and year
                            // joined by backslashes.
                            if (strNewRow[3].Trim().Length == 0)
                                strNewRow[3] = SwilConvert.ToDateTime(DateTime.Today).Day + "\\" + SwilConvert.ToDateTime(DateTime.Today).Month + "\\" + SwilConvert.ToDateTime(DateTime.Today).Year;
                            if (strNewRow[6].Trim().Length == 0)
                                strNewRow[6] = "false";
                            if (strNewRow[7].Trim().Length == 0)
                                strNewRow[7] = "true";
                            if (strNewRow[8].Trim().Length == 0)
                                strNewRow[8] = "";
                            if (strNewRow[9].Trim().Length == 0)
                                strNewRow[9] = "";
                            if (strNewRow[10].Length == 0)
                                strNewRow[10] = "";
                            if (strNewRow[11].Trim().Length == 0)
                                strNewRow[11] = "0";
                            if (strNewRow[12].Trim().Length == 0)
                                strNewRow[12] = "";
                            if (strNewRow[13].Trim().Length == 0)
                                strNewRow[13] = "";
                        }
                        else if (strNewRow[0] == "F")//Footer
                        {
                            // Padding to 24 fields guarantees index 23; an exported F line already
                            // splits into 25 pieces because of its trailing comma.
                            for (int i = strNewRow.Length; i < iCountSummary; i++)
                            {
                                strRow = strRow + ",";
                            }
                            strNewRow = strRow.Split(',');
                            if (strNewRow[1].Trim().Length == 0)
                                strNewRow[1] = "0";
                            if (strNewRow[2].Trim().Length == 0)
                                strNewRow[2] = "0";
                            if (strNewRow[3].Trim().Length == 0)
                                strNewRow[3] = "0";
                            if (strNewRow[4].Trim().Length == 0)
                                strNewRow[4] = "0";
                            if (strNewRow[19].Trim().Length == 0)
                                strNewRow[19] = "0";
                            if (strNewRow[20].Trim().Length == 0)
                                strNewRow[20] = "0";
                            if (strNewRow[21].Trim().Length == 0)
                                strNewRow[21] = "0";
                            if (strNewRow[22].Trim().Length == 0)
                                strNewRow[22] = "0";
                            if (strNewRow[23].Trim().Length == 0)
                                strNewRow[23] = "0";
                        }
                        else if (strNewRow[0].Substring(0, 1) == "T")
                        {
                            // Padding reaches only 27 fields, indexes 0 to 26, so index 27 may
                            // still be missing. The empty catch blocks here and at BarCode and
                            // Color let such short lines through without those fields.
                            for (int i = strNewRow.Length; i < iCountDetail; i++)
                            {
                                strRow = strRow + ",";
                            }
                            strNewRow = strRow.Split(',');
                            if (strNewRow[1].Trim().Length == 0)
                                strNewRow[1] = "";
                            if (strNewRow[2].Trim().Length == 0)
                                strNewRow[2] = "";
                            if (strNewRow[3].Trim().Length == 0)
                                strNewRow[3] = "";
                            if (strNewRow[5].Trim().Length == 0)
                                strNewRow[5] = "";
                            if (strNewRow[7].Trim().Length == 0)
                                strNewRow[7] = "";
                            if (strNewRow[8].Trim().Length == 0)
                                strNewRow[8] = "";
                            if (strNewRow[9].Trim().Length == 0)
                                strNewRow[9] = "";
                            if (strNewRow[12].Trim().Length == 0)
                                strNewRow[12] = "0";
                            if (strNewRow[13].Trim().Length == 0)
                                strNewRow[13] = "0";
                            if (strNewRow[14].Trim().Length == 0)
                                strNewRow[14] = "0";
                            if (strNewRow[15].Trim().Length == 0)
                                strNewRow[15] = "0";
                            if (strNewRow[16].Trim().Length == 0)
                                strNewRow[16] = "0";
                            if (strNewRow[17].Trim().Length == 0)
                                strNewRow[17] = "false";
                            if (strNewRow[18].Trim().Length == 0)
                                strNewRow[18] = "0";
                            if (strNewRow[20].Trim().Length == 0)
                                strNewRow[20] = "0";
                            if (strNewRow[21].Trim().Length == 0)
                                strNewRow[21] = "0";
                            if (strNewRow[22].Trim().Length == 0)
                                strNewRow[22] = "0";
                            if (strNewRow[24].Trim().Length == 0)
                                strNewRow[24] = "0";
                            try
                            {
                                if (strNewRow[26].Trim().Length == 0)
                                    strNewRow[26] = "0";
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (strNewRow[27].Trim().Length == 0)
                                    strNewRow[27] = "";
                            }
                            catch
                            {
                            }
                            // At this point drCSV still refers to the row filled for the previous
                            // line; the Detail row for this line is created further down and gets
                            // its ID there.
                            drCSV["ID"] = lngHeaderID;
                        }
                    }
                    // The row type is the first field when it is one character; otherwise it is
                    // the text before the '-', so "T-E" gives "T".
                    if (strNewRow[0].Length == 1)
                    {
                        strRowType = strNewRow[0];
                    }
                    else if (strNewRow[0].Length > 1)
                    {
                        strRowType = strNewRow[0].Substring(0, strNewRow[0].IndexOf('-'));
                        // The return letter is the character after the first '-' in the whole
                        // line. lngReturnTypeID is not reset on lines without a suffix, so later T
                        // lines keep the last value set.
                        strReturnType = strRow.Substring(strRow.IndexOf('-') + 1, 1);
                        // E or e maps to the expiry id, B, b or D to damaged, S, R or r to
                        // saleable, and P or p to price difference. Any other letter, including
                        // the H the export writes for short receipts, gives 0, and then no
                        // ReturnTypeID is set.
                        if (strReturnType.Trim().Length > 0)
                        {
                            if (strReturnType == "E" || strReturnType == "e")
                            {
                                lngReturnTypeID = General.gblstrExpiryID;
                            }
                            else if (strReturnType == "b" || strReturnType == "B" || strReturnType == "D")
                            {
                                lngReturnTypeID = General.gblstrDamagedID;
                            }
                            else if (strReturnType == "S" || strReturnType == "R" || strReturnType == "r")
                            {
                                lngReturnTypeID = General.gblstrSaleableID;
                            }
                            else if (strReturnType == "P" || strReturnType == "p")
                            {
                                lngReturnTypeID = General.gblstrPriceDiffID;
                            }
                            else
                            {
                                lngReturnTypeID = 0;
                            }
                        }

                    }

                    // H and F lines go to Transaction and T lines go to Detail.
                    strLongName = "";
                    if (strRowType == "H" || strRowType == "F")
                        strLongName = "Transaction";
                    else if (strRowType == "T")
                        strLongName = "Detail";

                    if (dsCSV.Tables.Contains(strLongName))
                    {
                        // H and T lines each add a new row to the table before its fields are
                        // filled.
                        if (strRowType == "H" || strRowType == "T")
                        {
                            drCSV = dsCSV.Tables[strLongName].NewRow();
                            dsCSV.Tables[strLongName].Rows.Add(drCSV);
                        }
                        else if (strRowType == "F" && dsCSV.Tables[strLongName].Rows.Count > 0)//Filling Footer
                        {
                            drCSV = dsCSV.Tables[strLongName].Rows[iCountFooter++];
                        }

                        // The body runs once per line, since strRow is cleared at its end.
                        while (strRow != "")
                        {
                            if (strLongName == "Transaction" && strRowType == "H")
                            {
                                drCSV["DocumentNo"] = strNewRow[2];
                                // Dates longer than four characters are cut by position: the first
                                // two characters go to strMonth, the next two to strDay and four
                                // to the year. They are joined as strDay/strMonth/year, so an
                                // exported "07032024" becomes "03/07/2024". Shorter values leave
                                // the column unset.
                                if (strNewRow[3].Length > 4)
                                {
                                    string strMonth = strNewRow[3].Substring(0, 2);
                                    string strDay = strNewRow[3].Substring(2, 2);
                                    string strYear = strNewRow[3].Substring(4, 4);
                                    drCSV["EntryDate"]=strDay+"/"+strMonth+"/"+strYear;
                                }
                                drCSV["IsThroughBank"] = (strNewRow[6] == "Bank" ? true : false);
                                drCSV["IsCash"] = (strNewRow[7] == "1" ? true : false);
                                drCSV["ChequeNo"] = strNewRow[8];
                                if (strNewRow[9].Length > 4)
                                {
                                    string strMonth = strNewRow[9].Substring(0, 2);
                                    string strDay = strNewRow[9].Substring(2, 2);
                                    string strYear = strNewRow[9].Substring(4, 4);
                                    drCSV["CreditDate"] = strDay + "/" + strMonth + "/" + strYear;
                                }
                                drCSV["Carrier"] = strNewRow[10];
                                drCSV["LRNo"] = strNewRow[11];
                                if (strNewRow[12].Length > 4)
                                {
                                    string strMonth = strNewRow[12].Substring(0, 2);
                                    string strDay = strNewRow[12].Substring(2, 2);
                                    string strYear = strNewRow[12].Substring(4, 4);
                                    drCSV["LRDate"] = strDay + "/" + strMonth + "/" + strYear;
                                }
                                drCSV["PartyStation"] = strNewRow[13];
                                // The header ID is General.GetNumber applied to DocumentNo with
                                // spaces removed. It is kept in lngHeaderID and stamped on every
                                // following T line, which ties those details to this header.
                                lngHeaderID = General.GetNumber(SwilConvert.ToString(drCSV["DocumentNo"]).Replace(" ", ""));
                                drCSV["ID"] = lngHeaderID;
                            }
                            else if (strLongName == "Transaction" && strRowType == "F")
                            {
                                // Amounts are assigned as text and left to each DataColumn's type
                                // to convert.
                                drCSV["GrossAmt"] = strNewRow[1];
                                drCSV["TradeDiscAmt"] = strNewRow[2];
                                drCSV["SchemeDiscAmt"] = strNewRow[3];
                                drCSV["ExciseAmt"] = strNewRow[4];
                                drCSV["OtherAdjAmt"] = strNewRow[19];
                                drCSV["CashDisc"] = strNewRow[20];
                                drCSV["CashDiscAmt"] = strNewRow[21];
                                drCSV["RoundOfDiff"] = strNewRow[22];
                                drCSV["NetAmt"] = strNewRow[23];
                            }
                            else if (strLongName == "Detail" && strRowType == "T")
                            {
                                if (lngReturnTypeID > 0)
                                {
                                    drCSV["ReturnTypeID"] = lngReturnTypeID;
                                }
                                // Setting the unit flags to 1 makes a later export write Rate, Qty
                                // and FreeQty unchanged instead of multiplying them by ProdConv1.
                                drCSV["RateUnit"] = 1;
                                drCSV["QtyUnit"] = 1;
                                drCSV["FreeQtyUnit"] = 1;
                                // SrNo is the row's zero-based index in the whole Detail table, so
                                // the numbering continues across headers and over rows that were
                                // already present.
                                drCSV["SrNo"] = dsCSV.Tables[strLongName].Rows.IndexOf(drCSV);
                                drCSV["GroupAlias"] = strNewRow[1];
                                drCSV["GroupName"] = strNewRow[2];
                                drCSV["Alias"] = strNewRow[3];
                                drCSV["NameToDisplay"] = strNewRow[5];
                                drCSV["MfgGroupName"] = strNewRow[7];
                                drCSV["Batch"] = strNewRow[8];
                                // The optional print copies are filled only when the table has
                                // those columns.
                                if (drCSV.Table.Columns.Contains("BatchToPrint"))
                                    drCSV["BatchToPrint"] = strNewRow[8];
                                if (strNewRow[9].Length > 4)
                                {
                                    string strMonth = strNewRow[9].Substring(0, 2);
                                    string strDay = strNewRow[9].Substring(2, 2);
                                    string strYear = strNewRow[9].Substring(4, 4);
                                    drCSV["ExpiryDate"] = strDay + "/" + strMonth + "/" + strYear;
                                }
                                drCSV["TaxRate"] = strNewRow[12];
                                drCSV["TradeRate"] = strNewRow[13];
                                drCSV["Rate"] = strNewRow[14];
                                drCSV["MRP"] = strNewRow[16];
                                if (drCSV.Table.Columns.Contains("MRPToPrint"))
                                    drCSV["MRPToPrint"] = strNewRow[16];
                                drCSV["AddLT"] = SwilConvert.ToBoolean(strNewRow[17]);
                                drCSV["ExciseRate"] = strNewRow[18];
                                drCSV["Qty"] = strNewRow[20];
                                drCSV["FreeQty"] = strNewRow[21];
                                drCSV["TradeDisc"] = strNewRow[22];
                                drCSV["SchemeDisc"] = strNewRow[24];
                                // BarCode and Color are skipped when a short line lacks fields 26
                                // or 27.
                                try
                                {
                                    drCSV["BarCode"] = strNewRow[26];
                                }
                                catch
                                {
                                }
                                try
                                {
                                    drCSV["Color"] = strNewRow[27];
                                    if (drCSV.Table.Columns.Contains("ColorToPrint"))
                                        drCSV["ColorToPrint"] = strNewRow[27];
                                }
                                catch
                                {
                                }
                                // Links this detail row to the most recent H line's ID.
                                drCSV["ID"] = lngHeaderID;
                            }
                            strRow = "";
                        }
                    }
                    strRow = sdrCSVin.ReadLine();
                }
                sdrCSVin.Close();
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing file or a short field, is logged with code 100
                // and makes the method return null. The caller's DataSet object keeps the rows
                // added before the failure.
                GlobalError.ErrorHandling(100, ex, false, ex.Message, "CreateCSVA1");
                dsCSV = null;
            }
            return dsCSV;
        }

        /// <summary>
        /// Reads a fixed-width file in which every line is one item of a single document. The first
        /// line also creates the only Transaction row, and each line adds one Detail row. Fields
        /// are cut by character position, so a line shorter than any position read (up to index
        /// 256) throws and the method returns null.
        /// </summary>
        public static DataSet CreateDataSetFromSamarth(string Path, DataSet dsCSV)
        {
            try
            {
                StreamReader sdrCSVin;
                string strRow = "";
                int iCount = 1;

                // Clear removes all rows from every table in dsCSV, so this import replaces
                // earlier content instead of adding to it.
                dsCSV.Clear();
                sdrCSVin = File.OpenText(Path);
                strRow = sdrCSVin.ReadLine();
                while (strRow != null)
                {
                    //To Header
                    if (dsCSV.Tables["Transaction"].Rows.Count == 0)
                    {
                        // Only the first line creates a header, since the Transaction table is
                        // empty only then. Its first 8 characters serve as both DocumentNo and ID.
                        DataRow drCSVHeader = dsCSV.Tables["Transaction"].NewRow();
                        dsCSV.Tables["Transaction"].Rows.Add(drCSVHeader);
                        drCSVHeader["DocumentNo"] = strRow.Substring(0, 8);
                        drCSVHeader["ID"] = strRow.Substring(0, 8);

                        // The 10-character date at positions 8 to 17 is read as day, month and
                        // year at offsets 0, 3 and 6 and stored as month/day/year, so "07-03-2024"
                        // becomes "03/07/2024".
                        string strDate = strRow.Substring(8, 10);
                        if (strDate.Trim() != String.Empty)
                        {
                            string strDay1 = strDate.Substring(0, 2);
                            string strMonth1 = strDate.Substring(3, 2);
                            string strYear1 = strDate.Substring(6, 4);
                            drCSVHeader["EntryDate"] = strMonth1 + "/" + strDay1 + "/" + strYear1;
                            drCSVHeader["PartyInvDate"] = strMonth1 + "/" + strDay1 + "/" + strYear1;
                        }
                        // The credit date is the 10 characters from position 247, converted the
                        // same way.
                        string strCreditDate = strRow.Substring(247, 10);
                        if (strCreditDate.Trim() != String.Empty)
                        {
                            string strDay1 = strCreditDate.Substring(0, 2);
                            string strMonth1 = strCreditDate.Substring(3, 2);
                            string strYear1 = strCreditDate.Substring(6, 4);
                            drCSVHeader["CreditDate"] = strMonth1 + "/" + strDay1 + "/" + strYear1;
                        }
                    }

                    //To detail
                    DataRow drCSVDetail = dsCSV.Tables["Detail"].NewRow();
                    dsCSV.Tables["Detail"].Rows.Add(drCSVDetail);
                    // SrNo starts at 1 and counts lines.
                    drCSVDetail["SrNo"] = iCount;
                    drCSVDetail["Alias"] = strRow.Substring(23, 5);
                    drCSVDetail["NameToDisplay"] = strRow.Substring(28, 25);
                    drCSVDetail["GroupAlias"] = strRow.Substring(60, 10);
                    drCSVDetail["GroupName"] = strRow.Substring(70, 30);
                    drCSVDetail["Batch"] = strRow.Substring(100, 10);
                    if (strRow.Substring(110, 5).Trim().Length != 0)
                    {
                        // Expiry is a month and two-digit year, such as "06/25", turned into the
                        // last day of that month in year 2000 plus the two digits: 30 June 2025.
                        string strExpiryDate = strRow.Substring(110, 5);
                        int iMonth = SwilConvert.ToInt16(strExpiryDate.Substring(0, 2));
                        int iYear = 2000 + SwilConvert.ToInt16(strExpiryDate.Substring(3));
                        int iDays = DateTime.DaysInMonth(iYear, iMonth);
                        DateTime ExpiryDate = new DateTime(iYear, iMonth, iDays);
                        drCSVDetail["ExpiryDate"] = SwilConvert.ToDateTime(ExpiryDate);
                    }
                    // Numeric fields are cut to fixed widths and converted with
                    // SwilConvert.ToDecimal.
                    drCSVDetail["Rate"] = SwilConvert.ToDecimal(strRow.Substring(115, 9));
                    drCSVDetail["MRP"] = SwilConvert.ToDecimal(strRow.Substring(124, 9));
                    drCSVDetail["Qty"] = SwilConvert.ToDecimal(strRow.Substring(143, 5));
                    drCSVDetail["Scheme"] = strRow.Substring(148, 14);
                    drCSVDetail["TradeDisc"] = SwilConvert.ToDecimal(strRow.Substring(162, 5));
                    drCSVDetail["DiscountAmt"] = SwilConvert.ToDecimal(strRow.Substring(167, 9));
                    drCSVDetail["TaxRate"] = SwilConvert.ToDecimal(strRow.Substring(176, 5));
                    drCSVDetail["TaxAmt"] = SwilConvert.ToDecimal(strRow.Substring(181, 9));
                    drCSVDetail["SchemeDisc"] = SwilConvert.ToDecimal(strRow.Substring(190, 16));
                    drCSVDetail["LotDisc"] = SwilConvert.ToDecimal(strRow.Substring(206, 10));
                    drCSVDetail["Remarks"] = strRow.Substring(226, 21);
                    drCSVDetail["RateUnit"] = 1;
                    drCSVDetail["QtyUnit"] = 1;
                    // Each detail takes its own line's first 8 characters as its ID, which matches
                    // the header only when every line carries the same document number.
                    drCSVDetail["ID"] = strRow.Substring(0, 8);

                        strRow = sdrCSVin.ReadLine();
                    iCount++;
                }
                sdrCSVin.Close();
            }
            catch (Exception ex)
            {
                // Failures are logged with code 100 and the method returns null.
                GlobalError.ErrorHandling(100, ex, false, ex.Message, "CreateCSVSamarth");
                dsCSV = null;
                return dsCSV;
            }
            return dsCSV;
        }
        #endregion

        #region Live Tunnel Execution v.15
        /// <summary>
        /// Static field shared by all callers; nothing in this file reads or writes it after its
        /// initial empty value.
        /// </summary>
        public static String TunnelResult = "";
       
        #endregion

    }


}
