/*
 * Runs a grid of billing-head rows on a transaction form, bound to a DataSet table. Rows that are
 * default or have ModeForm "2" are locked against edits. Choosing a billing head in the ValID
 * column copies that head's fields from the dropdown into the row, and a positive PerRate also
 * sets the amount and recalculates the form's totals. SetBinding must run before any ValID edit,
 * because it takes the dropdown that AfterColumnUpdate reads.
 */
#pragma warning disable 1591

using System;
using GeneralClass;
using System.Windows.Forms;
using System.Data;
using VelveMex;
using C1.Win.C1TrueDBGrid;
using Dravevo.Base;

namespace Dravevo.Custom_Controls
{
    public partial class dgBillingHeadNew : ZenroLor.BrironexTrueDbGridNew
    {
        /// <summary>
        /// Set only in SetBinding, so it is null until binding has happened.
        /// </summary>
        ddBillingHead ddBillingHead;
        public dgBillingHeadNew()
        {
            InitializeComponent();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgBillingHeadNew
            // 
            this.Name = "dgBillingHead";
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            RefField = "FKBillingHeadID";
            this.RowColumnChange += new MyEventHandlerOnRowColChange(this.dgBillingHead_RowColumnChange);
            this.BeforeColumnEdit += new MyEventHandlerOnBeforeColEdit(this.dgBillingHeadNew_BeforeColumnEdit);
            this.AfterColumnUpdate += new MyEventHandlerOnAfterColUpdate(this.dgBillingHead_AfterColumnUpdate);
            this.CheckRefrence += new MyEventHandlerOnCheckRefrence(this.dgBillingHead_CheckRefrence);
            this.Leave += new EventHandler(this.dgBillingHead_Leave);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }


        #region Events
        private void dgBillingHead_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            // The check runs only when moving down to a later row. A LastRow of -1 means there was
            // no previous row, and moving up never triggers it.
            if (e.LastRow != -1 && e.LastRow < Row)
            {
                // A row is incomplete when it has a nonzero account and an Amount of zero or less,
                // unless it has ModeForm "2" or is a default row.
                if (((DataSet)DataSource).Tables[DataMember].Rows[e.LastRow]["FKAccountID"].ToString() != "" && SwilConvert.ToInt64(dtGrid.Rows[e.LastRow]["FKAccountID"]) != 0 && dtGrid.Rows[e.LastRow]["ModeForm"].ToString() != "2" && SwilConvert.ToDecimal(dtGrid.Rows[e.LastRow]["Amount"]) <= 0 && !SwilConvert.ToBoolean(dtGrid.Rows[e.LastRow]["IsDefault"]))
                {
                    ZenroLor.BrironexMessageBox.Show(117);
                    // Puts the cursor back on the incomplete row so it must be completed first.
                    Row = e.LastRow;
                }
            }
        }

