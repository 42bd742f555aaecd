/*
 * Shows ledger accounts from a web service in a drop-down grid, with Account as the display text
 * and PKAccountID as the value. Each time the drop-down opens, SetDropDown fetches the list again,
 * adds a "--New--" row at the top, rebinds the grid, and hides or renames columns. When the
 * selection changes, a value starting with "~" moves the grid to the row with that key.
 * OpenMasterForm opens the ledger account form for the id in the current cell.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using System.Drawing.Configuration;
using System.Drawing.Imaging;
using System.Windows.Forms.Design;
using wsTrekkerWinServices;
using VelveMex;
using ZenroLor;
using BL;

namespace Dravevo.Custom_Controls
{
    public class ddAccount : SwilDropDown
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Replaced on every SetDropDown call; SetRow reads the same data through DataSource.
        /// </summary>
        DataSet dsLedgerAcc = new DataSet();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddAccount));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CaptionStyle
            // 
            this.CaptionStyle = style1;
            // 
            // EvenRowStyle
            // 
            this.EvenRowStyle = style2;
            // 
            // FooterStyle
            // 
            this.FooterStyle = style3;
            // 
            // HeadingStyle
            // 
            this.HeadingStyle = style4;
            // 
            // HighLightRowStyle
            // 
            this.HighLightRowStyle = style5;
            // 
            // Images
            // 
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            // 
            // OddRowStyle
            // 
            this.OddRowStyle = style6;
            // 
            // RecordSelectorStyle
            // 
            this.RecordSelectorStyle = style7;
            // 
            // RowDivider
            // 
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            // 
            // Style
            // 
            this.Style = style8;
            this.ValueTranslate = true;
            this.SelChange += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.ddAccount_SelChange);
            this.DropDownClose += new EventHandler(ddAccount_DropDownClose);
            this.DropDownOpen += new EventHandler(ddAccount_DropDownOpen);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        public ddAccount()
        {
            InitializeComponent();

            // Sets the size after InitializeComponent, so it overrides any size the designer set.
            this.Size = new System.Drawing.Size(300, 117);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Reloads on every open, so the list shows accounts added since the last open, including
        /// ones made through the form.
        /// </summary>
        void ddAccount_DropDownOpen(object sender, EventArgs e)
        {
            SetDropDown();
        }

        public override void OpenMasterForm()
        {
            // The cell may hold a "~"-prefixed key: "~42" and "42" both give nUID 42.
            string strCellValue = Convert.ToString(this.Columns[this.Col].CellValue(Row));
            long nUID = 0;
            if (strCellValue.StartsWith("~"))
            {
                nUID = SwilConvert.ToInt64(strCellValue.Substring(1));
            }
            else
            {
                nUID = SwilConvert.ToInt64(strCellValue);
            }
            Account.frmLedgerAccount f = new Dravevo.Account.frmLedgerAccount((int)SystemClass.General.Master.LedgerAccount, 0);
            // The "--New--" row (-1) or an empty cell gives nUID of 0 or less, so the form opens
            // without a record id.
            if (nUID > 0)
            {
                f.nUID = nUID;
                f.IsSaveButton = false;
            }
            f.ShowDialog();
        }

        public override void SetDropDown()
        {
            this.Cursor = Cursors.WaitCursor;
            wsLedgerAccount divObj = new wsLedgerAccount();

            base.SetDropDown();

            dsLedgerAcc = divObj.wsAccountGetAll();

            // Adds the row only when no row already has Account "--New--", so there is never a
            // second one.
            if (dsLedgerAcc.Tables[0].Select("Account='--New--'").Length == 0)
            {
                DataRow drNew = dsLedgerAcc.Tables[0].NewRow();
                // A key of -1 keeps this row apart from real account ids, and OpenMasterForm
                // treats it as no record.
                drNew["PKAccountID"] = -1;
                drNew["Account"] = "--New--";
                dsLedgerAcc.Tables[0].Rows.InsertAt(drNew, 0);
                // Marks the inserted row as unchanged, so it is not a pending insert in the
                // dataset.
                dsLedgerAcc.Tables[0].AcceptChanges();
            }

            if (dsLedgerAcc.Tables.Count > 0)
            {
                this.SetDataBinding(dsLedgerAcc, dsLedgerAcc.Tables[0].TableName.ToString());
                this.DisplayMember = "Account";
                this.ValueMember = "PKAccountID";

                // Each hidden or renamed column name must exist in the table the service returns.
                if (this.DisplayColumns.Count > 0)
                {
                    this.DisplayColumns["PKAccountID"].Visible = false;
                    this.DisplayColumns["FKAccGrpID"].Visible = false;
                    this.DisplayColumns["FKStationID"].Visible = false;
                    this.DisplayColumns["FKUserID"].Visible = false;
                    this.DisplayColumns["Column1"].Visible = false;
                    this.DisplayColumns["DATE_MODIFIED"].Visible = false;

                    this.Columns["Phone1"].Caption = "Phone";
                    this.Columns["Phone2"].Caption = "Mobile";
                    this.Columns["CurrBal"].Caption = "Current Balance";
                    this.Columns["CurrBalCrDR"].Caption = "Current Balance (Cr/Dr)";
                    this.Columns["OpBal"].Caption = "Opening Balance";
                    this.Columns["OpCrDr"].Caption = "Cr/Dr";
                    this.DisplayColumns["Account"].Width = 300;
                }
            }
            this.ColumnHeaders = true;
            this.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.Cursor = Cursors.Default;

            UIGeneral.SetColumnSequence(this);

        }

        void ddAccount_SelChange(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            SetRow();
        }

        void ddAccount_DropDownClose(object sender, EventArgs e)
        {

        }

        private void SetRow()
        {
            // Assumes DataSource is the DataSet bound in SetDropDown; this cast fails if that
            // method has not run.
            DataSet ds = (DataSet)this.DataSource;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0 && this.Columns[this.ValueMember].Value.ToString().StartsWith("~"))
            {
                // The value after "~" goes into a filter string, and Row moves only when a match exists.
                DataRow[] dr = dt.Select(ValueMember.ToString() + " = '" + this.Columns[this.ValueMember].Value.ToString().Substring(1).Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    // Row is the position in the table, and "--New--" sits at index 0. For
                    // example, if "~15" matches the first real account, Row becomes 1.
                    this.Row = dt.Rows.IndexOf(dr[0]);
                }
            }
        }
    }
}
