/*
 * Builds the print preview of a quarterly VAT return, Form 17, for Chattisgarh on top of
 * BaseVATFormNew. ViewData asks the wsVatForms web service for sales turnover and tax for each
 * group of tax-type codes over the dates in dtpFromDate and dtpToDate. It rounds each amount to
 * two places, keeps it in a string field, and then derives the taxable, deductible and total
 * turnover. PostViewData runs PrintForm, which lays out the header, the numbered items, the
 * challan, signature and instruction tables, and a separate key table naming the codes behind each
 * figure, and then passes both sets to ShowPreview. These string fields are shared state between
 * the two steps, so ViewData has to run before PostViewData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using C1.C1Preview;

namespace Dravevo.VATForms.Chattisgarh
{
    /// <summary>
    /// Form Class to preview Chattisgarh Vat From - 17.
    /// </summary>
    public class VATForm17Chattisgarh : BaseVATFormNew
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Rounded amounts kept as strings. S1, S2 and S3 hold turnover and tax for the codes
        /// _SALES_V4, _SALES_V125 and _SALES_V1, and the other fields hold turnover for the
        /// remaining code groups queried in ViewData. PrintTaxTypes fills the same fields with code
        /// names instead.
        /// </summary>
        private string S1Turnover;
        private string S2Turnover;
        private string S3Turnover;
        private string S1Tax;
        private string S2Tax;
        private string S3Tax;
        private string SRTurnover;
        private string S0Turnover;
        private string SFTurnover;
        private string SITurnover;
        private string SI2Turnover;
        private string SETurnover;
        /// <summary>
        /// These three are derived from the fields above rather than read from the service;
        /// ViewData shows how.
        /// </summary>
        private string TaxableTurnover;
        private string TurnoverToDeduct;
        private string TotTurnover;

        #region Dispose
        /// <summary>
        /// Standard dispose pattern: designer components are released only on an explicit dispose
        /// (disposing true), and then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixes the client area at 1010 by 650 with scaling turned off; the title set here also
        /// feeds RptName in SetFormLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm17Chattisgarh";
            this.Text = "VAT Form  - 17";
            this.ResumeLayout(false);
            this.PerformLayout();    
        }

        #endregion

        /// <summary>
        /// Web service proxy used by ViewData for all nine turnover queries.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Render objects are created once as fields and filled in by PrintForm, so a repeated
        /// preview writes into the same tables again instead of building new ones.
        /// </summary>
        RenderText rtVat = new RenderText("FORM 17", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See Rule 20(2)(a)] ", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// "For office use" box; it is not listed in the preview set itself because PrintForm nests
        /// it in cell [1,2] of rtHeader.
        /// </summary>
        RenderTable rtOfficeUse = new RenderTable();
        RenderText rtxtSp1 = new RenderText(" ");
        RenderTable rtHeader = new RenderTable();
        /// <summary>
        /// Row 0 holds the column heads, rows 1 to 16 hold items 1 to 13 with the sub-rows of item
        /// 9, and rows 17 to 20 hold the declaration, place, date and receipt text.
        /// </summary>
        RenderTable rt1to13 = new RenderTable();
        RenderTable rtChlnDetail = new RenderTable();
        RenderTable rtSign = new RenderTable();
        RenderText rtxtInstructionsHead = new RenderText("\rInstruction for giving particulars against each item of the return in form 17:"
                        , new Font("Times New Roman", 13, FontStyle.Regular), AlignHorzEnum.Left);
        RenderTable rtInstructions = new RenderTable();
        /// <summary>
        /// Fixed at "0.00" and not reassigned here, so they add zero to TurnoverToDeduct in
        /// ViewData.
        /// </summary>
        String SMRTurnover = "0.00";
        String SOtherTurnover = "0.00";
        /// <summary>
        /// Holds only the latest service result; each query in ViewData overwrites it before its
        /// first row is read.
        /// </summary>
        DataTable dtTurnover = new DataTable();

        /// <summary>
        /// Title and table for the second preview set, which lists the tax-type codes behind each
        /// sales category.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        public VATForm17Chattisgarh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the default constructor, but also stores the caller's object in Tag.
        /// </summary>
        public VATForm17Chattisgarh(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #region View
        /// <summary>
        /// Runs the base load first, then names the report after the window title, which gives "VAT
        /// Form  - 17(Chattisgarh)", and sets the tab position of the tax detail button.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.RptName = this.Text + "(Chattisgarh)";
            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Fills the amount fields from nine service queries, derives the three summary turnovers
        /// and writes items 2 and 3 into rt1to13. PrintForm later writes those same two rows again,
        /// together with item 1.
        /// </summary>
        public override void ViewData()
        {
            #region Variables
            // Each query passes a voucher type, one or more tax-type codes joined into one string,
            // the date part of dtpFromDate, and the day after dtpToDate, so the range runs past
            // the whole last day. Rows[0] is read without a check, so every result must contain at
            // least one row.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote"
                                            , SystemClass.General._SALES_V4
                                            , SwilConvert.ToDateTime(dtpFromDate.Value).Date
                                            , SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Math.Round on a decimal with two places rounds midpoints to the even digit, so
            // 10.125 becomes 10.12 and 10.135 becomes 10.14.
            S1Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            S1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote"
                                            , SystemClass.General._SALES_V125
                                            , SwilConvert.ToDateTime(dtpFromDate.Value).Date
                                            , SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S2Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            S2Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote"
                                            , SystemClass.General._SALES_V1
                                            , SwilConvert.ToDateTime(dtpFromDate.Value).Date
                                            , SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S3Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            S3Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Credit notes are queried against the same VAT plus MRP codes as the taxable sales
            // query below, so SRTurnover is the return amount taken off that sale total.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote"
                                            , SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP
                                            , SwilConvert.ToDateTime(dtpFromDate.Value).Date
                                            , SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SRTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // This query and the four after it read only VoucherAmt; no tax amount is kept for
            // these groups.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote"
                                            , SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP
                                            , SwilConvert.ToDateTime(dtpFromDate.Value).Date
                                            , SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote"
                                            , SystemClass.General._SIF_IS
                                            , SwilConvert.ToDateTime(dtpFromDate.Value).Date
                                            , SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SFTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote"
                                            , SystemClass.General._SIA_IS + SystemClass.General._SIB_IS
                                            , SwilConvert.ToDateTime(dtpFromDate.Value).Date
                                            , SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote"
                                            , SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SALES_IS_EX
                                            , SwilConvert.ToDateTime(dtpFromDate.Value).Date
                                            , SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SI2Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote"
                                            , SystemClass.General._SIE_IS
                                            , SwilConvert.ToDateTime(dtpFromDate.Value).Date
                                            , SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Invoices and debit notes for the same codes as the credit-note query.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote"
                                            , SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP
                                            , SwilConvert.ToDateTime(dtpFromDate.Value).Date
                                            , SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TaxableTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            // Returns are subtracted from gross sales; for example, 10000.00 in sales and 500.00
            // in credit notes give 9500.00.
            TaxableTurnover = SwilConvert.ToString(SwilConvert.ToDecimal(TaxableTurnover) - SwilConvert.ToDecimal(SRTurnover));

            // SRTurnover is added back here together with every other group, and SMRTurnover and
            // SOtherTurnover contribute zero.
            TurnoverToDeduct = SwilConvert.ToString(SwilConvert.ToDecimal(SRTurnover)
                + SwilConvert.ToDecimal(S0Turnover)
                + SwilConvert.ToDecimal(SMRTurnover)
                + SwilConvert.ToDecimal(SFTurnover)
                + SwilConvert.ToDecimal(SITurnover)
                + SwilConvert.ToDecimal(SI2Turnover)
                + SwilConvert.ToDecimal(SETurnover)
                + SwilConvert.ToDecimal(SOtherTurnover));

            // Because SRTurnover is subtracted in TaxableTurnover and added in TurnoverToDeduct,
            // the two cancel. With 10000.00 sales, 500.00 returns, 200.00 in S0 and 300.00 in SF,
            // the taxable turnover is 9500.00, the deduction is 1000.00 and TotTurnover is
            // 10500.00.
            TotTurnover = SwilConvert.ToString(SwilConvert.ToDecimal(TaxableTurnover) + SwilConvert.ToDecimal(TurnoverToDeduct));
            #endregion
            // Item 2 shows the sum of the S1 to S3 turnovers, not TaxableTurnover, and item 3 sums
            // their tax. The sums are not rounded again, but each part already has at most two
            // decimals.
            GenerateRow(rt1to13, 2, new string[] { "2.", "Taxable Turnover", SwilConvert.ToString(SwilConvert.ToDecimal(S1Turnover) + SwilConvert.ToDecimal(S2Turnover) + SwilConvert.ToDecimal(S3Turnover)), "" });
            GenerateRow(rt1to13, 3, new string[] { "3.", "Tax Payable", SwilConvert.ToString(SwilConvert.ToDecimal(S1Tax) + SwilConvert.ToDecimal(S2Tax) + SwilConvert.ToDecimal(S3Tax)), "" });
        }

        /// <summary>
        /// Lays out every table first, then previews two sets: the return with its instructions,
        /// and the tax-type key table.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();           
            // rtOfficeUse is left out because it already renders inside rtHeader.
            RenderObject[] rptSets = new RenderObject[] { rtVat, rtxtRule, rtHeader, rtxtSp1, rt1to13
                                                , rtChlnDetail, rtSign, rtxtInstructionsHead
                                                , rtInstructions };
            RenderObject[] rptTxSets = new RenderObject[] { rtxtTxHead1, rtTxType };
            ShowPreview(rptSets, rptTxSets);
        }

        /// <summary>
        /// Builds every table of the return from fields set by ViewData. If ViewData has not run,
        /// TotTurnover is still null and the item 1 row fails on ToString.
        /// </summary>
        public void PrintForm()
        {
            #region styles
            rtOfficeUse.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtOfficeUse.Style.GridLines.All = new LineDef(Color.Black);
            // The \r separators put each part of the office-use box on its own line.
            rtOfficeUse.Cells[0, 0].Text = "For office use\rD D    M M    Y Y Y Y\rDate of Receipt_______________________\r\rSignature_____________________\rDestination___________________";
            rtOfficeUse.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Row 0 spans the title across both label columns, and cell [1,2] spans rows 1 to 4 so
            // the office-use box stands beside the branch, name, address and R.C. lines.
            rtHeader.Cells[0, 0].SpanCols = 2;
            rtHeader.Cells[1, 2].SpanRows = 4;
            rtHeader.Cols[0].Width = 1.2;

            // The quarter end comes from dtpToDate alone, as the day, the month name from
            // UIGeneral.cMonth and the year; dtpFromDate plays no part in the heading.
            rtHeader.Cells[0, 0].Text = "\rReturn for the quarter ending on " + SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString() + "-" + UIGeneral.cMonth(SwilConvert.ToDateTime(dtpToDate.Value).Month) + " of the year " + SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();
            rtHeader.Cells[1, 0].Text = "Consolidated / Branch";
            rtHeader.Cells[1, 2].RenderObject = rtOfficeUse;
            rtHeader.Cells[2, 0].Text = "Name of the Dealer:";
            // Company name and address fall back to an empty string when null; the R.C. number in
            // row 4 has no such fallback.
            rtHeader.Cells[2, 1].Text = General.gblstrCompanyName ?? "";
            rtHeader.Cells[3, 0].Text = "Address                  :";
            rtHeader.Cells[3, 1].Text = General.gblstrCompanyAdd ?? "";
            rtHeader.Cells[4, 0].Text = "R.C.No.                  :";
            rtHeader.Cells[4, 1].Text = General.gblstrLIC1;

            rt1to13.Width = 5;
            rt1to13.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt1to13.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            // These spans match the rows generated below. Row 15 lets the challan text run over
            // the amount columns, rows 17 and 20 span all four columns, and rows 18 and 19 pair
            // the place and date labels with a centred signature area.
            rt1to13.Cells[15, 1].SpanCols = 3;
            rt1to13.Cells[17, 0].SpanCols = 4;
            rt1to13.Cells[18, 0].SpanCols = 2;
            rt1to13.Cells[19, 0].SpanCols = 2;
            rt1to13.Cells[18, 2].SpanCols = 2;
            rt1to13.Cells[19, 2].SpanCols = 2;
            rt1to13.Cells[18, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to13.Cells[19, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to13.Cells[20, 0].SpanCols = 4;

            rt1to13.Cols[0].Width = 0.3;
            rt1to13.Cols[2].Width = 1;
            rt1to13.Cols[3].Width = 1.2;

            // Only the section 8(i) column receives figures; the 8(ii) column and items 4 to 13
            // stay blank to be filled by hand.
            GenerateRow(rt1to13, 0, new string[] { "", "", "Goods taxable under section 8(i)", "  Goods taxable\r under section 8(ii)" });
            // TotTurnover is already a string, so ToString returns it unchanged.
            GenerateRow(rt1to13, 1, new string[] { "1.", "Turnover", TotTurnover.ToString(), "" });
            GenerateRow(rt1to13, 2, new string[] { "2.", "Taxable Turnover", SwilConvert.ToString(SwilConvert.ToDecimal(S1Turnover) + SwilConvert.ToDecimal(S2Turnover) + SwilConvert.ToDecimal(S3Turnover)), "" });
            GenerateRow(rt1to13, 3, new string[] { "3.", "Tax Payable", SwilConvert.ToString(SwilConvert.ToDecimal(S1Tax) + SwilConvert.ToDecimal(S2Tax) + SwilConvert.ToDecimal(S3Tax)), "" });
            GenerateRow(rt1to13, 4, new string[] { "4.", "Tax payable under section 13(5)", "", "" });
            GenerateRow(rt1to13, 5, new string[] { "5.", "Taxable purchase price", "", "" });
            GenerateRow(rt1to13, 6, new string[] { "6.", "Purchase tax payable", "", "" });
            GenerateRow(rt1to13, 7, new string[] { "7.", "Total tax payable", "", "" });
            GenerateRow(rt1to13, 8, new string[] { "8.", "Interest payable if any", "", "" });
            GenerateRow(rt1to13, 9, new string[] { "9.", "Input tax rebate", "", "" });
            GenerateRow(rt1to13, 10, new string[] { "", "(i) claimed", "", "" });
            GenerateRow(rt1to13, 11, new string[] { "", "(ii) adjusted", "", "" });
            GenerateRow(rt1to13, 12, new string[] { "", "(iii) claimed as refund", "", "" });
            GenerateRow(rt1to13, 13, new string[] { "10.", "Tax deducted at source u/s 27", "", "" });
            GenerateRow(rt1to13, 14, new string[] { "11.", "Balance payable if any", "", "" });
            GenerateRow(rt1to13, 15, new string[] { "12.", "Payment details: Challan No.............................. date..........................Amount.................", "", "" });
            GenerateRow(rt1to13, 16, new string[] { "13.", "Refund if any", "", "" });
            GenerateRow(rt1to13, 17, new string[] { "The particulars given above are true to the best of my knowledge & belief.\r\r", "", "", "" });
            GenerateRow(rt1to13, 18, new string[] { "Place_________________", "", "_____________________________", "" });
            GenerateRow(rt1to13, 19, new string[] { "Date__________________ ", "", "Signature\r\r", "" });
            // Company name and R.C. number are concatenated directly here, so a null value simply
            // leaves that gap empty in the line.
            GenerateRow(rt1to13, 20, new string[] { "Received quarterly return in form 17 from M/s " + General.gblstrCompanyName + " of _______________________ R.C.No " + General.gblstrLIC1 + " alongwith a challans details below", "", "", "" });

            // Every GenerateRow call passes four values, so a table that needs fewer columns hides
            // the spare ones instead of taking a shorter array.
            rtChlnDetail.Width = 3;
            rtChlnDetail.Cols[3].Visible = false;
            GenerateRow(rtChlnDetail, 0, new string[] { "Challan No.", "Date", "Amount", "" });
            GenerateRow(rtChlnDetail, 1, new string[] { "(1)", "", "", "" });
            GenerateRow(rtChlnDetail, 2, new string[] { "(2)", "", "", "" });
            GenerateRow(rtChlnDetail, 3, new string[] { "(3)", "", "", "" });
            GenerateRow(rtChlnDetail, 4, new string[] { "(4)", "", "", "" });

            // Row 0 puts the official's signature caption in column 2, and row 1 spans three
            // columns to draw a full-width rule under the return.
            rtSign.Width = 6.2;
            rtSign.Cells[1, 0].SpanCols = 3;
            rtSign.Cols[2].Width = 3;
            rtSign.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSign.Cells[0, 2].Text = "\rSignature and full name of the official receiving the return and office seal";
            rtSign.Cells[1, 0].Text = "________________________________________________________________________________________";

            // Same border and grid style as the office-use box, so the instructions print as a
            // ruled table.
            rtInstructions.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtInstructions.Style.GridLines.All = new LineDef(Color.Black);

            rtInstructions.Cols[0].Width = 0.6;
            rtInstructions.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Only the item number and the instruction text are used, so columns 2 and 3 are
            // hidden and row 0 is bolded as the heading.
            rtInstructions.Cols[2].Visible = false;
            rtInstructions.Cols[3].Visible = false;
            rtInstructions.Rows[0].Style.FontBold = true;

            GenerateRow(rtInstructions, 0, new string[] { "Item No.", "Instruction", "", "" });
            GenerateRow(rtInstructions, 1, new string[] { "1.", "Turnover shall be arrived at after deducting from the gross turnover ,sale price of the goods returned within six months of sale.", "", "" });
            GenerateRow(rtInstructions, 2, new string[] { "2.", "The taxable turnover shall be arrived at after deducting from the turnover,-\r(i)   The turnover of goods declared tax free under section 15 of the Act;\r(ii)  The turnover of goods sold,-\r       (a)  outside the state;\r       (b)  in the course of inter-State trade or commerce;\r       (c)  in the course of export out of the territory of India;\r(iii) Turnover of goods which are in the nature of tax paid goods.\r(iv)  Amount arrived at under section 2(w)(2)(ii) and/or 2(w)(3)(iii).\r(v)   Turnover of goods in relation to which deduction is provided under the Act. ", "", "" });
            GenerateRow(rtInstructions, 3, new string[] { "3.", "Tax payable under section 8(i) and /or 8(ii) and/or section 9 of the Act shall be computed on the taxable turnover and/or aggreagate of taxable purchase prices at the rates specified in column(3) and/or column(4) of schedule II. ", "", "" });
            GenerateRow(rtInstructions, 4, new string[] { "4.", "Aggregate of purchase prices would include purchase prices of goods purchased within the State from unregistered dealers and,-\r(i)   sold outside the State;\r(ii)  used or consumed for/in the manufacture for/in the mining of goods specified in schedule II for\r       sale.", "", "" });
            GenerateRow(rtInstructions, 5, new string[] { "5.", "Input tax rebate to be claimed would be input tax rebate availabel under,-\r(i)   Section13(1)(a);\r(ii)  Section 13(1)(b);\r(iii) Section 13(1)(c);and\r(iv)  Section 73\r        and should be claimed in respect of input tax rebate to the credit at the begining of the quarter\r        and that accrued duting the quarter. ", "", "" });

            // The key table spans its title over three columns and the (a) and (b) section rows
            // over description and tax type, then styles those rows bold italic at 13 points.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[5, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cols[3].Visible = false;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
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
            rtTxType.Cells[5, 0].Style.FontBold = true;
            rtTxType.Cells[5, 0].Style.FontSize = 13;
            rtTxType.Cells[5, 0].Style.FontItalic = true;
            rtTxType.Cells[5, 1].Style.FontBold = true;
            rtTxType.Cells[5, 1].Style.FontSize = 13;
            rtTxType.Cells[5, 1].Style.FontItalic = true;

            #endregion

            #region content
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type", "" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "", "" });
            // Column 2 shows the code strings themselves; where two codes are joined with +, they
            // print run together as one string.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, "" });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP, "" });
            GenerateRow(rtTxType, 5, new string[] { "(b)", "Inter State", "", "" });
            GenerateRow(rtTxType, 6, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS, "" });
            GenerateRow(rtTxType, 7, new string[] { "(ii)", "Against Form F", SystemClass.General._SIF_IS, "" });
            GenerateRow(rtTxType, 8, new string[] { "(iii)", "CST Act 3(a)", SystemClass.General._SIA_IS, "" });
            GenerateRow(rtTxType, 9, new string[] { "(iv)", "CST Act 3(b)", SystemClass.General._SIB_IS, "" });
            GenerateRow(rtTxType, 10, new string[] { "(v)", "Against Form  C", SystemClass.General._SIC_IS, "" });
            GenerateRow(rtTxType, 11, new string[] { "(vi)", "Without Form  C", SystemClass.General._SIW_IS, "" });
            GenerateRow(rtTxType, 12, new string[] { "(vii)", "Exempted Goods", SystemClass.General._SALES_IS_EX, "" });
            #endregion
        }
        #endregion

        #region Print
        /// <summary>
        /// Stores tax-type code names in the amount fields instead of amounts, so every + here
        /// joins strings. Rows 2 and 3 therefore show the three rate codes run together rather than
        /// a sum.
        /// </summary>
        public void PrintTaxTypes()
        {
            S1Turnover = SystemClass.General._SALES_V4;
            // Each tax field gets the same code as its turnover field, so item 3 repeats the codes
            // shown in item 2.
            S1Tax = SystemClass.General._SALES_V4;
            S2Turnover = SystemClass.General._SALES_V125;
            S2Tax = SystemClass.General._SALES_V125;
            S3Turnover = SystemClass.General._SALES_V1;
            S3Tax = SystemClass.General._SALES_V1;
            SRTurnover = SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP;
            S0Turnover = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP;
            SFTurnover = SystemClass.General._SIF_IS;
            SITurnover = SystemClass.General._SIA_IS + SystemClass.General._SIB_IS;
            SI2Turnover = SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SALES_IS_EX;
            SETurnover = SystemClass.General._SIE_IS;
            TaxableTurnover = SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP;

            // Unlike ViewData, this join leaves out SRTurnover and includes the literal "0.00"
            // text of SMRTurnover and SOtherTurnover.
            TurnoverToDeduct = S0Turnover + SMRTurnover + SFTurnover + SITurnover + SI2Turnover + SETurnover + SOtherTurnover;

            TotTurnover = TaxableTurnover + TurnoverToDeduct;

            GenerateRow(rt1to13, 2, new string[] { "2.", "Taxable Turnover", S1Turnover + S2Turnover + S3Turnover, "" });
            GenerateRow(rt1to13, 3, new string[] { "3.", "Tax Payable", S1Tax + S2Tax + S3Tax, "" });      
        }
        #endregion
    }
}
