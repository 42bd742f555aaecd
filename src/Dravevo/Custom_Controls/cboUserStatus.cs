using System.ComponentModel;
using System.Data;
using ZenroLor;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;
using SystemClass;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	/// <summary>
	/// Fixed two-item status combo. The value is the letter code and the display is the word.
	/// </summary>
	public class cboUserStatus : BrironexComboBox
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public cboUserStatus()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override void SetDropDown() 
		{
			// Items are added only once; later calls leave the filled list as it is.
			if (this.ListCount == 0)
			{
				this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
				// Each item is "code;text": column 0 holds A or I, and column 1 holds Active or
				// InActive.
				this.AddItem("A;Active");
				this.AddItem("I;InActive");
				// Values are the strings "A" and "I", not integers.
				SelectedValueIsInt = false;
				this.ValueMember = this.Splits[0].DisplayColumns[0].Name;
				this.DisplayMember = this.Splits[0].DisplayColumns[1].Name;

				this.Splits[0].DisplayColumns[0].Visible = false;
				this.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
				this.Splits[0].DisplayColumns[1].AutoSize();
				this.ColumnHeaders = false;
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboUserStatus));
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.PropBag = resources.GetString("$this.PropBag");
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
