/*
 * Configures a sales transaction form for IPD services on top of frmBaseTransaction, bound to a
 * sales-challan web service with alias SPSL and tax detail turned off. CreateControls wires the
 * shared dsInvoice into the base data set, service and binding source, then builds an
 * ucOPDRegHeader, ucDetail and ucFooter inside the base's header, detail and footer group boxes.
 * Overrides of the read, fill and save hooks keep the header's invoice remark in step with the
 * data and add a blank transaction row for new entries. After each read, SetControls hides most
 * ribbon and footer items and keeps the payment options only for the SINV alias that frmFinalBill
 * uses.
 */
namespace Dravevo.HMS
{
    using C1.Win.C1Ribbon;
    using VelveMex.DataSets;
    using SystemClass;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Dravevo.Base;
    using Dravevo.User_Controls;
    using wsTrekkerWinServices;

    public class frmIPDServices : frmBaseTransaction
    {
        /// <summary>
        /// Public so frmFinalBill can point it at its own service's data set; both CreateControls
        /// versions assign it before building any controls.
        /// </summary>
        public dsPurchase dsInvoice;
        private IContainer components;
        private wsSalesChallan objwsSalesChallan = new wsSalesChallan();

        public frmIPDServices()
        {
            this.InitializeComponent();
        }

        public frmIPDServices(object Tag)
        {
            this.InitializeComponent();
            base.Tag = Tag;
            this.CreateControls();
        }

        public override void CreateControls()
        {
            this.TranAlias = "SPSL";
            this.TranType = 'S';
            this.StockFlag = 'O';
            this.TaxDetail = false;
            // Assigned before base.CreateControls and the user controls below, because those
            // controls take dsInvoice as a constructor argument.
            base.dsBase = this.dsInvoice = this.objwsSalesChallan.dsInvoice;
            base.objwsBase = this.objwsSalesChallan;
            this.bsBase.DataSource = this.dsInvoice.Transaction;
            base.SuspendLayout();
            base.CreateControls();
            base.ucHeader = new ucOPDRegHeader(3, 10, this.TranType, this.TranAlias, base.Tag, this.dsInvoice, "IPD");
            base.ucHeader.Size = new Size(0x311, 210);
            // Shown fires when the form is first displayed, after layout, which is when the detail
            // area is reshaped.
            base.Shown += new EventHandler(this.frmIPDServices_Shown);
            base.ucFooter = new ucFooter(3, 10, this.TranType, this.TranAlias, base.Tag, this.dsInvoice);
            base.ucFooter.Size = new Size(0x311, 0x23);
            // Footer items run left to right on one row at y = 7, with tab order 1 to 5 covering
            // cash discount, discount type, payment details, due and net amount.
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
            // The group boxes stack vertically: the detail group starts at 5 + 230 = 235 (0xeb)
            // and, with height 180, ends at 415 (0x19f), where the footer group begins.
            base.gbHeader.Location = new Point(3, 5);
            base.gbHeader.Size = new Size(0x313, 230);
            base.gbDetail.Location = new Point(3, 0xeb);
            base.gbDetail.Size = new Size(0x313, 180);
            base.gbFooter.Location = new Point(3, 0x19f);
            base.gbFooter.Size = new Size(0x313, 0x2e);
            base.gbHeader.TabIndex = 0;
            base.gbDetail.TabIndex = 0;
            base.gbFooter.TabIndex = 0;
            base.ucDetail = new ucDetail(3, 10, this.TranType, this.TranAlias, base.Tag, this.dsInvoice);
            base.ucDetail.Size = new Size(0x311, 0x87);
            base.gbHeader.Controls.Add(base.ucHeader);
            base.gbDetail.Controls.Add(base.ucDetail);
            base.gbFooter.Controls.Add(base.ucFooter);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Docks the invoice grid to fill ucDetail and hides every other child of ucDetail, so only
        /// the grid is shown. MainGrid is docked as well; it refers to that same grid once
        /// SetFormLoad has run.
        /// </summary>
        private void frmIPDServices_Shown(object sender, EventArgs e)
        {
            base.ucDetail.dgInvDtl.Dock = DockStyle.Fill;
            base.ucDetail.dgInvDtl.Location = new Point(5, 1);
            base.MainGrid.Location = new Point(5, 1);
            base.MainGrid.Dock = DockStyle.Fill;
            foreach (Control control in base.ucDetail.Controls)
            {
                if (control == base.ucDetail.dgInvDtl)
                {
                    control.Visible = true;
                }
                else
                {
                    control.Visible = false;
                }
            }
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
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmIPDServices));
            base.ClientSize = new global::System.Drawing.Size(800, 640);
            base.Name = "frmIPDServices";
            base.Text = "IPD Services";
            base.Controls.SetChildIndex(this.rbnBase, 0);
            base.Controls.SetChildIndex(this.gbBase, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Runs after each data read. SetControls is applied again here so the ribbon and footer
        /// items stay hidden after base processing, and the caption is then reset.
        /// </summary>
        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            base.PostReadData(nMode);
            this.SetControls();
            base.Text = "IPD Services";
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);
            // In new mode, a row from GetNewRow is added to Transaction after the base read, which
            // gives bsBase (bound to that table) a record for the controls to edit.
            if (nMode == SystemClass.General.FormMode.NewMode)
            {
                drTransaction row = this.dsInvoice.Transaction.GetNewRow();
                this.dsInvoice.Transaction.Rows.Add(row);
            }
        }

