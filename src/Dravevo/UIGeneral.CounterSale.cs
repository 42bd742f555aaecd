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

        /// <summary>
        /// The sale line's product when it sells below its cost plus the minimum margin of the
        /// settings (General.gblstrMinMargin), as the transactions' own check does (blTran): the
        /// net sale rate of a unit (TotalAftDisc over TotalQty) is compared, or its taxable amount
        /// (FinalAmt over TotalQty) when tax is added into the purchase rate and the purchase
        /// tax of the product's category is not a VAT. Given as a new line with the product's
        /// name; empty when the line passes, when the warning is off or the line has no
        /// quantity. lShowMsg shows the warning at once; lPurchaseFlag is for a purchase line,
        /// whose check the purchase forms make themselves.
        /// </summary>
        public static string SetCostRateMessage(DataRow drDetail, bool lShowMsg, bool lPurchaseFlag)
        {
            if (lPurchaseFlag || !SystemClass.General.gblboolWarningOfCostRate)
            {
                return "";
            }
            decimal TotalQty = SwilConvert.ToDecimal(drDetail["TotalQty"]);
            if (TotalQty <= 0)
            {
                return "";
            }
            decimal nCostRate = SwilConvert.ToDecimal(drDetail["CostRate"]);
            decimal nNetSaleRate = SwilConvert.ToDecimal(drDetail["TotalAftDisc"]) / TotalQty;
            decimal nTaxableAmt = SwilConvert.ToDecimal(drDetail["FinalAmt"]) / TotalQty;
            if (nNetSaleRate == 0)
            {
                return "";
            }
            bool ForVAT = false;
            if (SystemClass.General.gblboolAddTaxInPurRate)
            {
                wsProdCategoryServices objProdCatg = new wsProdCategoryServices();
                objProdCatg.wsGetData();
                DataRow drCatg = objProdCatg.dsProdCategoryList.Tables[0].Rows.Find(SwilConvert.ToInt64(drDetail["FKProdCatgID"]));
                long FKTaxID = drCatg == null ? 0 : SwilConvert.ToInt64(drCatg["FKPurchaseTaxID"]);
                wsTaxMaster objTax = new wsTaxMaster();
                objTax.wsGetAllTaxForList();
                DataRow drTax = SystemClass.General.gbldsTax.Tables[0].Rows.Find(FKTaxID);
                ForVAT = drTax != null && SwilConvert.ToBoolean(drTax["ForVAT"]);
            }
            decimal nCompare = SystemClass.General.gblboolAddTaxInPurRate && !ForVAT ? nTaxableAmt : nNetSaleRate;
            if (nCostRate + nCostRate * (SwilConvert.ToDecimal(SystemClass.General.gblstrMinMargin) / 100) > nCompare)
            {
                string strProduct = SwilConvert.ToString(drDetail["NameToDisplay"]);
                if (lShowMsg)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", null, true, " Sale Rate Below Cost Rate For : " + strProduct, "UIGeneral_SetCostRateMessage", true);
                }
                return "\r\n" + strProduct;
            }
            return "";
        }
    }
}
