/*
 * Defines a typed table of saved query definitions and its typed row class. Each row names a query
 * and its connection text and holds two free filter strings. It also carries flags for which date
 * and entity filters apply, page and form parameter links, display flags and audit fields. The
 * table builds its columns in InitClass or rebinds them by name in InitVars, and each row reads
 * them through the column fields of the table it caches at construction. Getters never throw on a
 * bad or empty value; they fall back to 0, an empty string, false or the current time.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
	public class dtQueryMas : BrironexDataTable 
	{
		#region Declaration
		public BrironexDataColumn PKIDColumn;
		public BrironexDataColumn QueryNameColumn;
		public BrironexDataColumn QueryConnColumn;
		public BrironexDataColumn DateFromColumn;
		public BrironexDataColumn DateUptoColumn;
		public BrironexDataColumn Filter1Column;
		public BrironexDataColumn Filter2Column;
		public BrironexDataColumn AccountFilterColumn;
		public BrironexDataColumn CustomerFilterColumn;
		public BrironexDataColumn ProductFilterColumn;
		public BrironexDataColumn VendorFilterColumn;
		public BrironexDataColumn FKASPPageIDColumn;
		public BrironexDataColumn IsShowFooterColumn;
		public BrironexDataColumn FormParamIDColumn;
		public BrironexDataColumn GridInPanelColumn;
		public BrironexDataColumn FKUserIDColumn;
		public BrironexDataColumn DATE_MODIFIEDColumn;
		#endregion

		#region Constructors
		public dtQueryMas()
		 {
			this.TableName="Query_Mas";
				// Makes PKID the primary key, which Find relies on.
				this.PrimaryKey=new BrironexDataColumn[]{PKIDColumn};
		 } 

		/// <summary>
		/// This copies settings the same way as the other typed tables: CaseSensitive, Locale and
		/// Namespace are taken only when they differ from the source's data set.
		/// </summary>
		internal dtQueryMas(DataTable table)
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
			QueryNameColumn=AddDataColumn("QueryName",typeof(string),"QueryName");
			QueryConnColumn=AddDataColumn("QueryConn",typeof(string),"QueryConn");
			// The six flag columns default to false, so a new row has every date and entity filter
			// off, no footer and no grid panel until they are set.
			DateFromColumn=AddDataColumn("DateFrom",typeof(bool),"DateFrom",false);
			DateUptoColumn=AddDataColumn("DateUpto",typeof(bool),"DateUpto",false);
			Filter1Column=AddDataColumn("Filter1",typeof(string),"Filter1");
			Filter2Column=AddDataColumn("Filter2",typeof(string),"Filter2");
			AccountFilterColumn=AddDataColumn("AccountFilter",typeof(bool),"AccountFilter",false);
			CustomerFilterColumn=AddDataColumn("CustomerFilter",typeof(bool),"CustomerFilter",false);
			ProductFilterColumn=AddDataColumn("ProductFilter",typeof(bool),"ProductFilter",false);
			VendorFilterColumn=AddDataColumn("VendorFilter",typeof(bool),"VendorFilter",false);
			// FKASPPageID and FormParamID are added without a default.
			FKASPPageIDColumn=AddDataColumn("FKASPPageID",typeof(long),"FKASPPageID");
			IsShowFooterColumn=AddDataColumn("IsShowFooter",typeof(bool),"IsShowFooter",false);
			FormParamIDColumn=AddDataColumn("FormParamID",typeof(long),"FormParamID");
			GridInPanelColumn=AddDataColumn("GridInPanel",typeof(bool),"GridInPanel",false);
			FKUserIDColumn=AddDataColumn("FKUserID",typeof(long),"FKUserID/N");
			DATE_MODIFIEDColumn=AddDataColumn("DATE_MODIFIED",typeof(System.DateTime),"DATE_MODIFIED/L");
		} 


		internal override void InitVars()
		 {
			PKIDColumn=((BrironexDataColumn)(Columns["PKID"]));
			QueryNameColumn=((BrironexDataColumn)(Columns["QueryName"]));
			QueryConnColumn=((BrironexDataColumn)(Columns["QueryConn"]));
			DateFromColumn=((BrironexDataColumn)(Columns["DateFrom"]));
			DateUptoColumn=((BrironexDataColumn)(Columns["DateUpto"]));
			Filter1Column=((BrironexDataColumn)(Columns["Filter1"]));
			Filter2Column=((BrironexDataColumn)(Columns["Filter2"]));
			AccountFilterColumn=((BrironexDataColumn)(Columns["AccountFilter"]));
			CustomerFilterColumn=((BrironexDataColumn)(Columns["CustomerFilter"]));
			ProductFilterColumn=((BrironexDataColumn)(Columns["ProductFilter"]));
			VendorFilterColumn=((BrironexDataColumn)(Columns["VendorFilter"]));
			FKASPPageIDColumn=((BrironexDataColumn)(Columns["FKASPPageID"]));
			IsShowFooterColumn=((BrironexDataColumn)(Columns["IsShowFooter"]));
			FormParamIDColumn=((BrironexDataColumn)(Columns["FormParamID"]));
			GridInPanelColumn=((BrironexDataColumn)(Columns["GridInPanel"]));
			FKUserIDColumn=((BrironexDataColumn)(Columns["FKUserID"]));
			DATE_MODIFIEDColumn=((BrironexDataColumn)(Columns["DATE_MODIFIED"]));
		} 
		#endregion

		#region Methods
		// Indexor
		public drQueryMas this[int index]
		{
			get
			{
				return (drQueryMas)Rows[index];
			}
		}


		public void AddRow(drQueryMas row)
		{
			Rows.Add(row);
		}
		protected override DataTable CreateInstance()
		{
			return new dtQueryMas();
		}
		/// <summary>
		/// Sets PKID to 0 explicitly. The row stays detached until AddRow, and two new rows both
		/// carrying 0 would clash on the PKID key when added.
		/// </summary>
		public drQueryMas GetNewRow()
		{
			drQueryMas NewRow;
			NewRow= (drQueryMas)this.NewRow();
			NewRow.PKID= 0;
			return NewRow ;
		}


		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drQueryMas(builder);
		}
		protected override System.Type GetRowType()
		{
			return typeof(drQueryMas);   
		}


		public void RemoveRow(drQueryMas row)
		{
			Rows.Remove(row);
		}

		/// <summary>
		/// Looks a row up by PKID. For example, Find(12L) gives the row whose PKID is 12, or null
		/// when none matches.
		/// </summary>
		public drQueryMas Find(object Key)
		{
			return (drQueryMas)Rows.Find(Key);
			
		}

		/// <summary>
		/// For example, GetSelectedRows("IsShowFooter = true AND FKUserID = 3") returns that user's
		/// footer-enabled queries as drQueryMas[]. The cast holds because GetRowType reports
		/// drQueryMas.
		/// </summary>
		public drQueryMas[] GetSelectedRows(string Expr)
		{
			return (drQueryMas[]) Select(Expr);
		}

		#endregion
	}

	public class drQueryMas : BrironexDataRow 
	{

		#region Class Variables
		private dtQueryMas tableQueryMas;

		internal drQueryMas(DataRowBuilder rb) : base(rb) 
		{
			// Cached so every property below reaches its column through the owning table's public
			// field.
			tableQueryMas = (dtQueryMas)Table;
		}

		#endregion


		#region Class Properties
		public long PKID
		{
			get
			{
				try
				{
					// A DBNull PKID fails the cast and reads as 0, the same value GetNewRow
					// assigns.
					return ((long)(this[tableQueryMas.PKIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[tableQueryMas.PKIDColumn] = value;
			}
		}

		public string QueryName
		{
			get
			{
				try
				{
					// QueryName and QueryConn read as an empty string when unset.
					return ((string)(this[tableQueryMas.QueryNameColumn]));
				}
				catch
				{
					return "";
				}
			}
			set
			{
				this[tableQueryMas.QueryNameColumn] = value;
			}
		}

		public string QueryConn
		{
			get
			{
				try
				{
					return ((string)(this[tableQueryMas.QueryConnColumn]));
				}
				catch
				{
					return "";
				}
			}
			set
			{
				this[tableQueryMas.QueryConnColumn] = value;
			}
		}

		public bool DateFrom
		{
			get
			{
				try
				{
					// A DBNull flag reads as false. Together with the false defaults from
					// InitClass, this means a flag reads true only after it has been set.
					return ((bool)(this[tableQueryMas.DateFromColumn]));
				}
				catch
				{
					return false;
				}
			}
			set
			{
				this[tableQueryMas.DateFromColumn] = value;
			}
		}

		public bool DateUpto
		{
			get
			{
				try
				{
					return ((bool)(this[tableQueryMas.DateUptoColumn]));
				}
				catch
				{
					return false;
				}
			}
			set
			{
				this[tableQueryMas.DateUptoColumn] = value;
			}
		}

		public string Filter1
		{
			get
			{
				try
				{
					// Filter text comes back exactly as stored, and a DBNull value comes back as
					// an empty string.
					return ((string)(this[tableQueryMas.Filter1Column]));
				}
				catch
				{
					return "";
				}
			}
			set
			{
				this[tableQueryMas.Filter1Column] = value;
			}
		}

		public string Filter2
		{
			get
			{
				try
				{
					return ((string)(this[tableQueryMas.Filter2Column]));
				}
				catch
				{
					return "";
				}
			}
			set
			{
				this[tableQueryMas.Filter2Column] = value;
			}
		}

		public bool AccountFilter
		{
			get
			{
				try
				{
					return ((bool)(this[tableQueryMas.AccountFilterColumn]));
				}
				catch
				{
					return false;
				}
			}
			set
			{
				this[tableQueryMas.AccountFilterColumn] = value;
			}
		}

		public bool CustomerFilter
		{
			get
			{
				try
				{
					return ((bool)(this[tableQueryMas.CustomerFilterColumn]));
				}
				catch
				{
					return false;
				}
			}
			set
			{
				this[tableQueryMas.CustomerFilterColumn] = value;
			}
		}

		public bool ProductFilter
		{
			get
			{
				try
				{
					return ((bool)(this[tableQueryMas.ProductFilterColumn]));
				}
				catch
				{
					return false;
				}
			}
			set
			{
				this[tableQueryMas.ProductFilterColumn] = value;
			}
		}

		public bool VendorFilter
		{
			get
			{
				try
				{
					return ((bool)(this[tableQueryMas.VendorFilterColumn]));
				}
				catch
				{
					return false;
				}
			}
			set
			{
				this[tableQueryMas.VendorFilterColumn] = value;
			}
		}

		public long FKASPPageID
		{
			get
			{
				try
				{
					// An unlinked page reads as 0, so it cannot be told apart from a stored ID of
					// 0.
					return ((long)(this[tableQueryMas.FKASPPageIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				// Setters have no catch, so DataRow's own checks on the assigned value apply.
				this[tableQueryMas.FKASPPageIDColumn] = value;
			}
		}

		public bool IsShowFooter
		{
			get
			{
				try
				{
					// IsShowFooter and GridInPanel are read the same way as the filter flags.
					return ((bool)(this[tableQueryMas.IsShowFooterColumn]));
				}
				catch
				{
					return false;
				}
			}
			set
			{
				this[tableQueryMas.IsShowFooterColumn] = value;
			}
		}

		public long FormParamID
		{
			get
			{
				try
				{
					return ((long)(this[tableQueryMas.FormParamIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[tableQueryMas.FormParamIDColumn] = value;
			}
		}

		public bool GridInPanel
		{
			get
			{
				try
				{
					return ((bool)(this[tableQueryMas.GridInPanelColumn]));
				}
				catch
				{
					return false;
				}
			}
			set
			{
				this[tableQueryMas.GridInPanelColumn] = value;
			}
		}

		public long FKUserID
		{
			get
			{
				try
				{
					// FKUserID reads as 0 when unset.
					return ((long)(this[tableQueryMas.FKUserIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[tableQueryMas.FKUserIDColumn] = value;
			}
		}

		public System.DateTime DATE_MODIFIED
		{
			get
			{
				try
				{
					// When DATE_MODIFIED is unset the getter returns DateTime.Now. Two reads of
					// the same row can therefore differ, and that value is never stored back.
					return ((System.DateTime)(this[tableQueryMas.DATE_MODIFIEDColumn]));
				}
				catch
				{
					return DateTime.Now;
				}
			}
			set
			{
				// Once a date is written here, reads return the stored value instead of the
				// current time.
				this[tableQueryMas.DATE_MODIFIEDColumn] = value;
			}
		}

		#endregion


	}
}
