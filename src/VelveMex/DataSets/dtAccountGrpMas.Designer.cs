using System;
using VelveMex;
using System.Data;
using System.Collections.Generic;

namespace VelveMex.DataSets {
	public class dtAccountGrpMas:BrironexDataTable {
		#region "Common Methods among all DataSource"

		#region "ColumnList"

		public BrironexDataColumn PKIDColumn;

		public BrironexDataColumn AccountGroupColumn;

		public BrironexDataColumn NoColumn;

		public BrironexDataColumn AccountGroupMasterColumn;

		public BrironexDataColumn TypeColumn;

		public BrironexDataColumn PrintDtlColumn;

		public BrironexDataColumn FKUserIDColumn;

		public BrironexDataColumn DATE_MODIFIEDColumn;

		public BrironexDataColumn MasterGroupNameColumn;

		public BrironexDataColumn NatureOfGroupColumn;

		public BrironexDataColumn NetCrDrBalanceForRptColumn;
		public BrironexDataColumn GroupTypeColumn;
		public BrironexDataColumn NatureDescColumn;

		#endregion

		#region "Constructors"

		public dtAccountGrpMas() {
			TableName = "AccGrp_Mas";
			PrimaryKey = new BrironexDataColumn[] {
				PKIDColumn
			};
		}

		internal override void InitClass()
		{
			base.InitClass();
			PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
			AccountGroupColumn = AddDataColumn("AccountGroup", typeof(string));
			NoColumn = AddDataColumn("No", typeof(string));
			AccountGroupMasterColumn = AddDataColumn("AccountGroupMaster", typeof(long));
			TypeColumn = AddDataColumn("Type", typeof(char));
			PrintDtlColumn = AddDataColumn("PrintDtl", typeof(bool), "PrintDtl", false);
			FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/L");
			DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
			MasterGroupNameColumn = AddDataColumn("MasterGroupName", typeof(string));
			NatureOfGroupColumn = AddDataColumn("NatureOfGroup", typeof(char));
			NetCrDrBalanceForRptColumn = AddDataColumn("NetCrDrBalanceForRpt", typeof(bool), "NetCrDrBalanceForRpt", false);
			GroupTypeColumn = AddDataColumn("GroupType", typeof(string), "GroupType/N");
			NatureDescColumn = AddDataColumn("NatureDesc", typeof(string), "NatureDesc/N");
		}

		internal override void InitVars()
		{
			PKIDColumn = (BrironexDataColumn)(Columns["PKID"]);
			AccountGroupColumn = (BrironexDataColumn)(Columns["AccountGroup"]);
			NoColumn = (BrironexDataColumn)(Columns["No"]);
			AccountGroupMasterColumn = (BrironexDataColumn)(Columns["AccountGroupMaster"]);
			TypeColumn = (BrironexDataColumn)(Columns["Type"]);
			PrintDtlColumn = (BrironexDataColumn)(Columns["PrintDtl"]);
			FKUserIDColumn = (BrironexDataColumn)(Columns["FKUserID"]);
			DATE_MODIFIEDColumn = (BrironexDataColumn)(Columns["DATE_MODIFIED"]);
			MasterGroupNameColumn = (BrironexDataColumn)(Columns["MasterGroupName"]);
			NatureOfGroupColumn = (BrironexDataColumn)(Columns["NatureOfGroup"]);
			NetCrDrBalanceForRptColumn = (BrironexDataColumn)(Columns["NetCrDrBalanceForRpt"]);
			GroupTypeColumn = (BrironexDataColumn)Columns["GroupType"];
			NatureDescColumn = (BrironexDataColumn)Columns["NatureDesc"];
		}

		#endregion

