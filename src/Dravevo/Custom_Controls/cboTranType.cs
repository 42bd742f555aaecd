/*
 * Fills a combo box with fixed transaction-type entries. The second constructor stores
 * BillWiseReport and TranType, and SetDropDown reads them to pick one of four item lists. Callers
 * who set these public fields directly must do so before SetDropDown runs. Each item is a code and
 * a label separated by a semicolon. After loading, the list shows only the label and returns the
 * code as the value.
 */
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Custom_Controls

{
	public class cboTranType : ZenroLor.BrironexComboBox
	{
		#region Variable Declaration
		System.ComponentModel.IContainer components = null;

		public bool BillWiseReport;
		public char TranType;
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
			this.components = new System.ComponentModel.Container();
		}

		#endregion

		#region Constructor

		public cboTranType()
		{
			InitializeComponent();
		}

		public cboTranType( bool BillWiseReport, char TranType )
		{
			InitializeComponent();

			this.BillWiseReport = BillWiseReport;
			this.TranType = TranType;
		}

		#endregion

		/// <summary>
		/// Clearing the items first means each call rebuilds the list instead of appending to it.
		/// SelectedValueIsInt is false because the value column holds text codes, not integers.
		/// </summary>
		public override void SetDropDown()
		{
			this.SelectedValueIsInt = false;
			this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.ClearItems();

			// Bill-wise lists use four-letter codes. Any TranType other than 'S' falls through to
			// the purchase list, so an unset char also gives purchase entries.
			if( BillWiseReport )
			{
				if( TranType == 'S' )
				{
					this.AddItem( "SINV;Sales" );
					this.AddItem( "SORD;Sales Order" );
					this.AddItem( "SPSL;Sales Challan" );
					this.AddItem( "SRTN;Sales Return" );
					this.AddItem( "SISR;Sales - Sales Return" );
					this.AddItem( "SCRN;Sales Credit Note" );
					this.AddItem( "SDRN;Sales Debit Note" );
					this.AddItem( "SSMP;Sample Distribution" );
					this.AddItem( "SBTR;Branch Transfer" );
				}
				else
				{
					this.AddItem( "PINV;Purchase" );
					this.AddItem( "PORD;Purchase Order" );
					this.AddItem( "PPSL;Purchase Challan" );
					this.AddItem( "PRTN;Purchase Return" );
					this.AddItem( "PIPR;Purchase - Purchase Return" );
					this.AddItem( "PCRN;Purchase Credit Note" );
					this.AddItem( "PDRN;Purchase Debit Note" );
					this.AddItem( "PSMP;Sample Distribution" );
					this.AddItem( "PBTR;Branch Transfer" );
				}
			}
			else
			{
				if( TranType == 'S' )
				{
					this.AddItem( "SI;Sales" );
					this.AddItem( "SISR;Sales - Sales Return" );
					this.AddItem( "SIPSC;Sales + Pending Sales Challan" );
					this.AddItem( "SIPSCSR;Sales + Pending Sales Challan - Sales Return" );

					this.AddItem( "SR;Sales Return" );
					this.AddItem( "SRTN;Pending Sales Return" );

					this.AddItem( "SO;Sales Order" );
					this.AddItem( "PSO;Pending Sales Order" );

					this.AddItem( "SC;Sales Challan" );

					this.AddItem( "PSC;Pending Sales Challan" );

					this.AddItem( "SCRN;Sales Credit Note" );
					// This entry has the same SCRN code as the entry above, so both labels give
					// the same selected value.
					this.AddItem( "SCRN;Sales Credit Note + Pending Sales Return" );
										
					this.AddItem( "SSMP;Sample Distribution" );
					this.AddItem( "SBTR;Branch Transfer" );
				}
				else
				{
					this.AddItem( "PI;Purchase" );
					this.AddItem( "PIPR; Purchase - Purchase Return" );
					this.AddItem( "PIPPC;Purchase + Pending Purchase Challan" );
					this.AddItem( "PIPPCPR;Purchase + Pending Purchase Challan - Purchase Return" );

					this.AddItem( "PR;Purchase Return" );
					this.AddItem( "PRTN;Pending Purchase Return" );

					this.AddItem( "PO;Purchase Order" );
					this.AddItem( "PPO;Pending Purchase Order" );

					this.AddItem( "PC;Purchase Challan" );

					this.AddItem( "PPC;Pending Purchase Challan" );

					this.AddItem( "PDRN;Purchase Debit Note" );
					// As on the sales side, PDRN appears twice with different labels but one
					// value.
					this.AddItem( "PDRN;Purchase Debit Note + Pending Purchase Return" );
										
					this.AddItem( "PSMP;Sample Distribution" );
					this.AddItem( "PBTR;Branch Transfer" );
				}
			}


			// Column 1 holds the label and column 0 the code, in the same order as the two parts
			// of each AddItem string.
			this.DisplayMember = this.Splits[0].DisplayColumns[1].Name;

			this.ValueMember = this.Splits[0].DisplayColumns[0].Name;

			// The code column stays hidden and the label column is sized to fit its content, so
			// users see only the labels.
			this.Splits[0].DisplayColumns[0].Visible = false;
			this.Splits[0].DisplayColumns[1].Visible = true;
			this.Splits[0].DisplayColumns[1].AutoSize();
			this.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;

			this.DropDownWidth = 250;
			this.ColumnHeaders = false;
			
			this.AfterSetDropDown();
		}
	}
}