        /// <summary>
        /// SetInvoiceRemark is called before the base save so the header's remark is in place when
        /// the data is saved. The cast requires ucHeader to be an ucOPDRegHeader, which both
        /// CreateControls versions create; otherwise it throws InvalidCastException.
        /// </summary>
        public override bool BaseSave(bool FromDraft, bool SetNewForm, bool ShowSchedule, bool IsFromPrint)
        {
            ((ucOPDRegHeader)base.ucHeader).SetInvoiceRemark();
            return base.BaseSave(FromDraft, SetNewForm, ShowSchedule, IsFromPrint);
        }

        /// <summary>
        /// The remark is read back into the header only after base.FillDataInControls has loaded
        /// the other fields.
        /// </summary>
        public override void FillDataInControls()
        {
            base.FillDataInControls();
            ((ucOPDRegHeader)base.ucHeader).GetInvoiceRemark();
        }

        public override void SetFormLoad()
        {
            // Points the inherited MainGrid at the detail control's grid, which the Shown handler
            // later positions and docks.
            base.MainGrid = base.ucDetail.dgInvDtl;
        }

        private void SetControls()
        {
            base.rbtnShippingDetails.Visible = false;
            // The payment details button and the details group are shown only when the alias is
            // SINV, as frmFinalBill sets it; for SPSL they are hidden along with the other items.
            base.rbtnPaymentDetails.Visible = base.TranAlias == "SINV";
            base.rbtnBillingHead.Visible = false;
            base.rbtnbAdjustReturn.Visible = false;
            base.rbtnClearChallan.Visible = false;
            base.rbtnClearOrder.Visible = false;
            base.rbtnApplyPromotion.Visible = false;
            base.rbtnPromotionDetails.Visible = false;
            base.rgbDetails.Visible = base.TranAlias == "SINV";
            base.rgbNavigation.Visible = false;
            base.rgbPrint.Visible = false;
            base.ucFooter.txtOtherAdj.Visible = false;
            base.ucFooter.txtRoundOff.Visible = false;
            base.ucFooter.lnkTax.Visible = false;
            base.ucFooter.lnkDiscounts.Visible = false;
            base.ucFooter.lnkBillingHead.Visible = false;
            base.ucFooter.lnkAdjustments.Visible = false;
            base.ucFooter.txtGrossAmt.Visible = false;
            base.ucFooter.lblOtherAdj.Visible = false;
            base.ucFooter.lblRoundOff.Visible = false;
            base.ucFooter.lblTax.Visible = false;
            base.ucFooter.lblDiscounts.Visible = false;
            base.ucFooter.lblBillingHead.Visible = false;
            base.ucFooter.lblAdjustments.Visible = false;
            base.ucFooter.lblGrossAmt.Visible = false;
            base.ucFooter.txtCashDiscAmt.Visible = false;
        }
    }
}
