/*
 * Configures a grid-styled drop-down for countries: the constructor runs the designer setup, then
 * fixes the control's name and size, and the SetddProperties override binds the list to a fresh
 * country service.
 */
using System;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
	public class ddCountry : SwilDropDown
	{
		System.ComponentModel.IContainer components = null;

		public ddCountry()
		{
			InitializeComponent();
			this.Name = "ddCountry";
			// Assigned after InitializeComponent, so these values replace whatever that step left.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ddCountry ) );
			C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ddCountry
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

		wsTrekkerWinServices.wsCountry objwsCountry;

		/// <summary>
		/// The list, objwsBase and unique column all come from one new country service instance.
		/// Display and value share that column, so the selected value is the entry shown.
		/// </summary>
		public override void SetddProperties()
		{
			this.Tag = 102;

			this.FormInfo = "Dravevo.CommonUI.CountryMaster";

			// Every call creates a new service object and rebinds dtList to its table rather than
			// reusing the earlier object.
			objwsCountry = new wsTrekkerWinServices.wsCountry();

			this.objwsBase = this.objwsCountry;

			this.dtList = this.objwsCountry.dsCountryList.Country_Mas;

			this.UniqueColumn = this.objwsCountry.UniqueColumn;

			this.DisplayMem = this.UniqueColumn;
			this.ValueMem = this.UniqueColumn;
		}
		#endregion
	}
}
