/*
 * Drop-down that lets the user choose on which pages a picture is shown: none, all, first, or all
 * but first. SetDropDown builds a four-row table in memory, binds it, and translates the stored
 * integer to its display name. Because SetDropDown runs on each DropDownOpen, the list is rebuilt
 * every time it opens. The master-form action is overridden to do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using System.Data;
using wsTrekkerWinServices;
using SystemClass;
using VelveMex;

namespace Dravevo.Custom_Controls
{
	public class ddPictureShowAt : SwilDropDown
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
			this.components = new System.ComponentModel.Container();
		}

		public ddPictureShowAt()
		{
			InitializeComponent();
			this.Name = "ddPictureShowAt";
			this.Size = new System.Drawing.Size(124, 118);
			this.Visible = false;
			// Opening the drop-down triggers SetDropDown, so no separate fill call is needed.
			this.DropDownOpen += new System.EventHandler(ddPictureShowAt_DropDownOpen);
		}

		/// <summary>
		/// Values run from 0 to 3 in row order. For example, a stored 2 displays as "FirstPage".
		/// The table is recreated and rebound on every call.
		/// </summary>
		public override void SetDropDown()
		{
			BrironexDataTable dtPictureShowAt = new BrironexDataTable();
			dtPictureShowAt.TableName = "dtPictureShowAt";
			dtPictureShowAt.Columns.Add("ValueMember",typeof(int));
			dtPictureShowAt.Columns.Add("DisplayMember",typeof(string));

			DataRow row;

			row = dtPictureShowAt.NewRow();
			row["DisplayMember"] = "NoPages";
			row["ValueMember"] = 0;
			dtPictureShowAt.Rows.Add(row);

			row = dtPictureShowAt.NewRow();
			row["DisplayMember"] = "AllPages";
			row["ValueMember"] = 1;
			dtPictureShowAt.Rows.Add(row);

			row = dtPictureShowAt.NewRow();
			row["DisplayMember"] = "FirstPage";
			row["ValueMember"] = 2;
			dtPictureShowAt.Rows.Add(row);

			row = dtPictureShowAt.NewRow();
			row["DisplayMember"] = "AllButFirstPage";
			row["ValueMember"] = 3;
			dtPictureShowAt.Rows.Add(row);

			DataSource = dtPictureShowAt;

			

			DisplayMember = "DisplayMember";
			ValueMember = "ValueMember";

			// ValueTranslate shows the display name in place of the bound integer value.
			this.ValueTranslate = true;
			this.ExtendRightColumn = true;

			// The integer column stays bound for the value but is hidden, so only the names show.
			this.DisplayColumns["ValueMember"].Visible = false;
			this.ColumnHeaders = false;
		}
		/// <summary>
		/// Empty, so no master form opens for this fixed list.
		/// </summary>
		public override void OpenMasterForm()
		{
			
		}

		private void ddPictureShowAt_DropDownOpen(object sender, System.EventArgs e)
		{
			this.SetDropDown();
		}
	}
}
