/*
 * A cheque deposit transaction form built on the shared transaction base form. CreateControls sets
 * the transaction settings and hands the cheque deposit service's dataset and service object to
 * the base. It also adds a receipt header control and a receipt detail control and resizes the
 * group boxes around them. The SetFormLoad override points the base at the detail grid and makes
 * the grid read-only. It also hides the party and cheque fields and many ribbon buttons.
 * FillDataTable lets the base fill the dataset and then copies the narration into the transaction
 * remarks.
 */
using System.Windows.Forms;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Ribbon;
using C1.Win.C1List;
using SystemClass;
using wsTrekkerWinServices;
using Dravevo.Base;
using VelveMex.DataSets;
using Dravevo.User_Controls;
using ZenroLor;
 
namespace Dravevo.Sale
{
    public class ChequeDeposit : frmBaseTransaction
    {
        #region Field Declaration & Constructor
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The service owns dsInvoice. dsPurchase, dsBase, the binding source and both user
        /// controls all refer to that one dataset, so header, detail and base save share the same
        /// data.
        /// </summary>
        wsChequeDeposit objChequeDeposit = new wsChequeDeposit();
        dsPurchase dsPurchase;

        /// <summary>
        /// Creates a new Cheque Deposit1
        /// </summary>
        public ChequeDeposit()
        {
            InitializeComponent();
            // When no Tag is given, 372 is used. Tag is passed on to both user controls in
            // CreateControls.
            base.Tag = 372;
            CreateControls();
        }
        public ChequeDeposit(object Tag)
        {
            InitializeComponent();
            base.Tag = Tag;
            CreateControls();
        }

        #endregion

        #region ExtraDynamic Controls
        /// <summary>
        /// Extra Dynamic Controls for This Form
        /// </summary>
        public override void CreateControls()
        {
            #region Variables
            // other Configuration
            TranAlias = "CHDP";
            TranType = 'R';
            StockFlag = 'N';
            PostInAc = true;
            IsMandatoryRefNo = false;
            // The dataset must be taken from the service before the binding source and user
            // controls are created, because both take dsPurchase.
            dsPurchase = objChequeDeposit.dsInvoice;
            dsBase = dsPurchase;
            objwsBase = objChequeDeposit;
            #endregion
            this.SuspendLayout();
            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsPurchase.Transaction;
            // The header is a receipt header, which is why later code casts ucHeader to ucReceipt
            // to reach its account, narration and cheque controls.
            ucHeader = new ucReceipt(3, 10, TranType, TranAlias, base.Tag, dsPurchase, false, false, 0, "");
            ucDetail = new User_Controls.ucReceiptDetail((3),( 10), TranType, TranAlias, base.Tag, dsPurchase, dsPurchase.Detail);
            gbHeader.Controls.Add(ucHeader);
            gbDetail.Controls.Add(ucDetail);
            // The header box grows by 30 px. The detail box moves down 30 px and grows by 35 px,
            // so it stays below the taller header and fills the space left by the hidden footer.
            gbHeader.Size = new System.Drawing.Size(gbHeader.Width, gbHeader.Height + 30);
            ucHeader.Size = new System.Drawing.Size(gbHeader.Width, gbHeader.Height - 15);
            gbDetail.Size = new System.Drawing.Size(gbDetail.Width, gbDetail.Height + 35);
            gbDetail.Location = new System.Drawing.Point(gbDetail.Location.X, gbDetail.Location.Y + 30);
            // The detail control is set 10 px taller than its group box.
            ucDetail.Size = new System.Drawing.Size(gbDetail.Width, gbDetail.Height + 10);
            gbFooter.Visible = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region SetFormLoadValues
        /// <summary>
        /// Setting Form Load Assignments
        /// </summary>
        public override void SetFormLoad()
        {
            // The base form is handed the detail grid as its main grid and the account combo as
            // the first control to focus.
            MainGrid = ucDetail.dgInvDtl;
            FirstControlToFocused = ((ucReceipt)ucHeader).cboAccount;
            SaveBeforePrint = true;
            ShowProductDetail = false;
            // The entry date can be edited only when the global setting for editing purchase dates
            // allows it.
            ucHeader.dtpEntryDate.Enabled = SystemClass.General.gblboolEditPurDateForPur;
            ucHeader.cboParty.Visible = false;
            ucHeader.lblName.Visible = false;
            ((ucReceipt)ucHeader).lblChequeNo.Visible = false;
            ((ucReceipt)ucHeader).cboChequeNo.Visible = false;

            ucHeader.IsBankAccounts = true;
            // The grid cannot add, edit or delete rows, so the user cannot change its contents
            // directly.
            ucDetail.dgInvDtl.AllowAddNew = false;
            ucDetail.dgInvDtl.AllowUpdate = false; ;
            ucDetail.dgInvDtl.AllowDelete = false;
         
            ucDetail.dgInvDtl.IsUpdateBarcode = false;


            #region Ribbon Hide
            // The browse, barcode, copy, details and cancel ribbon commands are hidden for this
            // transaction type.
            rbtnBrowseCurrentYear.Visible = false; 
            rbtnBrowseDateWise.Visible = false; 
            rbtnBrowseMonthWise.Visible = false; 
            rbtnBrowsePartyWise.Visible = false; 

            rbtnPrintBarcode.Visible = false;
            rbtnCopyToNew.Visible = false;
          
            rgbDetails.Visible = false;
            rbtnCancel.Visible = false;
            rbtnCopyToNew.Visible = false;

            // The references tab may be null, so it is checked before any of its items are
            // touched.
            if (rtabRefrences != null)
            {
                rtabRefrences.Visible = false;
            }
            if (rtabRefrences != null)
            {
                rbtnRateList.Visible = false;
                rbtnGenericSearch.Visible = false;
                rbtnProductInfo.Visible = false;
                rbtnProductSearch.Visible = false;
            }

           #endregion
        }
        #endregion

        #region Methods
        /// <summary>
        /// Fills datatable BEFORE Save().
        /// </summary>
        public override void FillDataTable()
        {
            // The base fill runs first and the remarks are set afterwards. Transaction must
            // therefore already hold at least one row when row 0 is written.
            base.FillDataTable();
            Remarks = ((ucReceipt)ucHeader).txtNarration.Text;
            dsPurchase.Transaction[0].Remarks = Remarks;
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChequeDeposit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "ChequeDeposit";
            this.Text = "ChequeDeposit";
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
