/*
 * Registers an OPD visit by reusing the sales-invoice transaction base form: the tagged
 * constructor builds the header, detail and footer user controls, which share one invoice dataset
 * taken from the sales invoice web service. SetFormLoad then points MainGrid at the detail grid
 * and hides the ribbon buttons and footer fields that registration does not use. On save, the
 * header first stores the party data and sets the invoice remark, and the invoice itself is saved
 * only when detail rows exist. After a record is read, the header reloads the customer and invoice
 * remarks. When the form is shown, the detail grid is docked right and the other detail controls
 * are hidden.
 */
#region "Imports"

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1Ribbon;
using C1.C1Report;

using VelveMex;
using VelveMex.DataSets;
using ZenroLor;

using SystemClass;
using static SystemClass.General;
using FolderBrowserDll;
using C1.Win.C1TrueDBGrid;
using Dravevo.Base;
using Dravevo.User_Controls;
#endregion

namespace Dravevo.HMS
{
    /// <summary>
    /// Form used for OPD registration.
    /// </summary>
    public class frmOPDRegistration : frmBaseTransaction
    {
        /// <summary>
        /// This service object supplies both the dataset and the base service reference assigned in
        /// CreateControls, so reads and saves go through the sales invoice service.
        /// </summary>
        wsTrekkerWinServices.wsSalesInvoice objwsSalesInvoice = new wsTrekkerWinServices.wsSalesInvoice();

        /// <summary>
        /// Container passed to the BrironexLabel constructors and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// DataSet of Registration
        /// </summary>
        public dsPurchase dsInvoice;

        /// <summary>
        /// Label for display Date.
        /// </summary>
        public BrironexLabel lbldt;

        /// <summary>
        /// Label for Last visit Date
        /// </summary>
        private BrironexLabel lblLastVisitDt;

        /// <summary>
        /// Rich Text Box for Registration Notes
        /// </summary>
        public BrironexRichTextBox rtxtNotes;

        /// <summary>
        /// Label for Notes Data
        /// </summary>
        private BrironexLabel lblNotes;

        /// <summary>
        /// Rich Text Box for display last visit date of User
        /// </summary>
        public BrironexRichTextBox rtxtLastVisitDt;

        #region "Intitialization and Load events"

        /// <summary>
        /// To intialized form with design mode.
        /// </summary>
        public frmOPDRegistration()
        {
            // Design-time construction builds none of the runtime controls; CreateControls runs
            // only from the tagged constructor.
            InitializeComponent();
        }

        /// <summary>
        /// To intialized form with runtime mode.
        /// </summary>
        /// <param name="Tag">OWC,XXXXXX</param>
        public frmOPDRegistration(object Tag)
        {
            //O=OPD,W=Without First Details,C=Complete,XXXXXX= UID of OPD Master
            InitializeComponent();
            // Tag must be set before CreateControls, because the header, detail and footer user
            // controls each receive Tag as a constructor argument.
            this.Tag = Tag;
            CreateControls();
        }

