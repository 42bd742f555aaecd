using System;
using VelveMex;
using System.Data;
using System.Collections.Generic;

namespace VelveMex.DataSets {
	public class dtAWACSDtl:BrironexDataTable {
		#region "Common Methods among all DataSource"

		#region "ColumnList"

		public BrironexDataColumn PKIDColumn;

		public BrironexDataColumn AWACSCodeColumn;

		public BrironexDataColumn AWACSUserNameColumn;

		public BrironexDataColumn AWACSPwdColumn;

		public BrironexDataColumn IssueDateColumn;

		public BrironexDataColumn TimeIntervalColumn;

		public BrironexDataColumn UserNameColumn;

		public BrironexDataColumn FKUserIDColumn;

		public BrironexDataColumn DATE_MODIFIEDColumn;

		#endregion

		#region "Constructors"

		public dtAWACSDtl() {
			TableName = "AWACS_Dtl";
			PrimaryKey = new BrironexDataColumn[] {
				PKIDColumn
			};
		}

		internal override void InitClass()
		{
			base.InitClass();
			PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
			AWACSCodeColumn = AddDataColumn("AWACSCode", typeof(string), 100, "AWACSCode");
			AWACSUserNameColumn = AddDataColumn("AWACSUserName", typeof(string), 100, "AWACSUserName");
			AWACSPwdColumn = AddDataColumn("AWACSPwd", typeof(string), 100, "AWACSPwd");
			IssueDateColumn = AddDataColumn("IssueDate", typeof(DateTime), "IssueDateColumn");
			TimeIntervalColumn = AddDataColumn("TimeInterval", typeof(long), "TimeInterval");
			UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
			FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
			DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
		}

		internal override void InitVars()
		{
			PKIDColumn = (BrironexDataColumn)(Columns["PKID"]);
			AWACSCodeColumn = (BrironexDataColumn)(Columns["AWACSCode"]);
			AWACSUserNameColumn = (BrironexDataColumn)(Columns["AWACSUserName"]);
			AWACSPwdColumn = (BrironexDataColumn)(Columns["AWACSPwd"]);
			IssueDateColumn = (BrironexDataColumn)(Columns["IssueDate"]);
			TimeIntervalColumn = (BrironexDataColumn)(Columns["TimeInterval"]);
			UserNameColumn = (BrironexDataColumn)(Columns["UserName"]);
			FKUserIDColumn = (BrironexDataColumn)(Columns["FKUserID"]);
			DATE_MODIFIEDColumn = (BrironexDataColumn)(Columns["DATE_MODIFIED"]);
		}

		#endregion

		[System.Diagnostics.DebuggerNonUserCode()]
		public drAWACSDetail Find(object Key)
		{
			return (drAWACSDetail)Rows.Find(Key);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		internal dtAWACSDtl(DataTable table)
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
		public drAWACSDetail this[int index] {
			get { return (drAWACSDetail)Rows[index]; }
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drAWACSDetail row)
		{
			Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			return new dtAWACSDtl();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public drAWACSDetail GetNewRow()
		{
			drAWACSDetail dr = (drAWACSDetail)NewRow();
			dr.PKID = 0;
			return dr;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drAWACSDetail(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return typeof(drAWACSDetail);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drAWACSDetail row)
		{
			Rows.Remove(row);
		}
		#endregion
	}
}
