/*
 * Builds a print preview of a VAT return main form for the date range on the form. SetFormLoad
 * creates the two web service proxies and the main render table. ViewData pulls tax, turnover and
 * ITC figures for the range from those services and keeps them as rounded strings in fields.
 * PostViewData calls PrintForm to lay those fields out in the main table and in a table of tax
 * types, then hands both to ShowPreview. ViewData reads the proxies and PrintForm reads its
 * fields, so SetFormLoad must run first and ViewData before PostViewData.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using C1.C1Preview;
using C1.Win.C1Input;
using GeneralClass;
using ZenroLor;
using SpreedSheet;
using wsTrekkerWinServices;

namespace Dravevo.VATForms.UP
{
    public class VATForm24UPMainForm : BaseVATFormNew
    {
        #region Member Variables
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Service proxies stay null until SetFormLoad creates them, so ViewData cannot run before
        /// it.
        /// </summary>
        wsVatForms objwsVatForms;
        wsVATPayment objwsVATPayment;
        DataSet dsGetTaxElements;
        DataSet dsTax;
        DataTable dt;

        /// <summary>
        /// Amounts are held as strings, rounded to two places where ViewData computes them, and are
        /// printed as they stand by PrintForm.
        /// </summary>
        string PurchaseTurnover;
        string SaleTurnover;
        string SITurnover;
        string PITurnover;
        string ItCAmt;
        string TaxPayable;

        /// <summary>
        /// The main form table is created in SetFormLoad and filled row by row in PrintForm.
        /// </summary>
        C1.C1Preview.RenderTable rt1;
        /// <summary>
        /// The tax-types heading and table are created once, with the form, and are reused by every
        /// PrintForm call.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold),
            AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();
        #endregion

        public VATForm24UPMainForm()
        {
            InitializeComponent();
        }

        public VATForm24UPMainForm(object Tag)
        {
            InitializeComponent();
            // InitializeComponent runs first, so the caller's Tag is kept on the form.
            this.Tag = Tag; 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "UP24MainForm";
        }

        /// <summary>
        /// Proxies and the table are created before the base setup runs; the report name then
        /// appends "(UP)" to the form text as it stands after that base call.
        /// </summary>
        public override void SetFormLoad()
        {
            objwsVatForms = new wsVatForms();
            objwsVATPayment = new wsVATPayment();
            rt1 = new RenderTable();

            base.SetFormLoad();
            this.RptName = this.Text + "(UP)";

            dsGetTaxElements = new DataSet();
            dt = new DataTable();
            tsbTaxDetail.TabIndex = 2;
        }

        public override void ViewData()
        {
            string strFilter = "";
            dsGetTaxElements = objwsVatForms.wsGetTaxElements();
            // Both bounds are cut to their date part, so the time of day on the pickers does not
            // change the range sent to the service.
            dsTax = objwsVatForms.wsGetTaxAndTurnover(SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                SwilConvert.ToDateTime(dtpToDate.Value).Date);

            //To Calculate Sales turnover and Tax on Sales in SalesVAT Form
            strFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT +
                            SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM);
            // Sums VoucherAmt and TaxAmount over rows of the first returned table that match the
            // sales tax-type filter, rounding each to two places, e.g. 1234.567 becomes 1234.57.
            SaleTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));
            SITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilter)), 2));

            //To Calculate Purchase Turnover and Tax on Purchase in PurchaseVAT Form
            strFilter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT +
                            SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM);
            // The same sums are taken again with the purchase tax-type filter, replacing
            // strFilter.
            PurchaseTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));
            PITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilter)), 2));
            // Purchase tax minus sales tax, from the already rounded strings, e.g. 500.25 - 800.10
            // gives -299.85; the result itself is not rounded again.
            TaxPayable = SwilConvert.ToString(SwilConvert.ToDecimal(PITurnover) - SwilConvert.ToDecimal(SITurnover));

            // Only the first row of the first table is read, so an empty result table throws here.
            dt = objwsVATPayment.wsGetITCAmt(SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];
            ItCAmt = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxToPay"].ToString()), 2)); 
        }

        public override void PostViewData()
        {
            // The tables must be filled before they are passed to ShowPreview.
            PrintForm();
            RenderText mainheading = new RenderText("FORM -UP24 MAIN FORM", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            // The main heading and form table go as one group, and the tax-types heading and table
            // as a second group.
            ShowPreview(new RenderObject[] { mainheading, rt1 }, new RenderObject[] { rtxtTxHead1, rtTxType });
        }

        public void PrintForm()
        {

            rt1.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt1.Style.GridLines.Vert = new LineDef(Color.Black);
            rt1.Style.GridLines.Horz = new LineDef(Color.Black);
            // Column 1 holds the entries, so right alignment lines up the amounts.
            rt1.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Quarter numbers for the start and end dates bound the list of quarters printed
            // below.
            int FromQtr = UIGeneral.GetQuarters(dtpFromDate.Value);
            int ToQtr = UIGeneral.GetQuarters(dtpToDate.Value);
            string Qtr=" ";
            for (int i = FromQtr; i <= ToQtr; i++)
            {
                Qtr = Qtr + "," + SwilConvert.ToString(i);
            }
            // The loop builds " ,1,2,3" for quarters 1 to 3; cutting the first two characters
            // drops the leading space and comma to leave "1,2,3". If ToQtr is below FromQtr the
            // loop never runs and the quarter is left blank.
            Qtr = Qtr.Length > 2 ? Qtr.Substring(2) : "";

            GenerateRow(rt1, 0, new string[] { "DESCRIPTION", "ENTRIES" }); 
            GenerateRow(rt1, 1, new string[] { "Dealer's Tin", SystemClass.General.gblstrLIC1 });
            // The financial year shows the year of the current period's start and the year of its
            // end, joined by a hyphen.
            GenerateRow(rt1, 2, new string[] { "Financial Year", Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" + Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString()  
            });
            GenerateRow(rt1, 3, new string[] { "Tax Period(1,2,3)", dtpFromDate.Text +"-"+ dtpToDate.Text });
            GenerateRow(rt1, 4, new string[] { "Month(1,2,3..12)", UIGeneral.GetMonths(dtpFromDate.Value,dtpToDate.Value) });
            GenerateRow(rt1, 5, new string[] { "Quarter(1,2,3,4)", Qtr });
            GenerateRow(rt1, 6, new string[] { "11.Installment of compounding scheme,if any", "" });
            GenerateRow(rt1, 7, new string[] { "12.Amount of T.D.S.", "" });
            GenerateRow(rt1, 8, new string[] { "13.Tax Payable[in Rupees]", "" });
            // Rows 9 and 10 take the tax sums from ViewData; several other rows are left blank for
            // manual entry.
            GenerateRow(rt1, 9, new string[] { "i.Tax on purchase", PITurnover });
            GenerateRow(rt1, 10, new string[] { "ii.Tax on Sale", SITurnover });
            GenerateRow(rt1, 11, new string[] { "iii.Installment of compounding scheme,if any", "" });
            GenerateRow(rt1, 12, new string[] { "iv.T.D.S.Amount", "" });
            GenerateRow(rt1, 13, new string[] { "14.Detail of ITC", "" });
            // ITC brought forward is the TaxToPay value that ViewData read from the payment
            // service.
            GenerateRow(rt1, 14, new string[] { "i.ITC brought forward from previous tax Period",ItCAmt });
            GenerateRow(rt1, 15, new string[] { "ii.ITC earned during the tax period", "" });
            GenerateRow(rt1, 16, new string[] { "(a)On purchases made on own account", "" });
            GenerateRow(rt1, 17, new string[] { "(b)On purchases made through purchasing commision age", "" });
            GenerateRow(rt1, 18, new string[] { "(c)Installment of ITC on opening Stock due in the tax", "" });
            GenerateRow(rt1, 19, new string[] { "(d)Installment of ITC on Capital Goods due in the tax", "" });
            GenerateRow(rt1, 20, new string[] { "(e)ITC reversed during the tax period", "" });
            GenerateRow(rt1, 21, new string[] { "(f)Admissible ITC in the tax period(a+b+c+d-e)", "" });
            GenerateRow(rt1, 22, new string[] { "iii.(a)Adjustment of ITC against tax payable", "" });
            GenerateRow(rt1, 23, new string[] { "(b)Adjustment of ITC against CST", "" });
            GenerateRow(rt1, 24, new string[] { "iv.ITC carried forward to the next tax period,if any", "" });
            GenerateRow(rt1, 25, new string[] { "15.Net tax", "" });
            // Both the total and the net tax rows show TaxPayable, because the ITC adjustment row
            // between them is blank.
            GenerateRow(rt1, 26, new string[] { "i.Total tax Payable(Serial no.13)", TaxPayable });
            GenerateRow(rt1, 27, new string[] { "ii.ITC adjustment[14(iii)]", "" });
            GenerateRow(rt1, 28, new string[] { "iii.Net tax", TaxPayable });

            #region "Printing Tax Type headings"

            // This table has three columns: a marker such as "(a)", a label, and the tax-type
            // codes.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 0 spans all three columns as the title; the section rows 1 and 3 span the label
            // and codes columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[1, 1].SpanCols = 2;
            rtTxType.Cells[3, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;
            // The title and both section rows are set left, bold, italic and size 13, overriding
            // the centred first column.
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 0].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontItalic = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontItalic = true;
            rtTxType.Cells[1, 1].Style.FontSize = 13;
            rtTxType.Cells[3, 0].Style.FontBold = true;
            rtTxType.Cells[3, 0].Style.FontItalic = true;
            rtTxType.Cells[3, 0].Style.FontSize = 13;
            rtTxType.Cells[3, 1].Style.FontBold = true;
            rtTxType.Cells[3, 1].Style.FontItalic = true;
            rtTxType.Cells[3, 1].Style.FontSize = 13;

            GenerateRow(rtTxType, 0, new string[3] { "Tax Types for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[3] { "(a)", "For Sales", "" });
            // The codes printed here are joined in the same way as the filter strings in ViewData,
            // so they show which tax types fed the sales totals.
            GenerateRow(rtTxType, 2, new string[3] { "(i)", "Tax on Sales", 
            SystemClass.General._SALES_VAT +
            SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM });
            GenerateRow(rtTxType, 3, new string[3] { "(b)", "Tax Type for Purchase", "" });
            // The purchase codes likewise match the filter that produced the purchase totals.
            GenerateRow(rtTxType, 4, new string[3] { "(i)", " Tax on Purchase", 
            SystemClass.General._PURCH_VAT +
            SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM });
            #endregion
        }
    }
}
