/*
 * Typed DataTable named ProdAttr_Dtl whose rows link a product id to a product attribute id, keyed
 * on that pair, and carry a ModeForm value. InitClass creates the columns and InitVars rebinds the
 * public column fields by name, so both must use the same names. The table creates drProductAttr
 * rows through NewRowFromBuilder, which is what lets Find, the indexer and GetNewRow cast their
 * results to that type.
 */
using System;
using System.Data;
namespace VelveMex.DataSets
{

	public class dtProductAttr : BrironexDataTable
	{

	public BrironexDataColumn FKProdIDColumn;
	public BrironexDataColumn FKProdAttrIDColumn;
	public BrironexDataColumn ModeFormColumn;

		public dtProductAttr()
		{
			TableName = "ProdAttr_Dtl";
			this.PrimaryKey = new BrironexDataColumn[] {FKProdIDColumn, FKProdAttrIDColumn};
		}

		internal override void InitClass()
		{
			base.InitClass();
			FKProdIDColumn = AddDataColumn("FKProdID", typeof(long));
			FKProdAttrIDColumn = AddDataColumn("FKProdAttrID", typeof(long));
			ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
		}

		internal override void InitVars()
		{
			FKProdIDColumn = (BrironexDataColumn) Columns["FKProdID"];
			FKProdAttrIDColumn = (BrironexDataColumn) Columns["FKProdAttrID"];
			ModeFormColumn = (BrironexDataColumn) Columns["ModeForm"];
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public drProductAttr Find(object Key)
		{
			// A key given as object[], such as {prodId, attrId} in primary-key order, goes to the
			// multi-value Find; any other value is passed as a single key, which the two-column
			// key rejects with an ArgumentException. Returns null when no row matches.
			return (drProductAttr) (Key is object[] ? Rows.Find((object[]) Key) : Rows.Find(Key));
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		internal dtProductAttr(DataTable table)
		{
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
		public drProductAttr this[int index]
		{
			get
			{
				return ((drProductAttr) (Rows[index]));
			}
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drProductAttr row)
		{
			this.Rows.Add(row);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			return new dtProductAttr();
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public drProductAttr GetNewRow()
		{
			drProductAttr r = ((drProductAttr) (NewRow()));
			// Both key parts start at 0, so a second row added without setting them clashes with
			// the first on the primary key.
			r.FKProdID = 0;
			r.FKProdAttrID = 0;
			return r;
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drProductAttr(builder);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return typeof(drProductAttr);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drProductAttr row)
		{
			this.Rows.Remove(row);
		}
	}
}
