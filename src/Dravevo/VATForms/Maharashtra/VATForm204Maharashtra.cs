/*
 * Builds the printable Maharashtra Form 204 return-cum-chalan for a composition retailer, plus a
 * second page listing the tax-type codes used. The base form drives the flow: ViewData fetches the
 * composition sales turnover from the web service into SalesComTurnover, and PostViewData then
 * calls PrintForm and hands the finished render objects to ShowPreview. PrintForm fills the
 * field-level RenderTables from the form's date pickers and the company details in
 * SystemClass.General, so it must run after ViewData. Each table is a field created once with the
 * form and filled in place.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using Dravevo.VATForms;
using C1.C1Preview;
using GeneralClass;
namespace Dravevo.VATForms.Maharashtra
{
    public class VATForm204Maharashtra : BaseVATFormNew
    {
        #region Inicialization
        /// <summary>
        /// Gross composition sales turnover, already rounded and turned into text by ViewData, and
        /// printed as the amount in row 5) of rt5to11.
        /// </summary>
        string SalesComTurnover;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Web service client that ViewData uses to fetch tax-type-wise turnover.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        RenderTable rtRetailer = new RenderTable();
        /// <summary>
        /// Single-space texts like this one act as vertical spacers between the blocks in the order
        /// PostViewData lists them.
        /// </summary>
        RenderText rtxtSp1 = new RenderText(" ");
        RenderTable rtComDealer = new RenderTable();
        RenderText rtxtVat1 = new RenderText("FORM 204", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtVat2 = new RenderText("Return-cum-chalan in respect of lumpsum amount by way of composition in lieu of Tax in case of a retailer under the Maharashtra Value Added Tax Act,2002 ", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("(See Rule 17 and rule 45 under The Maharashtra Value Added Tax Rules, 2003)\r[For Tax payment through Treasury / Bank.]\r\r", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtSp2 = new RenderText(" ");
        RenderTable rt1 = new RenderTable();
        RenderText rtxtSp3 = new RenderText(" ");
        RenderTable rt2 = new RenderTable();
        RenderText rtxtSp4 = new RenderText(" ");
        /// <summary>
        /// Outer table that lays rt1 and rt2 side by side through DetailLine; rt1 and rt2 are
        /// printed only inside it, so neither is listed on its own in PostViewData.
        /// </summary>
        RenderTable rt12 = new RenderTable();
        RenderTable rt3 = new RenderTable();
        RenderText rtxtSp5 = new RenderText(" ");
        RenderTable rt4 = new RenderTable();
        RenderText rtxtSp6 = new RenderText(" ");
        /// <summary>
        /// Holds items 5) to 11) of the return; only item 5) gets a computed amount, and the other
        /// amount cells are printed blank.
        /// </summary>
        RenderTable rt5to11 = new RenderTable();
        RenderText rtxtSp7 = new RenderText(" ");
        RenderText rtxtStatement = new RenderText("The statement contained in this return are true to the best of my knowledge and belief.\r\r");
        RenderText rtxtDate = new RenderText("Date    :........................                                                               Signature            :...........................................");
        RenderText rtxtPlace = new RenderText("Place  :........................                                                                Destination         :...........................................");
        RenderText rtxtTreasury = new RenderText("\rFor Treasury use only\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRecd = new RenderText("Received Rs                                In words      ");
        RenderText rtxtEntryDate = new RenderText("Date of Entry                              Chalan No                      Treasury Accountant/ Treasury Officer / Agent / Manager.\r\r");
        /// <summary>
        /// Two identical chalan copies side by side: columns 0 to 3 form Part-II and columns 4 to 7
        /// form Part-III, 15 rows in all.
        /// </summary>
        RenderTable rtParIIPartIII = new RenderTable();
        DataTable dtSalesComTurnover = new DataTable();
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();
        /// <summary>
        /// Designer constructor; the layout comes only from InitializeComponent.
        /// </summary>
        public VATForm204Maharashtra()
        {            
            InitializeComponent();
           
        }
        /// <summary>
        /// Stores the caller's Tag on the form after the normal designer setup.
        /// </summary>
        public VATForm204Maharashtra(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// Report name is built from the caption set in InitializeComponent, giving "VAT Form -
        /// 204(Maharashtra)".
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            RptName = this.Text + "(Maharashtra)";
            tsbTaxDetail.TabIndex = 2;
        }
        #endregion
        #region Abstract methods
        /// <summary>
        /// The end date passed is midnight of the day after the To date, so sales made on the To
        /// date itself fall before that bound. For example, a To date of 31 March gives 1 April
        /// 00:00. The service is queried only for the composition sales tax type in
        /// SystemClass.General._SALES_COM.
        /// </summary>
        public override void ViewData()
        {
            dtSalesComTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Reads VoucherAmt from the first row only, so the result needs at least one row.
            // Math.Round with two places uses banker's rounding: 1234.565 gives 1234.56, while
            // 1234.567 gives 1234.57.
            SalesComTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dtSalesComTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

        }
        /// <summary>
        /// PrintForm runs first because it writes the cells of every table listed below.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            // The order of this array sets the order on the page. rtxtEntryDate carries a page
            // break, so rtParIIPartIII starts a new page.
            var arr = new RenderObject[] { rtRetailer, rtxtSp1, rtComDealer, rtxtVat1, rtxtVat2, rtxtRule, rtxtSp2, rt12, rtxtSp3, rtxtSp4, rt3, rtxtSp5, rt4, rtxtSp6, rt5to11, rtxtSp7, rtxtStatement, rtxtDate, rtxtPlace, rtxtTreasury, rtxtRecd, rtxtEntryDate, rtParIIPartIII };
            // Second group handed to ShowPreview: the tax-types heading and its table.
            var arr1 = new RenderObject[] { rtxtTxHead1, rtTxType };
            ShowPreview(arr, arr1);
        }
        #endregion

        #region Print data
        /// <summary>
        /// Fills and styles every table. It reads SalesComTurnover, so ViewData must have run
        /// first.
        /// </summary>
        public void PrintForm()
        {
            // Forces the Part-II/Part-III chalan table onto its own page after the treasury entry
            // line.
            rtxtEntryDate.BreakAfter = BreakEnum.Page;
            //To get Company Address
            string gblstrCompanyAdd1 = "";
            string gblstrCompanyAdd;
            // Builds the dealer address for item 4) from three parts: the company address, the
            // station and the pincode. Parts that are empty are left out, and a pincode of "" or
            // "0" counts as empty. The address and station are joined by ", ", and the pincode
            // follows after "-". For example, address X, station Y and pincode Z give "X, Y-Z".
            // Station Y with pincode "0" and no address gives "Y", and all three empty give a
            // single space.
            if ((SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0")))
            {
                gblstrCompanyAdd1 = SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                gblstrCompanyAdd1 = SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                gblstrCompanyAdd1 = SystemClass.General.gblstrCompanyAdd;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                gblstrCompanyAdd1 = SystemClass.General.gblstrCompanyAdd + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                gblstrCompanyAdd1 = " ";
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                gblstrCompanyAdd1 = SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                gblstrCompanyAdd1 = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                gblstrCompanyAdd1 = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }
            // Only item 4) uses this composed address; the chalan copies in rtParIIPartIII print
            // the raw company address instead.
            gblstrCompanyAdd = gblstrCompanyAdd1;

            // Each table gets a thin outer border and black grid lines, and this same pattern
            // repeats for every table below.
            rtRetailer.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rtRetailer.Style.GridLines.All = new LineDef(Color.Black);
            rtRetailer.Width = 1;
            rtRetailer.Cols[0].Width = 1;
            rtRetailer.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Far flow alignment pushes the small "RETAILER" box to the far side of the page.
            rtRetailer.Style.FlowAlign = FlowAlignEnum.Far;
            rtRetailer.Cells[0, 0].Text = "RETAILER";

            rtComDealer.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rtComDealer.Style.GridLines.All = new LineDef(Color.Black);
            rtComDealer.Width = 2;
            rtComDealer.Cols[0].Width = 2;
            rtComDealer.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtComDealer.Style.FlowAlign = FlowAlignEnum.Far;
            rtComDealer.Cells[0, 0].Text = "COMPOSITION DEALER";

            rt1.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rt1.Style.GridLines.All = new LineDef(Color.Black);
            rt1.Width = 2.5;
            rt1.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1.Cols[0].Width = 0.6;
            // Row 0 holds the item number and caption, and row 1 holds the value, which here is
            // the licence number in gblstrLIC1.
            rt1.Cells[0, 0].Text = "1)";
            rt1.Cells[0, 1].Text = "M.V.A.T.R.C.No. including a final identifier character";
            rt1.Cells[1, 0].Text = " ";
            rt1.Cells[1, 1].Text = SystemClass.General.gblstrLIC1;

            rt2.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rt2.Style.GridLines.All = new LineDef(Color.Black);
            rt2.Width = 2.5;
            rt2.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt2.Cols[0].Width = 0.6;
            rt2.Cells[0, 0].Text = "2)";
            rt2.Cells[0, 1].Text = "C.S.T.R.C.No.";
            rt2.Cells[1, 0].Text = " ";
            // The C.S.T. number cell is printed blank for the dealer to fill in by hand.
            rt2.Cells[1, 1].Text = " ";
            // Middle column of the outer table is a narrow gap between the two boxes; DetailLine
            // fills it with a space.
            rt12.Cols[1].Width = 0.5;
            DetailLine(rt12, 0, rt1, " ", rt2);

            rt3.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rt3.Style.GridLines.All = new LineDef(Color.Black);
            // Six columns: item number, caption, "From" label, from-date, "To" label and to-date.
            // The three narrow columns hold the short labels.
            rt3.Cols[0].Width = 0.6;
            rt3.Cols[2].Width = 0.6;
            rt3.Cols[4].Width = 0.6;
            rt3.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cells[0, 0].Text = "3)";
            rt3.Cells[0, 1].Text = "Period covered by return";
            rt3.Cells[0, 2].Text = "From";
            // Dates are printed as the pickers display them, not as the DateTime values used in
            // ViewData.
            rt3.Cells[0, 3].Text = dtpFromDate.Text;
            rt3.Cells[0, 4].Text = "To";
            rt3.Cells[0, 5].Text = dtpToDate.Text;

            rt4.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rt4.Style.GridLines.All = new LineDef(Color.Black);
            rt4.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4.Cols[0].Width = 0.6;
            rt4.Cols[1].Width = 2.08;
            rt4.Cells[0, 0].Text = "4)";
            rt4.Cells[0, 1].Text = "Name and address of the dealer";
            // Company name and composed address share one cell, split by a carriage return.
            rt4.Cells[0, 2].Text = SystemClass.General.gblstrCompanyName + "\r" + gblstrCompanyAdd;

            rt5to11.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rt5to11.Style.GridLines.All = new LineDef(Color.Black);
            rt5to11.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt5to11.Cols[0].Width = 0.4;
            // Amount column is narrow and right-aligned so the figures line up.
            rt5to11.Cols[2].Width = 0.9;
            rt5to11.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt5to11, 0, new string[] { "", "Particulars", "Amount" });
            // Row 5) is the only row that carries a computed value; rows 6) to 11) keep empty
            // amount cells.
            GenerateRow(rt5to11, 1, new string[] { "5)", "Gross turnover of sales during the period", SalesComTurnover });
            GenerateRow(rt5to11, 2, new string[] { "6)", "Deduct:Turnover of purchase as determined in accordance with the notification issued under sub-section (1) of section 41 of the Act effected from Registered Dealers during the period", "" });
            GenerateRow(rt5to11, 3, new string[] { "7)", "Turnover liable for tax(6-7)", "" });
            GenerateRow(rt5to11, 4, new string[] { "8)", "Sales tax payable by the retailer @", "" });
            GenerateRow(rt5to11, 5, new string[] { "9)", "Tax Payable", "" });
            GenerateRow(rt5to11, 6, new string[] { "10)", "Less amount already paid, if any ", "" });
            GenerateRow(rt5to11, 7, new string[] { "11)", "Amount paid along with this Return-cum-chalan", "" });

            rtParIIPartIII.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rtParIIPartIII.Style.GridLines.All = new LineDef(Color.Black);
            // Header rows 0 and 14 are centred in each half, and the rest keep the default
            // alignment.
            rtParIIPartIII.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;//0,0
            rtParIIPartIII.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;//0,4
            rtParIIPartIII.Cells[14, 2].Style.TextAlignHorz = AlignHorzEnum.Center;//14,2
            rtParIIPartIII.Cells[14, 6].Style.TextAlignHorz = AlignHorzEnum.Center;//14,6
            // Row 0 spans four columns per half, so each copy's header covers its whole side; row
            // 9 does the same further down.
            rtParIIPartIII.Cells[0, 0].SpanCols = 4;
            rtParIIPartIII.Cells[0, 4].SpanCols = 4;
            // Rows 1 to 7 and 10 to 14 split each half into a label spanning two columns and a
            // value spanning two columns. Row 8 has no spans, so Place and Date each sit in single
            // columns.
            rtParIIPartIII.Cells[1, 0].SpanCols = 2;
            rtParIIPartIII.Cells[1, 2].SpanCols = 2;
            rtParIIPartIII.Cells[1, 4].SpanCols = 2;
            rtParIIPartIII.Cells[1, 6].SpanCols = 2;
            rtParIIPartIII.Cells[2, 0].SpanCols = 2;
            rtParIIPartIII.Cells[2, 2].SpanCols = 2;
            rtParIIPartIII.Cells[2, 4].SpanCols = 2;
            rtParIIPartIII.Cells[2, 6].SpanCols = 2;
            rtParIIPartIII.Cells[3, 0].SpanCols = 2;
            rtParIIPartIII.Cells[3, 2].SpanCols = 2;
            rtParIIPartIII.Cells[3, 4].SpanCols = 2;
            rtParIIPartIII.Cells[3, 6].SpanCols = 2;
            rtParIIPartIII.Cells[4, 0].SpanCols = 2;
            rtParIIPartIII.Cells[4, 2].SpanCols = 2;
            rtParIIPartIII.Cells[4, 4].SpanCols = 2;
            rtParIIPartIII.Cells[4, 6].SpanCols = 2;
            rtParIIPartIII.Cells[5, 0].SpanCols = 2;
            rtParIIPartIII.Cells[5, 2].SpanCols = 2;
            rtParIIPartIII.Cells[5, 4].SpanCols = 2;
            rtParIIPartIII.Cells[5, 6].SpanCols = 2;
            rtParIIPartIII.Cells[6, 0].SpanCols = 2;
            rtParIIPartIII.Cells[6, 2].SpanCols = 2;
            rtParIIPartIII.Cells[6, 4].SpanCols = 2;
            rtParIIPartIII.Cells[6, 6].SpanCols = 2;
            rtParIIPartIII.Cells[7, 0].SpanCols = 2;
            rtParIIPartIII.Cells[7, 2].SpanCols = 2;
            rtParIIPartIII.Cells[7, 4].SpanCols = 2;
            rtParIIPartIII.Cells[7, 6].SpanCols = 2;
            rtParIIPartIII.Cells[9, 0].SpanCols = 4;
            rtParIIPartIII.Cells[9, 4].SpanCols = 4;
            rtParIIPartIII.Cells[10, 0].SpanCols = 2;
            rtParIIPartIII.Cells[10, 2].SpanCols = 2;
            rtParIIPartIII.Cells[10, 4].SpanCols = 2;
            rtParIIPartIII.Cells[10, 6].SpanCols = 2;
            rtParIIPartIII.Cells[11, 0].SpanCols = 2;
            rtParIIPartIII.Cells[11, 2].SpanCols = 2;
            rtParIIPartIII.Cells[11, 4].SpanCols = 2;
            rtParIIPartIII.Cells[11, 6].SpanCols = 2;
            rtParIIPartIII.Cells[12, 0].SpanCols = 2;
            rtParIIPartIII.Cells[12, 2].SpanCols = 2;
            rtParIIPartIII.Cells[12, 4].SpanCols = 2;
            rtParIIPartIII.Cells[12, 6].SpanCols = 2;
            rtParIIPartIII.Cells[13, 0].SpanCols = 2;
            rtParIIPartIII.Cells[13, 2].SpanCols = 2;
            rtParIIPartIII.Cells[13, 4].SpanCols = 2;
            rtParIIPartIII.Cells[13, 6].SpanCols = 2;
            rtParIIPartIII.Cells[14, 0].SpanCols = 2;
            rtParIIPartIII.Cells[14, 2].SpanCols = 2;
            rtParIIPartIII.Cells[14, 4].SpanCols = 2;
            rtParIIPartIII.Cells[14, 6].SpanCols = 2;
            // GenerateRow fills all eight columns. Texts go only into the first column of each
            // span, and the covered columns get empty strings to keep the positions aligned.
            GenerateRow(rtParIIPartIII, 0, new string[] { "Part-II/                                                              Form 204\rChalan for Treasury\rReturn-cum-chaln of tax payable by a dealer under M.V.A.T.Act 2002\r(See Rule 17 and Rule 45 under the Maharashtra Value Added Tax Rules,2005)", "", "", "", "Part-III/                                                             Form 204\rChalan for Tax Payers\rReturn-cum-chaln of tax payable by a dealer under M.V.A.T.Act 2002\r(See Rule 17 and Rule 45 under the Maharashtra Value Added Tax Rules,2005)", "", "", "" });
            // Uses gblstrCompanyAdd directly, without the station or pincode that item 4) adds.
            GenerateRow(rtParIIPartIII, 1, new string[] { "Name and address of the dealer", "", SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd, "", "Name and address of the dealer", "", SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd, "" });
            GenerateRow(rtParIIPartIII, 2, new string[] { "M.V.A.T.R.C. No. including a final identifier character ", "", SystemClass.General.gblstrLIC1, "", "M.V.A.T.R.C. No. including a final identifier character", "", SystemClass.General.gblstrLIC1, "" });
            GenerateRow(rtParIIPartIII, 3, new string[] { "C.S.T.R.C. No.", "", "", "", "C.S.T.R.C. No. ", "", "", "" });
            // Both copies show the same period, built from the pickers' display text.
            GenerateRow(rtParIIPartIII, 4, new string[] { "Period covered by the return", "", "From:   " + dtpFromDate.Text + "\rTo:       " + dtpToDate.Text + "", "", "Period covered by the return", "", "From:   " + dtpFromDate.Text + "\rTo:       " + dtpToDate.Text, "" });
            // Rows 5 to 14 hold treasury and depositor fields that are left blank for manual
            // entry.
            GenerateRow(rtParIIPartIII, 5, new string[] { "0040-Sales Tax Receipts under the MVAT Act,2002 Tax Collection", "", "", "", "0040-Sales Tax Receipts under the MVAT Act,2002 Tax Collection", "", "", "" });
            GenerateRow(rtParIIPartIII, 6, new string[] { "Tax  Rs.", "", "", "", "Tax  Rs.", "", "", "" });
            GenerateRow(rtParIIPartIII, 7, new string[] { "Signature of Depositor", "", "", "", "Signature of Depositor", "", "", "" });
            GenerateRow(rtParIIPartIII, 8, new string[] { "Place", "", "Date", "", "Place", "", "Date", "" });
            GenerateRow(rtParIIPartIII, 9, new string[] { "For Treasury use only/", "", "", "", "For Treasury use only/", "", "", "" });
            GenerateRow(rtParIIPartIII, 10, new string[] { "Received Rs.(In words)", "", "", "", "Received Rs.(In words)", "", "", "" });
            GenerateRow(rtParIIPartIII, 11, new string[] { "Received Rs.(In Figures)", "", "", "", "Received Rs.(In Figures)", "", "", "" });
            GenerateRow(rtParIIPartIII, 12, new string[] { "Date of entry", "", "", "", "Date of entry", "", "", "" });
            GenerateRow(rtParIIPartIII, 13, new string[] { "Chalan No", "", "", "", "Chalan No", "", "", "" });
            GenerateRow(rtParIIPartIII, 14, new string[] { "for Stamp\r(Treasury/Bank)", "", "Treasury\rAccountant/Treasury\rOfficer/Agent or Manager", "", "for Stamp\r(Treasury/Bank)", "", "Treasury\rAccountant/Treasury\rOfficer/Agent or Manager", "" });

            rtTxType.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 0 is a title spanning all three columns, and row 2's description spans columns 1
            // and 2 as a sub-heading.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.0;
            // Title and sub-heading cells are left-aligned, overriding the centring that column 0
            // applies to the rest.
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
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // Tax Type cell joins two codes with no separator: the exempt/VAT sales code followed
            // by the composition sales code.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Under Composition Scheme", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_COM });

        }
        #endregion
        #region PrintTaxTypes
        /// <summary>
        /// Function to Print tax types in prescribed format
        /// </summary>
        public void PrintTaxTypes()
        {
            // Replaces the turnover text with the composition tax-type code. If this ran between
            // ViewData and PrintForm, row 5) would show that code instead of the amount.
            SalesComTurnover = SystemClass.General._SALES_COM;
        }
        #endregion

        #region "DetailLine"
        /// <summary>
        /// Puts table a in column 0 and table c in column 2 of row Sno of rt, with text b in the
        /// spacer column between them. Nested tables are placed through RenderObject, so they lay
        /// out inside the outer cell.
        /// </summary>
        public void DetailLine(RenderTable rt, int Sno, RenderTable a, string b, RenderTable c)
        {
            rt.Cells[Sno, 0].RenderObject = a;
            rt.Cells[Sno, 1].Text = b;
            rt.Cells[Sno, 2].RenderObject = c;

        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container when it exists, then leaves the rest of the cleanup to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region form controls
        /// <summary>
        /// Designer setup; the caption set here becomes the base of RptName in SetFormLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm204Maharashtra";
            this.Text = "VAT Form - 204";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



    }
}
