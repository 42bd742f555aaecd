using System.Data;
using System.Drawing;
namespace Dravevo.VATForms.Rajasthan
{    
    public partial class VATForm50Raj : BaseVATFormNew
    {        System.ComponentModel.IContainer components;
        wsTrekkerWinServices.wsVatForms objwsVatForms;
        C1.C1Preview.RenderText rtxtVat1, rtxtRule, rtxtVat2, rtxtTitle, rtxtSp1, rtxtAssYear, rtxtSp2, rtxtQuarter;
        C1.C1Preview.RenderInputCheckBox rcbFirst, rcbSecond, rcbThird, rcbFourth;
        C1.C1Preview.RenderText rtxtSp3, rtxtName, rtxtAdd, rtxtBldg, rtxtTown, rtxtState, rtxtPIN, rtxtPhone, rtxtSp4;
        C1.C1Preview.RenderTable rt;
        C1.C1Preview.RenderText rtxtSp5, rtxtPlace, rtxtDate, rtxtStatus, rtxtSp6;
        C1.C1Preview.RenderText rtxtDeclaration, rtxtDec1, rtxtSp7, rtxtPlaceDec, rtxtDateDec, rtxtStatusDec, rtxtSp8, rtxtAckHead, rtxtAckDetail;
        C1.C1Preview.RenderTable rtSign;
        DataTable dtSale, dtPurchaseReturn;
        string QtrStr, BillNo, TaxCode, BillDate, PartyName, PartyTin, EntryAmt, Commodity;
        decimal TotEntryAmt, GTotEntryAmt;
        int Sno = 0, PrnCnt = 0;
        System.IO.StreamWriter VForm50;
        public ZenroLor.BrironexCheckBoxHost chkIncludePurchaseReturn;
        public ZenroLor.BrironexCheckBoxHost chkIncludeInterStateSale;
        C1.C1Preview.RenderText rtxtTxHead1;
        C1.C1Preview.RenderTable rtTxType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "VATForm50Raj";
            this.Text = "VAT Form - 50";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
