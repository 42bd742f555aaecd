using System;
using VelveMex;
using System.Data;
using System.Collections.Generic;

namespace VelveMex.DataSets {
	public class dtQueryDtl:BrironexDataTable {
		#region "Common Methods among all DataSource"

		#region "ColumnList"

		public BrironexDataColumn FKQueryIDColumn;

		public BrironexDataColumn SrNoColumn;

		public BrironexDataColumn StepIDColumn;

		public BrironexDataColumn QueryStepIDColumn;

		public BrironexDataColumn FKFormIDColumn;

		public BrironexDataColumn QueryStepNameColumn;

		public BrironexDataColumn AttrFormNameColumn;

		public BrironexDataColumn QueryStringColumn;

		public BrironexDataColumn ConnectionColumn;

		public BrironexDataColumn NoOfRecordColumn;

		public BrironexDataColumn ModeFormColumn;

		#endregion

		#region "Constructors"

		public dtQueryDtl() {
			TableName = "Query_Dtl";
			PrimaryKey = new BrironexDataColumn[] {
				FKQueryIDColumn,
				StepIDColumn
			};
			TableNewRow += dtQueryDtl_TableNewRow;
		}

		public void dtQueryDtl_TableNewRow(object sender, DataTableNewRowEventArgs e)
		{
			drQueryDtl dr = (drQueryDtl)e.Row;
			dr.SrNo = Math.Max(Convert.ToInt64(ComputeMax("SrNo")), Convert.ToInt64(SrNoColumn.DefaultValue)) + 1;
			dr.StepID = Math.Max(Convert.ToInt32(ComputeMax("StepID")), 0) + 1;

		}

		internal override void InitClass()
		{
			base.InitClass();
			FKQueryIDColumn = AddDataColumn("FKQueryID", typeof(long), "FKQueryID/N", 0L);
			SrNoColumn = AddDataColumn("SrNo", typeof(long), "SrNo", 0L);
			StepIDColumn = AddDataColumn("StepID", typeof(long), "StepID");
			QueryStepIDColumn = AddDataColumn("QueryStepID", typeof(long), "QueryStepID/N");
			FKFormIDColumn = AddDataColumn("FKFormID", typeof(long), "FKFormID/N");
			QueryStepNameColumn = AddDataColumn("QueryStepName", typeof(string), "Query Name");
			AttrFormNameColumn = AddDataColumn("AttrFormName", typeof(string), "Form Name");
			QueryStringColumn = AddDataColumn("QueryString", typeof(string), "Query String/L");
			ConnectionColumn = AddDataColumn("Connection", typeof(string), "Connection/N");
			NoOfRecordColumn = AddDataColumn("NoOfRecord", typeof(int), "NoOfRecord", 0L);
			ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
		}

		internal override void InitVars()
		{
			FKQueryIDColumn = (BrironexDataColumn)(Columns["FKQueryID"]);
			SrNoColumn = (BrironexDataColumn)(Columns["SrNo"]);
			StepIDColumn = (BrironexDataColumn)(Columns["StepID"]);
			QueryStepIDColumn = (BrironexDataColumn)(Columns["QueryStepID"]);
			FKFormIDColumn = (BrironexDataColumn)(Columns["FKFormID"]);
			QueryStepNameColumn = (BrironexDataColumn)(Columns["QueryStepName"]);
			AttrFormNameColumn = (BrironexDataColumn)(Columns["AttrFormName"]);
			QueryStringColumn = (BrironexDataColumn)(Columns["QueryString"]);
			ConnectionColumn = (BrironexDataColumn)(Columns["Connection"]);
			NoOfRecordColumn = (BrironexDataColumn)(Columns["NoOfRecord"]);
			ModeFormColumn = (BrironexDataColumn)(Columns["ModeForm"]);
		}

		#endregion

		[System.Diagnostics.DebuggerNonUserCode()]
		public drQueryDtl Find(object Key)
		{
			return (drQueryDtl)Rows.Find(Key);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		internal dtQueryDtl(DataTable table)
		{
			TableName = table.TableName;
			if (table.CaseSensitive != table.DataSet.CaseSensitive) {
				CaseSensitive = table.CaseSensitive;
			}
			if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
				Locale = table.Locale;
			}
			if (table.Namespace != table.DataSet.Namespace) {
				Namespace = table.Namespace;
			}
			Prefix = table.Prefix;
			MinimumCapacity = table.MinimumCapacity;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public drQueryDtl this[int index] {
			get { return (drQueryDtl)Rows[index]; }
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drQueryDtl row)
		{
			Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			return new dtQueryDtl();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public drQueryDtl GetNewRow()
		{
			drQueryDtl dr = (drQueryDtl)NewRow();
			dr.FKQueryID = 0;
			return dr;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drQueryDtl(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return typeof(drQueryDtl);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drQueryDtl row)
		{
			Rows.Remove(row);
		}

		/// <summary>
		/// This is Tablewise User Defined function.
		/// </summary>
		/// <param name="Expr">Mention a filter expression that selects rows to be returned</param>
		public drQueryDtl[] GetSelectedRows(string Expr)
		{
			return (drQueryDtl[])Select(Expr);
		}
		#endregion
	}

	public class drQueryDtl:BrironexDataRow {
		private dtQueryDtl tableQueryDtl;

		internal drQueryDtl(DataRowBuilder rb) : base(rb)
		{
			tableQueryDtl = (dtQueryDtl)Table;
		}

		public long FKQueryID {
			get {
				try {
					
					return (long)this[tableQueryDtl.FKQueryIDColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableQueryDtl.FKQueryIDColumn] = value; }
		}

		public long SrNo {
			get {
				try {
					
					return (long)this[tableQueryDtl.SrNoColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableQueryDtl.SrNoColumn] = value; }
		}

		public long StepID {
			get {
				try {
					
					return (long)this[tableQueryDtl.StepIDColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableQueryDtl.StepIDColumn] = value; }
		}

		public long QueryStepID {
			get {
				try {
					
					return (long)this[tableQueryDtl.QueryStepIDColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableQueryDtl.QueryStepIDColumn] = value; }
		}

		public long FKFormID {
			get {
				try {
					
					return (long)this[tableQueryDtl.FKFormIDColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableQueryDtl.FKFormIDColumn] = value; }
		}

		public string QueryStepName {
			get {
				try {
					
					return (string)this[tableQueryDtl.QueryStepNameColumn];
				} catch {
					return "";
				}
			}

			set { this[tableQueryDtl.QueryStepNameColumn] = value; }
		}

		public string AttrFormName {
			get {
				try {
					
					return (string)this[tableQueryDtl.AttrFormNameColumn];
				} catch {
					return "";
				}
			}

			set { this[tableQueryDtl.AttrFormNameColumn] = value; }
		}

		public string QueryString {
			get {
				try {
					
					return (string)this[tableQueryDtl.QueryStringColumn];
				} catch {
					return "";
				}
			}

			set { this[tableQueryDtl.QueryStringColumn] = value; }
		}

		public string Connection {
			get {
				try {
					
					return (string)this[tableQueryDtl.ConnectionColumn];
				} catch {
					return "";
				}
			}

			set { this[tableQueryDtl.ConnectionColumn] = value; }
		}

		public int NoOfRecord {
			get {
				try {
					
					return (int)this[tableQueryDtl.NoOfRecordColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableQueryDtl.NoOfRecordColumn] = value; }
		}

		public int ModeForm {
			get {
				try {
					
					return (int)this[tableQueryDtl.ModeFormColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableQueryDtl.ModeFormColumn] = value; }
		}
	}

}
