using System;
using System.Data;
using GeneralClass;

namespace Dravevo
{
    /// <summary>
    /// The billing heads (Add/Less) of a counter sale, worked out and checked on the form, as
    /// the transaction's business class does for the other entries.
    /// </summary>
    public static partial class UIGeneral
    {
        /// <summary>
        /// Checks the billing heads before a save. A row with no head, or a default head with no
        /// amount, is dropped (ModeForm 2); a head that stands with no positive amount stops the
        /// save with its message ("AmtInValFor", the head's remarks).
        /// </summary>
        public static bool CheckAccountAdjustment(DataTable dtBillingHead)
        {
            bool IsDefault = dtBillingHead.Columns.Contains("IsDefault");
            foreach (DataRow dr in dtBillingHead.Rows)
            {
                decimal Amount = SwilConvert.ToDecimal(dr["Amount"]);
                if (SwilConvert.ToInt64(dr["FKBillingHeadID"]) == 0 || (IsDefault && SwilConvert.ToBoolean(dr["IsDefault"]) && Amount <= 0))
                {
                    dr["ModeForm"] = 2;
                }
                if (SwilConvert.ToInt32(dr["ModeForm"]) != 2 && Amount <= 0)
                {
                    SystemClass.GlobalError.Show("AmtInValFor", dtBillingHead.Columns.Contains("Remarks") ? SwilConvert.ToString(dr["Remarks"]) : "", "Add/Less(Billing Head)");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The amount of a billing head charged at a rate (PerRate): the rate itself for a head
        /// on rate 'R', else that percent of the net amount, rounded to whole units for a head
        /// that rounds off and to the amount rounding of the settings otherwise (midpoints away
        /// from zero). A deduction head ('L') goes into the totals negative.
        /// </summary>
        public static void CalcBillingHeadAmt(DataTable dtBillingHead, int Row, decimal NetAmt)
        {
            if (Row < 0 || Row >= dtBillingHead.Rows.Count)
            {
                return;
            }
            DataRow dr = dtBillingHead.Rows[Row];
            decimal PerRate = SwilConvert.ToDecimal(dr["PerRate"]);
            if (PerRate <= 0)
            {
                return;
            }
            int DecimalRoundOf = dtBillingHead.Columns.Contains("RoundOff") && SwilConvert.ToBoolean(dr["RoundOff"]) ? 0 : SystemClass.General.gblintAmountRoundOfFactor;
            decimal Amount;
            if (dtBillingHead.Columns.Contains("PerRateOn") && SwilConvert.ToChar(dr["PerRateOn"]) == 'R')
            {
                Amount = PerRate;
            }
            else
            {
                Amount = Math.Round(NetAmt * PerRate / 100, DecimalRoundOf, MidpointRounding.AwayFromZero);
            }
            dr["Amount"] = Amount;
            decimal Total = (dtBillingHead.Columns.Contains("AddLess") && SwilConvert.ToString(dr["AddLess"]) == "L") ? Amount * -1 : Amount;
            foreach (string Column in new string[] { "TotalAftDisc", "FinalAmt", "GrossAmt" })
            {
                if (dtBillingHead.Columns.Contains(Column))
                {
                    dr[Column] = Total;
                }
            }
        }
    }
}
