/*
 * Builds a printable VAT Form 19 purchase list for the selected date range and location, and shows
 * it in a print preview. ViewData pulls two bill tables from the web service: purchase invoices
 * and credit notes into dtData, and purchase debit notes into dtReturnData. PreViewData formats
 * the period strings that PrintForm prints in the header. PostViewData calls PrintForm, which
 * builds the header table, the detail table and the signature block, and passes them with a
 * tax-type legend to ShowPreview. AdddataTotable merges consecutive rows of one voucher into a
 * single line and sums them into a grand total, with debit-note amounts entering as negatives. The
 * fields therefore have to be filled by PreViewData and ViewData before PostViewData runs, or the
 * report prints empty dates and no detail rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1FlexGrid;
using C1.C1Preview;
using C1.Win.C1Ribbon;
using ZenroLor;
using Dravevo.Utilities;
using SwilConvert = GeneralClass.SwilConvert;

//Add Namespace of Web Services
using wsTrekkerWinServices;

namespace Dravevo.VATForms.CH
{
    /// <summary>
    /// Only the data fetch and the report layout are defined here; the preview plumbing, the filter
    /// controls and GenerateRow/ShowPreview come from BaseVATFormNew.
    /// </summary>
    public class VatForm19_CH_ : BaseVATFormNew
    {
        /// <summary>
        /// Container created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only on an explicit dispose (disposing true), then lets the base
        /// form release its own resources.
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
        /// Designer-style setup; the title set here is a placeholder that SetFormLoad replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "VatForm19_CH_";
        }

        //Web Service References
        wsVatForms objwsVatForms = new wsVatForms();
        /// <summary>
        /// Replaced on each ViewData; starting as an empty table means AdddataTotable adds no
        /// voucher lines if no data was fetched.
        /// </summary>
        DataTable dtData = new DataTable();
        /// <summary>
        /// Debit-note rows, whose amounts AdddataTotable negates so they reduce the total.
        /// </summary>
        DataTable dtReturnData = new DataTable();
        /// <summary>
        /// Built by PreViewData as day/month/year with no zero padding, so day 5 of month 3 begins
        /// "5/3/"; printed in the header's period box.
        /// </summary>
        private string FromDateString = "";
        private string ToDateString = "";

        /// <summary>
        /// Plain constructor; the base form drives loading and the preview steps afterwards.
        /// </summary>
        public VatForm19_CH_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller's object in the control's Tag property.
        /// </summary>
        public VatForm19_CH_(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Runs the base setup first, then narrows all four preview margins to 0.2 so the 17-column
        /// table has more room.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.2;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.2;
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.2;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.2;
            // Text must be set before RptName because the report name is derived from it, giving
            // "Vat Form 19(CH)".
            this.Text = "Vat Form 19";
            RptName = this.Text + "(CH)";
        }

        /// <summary>
        /// Formats the chosen dates for the printed header; the data query in ViewData uses the
        /// DateTime values directly, not these strings.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            FromDateString = SwilConvert.ToDateTime(dtpFromDate.Value).Day + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Month + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            ToDateString = SwilConvert.ToDateTime(dtpToDate.Value).Day + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Month + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Year;
        }

        public override void ViewData()
        {
            // The upper bound is the day after the chosen end date at midnight, so a bill timed
            // during the last day still lies before it; only the first table of the returned
            // DataSet is used.
            dtData = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_IS, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            // Same filters as the call above; only the transaction type string differs, so the two
            // tables cover one period and location.
            dtReturnData = objwsVatForms.wsGetBillDetails("PurchaseDrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_IS, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
        }

        /// <summary>
        /// Rendering is done after data retrieval so PrintForm sees the tables ViewData just
        /// filled.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
        }

        /// <summary>
        /// Builds the whole report from the fields filled by PreViewData and ViewData; the detail
        /// rows come from AdddataTotable and the legend from TaxType.
        /// </summary>
        public void PrintForm()
        {
            // Row cursor for the header table; it is post-incremented in each GenerateRow call and
            // reset at the start of the detail table.
            int RowNo = 0;
            //Render Tables For Report
            RenderText RTECHtaxTypUsed = new RenderText("Tax Types Used" + "\r" + "\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            RenderTable rtTxType = new RenderTable();
            RenderTable rtForm = new RenderTable();
            RenderTable rtBody = new RenderTable();
            RenderTable rtArn = new RenderTable();
            RenderText LineSpace = new RenderText("\r\n" + "\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            RenderText LSpace1 = new RenderText("\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            RenderTable rtIm = new RenderTable();
            rtIm.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtIm.Style.GridLines.All = new LineDef(Color.Black);
            RenderTable rtIm1 = new RenderTable();
            rtIm1.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtIm1.Style.GridLines.All = new LineDef(Color.Black);
            rtBody.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtBody.Style.GridLines.All = new LineDef(Color.Black);
            // Row 0 of the detail table is its column-heading row.
            rtBody.Rows[0].Style.FontBold = true;
            //SetColumnsAndMerge
            rtForm.Cols[3].Width = 1.0F;
            rtForm.Cols[11].Width = 0.6;
            rtForm.Cols[13].Width = 0.6;
            //For Row No : 0
            rtForm.Cells[RowNo, 0].SpanCols = 17;
            rtForm.Cells[RowNo, 0].Style.Font = new Font("Times New Roman", 14, FontStyle.Bold);
            rtForm.Cells[RowNo, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rtForm, RowNo++, new string[] { "Form VAT 19", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            //For Row No : 1
            rtForm.Cells[RowNo, 0].SpanCols = 17;
            rtForm.Cells[RowNo, 0].Style.Font = new Font("Times New Roman", 11, FontStyle.Bold);
            rtForm.Cells[RowNo, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rtForm, RowNo++, new string[] { "[SEE RULE 38]", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            //For Row No : 2
            rtForm.Cells[RowNo, 0].SpanCols = 17;
            GenerateRow(rtForm, RowNo++, new string[] { "  ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            //For Row No : 3
            rtForm.Cells[RowNo, 0].SpanCols = 17;
            rtForm.Cells[RowNo, 0].Style.Font = new Font("Times New Roman", 11, FontStyle.Regular);
            rtForm.Cells[RowNo, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rtForm, RowNo++, new string[] { "LIST SHOWING THE PURCHASE OF GOODS FROM OUTSIDE THE CHANDIGARH OR IN THE COURSE OF INTER-STATE TRADE OR COMMERCE OR IMPORT INTO THE TERRITORY OF INDIA, TO BE FURNISHED BY A TAXABLE PERSON.", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            //For Row No : 4
            rtForm.Cells[RowNo, 0].SpanCols = 17;
            GenerateRow(rtForm, RowNo++, new string[] { "  ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            //For Row No : 5
            rtForm.Cells[RowNo, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtForm.Cells[RowNo, 8].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row 5 reads "I", then a box for the name in columns 2-7, then the "(name)" caption
            // from column 8, then a second box from column 12.
            rtForm.Cells[RowNo, 0].SpanCols = 2;
            rtForm.Cells[RowNo, 2].SpanCols = 6;
            // rtIm and rtIm1 are the bordered boxes placed in the form's fill-in cells. Each
            // further fill-in cell gets its own box of the same style.
            rtForm.Cells[RowNo, 2].RenderObject = rtIm;
            rtForm.Cells[RowNo, 8].SpanCols = 3;
            rtForm.Cells[RowNo, 12].SpanCols = 6;
            rtForm.Cells[RowNo, 12].RenderObject = rtIm1;
            GenerateRow(rtForm, RowNo++, new string[] { "I ", "", "", "", "", "", "", "", "(name)", "", "", "", "", "", "", "", "" });
            //For Row No : 6
            rtForm.Cells[RowNo, 0].SpanCols = 17;
            GenerateRow(rtForm, RowNo++, new string[] { " ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            //For Row No : 7
            rtForm.Cells[RowNo, 0].SpanCols = 3;
            // Row 7 has a blank box for the status in columns 0-2, the caption in columns 3-4, and
            // the company name inside a box starting at column 5.
            rtForm.Cells[RowNo, 0].RenderObject = NewBox();
            rtForm.Cells[RowNo, 3].SpanCols = 2;
            rtForm.Cells[RowNo, 5].SpanCols = 12;
            rtForm.Cells[RowNo, 5].RenderObject = NewBox();
            rtForm.Cells[RowNo, 8].SpanCols = 10;
            GenerateRow(rtForm, RowNo++, new string[] { "", "", "", "    (status), of M/s", "", SystemClass.General.gblstrCompanyName, "", "", "", "", "", "", "", "", "", "", "" });
            //For Row No : 8
            rtForm.Cells[RowNo, 0].SpanCols = 17;
            GenerateRow(rtForm, RowNo++, new string[] { " ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            //For Row No : 9
            rtForm.Cells[RowNo, 0].SpanCols = 5;
            // The registration number from the general settings is printed inside a box that spans
            // columns 5-16.
            rtForm.Cells[RowNo, 5].SpanCols = 12;
            rtForm.Cells[RowNo, 5].RenderObject = NewBox();
            GenerateRow(rtForm, RowNo++, new string[] { " Holder of  VAT Registration Number", "", "", "", "", SystemClass.General.gblstrLIC1, "", "", "", "", "", "", "", "", "", "", "" });
            //For Row No : 10
            rtForm.Cells[RowNo, 0].SpanCols = 17;
            GenerateRow(rtForm, RowNo++, new string[] { "  ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            //For Row No : 11
            rtForm.Cells[RowNo, 0].SpanCols = 17;
            GenerateRow(rtForm, RowNo++, new string[] { " Furnish below the particulars of goods that have been purchased/consigned/transferred from outside the Chandigarh and / or in the course of inter -", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            //For Row No : 12
            rtForm.Cells[RowNo, 0].SpanCols = 11;
            rtForm.Cells[RowNo, 11].SpanCols = 2;
            rtForm.Cells[RowNo, 13].SpanCols = 4;
            // This row carries only the date-format captions above columns 11 and 13; RowNo is
            // already advanced, so the two boxes below go on the next row, where the dates are
            // printed.
            GenerateRow(rtForm, RowNo++, new string[] { "", "", "", "", "", "", "", "", "", "", "", "dd/mm/yyyy", "", "dd/mm/yyyy", "", "", "" });
            rtForm.Cells[RowNo, 11].RenderObject = NewBox();
            rtForm.Cells[RowNo, 13].RenderObject = NewBox();
            //For Row No : 13
            rtForm.Cells[RowNo, 0].SpanCols = 11;
            // Text in columns 0-10, then the from and to dates built by PreViewData, each in the
            // box set up just above.
            GenerateRow(rtForm, RowNo++, new string[] { "State trade or commerce and/or in the course of import into the territory of India, during the return period from ", "", "", "", "", "", "", "", "", "", "", FromDateString, "", ToDateString, "", "", "" });
            //For Row No : 14
            rtForm.Cells[RowNo, 0].SpanCols = 17;
            GenerateRow(rtForm, RowNo++, new string[] { " ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });

            // Reused as the detail-table cursor; row 0 is the heading, so AdddataTotable starts
            // writing at row 1.
            RowNo = 0;
            // Columns 10-11 and 16-17 are merged, so the 17 heading strings cover 18 columns;
            // AdddataTotable applies the same merges to every data row so the columns line up.
            rtBody.Cells[RowNo, 10].SpanCols = 2;
            rtBody.Cells[RowNo, 16].SpanCols = 2;
            GenerateRow(rtBody, RowNo++, new string[] { "Sr.No", "Date of the invoice/Challan(dd/mm/yyyy)", "Serial No. of the Invoice/Challan.", "Serial No. of Form VAT-36", "Declaration form 'C'/'H'/'F' type", "No. of the declaration form 'C'/'H'/'F' issued, if any, by the purchaser", "Date of the declaration form 'C'/'H'/'F' issued, if any, by the purchaser(dd/mm/yyyy)", "Description of goods.", "Quantity of goods", "Value of goods", "Name of the seller", "", "Address of the seller", "R.C No. of the seller Under CST Act", "Name of the transporter", "G.R.No.", "G.R. Date(dd/mm/yyyy)" });
            // RowNo is passed by ref and comes back one past the total row.
            AdddataTotable(ref RowNo, rtBody);

            // Two-row signature block: underlined blanks for place and date on the left, and an
            // underlined signature line with its caption in column 4.
            rtArn.Cells[0, 0].Style.FontBold = true;
            rtArn.Cells[0, 0].Text = "Place:";
            rtArn.Cols[0].Width = 0.8;
            rtArn.Cells[0, 1].CellStyle.Borders.Bottom = new LineDef("0.1pt", Color.Black);
            rtArn.Cells[0, 1].Style.GridLines.Bottom = new LineDef(Color.Black);
            rtArn.Cells[1, 0].Style.FontBold = true;
            rtArn.Cells[1, 0].Text = "Date:";
            rtArn.Cells[1, 1].CellStyle.Borders.Bottom = new LineDef("0.1pt", Color.Black);
            rtArn.Cells[1, 1].Style.GridLines.Bottom = new LineDef(Color.Black);
            rtArn.Cells[1, 2].Text = "(dd/mm/yyyy)";
            rtArn.Cols[3].Width = 1.2;
            rtArn.Cols[4].Width = 2.6;
            rtArn.Cells[1, 4].Style.FontBold = true;
            rtArn.Cells[1, 4].Text = "SIGNATURE AND SEAL OF THE AUTHORIZED PERSON";
            rtArn.Cells[0, 4].CellStyle.Borders.Bottom = new LineDef("0.1pt", Color.Black);
            rtArn.Cells[0, 4].Style.GridLines.Bottom = new LineDef(Color.Black);

            // Fills the legend that ShowPreview receives separately from the form body.
            TaxType(rtTxType);
            //Add Tables In Array For Preview(Body Render)
            RenderObject[] Body = { rtForm, LSpace1, rtBody, LineSpace, rtArn };
            RenderObject[] Pre = { RTECHtaxTypUsed, rtTxType };
            ShowPreview(Body, Pre);
        }

        /// <summary>
        /// Each call returns a new bordered table, so every fill-in cell gets its own box object
        /// rather than sharing one.
        /// </summary>
        private RenderTable NewBox()
        {
            RenderTable rt = new RenderTable();
            rt.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt.Style.GridLines.All = new LineDef(Color.Black);
            return rt;
        }

        /// <summary>
        /// Appends one line per voucher to the given table, starting at row k, then a Total row.
        /// Rows are grouped by the key FKSeriesID+ID+TranName and must arrive with each voucher's
        /// rows next to each other. Amt collects VoucherAmt+TaxAmt of every row whose tax code's
        /// first three characters occur in _PURCH_IS, and a line is written when the next row has a
        /// different key or the last row is reached. For example, two matching rows of one voucher
        /// with 100+18 and 50+9 give a single line valued 177.
        /// </summary>
        private void AdddataTotable(ref int k, RenderTable rtForm)
        {
            int TotRow = 0;
            FirstTime = true;
            // Running grand total across both tables; TotRow is the serial number and likewise
            // continues into the debit-note lines.
            decimal TotAmt = 0.00M;
            decimal Amt = 0.00M;
            string VoucherNo = "";
            string TaxCode = "";
            string VoucherDate = "";
            string CarriageOutwards = "";
            string LRNo = "";
            string LRDate = "";
            string CatName = "";
            string Party = "";
            string Address = "";
            string CST_TIN = "";
            string PermitNo = "";
            string TaxAmt = "";
            foreach (DataRow dr in dtData.Rows)
            {
                VoucherNo = SwilConvert.ToString(dr["RefNo"]);
                TaxCode = SwilConvert.ToString(dr["TaxCode"]);
                VoucherDate = SwilConvert.ToString(dr["RefDate"]);
                CarriageOutwards = SwilConvert.ToString(dr["Carrier"]);
                LRNo = SwilConvert.ToString(dr["LRNo"]);
                LRDate = SwilConvert.ToString(dr["LRDate"]);
                // CatName is refreshed only while FirstTime is true, and the first matching row
                // sets it false, so the line shows the category of the group's first matching row;
                // the other text fields come from the group's last row.
                if (FirstTime == true) { CatName = SwilConvert.ToString(dr["CatName"]); }
                Party = SwilConvert.ToString(dr["PartyWithoutAlias"]);
                // Joins address, station and pin code with commas, skipping blank parts; for
                // example "Main Rd", "Town" and "160001" give "Main Rd,Town,160001".
                Address = SwilConvert.ToString(dr["Address"]).Trim() != "" ? dr["Address"].ToString() : "";
                Address = SwilConvert.ToString(dr["Station"]).Trim() != "" ? Address + "," + dr["Station"].ToString() : Address;
                Address = SwilConvert.ToString(dr["PinCode"]).Trim() != "" ? Address + "," + dr["PinCode"].ToString() : Address;
                CST_TIN = dr["Tin"].ToString();
                PermitNo = dr["PermitNo"].ToString();
                // Gross value of the row as a string; it is parsed back to a decimal only when the
                // tax code matches.
                TaxAmt = SwilConvert.ToString(SwilConvert.ToDecimal(dr["VoucherAmt"]) + SwilConvert.ToDecimal(dr["TaxAmt"]));
                // TaxCode needs at least three characters, or Substring throws
                // ArgumentOutOfRangeException.
                if (SystemClass.General._PURCH_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                {
                    Amt = Amt + SwilConvert.ToDecimal(TaxAmt);
                    FirstTime = false;
                }
                // Position of the current row, used to look at the next row's key and to detect
                // the last row.
                int _i = dtData.Rows.IndexOf(dr);
                // Same column merges and alignments as the heading row, applied to row k before it
                // is written.
                rtForm.Cells[k, 10].SpanCols = 2;
                rtForm.Cells[k, 16].SpanCols = 2;
                rtForm.Cells[k, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtForm.Cells[k, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtForm.Cells[k, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtForm.Cells[k, 9].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtForm.Cells[k, 17].Style.TextAlignHorz = AlignHorzEnum.Center;
                // Lines are written only for a positive sum, so a voucher with no matching tax
                // code produces no line.
                if (_i != dtData.Rows.Count - 1 && Amt > 0)
                {
                    // A different key on the next row means the current voucher has ended, so its
                    // accumulated line is written and the accumulators reset.
                    if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() != dtData.Rows[_i + 1]["FKSeriesID"].ToString() + dtData.Rows[_i + 1]["ID"].ToString() + dtData.Rows[_i + 1]["TranName"].ToString())
                    {
                        // TotRow is incremented inside the array, so serial numbers run 1, 2, 3…
                        // only over lines actually written; declaration columns 4-6 and quantity
                        // (column 8) are left blank.
                        GenerateRow(rtForm, k++, new string[] { SwilConvert.ToString(TotRow = TotRow + 1), VoucherDate, VoucherNo, PermitNo, "", "", "", CatName, "", Amt.ToString(), Party, "", Address, CST_TIN, CarriageOutwards, LRNo, LRDate });
                        TotAmt = TotAmt + Amt;
                        Amt = 0.00M;
                        FirstTime = true;
                    }
                }
                else if (_i == dtData.Rows.Count - 1 && Amt > 0)
                {
                    GenerateRow(rtForm, k++, new string[] { SwilConvert.ToString(TotRow = TotRow + 1), VoucherDate, VoucherNo, PermitNo, "", "", "", CatName, "", Amt.ToString(), Party, "", Address, CST_TIN, CarriageOutwards, LRNo, LRDate });
                    TotAmt = TotAmt + Amt;
                }
            }
            // Only the per-voucher state is reset; TotRow and TotAmt carry on so the debit-note
            // lines continue the numbering and the total.
            Amt = 0.00M;
            FirstTime = true;
            foreach (DataRow dr in dtReturnData.Rows)
            {
                VoucherNo = SwilConvert.ToString(dr["RefNo"]);
                TaxCode = SwilConvert.ToString(dr["TaxCode"]);
                VoucherDate = SwilConvert.ToString(dr["RefDate"]);
                CarriageOutwards = SwilConvert.ToString(dr["Carrier"]);
                LRNo = SwilConvert.ToString(dr["LRNo"]);
                LRDate = SwilConvert.ToString(dr["LRDate"]);
                if (FirstTime == true) { CatName = SwilConvert.ToString(dr["CatName"]); }
                Party = SwilConvert.ToString(dr["PartyWithoutAlias"]);
                Address = SwilConvert.ToString(dr["Address"]).Trim() != "" ? dr["Address"].ToString() : "";
                Address = SwilConvert.ToString(dr["Station"]).Trim() != "" ? Address + "," + dr["Station"].ToString() : Address;
                Address = SwilConvert.ToString(dr["PinCode"]).Trim() != "" ? Address + "," + dr["PinCode"].ToString() : Address;
                CST_TIN = dr["Tin"].ToString();
                PermitNo = dr["PermitNo"].ToString();
                // Debit notes enter negated; VoucherAmt 100 with TaxAmt 18 adds -118 to the group
                // sum.
                TaxAmt = SwilConvert.ToString(-1M * (SwilConvert.ToDecimal(dr["VoucherAmt"]) + SwilConvert.ToDecimal(dr["TaxAmt"])));
                if (SystemClass.General._PURCH_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                {
                    Amt = Amt + SwilConvert.ToDecimal(TaxAmt);
                    FirstTime = false;
                }
                int _i = dtReturnData.Rows.IndexOf(dr);
                rtForm.Cells[k, 10].SpanCols = 2;
                rtForm.Cells[k, 16].SpanCols = 2;
                rtForm.Cells[k, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtForm.Cells[k, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtForm.Cells[k, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtForm.Cells[k, 9].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtForm.Cells[k, 17].Style.TextAlignHorz = AlignHorzEnum.Center;
                // Tests for a non-zero rather than positive sum because debit-note sums are
                // negative.
                if (_i != dtReturnData.Rows.Count - 1 && Amt != 0)
                {
                    // Same voucher-boundary test as in the first loop, applied to the debit-note
                    // table.
                    if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() != dtReturnData.Rows[_i + 1]["FKSeriesID"].ToString() + dtReturnData.Rows[_i + 1]["ID"].ToString() + dtReturnData.Rows[_i + 1]["TranName"].ToString())
                    {
                        GenerateRow(rtForm, k++, new string[] { SwilConvert.ToString(TotRow = TotRow + 1), VoucherDate, VoucherNo, PermitNo, "", "", "", CatName, "", Amt.ToString(), Party, "", Address, CST_TIN, CarriageOutwards, LRNo, LRDate });
                        TotAmt = TotAmt + Amt;
                        Amt = 0.00M;
                        FirstTime = true;
                    }
                }
                else if (_i == dtReturnData.Rows.Count - 1 && Amt != 0)
                {
                    GenerateRow(rtForm, k++, new string[] { SwilConvert.ToString(TotRow = TotRow + 1), VoucherDate, VoucherNo, PermitNo, "", "", "", CatName, "", Amt.ToString(), Party, "", Address, CST_TIN, CarriageOutwards, LRNo, LRDate });
                    TotAmt = TotAmt + Amt;
                }
            }
            Amt = 0.00M;
            // The Total row gets the same merges so its value lands in the Value of goods column
            // (index 9).
            rtForm.Cells[k, 10].SpanCols = 2;
            rtForm.Cells[k, 16].SpanCols = 2;
            GenerateRow(rtForm, k++, new string[] { "Total", "", "", "", "", "", "", "", "", TotAmt.ToString(), "", "", "", "", "", "", "" });
        }

        /// <summary>
        /// Builds the 11-row legend: a title row, a heading row, an "Inter State" group row, then
        /// eight rows pairing each purchase category with its configured tax type code.
        /// </summary>
        private void TaxType(RenderTable rtTxType)
        {
            rtTxType.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Title spans all three columns; row 2's description cell spans columns 1-2 because it
            // has no code of its own.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.0F;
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
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Purchase", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Inter State", "" });
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PIT_IS });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Against Form F", SystemClass.General._PIF_IS });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS });
            GenerateRow(rtTxType, 8, new string[] { "(vi)", "Against Form  C", SystemClass.General._PIC_IS });
            GenerateRow(rtTxType, 9, new string[] { "(vii)", "Without Form  C", SystemClass.General._PIW_IS });
            GenerateRow(rtTxType, 10, new string[] { "(viii)", "CST 0%", SystemClass.General._PI0_IS });
        }
    }
}
