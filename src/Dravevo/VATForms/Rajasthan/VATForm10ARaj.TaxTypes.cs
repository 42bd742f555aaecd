/*
 * Fills the form's turnover, purchase and tax properties from values already held in
 * SystemClass.General, combining several category fields into single form lines with +.
 * PrintTaxTypes reads only that shared state, so those fields must hold the period's figures
 * before it is called.
 */
namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm10ARaj : BaseVATFormNew
    {
        public void PrintTaxTypes()
        {
            GrossTurnover = SystemClass.General._GROSS_SALES;
            ExemptedTurnover = SystemClass.General._EXSALES_VAT;
            // Remaining turnover combines the exempt and the taxable remaining-sales fields.
            RemTurnover = SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM;
            VAT15Turnover = SystemClass.General._SALES_FEX;
            // Inter-state turnover combines all five inter-state sales fields into one line.
            ISTurnover = SystemClass.General._SALES_IS_EX +
                         SystemClass.General._SALES_IS_V1 + SystemClass.General._SALES_IS_V4 +
                         SystemClass.General._SALES_IS_V125 + SystemClass.General._SALES_IS_VOTH;
            ISStkTrnTurnover = SystemClass.General._SIT_IS;
            ExportTurnover = SystemClass.General._SIE_IS;
            OtherTurnover = SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM +
                            SystemClass.General._SALES_TR;
            SalesReturnTurnover = SystemClass.General._GROSS_SALES;
            // The net line is set to a single space rather than derived from the other values.
            NetSalesTurnover = " ";

            GrossPurchase = SystemClass.General._GROSS_PURCH;
            ExemptedPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM;

            ISPurchase = SystemClass.General._PURCH_IS_EX + SystemClass.General._PURCH_IS_V1 + SystemClass.General._PURCH_IS_V4 + SystemClass.General._PURCH_IS_V125 + SystemClass.General._PURCH_IS_VOTH;
            ExportPurchase = SystemClass.General._PIE_IS;
            CompPurchase = SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM;
            PurchaseReturnPurchase = SystemClass.General._GROSS_PURCH;
            NetPurchaseTurnover = " ";

            // Both tax lines take the same purchase VAT field.
            RevTaxPR = SystemClass.General._PURCH_VAT;
            InputTaxPI = SystemClass.General._PURCH_VAT;
        }
    }
}
