/*
 * Exposes payroll advance operations as a Windows service class. Each public method builds a new
 * advance business object, makes one call on it and hands back the result, so no state is kept
 * between calls. The save and delete methods swallow any exception and report failure through
 * their return value. The read methods let exceptions reach the caller.
 */
using System.Data;
using BL.Payroll;
using System.ServiceProcess;

namespace wsTrekkerWinServices
{
	public class wsAdvanceDtl:System.ServiceProcess.ServiceBase
	{
		private System.ComponentModel.IContainer components = null;
		//********************************************************************************************************
		public wsAdvanceDtl()
		{
			this.InitializeComponent();
		}
		//******************************************************************************************
		public DataSet wsGetAdvDtl()
		{
			// This empty DataSet is replaced by whatever the business call returns before the
			// method returns, so it only serves as an initial value.
			DataSet ds = new DataSet();
			BL.Payroll.blAdvanceDtl objAdvDtl=new BL.Payroll.blAdvanceDtl();
			ds = objAdvDtl.blGetAdvDtl();
			return ds;
		}
		//******************************************************************************************
		public DataSet wsGetAdvDtlByID(long PKAdvID)
		{
			DataSet ds = new DataSet();
			BL.Payroll.blAdvanceDtl objAdvDtl=new BL.Payroll.blAdvanceDtl();
			ds = objAdvDtl.blGetAdvDtlByID(PKAdvID);
			return ds;
		}
		//******************************************************************************************
		public DataSet wsGetAdvAmtByID(long PKAdvID)
		{
			DataSet ds = new DataSet();
			BL.Payroll.blAdvanceDtl objAdvDtl=new BL.Payroll.blAdvanceDtl();
			ds = objAdvDtl.blGetAdvAmtByID(PKAdvID);
			return ds;
		}		
		//******************************************************************************************
		public long wsSetAdvDtl(DataSet dsAdvDtl)
		{
			// Stays 0 when the save throws, so a result of 0 stands for a failed save as well as
			// for any 0 the save itself returns.
			long PKAdvID = 0;
			try
			{
				BL.Payroll.blAdvanceDtl objAdvDtl=new BL.Payroll.blAdvanceDtl();
				PKAdvID = objAdvDtl.blSetAdvDtl(dsAdvDtl);
			}
			catch
			{
			}
			return PKAdvID;
		}
		//******************************************************************************************
		public bool wsDeleteAdvDtl(long PKAdvID)
		{
			// The initial true is always overwritten, either by the delete result or by false when
			// an exception is caught.
			bool flag=true;
			try
			{
				BL.Payroll.blAdvanceDtl objAdvDtl=new BL.Payroll.blAdvanceDtl();
				flag = objAdvDtl.blDeleteAdvDtl(PKAdvID);
				return flag;
			}
			catch
			{
				return false;
			}
		}
		//******************************************************************************************
		public DataSet wsGetAdvAmtRpt()
		{
			DataSet ds = new DataSet();
			BL.Payroll.blAdvanceDtl objAdvDtl=new BL.Payroll.blAdvanceDtl();
			ds = objAdvDtl.blGetAdvAmtRpt();
			return ds;
		}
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
			this.ServiceName = "wsAdvanceDtl";
		}
	}
}
