/*
 * Resets the running totals, counters and print flags that the rest of the partial form class
 * shares, and writes the tax-type label rows into each report table. InitializeAmounts puts every
 * amount field to zero and every flag to true. PrintTaxTypes then clears lPrintData and writes one
 * fixed label row per table.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.C1Preview;
using SystemClass;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj : BaseVATFormNew
    {
        /// <summary>
        /// Zeroes every section total (Tot…) and grand total (GTot…), including the Return, R and U
        /// variants, so no amounts carry over from an earlier run.
        /// </summary>
        public void InitializeAmounts()
        {
            // ZeroAmt is a local that takes 0.00M through the chained assignment. The next
            // statement reuses it, so both chains end at the same zero.
            decimal ZeroAmt = GTotExemptedAmt = GTotSITAmt = GTotSIFAmt = GTotGrossAmt = GTotTax =
            GTotSIAAmt = GTotSIBAmt = GTotSIEAmt = GTotSICAmt = GTotSIWAmt = GTotSICTax =
            GTotSIWTax = GTotTotalAmount = GTotExemptedAmtReturn = GTotSITAmtReturn = GTotSIFAmtReturn =
            GTotGrossAmtReturn = GTotTaxReturn = GTotSIAAmtReturn = GTotSIBAmtReturn = GTotSIEAmtReturn = GTotSICAmtReturn =
            GTotSIWAmtReturn = GTotSICTaxReturn = GTotSIWTaxReturn = GTotTotalAmountReturn = 0.00M;

            TotExemptedAmtR = TotSITAmtR = TotSIFAmtR = TotalAmountR = TotGrossAmtR = TotTaxR =
            GTotExemptedAmtR = GTotSITAmtR = GTotSIFAmtR = GTotGrossAmtR = GTotTaxR = GTotTotalAmountR =
            GTotExemptedAmtRReturn = GTotSITAmtRReturn = GTotSIFAmtRReturn = GTotGrossAmtRReturn = GTotTaxRReturn =
            GTotTotalAmountRReturn = GTotExemptedAmtU = GTotSITAmtU = GTotSIFAmtU = GTotGrossAmtU = GTotTaxU = GTotTotalAmountU =
            GTotExemptedAmtUReturn = GTotSITAmtUReturn = GTotSIFAmtUReturn = GTotGrossAmtUReturn = GTotTaxUReturn =
            GTotTotalAmountUReturn = TotExemptedAmtU = TotSITAmtU = TotSIFAmtU = TotalAmountU = TotGrossAmtU = TotTaxU =
            TotExemptedAmt = TotSITAmt = TotSIFAmt = TotalAmount = TotGrossAmt = TotTax =
            TotSIAAmt = TotSIBAmt = TotSIEAmt = TotSICAmt = TotSIWAmt = TotSICTax = TotSIWTax = ZeroAmt;

            ScheduleNo = SerialNo = "";

            // The main, R and U counter pairs each restart at 1 and 0.
            j = 1;
            k = 0;

            jR = 1; kR = 0;
            jU = 1; kU = 0;
            // All header flags and lPrintData are set to true. PrintTaxTypes is the only code here
            // that sets lPrintData back to false.
            lHdrR = lPrintData = lHdrU = lHdrMrp = lHdr = true;
        }

        /// <summary>
        /// Every call passes 3 and a string array whose first eight cells are empty. The labels
        /// start at the ninth cell.
        /// </summary>
        public void PrintTaxTypes()
        {
            // lPrintData stays false after this method; within this file only InitializeAmounts
            // sets it true again.
            lPrintData = false;
            // The four regular tables get the same 13-cell row. Its last two cells each hold the
            // four rate labels joined by string concatenation.
            GenerateRow(rtPartIR, 3, new string[] { "", "", "", "", "", "", "", "", General._EXSALES_VAT, General._SALES_TR, General._SALES_FEX, General._SALES_V1 + General._SALES_V4 + General._SALES_V125 + General._SALES_VOTH, General._SALES_V1 + General._SALES_V4 + General._SALES_V125 + General._SALES_VOTH });
            GenerateRow(rtPartIRReturn, 3, new string[] { "", "", "", "", "", "", "", "", General._EXSALES_VAT, General._SALES_TR, General._SALES_FEX, General._SALES_V1 + General._SALES_V4 + General._SALES_V125 + General._SALES_VOTH, General._SALES_V1 + General._SALES_V4 + General._SALES_V125 + General._SALES_VOTH });
            GenerateRow(rtPartIU, 3, new string[] { "", "", "", "", "", "", "", "", General._EXSALES_VAT, General._SALES_TR, General._SALES_FEX, General._SALES_V1 + General._SALES_V4 + General._SALES_V125 + General._SALES_VOTH, General._SALES_V1 + General._SALES_V4 + General._SALES_V125 + General._SALES_VOTH });
            GenerateRow(rtPartIUReturn, 3, new string[] { "", "", "", "", "", "", "", "", General._EXSALES_VAT, General._SALES_TR, General._SALES_FEX, General._SALES_V1 + General._SALES_V4 + General._SALES_V125 + General._SALES_VOTH, General._SALES_V1 + General._SALES_V4 + General._SALES_V125 + General._SALES_VOTH });
            // MRP Start
            GenerateRow(rtPartIMRP, 3, new string[] { "", "", "", "", "", "", "", "", General._EXSALES_MRP, "", "", General._SALES_M1 + General._SALES_M4 + General._SALES_M125 + General._SALES_MOTH, General._SALES_M1 + General._SALES_M4 + General._SALES_M125 + General._SALES_MOTH });
            // The MRP return row matches the MRP row. The tenth and eleventh cells are empty,
            // where the regular rows hold the TR and FEX labels.
            GenerateRow(rtPartIMRPReturn, 3, new string[] { "", "", "", "", "", "", "", "", General._EXSALES_MRP, "", "", General._SALES_M1 + General._SALES_M4 + General._SALES_M125 + General._SALES_MOTH, General._SALES_M1 + General._SALES_M4 + General._SALES_M125 + General._SALES_MOTH });
            // MRP End
            GenerateRow(rtPartII, 3, new string[] { "", "", "", "", "", "", "", "", General._SIA_IS, General._SIB_IS, General._SIE_IS, "", General._SIT_IS, General._SALES_IS_EX, General._SIC_IS, General._SIC_IS, General._SIW_IS, General._SIW_IS, "" });
            // The Part II rows have 19 cells. The SIC and SIW labels each fill two adjacent cells,
            // and the last cell is empty.
            GenerateRow(rtPartIIReturn, 3, new string[] { "", "", "", "", "", "", "", "", General._SIA_IS, General._SIB_IS, General._SIE_IS, "", General._SIT_IS, General._SALES_IS_EX, General._SIC_IS, General._SIC_IS, General._SIW_IS, General._SIW_IS, "" });
        }
    }
}
