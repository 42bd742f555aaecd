/*
 * Wraps one account day book business object as a Windows service class. Each public method
 * forwards its call to that object and returns the result unchanged. The business object is
 * created once with the service and serves every call, so any state it holds carries over between
 * calls on the same service instance. Starting and stopping the service does no work of its own.
 */
using System.Data;
using BL.Account;
using System.ServiceProcess;

namespace wsTrekkerWinServices
{
	public class wsAccDayBookServices:System.ServiceProcess.ServiceBase
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Created once per service instance and reused by every forwarding method below, so it
		/// lives as long as the service object.
		/// </summary>
		BL.Account.blAccDayBookMaster objDayBook = new BL.Account.blAccDayBookMaster();
		//********************************************************************************************************
		public wsAccDayBookServices()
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
		public DataSet wsGetAccName(string ID)
		{
			return objDayBook.blDayBookGetAccName(ID);
		}
		//*********************************************************************************************************
		public DataSet wsDayBookList()
		{
			return objDayBook.blDayBookList();
		}
		//*********************************************************************************************************
		public DataSet wsGetDayBook(long DayBookID)
		{
			return objDayBook.blGetDayBook(DayBookID);
		}
		//*********************************************************************************************************
		public long wsSetDayBook()
		{
			return objDayBook.blSetDayBook();
		}
		//*********************************************************************************************************
		public bool wsDeleteDayBook()
		{
			return objDayBook.blDeleteDayBook();
		}
		/// <summary>
		/// components is null only when InitializeComponent has not assigned it; the base class
		/// disposal runs in both cases.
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
			this.ServiceName = "wsAccDayBookServices";
		}
	}
}
