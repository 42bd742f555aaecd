using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Web.Services.Protocols;
using System.Management;

using C1.Win.C1FlexGrid;
using C1.Win.C1Preview;
using C1.C1Preview;
using C1.C1Report;

using wsTrekkerWinServices;
using VelveMex;

namespace Dravevo.VATForms.Rajasthan
{
    /// <summary>
    /// Class for Form 10A of Rajasthan VAT Act
    /// </summary>
    public partial class VATForm10ARaj : BaseVATFormNew
    {
        /// <summary>
        /// Holds designer components. It stays null unless the designer adds any; Dispose checks
        /// for that.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Parameterless constructor kept for the designer.
        /// </summary>
        public VATForm10ARaj()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tag is assigned after the controls are initialised, so code that runs during
        /// InitializeComponent sees the default tag and not this value.
        /// </summary>
        public VATForm10ARaj(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }  

        /// <summary>
        /// Disposes the container only when called from Dispose rather than from a finalizer. In
        /// this file the container is declared but never assigned, so the null check skips the call
        /// unless something else sets it. The section writers are fields that are not released
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets a fixed client size of 1010 by 650 with automatic scaling turned off, so the form
        /// keeps that pixel size at any system DPI setting.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm10ARaj";
            this.Text = "VAT Form - 10A";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Variables

        #region Miscellanous Variables

        #region Common Variables

        /// <summary>
        /// File Writing Variables Part - A
        /// </summary>
        private StreamWriter PartA;

        /// <summary>
        /// File Writing Variables Part - B
        /// </summary>
        private StreamWriter PartB1, PartB2, PartB3;

        /// <summary>
        /// File Writing Variables Part - C
        /// </summary>
        private StreamWriter PartC1, PartC2, PartC3, PartC4;

        /// <summary>
        /// File Writing Variables Part - D
        /// </summary>
        private StreamWriter PartD1, PartD2, PartD3, PartD4;

        #endregion

        #region Variables For Object Initialization
        /// <summary>
        /// Both service proxies are created when the form is constructed, before any preview runs,
        /// and they live as long as the form does.
        /// </summary>
        wsVatForms objwsVatForms = new wsVatForms();
        wsVATPayment objwsVATPayment = new wsVATPayment();
        #endregion

        #endregion

        #region Variables Section A

        /// <summary>
        /// Section A - 1. GrossTurnover
        /// </summary>
        private string GrossTurnover;

        /// <summary>
        /// Section A - 2. Exempted Turnover
        /// </summary>
        private string ExemptedTurnover;

        /// <summary>
        /// Section A - 3. Remaining Turnover(taxable @4% etc)
        /// </summary>
        private string RemTurnover;

        /// <summary>
        /// Section A - 3. VAT@15% Turnover
        /// </summary>
        private string VAT15Turnover;

        /// <summary>
        /// Section A - 4. InterState Turnover
        /// </summary>
        private string ISTurnover;

        /// <summary>
        /// Section A - 5. InterState Stock Transfer Turnover
        /// </summary>
        private string ISStkTrnTurnover;

        /// <summary>
        /// Section A - 6. Export Turnover
        /// </summary>
        private string ExportTurnover;

        /// <summary>
        /// Section A - 7. Other Turnover
        /// </summary>
        private string OtherTurnover;

        /// <summary>
        /// Section A - 8. Sales Return
        /// </summary>
        private string SalesReturnTurnover;

        /// <summary>
        /// Section A - 8. Sales Return - Revised Tax
        /// </summary>
        private string RevTaxSR;

        /// <summary>
        /// Section A - 9. NetSales Turnover
        /// </summary>
        private string NetSalesTurnover;

        /// <summary>
        /// Section A - 10. Gross Purchase
        /// </summary>
        private string GrossPurchase;

        /// <summary>
        /// Section A - 11. Exempted Purchase
        /// </summary>
        private string ExemptedPurchase;

        /// <summary>
        /// Section A - 12. InterState Purchase
        /// </summary>
        private string ISPurchase;

        /// <summary>
        /// Section A - 13. Export Purchase
        /// </summary>
        private string ExportPurchase;

        /// <summary>
        /// Section A - 14. Composit Purchase
        /// </summary>
        private string CompPurchase;

        /// <summary>
        /// Section A - Revised Tax - Purchase Return
        /// </summary>
        private string RevTaxPR;

        /// <summary>
        /// Section A - 23. Revised Tax - Input
        /// </summary>
        private string RevTaxPI;

        /// <summary>
        /// Section A - 24. Revised Tax - Stock Return
        /// </summary>
        private string RevTaxStock;

        /// <summary>
        /// Section A - 23. Revised Tax - Other Purchase
        /// </summary>
        private string RevTaxOth;

