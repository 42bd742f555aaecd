/*
 * Combo box of credit card types whose rows come from the wsCrCardTypeMaster service. Both
 * constructors run the designer setup and then SetWS. SetWS points the base class at the service,
 * at its typed credit card table and at the master form that belongs to it. The positioned
 * constructor applies location, size, name and tab settings between those two steps, so SetWS
 * always runs last.
 */
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using  ZenroLor; 
using System.Windows.Forms;
using SystemClass;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	/// <summary>
	/// Summary description for cboCrCardBank.
	/// </summary>
	public class cboCrCardBank : BrironexComboBox
	{
		private System.ComponentModel.IContainer components = null;
		private wsCrCardTypeMaster objwsCreditCard;

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboCrCardBank));
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
			this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this._dropDownList.PropBag = resources.GetString("_dropDownList.PropBag");
			this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
			this.PropBag = resources.GetString("$this.PropBag");
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		public cboCrCardBank()
		{
			InitializeComponent();
			SetWS();
		}

		public cboCrCardBank(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop):base()
		{
			InitializeComponent();
			SetProperties(x, y, width, height,  Name,TabIndex, TabStop);
			SetWS();

		}
		/// <summary>
		/// SetWS must run after InitializeComponent in both constructors. objwsBase and dtList are
		/// set from the same service instance, so the base class reads the list from the table that
		/// this service fills.
		/// </summary>
		private void SetWS()
		{
			FormTag = 202;
			FormInfo = "Dravevo.CommonUI.CrCardTypeMaster";
			objwsCreditCard =  new wsCrCardTypeMaster();
			objwsBase = objwsCreditCard;
			dtList = objwsCreditCard.dsCreditCardTypeList.CreditCardType_Mas;
			UniqueColumn = objwsCreditCard.UniqueColumn;
			// Users see the service's unique column as text, while the selected value is the PKID
			// key.
			DisplayMem = UniqueColumn;
			ValueMem = "PKID";

		}


	}
}
