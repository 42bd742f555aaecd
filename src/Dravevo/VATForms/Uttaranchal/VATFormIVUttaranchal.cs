/*
 * Lays out a Windows Forms print-preview form, derived from BaseVATFormNew, for the Uttaranchal
 * VAT Form IV annual return, built from C1Preview render objects. The designer block sets only the
 * form's name, caption and scaling, and both constructors run it; one also stores a
 * caller-supplied tag. Field initializers create one render table or text block for each printed
 * section: the header, Part I, Part II with its stock and returned-goods tables, Part III items 1
 * to 10, the signature and a tax-type list. Alongside these sit string and decimal fields for
 * turnover, purchase, tax and per-document values. SetFormLoad sets page margins and the report
 * name before passing control to the base form's load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.C1Preview;
using SystemClass;
namespace Dravevo.VATForms.Uttaranchal
{
    public partial class VATFormIVUttaranchal : BaseVATFormNew
    {
        #region Form Designer
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips
        /// releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not on a finalizer pass, and
            // only if the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case, so the form's own resources are freed even when
            // there are no components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// With AutoScaleMode set to None, the AutoScaleDimensions value is recorded, but the form
        /// is not resized automatically at other display settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "VATFormIVUttaranchal";
            this.Text = "VAT Form - IV";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public VATFormIVUttaranchal()
        {
            // Tag is left unset on this path.
            InitializeComponent();
        }

        /// <summary>
        /// The caller's object goes into the standard Control.Tag property after layout is
        /// initialized, so any later reader of Tag sees it; passing null leaves Tag null.
        /// </summary>
        public VATFormIVUttaranchal(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// This proxy is created once per form instance, as a field initializer, so it exists
        /// before either constructor body runs.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        // To display data
        private C1.C1Preview.RenderTable rtFormIV = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Each printed section has its own RenderTable or RenderText instance, created with the
        /// form.
        /// </summary>
        private C1.C1Preview.RenderTable rtAssYear = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtTin = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtHead = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartI = new C1.C1Preview.RenderText("Part I");
        private C1.C1Preview.RenderTable rtPartI = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtPartIIHead = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtPartIIDetail = new C1.C1Preview.RenderTable();
        /// <summary>
        /// The four trailing carriage returns add blank lines after this note in the rendered text.
        /// </summary>
        private C1.C1Preview.RenderText rtxtPartIIFooter =
            new C1.C1Preview.RenderText("If there is any difference between the amounts disclosed in Tax" +
                " Period Returns and Annual Return, reasons should be given for the" +
                " difference along with amount of difference:\r\r\r\r");
        private C1.C1Preview.RenderText rtxt3 =
            new C1.C1Preview.RenderText("3. Details of opening stock and closing stock:-");
        private C1.C1Preview.RenderTable rt3 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rt4Head = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rt4Ai = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rt4Aii = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rt4Bi = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rt4Bii = new C1.C1Preview.RenderTable();
        /// <summary>
        /// The two trailing carriage returns add blank lines after this note.
        /// </summary>
        private C1.C1Preview.RenderText rtxt4Footer =
            new C1.C1Preview.RenderText("Dealer should give details of goods received back from the" +
                " purchaser in the above proforma with suitble modifications\r\r");

        private C1.C1Preview.RenderText rtxtPartIII = new C1.C1Preview.RenderText("PART III");
        private C1.C1Preview.RenderText rtxtPartIII1 = new C1.C1Preview.RenderText("1. SALE:");
        private C1.C1Preview.RenderTable rtPartIII1 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartIII2 =
            new C1.C1Preview.RenderText("2. TAX DUE ON SALES IN UTTARANCHAL AND ON PURCHASES UNDER 5(e) ABOVE:");
        private C1.C1Preview.RenderTable rtPartIII2 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartIII3 = new C1.C1Preview.RenderText("3. PURCHASES");
        private C1.C1Preview.RenderTable rtPartIII3 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartIII4 =
            new C1.C1Preview.RenderText("4. TAX PAID ON PURCHASES ON WHICH INPUT TAX CREDIT IS ADMISSIBLE");
        private C1.C1Preview.RenderTable rtPartIII4 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartIII5 =
            new C1.C1Preview.RenderText("5. INPUT TAX CREDIT CLAIMED ON PURCHASES DURING THE YEAR");
        private C1.C1Preview.RenderTable rtPartIII51 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Unlike the other part captions, this block fixes its own font and alignment when it is
        /// built: bold Times New Roman at 10 points, centred.
        /// </summary>
        private C1.C1Preview.RenderText rtxtPartIII51Footer =
            new C1.C1Preview.RenderText("(A copy of chart of computation of Input Tax Credit should be attached)"
              , new Font("Times New Roman", 10f, FontStyle.Bold)
              , C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtPartIII523 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtPartIII6to10 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtPartIII62 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtPartIII63 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtPartIII8 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtPartIII9 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtPartIII102 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtSign = new C1.C1Preview.RenderTable();

        // Company Information
        private string ComTin = General.gblstrLIC1.PadRight(11);

        // Return Detail information
        private DataTable dtTurnover = new DataTable();

        /// <summary>
        /// This heading is 14-point bold and centred, and its two trailing carriage returns add
        /// blank lines after it.
        /// </summary>
        private C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r",
    new Font("Times New Roman", 14f, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Margins and RptName are assigned before base.SetFormLoad, so they are in place while the
        /// base load runs. RptName joins the caption to the state name with no space, giving "VAT
        /// Form - IV(Uttaranchal)" with the caption set in InitializeComponent. The tax-detail
        /// button's TabIndex is set only after the base load.
        /// </summary>
        public override void SetFormLoad()
        {
            this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.40F;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.10F;
            this.RptName = this.Text + "(Uttaranchal)";
            base.SetFormLoad();
            this.tsbTaxDetail.TabIndex = 2;
        }


       
        /// <summary>
        /// The return's figures are held as strings, not numbers, so any arithmetic on them needs a
        /// parse first; each one is null until it is assigned.
        /// </summary>
        private string GrossSales;
        private string NonMRPTurnover;
        private string ISFormCTurnover;
        private string ISFormETurnover;
        private string ISWithoutFormTurnover;
        private string TransFormFTurnover;
        private string ExportTurnover;
        private string ExemptedTurnover;
        private string MRPTurnover;
        private string MRPOnePerTurnover;
        private string MRPFourPerTurnover;
        private string MRPTwelvePerTurnover;
        private string MRPOtherTurnover;
        private string MRPOnePerTax;
        private string MRPFourPerTax;
        private string MRPTwelvePerTax;
        private string MRPOtherTax;
        private string OnePerTurnover;
        private string FourPerTurnover;
        private string TwelvePerTurnover;
        private string OtherTurnover;
        private string OnePerTax;
        private string FourPerTax;
        private string TwelvePerTax;
        private string OtherTax;
        private string GrossPurchase;
        private string VatOnePerPurchase;
        private string VatFourPerPurchase;
        private string VatTwelvePerPurchase;
        private string VatOtherPurchase;
        private string VatOnePerPurchTax;
        private string VatFourPerPurchTax;
        private string VatTwelvePerPurchTax;
        private string VatOtherPurchTax;
        private string OutsidePurchase;
        private string InTheStatePurchase;
        private string ISTransPurchase;
        private string InTheStateTransPurchase;
        private string MRPOnePerPurchase;
        private string MRPFourPerPurchase;
        private string MRPTwelvePerPurchase;
        private string MRPOtherPurchase;
        private string MRPOnePerPurchTax;
        private string MRPFourPerPurchTax;
        private string MRPTwelvePerPurchTax;
        private string MRPOtherPurchTax;
        private string NonMRPPurchase;
        private string ExemptedPurchase;
        /// <summary>
        /// These running totals start at zero and, as decimals, can be summed directly without
        /// parsing.
        /// </summary>
        private decimal TotalAAmt = 0;
        private decimal TotalBAmt = 0;
        private decimal TotalCAmt = 0;
        private decimal TotalDAmt = 0;

        /// <summary>
        /// k and j are form-level fields, so their values carry over between method calls instead
        /// of resetting.
        /// </summary>
        int k;
        int j;
        /// <summary>
        /// Both flags start false.
        /// </summary>
        bool lPrintNil = false;
        bool lPrintCond = false;

        /// <summary>
        /// These are single fields, so they can hold only one document's return, debit-note,
        /// invoice and party values at a time; GTotal starts at zero.
        /// </summary>
        string ReturnNo;
        string ReturnDate;
        string ReturnAmt;
        string DebitNoteNo;
        string DebitNoteDate;
        string InvNo;
        string InvDate;
        string InvAmt;
        string TaxCode;
        string PartyName;
        string PartyTin;
        decimal GTotal = 0;


        /// <summary>
        /// Like the fields above, these hold one bill's values at a time, while TotAmt and TotTax
        /// start at zero as accumulators.
        /// </summary>
        string BillNo;
        string EntryDate;
        string BillDate;
        string Commodity;
        string EntryAmt;
        string TaxAmt;
        decimal TotAmt = 0;
        decimal TotTax = 0;

    }

}
