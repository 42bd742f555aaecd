/*
 * Exposes a single vendor product lookup as a Windows service class. The caller's dataset goes to
 * a new inventory business object, which returns the resulting DataSet, so no state is kept
 * between calls. Starting or stopping the service does no work of its own.
 */
using System.Data;
using System.ServiceProcess;
using BL.Inventory;

namespace wsTrekkerWinServices
{
	public class wsVendorProd : System.ServiceProcess.ServiceBase
	{
		private System.ComponentModel.IContainer components = null;
		////********************************************************************************************************
		public wsVendorProd()
		{
			this.InitializeComponent();
		}
		//*********************************************************************************************************
		protected override void OnStart(string[] args)
		{
		}
		//*********************************************************************************************************
		protected override void OnStop()
		{
		}
		//*********************************************************************************************************
		public DataSet wsGetVendorProd(DataSet dsVendor)
		{
			blVendorProd objVendorProd = new blVendorProd();
			return objVendorProd.blGetVendorProd(dsVendor);
		}
		#region Component Designer generated code
		/// <summary>
		/// components is assigned in InitializeComponent, so it is null only before that method has
		/// run; the base disposal always follows.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ServiceName = "wsVendorProd";
		}
		#endregion
	}
}