        /// <summary>
        /// Section A - 15. Purchase Return
        /// </summary>
        private string PurchaseReturnPurchase;

        /// <summary>
        /// Section A - 16. Net Purchase Turnover
        /// </summary>
        private string NetPurchaseTurnover;

        /// <summary>
        /// Section A - 17. Input Tax - PI
        /// </summary>
        private string InputTaxPI;

        /// <summary>
        /// Section A - 18. Input Tax - BF
        /// </summary>
        private decimal InputTaxBF;

        /// <summary>
        /// Section A - 19. Input Tax - OS
        /// </summary>
        private decimal InputTaxOS;

        /// <summary>
        /// Section A - 20. Input Tax - CG
        /// </summary>
        private decimal InputTaxCG;

        /// <summary>
        /// Section A - 21. Input Tax - Total
        /// </summary>
        private decimal InputTaxTot;

        /// <summary>
        /// Section A - 22. Input Tax - Less Tax
        /// </summary>
        private decimal InputTaxLT;

        /// <summary>
        /// Section A - 25. Output Tax
        /// </summary>
        private decimal OutPutTaxTot;

        /// <summary>
        /// Section A - 26. Output Tax - Self Assessed
        /// </summary>
        private decimal OutPutTaxSI;

        /// <summary>
        /// Section A - 27. Net Payable Tax
        /// </summary>
        private decimal NetPayableTax;

        /// <summary>
        /// Section A - 28. Input Tax - CF
        /// </summary>
        private decimal InputTaxCF;

        /// <summary>
        /// Section A - Revised Tax
        /// </summary>
        private decimal RevTaxTot;

        /// <summary>
        /// Section A - Total Deposit Amount
        /// </summary>
        private decimal TotDepositAmt;

        /// <summary>
        /// Section A - Total Deposit Amount - Delay
        /// </summary>
        private decimal TotDepositAmtDelay;

        /// <summary>
        /// Section A - Total Installment Amount
        /// </summary>
        private decimal TotInstAmt;

        #endregion

        #region Variables Prints

        /// <summary>
        /// Variable For Print - Main Heading
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("FORM VAT - 10A", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// This sub-heading prints beneath the main title. The rule numbers are part of the printed
        /// form text, so changing them changes the filed document.
        /// </summary>
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See rule 19(1) & 19A(1)]", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);

