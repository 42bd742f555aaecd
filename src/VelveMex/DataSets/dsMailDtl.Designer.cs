using System.Diagnostics;
using VelveMex;
namespace VelveMex.DataSets
{
	///<summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
	public class dsMailDtl : BrironexDataSet
	{
		private dtMailDtl dtMailDtl;		
		
		public dtMailDtl MailDtl_Mas => dtMailDtl;


		[System.Diagnostics.DebuggerNonUserCode()]
		public dsMailDtl()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			this.dtMailDtl = ((dtMailDtl)(this.Tables["MailDtl_Mas"]));
			if ((initTable && (this.dtMailDtl != null)))
			{
				this.dtMailDtl.InitVars();
                this.dtMailDtl.InitExpressions();
			}
		}

		internal override void InitClass()
		{
			base.InitClass();
			this.dtMailDtl = new dtMailDtl();
			this.Tables.Add(this.dtMailDtl);
			this.EnforceConstraints = false;
		}
	}
}
