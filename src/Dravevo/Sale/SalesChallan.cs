/*
 * Sales challan entry form built on the base transaction form. CreateControls takes the dsInvoice
 * dataset from the challan web service, gives it to the base form, and adds header, detail and
 * footer user controls that all edit that same dataset. SetFormLoad hides the payment,
 * billing-head and due controls and lets global settings decide whether date, cash discount,
 * discount and rate can be edited. When IsAccom is set, PostReadData fills or locks the party from
 * fields the caller sets before the form loads. After a delete, cancel or draft while editing, the
 * form queries challans for AccomID again and raises IsUpdateStatus when none are left.
 */
using System.Drawing;
using System.Drawing.Printing;

using ZenroLor;
using Dravevo.User_Controls;
using Dravevo.Reports;
using System.Windows.Forms;

using GeneralClass;
using VelveMex.DataSets;
using C1.Win.C1Ribbon;
using C1.C1Preview;
using C1.Win.C1List;
using SystemClass;

namespace Dravevo.Sale
{
    public class SalesChallan : Base.frmBaseTransaction
    {
        #region Varialbles

        /// <summary>
        /// Challan service proxy. CreateControls reads dsInvoice from it and makes it objwsBase,
        /// and wsGetChallan on it looks up challans by AccomID.
        /// </summary>
        private wsTrekkerWinServices.wsSalesChallan objwsSalesChallan = new wsTrekkerWinServices.wsSalesChallan();
        private System.ComponentModel.IContainer components;
        private wsTrekkerWinServices.wsSalesOrder objwsSalesOrder = new wsTrekkerWinServices.wsSalesOrder();

        /// <summary>
        /// After CreateControls this is the same object as dsBase. Transaction[0] is the header row
        /// that every override below reads and writes.
        /// </summary>
        protected VelveMex.DataSets.dsPurchase dsInvoice;
        
        #endregion

        /// <summary>
        /// When greater than zero, FillDataTable writes it into LRNo and AccomDesc into RefNo, and
        /// it is the key passed to each wsGetChallan lookup.
        /// </summary>
        public long AccomID;
        public string AccomDesc = "";
        /// <summary>
        /// ValidData sets PrevPartyID and PrevParty on every save, and PostReadData uses them to
        /// preset the party of the next new challan in IsAccom mode.
        /// </summary>
        public long PrevPartyID;
        public string PrevParty = "";
        public bool IsAccom;

        /// <summary>
        /// In edit mode PostReadData loads the challan given by PKID and SeriesID, and delete,
        /// cancel and draft check for remaining challans afterwards.
        /// </summary>
        public bool IsEditChallan;
        public long SeriesID;
        public long PKID;

        /// <summary>
        /// Set to true after a delete, cancel or draft in edit mode when wsGetChallan returns no
        /// rows for AccomID. Nothing in this class clears it.
        /// </summary>
        public bool IsUpdateStatus;

        #region Constructor

        /// <summary>
        /// Unlike the other constructors, this one does not call CreateControls. It only sets Tag
        /// to the sales challan transaction.
        /// </summary>
        public SalesChallan()
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Transactions.SalesChallan; 
            
         }

        public SalesChallan(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;

            this.CreateControls();
        }

        public SalesChallan(object Tag, long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;

            this.CreateControls();

            // Set after CreateControls, so the product search value is stored only once the
            // controls exist.
            this.SearchProductID = ProductID;
        }

        #endregion

        #region Base Form Functions

