/*
 * Typed DataTable named Transaction holding salary structure rows keyed on PKID: the employee,
 * basic and CTC amounts, the user id and a modification time. InitClass defines the seven columns
 * in ordinal order, and InitVars reattaches the public column fields to them by name. Rows are
 * created as drSalStructureMas through NewRowFromBuilder, which the casts in Find, the indexer and
 * GetNewRow depend on.
 */
using System;
using System.Data;
namespace VelveMex.DataSets
{
	
	public class dtSalStructureMas : BrironexDataTable
	{

	public BrironexDataColumn PKIDColumn;
	public BrironexDataColumn FKEmpIDColumn;
	public BrironexDataColumn SalBasicColumn;
	public BrironexDataColumn SalCTCColumn;
	public BrironexDataColumn EmployeeColumn;
	public BrironexDataColumn FKUserIDColumn;
	public BrironexDataColumn DATE_MODIFIEDColumn;

		public dtSalStructureMas()
		{
			TableName = "Transaction";
			// Single-column key, so Find takes one PKID value and a duplicate PKID is refused when
			// a row is added.
			this.PrimaryKey = new BrironexDataColumn[] {PKIDColumn};
		}

		internal override void InitClass()
		{
			base.InitClass();
			PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
			FKEmpIDColumn = AddDataColumn("FKEmpID", typeof(long));
			SalBasicColumn = AddDataColumn("SalBasic", typeof(decimal), "SalBasic", 0L);
			SalCTCColumn = AddDataColumn("SalCTC", typeof(decimal), "SalCTC", 0L);
			EmployeeColumn = AddDataColumn("Employee", typeof(string));
			FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
			DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
		}

		internal override void InitVars()
		{
			PKIDColumn = (BrironexDataColumn) Columns["PKID"];
			FKEmpIDColumn = (BrironexDataColumn) Columns["FKEmpID"];
			SalBasicColumn = (BrironexDataColumn) Columns["SalBasic"];
			SalCTCColumn = (BrironexDataColumn) Columns["SalCTC"];
			EmployeeColumn = (BrironexDataColumn) Columns["Employee"];
			FKUserIDColumn = (BrironexDataColumn) Columns["FKUserID"];
			DATE_MODIFIEDColumn = (BrironexDataColumn) Columns["DATE_MODIFIED"];
		}


        [System.Diagnostics.DebuggerNonUserCode()]
		public drSalStructureMas Find(object Key)
		{
			// Returns null when no row has this PKID.
			return (drSalStructureMas) Rows.Find(Key);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		internal dtSalStructureMas(DataTable table)
		{
			// Copies table-level settings only; the source must belong to a DataSet, and case
			// sensitivity, locale and namespace are set only when the source differs from its
			// DataSet.
			this.TableName = table.TableName;
			if ((table.CaseSensitive != table.DataSet.CaseSensitive))
			{
				this.CaseSensitive = table.CaseSensitive;
			}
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
		public drSalStructureMas this[int index]
		{
			get
			{
				// Throws IndexOutOfRangeException for an index outside 0 to Rows.Count - 1.
				return ((drSalStructureMas) (Rows[index]));
			}
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drSalStructureMas row)
		{
			// Rows.Add raises a ConstraintException if the PKID is already present and an
			// ArgumentException if the row belongs to another table.
			this.Rows.Add(row);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			return new dtSalStructureMas();
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public drSalStructureMas GetNewRow()
		{
			drSalStructureMas r = ((drSalStructureMas) (NewRow()));
			// PKID starts at 0, so two new rows added without their own PKID collide on the key.
			r.PKID = 0;
			return r;
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drSalStructureMas(builder);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return typeof(drSalStructureMas);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drSalStructureMas row)
		{
			this.Rows.Remove(row);
		}
	}
}
