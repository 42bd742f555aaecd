/*
 * Drop-down of product attribute categories. SetddProperties creates the wsProdAttributeServices
 * service and uses AttrCategory as the unique, display and value column. SetDropDown fetches every
 * category from the service and builds the list from the first table.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using System.Data;
using wsTrekkerWinServices;
using SystemClass;

namespace Dravevo.Custom_Controls
{
	public class ddProdAttrCatg : SwilDropDown
	{
		private wsProdAttributeServices objwsProdAttributeServices;
		private System.ComponentModel.IContainer components;

		public ddProdAttrCatg()
		{
			InitializeComponent();
			this.Name = "ddProdAttrCatg";
			this.Size = new System.Drawing.Size(124, 118);
		}

		public override void SetddProperties()
		{
			objwsProdAttributeServices = new wsProdAttributeServices();
			this.UniqueColumn = "AttrCategory";
			this.DisplayMem = "AttrCategory";
			this.ValueMem = "AttrCategory"; //only attrcategory can not be same as that of the other main table, so we can give value member as attrcategory
			// Adding a new entry from this drop-down is turned off.
			IsNewRequired=false;
		}

		/// <summary>
		/// Uses the service created in SetddProperties, so that call must come first. Each call
		/// reloads all categories.
		/// </summary>
		public override void SetDropDown()
		{
			DataSet ds = objwsProdAttributeServices.wsAttrCategoryGetAll();
			dtList = ds.Tables[0];
			GetddList();
		}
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
	}
}
