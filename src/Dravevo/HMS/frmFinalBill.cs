/*
 * Sets up a final-bill variant of the IPD services form that uses the transaction alias SINV and
 * is bound to a sales-invoice web service data set instead of the sales-challan one. The Tag
 * constructor runs the parent's parameterless constructor, then this class's InitializeComponent,
 * then the overriding CreateControls. That override builds the header, detail and footer controls
 * over the shared dsInvoice. PostReadData defers to the parent, which hides ribbon and footer
 * items, then restores the caption that the parent overwrites.
 */
namespace Dravevo.HMS
{
    using VelveMex.DataSets;
    using SystemClass;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Dravevo.User_Controls;
    using wsTrekkerWinServices;

    public class frmFinalBill : frmIPDServices
    {
        private IContainer components;
        /// <summary>
        /// Its dsInvoice becomes the form's data set and the object itself becomes objwsBase, so
        /// inherited read and save work goes through this service.
        /// </summary>
        private wsSalesInvoice objwsSalesInvoice = new wsSalesInvoice();

        public frmFinalBill()
        {
            this.InitializeComponent();
        }

        public frmFinalBill(object Tag)
        {
            this.InitializeComponent();
            base.Tag = Tag;
            this.CreateControls();
        }

        /// <summary>
        /// Replaces the parent's CreateControls instead of extending it, so neither
        /// frmBaseTransaction's CreateControls nor the Shown handler that docks the grid and hides
        /// other detail controls is wired here. The data set is assigned first because the header,
        /// detail and footer controls all receive dsInvoice in their constructors.
        /// </summary>
        public override void CreateControls()
        {
            this.TranAlias = "SINV";
            this.TranType = 'S';
            this.StockFlag = 'O';
            base.dsBase = this.dsInvoice = this.objwsSalesInvoice.dsInvoice;
            base.objwsBase = this.objwsSalesInvoice;
            this.bsBase.DataSource = this.dsInvoice.Transaction;
            base.SuspendLayout();
            base.ucHeader = new ucOPDRegHeader(3, 10, this.TranType, this.TranAlias, base.Tag, this.dsInvoice, "IPD");
            // The header is shorter than in frmIPDServices (130 against 210), and the group boxes
            // below move up to match: the detail group starts at 5 + 150 = 155 and, with height
            // 260, ends at 415, where the footer group begins.
            base.ucHeader.Size = new Size(0x311, 130);
            base.ucFooter = new ucFooter(3, 10, this.TranType, this.TranAlias, base.Tag, this.dsInvoice);
            base.ucFooter.Size = new Size(0x311, 0x23);
            base.ucFooter.lblCashDisc.Location = new Point(5, 7);
            base.ucFooter.txtCashDisc.Location = new Point(0x5c, 7);
            base.ucFooter.txtCashDisc.TabIndex = 1;
            base.ucFooter.cboCashDiscType.Location = new Point(0xab, 7);
            base.ucFooter.cboCashDiscType.Size = new Size(120, 0x15);
            base.ucFooter.cboCashDiscType.TabIndex = 2;
            base.ucFooter.lblPaid.Location = new Point(0x13f, 7);
            base.ucFooter.lnkPaymentDetails.Location = new Point(370, 7);
            base.ucFooter.lnkPaymentDetails.TabIndex = 3;
            base.ucFooter.lblDue.Location = new Point(0x1dc, 7);
            base.ucFooter.lnkDue.Location = new Point(0x213, 7);
            base.ucFooter.lnkDue.TabIndex = 4;
            base.ucFooter.lblNet.Location = new Point(0x276, 7);
            base.ucFooter.lnkNetAmt.Location = new Point(690, 7);
            base.ucFooter.lnkNetAmt.TabIndex = 5;
            base.gbHeader.Location = new Point(3, 5);
            base.gbHeader.Size = new Size(0x313, 150);
            base.gbDetail.Location = new Point(3, 0x9b);
            base.gbDetail.Size = new Size(0x313, 260);
            base.gbFooter.Location = new Point(3, 0x19f);
            base.gbFooter.Size = new Size(0x313, 0x2e);
            base.gbHeader.TabIndex = 0;
            base.gbDetail.TabIndex = 0;
            base.gbFooter.TabIndex = 0;
            base.ucDetail = new ucDetail(3, 10, this.TranType, this.TranAlias, base.Tag, this.dsInvoice);
            base.ucDetail.Size = new Size(0x311, 0xd7);
            base.gbHeader.Controls.Add(base.ucHeader);
            base.gbDetail.Controls.Add(base.ucDetail);
            base.gbFooter.Controls.Add(base.ucFooter);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Text = "Generate Final Bill";
        }

        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            base.PostReadData(nMode);
            // The parent's PostReadData sets the caption to IPD Services, so the final-bill
            // caption has to be set again after that call.
            base.Text = "Generate Final Bill";
        }
    }
}
