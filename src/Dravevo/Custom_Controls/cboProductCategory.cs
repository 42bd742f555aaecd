/*
 * Sets up a combo box that lists product categories from a wsProdCategoryServices object, which
 * the base class also holds as objwsBase. Both constructors finish with SetWS, and the positioned
 * one first places the control and applies SetBaseProperties. InitializeComponent loads the
 * designer PropBag string between the BeginInit and EndInit calls.
 */
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	public class cboProductCategory : BrironexComboBox
	{
		private wsProdCategoryServices objwsProductCatg;
		private System.ComponentModel.IContainer components;
		
		public cboProductCategory()
		{
			InitializeComponent();
			SetWS();
		}
		public cboProductCategory(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
		{
			InitializeComponent();
			this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
			SetBaseProperties();
			SetWS();
		}
		/// <summary>
		/// Called by both constructors. In the positioned one it runs after SetProperties and
		/// SetBaseProperties. The list shows the unique column and returns PKID as the value.
		/// </summary>
		private void SetWS()
		{
			this.FormTag = 123;
			FormInfo = "Dravevo.Inventory.frmProdCategory";
			objwsProductCatg = new wsProdCategoryServices();
			objwsBase = objwsProductCatg;
			dtList = objwsProductCatg.dsProdCategoryList.ProdCatg_Mas;
			this.UniqueColumn = objwsProductCatg.UniqueColumn;
			// DisplayMem copies UniqueColumn only after it has been read from the service, so the
			// display column follows the service's setting.
			this.DisplayMem = this.UniqueColumn;
			this.ValueMem = "PKID";
			return;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboProductCategory));
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.PropBag = resources.GetString("$this.PropBag");
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
