/*
 * Builds the Bihar VAT annual statement, Form RT-II, as a print preview made of C1 render objects.
 * ViewData pulls four voucher sets for the picker range from the web service and sorts each row
 * into string-held running totals by tax-code group, by note type and by whether the party has a
 * TIN, then derives group totals and net figures. PostViewData calls PrintForm, which resets the
 * fields through InitializeVariables, writes the period line and lays out two sales tables, two
 * purchase tables and a tax-type table, then passes both object sets to ShowPreview. The two
 * ribbon checkboxes added in SetFormLoad steer both the arithmetic and the layout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1Ribbon;
using C1.Win.C1Chart;
using GeneralClass;
using ErrorClass;
using ZenroLor;


namespace Dravevo.VATForms.Bihar
{
    /// <summary>
    /// rgb2, tsbTaxDetail, c1PrintDocument1, dtpFromDate, dtpToDate, RptName, ShowPreview and
    /// GenerateRow are used here but not declared in this class, so they are inherited. Every
    /// total, table and checkbox is an instance field. One form instance therefore holds exactly
    /// one set of figures, and each method reads or rewrites that shared set rather than passing
    /// values to the others.
    /// </summary>
    public class VATFormRT2Bihar : BaseVATFormNew
    {
        

        #region Variables
        #region Local Variables

        /// <summary>
        /// Holds designer components for the form. Dispose releases it only when it has been set,
        /// so a null value here is expected and handled.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A single service proxy is created per form instance and reused for all four fetches.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// These fields hold values from the row being processed by the loop that is running, and
        /// they are overwritten on every row.
        /// </summary>
        String TaxCode, PartyTin, EntryAmt, TaxAmt;

        /// <summary>
        /// Purchase buckets. The number after P is the rate group (1, 4 or 125). REM marks
        /// reimbursement codes, plain Turnover marks VAT codes, DR and CR are debit and credit
        /// notes, and R and U mean a registered (non-empty Tin) or unregistered party. All are
        /// decimal amounts stored as strings.
        /// </summary>
        String PREMTurnoverR, P1REMTurnoverR, P4REMTurnoverR, P125REMTurnoverR, P1TurnoverR, P4TurnoverR, P125TurnoverR, P1REMTurnoverU, P4REMTurnoverU, P125REMTurnoverU, PREMTurnoverU,P1TurnoverU, P4TurnoverU, P125TurnoverU,
            P1DRAMOUNTR, P4DRAMOUNTR, P125DRAMOUNTR, P1CRAMOUNTR, P4CRAMOUNTR, P125CRAMOUNTR, P1DRAMOUNTU, P4DRAMOUNTU, P125DRAMOUNTU,
            P1CRAMOUNTU, P4CRAMOUNTU, P125CRAMOUNTU, PTurnOverR, PTurnoverU, PDRAMOUNTR, PCRAMOUNTR, PDRAMOUNTU, PCRAMOUNTU, 
            P1NetPurchR, P4NetPurchR, P125NetPurchR, P1NetPurchU, P4NetPurchU, P125NetPurchU, PNetPurchR, PNetPurchU;

        /// <summary>
        /// Sales buckets follow the same scheme, with MRP added for the M tax-code groups. The
        /// names without a rate number hold the sum of the three rates.
        /// </summary>
        String SMRPTurnoverR, S1MRPTurnoverR, S4MRPTurnoverR, S125MRPTurnoverR, SREMTurnoverR, S1REMTurnoverR, S4REMTurnoverR, S125REMTurnoverR,
            STurnoverR, S1TurnoverR, S4TurnoverR, S125TurnoverR, SMRPTurnoverU, S1MRPTurnoverU, S4MRPTurnoverU, S125MRPTurnoverU,
            SREMTurnoverU, S1REMTurnoverU, S4REMTurnoverU, S125REMTurnoverU, STurnoverU, S1TurnoverU, S4TurnoverU, S125TurnoverU,
            S1DRAMOUNTR, S4DRAMOUNTR, S125DRAMOUNTR, S1CRAMOUNTR, S4CRAMOUNTR, S125CRAMOUNTR, SDRAMOUNTR, SCRAMOUNTR,
            S1DRAMOUNTU, S4DRAMOUNTU, S125DRAMOUNTU, S1CRAMOUNTU, S4CRAMOUNTU, S125CRAMOUNTU, SDRAMOUNTU, SCRAMOUNTU,
            S1NetSalesR, S4NetSalesR, S125NetSalesR, S1NetSalesU, S4NetSalesU, S125NetSalesU, SNetSalesR, SNetSalesU;
        #endregion

        #region PrintDocument Variables

        /// <summary>
        /// The first three texts form the centred title block. They step down from 14 to 11 to 9
        /// point and appear in that order at the head of the preview array built in PostViewData.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat1 = new C1.C1Preview.RenderText("FORM RT - II", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtVat2 = new C1.C1Preview.RenderText("Annual Statement under section 24 of the Bihar Value Added Tax Act,2005", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// The trailing carriage returns add blank lines below the rule reference. Several headings
        /// in this class use the same trick to open vertical space without a separate spacer
        /// object.
        /// </summary>
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See Rule 19(2)(b)]\r\r", new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// The dealer name and TIN are read from globals when the form is constructed, so a change
        /// made to them afterwards does not appear on this form.
        /// </summary>
        C1.C1Preview.RenderText rtxtDLName = new C1.C1Preview.RenderText("Name of Dealer".PadRight(40) + " : " + SystemClass.General.gblstrCompanyName);
        /// <summary>
        /// This label is padded to 41 characters, while the dealer-name label is padded to 40.
        /// Nothing follows the colon, so the printed line ends there.
        /// </summary>
        C1.C1Preview.RenderText rtxtDLStyle = new C1.C1Preview.RenderText("Style of Business".PadRight(41) + " : ");
        /// <summary>
        /// The TIN label is not padded, so its colon falls at the label's own length rather than in
        /// the padded column used by the two lines above.
        /// </summary>
        C1.C1Preview.RenderText rtxtDLTIN = new C1.C1Preview.RenderText("Taxpayer Identification Number : " + SystemClass.General.gblstrLIC1);

        /// <summary>
        /// Created empty here. PrintForm sets its text from the date pickers on every call, so the
        /// period always matches the pickers at layout time rather than at construction.
        /// </summary>
        C1.C1Preview.RenderText rtxtPeriod = new C1.C1Preview.RenderText();

        /// <summary>
        /// The embedded carriage returns split the heading into a title line and a sub-title line,
        /// with a blank line after them before the first table.
        /// </summary>
        C1.C1Preview.RenderText rtxtPartA = new C1.C1Preview.RenderText("Part-A\r(Breakup of Sales as per RT-I)\r\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtPartAHead1 = new C1.C1Preview.RenderText("Sales and Debit/Credit Notes effected/issued to Registered Dealers in respect of:", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Left);
        /// <summary>
        /// PrintForm fills this table with a header at index 0 and serial numbers 1 to 8 at indexes
        /// 1 to 8, for sales to registered dealers.
        /// </summary>
        C1.C1Preview.RenderTable rtPartA1To8 = new C1.C1Preview.RenderTable();


        /// <summary>
        /// A single-space text that the preview array places between the two Part-A tables to
        /// separate them vertically. rtxtSp2 to rtxtSp4 do the same after the later tables.
        /// </summary>
        C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");

        C1.C1Preview.RenderText rtxtPartAHead2 = new C1.C1Preview.RenderText("Sales and Debit/Credit Notes effected/issued to Unregistered Dealers in respect of:", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Left);
        /// <summary>
        /// Filled by PrintForm with a header at index 0 and serial numbers 9 to 19 at indexes 1 to
        /// 11, for sales to unregistered dealers and consumers.
        /// </summary>
        C1.C1Preview.RenderTable rtPartA9To19 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");

        C1.C1Preview.RenderText rtxtPartB = new C1.C1Preview.RenderText("Part-B\r(Breakup of Purchases as per RT-I)\r\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtPartBHead1 = new C1.C1Preview.RenderText("Purchases and Debit/Credit Notes made/received from Registered Dealers in respect of:", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Left);
        /// <summary>
        /// Filled by PrintForm with a header at index 0 and serial numbers 1 to 7 at indexes 1 to
        /// 7, for purchases from registered dealers.
        /// </summary>
        C1.C1Preview.RenderTable rtPartB1To7 = new C1.C1Preview.RenderTable();


        C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");


        C1.C1Preview.RenderText rtxtPartBHead2 = new C1.C1Preview.RenderText("Purchases and Debit/Credit Notes made/received from Unregistered Dealers in respect of:", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Left);
        /// <summary>
        /// Filled by PrintForm with a header at index 0 and serial numbers 8 to 15 at indexes 1 to
        /// 8, for purchases from unregistered dealers and the overall purchase total.
        /// </summary>
        C1.C1Preview.RenderTable rtPartB8To15 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtSp4 = new C1.C1Preview.RenderText(" ");

        C1.C1Preview.RenderText rtxtDecHead = new C1.C1Preview.RenderText("Declaration\r\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Fixed declaration text. The three trailing carriage returns leave space between it and
        /// the date and place lines that follow in the preview array.
        /// </summary>
        C1.C1Preview.RenderText rtDeclaration = new C1.C1Preview.RenderText("I declare that the statements furnished in this return are based upon true and complete accounts.\r\rI declare further that the statements made and particulars furnished in and with this return in my capacity as a Sales Tax Registered Dealer are correct and complete to the best of my knowledge and belief, and.\r\r\r");
        /// <summary>
        /// The run of spaces pushes the right-hand caption across the line. Its position depends on
        /// the width of a space in the text's font, so changing the font or the margins moves it.
        /// </summary>
        C1.C1Preview.RenderText rtxtDate = new C1.C1Preview.RenderText("Date    :                                                                                       Signature of the Authorised Person");
        C1.C1Preview.RenderText rtxtPlace = new C1.C1Preview.RenderText("Place  :                                                                                        Status in relation to the Dealer");
        /// <summary>
        /// These tables are replaced on each fetch with the first table of the service result.
        /// </summary>
        System.Data.DataTable rtSale = new DataTable();
        /// <summary>
        /// Rows of this fetch go only to the purchase turnover buckets, P*REMTurnover* and
        /// P*Turnover*, split by TIN and rate group.
        /// </summary>
        System.Data.DataTable rtPurchase = new DataTable();
        /// <summary>
        /// Rows of this fetch go only to the sales credit-note buckets, S*CRAMOUNTR and
        /// S*CRAMOUNTU.
        /// </summary>
        System.Data.DataTable rtSalesReturn = new DataTable();
        /// <summary>
        /// Rows of this fetch go only to the purchase debit-note buckets, P*DRAMOUNTR and
        /// P*DRAMOUNTU.
        /// </summary>
        System.Data.DataTable rtPurchaseReturn = new DataTable();
        #endregion   
     
        #region Ribbon Variables
        /// <summary>
        /// The checkbox hosts are created here but added to the ribbon only in SetFormLoad.
        /// </summary>
        ZenroLor.BrironexCheckBoxHost chkPrintAmtInclTax = new BrironexCheckBoxHost();
        /// <summary>
        /// Read twice: once at the end of ViewData to zero the unregistered sales buckets, and once
        /// in PrintForm to choose whether the unregistered net figure prints in row 17 or row 18.
        /// </summary>
        ZenroLor.BrironexCheckBoxHost chkPrintConsumerSales = new BrironexCheckBoxHost();
        #endregion

        #region Tax Type Variables
        /// <summary>
        /// Heading for the separate tax-type page. It and rtTxType make up the second render array
        /// passed to ShowPreview.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// PrintForm fills this three-column table with rows 0 to 9. Those rows list the configured
        /// tax-code groups for sales and then for purchases.
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Parameterless constructor. Only the designer setup runs here, so Tag is left at its
        /// default.
        /// </summary>
        public VATFormRT2Bihar()
        {
            // Sets the caption to "VAT Form RT - II". SetFormLoad later builds RptName from that
            // caption, giving "VAT Form RT - II(Bihar)" unless something changes Text in between.
            InitializeComponent();
        }
        /// <summary>
        /// The Tag passed in is stored on the form after the designer has set up its controls.
        /// </summary>
        public VATFormRT2Bihar(Object Tag)
        {
            // InitializeComponent runs first and Tag is assigned after it, so nothing in the
            // designer setup can overwrite the value passed in.
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Adds the two option checkboxes to the ribbon group and sets the page margins before any
        /// preview is built. The checkboxes must exist here because both ViewData and PrintForm
        /// read them.
        /// </summary>
        public override void SetFormLoad()
        {
            // The base setup runs before any of this class's own additions, and rgb2,
            // c1PrintDocument1 and tsbTaxDetail are base members that are touched only after it.
            base.SetFormLoad();

            #region Ribbon Add-ons
            // The group that receives the two checkboxes is made visible here. The checkboxes are
            // added to it in the next lines.
            rgb2.Visible = true;
            // The checkboxes appear in the group in the order they are added: the include-tax
            // option first, then the consumer-sales option.
            rgb2.Items.Add(chkPrintAmtInclTax);
            chkPrintAmtInclTax.Name = "chkPrintAmtInclTax";
            chkPrintAmtInclTax.Text = "Print Amounts Including Tax";

            rgb2.Items.Add(chkPrintConsumerSales);
            // The label text ends with a carriage return and line feed, so the line break is part
            // of the caption shown on the ribbon.
            chkPrintConsumerSales.Text = "Print Sales of Unregistered Dealers as Consumers Sales\r\n";
            chkPrintConsumerSales.Name = "chkPrintConsumerSales";

            // The margins are in the print document's default unit, with the left margin wider
            // than the right.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.50;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.25;
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.85;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = .85;
            // The report name gets the state suffix added to the form's caption.
            RptName = this.Text + "(Bihar)";
            #endregion

            // Tab order runs from the include-tax checkbox (2) to the consumer-sales checkbox (3)
            // to the tax-detail button (4). Indexes 0 and 1 are not assigned in this class.
            chkPrintAmtInclTax.TabIndex = 2;
            // Widths are fixed rather than sized to the text. The consumer-sales checkbox gets 290
            // against 150 for the shorter include-tax label.
            chkPrintAmtInclTax.Width = 150;
            chkPrintConsumerSales.TabIndex = 3;
            chkPrintConsumerSales.Width = 290;
            tsbTaxDetail.TabIndex = 4;
        }
        /// <summary>
        /// Fetches the four voucher sets for the selected date range and sorts each row into a
        /// bucket by tax group and dealer type. It then derives the group totals and the net
        /// figures. The fields used as running totals start from whatever they held before this
        /// call.
        /// </summary>
        public override void ViewData()
        {
            // The upper bound passed to the service is the day after the "To" date, taken at
            // midnight, so every voucher timed on the last selected day still falls inside the
            // range. For example, a range of 1 April to 31 March sends 1 April to 1 April of the
            // next year. This only holds if the service treats the upper bound as exclusive. The
            // last argument is the plain string concatenation of every purchase tax-code group, so
            // the service receives all purchase codes in one string. Both the group constants and
            // TaxCode are compared as text throughout this method.
            rtPurchase = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125).Tables[0];
            // Sales invoices and debit notes share one fetch and the same date bounds as the
            // purchase fetch. The group argument joins all nine sales groups, M then R then V, at
            // each of the three rates.
            rtSale = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_M1 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_V1 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125).Tables[0];

            // Purchase debit notes are requested only for the V groups. The branches below also
            // test the R groups, so an R code reaches them only if the service returns it anyway.
            rtPurchaseReturn = objwsVatForms.wsGetBillDetails("PurchaseDrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125).Tables[0];
            // Sales credit notes are requested only for the V groups, while the branches below
            // also accept M and R codes.
            rtSalesReturn = objwsVatForms.wsGetBillDetails("SalesCrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_V1 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125).Tables[0];

            // One index per loop: i for purchases, j for purchase debit notes, k for sales and l
            // for sales credit notes. They are declared together because the loops run one after
            // another.
            int i, j, k, l;
             #region Purchase
            // When a table is empty, its loop is skipped and its buckets keep their previous
            // values.
            if (rtPurchase.Rows.Count > 0)
            {
                // Walks rows 0 to Count − 1. The bound written as "<= Count − 1" is the same as "<
                // Count".
                for (i = 0; i <= rtPurchase.Rows.Count - 1; i++)
                {
                    // TaxCode, PartyTin, EntryAmt and TaxAmt are instance fields. Each row
                    // overwrites them before any branch reads them, so a branch always sees the
                    // current row's values.
                    TaxCode = rtPurchase.Rows[i]["TaxCode"].ToString();
                    PartyTin = rtPurchase.Rows[i]["Tin"].ToString();
                    EntryAmt = rtPurchase.Rows[i]["VoucherAmt"].ToString();
                    TaxAmt = rtPurchase.Rows[i]["TaxAmt"].ToString();

                    // A row counts as a registered-dealer entry when its Tin column is non-empty,
                    // and as unregistered otherwise. A DBNull Tin becomes an empty string through
                    // ToString, so it also goes to the unregistered totals. A Tin that holds only
                    // spaces is still non-empty and so counts as registered.
                    if (PartyTin != "")
                    {
                        // A row's tax group is found by checking whether the group constant's text
                        // contains the first three characters of the row's TaxCode. This is a
                        // substring test, not an equality test, so a prefix that appears in more
                        // than one group is claimed by whichever branch is tested first. The order
                        // of this else-if chain therefore decides the bucket: R1, R4, R125, then
                        // V1, V4, V125. A TaxCode shorter than three characters makes Substring
                        // throw and stops the whole fetch. A row whose prefix matches no group is
                        // silently left out of every total.
                        if (SystemClass.General._PURCH_R1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // Every running total is kept as a string. It is converted to decimal,
                            // added to, and written back as a string on every row, so the totals
                            // depend on SwilConvert parsing its own output without losing
                            // value. When "Print Amounts Including Tax" is checked, the row's
                            // TaxAmt is added as well as its VoucherAmt. For example, a voucher of
                            // 1000.00 with tax of 40.00 adds 1040.00 to the total when checked,
                            // and 1000.00 when unchecked. The checkbox is read on every row, so it
                            // must not be changed while the fetch is running.
                            P1REMTurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_R4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P4REMTurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_R125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P125REMTurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_V1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // Reached only when the first three characters of the code are found
                            // in none of the three R groups. For example, a prefix found only in
                            // _PURCH_V1 fails the R1, R4 and R125 tests and is added to
                            // P1TurnoverR.
                            P1TurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_V4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P4TurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_V125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // There is no final else. A registered row whose prefix fails all six
                            // tests leaves every purchase bucket unchanged.
                            P125TurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                    }
                    else
                    {
                        // The unregistered branch repeats the same six tests in the same order as
                        // the registered one. Only the target buckets differ: they end in U
                        // instead of R.
                        if (SystemClass.General._PURCH_R1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P1REMTurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_R4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P4REMTurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_R125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P125REMTurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_V1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P1TurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_V4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P4TurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_V125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P125TurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                    }
                }
            }
            #endregion

            #region Purchase Return
            // Runs after the purchase loop and before the sales loops. Its buckets are separate
            // from the turnover buckets, so the order between the loops does not change any single
            // total.
            if (rtPurchaseReturn.Rows.Count > 0)
            {
                for (j = 0; j <= rtPurchaseReturn.Rows.Count - 1; j++)
                {
                    TaxCode = rtPurchaseReturn.Rows[j]["TaxCode"].ToString();
                    PartyTin = rtPurchaseReturn.Rows[j]["Tin"].ToString();
                    EntryAmt = rtPurchaseReturn.Rows[j]["VoucherAmt"].ToString();
                    TaxAmt = rtPurchaseReturn.Rows[j]["TaxAmt"].ToString();

                    if (PartyTin != "")
                    {
                        // Notes in this table are bucketed by rate only. The V (VAT) and R
                        // (reimbursement) groups of the same rate are merged into one debit-note
                        // total, which is why each test checks two group constants.
                        if (SystemClass.General._PURCH_V1.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._PURCH_R1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // For example, a registered debit note of 500.00 with tax of 20.00 and
                            // a code found in _PURCH_V1 adds 520.00 to P1DRAMOUNTR when the
                            // include-tax box is checked, and 500.00 when it is not.
                            P1DRAMOUNTR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1DRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1DRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_V4.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._PURCH_R4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P4DRAMOUNTR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4DRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4DRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_V125.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._PURCH_R125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // Because each test joins the V and R groups with OR, a prefix found
                            // in a 1-rate group and also in a 4-rate group is taken by the 1-rate
                            // branch. The 4-rate and 12.5-rate tests are never reached for it.
                            P125DRAMOUNTR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125DRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125DRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }

                    }
                    else
                    {
                        if (SystemClass.General._PURCH_V1.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._PURCH_R1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P1DRAMOUNTU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1DRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1DRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._PURCH_V4.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._PURCH_R4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P4DRAMOUNTU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4DRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4DRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }

                        else if (SystemClass.General._PURCH_V125.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._PURCH_R125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            P125DRAMOUNTU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125DRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125DRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                    }
                }
            }
            #endregion

            #region Sales
            // The sales loop tests nine groups per dealer type, against six in the purchase loop,
            // because sales also carry the three MRP (M) groups.
            if (rtSale.Rows.Count > 0)
            {
                for (k = 0; k <= rtSale.Rows.Count - 1; k++)
                {
                    TaxCode = rtSale.Rows[k]["TaxCode"].ToString();
                    PartyTin = rtSale.Rows[k]["Tin"].ToString();
                    EntryAmt = rtSale.Rows[k]["VoucherAmt"].ToString();
                    TaxAmt = rtSale.Rows[k]["TaxAmt"].ToString();

                    if (PartyTin != "")
                    {
                        // In the sales loop M groups are tested before R groups, and R groups
                        // before V groups. A prefix found in several groups lands in the first of
                        // them, following the same containment rule as the purchase loop.
                        if (SystemClass.General._SALES_M1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // A registered sale whose prefix is found in _SALES_M1 goes here and
                            // is never tested against the R or V groups, even if the same prefix
                            // also occurs there.
                            S1MRPTurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_M4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S4MRPTurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_M125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S125MRPTurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_R1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // Reached only after all three M tests have failed. For example, a
                            // prefix found only in _SALES_R4 passes through M1, M4, M125 and R1
                            // before landing in S4REMTurnoverR.
                            S1REMTurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_R4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S4REMTurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_R125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S125REMTurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_V1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // The V groups are tested last. A code lands in plain turnover only
                            // when its prefix is in none of the six M and R groups.
                            S1TurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_V4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S4TurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_V125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S125TurnoverR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125TurnoverR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                    }
                    else
                    {
                        // The unregistered branch has the same nine tests in the same order. Its
                        // buckets are filled here and may be zeroed again later by the
                        // consumer-sales step.
                        if (SystemClass.General._SALES_M1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S1MRPTurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_M4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S4MRPTurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_M125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S125MRPTurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_R1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S1REMTurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_R4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S4REMTurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_R125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S125REMTurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_V1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S1TurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_V4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S4TurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_V125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S125TurnoverU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125TurnoverU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                    }
                }
            }
            #endregion

            #region Sales Return
            // Sales credit notes are the last table processed. Their totals feed the credit-note
            // rows of both Part-A tables and are subtracted in the net-sales formulas.
            if (rtSalesReturn.Rows.Count > 0)
            {
                for (l = 0; l <= rtSalesReturn.Rows.Count - 1; l++)
                {
                    TaxCode = rtSalesReturn.Rows[l]["TaxCode"].ToString();
                    PartyTin = rtSalesReturn.Rows[l]["Tin"].ToString();
                    EntryAmt = rtSalesReturn.Rows[l]["VoucherAmt"].ToString();
                    TaxAmt = rtSalesReturn.Rows[l]["TaxAmt"].ToString();

                    if (PartyTin != "")
                    {
                        // Sales credit notes are bucketed by rate only. The M, R and V groups of
                        // the same rate all go to one credit-note total per rate and dealer type.
                        // Because the tests use OR, the 1-rate branch takes any code that is found
                        // in any 1-rate group before the 4-rate test is ever reached.
                        if (SystemClass.General._SALES_V1.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_R1.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_M1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // For example, a registered credit note of 80.00 with a code in
                            // _SALES_R1 adds 80.00 to S1CRAMOUNTR when tax is excluded, and 80.00
                            // plus its TaxAmt when it is included.
                            S1CRAMOUNTR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1CRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1CRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_V4.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_R4.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_M4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S4CRAMOUNTR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4CRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4CRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                        else if (SystemClass.General._SALES_V125.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_R125.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_M125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S125CRAMOUNTR = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125CRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125CRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }

                    }
                    else
                    {
                        // The unregistered branch repeats the three-way OR tests. Its totals are
                        // also wiped by the consumer-sales reset when that box is checked.
                        if (SystemClass.General._SALES_V1.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_R1.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_M1.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S1CRAMOUNTU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1CRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1CRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }

                        else if (SystemClass.General._SALES_V4.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_R4.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_M4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S4CRAMOUNTU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4CRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4CRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }

                        else if (SystemClass.General._SALES_V125.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_R125.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_M125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            S125CRAMOUNTU = chkPrintAmtInclTax.Checked == true ? GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125CRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt)) : GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125CRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                    }
                }
            }
            #endregion
            
            #region Consumer Sales
            // With "Print Sales of Unregistered Dealers as Consumers Sales" checked, every
            // unregistered sales bucket is reset to zero here, after the loops have already filled
            // them. This step must stay after the Sales and Sales Return regions, because if it
            // ran earlier the loops would add their amounts back in. The PrintForm layout reads
            // the same checkbox to decide whether the unregistered net figure goes in row 17 or in
            // row 18.
            if (chkPrintConsumerSales.Checked)
            {
                // The group totals set to zero on these lines are rebuilt in the Unregistered
                // Sales region from the per-rate buckets, which are zero by then, so they come out
                // as 0 either way.
                S1MRPTurnoverU = "0.00"; S4MRPTurnoverU = "0.00"; S125MRPTurnoverU = "0.00"; SMRPTurnoverU = "0.00";
                S1REMTurnoverU = "0.00"; S4REMTurnoverU = "0.00"; S125REMTurnoverU = "0.00"; SREMTurnoverU = "0.00";
                S1TurnoverU = "0.00"; S4TurnoverU = "0.00"; S125TurnoverU = "0.00"; STurnoverU = "0.00";
                S1DRAMOUNTU = "0.00"; S4DRAMOUNTU = "0.00"; S125DRAMOUNTU = "0.00"; SDRAMOUNTU = "0.00";
                S1CRAMOUNTU = "0.00"; S4CRAMOUNTU = "0.00"; S125CRAMOUNTU = "0.00"; SCRAMOUNTU = "0.00";
            }
            #endregion

            #region Registered Sales
            // The group totals below add the three per-rate buckets, so they must be computed
            // after all four loops and after the consumer-sales reset. For example, 1-rate 100.00,
            // 4-rate 250.00 and 12.5-rate 0.00 give a total of 350.00.
            SMRPTurnoverR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S4MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S125MRPTurnoverR));
            // Same pattern as the MRP total: the three per-rate buckets of each group are parsed,
            // added and written back as a string.
            SREMTurnoverR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S4REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S125REMTurnoverR));
            STurnoverR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1TurnoverR) + GeneralClass.SwilConvert.ToDecimal(S4TurnoverR) + GeneralClass.SwilConvert.ToDecimal(S125TurnoverR));

            // Registered debit-note and credit-note totals are summed the same way. They feed the
            // TOTAL column of rows 6 and 7 in the first Part-A table.
            SDRAMOUNTR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1DRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(S4DRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(S125DRAMOUNTR));
            SCRAMOUNTR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1CRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(S4CRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(S125CRAMOUNTR));
            #endregion

            #region Unregistered Sales
            // Runs after the consumer-sales reset. With that box checked, every per-rate input
            // here is 0.00, so every unregistered group total is 0 as well.
            SMRPTurnoverU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S4MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S125MRPTurnoverU));
            SREMTurnoverU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S4REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S125REMTurnoverU));
            STurnoverU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1TurnoverU) + GeneralClass.SwilConvert.ToDecimal(S4TurnoverU) + GeneralClass.SwilConvert.ToDecimal(S125TurnoverU));
            SDRAMOUNTU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1DRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(S4DRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(S125DRAMOUNTU));
            SCRAMOUNTU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1CRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(S4CRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(S125CRAMOUNTU));
            #endregion
            
            #region Registered Purchase
            // Purchase group totals mirror the sales ones, with no MRP group. PREMTurnoverR feeds
            // row 1 and PTurnOverR feeds row 3 of the registered purchase table.
            PREMTurnoverR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(P4REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(P125REMTurnoverR));
            PTurnOverR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1TurnoverR) + GeneralClass.SwilConvert.ToDecimal(P4TurnoverR) + GeneralClass.SwilConvert.ToDecimal(P125TurnoverR));
            // Debit-note and credit-note totals for purchases feed the TOTAL column of rows 5 and
            // 6 in the registered purchase table.
            PDRAMOUNTR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1DRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(P4DRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(P125DRAMOUNTR));
            PCRAMOUNTR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1CRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(P4CRAMOUNTR) + GeneralClass.SwilConvert.ToDecimal(P125CRAMOUNTR));
            #endregion

            #region Unregistered Purchase
            // Unregistered purchase totals feed rows 8, 9, 12 and 13 of the second Part-B table.
            PREMTurnoverU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(P4REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(P125REMTurnoverU));
            PTurnoverU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1TurnoverU) + GeneralClass.SwilConvert.ToDecimal(P4TurnoverU) + GeneralClass.SwilConvert.ToDecimal(P125TurnoverU));
            PDRAMOUNTU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1DRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(P4DRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(P125DRAMOUNTU));
            PCRAMOUNTU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1CRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(P4CRAMOUNTU) + GeneralClass.SwilConvert.ToDecimal(P125CRAMOUNTU));
            #endregion

            // Net sales for a rate is the sum of the MRP, reimbursement and other turnover plus
            // debit notes, minus credit notes. For example, 500 + 0 + 1200 + 30 − 80 gives 1650. A
            // result can be negative when credit notes exceed sales in the period, and nothing
            // here clamps it.
            S1NetSalesR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S1REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S1TurnoverR) + GeneralClass.SwilConvert.ToDecimal(S1DRAMOUNTR) - GeneralClass.SwilConvert.ToDecimal(S1CRAMOUNTR));
            // Same formula as the registered line above, applied to the unregistered buckets. For
            // example, MRP 0 + reimbursement 120 + other 900 + debit 0 − credit 20 gives 1000.
            S1NetSalesU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S1REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S1TurnoverU) + GeneralClass.SwilConvert.ToDecimal(S1DRAMOUNTU) - GeneralClass.SwilConvert.ToDecimal(S1CRAMOUNTU));
            S4NetSalesR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S4REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S4TurnoverR) + GeneralClass.SwilConvert.ToDecimal(S4DRAMOUNTR) - GeneralClass.SwilConvert.ToDecimal(S4CRAMOUNTR));
            // The 4-rate and 12.5-rate net figures follow the same five-term formula. Only the
            // rate number in the bucket names changes.
            S4NetSalesU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S4REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S4TurnoverU) + GeneralClass.SwilConvert.ToDecimal(S4DRAMOUNTU) - GeneralClass.SwilConvert.ToDecimal(S4CRAMOUNTU));
            S125NetSalesR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S125REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S125TurnoverR) + GeneralClass.SwilConvert.ToDecimal(S125DRAMOUNTR) - GeneralClass.SwilConvert.ToDecimal(S125CRAMOUNTR));
            S125NetSalesU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S125REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S125TurnoverU) + GeneralClass.SwilConvert.ToDecimal(S125DRAMOUNTU) - GeneralClass.SwilConvert.ToDecimal(S125CRAMOUNTU));
            // The overall net figures are built from the per-rate net values computed just above,
            // so these lines must stay below them.
            SNetSalesR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1NetSalesR) + GeneralClass.SwilConvert.ToDecimal(S4NetSalesR) + GeneralClass.SwilConvert.ToDecimal(S125NetSalesR));
            // For example, unregistered nets of 1000, 400 and 0 for the three rates give 1400.
            // With the consumer-sales box checked, every term here is already 0.
            SNetSalesU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1NetSalesU) + GeneralClass.SwilConvert.ToDecimal(S4NetSalesU) + GeneralClass.SwilConvert.ToDecimal(S125NetSalesU));

            // Net purchases for a rate is the reimbursement turnover plus the other turnover plus
            // debit notes, minus credit notes. For example, 800 + 200 + 50 − 0 gives 1050.
            P1NetPurchR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(P1TurnoverR) + GeneralClass.SwilConvert.ToDecimal(P1DRAMOUNTR) - GeneralClass.SwilConvert.ToDecimal(P1CRAMOUNTR));
            // The unregistered purchase net uses the same four terms as the registered one, taken
            // from the U buckets.
            P1NetPurchU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(P1TurnoverU) + GeneralClass.SwilConvert.ToDecimal(P1DRAMOUNTU) - GeneralClass.SwilConvert.ToDecimal(P1CRAMOUNTU));
            P4NetPurchR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(P4TurnoverR) + GeneralClass.SwilConvert.ToDecimal(P4DRAMOUNTR) - GeneralClass.SwilConvert.ToDecimal(P4CRAMOUNTR));
            P4NetPurchU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(P4TurnoverU) + GeneralClass.SwilConvert.ToDecimal(P4DRAMOUNTU) - GeneralClass.SwilConvert.ToDecimal(P4CRAMOUNTU));
            P125NetPurchR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(P125TurnoverR) + GeneralClass.SwilConvert.ToDecimal(P125DRAMOUNTR) - GeneralClass.SwilConvert.ToDecimal(P125CRAMOUNTR));
            P125NetPurchU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(P125TurnoverU) + GeneralClass.SwilConvert.ToDecimal(P125DRAMOUNTU) - GeneralClass.SwilConvert.ToDecimal(P125CRAMOUNTU));
            // The overall purchase nets add the three per-rate nets, so they depend on the six
            // lines just above having run first.
            PNetPurchR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1NetPurchR) + GeneralClass.SwilConvert.ToDecimal(P4NetPurchR) + GeneralClass.SwilConvert.ToDecimal(P125NetPurchR));
            PNetPurchU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1NetPurchU) + GeneralClass.SwilConvert.ToDecimal(P4NetPurchU) + GeneralClass.SwilConvert.ToDecimal(P125NetPurchU));
        }
        /// <summary>
        /// Builds the form's tables and then hands both page sets to the preview.
        /// </summary>
        public override void PostViewData()
        {
           
            // PrintForm has to run before the array is built, because it fills the text and tables
            // that the array refers to.
            PrintForm();
            // The order of this array is the order the blocks appear in the printed form. Each
            // spacer text has to sit between the two tables it separates. The second array holds
            // the tax-type page, which is passed separately to ShowPreview.
            RenderObject[] rndObjs = new RenderObject[] { rtxtVat1, rtxtVat2, rtxtRule, rtxtDLName, rtxtDLStyle, rtxtDLTIN, rtxtPeriod, rtxtPartA, rtxtPartAHead1, rtPartA1To8, rtxtSp1, rtxtPartAHead2, rtPartA9To19, rtxtSp2, rtxtPartB, rtxtPartBHead1, rtPartB1To7, rtxtSp3, rtxtPartBHead2, rtPartB8To15, rtxtSp4, rtxtDecHead, rtDeclaration, rtxtDate, rtxtPlace };
            // The tax-type heading and table are kept out of the main array, so they form their
            // own object set for ShowPreview.
            RenderObject[] rndObjs1 = new RenderObject[] { rtxtTxHead1,rtTxType };

            // Both arrays refer to the render objects that PrintForm has just filled, so the
            // preview shows the layout from this call.
            ShowPreview(rndObjs, rndObjs1);

        }
        /// <summary>
        /// Resets the fields and then lays out the four statutory tables and the tax-type table
        /// from the current field values.
        /// </summary>
        public void PrintForm()
        {
            #region Consolidate Values

            // Every running total and derived total is set to "0.00" here. Because this runs
            // inside PrintForm, any value held in these fields before this call is replaced by the
            // zero string.
            InitializeVariables();
            #endregion

            // The period is shown from the pickers' display text, so it follows the pickers' own
            // format rather than gblstrDateFormat.
            rtxtPeriod.Text = "Period of Return (Quarter/Year) : " + dtpFromDate.Text + " To " + dtpToDate.Text + "\r\r";

            #region Part-A Table 1 To 8
            // The outer border is a 0.1-point black line, and the inner grid lines use a black
            // line of default width. The other three statutory tables repeat both settings.
            rtPartA1To8.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartA1To8.Style.GridLines.All = new LineDef(Color.Black);
            // Row 0 of each table is the header row. Bold is applied to its eight cells one at a
            // time, because the table has eight columns: SL, Particulars, three rates, Schedule
            // IV, samples and TOTAL.
            rtPartA1To8.Cells[0, 0].Style.FontBold = true;
            // Styling is set again on every PrintForm call. The values are the same each time, so
            // repeated calls leave the look unchanged.
            rtPartA1To8.Cells[0, 1].Style.FontBold = true;
            rtPartA1To8.Cells[0, 2].Style.FontBold = true;
            rtPartA1To8.Cells[0, 3].Style.FontBold = true;
            rtPartA1To8.Cells[0, 4].Style.FontBold = true;
            rtPartA1To8.Cells[0, 5].Style.FontBold = true;
            rtPartA1To8.Cells[0, 6].Style.FontBold = true;
            rtPartA1To8.Cells[0, 7].Style.FontBold = true;

            // Columns 2 to 7 hold amounts and are right-aligned so that the decimals line up.
            // Column 1 keeps the default alignment for the long particulars text.
            rtPartA1To8.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA1To8.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA1To8.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA1To8.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA1To8.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA1To8.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Widths are in the document's default unit. The serial column is kept narrow and
            // column 1 is left unset, so it takes the remaining page width for the wrapped
            // descriptions.
            rtPartA1To8.Cols[0].Width = 0.2;
            rtPartA1To8.Cols[2].Width = 0.9;
            rtPartA1To8.Cols[3].Width = 0.9;
            rtPartA1To8.Cols[4].Width = 0.9;
            rtPartA1To8.Cols[5].Width = 0.9;
            rtPartA1To8.Cols[6].Width = 0.9;
            rtPartA1To8.Cols[7].Width = 0.9;

            // The rate headings are built from the configured global rates formatted with two
            // decimals. For example, a rate of 4 prints "Goods @4.00%". The column header
            // therefore changes when the configuration changes, even though the bucket names in
            // this class stay fixed.
            GenerateRow(rtPartA1To8, 0,
                            "SL",
                            "Particulars",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%",
                            "Schedule IV goods as at point 3 given below",
                            "Goods Supplied free of cost by way of sample,etc.",
                            "TOTAL");

            // Row 1 shows the registered MRP sales per rate and their total. The Schedule IV and
            // samples cells are passed as empty strings, as in every data row of these tables.
            GenerateRow(rtPartA1To8, 1,
                            "1.",
                            "Goods in respect of which tax on MRP has been paid by the dealer filing this statement",
                            S1MRPTurnoverR,
                            S4MRPTurnoverR,
                            S125MRPTurnoverR,
                            "",
                            "",
                            SMRPTurnoverR);

            // Row 2 carries the registered reimbursement buckets, S*REMTurnoverR. The labels of
            // rows 1 and 2 differ only in where the tax on MRP was paid.
            GenerateRow(rtPartA1To8, 2,
                            "2.",
                            "Goods in respect of which tax on MRP has been paid at the time of purchase by the dealer filing this statement",
                            S1REMTurnoverR,
                            S4REMTurnoverR,
                           S125REMTurnoverR,
                            "",
                            "",
                            SREMTurnoverR);

            // Row 3 (Schedule IV goods) and the Schedule IV and samples columns have no source
            // bucket in this class, so they print blank.
            GenerateRow(rtPartA1To8, 3,
                            "3.",
                            "Schedule IV goods in respect of which tax is payable at every point of their sale",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "");

            // Row 4 carries the registered plain VAT turnover, the sales whose codes matched none
            // of the M or R groups.
            GenerateRow(rtPartA1To8, 4,
                            "4.",
                            "Goods other than those specified at 1, 2 and 3 above",
                            S1TurnoverR,
                            S4TurnoverR,
                            S125TurnoverR,
                            "",
                            "",
                            STurnoverR);

            // Row 5 adds the MRP, reimbursement and other turnover per rate. It is computed inline
            // rather than stored, so it has to be kept in step with the terms used in the
            // net-sales formula.
            GenerateRow(rtPartA1To8, 5,
                            "5.",
                            "Total Sales = (1+2+3+4)",
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S1REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S1TurnoverR)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S4REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S4TurnoverR)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125MRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S125REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(S125TurnoverR)),
                            "",
                            "",
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(SMRPTurnoverR) + GeneralClass.SwilConvert.ToDecimal(SREMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(STurnoverR)));

            // Debit-note figures for registered sales come from S*DRAMOUNTR, which are set by
            // InitializeVariables and summed into SDRAMOUNTR by ViewData.
            GenerateRow(rtPartA1To8, 6,
                            "6.",
                            "Debit Notes Issued",
                            S1DRAMOUNTR,
                            S4DRAMOUNTR,
                            S125DRAMOUNTR,
                            "",
                            "",
                            SDRAMOUNTR);

            // Credit-note figures for registered sales come from S*CRAMOUNTR, filled by the
            // sales-return loop in ViewData.
            GenerateRow(rtPartA1To8, 7,
                            "7.",
                            "Credit Notes Issued",
                            S1CRAMOUNTR,
                            S4CRAMOUNTR,
                            S125CRAMOUNTR,
                            "",
                            "",
                            SCRAMOUNTR);

            // Row 8 prints the stored net figures rather than recomputing them, so it shows
            // whatever ViewData or InitializeVariables last left in those fields.
            GenerateRow(rtPartA1To8, 8,
                            "8.",
                            "Net Sale to Registered Dealer = (5+6-7)",
                            S1NetSalesR,
                            S4NetSalesR,
                            S125NetSalesR,
                            "", 
                            "",
                            SNetSalesR);
            #endregion

            #region Part-A Table 9 To 19
            // The unregistered sales table uses exactly the same borders, bold header, alignment
            // and widths as the first Part-A table, so the stacked tables line up column by
            // column.
            rtPartA9To19.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartA9To19.Style.GridLines.All = new LineDef(Color.Black);
            rtPartA9To19.Cells[0, 0].Style.FontBold = true;
            rtPartA9To19.Cells[0, 1].Style.FontBold = true;
            rtPartA9To19.Cells[0, 2].Style.FontBold = true;
            rtPartA9To19.Cells[0, 3].Style.FontBold = true;
            rtPartA9To19.Cells[0, 4].Style.FontBold = true;
            rtPartA9To19.Cells[0, 5].Style.FontBold = true;
            rtPartA9To19.Cells[0, 6].Style.FontBold = true;
            rtPartA9To19.Cells[0, 7].Style.FontBold = true;

            rtPartA9To19.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA9To19.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA9To19.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA9To19.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA9To19.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA9To19.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartA9To19.Cols[0].Width = 0.2;
            rtPartA9To19.Cols[2].Width = 0.9;
            rtPartA9To19.Cols[3].Width = 0.9;
            rtPartA9To19.Cols[4].Width = 0.9;
            rtPartA9To19.Cols[5].Width = 0.9;
            rtPartA9To19.Cols[6].Width = 0.9;
            rtPartA9To19.Cols[7].Width = 0.9;

            // Each table gets its own header row at index 0 with the same rate headings, so each
            // can be read on its own if a page break falls between them.
            GenerateRow(rtPartA9To19, 0,
                            "SL",
                            "Particulars",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%",
                            "Schedule IV goods as at point 3 given below",
                            "Goods Supplied free of cost by way of sample,etc.",
                            "TOTAL");

            // Rows 9 to 15 mirror rows 1 to 7 of the registered table, taking the U buckets in
            // place of the R buckets.
            GenerateRow(rtPartA9To19, 1,
                            "9.",
                            "Goods in respect of which tax on MRP has been paid by the dealer filing this statement",
                            S1MRPTurnoverU,
                            S4MRPTurnoverU,
                            S125MRPTurnoverU,
                            "",
                            "",
                            SMRPTurnoverU);

            GenerateRow(rtPartA9To19, 2,
                            "10.",
                            "Goods in respect of which tax on MRP has been paid at the time of purchase by the dealer filing this statement",
                            S1REMTurnoverU,
                            S4REMTurnoverU,
                            S125REMTurnoverU,
                            "",
                            "",
                            SREMTurnoverU);

            GenerateRow(rtPartA9To19, 3,
                            "11.",
                            "Schedule IV goods in respect of which tax is payable at every point of their sale",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "");

            GenerateRow(rtPartA9To19, 4,
                            "12.",
                            "Goods other than those specified at 9, 10 and 11 above",
                            S1TurnoverU,
                            S4TurnoverU,
                           S125TurnoverU,
                            "",
                            "",
                            STurnoverU);

            // For example, S1MRPTurnoverU 0 + S1REMTurnoverU 120 + S1TurnoverU 900 gives 1020 in
            // the first rate column.
            GenerateRow(rtPartA9To19, 5,
                            "13.",
                            "Total Sales = (9+10+11+12)",
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S1REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S1TurnoverU)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S4REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S4TurnoverU)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125MRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S125REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(S125TurnoverU)),
                            "", 
                            "",
                             GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(SMRPTurnoverU) + GeneralClass.SwilConvert.ToDecimal(SREMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(STurnoverU)));

            GenerateRow(rtPartA9To19, 6,
                            "14.",
                            "Debit Notes Issued",
                            S1DRAMOUNTU,
                            S4DRAMOUNTU,
                            S125DRAMOUNTU,
                                "", 
                            "",
                            SDRAMOUNTU);

            GenerateRow(rtPartA9To19, 7,
                            "15.",
                            "Credit Notes Issued",
                            S1CRAMOUNTU,
                            S4CRAMOUNTU,
                            S125CRAMOUNTU,
                            "", 
                            "",
                            SCRAMOUNTU);

            // Row 16 is passed only empty strings. The label for row 17 names it in its formula,
            // but the net values printed there do not include it.
            GenerateRow(rtPartA9To19, 8,
                            "16.",
                            "Sale of goods in respect of which tax on MRP is paid in terms of section 2(zd)",
                            "",
                            "",
                            "",
                            "",
                            "", 
                            "");
            // The consumer-sales checkbox swaps where the unregistered net figure is printed. When
            // checked, row 17 shows zeros and row 18, Sales to Consumers, carries the net amounts.
            // When unchecked, the reverse is true. The row indexes 9 and 10 must stay the same in
            // both branches so that row 19 lands on index 11.
            if (chkPrintConsumerSales.Checked)
            {
                // With the consumer-sales box checked, row 17 gets literal "0.00" strings rather
                // than field values, so its output does not depend on the unregistered buckets.
                GenerateRow(rtPartA9To19, 9,
                            "17.",
                            "Net Sale to Unregistered Dealer = (13+14+16-15)",
                            "0.00",
                            "0.00",
                            "0.00",
                            "", 
                            "",
                            "0.00");

                // Row 18 receives the unregistered net fields. After the ViewData reset for this
                // option, those fields hold zero unless something sets them again before layout.
                GenerateRow(rtPartA9To19, 10,
                            "18.",
                            "Sales to Consumers",
                            S1NetSalesU,
                            S4NetSalesU,
                            S125NetSalesU,
                            "",
                            "", 
                            SNetSalesU);
            }
            else
            {
                // With the box unchecked, the unregistered net fields print in row 17 and row 18
                // gets literal zeros.
                GenerateRow(rtPartA9To19, 9,
                         "17.",
                         "Net Sale to Unregistered Dealer = (13+14+16-15)",
                         S1NetSalesU,
                         S4NetSalesU,
                         S125NetSalesU,
                         "",
                         "", 
                         SNetSalesU);

                GenerateRow(rtPartA9To19, 10,
                            "18.",
                            "Sales to Consumers",
                            "0.00",
                            "0.00",
                            "0.00",
                            "", 
                            "",
                            "0.00");
            }
           
            // Row 19 adds the registered and unregistered net sales for each rate. Row 16 has no
            // amounts, so it adds nothing to this sum.
            GenerateRow(rtPartA9To19, 11,
                            "19.",
                            "Total Sales = (8+16+17+18)",
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1NetSalesR) + GeneralClass.SwilConvert.ToDecimal(S1NetSalesU)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S4NetSalesR) + GeneralClass.SwilConvert.ToDecimal(S4NetSalesU)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S125NetSalesR) + GeneralClass.SwilConvert.ToDecimal(S125NetSalesU)),
                            "", 
                            "",
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(SNetSalesR) + GeneralClass.SwilConvert.ToDecimal(SNetSalesU)));

            #endregion

            #region Part-B Table 1 - 7

            // Same styling block as the two Part-A tables, applied to the registered purchase
            // table so its columns line up with them.
            rtPartB1To7.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartB1To7.Style.GridLines.All = new LineDef(Color.Black);
            rtPartB1To7.Cells[0, 0].Style.FontBold = true;
            rtPartB1To7.Cells[0, 1].Style.FontBold = true;
            rtPartB1To7.Cells[0, 2].Style.FontBold = true;
            rtPartB1To7.Cells[0, 3].Style.FontBold = true;
            rtPartB1To7.Cells[0, 4].Style.FontBold = true;
            rtPartB1To7.Cells[0, 5].Style.FontBold = true;
            rtPartB1To7.Cells[0, 6].Style.FontBold = true;
            rtPartB1To7.Cells[0, 7].Style.FontBold = true;

            rtPartB1To7.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB1To7.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB1To7.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB1To7.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB1To7.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB1To7.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartB1To7.Cols[0].Width = 0.2;
            rtPartB1To7.Cols[2].Width = 0.9;
            rtPartB1To7.Cols[3].Width = 0.9;
            rtPartB1To7.Cols[4].Width = 0.9;
            rtPartB1To7.Cols[5].Width = 0.9;
            rtPartB1To7.Cols[6].Width = 0.9;
            rtPartB1To7.Cols[7].Width = 0.9;

            GenerateRow(rtPartB1To7, 0,
                            "SL",
                            "Particulars",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%",
                            "Schedule IV goods as at point 3 given below",
                            "Goods Supplied free of cost by way of sample,etc.",
                            "TOTAL");

            // Row 1 carries the registered purchase reimbursement buckets. The purchase table has
            // no MRP-paid row, so its serial numbers run one lower than in Part-A.
            GenerateRow(rtPartB1To7, 1,
                            "1.",
                            "Goods in respect of which tax on MRP has been paid at the time of purchase by the dealer filing this statement",
                            P1REMTurnoverR,
                            P4REMTurnoverR,
                            P125REMTurnoverR,
                            "",
                            "",
                            PREMTurnoverR);

            GenerateRow(rtPartB1To7, 2,
                            "2.",
                            "Schedule IV goods in respect of which tax is payable at every point of their sale",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "");

            // Row 3 carries the registered plain VAT purchase turnover, the codes that matched
            // none of the purchase R groups.
            GenerateRow(rtPartB1To7, 3,
                            "3.",
                            "Goods other than those specified at 1 and 2 above",
                            P1TurnoverR,
                            P4TurnoverR,
                            P125TurnoverR,
                            "",
                            "",
                            PTurnOverR);

            // Like the sales total row, this is computed inline from the reimbursement and other
            // turnover buckets for each rate.
            GenerateRow(rtPartB1To7, 4,
                            "4.",
                            "Total Sales = (1+2+3)",
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(P1TurnoverR)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(P4TurnoverR)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125REMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(P125TurnoverR)),
                            "",
                            "",
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PREMTurnoverR) + GeneralClass.SwilConvert.ToDecimal(PTurnOverR)));

            GenerateRow(rtPartB1To7, 5,
                            "5.",
                            "Debit Notes Issued",
                            P1DRAMOUNTR,
                            P4DRAMOUNTR,
                            P125DRAMOUNTR,
                            "",
                            "",
                            PDRAMOUNTR);

            // Credit-note figures here come from the P*CRAMOUNTR fields. In the shown code they
            // are set only by InitializeVariables.
            GenerateRow(rtPartB1To7, 6,
                            "6.",
                            "Credit Notes Issued",
                            P1CRAMOUNTR,
                            P4CRAMOUNTR,
                            P125CRAMOUNTR,
                            "",
                            "",
                            PCRAMOUNTR);

            // Row 7 prints the stored registered purchase nets, P1NetPurchR to P125NetPurchR, and
            // their sum PNetPurchR.
            GenerateRow(rtPartB1To7, 7,
                            "7.",
                            "Net Purchases from Registered Dealer = (4+5-6)",
                            P1NetPurchR,
                            P4NetPurchR,
                            P125NetPurchR,
                            "",
                            "",
                            PNetPurchR);
            #endregion

            #region Part-B Table 8 - 15

            rtPartB8To15.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartB8To15.Style.GridLines.All = new LineDef(Color.Black);
            rtPartB8To15.Cells[0, 0].Style.FontBold = true;
            rtPartB8To15.Cells[0, 1].Style.FontBold = true;
            rtPartB8To15.Cells[0, 2].Style.FontBold = true;
            rtPartB8To15.Cells[0, 3].Style.FontBold = true;
            rtPartB8To15.Cells[0, 4].Style.FontBold = true;
            rtPartB8To15.Cells[0, 5].Style.FontBold = true;
            rtPartB8To15.Cells[0, 6].Style.FontBold = true;
            rtPartB8To15.Cells[0, 7].Style.FontBold = true;

            rtPartB8To15.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB8To15.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB8To15.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB8To15.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB8To15.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB8To15.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartB8To15.Cols[0].Width = 0.2;
            rtPartB8To15.Cols[2].Width = 0.9;
            rtPartB8To15.Cols[3].Width = 0.9;
            rtPartB8To15.Cols[4].Width = 0.9;
            rtPartB8To15.Cols[5].Width = 0.9;
            rtPartB8To15.Cols[6].Width = 0.9;
            rtPartB8To15.Cols[7].Width = 0.9;

            GenerateRow(rtPartB8To15, 0,
                             "SL",
                            "Particulars",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%",
                            "Goods @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%",
                            "Schedule IV goods as at point 3 given below",
                            "Goods Supplied free of cost by way of sample,etc.",
                            "TOTAL");

            // Row 8 carries the unregistered purchase reimbursement buckets, the counterpart of
            // row 1 in the registered table.
            GenerateRow(rtPartB8To15, 1,
                             "8.",
                            "Goods in respect of which tax on MRP has been paid at the time of purchase by the dealer filing this statement",
                            P1REMTurnoverU,
                            P4REMTurnoverU,
                            P125REMTurnoverU,
                             "",
                            "",
                            PREMTurnoverU);

            // Row 9 here carries the unregistered plain VAT purchase buckets, P*TurnoverU, and row
            // 10 below is passed only empty strings.
            GenerateRow(rtPartB8To15, 2,
                            "9.",
                            "Schedule IV goods in respect of which tax is payable at every point of their sale",
                            P1TurnoverU,
                            P4TurnoverU,
                            P125TurnoverU,
                            "",
                            "",
                            PTurnoverU);

            GenerateRow(rtPartB8To15, 3,
                            "10.",
                            "Goods other than those specified at 1 and 2 above",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "");

            // Adds the reimbursement buckets and the other-turnover buckets for each rate, the two
            // filled rows above. The TOTAL cell adds PREMTurnoverU and PTurnoverU.
            GenerateRow(rtPartB8To15, 4,
                            "11.",
                            "Total Sales = (8+9+10)",
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(P1TurnoverU)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(P4TurnoverU)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125REMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(P125TurnoverU)),
                            "",
                            "",
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PREMTurnoverU) + GeneralClass.SwilConvert.ToDecimal(PTurnoverU)));

            GenerateRow(rtPartB8To15, 5,
                            "12.",
                            "Debit Notes Issued",
                            P1DRAMOUNTU,
                            P4DRAMOUNTU,
                            P125DRAMOUNTU,
                            "",
                            "",
                            PDRAMOUNTU);

            GenerateRow(rtPartB8To15, 6,
                            "13.",
                            "Credit Notes Issued",
                            P1CRAMOUNTU,
                            P4CRAMOUNTU,
                            P125CRAMOUNTU,
                            "",
                            "",
                            PCRAMOUNTU);

            // Row 14 prints the stored unregistered purchase nets and their sum PNetPurchU.
            GenerateRow(rtPartB8To15, 7,
                            "14.",
                            "Net Purchases from Registered Dealer = (11+12-13)",
                            P1NetPurchU,
                            P4NetPurchU,
                            P125NetPurchU,
                            "",
                            "",
                            PNetPurchU);

            // Total purchases adds the registered and unregistered net purchases for each rate.
            // For example, 1050 + 300 gives 1350.
            GenerateRow(rtPartB8To15, 8,
                            "15.",
                            "Total Purchases =(7+14)",
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1NetPurchR) + GeneralClass.SwilConvert.ToDecimal(P1NetPurchU)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P4NetPurchR) + GeneralClass.SwilConvert.ToDecimal(P4NetPurchU)),
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P125NetPurchR) + GeneralClass.SwilConvert.ToDecimal(P125NetPurchU)),
                            "",
                            "",
                            GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(PNetPurchR) + GeneralClass.SwilConvert.ToDecimal(PNetPurchU)));
            #endregion

            #region Tax Types
            // The tax-type table gets the same border and grid lines as the statutory tables, but
            // it has its own column layout.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            // Column 0 is centred for the serial markers. The title and sub-heading rows are set
            // back to left alignment cell by cell just below.
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Rows 0, 1, 2, 6 and 7 hold titles and headings and are set back to left alignment.
            // Rows 3 to 5 and 8 to 9 keep the centred "(i)" style markers.
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[6, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[7, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Rows 0 and 6 are section titles that span all three columns. Rows 2 and 7 are
            // "Within State" sub-headings whose description spans the last two columns. The
            // SpanCols values have to match the row numbers used in the GenerateRow calls below.
            rtTxType.Cells[0, 0].SpanCols = 3;
            // Row 6 starts the purchase section, so its span matches the sales title in row 0. The
            // empty strings passed for the spanned cells are covered by the span.
            rtTxType.Cells[6, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[7, 1].SpanCols = 2;

            // Only the first two columns get widths. The third column, which prints the code
            // strings, is left unset like the particulars column of the statutory tables.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;

            // Section titles and "Within State" sub-headings are bold italic at 13 point. The
            // column header row 1 is bold at the default size.
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;

            rtTxType.Cells[6, 0].Style.FontBold = true;
            rtTxType.Cells[6, 0].Style.FontItalic = true;
            rtTxType.Cells[6, 0].Style.FontSize = 13;
            rtTxType.Cells[7, 0].Style.FontBold = true;
            rtTxType.Cells[7, 0].Style.FontItalic = true;
            rtTxType.Cells[7, 0].Style.FontSize = 13;
            rtTxType.Cells[7, 1].Style.FontBold = true;
            rtTxType.Cells[7, 1].Style.FontItalic = true;
            rtTxType.Cells[7, 1].Style.FontSize = 13;

            // Row indexes here must match the ones styled and spanned above. Moving a row means
            // moving its SpanCols and font settings with it.
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            // The third column prints the configured tax-code group strings, so this page lists
            // the codes that the totals were matched against.
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._SALES_VAT);
            // ViewData tests the per-rate constants such as _SALES_V1 and _SALES_M4. These rows
            // print _SALES_VAT, _SALES_MRP and _SALES_REM, a separate set of configured values.
            GenerateRow(rtTxType, 4, "(ii)", "Tax on MRP", SystemClass.General._SALES_MRP);
            GenerateRow(rtTxType, 5, "(iii)", "Reimbursment of Tax on MRP", SystemClass.General._SALES_REM);
            GenerateRow(rtTxType, 6, "Tax Types for Purchase", "", "");
            GenerateRow(rtTxType, 7, "(a)", "Within State", "");
            // The purchase section has no MRP row, so it lists only the VAT and reimbursement
            // groups, _PURCH_VAT and _PURCH_REM.
            GenerateRow(rtTxType, 8, "(i)", "Vat", SystemClass.General._PURCH_VAT);
            GenerateRow(rtTxType, 9, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._PURCH_REM);
            #endregion
          
        }
        /// <summary>
        /// Each sales and purchase bucket field is set to the text of its own tax-code group,
        /// instead of an amount.
        /// </summary>
        public void PrintTaxTypes()
        {
            #region Purchase
            // Reimbursement buckets get the text of the R groups and plain turnover buckets get
            // the V groups, for both dealer types. These are the same pairings the purchase loop
            // in ViewData uses.
            P1REMTurnoverR = SystemClass.General._PURCH_R1; P4REMTurnoverR = SystemClass.General._PURCH_R4; P125REMTurnoverR = SystemClass.General._PURCH_R125;
            P1TurnoverR = SystemClass.General._PURCH_V1; P4TurnoverR = SystemClass.General._PURCH_V4; P125TurnoverR = SystemClass.General._PURCH_V125;
            P1REMTurnoverU = SystemClass.General._PURCH_R1; P4REMTurnoverU = SystemClass.General._PURCH_R4; P125REMTurnoverU = SystemClass.General._PURCH_R125;
            P1TurnoverU = SystemClass.General._PURCH_V1; P4TurnoverU = SystemClass.General._PURCH_V4; P125TurnoverU = SystemClass.General._PURCH_V125;
            // Purchase debit-note fields get only the V group text, although the purchase-return
            // loop in ViewData also accepts R codes for them. Purchase credit-note fields and all
            // purchase totals are left as they were.
            P1DRAMOUNTR = SystemClass.General._PURCH_V1; P4DRAMOUNTR = SystemClass.General._PURCH_V4; P125DRAMOUNTR = SystemClass.General._PURCH_V125;
            P1DRAMOUNTU = SystemClass.General._PURCH_V1; P4DRAMOUNTU = SystemClass.General._PURCH_V4; P125DRAMOUNTU = SystemClass.General._PURCH_V125;
            #endregion

            #region Sales
            // Sales buckets get the M, R and V group text, matching the order of tests in the
            // sales loop.
            S1MRPTurnoverR = SystemClass.General._SALES_M1; S4MRPTurnoverR = SystemClass.General._SALES_M4; S125MRPTurnoverR = SystemClass.General._SALES_M125;
            S1REMTurnoverR = SystemClass.General._SALES_R1; S4REMTurnoverR = SystemClass.General._SALES_R4; S125REMTurnoverR = SystemClass.General._SALES_R125;
            S1TurnoverR = SystemClass.General._SALES_V1; S4TurnoverR = SystemClass.General._SALES_V4; S125TurnoverR = SystemClass.General._SALES_V125;
            S1MRPTurnoverU = SystemClass.General._SALES_M1; S4MRPTurnoverU = SystemClass.General._SALES_M4; S125MRPTurnoverU = SystemClass.General._SALES_M125;
            S1REMTurnoverU = SystemClass.General._SALES_R1; S4REMTurnoverU = SystemClass.General._SALES_R4; S125REMTurnoverU = SystemClass.General._SALES_R125;
            S1TurnoverU = SystemClass.General._SALES_V1; S4TurnoverU = SystemClass.General._SALES_V4; S125TurnoverU = SystemClass.General._SALES_V125;
            // Sales credit-note fields get only the V group text, while the sales-return loop
            // accepts M, R and V codes for them. Sales debit-note fields and the group and net
            // totals are left unchanged.
            S1CRAMOUNTR = SystemClass.General._SALES_V1; S4CRAMOUNTR = SystemClass.General._SALES_V4; S125CRAMOUNTR = SystemClass.General._SALES_V125;
            S1CRAMOUNTU = SystemClass.General._SALES_V1; S4CRAMOUNTU = SystemClass.General._SALES_V4; S125CRAMOUNTU = SystemClass.General._SALES_V125;

            #endregion
        }
        /// <summary>
        /// Sets every sales and purchase field, both the per-rate buckets and the derived totals,
        /// to the string "0.00".
        /// </summary>
        public void InitializeVariables()
        {
            // Does not touch TaxCode, PartyTin, EntryAmt, TaxAmt, the four data tables or any
            // render object. ViewData adds onto these fields, so after this method its loops would
            // start from 0.00.
            SMRPTurnoverR = "0.00"; S1MRPTurnoverR = "0.00"; S4MRPTurnoverR = "0.00"; S125MRPTurnoverR = "0.00";
            SREMTurnoverR = "0.00"; S1REMTurnoverR = "0.00"; S4REMTurnoverR = "0.00"; S125REMTurnoverR = "0.00";
            STurnoverR = "0.00"; S1TurnoverR = "0.00"; S4TurnoverR = "0.00"; S125TurnoverR = "0.00";
            SMRPTurnoverU = "0.00"; S1MRPTurnoverU = "0.00"; S4MRPTurnoverU = "0.00"; S125MRPTurnoverU = "0.00";
            SREMTurnoverU = "0.00"; S1REMTurnoverU = "0.00"; S4REMTurnoverU = "0.00"; S125REMTurnoverU = "0.00";
            STurnoverU = "0.00"; S1TurnoverU = "0.00"; S4TurnoverU = "0.00"; S125TurnoverU = "0.00";
            S1DRAMOUNTR = "0.00"; S4DRAMOUNTR = "0.00"; S125DRAMOUNTR = "0.00";
            S1CRAMOUNTR = "0.00"; S4CRAMOUNTR = "0.00"; S125CRAMOUNTR = "0.00";
            SDRAMOUNTR = "0.00"; SCRAMOUNTR = "0.00";
            S1DRAMOUNTU = "0.00"; S4DRAMOUNTU = "0.00"; S125DRAMOUNTU = "0.00";
            S1CRAMOUNTU = "0.00"; S4CRAMOUNTU = "0.00"; S125CRAMOUNTU = "0.00";
            SDRAMOUNTU = "0.00"; SCRAMOUNTU = "0.00";
            // The net fields are reset too. Code that reads them after this call sees "0.00" until
            // ViewData recomputes them.
            S1NetSalesR = "0.00"; S4NetSalesR = "0.00"; S125NetSalesR = "0.00";
            S1NetSalesU = "0.00"; S4NetSalesU = "0.00"; S125NetSalesU = "0.00";
            SNetSalesR = "0.00"; SNetSalesU = "0.00";
            #region Registered Purchase
            // Purchase fields are reset in the same style. The region names group the lines only
            // loosely, since the Unregistered Purchase region also resets the registered
            // debit-note, credit-note and net fields.
            PREMTurnoverR = "0.00"; P1REMTurnoverR = "0.00"; P4REMTurnoverR = "0.00"; P125REMTurnoverR = "0.00";
            PTurnOverR = "0.00"; P1TurnoverR = "0.00"; P4TurnoverR = "0.00"; P125TurnoverR = "0.00";
            #endregion
            #region Unregistered Purchase
            PREMTurnoverU = "0.00"; P1REMTurnoverU = "0.00"; P4REMTurnoverU = "0.00"; P125REMTurnoverU = "0.00";
            PTurnoverU = "0.00"; P1TurnoverU = "0.00"; P4TurnoverU = "0.00"; P125TurnoverU = "0.00";
            PDRAMOUNTR = "0.00"; P1DRAMOUNTR = "0.00"; P4DRAMOUNTR = "0.00"; P125DRAMOUNTR = "0.00";
            PCRAMOUNTR = "0.00"; P1CRAMOUNTR = "0.00"; P4CRAMOUNTR = "0.00"; P125CRAMOUNTR = "0.00";
            PDRAMOUNTU = "0.00"; P1DRAMOUNTU = "0.00"; P4DRAMOUNTU = "0.00"; P125DRAMOUNTU = "0.00";
            PCRAMOUNTU = "0.00"; P1CRAMOUNTU = "0.00"; P4CRAMOUNTU = "0.00"; P125CRAMOUNTU = "0.00";
            // Per-rate and overall net purchase fields end the reset, leaving every field declared
            // in the two bucket lists at "0.00".
            P1NetPurchR = "0.00"; P4NetPurchR = "0.00"; P125NetPurchR = "0.00";
            P1NetPurchU = "0.00"; P4NetPurchU = "0.00"; P125NetPurchU = "0.00";
            PNetPurchR = "0.00"; PNetPurchU = "0.00";
            #endregion
        }
        #endregion

        /// <summary>
        /// Overrides the form's Dispose. The disposing flag separates an explicit dispose from
        /// finalisation, and only the explicit path releases the components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and it exists. The
            // base class is then always given its own chance to release resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // VATFormRT2Bihar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormRT2Bihar";
            this.Text = "VAT Form RT - II";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
