/*
 * Typed DataTable named ShelfDtl with two string columns, ShelfID and PrinterPort, whose rows are
 * drShelfDetail objects created through NewRowFromBuilder. InitClass adds the columns and InitVars
 * rebinds the fields to them by the same names. No primary key or Find is defined, so rows are
 * reached by index or through inherited DataTable members.
 */
using System;
using System.Data;
namespace VelveMex.DataSets
{
	
	public class dtShelfDetail : BrironexDataTable
	{

	public BrironexDataColumn ShelfIDColumn;
	public BrironexDataColumn PrinterPortColumn;

		public dtShelfDetail()
		{
			TableName = "ShelfDtl";
		}

		internal override void InitClass()
		{
			base.InitClass();
			ShelfIDColumn = AddDataColumn("ShelfID", typeof(string), "Shelf");
			PrinterPortColumn = AddDataColumn("PrinterPort", typeof(string), "PrinterPort");
		}

		internal override void InitVars()
		{
			ShelfIDColumn = (BrironexDataColumn) Columns["ShelfID"];
			PrinterPortColumn = (BrironexDataColumn) Columns["PrinterPort"];
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public drShelfDetail this[int index]
		{
			get
			{
				return ((drShelfDetail) (Rows[index]));
			}
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drShelfDetail row)
		{
			this.Rows.Add(row);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public drShelfDetail GetNewRow()
		{
			drShelfDetail r = ((drShelfDetail) (NewRow()));
			// Returned detached; call AddRow to place it in the table.
			return r;
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drShelfDetail(builder);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return typeof(drShelfDetail);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drShelfDetail row)
		{
			// Removes the row outright rather than marking it Deleted.
			this.Rows.Remove(row);
		}
	}
}
