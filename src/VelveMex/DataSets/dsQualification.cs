/*
 * Typed dataset holding the single table Qualification_Mas, exposed through a property. InitClass
 * creates and adds that table with constraint checking off, and InitVars rebinds the field to the
 * table found by name.
 */
using System.Diagnostics;
using System.Xml.Schema;
using VelveMex.DataSets;

namespace VelveMex.DataSets{
	public class dsQualification : BrironexDataSet
	{
		private dtQualification dtQualification;
		#region properties.
			public dtQualification Qualification_Mas{get {return dtQualification;}}
		#endregion
		
		[DebuggerNonUserCode]
		public dsQualification()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			// The name lookup yields null when no such table exists, and the null check then skips
			// the table's own initialisation.
			dtQualification = (dtQualification)Tables["Qualification_Mas"];
			if(initTable && (dtQualification != null))
			{
				dtQualification.InitVars();
				dtQualification.InitExpressions();
			}
		}

		internal override void InitClass()
		{
			base.InitClass();
			dtQualification = new dtQualification();
			Tables.Add(dtQualification);
			// With constraints off, rows that break keys or relations are accepted until
			// constraints are turned back on.
			EnforceConstraints = false;
		}
	}
}
