/*
 * Typed row for dtBank tables: each property reads or writes one column through the column objects
 * held by the owning table, so the row's table must be a dtBank. Getters never let an exception
 * escape; a DBNull or mistyped cell reads back as 0 for ids, an empty string for text and the
 * current time for DATE_MODIFIED. Setters pass the value straight to the DataRow indexer, so
 * System.Data type conversion and constraint errors still surface there.
 */
using System;
using System.Data;
namespace VelveMex.DataSets
{
	
	public class drBank : BrironexDataRow
    {

	/// <summary>
	/// Owning table, cached once so each property can reach its column objects without casting
	/// Table again.
	/// </summary>
	private dtBank tableBank;

		/// <summary>
		/// The table builds rows through a DataRowBuilder; this cast throws InvalidCastException if
		/// the owning table is not a dtBank.
		/// </summary>
		internal drBank(DataRowBuilder rb) : base(rb)
		{
			tableBank = (dtBank) Table;
		}

		public long PKID
		{
			get 
			{ 
				// Any exception is swallowed and reported as 0, including the InvalidCastException
				// raised when the cell holds DBNull, so callers cannot tell an unset id from an id
				// of 0.
				try
				{
					return (long) this[tableBank.PKIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableBank.PKIDColumn] = value; 
			}
		}

		public string Bank
		{
			get 
			{ 
				try
				{
					return (string) this[tableBank.BankColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableBank.BankColumn] = value; 
			}
		}

		public string Address
		{
			get 
			{ 
				try
				{
					return (string) this[tableBank.AddressColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableBank.AddressColumn] = value; 
			}
		}

		public long FKStationID
		{
			get 
			{ 
				try
				{
					return (long) this[tableBank.FKStationIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableBank.FKStationIDColumn] = value; 
			}
		}

		public long FKLocalityID
		{
			get 
			{ 
				try
				{
					return (long) this[tableBank.FKLocalityIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableBank.FKLocalityIDColumn] = value; 
			}
		}

		public string Station
		{
			get 
			{ 
				try
				{
					return (string) this[tableBank.StationColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableBank.StationColumn] = value; 
			}
		}

		public string Locality
		{
			get 
			{ 
				try
				{
					return (string) this[tableBank.LocalityColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableBank.LocalityColumn] = value; 
			}
		}

		public string Pincode
		{
			get 
			{ 
				try
				{
					return (string) this[tableBank.PincodeColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableBank.PincodeColumn] = value; 
			}
		}

		public string Email
		{
			get 
			{ 
				try
				{
					return (string) this[tableBank.EmailColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableBank.EmailColumn] = value; 
			}
		}

		public string Website
		{
			get 
			{ 
				try
				{
					return (string) this[tableBank.WebsiteColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableBank.WebsiteColumn] = value; 
			}
		}

		public string Phone1
		{
			get 
			{ 
				try
				{
					return (string) this[tableBank.Phone1Column];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableBank.Phone1Column] = value; 
			}
		}

		public string Phone2
		{
			get 
			{ 
				try
				{
					return (string) this[tableBank.Phone2Column];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableBank.Phone2Column] = value; 
			}
		}

		public string Fax
		{
			get 
			{ 
				try
				{
					return (string) this[tableBank.FaxColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableBank.FaxColumn] = value; 
			}
		}

		public string UserName
		{
			get 
			{ 
				try
				{
					return (string) this[tableBank.UserNameColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableBank.UserNameColumn] = value; 
			}
		}

		public long FKUserID
		{
			get 
			{ 
				try
				{
					return (long) this[tableBank.FKUserIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableBank.FKUserIDColumn] = value; 
			}
		}

		public DateTime DATE_MODIFIED
		{
			get 
			{ 
				// Falls back to DateTime.Now, so two reads of an empty cell return different
				// times, and the fallback is never written back to the row.
				try
				{
					return (DateTime) this[tableBank.DATE_MODIFIEDColumn];
				}
				catch
				{
					return System.DateTime.Now;
				}
			}
			set 
			{  
				this[tableBank.DATE_MODIFIEDColumn] = value; 
			}
		}
	}
}
