/*
 * Defines a typed table linking locations to tax IDs and a default tax, with a typed row class
 * whose properties read and write those columns. The table's InitClass creates the columns and
 * InitVars rebinds the column fields by name. Each row caches its owning table once, so every
 * property can index through the column fields. Getters catch any failed read and return 0 or an
 * empty string instead, so callers cannot tell a stored zero from a missing value.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
	public class dtLocTax_Lnk : BrironexDataTable 
	{
		#region Declaration
		public BrironexDataColumn FKLocationIDColumn;
		public BrironexDataColumn CodeColumn;
		public BrironexDataColumn FKTaxIDColumn;
		public BrironexDataColumn pFKTaxIDColumn;
		public BrironexDataColumn FKDefaultTaxIDColumn;
		public BrironexDataColumn pFKDefaultTaxIDColumn;
		public BrironexDataColumn ModeFormColumn;
		public BrironexDataColumn PrevModeFormColumn;
		public BrironexDataColumn DefaultTaxColumn;
		#endregion

		#region Constructors
		public dtLocTax_Lnk()
		 {
			this.TableName="TaxLoc_Lnk";
				// An empty array leaves the table with no primary key columns.
				this.PrimaryKey=new BrironexDataColumn[]{};
		 } 

		/// <summary>
		/// Copies settings from an existing table, taking CaseSensitive, Locale and Namespace only
		/// where they differ from its data set's; the source table must belong to a data set.
		/// </summary>
		internal dtLocTax_Lnk(DataTable table)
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
			FKLocationIDColumn=AddDataColumn("FKLocationID",typeof(long),"FKLocationID/N",0L);
			CodeColumn=AddDataColumn("Code",typeof(string),"Code");
			FKTaxIDColumn=AddDataColumn("FKTaxID",typeof(long),"FKTaxID/N");
			pFKTaxIDColumn=AddDataColumn("pFKTaxID",typeof(long),"pFKTaxID/N");
			FKDefaultTaxIDColumn=AddDataColumn("FKDefaultTaxID",typeof(long),"FKDefaultTaxID/N");
			pFKDefaultTaxIDColumn=AddDataColumn("pFKDefaultTaxID",typeof(long),"pFKDefaultTaxID/N");
			ModeFormColumn=AddDataColumn("ModeForm",typeof(int),"ModeForm/N",0L);
			PrevModeFormColumn=AddDataColumn("PrevModeForm",typeof(int),"PrevModeForm/N",0L);
			DefaultTaxColumn=AddDataColumn("DefaultTax",typeof(string));
		} 


		internal override void InitVars()
		 {
			FKLocationIDColumn=((BrironexDataColumn)(Columns["FKLocationID"]));
			CodeColumn=((BrironexDataColumn)(Columns["Code"]));
			FKTaxIDColumn=((BrironexDataColumn)(Columns["FKTaxID"]));
			pFKTaxIDColumn=((BrironexDataColumn)(Columns["pFKTaxID"]));
			FKDefaultTaxIDColumn=((BrironexDataColumn)(Columns["FKDefaultTaxID"]));
			pFKDefaultTaxIDColumn=((BrironexDataColumn)(Columns["pFKDefaultTaxID"]));
			ModeFormColumn=((BrironexDataColumn)(Columns["ModeForm"]));
			PrevModeFormColumn=((BrironexDataColumn)(Columns["PrevModeForm"]));
			DefaultTaxColumn=((BrironexDataColumn)(Columns["DefaultTax"]));
		} 
		#endregion

		#region Methods
		// Indexor
		public drLocTax_Lnk this[int index]
		{
			get
			{
				return (drLocTax_Lnk)Rows[index];
			}
		}


		public void AddRow(drLocTax_Lnk row)
		{
			Rows.Add(row);
		}
		/// <summary>
		/// DataTable.Clone and Copy call this, so the copy is again a dtLocTax_Lnk.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return new dtLocTax_Lnk();
		}
		/// <summary>
		/// Unlike GetNewRow in the other typed tables here, this sets no field; the row stays
		/// detached until AddRow.
		/// </summary>
		public drLocTax_Lnk GetNewRow()
		{
			drLocTax_Lnk NewRow;
			NewRow= (drLocTax_Lnk)this.NewRow();
			return NewRow ;
		}


		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drLocTax_Lnk(builder);
		}
		/// <summary>
		/// DataTable uses this row type when it builds row arrays, which lets GetSelectedRows cast
		/// the Select result to drLocTax_Lnk[].
		/// </summary>
		protected override System.Type GetRowType()
		{
			return typeof(drLocTax_Lnk);   
		}


		public void RemoveRow(drLocTax_Lnk row)
		{
			Rows.Remove(row);
		}

		public drLocTax_Lnk Find(object Key)
		{
			return (drLocTax_Lnk)Rows.Find(Key);
			
		}

		/// <summary>
		/// Expr uses DataTable.Select filter syntax. For example, "FKLocationID = 5" returns every
		/// row for location 5 as typed rows, and no match gives an empty array.
		/// </summary>
		public drLocTax_Lnk[] GetSelectedRows(string Expr)
		{
			return (drLocTax_Lnk[]) Select(Expr);
		}

		#endregion
	}

	public class drLocTax_Lnk : BrironexDataRow 
	{

		#region Class Variables
		private dtLocTax_Lnk tableLocTax_Lnk;

		/// <summary>
		/// Caches the owning table so each property reaches its column through a field instead of a
		/// name lookup.
		/// </summary>
		internal drLocTax_Lnk(DataRowBuilder rb) : base(rb) 
		{
			tableLocTax_Lnk = (dtLocTax_Lnk)Table;
		}

		#endregion


		#region Class Properties
		public long FKLocationID
		{
			get
			{
				try
				{
					return ((long)(this[tableLocTax_Lnk.FKLocationIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[tableLocTax_Lnk.FKLocationIDColumn] = value;
			}
		}

		public string Code
		{
			get
			{
				try
				{
					return ((string)(this[tableLocTax_Lnk.CodeColumn]));
				}
				catch
				{
					return "";
				}
			}
			set
			{
				this[tableLocTax_Lnk.CodeColumn] = value;
			}
		}

		public long FKTaxID
		{
			get
			{
				try
				{
					// A DBNull or any other non-long value makes the cast throw, and the catch
					// turns that into 0. For example, a row whose FKTaxID was never set reads as
					// 0.
					return ((long)(this[tableLocTax_Lnk.FKTaxIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				// Setters write straight to the column with no catch, so DataRow's own checks on
				// the value apply.
				this[tableLocTax_Lnk.FKTaxIDColumn] = value;
			}
		}

		public long pFKTaxID
		{
			get
			{
				try
				{
					return ((long)(this[tableLocTax_Lnk.pFKTaxIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[tableLocTax_Lnk.pFKTaxIDColumn] = value;
			}
		}

		public long FKDefaultTaxID
		{
			get
			{
				try
				{
					return ((long)(this[tableLocTax_Lnk.FKDefaultTaxIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[tableLocTax_Lnk.FKDefaultTaxIDColumn] = value;
			}
		}

		public long pFKDefaultTaxID
		{
			get
			{
				try
				{
					return ((long)(this[tableLocTax_Lnk.pFKDefaultTaxIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[tableLocTax_Lnk.pFKDefaultTaxIDColumn] = value;
			}
		}

		public int ModeForm
		{
			get
			{
				try
				{
					// The unboxing cast needs the stored value to be exactly an int; anything
					// else, including DBNull, reads as 0.
					return ((int)(this[tableLocTax_Lnk.ModeFormColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[tableLocTax_Lnk.ModeFormColumn] = value;
			}
		}

		public int PrevModeForm
		{
			get
			{
				try
				{
					return ((int)(this[tableLocTax_Lnk.PrevModeFormColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[tableLocTax_Lnk.PrevModeFormColumn] = value;
			}
		}

		public string DefaultTax
		{
			get
			{
				try
				{
					return ((string)(this[tableLocTax_Lnk.DefaultTaxColumn]));
				}
				catch
				{
					// DefaultTax was added without a second name string or a default, but it reads
					// the same way: a missing value comes back as an empty string.
					return "";
				}
			}
			set
			{
				this[tableLocTax_Lnk.DefaultTaxColumn] = value;
			}
		}

		#endregion


	}
}
