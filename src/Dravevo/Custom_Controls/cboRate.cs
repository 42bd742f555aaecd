/*
 * Rate-basis selector whose items pair a shown name with a one-letter code. Product-category mode
 * lists a fixed set with MRP optional. Normal mode adds Trade and Distribution rates when the
 * matching global flags are on.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
	public class cboRate : ZenroLor.BrironexComboBox
	{
		public bool RateInProdCatgForm;
		private System.ComponentModel.IContainer components;
		public bool InclMRP=true;
		public cboRate()
		{
			InitializeComponent();
		}
		public cboRate(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
		{
			InitializeComponent();
			this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
			this.SetBaseProperties();
		}
		public override void SetDropDown()
		{
			// Both branches clear first, so repeated calls rebuild the list rather than append to
			// it. The second column holds the code, becomes ValueMember and is hidden.
			if (RateInProdCatgForm) {
				this.ClearItems();
				this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
				// With InclMRP at its default of true, MRP comes first. "Sales Rate;S" shows
				// "Sales Rate" and gives the value "S".
				if (InclMRP) this.AddItem("MRP;M");
				this.AddItem("Sales Rate;S");
				this.AddItem("Purchase Rate;P");
				this.AddItem("Cost Rate;C");
				this.AddItem("Product Master User Defined;I");
				this.DisplayMember = this.Columns[0].DataField;
				this.ValueMember = this.Columns[1].DataField;
				this.Splits[0].DisplayColumns[1].Visible = false;
			} else {
				this.ClearItems();
				this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
				this.AddItem("MRP;M");
				this.AddItem("Sales Rate;S");
				if (SystemClass.General.gblboolTradeRate == true) {
					this.AddItem("Trade Rate;T");
				}
				if (SystemClass.General.gblboolDistributionRate == true) {
					this.AddItem("Distribution Rate;D");
				}
				this.AddItem("Purchase Rate;P");
				this.AddItem("Cost Rate;C");
				this.DisplayMember = this.Columns[0].DataField;
				this.ValueMember = this.Columns[1].DataField;
				this.Splits[0].DisplayColumns[1].Visible = false;
			}
			this.SelectedValueIsInt = false;
			this.ColumnHeaders = false;
			this.AfterSetDropDown();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
