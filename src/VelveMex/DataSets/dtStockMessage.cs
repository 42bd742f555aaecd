/*
 * Typed table of drStockMessage rows, named StockMessages unless another name is given. InitClass
 * creates the columns; the four flag columns default to false and SrNo to 0L, which are the values
 * drStockMessage reads from a fresh row. Row creation, copying and selection are overridden so
 * rows and result arrays are typed as drStockMessage, and GetSelectedRows returns filtered rows
 * with that type.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Schema;
using VelveMex.DataSets;

namespace VelveMex.DataSets
{
public class dtStockMessage : BrironexDataTable
{
	public BrironexDataColumn NameToDisplayColumn;
	public BrironexDataColumn RequiredQtyColumn;
	public BrironexDataColumn AvailableQtyColumn;
	public BrironexDataColumn ProductStockColumn;
	public BrironexDataColumn RowIndexColumn;
	public BrironexDataColumn ContinueColumn;
	public BrironexDataColumn DiscardColumn;
	public BrironexDataColumn IssueAvailableColumn;
	public BrironexDataColumn AlreadyPurchasedColumn;
	public BrironexDataColumn SrNoColumn;

	/// <summary>
	/// Delegates to the named constructor with the default name StockMessages.
	/// </summary>
	public dtStockMessage():this("StockMessages")
	{

	}
	public dtStockMessage(string TableName)
	{
		this.TableName = TableName;
	}
	internal override void InitClass()
	{
		// Columns without a default start as DBNull, which the row getters report as an empty
		// string or 0.
		NameToDisplayColumn = AddDataColumn("NameToDisplay", typeof(System.String));
		RequiredQtyColumn = AddDataColumn("RequiredQty", typeof(System.Decimal));
		AvailableQtyColumn = AddDataColumn("AvailableQty", typeof(System.Decimal));
		ProductStockColumn = AddDataColumn("ProductStock", typeof(System.Decimal));
		RowIndexColumn = AddDataColumn("RowIndex", typeof(System.Int32));
		ContinueColumn = AddDataColumn("Continue", typeof(System.Boolean), false);
		DiscardColumn = AddDataColumn("Discard", typeof(System.Boolean), false);
		IssueAvailableColumn = AddDataColumn("IssueAvailable",typeof(System.Boolean),false);
		AlreadyPurchasedColumn = AddDataColumn("AlreadyPurchased", typeof(System.Boolean), false);
		// SrNo alone gets a string third argument, and its default of 0L keeps the long cast in
		// drStockMessage.SrNo valid.
		SrNoColumn = AddDataColumn("SrNo", typeof(long),"SrNo/N",0L);
	}

	[DebuggerNonUserCode]
	public drStockMessage this[int index]
	{
		get
		{
			return (drStockMessage)Rows[index];
		}
	}

	[DebuggerNonUserCode]
	public void AddRow(drStockMessage row)
	{
		Rows.Add(row);
	}

	[DebuggerNonUserCode]
	protected override DataTable CreateInstance()
	{
		// Used by Clone and Copy, so copies keep the default table name, not a custom one.
		return new dtStockMessage();
	}

	[DebuggerNonUserCode]
	public drStockMessage GetNewRow()
	{
		// The returned row is detached until passed to AddRow.
		return (drStockMessage)NewRow();
	}

	[DebuggerNonUserCode]
	protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
	{
		return new drStockMessage(builder);
	}

	[DebuggerNonUserCode]
	protected override System.Type GetRowType()
	{
		// Select builds its result array with this element type, which lets GetSelectedRows cast
		// the array directly.
		return typeof(drStockMessage);
	}

	[DebuggerNonUserCode]
	public void RemoveRow(drStockMessage row)
	{
		Rows.Remove(row);
	}
	/// <summary>
	/// Expr uses DataTable.Select filter syntax, for example "Discard = false AND Continue = true";
	/// an empty expression returns every row, and one naming an unknown column throws.
	/// </summary>
	public drStockMessage[] GetSelectedRows(string Expr)
	{
		/// <remarks>
		///					PARAMETERS
		/// ---------------------------------------------
		/// 
		///	string		Expr  			: select Expression
		/// ---------------------------------------------
		/// </remarks>		
		return (drStockMessage[])this.Select(Expr);
	}
}
}
