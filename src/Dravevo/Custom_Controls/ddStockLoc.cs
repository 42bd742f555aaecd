/*
 * Drop-down of stock locations with three ways to fill it. The NonSaleable flag requests the
 * service's non-salable query. The UserLocation flag binds a copy of the global per-user location
 * data. Otherwise the standard service query runs. SetddProperties must run first, because it
 * creates the wsStockLocation service and sets the name, size, master form and unique column.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZenroLor;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using System.Data;
using SystemClass;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	public class ddStockLoc : SwilDropDown
	{
		private wsStockLocation objwsStockLocation;
		public bool NonSaleable;
		public bool UserLocation;
		private IContainer components = null;

		private void InitializeComponent()
		{
			C1.Win.C1TrueDBGrid.Style captionStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style evenRowStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style footerStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style headingStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style highLightRowStyle = new C1.Win.C1TrueDBGrid.Style();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddStockLoc));
			C1.Win.C1TrueDBGrid.Style oddRowStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style recordSelectorStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style = new C1.Win.C1TrueDBGrid.Style();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ddStockLoc
			// 
			this.CaptionStyle = captionStyle;
			this.EvenRowStyle = evenRowStyle;
			this.FooterStyle = footerStyle;
			this.HeadingStyle = headingStyle;
			this.HighLightRowStyle = highLightRowStyle;
			this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
			this.OddRowStyle = oddRowStyle;
			this.RecordSelectorStyle = recordSelectorStyle;
			this.RowDivider.Color = System.Drawing.Color.DarkGray;
			this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
			this.Style = style;
			this.PropBag = resources.GetString("$this.PropBag");
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public ddStockLoc()
		{
			InitializeComponent();
		}


		/// <summary>
		/// The base setup runs first, and then this control's name, size, form and service settings
		/// are applied.
		/// </summary>
		public override void SetddProperties()
		{
			base.SetddProperties();
			this.Name = "ddStockLoc";
			this.Size = new System.Drawing.Size(200, 118);
			this.Tag = 126;
			this.FormInfo = "Dravevo.Inventory.StockLocationMaster";
			objwsStockLocation = new wsStockLocation();
			objwsBase = objwsStockLocation;
			dtList = objwsStockLocation.dsStockLocationList.Loc_Mas;
			UniqueColumn = objwsStockLocation.UniqueColumn;
			DisplayMem = UniqueColumn;
			ValueMem = UniqueColumn;

		}

		public override void SetDropDown()
		{
			// NonSaleable is checked before UserLocation, so when both are true the service query
			// wins and the user location list is not used.
			if (NonSaleable == true)
			{
				objwsStockLocation.wsGetData(Prefix, RecordCount, NonSaleable);
				dtList = objwsStockLocation.dsStockLocationList.Loc_Mas;
				GetddList();
			}
			else
			{
				if (UserLocation == true)
				{
					FillUserLocation();
				}
				else
				{
					// Both service branches reread the typed Loc_Mas table after wsGetData before
					// calling GetddList.
					objwsStockLocation.wsGetData(Prefix, RecordCount);
					dtList = objwsStockLocation.dsStockLocationList.Loc_Mas;
					GetddList();
				}
			}
		}



		/// <summary>
		/// The existing binding is cleared before the new one is set. This path binds directly and
		/// does not go through GetddList.
		/// </summary>
		private void FillUserLocation()
		{
			DataSource = null;
			DataSet ds = new DataSet();
			// Copying gives the control its own data, so this binding does not share rows with
			// General.gbldsUserLocation.
			ds = General.gbldsUserLocation.Copy();

			DataSource = ds.Tables[0];
			DataMember = ds.Tables[0].TableName;

			DisplayMember = "StockLocation";
			ValueMember = "StockLocation";

			// The ID columns stay bound but are hidden, leaving the location name as both the text
			// and the value.
			DisplayColumns["FKUserID"].Visible = false;
			DisplayColumns["FKLocationID"].Visible = false;
			UIGeneral.SetColumnSequence(this);

		}
	}
}
