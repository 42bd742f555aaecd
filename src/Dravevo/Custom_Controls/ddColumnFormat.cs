/*
 * Drop-down of column display formats, rebuilt from a fixed list each time it opens. One text
 * column serves as both what is shown and what is stored, and no master form can be opened from
 * it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
	public class ddColumnFormat : ZenroLor.BrironexDropDown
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
		public ddColumnFormat()
		{
			InitializeComponent();
			this.Name = "ddColumnFormat";
			this.Size = new System.Drawing.Size(124, 118);
			this.Visible = false;
			// Hooking DropDownOpen means the list is filled when the drop-down opens rather than
			// at construction, and a fresh table is bound on every open.
			this.DropDownOpen += new System.EventHandler(ddColumnFormat_DropDownOpen);
		}

		public override void SetDropDown()
		{
			VelveMex.BrironexDataTable dtColumnFormat = new VelveMex.BrironexDataTable();
			dtColumnFormat.TableName = "dtColumnFormat";
			dtColumnFormat.Columns.Add("DisplayMember", typeof(string));

			// The first entry is a single space, which gives a blank choice at the top of the
			// list.
			DataRow dr = dtColumnFormat.NewRow();
			dr["DisplayMember"] = " ";
			dtColumnFormat.Rows.Add(dr);

			dr = dtColumnFormat.NewRow();
			// The numeric entries are standard .NET custom format strings. For 1234.56, "#,##0"
			// gives "1,235" and "#,##0.00" gives "1,234.56".
			dr["DisplayMember"] = "#,##0";
			dtColumnFormat.Rows.Add(dr);

			dr = dtColumnFormat.NewRow();
			dr["DisplayMember"] = "#,##0.00";
			dtColumnFormat.Rows.Add(dr);

			dr = dtColumnFormat.NewRow();
			dr["DisplayMember"] = "Currency";
			dtColumnFormat.Rows.Add(dr);

			dr = dtColumnFormat.NewRow();
			dr["DisplayMember"] = "Percent";
			dtColumnFormat.Rows.Add(dr);

			dr = dtColumnFormat.NewRow();
			dr["DisplayMember"] = "Date";
			dtColumnFormat.Rows.Add(dr);

			dr = dtColumnFormat.NewRow();
			dr["DisplayMember"] = "Short Date";
			dtColumnFormat.Rows.Add(dr);

			dr = dtColumnFormat.NewRow();
			dr["DisplayMember"] = "Long Date";
			dtColumnFormat.Rows.Add(dr);
			
			dr = dtColumnFormat.NewRow();
			dr["DisplayMember"] = "Time";
			dtColumnFormat.Rows.Add(dr);

			dr = dtColumnFormat.NewRow();
			dr["DisplayMember"] = "Long Time";
			dtColumnFormat.Rows.Add(dr);

			dr = dtColumnFormat.NewRow();
			dr["DisplayMember"] = "Yes/No";
			dtColumnFormat.Rows.Add(dr);

			this.DataSource = dtColumnFormat;
			this.DisplayMember = "DisplayMember";
			// Display and value use the same column, so choosing "Short Date" stores the text
			// "Short Date" itself.
			this.ValueMember = "DisplayMember";
			this.ValueTranslate = true;
			this.ExtendRightColumn = true;
			this.ColumnHeaders = false;
			return;
		}
		public override void OpenMasterForm()
		{
			return;
		}
		private void ddColumnFormat_DropDownOpen(object sender, System.EventArgs e)
		{
			SetDropDown();
		}
	}
}
