/*
 * Holds one CatgGroup_Mas table of type dtCategoryGroupLevel, created by InitClass and found again
 * by name in InitVars.
 */
using System.Diagnostics;


namespace VelveMex.DataSets
{
	public class dsCategoryGroupLevel: BrironexDataSet
	{
		dtCategoryGroupLevel dtCategoryGroupLevel;
		public dtCategoryGroupLevel CatgGroup_Mas
		{
			get
			{
				return dtCategoryGroupLevel;
			}
		}
		[DebuggerNonUserCode()]
		public dsCategoryGroupLevel()
		{
			DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);

			dtCategoryGroupLevel = (dtCategoryGroupLevel) this.Tables["CatgGroup_Mas"];
			if (initTable && dtCategoryGroupLevel != null)
			{
				dtCategoryGroupLevel.InitVars();
				dtCategoryGroupLevel.InitExpressions();
			}
		}

		internal override void InitClass()
		{
			base.InitClass();

			dtCategoryGroupLevel = new dtCategoryGroupLevel();

            Tables.Add(dtCategoryGroupLevel);
			// With EnforceConstraints off, unique and foreign-key constraints are not checked
			// while data is loaded or edited.
			EnforceConstraints = false;
		}
	}
}
