/*
 * Sets up a grid-styled drop-down for stations, shaped like ddCountry: the constructor applies the
 * designer styles, then fixes the name and size, and the SetddProperties override ties the list to
 * a new station service.
 */
using System;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
	public class ddStation : SwilDropDown
	{
		System.ComponentModel.IContainer components = null;

		public ddStation()
		{
			InitializeComponent();
			this.Name = "ddStation";
			// Set after InitializeComponent, so these override anything the designer step
			// assigned.
			this.Size = new System.Drawing.Size( 124, 118 );
		}

		#region dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
				components.Dispose();
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ddStation ) );
			C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ddStation
			// 
			this.CaptionStyle = style1;
			this.EvenRowStyle = style2;
			this.FooterStyle = style3;
			this.HeadingStyle = style4;
			this.HighLightRowStyle = style5;
			this.Images.Add( ((System.Drawing.Image)(resources.GetObject( "$this.Images" ))) );
			this.OddRowStyle = style6;
			this.RecordSelectorStyle = style7;
			this.RowDivider.Color = System.Drawing.Color.DarkGray;
			this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
			this.Style = style8;
			this.PropBag = resources.GetString( "$this.PropBag" );
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout( false );
		}
		#endregion

		#region SetDropDown

		wsTrekkerWinServices.wsStation objwsStation;

		/// <summary>
		/// Binds the list to the station table of one new service instance, also kept in objwsBase.
		/// Display and value both use the service's unique column, so the value equals the shown
		/// entry.
		/// </summary>
		public override void SetddProperties()
		{
			this.Tag = 107;

			this.FormInfo = "Dravevo.CommonUI.StationMaster";

			objwsStation = new wsTrekkerWinServices.wsStation();

			this.objwsBase = this.objwsStation;

			this.dtList = this.objwsStation.dsStationList.Station_Mas;

			this.UniqueColumn = this.objwsStation.UniqueColumn;

			// DisplayMem and ValueMem copy UniqueColumn, so it must be assigned first or they
			// would pick up its previous value.
			this.DisplayMem = this.UniqueColumn;
			this.ValueMem = this.UniqueColumn;
		}
		#endregion
	}
}
