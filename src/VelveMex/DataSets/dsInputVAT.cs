/*
 * Typed data set with one table that InitClass creates and adds with constraint enforcement turned
 * off. InitVars then fetches the table from Tables under the name "VATSum" and, when asked,
 * reinitializes its columns and expressions.
 */
namespace VelveMex.DataSets				
{
	public class dsInputVAT : BrironexDataSet
	{
		private dtInputVAT dtInputVAT;
		
		public dtInputVAT VATSum						{ get { return this.dtInputVAT; } }
		
		[System.Diagnostics.DebuggerNonUserCode]
		public dsInputVAT()
		{
			this.DataSetName = "NewDataSet";
		}
		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			
			this.dtInputVAT = (dtInputVAT)this.Tables["VATSum"];
			if (initTable && this.dtInputVAT != null)
			{
				this.dtInputVAT.InitVars();
				this.dtInputVAT.InitExpressions();
			}
		}
		internal override void InitClass()
		{
			base.InitClass();
			
			this.dtInputVAT = new dtInputVAT();
			this.Tables.Add(dtInputVAT);
		    this.EnforceConstraints = false;
		}
	}
}
