/*
 * Builds a combo box whose list is a fixed set of seven entries, each a display name paired with a
 * numeric code. SetDropDown fills the list only when it is empty. AddItems switches to add-item
 * mode, clears the list and adds the rows. SetDropDown then makes the first column the display
 * column and the second the value column, hides the second column and the headers, and sizes the
 * first column to fit.
 */
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1List;

using  ZenroLor;

namespace Dravevo.Custom_Controls
{
    public class cboDefaultForm: BrironexComboBox
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboDefaultForm));
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #region constructor...

        public cboDefaultForm()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Each AddItem string holds two fields separated by a semicolon, which fill column 0 and
        /// column 1. For example, "Receipts;328" shows "Receipts" and carries 328 as its value.
        /// </summary>
        private void AddItems()
        {
            this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // Clearing before adding keeps a repeated call from duplicating the seven rows.
            this.ClearItems();
            this.AddItem("Sales Invoice;383");
            this.AddItem("Purchase Invoice;304");
            this.AddItem("Payments;310");
            this.AddItem("Receipts;328");
            this.AddItem("MIS Views;401");
            this.AddItem("Issue Location Transfer;344");
            this.AddItem("Journal Voucher;367");

            SelectedValueIsInt = false;
            this.AfterSetDropDown();
        }

        public override void SetDropDown()
        {
          // An empty list is the only trigger, so once it is filled, later calls leave both the
          // rows and the column layout unchanged.
          if (this.ListCount  == 0)
          {
              AddItems();

              this.DisplayMember = this.Columns[0].DataField;
              this.ValueMember = this.Columns[1].DataField;

              this.AutoSelect = true;
              this.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
              this.Splits[0].DisplayColumns[0].AutoSize();
              this.Splits[0].HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
              // Column 1 is the ValueMember, and hiding it leaves only the names visible in the
              // drop-down.
              this.Splits[0].DisplayColumns[1].Visible = false;
              this.ColumnHeaders = false;

              this.SelectedValueIsInt = false;
              this.AfterSetDropDown();
          }
        }
    }
}