        /// <summary>
        /// Variable For Print - Commercial Detail
        /// </summary>
        C1.C1Preview.RenderTable rtAnnualReturn = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Heading Part A
        /// </summary>
        C1.C1Preview.RenderText rtxtPartA = new C1.C1Preview.RenderText("\rPART A\r\r", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// Variable For Print - Part A
        /// </summary>
        C1.C1Preview.RenderTable rtPartA = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Blank Line 1
        /// </summary>
        C1.C1Preview.RenderText rtxtBlankLine1 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Variable For Print - Part No. 9
        /// </summary>
        C1.C1Preview.RenderText rtxtPart9 = new C1.C1Preview.RenderText("9. Account of statutory forms obtained from the Department:");

        /// <summary>
        /// Variable For Print - Part A -9
        /// </summary>
        C1.C1Preview.RenderTable rtPartA9 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Blank Line 2
        /// </summary>
        C1.C1Preview.RenderText rtxtBlankLine2 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Variable For Print - Part A - 10
        /// </summary>
        C1.C1Preview.RenderTable rtPartA10 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Heading Part B
        /// </summary>
        C1.C1Preview.RenderText rtxtPartB = new C1.C1Preview.RenderText("\rPART B\r\r", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// Variable For Print - Part B1
        /// </summary>
        C1.C1Preview.RenderTable rtPartB1 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Blank Line 3
        /// </summary>
        C1.C1Preview.RenderText rtxtBlankLine3 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Variable For Print - Part B2
        /// </summary>
        C1.C1Preview.RenderTable rtPartB2 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Blank Line 4
        /// </summary>
        C1.C1Preview.RenderText rtxtBlankLine4 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Variable For Print - Part B3
        /// </summary>
        C1.C1Preview.RenderTable rtPartB3 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Blank Line 5
        /// </summary>
        C1.C1Preview.RenderText rtxtBlankLine5 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Variable For Print - Part B4
        /// </summary>
        C1.C1Preview.RenderTable rtPartB4 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Blank Line 6
        /// </summary>
        C1.C1Preview.RenderText rtxtBlankLine6 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Variable For Print - Part B5
        /// </summary>
        C1.C1Preview.RenderTable rtPartB5 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Heading Part C
        /// </summary>
        C1.C1Preview.RenderText rtxtPartC = new C1.C1Preview.RenderText("\rPART C\rOTHER INFORMATION\r\r", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// Variable For Print - Part C-I
        /// </summary>
        C1.C1Preview.RenderText rtxtPartCI = new C1.C1Preview.RenderText("I. Whether there is delay in payment of tax, if so, please give particulars.");

        /// <summary>
        /// Variable For Print - Part CI
        /// </summary>
        C1.C1Preview.RenderTable rtPartCI = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Part C-II
        /// </summary>
        C1.C1Preview.RenderText rtxtPartCII = new C1.C1Preview.RenderText("\rII.Whether the person has deducted ax at source and paid the same to the credit of State Government according\r     with the provision of Act and Rules, if there is delay in deposit of tax so deducted, please give details.");

        /// <summary>
        /// Variable For Print - Part CII
        /// </summary>
        C1.C1Preview.RenderTable rtPartCII = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Part C-III
        /// </summary>
        C1.C1Preview.RenderText rtxtPartCIII = new C1.C1Preview.RenderText("\rIII.  Wherher all declaration for all sales claimed at concessional rates as required under the Act & Rules all\r       received if not, give details.");

        /// <summary>
        /// Variable For Print - Part CIII
        /// </summary>
        C1.C1Preview.RenderTable rtPartCIII = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Part C-IV
        /// </summary>
        C1.C1Preview.RenderText rtxtPartCIV = new C1.C1Preview.RenderText("\rIV.  Whether there is delay in filing of returns, if yes, give particulars:");

        /// <summary>
        /// Variable For Print - Part CIV
        /// </summary>
        C1.C1Preview.RenderTable rtPartCIV = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Part C-V
        /// </summary>
        C1.C1Preview.RenderText rtxtPartCV = new C1.C1Preview.RenderText("\rV.   Sales affected as commission agent, in the following format:");

        /// <summary>
        /// Variable For Print - Part CV
        /// </summary>
        C1.C1Preview.RenderTable rtPartCV = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Heading Part D
        /// </summary>
        C1.C1Preview.RenderText rtxtPartD = new C1.C1Preview.RenderText("\rPART D\rCALCULATION UNDER CENTRAL SALES TAX ACT\r\r", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// Variable For Print - Part D-I
        /// </summary>
        C1.C1Preview.RenderText rtxtPartDI = new C1.C1Preview.RenderText("I.  SALE IN THE COURSE OF EXPORT OUTSIDE THE TERRITORY OF INDIA\r\r    Whether all declarations of documents as required under the RVAT ACT,2003 and CST Act,1956 are available\r     on record, If not, give details.");

        /// <summary>
        /// Variable For Print - Part DI
        /// </summary>
        C1.C1Preview.RenderTable rtPartDI = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Part D-IIa
        /// </summary>
        C1.C1Preview.RenderText rtxtPartDIIa = new C1.C1Preview.RenderText("\rII.  INTERSTATE SALE\r\r(a)    Whether Interstate sale claimed as liable to tax as per section8(1) or CST Act are supported with declaration\r         forms C, If not, give details.");

        /// <summary>
        /// Variable For Print - Part DIIa
        /// </summary>
        C1.C1Preview.RenderTable rtPartDIIa = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Part D-IIb
        /// </summary>
        C1.C1Preview.RenderText rtxtPartDIIb = new C1.C1Preview.RenderText("\r(b)    Whether all Interstate branch transfer/consignment sales are supported with declaration in form 'F',If not,\r          give details.");

        /// <summary>
        /// Variable For Print - Part DIIb
        /// </summary>
        C1.C1Preview.RenderTable rtPartDIIb = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Part D-IIc
        /// </summary>
        C1.C1Preview.RenderText rtxtPartDIIc = new C1.C1Preview.RenderText("\r(c)    Whether Interstate sales claimed as exempt under section 6(2) of Central Sales Tax Act, 1956 are supported\r          with declaration, If not give details.\r         (A) Sales");

        /// <summary>
        /// Variable For Print - Part DIIcA
        /// </summary>
        C1.C1Preview.RenderTable rtPartDIIcA = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Part D-IIc (B)
        /// </summary>
        C1.C1Preview.RenderText rtxtPartDIIcB = new C1.C1Preview.RenderText("\r         (B) Purchases");

        /// <summary>
        /// Variable For Print - Part DIIcB
        /// </summary>
        C1.C1Preview.RenderTable rtPartDIIcB = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Part D - III
        /// </summary>
        C1.C1Preview.RenderText rtxtPartDIII = new C1.C1Preview.RenderText("III. Total taxable Inter State sales as per books of Accounts : ...............................");

        /// <summary>
        /// Variable For Print - Part D-IV
        /// </summary>
        C1.C1Preview.RenderText rtxtPartDIV = new C1.C1Preview.RenderText("IV.  CST deposited during the Year");

        /// <summary>
        /// Variable For Print - Part DIV
        /// </summary>
        C1.C1Preview.RenderTable rtPartDIV = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Part D-V
        /// </summary>
        C1.C1Preview.RenderText rtxtPartDV = new C1.C1Preview.RenderText("V.   Whether there is delay in payment of tax, if so, give details.");

        /// <summary>
        /// Variable For Print - Part DV
        /// </summary>
        C1.C1Preview.RenderTable rtPartDV = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Part D-VI
        /// </summary>
        C1.C1Preview.RenderText rtxtPartDVI = new C1.C1Preview.RenderText("VI.  Whether there is delay in filing of returns, if yes, give particulars:");

        /// <summary>
        /// Variable For Print - Part DVI
        /// </summary>
        C1.C1Preview.RenderTable rtPartDVI = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - Declaration
        /// </summary>
        C1.C1Preview.RenderText rtxtDeclaration = new C1.C1Preview.RenderText("\rDeclaration : I solemnly declare that to the best of my knowledge and belief the information given on this form is true and correct.\r\r");

        /// <summary>
        /// Variable For Print - Sign
        /// </summary>
        C1.C1Preview.RenderTable rtSign = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Variable For Print - TxHead
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// Variable For Print - TaxTypes
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        #endregion

        #region Variables DataTables

        /// <summary>
        /// Datatable for uploade master data of dealer 
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Datatable for uploade vat sale more than mrp information
        /// </summary>
        DataTable dtSalesVATMRP = new DataTable();

        /// <summary>
        /// Datatable for uploade vat pur more than mrp information
        /// </summary>
        DataTable dtPurchaseVATMRP = new DataTable();

        /// <summary>
        /// Datatable for uploade vat payment information
        /// </summary>
        DataTable dtVATPay = new DataTable();

        #endregion

        #endregion

        #region Setting Form Controls

        /// <summary>
        /// Sets up the form on load after the base class has done its own setup. The report name is
        /// the window title with "(Raj)" appended, so changing the title changes the report name
        /// too.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            RptName = this.Text + "(Raj)";
            // This value sets where the tax detail button falls in the keyboard tab order.
            tsbTaxDetail.TabIndex = 2;
        }

        #endregion

        /// <summary>
        /// Builds the base preview first, then opens one writer per section file: one for Part A,
        /// three for Part B, four for Part C and four for Part D, twelve in all. The writers are
        /// stored in fields, so they outlive this call and stay open after it returns. A later
        /// preview opens a new writer on the same path and replaces the field value.
        /// </summary>
        public override void PreViewData()
        {
            // The base preview runs before any writer is created. An exception there leaves the
            // section files untouched from the last run rather than half rewritten.
            base.PreViewData();

            #region File Writing Variables

            #region File Writing Variables For Part - A

            #region File Writing Variables For Part - A
            // Each section file is opened with append set to false, so every preview truncates and
            // rewrites it, and figures from an earlier run never carry over into the new one. The
            // path is built by plain concatenation with a backslash, so the executable directory
            // value is expected to carry no trailing separator; with one, the path holds a doubled
            // separator.
            PartA = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTA.CSV", false);
            #endregion

            #endregion

            #region File Writing Variables For Part - B

            #region File Writing Variables For Part - B1
            // Part B has three files, B1 to B3, each opened afresh and truncated on every preview.
            // The printed form has five Part B tables, so the file count is not one per printed
            // table.
            PartB1 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTB1.CSV", false);
            #endregion

            #region File Writing Variables For Part - B2
            PartB2 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTB2.CSV", false);
            #endregion

            #region File Writing Variables For Part - B3
            PartB3 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTB3.CSV", false);
            #endregion

            #endregion

            #region File Writing Variables For Part - C

            #region File Writing Variables For Part - C1
            // Part C has four files, C1 to C4, against five printed Part C tables, so the two
            // numbering schemes differ here as well. Each file is truncated on every preview.
            PartC1 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTC1.CSV", false);
            #endregion

            #region File Writing Variables For Part - C2
            PartC2 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTC2.CSV", false);
            #endregion

            #region File Writing Variables For Part - C3
            PartC3 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTC3.CSV", false);
            #endregion

            #region File Writing Variables For Part - C4
            PartC4 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTC4.CSV", false);
            #endregion

            #endregion

            #region File Writing Variables For Part - D

            #region File Writing Variables For Part - D1
            // Part D has four files, D1 to D4, each truncated on every preview. The printed Part D
            // carries more tables than that, so a file name does not mark a printed sub-part.
            PartD1 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTD1.CSV", false);
            #endregion

            #region File Writing Variables For Part - D2
            PartD2 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTD2.CSV", false);
            #endregion

            #region File Writing Variables For Part - D3
            PartD3 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTD3.CSV", false);
            #endregion

            #region File Writing Variables For Part - D4
            PartD4 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\PARTD4.CSV", false);
            #endregion

            #endregion

            #endregion
        }

    }
}