        /// <summary>
        /// To create form in runtime with all control
        /// </summary>
        public override void CreateControls()
        {
            // These transaction settings are passed to the user controls created below, so they
            // must be assigned before those constructors run.
            TranAlias = "SINV";
            TranType = 'S';
            StockFlag = 'O';
            TaxDetail = false;
            // dsBase and dsInvoice reference the same dataset, so the base class and the Detail
            // row check in BaseSave see the same tables.
            dsBase = dsInvoice = objwsSalesInvoice.dsInvoice;
            objwsBase = objwsSalesInvoice;

            bsBase.DataSource = dsInvoice.Transaction;

            // Layout is suspended until ResumeLayout at the end. base.CreateControls runs before
            // the inherited group boxes are positioned and filled below.
            this.SuspendLayout();
            base.CreateControls();

            // The header takes the extra "OPD" argument and is sized 990x210, which fits inside
            // gbHeader (994x267).
            ucHeader = new User_Controls.ucOPDRegHeader(5, 5,
                TranType, TranAlias, Tag, dsInvoice,"OPD");            
            ucHeader.Size = new System.Drawing.Size(990, 210);

            lblLastVisitDt = new BrironexLabel(components, 9, 10, 116, 16, "Last Visit Date :", "lblLastVisitDt");
            lbldt = new BrironexLabel(components, 130, 10, 82, 16, "", "lbldt");

            // The last-visit box is forced read-only, while rtxtNotes is created with different
            // flags so that notes can be entered.
            rtxtLastVisitDt = new BrironexRichTextBox(8, 29, 224, 115, "rtxtLastVisitDt", 1, false, false);
            rtxtLastVisitDt.ReadOnly = true;

            lblNotes = new BrironexLabel(components, 245, 10, 49, 16, "Notes :", "lblNotes");
            rtxtNotes = new BrironexRichTextBox(240, 30, 262, 115, "rtxtNotes", 1, true, true);

            // The footer's visible controls are laid out on one row at y=7. Tab indexes 1 to 5 run
            // left to right: cash discount, discount type, payment details, due, net.
            ucFooter = new User_Controls.ucFooter(10, 10, 
                TranType, TranAlias, Tag, dsInvoice);
            ucFooter.Size = new System.Drawing.Size(750, 35);

            ucFooter.lblCashDisc.Location = new System.Drawing.Point(5, 7);
            ucFooter.txtCashDisc.Location = new System.Drawing.Point(88, 7);
            ucFooter.txtCashDisc.TabIndex = 1;
            ucFooter.cboCashDiscType.Location = new System.Drawing.Point(165, 7);
            ucFooter.cboCashDiscType.Size = new System.Drawing.Size(120, 21);
            ucFooter.cboCashDiscType.TabIndex = 2;
            ucFooter.lblPaid.Location = new System.Drawing.Point(315, 7);
            ucFooter.lnkPaymentDetails.Location = new System.Drawing.Point(367, 7);
            ucFooter.lnkPaymentDetails.TabIndex = 3;
            ucFooter.lblDue.Location = new System.Drawing.Point(452, 7);
            ucFooter.lnkDue.Location = new System.Drawing.Point(503, 7);
            ucFooter.lnkDue.TabIndex = 4;
            ucFooter.lblNet.Location = new System.Drawing.Point(588, 7);
            ucFooter.lnkNetAmt.Location = new System.Drawing.Point(653, 7);
            ucFooter.lnkNetAmt.TabIndex = 5;

            // Notes and last-visit controls occupy the left part of gbDetail, up to about x=502.
            // The Shown handler docks the grid to the right from x=507.
            this.gbDetail.Controls.Add(this.rtxtNotes);
            this.gbDetail.Controls.Add(this.lblNotes);
            this.gbDetail.Controls.Add(this.rtxtLastVisitDt);
            this.gbDetail.Controls.Add(this.lblLastVisitDt);
            this.gbDetail.Controls.Add(this.lbldt);

            // The group boxes are stacked vertically: header at y=5–272, detail at y=274–425 and
            // footer at y=425–471.
            this.gbHeader.Location = new System.Drawing.Point(7, 5);
            this.gbHeader.Size = new System.Drawing.Size(994, 267);
            this.gbDetail.Location = new System.Drawing.Point(7, 274);
            this.gbDetail.Size = new System.Drawing.Size(992, 151);
            this.gbFooter.Location = new System.Drawing.Point(7, 425);
            this.gbFooter.Size = new System.Drawing.Size(992, 46);

            // The Shown handler is attached only here, so the grid layout applies only to forms
            // built with a Tag.
            this.Shown += new System.EventHandler(this.frmOPDRegistration_Shown);
            
            ucDetail = new User_Controls.ucDetail(486, 20,
                TranType, TranAlias, Tag, dsInvoice);

            ucDetail.Size = new System.Drawing.Size(200, 150);

            this.gbHeader.Controls.Add(this.ucHeader);
            this.gbDetail.Controls.Add(this.ucDetail);
            this.gbFooter.Controls.Add(this.ucFooter);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// To set MainGrid and hide unused controls after creating form
        /// </summary>
        public override void SetFormLoad()
        {
            // MainGrid becomes the detail grid itself, which the Shown handler then sizes and
            // docks through this reference.
            MainGrid = ucDetail.dgInvDtl;
            SetControls();
        }

        /// <summary>
        /// To set form text after data read
        /// </summary>
        /// <param name="nMode">FormMode.Add/FormMode.Edit...</param>
        public override void PostReadData(FormMode nMode)
        {
            // The base runs first, and the title is set afterwards so that it replaces any text
            // the base assigned.
            base.PostReadData(nMode);
            this.Text = "OPD Registration";
        }

        /// <summary>
        /// To save OPD Registration and Save Invoice.
        /// </summary>
        /// <param name="FromDraft">If true, save form to draft</param>
        /// <param name="SetNewForm">If true set New Form after save.</param>
        /// <param name="ShowSchedule">If true show form schedule dialog.</param>
        /// <param name="IsFromPrint">If true show print dialog.</param>
        public override bool BaseSave(bool FromDraft, bool SetNewForm, bool ShowSchedule, bool IsFromPrint)
        {
            //Save Patient/Participant to DB
            bool bSaveData = ((ucOPDRegHeader)ucHeader).SavePartyData();

            ((ucOPDRegHeader)ucHeader).SetInvoiceRemark();

            //If Save All Data successfully then,
            if (bSaveData)
            {
                // Reached only when SavePartyData succeeded. With no detail rows there is no
                // invoice to save, so the form is reset with the current UID and series instead of
                // calling base.BaseSave. When party saving fails, the outer else also returns
                // true.
                if (dsInvoice.Detail.Rows.Count > 0)
                {
                    //Save Invoice
                    return base.BaseSave(FromDraft, SetNewForm, ShowSchedule, IsFromPrint);
                }
                else
                {
                    // Reloads the form for nUID and FKSeriesID, standing in for the new-form step
                    // that base.BaseSave would otherwise perform.
                    SetForm(nUID, FKSeriesID);
                    return true;
                }
            }
            else
            {
                //If Stopped
                return true;
            }
        }

        /// <summary>
        /// To fill data in customer header 
        /// </summary>
        public override void FillDataInControls()
        {
            // Base filling runs first so that the header's remark lookups work on the record just
            // loaded.
            base.FillDataInControls();

            ((ucOPDRegHeader)ucHeader).GetCustomerRemark();
            ((ucOPDRegHeader)ucHeader).GetInvoiceRemark();
        }
        #endregion

        #region "ControlEvents"
        /// <summary>
        /// To Display Detail Grid at the time form loading
        /// </summary>
        private void frmOPDRegistration_Shown(object sender, EventArgs e)
        {
            // Once SetFormLoad has run, MainGrid and dgInvDtl are the same object, so each
            // location, size and dock setting here is applied to one grid twice.
            ucDetail.dgInvDtl.Dock = System.Windows.Forms.DockStyle.Right;
            ucDetail.dgInvDtl.Location = new System.Drawing.Point(507, 1);
            this.MainGrid.Location = new System.Drawing.Point(507, 1);
            ucDetail.dgInvDtl.Size = new System.Drawing.Size(460, 120);
            this.MainGrid.Size = new System.Drawing.Size(460, 120);
            this.MainGrid.Dock = System.Windows.Forms.DockStyle.Right;

            // Every child of ucDetail except the invoice grid is hidden, leaving only the 460x120
            // grid visible in the detail area.
            foreach (Control o in ucDetail.Controls)
            {
                if (o == ucDetail.dgInvDtl)
                    o.Visible = true;
                else
                    o.Visible = false;
            }
        }

        /// <summary>
        /// Hides invoice-only features: shipping, payment, billing-head, return, challan, order and
        /// promotion buttons, the details, navigation and print ribbon groups, and the footer's
        /// gross, tax, discount, adjustment, round-off and cash-discount-amount fields. The cash
        /// discount, paid, due and net controls stay visible.
        /// </summary>
        private void SetControls()
        {
            rbtnShippingDetails.Visible = false;
            rbtnPaymentDetails.Visible = false;
            rbtnBillingHead.Visible = false;
            rbtnbAdjustReturn.Visible = false;
            rbtnClearChallan.Visible = false;
            rbtnClearOrder.Visible = false;
            rbtnApplyPromotion.Visible = false;
            rbtnPromotionDetails.Visible = false;
            rgbDetails.Visible = false;
            rgbNavigation.Visible = false;
            rgbPrint.Visible = false;

            ucFooter.txtOtherAdj.Visible = false;
            ucFooter.txtRoundOff.Visible = false;
            ucFooter.lnkTax.Visible = false;
            ucFooter.lnkDiscounts.Visible = false;
            ucFooter.lnkBillingHead.Visible = false;
            ucFooter.lnkAdjustments.Visible = false;
            ucFooter.txtGrossAmt.Visible = false;
            ucFooter.lblOtherAdj.Visible = false;
            ucFooter.lblRoundOff.Visible = false;
            ucFooter.lblTax.Visible = false;
            ucFooter.lblDiscounts.Visible = false;
            ucFooter.lblBillingHead.Visible = false;
            ucFooter.lblAdjustments.Visible = false;
            ucFooter.lblGrossAmt.Visible = false;
            ucFooter.txtCashDiscAmt.Visible = false;
        }
        #endregion

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal and when it exists, and base
            // disposal always follows.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOPDRegistration));
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.Name = "frmOPDRegistration";
            this.Text = "OPD Registration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
