/*
 * A header control for a stock valuation entry. It lays out combos for the valuation basis and the
 * rate source, plus a hidden group for percentage changes, and binds the combos and reference
 * fields to the parent transaction's base binding source. When Update is clicked, every detail
 * row's valuation quantity and rate is scaled by the entered percentages and its value recomputed.
 * Each return row is then re-totalled per product from the detail rows, and the detail control is
 * told to refresh. The constructor must build the component container before CreateControls, and
 * SetFormLoad fills the combos before adding their bindings.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using ZenroLor;
using VelveMex.DataSets;
namespace Dravevo.User_Controls
{
    public class ucStkValuation : ucHeader
    {
        // Fields
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden on every ReadData and after each Update; only ChangeParameters makes it visible.
        /// </summary>
        public ZenroLor.BrironexGroupBox gbParameters;
        public BrironexLabel lblRate;
        public BrironexTextBox txtRate;
        public BrironexLabel lblQty;
        public BrironexTextBox txtQty;
        public BrironexButton btnUpdate;
        public BrironexLabel lblValueBy;
        public BrironexComboBox cboValueBy;
        public BrironexLabel lblBasisof;
        public BrironexComboBox cboBasisof;


        // Methods
        public ucStkValuation(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, bool IsInventory)
        {
            // Creates the components container that CreateControls passes to the labels and the
            // button, so it has to run first.
            this.InitializeComponent();
            this.SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice);
            this.DocType = 'I';
            this.CreateControls();
        }

        public override void CreateControls()
        {
            this.SuspendLayout();
            // The base creates the entry number, series, date and reference controls that this
            // class later sets up, binds and enables.
            base.CreateEntryNoControls();
            base.CreateEntryNoEvents();
            // Set only after the base has created the date picker.
            this.dtpEntryDate.TabStop = true;
            this.lblBasisof = new BrironexLabel(this.components, 0x1c, 0x22, 0x41, 0x15, "Basis of", "lblBasisof");
            this.cboBasisof = new BrironexComboBox(0x66, 0x20, 0x83, 0x15, "cboBasisof", 6, true);
            this.lblValueBy = new BrironexLabel(this.components, 0xe8, 0x22, 70, 0x15, "Value By", "lblValueBy");
            this.cboValueBy = new BrironexComboBox(0x12d, 0x20, 0x87, 0x15, "cboValueBy", 7, true);
            this.gbParameters = new ZenroLor.BrironexGroupBox(this.components);
            // Child controls below are positioned relative to this group box, not to the header.
            this.gbParameters.Location = new System.Drawing.Point(450, 0x17);
            this.gbParameters.Name = "gbParameters";
            this.gbParameters.Size = new System.Drawing.Size(0x1db, 0x2c);
            this.gbParameters.TabIndex = 8;
            this.gbParameters.TabStop = false;
            this.gbParameters.Text = "Change Parameters In % (+/-)";
            this.lblQty = new BrironexLabel(this.components, 10, 0x12, 100, 0x15, "Valuation Qty", "lblQty");
            this.gbParameters.Controls.Add(this.lblQty);
            this.txtQty = new BrironexTextBox(0x73, 0x10, 0x3b, 20, "txtQty", 1, true);
            // Allows negative input so a percentage can lower quantities, matching the "(+/-)"
            // caption.
            this.txtQty.IsNegative = true;
            this.gbParameters.Controls.Add(this.txtQty);
            this.lblRate = new BrironexLabel(this.components, 180, 0x12, 110, 0x15, "Valuation Rate", "lblRate");
            this.gbParameters.Controls.Add(this.lblRate);
            this.txtRate = new BrironexTextBox(0x127, 0x10, 0x3b, 20, "txtRate", 1, true);
            this.txtRate.IsNegative = true;
            this.gbParameters.Controls.Add(this.txtRate);
            this.btnUpdate = new BrironexButton(this.components, 0x177, 12, 80, 30, 0x186b5, true, "Update", "btnUpdate");
            // The handler applies the percentages to the invoice dataset rows rather than to any
            // bound field.
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.gbParameters.Controls.Add(this.btnUpdate);
            this.gbParameters.Controls.Add(this.lblQty);
            this.gbParameters.Controls.Add(this.txtQty);
            this.gbParameters.Controls.Add(this.lblRate);
            this.gbParameters.Controls.Add(this.txtRate);
            this.gbParameters.Controls.Add(this.btnUpdate);
            base.Controls.Add(this.lblBasisof);
            base.Controls.Add(this.lblValueBy);
            this.cboValueBy.BeginInit();
            base.Controls.Add(this.cboValueBy);
            this.cboValueBy.EndInit();
            this.cboBasisof.BeginInit();
            base.Controls.Add(this.cboBasisof);
            this.cboBasisof.EndInit();
            base.Controls.Add(this.gbParameters);
            this.ResumeLayout();
        }

        public override void SetFormLoad()
        {
            base.SetEntryNoLoad();
            this.SetBasisOfCombo();
            this.SetValueByCombo();
            // The combo values come from the hidden code column, so the Basisof and ValuationOn
            // columns store one-letter codes such as "W" or "P". Adding the binding replaces the
            // default indexes chosen by the fill methods with the row's value, and
            // OnPropertyChanged writes each new selection straight to the row.
            this.cboBasisof.DataBindings.Add(new Binding("SelectedValue", this.ParentTran.bsBase, "Basisof", false, DataSourceUpdateMode.OnPropertyChanged));
            this.cboValueBy.DataBindings.Add(new Binding("SelectedValue", this.ParentTran.bsBase, "ValuationOn", false, DataSourceUpdateMode.OnPropertyChanged));
            // If GRDate is DBNull, the picker shows the current date and time; a DBNull GRNo shows
            // as an empty string.
            this.dtpRefDate.DataBindings.Add(new Binding("Value", this.ParentTran.bsBase, "GRDate", false, DataSourceUpdateMode.OnPropertyChanged, DateTime.Now));
            this.txtRefNo.DataBindings.Add(new Binding("Text", this.ParentTran.bsBase, "GRNo", false, DataSourceUpdateMode.OnPropertyChanged, ""));
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);
            // Any reload cancels a half-entered parameter change by hiding the group.
            this.gbParameters.Visible = false;
            // The series, number, date, basis and rate-source fields are editable only in Change
            // mode; every other mode locks them.
            if (nMode == SystemClass.General.FormMode.Change)
            {
                this.cboValueBy.Enabled = true;
                this.cboEntryNo.Enabled = true;
                this.cboBasisof.Enabled = true;
                this.cboSeries.Enabled = true;
                this.dtpEntryDate.Enabled = true;
            }
            else
            {
                this.cboValueBy.Enabled = false;
                this.cboEntryNo.Enabled = false;
                this.cboBasisof.Enabled = false;
                this.cboSeries.Enabled = false;
                this.dtpEntryDate.Enabled = false;
            }
        }

        public void ChangeParameters()
        {
            // Labels are reset each time before the group is shown and focus goes to the quantity
            // percentage.
            this.lblQty.Text = "Valuation Qty";
            this.lblRate.Text = "Valuation Rate";
            this.gbParameters.Visible = true;
            this.txtQty.Focus();
        }

        private void SetBasisOfCombo()
        {
            this.cboBasisof.ClearItems();
            // In AddItem mode, each "code;text" string splits into two columns: column 0 holds the
            // code and column 1 the caption.
            this.cboBasisof.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cboBasisof.AddItem("A;Actual");
            this.cboBasisof.AddItem("W;Weighted Average");
            this.cboBasisof.AddItem("F;FIFO");
            this.cboBasisof.AddItem("L;LIFO");
            this.cboBasisof.DisplayMember = SwilConvert.ToString(this.cboBasisof.Splits[0].DisplayColumns[1]);
            this.cboBasisof.ValueMember = SwilConvert.ToString(this.cboBasisof.Splits[0].DisplayColumns[0]);
            // Hides the code column so only captions such as "FIFO" appear in the list.
            this.cboBasisof.Splits[0].DisplayColumns[0].Visible = false;
            this.cboBasisof.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboBasisof.Splits[0].DisplayColumns[1].AutoSize();
            this.cboBasisof.ColumnHeaders = false;
            // Defaults to "Actual" until the binding supplies the row's value.
            this.cboBasisof.SelectedIndex = 0;
        }

        private void SetValueByCombo()
        {
            this.cboValueBy.ClearItems();
            this.cboValueBy.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cboValueBy.AddItem("C;Cost Rate");
            this.cboValueBy.AddItem("M;MRP");
            this.cboValueBy.AddItem("B;Billing Rate");
            this.cboValueBy.AddItem("T;Trade Rate");
            this.cboValueBy.AddItem("P;Purchase Rate");
            this.cboValueBy.AddItem("S;Sale Rate");
            this.cboValueBy.DisplayMember = SwilConvert.ToString(this.cboValueBy.Splits[0].DisplayColumns[1]);
            this.cboValueBy.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboValueBy.Splits[0].DisplayColumns[1].AutoSize();
            this.cboValueBy.ValueMember = SwilConvert.ToString(this.cboValueBy.Splits[0].DisplayColumns[0]);
            this.cboValueBy.Splits[0].DisplayColumns[0].Visible = false;
            this.cboValueBy.ColumnHeaders = false;
            // Index 4 is "Purchase Rate", the default before binding.
            this.cboValueBy.SelectedIndex = 4;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The text boxes are parsed again for every row, so all rows use the same percentages.
            foreach (drDetail drDetail in this.dsInvoice.Detail.Rows)
            {
                if (SwilConvert.ToDecimal(this.txtQty.Text) != 0)
                {
                    // The quantity is rounded to a whole number with decimal Math.Round. Example:
                    // 25 at -10% gives 22.5, which rounds to 22; 25 at +10% gives 27.5, which
                    // rounds to 28 (round half to even).
                    drDetail.ValuationQty = Math.Round(drDetail.ValuationQty + drDetail.ValuationQty * SwilConvert.ToDecimal(this.txtQty.Text) / 100, 0);
                }
                if (SwilConvert.ToDecimal(this.txtRate.Text) != 0)
                {
                    drDetail.ValuationRate = SwilConvert.Round(drDetail.ValuationRate + drDetail.ValuationRate * SwilConvert.ToDecimal(this.txtRate.Text) / 100);
                }
                // When both percentages are zero, the row is left unchanged. Otherwise the value
                // becomes the new quantity times the new rate, with no further rounding.
                if ((SwilConvert.ToDecimal(this.txtQty.Text) != 0) || (SwilConvert.ToDecimal(this.txtRate.Text) != 0))
                {
                    drDetail.ValuationValue = drDetail.ValuationQty * drDetail.ValuationRate;
                }
            }
            // Runs after the detail loop so the sums pick up the quantities and values just
            // changed. Each return row takes the totals of all detail rows with the same FKProdID.
            foreach (drDetail drDetail in this.dsInvoice.Return.Rows)
            {
                if (SwilConvert.ToDecimal(this.txtQty.Text) != 0)
                {
                    // The filter is built by concatenation, e.g. "FKProdID=12", so it matches on
                    // the product id's text form.
                    drDetail.ValuationQty = this.dsInvoice.Detail.ComputeSum("ValuationQty", "FKProdID=" + drDetail.FKProdID);
                }
                if ((SwilConvert.ToDecimal(this.txtQty.Text) != 0) || (SwilConvert.ToDecimal(this.txtRate.Text) != 0))
                {
                    drDetail.ValuationValue = this.dsInvoice.Detail.ComputeSum("ValuationValue", "FKProdID=" + drDetail.FKProdID);
                }
            }
            ((ucStkValuationDetail)this.ParentTran.ucDetail).SetData();
            // The fields are reset to zero so the next ChangeParameters starts with no change
            // pending.
            this.gbParameters.Visible = false;
            this.txtQty.Text = "0.00";
            this.txtRate.Text = "0.00";
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container created in InitializeComponent; the base then
            // disposes the rest of the control.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucStkValuation));
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
