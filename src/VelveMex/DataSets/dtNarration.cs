/*
 * Typed table for narration rows with five columns, built by InitClass or rebound by name in
 * InitVars. A second constructor copies table-level settings from an existing table. The factory
 * overrides make every new row a drNarration, so Find, the indexer and GetNewRow can cast.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
	public class dtNarration : BrironexDataTable
	{
		public BrironexDataColumn PKIDColumn;

		public BrironexDataColumn DescriptionColumn;

		public BrironexDataColumn UserNameColumn;

		public BrironexDataColumn FKUserIDColumn;

		public BrironexDataColumn DATE_MODIFIEDColumn;

		public dtNarration()
		{
			TableName = "Narration_Mas";
			PrimaryKey = new[] { PKIDColumn };
		}

		internal override void InitClass()
		{
			base.InitClass();
			PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
			DescriptionColumn = AddDataColumn("Description", typeof(string), "Description");
			UserNameColumn = AddDataColumn("UserName", typeof(string), "UserName/L");
			FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
			DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
		}

		internal override void InitVars()
		{
			PKIDColumn = (BrironexDataColumn)Columns["PKID"];
			DescriptionColumn = (BrironexDataColumn)Columns["Description"];
			UserNameColumn = (BrironexDataColumn)Columns["UserName"];
			FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
			DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public drNarration Find(object Key)
		{
			// Rows.Find searches the primary key and returns null when no row matches, so the
			// result is null as well. It throws if the table has no primary key.
			return (drNarration)Rows.Find(Key);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		internal dtNarration(DataTable table)
		{
			TableName = table.TableName;
			// The source table must belong to a DataSet, since table.DataSet is dereferenced.
			// CaseSensitive, Locale and Namespace are copied only where they differ from that
			// DataSet's values.
			if (table.CaseSensitive != table.DataSet.CaseSensitive)
			{
				CaseSensitive = table.CaseSensitive;
			}
			// Locales are compared by culture name; for example, en-US against en-GB differs, so
			// the source locale is copied.
			if (table.Locale.ToString() != table.DataSet.Locale.ToString())
			{
				Locale = table.Locale;
			}
			if (table.Namespace != table.DataSet.Namespace)
			{
				Namespace = table.Namespace;
			}
			Prefix = table.Prefix;
			MinimumCapacity = table.MinimumCapacity;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public drNarration this[int index]
		{
			get
			{
				return (drNarration)Rows[index];
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void AddRow(drNarration row)
		{
			Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override DataTable CreateInstance()
		{
			return new dtNarration();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public drNarration GetNewRow()
		{
			var drNarration = (drNarration)NewRow();
			// New rows start with PKID set to 0 rather than null, so the key column holds a value
			// before the row is added.
			drNarration.PKID = 0L;
			return drNarration;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drNarration(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override Type GetRowType()
		{
			return typeof(drNarration);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void RemoveRow(drNarration row)
		{
			Rows.Remove(row);
		}
	}
}
