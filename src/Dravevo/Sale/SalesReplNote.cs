/*
 * Provides the form for entering a sales replacement note, in which returned goods and replacement
 * goods are recorded against one transaction. Each constructor calls InitializeComponent, assigns
 * Tag and then calls CreateControls. CreateControls points the base form's dataset and service
 * fields at the replacement web service's dataset. It then builds a header, a replacement-detail
 * grid and a return-detail grid over that one dataset, and adds two read-only footer totals.
 * SetFormLoad trims the ribbon and binds those totals to the Transaction row. The read,
 * party-change, grid-layout and find overrides keep the return grid in step with the main form or
 * send work to it when it is active.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using GeneralClass;
using SystemClass;
using Dravevo.User_Controls;
using Dravevo.Properties;
using ZenroLor;
using Dravevo.Base;

namespace Dravevo.Sale
{
    /// <summary> 
    /// Sales replacement note.
    /// </summary>
    public class SalesReplNote : Dravevo.Base.frmBaseTransaction
    {
        private System.ComponentModel.IContainer components;
        private VelveMex.DataSets.dsPurchase dsInvoice;
        private Dravevo.User_Controls.ucDetail ucReturn;
        public BrironexTextBox txtReturnAmt;
        public BrironexLabel lblReturnAmt;
        public BrironexTextBox txtReplamt;
        public BrironexLabel lblReplAmt;
        /// <summary>
        /// Field initializers run before the constructor body, so this service object already
        /// exists when CreateControls reads its dsInvoice and assigns it to objwsBase.
        /// </summary>
        private wsTrekkerWinServices.wsSalesReplacement objwsSalesReplacement = new wsTrekkerWinServices.wsSalesReplacement();
        #region "New & Dispose"

        public SalesReplNote()
        {
            // Tag must be assigned before CreateControls, because CreateControls passes Tag into
            // the ucHeader and ucDetail constructors.
            InitializeComponent();

            Tag = SystemClass.General.Transactions.SalesReplacement;
            CreateControls();
        }
        public SalesReplNote(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }
        public SalesReplNote(object Tag, long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            // SearchProductID is assigned only after CreateControls has finished building the
            // controls.
            SearchProductID = ProductID;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion "New & Dispose"
        #region "Windows Form Designer generated code"
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // SalesReplNote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "SalesReplNote";
            this.Text = "Sales Replacement Note";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region "Controls"
        public override void CreateControls()
        {
            #region "intitalization"
            TranAlias = "SGRN"; ;
            TranType = 'S';
            StockFlag = 'O';
            PostInAc = false;
            IsMandatoryRefNo = false;
            // dsBase and dsInvoice both refer to the service's dataset, so the header, the
            // replacement grid, the return grid and the footer bindings all work on one shared
            // dataset.
            dsBase = dsInvoice = objwsSalesReplacement.dsInvoice;
            objwsBase = objwsSalesReplacement;
            this.SuspendLayout();
            #endregion
            #region "Base"
            bsBase = new BrironexBindingSource();
            // The binding source follows the Transaction table, and the footer textboxes are bound
            // to it later in SetFormLoad.
            bsBase.DataSource = dsInvoice .Transaction;


            #endregion
            #region "Header & Footer, Detail"
            ucHeader = new ucHeader(3, 10, TranType, TranAlias, Tag, dsInvoice);
            ucDetail = new ucDetail(3, 10, TranType, TranAlias, Tag, dsInvoice);
            // Unlike ucDetail, the return grid is built over the dataset's Return table and takes
            // an extra flag. It is renamed so that SetGridLayout can tell it apart by name.
            ucReturn = new ucDetail(3, 10, TranType, TranAlias, Tag, dsInvoice, dsInvoice.Return, true);
            ucReturn.Name = "ucReturn";
            ucReturn.dgInvDtl.Name = "dgReturn";
            ucReturn.ParentTran = this;
            // Editing of the return grid is switched off through AllowEditActive.
            ucReturn.dgInvDtl.AllowEditActive = false;
           
            txtReturnAmt = new BrironexTextBox();
            lblReturnAmt = new BrironexLabel();
            txtReplamt= new BrironexTextBox();
            lblReplAmt = new BrironexLabel();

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
            // Both amount boxes round to the global amount rounding factor, so they show the same
            // number of decimals as other amounts.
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


            gbHeader.Controls.Add(ucHeader);
            gbFooter.Controls.Add(ucDetail);
            // The replacement grid goes into the footer group box and the return grid into the
            // detail group box, which reverses the usual placement of ucDetail.
            gbDetail.Controls.Add(ucReturn);
            #endregion
            #region "Size & Location"
            // The detail box shrinks by 145 pixels, and the footer grows by 148 and moves up 145
            // into the freed space. For example, a detail height of 400 becomes 255, and a footer
            // at Y 500 moves to Y 355.
            gbDetail.Size = new System.Drawing.Size(gbDetail.Width, gbDetail.Height - 145);
            gbFooter.Size = new System.Drawing.Size(gbFooter.Width, gbFooter.Height + 148);
            gbFooter.Location = new System.Drawing.Point(gbFooter.Location.X, gbFooter.Location.Y - 145);
            ucDetail.Size = new System.Drawing.Size(gbFooter.Width, gbDetail.Height);
            #endregion

            #region "Imp"                                

            // Resizes the replacement grid to the footer's width and to 20 pixels less than the
            // already shrunk detail height, replacing the size set just above.
            this.ucDetail.Size = new System.Drawing.Size(gbFooter.Width, gbDetail.Height-20);
            #endregion
            #region "Event Handling"
            ucReturn.dgInvDtl.Caption = "Return Detail";
            ucDetail.dgInvDtl.Caption = "Replacement Detail";
      
            // A party change refreshes the return grid's drop-down through cboParty_ValueChange.
            ucHeader.cboParty.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboParty_ValueChange);
            #endregion
            #region "End"
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }

        #endregion
        #region "SetFormLoad"
        public override void SetFormLoad()
        {
            MainGrid = ucDetail.dgInvDtl;
            FirstControlToFocused = ucHeader.cboParty;
            SaveBeforePrint = true;
            ShowProductDetail = true;
            // The entry date can be edited only when the global purchase-date edit flag is on.
            ucHeader.dtpEntryDate.Enabled = SystemClass.General.gblboolEditPurDateForPur;
            this.rbtnShippingDetails.Visible = false;
            this.rbtnPaymentDetails.Visible = false;
            this.rbtnTaxDetails.Visible = false;
            this.rbtnPromotionDetails.Visible = false;
            this.rbtnApplyPromotion.Visible = false;
            this.rbtnBillingHead.Visible = false;
            this.rbtnbAdjustReturn.Visible = false;
            this.rbtnClearOrder.Visible = false;
           
            // The review, options and references ribbon parts are null-checked before their
            // buttons are hidden, because any of them may not exist.
            if (rtabReview != null)
            {
                this.rbtnChangeTaxType.Visible = false;
            }
            if (rgbOptions != null)
            {
                this.rgbOptions.Visible = false;
            }

            if (rtabRefrences != null)
            {
                this.rbtnOpenVoucher.Visible = false;
            }
            this.rgbDetails.Visible = false;
            ucHeader.lblCashCrdit.Visible = false;
            // OnPropertyChanged pushes each change straight to the bound column. The return box
            // shows ReturnAmt and the replacement box shows InvTotalAmt of the current Transaction
            // row.
            txtReturnAmt.DataBindings.Add(new Binding("Text", bsBase, "ReturnAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
               
            txtReplamt.DataBindings.Add(new Binding("Text", bsBase, "InvTotalAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));

              if (rtabReview != null)
              {
                  if (rbtnChangeTradeDisc != null)
                  {
                      // The trade, lot and bill-amount discount buttons follow the global
                      // discount-edit flag, while the rate-hike button follows the rate-edit flag.
                      rbtnChangeTradeDisc.Enabled = SystemClass.General.gblboolEditDisc;
                  }
                  if (rbtnChangeLotDisc != null)
                  {
                      rbtnChangeLotDisc.Enabled = SystemClass.General.gblboolEditDisc;
                  }
                  if (rbtnChangeBillAmt != null)
                  {
                      rbtnChangeBillAmt.Enabled = SystemClass.General.gblboolEditDisc;
                  }
                  if (rbtnChangeRateHike != null)
                  {
                      rbtnChangeRateHike.Enabled = SystemClass.General.gblboolEditRate;
                  }
              }  
        }
        public override void PostSetFormLoad()
        {
            base.PostSetFormLoad();
            // The return grid is a separate ucDetail, so its SetFormLoad is called explicitly
            // after the base post-load.
            ucReturn.SetFormLoad();
            
            // Docking of the replacement grid is turned off so that it keeps the size it was given
            // in CreateControls.
            ucDetail.Dock = System.Windows.Forms.DockStyle.None;
            ucReturn.dgInvDtl.Caption = "Return Detail";
            ucDetail.dgInvDtl.Caption = "Replacement Detail";
        }

        #endregion
        #region "Set Grid Layout"
        public override void SetGridLayout()
        {
            // The return grid is recognised by the name "ucReturn" assigned in CreateControls. Its
            // layout is saved under this form's name, and every other case goes to the base
            // layout.
            if (ActiveControl.Name == ucReturn.Name)
            {
                UIGeneral.SetGridLayout(ucReturn.dgInvDtl, this, Name);

            }
            else
            {
                base.SetGridLayout();
            }
            
        }
        #endregion
        #region "Read Data"
        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);
            // After the base read, the return grid's footer text is refreshed and any filter left
            // from an earlier Find is cleared.
            ucReturn.dgInvDtl.SetFooterText();
           ucReturn.dgInvDtl.ClearFilter();
        }
        public override void PostReadData(General.FormMode nMode)
        {
            base.PostReadData(nMode);
            // The return drop-down is rebuilt only after a record has been read, not in the other
            // form modes.
            if (nMode == General .FormMode .ReadRecord)
                ucReturn.SetReturnDropDown();
        }
        #endregion "Read Data"
        #region "ControlValueChange"

        void cboParty_ValueChange(object sender, EventArgs e)
        {
            try
            {
                // The return drop-down depends on the chosen party. Any exception is passed to
                // GlobalError rather than escaping the event.
                ucReturn.SetReturnDropDown();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(EnumErrorSource.Exception, ex, true, ex.Message, "SalesReplNote_cboVendor_ValueChange");
            }
        }

        #endregion
        public override void FindData()
        {
            // When the return grid is active, Find toggles its filter bar. Hiding the bar first
            // clears the filter so that rows do not stay filtered while the bar is hidden. In
            // every other case the base Find runs.
            if (ActiveControl == ucReturn)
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
