using System;
using System.Data;
using Dravevo.Base;

namespace Dravevo
{
    /// <summary>
    /// The print of an entry through its report format (PrintData).
    /// </summary>
    public static partial class UIGeneral
    {
        /// <summary>
        /// Prints (or previews) the entry the data set holds through the report: the data is
        /// put to the report's fields and sub-reports, then printed NoOfCopies times on the
        /// page length given. The series and ID of the entry are those of the data set
        /// (FKSeriesID and nUID 0 take them from it). False when the report cannot be set.
        /// </summary>
        public static bool SetDoc(Report objReport, bool IsPrintPreview, string TranAlias, DataSet dsPrint, short NoOfCopies, long FKSeriesID, long nUID, short PageLength, bool CheckAmt)
        {
            PrintData.SetDataToReport(objReport, dsPrint);
            return PrintData.SetPrint(dsPrint, objReport, IsPrintPreview, TranAlias, NoOfCopies, PageLength, CheckAmt, "", "");
        }
    }
}
