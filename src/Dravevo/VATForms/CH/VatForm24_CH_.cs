/*
 * Builds a printable Form VAT-24 list of purchases for the chosen date range and location.
 * ViewData fetches supplier-wise voucher rows through a web service: invoices and credit notes go
 * into one table, debit notes into another, each built by merging two queries over different
 * tax-type sets. PrintForm, called from PostViewData, lays out a twelve-column C1 render table
 * with the company header, the tax period and the column headings, then AdddataTotable turns the
 * fetched rows into one line per supplier, a retail line, the return lines and a grand total. A
 * legend of the tax-type codes is passed to the preview as a second group. The two tables and the
 * two date strings are instance state, so PreViewData and ViewData must have run before PrintForm
 * reads them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;
using System.Data.SqlClient;

namespace Dravevo.VATForms.CH
{
    public class VatForm24_CH_ : Dravevo.VATForms.BaseVATFormNew
    {
        /// <summary>
        /// Holds designer components; Dispose releases them only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Web service proxy shared by all four queries in ViewData.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Despite its name, holds every invoice and credit-note row for the period, taxed or not;
        /// AdddataTotable splits them by tax amount.
        /// </summary>
        System.Data.DataTable dtExempted = new System.Data.DataTable();
        /// <summary>
        /// Holds the debit-note rows, which AdddataTotable prints as negated return lines.
        /// </summary>
        System.Data.DataTable dtReturn = new System.Data.DataTable();
        /// <summary>
        /// Tax-period text built in PreViewData and printed in the header row by PrintForm; both
        /// stay null until PreViewData runs.
        /// </summary>
        private string FromDateString, ToDateString;

        /// <summary>
        /// Standard dispose pattern: managed components are released only on an explicit dispose,
        /// then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "VatForm24_CH_";
        }
        
        public VatForm24_CH_()
            :base()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Stores the caller's tag on the form after the designer setup; the base constructor still
        /// runs implicitly.
        /// </summary>
        public VatForm24_CH_(object Tag)
        {
            this.InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Narrows all four page margins of the base print document to 0.2 and sets the window
        /// title, from which the report name is built.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.2;
            this.c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.2;
            this.c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.2;
            this.c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.2;
            this.Text = "Vat Form 24";
            // The report name is the title plus the suffix, giving "Vat Form 24(CH)".
            RptName = this.Text + "(CH)";
        }
        /// <summary>
        /// Runs after the base preparation and turns both date pickers into display strings for the
        /// header.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            // Day, month and year are joined with '/' without zero padding, so day 5 of month 3
            // prints as "5/3/" followed by the year.
            FromDateString = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString() + '/' + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString() + '/' + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString();
            ToDateString = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString() + '/' + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString() + '/' + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();
        }
        /// <summary>
        /// Fills both tables from the web service for the picked dates, the selected location and
        /// the base location filter, replacing any data from an earlier run.
        /// </summary>
        public override void  ViewData()
        {
            // The upper bound passed is the day after the To date, at midnight, so vouchers dated
            // on the last day itself fall inside the range.
            dtExempted = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_TOTH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), base.btnLocationFilter.dtFilter).Tables[0];
            // A second query with the other group of purchase tax-type codes; Merge adds its rows
            // to the same table so both groups are printed together.
            dtExempted.Merge(objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM +SystemClass.General._EXPURCH_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), base.btnLocationFilter.dtFilter).Tables[0]);
            
            // Same two-query pattern as above, but for debit notes, which feed the return section.
            dtReturn = objwsVatForms.wsGetSuppWiseDetail("PurchaseDrNote", SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_TOTH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), base.btnLocationFilter.dtFilter).Tables[0];
            dtReturn.Merge(objwsVatForms.wsGetSuppWiseDetail("PurchaseDrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), base.btnLocationFilter.dtFilter).Tables[0]);
        }
        /// <summary>
        /// Rendering is kept separate from fetching: once ViewData has filled the tables, this step
        /// only builds and shows the document.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
        }
        /// <summary>
        /// Builds every render object, fills the main table row by row with a running index, then
        /// hands the pieces to the base preview.
        /// </summary>
        public void PrintForm()
        {

            RenderText rtTaxHeader = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
            RenderTable rtTxType = new RenderTable();
            RenderTable rtForm = new RenderTable();
            rtForm.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtForm.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            // Row 0 is the company name row, so it prints bold.
            rtForm.Rows[0].Style.FontBold = true;
            RenderTable rtHomeDate = new RenderTable();
            RenderTable rtDateBox = new RenderTable();
            rtDateBox.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtDateBox.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            // A one-column bordered box holding a blank cell, later nested into the date line as
            // an empty field to fill by hand.
            rtDateBox.Cols[0].Width = 1;
            GenerateRow(rtDateBox, 0, new string[] { " " });
            RenderText rtGap = new RenderText("\r\n\r\n", new Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            RenderText rtFormTitle = new RenderText("FORM VAT-24", new Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
            RenderText rtRule = new RenderText("[See rule 42]\r\n\r\n\r\n\r\n", new Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
            RenderText rtListTitle = new RenderText("LIST OF PURCHASES", new Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
            // Running row index into rtForm; every GenerateRow call below uses it and increments
            // it, and AdddataTotable continues from it by reference.
            int intRow = 0;
            // Spans are set before the row's text is written: here the value cell covers columns 1
            // to 11, so the label keeps column 0 and the empty strings fall under the span.
            rtForm.Cells[intRow, 1].SpanCols = 11;
            GenerateRow(rtForm, intRow++, new string[] { "Name:", SystemClass.General.gblstrCompanyName, "", "", "", "", "", "", "", "", "", "" });
            // A full-width span with a single space gives a blank spacer row between header lines.
            rtForm.Cells[intRow, 0].SpanCols = 12;
            GenerateRow(rtForm, intRow++, new string[] { " ", "", "", "", "", "", "", "", "", "", "", "" });
            rtForm.Cells[intRow, 1].SpanCols = 11;
            GenerateRow(rtForm, intRow++, new string[] { "Address:", SystemClass.General.gblstrCompanyAdd, "", "", "", "", "", "", "", "", "", "" });
            rtForm.Cells[intRow, 0].SpanCols = 12;
            GenerateRow(rtForm, intRow++, new string[] { " ", "", "", "", "", "", "", "", "", "", "", "" });
            rtForm.Cells[intRow, 1].SpanCols = 11;
            GenerateRow(rtForm, intRow++, new string[] { "VRN", SystemClass.General.gblstrLIC1, "", "", "", "", "", "", "", "", "", "" });
            rtForm.Cells[intRow, 0].SpanCols = 12;
            GenerateRow(rtForm, intRow++, new string[] { " ", "", "", "", "", "", "", "", "", "", "", "" });
            // Splits the period row into label (0), "From" text (1 to 3), from date (4), "To" text
            // (5 and 6), to date (7) and an empty block (8 to 11), twelve columns in all.
            rtForm.Cells[intRow, 1].SpanCols = 3;
            rtForm.Cells[intRow, 5].SpanCols = 2;
            rtForm.Cells[intRow, 8].SpanCols = 4;
            rtForm.Cells[intRow, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtForm.Cells[intRow, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rtForm, intRow++, new string[] { "Tax Period:", "From:(dd/mm/yyyy)", "", "", FromDateString, "To:(dd/mm/yyyy)", "", ToDateString, "", "", "", "" });
            rtForm.Cells[intRow, 0].SpanCols = 12;
            GenerateRow(rtForm, intRow++, new string[] { " ", "", "", "", "", "", "", "", "", "", "", "" });

            // Full-width bold, centred section title.
            rtForm.Cells[intRow, 0].SpanCols = 12;
            rtForm.Cells[intRow, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtForm.Rows[intRow].Style.FontBold = true;
            GenerateRow(rtForm, intRow++, new string[] { "Supplier wise summary of purchases(within the Union Territory of Chandigarh)", "", "", "", "", "", "", "", "", "", "", "" });
            // The first four headings span both heading rows, while "Purchase value" covers
            // columns 4 to 7, and "Imports" and "Purchases from Other States" cover two columns
            // each, so the next row can carry the sub-headings under them.
            rtForm.Cells[intRow, 0].SpanRows = 2;
            rtForm.Cells[intRow, 1].SpanRows = 2;
            rtForm.Cells[intRow, 2].SpanRows = 2;
            rtForm.Cells[intRow, 3].SpanRows = 2;
            rtForm.Cells[intRow, 4].SpanCols = 4;
            rtForm.Cells[intRow, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtForm.Cells[intRow, 8].SpanCols = 2;
            rtForm.Cells[intRow, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtForm.Cells[intRow, 10].SpanCols = 2;
            rtForm.Cells[intRow, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rtForm, intRow++, new string[] { "Sr.No.", "VRN/TRN", "Name of Selling person", "Address of Selling person", "Purchase value", "", "", "", "Imports", "", "Purchases from Other States", "" });
            // Sub-headings fill columns 4 to 11; the data rows only ever write columns 5, 6 and 7
            // (Exempted, Taxable, Amount of tax), leaving the other amount columns blank.
            GenerateRow(rtForm, intRow++, new string[] { "","", "", "", "Tax Free", "Exempted", "Taxable", "Amount of tax", "Tax Free", "Taxable", "Tax Free", "Taxable"});
            // Appends the supplier, retail, return and total rows, advancing intRow past them.
            AdddataTotable(ref intRow, rtForm);

            // Date line below the form: a label, the nested empty box and a format hint in three
            // cells.
            rtHomeDate.Cells[0, 0].Text = "Date:-";
            rtHomeDate.Cols[0].Width = 0.8F;
            rtHomeDate.Cells[0, 1].RenderObject = rtDateBox; rtHomeDate.Cells[0, 2].Text = " (dd/mm/yyyy)";

            // Fills the separate legend table that explains which tax-type codes each description
            // covers.
            TaxType(rtTxType);
            
            // The form pieces in print order, from title down to the date line; the legend goes in
            // its own array.
            RenderObject[] rtForm1 = new RenderObject[] { rtFormTitle, rtRule, rtListTitle, rtForm, rtGap, rtHomeDate };
            RenderObject[] rtHeders = new RenderObject[] { rtTaxHeader,rtTxType };
            ShowPreview(rtForm1, rtHeders);
        }
        /// <summary>
        /// Writes data rows starting at row k and leaves k just past the TOTAL row. Rows are read
        /// sorted by party name, so each party's rows are contiguous; rows with a TIN are summed
        /// per party and printed as one line when the party changes, while rows without a TIN are
        /// pooled into one retail line. A row with zero tax adds its voucher amount to Exempted;
        /// any other row adds its taxable and tax amounts. The three Sum totals run across both
        /// sections, so the final line is purchases net of returns. The serial number x also
        /// continues across both sections.
        /// </summary>
        private void AdddataTotable(ref int k, RenderTable rtForm)
        {
            //Normal Items.
            string strPartyWithoutAlias = "";
            string strParty = "";
            string strAddress = "";
            string strTin = "";            
            decimal dblExemptTaxNor = 0.00M; decimal dblTaxableNor = 0.00M; decimal dblTaxAmtNor = 0.00M; 
            decimal dblExemptTaxExp = 0.00M; decimal dblTaxableExp = 0.00M; decimal dblTaxAmtExp = 0.00M; 
            decimal dblExemptTaxSum = 0.00M; decimal dblTaxableSum = 0.00M; decimal dblTaxAmtSum = 0.00M; int x = 0;
            // Sorting the default view by party name is what lets a change of name mark the end of
            // one supplier's group.
            this.dtExempted.DefaultView.Sort = this.dtExempted.Columns["PartyWithoutAlias"].ColumnName;
            if (this.dtExempted.DefaultView.Count > 0)
            {
                // Seeded from the first sorted row so the first row does not count as a party
                // change.
                strPartyWithoutAlias = this.dtExempted.DefaultView[0]["PartyWithoutAlias"].ToString();
                foreach (DataRowView drpvTemp in this.dtExempted.DefaultView)
                {
                    // Rows with a TIN are treated as registered suppliers; rows without one fall
                    // to the retail branch below.
                    if(drpvTemp["Tin"].ToString()!="")
                    {
                        // On a new party name, the line for the party seen so far is printed from
                        // the held name, TIN, address and totals, and the per-party totals restart
                        // at zero.
                        if (strPartyWithoutAlias != drpvTemp["PartyWithoutAlias"].ToString())
                        {
                            strPartyWithoutAlias = drpvTemp["PartyWithoutAlias"].ToString();
                            GenerateRow(rtForm, k++, new string[] { SwilConvert.ToString(x = x + 1) + ".", strTin, strParty, strAddress, "", SwilConvert.ToString(dblExemptTaxNor), SwilConvert.ToString(dblTaxableNor), SwilConvert.ToString(dblTaxAmtNor), "", "", "", "" });
                            dblExemptTaxNor = 0.00M; dblTaxableNor = 0.00M; dblTaxAmtNor = 0.00M;
                        }
                        // The held details are overwritten by each row, so the printed line
                        // carries the last row's details for that party.
                        strParty = SwilConvert.ToString(drpvTemp["PartyWithoutAlias"]);
                        // The address is built from Address, Station and PinCode, appending each
                        // non-blank part after a comma; with Address "A", Station "B" and a blank
                        // PinCode it becomes "A,B".
                        strAddress = SwilConvert.ToString(drpvTemp["Address"]).Trim() != "" ? drpvTemp["Address"].ToString() : "";
                        strAddress = SwilConvert.ToString(drpvTemp["Station"]).Trim() != "" ? strAddress + "," + drpvTemp["Station"].ToString() : strAddress;
                        strAddress = SwilConvert.ToString(drpvTemp["PinCode"]).Trim() != "" ? strAddress + "," + drpvTemp["PinCode"].ToString() : strAddress;
                        strTin = drpvTemp["Tin"].ToString();
                        // For example, a row with TaxAmt 0 and VoucherAmt 500 adds 500 to
                        // Exempted, while a row with TaxableAmt 1000 and TaxAmt 50 adds 1000 to
                        // Taxable and 50 to tax.
                        if (SwilConvert.ToDecimal(drpvTemp["TaxAmt"]) == 0)
                        {
                            dblExemptTaxNor += SwilConvert.Round(drpvTemp["VoucherAmt"]);
                            dblExemptTaxSum += SwilConvert.Round(drpvTemp["VoucherAmt"]);
                        }
                        else 
                        {
                            dblTaxableNor += SwilConvert.Round(drpvTemp["TaxableAmt"]);
                            dblTaxAmtNor += SwilConvert.Round(drpvTemp["TaxAmt"]);
                            dblTaxableSum += SwilConvert.Round(drpvTemp["TaxableAmt"]);
                            dblTaxAmtSum += SwilConvert.Round(drpvTemp["TaxAmt"]);
                        }
                    }
                    else
                    {
                        // Rows without a TIN add to the retail totals and to the grand totals, but
                        // they neither print a line nor touch the party tracking.
                        if (SwilConvert.ToDecimal(drpvTemp["TaxAmt"]) == 0)
                        {
                            dblExemptTaxExp += SwilConvert.Round(drpvTemp["VoucherAmt"]);
                            dblExemptTaxSum += SwilConvert.Round(drpvTemp["VoucherAmt"]);
                        }
                        else
                        {
                            dblTaxableExp += SwilConvert.Round(drpvTemp["TaxableAmt"]);
                            dblTaxAmtExp += SwilConvert.Round(drpvTemp["TaxAmt"]);
                            dblTaxableSum += SwilConvert.Round(drpvTemp["TaxableAmt"]);
                            dblTaxAmtSum += SwilConvert.Round(drpvTemp["TaxAmt"]);
                        }
                    }
                }
                
                // The last party is never followed by a name change inside the loop, so its line
                // is printed here, but only if it has a non-zero exempt or taxable total.
                if ((dblExemptTaxNor != 0) || (dblTaxableNor != 0))
                    GenerateRow(rtForm, k++, new string[] { SwilConvert.ToString(x = x + 1) + ".", strTin, strParty, strAddress, "", SwilConvert.ToString(dblExemptTaxNor), SwilConvert.ToString(dblTaxableNor), SwilConvert.ToString(dblTaxAmtNor), "", "", "", "" });

                // One pooled "Retail Sales" line, with no TIN or address, printed only when some
                // row without a TIN had an amount.
                if ((dblExemptTaxExp != 0) || (dblTaxableExp != 0))
                    GenerateRow(rtForm, k++, new string[] { SwilConvert.ToString(x = x + 1) + ".", "", "Retail Sales", "", "", SwilConvert.ToString(dblExemptTaxExp), SwilConvert.ToString(dblTaxableExp), SwilConvert.ToString(dblTaxAmtExp), "", "", "", "" });

            }

            // The return section repeats the same grouping over the debit-note rows.
            this.dtReturn.DefaultView.Sort = this.dtReturn.Columns["PartyWithoutAlias"].ColumnName;
            if (this.dtReturn.DefaultView.Count > 0)
            {
                // Per-party and retail totals restart for the returns; the Sum totals carry on so
                // the TOTAL row nets the two sections.
                dblExemptTaxNor = 0.00M; dblTaxableNor = 0.00M; dblTaxAmtNor = 0.00M;
                dblExemptTaxExp = 0.00M; dblTaxableExp = 0.00M; dblTaxAmtExp = 0.00M;

                strPartyWithoutAlias = this.dtReturn.DefaultView[0]["PartyWithoutAlias"].ToString();
                foreach (DataRowView drpvTemp in this.dtReturn.DefaultView)
                {
                    if (drpvTemp["Tin"].ToString() != "")
                    {
                        if (strPartyWithoutAlias != drpvTemp["PartyWithoutAlias"].ToString())
                        {
                            strPartyWithoutAlias = drpvTemp["PartyWithoutAlias"].ToString();
                            // Amounts are summed as positive and negated only when printed, so a
                            // debit note with TaxableAmt 1000 and TaxAmt 50 prints -1000 and -50.
                            GenerateRow(rtForm, k++, new string[] { SwilConvert.ToString(x = x + 1) + ".", strTin, strParty, strAddress, "", SwilConvert.ToString(-1 * dblExemptTaxNor), SwilConvert.ToString(-1 * dblTaxableNor), SwilConvert.ToString(-1 * dblTaxAmtNor), "", "", "", "" });
                            dblExemptTaxNor = 0.00M; dblTaxableNor = 0.00M; dblTaxAmtNor = 0.00M;
                        }
                        strParty = SwilConvert.ToString(drpvTemp["PartyWithoutAlias"]);
                        strAddress = SwilConvert.ToString(drpvTemp["Address"]).Trim() != "" ? drpvTemp["Address"].ToString() : "";
                        strAddress = SwilConvert.ToString(drpvTemp["Station"]).Trim() != "" ? strAddress + "," + drpvTemp["Station"].ToString() : strAddress;
                        strAddress = SwilConvert.ToString(drpvTemp["PinCode"]).Trim() != "" ? strAddress + "," + drpvTemp["PinCode"].ToString() : strAddress;
                        strTin = drpvTemp["Tin"].ToString();
                        if (SwilConvert.ToDecimal(drpvTemp["TaxAmt"]) == 0)
                        {
                            dblExemptTaxNor += SwilConvert.Round(drpvTemp["VoucherAmt"]);
                            // The grand totals are reduced directly, so in that example
                            // dblTaxableSum drops by 1000 and dblTaxAmtSum by 50.
                            dblExemptTaxSum += -SwilConvert.Round(drpvTemp["VoucherAmt"]);
                        }
                        else
                        {
                            dblTaxableNor += SwilConvert.Round(drpvTemp["TaxableAmt"]);
                            dblTaxAmtNor += SwilConvert.Round(drpvTemp["TaxAmt"]);
                            dblTaxableSum += -SwilConvert.Round(drpvTemp["TaxableAmt"]);
                            dblTaxAmtSum += -SwilConvert.Round(drpvTemp["TaxAmt"]);
                        }
                    }
                    else
                    {
                        if (SwilConvert.ToDecimal(drpvTemp["TaxAmt"]) == 0)
                        {
                            dblExemptTaxExp += SwilConvert.Round(drpvTemp["VoucherAmt"]);
                            dblExemptTaxSum += -SwilConvert.Round(drpvTemp["VoucherAmt"]);
                        }
                        else
                        {
                            dblTaxableExp += SwilConvert.Round(drpvTemp["TaxableAmt"]);
                            dblTaxAmtExp += SwilConvert.Round(drpvTemp["TaxAmt"]);
                            dblTaxableSum += -SwilConvert.Round(drpvTemp["TaxableAmt"]);
                            dblTaxAmtSum += -SwilConvert.Round(drpvTemp["TaxAmt"]);
                        }
                    }
                }
                // Flushes the last return party with negated totals, again only when it has a
                // non-zero exempt or taxable amount.
                if ((dblExemptTaxNor != 0) || (dblTaxableNor != 0))
                    GenerateRow(rtForm, k++, new string[] { SwilConvert.ToString(x = x + 1) + ".", strTin, strParty, strAddress, "", SwilConvert.ToString(-1 * dblExemptTaxNor), SwilConvert.ToString(-1 * dblTaxableNor), SwilConvert.ToString(-1 * dblTaxAmtNor), "", "", "", "" });

                // Pooled return line for rows without a TIN, labelled "Retail Sales Return" and
                // negated.
                if ((dblExemptTaxExp != 0) || (dblTaxableExp != 0))
                    GenerateRow(rtForm, k++, new string[] { SwilConvert.ToString(x = x + 1) + ".", "", "Retail Sales Return", "", "", SwilConvert.ToString(-1 * dblExemptTaxExp), SwilConvert.ToString(-1 * dblTaxableExp), SwilConvert.ToString(-1 * dblTaxAmtExp), "", "", "", "" });

            }

            // Always printed, even with no data rows, in which case all three totals show zero.
            GenerateRow(rtForm, k++, new string[] { "TOTAL", "", "", "", "", SwilConvert.ToString(dblExemptTaxSum), SwilConvert.ToString(dblTaxableSum), SwilConvert.ToString(dblTaxAmtSum), "", "", "", "" });
        }
        /// <summary>
        /// Lays out the legend table: a title row spanning all three columns, a heading row, a
        /// "Within State" group row, then one row per description with its tax-type codes.
        /// </summary>
        private void TaxType(RenderTable rtTxType)
        {
            rtTxType.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Spans must match the rows written below: row 0 is the title across three columns,
            // row 2 the group label across columns 1 and 2.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6F;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13F;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13F;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13F;
            rtTxType.Cells[2, 0].Style.FontItalic = true;

            GenerateRow(rtTxType, 0, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // Each tax-type cell joins the code constants for both purchase groups, matching the
            // sets queried in ViewData.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM});
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM});
        }
    }
}
