/*
 * Typed row over a dtStockMessage table: each property reads or writes one column through the
 * column objects of the owning table, cached when the row is built. Every getter casts the stored
 * value and catches any failure, such as a DBNull value, returning an empty string, zero or false
 * instead, so a caller cannot tell an unset value from a stored default. Setters write the value
 * straight through the row indexer.
 */
using System;
using System.Data;
using System.Xml.Schema;
using VelveMex.DataSets;

namespace VelveMex.DataSets
{
public class drStockMessage : BrironexDataRow
{
	/// <summary>
	/// Owning table, kept so each property reaches its column object without recasting Table.
	/// </summary>
	private dtStockMessage tableStockMessage;

	internal drStockMessage(DataRowBuilder rb) : base(rb)
	{
		// The cast expects the row to be created by dtStockMessage.NewRowFromBuilder; a row owned
		// by any other table type makes it throw here.
		tableStockMessage = (dtStockMessage)Table;
	}

	#region Public Properties

	#region  Column Properties
	
	public String NameToDisplay 
	{
		get
		{
			try
			{
				return (String)this[tableStockMessage.NameToDisplayColumn];
			}
			catch
			{
				return "";
			}
		}
		set 
		{
			this[tableStockMessage.NameToDisplayColumn] = value;
		}
	}
	
	public Decimal RequiredQty 
	{
		get
		{
			try
			{
				return (Decimal)this[tableStockMessage.RequiredQtyColumn];
			}
			catch
			{
				return 0;
			}
		}
		set 
		{
			this[tableStockMessage.RequiredQtyColumn] = value;
		}
	}
	
	public Decimal AvailableQty 
	{
		get
		{
			try
			{
				return (Decimal)this[tableStockMessage.AvailableQtyColumn];
			}
			catch
			{
				return 0;
			}
		}
		set 
		{
			this[tableStockMessage.AvailableQtyColumn] = value;
		}
	}
	
	public Decimal ProductStock 
	{
		get
		{
			try
			{
				return (Decimal)this[tableStockMessage.ProductStockColumn];
			}
			catch
			{
				return 0;
			}
		}
		set 
		{
			this[tableStockMessage.ProductStockColumn] = value;
		}
	}
	
	/// <summary>
	/// The column is typed Int32, so the stored value unboxes directly; a DBNull value falls to the
	/// catch and reads as 0.
	/// </summary>
	public int RowIndex 
	{
		get
		{
			try
			{
				return (Int32)this[tableStockMessage.RowIndexColumn];
			}
			catch
			{
				return 0;
			}
		}
		set 
		{
			this[tableStockMessage.RowIndexColumn] = value;
		}
	}
	
	/// <summary>
	/// The flag columns default to false in dtStockMessage.InitClass, so a fresh row already reads
	/// false without reaching the catch.
	/// </summary>
	public bool Continue 
	{
		get
		{
			try
			{
				return (bool)this[tableStockMessage.ContinueColumn];
			}
			catch
			{
				return false;
			}
		}
		set 
		{
			this[tableStockMessage.ContinueColumn] = value;
		}
	}
	
	public bool Discard 
	{
		get
		{
			try
			{
				return (bool)this[tableStockMessage.DiscardColumn];
			}
			catch
			{
				return false;
			}
		}
		set 
		{
			this[tableStockMessage.DiscardColumn] = value;
		}
	}

	public bool IssueAvailable
	{
		get
		{
			try
			{
				return (bool)this[tableStockMessage.IssueAvailableColumn];
			}
			catch
			{
				return false;
			}
		}
		set
		{
			this[tableStockMessage.IssueAvailableColumn] = value;
		}
	}
	public bool AlreadyPurchased
	{
		get
		{
			try
			{
				return (bool)this[tableStockMessage.AlreadyPurchasedColumn];
			}
			catch
			{
				return false;
			}
		}
		set
		{
			this[tableStockMessage.AlreadyPurchasedColumn] = value;
		}
	}
	/// <summary>
	/// SrNo defaults to 0L, so the unboxing to long succeeds on a new row; an explicitly stored
	/// DBNull still reads as 0.
	/// </summary>
	public long SrNo
	{
		get
		{
			try
			{
				return (long)this[tableStockMessage.SrNoColumn];
			}
			catch
			{
				return 0;
			}
		}
		set
		{
			this[tableStockMessage.SrNoColumn] = value;
		}
	}
	#endregion
	#endregion
}
}
