/*
 * Exposes payroll attendance and salary lookups as a Windows service class. Each public method
 * forwards its arguments unchanged to an attendance business object and returns the result, and
 * most methods build a new business object for each call. Month and salary year travel together as
 * separate numbers through the attendance, leave, gross salary and report calls. Only the save and
 * delete methods catch exceptions, mapping any failure to 0 or false; every other call lets
 * exceptions reach the caller. Starting and stopping the service does no work of its own.
 */
using System.Data;
using BL.Payroll;
using System.ServiceProcess;

namespace wsTrekkerWinServices
{
	public class wsAttendenceDtl:System.ServiceProcess.ServiceBase
	{
		private System.ComponentModel.IContainer components = null;
		BL.Payroll.blAttendenceDtl ObjBLAttendence = new BL.Payroll.blAttendenceDtl();
		//********************************************************************************************************
		public wsAttendenceDtl()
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
		public DataSet wsGetAttendance(long EmpAttID, long MonthID, long SalYear)
		{
			blAttendenceDtl objAttendance=new blAttendenceDtl();
			return objAttendance.blGetAttendance(EmpAttID,MonthID,SalYear);
		}
		//*********************************************************************************************************
		public long wsSetAttendenceDtl(DataSet dsAttendence, int nDevMode)
		{
			// Any exception from the save is caught and reported as 0, so callers cannot tell a
			// failed save from a returned id of 0.
			try
			{
				long nEmpAttID=0;
				BL.Payroll.blAttendenceDtl objAttendance=new BL.Payroll.blAttendenceDtl();
				nEmpAttID = objAttendance.blSetAttendenceDtl(dsAttendence, nDevMode);
				return nEmpAttID;
			}
			catch
			{
				return 0;
			}
		}
		//*********************************************************************************************************
		public bool wsAttendenceDelete(long EmpAttnID, long MonthID, long SalYear)
		{
			// An exception during deletion is reported as false, which is the same value as a
			// delete that the business layer declined.
			try
			{
				bool flag=true;
				BL.Payroll.blAttendenceDtl objAttendance=new BL.Payroll.blAttendenceDtl();
				flag = objAttendance.blAttendenceDelete(EmpAttnID, MonthID, SalYear);
				return flag;
			}
			catch
			{
				return false;
			}	    
		}
		//*********************************************************************************************************
		public DataSet wsAttendenceGetList()
		{
			blAttendenceDtl objAttendance=new blAttendenceDtl();
			return objAttendance.blAttendenceGetList();
		}
		//*********************************************************************************************************
		public decimal wsGetBalLeave(long EmpID,long MonthID,long SalYear) 
		{
			blAttendenceDtl objAttendence = new blAttendenceDtl();
			return objAttendence.blGetBalLeave(EmpID, MonthID, SalYear);
		}
		//*********************************************************************************************************
		public decimal wsGetGrossSalByEmp(long EmpID, long MonthID, long SalYear,decimal Leaveded)
		{
			// Leaveded is passed through unchanged with the employee, month and year, and the
			// gross figure is computed entirely by the business layer.
			blAttendenceDtl objAttendence = new blAttendenceDtl();
			return objAttendence.blGetGrossSalByEmp(EmpID, MonthID, SalYear, Leaveded);
		}
		//*********************************************************************************************************
		public DataSet wsSalHeadGetByID(long SalHaedID)
		{
			blAttendenceDtl objAttendance=new blAttendenceDtl();
			return objAttendance.blSalHeadGetByID(SalHaedID);
		}
		//*********************************************************************************************************
		public long wsGetMaxMonth(long EmpID,long SalYear)
		{
			blAttendenceDtl objAttendance=new blAttendenceDtl();
			return objAttendance.blGetMaxMonth(EmpID, SalYear);
		}		
		//*********************************************************************************************************
		public DataSet wsGetReport(long EmpId, long FKMonthID, long SalYear)
		{
			blAttendenceDtl objAttendance = new blAttendenceDtl();
			return objAttendance.blGetRep(EmpId, FKMonthID, SalYear);
		}
		//********************************************************************************************************
		public DataSet wsGetEmpAttDtlRpt(long AtteID)
		{
			blAttendenceDtl objAttendance  = new blAttendenceDtl();
			return objAttendance.blGetEmpAttDtlRpt(AtteID);
		}
		//********************************************************************************************************
		public DataSet wsGetCTC(long EmpID)
		{
			// The new DataSet is discarded once the lookup returns; the method returns the
			// lookup's own DataSet as is.
			DataSet ds = new DataSet();
			BL.Payroll.blAttendenceDtl objAttendence=new BL.Payroll.blAttendenceDtl();
			ds = objAttendence.blGetCTC(EmpID);
			return ds;
		}
		//********************************************************************************************************
		public long  wsGetMonthYear(long EmpID) 
		{
			blAttendenceDtl objAttendence = new blAttendenceDtl();
			return  objAttendence.blGetMonthYear(EmpID);
		}
		//********************************************************************************************************
		public DataSet wsGetEmpSalary(long EmpID,short Month,short MonthTo,short Year)
		{
			DataSet ds = new DataSet();
			BL.Payroll.blAttendenceDtl objAttendence=new BL.Payroll.blAttendenceDtl();
			// The employee id and the three short values are passed through in the same order, and
			// no range check is made on them here.
			ds = objAttendence.blEmpSalary(EmpID,Month,MonthTo,Year);
			return ds;
		}
		protected override void Dispose( bool disposing )
		{
			// components is null only before InitializeComponent has run, and the guard still lets
			// the base class disposal happen.
			if(disposing && components != null)components.Dispose();
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ServiceName = "wsAttendenceDtl";
		}
	}
}
