/*
 * Screen for returning cheques, built on the shared transaction form by filling in its hooks.
 * CreateControls sets the transaction as alias "CHRT", type 'R', with no stock movement, no
 * account posting and an optional reference number. It then points the base dataset at the
 * cheque-return service's invoice dataset and hosts receipt header and detail controls bound to
 * it. SetFormLoad makes the detail grid read-only and hides the ribbon commands that do not apply
 * here.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using GeneralClass;
using ZenroLor;
using Dravevo.User_Controls;
using VelveMex;
using VelveMex.DataSets;
using Dravevo;
using Dravevo.Base;
using wsTrekkerWinServices;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;

namespace Dravevo.Sale
{
    public class ChequeReturn : Dravevo.Base.frmBaseTransaction
    {
        private wsTrekkerWinServices.wsChequeReturn objwsChequeReturn = new wsTrekkerWinServices.wsChequeReturn();
        private VelveMex.DataSets.dsPurchase dsInvoice;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Tag is stored before CreateControls because the header and detail controls are
        /// constructed with this.Tag.
        /// </summary>
        public ChequeReturn(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }

        override public void CreateControls()
        {
            TranAlias = "CHRT";
            TranType = 'R';
            this.StockFlag = 'N';
            this.PostInAc = false;
            this.IsMandatoryRefNo = false;

            // dsBase and dsInvoice both receive the one dataset read from the service property, so
            // the base form and the receipt controls work on the same data.
            this.dsBase = this.dsInvoice = objwsChequeReturn.dsInvoice;
            this.objwsBase = objwsChequeReturn;


            this.SuspendLayout();

            // The base binding source follows the Transaction table of that shared dataset.
            bsBase.DataSource = dsInvoice.Transaction;

            // Header and detail receive the same type, alias, tag and dataset, so they describe
            // the same transaction.
            ucHeader = new ucReceipt(3, 10, TranType, TranAlias, this.Tag, dsInvoice);
            ucDetail = new ucReceiptDetail(3, 10, TranType, TranAlias, this.Tag, dsInvoice, dsInvoice.Detail);

            gbHeader.Controls.Add(ucHeader);
            gbDetail.Controls.Add(ucDetail);
            // The header is shrunk to 60 pixels and the detail is moved up to y 65 and made 90
            // pixels taller, filling the space left by the hidden footer.
            gbHeader.Height = 60;
            gbDetail.Height = gbDetail.Height + 90;
            gbDetail.Location = new System.Drawing.Point(3, 65);
            gbFooter.Visible = false;

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void SetFormLoad()
        {
            // The cast works because CreateControls assigned a ucReceipt to ucHeader; if a
            // different header type were used, this would throw.
            this.FirstControlToFocused = ((ucReceipt)ucHeader).cboAccount;
            this.MainGrid = ucDetail.dgInvDtl;
            this.SaveBeforePrint = true;
            this.ShowProductDetail = false;
            ucHeader.IsBankAccounts = false;
            // Rows can't be added, edited or deleted in the grid, so the detail shown is view-only
            // here.
            ucDetail.dgInvDtl.AllowAddNew = false;
            ucDetail.dgInvDtl.AllowUpdate = false;
            ucDetail.dgInvDtl.AllowDelete = false;
            ucDetail.dgInvDtl.IsUpdateBarcode = false;
            rbtnBrowsePartyWise.Visible = false;
            rbtnPrintBarcode.Visible = false;
            rbtnBrowseDateWise.Visible = false;
            rbtnBrowseMonthWise.Visible = false;
            rbtnBrowseCurrentYear.Visible = false;
            // The reference buttons are hidden only when the references tab exists.
            if (rtabRefrences != null)
            {
                rbtnRateList.Visible = false;
                rbtnProductSearch.Visible = false;
                rbtnProductInfo.Visible = false;
                rbtnGenericSearch.Visible = false;
            }
            rgbDetails.Visible = false;

            rbtnCancel.Visible = false;
            rbtnDraft.Visible = false;
            rbtnCopyToNew.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region My Auto Generated Code

        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ChequeReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "ChequeReturn";
            this.Text = "Return Cheques";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
