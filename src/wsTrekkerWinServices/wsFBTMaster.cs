/*
 * Exposes FBT master records as a Windows service class. Each method builds a new business object,
 * makes one call and returns the result, so no state is kept between calls. The save method and
 * both delete methods catch every exception and return 0 or false instead, so failures show up
 * only through those values. The read methods let exceptions propagate.
 */
using System.Data;
using System.ServiceProcess;
using BL;
using BL.Account;

namespace wsTrekkerWinServices
{
	public class wsFBTMaster:System.ServiceProcess.ServiceBase
	{
		private System.ComponentModel.IContainer components = null;
		//********************************************************************************************************
		public wsFBTMaster()
		{
			this.InitializeComponent();
		}
		//*********************************************************************************************************
		public DataSet wsGetFBT(long  FBTId)
		{
			DataSet ds = new DataSet();
			BL.Account.blFBTMaster objLedger=new BL.Account.blFBTMaster();
			ds = objLedger.blGetFBT(FBTId);
			return ds;
		}
		//*********************************************************************************************************
		public DataSet wsGetFBTAllAccount()
		{
			DataSet ds = new DataSet();
			BL.Account.blFBTMaster objLedger=new BL.Account.blFBTMaster();
			ds = objLedger.blGetFBTAllAccount();
			return ds;
		}
		//*********************************************************************************************************
		public long wsSetdsFBT(DataSet dsFBT, int nDevMode)
		{
			// A failed save returns 0, which callers must treat the same as a save that returned
			// no id.
			try
			{
				long nFBTID=0;
				BL.Account.blFBTMaster objLedger=new BL.Account.blFBTMaster();
				nFBTID = objLedger.blSetFBT(dsFBT, nDevMode);
				return nFBTID;
			}
			catch
			{
				return 0;
			}
		}
		//*********************************************************************************************************				
		public bool wsFBTDelete(long FBTID)
		{
			try
			{
				bool flag=true;
				BL.Account.blFBTMaster objLedger=new BL.Account.blFBTMaster();
				flag = objLedger.blFBTDelete(FBTID);
				return flag;
			}
			catch
			{
				return false;
			}	    
		}
		//*********************************************************************************************************
		public bool wsReferByDelete(long FBTID)
		{
			// Forwards to the same delete call as wsFBTDelete with the same id, so the two methods
			// behave identically, including the false result on an exception.
			try
			{
				bool flag=true;
				BL.Account.blFBTMaster objLedger=new BL.Account.blFBTMaster();
				flag = objLedger.blFBTDelete(FBTID);
				return flag;
			}
			catch
			{
				return false;
			}
		}
		public DataSet wsGetFBTAll()
		{
			// The empty DataSet is only a placeholder; the business call's result replaces it
			// before the method returns.
			DataSet ds = new DataSet();
			BL.Account.blFBTMaster objLedger=new BL.Account.blFBTMaster();
			ds = objLedger.blGetFBTAll();
			return ds;
		}
		/// <summary>
		/// components is null only if InitializeComponent has not run; the base disposal happens
		/// either way.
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
			this.ServiceName = "wsFBTMaster";
		}
	}
}
