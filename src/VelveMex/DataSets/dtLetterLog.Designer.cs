using System;
using VelveMex;
using System.Data;
using System.Collections.Generic;

namespace VelveMex.DataSets {
	public class dtLetterLog:BrironexDataTable {
		#region "Common Methods among all DataSource"

		#region "ColumnList"

		public BrironexDataColumn PKLetterIDColumn;

		public BrironexDataColumn FKDocumentIDColumn;

		public BrironexDataColumn LetterDateColumn;

		public BrironexDataColumn PartyNameColumn;

		public BrironexDataColumn FKUserIDColumn;

		public BrironexDataColumn RemarksColumn;

		#endregion

		#region "Constructors"

		public dtLetterLog() {
			TableName = "LetterLog_dtl";
			PrimaryKey = new BrironexDataColumn[] {
				PKLetterIDColumn
			};
		}

		internal override void InitClass()
		{
			base.InitClass();
			PKLetterIDColumn = AddDataColumn("PKLetterID", typeof(long));
			FKDocumentIDColumn = AddDataColumn("FKDocumentID", typeof(long));
			LetterDateColumn = AddDataColumn("LetterDate", typeof(DateTime));
			PartyNameColumn = AddDataColumn("PartyName", typeof(string));
			FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
			RemarksColumn = AddDataColumn("Remarks", typeof(string));
		}

		internal override void InitVars()
		{
			PKLetterIDColumn = (BrironexDataColumn)(Columns["PKLetterID"]);
			FKDocumentIDColumn = (BrironexDataColumn)(Columns["FKDocumentID"]);
			LetterDateColumn = (BrironexDataColumn)(Columns["LetterDate"]);
			PartyNameColumn = (BrironexDataColumn)(Columns["PartyName"]);
			FKUserIDColumn = (BrironexDataColumn)(Columns["FKUserID"]);
			RemarksColumn = (BrironexDataColumn)(Columns["Remarks"]);
		}

		#endregion

		[System.Diagnostics.DebuggerNonUserCode()]
		public drLetterLog Find(object Key)
		{
			return (drLetterLog)Rows.Find(Key);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		internal dtLetterLog(DataTable table)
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
		public drLetterLog this[int index] {
			get { return (drLetterLog)Rows[index]; }
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drLetterLog row)
		{
			Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			return new dtLetterLog();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public drLetterLog GetNewRow()
		{
			drLetterLog dr = (drLetterLog)NewRow();
			dr.PKLetterID = 0;
			return dr;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drLetterLog(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return typeof(drLetterLog);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drLetterLog row)
		{
			Rows.Remove(row);
		}
		#endregion
	}

	public class drLetterLog:BrironexDataRow {
		private dtLetterLog tableLetterLog;

		internal drLetterLog(DataRowBuilder rb) : base(rb)
		{
			tableLetterLog = (dtLetterLog)Table;
		}

		public long PKLetterID {
			get {
				try {
					
					return (long)this[tableLetterLog.PKLetterIDColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableLetterLog.PKLetterIDColumn] = value; }
		}

		public long FKDocumentID {
			get {
				try {
					
					return (long)this[tableLetterLog.FKDocumentIDColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableLetterLog.FKDocumentIDColumn] = value; }
		}

		public DateTime LetterDate {
			get {
				try {
					
					return (DateTime)this[tableLetterLog.LetterDateColumn];
				} catch {
					return DateTime.Now;
				}
			}

			set { this[tableLetterLog.LetterDateColumn] = value; }
		}

		public string PartyName {
			get {
				try {
					
					return (string)this[tableLetterLog.PartyNameColumn];
				} catch {
					return "";
				}
			}

			set { this[tableLetterLog.PartyNameColumn] = value; }
		}

		public long FKUserID {
			get {
				try {
					
					return (long)this[tableLetterLog.FKUserIDColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableLetterLog.FKUserIDColumn] = value; }
		}

		public string Remarks {
			get {
				try {
					
					return (string)this[tableLetterLog.RemarksColumn];
				} catch {
					return "";
				}
			}

			set { this[tableLetterLog.RemarksColumn] = value; }
		}
	}

}
