/*
 * Runs the grid that edits billing-head rows of a bound DataSet, with a drop-down picker on the
 * ValID column. Picking a head copies the picker's account, tax and add/less data into the current
 * row, and entering an Amount fills the gross, after-discount and final amounts. Deleting a row
 * only sets ModeForm to 2, and Ctrl+Z restores it. IsInvExist blocks a head that is already on
 * another row not marked 2. DataSource, DataMember and the ddBillingHead field must be set before
 * the events fire.
 */
using System;
using GeneralClass;
using System.Text;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using VelveMex;
using SystemClass;
using System.Data;
using System.Drawing.Printing;
using C1.Win.C1TrueDBGrid.Resizer;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class dgBillingHead : ZenroLor.BrironexTrueDbGrid
    {
        #region Properties
        /// <summary>
        /// Picker attached to ValID in SetDefaultSettings; the column update, before-update and
        /// head-copy code all read its current selection.
        /// </summary>
        public ddBillingHead ddBillingHead;
        private System.ComponentModel.IContainer components = null;
        SwilMessageBox BrironexMsgBox = new SwilMessageBox();
        #endregion

        #region Constructor
        public dgBillingHead()
        {
            InitializeComponent();
        }
        #endregion

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        #region SetDefaultSettings
        /// <summary>
        /// Gives new Amount cells "0.00" when the grid is bound, attaches the picker to ValID and
        /// adds an Int64 FKBillingHeadID grid column. The picker is attached even when DataSource
        /// is null.
        /// </summary>
        public override void SetDefaultSettings()
        {
            if (this.DataSource != null)
            {

                ((DataSet)this.DataSource).Tables[DataMember].Columns["Amount"].DefaultValue = "0.00";
            }

            base.Columns["ValID"].DropDown = ddBillingHead;
            C1DataColumn dcValID = new C1DataColumn("FKBillingHeadID", "FKBillingHeadID", typeof(System.Int64));
            base.Columns.Add(dcValID);
        }
        #endregion

        #region Events
        protected override void OnAfterColUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {

            // Copies the picker's selected row only when its PKBillingHeadID is non-empty. This
            // fills FKAccountID, which OnBeforeColEdit needs before it allows Amount or Remarks to
            // be edited.
            if (e.Column.DataColumn.DataField == "ValID" && ddBillingHead.Columns["PKBillingHeadID"].Value.ToString() != "")
            {
                DataRow dr = ((DataSet)this.DataSource).Tables[DataMember].Rows[this.Row];
                dr["FKBillingHeadID"] = ddBillingHead.Columns["PKBillingHeadID"].Value;
                dr["FKAccountID"] = ddBillingHead.Columns["FKAccountID"].Value;
                dr["AccountName"] = ddBillingHead.Columns["Account"].Value;
                dr["Remarks"] = ddBillingHead.Columns["BillingHead"].Value;
                dr["TaxCalcMethodDesc"] = ddBillingHead.Columns["TaxCalcMethodDesc"].Value;
                dr["TaxCalcMethod"] = ddBillingHead.Columns["TaxCalcMethod"].Value;
                dr["FKTaxID"] = ddBillingHead.Columns["FKTaxID"].Value;
                dr["TaxCode"] = ddBillingHead.Columns["TaxCode"].Value;
                dr["AddLess"] = ddBillingHead.Columns["AddLess"].Value;
                dr["AddLessDesc"] = ddBillingHead.Columns["AddLessDesc"].Value;
                dr["PerRate"] = ddBillingHead.Columns["PerRate"].Value;
                
            }
            else if (e.Column.DataColumn.DataField == "Amount")
            {
                DataRow dr = ((DataSet)this.DataSource).Tables[DataMember].Rows[this.Row];
                // A head with AddLess "L" subtracts. For example, Amount 50 gives GrossAmt -50,
                // and any other AddLess keeps 50.
                dr["GrossAmt"] = (dr["AddLess"].ToString() == "L" ? (SwilConvert.ToDecimal(dr["Amount"]) * -1) : dr["Amount"]);
                dr["TotalAftDisc"] = dr["GrossAmt"];
                dr["FinalAmt"] = dr["GrossAmt"];


            }

            // Runs after every column update, including columns not handled above.
            UpdateData();
            base.OnAfterColUpdate(e);
        }
        #endregion

        #region OnBeforeColUpdate
        protected override void OnBeforeColUpdate(C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "ValID")
            {
                // Checks the picker's selection before OnAfterColUpdate copies it. A duplicate
                // cancels the change, and IsInvExist shows the message.
                e.Cancel = IsInvExist(SwilConvert.ToInt64(ddBillingHead.Columns["PKBillingHeadID"].Value));
            }
        }
        #endregion

        #region OnBeforeDelete
        protected override void OnBeforeDelete(C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            base.OnBeforeDelete(e);
            // Cancel is forced after the base call, so the row is never removed. It stays in the
            // table marked 2, which lets IsInvExist skip it and Ctrl+Z restore it.
            e.Cancel = true;
            ((DataSet)this.DataSource).Tables[DataMember].Rows[Row]["ModeForm"] = 2;

            // The global flag decides whether marked rows stay on screen or are hidden from split
            // 0.
            if (!SystemClass.General.gblboolDelRowVisible)
            {
                this.Splits[0].Rows[this.Row].Visible = false;
                UIGeneral.SetGridRows(this);
            }

        }
        #endregion

        #region OnBeforeColEdit
        protected override void OnBeforeColEdit(BeforeColEditEventArgs e)
        {
            base.OnBeforeColEdit(e);

            try
            {
                DataRow dr = ((DataSet)this.DataSource).Tables[DataMember].Rows[this.Row];

                // There is no return here, so the Amount/Remarks check below still runs, but it
                // can only set Cancel to true again.
                if (dr["ModeForm"].ToString() == "2" || SwilConvert.ToBoolean(dr["IsDefault"]))
                {
                    e.Cancel = true;
                }

                if (e.Column.DataColumn.DataField == "Amount" || e.Column.DataColumn.DataField == ("Remarks"))
                {

                    // Amount and Remarks stay locked until picking a head has filled FKAccountID.
                    if (dr["FKAccountID"].ToString() == "")
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column or a bad row index, blocks the edit and is
                // reported with this handler's name.
                e.Cancel = true;
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "dgBillingHead_OnBeforeColEdit");
              
            }
        }
        #endregion

        #region Key UP Events
        private void dgBillingHead_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z)
            {
                DataSet ds = new DataSet();
                ds = (DataSet)this.DataSource;
                // Acts only when the grid is bound, the current row is inside the table and that
                // row is marked 2.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[DataMember].Rows.Count > this.Row && ds.Tables[DataMember].Rows[this.Row]["ModeForm"].ToString().Trim() == "2")
                {
                    // The row is marked 2, so the Select in IsInvExist does not count it. The undo
                    // is refused only when another live row already has the same head.
                    if (IsInvExist(SwilConvert.ToInt64(ds.Tables[DataMember].Rows[this.Row]["FKBillingHeadID"])) == false)
                    {
                        // Puts back the mode stored in PrevModeForm. This file does not set that
                        // value.
                        ds.Tables[DataMember].Rows[this.Row]["ModeForm"] = SwilConvert.ToInt64(ds.Tables[DataMember].Rows[this.Row]["PrevModeForm"]);
                    }
                }
            }

        }
        #endregion

        #region IsInvExist
        /// <summary>
        /// Looks for the given head (the picker's choice, or the restored row's own head) on rows
        /// not marked 2. It also shows the "Already Exist" message itself, with the title cut
        /// to 30 characters.
        /// </summary>
        private bool IsInvExist(long FKBillingHeadID)
        {

            DataSet ds = (DataSet)this.DataSource;
            // The id is a long, so it goes into the filter unquoted. Rows marked 2 are left out.
            DataRow[] dr = ds.Tables[DataMember].Select("ModeForm <> 2 And  FKBillingHeadID = " + FKBillingHeadID);

            if (dr.Length > 0)
            {
                BrironexMsgBox.Show("Already Exist", Text.Substring(0, Math.Min(this.Text.Length, 30)));
                return true;
            }
            else
                return false;


        }
        #endregion

        #region GetCustPoints
        public void GetCustPoints(Int64 FKCustID)
        {
            // Calls the points service only when the current row's account equals the global
            // redemption setting, with both converted to Int64.
            if (SwilConvert.ToInt64(((DataSet)this.DataSource).Tables[DataMember].Rows[this.Row]["FKAccountID"]) == SwilConvert.ToInt64(SystemClass.General.gblstrBillingHeadRedemption))
            {
                wsSalesInvoice objSInvs = new wsSalesInvoice();
                decimal decCustomerPoints = objSInvs.wsGetCustPoints(FKCustID);
            }
        }
        #endregion

        private void dgBillingHead_Error(object sender, C1.Win.C1TrueDBGrid.ErrorEventArgs e)
        {
            e.Handled = true;

            // The column name comes from the caption of the current column in split 0.
            BrironexMsgBox.Show(e.Exception.Message + "Please Enter Valid Data For " + this.Splits[0].DisplayColumns[this.Col].DataColumn.Caption.ToString(), "Billing Head");
        }
        #region RowColumnChange
        private void dgBillingHead_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {

            // Checks the row just left only when moving down. Moving up, or having no previous row
            // (-1), skips the check.
            if (e.LastRow != -1 && e.LastRow < this.Row)
            {
                // The trimmed test also rejects an account that is only whitespace.
                if (((DataSet)this.DataSource).Tables[DataMember].Rows[e.LastRow]["FKAccountID"].ToString() != "" && ((DataSet)this.DataSource).Tables[DataMember].Rows[e.LastRow]["FKAccountID"].ToString().Trim() != ""
                        && ((DataSet)this.DataSource).Tables[DataMember].Rows[e.LastRow]["ModeForm"].ToString() != "2")
                {
                    // Default rows may keep a zero or negative Amount. For example, a non-default
                    // row with Amount 0 fails this check.
                    if (SwilConvert.ToDecimal(((DataSet)this.DataSource).Tables[DataMember].Rows[e.LastRow]["Amount"]) <= 0.0M
                        && SwilConvert.ToBoolean(((DataSet)this.DataSource).Tables[DataMember].Rows[e.LastRow]["IsDefault"]) == false)
                    {

                        BrironexMsgBox.Show("Amount Is Not Valid", "Warnings");
                        // Puts the cursor back on the invalid row so it gets fixed before moving
                        // on.
                        this.Row = e.LastRow;

                    }
                }
            }



        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Loads images, print page settings and PropBag from resources, and wires the Error,
        /// RowColumnChange and KeyUp handlers defined above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dravevo.Custom_Controls.dgBillingHead));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgBillingHead
            // 
            this.FetchRowStyles = false;
            this.FilterBar = false;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.PreviewInfo.ZoomFactor = 75;
            this.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgBillingHead.PrintInfo.PageSettings")));
            this.Error += new C1.Win.C1TrueDBGrid.ErrorEventHandler(this.dgBillingHead_Error);
            this.RowColumnChange += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnRowColChange(this.dgBillingHead_RowColumnChange);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgBillingHead_KeyUp);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
