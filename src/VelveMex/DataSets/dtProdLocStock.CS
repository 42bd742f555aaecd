using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Schema;
using VelveMex.DataSets;

namespace VelveMex.DataSets
{
	public class dtProdLocStock : BrironexDataTable
	{
		
		public BrironexDataColumn PKIDColumn;
		public BrironexDataColumn FKProdIDColumn;
		public BrironexDataColumn FKLocationIDColumn;
		public BrironexDataColumn LocMinStockColumn;
		public BrironexDataColumn LocMaxStockColumn;
		public BrironexDataColumn ProductColumn;
		public BrironexDataColumn LocationColumn;
		public BrironexDataColumn UserNameColumn;
		public BrironexDataColumn FKUserIDColumn;
		public BrironexDataColumn DATE_MODIFIEDColumn;

		public dtProdLocStock()
		{
			this.TableName = "ProdLocStock_Dtl";
			PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
		}

		internal override void InitClass()
		{
			base.InitClass();
			PKIDColumn = 			AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
			FKProdIDColumn = 			AddDataColumn("FKProdID", typeof(long), "FKProdID/N");
			FKLocationIDColumn = 		AddDataColumn("FKLocationID", typeof(long), "FKLocationID/N");
			LocMinStockColumn = 		AddDataColumn("LocMinStock", typeof(int), "LocMinStock", "0");
			LocMaxStockColumn = 		AddDataColumn("LocMaxStock", typeof(int), "LocMaxStock", "0");
			ProductColumn = 		AddDataColumn("Product", typeof(string), 100, "Product");
			LocationColumn = 		AddDataColumn("StockLocation", typeof(string), 100, "StockLocation");
			UserNameColumn =		AddDataColumn("UserName", typeof(string), 100, "UserName/L");
			FKUserIDColumn = 		AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
			DATE_MODIFIEDColumn =	AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");

		}

		internal override void InitVars()
		{
			PKIDColumn = (BrironexDataColumn)Columns["PKID"];
			FKProdIDColumn = (BrironexDataColumn)Columns["FKProdID"];
			FKLocationIDColumn = (BrironexDataColumn)Columns["FKLocationID"];
			LocMinStockColumn = (BrironexDataColumn)Columns["LocMinStock"];
			LocMaxStockColumn = (BrironexDataColumn)Columns["LocMaxStock"];
			ProductColumn = (BrironexDataColumn)Columns["Product"];
			LocationColumn = (BrironexDataColumn)Columns["StockLocation"];
			UserNameColumn = (BrironexDataColumn)Columns["UserName"];
			FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
			DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
		}

		[DebuggerNonUserCode]
		public drProdLocStock Find(object Key)
		{
			return (drProdLocStock)Rows.Find(Key);
		}

		[DebuggerNonUserCode]
		internal dtProdLocStock(DataTable table) 
		{
			TableName = table.TableName;
			if (table.CaseSensitive != table.DataSet.CaseSensitive) 
			{
				this.CaseSensitive = table.CaseSensitive;
			}
			if (table.Locale.ToString() != table.DataSet.Locale.ToString()) 
			{
				this.Locale = table.Locale;
			}
			if (table.Namespace != table.DataSet.Namespace) 
			{
				this.Namespace = table.Namespace;
			}
			this.Prefix = table.Prefix;
			this.MinimumCapacity = table.MinimumCapacity;
		}

		[DebuggerNonUserCode]
		public drProdLocStock this[int index]
		{
			get
			{
				return (drProdLocStock)Rows[index];
			}
		}

		[DebuggerNonUserCode]
		public void AddRow(drProdLocStock row)
		{
			Rows.Add(row);
		}

		[DebuggerNonUserCode]
		protected override DataTable CreateInstance()
		{
			return new dtProdLocStock();
		}

		[DebuggerNonUserCode]
		public new drProdLocStock GetNewRow()
		{
			drProdLocStock dr = (drProdLocStock)NewRow();
			dr.PKID = 0;
			return dr;
		}

		[DebuggerNonUserCode]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drProdLocStock(builder);
		}

		[DebuggerNonUserCode]
		protected override System.Type GetRowType()
		{
			return typeof(drProdLocStock);
		}

		[DebuggerNonUserCode]
		public void RemoveRow(drProdLocStock row)
		{
			Rows.Remove(row);
		}
	}
}
