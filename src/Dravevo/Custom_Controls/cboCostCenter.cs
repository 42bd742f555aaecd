/*
 * Sets up a combo box that lists cost centers. Both constructors build the designer layout first
 * and then call SetWS. SetWS creates the wsCostCenter service object and passes the base class
 * that service, its CostCenter table, the unique column, and the display and value member names.
 */
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	public class cboCostCenter : BrironexComboBox
	{
		#region variable Declaration

		System.ComponentModel.IContainer components = null;

		wsTrekkerWinServices.wsCostCenter objwsCostCenter;
		#endregion

		#region Constructor
		public cboCostCenter()
		{
			InitializeComponent();
			this.SetWS();
		}

		public cboCostCenter( int x, int y, int width, int height, string Name, int TabIndex, bool TabStop )
		{
			InitializeComponent();

			this.SetProperties( x, y, width, height, Name, TabIndex, TabStop );

			this.SetWS();
		}

		private void SetWS()
		{
			this.FormTag = 147;

			this.FormInfo = "Dravevo.Account.CostCenterMaster";

			objwsCostCenter = new wsCostCenter();

			this.objwsBase = this.objwsCostCenter;

			this.dtList = this.objwsCostCenter.dsCostCenterList.CostCenter;

			this.UniqueColumn = this.objwsCostCenter.UniqueColumn;

			// The unique column is what the user sees, while PKID is kept as the selected value.
			this.DisplayMem = this.UniqueColumn;
			this.ValueMem = "PKID";
		}
		#endregion

		#region Paint

		protected override void OnPaint( PaintEventArgs pe )
		{
			base.OnPaint( pe );
		}
		#endregion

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
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// _dropDownList
			// 
			this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
			this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			// 
			// cboCostCenter
			// 
			this.RowDivider.Color = System.Drawing.Color.DarkGray;
			this.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
