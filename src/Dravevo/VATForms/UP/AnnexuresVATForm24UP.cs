/*
 * Builds a landscape print preview of a UP VAT Form 24 annexure: Annexure A lists purchase
 * invoices and credit notes, Annexure B lists sales invoices and debit notes, for the form's date
 * range. SetFormLoad adds a ribbon combo that picks A or B and a checkbox that lets parties
 * without a TIN into the totals and lines. ViewData clears the detail table and refills it from
 * bill rows returned by a web service, folding consecutive rows that share a series, ID and
 * transaction-name key into one invoice line and ending with a grand total row. PostViewData then
 * sets headings, column layout and the tax-type table through PrintForm and passes both groups of
 * render objects to the preview. Render objects, totals and counters are fields shared by these
 * calls, so each fill resets them first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data;
using C1.Win.C1Ribbon;
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;
using ZenroLor;
using wsTrekkerWinServices;


namespace Dravevo.VATForms.UP
{
    /// <summary>
    /// Summary description for AnnexuresVATForms.
    /// </summary>
    public class AnnexuresVATForm24UP : BaseVATFormNew
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Web service client that both annexure fills call for bill rows.
        /// </summary>
        private wsVatForms objwsVatForms = new wsVatForms();
        /// <summary>
        /// Title text; PrintForm sets it to "Annexure - A" or "Annexure - B" from the combo
        /// selection.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("");
        /// <summary>
        /// Fixed rule reference printed under the title, centred in 9pt Times New Roman.
        /// </summary>
        private C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See rule-45(3) of the UPVAT Rules, 200]", new System.Drawing.Font("Times New Roman", 9F, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtHead = new C1.C1Preview.RenderText("");
        /// <summary>
        /// Dealer header table: rows for name, address, TIN, and assessment year with tax period,
        /// filled by PrintForm.
        /// </summary>
        private C1.C1Preview.RenderTable rtHead = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtBlankLine = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// Main grid with two header rows at indices 0 and 1; invoice lines start at row 2 and the
        /// grand total follows the last line.
        /// </summary>
        private C1.C1Preview.RenderTable rtDetail = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Bill rows from the last service call; replaced on every fill.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// When unchecked, rows with an empty TIN add nothing to any total and produce no line.
        /// </summary>
        BrironexCheckBoxHost chkIncUnreg=new BrironexCheckBoxHost();
        private C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14F, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Tax-type table shown on the second preview group, rebuilt by PrintForm for the selected
        /// annexure.
        /// </summary>
        private C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        /// <summary>
        /// TotAmt and TotTax sum taxable value and tax for the invoice being folded and are reset
        /// after its line is written; the G-prefixed fields are grand totals for the total row.
        /// </summary>
        decimal TotAmt, TotTax, GTotAmt, GTotTax, GTotInvAmt;
        /// <summary>
        /// Per-row scratch values read from the current bill row; after a line is written they
        /// still hold the last row of that invoice, so BillAmt, date and party come from that row.
        /// </summary>
        String BillNo, TaxCode, BillDate, PartyName, PartyTin, TaxableAmt, TaxAmt, BillAmt, Commodity;
        /// <summary>
        /// j is the serial number printed in column 0, starting at 1; k counts written lines, so
        /// line n goes to grid row k + 2 below the two header rows.
        /// </summary>
        int j, k;
        /// <summary>
        /// True when the next row read starts an invoice group, so Commodity is taken from that
        /// group's first row only.
        /// </summary>
        Boolean lCommodity;
        private BrironexComboBoxHost cboAnnType;


        /// <summary>
        /// Constructor
        /// </summary>
        public AnnexuresVATForm24UP()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the caller's object in Tag after building the form.
        /// </summary>
        public AnnexuresVATForm24UP(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "AnnexuresVATForm24UP";
            this.Text = "Annexures ( VAT Form -24)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.rgb2.Visible = true;
            // Adds the annexure selector to the second ribbon group made visible just above.
            this.cboAnnType = new ZenroLor.BrironexComboBoxHost("cboAnnType", "Print", 40, 90, true);
            this.rgb2.Items.Add(this.cboAnnType);


            ((ZenroLor.ComboBoxRibbon)this.cboAnnType.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            ((ZenroLor.ComboBoxRibbon)this.cboAnnType.Control).ComboBox.HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
            // Each item is "display;value", giving a visible name column and a hidden value column
            // used for SelectedValue.
            cboAnnType.AddItem("Annexure A" + ";" + "A");
            cboAnnType.AddItem("Annexure B" + ";" + "B");
            
            // Column 1 holds the "A"/"B" code read by ViewData and PrintForm; column 0 is the text
            // shown.
            cboAnnType.ValueMember = cboAnnType.Splits[0].DisplayColumns[1].Name;
            cboAnnType.DisplayMember = cboAnnType.Splits[0].DisplayColumns[0].Name;
            cboAnnType.Splits[0].DisplayColumns[1].Visible = false;
            cboAnnType.ColumnHeaders = false;
            // Defaults to Annexure A so SelectedValue is never empty before the first view.
            this.cboAnnType.SelectedValue = "A";

            this.rgb2.Items.Add(this.chkIncUnreg);
            this.chkIncUnreg.Name = "chkIncUnreg";
            this.chkIncUnreg.Text = "Include Unregistered Dealers";

            // The detail grid has eleven columns, so pages print landscape.
            this.c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            // Report name is the window text with "(UP)" appended.
            this.RptName = (this.Text.ToString() + "(UP)");

            this.cboAnnType.TabIndex = 2;
            this.chkIncUnreg.TabIndex = 3;
            this.chkIncUnreg.Width = 180;

            this.tsbTaxDetail.TabIndex = 4;


        }

        /// <summary>
        /// View the report on Preview without exporting to excel,pdf or html
        /// </summary>
        public override void ViewData()
        {
            // Removes all rows from a previous view so lines and totals are not appended to old
            // output.
            this.rtDetail.Rows.Delete(0, this.rtDetail.Rows.Count);
            // Any value other than "A" runs the sales annexure; the combo only offers "A" and "B".
            if (cboAnnType.SelectedValue.ToString() == "A")
            {
                this.PrintDataAnnexureA();
            }
            else
            {
                this.PrintDataAnnexureB();
            }
        }

        public override void PostViewData()
        {
            this.PrintForm();
            // Order in this array is the print order: title, rule, heading, dealer table, blank
            // line, then the detail grid.
            C1.C1Preview.RenderObject[] reportObjects = new C1.C1Preview.RenderObject[] { this.rtxtVat, this.rtxtRule, this.rtxtHead, this.rtHead, this.rtxtBlankLine, this.rtDetail };
            // Tax-type heading and table go to the preview as a second, separate group.
            C1.C1Preview.RenderObject[] taxTypeObjects = new C1.C1Preview.RenderObject[] { this.rtxtTxHead1, this.rtTxType };
            this.ShowPreview(reportObjects, taxTypeObjects);
        }


        public void PrintForm()
        {
            if (cboAnnType.SelectedValue.ToString() == "A")
            {
                this.rtxtVat.Text = "Annexure - A";
                this.rtxtHead.Text = "List of purchase made against tax invoice\r\r";
            }
            else
            {
                this.rtxtVat.Text = "Annexure - B";
                this.rtxtHead.Text = "List of sale made against tax invoice\r\r";
            }

            this.rtxtVat.Style.FontSize = 14;
            this.rtxtVat.Style.FontBold = true;
            this.rtxtVat.Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtxtHead.Style.FontSize = 12;
            this.rtxtHead.Style.FontBold = true;
            this.rtxtHead.Style.TextAlignHorz = AlignHorzEnum.Center;

            // Column 3 of the header table has no width set here and carries the values.
            this.rtHead.Cols[0].Width = 0.25;
            this.rtHead.Cols[1].Width = 2.40;
            this.rtHead.Cols[2].Width = 0.20;
            GenerateRow(rtHead, 0, "(i)", "Name and address of the purchasing dealer", ":-", SystemClass.General.gblstrCompanyName);
            GenerateRow(rtHead, 1, "", "", "", SystemClass.General.gblstrCompanyAdd);
            GenerateRow(rtHead, 2, "(ii)", "TIN", ":-", SystemClass.General.gblstrLIC1);
            // Prints the year of the from date, a hyphen and the year of the to date, then the
            // tax-period label left-padded with spaces to 40 characters and the to-date text.
            GenerateRow(rtHead, 3, "(iii)", "Assessment Year", ":-",
                Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl).Year + "-" +
                Convert.ToDateTime(SystemClass.General.gbldtTODate, SystemClass.General.objGl).Year +
                "Tax Period Ending on  :-  ".PadLeft(40,' ') + dtpToDate.Text);

            // Column 1 of the grid, the party name and address, gets no fixed width here.
            this.rtDetail.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            this.rtDetail.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtDetail.Cols[0].Width = 0.25;
            this.rtDetail.Cols[2].Width = 1;
            this.rtDetail.Cols[3].Width = 1;
            this.rtDetail.Cols[4].Width = 0.70;
            this.rtDetail.Cols[5].Width = 1;
            this.rtDetail.Cols[6].Width = 0.40;
            this.rtDetail.Cols[7].Width = 0.60;
            this.rtDetail.Cols[8].Width = 0.90;
            this.rtDetail.Cols[9].Width = 0.70;
            this.rtDetail.Cols[10].Width = 1.20;

            this.rtDetail.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right; ;
            this.rtDetail.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right; ;
            this.rtDetail.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Commodity heading spans columns 5 to 7 in row 0, over the Name, Code and Quantity
            // sub-headings in row 1.
            this.rtDetail.Cells[0, 5].SpanCols = 3;
            this.rtDetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Every other heading column spans both header rows, so row 1 only shows text under
            // the commodity span.
            this.rtDetail.Cells[0, 0].SpanRows = 2;
            this.rtDetail.Cells[0, 1].SpanRows = 2;
            this.rtDetail.Cells[0, 2].SpanRows = 2;
            this.rtDetail.Cells[0, 3].SpanRows = 2;
            this.rtDetail.Cells[0, 4].SpanRows = 2;
            this.rtDetail.Cells[0, 6].SpanRows = 2;
            this.rtDetail.Cells[0, 7].SpanRows = 2;
            this.rtDetail.Cells[0, 8].SpanRows = 2;
            this.rtDetail.Cells[0, 9].SpanRows = 2;
            this.rtDetail.Cells[0, 10].SpanRows = 2;


            this.rtTxType.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            this.rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);

            // Sales tax types for Annexure B; any other selection shows purchase tax types.
            if (this.cboAnnType.SelectedValue.ToString() == "B")
            {
                // Clears the table so rows from the other annexure type do not remain.
                this.rtTxType.Rows.Delete(0, this.rtTxType.Rows.Count);
                GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "", "");
                GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type", "");
                GenerateRow(rtTxType, 2, "(a)", "Within State", "", "");
                GenerateRow(rtTxType, 3, "(i)", "Vat",  SystemClass.General._SALES_VAT, "");
                GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP",  SystemClass.General._SALES_REM, "");
                GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP",  SystemClass.General._SALES_MRP, "");
            }
            else
            {
                this.rtTxType.Rows.Delete(0, this.rtTxType.Rows.Count);
                GenerateRow(rtTxType, 6, "Tax Types for Purchase", "", "", "");
                GenerateRow(rtTxType, 7, "(a)", "Within State", "", "");
                GenerateRow(rtTxType, 8, "(i)", "Vat", SystemClass.General._PURCH_VAT, "");
                GenerateRow(rtTxType, 9, "(ii)", "Reimbursment of Tax on MRP",  SystemClass.General._PURCH_REM, "");
                GenerateRow(rtTxType, 10, "(iii)", "Tax on MRP",  SystemClass.General._PURCH_MRP, "");
            }

            // These cell styles and spans are applied whichever branch ran, addressing fixed
            // indices 0 to 7.
            this.rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtTxType.Cells[0, 0].SpanCols = 3;
            this.rtTxType.Cells[2, 1].SpanCols = 2;
            this.rtTxType.Cells[6, 0].SpanCols = 3;

            this.rtTxType.Cols[0].Width = 0.6;
            this.rtTxType.Cols[1].Width = 2;
            // Column 3 is always passed empty by GenerateRow here, so it is hidden.
            this.rtTxType.Cols[3].Visible = false;

            this.rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            this.rtTxType.Cells[6, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            this.rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

            this.rtTxType.Cells[7, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            this.rtTxType.Cells[0, 0].Style.FontItalic = true;
            this.rtTxType.Cells[0, 0].Style.FontBold = true;
            this.rtTxType.Cells[0, 0].Style.FontSize = 13;

            this.rtTxType.Cells[1, 0].Style.FontBold = true;
            this.rtTxType.Cells[1, 1].Style.FontBold = true;
            this.rtTxType.Cells[1, 2].Style.FontBold = true;

            this.rtTxType.Cells[2, 1].Style.FontBold = true;
            this.rtTxType.Cells[2, 1].Style.FontSize = 13;
            this.rtTxType.Cells[2, 1].Style.FontItalic = true;


            this.rtTxType.Cells[2, 0].Style.FontBold = true;
            this.rtTxType.Cells[2, 0].Style.FontSize = 13;
            this.rtTxType.Cells[2, 0].Style.FontItalic = true;

            this.rtTxType.Cells[6, 0].Style.FontBold = true;
            this.rtTxType.Cells[6, 0].Style.FontSize = 13;
            this.rtTxType.Cells[6, 0].Style.FontItalic = true;

            this.rtTxType.Cells[7, 0].Style.FontBold = true;
            this.rtTxType.Cells[7, 0].Style.FontSize = 13;
            this.rtTxType.Cells[7, 0].Style.FontItalic = true;

            this.rtTxType.Cells[7, 1].Style.FontBold = true;
            this.rtTxType.Cells[7, 1].Style.FontItalic = true;
            this.rtTxType.Cells[7, 1].Style.FontSize = 13;

            
        }

        public void PrintDataAnnexureA()
        {
            // Resets all counters and totals because the fields keep their values between views.
            this.lCommodity = true;

            GTotAmt = 0.00M;
            GTotTax = 0.00M;
            GTotInvAmt = 0.00M;

            this.TotAmt = 0.00M;
            this.TotTax = 0.00M;

            // Serial numbers start at 1; k starts at 0 so the first line lands on grid row 2.
            j = 1;
            k = 0;

            // Two header rows; row 1 fills the sub-headings under the spanned commodity heading.
            GenerateRow(rtDetail, 0, "(iv)", "Name and address of selling dealer", "TIN", "Tax Invoice No.", "Date of Tax Invoice", "Description of commodity", "","", "Taxable Value of Goods", "Amount of Tax Charged", "Total Amount of Tax Invoice");
            GenerateRow(rtDetail, 1, "", "", "", "", "", "Name", "Code", "Quantity/Measure", "", "", "");

            // Passes the start of the day after the To date as the end, and the three purchase tax
            // codes joined into one string as the filter.
            dt = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM).Tables[0];

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    BillNo = dt.Rows[i]["RefNo"].ToString();
                    TaxCode = dt.Rows[i]["TaxCode"].ToString();
                    BillAmt = dt.Rows[i]["BillAmt"].ToString();
                    BillDate = dt.Rows[i]["EntryDate"].ToString();
                    PartyName = dt.Rows[i]["Party"].ToString();
                    // Address, station and pin are appended to the name only when present; a pin
                    // of "0" or empty is skipped, giving for example
                    // "Party,Address,Station-123456".
                    if (dt.Rows[i]["Address"].ToString().Trim() != "")
                    {
                        PartyName = PartyName + "," + dt.Rows[i]["Address"].ToString();
                    }
                    if (dt.Rows[i]["Station"].ToString() != "")
                    {
                        PartyName = PartyName + "," + dt.Rows[i]["Station"].ToString();
                    }
                    // The pin is joined with a hyphen, not a comma.
                    if (dt.Rows[i]["PinCode"].ToString() != "0" && dt.Rows[i]["PinCode"].ToString() !="")
                    {
                        PartyName = PartyName + "-" + dt.Rows[i]["PinCode"].ToString();
                    }
                    PartyTin = dt.Rows[i]["Tin"].ToString();
                    TaxableAmt = dt.Rows[i]["TaxableAmt"].ToString();

                    TaxAmt = dt.Rows[i]["TaxAmt"].ToString();

                    // Only the first row of each invoice group sets Commodity; later rows of the
                    // same group leave it as is.
                    if (lCommodity == true)
                    {
                        Commodity = dt.Rows[i]["CatName"].ToString();
                        lCommodity = false;
                    }

                    // With the checkbox off, a row without a TIN adds nothing to the invoice or
                    // grand totals.
                    if (chkIncUnreg.Checked == false)
                    {
                        if (PartyTin != "")
                        {
                            TotAmt = TotAmt + SwilConvert.ToDecimal(TaxableAmt);
                            TotTax = TotTax + SwilConvert.ToDecimal(TaxAmt);
                            GTotAmt = GTotAmt + SwilConvert.ToDecimal(TaxableAmt);
                             GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                        }
                    }
                    else
                    {
                        TotAmt = TotAmt + SwilConvert.ToDecimal(TaxableAmt);
                        TotTax = TotTax + SwilConvert.ToDecimal(TaxAmt);
                        GTotAmt = GTotAmt + SwilConvert.ToDecimal(TaxableAmt);
                        GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                    }
                    // When the invoice summed to zero, as for a group of only untaxed or TIN-less
                    // rows, no line is written but the next row still starts a new group for
                    // Commodity.
                    if (TotAmt == 0 && i != (dt.Rows.Count - 1) && dt.Rows[i]["FKSeriesID"].ToString() + dt.Rows[i]["ID"].ToString() + dt.Rows[i]["TranName"].ToString() != dt.Rows[i + 1]["FKSeriesID"].ToString() + dt.Rows[i + 1]["ID"].ToString() + dt.Rows[i + 1]["TranName"].ToString())
                    {
                        lCommodity = true;
                    }
                    // A zero invoice total writes no line, so TotAmt and TotTax are not reset on
                    // that path.
                    if (TotAmt != 0)
                    {
                        if (i != (dt.Rows.Count - 1))
                        {
                            // A key change to the next row ends the invoice; for example rows of
                            // 100 with tax 5 and 200 with tax 10 under one key, then a new key,
                            // give one line of 300 and 15 using the second row's BillAmt.
                            if (dt.Rows[i]["FKSeriesID"].ToString() + dt.Rows[i]["ID"].ToString() + dt.Rows[i]["TranName"].ToString() != dt.Rows[i + 1]["FKSeriesID"].ToString() + dt.Rows[i + 1]["ID"].ToString() + dt.Rows[i + 1]["TranName"].ToString())
                            {
                                lCommodity = true;

                                if (chkIncUnreg.Checked == false)
                                {
                                    if (PartyTin != "")
                                    {
                                        // The invoice total counts the bill amount once per
                                        // written line, not once per bill row.
                                        GTotInvAmt = GTotInvAmt + SwilConvert.ToDecimal(BillAmt);

                                        GenerateRow(rtDetail, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, BillNo, BillDate, Commodity, "", "", TotAmt.ToString(), TotTax.ToString(), BillAmt);
                                        j = j + 1;
                                        k = k + 1;
                                    }
                                }
                                else
                                {
                                        GTotInvAmt = GTotInvAmt + SwilConvert.ToDecimal(BillAmt);

                                        GenerateRow(rtDetail, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, BillNo, BillDate, Commodity, "", "", TotAmt.ToString(), TotTax.ToString(), BillAmt);
                                        j = j + 1;
                                        k = k + 1;
                                }
                                // Invoice totals restart for the next group only after its line
                                // has been considered.
                                TotAmt = 0.00M;
                                TotTax = 0.00M;
                            }
                        }
                        else
                        {
                            // The last row always closes its group, since there is no next row to
                            // compare keys with.
                            if (chkIncUnreg.Checked == false)
                            {
                                if (PartyTin != "")
                                {
                                    GTotInvAmt = GTotInvAmt + SwilConvert.ToDecimal(BillAmt);

                                    GenerateRow(rtDetail, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, BillNo, BillDate, Commodity, "", "", TotAmt.ToString(), TotTax.ToString(), BillAmt);
                                    j = j + 1;
                                    k = k + 1;
                                }
                            }
                            else
                            {
                                GTotInvAmt = GTotInvAmt + SwilConvert.ToDecimal(BillAmt);

                                GenerateRow(rtDetail, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, BillNo, BillDate, Commodity, "", "", TotAmt.ToString(), TotTax.ToString(), BillAmt);
                                j = j + 1;
                                k = k + 1;
                            }
                        }
                    }
                }

                // Grand total row goes just after the last written line, at the grid's current row
                // count.
                GenerateRow(rtDetail, this.rtDetail.Rows.Count, "", "", "", "", "", "", "","Total ─>",GTotAmt.ToString(),GTotTax.ToString(),GTotInvAmt.ToString());
            }
            else
            {
                // With no bill rows, the grid shows only the headers and a NIL row.
                PrintNil();
            }
        }

        public void PrintNil()
        {
            GenerateRow(rtDetail, 2, "N", "", "", "", "", "I", "", "", "", "", "L");
            rtDetail.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[2, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
        }

        public void PrintDataAnnexureB()
        {
            // Same reset as Annexure A; the sales fill differs in service filter, bill number
            // source and branch shape.
            this.lCommodity = true;

            GTotAmt = 0.00M;
            GTotTax = 0.00M;
            GTotInvAmt = 0.00M;

            this.TotAmt = 0.00M;
            this.TotTax = 0.00M;

            j = 1;
            k = 0;

            GenerateRow(rtDetail, 0, "(iv)", "Name and address of purchasing dealer", "TIN", "Tax Invoice No.", "Date of Tax Invoice", "Description of commodity", "","", "Taxable Value of Goods", "Amount of Tax Charged", "Total Amount of Tax Invoice");
            GenerateRow(rtDetail, 1, "", "", "", "", "", "Name", "Code", "Quantity/Measure", "", "", "");

            // Same date window as Annexure A but with the sales filter string and the three sales
            // tax codes.
            dt = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM).Tables[0];

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // The sales bill number joins the series and invoice number with no separator
                    // between them.
                    BillNo = dt.Rows[i]["Series"].ToString() + dt.Rows[i]["InvNo"].ToString();
                    TaxCode = dt.Rows[i]["TaxCode"].ToString();
                    BillAmt = dt.Rows[i]["BillAmt"].ToString();
                    BillDate = dt.Rows[i]["EntryDate"].ToString();
                    PartyName = dt.Rows[i]["Party"].ToString();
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
                    TaxableAmt = dt.Rows[i]["TaxableAmt"].ToString();

                    TaxAmt = dt.Rows[i]["TaxAmt"].ToString();

                    if (lCommodity == true)
                    {
                        Commodity = dt.Rows[i]["CatName"].ToString();
                        lCommodity = false;
                    }

                    if (chkIncUnreg.Checked == false)
                    {
                        if (PartyTin != "")
                        {
                            TotAmt = TotAmt + SwilConvert.ToDecimal(TaxableAmt);
                            TotTax = TotTax + SwilConvert.ToDecimal(TaxAmt);
                            GTotAmt = GTotAmt + SwilConvert.ToDecimal(TaxableAmt);
                             GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                        }
                    }
                    else
                    {
                        TotAmt = TotAmt + SwilConvert.ToDecimal(TaxableAmt);
                        TotTax = TotTax + SwilConvert.ToDecimal(TaxAmt);
                        GTotAmt = GTotAmt + SwilConvert.ToDecimal(TaxableAmt);
                        GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                    }
                    if (TotAmt == 0 && i != (dt.Rows.Count - 1) && dt.Rows[i]["FKSeriesID"].ToString() + dt.Rows[i]["ID"].ToString() + dt.Rows[i]["TranName"].ToString() != dt.Rows[i + 1]["FKSeriesID"].ToString() + dt.Rows[i + 1]["ID"].ToString() + dt.Rows[i + 1]["TranName"].ToString())
                    {
                        lCommodity = true;
                    }
                    // A key change before the last row ends the invoice, the same folding as
                    // Annexure A.
                    if (i != (dt.Rows.Count - 1) && TotAmt != 0)
                    {
                        if (dt.Rows[i]["FKSeriesID"].ToString() + dt.Rows[i]["ID"].ToString() + dt.Rows[i]["TranName"].ToString() != dt.Rows[i + 1]["FKSeriesID"].ToString() + dt.Rows[i + 1]["ID"].ToString() + dt.Rows[i + 1]["TranName"].ToString())
                        {
                            lCommodity = true;
                            if (chkIncUnreg.Checked == false)
                            {
                                if (PartyTin != "")
                                {
                                    GTotInvAmt = GTotInvAmt + SwilConvert.ToDecimal(BillAmt);

                                    GenerateRow(rtDetail, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, BillNo, BillDate, Commodity, "", "", TotAmt.ToString(), TotTax.ToString(), BillAmt);
                                    j = j + 1;
                                    k = k + 1;
                                }
                            }
                            else
                            {
                                GTotInvAmt = GTotInvAmt + SwilConvert.ToDecimal(BillAmt);

                                GenerateRow(rtDetail, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, BillNo, BillDate, Commodity, "", "", TotAmt.ToString(), TotTax.ToString(), BillAmt);
                                j = j + 1;
                                k = k + 1;
                            }
                            TotAmt = 0.00M;
                            TotTax = 0.00M;
                        }
                    }
                    else if (i == (dt.Rows.Count - 1) && TotAmt != 0)
                    {
                        // On the last row a non-zero invoice total is written without a key
                        // comparison.
                        if (chkIncUnreg.Checked == false)
                        {
                            if (PartyTin != "")
                            {
                                GTotInvAmt = GTotInvAmt + SwilConvert.ToDecimal(BillAmt);

                                GenerateRow(rtDetail, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, BillNo, BillDate, Commodity, "", "", TotAmt.ToString(), TotTax.ToString(), BillAmt);
                                j = j + 1;
                                k = k + 1;
                            }
                        }
                        else
                        {
                            GTotInvAmt = GTotInvAmt + SwilConvert.ToDecimal(BillAmt);

                            GenerateRow(rtDetail, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, BillNo, BillDate, Commodity, "", "", TotAmt.ToString(), TotTax.ToString(), BillAmt);
                            j = j + 1;
                            k = k + 1;
                        }
                    }
                }

                // Grand totals row placed after the last written line, as in Annexure A.
                GenerateRow(rtDetail, this.rtDetail.Rows.Count, "", "", "", "", "", "", "","Total ─>",GTotAmt.ToString(), GTotTax.ToString(), GTotInvAmt.ToString());
            }
            else
            {
                PrintNil();
            }
            
        }

        /// <summary>
        /// Writes the purchase header rows and, in row 2, the joined purchase tax codes under each
        /// of the three amount columns.
        /// </summary>
        public void PrintTaxTypesAnnexureA()
        {
            GenerateRow(rtDetail, 0, "(iv)", "Name and address of selling dealer", "TIN", "Tax Invoice No.", "Date of Tax Invoice", "Description of commodity", "","", "Taxable Value of Goods", "Amount of Tax Charged", "Total Amount of Tax Invoice");
            GenerateRow(rtDetail, 1, "", "", "", "", "", "Name", "Code", "Quantity/Measure", "", "", "");
            // The same joined code string is repeated in the taxable value, tax and invoice total
            // columns.
            GenerateRow(rtDetail, 2, "", "", "", "", "", " ", " ", "", SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM, SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM, SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM);
        }

        public void PrintTaxTypesAnnexureB()
        {
            GenerateRow(rtDetail, 0, "(iv)", "Name and address of purchasing dealer", "TIN", "Tax Invoice No.", "Date of Tax Invoice", "Description of commodity", "","", "Taxable Value of Goods", "Amount of Tax Charged", "Total Amount of Tax Invoice");
            GenerateRow(rtDetail, 1, "", "", "", "", "", "Name", "Code", "Quantity/Measure", "", "", "");
            GenerateRow(rtDetail, 2, "", "", "", "", "", " ", " ", "", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM, SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM, SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM);
        }

    }
}
