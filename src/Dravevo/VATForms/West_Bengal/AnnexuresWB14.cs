/*
 * Builds print previews of the West Bengal Form 14 annexures, chosen by a ribbon combo whose codes
 * are A, B, D, F, SR, T and N. ViewData empties the shared render tables and, for A, B and SR
 * only, fetches amounts from the wsVatForms service into fields and table rows. PostViewData then
 * calls PrintForm, which fills the common period, registration and dealer blocks, runs the chosen
 * layout method and rebuilds the tax-type legend, then passes the render objects in page order to
 * ShowPreview. Layouts share many render objects, and the data and layout steps share totals, row
 * counters and NIL flags, so ViewData must run before PostViewData for one selection.
 */
using C1.C1Preview;
using C1.Win.C1List;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dravevo.VATForms.West_Bengal
{
    /// <summary>
    /// Form that prints the West Bengal Form 14 annexures. The combo value picks one annexure, and
    /// every print step branches on that same value: "A", "B", "D", "F", "SR", "T" or "N".
    /// </summary>
    public class AnnexuresWB14: BaseVATFormNew
    {
        #region Variables
        /// <summary>
        /// Replaced with a new RenderText by each annexure's layout method, so a preview can only
        /// be built after PrintForm has run for the current selection.
        /// </summary>
        private C1.C1Preview.RenderText rtxtVat;
        /// <summary>
        /// Subtitle under rtxtVat. The A, B, F, T and SR layout methods each assign a new instance
        /// with their own heading text, and only those layouts place it in the preview.
        /// </summary>
        private C1.C1Preview.RenderText rtxtHead;
        /// <summary>
        /// Proxy for the data service. Every fetch in this class passes it one or more voucher-type
        /// names joined by "/", a tax-type argument and a from/to date pair, and reads Tables[0] of
        /// the returned set.
        /// </summary>
        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Stays null until SetFormLoad creates it. Every method that branches on the selection
        /// reads cboAnnType.SelectedValue, so none of them can run before SetFormLoad.
        /// </summary>
        private ZenroLor.BrironexComboBoxHost cboAnnType;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These single-space texts are vertical spacers between blocks in the preview. One object
        /// can be placed in several annexure layouts because only one layout is previewed at a
        /// time.
        /// </summary>
        private C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// Outer header row used by the A layout and by the opening block of Annexure B. PrintForm
        /// puts the period box in column 0, a one-space gap in column 1 and the registration box in
        /// column 2.
        /// </summary>
        private C1.C1Preview.RenderTable rtReturnPeriodRegNo = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Three-row period box for that header: row 0 is a caption spanning both columns, and rows
        /// 1 and 2 hold the From and To labels with their dates.
        /// </summary>
        private C1.C1Preview.RenderTable rtReturnPeriod = new C1.C1Preview.RenderTable();
        /// <summary>
        /// One-row box with the label in column 0 and the registration value in column 1.
        /// </summary>
        private C1.C1Preview.RenderTable rtRegNo = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Header for Annexure B Part I, and also the main header of D, F, T and SR. B, T and SR
        /// put the registration box left and a three-row period box right, while D and F put a
        /// two-row period box left and registration right.
        /// </summary>
        private C1.C1Preview.RenderTable rtReturnPeriodRegNoPI = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Period box nested in rtReturnPeriodRegNoPI. ViewData does not clear it, and each layout
        /// overwrites only the cells it writes.
        /// </summary>
        private C1.C1Preview.RenderTable rtReturnPeriodPI = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Registration box nested in rtReturnPeriodRegNoPI. Every layout that uses it writes the
        /// same label and value.
        /// </summary>
        private C1.C1Preview.RenderTable rtRegNoPI = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtReturnPeriodRegNoPII = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtReturnPeriodPII = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtRegNoPII = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Header for Annexure B Part III. Only the B layout places it in the preview.
        /// </summary>
        private C1.C1Preview.RenderTable rtReturnPeriodRegNoPIII = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtReturnPeriodPIII = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtRegNoPIII = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Header for Annexure B Part IV, set only by PrintAnnexureB.
        /// </summary>
        private C1.C1Preview.RenderTable rtReturnPeriodRegNoPIV = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtReturnPeriodPIV = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtRegNoPIV = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Spacer after the header row in most layouts, between the period and registration block
        /// and whatever follows it.
        /// </summary>
        private C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");
        private C1.C1Preview.RenderText rtxtSpPartII = new C1.C1Preview.RenderText("\r\r");
        /// <summary>
        /// Same two-line gap, before Part II's section 2 table in B. F places it between the
        /// declaration and the date line.
        /// </summary>
        private C1.C1Preview.RenderText rtxtSpPartIII = new C1.C1Preview.RenderText("\r\r");
        /// <summary>
        /// Two-line gap before Part III's section 2 table in B.
        /// </summary>
        private C1.C1Preview.RenderText rtxtSpPartIV = new C1.C1Preview.RenderText("\r\r");
        /// <summary>
        /// Six carriage returns keep the space for the dealer name block. PrintForm overwrites the
        /// text before each preview, and Annexure F replaces it with the method prompt.
        /// </summary>
        private C1.C1Preview.RenderText rtxtDLName = new C1.C1Preview.RenderText(new string('\r', 6));
        /// <summary>
        /// Spacer after the dealer block. D places it between its first two tables instead.
        /// </summary>
        private C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// Main grid shared by the A, D, F, T and SR layouts. ViewData deletes its rows, columns
        /// and style before every run, so each layout starts from an empty table and sets its own
        /// widths, spans and borders again.
        /// </summary>
        private C1.C1Preview.RenderTable rtDetail = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Spacer before the total tax line in A and at the end of B. D places it before the
        /// signature lines, and F before its first grid.
        /// </summary>
        private C1.C1Preview.RenderText rtxtSp4 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Sp5, Sp6 and Sp7 are placed only by the D and F layouts.
        /// </summary>
        private C1.C1Preview.RenderText rtxtSp5 = new C1.C1Preview.RenderText(" ");
        private C1.C1Preview.RenderText rtxtSp6 = new C1.C1Preview.RenderText(" ");
        private C1.C1Preview.RenderText rtxtSp7 = new C1.C1Preview.RenderText(" ");
        private C1.C1Preview.RenderTable rtAnnBHead = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Reused for each turnover call in Annexure A. Every call replaces the table, so only the
        /// columns of the latest call are valid.
        /// </summary>
        DataTable dt = new DataTable();
        private C1.C1Preview.RenderText rtxtPartI = new C1.C1Preview.RenderText("\rANNEXURE-B-PART I",
                                             new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartIHead = new C1.C1Preview.RenderText("Details of purchases effected by dealer in excess of rupees "
                                                        + "fifty thousand from registered or unregistered dealers within West Bengal during return period" 
                                                        + "\rSection 1......................................................................................................................................................................................", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Notes heading and text are placed only by the "N" layout, and nothing in the class
        /// changes their text.
        /// </summary>
        private C1.C1Preview.RenderText rtxtNotesHead = new C1.C1Preview.RenderText("Notes",
                                                     new System.Drawing.Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Left);
        /// <summary>
        /// Each "\r\r" in this text starts the next numbered note after a blank line.
        /// </summary>
        private C1.C1Preview.RenderText rtxtNotesDetail = new C1.C1Preview.RenderText("1.  'I.T.C.' means input tax credit or input tax rebate.         2.'M.R.P.' means maximum retail price.\r\r3.  In item2, state the amount of purchase of taxable goods on which tax, in accordance with provisions of section 16(4), has been paid on M.R.P. at the time of purchase or on an earlier occasion.\r\r4.  I.T.C. on capital goods is available in one installment only.\r\r5.  In items 1 to 9, amount of purchases is to be given exclusive of tax where I.T.C. is admissible. In case of purchases where no. I.T.C. is admissible, amount is to be given inclusive of tax e.g items 10 to 15.\r\r6.  In item 25A, agreegate amount is to be given, and a statement showing break-up of sales under each rule is to be enclosed.\r\r7.  The item 26 is for manufacturers and importers only who are paying tax on M.R.P. u/s 16(4). In item 26B, tax as calculated on M.R.P., and shown in Annexure A, is to be given.Also refer to Notification N0. 1373 dated 10'th August,2006.\r\r8.  #In item 33(d), agreegate amount is to be given, and a statement showing break-up of C.T.P. under each rule is to be enclosed.\r\r9.  Since net tax is payable for tax period (i.e. monthly), output tax, net tax credit, tax paid, interest, itc. in item 38 to 44 are to be shown for each tax period, and amount of I.T.C. to be carried forward as arrived at item 41(c) in the 1st month shall be shown as I.T.C. brought forward in the 2nd month, and so on.\r\r10. **Direct use in business means(i) in case of a manufacturer:raw materials, consumable stored, packing materials and capital goods required for the purpose of manufacturing goods,(ii)in case of a reseller:the goods he resells together with the packing material and capital goods required to keep the goods in a saleable condition or to effect the sale property in W.B., and (iii)in case of a works contractor:the goods to be used in the execution of works contract and capital goods required for execution of works contract. [Refer to section2(5)(a), section22.]\r\r10a. If there is difference the amount of tax on actual computation as shown in 3B,4B,5B,6B,8B and 8aB and the amount of ITC claimed, the amount of difference may be shown in 8XB.\r\r10b. If there IS difference the amount of tax on actual computation as shown in 26B,27B,28B,29B and 30B and the amount of output tax payable, the amount of difference may be shown in 30aB.\r\r11. ##See rule 34(3) for person who can sign the return.         12.*Strike out whichever is not applicable.\r\r13. Annexure to be enclosed:Annexure A for item 26, Annexure D for item 33(b), and Annexure F for item 39(e).\r",
                                                     new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Left);


        private C1.C1Preview.RenderTable rtPartI = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Part II title. PrintAnnexureD replaces it with an Annexure D title.
        /// </summary>
        private C1.C1Preview.RenderText rtxtPartII = new C1.C1Preview.RenderText("\rANNEXURE-B-PART II",
                                             new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Part II heading with the same dotted "Section 1" line as Part I.
        /// </summary>
        private C1.C1Preview.RenderText rtxtPartIIHead = new C1.C1Preview.RenderText("Details of sales effected by dealer in excess of rupees "
                                                                                     + "fifty thousand registered dealers within West Bengal during return period"
                                                                                     + "\rSection 1......................................................................................................................................................................................", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Purchase section 2 table. Rows 0 to 2 are captions spanning both columns, and rows 3 and
        /// 4 hold the registered and unregistered totals in column 1.
        /// </summary>
        private C1.C1Preview.RenderTable rtSec2PartI = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Sales section 2 table for registered buyers. Rows 0 and 1 are spanned captions, and row
        /// 2 gets the label and total from PrintAnnexureBDataPartII.
        /// </summary>
        private C1.C1Preview.RenderTable rtSec2PartII = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Same shape for unregistered buyers, with its total also on row 2.
        /// </summary>
        private C1.C1Preview.RenderTable rtSec2PartIII = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Part II list of sales above 50000 to buyers with a TIN, in the same seven-column shape
        /// as Part I.
        /// </summary>
        private C1.C1Preview.RenderTable rtPartII = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartIII = new C1.C1Preview.RenderText("\rANNEXURE-B-PART III",
                                             new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartIIIHead = new C1.C1Preview.RenderText("Details of sales effected by dealer in excess of rupees "
                                                                                      + "fifty thousand unrgistered dealers within West Bengal during return period " 
                                                                                      + "\rSection 1......................................................................................................................................................................................", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Part III list for buyers without a TIN. It has six columns because the registration
        /// column is left out.
        /// </summary>
        private C1.C1Preview.RenderTable rtPartIII = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartIV = new C1.C1Preview.RenderText("\rANNEXURE-B-PART IV",
                                             new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Part IV heading. Its three trailing carriage returns leave space above the Part IV
        /// table.
        /// </summary>
        private C1.C1Preview.RenderText rtxtPartIVHead = new C1.C1Preview.RenderText("Aggregate amount of goods despatched outside State of West bengal otherwise than by way " 
                                                         + "of sale "
                                                         + "and aggregate amount of goods despatched within West bengal otherwise than by way of sale" 
                                                         + "\r\r\r", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Part IV table of two rows. Its amount cells hold only "Rs.", so the amounts are written
        /// by hand.
        /// </summary>
        private C1.C1Preview.RenderTable rtPartIV = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Annexure A total tax line. PrintAnnexureAData sets its text, and the default branch of
        /// PostViewData, which A reaches, places it.
        /// </summary>
        private C1.C1Preview.RenderText rtxtTotTax = new C1.C1Preview.RenderText();

        /// <summary>
        /// Purchase rows for Part I, one per party and commodity category. The loop reads Party,
        /// PartyID, Tin, VoucherAmt, TaxAmt and Category, and PrintAnnexureB tests its row count to
        /// decide on the NIL row.
        /// </summary>
        DataTable dtPartIDetail = new DataTable();
        DataTable dtPartIDetailTemp = new DataTable();
        /// <summary>
        /// Sales rows that feed both Part II and Part III, read through the same columns as the
        /// purchase table.
        /// </summary>
        DataTable dtPartIIDetail = new DataTable();
        /// <summary>
        /// Per-party sales bill counts for Parts II and III.
        /// </summary>
        DataTable dtPartIIDetailTemp = new DataTable();

        /// <summary>
        /// Rounded amounts kept as strings for Annexure A. Arithmetic converts them back to
        /// decimal, so each must hold a parseable number before the rows are built.
        /// </summary>
        string SM0Turnover, SM1Turnover, SM4Turnover, SM125Turnover, SMOtherTurnover;
        /// <summary>
        /// Tax amounts matching the turnover strings above. The exempt bucket has no tax string.
        /// </summary>
        string SM1Tax, SM4Tax, SM125Tax, SMOtherTax;
        /// <summary>
        /// Per-row working values of the Annexure B loops, overwritten for each row that is read.
        /// </summary>
        string PartyName, Tin, Amount, InvCount, Tax, Commodity;
        /// <summary>
        /// PrevPartyID groups consecutive rows of the same party. Only the first row of a run
        /// prints name, address, TIN and invoice count, so the source rows must arrive sorted by
        /// party.
        /// </summary>
        long PrevPartyID, PartyID;
        /// <summary>
        /// Invoice count total for Part I, later reused for Part II. It is added to only on a
        /// party's first listed row.
        /// </summary>
        int TotInvCount;
        /// <summary>
        /// Next row index in the Part I, Part II and Part III tables. Each starts at 1, just under
        /// the caption row, and grows only when a row is listed.
        /// </summary>
        int Sno, SnoII, SnoIII;
        /// <summary>
        /// True means the part has no qualifying rows and a NIL row is printed. The data methods
        /// start each flag at true and clear it when a row is added.
        /// </summary>
        bool lPrintNil = false, lPrintNilII = false, lPrintNilIII = false;
        /// <summary>
        /// PartyAdd is filled from each data row by GetCompleteAddress through ref. AddStr holds
        /// the dealer address that PrintForm builds from the company settings.
        /// </summary>
        string PartyAdd = "", AddStr;
        /// <summary>
        /// Running totals shared by Parts I, II and III. Each data method resets them at its start,
        /// so their values belong to whichever part ran last.
        /// </summary>
        decimal TotTax = 0.00M, NetAmt = 0.00M, TotRegAmt = 0.00M, TotUnRegAmt = 0.00M;

        /// <summary>
        /// rt1AnnDPartI holds the contractual transfer price and its deductions, rt2AnnDPartI the
        /// deductions for 33(b), and rt3AnnDPartI the taxable price at 4% and 12.5%. Each has a
        /// label column and three month columns.
        /// </summary>
        private C1.C1Preview.RenderTable rt1AnnDPartI = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rt2AnnDPartI = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rt3AnnDPartI = new C1.C1Preview.RenderTable();
        /// <summary>
        /// The spaces align the signature label on the printed line. Annexure F overwrites this
        /// text with its own date and signature line, and nothing shown restores it.
        /// </summary>
        private C1.C1Preview.RenderText rtxtDate = new C1.C1Preview.RenderText("Date  :........................                                                   Signature of the Dealer                 :...........................................");
        /// <summary>
        /// Second signature line. PrintAnnexureD sets a page break after it, and only the D layout
        /// places it.
        /// </summary>
        private C1.C1Preview.RenderText rtxtStatus = new C1.C1Preview.RenderText("                                                                                      Status                                             :...........................................");

        /// <summary>
        /// Nine check boxes that PrintTDS places in column 5 of entry rows 1 to 9 of the TDS grid,
        /// one per row.
        /// </summary>
        private C1.C1Preview.RenderInputCheckBox richk1 = new C1.C1Preview.RenderInputCheckBox();
        private C1.C1Preview.RenderInputCheckBox richk2 = new C1.C1Preview.RenderInputCheckBox();
        private C1.C1Preview.RenderInputCheckBox richk3 = new C1.C1Preview.RenderInputCheckBox();
        private C1.C1Preview.RenderInputCheckBox richk4 = new C1.C1Preview.RenderInputCheckBox();
        private C1.C1Preview.RenderInputCheckBox richk5 = new C1.C1Preview.RenderInputCheckBox();
        private C1.C1Preview.RenderInputCheckBox richk6 = new C1.C1Preview.RenderInputCheckBox();
        private C1.C1Preview.RenderInputCheckBox richk7 = new C1.C1Preview.RenderInputCheckBox();
        private C1.C1Preview.RenderInputCheckBox richk8 = new C1.C1Preview.RenderInputCheckBox();
        private C1.C1Preview.RenderInputCheckBox richk9 = new C1.C1Preview.RenderInputCheckBox();
        /// <summary>
        /// Annexure F table that holds the two method options side by side with a gap column
        /// between them.
        /// </summary>
        private C1.C1Preview.RenderTable rtOpt = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderInputRadioButton rioptSelfAc = new C1.C1Preview.RenderInputRadioButton();
        private C1.C1Preview.RenderInputRadioButton rioptFormula = new C1.C1Preview.RenderInputRadioButton();
        /// <summary>
        /// Declaration check box, placed only in the F layout, between the self-accounting grid and
        /// the date line.
        /// </summary>
        private C1.C1Preview.RenderInputCheckBox richkDec = new C1.C1Preview.RenderInputCheckBox("           I declare that the information given in this return is correct and complete.");

        /// <summary>
        /// Gross, return and net sales per rate bucket for the sales-return annexure. Net is gross
        /// minus returns. For example 1000.00 gross and 150.00 returned gives 850.00 net.
        /// </summary>
        decimal ExemptSales = 0.0M, ExemptSalesReturn = 0.0M;
        decimal OnePerSales = 0.0M, OnePerSalesReturn = 0.0M;
        decimal FourPerSales = 0.0M, FourPerSalesReturn = 0.0M;
        decimal TwelvePerSales = 0.0M, TwelvePerSalesReturn = 0.0M;
        decimal MRPSales = 0.0M, MRPSalesReturn = 0.0M;
        /// <summary>
        /// Net values are computed once in PrintAnnSalesReturnData and only printed by
        /// PrintAnnSalesReturn.
        /// </summary>
        decimal NetExemptSales = 0.0M, NetOnePerSales = 0.0M, NetFourPerSales = 0.0M, NetTwelvePerSales = 0.0M, NetMRPSales=0.0M;
        /// <summary>
        /// Column totals across all five buckets, for the Total row of the sales-return grid.
        /// </summary>
        decimal TotSales = 0.0M,TotSalesReturn=0.0M, TotNetSales = 0.0M;
        
        /// <summary>
        /// Legend heading, passed as the first element of the second array in every ShowPreview
        /// call.
        /// </summary>
        private C1.C1Preview.RenderText rtxtTaxHead = new C1.C1Preview.RenderText("Tax Types Used\r\r",
                                            new Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Legend grid placed with rtxtTaxHead in every preview. AssignTaxDetailas writes rows only
        /// for B and SR and never deletes rows.
        /// </summary>
        private C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        #endregion

        #region WBAnnWB14
        /// <summary>
        /// The parameterless constructor is needed by the Windows Forms designer.
        /// </summary>
        public AnnexuresWB14()
        {
            // InitializeComponent here sets only scaling, name and caption. The annexure picker
            // and the page margins are set up later in SetFormLoad.
            InitializeComponent();
        }

        /// <summary>
        /// Tag is stored for the base form. This class does not read it.
        /// </summary>
        public AnnexuresWB14(object Tag)
        {
            // Same setup as the parameterless constructor, run before Tag is stored.
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region Methods

        /// <summary>
        /// A new annexure choice changes whether the tax-type panel is shown and rebuilds the
        /// legend rows.
        /// </summary>
        private void cboAnnType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Neither call rebuilds the preview pages. They change only the visibility of
            // rgbButtons and the rows of the legend.
            TaxDetailVisible();
            AssignTaxDetailas();
        }

        /// <summary>
        /// Adds the annexure picker to the ribbon and sets its defaults. Annexure A is selected
        /// first, so the first preview never sees an empty SelectedValue.
        /// </summary>
        public override void SetFormLoad()
        {
            // Base setup runs first. rgb2, c1PrintDocument1 and the date pickers used in this
            // class are not declared here, so they are inherited from BaseVATFormNew.
            base.SetFormLoad();

            // Creating the host here is what makes cboAnnType non-null.
            cboAnnType = new ZenroLor.BrironexComboBoxHost("cboAnnType", "Print", 40, 120, true);

            // rgb2 is made visible and receives the picker. The commit handler below lets a new
            // choice refresh the panel and legend without fetching data.
            rgb2.Visible = true;
            rgb2.Items.Add(cboAnnType);
            ((ZenroLor.ComboBoxRibbon)cboAnnType.Control).ComboBox.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboAnnType_SelectionChangeCommitted);
            ((ZenroLor.ComboBoxRibbon)cboAnnType.Control).ComboBox.DataMode = DataModeEnum.AddItem;
            ((ZenroLor.ComboBoxRibbon)cboAnnType.Control).ComboBox.HScrollBar.Style = ScrollBarStyleEnum.None;
            ((ZenroLor.ComboBoxRibbon)cboAnnType.Control).ComboBox.MaxDropDownItems = 7;
            // Each item is "display;value". The value after the semicolon is the key that
            // ViewData, PostViewData and PrintForm compare against.
            cboAnnType.AddItem("Annexure A;A");
            cboAnnType.AddItem("Annexure B;B");
            cboAnnType.AddItem("Annexure D;D");
            cboAnnType.AddItem("Annexure F;F");
            cboAnnType.AddItem("Annexure SR(Within State);SR");
            cboAnnType.AddItem("TDS;T");
            // "Notes" carries code N, which has a preview branch in PostViewData but no layout
            // method in PrintForm.
            cboAnnType.AddItem("Notes;N");
            // Column 1 holds the code and column 0 the caption. Only the caption column stays
            // visible.
            cboAnnType.ValueMember = cboAnnType.Splits[0].DisplayColumns[1].Name;
            cboAnnType.DisplayMember = cboAnnType.Splits[0].DisplayColumns[0].Name;
            cboAnnType.Splits[0].DisplayColumns[1].Visible = false;
            cboAnnType.ColumnHeaders = false;
            cboAnnType.SelectedValue = "A";
            // A width of 160 fits the caption column, whose widest entry is "Annexure SR(Within
            // State)".
            cboAnnType.Splits[0].DisplayColumns[0].Width = 160;

            // Narrow side margins leave room for the wide multi-column tables on one page.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.20F;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.20F;
            // RptName is this form's caption plus "(WB)". With the caption set in
            // InitializeComponent, this gives "Annexures(West Bengal 14)(WB)".
            RptName = this.Text + "(WB)";
            cboAnnType.TabIndex = 2;
            
        }

        /// <summary>
        /// Runs when the form is shown again. It re-syncs panel visibility and the legend with the
        /// current selection.
        /// </summary>
        public override void SetForm()
        {
            // Called when the form is shown again. It neither fetches data nor rebuilds the
            // preview pages.
            TaxDetailVisible();
            AssignTaxDetailas();
        }
        /// <summary>
        /// Fetch step. It clears the shared tables, then loads data for the annexures that need it.
        /// D, F, T and N are blank forms and fetch nothing here.
        /// </summary>
        public override void ViewData()
        {
            //Clear the rendertable
            rtDetail.Rows.Delete(0, rtDetail.Rows.Count);
            // Deleting columns as well as rows drops the widths set by the previous layout.
            // Without this, a width D set on column 7 would still apply when A runs.
            rtDetail.Cols.Delete(0, rtDetail.Cols.Count);
            // Clearing the style removes the borders, grid lines, font size and alignment of the
            // last layout. Each layout method sets the ones it needs again.
            rtDetail.Style.Clear();

            // The Annexure D tables are cleared on every run, so switching annexures leaves no
            // rows from an earlier layout behind.
            rt1AnnDPartI.Rows.Delete(0, rt1AnnDPartI.Rows.Count);
            rt1AnnDPartI.Cols.Delete(0, rt1AnnDPartI.Cols.Count);
            rt1AnnDPartI.Style.Clear();
            rt2AnnDPartI.Rows.Delete(0, rt2AnnDPartI.Rows.Count);
            rt2AnnDPartI.Cols.Delete(0, rt2AnnDPartI.Cols.Count);
            rt2AnnDPartI.Style.Clear();
            // The delete counts here come from rt1AnnDPartI, not from rt3AnnDPartI itself.
            rt3AnnDPartI.Rows.Delete(0, rt1AnnDPartI.Rows.Count);
            rt3AnnDPartI.Cols.Delete(0, rt1AnnDPartI.Cols.Count);
            rt3AnnDPartI.Style.Clear();

            // These four outer header tables are emptied, but the nested period and registration
            // boxes placed in their cells are not.
            rtReturnPeriodRegNo.Rows.Delete(0, rtReturnPeriodRegNo.Rows.Count);
            rtReturnPeriodRegNo.Cols.Delete(0, rtReturnPeriodRegNo.Cols.Count);
            rtReturnPeriodRegNo.Style.Clear();
            rtReturnPeriodRegNoPI.Rows.Delete(0, rtReturnPeriodRegNoPI.Rows.Count);
            rtReturnPeriodRegNoPI.Cols.Delete(0, rtReturnPeriodRegNoPI.Cols.Count);
            rtReturnPeriodRegNoPI.Style.Clear();
            rtReturnPeriodRegNoPII.Rows.Delete(0, rtReturnPeriodRegNoPII.Rows.Count);
            rtReturnPeriodRegNoPII.Cols.Delete(0, rtReturnPeriodRegNoPII.Cols.Count);
            rtReturnPeriodRegNoPII.Style.Clear();
            rtReturnPeriodRegNoPIII.Rows.Delete(0, rtReturnPeriodRegNoPIII.Rows.Count);
            rtReturnPeriodRegNoPIII.Cols.Delete(0, rtReturnPeriodRegNoPIII.Cols.Count);
            rtReturnPeriodRegNoPIII.Style.Clear();
            rtReturnPeriodRegNoPIV.Rows.Delete(0, rtReturnPeriodRegNoPIV.Rows.Count);
            rtReturnPeriodRegNoPIV.Cols.Delete(0, rtReturnPeriodRegNoPIV.Cols.Count);
            rtReturnPeriodRegNoPIV.Style.Clear();

            // Only A, B and SR fetch data. The other codes leave the emptied tables for the layout
            // methods that PrintForm runs.
            if (cboAnnType.SelectedValue.ToString() == "A")
            {
               // Rows are written from index 2 into the just-emptied rtDetail. PrintAnnexureA adds
               // caption rows 0 and 1 later, during PostViewData.
               PrintAnnexureAData();
            }
            else if (cboAnnType.SelectedValue.ToString() == "B")
            {
                // Only for Annexure B are the part tables emptied before refilling. Without this,
                // rows from a previous period would remain under the new ones.
                rtPartI.Rows.Delete(0, rtPartI.Rows.Count);
                // Only rows are deleted here. The columns and styles of the part tables stay from
                // the previous run and are set again by PrintAnnexureB.
                rtPartII.Rows.Delete(0, rtPartII.Rows.Count);
                rtPartIII.Rows.Delete(0, rtPartIII.Rows.Count);
                // Data rows are written now, before PrintAnnexureB adds caption row 0 and decides
                // on the NIL rows from the flags this call sets.
                PrintAnnexureBData();
            }
            else if (cboAnnType.SelectedValue.ToString() == "SR")
            {
                // This only computes amounts into fields. PrintAnnSalesReturn writes the rows
                // during PostViewData.
                PrintAnnSalesReturnData();
            }
        }
        /// <summary>
        /// Layout step. PrintForm builds the headers first, then each branch lists its render
        /// objects in page order for the preview.
        /// </summary>
        public override void PostViewData()
        {
            // PrintForm must come first. It assigns new rtxtVat, rtxtHead and part-title
            // instances, and the arrays below copy whatever references the fields hold at that
            // moment.
            PrintForm();
            if (cboAnnType.SelectedValue.ToString() == "B")
            {
                // i counts filled slots. Each assignment uses i++, so the order of these lines is
                // the page order.
                int i = 0;
                // The array is larger than the number of entries filled. The unused trailing slots
                // stay null and are passed to ShowPreview as they are.
                RenderObject[] renderObjects21 = new RenderObject[40];

                renderObjects21[i++] = rtxtVat;
                renderObjects21[i++] = rtxtHead;
                renderObjects21[i++] = rtxtSp1;
                // The opening header uses PrintForm's arrangement, with the period left and the
                // registration right. Each part below uses its own box with the registration left.
                renderObjects21[i++] = rtReturnPeriodRegNo;
                renderObjects21[i++] = rtxtSp2;
                // rtxtDLName carries the dealer name and address text written by PrintForm.
                renderObjects21[i++] = rtxtDLName;
                renderObjects21[i++] = rtxtSp3;
                renderObjects21[i++] = rtAnnBHead;
                renderObjects21[i++] = rtReturnPeriodRegNoPI;
                renderObjects21[i++] = rtxtPartI;
                renderObjects21[i++] = rtxtPartIHead;
                renderObjects21[i++] = rtPartI;
                renderObjects21[i++] = rtxtSpPartII;
                renderObjects21[i++] = rtSec2PartI;
                
                renderObjects21[i++] = rtReturnPeriodRegNoPII;
                renderObjects21[i++] = rtxtPartII;
                renderObjects21[i++] = rtxtPartIIHead;
                renderObjects21[i++] = rtPartII;
                renderObjects21[i++] = rtxtSpPartIII;
                renderObjects21[i++] = rtSec2PartII;

                renderObjects21[i++] = rtReturnPeriodRegNoPIII;
                renderObjects21[i++] = rtxtPartIII;
                renderObjects21[i++] = rtxtPartIIIHead;
                renderObjects21[i++] = rtPartIII;
                // rtxtSpPartIV sits between the Part III list and its section 2 table.
                renderObjects21[i++] = rtxtSpPartIV;
                renderObjects21[i++] = rtSec2PartIII;
                // Part IV starts after the page break that ends rtSec2PartIII.
                renderObjects21[i++] = rtReturnPeriodRegNoPIV;
                renderObjects21[i++] = rtxtPartIV;
                renderObjects21[i++] = rtxtPartIVHead;
                renderObjects21[i++] = rtPartIV;
                // This is the last of 31 filled slots, so nine of the forty stay null.
                renderObjects21[i++] = rtxtSp4;


                // The second array is the tax-type legend that ShowPreview receives alongside the
                // annexure pages.
                RenderObject[] renderObjects2 = new RenderObject[] { rtxtTaxHead, rtTxType };

                // The first array is the page content and the second is the legend. Every branch
                // passes the same legend pair.
                ShowPreview(renderObjects21, renderObjects2);

            }
            else if (cboAnnType.SelectedValue.ToString() == "D")
            {
                int i = 0;
                // All twenty slots are filled in this branch, so adding an object needs a larger
                // array, or the index throws IndexOutOfRangeException.
                RenderObject[] renderObjects21 = new RenderObject[20];
                
                renderObjects21[i++] = rtxtPartI;
                renderObjects21[i++] = rtxtPartIHead;
                renderObjects21[i++] = rtxtSp1;
                renderObjects21[i++] = rtReturnPeriodRegNoPI;
                renderObjects21[i++] = rtxtSp2;
                renderObjects21[i++] = rt1AnnDPartI;
                renderObjects21[i++] = rtxtSp3;
                renderObjects21[i++] = rt2AnnDPartI;
                renderObjects21[i++] = rtxtSp5;
                // rt3AnnDPartI is followed by the signature lines. The page break on rtxtStatus
                // puts Part II on the next page.
                renderObjects21[i++] = rt3AnnDPartI;
                renderObjects21[i++] = rtxtSp4;
                renderObjects21[i++] = rtxtDate;
                renderObjects21[i++] = rtxtStatus;

                // Part II reuses rtxtPartII and rtxtPartIIHead, now holding the D titles, then the
                // dealer block and the 22-row grid.
                renderObjects21[i++] = rtxtPartII;
                renderObjects21[i++] = rtxtPartIIHead;
                renderObjects21[i++] = rtReturnPeriodRegNoPII;
                renderObjects21[i++] = rtxtSp6;
                renderObjects21[i++] = rtxtDLName;
                renderObjects21[i++] = rtxtSp7;
                renderObjects21[i++] = rtDetail;

                RenderObject[] renderObjects2 = new RenderObject[] { rtxtTaxHead, rtTxType };

                ShowPreview(renderObjects21, renderObjects2);
            }
            else if (cboAnnType.SelectedValue.ToString() == "F")
            {
                int i = 0;
                // These twenty slots are also all filled, so a new object needs a larger array.
                RenderObject[] renderObjects21 = new RenderObject[20];


                renderObjects21[i++] = rtxtVat;
                renderObjects21[i++] = rtxtHead;
                renderObjects21[i++] = rtxtSp1;
                renderObjects21[i++] = rtReturnPeriodRegNoPI;
                renderObjects21[i++] = rtxtSp2;
                // For F this block shows the method prompt that PrintAnnexureF wrote over the
                // dealer text, followed by the two options.
                renderObjects21[i++] = rtxtDLName;
                renderObjects21[i++] = rtxtSp3;
                renderObjects21[i++] = rtOpt;
                renderObjects21[i++] = rtxtSp4;
                // The formula grid has a page break after it, so the self-accounting statement,
                // from rtxtPartI onward, starts a new page.
                renderObjects21[i++] = rtDetail;
                renderObjects21[i++] = rtxtPartI;
                renderObjects21[i++] = rtxtPartIHead;
                renderObjects21[i++] = rtxtSp5;
                renderObjects21[i++] = rtReturnPeriodRegNoPII;
                renderObjects21[i++] = rtxtSp6;
                renderObjects21[i++] = rtPartI;
                renderObjects21[i++] = rtxtSpPartII;
                renderObjects21[i++] = richkDec;
                renderObjects21[i++] = rtxtSpPartIII;
                renderObjects21[i++] = rtxtDate;

                RenderObject[] renderObjects2 = new RenderObject[] { rtxtTaxHead, rtTxType };

                ShowPreview(renderObjects21, renderObjects2);
            }
            else if (cboAnnType.SelectedValue.ToString() == "N")
            {
                int i = 0;
                // Notes are static text with no period or registration header.
                RenderObject[] renderObjects21 = new RenderObject[2];
                
                renderObjects21[i++] = rtxtNotesHead;
                renderObjects21[i++] = rtxtNotesDetail;

                RenderObject[] renderObjects2 = new RenderObject[] { rtxtTaxHead, rtTxType };

                ShowPreview(renderObjects21, renderObjects2);
            }
            else if (cboAnnType.SelectedValue.ToString() == "T")
            {
                int i = 0;
                // Six slots, all filled. T has no dealer block and no total line.
                RenderObject[] renderObjects21 = new RenderObject[6];
                
                renderObjects21[i++] = rtxtVat;
                renderObjects21[i++] = rtxtHead;
                renderObjects21[i++] = rtxtSp1;
                renderObjects21[i++] = rtReturnPeriodRegNoPI;
                renderObjects21[i++] = rtxtSp2;
                renderObjects21[i++] = rtDetail;

                RenderObject[] renderObjects2 = new RenderObject[] { rtxtTaxHead, rtTxType };

                ShowPreview(renderObjects21, renderObjects2);
            }
            else if (cboAnnType.SelectedValue.ToString() == "SR")
            {
                int i = 0;
                // SR uses the same six-object shape as T, with its own headings and grid in
                // rtDetail.
                RenderObject[] renderObjects21 = new RenderObject[6];
                
                renderObjects21[i++] = rtxtVat;
                renderObjects21[i++] = rtxtHead;
                renderObjects21[i++] = rtxtSp1;
                renderObjects21[i++] = rtReturnPeriodRegNoPI;
                renderObjects21[i++] = rtxtSp2;
                renderObjects21[i++] = rtDetail;

                RenderObject[] renderObjects2 = new RenderObject[] { rtxtTaxHead, rtTxType };

                ShowPreview(renderObjects21, renderObjects2);
            }
            else
            {
                // Among the combo codes only A reaches this branch, because every other code has
                // its own branch above.
                int i = 0;
                RenderObject[] renderObjects21 = new RenderObject[10];
                
                renderObjects21[i++] = rtxtVat;
                renderObjects21[i++] = rtxtHead;
                renderObjects21[i++] = rtxtSp1;
                renderObjects21[i++] = rtReturnPeriodRegNo;
                renderObjects21[i++] = rtxtSp2;
                renderObjects21[i++] = rtxtDLName;
                renderObjects21[i++] = rtxtSp3;
                renderObjects21[i++] = rtDetail;
                renderObjects21[i++] = rtxtSp4;
                // The total tax line from PrintAnnexureAData ends the page.
                renderObjects21[i++] = rtxtTotTax;

                RenderObject[] renderObjects2 = new RenderObject[] { rtxtTaxHead, rtTxType };

                ShowPreview(renderObjects21, renderObjects2);


            }
        }
        /// <summary>
        /// Fills the common header (period, registration number, dealer name and address) and then
        /// the layout of the selected annexure. It finishes by rebuilding the tax-type legend.
        /// </summary>
        public void PrintForm()
        {
            // Writing to a cell index past the current size grows the table, so these assignments
            // also create the box's rows and columns.
            rtReturnPeriod.Cells[0, 0].SpanCols = 2;
            // Column 0, at 0.8, holds the From and To labels, and column 1 takes the date text.
            rtReturnPeriod.Cols[0].Width = 0.8F;
            rtReturnPeriod.Cells[0, 0].Text = "RETURN PERIOD(DD/MM/YYYY)";
            rtReturnPeriod.Cells[1, 0].Text = "From :";
            // Dates are printed as DD/MM/YYYY with zero-padded day and month. For example 5 April
            // 2010 prints as 05/04/2010. The year is not padded.
            rtReturnPeriod.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2,'0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            rtReturnPeriod.Cells[2, 0].Text = "To     :";
            // The printed To date is the picker date itself, while the queries use the following
            // midnight as the upper bound.
            rtReturnPeriod.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtRegNo.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNo.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            // Column 1 is a 0.20 gap, and column 2 is 3.30 wide for the registration box. Column 0
            // keeps its default width.
            rtReturnPeriodRegNo.Cols[1].Width = 0.20F;
            rtReturnPeriodRegNo.Cols[2].Width = 3.30F;
            // A cell can hold a nested render object, which is how the two small boxes sit side by
            // side in one row.
            rtReturnPeriodRegNo.Cells[0, 0].RenderObject = rtReturnPeriod;
            rtReturnPeriodRegNo.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNo.Cells[0, 2].RenderObject = rtRegNo;

            // Builds the address as "address,station-pincode". Blank parts are skipped, and a
            // pincode of "0" means none is stored.
            AddStr = (SystemClass.General.gblstrCompanyAdd != string.Empty ? SystemClass.General.gblstrCompanyAdd.Trim() : "");
            AddStr += (SystemClass.General.gblstrStation != string.Empty ? "," + SystemClass.General.gblstrStation.Trim() : "");
            // For example, address "A", station "B" and pincode "123" give "A,B-123". With pincode
            // "0" the result is "A,B".
            AddStr += (SystemClass.General.gblstrPincode != "0" ? "-" + SystemClass.General.gblstrPincode.Trim() : "");

            // The company name is padded to 65 characters so that "Trade Name if any" starts at a
            // fixed position on the line.
            rtxtDLName.Text = "Name of the Dealer : " + SystemClass.General.gblstrCompanyName.PadRight(65) + "Trade Name if any" + "\r" + "Address of the princioal place of business :" + AddStr;

            // Each code except N has a layout method here. For N only the common header fields are
            // filled, and the notes layout places none of them.
            if (cboAnnType.SelectedValue.ToString() == "A")
            {
                PrintAnnexureA();
            }
            else if (cboAnnType.SelectedValue.ToString() == "B")
            {
                PrintAnnexureB();
            }
            else if (cboAnnType.SelectedValue.ToString() == "D")
            {
                PrintAnnexureD();
            }
            else if (cboAnnType.SelectedValue.ToString() == "F")
            {
                PrintAnnexureF();
            }
            else if (cboAnnType.SelectedValue.ToString() == "T")
            {
                PrintTDS();
            }
            else if (cboAnnType.SelectedValue.ToString() == "SR")
            {
                PrintAnnSalesReturn();
            }

            // The legend is rebuilt after the chosen layout, so it follows the current selection
            // when the preview is built.
            AssignTaxDetailas();
        }

        //--Annexure A
        public void PrintAnnexureA()
        {
            // Both header texts are rebuilt for each annexure, because PostViewData places the
            // current field instances in the layout.
            rtxtVat = new C1.C1Preview.RenderText("ANNEXURE - A", new System.Drawing.Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            rtxtHead = new C1.C1Preview.RenderText("Annexure to return to be submitted by a registered dealer who opts to pay tax on maximum retail price (MRP) as per the provision of sub-section(4) of section 16.",
                                    new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            // The outer border is 0.1pt, and the grid lines are black at the default width.
            rtDetail.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtDetail.Style.GridLines.All = new LineDef(Color.Black);

            // Row 1, which holds the roman column numbers, is centred. The column styles set below
            // right-align amount columns 1, 2 and 4.
            rtDetail.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Columns 1 to 4 are fixed at 1.00 each, leaving column 0, the goods name, at its
            // default width.
            rtDetail.Cols[1].Width = 1.00F;
            rtDetail.Cols[2].Width = 1.00F;
            rtDetail.Cols[3].Width = 1.00F;
            rtDetail.Cols[4].Width = 1.00F;

            // Row 0 holds the column captions and row 1 the roman column numbers. Data rows start
            // at index 2, which is why PrintAnnexureAData starts its counter at 2.
            GenerateRow(rtDetail, 0, new string[] {"Name of goods on which tax is payable on MRP","Aggregate of MRP (including tax)", 
                                            "Aggregate of MRP (excluding tax)",
                                            "Rate of tax","Amount of tax paid or payable"});
            
            GenerateRow(rtDetail, 1, new string[] { "I", "II", "III", "IV", "V" });
            rtDetail.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

        }
        /// <summary>
        /// Fetches MRP sales turnover and tax per tax type for the period. Only non-zero buckets
        /// become rows, so the row count changes with the data.
        /// </summary>
        public void PrintAnnexureAData()
        {
            // The upper bound is the day after the "to" date at midnight, so sales on the last day
            // are included. For example a To date of 31/03 is sent as 01/04 00:00.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_MRP,
                                                 GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Only turnover is read for the exempt MRP bucket, because it carries no tax. Rows[0]
            // is read without a check, so the service must always return at least one row.
            SM0Turnover = (System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0][0].ToString()), 2)));

            // Each tax type is fetched separately. Column 0 of the first row is the turnover and
            // column 1 is the tax.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M1,
                                                 GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Math.Round on a decimal rounds halves to even by default, so 10.125 becomes 10.12
            // and 10.135 becomes 10.14.
            SM1Turnover = (System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0][0].ToString()), 2)));
            SM1Tax = (System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0][1].ToString()), 2)));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SM4Turnover = (System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0][0].ToString()), 2)));
            SM4Tax = (System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0][1].ToString()), 2)));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SM125Turnover = (System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0][0].ToString()), 2)));
            SM125Tax = (System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0][1].ToString()), 2)));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MOTH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SMOtherTurnover = (System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0][0].ToString()), 2)));
            SMOtherTax = (System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0][1].ToString()), 2)));

            int i = 2;

            // The exempt row prints the same turnover in both MRP columns, a blank tax and
            // "Exempted" as the rate.
            if (System.Convert.ToDecimal(SM0Turnover) != 0)
            {
                GenerateRow(rtDetail, i++, new string[] { "", SM0Turnover.ToString(), SM0Turnover.ToString(), "Exempted", "" });
            }
            if (System.Convert.ToDecimal(SM4Turnover) != 0)
            {
                // MRP including tax = turnover + tax. For example 1000.00 turnover with 40.00 tax
                // prints 1040.00 in the including-tax column.
                GenerateRow(rtDetail, i++, new string[] { "", System.Convert.ToString(System.Convert.ToDecimal(SM4Turnover) + System.Convert.ToDecimal(SM4Tax)), SM4Turnover, SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", SM4Tax });
            }
            // Rows are written in the order exempt, 4%, 12.5%, 1%, other, skipping zero buckets.
            // With no exempt sales, the 4% row lands on index 2.
            if (System.Convert.ToDecimal(SM125Turnover) != 0)
            {
                // The rate text is the configured value in "0.00" format, so 12.5 prints as
                // "12.50%".
                GenerateRow(rtDetail, i++, new string[] { "", System.Convert.ToString(System.Convert.ToDecimal(SM125Turnover) + System.Convert.ToDecimal(SM125Tax)), SM125Turnover, SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", SM125Tax });
            }
            if (System.Convert.ToDecimal(SM1Turnover) != 0)
            {
                GenerateRow(rtDetail, i++, new string[] { "", System.Convert.ToString(System.Convert.ToDecimal(SM1Turnover) + System.Convert.ToDecimal(SM1Tax)), SM1Turnover, SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", SM1Tax });
            }
            // The "Other" row prints "Other" where the other rows print a rate.
            if (System.Convert.ToDecimal(SMOtherTurnover) != 0)
            {
                GenerateRow(rtDetail, i++, new string[] { "", System.Convert.ToString(System.Convert.ToDecimal(SMOtherTurnover) + System.Convert.ToDecimal(SMOtherTax)), SMOtherTurnover, "Other", SMOtherTax });
            }
            
            // For example, 40.00 tax at 4% and 125.00 at 12.5%, with the other buckets zero, give
            // "Total Tax Payable/Paid 165.00".
            rtxtTotTax.Style.TextAlignHorz = AlignHorzEnum.Right;
            // This total adds the 1%, 4%, 12.5% and "Other" MRP tax.
            rtxtTotTax.Text = "Total Tax Payable/Paid "+ System.Convert.ToString(System.Convert.ToDecimal(SM1Tax) + System.Convert.ToDecimal(SM4Tax) + System.Convert.ToDecimal(SM125Tax) + System.Convert.ToDecimal(SMOtherTax));
        }
        /// <summary>
        /// Fills the Annexure A rows with the tax-type codes instead of amounts. Nothing shown in
        /// this class calls it.
        /// </summary>
        public void PrintAnnexureATaxTypes()
        {
            SM0Turnover = SystemClass.General._EXSALES_MRP;
            SM1Turnover = SystemClass.General._SALES_M1;
            SM1Tax = SystemClass.General._SALES_M1;
            SM4Turnover = SystemClass.General._SALES_M4;
            SM4Tax = SystemClass.General._SALES_M4;
            SM125Turnover = SystemClass.General._SALES_M125;
            SM125Tax = SystemClass.General._SALES_M125;
            SMOtherTurnover = SystemClass.General._SALES_MOTH;
            SMOtherTax = SystemClass.General._SALES_MOTH;

            // Rows 2 to 7 are written at fixed indexes here, whereas the data method packs only
            // non-zero buckets from index 2.
            GenerateRow(rtDetail, 2, new string[] { "", SM0Turnover, SM0Turnover, "Exempted", SM4Tax });
            GenerateRow(rtDetail, 3, new string[] { "", SM4Turnover, SM4Turnover, SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", SM4Tax });
            GenerateRow(rtDetail, 4, new string[] { "", SM125Turnover, SM125Turnover, SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", SM125Tax });
            GenerateRow(rtDetail, 5, new string[] { "", SM1Turnover, SM1Turnover, SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", SM1Tax });
            GenerateRow(rtDetail, 6, new string[] { "", SMOtherTurnover, SMOtherTurnover, "Other", SMOtherTax });
            // Row 7 carries only the Total label, with the other cells blank.
            GenerateRow(rtDetail, 7, new string[] { "Total:", "", "", "", "" });
        }

        //-- Annexure B
        public void PrintAnnexureB()
        {
            // Annexure B layout: header, the four part blocks each with a period and registration
            // box, and the section 2 summary tables.
            rtxtVat = new C1.C1Preview.RenderText("ANNEXURE - B", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rtxtHead = new C1.C1Preview.RenderText("[Annexure to return to be filled in by all registered dealers] ",
                        new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            rtAnnBHead.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtAnnBHead.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtAnnBHead.Style.GridLines.All = new LineDef(Color.Black);

            // The text marked PART III here sits in the Annexure B front header table.
            rtAnnBHead.Cells[0, 0].Text = "PART III\rDetails of sales effected by dealer in excess of rupees fifty thousand to unregistered " +
                "dealers within West Bengal during return period";
            rtAnnBHead.Cells[1, 0].Text = "Annexure - B PartI should be filled up in Separate Downloaded JAR file named VAT14Annexure.jar";

            rtAnnBHead.BreakAfter = BreakEnum.Page;

            // Three-row period box as in PrintForm, but with the caption "PERIOD".
            rtReturnPeriodPI.Cells[0, 0].SpanCols = 2;
            rtReturnPeriodPI.Cols[0].Width = 0.8F;
            rtReturnPeriodPI.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriodPI.Cells[1, 0].Text = "From :";
            rtReturnPeriodPI.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            rtReturnPeriodPI.Cells[2, 0].Text = "To     :";
            rtReturnPeriodPI.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtRegNoPI.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPI.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            // Column 0, at 3.40, holds the registration box here, so registration is left and the
            // period box right, the reverse of the opening header.
            rtReturnPeriodRegNoPI.Cols[0].Width = 3.40F;
            rtReturnPeriodRegNoPI.Cells[0, 0].RenderObject = rtRegNoPI;
            rtReturnPeriodRegNoPI.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPI.Cells[0, 2].RenderObject = rtReturnPeriodPI;

            // The same box is built again on the Part II, III and IV tables, one set for each part
            // header in the layout.
            rtReturnPeriodPII.Cells[0, 0].SpanCols = 2;
            rtReturnPeriodPII.Cols[0].Width = 0.8F;
            rtReturnPeriodPII.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriodPII.Cells[1, 0].Text = "From :";
            rtReturnPeriodPII.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            rtReturnPeriodPII.Cells[2, 0].Text = "To     :";
            rtReturnPeriodPII.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtRegNoPII.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPII.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            rtReturnPeriodRegNoPII.Cols[0].Width = 3.40F;
            rtReturnPeriodRegNoPII.Cells[0, 0].RenderObject = rtRegNoPII;
            rtReturnPeriodRegNoPII.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPII.Cells[0, 2].RenderObject = rtReturnPeriodPII;

            rtReturnPeriodPIII.Cells[0, 0].SpanCols = 2;
            rtReturnPeriodPIII.Cols[0].Width = 0.8F;
            rtReturnPeriodPIII.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriodPIII.Cells[1, 0].Text = "From :";
            rtReturnPeriodPIII.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            rtReturnPeriodPIII.Cells[2, 0].Text = "To     :";
            rtReturnPeriodPIII.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtRegNoPIII.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPIII.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            rtReturnPeriodRegNoPIII.Cols[0].Width = 3.40F;
            rtReturnPeriodRegNoPIII.Cells[0, 0].RenderObject = rtRegNoPIII;
            rtReturnPeriodRegNoPIII.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPIII.Cells[0, 2].RenderObject = rtReturnPeriodPIII;

            rtReturnPeriodPIV.Cells[0, 0].SpanCols = 2;
            rtReturnPeriodPIV.Cols[0].Width = 0.8F;
            rtReturnPeriodPIV.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriodPIV.Cells[1, 0].Text = "From :";
            rtReturnPeriodPIV.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            rtReturnPeriodPIV.Cells[2, 0].Text = "To     :";
            rtReturnPeriodPIV.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtRegNoPIV.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPIV.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            rtReturnPeriodRegNoPIV.Cols[0].Width = 3.40F;
            rtReturnPeriodRegNoPIV.Cells[0, 0].RenderObject = rtRegNoPIV;
            rtReturnPeriodRegNoPIV.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPIV.Cells[0, 2].RenderObject = rtReturnPeriodPIV;

            // Sno is reset after the data loop has advanced it, so the NIL row below is written on
            // row 1, right under the captions.
            Sno = 1;

            // The amount, count and tax columns (3, 5 and 6) are right-aligned at 9 points.
            // Columns 0 and 1, name and address, keep their default widths.
            rtPartI.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtPartI.Style.GridLines.All = new LineDef(Color.Black);
            rtPartI.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Style.FontSize = 9;

            rtPartI.Cols[2].Width = 0.90F;
            rtPartI.Cols[3].Width = 0.90F;
            rtPartI.Cols[4].Width = 0.90F;
            rtPartI.Cols[5].Width = 0.45F;
            rtPartI.Cols[6].Width = 0.70F;

            // Cells in rows 0 and 1 get explicit alignment. In the NIL case, row 1 cells 0, 3 and
            // 6 are centred again below.
            rtPartI.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartI.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Cells[1, 6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartI.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row 0 holds the captions. Data rows begin at 1, matching Sno, which
            // PrintAnnexureBDataPartI starts at 1.
            GenerateRow(rtPartI, 0, new string[] { "Name of the dealer from whom goods were purchased", 
                                            "Full postal address", 
                                            "Registration Certificate No., if any",
                                            "Total purchases during the period (inclusive of tax)",
                                            "Major  group of commodity",
                                            "No. of tax invoice,issued",
                                            "Total tax involved" });

            rtSec2PartI.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtSec2PartI.Style.GridLines.All = new LineDef(Color.Black);
            // Each section 2 table ends a page, so the next part starts on a new page.
            rtSec2PartI.BreakAfter = BreakEnum.Page;
            // Caption rows 0 to 2 span both columns. Rows 3 and 4 stay split, so their amount
            // lands in column 1.
            rtSec2PartI.Cells[0, 0].SpanCols = 2;
            rtSec2PartI.Cells[1, 0].SpanCols = 2;
            rtSec2PartI.Cells[2, 0].SpanCols = 2;
            // Column 1, 1.20 wide and right-aligned, holds the section 2 amounts.
            rtSec2PartI.Cols[1].Width = 1.20F;
            rtSec2PartI.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Rows 3 and 4 of this table are filled later with the registered and unregistered
            // totals.
            GenerateRow(rtSec2PartI, 0, new string[] {"Section2............................................................................................................................................................................................................................",
                                            ""});
            GenerateRow(rtSec2PartI, 1, new string[] { "Purchase of goods for direct use in business not exceeding rupee fifty thousand during the return period", "" });
            GenerateRow(rtSec2PartI, 2, new string[] { "Total Purchase of goods for direct use in business -", "" });


            // Part II's section 2 table keeps rows 0 and 1 as spanned captions. Row 2 is written
            // by the data method with the label and amount in separate cells.
            rtSec2PartII.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtSec2PartII.Style.GridLines.All = new LineDef(Color.Black);
            rtSec2PartII.BreakAfter = BreakEnum.Page;
            rtSec2PartII.Cells[0, 0].SpanCols = 2;
            rtSec2PartII.Cells[1, 0].SpanCols = 2;
            rtSec2PartII.Cols[1].Width = 1.20F;
            rtSec2PartII.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rtSec2PartII, 0, new string[] {"Section2............................................................................................................................................................................................................................",
                                            ""});
            GenerateRow(rtSec2PartII, 1, new string[] { "Sales during the period not exceeding rupee fifty thousand to registered dealers within West Bengal", "" });

            // Same widths and alignment as Part I, because Part II has the same seven columns.
            rtPartII.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtPartII.Style.GridLines.All = new LineDef(Color.Black);
            rtPartII.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Style.FontSize = 9;

            rtPartII.Cols[2].Width = 0.90F;
            rtPartII.Cols[3].Width = 0.90F;
            rtPartII.Cols[4].Width = 0.90F;
            rtPartII.Cols[5].Width = 0.45F;
            rtPartII.Cols[6].Width = 0.70F;

            rtPartII.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartII.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartII.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cells[1, 6].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rtPartII, 0, new string[] {"Name of the dealer to whom goods were sold",
                                            "Full postal address",
                                            "Registration Certificate No., if any",
                                            "Total sales during the period",
                                            "Major  group of commodity",
                                            "No. of tax invoice,issued",
                                            "Total tax involved" });

            // Without the registration column, the amount is in column 2, the count in column 4
            // and the tax in column 5.
            rtPartIII.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtPartIII.Style.GridLines.All = new LineDef(Color.Black);
            rtPartIII.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII.Style.FontSize = 9;

            rtPartIII.Cols[2].Width = 0.90F;
            rtPartIII.Cols[3].Width = 0.90F;
            rtPartIII.Cols[4].Width = 0.45F;
            rtPartIII.Cols[5].Width = 0.70F;

            rtPartIII.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIII.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIII.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rtPartIII, 0, new string[] {"Name of the dealer to whom goods were sold",
                                            "full postal address",
                                            "Total sales during the period",
                                            "Major  group of commodity",
                                            "No. of tax invoice,issued",
                                            "Total tax involved"});

            rtSec2PartIII.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtSec2PartIII.Style.GridLines.All = new LineDef(Color.Black);
            rtSec2PartIII.BreakAfter = BreakEnum.Page;
            rtSec2PartIII.Cells[0, 0].SpanCols = 2;
            rtSec2PartIII.Cells[1, 0].SpanCols = 2;
            rtSec2PartIII.Cols[1].Width = 1.20F;
            rtSec2PartIII.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rtSec2PartIII, 0, new string[] {"Section2............................................................................................................................................................................................................................",
                                            ""});
            GenerateRow(rtSec2PartIII, 1, new string[] { "Sales during the period not exceeding rupee fifty thousand to unregistered dealers within West Bengal", "" });

            // Column 1, at 1.20, holds "Rs." for amounts to be written by hand.
            rtPartIV.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtPartIV.Style.GridLines.All = new LineDef(Color.Black);

            rtPartIV.Cols[1].Width = 1.20F;
            
            rtPartIV.Cells[0, 0].Text = "Amount of goods despatched outside the State of West Bengal otherwise than by way of sale ";
            rtPartIV.Cells[0, 1].Text = "Rs.";
            rtPartIV.Cells[1, 0].Text = "Amount of goods despatched within West Bengal otherwise than by way of sale";
            rtPartIV.Cells[1, 1].Text = "Rs.";

            // The NIL row is written when nothing was fetched or nothing passed the threshold.
            // "N", "I" and "L" sit in columns 0, 3 and 6 to spell NIL across the row.
            if (dtPartIDetail.Rows.Count == 0 || lPrintNil)
            {
                GenerateRow(rtPartI, Sno, new string[] { "N", "", "", "I", "", "", "L"});
                rtPartI.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartI.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartI.Cells[1, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
            // Part II's NIL row uses a fixed row 1, the same row SnoII starts at.
            if (dtPartIIDetail.Rows.Count == 0 || lPrintNilII)
            {
                GenerateRow(rtPartII, 1, new string[] { "N", "", "", "I", "", "", "L" });
                rtPartII.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartII.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartII.Cells[1, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
            // The Part III NIL check tests dtPartIIDetail, because Parts II and III are both built
            // from the same sales table.
            if (dtPartIIDetail.Rows.Count == 0 || lPrintNilIII)
            {
                // In six columns the letters go to columns 0, 2 and 5.
                GenerateRow(rtPartIII, 1, new string[] { "N", "", "I", "", "", "L" });
                rtPartIII.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIII.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIII.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
        }
        /// <summary>
        /// Fetches the purchase and sales detail for Annexure B. The Category tables list the
        /// amounts. The Temp tables supply bill counts per party. The tax-type argument is the
        /// listed codes joined into one string.
        /// </summary>
        public void PrintAnnexureBData()
        {
            // Amount rows for purchases. The voucher types are joined with "/", and the tax-type
            // codes are concatenated into one string. The range runs from midnight of the
            // from-date up to the midnight after the to-date.
            dtPartIDetail = objwsVatForms.wsGetSuppCategoryWiseDetail("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote",
                                SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT +
                                SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP +
                                SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM +
                                SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM +
                                SystemClass.General._PURCH_TR,
                                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Bill counts come from purchase invoices and credit notes only. Debit notes are left
            // out of the count, although the amount query includes them.
            dtPartIDetailTemp = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote",
                                SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT +
                                SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP +
                                SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM +
                                SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM +
                                SystemClass.General._PURCH_TR,
                                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            // Sales amounts include credit notes as well as invoices and debit notes.
            dtPartIIDetail = objwsVatForms.wsGetSuppCategoryWiseDetail("SalesInvoice/SalesDrNote/SalesCrNote",
                                SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT +
                                SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP +
                                SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM +
                                SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM +
                                SystemClass.General._SALES_TR,
                                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Sales bill counts use invoices and debit notes only, so credit notes in the amount
            // query above are not counted.
            dtPartIIDetailTemp = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote",
                                SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT +
                                SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP +
                                SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM +
                                SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM +
                                SystemClass.General._SALES_TR,
                                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            PrintAnnexureBDataPartI();
            PrintAnnexureBDataPartII();
        }
        /// <summary>
        /// Lists purchase rows whose amount plus tax is more than 50000. Smaller rows go into the
        /// section 2 totals, split by whether the supplier has a TIN.
        /// </summary>
        public void PrintAnnexureBDataPartI()
        {
            // Resets the shared state left by any earlier run, so repeated previews do not add
            // onto old totals.
            TotRegAmt = TotUnRegAmt = 0.00M;
            Sno = 1;
            lPrintNil = true;
            // Starting at 0 makes the first listed row a new party unless its PartyID is 0.
            PrevPartyID = 0;
            TotInvCount = 0;
            TotTax = 0.00M;
            // With no rows, the loop and the Total row are skipped, and only the zero section 2
            // totals are written.
            if (dtPartIDetail.Rows.Count > 0)
            {
                foreach (DataRow dr in dtPartIDetail.Rows)
                {
                    // The threshold test uses the tax-inclusive amount. For example 48000 + 2400 =
                    // 50400 is listed, while 48000 + 1920 = 49920 goes to the section 2 totals.
                    NetAmt = GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]) + GeneralClass.SwilConvert.ToDecimal(dr["TaxAmt"]);
                    // The test is strictly greater, so a row of exactly 50000.00 goes to the
                    // section 2 totals.
                    if (NetAmt > 50000)
                    {
                        // GetCompleteAddress receives the row and writes the party's address into
                        // PartyAdd through ref.
                        GetCompleteAddress(dr, ref PartyAdd);
                        PartyName = dr["Party"].ToString();
                        PartyID = GeneralClass.SwilConvert.ToInt64(dr["PartyID"]);
                        Tin = dr["Tin"].ToString();
                        Amount = dr["VoucherAmt"].ToString();
                        Tax = dr["TaxAmt"].ToString();
                        Commodity = dr["Category"].ToString();

                        if (PartyID != PrevPartyID)
                        {
                            // Sums TotBills for this party from the party-wise table. An empty
                            // result converts to empty text and then counts as zero in the invoice
                            // total.
                            InvCount = GeneralClass.SwilConvert.ToString(dtPartIDetailTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + PartyID + "'"));
                            // The printed amount is NetAmt, tax included, matching the caption.
                            // Decimal addition keeps two places, so 60000.50 + 3000.25 prints
                            // 63000.75.
                            GenerateRow(rtPartI, Sno, new string[] { PartyName, PartyAdd, Tin, NetAmt.ToString(),Commodity, InvCount, Tax });
                            // InvCount is added only on a party's first row, so a party listed
                            // under several categories has its bills counted once.
                            TotInvCount += GeneralClass.SwilConvert.ToInt32(InvCount);
                            // Tax is added for every listed row, whether it is a first or a repeat
                            // row.
                            TotTax += GeneralClass.SwilConvert.ToDecimal(Tax);
                        }
                        else
                        {
                            // A repeat party (a further commodity category) shows only the amount,
                            // the category and the tax.
                            GenerateRow(rtPartI, Sno, new string[] { "", "", "", NetAmt.ToString(),Commodity, "", Tax });
                            TotTax += GeneralClass.SwilConvert.ToDecimal(Tax);
                        }
                        // Sno moves only when a row is listed, so listed rows stay contiguous
                        // however many small rows lie between them.
                        Sno += 1;
                        // PrevPartyID is updated only for listed rows, so a small row between two
                        // listed rows of the same party does not break the run.
                        PrevPartyID = PartyID;
                        lPrintNil = false;
                    }
                    else
                    {
                        // A TIN of only spaces trims to empty and counts as unregistered.
                        if (dr["Tin"].ToString().Trim() != string.Empty)
                        {
                            TotRegAmt += NetAmt;
                        }
                        else
                        {
                            TotUnRegAmt += NetAmt;
                        }
                    }

                }
                if (!lPrintNil)
                {
                    // The total row sits after the last data row. Cells[Rows.Count] adds a new
                    // row, its first cell then spans the five text columns, and GenerateRow writes
                    // into that new last row.
                    rtPartI.Cells[rtPartI.Rows.Count, 0].SpanCols = 5;
                    rtPartI.Cells[rtPartI.Rows.Count - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                    // The five empty strings fall under the span. The invoice total goes to column
                    // 5 and the tax total to column 6.
                    GenerateRow(rtPartI, rtPartI.Rows.Count - 1, new string[] { "Total", "", "", "", "", TotInvCount.ToString(), TotTax.ToString() });
                }
            }
            // These summary rows are written even when there is no data, so the section always
            // shows both totals, at 0 when nothing qualifies.
            GenerateRow(rtSec2PartI, 3, new string[] { "(i)  from registered dealers within West Bengal", TotRegAmt.ToString() });
            // Rows 3 and 4 carry their labels in column 0 and amounts in column 1. PrintAnnexureB
            // adds caption rows 0 to 2 above them later.
            GenerateRow(rtSec2PartI, 4, new string[] { "(ii) from unregistered dealers or persons within West Bengal", TotUnRegAmt.ToString() });
        }
        /// <summary>
        /// Splits sales rows above 50000 into Part II (buyer with a TIN) and Part III (buyer
        /// without one). Rows of 50000 or less add to the registered or unregistered section 2
        /// totals.
        /// </summary>
        public void PrintAnnexureBDataPartII()
        {
            TotRegAmt = TotUnRegAmt = 0.00M;
            SnoII = 1;
            lPrintNilII = true;
            PrevPartyID = 0;

            SnoIII = 1;
            // Part III's flag and counter start like Part II's, because both parts come from one
            // loop over the same rows.
            lPrintNilIII = true;
            // Part II totals in TotInvCount and TotTax, Part III in its own two.
            TotInvCount = 0;
            TotTax = 0.00M;
            // Part III totals are locals because TotInvCount and TotTax already serve Part II.
            int TotInvCountIII = 0; decimal TotTaxIII = 0.00M;

            if (dtPartIIDetail.Rows.Count > 0)
            {
                foreach (DataRow dr in dtPartIIDetail.Rows)
                {
                    // Every row's fields are read before the threshold test, unlike Part I, which
                    // reads them only for listed rows.
                    GetCompleteAddress(dr, ref PartyAdd);
                    PartyName = dr["Party"].ToString();
                    PartyID = GeneralClass.SwilConvert.ToInt64(dr["PartyID"]);
                    Tin = dr["Tin"].ToString();
                    Amount = dr["VoucherAmt"].ToString();
                    Tax = dr["TaxAmt"].ToString();
                    Commodity = dr["Category"].ToString();
                    NetAmt=GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]) + GeneralClass.SwilConvert.ToDecimal(dr["TaxAmt"]);
                    // Same strict threshold as Part I, so exactly 50000.00 goes to a section 2
                    // total.
                    if (NetAmt > 50000)
                    {
                        // A non-blank TIN after trimming sends the row to Part II, and a blank one
                        // sends it to Part III.
                        if (Tin.Trim() != string.Empty)
                        {
                            if (PartyID != PrevPartyID)
                            {
                                // Bill counts come from the sales count table, summed across all
                                // its rows for this PartyID.
                                InvCount = GeneralClass.SwilConvert.ToString(dtPartIIDetailTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + PartyID + "'"));
                                GenerateRow(rtPartII, SnoII, new string[] { PartyName, PartyAdd, Tin, NetAmt.ToString(), Commodity, InvCount, Tax });
                                TotInvCount += GeneralClass.SwilConvert.ToInt32(InvCount);
                                TotTax += GeneralClass.SwilConvert.ToDecimal(Tax);
                            }
                            else
                            {
                                GenerateRow(rtPartII, SnoII, new string[] { "", "", "", NetAmt.ToString(), Commodity, "", Tax });
                                TotTax += GeneralClass.SwilConvert.ToDecimal(Tax);
                            }
                            SnoII += 1;
                            // PrevPartyID is also shared, so a party that appears in both Part II
                            // and Part III is treated as a repeat when it comes right after itself
                            // in the other part.
                            PrevPartyID = PartyID;
                            lPrintNilII = false;
                        }
                        else
                        {
                            // Part III rows follow the same first-or-repeat rule, using the shared
                            // PrevPartyID.
                            if (PartyID != PrevPartyID)
                            {
                                InvCount = GeneralClass.SwilConvert.ToString(dtPartIIDetailTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + PartyID + "'"));
                                // There is no TIN column here, so the six values are name,
                                // address, amount, category, count and tax.
                                GenerateRow(rtPartIII, SnoIII, new string[] { PartyName, PartyAdd, NetAmt.ToString(),Commodity, InvCount, Tax });
                                TotInvCountIII += GeneralClass.SwilConvert.ToInt32(InvCount);
                                TotTaxIII += GeneralClass.SwilConvert.ToDecimal(Tax);
                            }
                            else
                            {
                                GenerateRow(rtPartIII, SnoIII, new string[] { "", "", NetAmt.ToString(),Commodity, "", Tax });
                                TotTaxIII += GeneralClass.SwilConvert.ToDecimal(Tax);
                            }
                            SnoIII += 1;
                            PrevPartyID = PartyID;
                            lPrintNilIII = false;
                        }
                    }
                    else
                    {
                        // Small rows are split by TIN in the same way and added to the totals
                        // written on row 2 of each section 2 table.
                        if (Tin.Trim() != string.Empty)
                        {
                            TotRegAmt += NetAmt;
                        }
                        else
                        {
                            TotUnRegAmt += NetAmt;
                        }
                    }
                }
                if (!lPrintNilII)
                {
                    rtPartII.Cells[rtPartII.Rows.Count, 0].SpanCols = 5;
                    rtPartII.Cells[rtPartII.Rows.Count - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                    // The Part II Total row puts the count in column 5 and the tax in column 6,
                    // under a five-column span.
                    GenerateRow(rtPartII, rtPartII.Rows.Count - 1, new string[] { "Total", "", "", "", "", TotInvCount.ToString(), TotTax.ToString() });
                }
                if (!lPrintNilIII)
                {
                    // Part III has no TIN column, so the Total label spans four columns instead of
                    // five.
                    rtPartIII.Cells[rtPartIII.Rows.Count, 0].SpanCols = 4;
                    rtPartIII.Cells[rtPartIII.Rows.Count - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                    GenerateRow(rtPartIII, rtPartIII.Rows.Count - 1, new string[] { "Total", "", "", "", TotInvCountIII.ToString(), TotTaxIII.ToString() });
                }
            }
            // Row 2 is written now. PrintAnnexureB adds caption rows 0 and 1 above it during
            // PostViewData.
            GenerateRow(rtSec2PartII, 2, new string[] { "Turnover of sale during the period not exceeding rupee fifty thousand to registered dealers within West Bengal", TotRegAmt.ToString() });
            GenerateRow(rtSec2PartIII, 2, new string[] { "Turnover of sale during the period not exceeding rupee fifty thousand to unregistered dealers within West Bengal", TotUnRegAmt.ToString() });
        }
        /// <summary>
        /// Gets gross sales and credit-note returns per rate bucket, then net = gross − returns. It
        /// also computes the column totals used by the Total row.
        /// </summary>
        public void PrintAnnSalesReturnData()
        {
           
            // This local dt hides the field of the same name, so the table kept for Annexure A is
            // not replaced. These calls pass the picker values without .Date, so any time of day
            // on the pickers carries into both bounds.
            DataTable dt = new DataTable();
            //Exm
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT +
                                                        SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM +
                                                        SystemClass.General._EXSALES_TR,
                                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value),
                                                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            // Reads the VoucherAmt column by name. A missing or empty first row makes this line
            // throw before any total is computed.
            ExemptSales = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            // Credit notes for the same exempt codes give the return amount.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_REM
                                                        + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR,
                                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value),
                                                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            ExemptSalesReturn = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);
            // Net can be negative: 100.00 sold and 250.00 returned gives -150.00.
            NetExemptSales = ExemptSales - ExemptSalesReturn;

            //1%
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1 +
                                                        SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 +
                                                        SystemClass.General._SALES_T1,
                                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value),
                                                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            // Each rate bucket joins four codes for that rate into one tax-type argument, and the
            // return query below uses the same codes.
            OnePerSales = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1
                                                        + SystemClass.General._SALES_C1 + SystemClass.General._SALES_T1,
                                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value),
                                                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            OnePerSalesReturn = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);
            NetOnePerSales = OnePerSales - OnePerSalesReturn;

            //4%
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4 +
                                                        SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 +
                                                        SystemClass.General._SALES_T4,
                                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value),
                                                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            FourPerSales = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4
                                                        + SystemClass.General._SALES_C4 + SystemClass.General._SALES_T4,
                                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value),
                                                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            FourPerSalesReturn = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);
            NetFourPerSales = FourPerSales - FourPerSalesReturn;

            //12.5%
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125 +
                                                        SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 +
                                                        SystemClass.General._SALES_T125,
                                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value),
                                                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            TwelvePerSales = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125
                                                        + SystemClass.General._SALES_C125 + SystemClass.General._SALES_T125,
                                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value),
                                                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            TwelvePerSalesReturn = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);
            NetTwelvePerSales = TwelvePerSales - TwelvePerSalesReturn;

            //Others
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP,
                                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value),
                                                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            // The last bucket joins the exempt and taxable MRP codes, and its figures print on the
            // MRP goods row.
            MRPSales = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP,
                                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value),
                                                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            MRPSalesReturn = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);
            NetMRPSales = MRPSales - MRPSalesReturn;

            // Totals cover all five buckets, so the Total row equals the sum of the rows shown
            // above it.
            TotSales = ExemptSales + OnePerSales + FourPerSales + TwelvePerSales + MRPSales;
            TotSalesReturn = ExemptSalesReturn + OnePerSalesReturn + FourPerSalesReturn + TwelvePerSalesReturn + MRPSalesReturn;
            // Because each net is gross minus returns, TotNetSales equals TotSales minus
            // TotSalesReturn. For example, 1000.00 - 150.00 and 500.00 - 0.00 give 1350.00, which
            // is 1500.00 - 150.00.
            TotNetSales = NetExemptSales + NetOnePerSales + NetFourPerSales + NetTwelvePerSales + NetMRPSales;
        }
        /// <summary>
        /// Fills Annexure B row 1 with tax-type code strings instead of amounts. Nothing shown in
        /// this class calls it.
        /// </summary>
        public void PrintAnnexureBTaxTypes()
        {
            // Columns 3 and 6 of row 1 receive the joined purchase codes, and the two sales tables
            // get the joined sales codes the same way.
            GenerateRow(rtPartI,1, new string[] { "", "", "", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR, "", "", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR });

            GenerateRow(rtPartII, 1, new string[] { "", "", "", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, "", "", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR });

            GenerateRow(rtPartIII, 1, new string[] { "", "", "", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, "", "", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR });
        }

        //-- Annexure D
        public void PrintAnnexureD()
        {
            // This two-row period box has no caption row, unlike the three-row box of B.
            rtReturnPeriodPI.Cols[0].Width = 0.8F;
            
            // Annexure D uses a two-row period box with no "PERIOD" caption, so From is on row 0
            // here, while Annexure B and TDS use rows 1 and 2.
            rtReturnPeriodPI.Cells[0, 0].Text = "From :";
            rtReturnPeriodPI.Cells[0, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            rtReturnPeriodPI.Cells[1, 0].Text = "To     :";
            rtReturnPeriodPI.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtRegNoPI.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPI.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            // Period box left and registration right, the reverse of how B and TDS arrange this
            // same table.
            rtReturnPeriodRegNoPI.Cols[1].Width = 0.2F;
            rtReturnPeriodRegNoPI.Cols[2].Width = 3.3F;
            rtReturnPeriodRegNoPI.Cells[0, 0].RenderObject = rtReturnPeriodPI;
            rtReturnPeriodRegNoPI.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPI.Cells[0, 2].RenderObject = rtRegNoPI;

            // rtxtPartI and the headings are replaced here with the D titles. Annexure B then
            // rebuilds the heading text each time it runs.
            rtxtPartI = new C1.C1Preview.RenderText("ANNEXURE D Part I", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rtxtPartIHead = new C1.C1Preview.RenderText("[Deduction for labour, service and other like charges u/s 18(2)(b) read with rule 30(1)]",
                                                        new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            // The page break after the status line puts Part II on a new page.
            rtxtStatus.BreakAfter = BreakEnum.Page;

            rt1AnnDPartI.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt1AnnDPartI.Style.GridLines.All = new LineDef(Color.Black);
            // Row 1, the contractual transfer price line, is bold. Rows 3 to 5, the three
            // deductions, are 0.50 high and vertically centred for hand entry.
            rt1AnnDPartI.Rows[1].Style.FontBold = true;
            rt1AnnDPartI.Cols[1].Width = 1.20F;
            rt1AnnDPartI.Cols[2].Width = 1.20F;
            rt1AnnDPartI.Cols[3].Width = 1.20F;
            rt1AnnDPartI.Rows[3].Height = 0.50F;
            rt1AnnDPartI.Rows[3].Style.TextAlignVert = AlignVertEnum.Center;
            rt1AnnDPartI.Rows[4].Height = 0.50F;
            rt1AnnDPartI.Rows[4].Style.TextAlignVert = AlignVertEnum.Center;
            rt1AnnDPartI.Rows[5].Height = 0.50F;
            rt1AnnDPartI.Rows[5].Style.TextAlignVert = AlignVertEnum.Center;

            // Month columns are right-aligned for amounts, with their row 0 captions centred.
            rt1AnnDPartI.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt1AnnDPartI.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt1AnnDPartI.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt1AnnDPartI.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1AnnDPartI.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1AnnDPartI.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 0 holds the month captions, with column 0 blank.
            GenerateRow(rt1AnnDPartI, 0, new string[] { "", "1st month", "2nd month", "3rd month" });
            GenerateRow(rt1AnnDPartI, 1, new string[] { "CONTRACTUAL TRANSFER PRICE[CTP involved]", 
                                                        "", "", "" });
            GenerateRow(rt1AnnDPartI, 2, new string[] { "Deduction :-", "", "", "" });
            GenerateRow(rt1AnnDPartI, 3, new string[] { "(a) CTP of tax-free goods [sec.18(2)(a)]]",
                                                        "", "", "" });
            GenerateRow(rt1AnnDPartI, 4, new string[] { "(b) Payment to sub-contractor [sec.18(2)(c)]",
                                                        "", "", "" });
            GenerateRow(rt1AnnDPartI, 5, new string[] { "(c) Other CTP [sec.18(2)(d) read with rule.....]",
                                                        "", "", "" });

            // Eight rows: a bold heading, six deduction lines and a right-aligned total on row 7.
            rt2AnnDPartI.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt2AnnDPartI.Style.GridLines.All = new LineDef(Color.Black);
            rt2AnnDPartI.Cols[1].Width = 1.20F;
            rt2AnnDPartI.Cols[2].Width = 1.20F;
            rt2AnnDPartI.Cols[3].Width = 1.20F;

            rt2AnnDPartI.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2AnnDPartI.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2AnnDPartI.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2AnnDPartI.Rows[0].Style.FontBold = true;
            rt2AnnDPartI.Rows[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt2AnnDPartI, 0, new string[] { "Related deduction for 33(b)", 
                                                        "", "", "" });
            GenerateRow(rt2AnnDPartI, 1, new string[] { "Labour charges for execution of works", 
                                                        "", "", "" });
            GenerateRow(rt2AnnDPartI, 2, new string[] { "Charges for planting designing and fees",
                                                        "", "", "" });
            GenerateRow(rt2AnnDPartI, 3, new string[] { "Charges for obtaining on hire or otherwise machinery and tools for execution of works contract",
                                                        "", "", "" });
            GenerateRow(rt2AnnDPartI, 4, new string[] { "Cost of consumable, like water etc.",
                                                        "", "", "" });
            GenerateRow(rt2AnnDPartI, 5, new string[] { "Cost of establishment and similar expenses of the contractor to the extent " +
                                                        "it is related to supply of labour and services", "", "", "" });
            GenerateRow(rt2AnnDPartI, 6, new string[] { "Profit earned by contractor to the extent it is related to supply of " +
                                                        "labour and services", "", "", "" });
            GenerateRow(rt2AnnDPartI, 7, new string[] { "Total Deduction for 33(b)",
                                                        "", "", "" });

            // Two bold rows, one per tax rate, with three blank month columns.
            rt3AnnDPartI.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt3AnnDPartI.Style.GridLines.All = new LineDef(Color.Black);
            rt3AnnDPartI.Cols[1].Width = 1.20F;
            rt3AnnDPartI.Cols[2].Width = 1.20F;
            rt3AnnDPartI.Cols[3].Width = 1.20F;

            rt3AnnDPartI.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3AnnDPartI.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3AnnDPartI.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3AnnDPartI.Rows[0].Style.FontBold = true;
            rt3AnnDPartI.Rows[1].Style.FontBold = true;
            GenerateRow(rt3AnnDPartI, 0, new string[] { "Taxable contractual transfer price taxable @ 4%",
                                                        "", "", "" });
            GenerateRow(rt3AnnDPartI, 1, new string[] { "Taxable contractual transfer price taxable @ 12.5%",
                                                        "", "", "" });

            // Part II gets the same two-row period box and arrangement on the PII tables.
            rtReturnPeriodPII.Cols[0].Width = 0.8F;
            rtReturnPeriodPII.Cells[0, 0].Text = "From :";
            rtReturnPeriodPII.Cells[0, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            rtReturnPeriodPII.Cells[1, 0].Text = "To     :";
            rtReturnPeriodPII.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtRegNoPII.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPII.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            rtReturnPeriodRegNoPII.Cols[1].Width = 0.2F;
            rtReturnPeriodRegNoPII.Cols[2].Width = 3.3F;
            rtReturnPeriodRegNoPII.Cells[0, 0].RenderObject = rtReturnPeriodPII;
            rtReturnPeriodRegNoPII.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPII.Cells[0, 2].RenderObject = rtRegNoPII;

            // rtxtPartII and its heading are replaced with the D Part II titles.
            rtxtPartII = new C1.C1Preview.RenderText("ANNEXURE-D Part II", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rtxtPartIIHead = new C1.C1Preview.RenderText("Annexure to return to be filed in by a works contract who is unable to ascertain the amount of deduction for labour, service abd other like charges",
                                                        new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            // Nine columns at 8 points, centred. Column 0 is the narrow serial number, and columns
            // 7 and 8 are the two tax columns.
            rtDetail.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtDetail.Style.GridLines.All = new LineDef(Color.Black);
            rtDetail.Style.FontSize = 8;
            rtDetail.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cols[0].Width = 0.2F;
            rtDetail.Cols[7].Width = 0.8F;
            rtDetail.Cols[8].Width = 0.8F;
            // Row 0 merges the two tax-payable columns under one caption. Row 1 below it splits
            // them into 4% and 12.5%.
            rtDetail.Cells[0, 7].SpanCols = 2;
            // Row 1's first cell spans seven columns, so only the 4% and 12.5% sub-captions show,
            // under columns 7 and 8.
            rtDetail.Cells[1, 0].SpanCols = 7;
            // The Total label on row 21 spans the serial and nature columns and is right-aligned.
            rtDetail.Cells[21, 0].SpanCols = 2;
            rtDetail.Cells[21, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The ninth caption is blank because column 8 is covered by the span from column 7.
            GenerateRow(rtDetail, 0, new string[] { "Sl.No.", "Nature of works contract[rule 30(2)]", "Contractual Transfer Price(CTP)",
                                                    "Deduction, if any, u/s 18(2)(a) for tax-free goods",
                                                    "Deduction, if any, u/s 18(2)(c) and/or 18(2)(d) for payment to subcontractor and/or other CTP",
                                                    "% of deduction u/s 18(2)(b) as per rule 30(2), after deduction in col.4&5", "Taxable CTP", "Tax payable on (7)(1)",
                                                    ""});
            GenerateRow(rtDetail, 1, new string[] { "", "", "", "", "", "", "", "4%", "12.5%" });
          // Rows 2 to 20 are blank lines for hand entry, and row 21 is the Total row.
          GenerateRow(rtDetail, 2, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 3, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 4, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 5, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 6, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 7, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 8, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 9, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 10, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 11, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 12, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 13, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 14, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 15, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 16, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 17, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 18, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 19, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 20, new string[] { " ", "", "", "", "", "", "", "", "" });
            GenerateRow(rtDetail, 21, new string[] { "Total", "", "", "", "", "", "", "", "" });
        }

        //--TDS
        public void PrintTDS()
        {
            rtxtVat = new C1.C1Preview.RenderText("ANNEXURE TDS", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            // The heading text is the same one used for the sales-return annexure.
            rtxtHead = new C1.C1Preview.RenderText("Annexure to return to be filled where deduction is claimed in term of sub-clause(b) of course(55) of section 2" +
                        "\r" + "[Statement of intra-state sales return/rejuction within W.B as shown serial no. 18 of Form 14]",
                        new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            // rtReturnPeriodRegNoPIII is set up here but is not part of the TDS preview layout.
            // The TDS page uses the PI header.
            rtReturnPeriodRegNoPIII.Cols[0].Width = 3.40F;
            rtReturnPeriodRegNoPIII.Cells[0, 0].RenderObject = rtRegNoPIII;
            rtReturnPeriodRegNoPIII.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPIII.Cells[0, 2].RenderObject = rtReturnPeriodPIII;

            // Three-row box with the "PERIOD" caption and registration on the left, as in Annexure
            // B Part I.
            rtReturnPeriodPI.Cells[0, 0].SpanCols = 2;
            rtReturnPeriodPI.Cols[0].Width = 0.8F;
            rtReturnPeriodPI.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriodPI.Cells[1, 0].Text = "From :";
            rtReturnPeriodPI.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            rtReturnPeriodPI.Cells[2, 0].Text = "To     :";
            rtReturnPeriodPI.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtRegNoPI.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPI.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            rtReturnPeriodRegNoPI.Cols[0].Width = 3.40F;
            rtReturnPeriodRegNoPI.Cells[0, 0].RenderObject = rtRegNoPI;
            rtReturnPeriodRegNoPI.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPI.Cells[0, 2].RenderObject = rtReturnPeriodPI;

            // Grid lines here are 1pt, heavier than the default-width lines of the other grids.
            rtDetail.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtDetail.Style.GridLines.All = new LineDef("1pt", Color.Black);
            // Column 0, for serial numbers, is 0.40, and columns 3 to 5 are 1.00. Columns 1 and 2
            // keep their default widths.
            rtDetail.Cols[0].Width = .40F;
            rtDetail.Cols[3].Width = 1.00F;
            rtDetail.Cols[4].Width = 1.00F;
            rtDetail.Cols[5].Width = 1.00F;
            rtDetail.Style.TextAlignHorz = AlignHorzEnum.Center;

            // Six captions. The last column, about Form 18, takes a check box on each entry row.
            GenerateRow(rtDetail, 0, new string[] {"Sl.No.","Name of the contractee by whom deduction u/s 40 has been made",
                                        "Full postal address","Total amount of payment received during the period" + "\r" + "(Rs)",
                                        "Total amount of tax deduction under section 40 during the period"+ "\r" + "(Rs)",
                                        "Whether Form 18 has been received in full or not"});
            // Nine entry rows, 1 to 9. Each is later set 0.3 high and gets a check box in column
            // 5.
            GenerateRow(rtDetail, 1, new string[] { " ", "", "", "", "", "" });
            GenerateRow(rtDetail, 2, new string[] { " ", "", "", "", "", "" });
            GenerateRow(rtDetail, 3, new string[] { " ", "", "", "", "", "" });
            GenerateRow(rtDetail, 4, new string[] { " ", "", "", "", "", "" });
            GenerateRow(rtDetail, 5, new string[] { " ", "", "", "", "", "" });
            GenerateRow(rtDetail, 6, new string[] { " ", "", "", "", "", "" });
            GenerateRow(rtDetail, 7, new string[] { " ", "", "", "", "", "" });
            GenerateRow(rtDetail, 8, new string[] { " ", "", "", "", "", "" });
            GenerateRow(rtDetail, 9, new string[] { " ", "", "", "", "", "" });

            rtDetail.Rows[1].Height = 0.3F;
            rtDetail.Rows[2].Height = 0.3F;
            rtDetail.Rows[3].Height = 0.3F;
            rtDetail.Rows[4].Height = 0.3F;
            rtDetail.Rows[5].Height = 0.3F;
            rtDetail.Rows[6].Height = 0.3F;
            rtDetail.Rows[7].Height = 0.3F;
            rtDetail.Rows[8].Height = 0.3F;
            rtDetail.Rows[9].Height = 0.3F;

            // The check boxes are centred in their cells.
            richk1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk8.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk9.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // Cell 5 of each entry row holds a check box instead of text. The row heights of 0.3
            // make room for it.
            rtDetail.Cells[1, 5].RenderObject = richk1;
            rtDetail.Cells[2, 5].RenderObject = richk2;
            rtDetail.Cells[3, 5].RenderObject = richk3;
            rtDetail.Cells[4, 5].RenderObject = richk4;
            rtDetail.Cells[5, 5].RenderObject = richk5;
            rtDetail.Cells[6, 5].RenderObject = richk6;
            rtDetail.Cells[7, 5].RenderObject = richk7;
            rtDetail.Cells[8, 5].RenderObject = richk8;
            rtDetail.Cells[9, 5].RenderObject = richk9;
        }

        //-- Annexure F
        public void PrintAnnexureF()
        {
            rtxtVat = new C1.C1Preview.RenderText("ANNEXURE - F", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rtxtHead = new C1.C1Preview.RenderText("Annexure to return to be filled where input tax credit is to be reversed",
                                                new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            // PrintForm set the dealer text just before calling this, so the F page shows this
            // prompt in its place. The next PrintForm call puts the dealer text back.
            rtxtDLName.Text = "Method adopted for Calculation of Reverse Credit(Indicate which method has been adopted) Please tick:";
            rioptSelfAc.Text = "*Self-Accounting(i.e.asertainable from the books of accounts)";
            rioptFormula.Text = "Formula as given in rule 23(4)";
            // The two radio options stand side by side for the user to tick one method on paper.
            rtOpt.Cells[0, 0].RenderObject = rioptSelfAc;
            rtOpt.Cells[0, 1].Text = " ";
            rtOpt.Cells[0, 2].RenderObject = rioptFormula;
            // Column 0 is 4 wide for the first option, and column 1 is a 0.5 gap.
            rtOpt.Cols[1].Width = 0.5F;
            rtOpt.Cols[3].Width = 1.5F;
            rtOpt.Cols[0].Width = 4;
            // The tick mark is placed to the right of each option's label.
            rioptSelfAc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            rioptFormula.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;


            // Two-row period box with the period left and the registration right, as in D.
            rtReturnPeriodPI.Cols[0].Width = 0.8F;
            rtReturnPeriodPI.Cells[0, 0].Text = "From :";
            rtReturnPeriodPI.Cells[0, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            rtReturnPeriodPI.Cells[1, 0].Text = "To     :";
            rtReturnPeriodPI.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtRegNoPI.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPI.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            rtReturnPeriodRegNoPI.Cols[1].Width = 0.2F;
            rtReturnPeriodRegNoPI.Cols[2].Width = 3.3F;
            rtReturnPeriodRegNoPI.Cells[0, 0].RenderObject = rtReturnPeriodPI;
            rtReturnPeriodRegNoPI.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPI.Cells[0, 2].RenderObject = rtRegNoPI;

            // Eight columns: serial, description, then an amount and ITC pair for each of three
            // months.
            rtDetail.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtDetail.Style.GridLines.All = new LineDef(Color.Black);
            rtDetail.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtDetail.Cols[0].Width = .3F;
            rtDetail.Cols[2].Width = 0.8F;
            rtDetail.Cols[3].Width = 0.8F;
            rtDetail.Cols[4].Width = 0.8F;
            rtDetail.Cols[5].Width = 0.8F;
            rtDetail.Cols[6].Width = 0.8F;
            rtDetail.Cols[7].Width = 0.8F;
            // The row 0 title spans all eight columns, and each row 1 month caption spans an
            // Amt/ITC pair.
            rtDetail.Cells[0, 0].SpanCols = 8;
            rtDetail.Cells[1, 2].SpanCols = 2;
            rtDetail.Cells[1, 4].SpanCols = 2;
            rtDetail.Cells[1, 6].SpanCols = 2;
            rtDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            // Row 1's first two cells merge into one blank cell, and row 10's Total label spans
            // the same two columns and is right-aligned.
            rtDetail.Cells[1, 0].SpanCols = 2;
            rtDetail.Cells[10, 0].SpanCols = 2;
            rtDetail.Cells[10, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Row 0 is 0.5 high for the title.
            rtDetail.Rows[0].Height = 0.5F;
            GenerateRow(rtDetail, 0, new string[] { "Calculation of Reverse Credit using formula agiven in rule 23(4)", ""
                                ,"", "","", "", "","" });
            // Month captions sit at columns 2, 4 and 6. The blank strings after them land in cells
            // covered by the spans.
            GenerateRow(rtDetail, 1, new string[] { "", "", "Ist Month", "", 
                                "2nd Month", "", "3rd Month", "" });
            // "\r" breaks each caption over two lines.
            GenerateRow(rtDetail, 2, new string[] { "", "", "Amt.\r(Rs)", "ITC\rReceived",
                            "Amt.\r(Rs)",  "ITC\rReceived", "Amt.\r(Rs)", "ITC\rReceived" });
            GenerateRow(rtDetail, 3, new string[] { "I", "Stock ransfer to agent or branch or H.O outside the state",
                            "","", "", "", "","" });
            GenerateRow(rtDetail, 4, new string[] { "II", "Goods used for manufacturing goods as specified in Schedule A "+
                        "for purpose other than export","", "", "", "", "","" });
            GenerateRow(rtDetail, 5, new string[] { "III", "Goods lost or damaged", "", "", "", "", "","" });
            GenerateRow(rtDetail, 6, new string[] { "IV", "Goods returned to supplier", "", "", "", "", "","" });
            GenerateRow(rtDetail, 7, new string[] { "V", "Goods distributed as samples", "", "", "", "", "","" });
            GenerateRow(rtDetail, 8, new string[] { "VI", "Goods given away free of cost to the customers", "", "", "", "", "","" });
            GenerateRow(rtDetail, 9, new string[] { "VII", "Others", "", "", "", "", "","" });
            GenerateRow(rtDetail, 10, new string[] { "Total", "", "", "", "", "", "", "" });

            // The page break after the first table puts the self-accounting statement on its own
            // page.
            rtDetail.BreakAfter = BreakEnum.Page;
            
            // rtxtPartI and its heading now carry the statement titles for the second F page.
            rtxtPartI = new C1.C1Preview.RenderText("Statement in liew of Annexure F", 
                                        new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rtxtPartIHead = new C1.C1Preview.RenderText("[Reverse credit made under self accounting method]",
                                    new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            
            // The statement page gets its own two-row header on the PII tables.
            rtReturnPeriodPII.Cols[0].Width = 0.8F;
            rtReturnPeriodPII.Cells[0, 0].Text = "From :";
            rtReturnPeriodPII.Cells[0, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            rtReturnPeriodPII.Cells[1, 0].Text = "To     :";
            rtReturnPeriodPII.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtRegNoPII.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPII.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            rtReturnPeriodRegNoPII.Cols[1].Width = 0.2F;
            rtReturnPeriodRegNoPII.Cols[2].Width = 3.3F;
            rtReturnPeriodRegNoPII.Cells[0, 0].RenderObject = rtReturnPeriodPII;
            rtReturnPeriodRegNoPII.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPII.Cells[0, 2].RenderObject = rtRegNoPII;

            // rtPartI gets the same grid and row texts as the formula grid above. ViewData clears
            // rtPartI rows only when B is selected, so these rows are written in place over its
            // earlier content.
            rtPartI.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtPartI.Style.GridLines.All = new LineDef(Color.Black);
            rtPartI.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartI.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartI.Cols[0].Width = .3F;
            rtPartI.Cols[2].Width = 0.8F;
            rtPartI.Cols[3].Width = 0.8F;
            rtPartI.Cols[4].Width = 0.8F;
            rtPartI.Cols[5].Width = 0.8F;
            rtPartI.Cols[6].Width = 0.8F;
            rtPartI.Cols[7].Width = 0.8F;
            rtPartI.Cells[0, 0].SpanCols = 8;
            rtPartI.Cells[1, 2].SpanCols = 2;
            rtPartI.Cells[1, 4].SpanCols = 2;
            rtPartI.Cells[1, 6].SpanCols = 2;
            rtPartI.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartI.Cells[1, 0].SpanCols = 2;
            rtPartI.Cells[10, 0].SpanCols = 2;
            rtPartI.Cells[10, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartI.Rows[0].Height = 0.5F;
            GenerateRow(rtPartI, 0, new string[] { "Calculation of Reverse Credit using formula agiven in rule 23(4)", ""
                                ,"", "","", "", "","" });
            GenerateRow(rtPartI, 1, new string[] { "", "", "Ist Month", "", 
                                "2nd Month", "", "3rd Month", "" });
            GenerateRow(rtPartI, 2, new string[] { "", "", "Amt.\r(Rs)", "ITC\rReceived",
                            "Amt.\r(Rs)",  "ITC\rReceived", "Amt.\r(Rs)", "ITC\rReceived" });
            GenerateRow(rtPartI, 3, new string[] { "I", "Stock ransfer to agent or branch or H.O outside the state",
                            "","", "", "", "","" });
            GenerateRow(rtPartI, 4, new string[] { "II", "Goods used for manufacturing goods as specified in Schedule A "+
                        "for purpose other than export","", "", "", "", "","" });
            GenerateRow(rtPartI, 5, new string[] { "III", "Goods lost or damaged", "", "", "", "", "","" });
            GenerateRow(rtPartI, 6, new string[] { "IV", "Goods returned to supplier", "", "", "", "", "","" });
            GenerateRow(rtPartI, 7, new string[] { "V", "Goods distributed as samples", "", "", "", "", "","" });
            GenerateRow(rtPartI, 8, new string[] { "VI", "Goods given away free of cost to the customers", "", "", "", "", "","" });
            GenerateRow(rtPartI, 9, new string[] { "VII", "Others", "", "", "", "", "","" });
            GenerateRow(rtPartI, 10, new string[] { "Total", "", "", "", "", "", "", "" });
            // Overwrites the shared date line. A later Annexure D preview then shows this Annexure
            // F text, because D does not reset it.
            rtxtDate.Text = "Date(dd/mm/yyyy)                                                                                                          " +
                            "Signature.......................................................";
        }

        //-- Annexure Sales Return
        public void PrintAnnSalesReturn()
        {
            rtxtVat = new C1.C1Preview.RenderText("Annexure Sales Return", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rtxtHead = new C1.C1Preview.RenderText("Annexure to return to be filled where deduction is claimed in term of sub-clause(b) of course(55) of section 2" +
                        "\r" + "[Statement of intra-state sales return/rejuction within W.B as shown serial no. 18 of Form 14]",
                        new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            // Three-row period box with registration on the left, as in B Part I.
            rtReturnPeriodPI.Cells[0, 0].SpanCols = 2;
            rtReturnPeriodPI.Cols[0].Width = 0.8F;
            rtReturnPeriodPI.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriodPI.Cells[1, 0].Text = "From :";
            rtReturnPeriodPI.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            rtReturnPeriodPI.Cells[2, 0].Text = "To     :";
            rtReturnPeriodPI.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtRegNoPI.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPI.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            rtReturnPeriodRegNoPI.Cols[0].Width = 3.40F;
            rtReturnPeriodRegNoPI.Cells[0, 0].RenderObject = rtRegNoPI;
            rtReturnPeriodRegNoPI.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPI.Cells[0, 2].RenderObject = rtReturnPeriodPI;

            // Six columns: a two-column label area, then four amount columns at 1.20 each.
            rtDetail.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtDetail.Style.GridLines.All = new LineDef(Color.Black);
            rtDetail.Cols[1].Width = 0.50F;
            rtDetail.Cols[2].Width = 1.20F;
            rtDetail.Cols[3].Width = 1.20F;
            rtDetail.Cols[4].Width = 1.20F;
            rtDetail.Cols[5].Width = 1.20F;
            rtDetail.Cells[0, 0].SpanCols = 2;
            rtDetail.Cells[1, 0].SpanCols = 2;
            rtDetail.Cells[2, 0].SpanCols = 2;
            rtDetail.Cells[3, 0].SpanCols = 2;
            rtDetail.Cells[4, 0].SpanCols = 2;
            rtDetail.Cells[5, 0].SpanCols = 2;
            rtDetail.Cells[6, 0].SpanCols = 2;
            rtDetail.Cells[7, 0].SpanCols = 2;
            rtDetail.Cells[10, 0].SpanCols = 2;
            rtDetail.Cells[11, 0].SpanCols = 2;
            // The Total label is right-aligned, and so are amount columns 2 to 5.
            rtDetail.Cells[11, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row 0 captions are centred.
            rtDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Column (4) is captioned as sales return and is filled with the same return amount as
            // column (2).
            GenerateRow(rtDetail, 0, new string[] { "Nature of intra-state sales within W.B", "", 
                                "Aggregate of sales price(Rs)\r(1)", 
                                "Amount of sales Return/Rejection(Rs)\r(2)",
                    "Net sales Turnover(Rs)\r(3)=(1)-(2)","Amount of sales Return/Rejection(Rs)\r(4)"});
            GenerateRow(rtDetail, 1, new string[] { " ", "", "", "", ""});
            // For example, 1000.00 sold and 150.00 returned print 1000.00, 150.00, 850.00 and
            // 150.00 across columns 2 to 5.
            GenerateRow(rtDetail, 2, new string[] { "(i) Exemp sales u/s 21","",ExemptSales.ToString(),ExemptSalesReturn.ToString(),
            NetExemptSales.ToString(),ExemptSalesReturn.ToString()});
            // The zero-rate row has no fetched amounts, so only its label prints.
            GenerateRow(rtDetail, 3, new string[] { "(ii) Zero-rate sales u/s 21A", "", "", "", ""});
            GenerateRow(rtDetail, 4, new string[] { "(iii) Sales taxable @1%", "", OnePerSales.ToString(),OnePerSalesReturn.ToString(),
                NetOnePerSales.ToString(),OnePerSalesReturn.ToString()});
            GenerateRow(rtDetail, 5, new string[] { "(iv) Sales taxable @4%", "", FourPerSales.ToString(),FourPerSalesReturn.ToString(),
                NetFourPerSales.ToString(),FourPerSalesReturn.ToString()});
            GenerateRow(rtDetail, 6, new string[] { "(v) Sales taxable @12%","",TwelvePerSales.ToString(),TwelvePerSalesReturn.ToString(),
                NetTwelvePerSales.ToString(),TwelvePerSalesReturn.ToString()});
            // The MRP row prints the bucket that joins the exempt and taxable MRP codes.
            GenerateRow(rtDetail, 7, new string[] { "(vi) Sales on MRP goods us 16(4)", "",MRPSales.ToString(),MRPSalesReturn.ToString(),
                NetMRPSales.ToString(),MRPSalesReturn.ToString()});
            // Rows 8 and 9 are labels with dots for hand entry, and row 10 is a blank spacer.
            GenerateRow(rtDetail, 8, new string[] { "(vii) Sales taxable @....%", "", "", "", "" });
            GenerateRow(rtDetail, 9, new string[] { "(viii) Other sales....%(specify)", "", "", "", "" });
            GenerateRow(rtDetail, 10, new string[] { " ", "", "", "", "" });
            // The Total row uses the sums from PrintAnnSalesReturnData, so it matches the rate
            // rows above.
            GenerateRow(rtDetail, 11, new string[] { "Total", "", TotSales.ToString(), TotSalesReturn.ToString(), 
                TotNetSales.ToString(), TotSalesReturn.ToString() });
        }

        //-- Tax Type Detail
        public void AssignTaxDetailas()
        {
            // Borders and grid lines are set on every call, whatever the selection.
            rtTxType.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            // Only B and SR write rows. For other selections the table keeps whatever rows an
            // earlier call wrote.
            if (cboAnnType.SelectedValue.ToString() == "B" || cboAnnType.SelectedValue.ToString() == "SR")
            {
                rtxtTaxHead.Text = "Tax Types Used\r\r";

                // Rows 0 to 7 describe the sales tax types and rows 8 to 14 the purchase types.
                // Column 2 shows the codes.
                GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
                GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
                GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
                // The + joins strings with no separator, so two codes print run together in one
                // cell.
                GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
                GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM });
                GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP });
                GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR });
                // The composition row joins the exempt composition code with the three composition
                // rate codes.
                GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_C4 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_C1 });
                GenerateRow(rtTxType, 8, new string[] { "Tax Types for Purchase", "", "" });
                GenerateRow(rtTxType, 9, new string[] { "(a)", "Within State", "" });
                GenerateRow(rtTxType, 10, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT });
                GenerateRow(rtTxType, 11, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM });
                GenerateRow(rtTxType, 12, new string[] { "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP });
                GenerateRow(rtTxType, 13, new string[] { "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR });
                GenerateRow(rtTxType, 14, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_C125 + SystemClass.General._PURCH_C1 });
            }

            // The serial column is centred.
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The spans and styles are applied whatever the selection, and they mark the section
            // header rows 0, 2, 8 and 9 of the legend.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[9, 1].SpanCols = 2;
            // Row 8, the purchase heading, spans all three columns like row 0. Row 9's label spans
            // the last two columns like row 2.
            rtTxType.Cells[8, 0].SpanCols = 3;

            // Column 0 is 0.60 and column 1, the description, is 2. Column 2 keeps its default
            // width.
            rtTxType.Cols[0].Width = 0.60F;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtTxType.Cells[9, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // The section header rows 0, 2, 8 and 9 are bold italic at 13 points. The row 1
            // captions are bold at the default size.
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
            rtTxType.Cells[9, 0].Style.FontBold = true;
            rtTxType.Cells[9, 0].Style.FontSize = 13;
            rtTxType.Cells[9, 0].Style.FontItalic = true;
            rtTxType.Cells[9, 1].Style.FontBold = true;
            rtTxType.Cells[9, 1].Style.FontSize = 13;
            rtTxType.Cells[9, 1].Style.FontItalic = true;
        }

        /// <summary>
        /// The tax-type panel is shown only for Annexure B and the sales-return annexure, the same
        /// two that fill the legend.
        /// </summary>
        public void TaxDetailVisible()
        {
            // rgbButtons follows the selection, so it is hidden for A, D, F, T and N.
            if (cboAnnType.SelectedValue.ToString() == "SR" || cboAnnType.SelectedValue.ToString()=="B")
            {
                rgbButtons.Visible = true;
            }
            else
            {
                rgbButtons.Visible = false;
            }
        }



        #endregion

        #region DesignerCode
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only for a managed dispose. The base form's Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "AnnexuresWB14";
            this.Text = "Annexures(West Bengal 14)";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

    }
}
