/*
 * Drop-down of accommodation types backed by the wsAccomType service. SetddProperties binds the
 * service, its typed type table and the master form. It also sets the unique column as both
 * display and value, so the selected value is the visible text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using wsTrekkerWinServices;
using SystemClass;


namespace Dravevo.Custom_Controls
{
	public class ddAccomType : SwilDropDown
	{
		private System.ComponentModel.IContainer components;
		private wsAccomType objwsAccomType;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		public ddAccomType()
		{
			InitializeComponent();
			this.Name = "ddAccomType";
			this.Size = new System.Drawing.Size(300, 118);
		}

	
		/// <summary>
		/// The service instance is created here, not in the constructor. Anything that uses
		/// objwsBase or dtList needs this call to have run first.
		/// </summary>
		public override void SetddProperties()
		{
			this.Tag = 6819;
			this.FormInfo = "Dravevo.CommonUI.frmAccomType";
			objwsAccomType = new wsAccomType();
			objwsBase = objwsAccomType;
			dtList = objwsAccomType.dsAccomTypeList.AccomType_Mas;
			UniqueColumn = objwsAccomType.UniqueColumn;
			DisplayMem = UniqueColumn;
			ValueMem = UniqueColumn;
			// Typing does not fill the list.
			this.FillOnKeyPress=false;
		}
	}
}
