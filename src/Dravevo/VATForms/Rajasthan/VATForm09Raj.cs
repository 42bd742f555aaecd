/*
 * Builds the printable VAT-09 statement of taxed sales for the chosen date range. ViewData fetches
 * sales invoice and debit note rows from the web service and groups consecutive rows of the same
 * voucher into one statement line, splitting amount and tax into four rate buckets. It also keeps
 * running grand totals across all lines. PostViewData then calls PrintForm, which writes the three
 * header rows, styles the table and fills the tax-types table, and passes both to ShowPreview. The
 * field `dt` and the render tables are shared between these calls, so ViewData must run before
 * PostViewData.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


using System.Management;

using C1.C1Zip;
using C1.C1Preview;
using C1.Win.C1List;
using C1.Win.C1Ribbon;
using C1.Win.C1SuperTooltip;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;

using GeneralClass;
using wsTrekkerWinServices;
using AlignHorzEnum = C1.C1Preview.AlignHorzEnum;
#endregion
namespace Dravevo.VATForms.Rajasthan
{
    /// <summary>
    /// The form body is a fixed list of render objects held in fields, and ViewData and PrintForm
    /// refill them in place on each run.
    /// </summary>
    public class VATForm09Raj : BaseVATFormNew
    {
        /// <summary>
        /// Web service client used only by ViewData to fetch the bill rows for the statement.
        /// </summary>
        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsVatForms();
        RenderText rtxtVat = new RenderText("FORM VAT - 09", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See Rule 19(3)(a)]", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtHead = new RenderText("Statement of sales against VAT Invoice to VAT dealers other than dealers under section 3(2) .and. 5(1)", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtReg = new RenderText("Statement of sales against VAT Invoice to VAT dealers other than dealers under section 3(2) .and. 5(1)\r\n ", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtSp1 = new RenderText(" ");
        /// <summary>
        /// Field initializers run when the form is constructed, so the dealer name and TIN printed
        /// here are the global values at that moment, not at print time.
        /// </summary>
        RenderText rtxtName = new RenderText("1.  Name of the Dealer     : " + SystemClass.General.gblstrCompanyName);
        RenderText rtxtTIN = new RenderText("2.  Registration No (TIN) : " + SystemClass.General.gblstrLIC1);
        /// <summary>
        /// Main statement table with 15 columns. Rows 0 to 2 are headers written by PrintForm, data
        /// lines start at row 3, and the grand total goes after the last data row.
        /// </summary>
        RenderTable rt = new RenderTable();
        RenderText rtxtSp2 = new RenderText(" ");
        RenderText rtxtSp3 = new RenderText(" ");
        RenderText rtxt1 = new RenderText("Place :........................                                                                                                                                                                                        Signature            :...........................................");
        RenderText rtxt2 = new RenderText("Date  :........................                                                                                                                                                                                        Name                  :...........................................");
        RenderText rtxt3 = new RenderText("                                                                                                                                                                                                                          Status With Seal :...........................................");

        /// <summary>
        /// Rows returned by the last ViewData call. PrintForm reads its row count to decide whether
        /// to print the nil marker.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Values from the most recent row read. When a voucher's line is written, these come from
        /// that voucher's last row.
        /// </summary>
        string BillNo;
        string TaxCode;
        string BillDate;
        string PartyName;
        string PartyTin;
        string EntryAmt;
        string TaxAmt;

        /// <summary>
        /// Per-voucher bucket totals. They build up over the consecutive rows of one voucher and
        /// are cleared after its line is written.
        /// </summary>
        decimal TotOnePerAmt;
        decimal TotFourPerAmt;
        decimal TotTwelvePerAmt;
        decimal TotOtherAmt;

        decimal TotOnePerTax;
        decimal TotFourPerTax;
        decimal TotTwelvePerTax;
        decimal TotOtherTax;

        decimal TotGrossAmt;
        decimal TotTax;

        /// <summary>
        /// Grand totals over every classified row. They are never reset inside the loop and feed
        /// the final total row.
        /// </summary>
        decimal GTotOnePerAmt;
        decimal GTotFourPerAmt;
        decimal GTotTwelvePerAmt;
        decimal GTotOtherAmt;

        decimal GTotOnePerTax;
        decimal GTotFourPerTax;
        decimal GTotTwelvePerTax;
        decimal GTotOtherTax;

        decimal GTotGrossAmt;
        decimal GTotTax;

        /// <summary>
        /// j is the serial number printed in column 0, starting at 1. k counts written data lines
        /// from 0, so line k goes to table row k + 3, below the three header rows.
        /// </summary>
        int j;
        int k;

        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Secondary table listing the tax codes used. It is shown in the second object group
        /// passed to ShowPreview.
        /// </summary>
        RenderTable rtTxType = new RenderTable();

        public VATForm09Raj()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the caller's tag on the form after the designer setup.
        /// </summary>
        public VATForm09Raj(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        private System.ComponentModel.IContainer components = null;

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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm09Raj";
            this.Text = "VAT Form - 09";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Form Events
        /// <summary>
        /// After base setup, switches the preview to landscape with slim side margins so the 15
        /// columns fit, and sets the report name from the window title.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.100;
            RptName = "" + this.Text + "(Raj)";
            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Fetches the bill rows and fills the statement table with one line per voucher, then adds
        /// a grand total row.
        /// </summary>
        public override void ViewData()
        {
            // The filter passed is the four sales tax-code lists joined into one string. The upper
            // date bound is the day after the To date at midnight; for example, a To date of the
            // 31st sends the 1st of the next month at 00:00, so sales at any time on the 31st fall
            // before the bound.
            dt = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(+1).Date, SystemClass.General.gblstrDateFormat,
                                SystemClass.General._SALES_V1 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125 + SystemClass.General._SALES_VOTH).Tables[0];

            // Removes rows left in the table from an earlier view, starting at row 0, before new
            // lines are written.
            rt.Rows.Delete(0, rt.Rows.Count - 1);
            j = 1;
            k = 0;

            // Both the per-voucher and grand counters start from zero on every call, so viewing
            // again does not add to the previous totals.
            TotGrossAmt = 0;
            TotOnePerAmt = 0;
            TotOnePerTax = 0;
            TotFourPerAmt = 0;
            TotFourPerTax = 0;
            TotTwelvePerAmt = 0;
            TotTwelvePerTax = 0;
            TotOtherAmt = 0;
            TotOtherTax = 0;
            TotTax = 0;

            GTotGrossAmt = 0;
            GTotOnePerAmt = 0;
            GTotOnePerTax = 0;
            GTotFourPerAmt = 0;
            GTotFourPerTax = 0;
            GTotTwelvePerAmt = 0;
            GTotTwelvePerTax = 0;
            GTotOtherAmt = 0;
            GTotOtherTax = 0;
            GTotTax = 0;

            // With no rows, the table gets neither data lines nor a grand total; PrintForm prints
            // the nil row instead.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // The invoice number shown is the series text followed by the invoice number,
                    // with no separator.
                    BillNo = dt.Rows[i]["Series"].ToString() + dt.Rows[i]["InvNo"].ToString();

                    TaxCode = dt.Rows[i]["TaxCode"].ToString();

                    BillDate = dt.Rows[i]["EntryDate"].ToString();

                    PartyName = dt.Rows[i]["Party"].ToString();

                    // Address, station and pin code are appended to the party name only when
                    // present. A pin code of "0" counts as absent. Example: party "A", address
                    // "B", pin "302001" gives "A,B-302001".
                    if (dt.Rows[i]["Address"].ToString().Trim() != "")
                    {
                        PartyName = PartyName + "," + dt.Rows[i]["Address"].ToString();
                    }

                    if (dt.Rows[i]["Station"].ToString() != "")
                    {
                        PartyName = PartyName + "," + dt.Rows[i]["Station"].ToString();
                    }
                    if (dt.Rows[i]["PinCode"].ToString() != "0" && dt.Rows[i]["PinCode"].ToString() != "")
                    {
                        PartyName = PartyName + "-" + dt.Rows[i]["PinCode"].ToString();
                    }

                    PartyTin = dt.Rows[i]["Tin"].ToString();

                    EntryAmt = dt.Rows[i]["VoucherAmt"].ToString();

                    TaxAmt = dt.Rows[i]["TaxAmt"].ToString();

                    // Classifies the row by the first three characters of its tax code, checked
                    // against each code list in order; the first list that contains it wins.
                    // TaxCode must have at least three characters or Substring throws. A row
                    // matching no list adds nothing to any total.
                    if (SystemClass.General._SALES_V1.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        TotOnePerAmt = TotOnePerAmt + SwilConvert.ToDecimal(EntryAmt);
                        TotOnePerTax = TotOnePerTax + SwilConvert.ToDecimal(TaxAmt);
                        // Gross is the amount without tax, so an amount of 100 with tax of 5
                        // gives a gross of 100 and a total tax of 5.
                        TotGrossAmt = TotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                        TotTax = TotTax + SwilConvert.ToDecimal(TaxAmt);

                        GTotOnePerAmt = GTotOnePerAmt + SwilConvert.ToDecimal(EntryAmt);
                        GTotOnePerTax = GTotOnePerTax + SwilConvert.ToDecimal(TaxAmt);
                        GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                        GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                    }
                    else if (SystemClass.General._SALES_V4.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        TotFourPerAmt = TotFourPerAmt + SwilConvert.ToDecimal(EntryAmt);
                        TotFourPerTax = TotFourPerTax + SwilConvert.ToDecimal(TaxAmt);
                        TotGrossAmt = TotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                        TotTax = TotTax + SwilConvert.ToDecimal(TaxAmt);

                        GTotFourPerAmt = GTotFourPerAmt + SwilConvert.ToDecimal(EntryAmt);
                        GTotFourPerTax = GTotFourPerTax + SwilConvert.ToDecimal(TaxAmt);
                        GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                        GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                    }
                    else if (SystemClass.General._SALES_V125.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        TotTwelvePerAmt = TotTwelvePerAmt + SwilConvert.ToDecimal(EntryAmt);
                        TotTwelvePerTax = TotTwelvePerTax + SwilConvert.ToDecimal(TaxAmt);
                        TotGrossAmt = TotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                        TotTax = TotTax + SwilConvert.ToDecimal(TaxAmt);

                        GTotTwelvePerAmt = GTotTwelvePerAmt + SwilConvert.ToDecimal(EntryAmt);
                        GTotTwelvePerTax = GTotTwelvePerTax + SwilConvert.ToDecimal(TaxAmt);
                        GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                        GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                    }
                    else if (SystemClass.General._SALES_VOTH.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        TotOtherAmt = TotOtherAmt + SwilConvert.ToDecimal(EntryAmt);
                        TotOtherTax = TotOtherTax + SwilConvert.ToDecimal(TaxAmt);
                        TotGrossAmt = TotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                        TotTax = TotTax + SwilConvert.ToDecimal(TaxAmt);


                        GTotOtherAmt = GTotOtherAmt + SwilConvert.ToDecimal(EntryAmt);
                        GTotOtherTax = GTotOtherTax + SwilConvert.ToDecimal(TaxAmt);
                        GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                        GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                    }
                    // A voucher whose summed gross is still zero gets no statement line, and j and
                    // k do not advance.
                    if (TotGrossAmt != 0)
                    {
                        // The last row has no next row to compare with, so it always closes its
                        // voucher through the else branch below.
                        if (i != dt.Rows.Count - 1)
                        {
                            // Rows belong to the same voucher while series ID, ID and transaction
                            // name, joined as one key, stay equal. A change of key in the next row
                            // closes the current voucher. This relies on the service returning a
                            // voucher's rows next to each other.
                            if ((dt.Rows[i]["FKSeriesID"].ToString() + dt.Rows[i]["ID"].ToString() + dt.Rows[i]["TranName"].ToString()) != (dt.Rows[i + 1]["FKSeriesID"].ToString() + dt.Rows[i + 1]["ID"].ToString() + dt.Rows[i + 1]["TranName"].ToString()))
                            {
                                // The 15 cells are: serial, bill number, date, party, TIN, gross,
                                // then amount and tax for each of the four buckets, then total
                                // tax.
                                GenerateRow(rt, k + 3, new string[] { SwilConvert.ToString(j) + ".", BillNo, BillDate, PartyName, PartyTin, TotGrossAmt.ToString(),
                                                                      TotOnePerAmt.ToString(), TotOnePerTax.ToString(),
                                                                      TotFourPerAmt.ToString(), TotFourPerTax.ToString(),
                                                                      TotTwelvePerAmt.ToString(), TotTwelvePerTax.ToString(),
                                                                      TotOtherAmt.ToString(), TotOtherTax.ToString(),
                                                                      TotTax.ToString()});
                                j = j + 1;
                                k = k + 1;
                                // Clearing the per-voucher counters here starts the next voucher
                                // from zero while the grand totals keep building.
                                TotGrossAmt = 0;
                                TotOnePerAmt = 0;
                                TotOnePerTax = 0;
                                TotFourPerAmt = 0;
                                TotFourPerTax = 0;
                                TotTwelvePerAmt = 0;
                                TotTwelvePerTax = 0;
                                TotOtherAmt = 0;
                                TotOtherTax = 0;
                                TotTax = 0;
                            }
                        }
                        else
                        {
                            // Writes the final voucher's line. Its counters are not cleared, but
                            // the loop ends here and the next ViewData call resets them.
                            GenerateRow(rt, k + 3, new string[] { SwilConvert.ToString(j) + ".", BillNo, BillDate, PartyName, PartyTin, TotGrossAmt.ToString(),
                                                                      TotOnePerAmt.ToString(), TotOnePerTax.ToString(),
                                                                      TotFourPerAmt.ToString(), TotFourPerTax.ToString(),
                                                                      TotTwelvePerAmt.ToString(), TotTwelvePerTax.ToString(),
                                                                      TotOtherAmt.ToString(), TotOtherTax.ToString(),
                                                                      TotTax.ToString()});
                            j = j + 1;
                            k = k + 1;
                        }
                    }
                }

                // Uses the current row count as the index, so the grand total row goes directly
                // after the last data row. The label sits in the TIN column so that it lines up
                // just left of the amounts.
                GenerateRow(rt, rt.Rows.Count, new string[] { "", "", "", "", "Grand Total : ", GTotGrossAmt.ToString(),
                                                                      GTotOnePerAmt.ToString(), GTotOnePerTax.ToString(),
                                                                      GTotFourPerAmt.ToString(), GTotFourPerTax.ToString(),
                                                                      GTotTwelvePerAmt.ToString(), GTotTwelvePerTax.ToString(),
                                                                      GTotOtherAmt.ToString(), GTotOtherTax.ToString(),
                                                                      GTotTax.ToString()});
            }
        }

        /// <summary>
        /// Styles and fills the headers through PrintForm before handing the objects to the
        /// preview, so the table is complete when it is rendered.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            // Main page content in print order: title block, dealer details, the statement table,
            // then the signature lines.
            RenderObject[] objs =
            {
                rtxtVat,rtxtRule,rtxtHead,
                rtxtSp1,
                rtxtName,rtxtTIN,
                rtxtSp2,
                rt,
                rtxtSp3,
                rtxt1,rtxt2,rtxt3
            };
            // Second group holding the heading and table of tax codes used.
            RenderObject[] objs1 =
            {
                rtxtTxHead1,rtTxType
            };

            // Both object groups go to the base preview routine, which decides how they are laid
            // out.
            ShowPreview(objs, objs1);
        }

        /// <summary>
        /// Writes header rows 0 to 2 into the statement table and applies its styling, then builds
        /// the tax-types table. It runs after ViewData, so dt already holds the current result.
        /// </summary>
        public void PrintForm()
        {
            rt.Style.FontSize = 7;
            rt.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt.Style.GridLines.All = new LineDef(Color.Black);

            // Columns 5 to 14 hold gross, bucket amounts, bucket taxes and total tax, so they are
            // right-aligned like numbers.
            rt.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[12].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[13].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[14].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Alignment for the first data row. If the result is empty, PrintNil runs later and
            // sets these same cells back to center.
            rt.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt.Cells[3, 8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cells[3, 14].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt.Cells[0, 8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cells[0, 14].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Centers the rate headings that span an amount and tax pair. The center setting on
            // cell 8 replaces the right alignment set just above.
            rt.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[0, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[0, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[0, 12].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Widths are set only for the text columns and the tax columns. The amount columns
            // keep the table's default width.
            rt.Cols[0].Width = 0.2;
            rt.Cols[1].Width = 0.5;
            rt.Cols[2].Width = 0.6;
            rt.Cols[3].Width = 1.5;
            rt.Cols[4].Width = 0.7;
            rt.Cols[7].Width = 0.6;
            rt.Cols[9].Width = 0.6;
            rt.Cols[11].Width = 0.6;
            rt.Cols[13].Width = 0.6;

            // Each rate heading in row 0 spans two columns, over the Amount and Tax captions
            // written in row 1.
            rt.Cells[0, 6].SpanCols = 2;
            rt.Cells[0, 8].SpanCols = 2;
            rt.Cells[0, 10].SpanCols = 2;
            rt.Cells[0, 12].SpanCols = 2;

            // Centers the column numbers 1 to 15 in row 2, covering all 15 columns.
            for (int i = 0; i <= 14; i++)
            {
                rt.Cells[2, i].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            // Tax-types table has three columns: serial, description and tax type.
            GenerateRow(rtTxType, 0, new string[] { "Tax Types for Sale", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // Lists the codes for the three fixed VAT rates, joined as one string. The other-rates
            // list is not included in this row.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._SALES_V1 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125 });
            
            // Rate headings show the configured percentages with two decimals, so a rate of 4
            // prints as "VAT 4.00%".
            GenerateRow(rt, 0, new string[] { "Sr. No", "Inv./VAT Invoice No.", "Date", "Name of Purchasing dealer", "Registration No (TIN) of Purchasing dealer", 
                                                               "Gross Amount of Invoice/VAT Invoice)Excluding VAT)", "VAT "+SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00")+"%", "", 
                                                               "VAT "+SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00")+"%", "",
                                                               "VAT "+SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00")+"%", "",
                                                               "Other VAT Rates", "",
                                                               "Total Tax" });

            GenerateRow(rt, 1, new string[] { "", "", "", "", "", "", "Amount", "Tax", "Amount", "Tax", "Amount", "Tax", "Amount", "Tax", "" });
            GenerateRow(rt, 2, new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" });

            // An empty result gets a single marker row in place of data lines.
            if (dt.Rows.Count == 0)
            {
                PrintNil();
            }

            rtTxType.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The title cell spans all three columns, and the "Within State" cell spans the
            // description and tax type columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.5;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;

            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;
        }

        /// <summary>
        /// Writes the letters of the nil marker in row 3, spread across columns 1, 8 and 14, and
        /// centers those three cells. This row 3 is the one whose alignment PrintForm set for data
        /// lines.
        /// </summary>
        public void PrintNil()
        {
            GenerateRow(rt, 3, new string[] { "", "N", "", "", "", "", "", "", "I", "", "", "", "", "", "L" });
            rt.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[3, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[3, 14].Style.TextAlignHorz = AlignHorzEnum.Center;
        }

        /// <summary>
        /// Writes each tax-code list twice in row 3, once under the amount column and once under
        /// the tax column of its bucket.
        /// </summary>
        public void PrintTaxTypes()
        {
            GenerateRow(rt, 3, new string[] { "", "", "", "", "", "", SystemClass.General._SALES_V1, SystemClass.General._SALES_V1, SystemClass.General._SALES_V4, 
                                                               SystemClass.General._SALES_V4, SystemClass.General._SALES_V125, SystemClass.General._SALES_V125, 
                                                               SystemClass.General._SALES_VOTH, SystemClass.General._SALES_VOTH, "",});
        }


        #endregion
    }
}
