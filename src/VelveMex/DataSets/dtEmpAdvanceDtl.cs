/*
 * Defines a typed table with eleven columns and a two-column primary key, together with its typed
 * row class. InitClass creates the columns and stores them in public fields. InitVars rebinds
 * those fields from Columns by name, and the row class reads and writes every value through them.
 * Because rows come from NewRowFromBuilder, NewRow, GetNewRow, the indexer and Select all hand
 * back drEmpAdvanceDtl objects. The row getters swallow read failures and return a fallback, so an
 * unset column reads as zero, false, an empty string or the current time instead of throwing.
 */
using System;
using System.Data;
using System.Xml.Schema;

namespace VelveMex.DataSets
{
	public class dtEmpAdvanceDtl : BrironexDataTable
	{
		public BrironexDataColumn FKAttnIDColumn;
		public BrironexDataColumn FKAdvanceIDColumn;
		public BrironexDataColumn CheckedColumn;
		public BrironexDataColumn AdvanceDateColumn;
		public BrironexDataColumn AdvanceAmountColumn;
		public BrironexDataColumn RemarksColumn;
		public BrironexDataColumn DeductAmountColumn;
		public BrironexDataColumn PreviousAmountColumn;
		public BrironexDataColumn ModeFormColumn;
		public BrironexDataColumn FKUserIDColumn;
		public BrironexDataColumn DATE_MODIFIEDColumn;
		
		public dtEmpAdvanceDtl()
		{
			this.TableName = "EmpAdvanceDtl";

			// The key array is built from the column fields that InitClass fills in. It lists
			// FKAttnID before FKAdvanceID, which is the order Find expects its values in.
			this.PrimaryKey = new BrironexDataColumn[] {this.FKAttnIDColumn, this.FKAdvanceIDColumn};

		}