        private void dgBillingHeadNew_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                DataRow dr = ((DataSet)DataSource).Tables[DataMember].Rows[Row];
                // Default rows and rows with ModeForm "2" are read-only in every column.
                if (dr["ModeForm"].ToString() == "2" || SwilConvert.ToBoolean(dr["IsDefault"]))
                {
                    e.Cancel = true;

                }
                // Until a head supplies an account, Amount and Remarks stay locked. Other columns,
                // ValID among them, remain editable so a head can be picked.
                if (SwilConvert.ToInt64(dr["FKAccountID"]) == 0)
                {
                    if (e.Column.DataColumn.DataField == "Amount" || e.Column.DataColumn.DataField == "Remarks")
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // If reading the row fails, the edit is refused rather than allowed.
                e.Cancel = true;
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "dgBillingHead_OnBeforeColEdit");
            }
        }

        private void dgBillingHead_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            this.UpdateData();
            if (e.Column.DataColumn.DataField == "ValID")
            {
                // A zero key means no dropdown row is selected, and then the row is left
                // untouched.
                if (SwilConvert.ToInt64(((C1TrueDBDropdown)ddBillingHead).Columns["PKBillingHeadID"].Value) != 0)
                {
                    DataRow dr = dtGrid.Rows[Row];
                    dr["FKBillingHeadID"] = ((C1TrueDBDropdown)ddBillingHead).Columns["PKBillingHeadID"].Value;
                    dr["FKAccountID"] = ((C1TrueDBDropdown)ddBillingHead).Columns["FKAccountID"].Value;
                    dr["AccountName"] = ((C1TrueDBDropdown)ddBillingHead).Columns["Account"].Value;
                    dr["Remarks"] = ((C1TrueDBDropdown)ddBillingHead).Columns["BillingHead"].Value;
                    dr["TaxCalcMethodDesc"] = ((C1TrueDBDropdown)ddBillingHead).Columns["TaxCalcMethodDesc"].Value;
                    dr["TaxCalcMethod"] = ((C1TrueDBDropdown)ddBillingHead).Columns["TaxCalcMethod"].Value;
                    dr["FKTaxID"] = ((C1TrueDBDropdown)ddBillingHead).Columns["FKTaxID"].Value;
                    dr["TaxCode"] = ((C1TrueDBDropdown)ddBillingHead).Columns["TaxCode"].Value;
                    dr["AddLess"] = ((C1TrueDBDropdown)ddBillingHead).Columns["AddLess"].Value;
                    dr["AddLessDesc"] = ((C1TrueDBDropdown)ddBillingHead).Columns["AddLessDesc"].Value;
                    dr["PerRate"] = ((C1TrueDBDropdown)ddBillingHead).Columns["PerRate"].Value;
                    if (SwilConvert.ToDecimal(dtGrid.Rows[Row]["PerRate"]) > 0)
                    {
                        ((frmBaseTransaction)FindForm()).SetTotalForGrid();
                        dr["RoundOff"] = ((C1TrueDBDropdown)ddBillingHead).Columns["RoundOff"].Value;
                        decimal PassQty = 1;
                        // With RoundOff set the amount rounds to whole units, otherwise to two
                        // decimals.
                        int RoundOffValue = SwilConvert.ToBoolean(dr["RoundOff"]) ? 0 : 2;
                        decimal PrevPerRate = SwilConvert.ToDecimal(dr["PerRate"]);
                        // The quantity is fixed at 1, so the amount is PerRate / 100. For example,
                        // PerRate 12.5 gives 0.125, which becomes 0.13 at two decimals
                        // (AwayFromZero) or 0 with RoundOff.
                        decimal amt = PassQty * PrevPerRate / 100;
                        dr["Amount"] = Math.Round(amt, RoundOffValue, MidpointRounding.AwayFromZero);
                        // For an "L" head the gross, final and after-discount amounts are the
                        // negated Amount, while Amount itself stays positive; for example 0.13
                        // becomes -0.13.
                        dr["TotalAftDisc"] = dr["FinalAmt"] = dr["GrossAmt"] = dr["AddLess"].ToString() == "L" ? SwilConvert.ToDecimal(dr["Amount"]) * -1 : dr["Amount"];
                        // The new values are committed to the table before the totals are
                        // recomputed and the method returns.
                        dtGrid.AcceptChanges();
                        ((frmBaseTransaction)FindForm()).SetTotalForGrid();
                        return;
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "Amount")
            {
                DataRow dr = dtGrid.Rows[Row];
                // A hand-typed Amount follows the same sign rule: "L" heads store the negative
                // value in all three totals.
                dr["GrossAmt"] = dr["AddLess"].ToString() == "L" ? SwilConvert.ToDecimal(dr["Amount"]) * -1 : dr["Amount"];
                dr["TotalAftDisc"] = dr["GrossAmt"];
                dr["FinalAmt"] = dr["GrossAmt"];
            }
        }
        private bool dgBillingHead_CheckRefrence()
        {
            // Always reports no reference.
            return false;
        }

        private void dgBillingHead_Leave(object sender, EventArgs e)
        {
        }

        #endregion

        public override void SetBinding(object DataSource, string DataMember, bool HoldFields)
        {
            UIGeneral.LoadLayout(this);
            // The ValID column's dropdown must be a ddBillingHead, or this cast throws. The layout
            // is loaded first, before the base binding runs.
            this.ddBillingHead = ((ddBillingHead)(this.Columns["ValID"].DropDown));
            base.SetBinding(DataSource, DataMember, HoldFields);
        }
    }
}
#pragma warning restore 1591
