/*
 * Combo box of stock locations that are valid as a target. The list leaves out a caller-supplied
 * location, the in-transit location and, unless asked, the non-salable and hold locations.
 * Constructors run the designer setup and SetWS, which binds the wsStockLocation service, its
 * master form and the key column. The caller sets FKLocationID, IncNonSaleable and IsNew before
 * SetDropDown fills the list through UIGeneral.FillCombo.
 */
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using  ZenroLor; 
using System.Windows.Forms;
using SystemClass;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	/// <summary>
	/// Summary description for cboLocation.
	/// </summary>
	public class cboLocation : BrironexComboBox
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// When true, SetDropDown keeps the non-salable and hold locations in the list.
		/// </summary>
		public bool IncNonSaleable = false;
		public bool IsNew = true;
		/// <summary>
		/// This location is excluded from the list. At the default of 0 it still appears in the Not
		/// In clause.
		/// </summary>
		public long FKLocationID = 0;
		private wsStockLocation objwsStockLocation;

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
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
			this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.RowDivider.Color = System.Drawing.Color.DarkGray;
			this.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		public cboLocation()
		{
			InitializeComponent();
			SetWS();
		}

		public cboLocation(bool IsNew)
		{
			InitializeComponent();
			SetWS();
			// IsNew is assigned after SetWS, so it replaces the field's default of true.
			this.IsNew = IsNew;
		}

		public cboLocation(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop):base()
		{
			InitializeComponent();
			SetProperties(x, y, width, height,  Name,TabIndex, TabStop);
			// Both positioned constructors widen the drop-down to 200 independently of the control
			// width.
			this.DropDownWidth = 200;
			SetWS();

		}

		public cboLocation(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag): base()
		{
			InitializeComponent();
			SetProperties(x, y, width, height, Name, TabIndex, TabStop);
			this.DropDownWidth=200;
			this.Tag=Tag;
			SetWS();
		}

		private void SetWS()
		{
			FormTag = 126;
			FormInfo = "Dravevo.Inventory.StockLocationMaster";
			objwsStockLocation =  new wsStockLocation();
			objwsBase = objwsStockLocation;
			UniqueColumn = objwsStockLocation.UniqueColumn;
			DisplayMem = UniqueColumn;
			ValueMem = "PKLocationID";

		}

		/// <summary>
		/// The filter is built as text. Suppose FKLocationID is 5, the in-transit setting is "9",
		/// the non-salable setting is "7" and the hold setting is "8". With IncNonSaleable false
		/// the result is "PKLocationID Not In (5,9 ,7,8)". With IncNonSaleable true it is
		/// "PKLocationID Not In (5,9)".
		/// </summary>
		public override void SetDropDown()
		{
			UIGeneral.FillCombo(this, "tblLoc_Mas", "PKLocationID", "StockLocation", "PKLocationID", "PKLocationID Not In (" + FKLocationID + "," + General.gblstrInTransitStockLoc + (IncNonSaleable ? "" : " ," + General.gblstrNonSalableStockLoc + "," + General.gblstrHoldStockLoc) + ")", this.IsNew);
			// dtList is read back from the DataSource that FillCombo bound, so it reflects the
			// filtered rows.
			this.dtList = (System.Data.DataTable)this.DataSource;
			this.AfterSetDropDown();
		}


		

	}
}
