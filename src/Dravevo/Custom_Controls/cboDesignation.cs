/*
 * Sets up a combo box that lists designations from a wsDesignation service object. Its one
 * constructor first places the control through SetProperties. SetWs then binds the list table, the
 * displayed unique column and the PKID value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	public class cboDesignation : BrironexComboBox
	{
		private System.ComponentModel.IContainer components;
		private wsDesignation objwsDesignation;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		public cboDesignation(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
		{
			InitializeComponent();
			this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
			SetWs();
		}

		/// <summary>
		/// Shows the unique column and returns the numeric PKID as the value.
		/// </summary>
		private void SetWs()
		{
			this.FormTag = 167;
			objwsDesignation = new wsDesignation();
			// The base class receives the same service instance that this class keeps typed in
			// objwsDesignation.
			objwsBase = objwsDesignation;
			dtList = objwsDesignation.dsDesignationList.Designation_Mas;
			UniqueColumn = objwsDesignation.UniqueColumn;
			DisplayMem = UniqueColumn;
			ValueMem = "PKID";
			FormInfo = "Dravevo.Payroll.DesignationMaster";
			return;
		}
	}
}
