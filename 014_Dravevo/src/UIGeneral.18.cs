using System;
using System.Data;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo
{
    /// <summary>
    /// The entry number and the entry date of a new counter sale, and the lines it sells above
    /// their MRP.
    /// </summary>
    public static partial class UIGeneral
    {
        /// <summary>
        /// The number a new entry of the series gets: the series' last number (its SeriesNo)
        /// plus one. TranType is the kind of entry ('I' an invoice); the series alone decides the
        /// number.
        /// </summary>
        public static long GetSeriesNo(long FKSeriesID, char TranType)
        {
            wsGeneralService objService = new wsGeneralService();
            DataSet dsSeries = objService.wsGetSeriesDtl(FKSeriesID);
            if (dsSeries != null && dsSeries.Tables.Count > 0 && dsSeries.Tables[0].Rows.Count > 0 && dsSeries.Tables[0].Columns.Contains("SeriesNo"))
            {
                return SwilConvert.ToInt64(dsSeries.Tables[0].Rows[0]["SeriesNo"]) + 1;
            }
            return 1;
        }

        /// <summary>
        /// True when a sale may not be dated so: the licence is valid till a date
        /// (General.gbldtValidTill) and the entry falls more than 60 days after it, the same
        /// limit the transactions' own check sets (blTran). No validity date set means no limit.
        /// </summary>
        public static bool ValidateSalInvDate(DateTime EntryDate)
        {
            return SystemClass.General.gbldtValidTill != DateTime.MinValue
                && SystemClass.General.gbldtValidTill.AddDays(60).Date < EntryDate.Date;
        }

        /// <summary>
        /// The list of the lines sold above their MRP (IsRateGreaterThanMRP fills it): each
        /// product with its rate and MRP, shown to the user before the sale is saved.
        /// </summary>
        public static DataSet GetStructureOfRateComp()
        {
            DataSet dsRateComp = new DataSet();
            DataTable dtRateComp = dsRateComp.Tables.Add("RateComp");
            dtRateComp.Columns.Add("Product", typeof(string));
            dtRateComp.Columns.Add("Rate", typeof(decimal));
            dtRateComp.Columns.Add("MRP", typeof(decimal));
            return dsRateComp;
        }

        /// <summary>
        /// Puts the line in the list when it has an MRP and its rate is above it, as the
        /// transactions' own check does (blTran, "RateGrMrp"); tells whether it did.
        /// </summary>
        public static bool IsRateGreaterThanMRP(DataSet dsRateComp, DataRow drDetail)
        {
            decimal MRP = SwilConvert.ToDecimal(drDetail["MRP"]);
            decimal Rate = SwilConvert.ToDecimal(drDetail["Rate"]);
            if (MRP > 0 && Rate > MRP)
            {
                dsRateComp.Tables[0].Rows.Add(SwilConvert.ToString(drDetail["NameToDisplay"]), Rate, MRP);
                return true;
            }
            return false;
        }
    }
}
