/*
 * Registers a Windows service named wsExcelServices that holds only a component container. It has
 * no public operations of its own, and starting, stopping and disposing it do nothing beyond
 * releasing that container and the base service.
 */
using System.ServiceProcess;


namespace wsTrekkerWinServices
{
	public class wsExcelServices:System.ServiceProcess.ServiceBase
	{
		System.ComponentModel.IContainer components = null;
		//********************************************************************************************************
		public wsExcelServices()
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
		protected override void Dispose( bool disposing )
		{
			// Guards against disposal before InitializeComponent has created the container.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ServiceName = "wsExcelServices";
		}
	}
}
