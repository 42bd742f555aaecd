/*
 * Combo box offering four fixed freight terms, each stored as a display name plus a numeric code
 * in a hidden second column. InitializeComponent starts the text at "FOB_Paid(Add)" and wires
 * TextChanged. SetDropDown rebuilds the four rows. The TextChanged handler then keeps the selected
 * row in step with whatever text is set, and falls back to "FOB_Paid(Add)" for anything it does
 * not recognise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using ZenroLor;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
	/// <summary>
	/// Summary description for cboFreightType.
	/// </summary>
	public class cboFreightType : BrironexComboBox
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboFreightType));
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this._dropDownList.PropBag = resources.GetString("_dropDownList.PropBag");
			this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
			this.SelectedItem = "FOB_Paid(Add)";
			this.Size = new System.Drawing.Size(121, 23);
			this.Text = "FOB_Paid(Add)";
			this.TextChanged += new System.EventHandler(this.cboFreightType_TextChanged);
			this.PropBag = resources.GetString("$this.PropBag");
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public cboFreightType()
		{
			InitializeComponent();
			
			// AddItem mode lets SetDropDown fill the rows by hand instead of binding a data
			// source.
			DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			
			AutoSelect = true;
			this.ExtendRightColumn = true;
			this.ColumnHeaders = false;
		}

		/// <summary>
		/// The items are cleared first, so repeated calls do not stack duplicate rows.
		/// </summary>
		public override void SetDropDown()
		{
			this.ClearItems();
			// The text after the semicolon goes into the second column, so "FOB_To_Pay;1" shows
			// "FOB_To_Pay" and carries 1. That column is hidden below.
			this.AddItem("FOB_To_Pay;1");
			this.AddItem ("FOB_Paid(Add);2");
			this.AddItem ("FOR_To_Pay(Less);3");
			this.AddItem("FOR_Paid;4");

			// The column styling is skipped while the split has no display columns.
			if (this.Splits[0].DisplayColumns.Count > 0)
			{
				this.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
				this.Splits[0].DisplayColumns[0].AutoSize();
				this.Splits[0].HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
				this.Splits[0].DisplayColumns[1].Visible=false;
			}
		}

		/// <summary>
		/// Matching is exact and case-sensitive, and only runs once the list has rows. Setting Text
		/// to "FOR_Paid" selects index 3. Text such as "fob_to_pay" or an empty string falls to the
		/// else branch and selects index 1.
		/// </summary>
		private void cboFreightType_TextChanged(object sender, System.EventArgs e)
		{
			if (this.ListCount > 0)
			{
				if (this.Text == "FOB_To_Pay")
				{
					this.SelectedIndex=0;
				}
				else if (this.Text == "FOB_Paid(Add)")
				{
					this.SelectedIndex=1;
				}
				else if (this.Text == "FOR_To_Pay(Less)")
				{
					this.SelectedIndex=2;
				}
				else if (this.Text == "FOR_Paid")
				{
					this.SelectedIndex=3;
				}
				else
				{
					this.SelectedIndex=1;
				}
			}
		}

		private void cboFreightType_DataSourceChanged(object sender, System.EventArgs e)
		{
			this.SelectedIndex=1;
		}
	}
}
