/*
 * Typed DataTable named Detail holding per-product rows for a referrer: display name, market group
 * and category ids and labels, commission, scheme discount and discount amounts, and current and
 * previous ModeForm values. InitClass adds twelve columns and InitVars looks them up again by the
 * same names, so a rename must be made in both places or the field stays null. No primary key is
 * set here, and rows come from NewRowFromBuilder as drReferByDtl.
 */
using System;
using System.Data;
namespace VelveMex.DataSets
{

	public class dtReferByDtl : BrironexDataTable
	{

	public BrironexDataColumn FKReferIdColumn;
	public BrironexDataColumn FKProdIDColumn;
	public BrironexDataColumn NameToDisplayColumn;
	public BrironexDataColumn FKMktGroupIDColumn;
	public BrironexDataColumn FKProdCatgIDColumn;
	public BrironexDataColumn CommissionColumn;
	public BrironexDataColumn SchemeDiscColumn;
	public BrironexDataColumn DiscountColumn;
	public BrironexDataColumn ModeFormColumn;
	public BrironexDataColumn PrevModeFormColumn;
	public BrironexDataColumn GroupNameColumn;
	public BrironexDataColumn CategoryColumn;

		public dtReferByDtl()
		{
			TableName = "Detail";
		}

		internal override void InitClass()
		{
			base.InitClass();
			FKReferIdColumn = AddDataColumn("FKReferId", typeof(long), "FKReferId/N");
			FKProdIDColumn = AddDataColumn("FKProdID", typeof(long), "FKProdID/N");
			NameToDisplayColumn = AddDataColumn("NameToDisplay", typeof(string));
			FKMktGroupIDColumn = AddDataColumn("FKMktGroupID", typeof(long), "FKMktGroupID/N");
			FKProdCatgIDColumn = AddDataColumn("FKProdCatgID", typeof(long), "FKProdCatgID/N");
			CommissionColumn = AddDataColumn("Commission", typeof(decimal));
			SchemeDiscColumn = AddDataColumn("SchemeDisc", typeof(decimal));
			DiscountColumn = AddDataColumn("Discount", typeof(decimal));
			ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
			PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
			GroupNameColumn = AddDataColumn("GroupName", typeof(string), "GroupName/N");
			CategoryColumn = AddDataColumn("Category", typeof(string), "Category/N");
		}

		internal override void InitVars()
		{
			FKReferIdColumn = (BrironexDataColumn) Columns["FKReferId"];
			FKProdIDColumn = (BrironexDataColumn) Columns["FKProdID"];
			NameToDisplayColumn = (BrironexDataColumn) Columns["NameToDisplay"];
			FKMktGroupIDColumn = (BrironexDataColumn) Columns["FKMktGroupID"];
			FKProdCatgIDColumn = (BrironexDataColumn) Columns["FKProdCatgID"];
			CommissionColumn = (BrironexDataColumn) Columns["Commission"];
			SchemeDiscColumn = (BrironexDataColumn) Columns["SchemeDisc"];
			DiscountColumn = (BrironexDataColumn) Columns["Discount"];
			ModeFormColumn = (BrironexDataColumn) Columns["ModeForm"];
			PrevModeFormColumn = (BrironexDataColumn) Columns["PrevModeForm"];
			GroupNameColumn = (BrironexDataColumn)Columns["GroupName"];
			CategoryColumn = (BrironexDataColumn)Columns["Category"];
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public drReferByDtl Find(object Key)
		{
			// Rows.Find searches the primary key, so the table must have one when this is called;
			// it returns null when no row matches.
			return (drReferByDtl) Rows.Find(Key);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		internal dtReferByDtl(DataTable table)
		{
			// Copies only table-level settings from the source, whose DataSet must not be null;
			// case sensitivity, locale (compared by culture name) and namespace are taken only
			// when they differ from the source's DataSet.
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
		public drReferByDtl this[int index]
		{
			get
			{
				return ((drReferByDtl) (Rows[index]));
			}
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drReferByDtl row)
		{
			this.Rows.Add(row);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			// System.Data calls this when cloning or copying the table, so the copy is again a
			// dtReferByDtl.
			return new dtReferByDtl();
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public drReferByDtl GetNewRow()
		{
			// The new row is detached and holds column defaults; it joins the table only through
			// AddRow.
			drReferByDtl r = ((drReferByDtl) (NewRow()));
			return r;
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drReferByDtl(builder);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return typeof(drReferByDtl);
		}

        [System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drReferByDtl row)
		{
			// Rows.Remove takes the row out at once instead of marking it Deleted, so a later data
			// adapter update sees no delete for it.
			this.Rows.Remove(row);
		}

		public drReferByDtl[] GetSelectedRows(string Expr)
		{
			// Expr uses DataColumn expression syntax such as "FKProdID = 5", and a malformed
			// expression throws. The cast relies on Select building its array with the row type
			// from GetRowType.
			return (drReferByDtl[]) this.Select(Expr);
		}
	}
}
