/*
 * Combo box filled from the login service's server list, using the Name column as both the shown
 * text and the value.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	public class cboServerList : ZenroLor.BrironexComboBox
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
		public cboServerList()
		{
			InitializeComponent();
		}
		public override void SetDropDown()
		{
			// The wait cursor covers the service call and is reset to the default once the list is
			// bound.
			this.Cursor = Cursors.WaitCursor;
			wsLogin objLogin = new wsLogin();
			System.Data.DataTable dtResult = objLogin.wsGetServerList();
			this.DataSource = dtResult;
			this.DisplayMember = "Name";
			this.ValueMember = "Name";
			this.Splits[0].DisplayColumns["Name"].AutoSize();
			// Values are server names, so they are not treated as integers.
			SelectedValueIsInt = false;
			objLogin = null;
			this.Cursor = Cursors.Default;
		}
	}
}
