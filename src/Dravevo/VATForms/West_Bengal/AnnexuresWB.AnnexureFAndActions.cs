/*
 * Lays out two printable West Bengal VAT annexures on C1 preview render objects and remembers
 * which annexures the user ticked. One is the reverse-credit Annexure F, with its self-accounting
 * statement on a second page. The other is the intra-state sales return annexure. Both print
 * methods write into the same form fields (rtxtVat, rtxtHead, rtReturnPeriodPI, rtRegNoPI,
 * rtReturnPeriodRegNoPI, rtDetail), replacing headings and overwriting text and widths, so those
 * objects hold whichever layout was configured last. SaveParameters and RestoreParameters
 * round-trip seven check states under one report name, and the menu overrides hand
 * c1PrintDocument1 to same-named helpers that take the document.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using wsTrekkerWinServices;
using C1.C1Preview;
using GeneralClass;

namespace Dravevo.VATForms.West_Bengal
{
    public partial class AnnexuresWB : BaseVATForm 
    {

        #region Annexure F/ Statement

        /// <summary>
        /// Configures two pages of blank tables: the rule 23(4) formula table in rtDetail, followed
        /// by the self-accounting statement in rtPartI. Both get the same eleven-row, eight-column
        /// grid, and every amount cell is an empty string. The method only sets text, widths, spans
        /// and styles on existing fields; it adds nothing to c1PrintDocument1 itself.
        /// </summary>
        public void PrintAnnexureF()
        {
            // The headings are replaced with new RenderText objects rather than having their text
            // changed, so any layout code must read rtxtVat and rtxtHead after this call to pick
            // up the new objects.
            rtxtVat = new RenderText("ANNEXURE - F", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rtxtHead = new RenderText("Annexure to return to be filled where input tax credit is to be reversed", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            this.rtxtDLName.Text = "Method adopted for Calculation of Reverse Credit(Indicate which method has been adopted) Please tick:";
            this.rioptSelfAc.Text = "*Self-Accounting(i.e.asertainable from the books of accounts)";
            this.rioptFormula.Text = "Formula as given in rule 23(4)";

            //Format Table
            this.rtOpt.Cells[0, 0].RenderObject = rioptSelfAc;
            // rtOpt holds the self-accounting option in column 0 and the formula option in column
            // 2, with a blank column 1 as a spacer.
            this.rtOpt.Cells[0, 1].Text = " ";
            this.rtOpt.Cells[0, 2].RenderObject = rioptFormula;
            this.rtOpt.Cols[1].Width = 0.5;
            this.rtOpt.Cols[3].Width = 1.5;
            this.rtOpt.Cols[0].Width = 4;
            // Both options draw their check box to the right of the label text.
            this.rioptSelfAc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rioptFormula.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
           
            this.rtReturnPeriodPI.Cols[0].Width = 0.8;
            this.rtReturnPeriodPI.Cells[0, 0].Text = "From :";
            // Builds dd/mm/yyyy by padding day and month to two digits, so day 5 of month 3 gives
            // "05/03/" followed by the year. The picker value is converted three times, once for
            // each part.
            this.rtReturnPeriodPI.Cells[0, 1].Text = SwilConvert.ToDateTime(DtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpFromDate.Value).Year.ToString();
            this.rtReturnPeriodPI.Cells[1, 0].Text = "To     :";
            this.rtReturnPeriodPI.Cells[1, 1].Text = SwilConvert.ToDateTime(DtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpToDate.Value).Year.ToString();

            this.rtRegNoPI.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            // The registration number comes from the global gblstrLIC1 string, so this page and
            // the statement page show the same value.
            this.rtRegNoPI.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            // The outer table nests the period table in column 0 and the registration table in
            // column 2, with a narrow 0.2 spacer column between them.
            this.rtReturnPeriodRegNoPI.Cols[1].Width = 0.2;
            this.rtReturnPeriodRegNoPI.Cols[2].Width = 3.3;
            this.rtReturnPeriodRegNoPI.Cells[0, 0].RenderObject = this.rtReturnPeriodPI;
            this.rtReturnPeriodRegNoPI.Cells[0, 1].Text = " ";
            this.rtReturnPeriodRegNoPI.Cells[0, 2].RenderObject = this.rtRegNoPI;

            // Thin outer borders and grid lines are drawn. All text is centred, and the
            // description column 1 is then set back to left alignment.
            this.rtDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtDetail.Style.GridLines.All = new LineDef(Color.Black);
            this.rtDetail.Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtDetail.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Left;
            // The serial column is 0.3 wide and the six amount columns are 0.8 each. Column 1 gets
            // no explicit width, so the descriptions take the remaining space.
            this.rtDetail.Cols[0].Width = 0.3;
            this.rtDetail.Cols[2].Width = 0.8;
            this.rtDetail.Cols[3].Width = 0.8;
            this.rtDetail.Cols[4].Width = 0.8;
            this.rtDetail.Cols[5].Width = 0.8;
            this.rtDetail.Cols[6].Width = 0.8;
            this.rtDetail.Cols[7].Width = 0.8;

            // Row 0 spans all eight columns as a title. In row 1, each month header spans its Amt.
            // and ITC pair starting at columns 2, 4 and 6. The Total row merges the serial and
            // description columns and right-aligns the label.
            this.rtDetail.Cells[0, 0].SpanCols = 8;
            this.rtDetail.Cells[1, 2].SpanCols = 2;
            this.rtDetail.Cells[1, 4].SpanCols = 2;
            this.rtDetail.Cells[1, 6].SpanCols = 2;
            this.rtDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtDetail.Cells[1, 0].SpanCols = 2;
            this.rtDetail.Cells[10, 0].SpanCols = 2;
            this.rtDetail.Cells[10, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            this.rtDetail.Rows[0].Height = 0.5;

            // Each array supplies one string per column, and blanks fill cells covered by a span.
            // A "\r" inside a header string forces a line break within that cell.
            GenerateRow(rtDetail, 0, new string[] { "Calculation of Reverse Credit using formula agiven in rule 23(4)", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 1, new string[] { "", "", "Ist Month", "", "2nd Month", "", "3rd Month", "" });
            GenerateRow(rtDetail, 2, new string[] { "", "", "Amt.\r(Rs)", "ITC\rReceived", "Amt.\r(Rs)", "ITC\rReceived", "Amt.\r(Rs)", "ITC\rReceived" });
            GenerateRow(rtDetail, 3, new string[] { "I", "Stock ransfer to agent or branch or H.O outside the state", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 4, new string[] { "II", "Goods used for manufacturing goods as specified in Schedule A for purpose other than export", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 5, new string[] { "III", "Goods lost or damaged", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 6, new string[] { "IV", "Goods returned to supplier", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 7, new string[] { "V", "Goods distributed as samples", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 8, new string[] { "VI", "Goods given away free of cost to the customers", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 9, new string[] { "VII", "Others", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 10, new string[] { "Total", "", "", "", "", "", "", "" });
            // The page break after the formula table makes the self-accounting statement start on
            // a fresh page.
            this.rtDetail.BreakAfter = BreakEnum.Page;

            //Part-I(II)
            rtxtPartI = new RenderText("Statement in liew of Annexure F", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            // The statement page uses its own PII period, registration and outer tables, filled
            // the same way as the PI set, so each page carries a separate header block.
            rtxtPartIHead = new RenderText("[Reverse credit made under self accounting method]", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            this.rtReturnPeriodPII.Cols[0].Width = 0.8;
            this.rtReturnPeriodPII.Cells[0, 0].Text = "From :";
            this.rtReturnPeriodPII.Cells[0, 1].Text = SwilConvert.ToDateTime(DtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpFromDate.Value).Year.ToString();
            this.rtReturnPeriodPII.Cells[1, 0].Text = "To     :";
            this.rtReturnPeriodPII.Cells[1, 1].Text = SwilConvert.ToDateTime(DtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpToDate.Value).Year.ToString();

            this.rtRegNoPII.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            this.rtRegNoPII.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            this.rtReturnPeriodRegNoPII.Cols[1].Width = 0.2;
            this.rtReturnPeriodRegNoPII.Cols[2].Width = 3.3;
            this.rtReturnPeriodRegNoPII.Cells[0, 0].RenderObject = this.rtReturnPeriodPII;
            this.rtReturnPeriodRegNoPII.Cells[0, 1].Text = " ";
            this.rtReturnPeriodRegNoPII.Cells[0, 2].RenderObject = this.rtRegNoPII;

            // rtPartI repeats rtDetail cell for cell, including the title row text and the Total
            // row layout. A change to one table's structure has to be copied to the other for the
            // two pages to stay alike.
            this.rtPartI.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtPartI.Style.GridLines.All = new LineDef(Color.Black);
            this.rtPartI.Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtPartI.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtPartI.Cols[0].Width = 0.3;
            this.rtPartI.Cols[2].Width = 0.8;
            this.rtPartI.Cols[3].Width = 0.8;
            this.rtPartI.Cols[4].Width = 0.8;
            this.rtPartI.Cols[5].Width = 0.8;
            this.rtPartI.Cols[6].Width = 0.8;
            this.rtPartI.Cols[7].Width = 0.8;

            this.rtPartI.Cells[0, 0].SpanCols = 8;
            this.rtPartI.Cells[1, 2].SpanCols = 2;
            this.rtPartI.Cells[1, 4].SpanCols = 2;
            this.rtPartI.Cells[1, 6].SpanCols = 2;
            this.rtPartI.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtPartI.Cells[1, 0].SpanCols = 2;
            this.rtPartI.Cells[10, 0].SpanCols = 2;
            this.rtPartI.Cells[10, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            this.rtPartI.Rows[0].Height = 0.5;

            GenerateRow(rtPartI, 0, new string[] { "Calculation of Reverse Credit using formula agiven in rule 23(4)", "", "", "", "", "", "", "" });
            GenerateRow(rtPartI, 1, new string[] { "", "", "Ist Month", "", "2nd Month", "", "3rd Month", "" });
            GenerateRow(rtPartI, 2, new string[] { "", "", "Amt.\r(Rs)", "ITC\rReceived", "Amt.\r(Rs)", "ITC\rReceived", "Amt.\r(Rs)", "ITC\rReceived" });
            GenerateRow(rtPartI, 3, new string[] { "I", "Stock ransfer to agent or branch or H.O outside the state", "", "", "", "", "", "" });
            GenerateRow(rtPartI, 4, new string[] { "II", "Goods used for manufacturing goods as specified in Schedule A for purpose other than export", "", "", "", "", "", "" });
            GenerateRow(rtPartI, 5, new string[] { "III", "Goods lost or damaged", "", "", "", "", "", "" });
            GenerateRow(rtPartI, 6, new string[] { "IV", "Goods returned to supplier", "", "", "", "", "", "" });
            GenerateRow(rtPartI, 7, new string[] { "V", "Goods distributed as samples", "", "", "", "", "", "" });
            GenerateRow(rtPartI, 8, new string[] { "VI", "Goods given away free of cost to the customers", "", "", "", "", "", "" });
            GenerateRow(rtPartI, 9, new string[] { "VII", "Others", "", "", "", "", "", "" });
            GenerateRow(rtPartI, 10, new string[] { "Total", "", "", "", "", "", "", "" });

            //Footer
            this.rtxtDate.Text = "Date(dd/mm/yyyy)                                                                                                          Signature.......................................................";
        }

        #endregion

        # region Annex -  Sales Return

        /// <summary>
        /// Reuses the shared fields for a different layout. The registration number sits on the
        /// left, the period on the right, and a six-column table lists each sales category with its
        /// sales, returns and net figures. The figures come from precomputed properties and are
        /// printed with plain ToString, so this method does no arithmetic or number formatting.
        /// </summary>
        public void PrintAnnSalesReturn()
        {
            rtxtVat = new RenderText("Annexure Sales Return", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rtxtHead = new RenderText("Annexure to return to be filled where deduction is claimed in term of sub-clause(b) of course(55) of section 2" +
                                      "\r[Statement of intra-state sales return/rejuction within W.B as shown serial no. 18 of Form 14]", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            // A "PERIOD" title row spanning both columns pushes From and To down to rows 1 and 2,
            // unlike Annexure F, which puts them in rows 0 and 1.
            this.rtReturnPeriodPI.Cells[0, 0].SpanCols = 2;
            this.rtReturnPeriodPI.Cols[0].Width = 0.8;
            this.rtReturnPeriodPI.Cells[0, 0].Text = "PERIOD";
            this.rtReturnPeriodPI.Cells[1, 0].Text = "From :";
            this.rtReturnPeriodPI.Cells[1, 1].Text = SwilConvert.ToDateTime(DtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpFromDate.Value).Year.ToString();
            this.rtReturnPeriodPI.Cells[2, 0].Text = "To     :";
            this.rtReturnPeriodPI.Cells[2, 1].Text = SwilConvert.ToDateTime(DtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(DtpToDate.Value).Year.ToString();

            this.rtRegNoPI.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            this.rtRegNoPI.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            // The column order is swapped compared with Annexure F: column 0, widened to 3.4, now
            // holds the registration table and column 2 holds the period table.
            this.rtReturnPeriodRegNoPI.Cols[0].Width = 3.4;
            this.rtReturnPeriodRegNoPI.Cells[0, 0].RenderObject = this.rtRegNoPI;
            this.rtReturnPeriodRegNoPI.Cells[0, 1].Text = " ";
            this.rtReturnPeriodRegNoPI.Cells[0, 2].RenderObject = this.rtReturnPeriodPI;

            this.rtDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtDetail.Style.GridLines.All = new LineDef(Color.Black);
            // Column 1 is narrowed to 0.5 and the four amount columns are 1.2 each. Column 0 is
            // left to take the remaining width for the category text.
            this.rtDetail.Cols[1].Width = 0.5;
            this.rtDetail.Cols[2].Width = 1.2;
            this.rtDetail.Cols[3].Width = 1.2;
            this.rtDetail.Cols[4].Width = 1.2;
            this.rtDetail.Cols[5].Width = 1.2;

            // In the listed rows, the category text spans the first two columns so the long
            // descriptions are not clipped at the narrow column 1.
            this.rtDetail.Cells[0, 0].SpanCols = 2;
            this.rtDetail.Cells[1, 0].SpanCols = 2;
            this.rtDetail.Cells[2, 0].SpanCols = 2;
            this.rtDetail.Cells[3, 0].SpanCols = 2;
            this.rtDetail.Cells[4, 0].SpanCols = 2;
            this.rtDetail.Cells[5, 0].SpanCols = 2;
            this.rtDetail.Cells[6, 0].SpanCols = 2;
            this.rtDetail.Cells[7, 0].SpanCols = 2;
            this.rtDetail.Cells[10, 0].SpanCols = 2;
            this.rtDetail.Cells[11, 0].SpanCols = 2;
            this.rtDetail.Cells[11, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Amount columns are right-aligned so figures line up, and the header cells in row 0
            // are then re-centred.
            this.rtDetail.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtDetail.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtDetail.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtDetail.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtDetail.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtDetail.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtDetail.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtDetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Column (3) is labelled (1)-(2), but its value is read from the Net* properties
            // rather than computed from the two cells beside it.
            GenerateRow(rtDetail, 0, new string[] { "Nature of intra-state sales within W.B", "", "Aggregate of sales price(Rs)\r(1)", "Amount of sales Return/Rejection(Rs)\r(2)", "Net sales Turnover(Rs)\r(3)=(1)-(2)", "Amount of sales Return/Rejection(Rs)\r(4)" });
            GenerateRow(rtDetail, 1, new string[] { " ", "", "", "", "" });
            // Column (4) prints the same return property as column (2).
            GenerateRow(rtDetail, 2, new string[] { "(i) Exemp sales u/s 21", "", ExemptSales.ToString(), ExemptSalesReturn.ToString(), NetExemptSales.ToString(), ExemptSalesReturn.ToString() });
            GenerateRow(rtDetail, 3, new string[] { "(ii) Zero-rate sales u/s 21A", "", "", "", "" });
            GenerateRow(rtDetail, 4, new string[] { "(iii) Sales taxable @1%", "", OnePerSales.ToString(), OnePerSalesReturn.ToString(), NetOnePerSales.ToString(), OnePerSalesReturn.ToString() });
            GenerateRow(rtDetail, 5, new string[] { "(iv) Sales taxable @4%", "", FourPerSales.ToString(), FourPerSalesReturn.ToString(), NetFourPerSales.ToString(), FourPerSalesReturn.ToString() });
            GenerateRow(rtDetail, 6, new string[] { "(v) Sales taxable @12%", "", TwelvePerSales.ToString(), TwelvePerSalesReturn.ToString(), NetTwelvePerSales.ToString(), TwelvePerSalesReturn.ToString()});
            GenerateRow(rtDetail, 7, new string[] { "(vi) Sales on MRP goods us 16(4)", "", MRPSales.ToString(), MRPSalesReturn.ToString(), NetMRPSales.ToString(), MRPSalesReturn.ToString() });
            GenerateRow(rtDetail, 8, new string[] { "(vii) Sales taxable @....%", "", "", "", "" });
            GenerateRow(rtDetail, 9, new string[] { "(viii) Other sales....%(specify)", "", "", "", "" });
            GenerateRow(rtDetail, 10, new string[] { " ", "", "", "", "" });
            // Totals come from the Tot* properties and are not summed from the rows above.
            GenerateRow(rtDetail, 11, new string[] { "Total", "", TotSales.ToString(), TotSalesReturn.ToString(), TotNetSales.ToString(), TotSalesReturn.ToString() });
        }
         
        /// <summary>
        /// When the form loads, the left and right page margins of c1PrintDocument1 are set to 0.2
        /// before any page is generated.
        /// </summary>
        private void AnnexuresWB_Load(object sender, EventArgs e)
        {
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.2;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.2;
        }
        # endregion


        # region Overrided Function

        /// <summary>
        /// The two arrays are paired by index: the name at position i is stored with the value at
        /// position i, so adding a parameter means appending to both arrays in the same position.
        /// Each value is the string form of a check box state.
        /// </summary>
        public void SaveParameters()
        {
            string[] ParaName = { "AnnA", "AnnB", "AnnD", "AnnF", "Notes", "TDS", "AnnSR" };

            object[] Paravalue = { SwilConvert.ToString(optAnnA.Checked),
                                   SwilConvert.ToString(optAnnB.Checked),
                                   SwilConvert.ToString(optAnnD.Checked),
                                   SwilConvert.ToString(optAnnF.Checked),
                                   SwilConvert.ToString(optNotes.Checked),
                                   SwilConvert.ToString(optTDS.Checked),
                                   SwilConvert.ToString(optSalesReturn.Checked)
                                 };

            // The report name passed here must match the one in RestoreParameters, or the saved
            // states will not be found.
            objwsGeneral.wsSetRptParameter(ParaName, Paravalue, "VAT Form - 14 - Annex(WB)", false);
        }

        public void RestoreParameters()
        {
            // The empty DataSet is replaced at once by the service result, and only Tables[0] is
            // read.
            DataSet objds = new DataSet();
            objds = objwsGeneral.GetRptParameter("VAT Form - 14 - Annex(WB)");

            // When no rows come back, every check box keeps its current state.
            if (objds.Tables[0].Rows.Count > 0)
            {
                // Each row is matched to a check box by its ParameterName, so rows with other
                // names are ignored. If a name appears twice, the later row decides the state.
                for (int i = 0; i < objds.Tables[0].Rows.Count; i++)
                {
                    if (objds.Tables[0].Rows[i]["ParameterName"].ToString() == "AnnA")
                    {
                        // The stored string is converted back to a boolean with
                        // SwilConvert.ToBoolean, the reverse of the SwilConvert.ToString used when
                        // saving.
                        optAnnA.Checked = SwilConvert.ToBoolean(objds.Tables[0].Rows[i]["ParameterValue"]);
                    }

                    if (objds.Tables[0].Rows[i]["ParameterName"].ToString() == "AnnB")
                    {
                        optAnnB.Checked = SwilConvert.ToBoolean(objds.Tables[0].Rows[i]["ParameterValue"]);
                    }

                    if (objds.Tables[0].Rows[i]["ParameterName"].ToString() == "AnnD")
                    {
                        optAnnD.Checked = SwilConvert.ToBoolean(objds.Tables[0].Rows[i]["ParameterValue"]);
                    }

                    if (objds.Tables[0].Rows[i]["ParameterName"].ToString() == "AnnF")
                    {
                        optAnnF.Checked = SwilConvert.ToBoolean(objds.Tables[0].Rows[i]["ParameterValue"]);
                    }

                    if (objds.Tables[0].Rows[i]["ParameterName"].ToString() == "Notes")
                    {
                        optNotes.Checked = SwilConvert.ToBoolean(objds.Tables[0].Rows[i]["ParameterValue"]);
                    }

                    if (objds.Tables[0].Rows[i]["ParameterName"].ToString() == "TDS")
                    {
                        optTDS.Checked = SwilConvert.ToBoolean(objds.Tables[0].Rows[i]["ParameterValue"]);
                    }

                    if (objds.Tables[0].Rows[i]["ParameterName"].ToString() == "AnnSR")
                    {
                        optSalesReturn.Checked = SwilConvert.ToBoolean(objds.Tables[0].Rows[i]["ParameterValue"]);
                    }
                }
            }
        }

        //Menu Option
        public override void SendData(object sender, EventArgs e)
        {
            // This handler and the export handlers below forward c1PrintDocument1 to same-named
            // overloads that take the document. SendData also passes the form's title.
            SendData(c1PrintDocument1, this.Text);
        }

        public override void ExportExcelData(object sender, EventArgs e)
        {
            ExportExcelData(c1PrintDocument1);
        }

        public override void ExportPdfData(object sender, EventArgs e)
        {
            ExportPdfData(c1PrintDocument1);
        }

        public override void ExportHtmlData(object sender, EventArgs e)
        {
            ExportHtmlData(c1PrintDocument1);
        }

        public override void ExportRtfData(object sender, EventArgs e)
        {
            ExportRtfData(c1PrintDocument1);
        }

        public override void AdvancedOptionData(object sender, EventArgs e)
        {
            AdvancedOptionData(c1PrintDocument1);
        }

        #endregion
    }
}
