/*
 * Builds a print preview of Bihar form D-IX declarations, one set of pages per checked purchase
 * party. ViewData checks the selections held in VATFormDIXParamsBihar. For each checked party it
 * asks the web service for purchase invoices, debit notes and credit notes in the date range, and
 * lays them out in three detail tables. It then reads supplier-wise totals for the declaration
 * copies and vendor lists. The results go into ValueArr, four render objects per party.
 * PostViewData then adds the tax-type table and shows the preview. Running totals, the current
 * bill values, `index` and `cnt` are instance fields shared between ViewData and the row-printing
 * helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Zip;
using ZenroLor;
using C1.C1Preview;
using C1.C1Preview.Util;
using System.Drawing.Printing;
using C1.C1Preview.Diagnostics;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;


namespace Dravevo.VATForms.Bihar
{
    public partial class VATFormDIXPurchaseBihar : BaseVATFormNew
    {
        /// <summary>
        /// One service proxy serves every query on this form: three bill-detail calls and three
        /// supplier-wise summary calls for each party.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Reused for each party. It first holds the purchase invoice rows for the detail
        /// statement. Each supplier-wise summary query then overwrites it, and only the first row
        /// of each summary is read.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Credit note rows of the current party. They are refilled on every pass of the party loop
        /// in ViewData.
        /// </summary>
        DataTable dtCR = new DataTable();
        /// <summary>
        /// Debit note rows of the current party. They are refilled on every pass of the party loop
        /// in ViewData.
        /// </summary>
        DataTable dtDR = new DataTable();
        /// <summary>
        /// ViewData resets the font size and the three column widths from the copy count. A copy
        /// count other than 1, 2 or 3 keeps the values left by the previous run, or these initial
        /// values on the first run.
        /// </summary>
        float FontSize = 10;
        float  AmtWidth = 0.9F; float TaxWidth = 0.9F; float InvNoWidth =0.7F;
        /// <summary>
        /// TaxString is rebuilt once per ViewData from the checked tax codes. PartyName holds the
        /// vendor of the party being processed.
        /// </summary>
        string TaxString = "", PartyName = "";
        /// <summary>
        /// Declaration amounts are kept as strings. They are reset to "0.00" for every party, so a
        /// party whose summary query returns no rows shows zero.
        /// </summary>
        string GrossAmt = "0.00", CreditNetAmt = "0.00",CreditVoucherAmt = "0.00",CreditTaxAmt = "0.00",CreditVoucherTaxAmt = "0.00";
        string DebitNetAmt = "0.00", DebitVoucherAmt = "0.00", DebitTaxAmt = "0.00", DebitVoucherTaxAmt = "0.00";
        /// <summary>
        /// PartyTin is overwritten by every bill row read across all three loops, so it ends up
        /// holding the Tin of the last row read. The PartyStatus filter tests it.
        /// </summary>
        string PartyTin = "", TaxCode = "";
        /// <summary>
        /// Next free slot in ValueArr. It grows by four for each party whose declaration is
        /// emitted.
        /// </summary>
        long cnt;
        /// <summary>
        /// Has room for 500000 render objects, at four per emitted party. ViewData clears it to
        /// nulls at the start of each run.
        /// </summary>
        RenderObject[] ValueArr = new RenderObject[500000];

        /// <summary>
        /// Ribbon button that SetFormLoad adds and wires to btnParameters_Click.
        /// </summary>
        ZenroLor.BrironexButtonHost btnParameters = new BrironexButtonHost();
        /// <summary>
        /// Heading and tax-type table that PostViewData passes to ShowPreview as a separate set of
        /// objects. PrintForm fills the table.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// Values of the bill row read most recently. PrintDataRow takes BillNo and Date from here,
        /// so a printed group shows the number and date of its last row.
        /// </summary>
        private string BillNo, Date, NetAmt, SaleAmt, TaxableAmt, TaxAmt;
        /// <summary>
        /// Tot* sum the rows of one ID group and are cleared once that group is printed. G* sum a
        /// whole section (purchase, debit or credit) and feed PrintTotalRow. They are cleared
        /// between sections.
        /// </summary>
        private decimal TotNetAmt, TotSaleAmt, TotTaxAmt, TotTaxableAmt, GNetAmt, GSaleAmt, GTaxAmt, GTaxableAmt;
        /// <summary>
        /// Copies comes from DetailCopies. It picks the font and width set and the number of
        /// columns on the detail page.
        /// </summary>
        private int Copies, PartyID;

        /// <summary>
        /// Shared column counter. After the header cells are written it holds the number of detail
        /// columns, which later label rows span. The form assembly in ViewData reuses it to pack
        /// the selected copies into columns.
        /// </summary>
        private int index;
        /// <summary>
        /// Serial number printed on all three copies of a party's declaration. It starts from
        /// StartSlNo and goes up by one for each emitted party only.
        /// </summary>
        private long iSerialNo;
        public VATFormDIXPurchaseBihar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The Tag object is stored on the form after the designer layout has been built.
        /// </summary>
        public VATFormDIXPurchaseBihar(object Tag)
        {
            InitializeComponent();            
                        
            this.Tag = Tag;

        }
        /// <summary>
        /// Opens the parameter dialog modally in "Purchase" mode. ViewData later reads the static
        /// tables and flags of the same VATFormDIXParamsBihar class.
        /// </summary>
        private void btnParameters_Click(object sender, EventArgs e)
        {
            VATFormDIXParamsBihar frmObj = new VATFormDIXParamsBihar("Purchase");
            frmObj.ShowDialog();
        }
        /// <summary>
        /// Sets up the ribbon and print margins and clears the shared parameter tables. It runs the
        /// base setup first, so the ribbon group and print document exist before they are changed
        /// here.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            rgbButtons.Visible = true;
            btnCustomerList.Visible = false;
            // The Parameters button is added to the ribbon group made visible above, and is then
            // named, sized and wired to open the dialog.
            rgbButtons.Items.Add(btnParameters);
            btnParameters.Name = "btnParameters";
            btnParameters.BackColor = System.Drawing.Color.Transparent;
            btnParameters.Width = 100;
            btnParameters.Text = "&Parameters";
            btnParameters.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            btnParameters.Click += new EventHandler(btnParameters_Click);
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.10;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.10;
            // Clearing four of the static parameter tables means a newly opened form has no
            // selection. ViewData then shows "VendFrmParam" or "TaxFrmParam" until parameters are
            // picked again.
            VATFormDIXParamsBihar.dtParty.Clear();
            VATFormDIXParamsBihar.dtPartyLic.Clear();
            VATFormDIXParamsBihar.dtVendor.Clear();
            VATFormDIXParamsBihar.dtTaxTypes.Clear(); 
            // With the designer Text this gives "VAT Form - DIX(Purchase)(Bihar)".
            RptName = this.Text + "(Bihar)";
            tsbTaxDetail.TabIndex = 2;
            btnParameters.TabIndex = 3;     
        }
        /// <summary>
        /// Builds the render objects for every checked party and stores them in ValueArr for
        /// PostViewData. Each pass of the party loop runs the same steps in order: three detail
        /// tables with grouped rows and section totals, the supplier-wise declaration amounts, the
        /// party-status and nonzero filters, and finally the copies and vendor lists.
        /// </summary>
        public override void ViewData()
        {
            // At least one party row must be checked. If the party table is empty, or nothing in
            // it is checked, the "VendFrmParam" error is shown and nothing is built.
            if (VATFormDIXParamsBihar.dtParty.Rows.Count > 0)
            {
                if (VATFormDIXParamsBihar.dtParty.Select("CheckIt=True").Length == 0)
                {
                    SystemClass.GlobalError.Show("VendFrmParam");return;
                }
            }
            else
            {
                SystemClass.GlobalError.Show("VendFrmParam"); return;
            }
            // The same rule applies to tax types. Without a checked code the query filter would be
            // empty, so the "TaxFrmParam" error stops the run.
            if (VATFormDIXParamsBihar.dtTaxTypes.Rows.Count > 0)
            {
                if (VATFormDIXParamsBihar.dtTaxTypes.Select("CheckIt=True").Length == 0)
                {
                    SystemClass.GlobalError.Show("TaxFrmParam"); return;
                }
            }
            else
            {
                SystemClass.GlobalError.Show("TaxFrmParam"); return;
            }
            // While FirstTime is true, the spacer of the first emitted party gets no page break,
            // so the preview does not open on a blank page.
            FirstTime = true;

            TaxString = "";
            GNetAmt = GSaleAmt = GTaxableAmt = GTaxAmt = 0.00M;
            // Nulling every slot stops render objects from an earlier run, beyond the new cnt,
            // from being kept in the array.
            Array.Clear(ValueArr, 0, ValueArr.Length);
            cnt = 0;
            Copies = VATFormDIXParamsBihar.DetailCopies;
            // The first serial number comes from the StartSlNo parameter text.
            iSerialNo = GeneralClass.SwilConvert.ToInt64(VATFormDIXParamsBihar.StartSlNo);

            // With three copies side by side the detail columns must be narrowest: font 6.8 and
            // widths 0.67, 0.47 and 0.43. Two copies use font 10 with medium widths. One copy uses
            // the widest columns.
            if (Copies == 3)
            {
                FontSize = 6.8F;
                AmtWidth = 0.67F;TaxWidth =0.47F; InvNoWidth = 0.43F;
            }
            else if (Copies == 2)
            {
                FontSize = 10;
                AmtWidth = 1F; TaxWidth = 0.7F; InvNoWidth = 0.6F;

            }
            else if (Copies == 1)
            {
                FontSize = 10;
                AmtWidth = 2F; TaxWidth = 1.5F; InvNoWidth = 1.5F;
            }

            // Each checked code is padded to 50 characters and followed by "/". For example, codes
            // "A" and "B" give "A" + 49 spaces + "/B" + 49 spaces + "/", a 102-character filter
            // that is sent to every service call.
            foreach (DataRow dr in VATFormDIXParamsBihar.dtTaxTypes.Select("CheckIt=True"))
            {
                TaxCode = dr["Code"].ToString().Trim(); 
                TaxString = TaxString + TaxCode.PadRight(50,' ') + "/"; 
            }

            // One pass per checked party. All totals and amounts are reset first, so nothing from
            // the previous party carries into this one.
            foreach (DataRow dr in VATFormDIXParamsBihar.dtParty.Select("CheckIt=True"))
            {
                GNetAmt = GSaleAmt = GTaxableAmt = GTaxAmt = 0.00M;
                TotNetAmt = TotSaleAmt = TotTaxAmt = TotTaxableAmt = 0.00M;

                // New tables are made for each party because the party's stored page keeps
                // references to them. Reusing one set would make every page show the last party's
                // rows.
                RenderTable rtPurchase = new RenderTable(), rtDebitNote = new RenderTable(), rtCreditNote = new RenderTable(), rtIEmpty = new RenderTable();

                PartyName = dr["Vendor"].ToString();
                // PKID goes through ToInt16 and is passed as the party filter of every query for
                // this pass.
                PartyID = GeneralClass.SwilConvert.ToInt16(dr["PKID"]); 
                GrossAmt = CreditNetAmt = CreditVoucherAmt = CreditTaxAmt = CreditVoucherTaxAmt = "0.00";
                DebitNetAmt = DebitVoucherAmt = DebitTaxAmt = DebitVoucherTaxAmt = "0.00"; 

                rtPurchase.Rows.Delete(0, rtPurchase.Rows.Count);
                // The font size chosen from Copies is applied to the purchase detail table before
                // any cells are written.
                rtPurchase.Style.FontSize = FontSize;
                rtPurchase.Rows.Delete(0, rtPurchase.Rows.Count);
                // Outer border and grid lines, so every detail cell is boxed.
                rtPurchase.Style.Borders.All = new LineDef(".1pt", Color.Black);
                rtPurchase.Style.GridLines.All = new LineDef(Color.Black);

                rtDebitNote.Rows.Delete(0, rtDebitNote.Rows.Count);
                // The same font size is applied to the debit note detail table.
                rtDebitNote.Style.FontSize = FontSize;
                rtDebitNote.Rows.Delete(0, rtDebitNote.Rows.Count);
                // Outer border and grid lines for the debit note detail table.
                rtDebitNote.Style.Borders.All = new LineDef(".1pt", Color.Black);
                rtDebitNote.Style.GridLines.All = new LineDef(Color.Black);

                rtCreditNote.Rows.Delete(0, rtCreditNote.Rows.Count);
                // The same font size is applied to the credit note detail table.
                rtCreditNote.Style.FontSize = FontSize;
                rtCreditNote.Rows.Delete(0, rtCreditNote.Rows.Count);
                // Outer border and grid lines for the credit note detail table.
                rtCreditNote.Style.Borders.All = new LineDef(".1pt", Color.Black);
                rtCreditNote.Style.GridLines.All = new LineDef(Color.Black);

                // The range runs from the From date at midnight to midnight of the day after the
                // To date. The time of day of either picker is dropped. The same tax filter and
                // party are used for all three document types.
                dt = objwsVatForms.wsGetBillDetails("PurchaseInvoice", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, TaxString, PartyID, true).Tables[0];
                dtDR = objwsVatForms.wsGetBillDetails("PurchaseDrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, TaxString, PartyID, true).Tables[0];
                dtCR = objwsVatForms.wsGetBillDetails("PurchaseCrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, TaxString, PartyID, true).Tables[0];

                // Header row 0 gets No. and Date, then one column for each enabled amount flag.
                // For example, with only the net and tax flags on, the headers are No., Date, Net
                // Amount, Tax Amount, and index ends at 4.
                index = 0;
                rtPurchase.Rows[index].Style.FontBold = true;
                rtPurchase.Cells[0, index++].Text = "No.";
                rtPurchase.Cells[0, index++].Text = "Date";
                if (VATFormDIXParamsBihar.lPrintNetAmt)
                {
                    rtPurchase.Cells[0, index++].Text = "Net Amount";
                }
                if (VATFormDIXParamsBihar.lPrintSaleValue)
                {
                    rtPurchase.Cells[0, index++].Text = "Sale Amount";
                }
                if (VATFormDIXParamsBihar.lPrintTaxableAmt)
                {
                    rtPurchase.Cells[0, index++].Text = "Taxable Amount";
                }
                if (VATFormDIXParamsBihar.lPrintTaxAmt)
                {
                    rtPurchase.Cells[0, index++].Text = "Tax Amount";
                }
                // Row 1 is a section label that spans every header column, using the count left in
                // index.
                rtPurchase.Cells[1, 0].Text = "Purchase :"; rtPurchase.Cells[1, 0].Style.FontBold = true;
                rtPurchase.Cells[1, 0].SpanCols = index;

                // The debit note table gets the same header columns in the same order, so the
                // three tables line up cell for cell.
                index = 0;
                rtDebitNote.Rows[index].Style.FontBold = true;
                rtDebitNote.Cells[0, index++].Text = "No.";
                rtDebitNote.Cells[0, index++].Text = "Date";
                if (VATFormDIXParamsBihar.lPrintNetAmt)
                {
                    rtDebitNote.Cells[0, index++].Text = "Net Amount";
                }
                if (VATFormDIXParamsBihar.lPrintSaleValue)
                {
                    rtDebitNote.Cells[0, index++].Text = "Sale Amount";
                }
                if (VATFormDIXParamsBihar.lPrintTaxableAmt)
                {
                    rtDebitNote.Cells[0, index++].Text = "Taxable Amount";
                }
                if (VATFormDIXParamsBihar.lPrintTaxAmt)
                {
                    rtDebitNote.Cells[0, index++].Text = "Tax Amount";
                }
                rtDebitNote.Cells[1, 0].Text = "Purchase :"; rtDebitNote.Cells[1, 0].Style.FontBold = true;
                rtDebitNote.Cells[1, 0].SpanCols = index;

                // The credit note table repeats the same header logic for the third copy column.
                index = 0;
                rtCreditNote.Rows[index].Style.FontBold = true;
                rtCreditNote.Cells[0, index++].Text = "No.";
                rtCreditNote.Cells[0, index++].Text = "Date";
                if (VATFormDIXParamsBihar.lPrintNetAmt)
                {
                    rtCreditNote.Cells[0, index++].Text = "Net Amount";
                }
                if (VATFormDIXParamsBihar.lPrintSaleValue)
                {
                    rtCreditNote.Cells[0, index++].Text = "Sale Amount";
                }
                if (VATFormDIXParamsBihar.lPrintTaxableAmt)
                {
                    rtCreditNote.Cells[0, index++].Text = "Taxable Amount";
                }
                if (VATFormDIXParamsBihar.lPrintTaxAmt)
                {
                    rtCreditNote.Cells[0, index++].Text = "Tax Amount";
                }
                rtCreditNote.Cells[1, 0].Text = "Purchase :"; rtCreditNote.Cells[1, 0].Style.FontBold = true;
                rtCreditNote.Cells[1, 0].SpanCols = index;

                // Consecutive rows with the same ID form one group, printed as one line. Only the
                // next row's ID is compared, so a group prints as one line only when the service
                // returns its rows next to each other. For example, IDs 7, 7, 9 with sale amounts
                // 100, 50, 30 print 150 on table row 3 and then 30 on table row 4.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr1 in dt.Rows)
                    {
                        BillNo = GeneralClass.SwilConvert.ToString(dr1["RefNo"]); PartyTin = GeneralClass.SwilConvert.ToString(dr1["Tin"]);
                        Date = GeneralClass.SwilConvert.ToString(dr1["EntryDate"]);
                        NetAmt = GeneralClass.SwilConvert.ToString(dr1["BillAmt"]);
                        SaleAmt = GeneralClass.SwilConvert.ToString(dr1["VoucherAmt"]);
                        TaxableAmt = GeneralClass.SwilConvert.ToString(dr1["TaxableAmt"]);
                        TaxAmt = GeneralClass.SwilConvert.ToString(dr1["TaxAmt"]);

                        // Tot* add up the current ID group only and go back to zero after the
                        // group is printed.
                        TotNetAmt += GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        TotSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        TotTaxAmt += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        TotTaxableAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        // G* add up every purchase row of the party. They are not cleared per
                        // group and feed the section total row.
                        GNetAmt += GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        GSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        GTaxAmt += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        GTaxableAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        // A group is printed only when its running sale amount is nonzero.
                        if (TotSaleAmt != 0)
                        {
                            // If this is not the last row, the group ends when the next row has a
                            // different ID.
                            if (dr1.Table.Rows.IndexOf(dr1) != dt.Rows.Count - 1)
                            {
                                if (dr1["ID"].ToString() != dt.Rows[dr1.Table.Rows.IndexOf(dr1) + 1]["ID"].ToString())
                                {
                                    // The position plus one is passed, and PrintDataRow adds one
                                    // more. Data row k therefore lands on table row k+2, below the
                                    // header and label rows. The same row index is written in all
                                    // three tables.
                                    PrintDataRow(dr1.Table.Rows.IndexOf(dr1) + 1, rtPurchase, rtDebitNote, rtCreditNote);
                                    // Cleared so the next ID group starts from zero.
                                    TotNetAmt = TotSaleAmt = TotTaxAmt = TotTaxableAmt = 0.00M;
                                }
                            }
                            else if (dr1.Table.Rows.IndexOf(dr1) == dt.Rows.Count - 1)
                            {
                                PrintDataRow(dr1.Table.Rows.IndexOf(dr1) + 1, rtPurchase, rtDebitNote, rtCreditNote);
                            }
                        }
                    }
                }
                // The total is written at the current row count of rtPurchase, which adds a row at
                // the end. In the 7, 7, 9 example the rows run to index 4, so the total goes on
                // row 5. The same index is used for all three tables, which stay in step because
                // every write goes to all three.
                PrintTotalRow(rtPurchase.Rows.Count, rtPurchase, rtDebitNote, rtCreditNote); 
                // Group and section sums are both cleared, so the debit section totals only debit
                // note rows.
                TotNetAmt = TotSaleAmt = TotTaxAmt = TotTaxableAmt = 0.00M; 
                GNetAmt = GSaleAmt = GTaxableAmt = GTaxAmt = 0.00M;

                // Addressing the cell at row Rows.Count adds a new row. The next line's Rows.Count
                // - 1 is then that new row, which gets the bold section label spanning index
                // columns.
                rtPurchase.Cells[rtPurchase.Rows.Count, 0].SpanCols = index;
                rtPurchase.Cells[rtPurchase.Rows.Count - 1, 0].Text = "Debit Note :"; rtPurchase.Cells[rtPurchase.Rows.Count - 1, 0].Style.FontBold = true;
                // The same label row is added to the debit note table at its own end, which
                // matches rtPurchase because both have had the same writes.
                rtDebitNote.Cells[rtDebitNote.Rows.Count, 0].SpanCols = index;
                rtDebitNote.Cells[rtDebitNote.Rows.Count - 1, 0].Text = "Debit Note :"; rtDebitNote.Cells[rtDebitNote.Rows.Count - 1, 0].Style.FontBold = true;
                // The same label row is added to the credit note table.
                rtCreditNote.Cells[rtCreditNote.Rows.Count, 0].SpanCols = index;
                rtCreditNote.Cells[rtCreditNote.Rows.Count - 1, 0].Text = "Debit Note :"; rtCreditNote.Cells[rtCreditNote.Rows.Count - 1, 0].Style.FontBold = true;

                // Debit note rows use the same ID grouping, the same nonzero sale test and the
                // same group and section sums as the purchase loop.
                if (dtDR.Rows.Count > 0)
                {
                    foreach (DataRow dr1 in dtDR.Rows)
                    {
                        BillNo = GeneralClass.SwilConvert.ToString(dr1["RefNo"]); PartyTin = GeneralClass.SwilConvert.ToString(dr1["Tin"]);
                        Date = GeneralClass.SwilConvert.ToString(dr1["EntryDate"]);
                        NetAmt = GeneralClass.SwilConvert.ToString(dr1["BillAmt"]);
                        SaleAmt = GeneralClass.SwilConvert.ToString(dr1["VoucherAmt"]);
                        TaxableAmt = GeneralClass.SwilConvert.ToString(dr1["TaxableAmt"]);
                        TaxAmt = GeneralClass.SwilConvert.ToString(dr1["TaxAmt"]);

                        // Group sums for the current debit note ID.
                        TotNetAmt += GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        TotSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        TotTaxAmt += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        TotTaxableAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        // Section sums covering every debit note row of the party.
                        GNetAmt += GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        GSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        GTaxAmt += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        GTaxableAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        if (TotSaleAmt != 0)
                        {
                            if (dr1.Table.Rows.IndexOf(dr1) != dtDR.Rows.Count - 1)
                            {
                                if (dr1["ID"].ToString() != dtDR.Rows[dr1.Table.Rows.IndexOf(dr1) + 1]["ID"].ToString())
                                {
                                    // The row is based on rtPurchase's current count rather than
                                    // the data row's position. Count + 1 is passed and
                                    // PrintDataRow adds one, so with 7 rows the group is written
                                    // on row 9.
                                    PrintDataRow(rtPurchase.Rows.Count + 1, rtPurchase, rtDebitNote, rtCreditNote);
                                    // Group sums go back to zero before the next debit note ID.
                                    TotNetAmt = TotSaleAmt = TotTaxAmt = TotTaxableAmt = 0.00M;
                                }
                            }
                            else if (dr1.Table.Rows.IndexOf(dr1) == dtDR.Rows.Count - 1)
                            {
                                // The last debit note row closes its group at the same count-based
                                // row.
                                PrintDataRow(rtPurchase.Rows.Count + 1, rtPurchase, rtDebitNote, rtCreditNote);
                            }
                        }
                    }
                }
                // The debit note total is appended at the end of all three tables.
                PrintTotalRow(rtPurchase.Rows.Count, rtPurchase, rtDebitNote, rtCreditNote);
                // Cleared so the credit section totals only credit note rows.
                TotNetAmt = TotSaleAmt = TotTaxAmt = TotTaxableAmt = 0.00M; 
                GNetAmt = GSaleAmt = GTaxableAmt = GTaxAmt = 0.00M;

                // Starts the credit note section with a new label row at the end of each table.
                rtPurchase.Cells[rtPurchase.Rows.Count, 0].SpanCols = index;
                rtPurchase.Cells[rtPurchase.Rows.Count - 1, 0].Text = "Credit Note :"; rtPurchase.Cells[rtPurchase.Rows.Count - 1, 0].Style.FontBold = true;
                rtDebitNote.Cells[rtDebitNote.Rows.Count, 0].SpanCols = index;
                rtDebitNote.Cells[rtDebitNote.Rows.Count - 1, 0].Text = "Credit Note :"; rtDebitNote.Cells[rtDebitNote.Rows.Count - 1, 0].Style.FontBold = true;
                rtCreditNote.Cells[rtCreditNote.Rows.Count, 0].SpanCols = index;
                rtCreditNote.Cells[rtCreditNote.Rows.Count - 1, 0].Text = "Credit Note :"; rtCreditNote.Cells[rtCreditNote.Rows.Count - 1, 0].Style.FontBold = true;

                // Credit note rows use the same grouping, the same nonzero sale test and the same
                // row placement as the debit note loop.
                if (dtCR.Rows.Count > 0)
                {
                    foreach (DataRow dr1 in dtCR.Rows)
                    {
                        BillNo = GeneralClass.SwilConvert.ToString(dr1["RefNo"]); PartyTin = GeneralClass.SwilConvert.ToString(dr1["Tin"]);
                        Date = GeneralClass.SwilConvert.ToString(dr1["EntryDate"]);
                        NetAmt = GeneralClass.SwilConvert.ToString(dr1["BillAmt"]);
                        SaleAmt = GeneralClass.SwilConvert.ToString(dr1["VoucherAmt"]);
                        TaxableAmt = GeneralClass.SwilConvert.ToString(dr1["TaxableAmt"]);
                        TaxAmt = GeneralClass.SwilConvert.ToString(dr1["TaxAmt"]);

                        // Group sums for the current credit note ID.
                        TotNetAmt += GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        TotSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        TotTaxAmt += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        TotTaxableAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        // Section sums covering every credit note row of the party.
                        GNetAmt += GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        GSaleAmt += GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        GTaxAmt += GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        GTaxableAmt += GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        if (TotSaleAmt != 0)
                        {
                            if (dr1.Table.Rows.IndexOf(dr1) != dtCR.Rows.Count - 1)
                            {
                                if (dr1["ID"].ToString() != dtCR.Rows[dr1.Table.Rows.IndexOf(dr1) + 1]["ID"].ToString())
                                {
                                    // The group is written two rows past the current end of
                                    // rtPurchase, as in the debit note loop.
                                    PrintDataRow(rtPurchase.Rows.Count + 1, rtPurchase, rtDebitNote, rtCreditNote);
                                    // Group sums go back to zero before the next credit note ID.
                                    TotNetAmt = TotSaleAmt = TotTaxAmt = TotTaxableAmt = 0.00M;
                                }
                            }
                            else if (dr1.Table.Rows.IndexOf(dr1) == dtCR.Rows.Count - 1)
                            {
                                // The last credit note row closes its group.
                                PrintDataRow(rtPurchase.Rows.Count + 1, rtPurchase, rtDebitNote, rtCreditNote);
                            }
                        }
                    }
                }
                // Credit note total. The sums are not cleared here, because the top of the party
                // loop clears them.
                PrintTotalRow(rtPurchase.Rows.Count, rtPurchase, rtDebitNote, rtCreditNote);

                // The detail page gets one column per copy. Row 0 is the title and row 1 the
                // dealer and vendor block. Row 2 holds the purchase table in column 0, the debit
                // note table in column 1 and the credit note table in column 2. Copy counts above
                // three leave the extra columns without a table.
                for (int i = 0; i < Copies; i++)
                {
                    rtIEmpty.Cells[0, i].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rtIEmpty.Cells[0, i].Style.FontBold = true;
                    rtIEmpty.Cells[0, i].Style.FontSize = 12;
                    rtIEmpty.Cells[0, i].Text = "DETAIL OF FORM D-XI";

                    // Company name and LIC1 are global settings. The vendor line uses PartyName
                    // and PartyTin as left by the loops above.
                    rtIEmpty.Cells[1, i].Text = "Dealer :" + SystemClass.General.gblstrCompanyName + "\rRegistration No.(TIN) :" + SystemClass.General.gblstrLIC1 +
                    "\rVendor :" + PartyName + "\rVendor's TIN No :" + PartyTin;

                    if (i == 0)
                    {
                        rtIEmpty.Cells[2, i].RenderObject = rtPurchase;
                    }
                    if (i == 1)
                    {
                        rtIEmpty.Cells[2, i].RenderObject = rtDebitNote;
                    }
                    if (i == 2)
                    {
                        rtIEmpty.Cells[2, i].RenderObject = rtCreditNote;
                    }
                }

                // Supplier-wise invoice summary for the party. Only its first row is read.
                dt = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice", TaxString, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, PartyID, true).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    // With net amounts on, the bill amount is used as it stands. Otherwise the
                    // voucher and tax amounts are added: for example 1000 and 50 give "1050".
                    GrossAmt = VATFormDIXParamsBihar.lPrintNetAmt ? dt.Rows[0]["BillAmt"].ToString() : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]) + GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmt"]));
                }

                // Credit note summary. The voucher-plus-tax figure is used on the declaration when
                // net amounts are off.
                dt = objwsVatForms.wsGetSuppWiseDetail("PurchaseCrNote", TaxString, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, PartyID, true).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    CreditNetAmt = dt.Rows[0]["BillAmt"].ToString();
                    CreditVoucherAmt = dt.Rows[0]["VoucherAmt"].ToString();
                    CreditTaxAmt = dt.Rows[0]["TaxAmt"].ToString();
                    CreditVoucherTaxAmt = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(CreditVoucherAmt) + GeneralClass.SwilConvert.ToDecimal(CreditTaxAmt));
                }

                // Debit note summary, built the same way as the credit note figures.
                dt = objwsVatForms.wsGetSuppWiseDetail("PurchaseDrNote", TaxString, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, PartyID, true).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    DebitNetAmt = dt.Rows[0]["BillAmt"].ToString();
                    DebitVoucherAmt = dt.Rows[0]["VoucherAmt"].ToString();
                    DebitTaxAmt = dt.Rows[0]["TaxAmt"].ToString();
                    DebitVoucherTaxAmt = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(DebitVoucherAmt) + GeneralClass.SwilConvert.ToDecimal(DebitTaxAmt));
                }

                // Each emitted party adds four objects: a spacer, the detail page, a break and the
                // declaration table. The spacer breaks the page from the second emitted party on,
                // and the break separates the detail page from the declaration whenever Copies is
                // nonzero.
                RenderEmpty reSpace = new RenderEmpty(), reBreak = new RenderEmpty();
                if (!FirstTime) { reSpace.BreakAfter = BreakEnum.Page;}
                if (Copies != 0) { reBreak.BreakAfter = BreakEnum.Page;}
                // rtCounterfoil, rtOriginal2 and rtDuplicate3 are the three declaration copies.
                // rtDuplicate, rtOriginal1 and rtl hold the vendor-list headings. rtCounterfoil1,
                // rtOriginal and rtDuplicate2 hold the vendor rows. rt lays them all out in a
                // grid.
                RenderTable rt = new RenderTable(), rtCounterfoil = new RenderTable(), rtOriginal = new RenderTable(), rtDuplicate = new RenderTable(),
                        rtCounterfoil1 = new RenderTable(), rtOriginal2= new RenderTable(), rtDuplicate3 = new RenderTable(), rtl = new RenderTable(),
                        rtOriginal1 = new RenderTable(), rtDuplicate2 = new RenderTable();

                // The declaration is a 12-row, 3-column layout. Rows 0, 2, 4 and 8 span all three
                // columns for full-width text. Rows 10 and 11 merge columns 1 and 2. The amounts
                // in column 2 of rows 5 to 7 are right aligned.
                rtCounterfoil.Cells[0, 0].SpanCols = 3;
                rtCounterfoil.Cells[2, 0].SpanCols = 3;
                rtCounterfoil.Cells[4, 0].SpanCols = 3;
                rtCounterfoil.Cells[8, 0].SpanCols = 3;
                rtCounterfoil.Cells[10, 1].SpanCols = 2;
                rtCounterfoil.Cells[11, 1].SpanCols = 2;
                rtCounterfoil.Cols[1].Width = 0.19;
                rtCounterfoil.Cols[2].Width = 0.9;
                rtCounterfoil.Style.TextAlignHorz = AlignHorzEnum.Center;
                rtCounterfoil.Cells[5, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtCounterfoil.Cells[6, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtCounterfoil.Cells[7, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                // Rows 1 and 3 to 11 are left aligned; rows 0 and 2 keep the centred table
                // default.
                rtCounterfoil.Rows[3].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtCounterfoil.Rows[1].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtCounterfoil.Rows[4].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtCounterfoil.Rows[5].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtCounterfoil.Rows[6].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtCounterfoil.Rows[7].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtCounterfoil.Rows[8].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtCounterfoil.Rows[9].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtCounterfoil.Rows[10].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtCounterfoil.Rows[11].Style.TextAlignHorz = AlignHorzEnum.Left;

                // A party passes the filter when PartyStatus is "WITH TIN" and it has a Tin, when
                // PartyStatus is "WITHOUT TIN" and it has none, or when PartyStatus is "ALL". Any
                // other status value emits nothing for the party.
                if ((VATFormDIXParamsBihar.PartyStatus == "WITH TIN" && (PartyTin != "")) || (VATFormDIXParamsBihar.PartyStatus == "WITHOUT TIN" && (PartyTin == "")) || (VATFormDIXParamsBihar.PartyStatus == "ALL"))
                {
                    // At least one of the gross, debit note or credit note net amounts must be
                    // nonzero. The test uses the net strings whatever lPrintNetAmt is set to.
                    if ((GeneralClass.SwilConvert.ToDecimal(GrossAmt) != 0) || (GeneralClass.SwilConvert.ToDecimal(DebitNetAmt) != 0) || ((GeneralClass.SwilConvert.ToDecimal(CreditNetAmt)) != 0))
                    {
                        //Row 0
                        GenerateRow(rtCounterfoil, 0, "FORM D-IX");
                        //Row 1
                        GenerateRow(rtCounterfoil, 1, "Sl.No. " + VATFormDIXParamsBihar.SlNo);
                        //Row 2
                        GenerateRow(rtCounterfoil, 2, "Form of Declaration under section 15(5) of Bihar\rValue Added Tax Act,2005.\r[See Rule 19(3A)]\r\rCOUNTERFOIL\rTo be retained by the selling dealer");
                        //Row 3
                        GenerateRow(rtCounterfoil, 3, "Book No. " + VATFormDIXParamsBihar.BookNo, "", "Serial No. " + iSerialNo.ToString());
                        //Row 4
                        GenerateRow(rtCounterfoil, 4, "I/We " + SystemClass.General.gblstrCompanyName + " (name and style of business),Taxpayer Identification No. " + SystemClass.General.gblstrLIC1
                            + " do hereby declare that I/We have sold (goods) the details whereof are geven below to M/s. " + PartyName + " of  bearing Tin " + PartyTin + "\r\rPeriod(Quarter): "
                            +GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).GetDateTimeFormats()[6].ToString()+"   To   "+GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).GetDateTimeFormats()[6].ToString()+"\r\r");
                        //Row 5
                        GenerateRow(rtCounterfoil, 5, "* Gross Value of Goods Sold ", " Rs", GrossAmt);
                        //Row 6
                        GenerateRow(rtCounterfoil, 6, "* Debit Notes Issued ", " Rs", VATFormDIXParamsBihar.lPrintNetAmt ? DebitNetAmt : DebitVoucherTaxAmt);
                        //Row 7
                        GenerateRow(rtCounterfoil, 7, "* Credit Notes Issued ", " Rs", VATFormDIXParamsBihar.lPrintNetAmt ? CreditNetAmt : CreditVoucherTaxAmt);
                        //Row 8
                        GenerateRow(rtCounterfoil, 8, "(* Attach herewith a detailed and signed statement mentioning the serial number of the document issued, date of its issue, amount for which issued and amount of tax involved separately in respect of the applicable invoices or debit notes or credit notes, as the case may be)" +
                                    "\r\rI/We further declare that the goods were subjected to tax on there maximum retail price at the point of sale in Bihar by me/us/by M/s (As per vendor list) (name and style ), bearing TIN (as per vendor list)\r\r");
                        //Row 9
                        GenerateRow(rtCounterfoil, 9, "Place: " + SystemClass.General.gblstrStation);
                        //Row 10
                        GenerateRow(rtCounterfoil, 10, "Dated: " + VATFormDIXParamsBihar.FilingDate, "Signature","");
                        //Row 11
                        GenerateRow(rtCounterfoil, 11, "","Status of person signing the declaration " + VATFormDIXParamsBihar.Status);

                        // The original copy uses the same spans, widths and alignment as the
                        // counterfoil. Only the copy name in row 2 differs.
                        rtOriginal2.Cells[0, 0].SpanCols = 3;
                        rtOriginal2.Cells[2, 0].SpanCols = 3;
                        rtOriginal2.Cells[4, 0].SpanCols = 3;
                        rtOriginal2.Cells[8, 0].SpanCols = 3;
                        rtOriginal2.Cells[10, 1].SpanCols = 2;
                        rtOriginal2.Cells[11, 1].SpanCols = 2;
                        rtOriginal2.Cols[1].Width = 0.19;
                        rtOriginal2.Cols[2].Width = 0.9;
                        rtOriginal2.Style.TextAlignHorz = AlignHorzEnum.Center;
                        rtOriginal2.Cells[5, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtOriginal2.Cells[6, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtOriginal2.Cells[7, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtOriginal2.Rows[3].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtOriginal2.Rows[1].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtOriginal2.Rows[4].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtOriginal2.Rows[5].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtOriginal2.Rows[6].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtOriginal2.Rows[7].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtOriginal2.Rows[8].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtOriginal2.Rows[9].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtOriginal2.Rows[10].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtOriginal2.Rows[11].Style.TextAlignHorz = AlignHorzEnum.Left;
                        //Row 0
                        GenerateRow(rtOriginal2, 0, "FORM D-IX");
                        //Row 1
                        GenerateRow(rtOriginal2, 1, "Sl.No. " + VATFormDIXParamsBihar.SlNo);
                        //Row 2
                        GenerateRow(rtOriginal2, 2, "Form of Declaration under section 15(5) of Bihar\rValue Added Tax Act,2005.\r[See Rule 19(3A)]\r\rORIGINAL\rTo be retained by the selling dealer");
                        //Row 3
                        GenerateRow(rtOriginal2, 3, "Book No. " + VATFormDIXParamsBihar.BookNo, "", "Serial No. " + iSerialNo.ToString());
                        //Row 4
                        GenerateRow(rtOriginal2, 4, "I/We " + SystemClass.General.gblstrCompanyName + " (name and style of business),Taxpayer Identification No. " + SystemClass.General.gblstrLIC1
                    + " do hereby declare that I/We have sold (goods) the details whereof are geven below to M/s. " + PartyName + " of  bearing Tin " + PartyTin + "\r\rPeriod(Quarter): "
                    + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).GetDateTimeFormats()[6].ToString() + "   To   " + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).GetDateTimeFormats()[6].ToString() + "\r\r");
                        //Row 5
                        GenerateRow(rtOriginal2, 5, "* Gross Value of Goods Sold ", " Rs", GrossAmt);
                        //Row 6
                        GenerateRow(rtOriginal2, 6, "* Debit Notes Issued ", " Rs", VATFormDIXParamsBihar.lPrintNetAmt ? DebitNetAmt : DebitVoucherTaxAmt);
                        //Row 7
                        GenerateRow(rtOriginal2, 7, "* Credit Notes Issued ", " Rs", VATFormDIXParamsBihar.lPrintNetAmt ? CreditNetAmt : CreditVoucherTaxAmt);
                        //Row 8
                        GenerateRow(rtOriginal2, 8, "(* Attach herewith a detailed and signed statement mentioning the serial number of the document issued, date of its issue, amount for which issued and amount of tax involved separately in respect of the applicable invoices or debit notes or credit notes, as the case may be)" +
                                    "\r\rI/We further declare that the goods were subjected to tax on there maximum retail price at the point of sale in Bihar by me/us/by M/s (As per vendor list) (name and style ), bearing TIN (as per vendor list)\r\r");
                        //Row 9
                        GenerateRow(rtOriginal2, 9, "Place: " + SystemClass.General.gblstrStation);
                        //Row 10
                        GenerateRow(rtOriginal2, 10, "Dated: " + VATFormDIXParamsBihar.FilingDate, "Signature", "");
                        //Row 11
                        GenerateRow(rtOriginal2, 11, "", "Status of person signing the declaration " + VATFormDIXParamsBihar.Status);

                        // The duplicate copy repeats the same layout with "DUPLICATE" in row 2.
                        rtDuplicate3.Cells[0, 0].SpanCols = 3;
                        rtDuplicate3.Cells[2, 0].SpanCols = 3;
                        rtDuplicate3.Cells[4, 0].SpanCols = 3;
                        rtDuplicate3.Cells[8, 0].SpanCols = 3;
                        rtDuplicate3.Cells[10, 1].SpanCols = 2;
                        rtDuplicate3.Cells[11, 1].SpanCols = 2;
                        rtDuplicate3.Cols[1].Width = 0.19;
                        rtDuplicate3.Cols[2].Width = 0.9;
                        rtDuplicate3.Style.TextAlignHorz = AlignHorzEnum.Center;
                        rtDuplicate3.Cells[5, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtDuplicate3.Cells[6, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtDuplicate3.Cells[7, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                        rtDuplicate3.Rows[3].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtDuplicate3.Rows[1].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtDuplicate3.Rows[4].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtDuplicate3.Rows[5].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtDuplicate3.Rows[6].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtDuplicate3.Rows[7].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtDuplicate3.Rows[8].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtDuplicate3.Rows[9].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtDuplicate3.Rows[10].Style.TextAlignHorz = AlignHorzEnum.Left;
                        rtDuplicate3.Rows[11].Style.TextAlignHorz = AlignHorzEnum.Left;
                        //Row 0
                        GenerateRow(rtDuplicate3, 0, "FORM D-IX");
                        //Row 1
                        GenerateRow(rtDuplicate3, 1, "Sl.No. " + VATFormDIXParamsBihar.SlNo);
                        //Row 2
                        GenerateRow(rtDuplicate3, 2, "Form of Declaration under section 15(5) of Bihar\rValue Added Tax Act,2005.\r[See Rule 19(3A)]" +
                                                     "\r\rDUPLICATE\rTo be retained by the selling dealer");
                        //Row 3
                        GenerateRow(rtDuplicate3, 3, "Book No. " + VATFormDIXParamsBihar.BookNo, "", "Serial No. " + iSerialNo.ToString());
                        //Row 4
                        GenerateRow(rtDuplicate3, 4, "I/We " + SystemClass.General.gblstrCompanyName + " (name and style of business),Taxpayer Identification No. " + SystemClass.General.gblstrLIC1
                            + " do hereby declare that I/We have sold (goods) the details whereof are geven below to M/s. " + PartyName + " of  bearing Tin " + PartyTin + "\r\rPeriod(Quarter): "
                            + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).GetDateTimeFormats()[6].ToString() + "   To   " + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).GetDateTimeFormats()[6].ToString() + "\r\r");
                        //Row 5
                        GenerateRow(rtDuplicate3, 5, "* Gross Value of Goods Sold ", " Rs", GrossAmt);
                        //Row 6
                        GenerateRow(rtDuplicate3, 6, "* Debit Notes Issued ", " Rs", VATFormDIXParamsBihar.lPrintNetAmt ? DebitNetAmt : DebitVoucherTaxAmt);
                        //Row 7
                        GenerateRow(rtDuplicate3, 7, "* Credit Notes Issued ", " Rs", VATFormDIXParamsBihar.lPrintNetAmt ? CreditNetAmt : CreditVoucherTaxAmt);
                        //Row 8
                        GenerateRow(rtDuplicate3, 8, "(* Attach herewith a detailed and signed statement mentioning the serial number of the document issued, date of its issue, amount for which issued and amount of tax involved separately in respect of the applicable invoices or debit notes or credit notes, as the case may be)" +
                                    "\r\rI/We further declare that the goods were subjected to tax on there maximum retail price at the point of sale in Bihar by me/us/by M/s (As per vendor list) (name and style ), bearing TIN (as per vendor list)\r\r");
                        //Row 9
                        GenerateRow(rtDuplicate3, 9, "Place: " + SystemClass.General.gblstrStation);
                        //Row 10
                        GenerateRow(rtDuplicate3, 10, "Dated: " + VATFormDIXParamsBihar.FilingDate, "Signature", "");
                        //Row 11
                        GenerateRow(rtDuplicate3, 11, "", "Status of person signing the declaration " + VATFormDIXParamsBihar.Status);

                        // One heading table per copy, each with a vendor column and a TIN column
                        // of width 1.
                        rtDuplicate.Cols[1].Width = 1;
                        GenerateRow(rtDuplicate, 0, "LIST OF VENDORS", "TIN");

                        rtOriginal1.Cols[1].Width = 1;
                        GenerateRow(rtOriginal1, 0, "LIST OF VENDORS", "TIN");

                        rtl.Cols[1].Width = 1;
                        GenerateRow(rtl, 0, "LIST OF VENDORS", "TIN");

                        // Vendor rows for the counterfoil column. They are filled only when the
                        // vendor table has rows.
                        rtCounterfoil1.Rows.Delete(0, rtCounterfoil1.Rows.Count);
                        rtCounterfoil1.Cols[1].Width = 1;
                        if (VATFormDIXParamsBihar.dtVendor.Rows.Count > 0)
                        {
                            foreach (DataRow dr2 in VATFormDIXParamsBihar.dtVendor.Select("CheckIt=True"))
                            {
                                // The row index is the vendor's position in the whole dtVendor
                                // table, not in the checked subset. Checked vendors at positions 0
                                // and 3 therefore fill rows 0 and 3.
                                rtCounterfoil1.Cells[dr2.Table.Rows.IndexOf(dr2), 0].Text = dr2["Vendor"].ToString();
                            
                                int intPartyID = GeneralClass.SwilConvert.ToInt16(dr2["PKID"]);
                                // The TIN is the "No" value of the first dtVendorLic row whose
                                // FKVendorID matches. If there is no match, the TIN cell stays
                                // blank.
                                DataRow[] drr = VATFormDIXParamsBihar.dtVendorLic.Select("FKVendorID=" + intPartyID);
                            
                                if (drr.Length > 0)
                                {
                                    rtCounterfoil1.Cells[dr2.Table.Rows.IndexOf(dr2), 1].Text = drr[0]["No"].ToString();
                                }
                            }

                            // The original copy's vendor rows are filled the same way, by position
                            // and first matching licence row.
                            rtOriginal.Rows.Delete(0, rtOriginal.Rows.Count);
                            rtOriginal.Cols[1].Width = 1;
                            foreach (DataRow dr2 in VATFormDIXParamsBihar.dtVendor.Select("CheckIt=True"))
                            {
                                rtOriginal.Cells[dr2.Table.Rows.IndexOf(dr2), 0].Text = dr2["Vendor"].ToString();
                                int intPartyID = GeneralClass.SwilConvert.ToInt16(dr2["PKID"]);
                                DataRow[] drr = VATFormDIXParamsBihar.dtVendorLic.Select("FKVendorID=" + intPartyID);
                                if (drr.Length > 0)
                                {
                                    rtOriginal.Cells[dr2.Table.Rows.IndexOf(dr2), 1].Text = drr[0]["No"].ToString();
                                }
                            }

                            // The duplicate copy's vendor rows are filled the same way.
                            rtDuplicate2.Rows.Delete(0, rtDuplicate2.Rows.Count);
                            rtDuplicate2.Cols[1].Width = 1;
                            foreach (DataRow dr2 in VATFormDIXParamsBihar.dtVendor.Select("CheckIt=True"))
                            {
                                rtDuplicate2.Cells[dr2.Table.Rows.IndexOf(dr2), 0].Text = dr2["Vendor"].ToString();
                                int intPartyID = GeneralClass.SwilConvert.ToInt16(dr2["PKID"]);
                                DataRow[] drr = VATFormDIXParamsBihar.dtVendorLic.Select("FKVendorID=" + intPartyID);
                                if (drr.Length > 0)
                                {
                                    rtDuplicate2.Cells[dr2.Table.Rows.IndexOf(dr2), 1].Text = drr[0]["No"].ToString();
                                }
                            }
                        }

                        rt.Rows.Delete(0, rt.Rows.Count);

                        // Border and grid lines box each copy column of the assembled declaration
                        // grid.
                        rt.Style.Borders.All = new LineDef(".1pt", Color.Black);
                        rt.Style.GridLines.All = new LineDef(Color.Black);

                        // Row 0 packs the selected copies from the left in the order counterfoil,
                        // original, duplicate. If only the original and duplicate are selected,
                        // they take columns 0 and 1.
                        index = 0;
                        if (VATFormDIXParamsBihar.lCounterfoil)
                        {
                            rt.Cells[0, index++].RenderObject = rtCounterfoil;
                        }
                        if (VATFormDIXParamsBihar.lOriginal)
                        {
                            rt.Cells[0, index++].RenderObject = rtOriginal2;
                        }
                        if (VATFormDIXParamsBihar.lDuplicate)
                        {
                            rt.Cells[0, index++].RenderObject = rtDuplicate3;
                        }
                        // index is reset so the vendor-list rows pack into the same columns as row
                        // 0.
                        index = 0;

                        // Vendor lists are added only when vendor printing is on and at least one
                        // vendor is checked. Row 1 gets the heading tables and row 2 the
                        // vendor-row tables, column for column under the copies.
                        if ((VATFormDIXParamsBihar.dtVendor.Rows.Count > 0) && (VATFormDIXParamsBihar.lPrintVendorList) && VATFormDIXParamsBihar.dtVendor.Select("CheckIt=True").Length > 0)
                        {
                            if (VATFormDIXParamsBihar.lCounterfoil)
                            {
                                rt.Cells[1, index++].RenderObject = rtDuplicate;
                            }
                            if (VATFormDIXParamsBihar.lOriginal)
                            {
                                rt.Cells[1, index++].RenderObject = rtOriginal1;
                            }
                            if (VATFormDIXParamsBihar.lDuplicate)
                            {
                                rt.Cells[1, index++].RenderObject = rtl;
                            }
                            // The counter is reset again so row 2 lines up with rows 0 and 1.
                            index = 0;
                            if (VATFormDIXParamsBihar.lCounterfoil)
                            {
                                rt.Cells[2, index++].RenderObject = rtCounterfoil1;
                            }
                            if (VATFormDIXParamsBihar.lOriginal)
                            {
                                rt.Cells[2, index++].RenderObject = rtOriginal;
                            }
                            if (VATFormDIXParamsBihar.lDuplicate)
                            {
                                rt.Cells[2, index++].RenderObject = rtDuplicate2;
                            }
                        }
                        // If no copy type is selected, nothing is stored for this party. That
                        // includes its detail page, and the serial number stays the same.
                        if (VATFormDIXParamsBihar.lCounterfoil || VATFormDIXParamsBihar.lOriginal || VATFormDIXParamsBihar.lDuplicate)
                        {
                            // The four objects go into consecutive slots starting at cnt, in page
                            // order.
                            ValueArr.SetValue(reSpace, cnt); ValueArr.SetValue(rtIEmpty, cnt + 1); ValueArr.SetValue(reBreak, cnt + 2); ValueArr.SetValue(rt, cnt + 3);
                            // cnt moves past the four stored slots. The serial goes up only here,
                            // so StartSlNo 101 with three emitted parties gives serials 101, 102
                            // and 103.
                            FirstTime = false; cnt = cnt + 4; iSerialNo++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the tax-type table, then previews the objects that ViewData last stored, with the
        /// heading and tax-type table as the second set.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            RenderObject[] rtT = new RenderObject[] { rtxtTxHead1, rtTxType };
            ShowPreview(ValueArr, rtT);
        }
        /// <summary>
        /// Fills the 17-row, 3-column tax-type table. Row 0 is the title, row 1 the column
        /// headings, and rows 2 and 8 the "Within State" and "Inter State" headings, with their
        /// items below each. rtTxType is a field, so each call rewrites the same cells.
        /// </summary>
        public void PrintForm()
        {
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The title spans all three columns, and the two section headings span Description and
            // Tax Type.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            // Title and section heading cells are bold italic at size 13. The column heading row
            // is bold at the normal size.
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
            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13;
            rtTxType.Cells[8, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13;
            rtTxType.Cells[8, 1].Style.FontItalic = true;
            // Row 0 holds the title with two empty cells, so the span set above covers the whole
            // row.
            GenerateRow(rtTxType, 0, "Tax Type for Purchase", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            // Where two global code strings are given, they are joined with no separator in the
            // Tax Type cell.
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM);
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP);
            GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR);
            GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM);
            GenerateRow(rtTxType, 8, "(b)", "Inter State", "");
            // The inter-state items each take a single global code.
            GenerateRow(rtTxType, 9, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS);
            GenerateRow(rtTxType, 10, "(ii)", "Stock Transfer", SystemClass.General._PIT_IS);
            GenerateRow(rtTxType, 11, "(iii)", "Against Form F", SystemClass.General._PIF_IS);
            GenerateRow(rtTxType, 12, "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS);
            GenerateRow(rtTxType, 13, "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS);
            GenerateRow(rtTxType, 14, "(vi)", "Against Form  C", SystemClass.General._PIC_IS);
            GenerateRow(rtTxType, 15, "(vii)", "Without Form  C", SystemClass.General._PIW_IS);
            GenerateRow(rtTxType, 16, "(viii)", "CST 0%", SystemClass.General._PI0_IS);
        }
        /// <summary>
        /// Writes the current group's Tot* values on row i + 1 of all three detail tables. Columns
        /// are used in the same order as the header flags, so each value falls under its heading.
        /// Widths and right alignment of the amount columns are applied again on every call.
        /// </summary>
        public void PrintDataRow(int i, RenderTable rtI, RenderTable rtII, RenderTable rtIII)
        {
            int intIndex = 0;
            // The caller passes a base index one lower than the row used, which keeps data rows
            // below the header and label rows.
            i = i + 1;
            // Column 0 holds the bill number and is sized with InvNoWidth from the copy-count
            // settings.
            rtI.Cols[intIndex].Width = InvNoWidth;
            rtI.Cells[i, intIndex++].Text = BillNo;

            rtI.Cells[i, intIndex++].Text = Date;
            // Each enabled flag takes the next column, so the positions match the headers built in
            // ViewData. With only Sale and Tax on, the sale amount goes to column 2 and the tax
            // amount to column 3.
            if (VATFormDIXParamsBihar.lPrintNetAmt)
            {
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = AmtWidth;
                rtI.Cells[i, intIndex++].Text = TotNetAmt.ToString();

                
            }
            if (VATFormDIXParamsBihar.lPrintSaleValue)
            {
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = AmtWidth;
                rtI.Cells[i, intIndex++].Text = TotSaleAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintTaxableAmt)
            {
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = AmtWidth;
                rtI.Cells[i, intIndex++].Text = TotTaxableAmt.ToString();
            }
            // The tax column uses TaxWidth, which is narrower than AmtWidth for two or three
            // copies.
            if (VATFormDIXParamsBihar.lPrintTaxAmt)
            {
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = TaxWidth;
                rtI.Cells[i, intIndex++].Text = TotTaxAmt.ToString();
            }
            // The same cells are written in the second table, so the three stay aligned row for
            // row.
            intIndex = 0;
            rtII.Cols[intIndex].Width = InvNoWidth;
            rtII.Cells[i, intIndex++].Text = BillNo;

            rtII.Cells[i, intIndex++].Text = Date;
            if (VATFormDIXParamsBihar.lPrintNetAmt)
            {
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = AmtWidth;
                rtII.Cells[i, intIndex++].Text = TotNetAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintSaleValue)
            {
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = AmtWidth;
                rtII.Cells[i, intIndex++].Text = TotSaleAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintTaxableAmt)
            {
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = AmtWidth;
                rtII.Cells[i, intIndex++].Text = TotTaxableAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintTaxAmt)
            {
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = TaxWidth;
                rtII.Cells[i, intIndex++].Text = TotTaxAmt.ToString();
            }
            // Third table, written the same way.
            intIndex = 0;

            rtIII.Cols[intIndex].Width = InvNoWidth;
            rtIII.Cells[i, intIndex++].Text = BillNo;

            rtIII.Cells[i, intIndex++].Text = Date;
            if (VATFormDIXParamsBihar.lPrintNetAmt)
            {
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = AmtWidth;
                rtIII.Cells[i, intIndex++].Text = TotNetAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintSaleValue)
            {
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = AmtWidth;
                rtIII.Cells[i, intIndex++].Text = TotSaleAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintTaxableAmt)
            {
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = AmtWidth;
                rtIII.Cells[i, intIndex++].Text = TotTaxableAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintTaxAmt)
            {
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = TaxWidth;
                rtIII.Cells[i, intIndex++].Text = TotTaxAmt.ToString();
            }
        }
        /// <summary>
        /// Writes the section total row at row i exactly, without the offset that PrintDataRow
        /// adds. The row is bold, column 0 is blank and column 1 reads "Total :". The enabled
        /// amount columns show the G* section sums.
        /// </summary>
        public void PrintTotalRow(int i, RenderTable rtI, RenderTable rtII, RenderTable rtIII)
        {
            int intIndex = 0;
            rtI.Rows[i].Style.FontBold = true;
            rtI.Cols[intIndex].Width = InvNoWidth;
            rtI.Cells[i, intIndex++].Text = "";
            rtI.Cells[i, intIndex++].Text = "Total :";
            // The amount columns follow the same flag order as the headers, with the same widths
            // and alignment as the data rows.
            if (VATFormDIXParamsBihar.lPrintNetAmt)
            {
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = AmtWidth;
                rtI.Cells[i, intIndex++].Text = GNetAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintSaleValue)
            {
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = AmtWidth;
                rtI.Cells[i, intIndex++].Text = GSaleAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintTaxableAmt)
            {
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = AmtWidth;
                rtI.Cells[i, intIndex++].Text = GTaxableAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintTaxAmt)
            {
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = TaxWidth;
                rtI.Cells[i, intIndex++].Text = GTaxAmt.ToString();
            }
            // The same total row is written in the second table at the same index.
            intIndex = 0;
            rtII.Rows[i].Style.FontBold = true;
            rtII.Cols[intIndex].Width = InvNoWidth;
            rtII.Cells[i, intIndex++].Text = "";
            rtII.Cells[i, intIndex++].Text = "Total :";
            if (VATFormDIXParamsBihar.lPrintNetAmt)
            {
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = AmtWidth;
                rtII.Cells[i, intIndex++].Text = GNetAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintSaleValue)
            {
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = AmtWidth;
                rtII.Cells[i, intIndex++].Text = GSaleAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintTaxableAmt)
            {
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = AmtWidth;
                rtII.Cells[i, intIndex++].Text = GTaxableAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintTaxAmt)
            {
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = TaxWidth;
                rtII.Cells[i, intIndex++].Text = GTaxAmt.ToString();
            }
            // The same total row is written in the third table.
            intIndex = 0;
            rtIII.Rows[i].Style.FontBold = true;
            rtIII.Cols[intIndex].Width = InvNoWidth;
            rtIII.Cells[i, intIndex++].Text = "";
            rtIII.Cells[i, intIndex++].Text = "Total :";
            if (VATFormDIXParamsBihar.lPrintNetAmt)
            {
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = AmtWidth;
                rtIII.Cells[i, intIndex++].Text = GNetAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintSaleValue)
            {
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = AmtWidth;
                rtIII.Cells[i, intIndex++].Text = GSaleAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintTaxableAmt)
            {
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = AmtWidth;
                rtIII.Cells[i, intIndex++].Text = GTaxableAmt.ToString();
            }
            if (VATFormDIXParamsBihar.lPrintTaxAmt)
            {
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = TaxWidth;
                rtIII.Cells[i, intIndex++].Text = GTaxAmt.ToString();
            }
        }
        /// <summary>
        /// Writes a zero total row at row i of all three tables. Pre-increment puts "Total :" in
        /// column 1 and "0.00" in each enabled amount column in turn. With the net and tax flags
        /// on, columns 2 and 3 get "0.00". Unlike PrintTotalRow, the row is not set to bold.
        /// </summary>
        public void PrintDebitNoteRow(int i, RenderTable rtI, RenderTable rtII, RenderTable rtIII)
        {
            int intIndex = 0;

            rtI.Cells[i, intIndex].Text = "";
            rtI.Cols[intIndex].Width = InvNoWidth;
            rtI.Cells[i, ++intIndex].Text = "Total :";
            // intIndex is moved before each write, so the width and alignment lines that follow
            // apply to the column just filled.
            if (VATFormDIXParamsBihar.lPrintNetAmt)
            {
                rtI.Cells[i, ++intIndex].Text = "0.00";
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = AmtWidth;
            }
            if (VATFormDIXParamsBihar.lPrintSaleValue)
            {
                rtI.Cells[i, ++intIndex].Text = "0.00";
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = AmtWidth;
            }
            if (VATFormDIXParamsBihar.lPrintTaxableAmt)
            {
                rtI.Cells[i, ++intIndex].Text = "0.00";
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = AmtWidth;
            }
            if (VATFormDIXParamsBihar.lPrintTaxAmt)
            {
                rtI.Cells[i, ++intIndex].Text = "0.00";
                rtI.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtI.Cols[intIndex].Width = TaxWidth;
            }

            // The same zero row is written in the second table.
            intIndex = 0;
            rtII.Cells[i, intIndex].Text = "";
            rtII.Cols[intIndex].Width = InvNoWidth;
            rtII.Cells[i, ++intIndex].Text = "Total :";
            if (VATFormDIXParamsBihar.lPrintNetAmt)
            {
                rtII.Cells[i, ++intIndex].Text = "0.00";
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = AmtWidth;
            }
            if (VATFormDIXParamsBihar.lPrintSaleValue)
            {
                rtII.Cells[i, ++intIndex].Text = "0.00";
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = AmtWidth;
            }
            if (VATFormDIXParamsBihar.lPrintTaxableAmt)
            {
                rtII.Cells[i, ++intIndex].Text = "0.00";
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = AmtWidth;
            }
            if (VATFormDIXParamsBihar.lPrintTaxAmt)
            {
                rtII.Cells[i, ++intIndex].Text = "0.00";
                rtII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtII.Cols[intIndex].Width = TaxWidth;
            }

            // The same zero row is written in the third table.
            intIndex = 0;
            rtIII.Cells[i, intIndex].Text = "";
            rtIII.Cols[intIndex].Width = InvNoWidth;
            rtIII.Cells[i, ++intIndex].Text = "Total :";
            if (VATFormDIXParamsBihar.lPrintNetAmt)
            {
                rtIII.Cells[i, ++intIndex].Text = "0.00";
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = AmtWidth;
            }
            if (VATFormDIXParamsBihar.lPrintSaleValue)
            {
                rtIII.Cells[i, ++intIndex].Text = "0.00";
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = AmtWidth;
            }
            if (VATFormDIXParamsBihar.lPrintTaxableAmt)
            {
                rtIII.Cells[i, ++intIndex].Text = "0.00";
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = AmtWidth;
            }
            if (VATFormDIXParamsBihar.lPrintTaxAmt)
            {
                rtIII.Cells[i, ++intIndex].Text = "0.00";
                rtIII.Cols[intIndex].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtIII.Cols[intIndex].Width = TaxWidth;
            }
        }
    }
}