        public override void CreateControls()
        {
            this.TranAlias = "SPSL";
            this.TranType = 'S';
            this.StockFlag = 'O';
            this.PostInAc = false;

            // The cast to wsTran reaches dsInvoice. Assigning one instance to both fields means
            // the base form and the user controls all work on a single dataset.
            this.dsBase = this.dsInvoice = ((wsTrekkerWinServices.wsTran)(this.objwsSalesChallan)).dsInvoice;
            this.objwsBase = this.objwsSalesChallan;

            this.SuspendLayout();
            
            // The Transaction table is bound through this source. Controls added later, such as
            // the touch-screen PermitNo box, bind to its columns.
            this.bsBase = new ZenroLor.BrironexBindingSource();
            this.bsBase.DataSource = this.dsInvoice.Transaction;

            // The header receives IsTouchScreen, so a subclass has to set that flag before it
            // calls this method.
            this.ucHeader = new Dravevo.User_Controls.ucHeader(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsInvoice, this.IsTouchScreen, true);
            this.ucFooter = new Dravevo.User_Controls.ucFooter(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsInvoice);
            this.ucDetail = new Dravevo.User_Controls.ucDetail(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsInvoice);
      
            if (SystemClass.General.gblboolShowLastSalesDtl)
            {
                // Placed 80 pixels above the top of the footer box, 400 pixels narrower than the
                // form and 60 pixels high. For example, with the footer at Y=500 on a 1010-wide
                // form, the panel sits at Y=420 and is 610 wide.
                ucPreviousInfo = new ucPreviousInfo(3, this.gbFooter.Location.Y - 80, this.Width-400, 60, false);
                this.gbBase.Controls.Add(ucPreviousInfo);
            }

            this.gbHeader.Controls.Add(ucHeader);
            this.gbFooter.Controls.Add(ucFooter);
            this.gbDetail.Controls.Add(ucDetail);
           
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void SetFormLoad()
        {
            // The detail grid becomes the base form's main grid, and focus starts on the party
            // combo.
            this.MainGrid = this.ucDetail.dgInvDtl;
            this.FirstControlToFocused = this.ucHeader.cboParty;
            this.SaveBeforePrint = true;
            this.ShowProductDetail = true;

            this.ucHeader.dtpEntryDate.Enabled = SystemClass.General.gblboolEditDate;
            this.rbtnPaymentDetails.Enabled = SystemClass.General.gblboolEditSalesPayMode;
            this.rbtnBillingHead.Visible = false;
            this.rbtnPaymentDetails.Visible = false;
            this.rbtnClearChallan.Visible = false;

            // These ribbon items may not exist, so each one is checked for null before it is
            // touched.
            if (rgbOptions != null)
                this.rgbOptions.Visible = false;

            if (this.rtabRefrences != null)
                this.rbtnResetOrderReferences.Visible = true;

            if (this.rtabRefrences != null)
                this.rbtnOpenVoucher.Visible = false;

            this.ucHeader.lblCashCrdit.Visible = false;

            // The lot dropdown accepts values that are not in its list, and the grid allows rates
            // to be changed.
            this.ucDetail.ddLot.LimitToList = false;
            this.ucDetail.dgInvDtl.IsChangeRate = true;

            this.ucFooter.lnkBillingHead.Visible = false;
            this.ucFooter.lblBillingHead.Visible = false;
            this.ucFooter.lblPaid.Visible = false;
            this.ucFooter.lnkPaymentDetails.Visible = false;
            this.ucFooter.lblDue.Visible = false;
            this.ucFooter.lnkDue.Visible = false;

            this.ucFooter.txtCashDisc.Enabled = SystemClass.General.gblboolEditCashDisc; 
            this.ucFooter.txtCashDiscAmt.Enabled = SystemClass.General.gblboolEditCashDisc;
            this.ucFooter.cboCashDiscType.Enabled = SystemClass.General.gblboolEditCashDisc;

            // The discount, bill amount and rate-hike review buttons are enabled only if the
            // review tab and each button exist.
            if (this.rtabReview != null)
            {
                if (this.rbtnChangeTradeDisc != null)
                    this.rbtnChangeTradeDisc.Enabled = SystemClass.General.gblboolEditDisc;
                if (this.rbtnChangeLotDisc != null)
                    this.rbtnChangeLotDisc.Enabled = SystemClass.General.gblboolEditDisc;
                if (this.rbtnChangeBillAmt != null)
                    this.rbtnChangeBillAmt.Enabled = SystemClass.General.gblboolEditDisc;
                if (this.rbtnChangeRateHike != null)
                    this.rbtnChangeRateHike.Enabled = SystemClass.General.gblboolEditRate;
            }     

            // Restores the saved column layout of the previous-sales grid, keyed by this form's
            // name.
            if (this.ucPreviousInfo != null)
                UIGeneral.LoadLayout(ucPreviousInfo.dgPreviousInfo, this.Name);
        }

        /// <summary>
        /// Does not call base.ReadData. It only runs SetDefault, whose body is empty.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            SetDefault();
        }

        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            // Runs the base first so that Transaction[0] holds the loaded row before the party
            // logic below reads it.
            base.PostReadData(nMode);            

