/*
 * Provides static helpers for report screens: exporting a True DBGrid to a time-stamped HTML file
 * and opening a mail form on it, listing month numbers between two dates, placing a month in a
 * quarter of the current financial year, and building a fixed table of scheme discount types. The
 * methods do not call each other. The period helpers read the financial-year start and end dates
 * from SystemClass.General, so those must be set before the helpers are called.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1FlexGrid;

namespace Dravevo
{
    public static partial class UIGeneral
    {
        /// <summary>
        /// These are static, so one value is shared by every caller in the process; they start out
        /// empty or zero.
        /// </summary>
        public static string sFontName = "", sFontSize = "", sFontStyle = "";
        static public long iLang = 0;
        static public long ID = 0;
        public static void SendData(C1TrueDBGrid dg, string FileName)
        {
            try
            {
                // A stamp is appended to the name: day and month padded to two digits, the year
                // with its first two characters removed, then hour, minute, second and millisecond
                // without padding, so 9:07:03 and 45 ms add 97345 before .htm.
                FileName = FileName + DateTime.Today.Date.Day.ToString().PadLeft(2, '0') + DateTime.Today.Date.Month.ToString().PadLeft(2, '0') + DateTime.Today.Date.Year.ToString().Remove(0, 2).PadLeft(2, '0') + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString() + ".htm";
                // The grid is written as HTML into the BRIRONEXTemp folder under the executable
                // directory, and the mail form is given that same path.
                dg.ExportToHTML(SystemClass.General.gblstrExecutableDir + @"\SWILTemp\" + FileName);
                Utilities.frmMail frm = new Utilities.frmMail(SystemClass.General.gblstrExecutableDir + @"\SWILTemp\" + FileName);
                // When the mail form reports that the path does not exist, the NoDataSend message
                // is shown and nothing is mailed.
                if (frm.PathExist)
                {
                    frm.ShowDialog();
                    frm.Close();
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataSend");
                    return;
                }
            }
            catch (Exception Err)
            {
                // Any failure in the export or in the mail form goes to the shared error handler
                // instead of reaching the caller.
                SystemClass.GlobalError.ErrorHandling("NtValid", Err, true, Err.Message, "frmReportbase_SendData");
            }
        }
        /// <summary>
        /// Returns a comma-separated list of month numbers that starts at FromDate's month, with
        /// one entry per month in the span, both ends included. Because of Math.Abs, a ToDate
        /// before FromDate gives the same count but still counts forward.
        /// </summary>
        public static string GetMonths(DateTime FromDate, DateTime ToDate)
        {
            int Diff = Math.Abs(((ToDate.Year - FromDate.Year) * 12) + (ToDate.Month - FromDate.Month));
            string MonthList = "";
            int i = 0;
            int FromMonth = FromDate.Month;
            for (int j = 0; j <= Diff; j++)
            {
                // Once the next value would pass 12, counting restarts at 1; November to February
                // gives Diff 3 and four entries: 11,12,1,2.
                if (GeneralClass.SwilConvert.ToDecimal(FromMonth + i) / 12 > 1)
                {
                    FromMonth = 0;
                    i = 1;
                }
                MonthList = MonthList + "," + (FromMonth + i).ToString();
                i = i + 1;
            }
            // Each entry is written with a leading comma, so the first comma is removed here.
            if (MonthList.StartsWith(","))
            {
                MonthList = MonthList.Substring(1);
            }
            return MonthList;
        }
        /// <summary>
        /// Maps FromDate's month to quarter 1 to 4 of the financial year from gbldtCurrFRDate to
        /// gbldtCurrTODate; if no test matches, the result stays 1.
        /// </summary>
        public static int GetQuarters(DateTime FromDate)
        {
            int Quarter = 1;
            // Within the start year, each quarter runs from the start month plus 0, 3, 6 or 9
            // months to the month of the day before the next quarter begins; with an April 1
            // start, Q1 is months 4 to 6 and Q2 is months 7 to 9.
            if (FromDate.Year == SystemClass.General.gbldtCurrFRDate.Year)
            {
                if (GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate).Month <= FromDate.Month && SystemClass.General.gbldtCurrFRDate.AddDays(-1).AddMonths(3).Month >= FromDate.Month)
                {
                    Quarter = 1;
                }
                else if (GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate.AddMonths(3)).Month <= FromDate.Month && SystemClass.General.gbldtCurrFRDate.AddDays(-1).AddMonths(6).Month >= FromDate.Month)
                {
                    Quarter = 2;
                }
                else if (GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate.AddMonths(6)).Month <= FromDate.Month && SystemClass.General.gbldtCurrFRDate.AddDays(-1).AddMonths(9).Month >= FromDate.Month)
                {
                    Quarter = 3;
                }
                else if (GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate.AddMonths(9)).Month <= FromDate.Month && SystemClass.General.gbldtCurrTODate.Month >= FromDate.Month)
                {
                    Quarter = 4;
                }
            }
            else
            {
                // For other years, both bounds are tested with <=; with an April start and March
                // end, February fails the first three tests and passes the fourth, 1 <= 2 and 2 <=
                // 3, so it gets 4.
                if (GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate).Month <= FromDate.Month && GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate.AddDays(-1).AddMonths(3)).Month <= FromDate.Month)
                {
                    Quarter = 1;
                }
                else if (GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate.AddMonths(3)).Month <= FromDate.Month && GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate.AddDays(-1).AddMonths(6)).Month <= FromDate.Month)
                {
                    Quarter = 2;
                }
                else if (GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate.AddMonths(6)).Month <= FromDate.Month && GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate.AddDays(-1).AddMonths(9)).Month <= FromDate.Month)
                {
                    Quarter = 3;
                }
                else if (GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate.AddMonths(9)).Month <= FromDate.Month && FromDate.Month <= SystemClass.General.gbldtCurrTODate.Month)
                {
                    Quarter = 4;
                }
            }
            return Quarter;
        }
        /// <summary>
        /// Builds a new two-column lookup table of scheme discount types, pairing a display
        /// description with a one-letter code: R, P, T and A, in that order.
        /// </summary>
        public static DataTable GetSchemeDiscType()
        {
            DataTable DT = new DataTable("SchemeDiscType");
            DT.Columns.Add("SchemeDiscTypeDesc");
            DT.Columns.Add("SchemeDiscType");
            DataRow myRow = DT.NewRow();
            myRow = DT.NewRow();
            // The per-unit descriptions include the home currency name read at call time, so the
            // text follows the current setting.
            myRow["SchemeDiscTypeDesc"] = SystemClass.General.gblstrHomeCurrencyName + "/Unit Before Trade Disc.";
            myRow["SchemeDiscType"] = "R";
            DT.Rows.Add(myRow);
            myRow = DT.NewRow();
            myRow["SchemeDiscTypeDesc"] = "% Before Trade Disc.";
            myRow["SchemeDiscType"] = "P";
            DT.Rows.Add(myRow);
            myRow = DT.NewRow();
            myRow["SchemeDiscTypeDesc"] = SystemClass.General.gblstrHomeCurrencyName + "/Unit After Trade Disc.";
            myRow["SchemeDiscType"] = "T";
            DT.Rows.Add(myRow);
            myRow = DT.NewRow();
            myRow["SchemeDiscTypeDesc"] = "% After Trade Disc.";
            myRow["SchemeDiscType"] = "A";
            DT.Rows.Add(myRow);
            return DT;
        }
    }
}
