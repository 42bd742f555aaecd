/*
 * Holds the print layout and working state for an Orissa VAT return form built on BaseVATFormNew.
 * The layout is a set of C1 preview render tables and text blocks for the main return sections,
 * for Annexures I, II, II-A, III, III-A, IV, V, VI and VI-A, and for a list of tax types. Beside
 * them sit a web-service client, a data table and many decimal fields for turnover and tax
 * figures. All of these are created with each form instance, and their heading texts and fonts are
 * fixed at that point. SetFormLoad runs the base load first, then adds a Print Blank Annexures
 * checkbox to the rgb2 ribbon group, sets the margins of c1PrintDocument1 and builds the report
 * name from the form caption.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Dravevo.VATForms.Orissa
{
    public partial class VATForm201NewOrissa : BaseVATFormNew
    {
        #region Variables
        /// <summary>
        /// Container field that starts as null; this class does not assign it in the code here.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One web-service client is created for each form instance as a field initializer, so it
        /// exists before either constructor body runs.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// PadRight only lengthens: a 9-character licence string gains two trailing spaces to reach
        /// 11, while a string of 11 or more characters is kept unchanged and is never cut.
        /// </summary>
        string ComTin = SystemClass.General.gblstrLIC1.PadRight(11);

        /// <summary>
        /// Like every render table declared here, this starts with no cells, so nothing appears for
        /// it until rows and columns are filled.
        /// </summary>
        C1.C1Preview.RenderTable rtVat = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Main title, centred in 12-point bold Times New Roman, which is the largest font among
        /// the return's own headings.
        /// </summary>
        C1.C1Preview.RenderText rtxtVAT = new C1.C1Preview.RenderText("RETURN OF VALUE ADDES TAX PAYABLE BY A DEALER",
                                              new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold),
                                              C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Rule reference under the title, set smaller at 9 points and not bold so it reads as a
        /// subtitle.
        /// </summary>
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See sub-rule (1) of rule 34] ",
                                               new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular),
                                               C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// The two trailing carriage returns add blank lines after the PART - A heading, so the
        /// next element starts lower.
        /// </summary>
        C1.C1Preview.RenderText rtxtPartA = new C1.C1Preview.RenderText("PART - A\r" + "\r",
                                                new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold),
                                                C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// A carriage return before and two after give PART - D blank space both above and below,
        /// unlike PART - A, which has space only below.
        /// </summary>
        C1.C1Preview.RenderText rtxtPartD = new C1.C1Preview.RenderText("\r" + "PART - D\r" + "\r",
                                               new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold),
                                               C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// These two texts hold only a single space, so they print no visible characters.
        /// </summary>
        C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Empty render tables for the sections of the main return; their names are kept as they
        /// stand.
        /// </summary>
        C1.C1Preview.RenderTable rtOriginal = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtTin = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPartAPartB = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt4_5 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt4 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt5 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtI = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtIII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtIV = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt37 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt38 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt39 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt20_29 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt30_36 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt40_41 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt42_48 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt49_55 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt52 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// No font is passed here, so this label uses the document's default text style rather than
        /// Times New Roman.
        /// </summary>
        C1.C1Preview.RenderText rtxt56 = new C1.C1Preview.RenderText("56. Details of Tax Deposited");
        C1.C1Preview.RenderTable rt56 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// The leading carriage return puts a blank line above item 57 to separate it from the
        /// table before it.
        /// </summary>
        C1.C1Preview.RenderText rtxt57 = new C1.C1Preview.RenderText("\r" + "57. Information on use of invoices for the tax period");
        C1.C1Preview.RenderTable rt57 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// The embedded carriage returns split the caption into a leading blank line, the heading
        /// line and a bracketed note line.
        /// </summary>
        C1.C1Preview.RenderText rtxtSale = new C1.C1Preview.RenderText("\r" + "List showing sale of goods to registered dealers on tax invoice\r(attach separate sheet, if necessary)");
        C1.C1Preview.RenderTable rtSale = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Built the same way as the sales caption above: a blank line, the heading line and a
        /// bracketed note line.
        /// </summary>
        C1.C1Preview.RenderText rtxtPurchase = new C1.C1Preview.RenderText("\r" + "List showing purchase of goods to registered dealers within the state on tax invoice\r(attach separate sheet, if necessary)");
        C1.C1Preview.RenderTable rtPurchase = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtDec = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtNote = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtSign = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Created empty, with no columns or rows, when the form instance is built.
        /// </summary>
        DataTable dt = new DataTable();

        #region Variables for calculation

        /// <summary>
        /// As instance fields, these decimals start at zero and keep their values for the life of
        /// the form unless they are assigned again. Every method of this instance shares them.
        /// </summary>
        decimal InputTaxBF;
        decimal InputTaxOS;
        decimal InputTaxCG;
        decimal PTax;
        decimal P0TurnOver;
        decimal P1Turnover;
        decimal P4Turnover;
        decimal P125Turnover;
        decimal PITurnOver;
        decimal PETurnouver;
        decimal PTTurnOver;
        decimal PTurnover;
        decimal PMRPTurnover;

        /// <summary>
        /// Tax amounts grouped by the same 1, 4 and 125 suffixes that the turnover fields use,
        /// together with two running totals.
        /// </summary>
        decimal P1Tax;
        decimal P4Tax;
        decimal P125Tax;
        decimal S1Tax;
        decimal S4Tax;
        decimal S125Tax;
        decimal TotInputTax;
        decimal TotOutputTax;

        /// <summary>
        /// The second block of turnover figures, using the same suffix pattern as the first block.
        /// </summary>
        decimal S0Turnover;
        decimal S1Turnover;
        decimal S4Turnover;
        decimal S125Turnover;
        decimal SETurnover;
        decimal SITurnover;
        decimal STTurnover;
        decimal STurnover;
        decimal SMRPTurnover;
        decimal PIT1TurnOver;
        decimal PIT4TurnOver;
        decimal PIT125TurnOver;

        /// <summary>
        /// Figures split by the 1, 4 and 125 suffixes, in amount and tax pairs.
        /// </summary>
        decimal StkTrnPurchase1;
        decimal StkTrnPurchase4;
        decimal StkTrnPurchase125;
        decimal StkTrnPTax1;
        decimal StkTrnPTax4;
        decimal StkTrnPTax125;

        /// <summary>
        /// Totals named after return item numbers, plus the net payable figure. All start at zero.
        /// </summary>
        decimal Tot30Amt;
        decimal Tot31Amt;
        decimal Tot33Amt;
        decimal Tot33Tax;
        decimal Tot34Amt;
        decimal Tot37Amt;
        decimal Tot40Amt;
        decimal Tot41Amt;
        decimal Tot42Tax;
        decimal NetPayableTax;
        decimal StkTrnPCreditable;
        decimal StkTrnPNonCreditable;

        decimal SM4Turnover;
        decimal SM125Turnover;

        decimal TotCrInputTax;

        decimal StkTrnSales1;
        decimal StkTrnSales4;
        decimal StkTrnSales125;

        /// <summary>
        /// Amount and tax pairs for the 1, 4 and 125 suffixes.
        /// </summary>
        decimal ISTurnover1;
        decimal ISTax1;
        decimal ISTurnover4;
        decimal ISTax4;
        decimal ISTurnover125;
        decimal ISTax125;

        #endregion Variables for calculation
        #endregion Variables

        /// <summary>
        /// Parameterless constructor that only builds the designer controls. All field initializers
        /// above have already run before this body starts.
        /// </summary>
        public VATForm201NewOrissa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tag is assigned after InitializeComponent, so any Tag set during component setup is
        /// replaced by the value passed in.
        /// </summary>
        public VATForm201NewOrissa(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #region FormLoad
        /// <summary>
        /// Override that layers the Orissa-specific setup on top of the shared form load.
        /// </summary>
        public override void SetFormLoad()
        {
            // The base load runs first, so the settings below override anything it sets on the
            // same objects.
            base.SetFormLoad();

            // The ribbon group is made visible before the checkbox is added to it.
            rgb2.Visible = true;
            // The same checkbox instance is added to the group's items on every call.
            rgb2.Items.Add(chkPrintBlankAnnx);
            // Name and Text are set after the add. They still apply because the group holds the
            // checkbox object itself.
            chkPrintBlankAnnx.Name = "chkPrintBlankAnnx";
            chkPrintBlankAnnx.Text = "Print Blank Annexures";

            // Left and right margins are set to 0.1 and top and bottom to 0.55, which leaves the
            // page narrow at the sides and deeper at the top and bottom.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.1f;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.1f;
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.55f;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.55f;

            // The caption is read at load time and the suffix is added with no space: a caption of
            // "VAT Form 201" gives "VAT Form 201(Orissa)".
            RptName = this.Text + "(Orissa)";
        }
        #endregion FormLoad


        #region Annexures

        /// <summary>
        /// Public field, so code outside the form can read the checkbox. It is created with the
        /// form, and SetFormLoad names it and places it in rgb2.
        /// </summary>
        public ZenroLor.BrironexRibbonCheckBox chkPrintBlankAnnx = new ZenroLor.BrironexRibbonCheckBox();

        #region Annexure I

        /// <summary>
        /// Each annexure heading uses 11-point bold. That sits between the 12-point return title
        /// and the 10-point section and description texts.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIHead = new C1.C1Preview.RenderText("\r" + "Annexure I" + "\r",
                                                 new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold),
                                                 C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Centred 10-point bold description. Two trailing carriage returns leave blank space
        /// before item 01.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnexureI = new C1.C1Preview.RenderText("\r" + "(In case of dispatch of goods outside the state otherwise than by way of sales- Branch transfer / Consignment sales)" + "\r" + "\r",
                                                  new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold),
                                                  C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// The label ends with "Rs." and contains no figure itself.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnI01 = new C1.C1Preview.RenderText("01. Dispatch value of stock transfer(as at Sl.31 of the return)      Rs.");
        /// <summary>
        /// The two trailing carriage returns separate this item text from the table that follows
        /// it.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnI02 = new C1.C1Preview.RenderText("02. Tax-rate wise breakup of inputs purchased on Tax Invoices and used in the transfer of stock otherwise than by way of sales(Branch transfer or Consignment sales)" + "\r" + "\r");

        /// <summary>
        /// Empty table for Annexure I, with no cells until it is filled.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnexureI = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Holds only a single space, like the spacers of the main return.
        /// </summary>
        C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Each annexure has its own signature table, declared at the end of its region.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnISign = new C1.C1Preview.RenderTable();

        #endregion Annexure I

        #region Annexure II

        /// <summary>
        /// Annexure II heading, in the same style as the other annexure headings.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIIHead = new C1.C1Preview.RenderText("\r" + "Annexure II" + "\r",
                                                  new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold),
                                                  C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// The description joins the explanation and the rule reference with carriage returns into
        /// one centred bold block.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnexureII = new C1.C1Preview.RenderText("\r" + "(In case sale of goods in course of interstate trade & commerce results in CST payable less than the corresponding input tax on the corresponding purchase of goods, the input tax creditable for the tax period shall be reduced)" + "\r" + "[See sub rule(3) of Rule 11]" + "\r" + "\r",
                                                 new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold),
                                                 C1.C1Preview.AlignHorzEnum.Center);

        C1.C1Preview.RenderText rtxtAnnIITableI = new C1.C1Preview.RenderText("\r" + "Table-I");
        C1.C1Preview.RenderText rtxtAnnIITableIHead = new C1.C1Preview.RenderText("01. Particulars of interstate sale");
        /// <summary>
        /// Empty table for Table-I, with no cells until it is filled.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIITableI = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnIITableI02 = new C1.C1Preview.RenderText("");
        C1.C1Preview.RenderText rtxtAnnIITableI03 = new C1.C1Preview.RenderText("03. Tax group wise proportionate purchase value of goods sold in course of interstate trade or commerce/goods purchased" + "* " + "which go into the composition of the goods manufactured for sale in course of interstate sale." + "\r" + "\r");
        C1.C1Preview.RenderText rtxtAnnIITableII = new C1.C1Preview.RenderText("\r" + "Table-II");
        C1.C1Preview.RenderText rtxtAnnIITableIIHead = new C1.C1Preview.RenderText("Particulars of purchase within the state");
        /// <summary>
        /// Empty table for Table-II, with no cells until it is filled.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIITableII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnIITableII04 = new C1.C1Preview.RenderText("04. Total Input Tax Credit at iv(c) in the Table-II");
        /// <summary>
        /// A carriage return splits this label into the item line and a bracketed note below it.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIITableII05 = new C1.C1Preview.RenderText("05. ITC to be reduced [04-02]" + "\r" + "[This may be taken to Sl.No.21(ii) of Part-B]");

        C1.C1Preview.RenderTable rtAnnIISign = new C1.C1Preview.RenderTable();

        #endregion Annexure II

        #region Annexure II-A

        /// <summary>
        /// Annexure II-A heading, in the same style as the other annexure headings.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIIAHead = new C1.C1Preview.RenderText("\r" + "Annexure II-A" + "\r",
                                                  new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold),
                                                  C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Declaring this table before the description text does not place it before that text on
        /// the page. These fields are separate objects until they are added to a document.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIIA01 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Same wording as the Annexure II description, with one more bracketed line added before
        /// the trailing blank lines.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnexureIIA = new C1.C1Preview.RenderText("\r" + "(In case sale of goods in course of interstate trade & commerce results in CST payable less than the corresponding input tax on the corresponding purchase of goods, the input tax creditable for the tax period shall be reduced)" + "\r" + "[See sub rule(3) of Rule 11]" + "\r" + "[To be furnished once only while filing the return for the tax period in which OVAT(Amendment) Rules 2009 comes into force]" + "\r" + "\r",
                                                 new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold),
                                                 C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtAnnIIATableI = new C1.C1Preview.RenderText("\r" + "Table-I");
        C1.C1Preview.RenderText rtxtAnnIIATableIHead = new C1.C1Preview.RenderText("02. Particulars of interstate sale");
        /// <summary>
        /// Empty Table-I for Annexure II-A.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIIATableI = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnIIATableI03 = new C1.C1Preview.RenderText("03. Total CST payable as at column iv(c) in the Table-I");
        C1.C1Preview.RenderText rtxtAnnIIATableI04 = new C1.C1Preview.RenderText("04. Tax group wise proportionate purchase* value of goods sold in course of interstate trade or commerce/goods purchased which go into the composition of the goods manufactured for sale in course of interstate sale.");

        C1.C1Preview.RenderText rtxtAnnIIATableII = new C1.C1Preview.RenderText("\r" + "Table-II");
        C1.C1Preview.RenderText rtxtAnnIIATableIIHead = new C1.C1Preview.RenderText("Particulars of purchase within the state");
        /// <summary>
        /// Empty Table-II for Annexure II-A.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIIATableII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnIIATableII05 = new C1.C1Preview.RenderText("05. Total Input Tax Credit at iv(c) in the Table-II");
        /// <summary>
        /// Item labels 05 to 08 that follow Table-II, each a plain text in the default style.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIIATableII06 = new C1.C1Preview.RenderText("06. Non creditable input-tax to be reduced[05-03]");
        C1.C1Preview.RenderText rtxtAnnIIATableII07 = new C1.C1Preview.RenderText("07. ITC already reduced while filing returns for the aforesaid period");
        C1.C1Preview.RenderText rtxtAnnIIATableII08 = new C1.C1Preview.RenderText("08. Balance to be reduced[to be taken to Sl.No.21(ii)]");

        /// <summary>
        /// Signature table for Annexure II-A.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIIASign = new C1.C1Preview.RenderTable();

        #endregion Annexure II-A

        #region Annexure III

        /// <summary>
        /// Annexure III heading, in the same style as the other annexure headings.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIIIHead = new C1.C1Preview.RenderText("\r" + "Annexure III" + "\r",
                                                  new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold),
                                                  C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Centred bold description, with blank lines above and below.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnexureIII = new C1.C1Preview.RenderText("\r" + "(For the claim of input tax credit on capital goods)" + "\r" + "\r",
                                                 new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold),
                                                 C1.C1Preview.AlignHorzEnum.Center);

        C1.C1Preview.RenderText rtxtAnnIIITableI = new C1.C1Preview.RenderText("\r" + "Table-I");
        C1.C1Preview.RenderText rtxtAnnIIITableIHead = new C1.C1Preview.RenderText("Particulars of purchase of capital goods");
        /// <summary>
        /// Empty table for Table-I.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIIITableI = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnIIITableII = new C1.C1Preview.RenderText("\r" + "Table-II");
        C1.C1Preview.RenderText rtxtAnnIIITableIIHead = new C1.C1Preview.RenderText("Particulars of purchase of capital goods not eligible for input tax as per Schedule-D");
        /// <summary>
        /// Empty table for Table-II.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIIITableII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnIIITableII07 = new C1.C1Preview.RenderText("07. Total creditable input tax [03(B)-06(B)] ");
        C1.C1Preview.RenderText rtxtAnnIIITableII08 = new C1.C1Preview.RenderText("08. Input Tax Credit on Capital goods brought forward from previous tax period.");
        /// <summary>
        /// Item labels 07 to 09 that follow Table-II.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIIITableII09 = new C1.C1Preview.RenderText("09. Total Creditable input Tax [Box 08 or Box 10 + Box 11]");

        /// <summary>
        /// Signature table for Annexure III.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIIISign = new C1.C1Preview.RenderTable();

        #endregion Annexure III

        #region Annexure III-A

        /// <summary>
        /// Annexure III-A heading, in the same style as the other annexure headings.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIIIAHead = new C1.C1Preview.RenderText("\r" + "Annexure III-A" + "\r",
                                                  new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold),
                                                  C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Centred bold description, with blank lines above and below.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnexureIIIA = new C1.C1Preview.RenderText("\r" + "(Calculation of creditable input tax on goods purchased for sale by way of transfer of right to use for the tax period for which the return is filed)" + "\r" + "[See rule-13]" + "\r" + "\r",
                                                  new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold),
                                                  C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Label for item 01. A single text holds the full item wording.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIIIATableIHead = new C1.C1Preview.RenderText("01. Name and address of the dealer(s)/Institution(s) to whom the right to use has been transferred and the material conditions of transfer.");
        C1.C1Preview.RenderText rtxtAnnIIIATableI = new C1.C1Preview.RenderText("Table-I" + "\r");
        /// <summary>
        /// Empty table for Table-I.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIIIATableI = new C1.C1Preview.RenderTable();
        /// <summary>
        /// The leading carriage return puts a blank line above item 02.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIIIATableIIHead = new C1.C1Preview.RenderText("\r02. Purchase price,of goods,the right to use of which is transferred and VAT paid thereon.");
        C1.C1Preview.RenderText rtxtAnnIIIATableII = new C1.C1Preview.RenderText("Table-II" + "\r");
        /// <summary>
        /// Empty table for Table-II.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIIIATableII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnIIIATableII03 = new C1.C1Preview.RenderText("03. Creditable Input Tax [Box(iii)(B)] in the Table-II");
        C1.C1Preview.RenderText rtxtAnnIIIATableII04 = new C1.C1Preview.RenderText("04. Add unadjusted balance of input tax, if any from earlier tax period(s)");
        /// <summary>
        /// Item labels 03 to 05 that follow Table-II.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIIIATableII05 = new C1.C1Preview.RenderText("05. Total Creditable Input Tax");

        /// <summary>
        /// Signature table for Annexure III-A.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIIIASign = new C1.C1Preview.RenderTable();

        #endregion Annexure III-A

        #region Annexure IV

        /// <summary>
        /// Annexure IV heading, in the same style as the other annexure headings.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIVHead = new C1.C1Preview.RenderText("\r" + "Annexure IV" + "\r",
                                                  new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold),
                                                  C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Centred bold description, with blank lines above and below.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnexureIV = new C1.C1Preview.RenderText("\r" + "Taxable turnover of Works Contractor" + "\r" + "[See rule 6]" + "\r" + "\r",
                                                 new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold),
                                                 C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// The TIN is read once, when the form is constructed. A later change to the licence string
        /// is not reflected in this text. This label uses the raw value, not the padded one.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIVTIN = new C1.C1Preview.RenderText("TIN: " + SystemClass.General.gblstrLIC1);
        /// <summary>
        /// The runs of spaces leave blank room after "From:" and "To:". This text fills in no dates
        /// itself.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIVPeriod = new C1.C1Preview.RenderText("Period" + "          " + "From:" + "                                 " + "To:" + "\r" + "\r");

        /// <summary>
        /// Empty detail table for Annexure IV.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIVDetail = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Signature table for Annexure IV.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIVSign = new C1.C1Preview.RenderTable();

        #endregion Annexure IV

        #region Annexure V

        /// <summary>
        /// Annexure V heading, in the same style as the other annexure headings.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnVHead = new C1.C1Preview.RenderText("\r" + "Annexure V" + "\r",
                                                   new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold),
                                                   C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Centred bold description, with blank lines above and below.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnexureV = new C1.C1Preview.RenderText("\r" + "Adjustment of ITC and output tax arising from issue and receipt of credit notes" + "\r" + "\r",
                                                  new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold),
                                                  C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Each of the four tables below has a "Table-" label and a numbered heading, both padded
        /// with carriage returns.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnVTableI = new C1.C1Preview.RenderText("\r" + "Table-I" + "\r");
        C1.C1Preview.RenderText rtxtAnnVTableIHead = new C1.C1Preview.RenderText("\r" + "01. Details of credit Note/Debit Note received" + "\r" + "\r");
        /// <summary>
        /// Empty table for Table-I.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnVTableI = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtAnnVTableII = new C1.C1Preview.RenderText("\r" + "Table-II" + "\r");
        C1.C1Preview.RenderText rtxtAnnVTableIIHead = new C1.C1Preview.RenderText("\r" + "02. Effect  of credit Note/Debit Note received on the ITC" + "\r" + "\r");
        /// <summary>
        /// Empty table for Table-II.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnVTableII = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtAnnVTableIII = new C1.C1Preview.RenderText("\r" + "Table-III" + "\r");
        C1.C1Preview.RenderText rtxtAnnVTableIIIHead = new C1.C1Preview.RenderText("\r" + "03. Details of credit Note/Debit Note issued" + "\r" + "\r");
        /// <summary>
        /// Empty table for Table-III.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnVTableIII = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtAnnVTableIV = new C1.C1Preview.RenderText("\r" + "Table-IV" + "\r");
        C1.C1Preview.RenderText rtxtAnnVTableIVHead = new C1.C1Preview.RenderText("\r" + "04. Effect  of credit Note/Debit Note issued on the output tax" + "\r" + "\r");
        /// <summary>
        /// Empty table for Table-IV.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnVTableIV = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Signature table for Annexure V.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnVSign = new C1.C1Preview.RenderTable();

        #endregion Annexure V

        #region Annexure VI

        /// <summary>
        /// Annexure VI heading, in the same style as the other annexure headings.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnVIHead = new C1.C1Preview.RenderText("\r" + "Annexure VI" + "\r",
                                                  new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold),
                                                  C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// The description joins a title, a rule reference and an instruction line, separated by
        /// blank lines.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnexureVI = new C1.C1Preview.RenderText("\r" + "Reduction of ITC where sale price is less than purchase price" + "\r" + "[Sub rule(5) and (6) of Rule 14]" + "\r" + "\r" + "To be furnished by the dealers who sell goods at a price less than the purchase price." + "\r" + "\r",
                                                 new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold),
                                                 C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Label for item 01. The trailing blank lines separate it from the detail table.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnexureVI01 = new C1.C1Preview.RenderText("01. Details of input tax and output tax" + "\r" + "\r");

        /// <summary>
        /// Empty detail table for Annexure VI.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnVIDetail = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Signature table for Annexure VI.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnVISign = new C1.C1Preview.RenderTable();

        #endregion Annexure VI

        #region Annexure VI-A

        /// <summary>
        /// Annexure VI-A heading, in the same style as the other annexure headings.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnVIAHead = new C1.C1Preview.RenderText("\r" + "Annexure VI-A" + "\r",
                                                  new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold),
                                                  C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Multi-line description ending with a note about separate sheets. All of it is centred
        /// 10-point bold.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnexureVIA = new C1.C1Preview.RenderText("\r" + "Reduction of ITC where sale price is less than purchase price" + "\r" + "\r" + "To be furnished by the dealers who sell goods at a price less than the purchase price." + "\r" + "\r" + "To be furnished once only in the return filed for the tax period in which OVAT(Amendment) Rules" + "\r" + "\r" + "*Attach separate sheet if necessary" + "\r" + "\r",
                                                 new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold),
                                                 C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Empty table for item 01, kept apart from the detail table for item 02 declared below.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnVIA01 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Label for item 02. The trailing blank lines separate it from the detail table.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnexureVIA02 = new C1.C1Preview.RenderText("02. Details of input tax and output tax" + "\r" + "\r");

        /// <summary>
        /// Empty detail table for Annexure VI-A.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnVIADetail = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Signature table for Annexure VI-A.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnVIASign = new C1.C1Preview.RenderTable();

        #endregion Annexure VI-A

        #endregion Annexures

        #region Tax Types
        /// <summary>
        /// Heading for the tax-types listing, in 14-point bold, the largest font in this file. Two
        /// trailing carriage returns add space under it.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r",
                                                             new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold),
                                                             C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Empty table for the tax-types listing, with no cells until it is filled.
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        #endregion Tax Types
    }
}
