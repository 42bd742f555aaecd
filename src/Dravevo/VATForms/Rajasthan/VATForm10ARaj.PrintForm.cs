/*
 * Lays out the VAT-10A annual return as C1Preview render tables and writes the same figures, line
 * by line, as comma-separated text to one StreamWriter per part. PrintForm works through the form
 * top to bottom. For each section it styles a RenderTable, fills its rows by index with
 * BaseVATFormNew.GenerateRow, and writes the matching CSV lines. The figures come from fields and
 * DataTables the class already holds (turnovers, tax totals, dtVATPay, dtSalesVATMRP,
 * dtPurchaseVATMRP). PrintForm also keeps running totals in fields. Those totals are reset and
 * built in Part A 10 and Part C I, and Part B5 prints TotDepositAmt, so those sections must keep
 * their order. BlankTable handles the parts that have only headings and one empty line.
 */
using System;
using System.Data;
using System.Drawing;
using C1.C1Preview;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm10ARaj : BaseVATFormNew
    {
        /// <summary>
        /// Styles and fills every section of the annual return from the figures ViewData has
        /// worked out, and writes each part to its e-return file (PARTA.CSV ... PARTD4.CSV, opened
        /// by PreViewData and closed by PostViewData). Tables whose row count depends on the data
        /// are built anew on each run, so no row of an earlier run stays behind.
        /// </summary>
        public void PrintForm()
        {
            // GetCompanyCompleteAddress fills strAdd through the ref parameter. The same text is
            // printed in Part A row 3 and, after RemoveSpecialCharacters, written to the file.
            string strAdd = "";
            GetCompanyCompleteAddress(ref strAdd);
            // One row counter is shared by every section. Each dynamic section sets it to its own
            // first data row before use, so its value never carries from one section into the
            // next.
            int i;

            #region Annual Return

            // A narrow title box, centred by FlowAlign, that sits above the parts. It holds only
            // the form name and the period taken from the two date pickers.
            rtAnnualReturn.Width = 3.5;
            rtAnnualReturn.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rtAnnualReturn.Style.FlowAlign = FlowAlignEnum.Center;
            rtAnnualReturn.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            BaseVATFormNew.GenerateRow(rtAnnualReturn, 0, "ANNUAL RETURN");
            BaseVATFormNew.GenerateRow(rtAnnualReturn, 1, "For the period from " + dtpFromDate.Text + " to " + dtpToDate.Text);

            #endregion Annual Return

            #region Part A: Dealer

            rtPartA.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rtPartA.Style.GridLines.All = new LineDef(Color.Black);
            // Narrow serial-number column and a wider label column. The third column, holding the
            // dealer's values, takes the remaining width.
            rtPartA.Cols[0].Width = 0.5;
            rtPartA.Cols[1].Width = 2.5;
            BaseVATFormNew.GenerateRow(rtPartA, 0, "1.", "Name of the Dealer", SystemClass.General.gblstrCompanyName);
            BaseVATFormNew.GenerateRow(rtPartA, 1, "2.", "Registration No. (TIN)", SystemClass.General.gblstrLIC1);
            BaseVATFormNew.GenerateRow(rtPartA, 2, "3.", "Address of the principal place of business", strAdd);
            BaseVATFormNew.GenerateRow(rtPartA, 3, "4.", "Phone No. / E-mail", SystemClass.General.gblstrContact1 + " " + SystemClass.General.gblstrContact2 + " / " + SystemClass.General.gblstrEmail);
            BaseVATFormNew.GenerateRow(rtPartA, 4, "5.", "Period of the return", "From " + dtpFromDate.Text + " To " + dtpToDate.Text);
            // Items 6 to 8 print a single space, leaving a blank cell for the dealer to write in
            // by hand.
            BaseVATFormNew.GenerateRow(rtPartA, 5, "6.", "Status of the business (Proprietorship/Partnership/Company/Others)", " ");
            BaseVATFormNew.GenerateRow(rtPartA, 6, "7.", "Nature of the business (Manufacturer/Trader/Works Contractor/Others)", " ");
            BaseVATFormNew.GenerateRow(rtPartA, 7, "8.", "Books of accounts maintained", " ");

            // The dealer's name and address may hold commas, so the file gets them without.
            PartA.WriteLine("VAT-10A");
            // Each file line is "label,value", so the dealer file reads as two columns per item.
            PartA.WriteLine("1. Name of the Dealer," + RemoveSpecialCharacters(SystemClass.General.gblstrCompanyName));
            PartA.WriteLine("2. Registration No. (TIN)," + SystemClass.General.gblstrLIC1);
            PartA.WriteLine("3. Address of the principal place of business," + RemoveSpecialCharacters(strAdd));
            // Only the phone numbers pass through RemoveSpecialCharacters here. The e-mail is
            // appended as it is.
            PartA.WriteLine("4. Phone No. / E-mail," + RemoveSpecialCharacters(SystemClass.General.gblstrContact1 + " " + SystemClass.General.gblstrContact2) + " / " + SystemClass.General.gblstrEmail);
            // The period goes out as two fields, from and to, while the printed row shows them as
            // one sentence.
            PartA.WriteLine("5. Period of the return," + dtpFromDate.Text + "," + dtpToDate.Text);
            PartA.WriteLine("6. Status of the business,");
            PartA.WriteLine("7. Nature of the business,");
            PartA.WriteLine("8. Books of accounts maintained,");

            #endregion Part A: Dealer

            #region Part A 9: Statutory Forms

            // One row a form the return speaks of; the counts are the dealer's to fill in.
            rtPartA9.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartA9.Style.GridLines.All = new LineDef(Color.Black);
            // Row 0 is the heading row of the forms table. It is made bold and centred before
            // GenerateRow fills it.
            rtPartA9.Rows[0].Style.FontBold = true;
            rtPartA9.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            string[] Forms = new string[] { "C", "F", "E-I", "E-II", "H", "VAT-15" };
            BaseVATFormNew.GenerateRow(rtPartA9, 0, "Form", "Opening Balance", "Obtained during the year", "Used", "Lost/Cancelled", "Closing Balance");
            PartA.WriteLine("9. Account of statutory forms obtained from the Department");
            PartA.WriteLine("Form,Opening Balance,Obtained during the year,Used,Lost/Cancelled,Closing Balance");
            for (i = 0; i < Forms.Length; i++)
            {
                BaseVATFormNew.GenerateRow(rtPartA9, i + 1, Forms[i], " ", " ", " ", " ", " ");
                // Five commas after the form name give six fields, one per heading written just
                // above, with only the first filled.
                PartA.WriteLine(Forms[i] + ",,,,,");
            }

            #endregion Part A 9: Statutory Forms

            #region Part A 10: Tax Deposited

            // One row a deposit of the year; the totals are kept for Parts B and C.
            rtPartA10 = new RenderTable();
            rtPartA10.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartA10.Style.GridLines.All = new LineDef(Color.Black);
            // The title in row 0 spans all five columns. Row 1 is the bold column-heading row.
            rtPartA10.Cells[0, 0].SpanCols = 5;
            rtPartA10.Cells[0, 0].Style.FontBold = true;
            rtPartA10.Rows[1].Style.FontBold = true;
            rtPartA10.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA10.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            BaseVATFormNew.GenerateRow(rtPartA10, 0, "10. Details of tax deposited during the year", "", "", "", "");
            BaseVATFormNew.GenerateRow(rtPartA10, 1, "Tax Period From", "Tax Period To", "Tax Due", "Amount Deposited", "Date of Deposit");
            PartA.WriteLine("10. Details of tax deposited during the year");
            PartA.WriteLine("Tax Period From,Tax Period To,Tax Due,Amount Deposited,Date of Deposit");

            // These totals are fields. Resetting them here keeps repeated runs from adding onto
            // earlier sums. TotDepositAmt is printed again in Part B5 as 5.10, and the two delay
            // totals are built in Part C I.
            TotDepositAmt = TotDepositAmtDelay = TotInstAmt = 0.00M;
            decimal TotTaxDue = 0.00M;
            // Data rows start at 2, after the title and heading rows. With three deposits, they
            // fill rows 2 to 4 and the total lands in row 5.
            i = 2;
            foreach (DataRow dr in dtVATPay.Rows)
            {
                BaseVATFormNew.GenerateRow(rtPartA10, i, dr["TaxPeriodFromDate"].ToString(), dr["TaxPeriodToDate"].ToString(), dr["TaxDue"].ToString(), dr["DepositAmt"].ToString(), dr["DepositDate"].ToString());
                PartA.WriteLine(dr["TaxPeriodFromDate"].ToString() + "," + dr["TaxPeriodToDate"].ToString() + "," + dr["TaxDue"].ToString() + "," + dr["DepositAmt"].ToString() + "," + dr["DepositDate"].ToString());
                // Values are printed and written as the DataRow gives them, but summed after
                // SwilConvert.ToDecimal, so the totals are decimal sums of the same cells.
                TotTaxDue += GeneralClass.SwilConvert.ToDecimal(dr["TaxDue"]);
                TotDepositAmt += GeneralClass.SwilConvert.ToDecimal(dr["DepositAmt"]);
                i++;
            }
            BaseVATFormNew.GenerateRow(rtPartA10, i, "Total", "", TotTaxDue.ToString(), TotDepositAmt.ToString(), "");
            // "Total,," leaves the two period fields empty, then tax due and amount deposited
            // follow, and a trailing comma leaves the date empty. That gives five fields to match
            // the heading.
            PartA.WriteLine("Total,," + TotTaxDue.ToString() + "," + TotDepositAmt.ToString() + ",");

            #endregion Part A 10: Tax Deposited

            #region Part B1: Turnover of Sales

            rtPartB1.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartB1.Style.GridLines.All = new LineDef(Color.Black);
            rtPartB1.Cols[0].Width = 0.5;
            // Serial, description and amount columns, with the amount right-aligned. Row 0 is the
            // bold heading.
            rtPartB1.Cols[1].Width = 5;
            rtPartB1.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB1.Rows[0].Style.FontBold = true;
            BaseVATFormNew.GenerateRow(rtPartB1, 0, "1", "TURNOVER OF SALES", "Amount");
            // The turnover figures are passed through unchanged, as ViewData left them. This
            // section does no arithmetic of its own.
            BaseVATFormNew.GenerateRow(rtPartB1, 1, "1.1", "Gross Turnover", GrossTurnover);
            BaseVATFormNew.GenerateRow(rtPartB1, 2, "", "Deduct:", "");
            BaseVATFormNew.GenerateRow(rtPartB1, 3, "1.2", "Sales Return", SalesReturnTurnover);
            BaseVATFormNew.GenerateRow(rtPartB1, 4, "1.3", "Turnover of Exempted Sales", ExemptedTurnover);
            BaseVATFormNew.GenerateRow(rtPartB1, 5, "1.4", "Turnover of goods taxable at first point which have already suffered tax", RemTurnover);
            BaseVATFormNew.GenerateRow(rtPartB1, 6, "1.5", "Turnover of sales to exporter (against Form VAT-15)", VAT15Turnover);
            BaseVATFormNew.GenerateRow(rtPartB1, 7, "1.6", "Turnover of Inter-State Sales", ISTurnover);
            BaseVATFormNew.GenerateRow(rtPartB1, 8, "1.7", "Turnover of Inter-State Stock Transfer", ISStkTrnTurnover);
            BaseVATFormNew.GenerateRow(rtPartB1, 9, "1.8", "Turnover of Export Sales", ExportTurnover);
            BaseVATFormNew.GenerateRow(rtPartB1, 10, "1.9", "Other Turnover (Composition/Stock Transfer)", OtherTurnover);
            BaseVATFormNew.GenerateRow(rtPartB1, 11, "1.10", "Taxable Turnover [1.1 - (1.2 to 1.9)]", NetSalesTurnover);

            PartB1.WriteLine("1. TURNOVER OF SALES,Amount");
            PartB1.WriteLine("1.1 Gross Turnover," + GrossTurnover);
            // The "Deduct" line has no comma, so it stays a one-field line marking that items 1.2
            // to 1.9 are deductions.
            PartB1.WriteLine("Deduct");
            PartB1.WriteLine("1.2 Sales Return," + SalesReturnTurnover);
            PartB1.WriteLine("1.3 Turnover of Exempted Sales," + ExemptedTurnover);
            PartB1.WriteLine("1.4 Turnover of goods taxable at first point which have already suffered tax," + RemTurnover);
            PartB1.WriteLine("1.5 Turnover of sales to exporter (against Form VAT-15)," + VAT15Turnover);
            PartB1.WriteLine("1.6 Turnover of Inter-State Sales," + ISTurnover);
            PartB1.WriteLine("1.7 Turnover of Inter-State Stock Transfer," + ISStkTrnTurnover);
            PartB1.WriteLine("1.8 Turnover of Export Sales," + ExportTurnover);
            PartB1.WriteLine("1.9 Other Turnover (Composition/Stock Transfer)," + OtherTurnover);
            PartB1.WriteLine("1.10 Taxable Turnover [1.1 - (1.2 to 1.9)]," + NetSalesTurnover);

            #endregion Part B1: Turnover of Sales

            #region Part B2: Turnover of Purchases

            rtPartB2.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartB2.Style.GridLines.All = new LineDef(Color.Black);
            rtPartB2.Cols[0].Width = 0.5;
            rtPartB2.Cols[1].Width = 5;
            rtPartB2.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB2.Rows[0].Style.FontBold = true;
            BaseVATFormNew.GenerateRow(rtPartB2, 0, "2", "TURNOVER OF PURCHASES", "Amount");
            BaseVATFormNew.GenerateRow(rtPartB2, 1, "2.1", "Gross Purchases", GrossPurchase);
            BaseVATFormNew.GenerateRow(rtPartB2, 2, "", "Deduct:", "");
            BaseVATFormNew.GenerateRow(rtPartB2, 3, "2.2", "Purchases of Exempted goods", ExemptedPurchase);
            BaseVATFormNew.GenerateRow(rtPartB2, 4, "2.3", "Inter-State Purchases", ISPurchase);
            BaseVATFormNew.GenerateRow(rtPartB2, 5, "2.4", "Purchases in the course of Import/Export", ExportPurchase);
            BaseVATFormNew.GenerateRow(rtPartB2, 6, "2.5", "Purchases from Composition dealers", CompPurchase);
            BaseVATFormNew.GenerateRow(rtPartB2, 7, "2.6", "Purchase Return", PurchaseReturnPurchase);
            BaseVATFormNew.GenerateRow(rtPartB2, 8, "2.7", "Net Purchases [2.1 - (2.2 to 2.6)]", NetPurchaseTurnover);

            // Purchase turnovers are written to the PartB1 writer, so sales and purchase turnovers
            // end up in one file one after the other.
            PartB1.WriteLine("2. TURNOVER OF PURCHASES,Amount");
            PartB1.WriteLine("2.1 Gross Purchases," + GrossPurchase);
            PartB1.WriteLine("Deduct");
            PartB1.WriteLine("2.2 Purchases of Exempted goods," + ExemptedPurchase);
            PartB1.WriteLine("2.3 Inter-State Purchases," + ISPurchase);
            PartB1.WriteLine("2.4 Purchases in the course of Import/Export," + ExportPurchase);
            PartB1.WriteLine("2.5 Purchases from Composition dealers," + CompPurchase);
            PartB1.WriteLine("2.6 Purchase Return," + PurchaseReturnPurchase);
            PartB1.WriteLine("2.7 Net Purchases [2.1 - (2.2 to 2.6)]," + NetPurchaseTurnover);

            #endregion Part B2: Turnover of Purchases

            #region Part B3: Output Tax

            // One row a tax rate of the VAT and MRP sales; rates with no turnover are left out.
            rtPartB3 = new RenderTable();
            rtPartB3.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartB3.Style.GridLines.All = new LineDef(Color.Black);
            rtPartB3.Cols[0].Width = 0.5;
            rtPartB3.Cols[1].Width = 3;
            rtPartB3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB3.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB3.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB3.Rows[0].Style.FontBold = true;
            BaseVATFormNew.GenerateRow(rtPartB3, 0, "3", "OUTPUT TAX", "Turnover", "Tax Rate", "Tax");
            PartB2.WriteLine("3. OUTPUT TAX,Turnover,Tax Rate,Tax");
            decimal SaleTurnover = 0.00M, SaleTax = 0.00M;
            // Row 0 is the heading, so rate rows start at 1, and the row index also serves as the
            // sub-item number.
            i = 1;
            foreach (DataRow dr in dtSalesVATMRP.Rows)
            {
                // Rates with zero or negative turnover get no row and add nothing to the totals.
                // The numbering stays gap-free because i only advances when a row is written.
                if (GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]) > 0)
                {
                    // A TaxCode containing "M" marks an MRP sale. Any other code is labelled VAT,
                    // for example "Sales (VAT)".
                    string Desc = "Sales" + (dr["TaxCode"].ToString().Contains("M") ? " (MRP)" : " (VAT)");
                    BaseVATFormNew.GenerateRow(rtPartB3, i, "3." + GeneralClass.SwilConvert.ToString(i), Desc, dr["VoucherAmt"].ToString(), dr["TaxRate"].ToString() + "%", dr["TaxAmount"].ToString());
                    // The file gets the bare rate, while the printed cell adds a "%" sign.
                    PartB2.WriteLine("3." + GeneralClass.SwilConvert.ToString(i) + " " + Desc + "," + dr["VoucherAmt"].ToString() + "," + dr["TaxRate"].ToString() + "," + dr["TaxAmount"].ToString());
                    SaleTurnover += GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]);
                    SaleTax += GeneralClass.SwilConvert.ToDecimal(dr["TaxAmount"]);
                    i++;
                }
            }
            // The total takes the next number. With two rates printed as 3.1 and 3.2, the total is
            // 3.3 and the sales-return line after it is 3.4.
            BaseVATFormNew.GenerateRow(rtPartB3, i, "3." + GeneralClass.SwilConvert.ToString(i), "Total", SaleTurnover.ToString(), "", SaleTax.ToString());
            // The double comma leaves the Tax Rate field empty on the total line, keeping four
            // fields in step with the heading.
            PartB2.WriteLine("3." + GeneralClass.SwilConvert.ToString(i) + " Total," + SaleTurnover.ToString() + ",," + SaleTax.ToString());
            i++;
            BaseVATFormNew.GenerateRow(rtPartB3, i, "3." + GeneralClass.SwilConvert.ToString(i), "Tax on Sales Return", "", "", RevTaxSR);
            PartB2.WriteLine("3." + GeneralClass.SwilConvert.ToString(i) + " Tax on Sales Return,,," + RevTaxSR);

            #endregion Part B3: Output Tax

            #region Part B4: Input Tax

            // One row a tax rate of the VAT and MRP purchases, then the other input tax credits.
            rtPartB4 = new RenderTable();
            rtPartB4.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartB4.Style.GridLines.All = new LineDef(Color.Black);
            rtPartB4.Cols[0].Width = 0.5;
            rtPartB4.Cols[1].Width = 3;
            rtPartB4.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB4.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB4.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB4.Rows[0].Style.FontBold = true;
            BaseVATFormNew.GenerateRow(rtPartB4, 0, "4", "INPUT TAX", "Purchase Value", "Tax Rate", "Tax");
            PartB2.WriteLine("4. INPUT TAX,Purchase Value,Tax Rate,Tax");
            decimal PurchTurnover = 0.00M, PurchTax = 0.00M;
            i = 1;
            foreach (DataRow dr in dtPurchaseVATMRP.Rows)
            {
                // Same filtering and MRP/VAT labelling as the sales rates, applied to purchase
                // rows.
                if (GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]) > 0)
                {
                    string Desc = "Purchases" + (dr["TaxCode"].ToString().Contains("M") ? " (MRP)" : " (VAT)");
                    BaseVATFormNew.GenerateRow(rtPartB4, i, "4." + GeneralClass.SwilConvert.ToString(i), Desc, dr["VoucherAmt"].ToString(), dr["TaxRate"].ToString() + "%", dr["TaxAmount"].ToString());
                    PartB2.WriteLine("4." + GeneralClass.SwilConvert.ToString(i) + " " + Desc + "," + dr["VoucherAmt"].ToString() + "," + dr["TaxRate"].ToString() + "," + dr["TaxAmount"].ToString());
                    PurchTurnover += GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]);
                    PurchTax += GeneralClass.SwilConvert.ToDecimal(dr["TaxAmount"]);
                    i++;
                }
            }
            BaseVATFormNew.GenerateRow(rtPartB4, i, "4." + GeneralClass.SwilConvert.ToString(i), "Total", PurchTurnover.ToString(), "", PurchTax.ToString());
            PartB2.WriteLine("4." + GeneralClass.SwilConvert.ToString(i) + " Total," + PurchTurnover.ToString() + ",," + PurchTax.ToString());
            i++;
            // A two-column array of label and value for the fixed credit rows. InputTaxPI is used
            // as it stands, and the other values are turned into text.
            string[,] InputTaxRows = new string[,] {
                { "Input Tax on Purchases (VAT invoices)", InputTaxPI },
                { "Input Tax brought forward", InputTaxBF.ToString() },
                { "Input Tax on Opening Stock", InputTaxOS.ToString() },
                { "Input Tax on Capital Goods", InputTaxCG.ToString() },
                { "Input Tax on leasing of goods", InputTaxLT.ToString() },
                { "Total Input Tax", InputTaxTot.ToString() } };
            // j walks the array while i keeps the running row and sub-item number. With two rate
            // rows, a total at 4.3, the six credit rows become 4.4 to 4.9.
            for (int j = 0; j < InputTaxRows.GetLength(0); j++, i++)
            {
                // These rows have no turnover or rate, so only the Tax column is filled.
                BaseVATFormNew.GenerateRow(rtPartB4, i, "4." + GeneralClass.SwilConvert.ToString(i), InputTaxRows[j, 0], "", "", InputTaxRows[j, 1]);
                PartB2.WriteLine("4." + GeneralClass.SwilConvert.ToString(i) + " " + InputTaxRows[j, 0] + ",,," + InputTaxRows[j, 1]);
            }

            #endregion Part B4: Input Tax

            #region Part B5: Tax Payable

            rtPartB5.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartB5.Style.GridLines.All = new LineDef(Color.Black);
            rtPartB5.Cols[0].Width = 0.5;
            rtPartB5.Cols[1].Width = 5;
            rtPartB5.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB5.Rows[0].Style.FontBold = true;
            // Three columns: item number, label and value. Row values mix figures from ViewData
            // with TotDepositAmt, which Part A 10 has just summed.
            string[,] TaxPayableRows = new string[,] {
                { "5.1", "Reverse Tax on Return of goods purchased", RevTaxPR },
                { "5.2", "Reverse Tax on goods purchased and disposed of otherwise", RevTaxPI },
                { "5.3", "Reverse Tax on Stock in case of switch over", RevTaxStock },
                { "5.4", "Reverse Tax - Others", RevTaxOth },
                { "5.5", "Total Reverse Tax (5.1 to 5.4)", RevTaxTot.ToString() },
                { "5.6", "Output Tax on Sales", OutPutTaxSI.ToString() },
                { "5.7", "Total Tax (5.5 + 5.6)", OutPutTaxTot.ToString() },
                { "5.8", "Total Input Tax", InputTaxTot.ToString() },
                { "5.9", "Net Tax Payable (5.7 - 5.8)", NetPayableTax.ToString() },
                { "5.10", "Tax Deposited during the year", TotDepositAmt.ToString() },
                { "5.11", "Balance carried forward", InputTaxCF.ToString() } };
            BaseVATFormNew.GenerateRow(rtPartB5, 0, "5", "TAX PAYABLE", "Amount");
            PartB3.WriteLine("5. TAX PAYABLE,Amount");
            for (i = 0; i < TaxPayableRows.GetLength(0); i++)
            {
                // The heading occupies row 0, so array entry i goes to table row i + 1.
                BaseVATFormNew.GenerateRow(rtPartB5, i + 1, TaxPayableRows[i, 0], TaxPayableRows[i, 1], TaxPayableRows[i, 2]);
                // The item number and label share the first field, and the value forms the second.
                PartB3.WriteLine(TaxPayableRows[i, 0] + " " + TaxPayableRows[i, 1] + "," + TaxPayableRows[i, 2]);
            }

            #endregion Part B5: Tax Payable

            #region Part C I: Delay in Payment

            // The deposits of Part A 10 that were made after their due date, with the interest.
            rtPartCI = new RenderTable();
            rtPartCI.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartCI.Style.GridLines.All = new LineDef(Color.Black);
            rtPartCI.Rows[0].Style.FontBold = true;
            BaseVATFormNew.GenerateRow(rtPartCI, 0, "Tax Period From", "Tax Period To", "Due Date", "Date of Deposit", "Amount Deposited", "Delay (Days)", "Interest Payable", "Date of Deposit of Interest");
            PartC1.WriteLine("I. Delay in payment of tax");
            PartC1.WriteLine("Tax Period From,Tax Period To,Due Date,Date of Deposit,Amount Deposited,Delay (Days),Interest Payable,Date of Deposit of Interest");
            // Row 0 is the heading, so delayed deposits start at row 1.
            i = 1;
            foreach (DataRow dr in dtVATPay.Rows)
            {
                // Only deposits whose Delay value is above zero are listed and counted into
                // TotDepositAmtDelay and TotInstAmt.
                if (GeneralClass.SwilConvert.ToDecimal(dr["Delay"]) > 0)
                {
                    BaseVATFormNew.GenerateRow(rtPartCI, i, dr["TaxPeriodFromDate"].ToString(), dr["TaxPeriodToDate"].ToString(), dr["DueDate"].ToString(), dr["DepositDate"].ToString(), dr["DepositAmt"].ToString(), dr["Delay"].ToString(), dr["InterestPayable"].ToString(), dr["InterestDate"].ToString());
                    PartC1.WriteLine(dr["TaxPeriodFromDate"].ToString() + "," + dr["TaxPeriodToDate"].ToString() + "," + dr["DueDate"].ToString() + "," + dr["DepositDate"].ToString() + "," + dr["DepositAmt"].ToString() + "," + dr["Delay"].ToString() + "," + dr["InterestPayable"].ToString() + "," + dr["InterestDate"].ToString());
                    TotDepositAmtDelay += GeneralClass.SwilConvert.ToDecimal(dr["DepositAmt"]);
                    TotInstAmt += GeneralClass.SwilConvert.ToDecimal(dr["InterestPayable"]);
                    i++;
                }
            }
            // i still at 1 means no deposit was late, so a single NIL row stands in for the table
            // body and no total is written.
            if (i == 1)
            {
                BaseVATFormNew.GenerateRow(rtPartCI, 1, "NIL", "", "", "", "", "", "", "");
                PartC1.WriteLine("NIL");
            }
            else
            {
                // The total goes in the row after the last delayed deposit. With two late
                // deposits, in rows 1 and 2, it lands in row 3.
                BaseVATFormNew.GenerateRow(rtPartCI, i, "Total", "", "", "", TotDepositAmtDelay.ToString(), "", TotInstAmt.ToString(), "");
                // Eight fields, with only Amount Deposited and Interest Payable filled, to line up
                // with the heading.
                PartC1.WriteLine("Total,,,," + TotDepositAmtDelay.ToString() + ",," + TotInstAmt.ToString() + ",");
            }

            #endregion Part C I: Delay in Payment

            #region Part C II to V, Part D: Particulars given by the dealer

            // These parts ask for particulars that the books of this program do not hold: each
            // table gets its headings and one line for the dealer to fill in.
            BlankTable(rtPartCII, PartC2, "II. Tax deducted at source", "Name of the Contractee", "TIN", "Amount of Tax Deducted", "Date of Deduction", "Date of Deposit", "Delay (Days)");
            BlankTable(rtPartCIII, PartC3, "III. Declarations not received", "Form", "Name of the Purchaser", "TIN", "Amount of Sale", "Reason");
            BlankTable(rtPartCIV, PartC4, "IV. Delay in filing of returns", "Return Period", "Due Date of Filing", "Date of Filing", "Delay (Days)");
            BlankTable(rtPartCV, PartC4, "V. Sales as commission agent", "Name of the Principal", "TIN", "Commodity", "Amount of Sale", "Tax");

            // Part D I and II print the turnovers the declarations must cover.
            BlankTable(rtPartDI, PartD1, "I. Sales in the course of export", "Turnover Claimed", "Declarations Available", "Declarations Not Available", "Remarks");
            // Cell [1,0] is the first cell of the blank row that BlankTable made, under Turnover
            // Claimed. The turnover replaces that blank space.
            rtPartDI.Cells[1, 0].Text = ExportTurnover;
            // One filled field and three empty ones match the four headings already written for
            // this part.
            PartD1.WriteLine(ExportTurnover + ",,,");
            BlankTable(rtPartDIIa, PartD2, "II(a). Inter-State sales against Form C", "Turnover Claimed", "Declarations Available", "Declarations Not Available", "Remarks");
            rtPartDIIa.Cells[1, 0].Text = ISTurnover;
            PartD2.WriteLine(ISTurnover + ",,,");
            BlankTable(rtPartDIIb, PartD2, "II(b). Branch transfer/consignment sales against Form F", "Turnover Claimed", "Declarations Available", "Declarations Not Available", "Remarks");
            rtPartDIIb.Cells[1, 0].Text = ISStkTrnTurnover;
            PartD2.WriteLine(ISStkTrnTurnover + ",,,");
            // Both Part D II(c) tables write to PartD3 and get no figure, so their file lines are
            // title and headings only.
            BlankTable(rtPartDIIcA, PartD3, "II(c)(A). Sales exempt under section 6(2)", "Turnover Claimed", "Declarations Available", "Declarations Not Available", "Remarks");
            BlankTable(rtPartDIIcB, PartD3, "II(c)(B). Purchases", "Turnover Claimed", "Declarations Available", "Declarations Not Available", "Remarks");
            // The three CST tables share PartD4, and their titles and headings follow each other
            // in that file.
            BlankTable(rtPartDIV, PartD4, "IV. CST deposited during the year", "Tax Period", "Amount", "Challan No.", "Date of Deposit");
            BlankTable(rtPartDV, PartD4, "V. Delay in payment of CST", "Tax Period", "Due Date", "Date of Deposit", "Amount", "Delay (Days)", "Interest Payable");
            BlankTable(rtPartDVI, PartD4, "VI. Delay in filing of CST returns", "Return Period", "Due Date of Filing", "Date of Filing", "Delay (Days)");

            #endregion Part C II to V, Part D: Particulars given by the dealer

            #region Sign

            rtSign.Style.Borders.All = new LineDef(".3pt", Color.Black);
            // A two-column signature block, with place and date on the left and signature, name
            // and status on the right. It is printed only and not written to any file.
            BaseVATFormNew.GenerateRow(rtSign, 0, "Place  :..................", "Signature :....................");
            BaseVATFormNew.GenerateRow(rtSign, 1, "Date   :..................", "Name       :....................");
            BaseVATFormNew.GenerateRow(rtSign, 2, " ", "Status       :....................");

            #endregion Sign

            #region Tax Types Used

            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.5;
            // Rows 0 and 12 are the section titles for sales and purchases, each spanning all
            // three columns. Row 1 is the bold column heading.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Rows[1].Style.FontBold = true;
            rtTxType.Cells[12, 0].SpanCols = 3;
            rtTxType.Cells[12, 0].Style.FontBold = true;
            rtTxType.Cells[12, 0].Style.FontItalic = true;
            rtTxType.Cells[12, 0].Style.FontSize = 13;
            // The codes are the ones ViewData fetches each line with.
            BaseVATFormNew.GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            BaseVATFormNew.GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            BaseVATFormNew.GenerateRow(rtTxType, 2, "1.1", "Gross Turnover", SystemClass.General._GROSS_SALES);
            BaseVATFormNew.GenerateRow(rtTxType, 3, "1.2", "Sales Return", SystemClass.General._GROSS_SALES);
            BaseVATFormNew.GenerateRow(rtTxType, 4, "1.3", "Exempted Sales", SystemClass.General._EXSALES_VAT);
            // Where one return line draws on several codes, the cell shows them combined with +,
            // as they are read from SystemClass.General.
            BaseVATFormNew.GenerateRow(rtTxType, 5, "1.4", "Taxable at first point", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            BaseVATFormNew.GenerateRow(rtTxType, 6, "1.5", "Against Form VAT-15", SystemClass.General._SALES_FEX);
            BaseVATFormNew.GenerateRow(rtTxType, 7, "1.6", "Inter-State Sales", SystemClass.General._SALES_IS_EX + SystemClass.General._SALES_IS_V1 + SystemClass.General._SALES_IS_V4 + SystemClass.General._SALES_IS_V125 + SystemClass.General._SALES_IS_VOTH);
            BaseVATFormNew.GenerateRow(rtTxType, 8, "1.7", "Inter-State Stock Transfer", SystemClass.General._SIT_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 9, "1.8", "Export Sales", SystemClass.General._SIE_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 10, "1.9", "Other (Composition/Stock Transfer)", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR);
            BaseVATFormNew.GenerateRow(rtTxType, 11, "3", "Output Tax (VAT and MRP)", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP);
            // This is the row styled as a title above. Its text sits in the first cell and spans
            // the three columns.
            BaseVATFormNew.GenerateRow(rtTxType, 12, "Tax Types for Purchase", "", "");
            BaseVATFormNew.GenerateRow(rtTxType, 13, "2.1", "Gross Purchases", SystemClass.General._GROSS_PURCH);
            BaseVATFormNew.GenerateRow(rtTxType, 14, "2.2", "Exempted Purchases", SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM);
            BaseVATFormNew.GenerateRow(rtTxType, 15, "2.3", "Inter-State Purchases", SystemClass.General._PURCH_IS_EX + SystemClass.General._PURCH_IS_V1 + SystemClass.General._PURCH_IS_V4 + SystemClass.General._PURCH_IS_V125 + SystemClass.General._PURCH_IS_VOTH);
            BaseVATFormNew.GenerateRow(rtTxType, 16, "2.4", "Import/Export Purchases", SystemClass.General._PIE_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 17, "2.5", "Composition Purchases", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM);
            BaseVATFormNew.GenerateRow(rtTxType, 18, "2.6", "Purchase Return", SystemClass.General._GROSS_PURCH);
            BaseVATFormNew.GenerateRow(rtTxType, 19, "4", "Input Tax (VAT and MRP)", SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP);
            BaseVATFormNew.GenerateRow(rtTxType, 20, "5.1", "Reverse Tax on Purchase Return", SystemClass.General._PURCH_VAT);

            #endregion Tax Types Used
        }

        /// <summary>
        /// Styles a table of particulars the dealer gives: its headings and one blank line (the
        /// heading text before it names the part); the title and headings go to the part's
        /// e-return file.
        /// </summary>
        private void BlankTable(RenderTable rt, System.IO.StreamWriter Part, string Title, params string[] Headings)
        {
            // One blank cell per heading, so the empty row has as many cells as the heading row.
            string[] Blank = new string[Headings.Length];
            for (int i = 0; i < Blank.Length; i++)
            {
                Blank[i] = " ";
            }
            rt.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt.Style.GridLines.All = new LineDef(Color.Black);
            // Row 0 is made bold before GenerateRow writes the headings into it.
            rt.Rows[0].Style.FontBold = true;
            BaseVATFormNew.GenerateRow(rt, 0, Headings);
            BaseVATFormNew.GenerateRow(rt, 1, Blank);
            // The title goes only to the file. The printed table shows headings and the blank row.
            Part.WriteLine(Title);
            // The headings are joined with commas, so each becomes one CSV field. A heading
            // containing a comma would become two fields.
            Part.WriteLine(string.Join(",", Headings));
        }
    }
}
