using System.Diagnostics;
using System.Xml.Schema;
using VelveMex.DataSets;

namespace VelveMex.DataSets{
	public class dsBranch : BrironexDataSet
	{
		private dtBranch dtBranch;
		#region properties.
			public dtBranch Branch_Mas{get {return dtBranch;}}
		#endregion
		
		[DebuggerNonUserCode]
		public dsBranch()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			dtBranch = (dtBranch)Tables["Branch_Mas"];
			if(initTable && (dtBranch != null))
			{
				dtBranch.InitVars();
				dtBranch.InitExpressions();
			}
		}

		internal override void InitClass()
		{
			base.InitClass();
			dtBranch = new dtBranch();
			Tables.Add(dtBranch);
			Tables.Add(new dtLicDtl());
			EnforceConstraints = false;
		}
	}
}
