using System;
using System.Data;
using System.Diagnostics;
using VelveMex;
namespace VelveMex.DataSets
{
	///<summary>
///Represents the strongly named DataTable class.
///</summary>
	public class dtQueryStepMas : BrironexDataTable
	{	
		
		public BrironexDataColumn PKIDColumn;
		
		public BrironexDataColumn QueryStepNameColumn;
		
		public BrironexDataColumn QueryStringColumn;
		
		public BrironexDataColumn ConnectionColumn;
		
		public BrironexDataColumn EncConnectionColumn;
		
		public BrironexDataColumn FKUserIDColumn;
		
		public BrironexDataColumn DATE_MODIFIEDColumn;
		
		public BrironexDataColumn NoOfRecordColumn;
		
		public dtQueryStepMas()
		{
			this.TableName = "QueryStep_Mas";
			this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
		}
		
		internal override void InitClass()
		{
			base.InitClass();
			PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);			
            QueryStepNameColumn = AddDataColumn("QueryStepName", typeof(string), 100, "QueryStepName");			
            QueryStringColumn = AddDataColumn("QueryString", typeof(string), 100, "QueryString");			
            ConnectionColumn = AddDataColumn("Connection", typeof(string), 100, "Connection/L");			
            EncConnectionColumn = AddDataColumn("EncConnection", typeof(string), 100, "EncConnection/N");			
            NoOfRecordColumn = AddDataColumn("NoOfRecord", typeof(int), "NoOfRecord", 0L);			
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");			
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
		}

		internal override void InitVars()
		{
			
			PKIDColumn = (BrironexDataColumn)base.Columns["PKID"];
			
			QueryStepNameColumn = (BrironexDataColumn)base.Columns["QueryStepName"];
			
			QueryStringColumn = (BrironexDataColumn)base.Columns["QueryString"];
			
			ConnectionColumn = (BrironexDataColumn)base.Columns["Connection"];
			
			EncConnectionColumn = (BrironexDataColumn)base.Columns["EncConnection"];
			
			NoOfRecordColumn = (BrironexDataColumn)base.Columns["NoOfRecord"];
			
			FKUserIDColumn = (BrironexDataColumn)base.Columns["FKUserID"];			
			DATE_MODIFIEDColumn = (BrironexDataColumn)base.Columns["DATE_MODIFIED"];
		}
		#region CUSTOM_DATATABLE_METHODS
		[System.Diagnostics.DebuggerNonUserCode()]
		public drQueryStepMas Find(object Key)
		{
			return ((drQueryStepMas)this.Rows.Find(Key));
		}
		#endregion
		
		[System.Diagnostics.DebuggerNonUserCode()]
		internal dtQueryStepMas(DataTable table)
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
		public drQueryStepMas this[int index] => ((drQueryStepMas)this.Rows[index]);
		
		/// <summary>
		/// For tables in a Dataset, you can use the AddRow method to add a row object to any DataTable in the dataset. The row being added must have been created with DataTable.NewRow. 
		/// public DataRow NewRow();Creates a new DataRow with the same schema as the table.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drQueryStepMas row)
		{
			this.Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			return new dtQueryStepMas();
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public drQueryStepMas GetNewRow()
		{
			drQueryStepMas row = ((drQueryStepMas)(this.NewRow()));
            row.PKID = 0;
            return row;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drQueryStepMas(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return typeof(drQueryStepMas);
		}
		
		/// <summary>
		/// Removes a specified DataRow from the table's row collection.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drQueryStepMas row)
		{
			this.Rows.Remove(row);
		}
	}
}
