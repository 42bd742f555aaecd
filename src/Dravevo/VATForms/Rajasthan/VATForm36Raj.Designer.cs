namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm36Raj : BaseVATFormNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        C1.C1Preview.RenderTable rt1;
        C1.C1Preview.RenderTable rt2;
        C1.C1Preview.RenderTable rt3;
        C1.C1Preview.RenderTable rt4;
        C1.C1Preview.RenderTable rt5;
        C1.C1Preview.RenderTable rt6;
        C1.C1Preview.RenderTable rt7;
        C1.C1Preview.RenderTable rt8;
        C1.C1Preview.RenderTable rt9;
        C1.C1Preview.RenderTable rt10;
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        System.Data.DataTable dtSale = new System.Data.DataTable();
        string BillNo;
        string BillDate;
        string NameofGoods;
        string Rate;
        string Qty;
        string EntryAmt;
        string TaxAmt;
        decimal TotGrossAmt;
        decimal TotEntryAmt;
        decimal TotTaxAmt;
        decimal TotInvValue;
        decimal TotInvAmt;
        decimal GTotEntryAmt;
        decimal GTotTaxAmt;
        decimal GTotGrossAmt;
        decimal GTotInvAmt;
        decimal NetGTotEntryAmt;
        decimal NetGTotTaxAmt;
        decimal NetGTotInvAmt;
        decimal GTotEntryAmtSr;
        decimal GTotTaxAmtSr;
        decimal GTotInvAmtSr;
        System.Data.DataSet ds = new System.Data.DataSet();
        System.Data.DataSet ds1 = new System.Data.DataSet();
        System.Data.DataRow[] drSv1;
        System.Data.DataRow[] drSv2;
        System.Data.DataRow[] drSv3;
        System.Data.DataRow[] drSv4;
        System.Data.DataRow[] dr1Sv1;
        System.Data.DataRow[] dr1Sv2;
        System.Data.DataRow[] dr1Sv3;
        System.Data.DataRow[] dr1Sv4;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "VATForm36Raj";
        }

        #endregion
    }
}
