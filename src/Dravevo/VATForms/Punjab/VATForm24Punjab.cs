/*
 * Builds the Punjab VAT Form 24 purchase list as a print preview. ViewData asks the VAT forms web
 * service for supplier-wise purchase totals in four tax groups over the chosen dates. It tags each
 * table with its rate, merges them into one table sorted by party, and writes one line per taxed
 * entry into rtSummaryDetail from row 2 onward, starting a numbered entry whenever the party
 * changes. PrintForm lays out the header table, the two heading rows of the summary table, a NIL
 * row when nothing was found, the signature block and a legend of tax type codes. PostViewData
 * calls PrintForm and then hands the render objects to ShowPreview in two groups, while the fields
 * carry running state between passes of the ViewData loop.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using C1.C1Preview;
using C1.Win.C1Schedule;

using VelveMex;
using GeneralClass;
using C1.Win.C1Sizer;
using System.Data.SqlClient;

namespace Dravevo.VATForms.Punjab
{
    public partial class VATForm24Punjab :  Dravevo.VATForms.BaseVATFormNew
    {
        #region Vat Forms Variables 
        /// <summary>
        /// Web service proxy that ViewData uses for its four supplier-wise queries.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// Title, rule and heading lines shown above the header table in the first preview group.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM - 24", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See Rule 42] ", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtHead = new RenderText("LIST OF PURCHASES\r\r", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtHead = new RenderTable();

        /// <summary>
        /// rtSummaryDetail keeps two heading rows (0 and 1), which PrintForm writes, and data rows
        /// from index 2, which ViewData writes.
        /// </summary>
        RenderText rtxtSummaryHead = new RenderText("Supplier Wise Summary of Purchases(within state)\r\r");
        RenderTable rtSummaryDetail = new RenderTable();
        RenderTable rtSign = new RenderTable();

        /// <summary>
        /// k counts data rows written to rtSummaryDetail, so row k + 2 is the next free row below
        /// the two headings.
        /// </summary>
        int k;
        /// <summary>
        /// After ViewData, dtExempted holds the merged rows of all four groups, and PrintForm
        /// checks its sorted view to decide whether to print NIL.
        /// </summary>
        DataTable dtExempted = new DataTable();
        DataTable dtOnePerTaxable = new DataTable();
        DataTable dtFourPerTaxable = new DataTable();
        DataTable dtTwelvePerTaxable = new DataTable();

        /// <summary>
        /// Sno numbers parties, not rows: it rises only when a row starts a new party.
        /// </summary>
        int Sno;

        /// <summary>
        /// TaxableAmt and TaxAmt are overwritten from the current row before each taxed row is
        /// written, so these starting strings are never printed by ViewData.
        /// </summary>
        string TaxableAmt = "0.00M";
        string TaxAmt = "0.00M";
        /// <summary>
        /// PreParty holds the party of the last taxed row written and decides whether the next row
        /// starts a numbered entry; lExempted records that a rate 0 row has set ExemptedAmt since
        /// the last new-party row.
        /// </summary>
        string PreParty = "";
        string Rate;
        string PartyName;
        string PartyTin;
        string ExemptedAmt;
        bool lExempted;

        /// <summary>
        /// Second preview group: a legend listing which tax type codes make up each purchase
        /// category.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        #endregion Vat Forms Variables 

        public VATForm24Punjab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the default constructor first, so the components exist before Tag is stored.
        /// </summary>
        public VATForm24Punjab(object Tag) : this()
        {
            this.Tag = Tag;
        }

        //On Load
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.12;
            this.c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.02;

            // With the designer's Text this gives "VAT Form - 24(Punjab)".
            this.RptName = this.Text + "(Punjab)";
            this.tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Resets the table rows, exempted amount, serial number, row counter and previous party
        /// first, so a repeated run starts again at row 2 with serial 1.
        /// </summary>
        public override void ViewData()
        {
            //Clearing of Header Details before Filling it
            this.rtSummaryDetail.Rows.Delete(0, this.rtSummaryDetail.Rows.Count);
            ExemptedAmt = "0.00";
            Sno = 0;
            k = 0;
            PreParty = "";

            #region Purchases Without Tax
            // Rate 0 group: the exempted purchase codes are joined into one string, and both
            // invoices and credit notes are requested. The upper bound is midnight after the To
            // date; for example, To = 31 March 17:00 becomes 1 April 00:00, so entries timed
            // during the end day fall before it.
            dtExempted = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT
                + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM
                + SystemClass.General._EXPURCH_TR, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date
                , SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            #endregion
            #region 1% Tax Taxable
            // Same query for the 1% codes; the next two regions repeat it for the 4% and 12.5%
            // codes.
            dtOnePerTaxable = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1
                + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_C1
                + SystemClass.General._PURCH_T1, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date
                , SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            #endregion
            #region 4% Tax Taxable
            dtFourPerTaxable = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4
                + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_C4
                + SystemClass.General._PURCH_T4, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date
                , SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            #endregion
            #region 12.5% Tax Taxable
            dtTwelvePerTaxable = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125
                + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_C125
                + SystemClass.General._PURCH_T125, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date
                , SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            #endregion

            // The returned tables carry no rate, so each gets a decimal Rate column that still
            // tells the groups apart once they are merged.
            dtExempted.Columns.Add("Rate", typeof(decimal));
            dtOnePerTaxable.Columns.Add("Rate", typeof(decimal));
            dtFourPerTaxable.Columns.Add("Rate", typeof(decimal));
            dtTwelvePerTaxable.Columns.Add("Rate", typeof(decimal));

            // Rate 0 marks exempted rows; the loop below treats them as exempted amounts rather
            // than taxed lines.
            for (int i = 0; i < dtExempted.Rows.Count; i++)
            {
                dtExempted.Rows[i]["Rate"] = 0.00m;
            }
            for (int i = 0; i < dtOnePerTaxable.Rows.Count; i++)
            {
                dtOnePerTaxable.Rows[i]["Rate"] = 1.00m;
            }
            for (int i = 0; i < dtFourPerTaxable.Rows.Count; i++)
            {
                dtFourPerTaxable.Rows[i]["Rate"] = 4.00m;
            }
            for (int i = 0; i < dtTwelvePerTaxable.Rows.Count; i++)
            {
                // 12.50m is later read back with ToString, so the Rate column prints "12.50".
                dtTwelvePerTaxable.Rows[i]["Rate"] = 12.50m;
            }

            // Brings the rows of the other three tables into dtExempted, which from here on holds
            // all four groups.
            dtExempted.Merge(dtOnePerTaxable);
            dtExempted.Merge(dtFourPerTaxable);
            dtExempted.Merge(dtTwelvePerTaxable);


            dtExempted.DefaultView.ApplyDefaultSort = false;
            // Sorting by Party puts all rows of a supplier next to each other, which the PreParty
            // comparison below depends on.
            dtExempted.DefaultView.Sort = dtExempted.Columns["Party"].ColumnName;

            if (dtExempted.DefaultView.Count > 0)
            {
                for (int i = 0; i <= dtExempted.DefaultView.Count - 1; i++)
                {
                    // Rows with an empty TIN are skipped and advance neither k nor Sno.
                    if (dtExempted.DefaultView[i]["Tin"].ToString() != "")
                    {
                        // Name, address, station and pin code are joined, for example
                        // "Party,Addr,Town-123456"; a pin code of "0" or "" is left out.
                        PartyName = dtExempted.DefaultView[i]["Party"].ToString();
                        if (dtExempted.DefaultView[i]["Address"].ToString().Trim() != "")
                        {
                            PartyName = PartyName + "," + dtExempted.DefaultView[i]["Address"].ToString();
                        }
                        if (dtExempted.DefaultView[i]["Station"].ToString() != "")
                        {
                            PartyName = PartyName + "," + dtExempted.DefaultView[i]["Station"].ToString();
                        }
                        if (dtExempted.DefaultView[i]["PinCode"].ToString() != "0" && (dtExempted.DefaultView[i]["PinCode"].ToString()) != "")
                        {
                            PartyName = PartyName + "-" + dtExempted.DefaultView[i]["PinCode"].ToString();
                        }

                        PartyTin = dtExempted.DefaultView[i]["Tin"].ToString();

                        Rate = dtExempted.DefaultView[i]["Rate"].ToString();
                        // A rate 0 row writes no line; it only remembers its voucher amount for
                        // the next new-party row.
                        if (SwilConvert.ToDecimal(Rate) == 0.00m)
                        {
                            ExemptedAmt = dtExempted.DefaultView[i]["VoucherAmt"].ToString();
                            lExempted = true;
                        }
                        else
                        {
                            TaxableAmt = dtExempted.DefaultView[i]["TaxableAmt"].ToString();
                            TaxAmt = dtExempted.DefaultView[i]["TaxAmt"].ToString();

                            // The first taxed row of a party carries the serial number, TIN, name
                            // and exempted amount; later rows of the same party leave those
                            // columns blank.
                            if (PreParty != dtExempted.DefaultView[i]["Party"].ToString())
                            {
                                // The exempted amount is printed only if a rate 0 row set it since
                                // the last new-party row; otherwise "0.00" is shown.
                                ExemptedAmt = (lExempted == false ? "0.00" : ExemptedAmt);

                                // The ten cells match the ten columns: serial, TIN, name, tax free
                                // (blank), exempted, taxable, rate, tax, Form H (blank) and other
                                // than taxable (blank). Sno is incremented before it is formatted,
                                // so the first party shows "1.".
                                GenerateRow(rtSummaryDetail, k + 2, new string[] { SwilConvert.ToString(Sno = Sno + 1) + ".", PartyTin, PartyName, "", ExemptedAmt, TaxableAmt, Rate, TaxAmt,"",""});
                                // Clearing the flag here means a later party shows "0.00" unless a
                                // new rate 0 row sets it again.
                                lExempted = false;
                            }
                            else
                            {
                                // PartyName and PartyTin are blanked too; both are rebuilt from
                                // the row on the next pass.
                                ExemptedAmt = "";
                                PartyName = "";
                                PartyTin = "";

                                GenerateRow(rtSummaryDetail, k + 2, new string[] { "", "","", "", ExemptedAmt, TaxableAmt, Rate, TaxAmt ,"",""});
                            }
                            // Only taxed rows advance k, so skipped and rate 0 rows leave no gaps
                            // in the table.
                            k++;
                            // Updated only on taxed rows, so a rate 0 row never changes the party
                            // comparison.
                            PreParty = dtExempted.DefaultView[i]["Party"].ToString();
                        }
                    }
                }
            }
        }

        public override void PostViewData()
        {
            // The layout has to be built before the render objects are handed to ShowPreview; the
            // first array is the form itself and the second is the tax type legend.
            PrintForm();

            RenderObject[] objView = new RenderObject[] { rtxtVat, rtxtRule, rtxtHead, rtHead, rtxtSummaryHead, rtSummaryDetail, rtSign };
            RenderObject[] objView1 = new RenderObject[] { rtxtTxHead1, rtTxType };

            ShowPreview(objView, objView1);
        }

        /// <summary>
        /// Sets styles, the header values, both heading rows, the NIL row, the signature and the
        /// legend; data rows that ViewData writes sit in rows 2 and below of rtSummaryDetail.
        /// </summary>
        public void PrintForm()
        {
            rtxtHead.Style.FontUnderline = true;
            rtxtSummaryHead.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtxtSummaryHead.Style.FontBold = true;


            //Print Header
            rtHead.Cols[0].Width = 0.8;
            // Column 0 holds the label, column 1 the colon and column 2 the value; column 2 gets
            // no width here.
            rtHead.Cols[1].Width = 0.1;

            rtHead.Cells[0, 0].Text = "VRN";
            rtHead.Cells[0, 1].Text = ":";
            rtHead.Cells[0, 2].Text = SystemClass.General.gblstrLIC1;

            rtHead.Cells[1, 0].Text = "Tax Period";
            rtHead.Cells[1, 1].Text = ":";
            // Uses the pickers' displayed text, so the period appears in the controls' own date
            // format.
            rtHead.Cells[1, 2].Text = "From  " + this.dtpFromDate.Text + "  To  " + this.dtpToDate.Text;

            rtHead.Cells[2, 0].Text = "Name";
            rtHead.Cells[2, 1].Text = ":";
            rtHead.Cells[2, 2].Text = SystemClass.General.gblstrCompanyName;

            rtHead.Cells[3, 0].Text = "Address";
            rtHead.Cells[3, 1].Text = ":";
            rtHead.Cells[3, 2].Text = SystemClass.General.gblstrCompanyAdd;



            //Summarised Report
            this.rtSummaryDetail.Style.FontSize = 9f;

            rtSummaryDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtSummaryDetail.Style.GridLines.All = new LineDef(Color.Black);

            // Column 2, which holds name and address, is the only summary column not given a
            // width.
            rtSummaryDetail.Cols[0].Width = 0.3;
            rtSummaryDetail.Cols[1].Width = 1.3;
            rtSummaryDetail.Cols[3].Width = 0.5;
            rtSummaryDetail.Cols[4].Width = 0.85;
            rtSummaryDetail.Cols[5].Width = 0.85;
            rtSummaryDetail.Cols[6].Width = 0.3;
            rtSummaryDetail.Cols[7].Width = 0.65;
            rtSummaryDetail.Cols[8].Width = 0.55;
            rtSummaryDetail.Cols[9].Width = 0.55;


            // In heading row 0, cell 3 spans columns 3 to 7 as the "Purchases Value" group over
            // the five subheadings in row 1; columns 0, 1, 2, 8 and 9 span both heading rows,
            // which covers their single-space cells in row 1.
            rtSummaryDetail.Cells[0, 3].SpanCols = 5;
            rtSummaryDetail.Cells[0, 0].SpanRows = 2;
            rtSummaryDetail.Cells[0, 1].SpanRows = 2;
            rtSummaryDetail.Cells[0, 2].SpanRows = 2;
            rtSummaryDetail.Cells[0, 8].SpanRows = 2;
            rtSummaryDetail.Cells[0, 9].SpanRows = 2;

            // These cell alignments affect row 2, the first data row, only.
            rtSummaryDetail.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtSummaryDetail.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cells[2, 9].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtSummaryDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtSummaryDetail.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cells[0, 9].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtSummaryDetail.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSummaryDetail.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;


            // Ten header texts, one per column; the empty strings in positions 4 to 7 fall under
            // the span of cell 3.
            GenerateRow(rtSummaryDetail, 0, new string[]{ "Sr. No.","VRN/TRN","Name & Address of Selling Person"
                ,"Purchases Value","","","","","Purchases Against Form 'H'","Purchases from other than Taxable Persons"});
            GenerateRow(rtSummaryDetail, 1, new string[] { " ", " ", " ", "Tax Free", "Exempted", "Taxable", "Rate (%)", "Amount of Tax"," "," " });

            //Columns Alignment
            rtSign.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;

            //Generating Signature Block for all Reports
            rtSign.Cells[0, 0].Text = "\r\rDate :";
            rtSign.Cells[0, 1].Text = "\r\rSIGNATURE & SEAL OF AUTHORISED PERSON";


            if (dtExempted.DefaultView.Count == 0)
            {
                GenerateRow(rtSummaryDetail, 2, new string[] { "N", "", "", "", "I", "", "", "", "",  "L" });

                rtSummaryDetail.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtSummaryDetail.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtSummaryDetail.Cells[2, 9].Style.TextAlignHorz = AlignHorzEnum.Center;

                // The heading row 0 alignments are set again to the same values as above.
                rtSummaryDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtSummaryDetail.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtSummaryDetail.Cells[0, 9].Style.TextAlignHorz = AlignHorzEnum.Left;
            }

            #region Tax Types
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The title cell spans all three columns, and "Within State" spans the description and
            // tax type columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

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

            GenerateRow(rtTxType, 0, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // Each tax type cell joins the exempted and taxable code strings for its category; the
            // stock transfer row shows only _PURCH_TR.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM });

            #endregion
        }

        /// <summary>
        /// Tax Types to Print(Generic)
        /// </summary>
        public void PrintTaxTypes()
        {
            // The ExemptedAmt field is reused to hold the joined exempted codes, replacing any
            // amount ViewData left in it.
            ExemptedAmt = SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR;
            string Query1 = SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_T1;
            string Query4 = SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_T4;
            string Query125 = SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_C125 + SystemClass.General._PURCH_T125;

            // Rows 2 to 4 hold code groups instead of amounts, with each rate's group placed in
            // both the taxable and tax columns beside a rate label such as "1%".
            GenerateRow(rtSummaryDetail, 2, new string[] { "", "", "", "",ExemptedAmt, Query1, "1%",Query1, "","" });
            GenerateRow(rtSummaryDetail, 3, new string[] { "", "", "", "","", Query4, "4%",Query4, "","" });
            GenerateRow(rtSummaryDetail, 4, new string[] { "", "", "", "", "", Query125, "12.5%", Query125 ,"",""});
        }
    }
}
