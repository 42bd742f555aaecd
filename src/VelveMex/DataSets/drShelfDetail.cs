/*
 * Typed row for dtShelfDetail with two string properties, ShelfID and PrinterPort; a DBNull or
 * mistyped cell reads back as an empty string.
 */
using System.Data;
namespace VelveMex.DataSets
{
	public class drShelfDetail : BrironexDataRow
    {

	/// <summary>
	/// Owning table, cast once in the constructor; the field shares its type's name.
	/// </summary>
	private dtShelfDetail dtShelfDetail;

		internal drShelfDetail(DataRowBuilder rb) : base(rb)
		{
			dtShelfDetail = (dtShelfDetail) Table;
		}

		public string ShelfID
		{
			get 
			{ 
				try
				{
					return (string) this[dtShelfDetail.ShelfIDColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[dtShelfDetail.ShelfIDColumn] = value; 
			}
		}

		public string PrinterPort
		{
			get 
			{ 
				try
				{
					return (string) this[dtShelfDetail.PrinterPortColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[dtShelfDetail.PrinterPortColumn] = value; 
			}
		}
	}
}
