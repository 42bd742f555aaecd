/*
 * Drop-down of cost centers backed by the wsCostCenter service. SetddProperties binds the service,
 * its typed cost center table and the master form. It uses the unique column for both display and
 * value. Three constructors cover default, designer-container and sized creation.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using wsTrekkerWinServices;
using SystemClass;


namespace Dravevo.Custom_Controls
{
	public class ddCostCenter : SwilDropDown
	{
		private System.ComponentModel.IContainer components;
		private wsCostCenter objwsCostCenter;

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

		public ddCostCenter()
		{
			InitializeComponent();
			this.Name = "ddCostCenter";
			this.Size = new System.Drawing.Size(124, 118);
		}

		/// <summary>
		/// This constructor registers the control with the designer's container. Unlike the default
		/// constructor, it sets no Name or Size.
		/// </summary>
		public ddCostCenter(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();

		}

		/// <summary>
		/// The size and name come from the base SetProperties here, together with the initial
		/// visibility.
		/// </summary>
		public ddCostCenter(int width, int height, string Name, bool IsVisible)
		{

			InitializeComponent();
			SetProperties(width, height, Name, IsVisible);
		}

		public override void SetddProperties()
		{
			this.Tag = 147;
			this.FormInfo = "Dravevo.Account.CostCenterMaster";
			objwsCostCenter = new wsCostCenter();
			objwsBase = objwsCostCenter;
			dtList = objwsCostCenter.dsCostCenterList.CostCenter;
			UniqueColumn = objwsCostCenter.UniqueColumn;
			DisplayMem = UniqueColumn;
			ValueMem = UniqueColumn;

		}

	}
}