            if (this.IsAccom)
            {
                if (!IsEditChallan)
                {
                    // The party is preset when either an ID or a name was kept from the last save.
                    if (this.PrevPartyID > 0 || this.PrevParty != "")
                    {
                        this.dsInvoice.Transaction[0].FKPartyID = this.PrevPartyID;
                        this.dsInvoice.Transaction[0].Party = this.PrevParty;

                        this.ucHeader.cboParty.SetDropDownByID(this.dsInvoice.Transaction[0].FKPartyID);

                        // A walk-in party with only a name keeps the typed name in the combo, and
                        // its ID is reset to 0.
                        if (this.dsInvoice.Transaction[0].AllowWalkIn && this.PrevPartyID == 0)
                        {
                            this.dsInvoice.Transaction[0].FKPartyID = 0;
                            this.ucHeader.cboParty.Text = this.PrevParty;
                        }

                        this.ucHeader.cboParty.Enabled = false;
                    }
                    else
                    {
                        // With nothing kept, the party of the first challan already recorded for
                        // AccomID is reused. If none exists, the combo stays enabled.
                        dsInvoiceList dsInvoiceList = new dsInvoiceList();
                        this.objwsSalesChallan.wsGetChallan(dsInvoiceList, 0, false, this.AccomID);

                        if (dsInvoiceList.InvList.Rows.Count > 0)
                        {
                            this.dsInvoice.Transaction[0].FKPartyID = dsInvoiceList.InvList[0].FKPartyID;
                            this.dsInvoice.Transaction[0].Party = dsInvoiceList.InvList[0].PartyName;

                            this.ucHeader.cboParty.SetDropDownByID(dsInvoiceList.InvList[0].FKPartyID);

                            // A walk-in customer ID whose stored name differs from the default
                            // walk-in name is treated as a named walk-in. The ID is cleared and
                            // the stored name is shown as typed text.
                            if (this.dsInvoice.Transaction[0].AllowWalkIn && this.dsInvoice.Transaction[0].FKPartyID == SystemClass.General.gblstrWalkInCustomer)
                            {
                                if (dsInvoiceList.InvList[0].PartyName != SystemClass.General.gblstrWalkInCustomerName)
                                {
                                    this.dsInvoice.Transaction[0].FKPartyID = 0;
                                    this.ucHeader.cboParty.Text = dsInvoiceList.InvList[0].PartyName;
                                }
                            }
                            this.ucHeader.cboParty.Enabled = false;
                        }
                    }

                    // Selects whatever FKPartyID ended up as, which is 0 for a named walk-in.
                    this.ucHeader.cboParty.SetSelectedValue(this.dsInvoice.Transaction[0].FKPartyID);
                }
                else
                {
                    if (this.dsInvoice.Transaction[0].FKPartyID > 0)
                    {
                        this.ucHeader.cboParty.SetDropDownByID(this.dsInvoice.Transaction[0].FKPartyID);
                    }

                    this.ucHeader.cboParty.Enabled = false;

                    // PKID and SeriesID are used only once. They are copied to nUID and FKSeriesID
                    // and zeroed before SetForm, so a later PostReadData does not load the same
                    // challan again.
                    if (this.PKID > 0 && this.SeriesID > 0)
                    {
                        this.nUID = this.PKID;
                        this.FKSeriesID = this.SeriesID;
                        this.PKID = 0;
                        this.SeriesID = 0;

                        this.SetForm(this.nUID, this.FKSeriesID);
                    }
                }
            }

            // A modal challan cannot move to other records.
            if (this.Modal)
            {
                this.rbtnPrevious.Enabled = false;
                this.rbtnNext.Enabled = false;
            }
        }

        private void SetDefault()
        {
        }

        public override bool ValidData()
        {
            // The party is recorded before base validation runs, so it is updated even when
            // validation fails.
            this.PrevParty = this.dsInvoice.Transaction[0].Party;
            this.PrevPartyID = this.dsInvoice.Transaction[0].FKPartyID;

            bool boolresult = base.ValidData();

            // When validation passes and packing-master-on-sales is on, the net amount is shown
            // through GlobalError.Show.
            if (boolresult && SystemClass.General.gblboolApplyPackingMasOnSales)
                SystemClass.GlobalError.Show(@"NetAmt", GeneralClass.SwilConvert.ToString(this.dsInvoice.Transaction[0].NetAmt), "Sales Invoice");
           

            return boolresult;
        }

        public override void FillDataTable()
        {
            // RefNo and LRNo are written before base.FillDataTable runs.
            if (this.AccomID > 0)
            {
                this.dsInvoice.Transaction[0].RefNo = this.AccomDesc;
                this.dsInvoice.Transaction[0].LRNo = GeneralClass.SwilConvert.ToString(AccomID);
            }

            base.FillDataTable();
        }

        public override void BaseDelete()
        {
            // The base action runs first, and only then is the remaining challan count for AccomID
            // checked.
            base.BaseDelete();

            if (this.IsEditChallan)
            {
                dsInvoiceList dsInvoiceList = new dsInvoiceList();
                this.objwsSalesChallan.wsGetChallan(dsInvoiceList, 0, false, this.AccomID);

                // No remaining challans for AccomID sets IsUpdateStatus. A modal form then closes
                // in every case.
                if (dsInvoiceList.Tables[0].Rows.Count == 0)
                    this.IsUpdateStatus = true;

                if (this.Modal)
                    this.Close();
            }
        }

        public override void BaseCancel()
        {
            base.BaseCancel();

            if (this.IsEditChallan)
            {
                dsInvoiceList dsInvoiceList = new dsInvoiceList();
                this.objwsSalesChallan.wsGetChallan(dsInvoiceList, 0, false, this.AccomID);

                if (dsInvoiceList.Tables[0].Rows.Count == 0)
                    this.IsUpdateStatus = true;

                if (this.Modal)
                    this.Close();
            }
        }

        public override void BaseDraft()
        {
            base.BaseDraft();

            if (this.IsEditChallan)
            {
                dsInvoiceList dsInvoiceList = new dsInvoiceList();
                this.objwsSalesChallan.wsGetChallan(dsInvoiceList, 0, false, this.AccomID);

                if (dsInvoiceList.Tables[0].Rows.Count == 0)
                    this.IsUpdateStatus = true;

                if (this.Modal)
                    this.Close();
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Ribbon Tab

        #region InitializeComponent

        /// <summary>
        /// Sets the form's name, caption and its fixed 1010×650 client size without scaling, and
        /// puts the ribbon and the base group box at the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            
            this.SuspendLayout();
       
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "SalesChallan";
            this.Text = "Sales Challan";
           
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
        
    }
}
