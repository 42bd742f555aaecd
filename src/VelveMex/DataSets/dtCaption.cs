/*
 * Defines a typed table for control captions keyed by PKID, holding names in several forms plus
 * user and modification fields. InitClass creates the columns and stores them in the public column
 * fields; InitVars fetches the same fields again by name when the columns already exist. Row
 * creation, cloning and lookup are overridden so the rows this table makes or returns are
 * drCaption.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
	public class dtCaption : BrironexDataTable 
	{
		#region Declaration
		public BrironexDataColumn PKIDColumn;
		public BrironexDataColumn ControlNameColumn;
		public BrironexDataColumn CaptionNameColumn;
		public BrironexDataColumn DefaultNameColumn;
		public BrironexDataColumn EnglishNameColumn;
		public BrironexDataColumn AlternateNameColumn;
		public BrironexDataColumn UserNameColumn;
		public BrironexDataColumn FKUserIDColumn;
		public BrironexDataColumn DATE_MODIFIEDColumn;
		#endregion

		#region Constructors
		public dtCaption()
		 {
			this.TableName="Caption_Mas";
		 } 

		/// <summary>
		/// Copies settings from an existing table. CaseSensitive, Locale and Namespace are taken
		/// only where they differ from the owning data set's, so otherwise they keep following it.
		/// The source table must belong to a data set, because table.DataSet is read.
		/// </summary>
		internal dtCaption(DataTable table)
		 {
			this.TableName=table.TableName;
			if (table.CaseSensitive != table.DataSet.CaseSensitive)
			{
				this.CaseSensitive=table.CaseSensitive;
			}
			if (table.Locale.ToString() != table.DataSet.Locale.ToString())
			{
				this.Locale=table.Locale;
			}
			if (table.Namespace != table.DataSet.Namespace)
			{
				this.Namespace=table.Namespace;
			}
			this.Prefix=table.Prefix;
			this.MinimumCapacity=table.MinimumCapacity;
		 }
		#endregion

		#region Init Functions
		internal override void InitClass()
		 {
			base.InitClass();
			PKIDColumn=AddDataColumn("PKID",typeof(long),"PKID/L",0L);
			ControlNameColumn=AddDataColumn("ControlName",typeof(string),"ControlName/N");
			CaptionNameColumn=AddDataColumn("CaptionName",typeof(string),"CaptionName/N");
			DefaultNameColumn=AddDataColumn("DefaultName",typeof(string),"DefaultName");
			EnglishNameColumn=AddDataColumn("EnglishName",typeof(string),"EnglishName");
			AlternateNameColumn=AddDataColumn("AlternateName",typeof(string),"AlternateName");
			UserNameColumn=AddDataColumn("UserName",typeof(string),100,"UserName/L");
			FKUserIDColumn=AddDataColumn("FKUserID",typeof(long),"FKUserID/N");
			DATE_MODIFIEDColumn=AddDataColumn("DATE_MODIFIED",typeof(System.DateTime),"DATE_MODIFIED/L");
		} 


		internal override void InitVars()
		 {
			PKIDColumn=((BrironexDataColumn)(Columns["PKID"]));
			ControlNameColumn=((BrironexDataColumn)(Columns["ControlName"]));
			CaptionNameColumn=((BrironexDataColumn)(Columns["CaptionName"]));
			DefaultNameColumn=((BrironexDataColumn)(Columns["DefaultName"]));
			EnglishNameColumn=((BrironexDataColumn)(Columns["EnglishName"]));
			AlternateNameColumn=((BrironexDataColumn)(Columns["AlternateName"]));
			UserNameColumn=((BrironexDataColumn)(Columns["UserName"]));
			FKUserIDColumn=((BrironexDataColumn)(Columns["FKUserID"]));
			DATE_MODIFIEDColumn=((BrironexDataColumn)(Columns["DATE_MODIFIED"]));
		} 
		#endregion

		#region Methods
		// Indexor
		public drCaption this[int index]
		{
			get
			{
				return (drCaption)Rows[index];
			}
		}


		public void AddRow(drCaption row)
		{
			Rows.Add(row);
		}
		protected override DataTable CreateInstance()
		{
			return new dtCaption();
		}
		/// <summary>
		/// Returns a detached row with PKID set to 0; the caller must pass it to AddRow to put it
		/// in the table.
		/// </summary>
		public drCaption GetNewRow()
		{
			drCaption NewRow;
			NewRow= (drCaption)this.NewRow();
			NewRow.PKID= 0;
			return NewRow ;
		}


		/// <summary>
		/// DataTable.NewRow calls this method, which is why the cast in GetNewRow holds.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drCaption(builder);
		}
		protected override System.Type GetRowType()
		{
			return typeof(drCaption);   
		}


		public void RemoveRow(drCaption row)
		{
			Rows.Remove(row);
		}

		/// <summary>
		/// Searches by the table's primary key; a null result means no row has that key.
		/// </summary>
		public drCaption Find(object Key)
		{
			return (drCaption)Rows.Find(Key);
			
		}

		#endregion
	}
}
