/*
 * Wraps a single typed table, exposed as VirtualItem_Mas, which InitClass creates and InitVars
 * rebinds by name.
 */
namespace VelveMex.DataSets
{
	public class dsVirtualItem : BrironexDataSet 
	{
		#region Declarations
		dtVirtualItem dtVirtualItem ;

		public dtVirtualItem VirtualItem_Mas
		{
			get
			{
				return dtVirtualItem ; 
			}
		}
		#endregion




		#region Constructor
		public dsVirtualItem() 
		{
			DataSetName="NewDataSet";
		} 
		#endregion




		#region Init Functions
		internal override void InitVars(bool initTable) 
		{
			base.InitVars (initTable);
			dtVirtualItem=  ((dtVirtualItem)(Tables["VirtualItem_Mas"]));
			if ((initTable == true) && (dtVirtualItem != null )) 
			{
				dtVirtualItem.InitVars();
				dtVirtualItem.InitExpressions();
			}
		}


		internal override void  InitClass() 
		{
			base.InitClass() ;

			dtVirtualItem=  new dtVirtualItem();
			Tables.Add(dtVirtualItem);

			// This is set after the table is added, so unique and foreign-key checks are not
			// enforced while rows are loaded or edited in this data set.
			this.EnforceConstraints = false ;
            
		} 
		#endregion


	}
}
