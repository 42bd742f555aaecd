/*
 * Typed table for message rows with six columns. InitClass creates the columns and stores them in
 * public fields, while InitVars looks existing columns up by name, so both must use the same
 * names. The row factory overrides make NewRow produce drMsgDtl objects, which the indexer,
 * GetNewRow and GetSelectedRows then cast to.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
	public class dtMsgDtl : BrironexDataTable
	{
		public BrironexDataColumn PKIDColumn;

		public BrironexDataColumn MobileNoColumn;

		public BrironexDataColumn DATE_MODIFIEDColumn;

		public BrironexDataColumn MessageDetailColumn;

		public BrironexDataColumn SentColumn;

		public BrironexDataColumn FKUserIDColumn;

		public dtMsgDtl()
		{
			TableName = "MsgDtl_Mas";
			PrimaryKey = new[] { PKIDColumn };
		}

		internal override void InitClass()
		{
			base.InitClass();
			PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID", 0L);
			MobileNoColumn = AddDataColumn("MobileNo", typeof(string));
			DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime));
			MessageDetailColumn = AddDataColumn("MessageDetail", typeof(string));
			SentColumn = AddDataColumn("Sent", typeof(bool));
			FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
		}

		internal override void InitVars()
		{
			// Columns[string] returns null for a name it does not hold, which would leave the
			// matching field null.
			PKIDColumn = (BrironexDataColumn)Columns["PKID"];
			MobileNoColumn = (BrironexDataColumn)Columns["MobileNo"];
			DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
			MessageDetailColumn = (BrironexDataColumn)Columns["MessageDetail"];
			SentColumn = (BrironexDataColumn)Columns["Sent"];
			FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public drMsgDtl this[int index]
		{
			get
			{
				return (drMsgDtl)Rows[index];
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void AddRow(drMsgDtl row)
		{
			Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override DataTable CreateInstance()
		{
			// Gives Clone and Copy an empty instance of this typed class rather than a plain
			// DataTable.
			return new dtMsgDtl();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public drMsgDtl GetNewRow()
		{
			// No column value is set here, and the row is not yet in the table, so AddRow must
			// follow.
			var drMsgDtl = (drMsgDtl)NewRow();
			return drMsgDtl;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drMsgDtl(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override Type GetRowType()
		{
			return typeof(drMsgDtl);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void RemoveRow(drMsgDtl row)
		{
			Rows.Remove(row);
		}

		public drMsgDtl[] GetSelectedRows(string Expr)
		{
			// The array cast succeeds only if the array Select returns has drMsgDtl[] as its
			// runtime type. Expr uses DataTable filter syntax, and no match gives an empty array.
			return (drMsgDtl[])Select(Expr);
		}

		public drMsgDtl[] GetSelectedRows(string Expr, string Sort)
		{
			return (drMsgDtl[])Select(Expr, Sort);
		}
	}
}
