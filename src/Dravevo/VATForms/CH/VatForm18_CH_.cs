/*
 * Builds a printable VAT 18 list of sales for the chosen date range and location, and shows it in
 * a C1 print preview. PreViewData turns the two date pickers into text for the header. ViewData
 * fetches sales invoices and debit notes into dtData, and sales credit notes into dtReturnData,
 * through one web-service proxy. PostViewData calls PrintForm, which lays out the header, the data
 * table, the signature block and a tax-type legend. The data table is filled by AdddataTotable,
 * which merges adjacent rows of one voucher into a single line. These steps share state through
 * the date-string and DataTable fields, so PrintForm depends on the earlier calls having filled
 * them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;
using SystemClass;

namespace Dravevo.VATForms.CH
{
    public partial class VatForm18_CH_ : BaseVATFormNew
    {
        #region Constructor
        public VatForm18_CH_()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the form the same way as the parameterless constructor, and also stores the
        /// argument in the form's Tag property.
        /// </summary>
        public VatForm18_CH_(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region Ancillary functions
        /// <summary>
        /// Any additional formload event that needs to be called apart from SetOldFormLoad
        /// </summary>
        public override void SetFormLoad()
        {
            // Base setup runs before the margins and titles below are assigned, so these values
            // are the ones in place afterwards.
            base.SetFormLoad();
            // Each page margin is set to 0.2 in the document's page units, which leaves as much
            // width as possible for the 17-column table.
            this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.2;
            this.c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.2;
            this.c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.2;
            this.c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.2;
            this.Text = "Vat Form 18";
            // Text is set just above, so RptName becomes "Vat Form 18(CH)".
            this.RptName = this.Text + "(CH)";

        } 
        #endregion

        #region Variables
        /// <summary>
        /// A single proxy is created per form instance, and ViewData reuses it for both queries.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// dtData holds sales invoices and debit notes, and dtReturnData holds sales credit notes.
        /// Both start empty, so if PrintForm runs before ViewData it prints only a Total row of 0.
        /// </summary>
        DataTable dtData = new DataTable();
        DataTable dtReturnData = new DataTable();
        /// <summary>
        /// Filled by PreViewData and printed in the date cells of header row 12.
        /// </summary>
        string FromDateString = "";
        string ToDateString = "";
        #endregion

        #region Main functions
        public override void PreViewData()
        {
            base.PreViewData();
            // Builds day/month/year with no zero padding. For example, day 5 of month 3 gives
            // "5/3/" followed by the four-digit year.
            FromDateString = SwilConvert.ToDateTime(this.dtpFromDate.Value).Day.ToString() + "/" + SwilConvert.ToDateTime(this.dtpFromDate.Value).Month.ToString() + "/" + SwilConvert.ToDateTime(this.dtpFromDate.Value).Year.ToString();
            ToDateString = SwilConvert.ToDateTime(this.dtpToDate.Value).Day.ToString() + "/" + SwilConvert.ToDateTime(this.dtpToDate.Value).Month.ToString() + "/" + SwilConvert.ToDateTime(this.dtpToDate.Value).Year.ToString();
        }
        public override void ViewData()
        {
            // The end bound is the start of the day after the To date, so a bound compared by full
            // timestamp still covers entries made during the last day. Only the first table of the
            // returned DataSet is kept.
            dtData = this.objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, General.gblstrDateFormat, General._SALES_IS, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            // Credit notes are fetched separately, so AdddataTotable can negate their amounts.
            dtReturnData = this.objwsVatForms.wsGetBillDetails("SalesCrNote", SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, General.gblstrDateFormat, General._SALES_IS, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            
        }
        public override void PostViewData()
        {
            // Builds and shows the report from whatever ViewData has loaded into the two tables.
            this.PrintForm();
        }
        public void PrintForm()
        {
            // k is the next free row index in the table being filled. It counts rows of rtForm
            // first, then is reset for rtForm1.
            int k = 0;
            RenderText rtTaxType = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold) ,AlignHorzEnum.Center);
            RenderTable rtTaxTypesUsed = new RenderTable();
            RenderTable rtForm = new RenderTable();
            RenderTable rtForm1 = new RenderTable();
            RenderTable rtTaxAmt = new RenderTable();
            RenderText rtSpace = new RenderText("\r\n\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            RenderText rtSpaceNew = new RenderText("\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            RenderTable rtBorderNew =new RenderTable();
            // The two bordered tables serve as boxed fill-in fields. The same instances are placed
            // into cells of several rows and of the footer.
            rtBorderNew.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtBorderNew.Style.GridLines.All = new LineDef(Color.Black);
            RenderTable rtBorderNew1 = new RenderTable();
            rtBorderNew1.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtBorderNew1.Style.GridLines.All = new LineDef(Color.Black);
            rtForm1.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtForm1.Style.GridLines.All = new LineDef(Color.Black);
            // Row 0 of rtForm1 is the column-heading row, so it is bold.
            rtForm1.Rows[0].Style.FontBold = true;
            //
            // Row 1
            // 
            rtForm.Cells[k, 0].SpanCols = 17;
            // Title rows span all 17 columns. GenerateRow always receives 17 values here, one per
            // column, so the spanned cell shows only the first value.
            rtForm.Cells[k, 0].Style.Font = new Font("Times New Roman", 14, FontStyle.Bold);
            rtForm.Cells[k, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rtForm, k++, "Form VAT 18", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");

            //
            // Row 2
            //
            rtForm.Cells[k, 0].SpanCols = 17;
            rtForm.Cells[k, 0].Style.Font = new Font("Times New Roman", 11, FontStyle.Bold);
            rtForm.Cells[k, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rtForm, k++, "[SEE RULE 38]", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            
            //
            // Row 3
            //
            rtForm.Cells[k, 0].SpanCols = 17;
            // A blank spacer row.
            GenerateRow(rtForm, k++, "  ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""); 

            //
            // Row 4
            //
            rtForm.Cells[k, 0].SpanCols = 17;
            rtForm.Cells[k, 0].Style.Font = new Font("Times New Roman", 11, FontStyle.Regular);
            rtForm.Cells[k, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rtForm, k++, "LIST SHOWING THE SALES OF GOODS IN THE COURSE OF INTER-STATE TRADE OR COMMERCE OR EXPORT OUT OF THE TERRITORY OF INDIA, TO BE FURNISHED BY A TAXABLE PERSON.", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""); 


            // 
            // Row 5
            //
            rtForm.Cells[k, 0].SpanCols = 17;
            GenerateRow(rtForm, k++, "  ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""); 


            // 
            // Row 6
            //
            rtForm.Cells[k, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row 6 reads "I [box] (name) [box] (status), of", with boxed cells at columns 1 and
            // 5.
            rtForm.Cells[k, 1].SpanCols = 2;
            rtForm.Cells[k, 1].RenderObject = rtBorderNew1;
            rtForm.Cells[k, 5].RenderObject = rtBorderNew;
            rtForm.Cells[k, 3].SpanCols = 2;
            rtForm.Cells[k, 5].SpanCols = 2;
            rtForm.Cells[k, 8].SpanCols = 8;
            // These widths apply to the whole rtForm table, not only to row 6. Columns without a
            // width keep the default.
            rtForm.Cols[0].Width = 1.2;
            rtForm.Cols[1].Width = 1.2;
            rtForm.Cols[7].Width = 0.8;
            rtForm.Cols[2].Width = 1.2;
            rtForm.Cols[3].Width = 1.4;
            rtForm.Cols[5].Width = 1.2;
            rtForm.Cols[8].Width = 1.2;
            GenerateRow(rtForm, k++, "I ", "", "", "(name)", "", "", "","(status) ", ", of  ", "", "", "", "", "", "", "",""); 

            //
            // Row 7
            //
            rtForm.Cells[k, 0].SpanCols = 17;
            GenerateRow(rtForm, k++, " ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");

            //
            // Row 8
            //
            rtForm.Cells[k, 1].SpanCols = 2;
            // In row 8, the company name sits in a boxed cell spanning columns 1–2. The
            // registration label spans columns 3–6, aligned right, and the licence value sits in a
            // boxed cell at column 8.
            rtForm.Cells[k, 1].RenderObject = rtBorderNew;
            rtForm.Cells[k, 3].SpanCols = 4;
            rtForm.Cells[k, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtForm.Cells[k, 8].SpanCols = 2;
            rtForm.Cells[k, 8].RenderObject = rtBorderNew1;
            GenerateRow(rtForm, k++, " M/s", SystemClass.General.gblstrCompanyName , "", "holder of VAT Registration Number ", "", "", "", "", SystemClass.General.gblstrLIC1 , "", "", "", "", "", "", "", ""); 


            //
            // Row 9(Blank)
            //
            rtForm.Cells[k, 0].SpanCols = 17;
            GenerateRow(rtForm, k++, " ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""); 

            //
            // Row 10
            //
            rtForm.Cells[k, 0].SpanCols = 17;
            GenerateRow(rtForm, k++,  "furnish below the particulars of goods that have been sold/consigned/transferred outside the Union Territory of Chandigarh and / or in the course of inter -State trade or commerce and/or in the course of export out of the territory of India, during the return period ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");                                               
            
            //
            // Row 11(Blank)
            //
            GenerateRow(rtForm, k++, " ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");

            //
            // Row 12
            //
            rtForm.Cells[k, 4].SpanCols = 14;
            // In row 12, the From and To date strings go into boxed cells at columns 1 and 3.
            rtForm.Cells[k, 1].RenderObject = rtBorderNew;
            rtForm.Cells[k, 3].RenderObject = rtBorderNew1;
            GenerateRow(rtForm, k++, "from(dd/mm/yyyy) ", FromDateString, " to (dd/mm/yyyy) ", ToDateString, " for which deductions have been claimed:-", "", "", "", "", "", "", "", "", "", "", "", "");

            //
            // Row 13(Blank)
            //
            rtForm.Cells[k, 0].SpanCols = 17;
            GenerateRow(rtForm, k++, " ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");

           
            // k restarts at 0, so the heading row of rtForm1 is row 0. After AdddataTotable
            // returns, k points one past the Total row.
            k = 0;
            // Column 12 spans columns 12–13 in every row of rtForm1. That is why the fourteenth
            // value passed to GenerateRow is always empty.
            rtForm1.Cells[0,12].SpanCols = 2;
            GenerateRow(rtForm1, k++, "Sr.No", "Date of Sale invoice/Challan(dd/mm/yyyy)", "Serial No. of Sale Invoice/Challan", "Serial No. of Form VAT-36", "Type of the declaration form 'C' /'F'/'H' furnished, if any , by the purchaser", "No. of the declaration form furnished, if any , by the purchaser", "Date of the declaration form 'C'  furnished, if any, by the purchaser (dd/mm/yyyy)",
                "Description of goods", "Quantity of goods", " Value of goods", "Name of the purchaser", "Address of the purchaser", "R.C No of the purchaser under CST Act", "", "Name of the transporter", "G.R. No.", "G.R. Date (dd/mm/yyyy)");
            // k is passed by reference so the method can advance it past the rows it adds.
            AdddataTotable(ref k, rtForm1);

            
            // The footer holds bold Place and Date labels with boxed fields next to them, a
            // signature caption in column 4 and an underlined blank cell in column 5.
            RenderTable rtForm2 = new RenderTable();
            rtForm2.Cells[0, 0].Style.FontBold = true;
            rtForm2.Cells[0,0].Text = "Place:";
            rtForm2.Cols[0].Width = 1.2;
            rtForm2.Cells[0, 1].RenderObject = rtBorderNew;
            rtForm2.Cells[1, 0].Style.FontBold = true;
            rtForm2.Cells[1,0].Text = "Date:(dd/mm/yyyy)";
            rtForm2.Cells[1,1].RenderObject = rtBorderNew1;
            rtForm2.Cols[3].Width = 1.2;
            rtForm2.Cols[4].Width = 2.6;
            rtForm2.Cells[0, 4].Style.FontBold = true;
            rtForm2.Cells[0,4].Text = "SIGNATURE AND SEAL OF THE AUTHORIZED PERSON";
            rtForm2.Cells[0,5].CellStyle.Borders.Bottom = new LineDef(".1pt", Color.Black);
            rtForm2.Cells[0,5].Style.GridLines.Bottom = new LineDef(Color.Black);
            // Fills the legend table separately, because it goes in the second group passed to
            // ShowPreview.
            TaxType(rtTaxTypesUsed);
            // The header, data table and footer, with spacer text between them, form one array.
            // The legend heading and legend table form the other. How each group is rendered is
            // decided by ShowPreview.
            RenderObject[] reportDataWithBorders = { rtForm, rtSpaceNew, rtForm1, rtSpace, rtForm2 };
            RenderObject[] reportDataWithoutBorders = { rtTaxType, rtTaxTypesUsed };
            ShowPreview(reportDataWithBorders, reportDataWithoutBorders);
        }

        /// <summary>
        /// Appends one line per voucher, first for sales and then for credit notes, followed by a
        /// Total row. Adjacent rows sharing FKSeriesID, ID and TranName are summed into one line.
        /// For example, two adjacent rows of one voucher with VoucherAmt 100 and TaxAmt 5, and
        /// VoucherAmt 200 and TaxAmt 10, give a single line with value 315. Only adjacent rows are
        /// merged, so the source rows must arrive grouped.
        /// </summary>
        private void AdddataTotable(ref int k, RenderTable rtForm)
        {
            // The serial number keeps counting from the sales lines into the credit-note lines.
            int Sr = 0;
            // FirstTime marks the start of a group, so Category comes from the group's first row.
            // All other printed fields come from the group's last row.
            FirstTime = true;
            decimal TaxableAmount = 0;
            decimal TaxableTax = 0;
            string InvNo = "";
            string InvDate = "";
            string Category = "";
            string Party = "";
            string Address = "";
            string TIN = "";
            string Tax = "";
            string PermitNo = "";
            string VoucherAmount = "";
            string GRNo = "";
            string Carrier = "";
            string GRDate = "";

            if (dtData.Rows.Count > 0)
            {
                foreach (DataRow dr in dtData.Rows)
                {
                    // The invoice number is the series text followed by the number. For example,
                    // series "A" and number 12 give "A12".
                    InvNo = dr["Series"].ToString() + dr["InvNo"].ToString();
                    Tax = dr["TaxCode"].ToString();
                    InvDate = dr["EntryDate"].ToString();
                    if (FirstTime)
                    {
                        Category = dr["CatName"].ToString();
                    }
                    Party =  SwilConvert.ToString(dr["PartyWithoutAlias"]);
                    // The address is built from Address, Station and PinCode joined with commas,
                    // skipping blank parts. For example, a blank Address, Station "X" and PinCode
                    // "1" give ",X,1".
                    Address = SwilConvert.ToString(dr["Address"]).Trim() != "" ? dr["Address"].ToString() : "";
                    Address = SwilConvert.ToString(dr["Station"]).Trim() != "" ? Address + "," + dr["Station"].ToString() : Address;
                    Address = SwilConvert.ToString(dr["PinCode"]).Trim() != "" ? Address + "," + dr["PinCode"].ToString() : Address;
                    TIN = dr["Tin"].ToString();
                    Carrier = SwilConvert.ToString(dr["Carrier"]);
                    GRNo = SwilConvert.ToString(dr["LRNo"]);
                    GRDate = SwilConvert.ToString(dr["LRDate"]);
                    PermitNo = dr["PermitNo"].ToString();
                    // The row value is the voucher amount plus the tax amount. It goes through a
                    // string before being added to the running group sum.
                    VoucherAmount = SwilConvert.ToString((SwilConvert.ToDecimal(dr["VoucherAmt"]) + SwilConvert.ToDecimal(dr["TaxAmt"])));
                    TaxableAmount += SwilConvert.ToDecimal(VoucherAmount);
                    FirstTime = false;
                    int row = dtData.Rows.IndexOf(dr);

                    // A line is emitted only when the running group sum is positive. If the sum is
                    // not positive at a group's last row, nothing is printed, the sum is not reset
                    // and it carries into the next group.
                    if (TaxableAmount > 0)
                    {
                        rtForm.Cells[k, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtForm.Cells[k, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtForm.Cells[k, 9].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtForm.Cells[k, 8].Style.TextAlignHorz = AlignHorzEnum.Right;
                        // The table's last row always closes the open group. Any other row closes
                        // it only when the next row's key differs.
                        if (row != dtData.Rows.Count - 1)
                        {
                            // The group key is the plain string concatenation of FKSeriesID, ID
                            // and TranName, compared with the same key from the following row.
                            if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() != dtData.Rows[row + 1]["FKSeriesID"].ToString() + dtData.Rows[row + 1]["ID"].ToString() + dtData.Rows[row + 1]["TranName"].ToString())
                            {
                                rtForm.Cells[k, 12].SpanCols = 2;
                                // Sr is incremented inline. The Value column gets the group sum,
                                // while the declaration-form and quantity columns are left blank.
                                GenerateRow(rtForm, k++, SwilConvert.ToString(Sr = Sr + 1), InvDate, InvNo, PermitNo, "", "", "", Category, "", TaxableAmount.ToString(), Party, Address, TIN, "", Carrier, GRNo, GRDate);
                                // The group sum is added to the grand total and then cleared, and
                                // FirstTime is set so the next group takes a fresh Category.
                                TaxableTax += TaxableAmount;
                                TaxableAmount = 0;
                                FirstTime = true;
                            }
                        }
                        else
                        {
                            // Closing on the last row skips the reset, because the loop ends here.
                            rtForm.Cells[k, 12].SpanCols = 2;
                            GenerateRow(rtForm, k++, SwilConvert.ToString(Sr = Sr + 1), InvDate, InvNo, PermitNo, "", "", "", Category, "", TaxableAmount.ToString(), Party, Address, TIN, "", Carrier, GRNo, GRDate);
                            TaxableTax += TaxableAmount;
                        }

                    }
                }
            }
            if (dtReturnData.Rows.Count > 0)
            {
                // The sum is reset because the last sales line keeps its amount after being
                // printed. Without this, that amount would leak into the first credit-note group.
                TaxableAmount = 0;
                FirstTime = true;
                foreach (DataRow dr in dtReturnData.Rows)
                {
                    InvNo = dr["Series"].ToString() + dr["InvNo"].ToString();
                    Tax = dr["TaxCode"].ToString();
                    InvDate = dr["EntryDate"].ToString();
                    if (FirstTime)
                    {
                        Category = dr["CatName"].ToString();
                    }
                    Party =  SwilConvert.ToString(dr["PartyWithoutAlias"]);
                    Address = SwilConvert.ToString(dr["Address"]).Trim() != "" ? dr["Address"].ToString() : "";
                    Address = SwilConvert.ToString(dr["Station"]).Trim() != "" ? Address + "," + dr["Station"].ToString() : Address;
                    Address = SwilConvert.ToString(dr["PinCode"]).Trim() != "" ? Address + "," + dr["PinCode"].ToString() : Address;
                    TIN = dr["Tin"].ToString();
                    Carrier = SwilConvert.ToString(dr["Carrier"]);
                    GRNo = SwilConvert.ToString(dr["LRNo"]);
                    GRDate = SwilConvert.ToString(dr["LRDate"]);
                    PermitNo = dr["PermitNo"].ToString();
                    // Credit notes are negated. For example, VoucherAmt 100 and TaxAmt 5 give
                    // -105, which lowers the grand total.
                    VoucherAmount = SwilConvert.ToString(new decimal(-1) * (SwilConvert.ToDecimal(dr["VoucherAmt"]) + SwilConvert.ToDecimal(dr["TaxAmt"])));
                    TaxableAmount += SwilConvert.ToDecimal(VoucherAmount);
                    FirstTime = false;
                    int row = dtReturnData.Rows.IndexOf(dr);

                    // This branch tests for non-zero rather than positive, so the negative
                    // credit-note groups are printed.
                    if (TaxableAmount != 0)
                    {
                        rtForm.Cells[k, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtForm.Cells[k, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtForm.Cells[k, 9].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtForm.Cells[k, 8].Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (row != dtReturnData.Rows.Count - 1)
                        {
                            if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() != dtReturnData.Rows[row + 1]["FKSeriesID"].ToString() + dtReturnData.Rows[row + 1]["ID"].ToString() + dtReturnData.Rows[row + 1]["TranName"].ToString())
                            {
                                rtForm.Cells[k, 12].SpanCols = 2;
                                GenerateRow(rtForm, k++, SwilConvert.ToString(Sr = Sr + 1), InvDate, InvNo, PermitNo, "", "", "", Category, "", TaxableAmount.ToString(), Party, Address, TIN, "", Carrier, GRNo, GRDate);
                                TaxableTax += TaxableAmount;
                                TaxableAmount = 0;
                                FirstTime = true;
                            }
                        }
                        else
                        {
                            rtForm.Cells[k, 12].SpanCols = 2;
                            GenerateRow(rtForm, k++, SwilConvert.ToString(Sr = Sr + 1), InvDate, InvNo, PermitNo, "", "", "", Category, "", TaxableAmount.ToString(), Party, Address, TIN, "", Carrier, GRNo, GRDate);
                            TaxableTax += TaxableAmount;
                        }

                    }
                }
            }
            // The Total row is the sum of printed sales lines plus the negative printed
            // credit-note lines. It is added even when both tables are empty, showing 0.
            rtForm.Cells[k, 12].SpanCols = 2;
            GenerateRow(rtForm, k++, "Total", "", "", "", "", "", "", "", "", TaxableTax.ToString(), "", "", "", "", "", "", "");
            
        }

        /// <summary>
        /// Fills the fixed 11-row legend: a title, column headings, an "(a) Inter State" subheading
        /// and eight tax types. Each tax type shows its code from a General constant in the third
        /// column.
        /// </summary>
        private void TaxType(RenderTable rtTxType)
        {
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The row 0 title spans all three columns, and the row 2 subheading spans the
            // description and tax-type columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = (float)13;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = (float)13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = (float)13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            // Row indexes are passed directly because this table's layout never changes.
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Inter State", "");
            GenerateRow(rtTxType, 3, "(i)", "Against Form E(Export Sales(a))", General._SIE_IS);
            GenerateRow(rtTxType, 4, "(ii)", "Stock Transfer", General._SIT_IS);
            GenerateRow(rtTxType, 5, "(iii)", "Against Form F", General._SIF_IS);
            GenerateRow(rtTxType, 6, "(iv)", "CST Act 3(a)", General._SIA_IS);
            GenerateRow(rtTxType, 7, "(v)", "CST Act 3(b)", General._SIB_IS);
            GenerateRow(rtTxType, 8, "(vi)", "Against Form  C", General._SIC_IS);
            GenerateRow(rtTxType, 9, "(vii)", "Without Form  C", General._SIW_IS);
            GenerateRow(rtTxType, 10, "(viii)", "CST 0%", General._SI0_IS);
        }


        #endregion
    }
}