		internal override void InitClass()
		{
			base.InitClass();
			// The add order fixes the column ordinals: DeductAmount and PreviousAmount come before
			// Remarks here, unlike in the field list.
			this.FKAttnIDColumn = this.AddDataColumn("FKAttnID", typeof(System.Int64), "FKAttnID/L");
			this.FKAdvanceIDColumn = this.AddDataColumn("FKAdvanceID", typeof(System.Int64), "FKAdvanceID");
			this.CheckedColumn = this.AddDataColumn("Checked", typeof(bool), "Checked", 0L);
			this.AdvanceDateColumn = this.AddDataColumn("AdvanceDate", typeof(System.DateTime));
			this.AdvanceAmountColumn = this.AddDataColumn("AdvanceAmount", typeof(decimal));
			this.DeductAmountColumn = this.AddDataColumn("DeductAmount", typeof(decimal));			
			this.PreviousAmountColumn = this.AddDataColumn("PreviousAmount", typeof(decimal), "PreviousAmount");
			this.RemarksColumn = this.AddDataColumn("Remarks", typeof(string));
			this.ModeFormColumn = this.AddDataColumn("ModeForm", typeof(System.Int32), "ModeForm/N", 0L);
			this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
			this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
		}
		internal override void InitVars()
		{
			// Each lookup is by name, so a column missing from Columns leaves its field null, and
			// a column that is not a BrironexDataColumn makes the cast throw.
			this.FKAttnIDColumn = (BrironexDataColumn)this.Columns["FKAttnID"];
			this.FKAdvanceIDColumn = (BrironexDataColumn)this.Columns["FKAdvanceID"];
			this.CheckedColumn = (BrironexDataColumn)this.Columns["Checked"];
			this.AdvanceDateColumn = (BrironexDataColumn)this.Columns["AdvanceDate"];
			this.AdvanceAmountColumn = (BrironexDataColumn)this.Columns["AdvanceAmount"];
			this.DeductAmountColumn = (BrironexDataColumn)this.Columns["DeductAmount"];
			this.PreviousAmountColumn = (BrironexDataColumn)this.Columns["PreviousAmount"];
			this.RemarksColumn = (BrironexDataColumn)this.Columns["Remarks"];
			this.ModeFormColumn = (BrironexDataColumn)this.Columns["ModeForm"];
			this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
			this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public drEmpAdvanceDtl Find(object Key)
		{
			// Returns null when no row has the key. Pass both key values as an object[],
			// FKAttnID first and then FKAdvanceID.
			object[] keys = Key as object[];
			// The as-cast separates an array of key values from a single value. Against this
			// table's two-column key, Rows.Find throws ArgumentException for a single value and
			// MissingPrimaryKeyException if the key was never set.
			return (drEmpAdvanceDtl)(keys != null ? this.Rows.Find(keys) : this.Rows.Find(Key));
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		internal dtEmpAdvanceDtl(DataTable table) 
		{
			// Copies table-level settings from an existing table, but not its columns or rows.
			// CaseSensitive, Locale and Namespace are taken only where they differ from that
			// table's DataSet, and table.DataSet must not be null because every check reads it.
			this.TableName = table.TableName;
			if ((table.CaseSensitive != table.DataSet.CaseSensitive))
			{
				this.CaseSensitive = table.CaseSensitive;
			}
			// Locales are compared by culture name, so two CultureInfo objects for en-US count as
			// equal.
			if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
			{
				this.Locale = table.Locale;
			}
			if ((table.Namespace != table.DataSet.Namespace))
			{
				this.Namespace = table.Namespace;
			}
			this.Prefix = table.Prefix;
			this.MinimumCapacity = table.MinimumCapacity;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public drEmpAdvanceDtl this[int index] 
		{
			get 
			{
				// The cast holds because every row of this table is created as drEmpAdvanceDtl. An
				// index outside the row count throws IndexOutOfRangeException.
				return (drEmpAdvanceDtl)this.Rows[index];
			}
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drEmpAdvanceDtl row)
		{
			// Rows.Add throws if the row already belongs to this or another table.
			this.Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			// Clone and Copy call this, so copies keep the dtEmpAdvanceDtl type and its typed row
			// factory.
			return new dtEmpAdvanceDtl();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public drEmpAdvanceDtl GetNewRow()
		{
			// NewRow returns a detached row that is not in the table until AddRow is called. Both
			// key columns are set to 0 so the key never starts as DBNull, but two rows left at 0
			// and 0 share one key.
			drEmpAdvanceDtl row = (drEmpAdvanceDtl)this.NewRow();
			row.FKAttnID = 0L;
			row.FKAdvanceID = 0L;
			return row;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
		{
			return new drEmpAdvanceDtl(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override Type GetRowType() 
		{
			return typeof(drEmpAdvanceDtl);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drEmpAdvanceDtl row)
		{
			// Rows.Remove drops the row outright rather than marking it deleted, so no deletion is
			// left for a later update.
			this.Rows.Remove(row);
		}

		public drEmpAdvanceDtl[] GetSelectedRows(string Expr)
		{
			// The array cast works because DataTable builds the Select result array with the type
			// GetRowType returns. Expr uses DataColumn expression syntax, and a null filter
			// returns every current row.
			return (drEmpAdvanceDtl[])this.Select(Expr);
		}
	}
	public class drEmpAdvanceDtl : BrironexDataRow
	{
		private dtEmpAdvanceDtl tableEmpAdvanceDtl;
		internal drEmpAdvanceDtl(DataRowBuilder rb) : base(rb) 
		{
			// Caches the typed table once, so each property can reach its column field without
			// casting on every access.
			this.tableEmpAdvanceDtl = (dtEmpAdvanceDtl)this.Table;
		}

	
		public Int64 FKAttnID
		{
			get
			{
                try
                {
                    // Reading DBNull makes the unboxing cast throw. The catch turns that, and any
                    // other read failure, into 0.
                    return ((Int64)this[this.tableEmpAdvanceDtl.FKAttnIDColumn]);
                }
                catch
                {
                    return 0;
                }
			}
			set
			{
				// The value is stored as given. While constraints are enforced, the table rejects
				// a key pair that another row already holds.
				this[this.tableEmpAdvanceDtl.FKAttnIDColumn] = value;
			}
		}

		public Int64 FKAdvanceID
		{
			get
			{
                try
                {
                    return ((Int64)this[this.tableEmpAdvanceDtl.FKAdvanceIDColumn]);
                }
                catch
                {
                    return 0;
                }
			}
			set
			{
				this[this.tableEmpAdvanceDtl.FKAdvanceIDColumn] = value;
			}
		}

		public bool Checked
		{
			get
			{
                try
                {
                    // A DBNull Checked reads as false, so an unset row and an unchecked row look
                    // the same through this property.
                    return ((bool)this[this.tableEmpAdvanceDtl.CheckedColumn]);
                }
                catch
                {
                    return (false);
                }
			}
			set
			{
				this[this.tableEmpAdvanceDtl.CheckedColumn] = value;
			}
		}
		
		public DateTime AdvanceDate
		{
			get
			{
                try
                {
                    return ((DateTime)this[this.tableEmpAdvanceDtl.AdvanceDateColumn]);
                }
                catch
                {
                    // DateTime.Now is evaluated on each failed read, so an empty date returns a
                    // different value on every read and never shows up as DBNull.
                    return System.DateTime.Now;
                }
			}
			set
			{
				this[this.tableEmpAdvanceDtl.AdvanceDateColumn] = value;
			}
		}

		public Decimal AdvanceAmount
		{
			get
			{
                try
                {
                    return ((decimal)this[this.tableEmpAdvanceDtl.AdvanceAmountColumn]);
                }
                catch
                {
                    return 0;
                }
			}
			set
			{
				this[this.tableEmpAdvanceDtl.AdvanceAmountColumn] = value;
			}
		}

		public string Remarks
		{
			get
			{
                try
                {
                    // DBNull fails the string cast and reads as an empty string, so an empty
                    // column and an empty remark are indistinguishable here.
                    return ((string)this[this.tableEmpAdvanceDtl.RemarksColumn]);
                }
                catch
                {
                    return "";
                }
			}
			set
			{
				this[this.tableEmpAdvanceDtl.RemarksColumn] = value;
			}
		}

		public Decimal DeductAmount
		{
			get
			{
                try
                {
                    return ((decimal)this[this.tableEmpAdvanceDtl.DeductAmountColumn]);
                }
                catch
                {
                    return 0;
                }
			}
			set
			{
				this[this.tableEmpAdvanceDtl.DeductAmountColumn] = value;
			}
		}

		public Decimal PreviousAmount
		{
			get
			{
                try
                {
                    return ((decimal)this[this.tableEmpAdvanceDtl.PreviousAmountColumn]);
                }
                catch
                {
                    return 0;
                }
			}
			set
			{
				this[this.tableEmpAdvanceDtl.PreviousAmountColumn] = value;
			}
		}

		public int ModeForm
		{
			get
			{
                try
                {
                    // ModeForm is an Int32 column, so the int unboxing matches the stored type.
                    // With DBNull, the getter returns 0.
                    return ((int)this[this.tableEmpAdvanceDtl.ModeFormColumn]);
                }
                catch
                {
                    return 0;
                }
			}
			set
			{
				this[this.tableEmpAdvanceDtl.ModeFormColumn] = value;
			}
		}

		public Int64 FKUserID
		{
			get
			{
                try
                {
                    return ((Int64)this[this.tableEmpAdvanceDtl.FKUserIDColumn]);
                }
                catch
                {
                    return 0;
                }
			}
			set
			{
				this[this.tableEmpAdvanceDtl.FKUserIDColumn] = value;
			}
		}

		public DateTime DATE_MODIFIED
		{
			get
			{
                try
                {
                    return ((DateTime)this[this.tableEmpAdvanceDtl.DATE_MODIFIEDColumn]);
                }
                catch
                {
                    return System.DateTime.Now;
                }
			}
			set
			{
				this[this.tableEmpAdvanceDtl.DATE_MODIFIEDColumn] = value;
			}
		}
	}
}
