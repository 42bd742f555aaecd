/*
 * Combo box of three VAT entry kinds. Each is stored as a shown description plus a two-letter
 * code, and the code becomes the value.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
	public class cboVATType : ZenroLor.BrironexComboBox
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		public cboVATType(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
		{
			this.Name = "cboVATType";
			this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}
		public override void SetDropDown()
		{
			// Example: choosing "Input Credit Opening Stock" shows that text while SelectedValue
			// is "OS", because column 1 is the value member and is hidden.
			AddItems();
			this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
			this.ValueMember = this.Splits[0].DisplayColumns[1].Name;
			this.Splits[0].DisplayColumns[1].Visible = false;
			this.ColumnHeaders = false;
		}
		private void AddItems()
		{
			// Clearing first lets SetDropDown run again without duplicating the three rows.
			this.ClearItems();
			this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.AddItem("Purchase Of Capital Goods;CG");
			this.AddItem("Input Credit Brought Forward;IC");
			this.AddItem("Input Credit Opening Stock;OS");
			this.SelectedValueIsInt = false;
			this.AfterSetDropDown();
		}
	}
}
