using System.Diagnostics;
using System.Xml.Schema;
using VelveMex.DataSets;

namespace VelveMex.DataSets{
	public class dsDayBookMas : BrironexDataSet
	{
		private dtDayBookTrn dtDayBookTrn;
		private dtDayBookDtl dtDayBookDtl;
		#region properties.
			public dtDayBookDtl DayBook_Dtl{get {return dtDayBookDtl;}}
			public dtDayBookTrn DayBook_Trn{get {return dtDayBookTrn;}}
		#endregion
		
		[DebuggerNonUserCode]
		public dsDayBookMas()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			dtDayBookTrn = (dtDayBookTrn)Tables["DayBook_Trn"];
			if(initTable && (dtDayBookTrn != null))
			{
				dtDayBookTrn.InitVars();
				dtDayBookTrn.InitExpressions();
			}
			dtDayBookDtl = (dtDayBookDtl)Tables["DayBook_Dtl"];
			if(initTable && (dtDayBookDtl != null))
			{
				dtDayBookDtl.InitVars();
				dtDayBookDtl.InitExpressions();
			}
		}

		internal override void InitClass()
		{
			base.InitClass();
			dtDayBookTrn = new dtDayBookTrn();
			Tables.Add(dtDayBookTrn);
			dtDayBookDtl = new dtDayBookDtl();
			Tables.Add(dtDayBookDtl);
			EnforceConstraints = false;
		}
	}
}
