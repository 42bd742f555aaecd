/*
 * Typed row for dtProductAttr that exposes its two id columns as long properties and ModeForm as
 * an int. Reads of DBNull or mistyped cells return 0 instead of throwing, and writes go straight
 * to the DataRow indexer.
 */
using System.Data;
namespace VelveMex.DataSets
{
	public class drProductAttr : BrironexDataRow
    {

	private dtProductAttr tableProductAttr;

		internal drProductAttr(DataRowBuilder rb) : base(rb)
		{
			tableProductAttr = (dtProductAttr) Table;
		}

		public long FKProdID
		{
			get 
			{ 
				try
				{
					return (long) this[tableProductAttr.FKProdIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableProductAttr.FKProdIDColumn] = value; 
			}
		}

		public long FKProdAttrID
		{
			get 
			{ 
				try
				{
					return (long) this[tableProductAttr.FKProdAttrIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableProductAttr.FKProdAttrIDColumn] = value; 
			}
		}

		public int ModeForm
		{
			get 
			{ 
				try
				{
					return (int) this[tableProductAttr.ModeFormColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableProductAttr.ModeFormColumn] = value; 
			}
		}
	}
}
