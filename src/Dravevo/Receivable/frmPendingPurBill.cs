/*
 * Entry form for opening-balance pending purchase bills. The constructor sets Tag and nUID, then
 * CreateControls wires the wsPendingPurBill service's dataset into the base form's fields and sets
 * transaction type "P" before the base form builds its controls. SetFormLoad restores the grid
 * layout, sets the transaction drop-down to 'P' and turns off grid deletes when IsDeleteButton is
 * false. Each grid delete first asks the service for references to the bill and is blocked when
 * the service returns any text.
 */
namespace Dravevo.Receivable
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1Ribbon;
    using C1.Win.C1TrueDBGrid;
    using wsTrekkerWinServices;
    using ZenroLor;
    using GeneralClass;

    /// <summary>
    /// Entry form for opening-balance pending purchase bills, working with transaction type "P"; the
    /// purchase twin of frmPendingBill, opened from the PendingPurBill list.
    /// </summary>
    public class frmPendingPurBill : Dravevo.Base.frmPendingBillBase
    {
        private System.ComponentModel.IContainer components;

        #region CONSTRUCTOR
        public frmPendingPurBill(object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();

        }
        #endregion

        #region Create Controls
        public override void CreateControls()
        {
            objwsBase = new wsPendingPurBill();

            // dsBase and dsPendingBills point to the same service dataset, so edits made through
            // the base form show up in the typed PendingBills table.
            dsBase = dsPendingBills = ((wsPendingPurBill)objwsBase).dsPendingBills;
            UniqueColumn = ((wsMaster)(wsPendingPurBill)objwsBase).UniqueColumn;
            this.bsBase.DataSource = dsPendingBills.PendingBills as object;
            TranType = "P";
            base.CreateControls();
            // dgBills is hooked only after base.CreateControls has run.
            dgBills.DeleteCheck += new BrironexTrueDbGridNew.MyEventHandlerOnDeleteCheck(dgBills_DeleteCheck);

        }
        #endregion

        #region SetFormLoad
        public override void SetFormLoad()
        {
            UIGeneral.LoadLayout(dgBills, Name);
            ddTransaction.TransactonType = 'P';
            base.SetFormLoad();
            if (!IsDeleteButton)
            {
                dgBills.AllowDelete = false;
            }
        }
        #endregion

        private bool dgBills_DeleteCheck(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            string strCheckResult = "";
            // The DataRowView of the grid's current position leads back to the underlying DataRow,
            // so the table index is still correct when the grid view is sorted.
            System.Data.DataRow drBill = ((System.Data.DataRowView)((CurrencyManager)dgBills.BindingContext[dgBills.DataSource, dgBills.DataMember]).List[dgBills.Row]).Row;
            int nIndex = dsPendingBills.PendingBills.Rows.IndexOf(drBill);
            strCheckResult = ((wsPendingPurBill)objwsBase).wsCheckDtlReferences(dsPendingBills.PendingBills[nIndex].FKInvSrID, dsPendingBills.PendingBills[nIndex].PKID);
            if (strCheckResult != "")
            {
                SystemClass.GlobalError.Show("Reference", strCheckResult, "Delete Check", MessageBoxButtons.OK);
            }
            // A true return lets the delete proceed; any non-empty reference text cancels it.
            return strCheckResult == "" ? true : false;
        }

        #region DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            // 
            // hlpBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // rbnBase
            // 
            this.rbnBase.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(821, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(821, 608);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // frmPendingPurBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(821, 630);
            this.hlpBase.SetHelpTopic(this, null);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "frmPendingPurBill";
            this.Text = "Pending Purchase Bills (Opening Balance)";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
