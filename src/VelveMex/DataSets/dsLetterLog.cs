/*
 * Typed DataSet wrapping a single dtLetterLog table, reached through LetterLog_dtl. InitClass adds
 * the table with constraint checking off; InitVars finds it again by the name "LetterLog_dtl" and,
 * when initTable is true, re-binds its columns and expressions.
 */
using System.Diagnostics;
using System.Data.OleDb;
using System.ComponentModel;

namespace VelveMex.DataSets
{
	/// <summary>
	///This class is generated, Don't Modify this class.
	///</summary>
	[
	ToolboxItem(false),
	DesignerCategoryAttribute("code"),
	DesignTimeVisible(false)
	]
	public class dsLetterLog : BrironexDataSet
	{
		private dtLetterLog dtLetterLog;

		
		public dtLetterLog LetterLog_dtl
		{
			get{return this.dtLetterLog;} 
		}
				
		
		[DebuggerNonUserCode()]
		public dsLetterLog()
		{
			
			base.DataSetName = "NewDataSet";
			
		}
				

		
        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            this.dtLetterLog = (dtLetterLog)Tables["LetterLog_dtl"];
			// If no table has that name the field stays null and LetterLog_dtl returns null.
			if (initTable && this.dtLetterLog != null)
			{
				 this.dtLetterLog.InitVars();
				 this.dtLetterLog.InitExpressions();
			}
        }

		
		internal override void InitClass()
		{
			base.InitClass();
			this.dtLetterLog = new dtLetterLog();
			Tables.Add(this.dtLetterLog);
			base.EnforceConstraints = false;
		}
        


	}

}
