/*
 * Builds the Haryana Form LP-5 print preview, a landscape list of goods brought into the state,
 * from purchase invoice and purchase credit note details fetched from a web service. ViewData adds
 * up each voucher's entry amounts into four tax-rate buckets and writes one numbered row per
 * voucher into rtDetail, then a Total row or a NIL row. PostViewData then calls PrintForm, which
 * resets the shared counters and lays out the headers and fixed tables, and shows two groups of
 * render objects. ViewData must run before PostViewData, because the detail rows and GrossTotal it
 * leaves in the fields are what get printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Preview;
using C1.C1Report;
using System.Management;
using System.Diagnostics;
using GeneralClass;


namespace Dravevo.VATForms.Hariyana
{
    public class VATFormLP5Hariyana : BaseVATFormNew
    {
        #region Class Level Declarations

        /// <summary>
        /// Amounts for the voucher now being read, one per rate bucket; they are set back to zero
        /// each time a voucher's row is written.
        /// </summary>
        decimal OnePerAmt;
        decimal FourPerAmt;
        decimal TwelvePerAmt;
        decimal OtherAmt;

        /// <summary>
        /// Running totals over all vouchers, printed in the Total row under the four rate columns.
        /// </summary>
        decimal TotOnePerAmt;
        decimal TotFourPerAmt;
        decimal TotTwelvePerAmt;
        decimal TotOtherAmt;

        /// <summary>
        /// Sum of every amount added to any bucket, printed in the box beside "Gross total of Col 7
        /// to 10".
        /// </summary>
        decimal GrossTotal;

        /// <summary>
        /// j is the printed serial number, starting at 1; k is the offset of the next data row from
        /// row 3, which follows the two header rows and row 2.
        /// </summary>
        int j;
        int k;

        /// <summary>
        /// Stays true unless at least one fetched row matched a bucket, and then decides between
        /// the Total row and the NIL row.
        /// </summary>
        bool lPrintNil;

        string BillNo;
        string TaxCode;
        string BillDate;
        string PartyName;
        string PartyTin;
        string EntryAmt;
        string TaxAmt;
        string Commodity;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Web service proxy that ViewData uses to fetch bill details as a DataSet.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        //Report Elements

        RenderText rtxtVat = new RenderText("FORM LP - 5",
                                            new Font("Times New Roman", 14, FontStyle.Bold),
                                            AlignHorzEnum.Center);

        RenderText rtxtRule = new RenderText("(See VAT-R1/R6)",
                                            new Font("Times New Roman", 9, FontStyle.Regular),
                                            AlignHorzEnum.Center);

        /// <summary>
        /// Heading text, filled in by PrintForm with the quarter-end date.
        /// </summary>
        RenderText rtxtHead = new RenderText();


        RenderText rtxtNameTin = new RenderText("\rName and TIN of the registered dealer furnishing the list.");


        /// <summary>
        /// Grid for the business name and for the TIN written one character per cell.
        /// </summary>
        RenderTable rtTin = new RenderTable();
        
        /// <summary>
        /// PadRight makes the TIN at least 12 characters, so the TIN row always has at least 12
        /// character cells.
        /// </summary>
        string ComTin = SystemClass.General.gblstrLIC1.PadRight(12);

        RenderText rtxtBlankLine = new RenderText(" ");

        /// <summary>
        /// Main list table: rows 0 and 1 hold headers, and voucher rows start at row 3.
        /// </summary>
        RenderTable rtDetail = new RenderTable();

        RenderText rtxtBlankLine1 = new RenderText(" ");

        /// <summary>
        /// Bill detail rows returned by the service and walked in order by ViewData.
        /// </summary>
        DataTable dtDetail = new DataTable();

        /// <summary>
        /// Outer table holding the gross total label, with rtGrossTotalAmt nested in its second
        /// cell.
        /// </summary>
        RenderTable rtGrossTotal = new RenderTable();
        RenderTable rtGrossTotalAmt = new RenderTable();

        RenderTable rtNote1 = new RenderTable();

        RenderText rtxtDecHead = new RenderText("\rDECLARATION\r\r");

        RenderText rtxtDeclaration = new RenderText("I________________________________(name in CAPITALS), hereby declare that the contents of the above list and table are true and correct and nothing has been concealed therein.\r\r");

        RenderTable rtDecFooter = new RenderTable();
 
        RenderTable rtNote2 = new RenderTable();

        RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r",
                                   new Font("Times New Roman", 14, FontStyle.Bold),
                                   AlignHorzEnum.Center);

        /// <summary>
        /// Tax type legend, shown on its own in the last page group.
        /// </summary>
        RenderTable rtTxType = new RenderTable();

        #endregion

        public VATFormLP5Hariyana()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller's tag object on the form.
        /// </summary>
        public VATFormLP5Hariyana(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #region General Methods

        /// <summary>
        /// Sets landscape layout and narrow margins, and builds the report name by adding
        /// "(Haryana)" to the form caption set in InitializeComponent.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.6;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.4;
            RptName = Text + "(Haryana)";
            tsbTaxDetail.TabIndex = 2;

        }

        /// <summary>
        /// This method will View Record as per User Requirement
        /// </summary>
        public override void ViewData()
        {
            // Deleting every row, headers included, stops a second view from adding rows to the
            // last one; PrintForm writes header rows 0 and 1 again afterwards.
            rtDetail.Rows.Delete(0, rtDetail.Rows.Count);
            j = 1; k = 0;
            OnePerAmt = FourPerAmt = TwelvePerAmt = OtherAmt = TotOnePerAmt = TotFourPerAmt = TotTwelvePerAmt = TotOtherAmt = GrossTotal = 0.00M;
            lPrintNil = true;

            // Adding a day to the to-date and taking its date part gives an end one day past the
            // chosen to-date, so that whole day is covered; the fourth argument joins the four
            // bucket code strings into one filter.
            dtDetail = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote",
                SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,SystemClass.General.gblstrDateFormat,
                                                SystemClass.General._PIE_IS_V1 + SystemClass.General._PIE_IS_V4 + SystemClass.General._PIE_IS_V125 + SystemClass.General._PIE_IS_VOTH
                                                ).Tables[0];
            if (dtDetail.Rows.Count > 0)
            {
                foreach (DataRow dr in dtDetail.Rows)
                {
                    BillNo = dr["RefNo"].ToString();
                    TaxCode = dr["TaxCode"].ToString();
                    BillDate = dr["EntryDate"].ToString();
                    // Commodity is taken only while FirstTime is set, so each voucher row shows
                    // the category of the first of its lines that matched a bucket.
                    if (FirstTime)
                    {
                        Commodity = dr["CatName"].ToString();
                    }
                    // PartyName is passed by ref and filled in by the base class helper from the
                    // current row.
                    GetPartyNameWithAddress(dr, ref PartyName);
                    PartyTin = dr["Tin"].ToString();
                    EntryAmt = dr["VoucherAmt"].ToString();
                    TaxAmt = dr["TaxAmt"].ToString();


                    // The first three characters of TaxCode are looked up inside each bucket's
                    // code string. The four checks are separate, so one amount is added to every
                    // bucket whose string holds that prefix.
                    if (SystemClass.General._PIE_IS_V1.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        OnePerAmt += SwilConvert.ToDecimal(EntryAmt);
                        TotOnePerAmt += SwilConvert.ToDecimal(EntryAmt);
                        GrossTotal += SwilConvert.ToDecimal(EntryAmt);
                        lPrintNil = false;
                        FirstTime = false;
                    }
                    
                    //rate4
                    if (SystemClass.General._PIE_IS_V4.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        FourPerAmt += SwilConvert.ToDecimal(EntryAmt);
                        TotFourPerAmt += SwilConvert.ToDecimal(EntryAmt);
                        GrossTotal += SwilConvert.ToDecimal(EntryAmt);
                        lPrintNil = false;
                        FirstTime = false;
                    }
                    

                    if (SystemClass.General._PIE_IS_V125.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        TwelvePerAmt += SwilConvert.ToDecimal(EntryAmt);
                        TotTwelvePerAmt += SwilConvert.ToDecimal(EntryAmt);
                        GrossTotal += SwilConvert.ToDecimal(EntryAmt);
                        lPrintNil = false;
                        FirstTime = false;

                    }
                    if (SystemClass.General._PIE_IS_VOTH.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        OtherAmt += SwilConvert.ToDecimal(EntryAmt);
                        TotOtherAmt += SwilConvert.ToDecimal(EntryAmt);
                        GrossTotal += SwilConvert.ToDecimal(EntryAmt);
                        lPrintNil = false;
                        FirstTime = false;
                    }
                    // A row is written only once some amount has gathered for the current voucher;
                    // rows that match no bucket add nothing.
                    if (OnePerAmt != 0 || FourPerAmt != 0 || TwelvePerAmt != 0 || OtherAmt != 0)
                    {
                        // If this is not the last row, the voucher key (FKSeriesID + ID +
                        // TranName) is compared with the next row's key. Rows of one voucher must
                        // therefore be next to each other. For keys A, A, B, A's sums are written
                        // at its second row and then reset.
                        if (dr.Table.Rows.IndexOf(dr) != dtDetail.Rows.Count - 1)
                        {
                            if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() != dtDetail.Rows[dr.Table.Rows.IndexOf(dr) + 1]["FKSeriesID"].ToString() + dtDetail.Rows[dr.Table.Rows.IndexOf(dr) + 1]["ID"].ToString() + dtDetail.Rows[dr.Table.Rows.IndexOf(dr) + 1]["TranName"].ToString())
                            {

                                // The row index is k + 3. Quantity (column 6) and Form F number
                                // (column 11) are left blank.
                                GenerateRow(rtDetail, k + 3, new string[] { j + ".", PartyName,
                                                                            PartyTin, BillNo, BillDate,Commodity,"",OnePerAmt.ToString(),FourPerAmt.ToString(),TwelvePerAmt.ToString(),OtherAmt.ToString(),""});
                                j++;
                                k++;
                                OnePerAmt = 0.00M;
                                FourPerAmt = 0.00M;
                                TwelvePerAmt = 0.00M;
                                OtherAmt = 0.00M;
                                // Setting FirstTime again lets the next voucher's first matching
                                // line supply its Commodity.
                                FirstTime = true;
                            }//End If

                        }//End If Row Count
                        else
                        {
                            // On the last row the pending voucher is always written, so the
                            // buckets need no reset before the loop ends.
                            GenerateRow(rtDetail, k + 3, new string[] { j + ".", PartyName,
                                                                         PartyTin, BillNo, BillDate,Commodity,"",OnePerAmt.ToString(),FourPerAmt.ToString(),TwelvePerAmt.ToString(),OtherAmt.ToString(),""});
                            j++;
                            k++;
                        }//End If Row Not Last Count


                    }//End If (OnePerAmt != 0 || FourPerAmt != 0 || TwelvePerAmt != 0 || OtherAmt != 0)


                }//End For


                // The Total row is appended at rtDetail.Rows.Count, right below the last voucher
                // row written.
                if (!(lPrintNil))
                {
                    //Print Total
                    GenerateRow(rtDetail, rtDetail.Rows.Count, new string[] { "", "", "", "", "", "", "Total ──>", TotOnePerAmt.ToString(), TotFourPerAmt.ToString(), TotTwelvePerAmt.ToString(), TotOtherAmt.ToString(), "" });
                }
                else
                {
                    // There were rows, but none matched a bucket, so the list prints NIL.
                    PrintNil();
                }
            }

            else
            {
                // The service returned no rows for the period.
                PrintNil();
            }


        }

        /// <summary>
        /// This method will Display Report on Preview
        /// </summary>
        public override void PostViewData()
        {
            // PrintForm resets counters and totals and rebuilds the headers. It runs after
            // ViewData, so the gross total ViewData gathered is kept and written back afterwards.
            decimal ViewedGrossTotal = GrossTotal;
            PrintForm();
            GrossTotal = ViewedGrossTotal;
            rtGrossTotalAmt.Cells[0, 0].Text = GrossTotal.ToString();
            // Page1 holds the form body in printed order; the tax type legend goes in the last
            // page group given to ShowPreview.
            RenderObject[] Page1 = { rtxtVat, rtxtHead,
                                     rtxtNameTin,rtTin, rtxtBlankLine, rtDetail,
                                     rtxtBlankLine1,rtGrossTotal,rtNote1,rtxtDecHead,rtxtDeclaration,rtDecFooter,rtNote2};
            RenderObject[] LastPage = { rtxtTaxHead, rtTxType };

            ShowPreview(Page1, LastPage);
        }

        #endregion

        #region Report Methods

        /// <summary>
        /// Resets the serial, offset, bucket and total fields, then builds every fixed part of the
        /// form. Detail rows already in rtDetail stay, and only header rows 0 and 1 are written
        /// again.
        /// </summary>
        public void PrintForm()
        {

            j = 1; k = 0;
            OnePerAmt = FourPerAmt = TwelvePerAmt = OtherAmt = TotOnePerAmt = TotFourPerAmt = TotTwelvePerAmt = TotOtherAmt = GrossTotal = 0.00M;
            lPrintNil = true;

            //Form Head with Register Period
            rtxtHead.Text = "List of goods imported into the State for the quarter ended " + SwilConvert.ToDateTime(dtpToDate.Value).Day + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Month + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Year + "(D D - M M - Y Y)";
            rtxtHead.Style.FontBold = true;
            rtxtHead.Style.FontSize = 12;
            rtxtHead.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtxtNameTin.Style.FontBold = true;

            rtTin.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTin.Style.GridLines.All = new LineDef(Color.Black);
            rtTin.Cols[0].Width = 0.4;
            // With integer division a 12-character TIN gives max(7, 7) = 7 columns for the label,
            // and the company name starts at column 7 and spans max(14, 14) = 14 columns. A
            // 16-character TIN gives 9 and 16.
            rtTin.Cells[0,0].SpanCols = System.Math.Max(ComTin.Length/2 + 1, 7);
            rtTin.Cells[0,0].Text = "Name and style of the business";
            rtTin.Cells[0,System.Math.Max(ComTin.Length/2 + 1, 7)].SpanCols = System.Math.Max(ComTin.Length/2 + 8, 14);
            rtTin.Cells[0,System.Math.Max(ComTin.Length/2 + 1, 7)].Text = SystemClass.General.gblstrCompanyName;

            rtTin.Cells[1,0].Text = "TIN";
            int i;
            // Each TIN character gets its own cell from column 1, since column 0 holds the "TIN"
            // label.
            for (i = 1; i<=ComTin.Length; i++)
            {
                rtTin.Cells[1, i].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtTin.Cells[1, i].Text = ComTin.Substring(i - 1, 1);
            }
            // After the loop, i equals ComTin.Length + 1, with ComTin at least 12 because of PadRight, so
            // the activity code label sits just past the last TIN digit, followed by eight blank
            // boxes.
            rtTin.Cols[i].Width = 1.5;
            // The label sits in the cell right after the last TIN character; the eight cells after
            // it are written as spaces so their boxes are drawn.
            rtTin.Cells[1,i].Text = "Economic Activity Code";
            rtTin.Cells[1,++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";

            rtDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtDetail.Style.GridLines.All = new LineDef(Color.Black);
            rtDetail.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Column 1, the consignor name and address, has no width here and takes the remaining
            // space.
            rtDetail.Cols[0].Width = 0.3;//sr
            rtDetail.Cols[2].Width = 0.9;
            rtDetail.Cols[3].Width = 0.9;
            rtDetail.Cols[4].Width = 0.65;
            rtDetail.Cols[5].Width = 0.9;
            rtDetail.Cols[6].Width = 0.7;
            rtDetail.Cols[7].Width = 0.9;
            rtDetail.Cols[8].Width = 0.9;
            rtDetail.Cols[9].Width = 0.9;
            rtDetail.Cols[10].Width = 0.9;
            rtDetail.Cols[11].Width = 0.65;


            // The break-up heading spans the four rate columns 7 to 10. The other heading cells
            // span two rows, so row 1 holds text only under the break-up.
            rtDetail.Cells[0, 7].SpanCols = 4;
            rtDetail.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtDetail.Cells[0, 0].SpanRows = 2;
            rtDetail.Cells[0, 1].SpanRows = 2;
            rtDetail.Cells[0, 2].SpanRows = 2;
            rtDetail.Cells[0, 3].SpanRows = 2;
            rtDetail.Cells[0, 4].SpanRows = 2;
            rtDetail.Cells[0, 5].SpanRows = 2;
            rtDetail.Cells[0, 6].SpanRows = 2;
            rtDetail.Cells[0, 11].SpanRows = 2;

            rtDetail.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Row 3 is the first voucher row and also the row PrintNil writes to.
            rtDetail.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtDetail.Cells[3, 11].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Header rows 0 and 1; the empty strings in row 0 are covered by the span of column 7.
            GenerateRow(rtDetail, 0, new string[] { "Sr. No.", "Name and address of the consignor", "TIN", "Delivery Note No.", "Date", "Description of goods", "Quantity", "Break-up of the Value of goods leviable to tax at different rates in the State of Haryana", "", "", "","No. of declaration in Form 'F' issued" });
            GenerateRow(rtDetail, 1, new string[] { "", "", "", "", "", "", "", "@1%", "@4%", "@12.5%", "Other","" });


            rtGrossTotalAmt.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtGrossTotalAmt.Style.GridLines.All = new LineDef(Color.Black);
            rtGrossTotalAmt.Width = 1;
            rtGrossTotalAmt.Style.FlowAlign = FlowAlignEnum.CenterCenter;
            // GrossTotal was just reset to zero, so PostViewData writes the value from ViewData
            // back into this cell afterwards.
            rtGrossTotalAmt.Cells[0, 0].Text = GrossTotal.ToString();

            rtGrossTotal.Style.TextAlignHorz = AlignHorzEnum.Right;
            rtGrossTotal.Width = 3;
            rtGrossTotal.Cols[0].Width = 2;
            rtGrossTotal.Cells[0, 0].Style.FontBold = true;

            rtGrossTotal.Style.FlowAlign = FlowAlignEnum.CenterCenter;

            rtGrossTotal.Cells[0, 0].Text = "Gross total of Col 7 to 10";
            // Putting the amount table in a cell keeps the bordered amount box on the same line as
            // its label.
            rtGrossTotal.Cells[0, 1].RenderObject = rtGrossTotalAmt;

            rtNote1.Cols[0].Width = 0.4;
            rtNote1.Cells[0, 0].Style.FontBold = true;
            rtNote1.Cells[0, 0].Text = "Note : ";
            rtNote1.Cells[0, 1].Text = "Gross total of columns 7 to 10 must tally with figure in 3A(5)(c) of the return ";

            rtxtDecHead.Style.FontBold = true;

            rtDecFooter.Cells[0, 0].Text = "Place :";
            rtDecFooter.Cells[0, 1].Text = "Full signature of the authorised signatory";
            rtDecFooter.Cells[1, 0].Text = "Date";
            rtDecFooter.Cells[1, 1].Text = "Name";
            rtDecFooter.Cells[2, 1].Text = "Status" + "\r\r";

            // Two narrow columns for the "Note:-" label and the item number leave the rest of the
            // width for the note text.
            rtNote2.Cols[0].Width = 0.5;
            rtNote2.Cols[1].Width = 0.5;
            rtNote2.Cells[0, 0].Style.FontBold = true;
            GenerateRow(rtNote2, 0, new string[] { "Note:-", "1.", "An authorised person alone shall sign each page of the list. A list signed by any person not authorised or an unsigned list shall be treated as no list." });
            GenerateRow(rtNote2, 1, new string[] { "", "2.", "Where a list runsinto more than one page, each page will show both page totals and progressive totals." });




            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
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

            // Row 0 spans three columns as a title, and row 2's description spans two.
            GenerateRow(rtTxType, 0, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Inter State", "" });
            // The tax type cell lists all four bucket code strings joined together, the same value
            // ViewData uses as its filter.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Against Form E(Export Sales(a))",SystemClass.General._PIE_IS_V1 + SystemClass.General._PIE_IS_V4 + SystemClass.General._PIE_IS_V125+ SystemClass.General._PIE_IS_VOTH });
        }

        public void PrintNil()
        {
            GenerateRow(rtDetail, 3, new string[] {"N","","","","","","I","","","","","L"});
            rtDetail.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[3, 11].Style.TextAlignHorz = AlignHorzEnum.Center;

        }

        /// <summary>
        /// Writes the four bucket code strings into row 2, the row between the headers and the
        /// first voucher row, under the matching rate columns.
        /// </summary>
        public void PrintTaxTypes()
        {
            GenerateRow(rtDetail, 2, new string[] { "", "", "","","","","",
                                                                 SystemClass.General._PIE_IS_V1,
                                                                 SystemClass.General._PIE_IS_V4,
                                                                 SystemClass.General._PIE_IS_V125,
                                                                 SystemClass.General._PIE_IS_VOTH,
                                                                  "" });

        }
        #endregion

        #region Generated Code
        /// <summary>
        /// Disposes the designer components container, if one exists, before the base class cleans
        /// up.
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
        /// Sets a fixed client size and the caption "VAT Form LP - 5", which SetFormLoad uses to
        /// build RptName.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormLP5Hariyana";
            this.Text = "VAT Form LP - 5";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
