/*
 * Builds printable West Bengal VAT annexures. The user picks one of eight layouts (A to G and a
 * sales-return summary) from a ribbon combo box, and each is drawn with C1 print-document tables.
 * SetFormLoad creates the combo, and every other method reads its SelectedValue. ViewData fetches
 * figures from the wsVatForms web service only for E and SR, putting them into rtAnn or into
 * decimal fields. PostViewData then calls PrintForm to lay out headers, data or blank rows and the
 * declaration, and hands the render objects to ShowPreview. TaxDetailVisible and AssignTaxDetailas
 * keep the button group and the tax-type legend in step with the selection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using C1.Win.C1Ribbon;
using GeneralClass;
using C1.C1Preview;
using C1.C1Report;
using SystemClass;

namespace Dravevo.VATForms.West_Bengal
{
    public partial class AnnexureWB1 : BaseVATFormNew
    {
        #region "Member Variables"

        /// <summary>
        /// Web service proxy used by both ViewData queries; one is created with each form instance.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// Stays true unless ViewData's E branch adds at least one row that has a TIN. While it is
        /// true, ViewData writes no total row and PrintForm prints the NIL row.
        /// </summary>
        bool lPrintNil = true;
        /// <summary>
        /// Initial title and subtitle; PrintForm overwrites both with the wording of the selected
        /// annexure, so these values only show before the first print.
        /// </summary>
        RenderText rtxtAnnTitle = new RenderText("\rANNEXURE - A", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtAnn = new RenderText("Details of the Branch Transfer or Consignment Transfer\r(Statewise & Branchwise)\r\r");

        /// <summary>
        /// rtAnn is the annexure grid shared by ViewData (E data rows from row 2, so the grid is
        /// clean for PrintForm) and PrintForm (headers and filler rows). rtReturnPeriodRegNo nests
        /// rtRegNo and rtReturnPeriod side by side, and rtDec holds the declaration.
        /// </summary>
        RenderTable rtAnn = new RenderTable();
        RenderTable rtReturnPeriodRegNo = new RenderTable();
        RenderTable rtReturnPeriod = new RenderTable();
        RenderTable rtRegNo = new RenderTable();
        RenderTable rtDec = new RenderTable();

        /// <summary>
        /// Kept as a field so PrintForm can test its row count when deciding whether annexure E
        /// prints the NIL row.
        /// </summary>
        DataTable dtAnnE = new DataTable();

        /// <summary>
        /// Scratch table reassigned by each of the twelve SR queries; only its first row is read
        /// each time.
        /// </summary>
        DataTable dtSR = new DataTable();

        /// <summary>
        /// Sales turnover per tax type for the SR annexure, filled by ViewData from
        /// SalesInvoice/SalesDrNote queries and printed by PrintForm. The values persist between
        /// runs, so they keep the last SR figures until the next SR view.
        /// </summary>
        decimal ExemptedSales;
        decimal ExemptedCSTSales;
        decimal OnePerTaxable;
        decimal FourPerTaxable;
        decimal TenPerTaxable;
        decimal TwelvePerTaxable;
        
        /// <summary>
        /// Matching sales-return (SalesCrNote) amounts per tax type, in the same order as the sales
        /// fields.
        /// </summary>
        decimal ExemptedSR;
        decimal ExemptedCSTSR;
        decimal OnePerTaxableSR;
        decimal FourPerTaxableSR;
        decimal TenPerTaxableSR;
        decimal TwelvePerTaxableSR;

        /// <summary>
        /// Tax on returns, read only for the four taxed categories; the two exempt categories have
        /// no tax field.
        /// </summary>
        decimal OnePerSRTax;
        decimal FourPerSRTax;
        decimal TenPerSRTax;
        decimal TwelvePerSRTax;
        
        /// <summary>
        /// Computed at the end of ViewData's SR branch and printed in the TOTAL row.
        /// </summary>
        decimal TotalSales;
        decimal TotalSR;
        decimal TotalNet;
        decimal TotalSRTax;
        

        /// <summary>
        /// Totals strip printed under the grid; only the G layout gives it labels, and it leaves
        /// value columns 1 and 3 blank.
        /// </summary>
        RenderTable rtTotal = new RenderTable();

        /// <summary>
        /// Created in SetFormLoad and null until then, so every method that reads SelectedValue
        /// depends on that call having run.
        /// </summary>
        ZenroLor.BrironexComboBoxHost cboAnnType;

        /// <summary>
        /// Heading and grid for the tax-type legend; AssignTaxDetailas rebuilds them, and
        /// PostViewData passes them to ShowPreview as the second group.
        /// </summary>
        RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();


        #endregion

        /// <summary>
        /// Parameterless constructor; runs designer setup only and leaves Tag at its default.
        /// </summary>
        public AnnexureWB1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the supplied object in Tag after designer initialisation.
        /// </summary>
        public AnnexureWB1(object Tag)
        {
            InitializeComponent();

            this.Tag = Tag;
        }

        /// <summary>
        /// Wired up in SetFormLoad. It only refreshes the button group and the tax-type legend;
        /// annexure data is not fetched again until ViewData runs.
        /// </summary>
        private void cboAnnType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            TaxDetailVisible();

            AssignTaxDetailas();
        }

        /// <summary>
        /// Runs the base setup first, then shows ribbon group rgb2 and adds the annexure selector
        /// to it.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            rgb2.Visible = true;

            // Ribbon-hosted combo box; the numeric arguments and the flag go to
            // BrironexComboBoxHost exactly as given.
            cboAnnType = new ZenroLor.BrironexComboBoxHost("cboAnnType", "Print", 40, 100, true);
            rgb2.Items.Add(cboAnnType);

            ((ComboBoxRibbon)cboAnnType.Control).ComboBox.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboAnnType_SelectionChangeCommitted);

            ((ComboBoxRibbon)cboAnnType.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            ((ComboBoxRibbon)cboAnnType.Control).ComboBox.HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
            ((ComboBoxRibbon)cboAnnType.Control).ComboBox.MaxDropDownItems = 8;

            // In AddItem mode each item is a semicolon-separated row. The text before the
            // semicolon fills column 0, which is shown. The code after it fills column 1, the
            // value every method compares, such as "SR".
            cboAnnType.AddItem("Annexure A;A");
            cboAnnType.AddItem("Annexure B;B");
            cboAnnType.AddItem("Annexure C;C");
            cboAnnType.AddItem("Annexure D;D");
            cboAnnType.AddItem("Annexure E;E");
            cboAnnType.AddItem("Annexure F;F");
            cboAnnType.AddItem("Annexure G;G");
            cboAnnType.AddItem("Annexure SR(CST);SR");

            // Column 1 supplies SelectedValue and column 0 the shown text; column 1 is then hidden
            // so only the names appear in the list.
            cboAnnType.ValueMember = cboAnnType.Splits[0].DisplayColumns[1].Name;
            cboAnnType.DisplayMember = cboAnnType.Splits[0].DisplayColumns[0].Name;

            cboAnnType.Splits[0].DisplayColumns[1].Visible = false;

            cboAnnType.ColumnHeaders = false;
            // Default selection is A, so a print made before any user choice shows Annexure A.
            cboAnnType.SelectedValue = "A";
            cboAnnType.Splits[0].DisplayColumns[0].Width = 147;

            // Narrow side margins leave room for the wide E, F and G grids.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.2f;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.1f;

            // Report name is the caption plus "(WB)"; with the designer caption this gives
            // "Annexures(West Bengal 1)(WB)".
            RptName = this.Text + "(WB)";

            cboAnnType.TabIndex = 2;
        }

        /// <summary>
        /// Makes the same two calls as the selection handler, syncing button visibility and the
        /// legend with the current selection.
        /// </summary>
        public override void SetForm()
        {
            TaxDetailVisible();

            AssignTaxDetailas();
        }

        /// <summary>
        /// Collects data for the selected annexure. It first empties rtAnn and rtTotal (style, rows
        /// and columns), so the E rows added below start on a clean grid. Only E and SR fetch
        /// anything; for the other selections both tables are simply left empty for PrintForm.
        /// </summary>
        public override void ViewData()
        {
            lPrintNil = true;

            rtAnn.Style.Clear();
            rtTotal.Style.Clear();
            rtAnn.Rows.Delete(0, rtAnn.Rows.Count);
            rtAnn.Cols.Delete(0, rtAnn.Cols.Count);
            rtTotal.Rows.Delete(0, rtTotal.Rows.Count);
            rtTotal.Cols.Delete(0, rtTotal.Cols.Count);

            string strPartyname;
            string strPartyAdd = "";
            string strTinNo;
            string strREf;
            string strREfDate;
            decimal dcAmt = 0.00m;
            decimal dcTax = 0.00m;

            decimal TotAmt = 0.00m;
            decimal TotTax = 0.00m;

            // Annexure E: one row per purchase document of tax type _PIC_IS, taken from
            // PurchaseInvoice/PurchaseCrNote.
            if (cboAnnType.SelectedValue.ToString() == "E")
            {
                // The end date gets AddDays(1), so the upper bound passed to the service is one
                // day after the chosen To date; the global date format is sent along with the
                // dates.
                dtAnnE = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1), SystemClass.General.gblstrDateFormat, SystemClass.General._PIC_IS).Tables[0];

                if (dtAnnE.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtAnnE.Rows)
                    {
                        strPartyname = dr["Party"].ToString();
                        // GetCompleteAddress writes the address into strPartyAdd by ref; the same
                        // variable is reused for each row.
                        GetCompleteAddress(dr, ref strPartyAdd);
                        strTinNo = dr["Tin"].ToString();
                        strREf = dr["RefNo"].ToString();
                        strREfDate = dr["RefDate"].ToString();
                        // Amount and tax are rounded to two places before summing, so the totals
                        // add the rounded figures. Math.Round rounds halves to even by default:
                        // 100.005 becomes 100.00, while 100.015 becomes 100.02.
                        dcAmt = Math.Round(SwilConvert.ToDecimal(dr["VoucherAmt"]), 2);
                        dcTax = Math.Round(SwilConvert.ToDecimal(dr["TaxAmt"]), 2);

                        // Rows with an empty TIN are skipped. They add nothing to the totals and
                        // do not clear lPrintNil.
                        if (strTinNo != string.Empty)
                        {
                            // Row index is the data row's position plus 2, because rows 0 and 1
                            // hold the two header rows that PrintForm writes. A skipped row's slot
                            // is not reused: with three rows where the second has no TIN, data
                            // lands in rows 2 and 4 and row 3 is never written. The last column is
                            // amount plus tax.
                            GenerateRow(rtAnn, dr.Table.Rows.IndexOf(dr) + 2, new string[] { strPartyname, strPartyAdd, "", strTinNo, "", "", strREf, strREfDate, "", dcAmt.ToString(), dcTax.ToString(), SwilConvert.ToString(dcAmt + dcTax) });

                            TotAmt += dcAmt;
                            TotTax += dcTax;

                            lPrintNil = false;
                        }
                    }

                    // Total row goes at Rows.Count + 2, just past the last possible data slot (row
                    // 5 in the three-row example). It is written only if at least one row printed.
                    if (!lPrintNil)
                    {
                        GenerateRow(rtAnn, dtAnnE.Rows.Count + 2, new string[] { "", "", "", "", "", "", "", "", "Total", TotAmt.ToString(), TotTax.ToString(), SwilConvert.ToString(TotAmt + TotTax)});
                    }

                }
            }
            else if (cboAnnType.SelectedValue.ToString() == "SR")
            {
                // SR makes twelve queries, one for each document kind and tax type, and each reads
                // VoucherAmt from the first result row. Every call must return at least one row,
                // since Rows[0] on an empty table throws. The first six calls read sales; the last
                // six read returns.
                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS_EX, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                // Each amount is rounded to two places as it is read, so the later totals add
                // rounded values.
                ExemptedSales = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);

                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SI0_IS, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                ExemptedCSTSales = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);

                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS_V1, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                OnePerTaxable = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);

                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS_V4, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                FourPerTaxable = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);

                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS_V125, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                TwelvePerTaxable = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);

                // The _SIC_IS_VOTH tax type fills the 10% fields, both here and for returns below.
                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS_VOTH, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                TenPerTaxable = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);

                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SIC_IS_EX, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                ExemptedSR = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);

                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SI0_IS, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                ExemptedCSTSR = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);

                // For the taxed return categories the same first row also supplies TaxAmount,
                // which the sales queries never read.
                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SIC_IS_V1, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                OnePerTaxableSR = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);
                OnePerSRTax = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["TaxAmount"]), 2);

                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SIC_IS_V4, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                FourPerTaxableSR = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);
                FourPerSRTax = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["TaxAmount"]), 2);

                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SIC_IS_V125, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                TwelvePerTaxableSR = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);
                TwelvePerSRTax = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["TaxAmount"]), 2);

                dtSR = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SIC_IS_VOTH, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
                TenPerTaxableSR = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["VoucherAmt"]), 2);
                TenPerSRTax = Math.Round(SwilConvert.ToDecimal(dtSR.Rows[0]["TaxAmount"]), 2);

                // TotalNet adds sale minus return for each category, which equals TotalSales minus
                // TotalSR. For example, exempted sales of 1000 with 200 returned and 1% sales of
                // 500 with none returned give TotalSales 1500, TotalSR 200 and TotalNet 1300.
                TotalSales = ExemptedSales + ExemptedCSTSales + OnePerTaxable + FourPerTaxable + TwelvePerTaxable + TenPerTaxable;
                TotalSR = ExemptedSR + ExemptedCSTSR + OnePerTaxableSR + FourPerTaxableSR + TwelvePerTaxableSR + TenPerTaxableSR;
                TotalSRTax = OnePerSRTax + FourPerSRTax + TwelvePerSRTax + TenPerSRTax;
                TotalNet = (ExemptedSales) - (ExemptedSR) + (ExemptedCSTSales) - (ExemptedCSTSR) +
                    ((OnePerTaxable) - (OnePerTaxableSR)) + ((FourPerTaxable) - (FourPerTaxableSR)) +
                    ((TwelvePerTaxable) - (TwelvePerTaxableSR)) + ((TenPerTaxable) - (TenPerTaxableSR));
            }
        }

        /// <summary>
        /// Runs PrintForm to fill every render object, then passes two groups to ShowPreview in
        /// print order: the annexure content and the tax-type legend.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            RenderObject[] stripObj = new RenderObject[] { rtxtAnnTitle, rtxtAnn, rtReturnPeriodRegNo, rtAnn, rtTotal,rtDec };
            RenderObject[] stripObj2 = new RenderObject[] { rtxtTaxHead, rtTxType };

            ShowPreview(stripObj, stripObj2);
        }

        /// <summary>
        /// Lays out the page for the selected annexure. Title, period, registration number and
        /// declaration are set on every call. The grid is cleared here only for A–D, so E keeps the
        /// data rows ViewData added, and F, G and SR rely on ViewData having already emptied rtAnn.
        /// The method ends by rebuilding the tax-type legend.
        /// </summary>
        public void PrintForm()
        {
            rtxtAnnTitle.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtxtAnnTitle.Style.FontBold = true;
            rtxtAnnTitle.Style.FontSize = 10;
            
            rtReturnPeriod.Cols[0].Width = 0.8;
            rtReturnPeriod.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriod.Cells[0, 0].Text = "From Date:";
            rtReturnPeriod.Cells[1, 0].Text = "To Date    :\r\r";

            // Dates are built by hand with a zero-padded day and month. Day 5 of month 3 gives
            // "05/03/" followed by the year under dd/MM/yyyy, and "03/05/" followed by the year
            // under any other format setting.
            if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
            {
                rtReturnPeriod.Cells[0, 1].Text = SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString();
                rtReturnPeriod.Cells[1, 1].Text = SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();
            }
            else
            {
                rtReturnPeriod.Cells[0, 1].Text = SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString();
                rtReturnPeriod.Cells[1, 1].Text = SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();
            }


            // Registration number comes from the global gblstrLIC1 value.
            rtRegNo.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNo.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            // Three-column band: the registration table in column 0, a blank spacer in column 1
            // and the period table in column 2.
            rtReturnPeriodRegNo.Cols[1].Width = 3f;
            rtReturnPeriodRegNo.Cols[0].Width = 3.4f;
            rtReturnPeriodRegNo.Cells[0, 0].RenderObject = rtRegNo;
            rtReturnPeriodRegNo.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNo.Cells[0, 2].RenderObject = rtReturnPeriod;

            // Declaration text spans both columns of row 0; row 1 holds the Date and Signature
            // labels.
            rtDec.Cells[0, 0].SpanCols = 2;
            rtDec.Cols[1].Width = 2f;
            rtDec.Cells[0, 0].Text = "\r\rI Declare that the information given in this return is correct and complete.\r\r";
            rtDec.Cells[1, 0].Text = "Date:";
            rtDec.Cells[1, 1].Text = "Signature:";

            rtxtAnn.Style.TextAlignHorz = AlignHorzEnum.Center;

            // A–D share a seven-column layout. The grid is reset and given borders, and columns
            // 4–6 (transfer or bill count, amount and declaration count) are right-aligned.
            if (cboAnnType.SelectedValue.ToString() == "A" || cboAnnType.SelectedValue.ToString() == "B" ||
                cboAnnType.SelectedValue.ToString() == "C" || cboAnnType.SelectedValue.ToString() == "D")
            {
                rtAnn.Style.Clear();
                rtAnn.Rows.Delete(0, rtAnn.Rows.Count);
                rtAnn.Cols.Delete(0, rtAnn.Cols.Count);

                rtAnn.Style.Borders.All = new LineDef("0.1pt", System.Drawing.Color.Black);
                rtAnn.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
                rtAnn.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtAnn.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtAnn.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;

                rtAnn.Cols[0].Width = 1f;
                rtAnn.Cols[3].Width = 0.8f;
                rtAnn.Cols[4].Width = 0.5f;
                rtAnn.Cols[5].Width = 0.8f;
                rtAnn.Cols[6].Width = 0.8f;
            }



            // Each branch sets the title and subtitle for its annexure, then writes its header row
            // or rows starting at row 0.
            if (cboAnnType.SelectedValue.ToString() == "A")
            {
                rtxtAnnTitle.Text = "ANNEXURE - A";
                rtxtAnn.Text = "Details of the Branch Transfer or Consignment Transfer\r(Statewise & Branchwise)\r\r";
                GenerateRow(rtAnn, 0, new string[] { "Name of the State", "Name of the branch or agent", "Address of the branch or agent", "TIN No. of the branch or the agent", "Total No. of transfer advices issued in the period", "Total amount of transfer in the period", "Total number of declaration in Form F received under the Central Sales Tax(Registration and Turnover) Rules 1957" });
            }
            else if (cboAnnType.SelectedValue.ToString() == "B")
            {
                rtxtAnnTitle.Text = "ANNEXURE - B";
                rtxtAnn.Text = "Details of Last Sale Preceding the Sale Occasioning Export\r(Statewise & Branchwise)\r\r";
                GenerateRow(rtAnn, 0, new string[] { "Name of the State", "Name of the purchaser", "Address of the purchaser", "TIN No.", "Total No. of sale bills issued in the period", "Total amount", "Total number of declaration in Form H received under the Central Sales Tax(Registration and Turnover) Rules 1957" });
            }
            else if (cboAnnType.SelectedValue.ToString() == "C")
            {
                rtxtAnnTitle.Text = "ANNEXURE - C";
                rtxtAnn.Text = "Details of Sales Made to the Registered Dealers of Special Economic Zone\r(Statewise & Dealerwise)\r\r";
                GenerateRow(rtAnn, 0, new string[] { "Name of the State", "Name of the purchaser", "Address of the purchaser", "TIN No.", "Total No. of sale bills issued in the period", "Total amount", "Total number of declaration in Form I received under the Central Sales Tax(Registration and Turnover) Rules 1957" });
            }
            else if (cboAnnType.SelectedValue.ToString() == "D")
            {
                rtxtAnnTitle.Text = "ANNEXURE - D";
                rtxtAnn.Text = "Details of Last Sale Made to the Registered Dealers\r(Statewise & Dealerwise)\r\r";
                GenerateRow(rtAnn, 0, new string[] { "Name of the State", "Name of the purchaser", "Address of the purchaser", "TIN No.", "Total No. of sale bills issued in the period", "Total amount", "Total number of declaration in Form C received under the Central Sales Tax(Registration and Turnover) Rules 1957" });
            }
            else if (cboAnnType.SelectedValue.ToString() == "E")
            {
                rtxtAnnTitle.Text = "ANNEXURE - E";
                rtxtAnn.Text = "Details of Inter State Purchase from registered dealers for which Form C is required\r\r";

                rtAnn.Style.Borders.All = new LineDef("0.1pt", System.Drawing.Color.Black);
                rtAnn.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
                rtAnn.Style.FontSize = 8;

                // E has two header rows. Row 0 holds the group captions spanning the Seller (4),
                // Purchase Order (2) and Bill (2) columns. The last four captions span both rows,
                // so row 1 leaves those cells empty.
                rtAnn.Cells[0, 0].SpanCols = 4;
                rtAnn.Cells[0, 4].SpanCols = 2;
                rtAnn.Cells[0, 6].SpanCols = 2;
                rtAnn.Cells[0, 8].SpanRows = 2;
                rtAnn.Cells[0, 9].SpanRows = 2;
                rtAnn.Cells[0, 10].SpanRows = 2;
                rtAnn.Cells[0, 11].SpanRows = 2;

                rtAnn.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtAnn.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtAnn.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtAnn.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtAnn.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtAnn.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
                // Row 2 is the first data slot, so these alignments affect either the NIL row or
                // the first data row, whichever occupies it.
                rtAnn.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtAnn.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtAnn.Cells[2, 11].Style.TextAlignHorz = AlignHorzEnum.Right;

                rtAnn.Cols[2].Width = 0.25f;
                rtAnn.Cols[3].Width = 0.75f;
                rtAnn.Cols[4].Width = 0.2f;
                rtAnn.Cols[5].Width = 0.25f;
                rtAnn.Cols[6].Width = 0.4f;
                rtAnn.Cols[7].Width = 0.55f;
                rtAnn.Cols[8].Width = 0.38f;
                rtAnn.Cols[9].Width = 0.75f;
                rtAnn.Cols[10].Width = 0.65f;
                rtAnn.Cols[11].Width = 0.75f;

                GenerateRow(rtAnn, 0, new string[] { "Seller", "", "", "", "Purchase Order", "", "Bill/Cash Memo/Invoice", "", "Purpose", "Amount excluding Tax", "Tax Amount", "Amount with Tax" });
                GenerateRow(rtAnn, 1, new string[] { "Name", "Address", "State", "Tin No.", "No.", "Date", "No.", "Date", "", "", "", "" });

                if ((dtAnnE.Rows.Count == 0) || (lPrintNil))
                {
                    GenerateRow(rtAnn, 2, new string[] { "N", "", "", "", "", "I", "", "", "", "", "", "L" });
                    rtAnn.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rtAnn.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rtAnn.Cells[2, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
                }
            }
            else if (cboAnnType.SelectedValue.ToString() == "F")
            {
                rtxtAnnTitle.Text = "ANNEXURE - F";
                rtxtAnn.Text = "Details of Inter State Stock Received by registered dealers for which Form F is required\r\r";

                rtAnn.Style.Borders.All = new LineDef("0.1pt", System.Drawing.Color.Black);
                rtAnn.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
                rtAnn.Style.FontSize = 8;

                // F has fourteen columns. Row 0 groups Transferor (4), Goods (4), Invoice/Challan
                // (2) and despatch point (3), and the delivery-date caption spans rows 0–1.
                rtAnn.Cells[0, 0].SpanCols = 4;
                rtAnn.Cells[0, 4].SpanCols = 4;
                rtAnn.Cells[0, 8].SpanCols = 2;
                rtAnn.Cells[0, 10].SpanCols = 3;

                rtAnn.Cells[0, 13].SpanRows = 2;

                rtAnn.Style.TextAlignHorz = AlignHorzEnum.Center;

                GenerateRow(rtAnn, 0, new string[] { "Transferor", "", "", "", "Goods", "", "", "", "Invoice/Challan or any other document under Which goods where sent", "", "Railway,Steamer or Ferry Station or Air Port or Post Office or Road Transport Company's Office from which the goods were despatched", "", "", "Date on Which delivery was taken by the Transferee\r(dd/mm/yyyy)" });
                GenerateRow(rtAnn, 1, new string[] { "Name", "Address", "State", "R.C.No.", "Description", "Quantity", "Unit", "Value", "No.", "Date", "Name", "No.", "Date", "" });

            }
            else if (cboAnnType.SelectedValue.ToString() == "G")
            {
                rtxtAnnTitle.Text = "ANNEXURE - G";
                rtxtAnn.Text = "Details of subsequent sales u/s 6(2) of the CST Act, 1956 as shown in serial no. 6(a) in Form 1\r\r";
                
                rtAnn.Style.Borders.All = new LineDef("0.1pt", System.Drawing.Color.Black);
                rtAnn.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
                rtAnn.Style.FontSize = 8;

                rtAnn.Style.TextAlignHorz = AlignHorzEnum.Center;
                
                // G has eighteen columns in two mirrored halves of nine, purchase then sale, under
                // three header rows. The Amount captions at columns 8 and 17 span rows 1–2.
                rtAnn.Cells[0, 0].SpanCols = 9;
                rtAnn.Cells[0, 9].SpanCols = 9;

                rtAnn.Cells[1, 0].SpanCols = 3;
                rtAnn.Cells[1, 3].SpanCols = 2;
                rtAnn.Cells[1, 5].SpanCols = 3;
                rtAnn.Cells[1, 8].SpanRows = 2;
                rtAnn.Cells[1, 9].SpanCols = 3;
                rtAnn.Cells[1, 12].SpanCols = 2;
                rtAnn.Cells[1, 14].SpanCols = 3;
                rtAnn.Cells[1, 17].SpanRows = 2;

                GenerateRow(rtAnn, 0, new string[] { "Purchase Detail", "", "", "", "", "", "", "", "", "Sales Detail", "", "", "", "", "", "", "", "" });
                GenerateRow(rtAnn, 1, new string[] { "Purchase From", "", "", "Invoice", "", "Description of Goods", "", "", "Amount(Rs.)", "Sold To", "", "", "Invoice", "", "Description of Goods", "", "", "Amount(Rs.)" });
                GenerateRow(rtAnn, 2, new string[] { "Name", "State", "TIN No.", "No.", "Date", "Quantity", "Unit", "Items", "", "Name", "State", "TIN No.", "No.", "Date", "Quantity", "Unit", "Items", "" });

                // G shows its totals in rtTotal rather than in a grid row; the value cells in
                // columns 1 and 3 are left blank.
                rtTotal.Style.TextAlignHorz = AlignHorzEnum.Right;
                rtTotal.Cells[0, 0].Text = "Total Purchase Amount:";
                rtTotal.Cells[0, 2].Text = "Total Sold Amount:";
                rtTotal.Cols[1].Width = 0.45f;
                rtTotal.Cols[3].Width = 0.45f;
            }
            else if (cboAnnType.SelectedValue.ToString() == "SR")
            {
                // SR is a fixed ten-row summary built from the decimal fields set in ViewData.
                // Each Net column is sale minus return for its row, rows VII and VIII stay blank,
                // and row 9 prints the totals.
                rtxtAnnTitle.Text = "ANNEXURE - SALES RETURN";
                rtxtAnn.Text = "Details of subsequent sales u/s 6(2) of the CST Act, 1956 as shown in serial no. 6(a) in Form 1\r\r";

                rtAnn.Style.Borders.All = new LineDef("0.1pt", System.Drawing.Color.Black);
                rtAnn.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
                rtAnn.Cols[1].Width = 1.3f;
                rtAnn.Cols[2].Width = 1.3f;
                rtAnn.Cols[3].Width = 1.3f;
                rtAnn.Cols[4].Width = 1.3f;

                rtAnn.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtAnn.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtAnn.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtAnn.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

                GenerateRow(rtAnn, 0, new string[] { "Nature of inter-State sale from W.B", "Aggregate of Sale Price(Rs.)", "Amount of Sale Return(Rs.)","Net Sale Turnover(Rs.)","Tax involvement in Sales Return(Rs.)" });
                GenerateRow(rtAnn, 1, new string[] { " (I) Sales of exempted goods", ExemptedSales.ToString(), ExemptedSR.ToString(),SwilConvert.ToString(ExemptedSales - ExemptedSR),"" });
                GenerateRow(rtAnn, 2, new string[] { " (II) Sales exempted u/s 5 of CST Act, 1956", ExemptedCSTSales.ToString(), ExemptedCSTSR.ToString(), SwilConvert.ToString(ExemptedCSTSales - ExemptedCSTSR) ,""});
                GenerateRow(rtAnn, 3, new string[] { " (III) Sales taxable @ 1%", OnePerTaxable.ToString(), OnePerTaxableSR.ToString(), SwilConvert.ToString(OnePerTaxable - OnePerTaxableSR), OnePerSRTax.ToString() });
                GenerateRow(rtAnn, 4, new string[] { " (IV) Sales taxable @ 4%", FourPerTaxable.ToString(), FourPerTaxableSR.ToString(), SwilConvert.ToString(FourPerTaxable - FourPerTaxableSR), FourPerSRTax.ToString() });
                GenerateRow(rtAnn, 5, new string[] { " (V) Sales taxable @ 10%", TenPerTaxable.ToString(), TenPerTaxableSR.ToString(), SwilConvert.ToString(TenPerTaxable - TenPerTaxableSR), TenPerSRTax.ToString() });
                GenerateRow(rtAnn, 6, new string[] { " (VI) Sales taxable @ 12.5%", TwelvePerTaxable.ToString(), TwelvePerTaxableSR.ToString(), SwilConvert.ToString(TwelvePerTaxable - TwelvePerTaxableSR),TwelvePerSRTax.ToString() });
                GenerateRow(rtAnn, 7, new string[] { " (VII) Sales taxable @       %","","","","" });
                GenerateRow(rtAnn, 8, new string[] { " (VIII)", "", "", "", "" });
                GenerateRow(rtAnn, 9, new string[] { " TOTAL",TotalSales.ToString(),TotalSR.ToString(),TotalNet.ToString(),TotalSRTax.ToString()});
            }

            // A–D, F and G get fourteen blank ruled rows (3–16) for entries, followed by a total
            // row at 17.
            if (cboAnnType.SelectedValue.ToString() == "A" || cboAnnType.SelectedValue.ToString() == "B" ||
            cboAnnType.SelectedValue.ToString() == "C" || cboAnnType.SelectedValue.ToString() == "D" ||
            cboAnnType.SelectedValue.ToString() == "F" || cboAnnType.SelectedValue.ToString() == "G")
            {
                GenerateRow(rtAnn, 3, new string[] { " " });
                GenerateRow(rtAnn, 4, new string[] { " " });
                GenerateRow(rtAnn, 5, new string[] { " " });
                GenerateRow(rtAnn, 6, new string[] { " " });
                GenerateRow(rtAnn, 7, new string[] { " " });
                GenerateRow(rtAnn, 8, new string[] { " " });
                GenerateRow(rtAnn, 9, new string[] { " " });
                GenerateRow(rtAnn, 10, new string[] { " " });
                GenerateRow(rtAnn, 11, new string[] { " " });
                GenerateRow(rtAnn, 12, new string[] { " " });
                GenerateRow(rtAnn, 13, new string[] { " " });
                GenerateRow(rtAnn, 14, new string[] { " " });
                GenerateRow(rtAnn, 15, new string[] { " " });
                GenerateRow(rtAnn, 16, new string[] { " " });

                // For A–D, "Total:" goes in column 4, beside amount column 5.
                if (cboAnnType.SelectedValue.ToString() != "F" && cboAnnType.SelectedValue.ToString() != "G")
                {
                    GenerateRow(rtAnn, 17, new string[] { "", "", "", "", "Total:", "", "" });
                }
                else if (cboAnnType.SelectedValue.ToString() != "G")
                {
                    // Reached only for F, since G is excluded above: "Total:" sits in column 6
                    // beside Value column 7. G gets no total row in the grid and uses rtTotal
                    // instead.
                    GenerateRow(rtAnn, 17, new string[] { "", "", "", "", "", "", "Total:", "" });
                }
            }

            // The legend is rebuilt last so it matches the selection being printed.
            AssignTaxDetailas();
        }

        /// <summary>
        /// The rgbButtons group is shown only for E and SR, the two annexures that ViewData fetches
        /// data for.
        /// </summary>
        public void TaxDetailVisible()
        {
            if (cboAnnType.SelectedValue.ToString() == "E" || cboAnnType.SelectedValue.ToString() == "SR")
            {
                rgbButtons.Visible = true;
            }
            else
            {
                rgbButtons.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the tax-type legend. Its rows are deleted and then rewritten for E (purchase
        /// type _PIC_IS) or SR (sales types _SIC_IS and _SI0_IS); any other selection leaves no
        /// rows. Columns are not deleted, so widths and column styles carry over between calls.
        /// </summary>
        public void AssignTaxDetailas()
        {
            rtTxType.Style.Borders.All = new LineDef("0.1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtxtTaxHead.Text = "Tax Types Used\r\r";
            rtTxType.Rows.Delete(0, rtTxType.Rows.Count);

            if (cboAnnType.SelectedValue.ToString() == "E")
            {
                GenerateRow(rtTxType, 0, new string[] { "Tax Types for Purchase", "", "" });
                GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
                GenerateRow(rtTxType, 2, new string[] { "(a)", "Inter State", "" });
                GenerateRow(rtTxType, 3, new string[] { "(i)", "Against Form  C", SystemClass.General._PIC_IS });
            }
            else if (cboAnnType.SelectedValue.ToString() == "SR")
            {
                GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
                GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
                GenerateRow(rtTxType, 2, new string[] { "(a)", "Inter State", "" });
                GenerateRow(rtTxType, 3, new string[] { "(i)", "Against Form  C", SystemClass.General._SIC_IS });
                GenerateRow(rtTxType, 4, new string[] { "(ii)", "CST 0%", SystemClass.General._SI0_IS });
            }
            // The formatting below is applied whichever branch ran. Row 0 is the heading across
            // all three columns, and row 2 the "Inter State" sub-heading across columns 1–2. Rows
            // 5 and 6 get the same heading styles.
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[6, 1].SpanCols = 2;
            rtTxType.Cells[5, 0].SpanCols = 3;

            // Only columns 0 and 1 get fixed widths; the tax-type column 2 keeps its default.
            rtTxType.Cols[0].Width = 0.6f;
            rtTxType.Cols[1].Width = 2f;

            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[5, 0].Style.FontItalic = true;
            rtTxType.Cells[5, 0].Style.FontBold = true;
            rtTxType.Cells[5, 0].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[6, 1].Style.FontBold = true;
            rtTxType.Cells[6, 1].Style.FontSize = 13;
            rtTxType.Cells[6, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[6, 0].Style.FontBold = true;
            rtTxType.Cells[6, 0].Style.FontSize = 13;
            rtTxType.Cells[6, 0].Style.FontItalic = true;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[6, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
        }
    }
}
