/*
 * Defines a Windows Forms window, derived from BaseVATFormNew, that holds the pieces of a
 * printable statement titled "FORM VAT - 53" for J&K. It declares C1 preview text blocks, tables
 * and checkboxes for the headings and numbered items of Parts A to E, a footer table and a
 * tax-types table. Beside them sit string and decimal fields for sales and purchase turnover, tax
 * and totals, repeated for the whole period and for each of four quarters, plus a
 * DateFrom/Dateupto pair. Both constructors run InitializeComponent, which fixes the window size
 * with no automatic scaling. SetFormLoad runs the base load first, then names the report after the
 * window title and sets a tab index.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.C1Preview;

namespace Dravevo.VATForms.JK
{
    public partial class VatForm53JK : BaseVATFormNew
    {
        /// <summary>
        /// Container released by Dispose; the InitializeComponent shown never assigns it, so it
        /// stays null and Dispose passes over it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Field initializer, so every form instance builds its own web-service proxy before its
        /// constructor body runs.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// These render objects are field initializers, so each form instance gets its own set, and
        /// each carries its font and alignment from construction.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM VAT - 53", new Font("Times New Roman", 14f, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See Rule 64[1]]", new Font("Times New Roman", 9f, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtHead = new RenderText("Statement of particulars required to be of the J&K value Added tax Act,2005\r\r", new Font("Times New Roman", 12f, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtPartA = new RenderText("PART-A\r\r", new Font("Times New Roman", 12f, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Several tables and blocks share one heading text: rt1to9 for items 1 to 9 and rt10to13
        /// for items 10 to 13, while rt13 is a separate table for item 13 alone.
        /// </summary>
        RenderTable rt1to9 = new RenderTable();
        RenderTable rtBusiness = new RenderTable();
        /// <summary>
        /// Six checkboxes whose constructor argument is the label text for each business type.
        /// </summary>
        RenderInputCheckBox Resale = new RenderInputCheckBox("Resale");
        RenderInputCheckBox Manufacture = new RenderInputCheckBox("Manufacture");
        RenderInputCheckBox Importer = new RenderInputCheckBox("Importer");
        RenderInputCheckBox Exporter = new RenderInputCheckBox("Exporter");
        RenderInputCheckBox WorksContractor = new RenderInputCheckBox("Works Contractor");
        RenderInputCheckBox Lessor = new RenderInputCheckBox("Lessor");
        RenderTable rt10to13 = new RenderTable();
        RenderTable rt13 = new RenderTable();
        RenderText rtxt14 = new RenderText("\r14. Particulars of main operating bank accounts:");
        RenderTable rt14 = new RenderTable();
        RenderText rtxtPartB = new RenderText("\rPART-B\r", new Font("Times New Roman", 12f, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxt15 = new RenderText("\r15. Gross Turnover of Sales and Purchases:");
        RenderTable rt15 = new RenderTable();
        RenderText rtxt16 = new RenderText("\r16. DETERMINATION OF OUTPUT TAX ON SALES");
        RenderTable rt16 = new RenderTable();
        RenderText rtxt17 = new RenderText("\r17.DETERMINATION OF TAX ON PURCHASES");
        RenderTable rt17 = new RenderTable();
        RenderText rtxt18 = new RenderText("\r18. DETERMINATION OF INPUT TAX");
        RenderTable rt18A = new RenderTable();
        RenderText rtxtSp1 = new RenderText(" ");
        RenderTable rt18B = new RenderTable();
        RenderText rtxtSp2 = new RenderText(" ");
        RenderTable rt18C = new RenderTable();
        RenderText rtxt19 = new RenderText("\r19.TAX LIABILITY");
        RenderTable rt19 = new RenderTable();
        RenderText rtxt20 = new RenderText("\r20. TURNOVER DISCLOSED IN RETURN");
        RenderTable rt20 = new RenderTable();
        RenderText rtxt21 = new RenderText("\r21.Give reconciliation for differences in taxable sales/purchases, tax liability and input tax credit as disclosed in return.");
        RenderText rtxt22 = new RenderText("\r22. Whether there is delay in payment of tax. If so, please give particulars:");
        RenderTable rt22 = new RenderTable();
        RenderText rtxt23 = new RenderText("\r23. Whether there is delay in filing of returns:");
        RenderTable rt23 = new RenderTable();
        RenderText rtxt24 = new RenderText("\r24. Give debit sales effected as commission agent, in the following proforma:");
        RenderTable rt24 = new RenderTable();
        RenderText rtxtPartC = new RenderText("\rPART-C\r", new Font("Times New Roman", 12f, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtExportSales = new RenderText("EXPORT SALES:");
        RenderText rtxt25 = new RenderText("25. Whether all declaration forms for export are available on record. If not, give details.");
        RenderTable rt25 = new RenderTable();
        RenderText rtxtPartD = new RenderText("\rPART-D\r\r", new Font("Times New Roman", 12f, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtInterStatetSales = new RenderText("INTERSTATE SALES:");
        RenderText rtxt26 = new RenderText("26. Whether InterState Sales claimed as liable to tax are supported with declarations in Form 'C'.If not, give details.");
        RenderTable rt26 = new RenderTable();
        RenderText rtxt27 = new RenderText("\r27. Whether InterState Sales claimed as exempt under Section6(2) of Central Sale Tax Act,1962 are supported with declaration, If not give details: ");
        RenderText rtxt27A = new RenderText("(A) Sales");
        RenderTable rt27A = new RenderTable();
        RenderText rtxt27B = new RenderText("\r(B) Purchases");
        RenderTable rt27B = new RenderTable();
        RenderText rtxt28 = new RenderText("\r28.Whether all Interstate Branch transfers/consignment sales are supported with declaraction in Form 'F'.If not,give details:");
        RenderTable rt28 = new RenderTable();
        /// <summary>
        /// Unlike the other item texts, rtxt29 is created with no text, so its content has to be
        /// assigned before it shows anything.
        /// </summary>
        RenderText rtxt29 = new RenderText();
        RenderText rtxt30 = new RenderText("30.Central Sales Tax payable:");
        RenderText rtxt31 = new RenderText("31. Details of taxables sales shown in return:");
        RenderTable rt31 = new RenderTable();
        RenderText rtxt32 = new RenderText("\r32.Give reconciliation of difference in taxable sales as per books and as per return.");
        RenderText rtxt33 = new RenderText("\r33. Whether there is delay in filing of returns. If so, give details:");
        RenderTable rt33 = new RenderTable();
        RenderText rtxt34 = new RenderText("\r34. Whether there is delay in payment of tax. If so, give details: ");
        RenderTable rt34 = new RenderTable();
        RenderText rtxtPartE = new RenderText("\rPART-E\r\r", new Font("Times New Roman", 12f, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtPartEHead = new RenderText("INPUT TAX ADJUSTMENTS INFORMATION\r(In case Input Tax Credit is more than Output Tax)");
        RenderTable rtPartE = new RenderTable();
        RenderTable rtFooter = new RenderTable();

        /// <summary>
        /// Created with no columns or rows; nothing in this class fills it.
        /// </summary>
        DataTable dtTurnover = new DataTable();

        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14f, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();


        /// <summary>
        /// Sales figures in this block are held as strings, while the totals from TotTurnOverS1S2S3
        /// on are decimals, so any sum over these fields needs a parse to decimal first.
        /// </summary>
        string S0Turnover;
        string S1Turnover;
        string S2Turnover;
        string S3Turnover;
        string SETurnover;
        string SITurnover;
        string STTurnover;
        string S1Tax;
        string S2Tax;
        string S3Tax;
        string StTax;
        string TotSICSI;
        string SOutPutTaxVat;
        string SOutPutTaxCST;
        string GrossSale;
        string GrossSaleRet;
        string OtherSales;
        /// <summary>
        /// Decimal totals start at 0 until assigned.
        /// </summary>
        decimal TotTurnOverS1S2S3;
        decimal TotTaxS1S2S3;
        decimal TotalASales;
        decimal TotalBSales;
        decimal TotalCSales;

        /// <summary>
        /// Each quarter set repeats the sales fields above, except StTax, TotSICSI and
        /// TotTurnOverS1S2S3, which have no quarterly counterpart. Quarterly tax totals are
        /// decimal, like the yearly one.
        /// </summary>
        string Qtr1S0Turnover;
        string Qtr1S1Turnover;
        string Qtr1S1Tax;
        string Qtr1S2Tax;
        string Qtr1S2Turnover;
        string Qtr1S3Turnover;
        string Qtr1SETurnover;
        string Qtr1SITurnover;
        string Qtr1STTurnover;
        string Qtr1GrossSale;
        string Qtr1GrossSaleRet;
        string Qtr1OtherSales;
        string Qtr1S3Tax;
        string Qtr1SOutPutTaxVat;
        string Qtr1SOutPutTaxCST;
        decimal Qtr1TotTaxS1S2S3;

        decimal Qtr1TotalASales;
        decimal Qtr1TotalBSales;
        decimal Qtr1TotalCSales;

        string Qtr2S0Turnover;
        string Qtr2SETurnover;
        string Qtr2SITurnover;
        string Qtr2STTurnover;
        string Qtr2GrossSale;
        string Qtr2GrossSaleRet;
        string Qtr2OtherSales;
        string Qtr2S1Turnover;
        string Qtr2S2Turnover;
        string Qtr2S3Turnover;

        string Qtr2S1Tax;
        string Qtr2S2Tax;
        string Qtr2S3Tax;
        string Qtr2SOutPutTaxVat;
        string Qtr2SOutPutTaxCST;
        decimal Qtr2TotTaxS1S2S3;
        decimal Qtr2TotalASales;
        decimal Qtr2TotalBSales;
        decimal Qtr2TotalCSales;

        string Qtr3S0Turnover;
        string Qtr3SETurnover;
        string Qtr3SITurnover;
        string Qtr3STTurnover;
        string Qtr3GrossSale;
        string Qtr3GrossSaleRet;
        string Qtr3OtherSales;
        string Qtr3S1Turnover;
        string Qtr3S2Turnover;
        string Qtr3S3Turnover;

        string Qtr3S1Tax;
        string Qtr3S2Tax;
        string Qtr3S3Tax;
        string Qtr3SOutPutTaxVat;
        string Qtr3SOutPutTaxCST;
        decimal Qtr3TotTaxS1S2S3;
        decimal Qtr3TotalASales;
        decimal Qtr3TotalBSales;
        decimal Qtr3TotalCSales;

        string Qtr4S0Turnover;
        string Qtr4SETurnover;
        string Qtr4SITurnover;
        string Qtr4STTurnover;
        string Qtr4GrossSale;
        string Qtr4GrossSaleRet;
        string Qtr4OtherSales;
        string Qtr4S1Turnover;
        string Qtr4S2Turnover;
        string Qtr4S3Turnover;

        string Qtr4S1Tax;
        string Qtr4S2Tax;
        string Qtr4S3Tax;
        string Qtr4SOutPutTaxVat;
        string Qtr4SOutPutTaxCST;
        decimal Qtr4TotTaxS1S2S3;
        decimal Qtr4TotalASales;
        decimal Qtr4TotalBSales;
        decimal Qtr4TotalCSales;


        /// <summary>
        /// Purchase fields follow the sales pattern: string figures, then decimal totals, including
        /// TotPVatTurnover, TotTurnOverP1P2 and TotTurnOverP1P2P3, which have no quarterly
        /// counterparts.
        /// </summary>
        string P0Turnover;
        string P1Turnover;
        string P2Turnover;
        string P3Turnover;
        string TotPVatTurnover;
        string PETurnover;
        string PITurnover;
        string PTTurnover;
        string P1Tax;
        string P2Tax;
        string P3Tax;
        string POutPutTaxVat;
        string POutPutTaxCST;
        string GrossPurchase;
        string GrossPurchaseRet;
        string OtherPurchase;

        decimal TotTurnOverP1P2;
        decimal TotTurnOverP1P2P3;
        decimal TotalAPurchase;
        decimal TotalBPurchase;
        decimal TotalCPurchase;

        decimal TotTaxP1P2P3;

        /// <summary>
        /// Quarterly purchase sets hold only P0, PE, PI and PT turnover, gross figures, other
        /// purchases, output tax and the A/B/C totals, with no P1 to P3 turnover or tax fields,
        /// unlike the yearly set.
        /// </summary>
        string Qtr1P0Turnover;
        string Qtr1PETurnover;
        string Qtr1PITurnover;
        string Qtr1PTTurnover;
        string Qtr1GrossPurchase;
        string Qtr1GrossPurchaseRet;
        string Qtr1OtherPurchase;
        string Qtr1POutPutTaxVat;
        string Qtr1POutPutTaxCST;
        decimal Qtr1TotalAPurchase;
        decimal Qtr1TotalBPurchase;
        decimal Qtr1TotalCPurchase;

        string Qtr2P0Turnover;
        string Qtr2PETurnover;
        string Qtr2PITurnover;
        string Qtr2PTTurnover;
        string Qtr2GrossPurchase;
        string Qtr2GrossPurchaseRet;
        string Qtr2OtherPurchase;
        string Qtr2POutPutTaxVat;
        string Qtr2POutPutTaxCST;
        decimal Qtr2TotalAPurchase;
        decimal Qtr2TotalBPurchase;
        decimal Qtr2TotalCPurchase;

        string Qtr3P0Turnover;
        string Qtr3PETurnover;
        string Qtr3PITurnover;
        string Qtr3PTTurnover;
        string Qtr3GrossPurchase;
        string Qtr3GrossPurchaseRet;
        string Qtr3OtherPurchase;
        string Qtr3POutPutTaxVat;
        string Qtr3POutPutTaxCST;
        decimal Qtr3TotalAPurchase;
        decimal Qtr3TotalBPurchase;
        decimal Qtr3TotalCPurchase;

        string Qtr4P0Turnover;
        string Qtr4PETurnover;
        string Qtr4PITurnover;
        string Qtr4PTTurnover;
        string Qtr4GrossPurchase;
        string Qtr4GrossPurchaseRet;
        string Qtr4OtherPurchase;
        string Qtr4POutPutTaxVat;
        string Qtr4POutPutTaxCST;
        decimal Qtr4TotalAPurchase;
        decimal Qtr4TotalBPurchase;
        decimal Qtr4TotalCPurchase;

        /// <summary>
        /// Both stay at DateTime.MinValue until assigned.
        /// </summary>
        DateTime DateFrom;
        DateTime Dateupto;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call (disposing true),
            // not from a finalizer, and only if the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths and after this class's cleanup, so the base form always gets to
            // release its own resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VatForm53JK";
            this.Text = "VAT Form - 53";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Leaves Tag at its default null.
        /// </summary>
        public VatForm53JK()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent runs first, then the caller's object goes into Control.Tag, where
        /// this class keeps it without reading it.
        /// </summary>
        public VatForm53JK(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Override of the base class load hook.
        /// </summary>
        public override void SetFormLoad()
        {
            // Base setup runs first, so members it prepares, such as the tsbTaxDetail used below,
            // are in place before this override changes them.
            base.SetFormLoad();

            // Report name is the window title with the state suffix added directly; with the Text
            // "VAT Form - 53" set in InitializeComponent this gives "VAT Form - 53(J&K)", with no
            // space before the bracket.
            this.RptName = this.Text + "(J&K)";
            // tsbTaxDetail comes from the base class; the index is fixed at 2 for this form.
            this.tsbTaxDetail.TabIndex = 2; //Define Here Sales and Purchase Tab Index Number
        }


    }
}
