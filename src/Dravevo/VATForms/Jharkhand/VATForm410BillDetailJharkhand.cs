/*
 * Builds a per-customer bill-detail VAT report and shows it in a C1 print preview. The report
 * covers sales in four tax groups: MRP and Rmb, each at the gbldecimalTaxRateFor4 and
 * gbldecimalTaxRateFor12 rates. SetFormLoad puts one checkbox per group on the ribbon, clears the
 * shared frmMultiSelectionBase.dsList selection and loads the customer list. PreViewData stops the
 * run unless at least one customer in that selection is ticked. ViewData then fetches, for each
 * ticked customer, the sales/debit-note lines and the credit-note lines, folds adjacent lines of
 * one bill into a row, and adds TOTAL, credit-note and NET rows to render tables stored in
 * ValueArr. PostViewData builds a tax-type legend and passes both arrays to ShowPreview; every
 * running total is a field, so ViewData resets the totals for each customer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.VATForms.Jharkhand
{
    public partial class VATForm410BillDetailJharkhand : BaseVATFormNew
    {
        /// <summary>
        /// Service clients. The VAT-forms client returns the bill lines in ViewData; the customer
        /// client returns the full customer list that SetFormLoad loads.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        wsTrekkerWinServices.wsCustomerService objwsCustomer = new wsTrekkerWinServices.wsCustomerService();
        /// <summary>
        /// Full customer list from wsGetAllCustomer. PrintTaxTypes reads its Transaction table only
        /// when the shared selection dataset has no tables at all.
        /// </summary>
        DataSet dsCustomer = new DataSet();
        frmMultiSelectionBase CustList = new frmMultiSelectionBase();

        /// <summary>
        /// Scratch values copied as text from the bill-detail row being read. TaxableAmt, TaxAmt,
        /// FreeAmt and FreeTaxAmt hold the text of the two-decimal rounded amount and are converted
        /// back to decimal when added to the totals.
        /// </summary>
        private String BillNo, TaxCode, BillDate, SaleAmt, TaxableAmt, TaxAmt, FreeAmt, FreeTaxAmt;
        /// <summary>
        /// Sales invoice and sales debit-note lines for the customer being built. Each ticked
        /// customer replaces the table with a new service result.
        /// </summary>
        DataTable dtBillDetail = new DataTable();
        /// <summary>
        /// Sales credit-note lines for the same customer and date range. Their sums go into the
        /// fields ending in R, and the NET row subtracts them from the sales sums.
        /// </summary>
        DataTable dtBillDetailR = new DataTable();
        /// <summary>
        /// Flat list of render objects passed to ShowPreview. Each ticked customer takes three
        /// consecutive slots starting at cnt, so the 500000 slots hold at most 166666 customers,
        /// using indices 0 to 499997.
        /// </summary>
        C1.C1Preview.RenderObject[] ValueArr = new C1.C1Preview.RenderObject[500000];
        /// <summary>
        /// Next free index in ValueArr. It goes up by 3 for each ticked customer, and both ViewData
        /// and PrintTaxTypes set it back to 0 before they start.
        /// </summary>
        long cnt;
        /// <summary>
        /// These stay true until a sales line (lPrintNil) or a credit-note line (lPrintNilR) of a
        /// ticked tax group is read for the current customer. They decide whether each TOTAL row,
        /// the headings, the NET row and the NIL page appear.
        /// </summary>
        bool lPrintNil, lPrintNilR;
        /// <summary>
        /// Amounts for the bill being folded, for each MRP rate: sale amount, taxable amount and
        /// tax without free goods, free amount and free tax. They are zeroed when a bill row is
        /// written and before the credit-note pass.
        /// </summary>
        decimal FourPerSaleAmt, FourPerAmt, FourPerTax, TwelvePerAmt, TwelvePerTax, TwelvePerSaleAmt, FourPerFreeAmt, TwelvePerFreeAmt, FourPerFreeTax, TwelvePerFreeTax;
        /// <summary>
        /// Per-customer grand totals for the two MRP rates. Names without a suffix add up sales and
        /// debit notes; names ending in R add up credit notes.
        /// </summary>
        decimal GFourPerSaleAmt, GFourPerAmt, GFourPerTax, GTwelvePerSaleAmt, GTwelvePerAmt, GTwelvePerTax, GFourPerAmtR, GFourPerTaxR, GTwelvePerAmtR, GTwelvePerTaxR, GFourPerSaleAmtR, GTwelvePerSaleAmtR;
        /// <summary>
        /// Grand totals for free goods, split the same way: sales with no suffix, credit notes with
        /// an R suffix.
        /// </summary>
        decimal GFourPerFreeAmt, GTwelvePerFreeAmt, GFourPerFreeTax, GTwelvePerFreeTax, GFourPerFreeAmtR, GTwelvePerFreeAmtR, GFourPerFreeTaxR, GTwelvePerFreeTaxR;
        //Rmb_________________________________________________
        decimal FourPerSaleAmtRmb, FourPerAmtRmb, FourPerTaxRmb, TwelvePerAmtRmb, TwelvePerTaxRmb, TwelvePerSaleAmtRmb, FourPerFreeAmtRmb, TwelvePerFreeAmtRmb, FourPerFreeTaxRmb, TwelvePerFreeTaxRmb;
        /// <summary>
        /// Rmb versions of the grand totals. Names ending in Rmb hold the sales side and names
        /// ending in RmbR hold the credit-note side; NET subtracts one from the other column by
        /// column.
        /// </summary>
        decimal GFourPerSaleAmtRmb, GFourPerAmtRmb, GFourPerTaxRmb, GTwelvePerSaleAmtRmb, GTwelvePerAmtRmb, GTwelvePerTaxRmb, GFourPerAmtRmbR, GFourPerTaxRmbR, GTwelvePerAmtRmbR, GTwelvePerTaxRmbR, GFourPerSaleAmtRmbR, GTwelvePerSaleAmtRmbR;
        decimal GFourPerFreeAmtRmb, GTwelvePerFreeAmtRmb, GFourPerFreeTaxRmb, GTwelvePerFreeTaxRmb, GFourPerFreeAmtRmbR, GTwelvePerFreeAmtRmbR, GFourPerFreeTaxRmbR, GTwelvePerFreeTaxRmbR;
        //Rmb_________________________________________________

        C1.C1Preview.RenderText rtxtTaxHead = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Legend table listing which tax-code lists make up the MRP and Rmb groups. PrintForm
        /// fills it, and PostViewData shows it after the customer pages, below the rtxtTaxHead
        /// heading.
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        public VATForm410BillDetailJharkhand()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Row cursors for the current customer's detail table. k counts the rows written below the
        /// caption row, and temp marks the first row after the sales block, where the credit-note
        /// headings go. ViewData sets both back to 0 for every customer.
        /// </summary>
        int k = 0, temp = 0;
        /// <summary>
        /// Runs the base constructor, builds the controls, then keeps the caller's object in the
        /// form's Tag.
        /// </summary>
        public VATForm410BillDetailJharkhand(object Tag) : base()
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// One ribbon checkbox per five-column group of the detail table. A box controls whether
        /// its columns are visible, and only a line in a ticked group can make the customer's
        /// result non-NIL.
        /// </summary>
        public ZenroLor.BrironexCheckBoxHost chkMRP4 = new ZenroLor.BrironexCheckBoxHost();
        public ZenroLor.BrironexCheckBoxHost chkMRP125 = new ZenroLor.BrironexCheckBoxHost();
        public ZenroLor.BrironexCheckBoxHost chkRmb4 = new ZenroLor.BrironexCheckBoxHost();
        public ZenroLor.BrironexCheckBoxHost chkRmb125 = new ZenroLor.BrironexCheckBoxHost();
        /// <summary>
        /// Blank labels that only separate the MRP pair from the Rmb pair, and the Rmb pair from
        /// what follows, in rgb2.
        /// </summary>
        public ZenroLor.BrironexRibbonLabel lblBlank1 = new ZenroLor.BrironexRibbonLabel(" ");
        public ZenroLor.BrironexRibbonLabel lblBlank2 = new ZenroLor.BrironexRibbonLabel(" ");
        /// <summary>
        /// Runs the base load first, then fills the rgb2 ribbon group that the base class provides
        /// and makes it visible. It also drops any earlier customer selection, loads all customers,
        /// sets a landscape page and sets the tab order of the new controls.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            base.btnCustomerList.Visible = true;
            base.rgb2.Visible = true;
            //***Common Selection Ribbon
            rgb2.Items.Add(chkMRP4);
            chkMRP4.Name = "chkMRP4";
            chkMRP4.Text = "4% MRP";
            rgb2.Items.Add(chkMRP125);
            chkMRP125.Name = "chkMRP125";
            chkMRP125.Text = "12.5% MRP";
            rgb2.Items.Add(lblBlank1);
            lblBlank1.Name = "lblBlank1";
            rgb2.Items.Add(chkRmb4);
            chkRmb4.Name = "chkRmb4";
            chkRmb4.Text = "4% Rmb";
            rgb2.Items.Add(chkRmb125);
            chkRmb125.Name = "chkRmb125";
            chkRmb125.Text = "12.5% Rmb";
            base.rgbButtons.Visible = true;
            rgb2.Items.Add(lblBlank2);
            lblBlank2.Name = "lblBlank2";
            //***Common Selection Ribbon

            frmMultiSelectionBase.dsList.Clear();
            // dsList was just cleared. Clear keeps the tables but removes their rows, so
            // PreViewData takes its zero-rows branch and rejects the report until a new customer
            // selection has filled the list again.
            dsCustomer = objwsCustomer.wsGetAllCustomer();
            // The detail table can have up to 22 columns and is printed on a landscape page. The
            // left margin is zero and the right margin .4, in the page settings' own units.
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = .4;

            // Report name is the form text with the state added. With the Text that
            // InitializeComponent sets, it reads "VAT Form Jharkhand 410 - Bill
            // Detail(Jharkhand)".
            RptName = this.Text + "(Jharkhand)";
            // The tab order goes 4% MRP, 4% Rmb, 12.5% MRP, 12.5% Rmb, then the customer list
            // button and the tax detail button. This is not the order in which the boxes were
            // added to the ribbon.
            this.chkMRP4.TabIndex = 2;
            this.chkMRP4.Width = 80;
            this.chkRmb4.TabIndex = 3;
            this.chkRmb4.Width = 80;
            this.chkMRP125.TabIndex = 4;
            this.chkMRP125.Width = 80;
            this.chkRmb125.TabIndex = 5;
            this.chkRmb125.Width = 80;
            this.btnCustomerList.TabIndex = 6;
            this.tsbTaxDetail.TabIndex = 7;
        }

        /// <summary>
        /// Gate run before ViewData. If the selection has no tables, no rows or no ticked row, it
        /// shows the "Custs" error and sets IsValidDate to false, and ViewData then builds nothing.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            // With no tables there is nothing to select from, so the else branch shows the error.
            if (frmMultiSelectionBase.dsList.Tables.Count != 0)
            {
                // Tables that survive dsList.Clear() in SetFormLoad have zero rows; this branch
                // handles that case.
                if (frmMultiSelectionBase.dsList.Tables[0].Rows.Count == 0)
                {
                    SystemClass.GlobalError.Show("Custs");
                    IsValidDate = false;
                    return;
                }
                // The rows exist but none is ticked, for example when the user unticked every
                // customer.
                if ((frmMultiSelectionBase.dsList.Tables[0].Select("CheckIt=true").Length == 0))
                {
                    SystemClass.GlobalError.Show("Custs");
                    IsValidDate = false;
                    return;
                }
            }
            else
            {
                SystemClass.GlobalError.Show("Custs");
                IsValidDate = false;
            }
        }

        /// <summary>
        /// Builds the report objects for every ticked row of dsList's Transaction table. For each
        /// such customer it stores an empty page marker, a header table and a detail table at
        /// ValueArr[cnt], [cnt+1] and [cnt+2]. It fills the detail table from two service calls,
        /// then moves cnt on by 3. When IsValidDate is false, only the reset of ValueArr and cnt
        /// happens.
        /// </summary>
        public override void ViewData()
        {
            // FirstTime stays true until the first ticked customer has been stored, so only the
            // later customers get a page break in front of them.
            FirstTime = true;
            // Removes every object from the previous preview run, so no slot after this run's last
            // customer still holds an old table.
            Array.Clear(ValueArr, 0, ValueArr.Length);
            cnt = 0;
            if (IsValidDate)
            {
                for (int i = 0; i < frmMultiSelectionBase.dsList.Tables["Transaction"].Rows.Count; i++)
                {
                    String selCust = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Customer"].ToString();
                    // The PKID of the selection row is the customer key passed to both
                    // wsGetBillDetails calls.
                    Int64 CustID = GeneralClass.SwilConvert.ToInt64(frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["PKID"]);
                    // Unticked rows are skipped, use no ValueArr slots and leave FirstTime
                    // unchanged.
                    if (GeneralClass.SwilConvert.ToBoolean(frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["CheckIt"]))
                    {
                        C1.C1Preview.RenderEmpty rtpage = new C1.C1Preview.RenderEmpty();
                        // The empty marker comes before this customer's tables, so a page break
                        // after it starts the customer on a new page. The first ticked customer's
                        // marker has no break.
                        if (!(FirstTime))
                            rtpage.BreakAfter = C1.C1Preview.BreakEnum.Page;
                        C1.C1Preview.RenderTable myTable1 = new C1.C1Preview.RenderTable();
                        C1.C1Preview.RenderTable myTable2 = new C1.C1Preview.RenderTable();

                        ValueArr.SetValue(rtpage, cnt);
                        ValueArr.SetValue(myTable1, cnt + 1);
                        ValueArr.SetValue(myTable2, cnt + 2);
                        FirstTime = false;
                        // Header text is the customer name, with the station appended when there
                        // is one.
                        String sCustDetail = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Customer"].ToString();
                        // The licence number always comes from the first LicDetail row, whatever
                        // the customer, and is an empty string when that table has no rows.
                        String sLicNo = (frmMultiSelectionBase.dsList.Tables["LicDetail"].Rows.Count > 0) ? frmMultiSelectionBase.dsList.Tables["LicDetail"].Rows[0]["No"].ToString() : "";
                        // The station is added after " ," only when its trimmed text is not empty.
                        // For example, customer "Customer A" with station "Town B" gives "Customer
                        // A ,Town B", and a station of spaces adds nothing.
                        String sStation = (frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Station"].ToString().Trim().Length > 0) ? " ," + frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Station"].ToString() : "";

                        // Both NIL flags start as true for each customer. Only a line whose tax
                        // group is ticked can clear them.
                        lPrintNil = true;
                        lPrintNilR = true;
                        // The row cursors start again for the new detail table.
                        k = 0;
                        temp = 0;
                        // The per-bill sale amounts are reset here too. They are also cleared
                        // after a bill row is written and after the sales section ends.
                        FourPerSaleAmt = FourPerAmt = FourPerTax = FourPerFreeAmt = FourPerFreeTax = new decimal(0.00);
                        TwelvePerSaleAmt = TwelvePerAmt = TwelvePerTax = TwelvePerFreeAmt = TwelvePerFreeTax = new decimal(0.00);
                        FourPerSaleAmtRmb = FourPerAmtRmb = FourPerTaxRmb = FourPerFreeAmtRmb = FourPerFreeTaxRmb = new decimal(0.00);
                        TwelvePerSaleAmtRmb = TwelvePerAmtRmb = TwelvePerTaxRmb = TwelvePerFreeAmtRmb = TwelvePerFreeTaxRmb = new decimal(0.00);

                        // Grand totals are reset for each customer, so every TOTAL and NET row
                        // covers a single customer.
                        GFourPerSaleAmt = GFourPerAmt = GFourPerTax = GFourPerFreeAmt = GFourPerFreeTax = new decimal(0.00);
                        GTwelvePerSaleAmt = GTwelvePerAmt = GTwelvePerTax = GTwelvePerFreeAmt = GTwelvePerFreeTax = new decimal(0.00);
                        GFourPerSaleAmtR = GFourPerAmtR = GFourPerTaxR = GFourPerFreeAmtR = GFourPerFreeTaxR = new decimal(0.00);
                        GTwelvePerSaleAmtR = GTwelvePerAmtR = GTwelvePerTaxR = GTwelvePerFreeAmtR = GTwelvePerFreeTaxR = new decimal(0.00);
                        GFourPerSaleAmtRmb = GFourPerAmtRmb = GFourPerTaxRmb = GFourPerFreeAmtRmb = GFourPerFreeTaxRmb = new decimal(0.00);
                        GTwelvePerSaleAmtRmb = GTwelvePerAmtRmb = GTwelvePerTaxRmb = GTwelvePerFreeAmtRmb = GTwelvePerFreeTaxRmb = new decimal(0.00);
                        GFourPerSaleAmtRmbR = GFourPerAmtRmbR = GFourPerTaxRmbR = GFourPerFreeAmtRmbR = GFourPerFreeTaxRmbR = new decimal(0.00);
                        GTwelvePerSaleAmtRmbR = GTwelvePerAmtRmbR = GTwelvePerTaxRmbR = GTwelvePerFreeAmtRmbR = GTwelvePerFreeTaxRmbR = new decimal(0.00);

                        // Header table. The GenerateRow call below passes 22 texts: the customer
                        // at column 0, the TIN at column 5 and the form label at column 20. The
                        // spans set here match those positions.
                        myTable1.Style.FontSize = 8;
                        myTable1.Cols[0].Width = (float).85;
                        myTable1.Cols[1].Width = (float).7;
                        myTable1.Cols[4].Width = (float).8;
                        myTable1.Cols[6].Width = (float).8;
                        myTable1.Cols[3].Width = (float)1.00;
                        myTable1.Cols[5].Width = (float)1.00;

                        myTable1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        myTable1.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        myTable1.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                        // Column 0 spans 4 columns for the customer, column 5 spans 5 and centres
                        // the TIN, and column 20 spans the last 2 and right-aligns "JVAT 404".
                        myTable1.Cells[0, 0].SpanCols = 4;
                        myTable1.Cells[0, 5].SpanCols = 5;
                        myTable1.Cells[0, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        myTable1.Cells[0, 20].SpanCols = 2;
                        myTable1.Cells[0, 20].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        GenerateRow(myTable1, 0, sCustDetail + sStation + "\r\r", "", "", "", "", "TIN No-" + sLicNo + "\r\r", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "JVAT 404\r\r", "");

                        // The detail table starts with no rows, so row 0 is the caption row
                        // written below.
                        myTable2.Rows.Delete(0, myTable2.Rows.Count);

                        // Detail layout: column 0 is the bill number, column 1 the date, then four
                        // groups of five amount columns. Each group holds sale amount, vatable
                        // qty, vat qty, vatable free and vat free. Columns 2-6 are MRP at the
                        // first rate, 7-11 MRP at the second, 12-16 Rmb at the first and 17-21 Rmb
                        // at the second.
                        myTable2.Style.FontSize = 7;
                        myTable2.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
                        myTable2.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
                        // Only the two text columns get a fixed width; the amount columns keep the
                        // table's default width.
                        myTable2.Cols[0].Width = (float).5;

                        myTable2.Cols[1].Width = (float).45;
                        myTable2.Rows[0].Style.FontBold = true;
                        myTable2.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                        // All amount columns are right-aligned here. The NIL branch further down
                        // switches them back to centred.
                        myTable2.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[10].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[11].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[12].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[13].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[14].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[15].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[16].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[17].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[18].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[19].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[20].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        myTable2.Cols[21].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                        // Each checkbox shows or hides its group's five columns. Hidden groups are
                        // still added to the bill sums and grand totals; they just don't appear.
                        myTable2.Cols[2].Visible = chkMRP4.Checked;
                        myTable2.Cols[3].Visible = chkMRP4.Checked;
                        myTable2.Cols[4].Visible = chkMRP4.Checked;
                        myTable2.Cols[5].Visible = chkMRP4.Checked;
                        myTable2.Cols[6].Visible = chkMRP4.Checked;

                        myTable2.Cols[7].Visible = chkMRP125.Checked;
                        myTable2.Cols[8].Visible = chkMRP125.Checked;
                        myTable2.Cols[9].Visible = chkMRP125.Checked;
                        myTable2.Cols[10].Visible = chkMRP125.Checked;
                        myTable2.Cols[11].Visible = chkMRP125.Checked;

                        myTable2.Cols[12].Visible = chkRmb4.Checked;
                        myTable2.Cols[13].Visible = chkRmb4.Checked;
                        myTable2.Cols[14].Visible = chkRmb4.Checked;
                        myTable2.Cols[15].Visible = chkRmb4.Checked;
                        myTable2.Cols[16].Visible = chkRmb4.Checked;

                        myTable2.Cols[17].Visible = chkRmb125.Checked;
                        myTable2.Cols[18].Visible = chkRmb125.Checked;
                        myTable2.Cols[19].Visible = chkRmb125.Checked;
                        myTable2.Cols[20].Visible = chkRmb125.Checked;
                        myTable2.Cols[21].Visible = chkRmb125.Checked;

                        // Caption row. The two rate values are formatted with two decimals, so a
                        // rate of 4 prints as "@4.00%" and a rate of 12.5 as "@12.50%".
                        GenerateRow(myTable2, 0, "Invoice No.", "Date", "Sale Amount", "Vatable Amount Qty M.R.P @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "Vat Amount For Qty", "Vatable Amount Free M.R.P @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "Vat Amount For Free", "Sale Amount", "Vatable Amount Qty M.R.P @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Vat Amount For Qty", "Vatable Amount Free M.R.P @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Vat Amount For Free", "Sale Amount", "Vatable Amount Qty Rmb @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "Vat Amount For Qty", "Vatable Amount Free Rmb @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "Vat Amount For Free", "Sale Amount", "Vatable Amount Qty Rmb @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Vat Amount For Qty", "Vatable Amount Free Rmb @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Vat Amount For Free");

                        // Sales invoices and debit notes for this customer, filtered by the four
                        // tax-code lists joined into one string. The upper date passed is the day
                        // after the to-date at midnight; a to-date of day 10 at any time passes
                        // day 11 at 00:00.
                        dtBillDetail = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_M4 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_R125, CustID).Tables[0];
                        // Credit notes use the same dates and code filter. Both service calls run
                        // once for every ticked customer.
                        dtBillDetailR = objwsVatForms.wsGetBillDetails("SalesCrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_M4 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_R125, CustID).Tables[0];

                        if (dtBillDetail.Rows.Count > 0)
                        {
                            // The lines of one bill must come next to each other. A bill row is
                            // written when the next line's key is different, so lines of one bill
                            // that are apart would print as separate rows.
                            for (int j = 0; j <= dtBillDetail.Rows.Count - 1; j++)
                            {
                                // Bill number is Series followed directly by InvNo, with no
                                // separator.
                                BillNo = dtBillDetail.Rows[j]["Series"].ToString() + dtBillDetail.Rows[j]["InvNo"].ToString();
                                TaxCode = dtBillDetail.Rows[j]["TaxCode"].ToString();
                                BillDate = dtBillDetail.Rows[j]["EntryDate"].ToString();
                                SaleAmt = dtBillDetail.Rows[j]["VoucherAmt"].ToString();
                                // Every amount except the sale amount is rounded to 2 places
                                // before it is summed, so 100.456 becomes 100.46. VoucherAmt is
                                // summed as read.
                                TaxableAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtBillDetail.Rows[j]["TaxableAmtWithoutFree"]), 2).ToString();
                                TaxAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtBillDetail.Rows[j]["TaxAmtWithoutFree"]), 2).ToString();
                                FreeAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtBillDetail.Rows[j]["FreeAmt"]), 2).ToString();
                                FreeTaxAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtBillDetail.Rows[j]["FreeTaxAmt"]), 2).ToString();
                                // Group test: the first three characters of TaxCode must appear
                                // somewhere in the _SALES_M4 text. TaxCode must be at least three
                                // characters long, or Substring throws
                                // ArgumentOutOfRangeException. The MRP rates form one if/else
                                // chain and the Rmb rates a separate one, so a single line can add
                                // to one MRP group and one Rmb group.
                                if (SystemClass.General._SALES_M4.ToString().Contains(TaxCode.Substring(0, 3)))
                                {
                                    // Each amount goes into the bill's running sum and the
                                    // customer's grand total at the same time.
                                    FourPerSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    FourPerAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    FourPerTax += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    FourPerFreeAmt += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    FourPerFreeTax += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    GFourPerSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    GFourPerAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    GFourPerTax += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    GFourPerFreeAmt += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    GFourPerFreeTax += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    // Only a ticked group clears lPrintNil. Lines of an unticked
                                    // group still change the totals but never make the customer
                                    // non-NIL.
                                    if (chkMRP4.Checked)
                                        lPrintNil = false;
                                }
                                else if (SystemClass.General._SALES_M125.ToString().Contains(TaxCode.Substring(0, 3)))
                                {
                                    TwelvePerSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    TwelvePerAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    TwelvePerTax += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    TwelvePerFreeAmt += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    TwelvePerFreeTax += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    GTwelvePerSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    GTwelvePerAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    GTwelvePerTax += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    GTwelvePerFreeAmt += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    GTwelvePerFreeTax += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    if (chkMRP125.Checked)
                                        lPrintNil = false;
                                }
                                // This test is not tied to the MRP chain above. A prefix found in
                                // an Rmb list is added here even if the same line already matched
                                // an MRP list.
                                if (SystemClass.General._SALES_R4.ToString().Contains(TaxCode.Substring(0, 3)))
                                {
                                    FourPerSaleAmtRmb += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    FourPerAmtRmb += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    FourPerTaxRmb += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    FourPerFreeAmtRmb += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    FourPerFreeTaxRmb += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    GFourPerSaleAmtRmb += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    GFourPerAmtRmb += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    GFourPerTaxRmb += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    GFourPerFreeAmtRmb += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    GFourPerFreeTaxRmb += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    if (chkRmb4.Checked)
                                        lPrintNil = false;
                                }
                                else if (SystemClass.General._SALES_R125.ToString().Contains(TaxCode.Substring(0, 3)))
                                {
                                    TwelvePerSaleAmtRmb += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    TwelvePerAmtRmb += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    TwelvePerTaxRmb += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    TwelvePerFreeAmtRmb += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    TwelvePerFreeTaxRmb += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    GTwelvePerSaleAmtRmb += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    GTwelvePerAmtRmb += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    GTwelvePerTaxRmb += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    GTwelvePerFreeAmtRmb += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    GTwelvePerFreeTaxRmb += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    if (chkRmb125.Checked)
                                        lPrintNil = false;
                                }
                                // For every line except the last, the bill collected so far is
                                // written when the next line starts a different bill.
                                if (!(j == dtBillDetail.Rows.Count - 1))
                                {
                                    // A row is written only if a ticked group has a non-zero
                                    // taxable amount. The per-bill sums are zeroed only in the
                                    // branch that writes the row.
                                    if (chkMRP4.Checked && FourPerAmt != new decimal(0.00)
                                    || chkMRP125.Checked && TwelvePerAmt != new decimal(0.00)
                                    || chkRmb4.Checked && FourPerAmtRmb != new decimal(0.00)
                                    || chkRmb125.Checked && TwelvePerAmtRmb != new decimal(0.00))
                                    {
                                        // Bills are told apart by FKSeriesID, ID and TranName
                                        // joined as text. For example, two adjacent lines with the
                                        // same key, one in the first MRP group with taxable 100.46
                                        // and one in the second with 50, give one row showing
                                        // 100.46 and 50 once the next line's key differs.
                                        if (dtBillDetail.Rows[j]["FKSeriesID"].ToString() + dtBillDetail.Rows[j]["ID"].ToString() + dtBillDetail.Rows[j]["TranName"].ToString() != dtBillDetail.Rows[j + 1]["FKSeriesID"].ToString() + dtBillDetail.Rows[j + 1]["ID"].ToString() + dtBillDetail.Rows[j + 1]["TranName"].ToString())
                                        {
                                            // Bill rows start at row 1 because row 0 holds the
                                            // captions. After the increment, k is the number of
                                            // rows below the captions.
                                            GenerateRow(myTable2, k + 1, BillNo, BillDate, FourPerSaleAmt.ToString(), FourPerAmt.ToString(), FourPerTax.ToString(), FourPerFreeAmt.ToString(), FourPerFreeTax.ToString(), TwelvePerSaleAmt.ToString(), TwelvePerAmt.ToString(), TwelvePerTax.ToString(), TwelvePerFreeAmt.ToString(), TwelvePerFreeTax.ToString(), FourPerSaleAmtRmb.ToString(), FourPerAmtRmb.ToString(), FourPerTaxRmb.ToString(), FourPerFreeAmtRmb.ToString(), FourPerFreeTaxRmb.ToString(), TwelvePerSaleAmtRmb.ToString(), TwelvePerAmtRmb.ToString(), TwelvePerTaxRmb.ToString(), TwelvePerFreeAmtRmb.ToString(), TwelvePerFreeTaxRmb.ToString());
                                            k++;
                                            FourPerSaleAmt = new decimal(0.00);
                                            FourPerAmt = new decimal(0.00);
                                            FourPerTax = new decimal(0.00);
                                            FourPerFreeAmt = new decimal(0.00);
                                            FourPerFreeTax = new decimal(0.00);
                                            TwelvePerSaleAmt = new decimal(0.00);
                                            TwelvePerAmt = new decimal(0.00);
                                            TwelvePerTax = new decimal(0.00);
                                            TwelvePerFreeAmt = new decimal(0.00);
                                            TwelvePerFreeTax = new decimal(0.00);
                                            FourPerSaleAmtRmb = new decimal(0.00);
                                            FourPerAmtRmb = new decimal(0.00);
                                            FourPerTaxRmb = new decimal(0.00);
                                            FourPerFreeAmtRmb = new decimal(0.00);
                                            FourPerFreeTaxRmb = new decimal(0.00);
                                            TwelvePerSaleAmtRmb = new decimal(0.00);
                                            TwelvePerAmtRmb = new decimal(0.00);
                                            TwelvePerTaxRmb = new decimal(0.00);
                                            TwelvePerFreeAmtRmb = new decimal(0.00);
                                            TwelvePerFreeTaxRmb = new decimal(0.00);
                                        }
                                    }
                                }
                                // At the last line the bill still being collected is written
                                // without any key check. Its sums are zeroed after the loop.
                                if (j == dtBillDetail.Rows.Count - 1)
                                {
                                    if (chkMRP4.Checked && FourPerAmt != new decimal(0.00) || chkMRP125.Checked && TwelvePerAmt != new decimal(0.00)
                                    || chkRmb4.Checked && FourPerAmtRmb != new decimal(0.00)
                                    || chkRmb125.Checked && TwelvePerAmtRmb != new decimal(0.00))
                                    {
                                        GenerateRow(myTable2, k + 1, BillNo, BillDate, FourPerSaleAmt.ToString(), FourPerAmt.ToString(), FourPerTax.ToString(), FourPerFreeAmt.ToString(), FourPerFreeTax.ToString(), TwelvePerSaleAmt.ToString(), TwelvePerAmt.ToString(), TwelvePerTax.ToString(), TwelvePerFreeAmt.ToString(), TwelvePerFreeTax.ToString(), FourPerSaleAmtRmb.ToString(), FourPerAmtRmb.ToString(), FourPerTaxRmb.ToString(), FourPerFreeAmtRmb.ToString(), FourPerFreeTaxRmb.ToString(), TwelvePerSaleAmtRmb.ToString(), TwelvePerAmtRmb.ToString(), TwelvePerTaxRmb.ToString(), TwelvePerFreeAmtRmb.ToString(), TwelvePerFreeTaxRmb.ToString());
                                        k++;
                                    }
                                }
                            }
                        }
                        // The sales TOTAL row goes at k+1, straight after the last bill row. It is
                        // written only when a ticked sales group had a line.
                        if (!lPrintNil)
                        {
                            myTable2.Rows[k + 1].Style.FontBold = true;
                            GenerateRow(myTable2, k + 1, "", "TOTAL", GFourPerSaleAmt.ToString(), GFourPerAmt.ToString(), GFourPerTax.ToString(), GFourPerFreeAmt.ToString(), GFourPerFreeTax.ToString(), GTwelvePerSaleAmt.ToString(), GTwelvePerAmt.ToString(), GTwelvePerTax.ToString(), GTwelvePerFreeAmt.ToString(), GTwelvePerFreeTax.ToString(), GFourPerSaleAmtRmb.ToString(), GFourPerAmtRmb.ToString(), GFourPerTaxRmb.ToString(), GFourPerFreeAmtRmb.ToString(), GFourPerFreeTaxRmb.ToString(), GTwelvePerSaleAmtRmb.ToString(), GTwelvePerAmtRmb.ToString(), GTwelvePerTaxRmb.ToString(), GTwelvePerFreeAmtRmb.ToString(), GTwelvePerFreeTaxRmb.ToString());
                            k++;
                        }
                        // temp is the first row after the sales block. Rows temp and temp+1 are
                        // kept for "Less:" and "Credit Notes:", which is why credit-note rows use
                        // k+3. Example: two bills in rows 1-2 and TOTAL in row 3 leave k=3 and
                        // temp=4, so the headings go in rows 4 and 5 and the first credit note in
                        // row 6.
                        temp = k + 1;
                        // The per-bill sums are zeroed before the credit-note pass uses them
                        // again.
                        FourPerSaleAmt = new decimal(0.00);
                        FourPerAmt = new decimal(0.00);
                        FourPerTax = new decimal(0.00);
                        FourPerFreeAmt = new decimal(0.00);
                        FourPerFreeTax = new decimal(0.00);
                        TwelvePerSaleAmt = new decimal(0.00);
                        TwelvePerAmt = new decimal(0.00);
                        TwelvePerTax = new decimal(0.00);
                        TwelvePerFreeAmt = new decimal(0.00);
                        TwelvePerFreeTax = new decimal(0.00);
                        FourPerSaleAmtRmb = new decimal(0.00);
                        FourPerAmtRmb = new decimal(0.00);
                        FourPerTaxRmb = new decimal(0.00);
                        FourPerFreeAmtRmb = new decimal(0.00);
                        FourPerFreeTaxRmb = new decimal(0.00);
                        TwelvePerSaleAmtRmb = new decimal(0.00);
                        TwelvePerAmtRmb = new decimal(0.00);
                        TwelvePerTaxRmb = new decimal(0.00);
                        TwelvePerFreeAmtRmb = new decimal(0.00);
                        TwelvePerFreeTaxRmb = new decimal(0.00);
                        // The credit-note pass follows the sales pass, but it adds to the R grand
                        // totals and clears lPrintNilR instead of lPrintNil.
                        if (dtBillDetailR.Rows.Count > 0)
                        {
                            for (int j = 0; j <= dtBillDetailR.Rows.Count - 1; j++)
                            {

                                BillNo = dtBillDetailR.Rows[j]["Series"].ToString() + dtBillDetailR.Rows[j]["InvNo"].ToString();
                                TaxCode = dtBillDetailR.Rows[j]["TaxCode"].ToString();
                                BillDate = dtBillDetailR.Rows[j]["EntryDate"].ToString();
                                SaleAmt = dtBillDetailR.Rows[j]["VoucherAmt"].ToString();
                                TaxableAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtBillDetailR.Rows[j]["TaxableAmtWithoutFree"]), 2).ToString();
                                TaxAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtBillDetailR.Rows[j]["TaxAmtWithoutFree"]), 2).ToString();
                                FreeAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtBillDetailR.Rows[j]["FreeAmt"]), 2).ToString();
                                FreeTaxAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtBillDetailR.Rows[j]["FreeTaxAmt"]), 2).ToString();
                                // Same three-character prefix test as for sales. Amounts go into
                                // the R totals, so the NET row can subtract them from the sales
                                // totals.
                                if (SystemClass.General._SALES_M4.ToString().Contains(TaxCode.Substring(0, 3)))
                                {
                                    FourPerSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    FourPerAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    FourPerTax += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    FourPerFreeAmt += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    FourPerFreeTax += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    GFourPerSaleAmtR += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    GFourPerAmtR += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    GFourPerTaxR += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    GFourPerFreeAmtR += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    GFourPerFreeTaxR += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);
                                    if (chkMRP4.Checked)
                                        lPrintNilR = false;
                                }
                                else if (SystemClass.General._SALES_M125.ToString().Contains(TaxCode.Substring(0, 3)))
                                {
                                    TwelvePerSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    TwelvePerAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    TwelvePerTax += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    TwelvePerFreeAmt += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    TwelvePerFreeTax += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    GTwelvePerSaleAmtR += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    GTwelvePerAmtR += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    GTwelvePerTaxR += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    GTwelvePerFreeAmtR += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    GTwelvePerFreeTaxR += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);
                                    if (chkMRP125.Checked)
                                        lPrintNilR = false;
                                }
                                // The Rmb chain again stands apart from the MRP chain, as in the
                                // sales pass.
                                if (SystemClass.General._SALES_R4.ToString().Contains(TaxCode.Substring(0, 3)))
                                {
                                    FourPerSaleAmtRmb += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    FourPerAmtRmb += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    FourPerTaxRmb += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    FourPerFreeAmtRmb += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    FourPerFreeTaxRmb += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    GFourPerSaleAmtRmbR += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    GFourPerAmtRmbR += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    GFourPerTaxRmbR += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    GFourPerFreeAmtRmbR += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    GFourPerFreeTaxRmbR += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    if (chkRmb4.Checked)
                                        lPrintNilR = false;
                                }
                                else if (SystemClass.General._SALES_R125.ToString().Contains(TaxCode.Substring(0, 3)))
                                {
                                    TwelvePerSaleAmtRmb += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    TwelvePerAmtRmb += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    TwelvePerTaxRmb += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    TwelvePerFreeAmtRmb += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    TwelvePerFreeTaxRmb += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    GTwelvePerSaleAmtRmbR += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                                    GTwelvePerAmtRmbR += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);
                                    GTwelvePerTaxRmbR += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                    GTwelvePerFreeAmtRmbR += GeneralClass.SwilConvert.ToDecimal(FreeAmt);
                                    GTwelvePerFreeTaxRmbR += GeneralClass.SwilConvert.ToDecimal(FreeTaxAmt);

                                    if (chkRmb125.Checked)
                                        lPrintNilR = false;
                                }

                                // For every credit note except the last, the bill collected so far
                                // is written when the next line belongs to another note. The same
                                // ticked, non-zero taxable condition applies.
                                if (!(j == dtBillDetailR.Rows.Count - 1))
                                {
                                    if (chkMRP4.Checked && FourPerAmt != new decimal(0.00) || chkMRP125.Checked && TwelvePerAmt != new decimal(0.00)
                                    || chkRmb4.Checked && FourPerAmtRmb != new decimal(0.00)
                                    || chkRmb125.Checked && TwelvePerAmtRmb != new decimal(0.00))
                                    {
                                        // Credit notes are grouped by FKSeriesID and ID only;
                                        // TranName is not part of this key.
                                        if (dtBillDetailR.Rows[j]["FKSeriesID"].ToString() + dtBillDetailR.Rows[j]["ID"].ToString() != dtBillDetailR.Rows[j + 1]["FKSeriesID"].ToString() + dtBillDetailR.Rows[j + 1]["ID"].ToString())
                                        {
                                            // The k+3 offset leaves the two heading rows at temp
                                            // and temp+1 free. With k=3 the first credit note
                                            // lands in row 6.
                                            GenerateRow(myTable2, k + 3, BillNo, BillDate, FourPerSaleAmt.ToString(), FourPerAmt.ToString(), FourPerTax.ToString(), FourPerFreeAmt.ToString(), FourPerFreeTax.ToString(), TwelvePerSaleAmt.ToString(), TwelvePerAmt.ToString(), TwelvePerTax.ToString(), TwelvePerFreeAmt.ToString(), TwelvePerFreeTax.ToString(), FourPerSaleAmtRmb.ToString(), FourPerAmtRmb.ToString(), FourPerTaxRmb.ToString(), FourPerFreeAmtRmb.ToString(), FourPerFreeTaxRmb.ToString(), TwelvePerSaleAmtRmb.ToString(), TwelvePerAmtRmb.ToString(), TwelvePerTaxRmb.ToString(), TwelvePerFreeAmtRmb.ToString(), TwelvePerFreeTaxRmb.ToString());
                                            k++;
                                            FourPerSaleAmt = new decimal(0.00);
                                            FourPerAmt = new decimal(0.00);
                                            FourPerTax = new decimal(0.00);
                                            FourPerFreeAmt = new decimal(0.00);
                                            FourPerFreeTax = new decimal(0.00);
                                            TwelvePerSaleAmt = new decimal(0.00);
                                            TwelvePerAmt = new decimal(0.00);
                                            TwelvePerTax = new decimal(0.00);
                                            TwelvePerFreeAmt = new decimal(0.00);
                                            TwelvePerFreeTax = new decimal(0.00);
                                            FourPerSaleAmtRmb = new decimal(0.00);
                                            FourPerAmtRmb = new decimal(0.00);
                                            FourPerTaxRmb = new decimal(0.00);
                                            FourPerFreeAmtRmb = new decimal(0.00);
                                            FourPerFreeTaxRmb = new decimal(0.00);
                                            TwelvePerSaleAmtRmb = new decimal(0.00);
                                            TwelvePerAmtRmb = new decimal(0.00);
                                            TwelvePerTaxRmb = new decimal(0.00);
                                            TwelvePerFreeAmtRmb = new decimal(0.00);
                                            TwelvePerFreeTaxRmb = new decimal(0.00);
                                        }
                                    }
                                }
                                // The last credit note is written without a key check, in the same
                                // way as the last sales line.
                                if (j == dtBillDetailR.Rows.Count - 1)
                                {
                                    if (chkMRP4.Checked && FourPerAmt != new decimal(0.00) || chkMRP125.Checked && TwelvePerAmt != new decimal(0.00)
                                    || chkRmb4.Checked && FourPerAmtRmb != new decimal(0.00)
                                    || chkRmb125.Checked && TwelvePerAmtRmb != new decimal(0.00))
                                    {
                                        GenerateRow(myTable2, k + 3, BillNo, BillDate, FourPerSaleAmt.ToString(), FourPerAmt.ToString(), FourPerTax.ToString(), FourPerFreeAmt.ToString(), FourPerFreeTax.ToString(), TwelvePerSaleAmt.ToString(), TwelvePerAmt.ToString(), TwelvePerTax.ToString(), TwelvePerFreeAmt.ToString(), TwelvePerFreeTax.ToString(), FourPerSaleAmtRmb.ToString(), FourPerAmtRmb.ToString(), FourPerTaxRmb.ToString(), FourPerFreeAmtRmb.ToString(), FourPerFreeTaxRmb.ToString(), TwelvePerSaleAmtRmb.ToString(), TwelvePerAmtRmb.ToString(), TwelvePerTaxRmb.ToString(), TwelvePerFreeAmtRmb.ToString(), TwelvePerFreeTaxRmb.ToString());
                                        k++;
                                    }
                                }
                            }
                        }
                        // NIL page. It appears when both queries returned no lines, or when
                        // neither pass met a line of a ticked group. In both cases no bill row was
                        // written, so row 1 is free. That row is spanned over all 22 columns and
                        // holds a centred NIL text with the letters spread out.
                        if (((dtBillDetail.Rows.Count == 0) && (dtBillDetailR.Rows.Count == 0)) || lPrintNil && lPrintNilR)
                        {
                            myTable2.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[10].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[11].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[12].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[13].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[14].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[15].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[16].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[17].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[18].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[19].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[20].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cols[21].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            myTable2.Cells[1, 0].SpanCols = 22;
                            myTable2.Cells[1, 0].Text = "N                                                                                                                                                                                                  I                                                                                                                               L";
                        }
                        // "Less:" is written in row temp only when both the sales pass and the
                        // credit-note pass had lines in a ticked group.
                        if ((dtBillDetailR.Rows.Count > 0) && (!lPrintNilR && !lPrintNil))
                        {
                            myTable2.Rows[temp].Style.FontBold = true;
                            GenerateRow(myTable2, temp, "Less:", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        }
                        // "Credit Notes:" is written whenever credit notes had lines in a ticked
                        // group. With no sales section, k=0 and temp=1, so this heading lands in
                        // row 2, the first credit note in row 3, and row 1 stays empty.
                        if ((dtBillDetailR.Rows.Count > 0) && (!lPrintNilR))
                        {
                            myTable2.Rows[temp + 1].Style.FontBold = true;
                            GenerateRow(myTable2, temp + 1, "Credit Notes:", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        }
                        // The credit-note TOTAL goes at k+3, right after the last credit-note row.
                        // The k++ then moves the NET row one row lower.
                        if (!lPrintNilR)
                        {
                            myTable2.Rows[k + 3].Style.FontBold = true;
                            GenerateRow(myTable2, k + 3, "", "TOTAL", GFourPerSaleAmtR.ToString(), GFourPerAmtR.ToString(), GFourPerTaxR.ToString(), GFourPerFreeAmtR.ToString(), GFourPerFreeTaxR.ToString(), GTwelvePerSaleAmtR.ToString(), GTwelvePerAmtR.ToString(), GTwelvePerTaxR.ToString(), GTwelvePerFreeAmtR.ToString(), GTwelvePerFreeTaxR.ToString(), GFourPerSaleAmtRmbR.ToString(), GFourPerAmtRmbR.ToString(), GFourPerTaxRmbR.ToString(), GFourPerFreeAmtRmbR.ToString(), GFourPerFreeTaxRmbR.ToString(), GTwelvePerSaleAmtRmbR.ToString(), GTwelvePerAmtRmbR.ToString(), GTwelvePerTaxRmbR.ToString(), GTwelvePerFreeAmtRmbR.ToString(), GTwelvePerFreeTaxRmbR.ToString());
                            k++;
                        }
                        // NET subtracts each credit-note total from the matching sales total; for
                        // example, first-rate MRP vatable 1000 minus 150 prints 850. With sales
                        // only, NET goes at k+3, which leaves rows temp and temp+1 empty below the
                        // sales TOTAL.
                        if (!lPrintNil || !lPrintNilR)
                        {
                            myTable2.Rows[k + 3].Style.FontBold = true;
                            GenerateRow(myTable2, k + 3, "", "NET", GeneralClass.SwilConvert.ToString(GFourPerSaleAmt - GFourPerSaleAmtR), GeneralClass.SwilConvert.ToString(GFourPerAmt - GFourPerAmtR), GeneralClass.SwilConvert.ToString(GFourPerTax - GFourPerTaxR), GeneralClass.SwilConvert.ToString(GFourPerFreeAmt - GFourPerFreeAmtR), GeneralClass.SwilConvert.ToString(GFourPerFreeTax - GFourPerFreeTaxR), GeneralClass.SwilConvert.ToString(GTwelvePerSaleAmt - GTwelvePerSaleAmtR), GeneralClass.SwilConvert.ToString(GTwelvePerAmt - GTwelvePerAmtR), GeneralClass.SwilConvert.ToString(GTwelvePerTax - GTwelvePerTaxR), GeneralClass.SwilConvert.ToString(GTwelvePerFreeAmt - GTwelvePerFreeAmtR), GeneralClass.SwilConvert.ToString(GTwelvePerFreeTax - GTwelvePerFreeTaxR), GeneralClass.SwilConvert.ToString(GFourPerSaleAmtRmb - GFourPerSaleAmtRmbR), GeneralClass.SwilConvert.ToString(GFourPerAmtRmb - GFourPerAmtRmbR), GeneralClass.SwilConvert.ToString(GFourPerTaxRmb - GFourPerTaxRmbR), GeneralClass.SwilConvert.ToString(GFourPerFreeAmtRmb - GFourPerFreeAmtRmbR), GeneralClass.SwilConvert.ToString(GFourPerFreeTaxRmb - GFourPerFreeTaxRmbR), GeneralClass.SwilConvert.ToString(GTwelvePerSaleAmtRmb - GTwelvePerSaleAmtRmbR), GeneralClass.SwilConvert.ToString(GTwelvePerAmtRmb - GTwelvePerAmtRmbR), GeneralClass.SwilConvert.ToString(GTwelvePerTaxRmb - GTwelvePerTaxRmbR), GeneralClass.SwilConvert.ToString(GTwelvePerFreeAmtRmb - GTwelvePerFreeAmtRmbR), GeneralClass.SwilConvert.ToString(GTwelvePerFreeTaxRmb - GTwelvePerFreeTaxRmbR));
                        }
                        // Three slots were used: marker, header table and detail table.
                        cnt += 3;
                    }
                }
            }
        }
        /// <summary>
        /// Final step of the preview. ViewData must have filled ValueArr first. This method fills
        /// the legend, then passes the customer objects and a second array with the legend heading
        /// and table to ShowPreview.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            C1.C1Preview.RenderObject[] ValueArr1 = new C1.C1Preview.RenderObject[] { rtxtTaxHead, rtTxType };
            ShowPreview(ValueArr, ValueArr1);
        }
        /// <summary>
        /// Fills the tax-type legend in fixed rows 0 to 4 of the shared rtTxType field. Every
        /// preview calls this method, and each call writes the same cells again.
        /// </summary>
        public void PrintForm()
        {
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // The row 0 title spans all three columns. The "Within State" label in row 2 spans
            // columns 1 and 2.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            // Column 0 holds the short numbering, column 1 the description; column 2 keeps its
            // default width.
            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2.0;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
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
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            // The Tax Type cell shows the raw joined code strings. The MRP row shows the _SALES_M4
            // text followed directly by the _SALES_M125 text, and the Rmb row does the same with
            // the R lists.
            GenerateRow(rtTxType, 3, "(i)", "Tax on MRP", SystemClass.General._SALES_M4 + SystemClass.General._SALES_M125);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._SALES_R4 + SystemClass.General._SALES_R125);
        }
        /// <summary>
        /// Another page builder: for each ticked customer it prints the column captions with each
        /// group's tax-code list below them, in place of amounts. It uses ValueArr and cnt just as
        /// ViewData does, so whichever of the two runs last decides what the array holds.
        /// </summary>
        public void PrintTaxTypes()
        {
            Array.Clear(ValueArr, 0, ValueArr.Length);
            cnt = 0;
            // The loop count comes from dsList's Transaction table when dsList has any tables,
            // otherwise from dsCustomer. The loop variable k here hides the row-cursor field k.
            for (int k = 0; k < (frmMultiSelectionBase.dsList.Tables.Count > 0 ? frmMultiSelectionBase.dsList.Tables["Transaction"].Rows.Count : dsCustomer.Tables["Transaction"].Rows.Count); k++)
            {
                String selCust = frmMultiSelectionBase.dsList.Tables.Count > 0 ? frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[k]["Customer"].ToString() : dsCustomer.Tables["Transaction"].Rows[k]["Customer"].ToString();
                // Filters the Transaction default view to this customer. Single quotes are
                // doubled, so a name containing an apostrophe still forms a valid filter
                // expression.
                frmMultiSelectionBase.dsList.Tables["Transaction"].DefaultView.RowFilter = ("Customer='" + selCust.Replace("'", "''") + "'");

                // The ticked test reads the raw row k, not the filtered view.
                if (GeneralClass.SwilConvert.ToBoolean(frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[k]["CheckIt"]))
                {
                    C1.C1Preview.RenderEmpty rtpage = new C1.C1Preview.RenderEmpty();
                    // Here the marker comes after the tables. It breaks the page after every row
                    // except the last row of the list, so no page break follows the final list
                    // row.
                    if (k < frmMultiSelectionBase.dsList.Tables["Transaction"].Rows.Count - 1)
                        rtpage.BreakAfter = C1.C1Preview.BreakEnum.Page;
                    C1.C1Preview.RenderTable myTable1 = new C1.C1Preview.RenderTable();
                    C1.C1Preview.RenderTable myTable2 = new C1.C1Preview.RenderTable();
                    ValueArr.SetValue(myTable1, cnt);
                    ValueArr.SetValue(myTable2, cnt + 1);
                    ValueArr.SetValue(rtpage, cnt + 2);

                    String sCustDetail = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[k]["Customer"].ToString();
                    // Reads the LicDetail number through the table's default view rather than
                    // through its raw rows.
                    String sLicNo = (frmMultiSelectionBase.dsList.Tables["LicDetail"].Rows.Count > 0) ? frmMultiSelectionBase.dsList.Tables["LicDetail"].DefaultView[0]["No"].ToString() : "";
                    // The station length is checked without trimming, so a station made only of
                    // spaces still adds " ," and the spaces.
                    String sStation = (frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[k]["Station"].ToString().Length > 0) ? " ," + frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[k]["Station"].ToString() : "";
                    myTable1.Style.FontSize = 8;
                    myTable1.Cols[0].Width = (float).85;
                    myTable1.Cols[1].Width = (float).7;
                    myTable1.Cols[4].Width = (float).8;
                    myTable1.Cols[6].Width = (float).8;
                    myTable1.Cols[3].Width = (float)1.00;
                    myTable1.Cols[5].Width = (float)1.00;
                    myTable1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    myTable1.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    myTable1.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    // The spans here are column 0 over 4 columns and column 4 over 2. The
                    // GenerateRow values put the customer at column 0, the TIN at column 8 and the
                    // label at column 21.
                    myTable1.Cells[0, 0].SpanCols = 4;
                    myTable1.Cells[0, 4].SpanCols = 2;
                    myTable1.Cells[0, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    GenerateRow(myTable1, 0, sCustDetail + sStation + "\r\r", "", "", "", "", "", "", "", "TIN No-" + sLicNo + "\r\r", "", "", "", "", "", "", "", "", "", "", "", "", "JVAT 404\r\r");

                    myTable2.Rows.Delete(0, myTable2.Rows.Count - 1);
                    // This layout matches ViewData's detail table, except for the smaller font and
                    // a narrower date column.
                    myTable2.Style.FontSize = 6;
                    myTable2.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
                    myTable2.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
                    myTable2.Cols[0].Width = (float).5;
                    myTable2.Cols[1].Width = (float).4;
                    myTable2.Rows[0].Style.FontBold = true;
                    myTable2.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    myTable2.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[10].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[11].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[12].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[13].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[14].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[15].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[16].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[17].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[18].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[19].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[20].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    myTable2.Cols[21].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    // The column visibility follows the same four checkboxes as in ViewData.
                    myTable2.Cols[2].Visible = chkMRP4.Checked;
                    myTable2.Cols[3].Visible = chkMRP4.Checked;
                    myTable2.Cols[4].Visible = chkMRP4.Checked;
                    myTable2.Cols[5].Visible = chkMRP4.Checked;
                    myTable2.Cols[6].Visible = chkMRP4.Checked;
                    myTable2.Cols[7].Visible = chkMRP125.Checked;
                    myTable2.Cols[8].Visible = chkMRP125.Checked;
                    myTable2.Cols[9].Visible = chkMRP125.Checked;
                    myTable2.Cols[10].Visible = chkMRP125.Checked;
                    myTable2.Cols[11].Visible = chkMRP125.Checked;
                    myTable2.Cols[12].Visible = chkRmb4.Checked;
                    myTable2.Cols[13].Visible = chkRmb4.Checked;
                    myTable2.Cols[14].Visible = chkRmb4.Checked;
                    myTable2.Cols[15].Visible = chkRmb4.Checked;
                    myTable2.Cols[16].Visible = chkRmb4.Checked;
                    myTable2.Cols[17].Visible = chkRmb125.Checked;
                    myTable2.Cols[18].Visible = chkRmb125.Checked;
                    myTable2.Cols[19].Visible = chkRmb125.Checked;
                    myTable2.Cols[20].Visible = chkRmb125.Checked;
                    myTable2.Cols[21].Visible = chkRmb125.Checked;
                    GenerateRow(myTable2, 0, "Invoice No.", "Date", "Sale Amount", "Vatable Amount Qty M.R.P @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "Vat Amount For Qty", "Vatable Amount Free M.R.P @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "Vat Amount For Free", "Sale Amount", "Vatable Amount Qty M.R.P @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Vat Amount For Qty", "Vatable Amount Free M.R.P @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Vat Amount For Free", "Sale Amount", "Vatable Amount Qty Rmb @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "Vat Amount For Qty", "Vatable Amount Free Rmb @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "Vat Amount For Free", "Sale Amount", "Vatable Amount Qty Rmb @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Vat Amount For Qty", "Vatable Amount Free Rmb @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Vat Amount For Free");
                    // Row 1 repeats each group's tax-code list under all five of that group's
                    // columns. The first two columns stay empty.
                    GenerateRow(myTable2, 1, "", "", SystemClass.General._SALES_M4, SystemClass.General._SALES_M4, SystemClass.General._SALES_M4, SystemClass.General._SALES_M4, SystemClass.General._SALES_M4,
                        SystemClass.General._SALES_M125, SystemClass.General._SALES_M125, SystemClass.General._SALES_M125, SystemClass.General._SALES_M125, SystemClass.General._SALES_M125,
                        SystemClass.General._SALES_R4, SystemClass.General._SALES_R4, SystemClass.General._SALES_R4, SystemClass.General._SALES_R4, SystemClass.General._SALES_R4,
                        SystemClass.General._SALES_R125, SystemClass.General._SALES_R125, SystemClass.General._SALES_R125, SystemClass.General._SALES_R125, SystemClass.General._SALES_R125);

                    // Three slots per ticked customer, in the order header table, detail table,
                    // marker.
                    cnt += 3;
                }
            }
        }
    }
}
