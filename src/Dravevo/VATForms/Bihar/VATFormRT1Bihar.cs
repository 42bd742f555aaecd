/*
 * Builds a printable Bihar VAT return from turnover figures fetched per tax type: an RT-I return,
 * or an RT-III return when the form type is exactly "RT3". SetFormLoad prepares the window, the
 * include-tax checkbox and the print margins. ViewData queries the web service once per tax-type
 * group for the chosen dates and keeps each rounded amount in a string field. PostViewData then
 * calls PrintForm, which lays those fields into the Part A to E tables and a tax-type table, and
 * hands the render objects to ShowPreview. Each total converts the stored strings back to decimal,
 * so ViewData must fill the fields before PrintForm reads them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;

namespace Dravevo.VATForms.Bihar
{
    public partial class VATFormRT1Bihar : BaseVATFormNew
    {
        /// <summary>
        /// Leaves FormType unset. SetFormLoad and PrintForm then take the RT-I branch, because
        /// every value other than "RT3", null included, selects RT-I.
        /// </summary>
        public VATFormRT1Bihar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FrmType is later compared with "RT3" using ordinal, case-sensitive string equality. A
        /// value such as "rt3" or "RT-3" therefore still produces the RT-I title and headings.
        /// </summary>
        public VATFormRT1Bihar(string FrmType)
        {
            InitializeComponent();
            FormType = FrmType;
        }

        /// <summary>
        /// Combines the two other overloads: the form type picks the RT variant and the object goes
        /// to the form's own Tag property.
        /// </summary>
        public VATFormRT1Bihar(object Tag, string FrmType)
        {
            InitializeComponent();
            FormType = FrmType;
            this.Tag = Tag;
        }

        /// <summary>
        /// Behaves like the parameterless constructor apart from Tag, so FormType stays null and
        /// the form renders as RT-I.
        /// </summary>
        public VATFormRT1Bihar(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Runs the base setup first and then adds form-specific settings. RptName is built from
        /// this.Text, so the title has to be assigned before the report name is composed, or the
        /// name would carry the designer's default title.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            rgb1.Visible = true;

            // The checkbox is read only inside ViewData. Its state at that moment decides whether
            // every turnover figure includes tax.
            rgb1.Items.Add(chkPrintAmtInclTax);
            chkPrintAmtInclTax.Text = "Print Amounts Including Tax";

            // Exact comparison: FormType "RT3" gives the window title "VAT Form RT - III", and any
            // other value, null included, gives "VAT Form RT - I".
            if (FormType == "RT3")
            {
                this.Text = "VAT Form RT - III";
            }
            else
            {
                this.Text = "VAT Form RT - I";
            }

            // The margins go on the print document's page settings before any content is rendered,
            // with the left margin twice the right one.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.5;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.25;

            // The title and suffix are joined with no space, e.g. "VAT Form RT - III(Bihar)" or
            // "VAT Form RT - I(Bihar)".
            RptName = this.Text + "(Bihar)";

            // Puts the checkbox at tab position 2, directly before the tax-detail button at 3, and
            // fixes its width at 170.
            chkPrintAmtInclTax.TabIndex = 2;
            chkPrintAmtInclTax.Width = 170;
            tsbTaxDetail.TabIndex = 3;
        }

        /// <summary>
        /// Fills every amount field that PrintForm prints. Each block calls
        /// wsGetTaxTypeWiseTurnover with a voucher group, one or more joined tax-type codes and a
        /// date range, then reads VoucherAmt and TaxAmount from the first row. The groups are sales
        /// invoices with debit notes, sales credit notes, or purchase invoices with credit notes.
        /// Results are kept as strings and converted back to decimal for each sum, so every total
        /// sits below the blocks that fill its parts.
        /// </summary>
        public override void ViewData()
        {
            // The lower bound is midnight of the start date, and the upper bound is midnight of
            // the day after the end date. For example, an end date of 31 March at 14:20 becomes 1
            // April 00:00. Only Tables[0] is kept, and the shared dt field is replaced by each
            // later query.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // With the checkbox ticked, VoucherAmt and TaxAmount are each rounded to two places
            // and then added; otherwise VoucherAmt alone is used. Math.Round on decimal rounds
            // midpoints to even, so 1000.005 gives 1000.00 and 40.015 gives 40.02, a sum of
            // 1040.02. Rows[0] must exist, because an empty table makes the row indexer throw.
            TotTurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()),2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            // Two codes are joined into one string and sent as the single tax-type argument. Most
            // later blocks use the same pattern. The result is line A1 of Part A.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S0TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Feeds line A3 (inter-state sales) from two codes joined together.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS + SystemClass.General._SIB_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SITurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Feeds line A4 from three joined codes, using the same voucher group and date range
            // as the other sales blocks.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SALES_IS_EX, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SI2TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // A single code feeds line A5 (stock transfers within the state).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            STTurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Sales credit notes are queried here, not invoices. The three rate-based results fill
            // lines A7(a) to (c) and count as deductions, not as taxable sales.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_V1 + SystemClass.General._SALES_M1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SR1TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_V4 + SystemClass.General._SALES_M4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SR4TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_V125 + SystemClass.General._SALES_M125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SR125TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The two codes fill line A8, printed as export sales.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS + SystemClass.General._SIF_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SETurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The two codes fill line A9, which is the last deduction line before the total B.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SMRTurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            // Line B adds the nine deduction figures A1, A3 to A5, A7(a) to (c), A8 and A9. A2 and
            // A6 are printed blank and add nothing. For example, 500 + 1200 + 300 + 0 + 40 + 60 +
            // 0 + 250 + 150 = 2500.
            TurnOverToDeduct=GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S0TurnOver) + GeneralClass.SwilConvert.ToDecimal(SITurnOver) + GeneralClass.SwilConvert.ToDecimal(SI2TurnOver) + GeneralClass.SwilConvert.ToDecimal(STTurnOver) +
                GeneralClass.SwilConvert.ToDecimal(SR1TurnOver) + GeneralClass.SwilConvert.ToDecimal(SR4TurnOver) + GeneralClass.SwilConvert.ToDecimal(SR125TurnOver) + GeneralClass.SwilConvert.ToDecimal(SETurnOver) + GeneralClass.SwilConvert.ToDecimal(SMRTurnOver));

            // Line C is gross turnover minus the deductions, with no floor at zero. Gross 10000
            // with deductions 2500 gives 7500; deductions above gross give a negative taxable
            // turnover.
            TaxableTurnOver=GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TotTurnOver) - GeneralClass.SwilConvert.ToDecimal(TurnOverToDeduct));

            // From here the rate-wise sales blocks also keep the tax separately. The tax figure
            // always comes from TaxAmount, whatever the checkbox state, so value and tax stay
            // apart in Part B.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S1TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S1Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // The second rate code is queried with the same voucher group and dates, and its tax
            // goes into S4Tax.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S4TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0][0].ToString()), 2));
            S4Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // The third rate code fills Part B line (c), again with its tax kept separately.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S125TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S125Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // MRP sales are kept apart from the three rate lines. They form line D3 and enter
            // output tax on their own, not through STurnOver.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MRP, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SMRPTurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            SMRPTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Line D2 adds the three rate lines, e.g. values 4000 + 2500 + 1500 = 8000 and taxes
            // 40 + 100 + 187.50 = 327.50.
            STurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1TurnOver) + GeneralClass.SwilConvert.ToDecimal(S4TurnOver) + GeneralClass.SwilConvert.ToDecimal(S125TurnOver));
            STax = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1Tax) + GeneralClass.SwilConvert.ToDecimal(S4Tax) + GeneralClass.SwilConvert.ToDecimal(S125Tax));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P0TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P1TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P4TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P125TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The PI fields fill Part C row (b), purchases from outside the state, in the same
            // four columns.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_EX, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PI0TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PI1TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PI4TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PI125TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The PT fields fill the first stock-transfer row of Part C.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PT0TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_T1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PT1TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_T4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PT4TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_T125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PT125TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            // The PIT fields fill the second stock-transfer row of Part C.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_EX, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PIT0TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PIT1TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PIT4TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PIT125TurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Row totals for Part C, one per origin group across its four columns. For example, P0
            // 100 + P1 200 + P4 300 + P125 400 gives a PTurnOver of 1000.
            PTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P0TurnOver) + GeneralClass.SwilConvert.ToDecimal(P1TurnOver) + GeneralClass.SwilConvert.ToDecimal(P4TurnOver) + GeneralClass.SwilConvert.ToDecimal(P125TurnOver));
            PITurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PI0TurnOver) + GeneralClass.SwilConvert.ToDecimal(PI1TurnOver) + GeneralClass.SwilConvert.ToDecimal(PI4TurnOver) + GeneralClass.SwilConvert.ToDecimal(PI125TurnOver));
            PTTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PT0TurnOver) + GeneralClass.SwilConvert.ToDecimal(PT1TurnOver) + GeneralClass.SwilConvert.ToDecimal(PT4TurnOver) + GeneralClass.SwilConvert.ToDecimal(PT125TurnOver));
            PITTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PIT0TurnOver) + GeneralClass.SwilConvert.ToDecimal(PIT1TurnOver) + GeneralClass.SwilConvert.ToDecimal(PIT4TurnOver) + GeneralClass.SwilConvert.ToDecimal(PIT125TurnOver));

            // Column totals across all four origin groups, which become row E. For example, P0
            // 100, PI0 50, PT0 20 and PIT0 10 give 180, which is E1 (150) plus E2 (30) for that
            // column.
            P0TotTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P0TurnOver) + GeneralClass.SwilConvert.ToDecimal(PI0TurnOver) + GeneralClass.SwilConvert.ToDecimal(PT0TurnOver) + GeneralClass.SwilConvert.ToDecimal(PIT0TurnOver));
            P1TotTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1TurnOver) + GeneralClass.SwilConvert.ToDecimal(PI1TurnOver) + GeneralClass.SwilConvert.ToDecimal(PT1TurnOver) + GeneralClass.SwilConvert.ToDecimal(PIT1TurnOver));
            P4TotTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4TurnOver) + GeneralClass.SwilConvert.ToDecimal(PI4TurnOver) + GeneralClass.SwilConvert.ToDecimal(PT4TurnOver) + GeneralClass.SwilConvert.ToDecimal(PIT4TurnOver));
            P125TotTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125TurnOver) + GeneralClass.SwilConvert.ToDecimal(PI125TurnOver) + GeneralClass.SwilConvert.ToDecimal(PT125TurnOver) + GeneralClass.SwilConvert.ToDecimal(PIT125TurnOver));
            
            // Grand total of row E. It equals the sum of the four row totals PTurnOver,
            // PITurnOver, PTTurnOver and PITTurnOver.
            PTotTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P0TotTurnOver) + GeneralClass.SwilConvert.ToDecimal(P1TotTurnOver) + GeneralClass.SwilConvert.ToDecimal(P4TotTurnOver) + GeneralClass.SwilConvert.ToDecimal(P125TotTurnOver)); 


            // The gross purchase query gives row F. Its tax is also the first term of the input
            // tax credit worked out at the end of this method.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._GROSS_PURCH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PurchaseTurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            PurchaseTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // This query fills the goods-returned line (c) of the reverse credit and the total G.
            // It is compared with F just below.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PRTurnOver = chkPrintAmtInclTax.Checked ? GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2) + Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)) : GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            PRTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Line D5 gets a value only when G's value exceeds F's. For example, G 5000 against F
            // 3000 gives 2000; equal or smaller gives "0.00". In that branch the tax difference is
            // taken from the two tax figures without a comparison of its own.
            if (GeneralClass.SwilConvert.ToDecimal(PRTurnOver) > GeneralClass.SwilConvert.ToDecimal(PurchaseTurnOver))
            {
                ExRevCredit = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PRTurnOver) - GeneralClass.SwilConvert.ToDecimal(PurchaseTurnOver));
                ExRevCreditTax = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PRTax) - GeneralClass.SwilConvert.ToDecimal(PurchaseTax));
            }
            else
            {
                ExRevCredit = "0.00";
                ExRevCreditTax = "0.00";
            }

            // Line D adds D2, D3 and D5; D1 and D4 are printed blank and add nothing. For example,
            // values 8000 + 1000 + 0 = 9000 and taxes 327.50 + 50 + 0 = 377.50.
            TotOutputTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(STurnOver) + GeneralClass.SwilConvert.ToDecimal(SMRPTurnOver) + GeneralClass.SwilConvert.ToDecimal(ExRevCredit));
            TotOutputTax = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(STax) + GeneralClass.SwilConvert.ToDecimal(SMRPTax) + GeneralClass.SwilConvert.ToDecimal(ExRevCreditTax));

            // Fills the three decimal fields through ref parameters for the period. Unlike the
            // turnover queries, it receives the end date itself, not the following midnight.
            GetVATSumAmt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, ref InputTaxBF, ref InputTaxOS, ref InputTaxCG);
            // Line K is the F tax minus the G tax, plus the capital-input credit and the
            // opening-stock credit. For example, 300 − 50 + 20 + 10 = 280, mixing string-based
            // amounts with the decimals filled just above.
            InputTaxTot = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PurchaseTax) - GeneralClass.SwilConvert.ToDecimal(PRTax) + InputTaxCG + InputTaxOS);
            // Tax payable is output tax minus input credit only when output is strictly larger,
            // e.g. 377.50 − 280 = 97.50; otherwise it is "0.00".
            TaxPayable = GeneralClass.SwilConvert.ToDecimal(TotOutputTax) > GeneralClass.SwilConvert.ToDecimal(InputTaxTot) ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TotOutputTax) - GeneralClass.SwilConvert.ToDecimal(InputTaxTot)) : "0.00";
            // The carry-forward is the reverse difference, taken only when input credit is
            // strictly larger, e.g. 280 − 250 = 30. With equal amounts both this and TaxPayable
            // stay "0.00", so at most one of them is non-zero.
            InputTaxCF = GeneralClass.SwilConvert.ToDecimal(TotOutputTax) < GeneralClass.SwilConvert.ToDecimal(InputTaxTot) ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(InputTaxTot) - GeneralClass.SwilConvert.ToDecimal(TotOutputTax)) : "0.00";
        }

        /// <summary>
        /// Lays out the tables from the stored fields, then passes two ordered arrays to
        /// ShowPreview: the return itself, and the tax-type heading with its table. A new render
        /// object reaches the preview only if it is listed in one of these arrays.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            // The array order is the order the pieces reach ShowPreview: the headings, the dealer
            // lines, then each part heading followed by its table and a one-space spacer, then the
            // declaration, date and place.
            RenderObject[] obj1 = new RenderObject[]{rtxtVat1, rtxtVat2, rtxtRule, rtxtDLName, rtxtDLTIN, rtxtPartA,rtPartA,rtxtSp1,  rtxtPartB, rtPartB, rtxtSp2,  rtxtPartC, rtPartC, rtxtSp3,  rtxtPartD,rtPartD, rtxtSp4,  rtxtPartE, rtPartE, rtxtSp5,  rtxtDecHead, rtDeclaration, rtxtDate, rtxtPlace};
            RenderObject[] obj2 = new RenderObject[] { rtxtTxHead1, rtTxType };
            ShowPreview(obj1, obj2);
        }

        /// <summary>
        /// Sets headings, styles the five part tables and the tax-type table, then writes each row
        /// through GenerateRow with one string per column. Each table's array length is fixed:
        /// three for Part A, four for B and D, eight for C, six for E and three for the tax-type
        /// table. The width, alignment and span settings assume those column counts.
        /// </summary>
        public void PrintForm()
        {
            // For RT-III both heading texts are replaced. The RT-I branch keeps the headings from
            // the field initialisers and only writes the TIN and period line.
            if (FormType == "RT3")
            {
                rtxtVat1.Text = "FORM RT - III";
                rtxtVat2.Text = "Annual Return under section 24 of the Bihar Value Added Tax Act,2005";
                // PadRight(48) pads the licence string with spaces to 48 characters so the period
                // text starts at the same place. A value longer than 48 characters is left as it
                // is. The trailing \r\r adds space before Part A.
                rtxtDLTIN.Text = "TIN : " + SystemClass.General.gblstrLIC1.PadRight(48) + "Period of Return (Year) : " + dtpFromDate.Text + " To " + dtpToDate.Text + "\r\r";
            }
            else
            {                
                // Same layout as the RT-III line, but the label allows a quarter or a year because
                // RT-I covers either period.
                rtxtDLTIN.Text = "TIN : " + SystemClass.General.gblstrLIC1.PadRight(48) + "Period of Return (Quarter/Year) : " + dtpFromDate.Text + " To " + dtpToDate.Text + "\r\r";
            }

            // Part A has a thin outer border and a black grid. Column 0 holds the line code and
            // column 2 the right-aligned amount; column 1 keeps its default width for the
            // description.
            rtPartA.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartA.Style.GridLines.All = new LineDef(Color.Black);
            rtPartA.Cols[0].Width = 0.6;
            rtPartA.Cols[2].Width = 1;
            rtPartA.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Part B uses the same frame, with value and tax in right-aligned columns 2 and 3 and
            // a bold header in row 0.
            rtPartB.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartB.Style.GridLines.All = new LineDef(Color.Black);
            rtPartB.Cols[0].Width = 0.6;
            rtPartB.Cols[2].Width = 1;
            rtPartB.Cols[3].Width = 1;
            rtPartB.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB.Cells[0, 1].Style.FontBold = true;
            rtPartB.Cells[0, 2].Style.FontBold = true;
            rtPartB.Cells[0, 3].Style.FontBold = true;
            // Row 2 is a sub-heading: its text spans columns 1 to 3, covering the empty value and
            // tax cells passed for that row.
            rtPartB.Cells[2, 1].SpanCols = 3;
            rtPartB.Cells[2, 1].Style.FontBold = true;
            // Part C has a narrow column 0 for codes, a wide column 1 for descriptions, and six
            // right-aligned amount columns 2 to 7.
            rtPartC.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartC.Style.GridLines.All = new LineDef(Color.Black);
            rtPartC.Cols[0].Width = 0.3;
            rtPartC.Cols[1].Width = 2;
            rtPartC.Cols[2].Width = 1;
            rtPartC.Cols[3].Width = 1;
            rtPartC.Cols[4].Width = 1;
            rtPartC.Cols[5].Width = 1;
            rtPartC.Cols[6].Width = 1;
            rtPartC.Cols[7].Width = 1;
            rtPartC.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartC.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartC.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartC.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartC.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartC.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The header cell at row 0, column 4 spans columns 4 to 6 for "Other Taxable Goods".
            // Row 1 places the three centred rate labels beneath it.
            rtPartC.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartC.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartC.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartC.Cells[1, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartC.Cells[0, 4].SpanCols = 3;
            // Row 5 is the stock-transfer sub-heading, so its text spans columns 1 to 7 across all
            // amount columns.
            rtPartC.Cells[5, 1].SpanCols = 7;
            rtPartC.Cells[0, 1].Style.FontBold = true;
            rtPartC.Cells[0, 2].Style.FontBold = true;
            rtPartC.Cells[0, 3].Style.FontBold = true;
            rtPartC.Cells[0, 4].Style.FontBold = true;
            rtPartC.Cells[0, 5].Style.FontBold = true;
            rtPartC.Cells[0, 6].Style.FontBold = true;
            rtPartC.Cells[0, 7].Style.FontBold = true;
            rtPartC.Cells[1, 4].Style.FontBold = true;
            rtPartC.Cells[1, 5].Style.FontBold = true;
            rtPartC.Cells[1, 6].Style.FontBold = true;
            rtPartC.Cells[5, 1].Style.FontBold = true;
            // Part D mirrors Part B's layout, with value and tax in columns 2 and 3 and a bold
            // "Reverse Credit" heading in row 2.
            rtPartD.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartD.Style.GridLines.All = new LineDef(Color.Black);
            rtPartD.Cols[0].Width = 0.6;
            rtPartD.Cols[2].Width = 1;
            rtPartD.Cols[3].Width = 1;
            rtPartD.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartD.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartD.Cells[0, 1].Style.FontBold = true;
            rtPartD.Cells[0, 2].Style.FontBold = true;
            rtPartD.Cells[0, 3].Style.FontBold = true;
            rtPartD.Cells[2, 1].Style.FontBold = true;
            // Part E sets widths only for columns 0, 1, 2 and 4, and right-aligns the Amount
            // column 4. Columns 3 and 5 keep the default width.
            rtPartE.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartE.Style.GridLines.All = new LineDef(Color.Black);
            rtPartE.Cols[4].Width = 1;
            rtPartE.Cols[0].Width = 2.4;
            rtPartE.Cols[2].Width = 0.7;
            rtPartE.Cols[1].Width = 0.9;
            rtPartE.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Part A's figures were all computed in ViewData, including the totals B and C. This
            // method only places the strings.
            GenerateRow(rtPartA, 0, new string[] { "A", "Gross Turnover (including value of debit notes)", TotTurnOver });
            GenerateRow(rtPartA, 1, new string[] { "A1", "Sales of goods mentioned in Schedule I of the Act", S0TurnOver });
            // Lines A2, A6 and A7 carry no amount. A7 is a heading for the three return lines
            // below it.
            GenerateRow(rtPartA, 2, new string[] { "A2", "Sales of Petrol, Diesel, ATF and Natural Gas by an Oil Company to another Oil Company (a list of different goods to be annexed to this return separately alongwith their respective sales value) ", "" });
            GenerateRow(rtPartA, 3, new string[] { "A3", "Sales in the course of Inter-State Trade and Commerce", SITurnOver });
            GenerateRow(rtPartA, 4, new string[] { "A4", "Value of Sales outside the State under section 4 of CST Act, 1956", SI2TurnOver });
            GenerateRow(rtPartA, 5, new string[] { "A5", "Value of Stock Transfers within the State of Bihar", STTurnOver });
            GenerateRow(rtPartA, 6, new string[] { "A6", "Amount of Labour Charges & other charges in case of a Works-Contract", "" });
            GenerateRow(rtPartA, 7, new string[] { "A7", "Value of Goods returned within 6 months of Sale under the Act:", "" });
            // The rate labels use "0.00", so a rate of 4 prints as "4.00%". The same three rate
            // settings label Parts B and C, so all three tables change together when a rate
            // changes.
            GenerateRow(rtPartA, 8, new string[] { "", "(a) Goods returned taxable @ " + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "% ", SR1TurnOver });
            GenerateRow(rtPartA, 9, new string[] { "", "(b) Goods returned taxable @ " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "% ", SR4TurnOver });
            GenerateRow(rtPartA, 10, new string[] { "", "(c) Goods returned taxable @ " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%  ", SR125TurnOver });
            GenerateRow(rtPartA, 11, new string[] { "A8", "Export Sales", SETurnOver });
            GenerateRow(rtPartA, 12, new string[] { "A9", "Sales of goods on which tax has been paid on MRP at the time of their purchase in terms of section 15(5)", SMRTurnOver });
            // The B label lists A2 and A6 as well, but since their cells are blank the figure
            // equals TurnOverToDeduct as computed.
            GenerateRow(rtPartA, 13, new string[] { "B", "Total of deductions at A1, A2, A3, A4, A5, A6, A7, A8 and A9", TurnOverToDeduct });
            GenerateRow(rtPartA, 14, new string[] { "C", "Taxable Turnover = [A – B]", TaxableTurnOver });

            // The header row of Part B names the value and tax columns, and its cells are bolded
            // above.
            GenerateRow(rtPartB, 0, new string[] { "", "Rate-wise bifurcation of taxable sales:", "Value", "Tax" });
            GenerateRow(rtPartB, 1, new string[] { "D1", "Sale of Petrol, Diesel, ATF and Natural Gas by an Oil Company to another Oil Company (a list of different goods to be annexed to this return separately alongwith their respective sales value)", "", "" });
            GenerateRow(rtPartB, 2, new string[] { "", "Sale of other Taxable Goods (a list of different goods to be annexed to this return separately alongwith their respective sales value)", "", "" });
            GenerateRow(rtPartB, 3, new string[] { "", "(a) Sales taxable at the rate of " + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "% ", S1TurnOver, S1Tax });
            GenerateRow(rtPartB, 4, new string[] { "", "(b) Sales taxable at the rate of " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", S4TurnOver, S4Tax });
            GenerateRow(rtPartB, 5, new string[] { "", "(c) Sales taxable at the rate of " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "% ", S125TurnOver, S125Tax });
            GenerateRow(rtPartB, 6, new string[] { "D2", "Total Sales of other Taxable Goods = [(a)+(b)+(c)]", STurnOver, STax });
            GenerateRow(rtPartB, 7, new string[] { "D3", "Sale of such goods in respect of which tax on MRP has been paid by the dealer filing this return in terms of section 15(5)(a) (a list of different goods to be annexed to this return separately alongwith their respective sales value)", SMRPTurnOver, SMRPTax });
            GenerateRow(rtPartB, 8, new string[] { "D4", "Turnover liable to Purchase Tax", "", ""});
            // D5 prints "0.00" when returns do not exceed purchases, since ViewData stores that
            // string in the else branch.
            GenerateRow(rtPartB, 9, new string[] { "D5", "Excess of Reverse Credit [G – F], if G > F", ExRevCredit, ExRevCreditTax });
            // Line D shows both output value and output tax. Only the tax takes part in the
            // payable and carry-forward comparison.
            GenerateRow(rtPartB, 10, new string[] { "D", "Output Tax : [D1+D2+D3+D4+D5]", TotOutputTurnOver, TotOutputTax });

            // Column 2 ("Schedule IV goods") gets "" in every data row, and the suffix-0 amounts
            // go to column 3. The two empty strings after "Other Taxable Goods" fill the cells
            // covered by its span.
            GenerateRow(rtPartC, 0, new string[] { "", "Value of Purchases during the Quarter", "Schedule IV goods", "Schedule I goods", "Other Taxable Goods", "", "", "Total" });
            GenerateRow(rtPartC, 1, new string[] { "", "", "", "", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "" });
            GenerateRow(rtPartC, 2, new string[] { "", "(a) From within the State", "", P0TurnOver, P1TurnOver, P4TurnOver, P125TurnOver, PTurnOver });
            GenerateRow(rtPartC, 3, new string[] { "", "(b) From outside the State", "", PI0TurnOver, PI1TurnOver, PI4TurnOver, PI125TurnOver, PITurnOver });
            // E1 is summed inline per column as within-state plus outside-state purchases, e.g. P1
            // 200 + PI1 80 = 280. The last cell adds the two row totals.
            GenerateRow(rtPartC, 4, new string[] { "E1", "Total Purchases = [(a)+(b)] ", "", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P0TurnOver) + GeneralClass.SwilConvert.ToDecimal(PI0TurnOver)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1TurnOver) + GeneralClass.SwilConvert.ToDecimal(PI1TurnOver)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4TurnOver) + GeneralClass.SwilConvert.ToDecimal(PI4TurnOver)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125TurnOver) + GeneralClass.SwilConvert.ToDecimal(PI125TurnOver)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PTurnOver) + GeneralClass.SwilConvert.ToDecimal(PITurnOver)) });
            GenerateRow(rtPartC, 5, new string[] { "", "Value of Receipt by way of Stock Transfers", "", "", "", "", "", "" });
            GenerateRow(rtPartC, 6, new string[] { "", "(a) From within the State", "", PT0TurnOver, PT1TurnOver, PT4TurnOver, PT125TurnOver, PTTurnOver });
            GenerateRow(rtPartC, 7, new string[] { "", "(b) From outside the State", "", PIT0TurnOver, PIT1TurnOver, PIT4TurnOver, PIT125TurnOver, PITTurnOver });
            // E2 is built the same way from the two stock-transfer rows, e.g. PT1 30 + PIT1 15 =
            // 45.
            GenerateRow(rtPartC, 8, new string[] { "E2", "Total Stock Transfer Receipts = [(a)+(b)]", "", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PT0TurnOver) + GeneralClass.SwilConvert.ToDecimal(PIT0TurnOver)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PT1TurnOver) + GeneralClass.SwilConvert.ToDecimal(PIT1TurnOver)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PT4TurnOver) + GeneralClass.SwilConvert.ToDecimal(PIT4TurnOver)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PT125TurnOver) + GeneralClass.SwilConvert.ToDecimal(PIT125TurnOver)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PTTurnOver) + GeneralClass.SwilConvert.ToDecimal(PITTurnOver)) });
            // Row E reuses the column totals from ViewData, which already include stock transfers,
            // so each cell equals E1 plus E2 for that column.
            GenerateRow(rtPartC, 9, new string[] { "E", "Total of Purchases and Receipts = [E1+E2]", "", P0TotTurnOver, P1TotTurnOver, P4TotTurnOver, P125TotTurnOver, PTotTurnOver });

            GenerateRow(rtPartD, 0, new string[] { "", "", "Value", "Tax" });
            // Row F's value follows the checkbox, while its tax is always the raw tax amount from
            // the gross purchase query.
            GenerateRow(rtPartD, 1, new string[] { "F", "Input Tax (including purchase tax) paid by the dealer on purchases during the quarter", PurchaseTurnOver, PurchaseTax });
            GenerateRow(rtPartD, 2, new string[] { "", "Reverse Credit on account of:", "", "" });
            GenerateRow(rtPartD, 3, new string[] { "", "(a) Intra-State stock transfers", "", "" });
            GenerateRow(rtPartD, 4, new string[] { "", "(b) Inter-State stock transfers", "", "" });
            // Only line (c) carries figures, so total G below repeats the same value and tax.
            GenerateRow(rtPartD, 5, new string[] { "", "(c) Goods returned within 6 months of purchase by the dealer filing this return", PRTurnOver, PRTax });
            GenerateRow(rtPartD, 6, new string[] { "", "(d) Transfer of right to use goods, gifts or self consumption", "", "" });
            GenerateRow(rtPartD, 7, new string[] { "", "(e) Goods specified in Schedule IV", "", "" });
            GenerateRow(rtPartD, 8, new string[] { "", "(f) Sale of goods specified in Schedule I", "", "" });
            GenerateRow(rtPartD, 9, new string[] { "", "(g) Value of goods stolen, lost or destroyed, if any", "", "" });
            GenerateRow(rtPartD, 10, new string[] { "G", "Total Reverse Credit = [(a)+(b)+(c)+(d)+(e)+(f)+(g)]", PRTurnOver, PRTax });
            // Line H is F minus G for each column, e.g. 6000 − 1000 in value and 300 − 50 in tax.
            // Its tax part equals the first two terms of InputTaxTot.
            GenerateRow(rtPartD, 11, new string[] { "H", "Input Tax Credit for the Quarter = [F – G]", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PurchaseTurnOver)-GeneralClass.SwilConvert.ToDecimal(PRTurnOver)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PurchaseTax) - GeneralClass.SwilConvert.ToDecimal(PRTax)) });
            // Decimal.ToString keeps the value's own scale, so 20.00M prints "20.00" but 20M
            // prints "20", unlike the string fields, which are already formatted.
            GenerateRow(rtPartD, 12, new string[] { "I", "Input Tax Credit on account of opening stock under Rule 13", "", InputTaxOS.ToString() });
            GenerateRow(rtPartD, 13, new string[] { "J", "Input Tax Credit on account of capital inputs under Rule 12", "", InputTaxCG.ToString() });
            GenerateRow(rtPartD, 14, new string[] { "K", "Total Input Tax Credit = [H + I + J]", "", InputTaxTot });
            // Line L shows D minus K when D is strictly larger and an empty cell otherwise. This
            // is the same difference ViewData stores as TaxPayable.
            GenerateRow(rtPartD, 15, new string[] { "L", "Rebate under section 24(12) [to be claimed only if D is greater than K and to be computed on D– K]", "", GeneralClass.SwilConvert.ToDecimal(TotOutputTax) > GeneralClass.SwilConvert.ToDecimal(InputTaxTot) ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TotOutputTax) - GeneralClass.SwilConvert.ToDecimal(InputTaxTot)) : "" });
            GenerateRow(rtPartD, 16, new string[] { "M", "Surcharge payable under section 3A", "", "" });
            GenerateRow(rtPartD, 17, new string[] { "N", "Total of Output Tax and Surcharge (Net of Rebate) = [D+M-L]", "", "" });
            // Lines O and P print a single space when their value is not positive, so a zero shows
            // as blank rather than "0.00".
            GenerateRow(rtPartD, 18, new string[] { "O", "Tax Payable for the Quarter = [N – K]; if N > K", "", GeneralClass.SwilConvert.ToDecimal(TaxPayable)>0 ? TaxPayable : " " });
            GenerateRow(rtPartD, 19, new string[] { "P", "Input Tax credit carried forward = [K – N], if K > N", "", GeneralClass.SwilConvert.ToDecimal(InputTaxCF)>0 ? InputTaxCF : " " });

            // The \r in the first header cell breaks the text onto a second line before 'Q'. The
            // six header strings match the six data columns.
            GenerateRow(rtPartE, 0, new string[] { "Particulars\r'Q'", "Demand Draft or Cheque Number", "Date", "Name of Issuing Bank", "Amount", "Challan/Deduction Certificate No. and Date" });
            GenerateRow(rtPartE, 1, new string[] { "By way of Entry-Tax set-off, if any", "", "", "", "", "" });
            GenerateRow(rtPartE, 2, new string[] { "By way of Advance Tax, if any", "", "", "", "", "" });
            GenerateRow(rtPartE, 3, new string[] { "By way of ITC brought forward, if any", "", "", "", "", "" });
            GenerateRow(rtPartE, 4, new string[] { "By way of Tax Dedecution at Source, if any", "", "", "", "", "" });
            GenerateRow(rtPartE, 5, new string[] { "Cash", "", "", "", "", "" });
            GenerateRow(rtPartE, 6, new string[] { "DD/Cheque", "", "", "", "", "" });

            // The tax-type table gets the same thin border and grid as the part tables. Column 0
            // is centred except for the heading cells set to left below.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            // Rows 0 and 18 are section headings spanning all three columns. Rows 2, 8, 19 and 25
            // are sub-headings whose text in column 1 spans columns 1 and 2.
            rtTxType.Cells[0, 0].SpanCols = 3;

            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[25, 1].SpanCols = 2;

            rtTxType.Cells[18, 0].SpanCols = 3;

            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;

            // The heading and sub-heading cells go back to left alignment, overriding the centring
            // set for column 0.
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[25, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Section headings use bold italic at size 13. The sub-heading rows below repeat that
            // style in both their code and text cells.
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;

            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;

            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;

            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13;
            rtTxType.Cells[8, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13;
            rtTxType.Cells[8, 1].Style.FontItalic = true;

            rtTxType.Cells[18, 0].Style.FontBold = true;
            rtTxType.Cells[18, 0].Style.FontSize = 13;
            rtTxType.Cells[18, 0].Style.FontItalic = true;

            rtTxType.Cells[19, 0].Style.FontBold = true;
            rtTxType.Cells[19, 0].Style.FontSize = 13;
            rtTxType.Cells[19, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontBold = true;
            rtTxType.Cells[19, 1].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontSize = 13;
            rtTxType.Cells[25, 0].Style.FontBold = true;
            rtTxType.Cells[25, 0].Style.FontItalic = true;
            rtTxType.Cells[25, 0].Style.FontSize = 13;
            rtTxType.Cells[25, 1].Style.FontBold = true;
            rtTxType.Cells[25, 1].Style.FontItalic = true;
            rtTxType.Cells[25, 1].Style.FontSize = 13;


            // Each code cell shows the same code strings the turnover queries send, joined where
            // two codes are grouped. For example, the VAT line shows the two VAT sales codes side
            // by side.
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM });
            GenerateRow(rtTxType, 8, new string[] { "(b)", "Inter State", "" });
            GenerateRow(rtTxType, 10, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(rtTxType, 11, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS });
            GenerateRow(rtTxType, 12, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS });
            GenerateRow(rtTxType, 13, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(rtTxType, 14, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            GenerateRow(rtTxType, 15, new string[] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS });
            GenerateRow(rtTxType, 16, new string[] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS });
            GenerateRow(rtTxType, 17, new string[] { "(viii)", "CST 0%", SystemClass.General._SI0_IS });

            // The purchase section follows the same structure as the sales section, starting at
            // row 18 with its heading and sub-headings at rows 19 and 25.
            GenerateRow(rtTxType, 18, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 19, new string[] { "(a)", "Within State", "" });
            GenerateRow(rtTxType, 20, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT });
            GenerateRow(rtTxType, 21, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM });
            GenerateRow(rtTxType, 22, new string[] { "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP });
            GenerateRow(rtTxType, 23, new string[] { "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR });
            GenerateRow(rtTxType, 24, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM });
            GenerateRow(rtTxType, 25, new string[] { "(b)", "Inter State", "" });
            GenerateRow(rtTxType, 26, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            GenerateRow(rtTxType, 27, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PIT_IS });
            GenerateRow(rtTxType, 28, new string[] { "(iii)", "Against Form F", SystemClass.General._PIF_IS });
            GenerateRow(rtTxType, 29, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS });
            GenerateRow(rtTxType, 30, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS });
            GenerateRow(rtTxType, 31, new string[] { "(vi)", "Against Form  C", SystemClass.General._PIC_IS });
            GenerateRow(rtTxType, 32, new string[] { "(vii)", "Without Form  C", SystemClass.General._PIW_IS });
            GenerateRow(rtTxType, 33, new string[] { "(viii)", "CST 0%", SystemClass.General._PI0_IS });
        }


        /// <summary>
        /// Assigns to each amount field the tax-type code string that ViewData queries for it,
        /// using the same joined codes. A following PrintForm would therefore place codes where
        /// figures would be. Tax fields receive the same code as their matching turnover fields.
        /// Derived totals such as TurnOverToDeduct, STurnOver and the Part C row and column totals
        /// are not set here.
        /// </summary>
        public void PrintTaxTypes()
        {
            TotTurnOver = SystemClass.General._GROSS_SALES;

            S0TurnOver = SystemClass.General._EXSALES_VAT+SystemClass.General._EXSALES_MRP;

            SITurnOver = SystemClass.General._SIA_IS+SystemClass.General._SIB_IS;

            SI2TurnOver = SystemClass.General._SIC_IS+SystemClass.General._SIW_IS+SystemClass.General._SALES_IS_EX;

            STTurnOver = SystemClass.General._SIT_IS;

            SR1TurnOver = SystemClass.General._SALES_V1+SystemClass.General._SALES_M1;

            SR4TurnOver = SystemClass.General._SALES_V4+SystemClass.General._SALES_M4;

            SR125TurnOver = SystemClass.General._SALES_V125+SystemClass.General._SALES_M125;
            
            SETurnOver = SystemClass.General._SIE_IS+SystemClass.General._SIF_IS;

            SMRTurnOver = SystemClass.General._EXSALES_REM+SystemClass.General._SALES_REM;

            // Turnover and tax share one code because ViewData fills both from the same query
            // result.
            S1TurnOver = SystemClass.General._SALES_V1;
            S1Tax = SystemClass.General._SALES_V1;

            S4TurnOver = SystemClass.General._SALES_V4;
            S4Tax = SystemClass.General._SALES_V4;

            S125TurnOver = SystemClass.General._SALES_V125;
            S125Tax = SystemClass.General._SALES_V125;

            SMRPTurnOver = SystemClass.General._SALES_MRP;
            SMRPTax = SystemClass.General._SALES_MRP;

            // The purchase fields take the codes of their individual queries, in the same order as
            // ViewData.
            P0TurnOver = SystemClass.General._EXPURCH_VAT;

            P1TurnOver = SystemClass.General._PURCH_V1;

            P4TurnOver = SystemClass.General._PURCH_V4;

            P125TurnOver = SystemClass.General._PURCH_V125;

            PI0TurnOver = SystemClass.General._PURCH_IS_EX;

            PI1TurnOver = SystemClass.General._PURCH_IS_V1;

            PI4TurnOver = SystemClass.General._PURCH_IS_V4;

            PI125TurnOver = SystemClass.General._PURCH_IS_V125;

            PT0TurnOver = SystemClass.General._EXPURCH_TR;

            PT1TurnOver = SystemClass.General._PURCH_T1;

            PT4TurnOver = SystemClass.General._PURCH_T4;

            PT125TurnOver = SystemClass.General._PURCH_T125;

            PIT0TurnOver = SystemClass.General._PIT_IS_EX;

            PIT1TurnOver = SystemClass.General._PIT_IS_V1;

            PIT4TurnOver = SystemClass.General._PIT_IS_V4;

            PIT125TurnOver = SystemClass.General._PIT_IS_V125;
         
            PurchaseTurnOver = SystemClass.General._GROSS_PURCH;
            // PurchaseTax gets the gross purchase code, matching the single query that fills both
            // F's value and its tax.
            PurchaseTax = SystemClass.General._GROSS_PURCH;

            // The reverse-credit value and tax both take the code of the query that fills line (c)
            // and total G.
            PRTurnOver = SystemClass.General._PURCH_VAT;
            PRTax = SystemClass.General._PURCH_VAT;
        }
    }
}
