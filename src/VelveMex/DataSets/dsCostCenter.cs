/*
 * Typed DataSet that holds one dtCostCenter table and exposes it through the CostCenter property.
 * InitClass creates and adds the table and turns off constraint checking; InitVars then re-binds
 * the field by the table name "CostCenter" and, when initTable is true, has the table re-bind its
 * own columns and expressions.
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
	public class dsCostCenter : BrironexDataSet
	{
		private dtCostCenter dtCostCenter;
		private System.ComponentModel.IContainer components = null;

		
		public dtCostCenter CostCenter
		{
			get{return this.dtCostCenter;} 
		}
				
		
		[DebuggerNonUserCode()]
		public dsCostCenter()
		{
			
			base.DataSetName = "NewDataSet";
			
		}
				

		
        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            this.dtCostCenter = (dtCostCenter)Tables["CostCenter"];
			// A missing table leaves the field null and skips its setup, so CostCenter then
			// returns null.
			if (initTable && this.dtCostCenter != null)
			{
				 this.dtCostCenter.InitVars();
				 this.dtCostCenter.InitExpressions();
			}
        }

		
		internal override void InitClass()
		{
			base.InitClass();
			this.dtCostCenter = new dtCostCenter();
			Tables.Add(this.dtCostCenter);
			base.EnforceConstraints = false;
		}
        

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}


	}
}
