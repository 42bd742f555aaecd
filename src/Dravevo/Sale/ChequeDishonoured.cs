/*
 * Drives a dishonoured-cheque receipt screen on top of frmBaseTransaction. The constructor runs
 * the designer setup, stores Tag and then builds the controls. CreateControls sets the transaction
 * identity, shares the service's dataset with the base form, and places a receipt header and
 * detail control together with three radio buttons. SetFormLoad makes the detail grid read-only
 * and hides ribbon buttons that do not apply. The FillDataInControls and FillDataTable overrides
 * map between those radio buttons and the TrnStatus of the first Transaction row.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using VelveMex.DataSets;
using C1.C1Report;
using C1.Win.C1FlexGrid;
using GeneralClass;
using Dravevo;
using Dravevo.Base;
using Dravevo.User_Controls;
using Dravevo.Reports;
using wsTrekkerWinServices;

namespace Dravevo.Sale
{
    public partial class ChequeDishonoured : frmBaseTransaction
    {
        #region Variable Declaration
        private dsPurchase dsInvoice;
        /// <summary>
        /// This service object supplies dsInvoice and is also handed to the base as objwsBase, so
        /// both use the same instance.
        /// </summary>
        private wsChequeDishonoured objwsChequeDishonoured = new wsChequeDishonoured();
        private BrironexRadioButton optReturn;
        private BrironexRadioButton optDeposit;
        private BrironexRadioButton optPDCReceipt;
        private BrironexGroupBox gbReceipt;
        #endregion

        #region Constructor
        public ChequeDishonoured(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;

            // Must come after InitializeComponent, because the group box and radio buttons below
            // are created with the components container it sets up.
            this.CreateControls();
        }
        #endregion
        #region Overrided Functions

        public override void CreateControls()
        {
            #region Variable Declaration
            // TranAlias and TranType are passed into both ucReceipt and ucReceiptDetail, so they
            // must be set before those controls are built.
            this.TranAlias = "CHDH";
            this.TranType = 'R';
            this.StockFlag = 'N';
            this.PostInAc = true;
            this.IsMandatoryRefNo = false;
            #endregion

            #region Data Initialization
            // dsBase and dsInvoice end up referring to the same dataset, so rows the base form
            // loads or saves are the rows this form reads and writes.
            this.dsBase = this.dsInvoice = objwsChequeDishonoured.dsInvoice;
            this.objwsBase = this.objwsChequeDishonoured;
            #endregion

            #region SuspendLayout
            this.SuspendLayout();
            #endregion

            #region Data Binding
            this.bsBase.DataSource = dsInvoice.Transaction;
            #endregion

            #region Controls Intialization
            this.ucHeader = new ucReceipt(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsInvoice);
            this.ucDetail = new ucReceiptDetail(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsInvoice, this.dsInvoice.Detail);

            // The box sits inside the header at (6,75) and is 500 wide; the three radio buttons
            // start at x 5, 165 and 310, and the last one ends at 310+180=490, which fits inside
            // it.
            this.gbReceipt = new BrironexGroupBox(components, 6, 75, 500, 32, "", "gbReceipt", 25, true);

            this.optReturn = new BrironexRadioButton(components, 5, 10, 150, 20, "Return To Party", "optReturn", 0, true, false);
            this.optDeposit = new BrironexRadioButton(components, 165, 10, 130, 20, "Present Again", "optDeposit", 0, true, false);
            this.optPDCReceipt = new BrironexRadioButton(components, 310, 10, 180, 20, "Keep As PDC Cheque", "optPDCReceipt", 0, true, false);
            #endregion

            #region Add Controls

            this.gbReceipt.Controls.Add(optReturn);
            this.gbReceipt.Controls.Add(optDeposit);
            this.gbReceipt.Controls.Add(optPDCReceipt);
            this.ucHeader.Controls.Add(this.gbReceipt);

            this.gbHeader.Controls.Add(this.ucHeader);
            this.gbDetail.Controls.Add(this.ucDetail);
            #endregion

            #region Control Adjustment
            // The header control is 115 high inside a 120-high gbHeader, and the detail box is
            // moved to y 125, just below it; it also gains 35 pixels, which the hidden footer
            // would otherwise use.
            this.ucHeader.Height = 115;
            this.gbHeader.Height = 120;
            this.gbDetail.Height = this.gbDetail.Height + 35;
            this.gbDetail.Location = new System.Drawing.Point(3, 125);
            #endregion

            #region Control Property Setting
            this.gbFooter.Visible = false;

            // Pairs with the SuspendLayout call made before the controls were created.
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }
        /// <summary>
        /// Description: This function designed to add functionlaity on base form load.
        /// </summary>
        public override void SetFormLoad()
        {
            //Set the focus on cboAccount whenever Ledger selection dialog box will close
            this.FirstControlToFocused = ((ucReceipt)ucHeader).cboAccount;

            //Main Grid
            this.MainGrid = this.ucDetail.dgInvDtl;

            this.SaveBeforePrint = true;
            this.ShowProductDetail = false;
            ucHeader.IsBankAccounts = true;
            // New entries default to Keep As PDC Cheque, the same option FillDataInControls falls
            // back to.
            this.optPDCReceipt.Checked = true;
            //For Read Only Grid
            this.ucDetail.dgInvDtl.AllowAddNew = false;
            // The detail grid is display-only on this screen: no rows can be added, edited or
            // deleted.
            this.ucDetail.dgInvDtl.AllowUpdate = false;
            this.ucDetail.dgInvDtl.AllowDelete = false;
            this.ucDetail.dgInvDtl.IsUpdateBarcode = false;

            //For Hide Controls
            this.rbtnBrowsePartyWise.Visible = false;
            this.rbtnPrintBarcode.Visible = false;
            this.rbtnBrowseDateWise.Visible = false;
            this.rbtnBrowseMonthWise.Visible = false;
            this.rbtnBrowseCurrentYear.Visible = false;

            this.rgbDetails.Visible = false;

            this.rbtnCancel.Visible = false;
            this.rbtnDraft.Visible = false;
            this.rbtnCopyToNew.Visible = false;
            // These four reference buttons are hidden only when the references tab exists.
            if (rtabRefrences != null)
            {
                this.rbtnRateList.Visible = false;
                this.rbtnProductSearch.Visible = false;
                this.rbtnProductInfo.Visible = false;
                this.rbtnGenericSearch.Visible = false;
            }
        }
        /// <summary>
        /// Reads row 0 of Transaction, so at least one row must exist. "R" selects Return To Party,
        /// "D" selects Present Again, and any other status selects Keep As PDC Cheque.
        /// </summary>
        public override void FillDataInControls()
        {
            //Base Functionality
            base.FillDataInControls();

            //Set Value in Status

            if (dsInvoice.Transaction[0].TrnStatus == "R")
                this.optReturn.Checked = true;
            else if (dsInvoice.Transaction[0].TrnStatus == "D")
                this.optDeposit.Checked = true;
            else
                this.optPDCReceipt.Checked = true;
        }
        /// <summary>
        /// Reverses the mapping after the base fill. An unrecognised status that was loaded as PDC
        /// is therefore written back as "P".
        /// </summary>
        public override void FillDataTable()
        {
            //Call base function
            base.FillDataTable();

            //Fill value in Status

            if (this.optReturn.Checked)
                dsInvoice.Transaction[0].TrnStatus = "R";
            else if (this.optDeposit.Checked)
                dsInvoice.Transaction[0].TrnStatus = "D";
            else
                dsInvoice.Transaction[0].TrnStatus = "P";
        } 
        #endregion
    }
}
