/*
 * Combo box listing transactions by name, with the transaction alias as the selected value. SetWS
 * sets the display and value columns and clears the integer-value and new-entry flags. SetDropDown
 * calls wsGetTransactions on every call and hands the first returned table to the base list
 * builder.
 */
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using System.Data;
using ZenroLor;
using SystemClass;
using wsTrekkerWinServices;


namespace Dravevo.Custom_Controls
{
	/// <summary>
	/// Summary description for cboTransaction.
	/// </summary>
	public class cboTransaction : BrironexComboBox
	{
		private System.ComponentModel.IContainer components = null;
        private wsGeneralService objwsGeneral = new wsGeneralService();

		protected override void Dispose( bool disposing )
		{
			if (disposing)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboTransaction));
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
			this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this._dropDownList.PropBag = resources.GetString("_dropDownList.PropBag");
			this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
			this.PropBag = resources.GetString("$this.PropBag");
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();			
		}
		#endregion

		public cboTransaction()
		{
			InitializeComponent();
			SetWS();
		}

		private void SetWS()
		{
			UniqueColumn = "TranName";
			DisplayMem = UniqueColumn;
			ValueMem = "TranAlias";
			// The value column holds aliases rather than integer keys, so the base class is told
			// that values are not ints.
			this.SelectedValueIsInt = false;
			this.IsNewRequired=false;
		}

		/// <summary>
		/// Prefix and RecordCount are ignored, and the full transaction list is fetched each time.
		/// </summary>
		public override void SetDropDown(string Prefix, int RecordCount)
		{
			
			DataSet ds = objwsGeneral.wsGetTransactions();
			dtList = ds.Tables[0];
			base.GetddList();
		}


	}
}
