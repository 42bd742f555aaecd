using ZenroLor;
using System.Windows.Forms;
using C1.C1Preview;
using SystemClass;
using GeneralClass;
using System.Data.SqlClient;
using Dravevo.VATForms;
using ErrorClass;

namespace Dravevo.VATForms.Uttaranchal
{
    #region Class VATFormIVUP

    public partial class VATFormIVUttaranchal : BaseVATFormNew
    {

        #region Standard Function

        public void PrintNil()
        {            
            // Columns 0, 5 and 10 of the 14-column row carry one letter each, with blanks between,
            // so the word is spread across the table width.
            GenerateRow(rtPartIII102, 2, new string[] { "N", "", "", "", "", "I", "", "", "", "", "L", "", "", "" });            
            rtPartIII102.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII102.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII102.Cells[2, 10].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The header row is aligned separately from the letters: its first column is
            // left-aligned and columns 5 and 10 are right-aligned.
            rtPartIII102.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIII102.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII102.Cells[0, 10].Style.TextAlignHorz = AlignHorzEnum.Right;
        }

        public void PrintTaxTypes()
        {
           
            GrossSales = SystemClass.General._GROSS_SALES;
            // Non-MRP turnover combines the four taxable sale groups VAT, REM, COM and TR, and
            // leaves out the MRP sales held in MRPTurnover.
            NonMRPTurnover = SystemClass.General._SALES_VAT + SystemClass.General._SALES_REM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR;

            // Form C turnover combines five interstate sale globals. Form E, without-form, Form F
            // transfer and export each take a single global.
            ISFormCTurnover = SystemClass.General._SI1_IS + SystemClass.General._SI2_IS + SystemClass.General._SI3_IS + SystemClass.General._SI4_IS + SystemClass.General._SIA_IS;
            ISFormETurnover = SystemClass.General._SIB_IS;
            ISWithoutFormTurnover = SystemClass.General._SIW_IS;
            TransFormFTurnover = SystemClass.General._SIT_IS;
            ExportTurnover = SystemClass.General._SIE_IS;

            // Exempted turnover spans all five sale groups, including MRP, unlike the non-MRP
            // figure above.
            ExemptedTurnover = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR;

            MRPTurnover = SystemClass.General._SALES_MRP;
            MRPOnePerTurnover = SystemClass.General._SALES_M1;
            MRPOnePerTax = SystemClass.General._SALES_M1;
            MRPFourPerTurnover = SystemClass.General._SALES_M4;
            MRPFourPerTax = SystemClass.General._SALES_M4;
            MRPTwelvePerTurnover = SystemClass.General._SALES_M125;
            MRPTwelvePerTax = SystemClass.General._SALES_M125;
            MRPOtherTurnover = SystemClass.General._SALES_MOTH;
            MRPOtherTax = SystemClass.General._SALES_MOTH;
            
            OnePerTurnover = SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 + SystemClass.General._SALES_T1;
            OnePerTax = SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 + SystemClass.General._SALES_T1;
            FourPerTurnover = SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 + SystemClass.General._SALES_T4;
            FourPerTax = SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 + SystemClass.General._SALES_T4;
            TwelvePerTurnover = SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_T125;
            TwelvePerTax = SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_T125;
            OtherTurnover = SystemClass.General._SALES_VOTH + SystemClass.General._SALES_ROTH + SystemClass.General._SALES_COTH + SystemClass.General._SALES_TOTH;
            OtherTax = SystemClass.General._SALES_VOTH + SystemClass.General._SALES_ROTH + SystemClass.General._SALES_COTH + SystemClass.General._SALES_TOTH;

            GrossPurchase = SystemClass.General._GROSS_PURCH;
            InTheStateTransPurchase = SystemClass.General._PURCH_TR;

            // In-state purchase takes both exempted and taxable purchases of the VAT, REM, MRP and
            // COM groups, plus taxable TR purchases. The same terms fill rt4Ai below.
            InTheStatePurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR;

            VatOnePerPurchase = SystemClass.General._PURCH_V1;
            VatOnePerPurchTax = SystemClass.General._PURCH_V1;
            VatFourPerPurchase = SystemClass.General._PURCH_V4;
            VatFourPerPurchTax = SystemClass.General._PURCH_V4;
            VatTwelvePerPurchase = SystemClass.General._PURCH_V125;
            VatTwelvePerPurchTax = SystemClass.General._PURCH_V125;
            VatOtherPurchase = SystemClass.General._PURCH_VOTH;
            VatOtherPurchTax = SystemClass.General._PURCH_VOTH;

            // Outside purchase combines nine interstate purchase globals. Stock transfers in
            // (_PIT_IS) are kept apart in ISTransPurchase.
            OutsidePurchase = SystemClass.General._PI0_IS + SystemClass.General._PI1_IS + SystemClass.General._PI2_IS + SystemClass.General._PI3_IS + SystemClass.General._PI4_IS + SystemClass.General._PIW_IS + SystemClass.General._PIA_IS + SystemClass.General._PIB_IS + SystemClass.General._PIE_IS;
            ISTransPurchase = SystemClass.General._PIT_IS;

            MRPOnePerPurchase = SystemClass.General._PURCH_M1;
            MRPOnePerPurchTax = SystemClass.General._PURCH_M1;
            MRPFourPerPurchase = SystemClass.General._PURCH_M4;
            MRPFourPerPurchTax = SystemClass.General._PURCH_M4;
            MRPTwelvePerPurchase = SystemClass.General._PURCH_M125;
            MRPTwelvePerPurchTax = SystemClass.General._PURCH_M125;
            MRPOtherPurchase = SystemClass.General._PURCH_MOTH;
            MRPOtherPurchTax = SystemClass.General._PURCH_MOTH;

            // Non-MRP purchase covers the VAT, REM, COM and TR groups, both exempted and taxable.
            // Exempted purchase on the next line keeps only the exempted half of those groups.
            NonMRPPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._EXPURCH_TR + SystemClass.General._PURCH_TR;
            ExemptedPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR;

            // Row 7 of rtPartIIDetail shows input tax credit as the four VAT purchase rate fields
            // combined; MRP purchases are not included.
            GenerateRow(rtPartIIDetail, 7, new string[] { "      (f)  Input Tax Credit claimed", VatOnePerPurchase + VatFourPerPurchase + VatTwelvePerPurchase + VatOtherPurchase, "", "", "" });
            // Each of the four rt4 tables gets its value in column 9 of row 2 only; the other 13
            // cells are written as empty strings. rt4Ai receives the in-state purchase terms, and
            // rt4Aii the interstate purchase global.
            GenerateRow(rt4Ai, 2, new string[] { "", "", "", "", "", "", "", "", "", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR, "", "", "", "" });
            GenerateRow(rt4Aii, 2, new string[] { "", "", "", "", "", "", "", "", "", SystemClass.General._PURCH_IS, "", "", "", "" });
            // rt4Bi gets in-state sales, exempted and taxable, across VAT, MRP, REM and COM, plus
            // taxable TR. rt4Bii gets the interstate sales global.
            GenerateRow(rt4Bi, 2, new string[] { "", "", "", "", "", "", "", "", "", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, "", "", "", "" });
            GenerateRow(rt4Bii, 2, new string[] { "", "", "", "", "", "", "", "", "", SystemClass.General._SALES_IS, "", "", "", "" });            
        }
        #endregion
    }
    #endregion
}
