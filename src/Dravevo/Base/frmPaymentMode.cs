using System;
using System.Windows.Forms;
using VelveMex.DataSets;
using Dravevo.User_Controls;

namespace Dravevo.Base
{
    /// <summary>
    /// Payment details of a document (cash, cheque, credit card, rebate, interest, billing heads),
    /// opened by the transaction's Payment Details button or, with IsCancelRequired, before a save
    /// (AutoOpenPay): Cancel then sets IsCancel and the save stops. The fields are the payment
    /// user control's, bound to the transaction's binding source.
    /// </summary>
    public class frmPaymentMode : frmPopupBase
    {
        private System.ComponentModel.IContainer components = null;
        private dsPurchase dsInvoice;
        private string TranAlias;
        private wsTrekkerWinServices.wsTran objwsBase;
        private bool IsCancelRequired = true;
        public ZenroLor.BrironexBindingSource bsBase;
        public ucPaymentMode ucPaymentMode;
        /// <summary>Set when Cancel is pressed: the caller does not go on with the save.</summary>
        public bool IsCancel = false;

        internal frmPaymentMode(VelveMex.BrironexDataSet dsInvoice, string TranAlias, wsTrekkerWinServices.wsTran objwsBase, bool IsCancelRequired)
        {
            InitializeComponent();
            this.dsInvoice = (dsPurchase)dsInvoice;
            this.TranAlias = TranAlias;
            this.objwsBase = objwsBase;
            this.IsCancelRequired = IsCancelRequired;
            CreateControls();
        }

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
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 185);
            this.Name = "frmPaymentMode";
            this.Text = "Payment Details";
            this.Load += new System.EventHandler(this.frmPaymentMode_Load);
            this.ResumeLayout(false);
        }

        void CreateControls()
        {
            this.SuspendLayout();
            gbBase.Size = new System.Drawing.Size(996, 135);
            ucPaymentMode = new ucPaymentMode(3, 14, 990, 115, TranAlias, Tag, dsInvoice);
            gbBase.Controls.Add(ucPaymentMode);
            btnSave.Location = new System.Drawing.Point(860, 138);
            btnCancel.Location = new System.Drawing.Point(930, 138);
            btnReturnBack.Location = new System.Drawing.Point(930, 143);
            if (!IsCancelRequired)
            {
                btnCancel.Visible = false;
                btnSave.Visible = false;
                btnReturnBack.Visible = true;
                btnReturnBack.Click += new EventHandler(btnReturnBack_Click);
            }
            else
            {
                btnSave.Visible = true;
                btnReturnBack.Visible = false;
                btnCancel.Text = "Return \r\nBack";
                btnCancel.Click += new EventHandler(btnCancel_Click);
                btnSave.Click += new EventHandler(btnReturnBack_Click);
            }
            this.ResumeLayout(false);
        }

        private void frmPaymentMode_Load(object sender, EventArgs e)
        {
            // The payment fields edit the transaction row through the owner's binding source.
            ucPaymentMode.ParentTran = this.Owner as frmBaseTransaction;
            if (bsBase != null)
            {
                ucPaymentMode.bsBase = bsBase;
            }
            ucPaymentMode.SetFormLoad();
            UIGeneral.SetLangCaptions(this);
        }

        private void btnReturnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsCancel = true;
            this.Close();
        }
    }
}
