using System.Data;

using ZenroLor;
using Dravevo.User_Controls;

using VelveMex.DataSets;
using SystemClass;

namespace Dravevo.Sale
{
    /// <summary>
    /// Sales invoice form (transaction alias SINV). Counter sales and the retail invoice build on
    /// it; the accommodation chart opens it for a unit with AccomID, AccomDesc and the party of
    /// the unit's delivery notes, and the counter sales screen opens it with the lines it selected.
    /// </summary>
    public class SalesInvoice : Base.frmBaseTransaction
    {
        #region Variables

        /// <summary>
        /// Its dsInvoice becomes the form's data set in CreateControls, so every read and save goes
        /// through this service's data set.
        /// </summary>
        private wsTrekkerWinServices.wsSalesInvoice objwsSalesInvoice = new wsTrekkerWinServices.wsSalesInvoice();
        private System.ComponentModel.IContainer components;

        protected VelveMex.DataSets.dsPurchase dsInvoice;

        /// <summary>
        /// Set by the counter sales screen: the new invoice takes the lines of dsCounterSales that
        /// are ticked in the Select column and carry a product.
        /// </summary>
        private bool IsCounterSales;
        private VelveMex.DataSets.dsPurchase dsCounterSales;

        #endregion

        /// <summary>
        /// When above zero, FillDataTable writes this ID into LRNo and AccomDesc into RefNo, as the
        /// delivery notes of the unit do.
        /// </summary>
        public long AccomID;
        public string AccomDesc = "";
        public long FKAccommdatioID;
        public bool IsPending;
        /// <summary>
        /// Party of the unit's delivery notes; a new invoice starts with it.
        /// </summary>
        public long PartyID;
        public string Party = "";
        /// <summary>
        /// Set to true once the invoice of an accommodation unit is saved (not as draft), so the
        /// caller can mark the unit vacant.
        /// </summary>
        public bool IsUpdateStatus;

        #region Constructor

        /// <summary>
        /// Builds no controls, as SalesChallan(): the screens built on this one (CounterSales,
        /// frmSalesInvoiceRetail) call their own CreateControls once their components exist.
        /// </summary>
        public SalesInvoice()
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Transactions.SalesInvoice;
        }

        public SalesInvoice(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;

            this.CreateControls();
        }

        /// <summary>
        /// An invoice of a series, as frmMainPage.FormInfo and the transaction logs open node 383
        /// with a series: (node, series, false).
        /// </summary>
        public SalesInvoice(object Tag, long FKSeriesID, bool IsCounterSales)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.FKSeriesID = FKSeriesID;
            this.IsCounterSales = IsCounterSales;

            this.CreateControls();
        }

        public SalesInvoice(bool IsCounterSales, VelveMex.DataSets.dsPurchase dsCounterSales)
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Transactions.SalesInvoice;
            this.IsCounterSales = IsCounterSales;
            this.dsCounterSales = dsCounterSales;

            this.CreateControls();
        }

        #endregion

        #region Base Form Functions

        public override void CreateControls()
        {
            this.TranAlias = "SINV";
            this.TranType = 'S';
            this.StockFlag = 'O';
            this.PostInAc = true;

            // dsBase and dsInvoice point to one shared data set, so base-class edits and this
            // form's row access see the same rows.
            this.dsBase = this.dsInvoice = ((wsTrekkerWinServices.wsTran)(this.objwsSalesInvoice)).dsInvoice;
            this.objwsBase = this.objwsSalesInvoice;

            this.SuspendLayout();

            this.bsBase = new ZenroLor.BrironexBindingSource();
            this.bsBase.DataSource = this.dsInvoice.Transaction;

            this.ucHeader = new Dravevo.User_Controls.ucHeader(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsInvoice, this.IsTouchScreen, true);
            this.ucFooter = new Dravevo.User_Controls.ucFooter(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsInvoice);
            this.ucDetail = new Dravevo.User_Controls.ucDetail(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsInvoice);

            if (SystemClass.General.gblboolShowLastSalesDtl)
            {
                ucPreviousInfo = new ucPreviousInfo(3, this.gbFooter.Location.Y - 80, this.Width - 400, 60, false);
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
            this.MainGrid = this.ucDetail.dgInvDtl;
            this.FirstControlToFocused = this.ucHeader.cboParty;
            this.SaveBeforePrint = true;
            this.ShowProductDetail = true;

            this.ucHeader.dtpEntryDate.Enabled = SystemClass.General.gblboolEditDate;
            this.rbtnPaymentDetails.Enabled = SystemClass.General.gblboolEditSalesPayMode;

            if (this.rtabRefrences != null)
                this.rbtnResetOrderReferences.Visible = true;

            this.ucDetail.ddLot.LimitToList = false;
            this.ucDetail.dgInvDtl.IsChangeRate = true;

            this.ucFooter.txtCashDisc.Enabled = SystemClass.General.gblboolEditCashDisc;
            this.ucFooter.txtCashDiscAmt.Enabled = SystemClass.General.gblboolEditCashDisc;
            this.ucFooter.cboCashDiscType.Enabled = SystemClass.General.gblboolEditCashDisc;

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

            if (this.ucPreviousInfo != null)
                UIGeneral.LoadLayout(ucPreviousInfo.dgPreviousInfo, this.Name);
        }

        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            base.PostReadData(nMode);

            if (nMode != SystemClass.General.FormMode.Add)
                return;

            // A new invoice for an accommodation unit starts with the party of its delivery notes.
            if (this.PartyID > 0 || this.Party != "")
            {
                this.dsInvoice.Transaction[0].FKPartyID = this.PartyID;
                this.dsInvoice.Transaction[0].Party = this.Party;
                this.ucHeader.cboParty.SetDropDownByID(this.PartyID);
                if (this.PartyID == 0)
                    this.ucHeader.cboParty.Text = this.Party;
            }

            // The counter sales lines come in once, as new rows of this invoice.
            if (this.IsCounterSales && this.dsCounterSales != null)
            {
                foreach (drDetail dr in this.dsCounterSales.Detail.GetSelectedRows("Select = 1 and FKProdID <> 0"))
                {
                    this.dsInvoice.Detail.LoadDataRow(dr.ItemArray, false);
                }
                this.IsCounterSales = false;
                this.ucDetail.dgInvDtl.UpdateData();
                this.SetTotalForGrid();
            }
        }

        public override void FillDataTable()
        {
            if (this.AccomID > 0)
            {
                this.dsInvoice.Transaction[0].RefNo = this.AccomDesc;
                this.dsInvoice.Transaction[0].LRNo = GeneralClass.SwilConvert.ToString(AccomID);
            }

            base.FillDataTable();
        }

        public override bool BaseSave(bool FromDraft, bool SetNewForm, bool ShowSchedule)
        {
            bool boolResult = base.BaseSave(FromDraft, SetNewForm, ShowSchedule);

            if (boolResult && !FromDraft && this.AccomID > 0)
                this.IsUpdateStatus = true;

            return boolResult;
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

        #region InitializeComponent

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();

            this.SuspendLayout();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "SalesInvoice";
            this.Text = "Sales Invoice";

            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);

            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
