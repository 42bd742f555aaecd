/*
 * Fixed two-entry combo for choosing whether cash discount is calculated on item value or on net
 * value. The constructor adds both entries in AddItem mode and preselects the one matching the
 * global flag General.gblcharCashDiscCalcOn. It also leaves the control disabled. SetIndex moves
 * the selection by code character, and SetDropDown only changes how the list looks.
 */
using System.ComponentModel;
using ZenroLor;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;
using SystemClass;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	public class cboCashDiscCalcOn : BrironexComboBox
	{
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
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		public cboCashDiscCalcOn():base()
		{
			InitializeComponent();
			
			DataMode = C1.Win.C1List.DataModeEnum.AddItem;

			this.AddItem ("On Item Value");
			this.AddItem ("On Net Value");

			// Any flag value other than 'I', including an unset one, selects "On Net Value".
			this.SelectedText = General.gblcharCashDiscCalcOn == 'I' ? "On Item Value" : "On Net Value";
			AutoSelect = true;
			Enabled=false;
			this.AfterSetDropDown();
		}

		public void SetIndex (char CashDiscCalcOn)
		{
			// Index 0 is "On Item Value" and index 1 is "On Net Value", in the order the
			// constructor added them. Any other character leaves the current selection unchanged.
			if (CashDiscCalcOn == 'I' || CashDiscCalcOn == 'N')
			{
				if (CashDiscCalcOn == 'I')
					this.SelectedIndex = 0;

				if (CashDiscCalcOn == 'N')
					this.SelectedIndex = 1;
			}
		}

		public override void SetDropDown()
		{
		
			// The list becomes a single auto-sized column with no divider, no horizontal scrollbar
			// and no header row.
			this.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.Splits[0].DisplayColumns[0].AutoSize();
			this.Splits[0].HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
			this.ColumnHeaders = false;
		}
	}
}
