/*
 * Typed dataset holding the single table Region_Mas. InitClass creates and adds it with constraint
 * checking off; InitVars rebinds the field by table name.
 */
using System.Diagnostics;
using System.Xml.Schema;
using VelveMex.DataSets;

namespace VelveMex.DataSets{
	public class dsRegion : BrironexDataSet
	{
		private dtRegion dtRegion;
		#region properties.
			public dtRegion Region_Mas{get {return dtRegion;}}
		#endregion
		
		[DebuggerNonUserCode]
		public dsRegion()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			// A missing Region_Mas table leaves the field null, and the check below then skips
			// InitVars and InitExpressions.
			dtRegion = (dtRegion)Tables["Region_Mas"];
			if(initTable && (dtRegion != null))
			{
				dtRegion.InitVars();
				dtRegion.InitExpressions();
			}
		}

		internal override void InitClass()
		{
			base.InitClass();
			dtRegion = new dtRegion();
			Tables.Add(dtRegion);
			EnforceConstraints = false;
		}
	}
}
