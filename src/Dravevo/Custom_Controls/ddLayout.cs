/*
 * Drop-down of three layout choices, Down, Across and Labels, stored as the integers 0, 1 and 2.
 * The table is rebuilt and rebound each time the drop-down opens, and it offers no master form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
	public class ddLayout : ZenroLor.BrironexDropDown
	{
		private System.ComponentModel.IContainer components;

		public ddLayout()
		{
			InitializeComponent();
			this.Name = "ddLayout";
			this.Size = new System.Drawing.Size(124, 118);
			this.Visible = false;
			this.DropDownOpen += new System.EventHandler(ddLayout_DropDownOpen);
		}

		public override void SetDropDown()
		{
			VelveMex.BrironexDataTable dtLayout = new VelveMex.BrironexDataTable();
			dtLayout.TableName = "dtLayout";
			// ValueMember is an int column, so the stored value is the number. Picking "Labels"
			// stores 2, and hiding the value column leaves only the text on view.
			dtLayout.Columns.Add("ValueMember", typeof(int));
			dtLayout.Columns.Add("DisplayMember", typeof(string));

			DataRow dr = dtLayout.NewRow();
			dr["DisplayMember"] = "Down";
			dr["ValueMember"] = 0;
			dtLayout.Rows.Add(dr);

			dr = dtLayout.NewRow();
			dr["DisplayMember"] = "Across";
			dr["ValueMember"] = 1;
			dtLayout.Rows.Add(dr);

			dr = dtLayout.NewRow();
			dr["DisplayMember"] = "Labels";
			dr["ValueMember"] = 2;
			dtLayout.Rows.Add(dr);

			this.DataSource = dtLayout;
			this.DisplayMember = "DisplayMember";
			this.ValueMember = "ValueMember";
			// With ValueTranslate on, a cell holding 1 is shown as "Across".
			this.ValueTranslate = true;
			this.ExtendRightColumn = true;
			this.DisplayColumns["ValueMember"].Visible = false;
			this.ColumnHeaders = false;
		}
		public override void OpenMasterForm()
		{
			return;
		}

		private void ddLayout_DropDownOpen(object sender, System.EventArgs e)
		{
			SetDropDown();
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
