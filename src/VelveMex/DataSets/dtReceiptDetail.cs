namespace VelveMex.DataSets
{
	/// <summary>
	/// Defines no columns and does not derive from BrironexDataTable.
	/// </summary>
	internal class dtReceiptDetail
	{

		public dtReceiptDetail (){ 
			
		} 

	}

}
