/*
 * Shows a popup window for entering return and replacement lines against a transaction. The
 * constructor keeps the caller's dataset, detail table and service object, then CreateControls
 * binds four amount boxes to the Transaction table and puts a detail grid control inside gbBase.
 * On load, pending changes are accepted as a baseline and the owning transaction form is handed to
 * the detail control, so the window must be shown with such an Owner. The Back button accepts the
 * detail edits and closes. The export, barcode and find overrides all act on the grid and its
 * current row.
 */
using System;
using System.Windows.Forms;
using Dravevo.Inventory;

namespace Dravevo.Base
{
    /// <summary>
    /// The base class supplies gbBase, btnSave, btnCancel and btnReturnBack, which this form only
    /// moves, hides or rewires, and the overridable export, barcode and find methods.
    /// </summary>
    public class frmAdjustments : frmPopupBase
    {
        /// <summary>
        /// Components created with this container are disposed with it in Dispose, while the text
        /// boxes are created without it and go away as child controls of the form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// In this form it is only handed on to the Clear Return window.
        /// </summary>
        internal wsTrekkerWinServices.wsTran objwsBase;

        private ZenroLor.BrironexButton btnClearReturn;
        private ZenroLor.BrironexLabel lblReturnAmt;
        private ZenroLor.BrironexTextBox txtReturnAmt;
        private ZenroLor.BrironexLabel lblReplacementAmt;
        private ZenroLor.BrironexTextBox txtReplacementAmt;
        private ZenroLor.BrironexGroupBox gbDefaultRate;
        private ZenroLor.BrironexGroupBox gbMRPToMRP;
        private ZenroLor.BrironexTextBox txtMRPReturnAmt;
        private ZenroLor.BrironexLabel lblMRPReplacementAmt;
        private ZenroLor.BrironexLabel lblMRPReturnAmt;
        private ZenroLor.BrironexTextBox txtMRPReplacementAmt;
        private Dravevo.User_Controls.ucDetail ucDetail;
        /// <summary>
        /// Compared with "PRTN" to name the grid and with "SRTN" to set BestBefore captions.
        /// </summary>
        private string TranAlias;
        private char TranType;
        private VelveMex.DataSets.dsPurchase dsInvoice;
        /// <summary>
        /// The same table the caller holds, so accepting or editing its rows here is seen by the
        /// caller.
        /// </summary>
        private VelveMex.DataSets.dtDetail dtDetail;
        private ZenroLor.BrironexButton btnChangeTaxCalmethod;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Both group boxes and both extra buttons are anchored bottom-left, so they stay below the
        /// grid when the form is resized. Each SetChildIndex call with 0 brings a control to the
        /// front, so the last one, btnChangeTaxCalmethod, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.btnClearReturn = new ZenroLor.BrironexButton(components);
            this.lblReturnAmt = new ZenroLor.BrironexLabel(components);
            this.txtReturnAmt = new ZenroLor.BrironexTextBox();
            this.lblReplacementAmt = new ZenroLor.BrironexLabel(components);
            this.txtReplacementAmt = new ZenroLor.BrironexTextBox();
            this.gbDefaultRate = new ZenroLor.BrironexGroupBox(components);
            this.gbMRPToMRP = new ZenroLor.BrironexGroupBox(components);
            this.txtMRPReturnAmt = new ZenroLor.BrironexTextBox();
            this.lblMRPReplacementAmt = new ZenroLor.BrironexLabel(components);
            this.lblMRPReturnAmt = new ZenroLor.BrironexLabel(components);
            this.txtMRPReplacementAmt = new ZenroLor.BrironexTextBox();
            this.btnChangeTaxCalmethod = new ZenroLor.BrironexButton(components);
            this.gbDefaultRate.SuspendLayout();
            this.gbMRPToMRP.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(978, 312);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(918, 317);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(848, 317);
            // 
            // btnReturnBack
            // 
            this.btnReturnBack.Location = new System.Drawing.Point(842, 360);
            this.btnReturnBack.Size = new System.Drawing.Size(135, 32);
            this.btnReturnBack.Text = "Ba&ck";
            // 
            // btnChangeTaxCalmethod
            // 
            this.btnChangeTaxCalmethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeTaxCalmethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeTaxCalmethod.Location = new System.Drawing.Point(640, 360);
            this.btnChangeTaxCalmethod.Name = "btnChangeTaxCalmethod";
            this.btnChangeTaxCalmethod.Size = new System.Drawing.Size(200, 32);
            this.btnChangeTaxCalmethod.TabIndex = 1;
            this.btnChangeTaxCalmethod.Text = "Change Tax Calculation Method";
            this.btnChangeTaxCalmethod.UseVisualStyleBackColor = true;
            this.btnChangeTaxCalmethod.Click += new System.EventHandler(this.btnChangeTaxCalmethod_Click);
            // 
            // btnClearReturn
            // 
            this.btnClearReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearReturn.Location = new System.Drawing.Point(10, 360);
            this.btnClearReturn.Name = "btnClearReturn";
            this.btnClearReturn.Size = new System.Drawing.Size(100, 32);
            this.btnClearReturn.TabIndex = 1;
            this.btnClearReturn.Text = "Clear Return";
            this.btnClearReturn.UseVisualStyleBackColor = true;
            this.btnClearReturn.Click += new System.EventHandler(this.btnClearReturn_Click);
            // 
            // lblReturnAmt
            // 
            this.lblReturnAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReturnAmt.AutoSize = true;
            this.lblReturnAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReturnAmt.Location = new System.Drawing.Point(19, 15);
            this.lblReturnAmt.Name = "lblReturnAmt";
            this.lblReturnAmt.Size = new System.Drawing.Size(91, 13);
            this.lblReturnAmt.TabIndex = 2;
            this.lblReturnAmt.Text = "Return Amount";
            // 
            // txtReturnAmt
            // 
            this.txtReturnAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReturnAmt.DecimalPlace = 2;
            this.txtReturnAmt.IsInteger = false;
            this.txtReturnAmt.IsMandatory = false;
            this.txtReturnAmt.IsNegative = true;
            this.txtReturnAmt.IsNumeric = false;
            this.txtReturnAmt.IsPercentage = false;
            this.txtReturnAmt.Location = new System.Drawing.Point(120, 11);
            this.txtReturnAmt.Name = "txtReturnAmt";
            this.txtReturnAmt.Size = new System.Drawing.Size(100, 20);
            this.txtReturnAmt.TabIndex = 3;
            this.txtReturnAmt.Text = "112503.36"; 
            // 
            // lblReplacementAmt
            // 
            this.lblReplacementAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReplacementAmt.AutoSize = true;
            this.lblReplacementAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReplacementAmt.Location = new System.Drawing.Point(240, 15);
            this.lblReplacementAmt.Name = "lblReplacementAmt";
            this.lblReplacementAmt.Size = new System.Drawing.Size(127, 13);
            this.lblReplacementAmt.TabIndex = 4;
            this.lblReplacementAmt.Text = "Replacement Amount";
            // 
            // txtReplacementAmt
            // 
            this.txtReplacementAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReplacementAmt.DecimalPlace = 2;
            this.txtReplacementAmt.IsInteger = false;
            this.txtReplacementAmt.IsMandatory = false;
            this.txtReplacementAmt.IsNegative = true;
            this.txtReplacementAmt.IsNumeric = false;
            this.txtReplacementAmt.IsPercentage = false;
            this.txtReplacementAmt.Location = new System.Drawing.Point(375, 11);
            this.txtReplacementAmt.Name = "txtReplacementAmt";
            this.txtReplacementAmt.Size = new System.Drawing.Size(100, 20);
            this.txtReplacementAmt.TabIndex = 5;
            // 
            // gbDefaultRate
            // 
            this.gbDefaultRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbDefaultRate.Controls.Add(this.txtReturnAmt);
            this.gbDefaultRate.Controls.Add(this.lblReplacementAmt);
            this.gbDefaultRate.Controls.Add(this.lblReturnAmt);
            this.gbDefaultRate.Controls.Add(this.txtReplacementAmt);
            this.gbDefaultRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDefaultRate.Location = new System.Drawing.Point(10, 318);
            this.gbDefaultRate.Name = "gbDefaultRate";
            this.gbDefaultRate.Size = new System.Drawing.Size(480, 37);
            this.gbDefaultRate.TabIndex = 6;
            this.gbDefaultRate.TabStop = false;
            this.gbDefaultRate.Text = "Default Rate";
            // 
            // gbMRPToMRP
            // 
            this.gbMRPToMRP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbMRPToMRP.Controls.Add(this.txtMRPReturnAmt);
            this.gbMRPToMRP.Controls.Add(this.lblMRPReplacementAmt);
            this.gbMRPToMRP.Controls.Add(this.lblMRPReturnAmt);
            this.gbMRPToMRP.Controls.Add(this.txtMRPReplacementAmt);
            this.gbMRPToMRP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMRPToMRP.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbMRPToMRP.Location = new System.Drawing.Point(495, 318);
            this.gbMRPToMRP.Name = "gbMRPToMRP";
            this.gbMRPToMRP.Size = new System.Drawing.Size(480, 37);
            this.gbMRPToMRP.TabIndex = 7;
            this.gbMRPToMRP.TabStop = false;
            this.gbMRPToMRP.Text = "MRP To MRP";
            // 
            // txtMRPReturnAmt
            // 
            this.txtMRPReturnAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMRPReturnAmt.DecimalPlace = 2;
            this.txtMRPReturnAmt.ForeColor = System.Drawing.Color.ForestGreen;
            this.txtMRPReturnAmt.IsInteger = false;
            this.txtMRPReturnAmt.IsMandatory = false;
            this.txtMRPReturnAmt.IsNegative = true;
            this.txtMRPReturnAmt.IsNumeric = false;
            this.txtMRPReturnAmt.IsPercentage = false;
            this.txtMRPReturnAmt.Location = new System.Drawing.Point(120, 11);
            this.txtMRPReturnAmt.Name = "txtMRPReturnAmt";
            this.txtMRPReturnAmt.Size = new System.Drawing.Size(100, 20);
            this.txtMRPReturnAmt.TabIndex = 3;
            this.txtMRPReturnAmt.Text = "112503.36"; 
            // 
            // lblMRPReplacementAmt
            // 
            this.lblMRPReplacementAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMRPReplacementAmt.AutoSize = true;
            this.lblMRPReplacementAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMRPReplacementAmt.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblMRPReplacementAmt.Location = new System.Drawing.Point(240, 15);
            this.lblMRPReplacementAmt.Name = "lblMRPReplacementAmt";
            this.lblMRPReplacementAmt.Size = new System.Drawing.Size(127, 13);
            this.lblMRPReplacementAmt.TabIndex = 4;
            this.lblMRPReplacementAmt.Text = "Replacement Amount";
            // 
            // lblMRPReturnAmt
            // 
            this.lblMRPReturnAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMRPReturnAmt.AutoSize = true;
            this.lblMRPReturnAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMRPReturnAmt.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblMRPReturnAmt.Location = new System.Drawing.Point(19, 15);
            this.lblMRPReturnAmt.Name = "lblMRPReturnAmt";
            this.lblMRPReturnAmt.Size = new System.Drawing.Size(91, 13);
            this.lblMRPReturnAmt.TabIndex = 2;
            this.lblMRPReturnAmt.Text = "Return Amount";
            // 
            // txtMRPReplacementAmt
            // 
            this.txtMRPReplacementAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMRPReplacementAmt.DecimalPlace = 2;
            this.txtMRPReplacementAmt.ForeColor = System.Drawing.Color.ForestGreen;
            this.txtMRPReplacementAmt.IsInteger = false;
            this.txtMRPReplacementAmt.IsMandatory = false;
            this.txtMRPReplacementAmt.IsNegative = true;
            this.txtMRPReplacementAmt.IsNumeric = false;
            this.txtMRPReplacementAmt.IsPercentage = false;
            this.txtMRPReplacementAmt.Location = new System.Drawing.Point(375, 11);
            this.txtMRPReplacementAmt.Name = "txtMRPReplacementAmt";
            this.txtMRPReplacementAmt.Size = new System.Drawing.Size(100, 20);
            this.txtMRPReplacementAmt.TabIndex = 5;
            // 
            // frmAdjustments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(984, 395);
            this.Controls.Add(this.gbMRPToMRP);
            this.Controls.Add(this.gbDefaultRate);
            this.Controls.Add(this.btnClearReturn);
            this.Controls.Add(this.btnChangeTaxCalmethod);
            this.Name = "frmAdjustments";
            this.Text = "Return";
            this.Load += new System.EventHandler(this.frmAdjustments_Load);
            this.Controls.SetChildIndex(this.btnReturnBack, 0);
            this.Controls.SetChildIndex(this.btnClearReturn, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.Controls.SetChildIndex(this.gbDefaultRate, 0);
            this.Controls.SetChildIndex(this.gbMRPToMRP, 0);
            this.Controls.SetChildIndex(this.btnChangeTaxCalmethod, 0);
            this.gbDefaultRate.ResumeLayout(false);
            this.gbDefaultRate.PerformLayout();
            this.gbMRPToMRP.ResumeLayout(false);
            this.gbMRPToMRP.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The form shares the dataset, detail table and service object passed in, so edits made
        /// here change the caller's data directly.
        /// </summary>
        internal frmAdjustments(char TranType, string TranAlias, long Tag, VelveMex.DataSets.dsPurchase dsPurchase, wsTrekkerWinServices.wsTran objwsBase, VelveMex.DataSets.dtDetail dtDetail)
        {
            // This must come first, because CreateControls binds the text boxes and adds the grid
            // to gbBase, and those controls only exist after it.
            InitializeComponent();
            this.TranType = TranType;
            this.TranAlias = TranAlias;
            // Holding the id in the form's Tag is how CreateControls later hands it to the detail
            // control.
            this.Tag = Tag;
            this.dsInvoice = dsPurchase;
            this.objwsBase = objwsBase;
            this.dtDetail = dtDetail;
            // Runs after the fields are set, because it reads dsInvoice, dtDetail, TranType and
            // TranAlias.
            CreateControls();
        }
        public void CreateControls()
        {
            // OnPropertyChanged writes each keystroke into the Transaction row at once, rather
            // than waiting until the box loses focus.
            this.txtReturnAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsInvoice.Transaction, "ReturnAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtReplacementAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsInvoice.Transaction, "ReplAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            // The MRP boxes bind to their own columns, so the two groups show separate totals from
            // the same row.
            this.txtMRPReturnAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsInvoice.Transaction, "MRPReturnAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtMRPReplacementAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsInvoice.Transaction, "MRPReplAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            //Create Detail Control
            ucDetail = new Dravevo.User_Controls.ucDetail(3, 10, TranType, TranAlias, Tag, this.dsInvoice, dtDetail, true);
            // The grid name depends on the alias: "PRTN" gives the purchase return grid, and any
            // other alias gives the sales return grid.
            ucDetail.dgInvDtl.Name = TranAlias == "PRTN" ? "dgPurchaseReturn" : "dgSalesReturn";
            // The detail control fills the base group box, which the designer resized to hold it.
            this.gbBase.Controls.Add(ucDetail);
            //Change State of btns
            this.btnCancel.Visible = false;
            // With Save and Cancel hidden, Back is the button left for leaving, and its handler is
            // attached here rather than in the designer because the button belongs to the base
            // form.
            this.btnSave.Visible = false;
            this.btnReturnBack.Visible = true;
            this.btnReturnBack.Click += new System.EventHandler(this.btnReturnBack_Click);
        }

        private void btnReturnBack_Click(object sender, System.EventArgs e)
        {
            // Accepting here makes the rows edited in this window count as unchanged, so a later
            // RejectChanges on dtDetail will not roll back the return lines.
            this.dtDetail.AcceptChanges();
            // Closing comes after accepting, so the accepted state is what the caller sees once
            // the window is gone.
            this.Close();
        }

        private void frmAdjustments_Load(object sender, System.EventArgs e)
        {
            // Marking the transaction and detail rows unchanged on load sets the baseline that
            // later change tracking in this window compares against.
            this.dsInvoice.Transaction.AcceptChanges();
            this.dtDetail.AcceptChanges();
            // This cast throws InvalidCastException unless the window was shown with an Owner that
            // is a frmBaseTransaction, so callers must set Owner before Show.
            ucDetail.ParentTran = (frmBaseTransaction)this.Owner;
            // Lets the return type list offer the MRP To MRP choice, matching the second amount
            // group on this form.
            ucDetail.ddReturnType.IncludeMRPToMRP = true;
            ucDetail.SetFormLoad();
            ucDetail.SetUniqueIDColumn();
            UIGeneral.SetLangCaptions(this);
            UIGeneral.SetPopUpColor(ucDetail.dgInvDtl, this);
            // Centers over the owner, which is also the form cast above.
            this.CenterToParent();
            // The BestBefore captions are set only for sales returns.
            if (TranAlias == "SRTN")
            {
                // These captions are set on the caller's Return table, so they stay after this
                // window closes.
                dsInvoice.Return.BestBeforeColumn.Caption ="BestBefore";
                dsInvoice.Return.BestBeforeUnitColumn.Caption = "BestBeforeUnit";
            }
        }

        private void btnClearReturn_Click(object sender, EventArgs e)
        {
            // The Clear Return window gets the same dataset, service object and detail table, so
            // its changes land in this window's data.
            frmClearChallan objfrmClearChallan = new frmClearChallan(this.dsInvoice, objwsBase, dtDetail,true);
            objfrmClearChallan.Owner = this;
            objfrmClearChallan.StartPosition = FormStartPosition.CenterScreen;
            // The Clear Return window is placed 175 pixels to the right of this form and made 200
            // pixels narrower. The StartPosition set before it is overridden by this explicit
            // Location only if the dialog uses manual positioning.
            objfrmClearChallan.Location = new System.Drawing.Point(this.PointToScreen(this.Location).X + 175, this.Location.Y);
            objfrmClearChallan.Size = new System.Drawing.Size((this.Size.Width - 200), this.Size.Height);
            // ShowDialog blocks here until the Clear Return window is closed.
            objfrmClearChallan.ShowDialog();
        }
        private void btnChangeTaxCalmethod_Click(object sender, System.EventArgs e)
        {
            // The change of tax method is left entirely to the detail control.
            ucDetail.ChangeTaxCalMethod();
        }
        public override void ExportToExcel(ZenroLor.BrironexTrueDbGridNew dgDtl)
        {
            base.ExportToExcel(dgDtl);
            // Stays false unless an export is actually attempted.
            bool blnOut = false;
            // With no grid rows, no file is produced and the NoDataExp message is shown instead.
            if (dgDtl.RowCount > 0)
            {
                // An empty date string is passed to the export.
                string dtDate = "";
                blnOut = ExportData.ExportToExcel(dgDtl, dtDate);
                if (!blnOut)
                {                    
                    SystemClass.GlobalError.Show("ProdExp", "Export Failed", MessageBoxButtons.OK);
                }
            }
            else
            {
                // The caption is cut to at most 30 characters for the message, so a shorter title
                // is used whole.
                SystemClass.GlobalError.Show("NoDataExp", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }
        }
        public override void PrintBarcode()
        {
            base.PrintBarcode();
            // Called first so the Qty value read below follows any edit still pending in the grid.
            ucDetail.dgInvDtl.UpdateData();
            // Barcodes are printed only when the current line has a quantity above zero; a zero,
            // empty or negative Qty does nothing.
            if (GeneralClass.SwilConvert.ToInt64(ucDetail.dgInvDtl.Columns["Qty"].CellValue(ucDetail.dgInvDtl.Row)) > 0)
            {
                // Clone copies only the schema, so the barcode window receives a table holding
                // just the one selected line.
                System.Data.DataTable dt = dtDetail.Clone();
                // The grid's current row index is used to read SrNo from its bound table, then
                // dtDetail is searched by that SrNo. This assumes the grid row order matches the
                // bound table's row order, which sorting or filtering the grid would break.
                System.Data.DataRow[] dr = dtDetail.Select("SrNo = '" + ((System.Data.DataSet)this.ucDetail.dgInvDtl.DataSource).Tables[this.ucDetail.dgInvDtl.DataMember].Rows[this.ucDetail.dgInvDtl.Row]["SrNo"] + "'");
                // When no detail row has that SrNo, nothing is shown.
                if (dr.Length > 0)
                {
                    dt.Rows.Add(dr[0].ItemArray);
                    // Accepting marks the copied row unchanged, so the barcode window gets it as a
                    // plain, unmodified row.
                    dt.AcceptChanges();
                    Inventory.FrmPrintBarcode frmPrintBarcode = new FrmPrintBarcode(dt, false);
                    frmPrintBarcode.IsFromRightClick = true;
                    frmPrintBarcode.ShowDialog();
                }
            }
        }
        public override void UpdateBarcode(ZenroLor.BrironexTrueDbGridNew BrironexGrid)
        {
            base.UpdateBarcode(BrironexGrid);
            // Commits any pending grid edit before the row values are read.
            BrironexGrid.UpdateData();
            // The cast throws InvalidCastException if the grid is not bound to a DataSet.
            System.Data.DataSet ds = (System.Data.DataSet)BrironexGrid.DataSource;
            System.Data.DataTable dt = ds.Tables[BrironexGrid.DataMember];
            // The row index is checked against the table's row count, so an index past the last
            // row (such as the grid's new-row line) is skipped.
            if (dt.Rows.Count > BrironexGrid.Row)
            {
                // Two table shapes are handled: line tables carrying FKProdID, whose rows are
                // updated here, and product tables carrying PKProdID, which only open the dialog.
                if (dt.Columns.Contains("FKProdID"))
                {
                    // An empty or zero product id means the line has no product, so no dialog is
                    // shown.
                    if (GeneralClass.SwilConvert.ToInt64(dt.Rows[BrironexGrid.Row]["FKProdID"]) > 0)
                    {
                        long NewBarcode = 0;
                        Utilities.frmUpdateBarcode objfrmUpdateBarcode = new Utilities.frmUpdateBarcode(true);
                        objfrmUpdateBarcode.ProdID = GeneralClass.SwilConvert.ToInt64(dt.Rows[BrironexGrid.Row]["FKProdID"]);
                        objfrmUpdateBarcode.NameToDisplay = GeneralClass.SwilConvert.ToString(dt.Rows[BrironexGrid.Row]["NameToDisplay"]);
                        objfrmUpdateBarcode.ShowDialog();
                        // If the dialog is closed without confirming, the rows are left as they
                        // were.
                        if (objfrmUpdateBarcode.ReturnVal)
                        {
                            NewBarcode = GeneralClass.SwilConvert.ToInt64(objfrmUpdateBarcode.txtBarcode.Text);
                            // A barcode that is not a positive number is ignored, and the rows
                            // keep their old value.
                            if (NewBarcode > 0)
                            {
                                if (dt.Columns.Contains("Barcode"))
                                {
                                    // Every line with the same product gets the new barcode, not
                                    // only the selected one, so repeated products stay consistent.
                                    System.Data.DataRow[] dr = dt.Select("FKProdID=" + GeneralClass.SwilConvert.ToInt64(dt.Rows[BrironexGrid.Row]["FKProdID"]));
                                    if (dr.Length > 0)
                                    {
                                        foreach (System.Data.DataRow tDr in dr)
                                        {
                                            tDr["Barcode"] = NewBarcode;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (dt.Columns.Contains("PKProdID"))
                {
                    Utilities.frmUpdateBarcode objfrmUpdateBarcode = new Utilities.frmUpdateBarcode(true);
                    // In this branch the dialog receives only the product id, with no display
                    // name.
                    objfrmUpdateBarcode.ProdID = GeneralClass.SwilConvert.ToInt64(dt.Rows[BrironexGrid.Row]["PKProdID"]);
                    objfrmUpdateBarcode.ShowDialog();
                }
            }
        }
        public override void FindData(ZenroLor.BrironexTrueDbGridNew dg)
        {
            Dravevo.Utilities.frmFind objfrmFind = new Utilities.frmFind(dg);
            // The find window works on whichever grid is passed in and blocks until it closes.
            objfrmFind.ShowDialog();
        }
    }
}