		[System.Diagnostics.DebuggerNonUserCode()]
		public drAccountGrpMas Find(object Key)
		{
			return (drAccountGrpMas)Rows.Find(Key);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		internal dtAccountGrpMas(DataTable table)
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
		public drAccountGrpMas this[int index] {
			get { return (drAccountGrpMas)Rows[index]; }
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drAccountGrpMas row)
		{
			Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			return new dtAccountGrpMas();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public drAccountGrpMas GetNewRow()
		{
			drAccountGrpMas dr = (drAccountGrpMas)NewRow();
			dr.PKID = 0;
			return dr;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drAccountGrpMas(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return typeof(drAccountGrpMas);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drAccountGrpMas row)
		{
			Rows.Remove(row);
		}

		/// <summary>
		/// This is Tablewise User Defined function.
		/// </summary>
		/// <param name="Expr">Mention a filter expression that selects rows to be returned</param>
		public drAccountGrpMas[] GetSelectedRows(string Expr)
		{
			return (drAccountGrpMas[])Select(Expr);
		}
		#endregion
	}

	public class drAccountGrpMas:BrironexDataRow {
		private dtAccountGrpMas tableAccountGrpMas;

		internal drAccountGrpMas(DataRowBuilder rb) : base(rb)
		{
			tableAccountGrpMas = (dtAccountGrpMas)Table;
		}

		public long PKID {
			get {
				try {
					
					return (long)this[tableAccountGrpMas.PKIDColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableAccountGrpMas.PKIDColumn] = value; }
		}

		public string AccountGroup {
			get {
				try {
					
					return (string)this[tableAccountGrpMas.AccountGroupColumn];
				} catch {
					return "";
				}
			}

			set { this[tableAccountGrpMas.AccountGroupColumn] = value; }
		}

		public string No {
			get {
				try {
					
					return (string)this[tableAccountGrpMas.NoColumn];
				} catch {
					return "";
				}
			}

			set { this[tableAccountGrpMas.NoColumn] = value; }
		}

		public long AccountGroupMaster {
			get {
				try {
					
					return (long)this[tableAccountGrpMas.AccountGroupMasterColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableAccountGrpMas.AccountGroupMasterColumn] = value; }
		}

		public char Type {
			get {
				try {
					
					return (char)this[tableAccountGrpMas.TypeColumn];
				} catch {
					return ' ';
				}
			}

			set { this[tableAccountGrpMas.TypeColumn] = value; }
		}

		public bool PrintDtl {
			get {
				try {
					
					return (bool)this[tableAccountGrpMas.PrintDtlColumn];
				} catch {
					return false;
				}
			}

			set { this[tableAccountGrpMas.PrintDtlColumn] = value; }
		}

		public long FKUserID {
			get {
				try {
					
					return (long)this[tableAccountGrpMas.FKUserIDColumn];
				} catch {
					return 0;
				}
			}

			set { this[tableAccountGrpMas.FKUserIDColumn] = value; }
		}

		public DateTime DATE_MODIFIED {
			get {
				try {
					
					return (DateTime)this[tableAccountGrpMas.DATE_MODIFIEDColumn];
				} catch {
					return DateTime.Now;
				}
			}

			set { this[tableAccountGrpMas.DATE_MODIFIEDColumn] = value; }
		}

		public string MasterGroupName {
			get {
				try {
					
					return (string)this[tableAccountGrpMas.MasterGroupNameColumn];
				} catch {
					return "";
				}
			}

			set { this[tableAccountGrpMas.MasterGroupNameColumn] = value; }
		}

		public char NatureOfGroup {
			get {
				try {
					
					return (char)this[tableAccountGrpMas.NatureOfGroupColumn];
				} catch {
					return ' ';
				}
			}

			set { this[tableAccountGrpMas.NatureOfGroupColumn] = value; }
		}

		public bool NetCrDrBalanceForRpt {
			get {
				try {
					
					return (bool)this[tableAccountGrpMas.NetCrDrBalanceForRptColumn];
				} catch {
					return false;
				}
			}

			set { this[tableAccountGrpMas.NetCrDrBalanceForRptColumn] = value; }
		}

        public string GroupType
        {
            get
            {
                try
                {
                    return (string)this[tableAccountGrpMas.GroupTypeColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableAccountGrpMas.GroupTypeColumn] = value; }
        }

        public string NatureDesc
        {
            get
            {
                try
                {
                    return (string)this[tableAccountGrpMas.NatureDescColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableAccountGrpMas.NatureDescColumn] = value; }
        }
	}

}
