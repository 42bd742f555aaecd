/*
 * Combo box of user table names from the query designer service. The table name is the unique,
 * display and value column, and adding new entries is not offered.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	public class cboTable : ZenroLor.BrironexComboBox
	{
		private System.ComponentModel.IContainer components;
		private wsQueryDesigner objwsQuery;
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
		private DataSet ds = new DataSet();
		public cboTable(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
		{
			InitializeComponent();
			this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
			SetWs();
		}

		private void SetWs()
		{
			UniqueColumn = "TableName";
			DisplayMem = "TableName";
			ValueMem = "TableName";
			this.SelectedValueIsInt = false;
			this.IsNewRequired = false;
			return;
		}
		public override void SetDropDown()
		{
			// The base setup runs first. The service's first table then replaces dtList and
			// GetddList builds the list from it, so every call fetches the names again.
			base.SetDropDown();
			objwsQuery = new wsQueryDesigner();
			dtList = objwsQuery.wsGetAllUserTables().Tables[0];
			GetddList();
			return;
		}
	}
}
