/*
 * Drop-down offering Yes, No and Ask, stored under the codes Y, N and A. The list is filled on the
 * first SetDropDown call, and later calls leave it as it is.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
	public class cboAutoFeedInPendingOrder : ZenroLor.BrironexComboBox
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
		public cboAutoFeedInPendingOrder()
		{
			InitializeComponent();
		}
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}
		public override void SetDropDown()
		{
			// Filling only an empty list keeps repeated calls from adding the three rows twice.
			// Each item string splits at the semicolon into a code column and a text column, and
			// the code column is hidden.
			if (this.ListCount == 0) {
				this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
				this.AddItem("Y;Yes");
				this.AddItem("N;No");
				this.AddItem("A;Ask");
				this.ValueMember = this.Splits[0].DisplayColumns[0].Name;
				this.DisplayMember = this.Splits[0].DisplayColumns[1].Name;
				this.Splits[0].DisplayColumns["Column 0"].Visible = false;
				this.ColumnHeaders = false;
				this.SelectedValueIsInt = false;
				this.AfterSetDropDown();
			}
		}
	}
}
