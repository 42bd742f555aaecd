/*
 * Provides the purchase replacement transaction form, built on the base transaction form with two
 * detail grids. ucReturn is bound to the dataset's Return table and holds returned items. ucDetail
 * holds the replacement items and is the form's main grid. CreateControls sets the transaction
 * settings, ties the form to the replacement service's dataset, builds the user controls and
 * footer fields, and hooks the party combo. Later load and read steps bind the return and
 * replacement totals, refresh the return grid, and reload the returnable items whenever the party
 * changes or a new entry is added. Layout, filter and find actions go to the return grid when it
 * has focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GeneralClass;
using SystemClass;
using VelveMex.DataSets;
using Dravevo.Utilities;
using C1.Win.C1TrueDBGrid;
using Dravevo.Inventory;
using ZenroLor;
using Dravevo.Base;
using wsTrekkerWinServices;
using Dravevo.User_Controls;

namespace Dravevo.Purchase
{
    public partial class PurchaseReplNote : frmBaseTransaction
    {
        /// <summary>
        /// Service proxy created with the form. CreateControls also makes it objwsBase and takes
        /// its dsInvoice as the shared dataset.
        /// </summary>
        wsTrekkerWinServices.wsPurchaseReplacement objwsPurchaseReplacement = new wsPurchaseReplacement();

        public PurchaseReplNote()
        {
            InitializeComponent();
          
            // The parameterless constructor sets the default transaction tag before
            // CreateControls, which passes Tag on to the header and detail controls.
            this.Tag = General.Transactions.PurchaseRepalacement;
            CreateControls();
        }

        public PurchaseReplNote(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }

        public PurchaseReplNote(object Tag,long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            // SearchProductID is set after the controls exist.
            SearchProductID = ProductID;
        }

        public override void CreateControls()
        {
            // Transaction settings: alias PGRN, type 'P', stock flag 'I', no account posting, and
            // a mandatory reference number.
            TranAlias = "PGRN";
            TranType = 'P';
            StockFlag = 'I';
            PostInAc = false;
            IsMandatoryRefNo = true;

            // dsBase and dsPurchase are the same dataset object, so the header, both grids and the
            // binding source share one set of tables.
            dsBase = dsPurchase = objwsPurchaseReplacement.dsInvoice;
            objwsBase = objwsPurchaseReplacement;

            this.SuspendLayout();
            
            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsPurchase.Transaction;

            ucHeader = new ucHeader(3, 10, TranType, TranAlias, Tag, dsPurchase);
            ucDetail = new ucDetail(3, 10, TranType, TranAlias, Tag, dsPurchase);

            // Same constructor as ucDetail plus the Return table and a true flag, so this grid
            // works on returned rows rather than the detail table.
            ucReturn = new ucDetail(3, 10, TranType, TranAlias, Tag, dsPurchase, dsPurchase.Return, true);
            // SetGridLayout finds this control by comparing the active control's name with
            // "ucReturn".
            ucReturn.Name = "ucReturn";
            ucReturn.dgInvDtl.Name = "dgReturn";
            ucReturn.ParentTran = this;
            // AllowEditActive is set to false on the return grid.
            ucReturn.dgInvDtl.AllowEditActive = false;

            txtReturnAmt = new ZenroLor.BrironexTextBox();
            lblReturnAmt = new ZenroLor.BrironexLabel();
            txtReplamt = new ZenroLor.BrironexTextBox();
            lblReplAmt = new ZenroLor.BrironexLabel();

            this.gbFooter.Controls.Add(this.txtReturnAmt);
            this.gbFooter.Controls.Add(this.lblReturnAmt);
            this.gbFooter.Controls.Add(this.txtReplamt);
            this.gbFooter.Controls.Add(this.lblReplAmt);
          
            //
            // lblReturnAmt
            // 
            this.lblReturnAmt.AutoSize = true;
            this.lblReturnAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReturnAmt.Location = new System.Drawing.Point(225, 187);
            this.lblReturnAmt.Name = "lblReturnAmt";
            this.lblReturnAmt.Size = new System.Drawing.Size(85, 16);
            this.lblReturnAmt.Text = "Return Amount";
            this.lblReturnAmt.ForeColor = System.Drawing.SystemColors.Window;
            // 
            // txtReturnAmt
            // 
            this.txtReturnAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Both totals round to the global amount decimal places and are read-only. SetFormLoad
            // binds them to the ReturnAmt and InvTotalAmt columns.
            this.txtReturnAmt.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtReturnAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReturnAmt.Location = new System.Drawing.Point(350, 187);
            this.txtReturnAmt.Name = "txtReturnAmt";
            this.txtReturnAmt.Size = new System.Drawing.Size(83, 22);
            this.txtReturnAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReturnAmt.ReadOnly = true;
            // 
            // lblReplAmt
            // 
            this.lblReplAmt.AutoSize = true;
            this.lblReplAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReplAmt.Location = new System.Drawing.Point(475, 187);
            this.lblReplAmt.Name = "lblReplAmt";
            this.lblReplAmt.Size = new System.Drawing.Size(85, 16);
            this.lblReplAmt.Text = "Replacement Amount";
            this.lblReplAmt.ForeColor = System.Drawing.SystemColors.Window;
            // 
            // txtReplamt
            // 
            this.txtReplamt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReplamt.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtReplamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReplamt.Location = new System.Drawing.Point(650, 187);
            this.txtReplamt.Name = "txtReplamt";
            this.txtReplamt.Size = new System.Drawing.Size(83, 22);
            this.txtReplamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReplamt.ReadOnly = true;


            this.gbHeader.Controls.Add(ucHeader);
            this.gbFooter.Controls.Add(ucDetail);
            this.gbDetail.Controls.Add(ucReturn);
            // Gives space to the footer. The detail box shrinks by 145, and the footer grows by
            // 148 and moves up by 145. For example, a detail box 400 high becomes 255, and a
            // footer at Y 500 moves to 355.
            this.gbDetail.Size = new System.Drawing.Size(gbDetail.Width, gbDetail.Height - 145);
            this.gbFooter.Size = new System.Drawing.Size(gbFooter.Width, gbFooter.Height + 148);
            this.gbFooter.Location = new System.Drawing.Point(gbFooter.Location.X, gbFooter.Location.Y - 145);
            this.ucDetail.Size = new System.Drawing.Size(gbFooter.Width, gbDetail.Height);
            this.ucDetail.Size = new System.Drawing.Size(gbFooter.Width, gbDetail.Height - 20);

            
            ucReturn.dgInvDtl.Caption = "Return Detail";
            ucDetail.dgInvDtl.Caption = "Replacement Detail";

            // Each party change reloads the return drop-down through cboParty_ValueChange.
            ucHeader.cboParty.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboParty_ValueChange);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void SetFormLoad()
        {
            // The replacement grid, not the return grid, is the form's main grid.
            MainGrid = ucDetail.dgInvDtl;
            FirstControlToFocused = ucHeader.cboParty;
            SaveBeforePrint = true;
            ShowProductDetail = true;

            ucHeader.dtpEntryDate.Enabled = General.gblboolEditPurDateForPur;
            rbtnShippingDetails.Visible = false;
            rbtnPaymentDetails.Visible = false;
            rbtnTaxDetails.Visible = false;
            rbtnPromotionDetails.Visible = false;
            rbtnApplyPromotion.Visible = false;
            rbtnBillingHead.Visible = false;
            rbtnbAdjustReturn.Visible = false;
            rbtnClearOrder.Visible = false;
            // Some buttons sit on tabs that may be absent, so they are touched only when their tab
            // exists.
            if (rtabReview != null)
            {
                rbtnChangeTaxType.Visible = false;
            }
            if (rtabRefrences != null)
            {
                rbtnOpenVoucher.Visible = false;
            }
            rgbDetails.Visible = false;
            this.ucHeader.lblCashCrdit.Visible = false;
            // OnPropertyChanged writes each change through at once, and an empty string is used as
            // the null value.
            txtReturnAmt.DataBindings.Add("Text", bsBase, "ReturnAmt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtReplamt.DataBindings.Add("Text", bsBase, "InvTotalAmt", false, DataSourceUpdateMode.OnPropertyChanged, "");

            if (rtabReview != null)
            {
                if (rbtnChangeTradeDisc != null)
                {
                    rbtnChangeTradeDisc.Enabled = General.gblboolEditDiscForPur;
                }
                if (rbtnChangeLotDisc != null)
                {
                    rbtnChangeLotDisc.Enabled = General.gblboolEditDiscForPur;
                }
                if (rbtnChangeBillAmt != null)
                {
                    rbtnChangeBillAmt.Enabled = General.gblboolEditDiscForPur;
                }
                if (rbtnChangeRateHike != null)
                {
                    rbtnChangeRateHike.Enabled = General.gblboolEditPurRateForPur;
                }
            }
        }

        public override void PostSetFormLoad()
        {
            base.PostSetFormLoad();
            // After the base post-load step, the return control gets its own SetFormLoad call.
            ucReturn.SetFormLoad();
            ucDetail.Dock = DockStyle.None;
        }

        public override void SetGridLayout()
        {
            // Layout goes to the return grid only when the focused control is named like ucReturn;
            // everything else uses the base layout.
            if (this.ActiveControl.Name == ucReturn.Name)
            {
                UIGeneral.SetGridLayout(ucReturn.dgInvDtl, this, Name);
            }
            else
            {
                base.SetGridLayout();
            }
        }

        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);
            // After each read, the return grid's footer text is refreshed and any filter left on
            // it is cleared.
            ucReturn.dgInvDtl.SetFooterText();
            ucReturn.dgInvDtl.ClearFilter();
        }

        public override void PostReadData(General.FormMode nMode)
        {
            base.PostReadData(nMode);
            // Only a new entry reloads the return drop-down here. In other modes it reloads only
            // when the party changes.
            if (nMode == General.FormMode.Add)
            {
                ucReturn.SetReturnDropDown();
            }
        }

        void cboParty_ValueChange(object sender, EventArgs e)
        {
            // Failures while reloading the return list are reported through GlobalError instead of
            // escaping from the event handler.
            try
            {
                ucReturn.SetReturnDropDown();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "PurchaseReplNote_cboVendor_ValueChange");
            }
        }

        public override void FindData()
        {
            // Find on the return grid toggles its filter bar. The first call shows it; the next
            // call clears the filter and hides the bar.
            if (this.ActiveControl == ucReturn)
            {
                if (ucReturn.dgInvDtl.FilterBar == false)
                {
                    ucReturn.dgInvDtl.FilterBar = true;
                }
                else
                {
                    ucReturn.dgInvDtl.ClearFilter();
                    ucReturn.dgInvDtl.FilterBar = false;
                }
            }
            else
            {
                base.FindData();
            }
        }
    }
}
