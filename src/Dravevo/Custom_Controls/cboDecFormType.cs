/*
 * Combo box listing five single-letter codes in one column, which serves as both the shown text
 * and the value. SetDropDown rebuilds the list each time it runs.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
	public class cboDecFormType : ZenroLor.BrironexComboBox
	{
		private System.ComponentModel.IContainer components;

		public cboDecFormType()
		{
			InitializeComponent();
			this.Name = "cboDecFormType";
		}
		public cboDecFormType(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
		{
			InitializeComponent();
			this.Name = "cboDecFormType";
			this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}
		public override void SetDropDown()
		{
			AddItem();
			// Display and value both point to the single column, so selecting "E" makes
			// SelectedValue the string "E".
			this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
			this.ValueMember = this.Splits[0].DisplayColumns[0].Name;
			this.Splits[0].DisplayColumns[0].Visible = true;
			this.ColumnHeaders = false;
		}
		private void AddItem()
		{
			this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			// Clearing first makes each SetDropDown call start over, so calling it twice still
			// gives five rows, not ten.
			this.ClearItems();
			this.AddItem("C");
			this.AddItem("E");
			this.AddItem("F");
			this.AddItem("A");
			this.AddItem("B");
			this.SelectedValueIsInt = false;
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
			this.components = new System.ComponentModel.Container();
		}
	}
}
