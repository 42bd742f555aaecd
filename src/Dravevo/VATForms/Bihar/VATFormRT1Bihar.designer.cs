namespace Dravevo.VATForms.Bihar
{
    partial class VATFormRT1Bihar : BaseVATFormNew
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        private string TotTurnOver;
        private string S0TurnOver;
        private string SITurnOver;
        private string SI2TurnOver;
        private string STTurnOver;
        private string SR1TurnOver;
        private string SR4TurnOver;
        private string SR125TurnOver;
        private string SETurnOver;
        private string SMRTurnOver;
        private string TurnOverToDeduct;
        private string TaxableTurnOver;

        private string S1TurnOver;
        private string S4TurnOver;
        private string S125TurnOver;
        private string S1Tax;
        private string S4Tax;
        private string S125Tax;
        private string SMRPTurnOver;
        private string STurnOver;
        private string STax;

        private string TotOutputTurnOver;
        private string TotOutputTax;
        private string SMRPTax;

        private string P0TurnOver;
        private string P1TurnOver;
        private string P4TurnOver;
        private string P125TurnOver;
        private string PI0TurnOver;
        private string PI1TurnOver;
        private string PI4TurnOver;
        private string PI125TurnOver;
        private string PT0TurnOver;
        private string PT1TurnOver;
        private string PT4TurnOver;
        private string PT125TurnOver;
        private string PIT0TurnOver;
        private string PIT1TurnOver;
        private string PIT4TurnOver;
        private string PIT125TurnOver;
        private string PTurnOver;
        private string PITurnOver;
        private string PTTurnOver;
        private string PITTurnOver;

        private string P0TotTurnOver;
        private string P1TotTurnOver;
        private string P4TotTurnOver;
        private string P125TotTurnOver;
        private string PTotTurnOver;

        private string FormType;

        private string PurchaseTurnOver;
        private string PRTurnOver;
        private string PurchaseTax;
        private string PRTax;

        private C1.C1Preview.RenderText rtxtVat1 = new C1.C1Preview.RenderText("FORM RT - I", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtVat2 = new C1.C1Preview.RenderText("Quarterly Return under section 24 of the Bihar Value Added Tax Act,2005", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See Rule 19(2)(a)]\r\r", new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);

        private C1.C1Preview.RenderText rtxtDLName = new C1.C1Preview.RenderText("Name of Dealer & Style of Business : " + SystemClass.General.gblstrCompanyName);
        private C1.C1Preview.RenderText rtxtDLTIN = new C1.C1Preview.RenderText();

        private C1.C1Preview.RenderText rtxtPartA = new C1.C1Preview.RenderText("Part-A (Details of Turnover/Transfers)\r\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtPartA = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");

        private C1.C1Preview.RenderText rtxtPartB = new C1.C1Preview.RenderText("Part B (Ratewise bifurcation of Sales and Output Tax)\r\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtPartB = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");

        private C1.C1Preview.RenderText rtxtPartC = new C1.C1Preview.RenderText("Part C (Details of Purchases/Receipts)\r\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtPartC = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");

        private C1.C1Preview.RenderText rtxtPartD = new C1.C1Preview.RenderText("Part D (Input Tax Credit and Tax Payable)\r\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtPartD = new C1.C1Preview.RenderTable();

        private string InputTaxTot;
        private decimal InputTaxCG = 0.00M;
        private decimal InputTaxOS = 0.00M;
        private decimal InputTaxBF = 0.00M;
        private string TaxPayable;
        private string InputTaxCF;

        private C1.C1Preview.RenderText rtxtSp4 = new C1.C1Preview.RenderText(" ");

        private C1.C1Preview.RenderText rtxtPartE = new C1.C1Preview.RenderText("Part E (Payment Details)\r\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtPartE = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtSp5 = new C1.C1Preview.RenderText(" ");

        private C1.C1Preview.RenderText rtxtDecHead = new C1.C1Preview.RenderText("Declaration\r\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtDeclaration = new C1.C1Preview.RenderText("I declare that the statements furnished in this return are based upon true and complete accounts and tax payable as indicated in column O has been paid  by Treasury Challan or in the mode indicated in column Q.\r\rI declare further that the statements made and particulars furnished in and with this return in my capacity as a Sales Tax Registered Dealer are correct and complete to the best of my knowledge and belief, and that I am competent to sign and submit this return.\r\r\r");
        private C1.C1Preview.RenderText rtxtDate = new C1.C1Preview.RenderText("Date    :                                                                                       Signature of the Authorised Person");
        private C1.C1Preview.RenderText rtxtPlace = new C1.C1Preview.RenderText("Place  :                                                                                        Status in relation to the Dealer");

        private System.Data.DataTable dt = new System.Data.DataTable();

        private ZenroLor.BrironexCheckBoxHost chkPrintAmtInclTax = new ZenroLor.BrironexCheckBoxHost();

        private string ExRevCredit = "0.00";
        private string ExRevCreditTax = "0.00";

        private C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormRT1Bihar";
            this.Text = "VAT Form RT - I";

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
