/*
 * Fetches ledger and register data through stored procedures and reshapes some of it into
 * printable report tables. Most public methods pair a fixed array of parameter names with
 * caller-supplied values by position and return GlobalConnection's DataSet unchanged. The sales
 * register and the two cash-book methods post-process what comes back. The cash-book methods lay
 * rows into the nine-column two-sided table from GetDataTableDayBook, then walk it date by date,
 * inserting carried-forward, total and brought-forward rows. Where a try block is present,
 * failures go to GlobalError.ErrorHandling and the caller gets whatever DataSet existed at that
 * point, often an empty one.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using GeneralClass;
using SystemClass;
using System.Data.OleDb;

namespace BL.Account
{
    /// <summary>
    /// Declares no fields of its own; each method works only on its arguments and the tables it
    /// fetches, so the methods can be called in any order.
    /// </summary>
    class blDayBookJounral : blBase
    {
        /// <summary>
        /// valArr must hold three values in the order FromDate, ToDate, VoucherTID, since they line
        /// up with strPrmName by position.
        /// </summary>
        public DataSet blDayBooJounralGetDtl(object[] valArr)
        {
            // Created before the try so that a failed fetch still returns an empty DataSet rather
            // than null.
            DataSet dsDayBook = new DataSet();
            try
            {
                //Objects Declaration
                string[] prmName;

                string[] strPrmName = { "FromDate", "ToDate","VoucherTID" };
                prmName = strPrmName;

                //Fetching from Database
                dsDayBook = GlobalConnection.GetDataSet("uspDayBookJounralDtl", prmName, valArr);

            }
            catch (Exception Ex)
            {
                //Error Handling
                GlobalError.ErrorHandling("GettingData", Ex, true, Ex.Message, "blDayBookJounral_ blDayBooJounralGetDtl");
            }

            //Return DayBook Details
            return dsDayBook;

        }

        /// <summary>
        /// Sends one name/value pair instead of arrays. There is no try block, so any exception
        /// from the fetch reaches the caller.
        /// </summary>
        public DataSet blGetDayBookType(long PKDayBookID)
        {
            //Parameter Names
            string prmName = "PKDayBookID";

            //Get DataSet based on Paramater
            DataSet dsDayBookType = GlobalConnection.GetDataSet("uspGetDayBookType", prmName, PKDayBookID);

            //Return Set
            return dsDayBookType;
        }

        /// <summary>
        /// valArr order is FromDate, ToDate, FKDayBookID. There is no try block here, so database
        /// errors propagate to the caller.
        /// </summary>
        public DataSet blPurchaseRegister(object[] valArr)
        {
            string[] prmName;
            DataSet dsDayBook;

            string[] strPrmName = { "FromDate", "ToDate", "FKDayBookID" };
            prmName = strPrmName;
            dsDayBook = GlobalConnection.GetDataSet("uspPurchaseRegister", prmName, valArr);

            return dsDayBook;
        }

        /// <summary>
        /// Builds the argument array from typed parameters, then hands the raw uspRegister result
        /// to blSalesDayBookDetail for cleanup. If the fetch throws, the empty DataSet created
        /// first is returned. Failures inside blSalesDayBookDetail are handled there, and its
        /// partly processed set comes back.
        /// </summary>
        public DataSet blSalesRegister(DateTime FromDate, DateTime ToDate, long DayBookID, char ReportType, string AccountFilter)
        {
            DataSet dsDayBook = new DataSet();
            try
            {
                string[] prmName;
                object[] valArr;
                DataSet dsSaleDayBook;

                // Names and values are aligned index by index, so a new parameter must be added to
                // both arrays at the same position.
                string[] strPrmName = { "FromDate", "ToDate", "FKDayBookID","ReportType","AccountFilter"};
                prmName = strPrmName;
                object[] strVarArr = { FromDate, ToDate, DayBookID,ReportType,AccountFilter};
                valArr = strVarArr;
                dsSaleDayBook = GlobalConnection.GetDataSet("uspRegister", prmName, valArr);
                dsDayBook = blSalesDayBookDetail(dsSaleDayBook);
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("GettingData", Ex, true, Ex.Message, "blDayBookJounral_ blSalesRegister");
            }
            return dsDayBook;
        }


        /// <summary>
        /// valArr order is FKAccountID, then PKPurchaseInvID. There is no try block, so errors
        /// propagate.
        /// </summary>
        public DataSet blGetVchAmt(object[] valArr)
        {
            string[] prmName;
            DataSet ds;

            string[] strPrmName = { "FKAccountID", "PKPurchaseInvID" };
            prmName = strPrmName;

            ds = GlobalConnection.GetDataSet("uspGetPurRegVchAmt", prmName, valArr);
            return ds;
        }

        /// <summary>
        /// Works in place on the first table and returns the same DataSet. It relies on the columns
        /// after VoucherAmt coming in groups of four, where the first two hold flags and the fourth
        /// holds an amount. Any exception is passed to GlobalError, and the set is returned as far
        /// as processing got.
        /// </summary>
        private DataSet blSalesDayBookDetail(DataSet dsSaleDayBook)
        {
            try
            {
                int Rows = dsSaleDayBook.Tables[0].Rows.Count;
                // IndexOf returns -1 when VoucherAmt is absent; in that case the group loops below
                // start at column 0.
                int iDrColIndex = dsSaleDayBook.Tables[0].Columns.IndexOf("VoucherAmt");
                int Cols = dsSaleDayBook.Tables[0].Columns.Count;
                if (Rows > 0)
                {
                    // Example: with VoucherAmt at index 5, the groups are columns 6–9, 10–13 and
                    // so on. In each row, a positive amount in column 9 is zeroed when column 6
                    // holds "N", and a negative amount when column 7 holds "N".
                    for (int j = iDrColIndex + 1; j < Cols; j = j + 4)
                    {
                        foreach (DataRow dr in dsSaleDayBook.Tables[0].Rows)
                        {
                            if (SwilConvert.ToString(dr[j]) == "N" && SwilConvert.ToDecimal(dr[j + 3]) > 0)
                            {
                                dr[j + 3] = 0;
                            }
                            else if (SwilConvert.ToString(dr[j + 1]) == "N" && SwilConvert.ToDecimal(dr[j + 3]) < 0)
                            {
                                dr[j + 3] = 0;
                            }
                        }
                    }
                    // Builds one filter over the amount column of every group (VoucherAmt index
                    // plus 4, plus 8, ...). With amount columns A and B it reads " [A] = 0 And [B]
                    // = 0 And" before trimming, so only rows whose every group amount is zero
                    // match.
                    string strFilter = "";
                    for (int c = (iDrColIndex + 4); c < Cols; c = c + 4)
                    {
                        strFilter += " [" + dsSaleDayBook.Tables[0].Columns[c].Caption.ToString() + "] = 0 And";
                    }
                    // Cuts the trailing " And" (four characters) left by the loop. With no group
                    // columns the string is empty, Substring throws, and the catch below handles
                    // it.
                    strFilter = strFilter.Substring(0, strFilter.Length - 4);
                    // Select returns a fixed array, so removing its rows one by one from the table
                    // does not disturb this loop.
                    DataRow[] dr1 = dsSaleDayBook.Tables[0].Select(strFilter);
                    for (int d = 0; d < dr1.Length; d++)
                    {
                        dsSaleDayBook.Tables[0].Rows.Remove(dr1[d]);
                    }


                }

                // Runs only when the result carries voucher keys; FKSeriesID is read alongside, so
                // that column must exist as well.
                if (dsSaleDayBook.Tables[0].Columns.Contains("FKVoucherID"))
                {
                    // The loop has no increment clause; i advances by the size of each voucher
                    // group at the end of the body.
                    for (int i = 0; i < dsSaleDayBook.Tables[0].Rows.Count; )
                    {
                        //Get the current FKVoucherID
                        long lngVchID = SwilConvert.ToInt64(dsSaleDayBook.Tables[0].Rows[i]["FKVoucherID"]);
                        long lngSeriesID = SwilConvert.ToInt64(dsSaleDayBook.Tables[0].Rows[i]["FKSeriesID"]);
                        // Rows count as one voucher only when both FKVoucherID and FKSeriesID
                        // match, so equal voucher IDs in different series stay separate.
                        DataRow[] drSAt = dsSaleDayBook.Tables[0].Select("FKVoucherID = " + lngVchID + " And FKSeriesID = " + lngSeriesID);
                        // In a voucher of several rows, every row the select returns except the
                        // last has the columns at VoucherAmt index plus 2, plus 4, ... set to
                        // DBNull; only the last returned row keeps them. Example: with VoucherAmt
                        // at 5 and 12 columns, columns 7, 9 and 11 are cleared.
                        if (drSAt.Length > 1)
                        {
                            //Iterate all the records with the same FKVoucherID
                            for (int j = 0; j < drSAt.Length - 1; j++)
                            {
                                //Get the matching DataRow
                                DataRow dr = drSAt[j];

                                for (int k = (iDrColIndex + 2); k < Cols; k += 2)
                                {
                                    //Assign New Value to the DataTable.
                                    dr[k] = DBNull.Value;
                                }
                            }
                        }
                        // The jump assumes all rows of a voucher sit next to each other; scattered
                        // rows would be revisited or skipped.
                        i += drSAt.Length; //Jump the lenth of already corrected FKVoucherID
                    }
                }
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("GettingData", Ex, true, Ex.Message, "blDayBookJounral_blSalesDayBookDetail");
            }

            return dsSaleDayBook;
        }


        /// <summary>
        /// valArr order is FromDate, ToDate, FKAccountID. intAccID picks the row inside each
        /// voucher that supplies the account name and amount. Output is one table in which a line
        /// can carry a Dr entry, a Cr entry or both, followed per date by balance and total rows.
        /// </summary>
        public DataSet blCashBookGetDtl(object[] valArr, long intAccID)
        {
            DataSet dsDayBook = new DataSet();
            try
            {
                DataTable dt = GetDataTableDayBook();
                DataRow dr = null;
                // Key (PKVoucherID plus FKSeriesID) of the voucher currently being collapsed into
                // one output line.
                long lngVchID = -1;
                long lngSeriesID = -1;
                string strParticulars = "";
                // Holds the amount taken from the intAccID row of a voucher; it is set inside the
                // grouping loop and written to the line afterwards.
                string strRecPay = "0";
                string cashType = "-1";
                string strAct = "";
                string strClsBal = "";
                string strOSVch = "";

                //Objects Declaration
                string[] prmName;

                string[] strPrmName = { "FromDate", "ToDate", "FKAccountID" };
                prmName = strPrmName;
                DataTable dtbl = new DataTable();

                //Fetching from Database
                dtbl = GlobalConnection.GetDataTable("uspCashBokDtl", prmName, valArr);
                // Reading Rows[0] throws when the procedure returns no rows, so the empty DataSet
                // is returned. The first row is copied without grouping: onto the Dr side when
                // CashType is "0", otherwise onto the Cr side with the payment made positive.
                cashType = dtbl.Rows[0]["CashType"].ToString();
                dr = dt.NewRow();
                if (cashType == "0")
                {
                    dr["DrVDate"] = dtbl.Rows[0]["Date"];
                    dr["DrVNo"] = dtbl.Rows[0]["V.No"];
                    dr["DrParticulars"] = dtbl.Rows[0]["Particulars"];
                    dr["DrReciept"] = dtbl.Rows[0]["Receipt"];
                }
                else
                {
                    dr["CrVDate"] = dtbl.Rows[0]["Date"];
                    dr["CrVNo"] = dtbl.Rows[0]["V.No"];
                    dr["CrParticulars"] = dtbl.Rows[0]["Particulars"];
                    dr["CrPayment"] = Math.Abs(SwilConvert.ToDecimal(dtbl.Rows[0]["Payment"]));

                }
                dt.Rows.Add(dr);
                // j equals the number of rows in dt (the opening row is already in), so dt.Rows[j
                // - 1] below is the last line added.
                int j = 1;
                // Each outer pass consumes every consecutive row of one voucher and produces at
                // most one new output line. i is advanced only inside the while loop.
                for (int i = 1; i < dtbl.Rows.Count; )
                {
                    strParticulars = "";
                    dr = dt.NewRow();
                    lngVchID = SwilConvert.ToInt64(dtbl.Rows[i]["PKVoucherID"]);
                    lngSeriesID = SwilConvert.ToInt64(dtbl.Rows[i]["FKSeriesID"]);
                    cashType = dtbl.Rows[i]["CashType"].ToString();
                    strAct = dtbl.Rows[i]["TranName"].ToString();
                    // The voucher's side, date and number come from its first row.
                    if (cashType == "0")
                    {
                        dr["DrVDate"] = dtbl.Rows[i]["Date"];
                        dr["DrVNo"] = dtbl.Rows[i]["V.No"];
                        strClsBal = SwilConvert.ToString(dtbl.Rows[i]["V.No"]);
                    }
                    else
                    {
                        dr["CrVDate"] = dtbl.Rows[i]["Date"];
                        dr["CrVNo"] = dtbl.Rows[i]["V.No"];
                        strClsBal = SwilConvert.ToString(dtbl.Rows[i]["V.No"]);
                    }
                    // The voucher's full row count sets the particulars format. With exactly two
                    // rows, the counter-entry is shown by name only. With more, each counter-entry
                    // gets its amount and a header line is added later.
                    DataRow[] drTotalOSVchArr = dtbl.Select(" PKVoucherID = " + lngVchID + " And FKSeriesID = " + lngSeriesID);

                    // Collects the voucher's consecutive rows. Rows for other accounts each add
                    // one line of particulars; the row for intAccID supplies the account name and
                    // the amount as Receipt plus Payment.
                    while (lngVchID == SwilConvert.ToInt64(dtbl.Rows[i]["PKVoucherID"]) && lngSeriesID == SwilConvert.ToInt64(dtbl.Rows[i]["FKSeriesID"]))
                    {

                        if (dtbl.Rows[i]["FKAccountID"].ToString() != intAccID.ToString())
                        {
                            if (drTotalOSVchArr.Length == 2)
                            {
                                strParticulars = strParticulars + dtbl.Rows[i]["Particulars"].ToString() + "\n";
                            }
                            else
                            {
                                strParticulars = strParticulars + dtbl.Rows[i]["Particulars"].ToString() + " " + SwilConvert.ToString(SwilConvert.ToDecimal(dtbl.Rows[i]["Receipt"]) + SwilConvert.ToDecimal(dtbl.Rows[i]["Payment"])) + "\n";

                            }
                        }
                        else
                        {
                            strAct = dtbl.Rows[i]["Particulars"].ToString();
                            strRecPay = SwilConvert.ToString(SwilConvert.ToDecimal(dtbl.Rows[i]["Receipt"]) + SwilConvert.ToDecimal(dtbl.Rows[i]["Payment"]));
                        }
                        i = i + 1;

                        // Stops at the end of the data so the while test never indexes past the
                        // last row.
                        if (i >= dtbl.Rows.Count) break;
                    }
                    if (drTotalOSVchArr.Length > 2)
                    {
                        // For a voucher with three counter-entries, the text becomes the account
                        // name and voucher number on one line, then one "particulars amount" line
                        // per counter-entry.
                        strParticulars = strAct + " " + strClsBal + " \n" + strParticulars;
                    }
                    if (cashType == "0")
                    {
                        dr["DrParticulars"] = "To " + strParticulars;
                        dr["DrReciept"] = strRecPay;
                    }
                    else
                    {
                        dr["CrParticulars"] = "By " + strParticulars;
                        dr["CrPayment"] = strRecPay;
                    }
                    dr["Account"] = strAct;
                    // After the first voucher, a new entry is folded into the previous line when
                    // it fits that line's empty opposite side on the same date.
                    // DBNull.Value.ToString() is the empty string, so those tests check for an
                    // empty cell. Example: a Dr line on a date, then a Cr voucher on that date,
                    // gives one line with both sides. A second Cr voucher on that date finds the
                    // Cr side filled and starts a new line.
                    if (j != 1)
                    {
                        if (dr["CrVDate"].ToString() != null && dt.Rows[j - 1]["DrVDate"].ToString() == dr["CrVDate"].ToString() && dt.Rows[j - 1]["CrVDate"].ToString() == DBNull.Value.ToString())
                        {
                            dt.Rows[j - 1]["CrVDate"] = dr["CrVDate"];
                            dt.Rows[j - 1]["CrVNo"] = dr["CrVNo"];
                            dt.Rows[j - 1]["CrParticulars"] = dr["CrParticulars"];
                            dt.Rows[j - 1]["CrPayment"] = dr["CrPayment"];
                        }
                        else if (dr["DrVDate"].ToString() != null && dt.Rows[j - 1]["CrVDate"].ToString() == dr["DrVDate"].ToString() && dt.Rows[j - 1]["DrVDate"].ToString() == DBNull.Value.ToString())
                        {
                            dt.Rows[j - 1]["DrVDate"] = dr["DrVDate"];
                            dt.Rows[j - 1]["DrVNo"] = dr["DrVNo"];
                            dt.Rows[j - 1]["DrParticulars"] = dr["DrParticulars"];
                            dt.Rows[j - 1]["DrReciept"] = dr["DrReciept"];
                        }
                        else
                        {
                            dt.Rows.Add(dr);
                            j = j + 1;

                        }
                    }
                    else
                    {
                        dt.Rows.Add(dr);
                        j = j + 1;

                    }
                }
                // dtCopy fills each line's missing date from its other side, so one filter on
                // DrVDate counts every original line of a date. It is a snapshot taken before any
                // balance rows are inserted.
                DataTable dtCopy = dt.Copy();
                for (int i = 0; i < dtCopy.Rows.Count; i++)
                {
                    if (dtCopy.Rows[i]["DrVDate"].ToString() == DBNull.Value.ToString() && dtCopy.Rows[i]["CrVDate"].ToString() != DBNull.Value.ToString())
                    {
                        dtCopy.Rows[i]["DrVDate"] = SwilConvert.ToDateTime(dtCopy.Rows[i]["CrVDate"]);
                    }
                    if (dtCopy.Rows[i]["CrVDate"].ToString() == DBNull.Value.ToString() && dtCopy.Rows[i]["DrVDate"].ToString() != DBNull.Value.ToString())
                    {
                        dtCopy.Rows[i]["CrVDate"] = SwilConvert.ToDateTime(dtCopy.Rows[i]["DrVDate"]);
                    }
                }
                // dt.Rows.Count is re-read on every pass because rows are inserted inside the
                // loop. Each pass starts at the first line of a date, skips that date's lines,
                // then inserts a c/f row, a Total row and, if more lines follow, a b/f row. The
                // loop's own increment then steps over the b/f row.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr1 = dt.NewRow();
                    DataRow drOS = dt.NewRow();
                    DataRow drT = dt.NewRow();

                    DateTime dtVDt = new DateTime();
                    decimal totDrPaym = 0;
                    decimal totCrReceipt = 0;
                    decimal totCrPaym = 0;

                    //Set VchDate
                    if (dt.Rows[i]["DrVDate"].ToString() != DBNull.Value.ToString())
                    {
                        dtVDt = SwilConvert.ToDateTime(dt.Rows[i]["DrVDate"]);

                    }
                    else
                    {
                        dtVDt = SwilConvert.ToDateTime(dt.Rows[i]["CrVDate"]);
                    }

                    //Jump i 
                    DataRow[] ArrRMVDt = dtCopy.Select("DrVDate = '" + dtVDt + "'");
                    // The count comes from dtCopy, which holds no inserted rows, so i lands just
                    // after this date's original lines in dt. This holds only while lines are
                    // ordered by date.
                    i = i + ArrRMVDt.Length;
                    //Outstanding Amount Calculation
                    totCrPaym = SwilConvert.ToDecimal(dt.Compute("sum(DrReciept)", "DrVDate = '" + dtVDt + "'"));
                    // totCrPaym sums the date's Dr-side receipts and totDrPaym its Cr-side
                    // payments. Both include any b/f row already inserted for this date, which is
                    // how the balance carries from day to day.
                    totDrPaym = SwilConvert.ToDecimal(dt.Compute("sum(CrPayment)", "CrVDate = '" + dtVDt + "'"));
                    // Example: receipts of 500 and payments stored as -300 give |500| > |-300|.
                    // "By Balance c/f" of |500 + -300| = 200 goes on the Cr side, and the next
                    // date opens with "To Balance b/f" of 200 on the Dr side.
                    if (Math.Abs(totCrPaym) > Math.Abs(totDrPaym))
                    {
                        drOS["CrVDate"] = dtVDt;
                        drOS["CrParticulars"] = "By Balance c/f";
                        drOS["CrPayment"] = Math.Abs(totCrPaym + totDrPaym);
                    }
                    else
                    {
                        drOS["DrVDate"] = dtVDt;
                        drOS["DrParticulars"] = "To Balance c/f";
                        drOS["DrReciept"] = totCrPaym + totDrPaym;
                    }
                    // Inserted at i, directly after the date's lines; i then points at the slot
                    // for the Total row.
                    dt.Rows.InsertAt(drOS, i);
                    i = i + 1;
                    //Total Amount Calculation
                    totCrReceipt = SwilConvert.ToDecimal(dt.Compute("sum(CrPayment)", "CrVDate = '" + dtVDt + "'"));
                    // The Total row puts the date's summed Cr-side payments on both sides. That
                    // sum includes a c/f row when the c/f was placed on the Cr side.
                    drT["DrParticulars"] = "Total";
                    drT["CrPayment"] = totCrReceipt;
                    drT["DrReciept"] = totCrReceipt;
                    dt.Rows.InsertAt(drT, i);
                    i = i + 1;

                    // A b/f row is added only when another date follows. It takes its date from
                    // that next line and goes on the side opposite the c/f.
                    if (i < dt.Rows.Count)
                    {
                        if (Math.Abs(totCrPaym) > Math.Abs(totDrPaym))
                        {
                            if (dt.Rows[i]["DrVDate"].ToString() != DBNull.Value.ToString())
                            {
                                dr1["DrVDate"] = SwilConvert.ToDateTime(dt.Rows[i]["DrVDate"]);
                            }
                            else
                            {
                                dr1["DrVDate"] = SwilConvert.ToDateTime(dt.Rows[i]["CrVDate"]);
                            }
                            dr1["DrParticulars"] = "To Balance b/f";
                            dr1["DrReciept"] = totCrPaym + totDrPaym;
                        }
                        else
                        {
                            if (dt.Rows[i]["CrVDate"].ToString() != DBNull.Value.ToString())
                            {
                                dr1["CrVDate"] = SwilConvert.ToDateTime(dt.Rows[i]["CrVDate"]);
                            }
                            else
                            {
                                dr1["CrVDate"] = SwilConvert.ToDateTime(dt.Rows[i]["DrVDate"]);
                            }
                            dr1["CrParticulars"] = "By Balance b/f";
                            dr1["CrPayment"] = totCrPaym + totDrPaym;
                        }
                        dt.Rows.InsertAt(dr1, i);

                    }

                }
                // dt is added to the set before the sign pass; the set holds the same table
                // object, so the changes below show in it.
                dsDayBook.Tables.Add(dt);
                // Amounts are made positive only after all totals are computed, so the sums and
                // comparisons above work on signed values.
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (SwilConvert.ToDecimal(dr1["CrPayment"]) < 0)
                    {
                        dr1["CrPayment"] = Math.Abs(SwilConvert.ToDecimal(dr1["CrPayment"]));
                    }
                    if (SwilConvert.ToDecimal(dr1["DrReciept"]) < 0)
                    {
                        dr1["DrReciept"] = Math.Abs(SwilConvert.ToDecimal(dr1["DrReciept"]));
                    }
                }
                // Marks every row unchanged, so the returned set carries no pending edits.
                dsDayBook.AcceptChanges();


            }
            catch (Exception Ex)
            {
                //Error Handling
                GlobalError.ErrorHandling("GettingData", Ex, true, Ex.Message, "blDayBookJounral_blCashBookGetDtl");
            }

            //Return DayBook Details
            return dsDayBook;

        }

        /// <summary>
        /// Builds the same layout and balancing as blCashBookGetDtl, but from uspCashBookSummary
        /// with a fourth value, FKSeriesID. It writes to dt by column index, following the order
        /// fixed in GetDataTableDayBook. Each source row becomes its own line, and its particulars
        /// are rewritten into a compact voucher-number list.
        /// </summary>
        public DataSet blCashBookGetSummary(object[] valArr, long intAccID)
        {
            DataSet dsDayBook = new DataSet();
            try
            {
                DataTable dt = GetDataTableDayBook();
                DataRow dr = null;
                string Date = "";
                string cashType = "-1";
                string particulars = "";

                //Objects Declaration
                string[] prmName;

                string[] strPrmName = { "FromDate", "ToDate", "FKAccountID", "FKSeriesID" };
                prmName = strPrmName;
                DataTable dtbl = new DataTable();

                //Fetching from Database
                dtbl = GlobalConnection.GetDataTable("uspCashBookSummary", prmName, valArr);
                // An empty result makes Rows[0] throw, so the empty DataSet is returned.
                cashType = dtbl.Rows[0]["CashType"].ToString();
                dr = dt.NewRow();
                if (cashType == "0")
                {
                    // The first two source columns go to DrVDate and DrVNo (indexes 0 and 1);
                    // indexes 4 and 5 are their Cr counterparts.
                    dr[0] = dtbl.Rows[0][0];
                    dr[1] = dtbl.Rows[0][1];
                    dr[2] = dtbl.Rows[0]["Particulars"];
                    dr[3] = dtbl.Rows[0]["Receipt"];
                }
                else
                {
                    dr[4] = dtbl.Rows[0][0];
                    dr[5] = dtbl.Rows[0][1];
                    dr[6] = dtbl.Rows[0]["Particulars"];
                    dr[7] = Math.Abs(SwilConvert.ToDecimal(dtbl.Rows[0]["Payment"]));

                }
                dt.Rows.Add(dr);
                int j = 1;


                // Runs one outer pass per distinct Date string. The inner loop adds every
                // consecutive source row with that date as a separate line.
                for (int i = 1; i < dtbl.Rows.Count; )
                {
                    Date = SwilConvert.ToString(dtbl.Rows[i]["Date"]);
                    while (Date == SwilConvert.ToString(dtbl.Rows[i]["Date"]))
                    {
                        dr = dt.NewRow();
                        cashType = dtbl.Rows[i]["CashType"].ToString();
                        if (cashType == "0")
                        {
                            dr[0] = dtbl.Rows[i][0];
                        }
                        else
                        {
                            dr[4] = dtbl.Rows[i][0];
                        }

                        // Particulars are read as a name, a colon, then comma-separated entries,
                        // each a prefix, a space and a number. vchname is the trimmed text before
                        // the first colon.
                        string[] voucherName = SwilConvert.ToString(dtbl.Rows[i]["Particulars"]).Split(':');
                        string vchname = voucherName[0].ToString().Trim();
                        // Takes the trimmed text after vchname and drops its colons, leaving only
                        // the entry list.
                        string vch = SwilConvert.ToString(dtbl.Rows[i]["Particulars"]).Trim().Substring(vchname.Length, SwilConvert.ToString(dtbl.Rows[i]["Particulars"]).Trim().Length - vchname.Length);
                        vch = vch.Replace(":", "");
                        string[] voucherNo = vch.Split(',');
                        string vchno = "";
                        if (voucherNo.Length == 0)
                        {
                            vchno = SwilConvert.ToString(dtbl.Rows[i]["Particulars"]);
                        }
                        else
                        {
                            string strPrefix = "";
                            string par1 = "";
                            string par2 = "";
                            string par3 = "";
                            string par4 = "";
                            string par5 = "";
                            // Collapses runs of consecutive numbers that share a prefix into
                            // ranges. For "SB 101, SB 102, SB 103, SB 105": the run opens at 101,
                            // continues through 103, and is closed as "SB 101-103," when 105
                            // breaks it; 105, the last entry, then adds "SB 105,". For "SB 101, SB
                            // 102, CR 7", the prefix change writes "SB 101-102," and then "CR 7,".
                            for (int j1 = 0; j1 < voucherNo.Length; j1++)
                            {
                                // The prefix is everything up to and including the first space. An
                                // entry without a space gives an empty prefix.
                                if (strPrefix != voucherNo[j1].Trim().Substring(0, voucherNo[j1].Trim().IndexOf(" ") + 1))
                                {
                                    strPrefix = voucherNo[j1].Trim().Substring(0, voucherNo[j1].Trim().IndexOf(" ") + 1);
                                    par1 = voucherNo[j1].Replace(strPrefix, "").Trim();
                                }
                                // par5 is the current number and par1 the first number of the open
                                // run; par3 and par4 are the next entry's prefix and number.
                                par5 = voucherNo[j1].Replace(strPrefix, "").Trim();
                                if ((j1 + 1) < voucherNo.Length)
                                {
                                    par3 = voucherNo[j1 + 1].Trim().Substring(0, voucherNo[j1 + 1].Trim().IndexOf(" ") + 1);
                                    if (strPrefix == par3)
                                    {
                                        par4 = voucherNo[j1 + 1].Replace(par3, "").Trim();
                                        // Run detection compares the numbers as 64-bit integers
                                        // through SwilConvert.ToInt64.
                                        if (SwilConvert.ToInt64(par4) != (SwilConvert.ToInt64(par5) + 1))
                                        {
                                            if (par5 != "" && par1 != par5)
                                            {
                                                vchno = vchno + strPrefix + par1 + "-" + par5 + ",";
                                            }
                                            else
                                            {
                                                vchno = vchno + strPrefix + par1 + ",";
                                            }
                                            // Clearing strPrefix makes the next entry open a fresh
                                            // run with its own par1.
                                            strPrefix = "";
                                        }
                                    }
                                    else
                                    {
                                        // On a prefix change the run is closed with par4, the last
                                        // number matched under the run's prefix. par4 is then
                                        // cleared so it cannot close a later run.
                                        if (par4 != "" && par1 != par4)
                                        {
                                            vchno = vchno + strPrefix + par1 + "-" + par4 + ",";
                                        }
                                        else
                                        {
                                            vchno = vchno + strPrefix + par1 + ",";
                                        }
                                        strPrefix = "";
                                        par4 = "";
                                    }
                                }
                                else
                                {
                                    // The last entry closes whatever run is still open.
                                    if (par5 != "" && par1 != par5)
                                    {
                                        vchno = vchno + strPrefix + par1 + "-" + par5 + ",";
                                    }
                                    else
                                    {
                                        vchno = vchno + strPrefix + par1 + ",";
                                    }
                                }
                            }
                        }
                        // Removes the single trailing comma that every written part ends with.
                        if (vchno.Length > 0 && vchno.Substring(vchno.Length - 1) == ",")
                        {
                            vchno = vchno.Substring(0, vchno.Length - 1);
                        }
                        // The summed amount goes on the side given by CashType, as for the first
                        // row.
                        if (dtbl.Rows[i]["CashType"].ToString() == "0")
                        {
                            dr[2] = "To " + vchname + " " + vchno;
                            dr[3] = SwilConvert.ToString(SwilConvert.ToDecimal(dtbl.Rows[i]["Receipt"]) + SwilConvert.ToDecimal(dtbl.Rows[i]["Payment"]));
                        }
                        else
                        {
                            dr[6] = "By " + vchname + " " + vchno;
                            dr[7] = SwilConvert.ToString(SwilConvert.ToDecimal(dtbl.Rows[i]["Receipt"]) + SwilConvert.ToDecimal(dtbl.Rows[i]["Payment"]));
                        }
                        dt.Rows.Add(dr);
                        j = j + 1;
                        i = i + 1;

                        if (i >= dtbl.Rows.Count) break;
                    }
                    dr[8] = particulars;
                    if (j != 1)
                    {
                        if (dr[4].ToString() != null && dt.Rows[j - 1]["DrVDate"].ToString() == dr[4].ToString() && dt.Rows[j - 1]["CrVDate"].ToString() == DBNull.Value.ToString())
                        {
                            dt.Rows[j - 1][4] = dr[4];
                            dt.Rows[j - 1][5] = dr[5];
                            dt.Rows[j - 1][6] = dr[6];
                            dt.Rows[j - 1][7] = dr[7];
                        }
                        else if (dr[0].ToString() != null && dt.Rows[j - 1]["CrVDate"].ToString() == dr[0].ToString() && dt.Rows[j - 1]["DrVDate"].ToString() == DBNull.Value.ToString())
                        {
                            dt.Rows[j - 1][0] = dr[0];
                            dt.Rows[j - 1][1] = dr[1];
                            dt.Rows[j - 1][2] = dr[2];
                            dt.Rows[j - 1][3] = dr[3];
                        }

                    }
                    else
                    {
                        dt.Rows.Add(dr);
                        j = j + 1;

                    }
                }
                // Same snapshot as in blCashBookGetDtl: each line gets both dates, so counting by
                // DrVDate finds every original line of a date.
                DataTable dtCopy = dt.Copy();
                for (int i = 0; i < dtCopy.Rows.Count; i++)
                {
                    if (dtCopy.Rows[i]["DrVDate"].ToString() == DBNull.Value.ToString() && dtCopy.Rows[i]["CrVDate"].ToString() != DBNull.Value.ToString())
                    {
                        dtCopy.Rows[i]["DrVDate"] = SwilConvert.ToDateTime(dtCopy.Rows[i]["CrVDate"]);
                    }
                    if (dtCopy.Rows[i]["CrVDate"].ToString() == DBNull.Value.ToString() && dtCopy.Rows[i]["DrVDate"].ToString() != DBNull.Value.ToString())
                    {
                        dtCopy.Rows[i]["CrVDate"] = SwilConvert.ToDateTime(dtCopy.Rows[i]["DrVDate"]);
                    }
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr1 = dt.NewRow();
                    DataRow drOS = dt.NewRow();
                    DataRow drT = dt.NewRow();

                    DateTime dtVDt = new DateTime();
                    decimal totDrPaym = 0;
                    decimal totCrReceipt = 0;
                    decimal totCrPaym = 0;

                    //Set VchDate
                    if (dt.Rows[i]["DrVDate"].ToString() != DBNull.Value.ToString())
                    {
                        dtVDt = SwilConvert.ToDateTime(dt.Rows[i]["DrVDate"]);

                    }
                    else
                    {
                        dtVDt = SwilConvert.ToDateTime(dt.Rows[i]["CrVDate"]);
                    }

                    //Jump i 
                    DataRow[] ArrRMVDt = dtCopy.Select("DrVDate = '" + dtVDt + "'");
                    // Uses dtCopy's count of original lines for this date to skip to the slot for
                    // the c/f row.
                    i = i + ArrRMVDt.Length;
                    //Outstanding Amount Calculation
                    totCrPaym = SwilConvert.ToDecimal(dt.Compute("sum(DrReciept)", "DrVDate = '" + dtVDt + "'"));
                    totDrPaym = SwilConvert.ToDecimal(dt.Compute("sum(CrPayment)", "CrVDate = '" + dtVDt + "'"));
                    // The larger absolute date sum decides which side carries the c/f; the b/f for
                    // the next date goes on the other side.
                    if (Math.Abs(totCrPaym) > Math.Abs(totDrPaym))
                    {
                        drOS["CrVDate"] = dtVDt;
                        drOS["CrParticulars"] = "By Balance c/f";
                        drOS["CrPayment"] = Math.Abs(totCrPaym + totDrPaym);
                    }
                    else
                    {
                        drOS["DrVDate"] = dtVDt;
                        drOS["DrParticulars"] = "To Balance c/f";
                        drOS["DrReciept"] = totCrPaym + totDrPaym;
                    }
                    dt.Rows.InsertAt(drOS, i);
                    i = i + 1;
                    //Total Amount Calculation
                    totCrReceipt = SwilConvert.ToDecimal(dt.Compute("sum(CrPayment)", "CrVDate = '" + dtVDt + "'"));
                    drT["DrParticulars"] = "Total";
                    drT["CrPayment"] = totCrReceipt;
                    drT["DrReciept"] = totCrReceipt;
                    dt.Rows.InsertAt(drT, i);
                    i = i + 1;

                    if (i < dt.Rows.Count)
                    {
                        if (Math.Abs(totCrPaym) > Math.Abs(totDrPaym))
                        {
                            if (dt.Rows[i]["DrVDate"].ToString() != DBNull.Value.ToString())
                            {
                                dr1["DrVDate"] = SwilConvert.ToDateTime(dt.Rows[i]["DrVDate"]);
                            }
                            else
                            {
                                dr1["DrVDate"] = SwilConvert.ToDateTime(dt.Rows[i]["CrVDate"]);
                            }
                            dr1["DrParticulars"] = "To Balance b/f";
                            dr1["DrReciept"] = totCrPaym + totDrPaym;
                        }
                        else
                        {
                            if (dt.Rows[i]["CrVDate"].ToString() != DBNull.Value.ToString())
                            {
                                dr1["CrVDate"] = SwilConvert.ToDateTime(dt.Rows[i]["CrVDate"]);
                            }
                            else
                            {
                                dr1["CrVDate"] = SwilConvert.ToDateTime(dt.Rows[i]["DrVDate"]);
                            }
                            dr1["CrParticulars"] = "By Balance b/f";
                            dr1["CrPayment"] = totCrPaym + totDrPaym;
                        }
                        // Inserted before the next date's first line, so its amount joins that
                        // date's sums on the following pass.
                        dt.Rows.InsertAt(dr1, i);

                    }

                }
                dsDayBook.Tables.Add(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (SwilConvert.ToDecimal(dr1["CrPayment"]) < 0)
                    {
                        dr1["CrPayment"] = Math.Abs(SwilConvert.ToDecimal(dr1["CrPayment"]));
                    }
                    if (SwilConvert.ToDecimal(dr1["DrReciept"]) < 0)
                    {
                        dr1["DrReciept"] = Math.Abs(SwilConvert.ToDecimal(dr1["DrReciept"]));
                    }
                }
                // Signs are made positive only now, after every balance and total has been
                // computed.
                dsDayBook.AcceptChanges();


            }
            catch (Exception Ex)
            {
                //Error Handling
                GlobalError.ErrorHandling("GettingData", Ex, true, Ex.Message, "blDayBookJounral_blCashBookGetDtl");
            }

            //Return DayBook Details
            return dsDayBook;

        }

        /// <summary>
        /// Builds the empty two-sided table. Column order matters because blCashBookGetSummary
        /// writes by index: 0 DrVDate, 1 DrVNo, 2 DrParticulars, 3 DrReciept, 4 CrVDate, 5 CrVNo, 6
        /// CrParticulars, 7 CrPayment, 8 Account.
        /// </summary>
        private DataTable GetDataTableDayBook()
        {
            DataTable dt = new DataTable();
            try
            {
                DataColumn drno = new DataColumn("DrVNo");
                DataColumn drperticular = new DataColumn("DrParticulars");
                DataColumn drReceipt = new DataColumn("DrReciept");
                DataColumn crno = new DataColumn("CrVNo");
                DataColumn crpaticulars = new DataColumn("CrParticulars");
                DataColumn crPayment = new DataColumn("CrPayment");
                DataColumn Account = new DataColumn("Account");
                DataColumn drdate = new DataColumn("DrVDate");
                DataColumn CrDate = new DataColumn("CrVDate");

                dt.Columns.Add(drdate);
                dt.Columns.Add(drno);
                dt.Columns.Add(drperticular);
                dt.Columns.Add(drReceipt);
                dt.Columns.Add(CrDate);
                dt.Columns.Add(crno);
                dt.Columns.Add(crpaticulars);
                dt.Columns.Add(crPayment);
                dt.Columns.Add(Account);
                // Types are changed while the table has no rows, which DataColumn allows. The
                // dates and amounts are typed so that date filters, Compute sums and the Math.Abs
                // passes work on values; the other columns stay strings.
                dt.Columns["DrVDate"].DataType = typeof(DateTime);
                dt.Columns["CrVDate"].DataType = typeof(DateTime);
                dt.Columns["DrReciept"].DataType = typeof(decimal);
                dt.Columns["CrPayment"].DataType = typeof(decimal);

            }
            catch (Exception Ex)
            {
                //Error Handling
                GlobalError.ErrorHandling("GettingData", Ex, true, Ex.Message, "blDayBookJounral_GetDataTableDayBook()");
            }
            return dt;
        }


        /// <summary>
        /// The value is sent under the name FKDayBookID. There is no try block, so errors reach the
        /// caller.
        /// </summary>
        public DataSet blGetAccount(long PKDayBookID)
        {
            //Parameter Names
            string prmName = "FKDayBookID";

            //Get DataSet based on Paramater
            DataSet dsAccount = GlobalConnection.GetDataSet("uspGetAccount", prmName, PKDayBookID);

            //Return Set
            return dsAccount;
        }


        /// <summary>
        /// Same single-parameter form as blGetAccount, run against uspGetVoucher; errors propagate.
        /// </summary>
        public DataSet blGetVoucher(long PKDayBookID)
        {
            //Parameter Names
            string prmName = "FKDayBookID";

            //Get DataSet based on Paramater
            DataSet dsVch = GlobalConnection.GetDataSet("uspGetVoucher", prmName, PKDayBookID);

            //Return Set
            return dsVch;
        }



        /// <summary>
        /// Summarises the first table of dsMain into one "Total" row per date (Flag 'D') or per
        /// month (any other Flag), then a "Grand Total" row. It expects EntryDate and VoucherAmt
        /// columns, plus MMYYYY in month mode, and rows of one period must be adjacent.
        /// </summary>
        private DataSet SetRegFormat(DataSet dsMain, char Flag, bool IsTotal)
        {
            DataSet dsRegister = new DataSet();
            string DateMonth = "";
            try
            {
                // Clone copies only the schema, so dtCustLed starts empty with the same columns.
                // dsCopy is a full copy used for the selects and sums, so dsMain itself is not
                // changed.
                DataTable dtCustLed = dsMain.Tables[0].Clone();
                DataTable dsCopy = dsMain.Tables[0].Copy();
                // Created up front but filled only after every period row exists.
                DataRow drT = dtCustLed.NewRow();
                int intFixedColCount = dsCopy.Columns.IndexOf("VoucherAmt");
                int intColCount = dsCopy.Columns.Count;

                int i = 0;
                while (i < dsCopy.Rows.Count)
                {
                    DataRow dr = dtCustLed.NewRow();
                    //MM YYYY
                    DateTime dt = new DateTime();
                    int rowCap = 0;
                    int month = 0;
                    int year = 0;
                    string strmonthyear = "";
                    DataRow[] drArrPosAmt;
                    DataRow[] drArrNegAmt;
                    if (Flag == 'D')
                    {
                        dt = SwilConvert.ToDateTime(dsCopy.Rows[i]["EntryDate"]);
                        drArrPosAmt = dsCopy.Select("EntryDate = '" + dt + "' And VoucherAmt >= 0");
                        drArrNegAmt = dsCopy.Select("EntryDate = '" + dt + "'And VoucherAmt <0");
                    }
                    else
                    {
                        //**       MM YYYY Block
                        month = Convert.ToDateTime(dsCopy.Rows[i]["EntryDate"]).Month;
                        year = Convert.ToDateTime(dsCopy.Rows[i]["EntryDate"]).Year;
                        // Label written to EntryDate in month mode: the culture's abbreviated
                        // month name followed directly by the four-digit year.
                        DateMonth = SwilConvert.ToDateTime(dsCopy.Rows[i]["EntryDate"]).ToString("MMM") + year;

                        // Month and year are joined without padding, so a single-digit month gives
                        // a five-character key. The MMYYYY column must hold the same form for the
                        // selects and sums to match.
                        strmonthyear = month.ToString() + year.ToString();
                        
                        //**

                        drArrPosAmt = dsCopy.Select("MMYYYY='" + strmonthyear + "'And VoucherAmt >= 0");
                        drArrNegAmt = dsCopy.Select("MMYYYY='" + strmonthyear + "'And VoucherAmt < 0");
                    }
                    // Rows with a null VoucherAmt fall into neither select, so they are left out
                    // of the count that moves i.
                    rowCap = drArrPosAmt.Length + drArrNegAmt.Length;
                    //Select total records
                    i = i + rowCap;
                    //Iterate Columns
                    for (int c = intFixedColCount; c < intColCount; c = c + 2)
                    {
                        //Column Name
                        string strColName = dsCopy.Columns[c].ColumnName;
                        // The loop sums every second column, starting at VoucherAmt, over the
                        // period; the columns in between stay empty in the summary row.
                        dr["Account"] = "Total";

                        if (Flag == 'D')
                        {
                            dr[c] = SwilConvert.ToDecimal(dsCopy.Compute("Sum([" + strColName + "])", "EntryDate = '" + dt + "'"));
                        }
                        else
                        {
                            dr[c] = SwilConvert.ToDecimal(dsCopy.Compute("Sum([" + strColName + "])", "MMYYYY  = '" + strmonthyear + "'"));
                        }

                    }
                    //assign Date.EntryDate Just to uniform its type
                    if (Flag == 'D')
                    {
                        dr["EntryDate"] = dt;
                    }
                    else
                    {
                        dr["EntryDate"] = DateMonth;
                    }
                    //Add Row
                    dtCustLed.Rows.Add(dr);
                    // Marks each summary row unchanged as soon as it is added.
                    dtCustLed.AcceptChanges();
                }
                

                // Added only when the source had rows. It sums the same stepped columns over every
                // row marked "Total".
                if (dsCopy.Rows.Count > 0)
                {
                    for (int c = intFixedColCount; c < intColCount; c = c + 2)
                    {
                        //Column Name
                        string strColName = dtCustLed.Columns[c].ColumnName;
                        drT[c] = SwilConvert.ToDecimal(dtCustLed.Compute("Sum([" + strColName + "])", "Account = 'Total'"));
                    }

                    drT["Account"] = "Grand Total";
                    dtCustLed.Rows.Add(drT);
                }
                dsRegister.Tables.Add(dtCustLed);
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("UnableToExecu", Ex, true, Ex.Message, "blDayBookJounral_SetRegFormat");
            }
            // dtCustLed joins dsRegister only at the end of the try, so a failure returns an empty
            // DataSet.
            return dsRegister;
        }
    }
}
