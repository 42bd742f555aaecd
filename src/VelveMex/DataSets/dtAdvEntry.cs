/*
 * Defines a typed table and row for advance entries, and a second typed table for recipe detail
 * lines. Each table's InitClass creates its columns through AddDataColumn and keeps them in public
 * fields, and InitVars rebinds those fields by column name. The overrides of NewRowFromBuilder,
 * GetRowType and CreateInstance make NewRow, Select and cloning produce the typed classes.
 * drAdvEntry reads cells with a catch-all that returns a fallback value. dtRecipeDtl also numbers
 * each new row and links it to the first Recipe_Mas row of its dsRecipe dataset through a
 * TableNewRow handler.
 */
#region NameSpaces

using System; 
using System.Collections.Generic; 
using System.Data; 
using System.ComponentModel;
using System.Xml.Serialization; 
using System.Diagnostics; 

#endregion

namespace VelveMex.DataSets
{
    #region Schema Table

    #region dtAdvEntry Data Table

    [Serializable()]
    public class dtAdvEntry : BrironexDataTable 
    {
        
        
	    /// <summary>
	    /// Column handles filled by InitClass and refreshed by InitVars; drAdvEntry reads and
	    /// writes cells through them.
	    /// </summary>
	    public BrironexDataColumn PKIDColumn;
	    public BrironexDataColumn FKEmpIDColumn;
	    public BrironexDataColumn EmployeeColumn;
	    public BrironexDataColumn CheckedColumn;
	    public BrironexDataColumn AdvDtColumn;
	    public BrironexDataColumn AdvAmountColumn;
	    public BrironexDataColumn FKEmpAttnIDColumn;
	    public BrironexDataColumn DeductAmountColumn;
	    public BrironexDataColumn PreviousAmountColumn;
	    public BrironexDataColumn RemarksColumn;
	    public BrironexDataColumn ModeFormColumn;
	    public BrironexDataColumn UserNameColumn;
	    public BrironexDataColumn FKUserIDColumn;
	    public BrironexDataColumn DATE_MODIFIEDColumn;
        
        

        public dtAdvEntry()
        {
            this.TableName = "AdvEntry_Dtl";
            // The key is PKID alone and uses the PKIDColumn that InitClass assigned. GetNewRow
            // gives every new row PKID 0, so a second unsaved row with PKID 0 breaks the key when
            // it is added.
            this.PrimaryKey = new DataColumn[]{this.PKIDColumn};
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.PKIDColumn = base.AddDataColumn("PKID" , typeof(Int64) , "PKID/L"  , default(Int64)  );
            this.FKEmpIDColumn = base.AddDataColumn("FKEmpID" , typeof(Int64) , "FKEmpID/N" );
            this.EmployeeColumn = base.AddDataColumn("Employee" , typeof(string) , "Employee" );
            this.CheckedColumn = base.AddDataColumn("Checked" , typeof(bool) , "Checked" , default(Int64)  );
            this.AdvDtColumn = base.AddDataColumn("AdvDt" , typeof(DateTime) , "AdvanceDate" );
            this.AdvAmountColumn = base.AddDataColumn("AdvAmount" , typeof(decimal) , "AdvanceAmount", 0L);
            this.FKEmpAttnIDColumn = base.AddDataColumn("FKEmpAttnID" , typeof(Int64) , "FKEmpAttnID/N" );
            this.DeductAmountColumn = base.AddDataColumn("DeductAmount" , typeof(decimal) , "DeductAmount" );
            this.PreviousAmountColumn = base.AddDataColumn("PreviousAmount" , typeof(decimal) , "PreviousAmount" );
            this.RemarksColumn = base.AddDataColumn("Remarks" , typeof(string) , "Remarks" );
            this.ModeFormColumn = base.AddDataColumn("ModeForm" , typeof(int) , "ModeForm/N" , default(Int64)  );
            this.UserNameColumn =  base.AddDataColumn("UserName",typeof(string) ,100, "UserName/L");   
            this.FKUserIDColumn =  base.AddDataColumn("FKUserID",typeof(Int64) , "FKUserID/N");   
            this.DATE_MODIFIEDColumn =  base.AddDataColumn("DATE_MODIFIED",typeof(DateTime) , "DATE_MODIFIED/L");   
        }

        /// <summary>
        /// Looks up each column by the same name InitClass gave it. The collection returns null for
        /// an unknown name, so renaming a column in only one of the two methods leaves its field
        /// null without any error here.
        /// </summary>
        internal override void InitVars()
        {
            this.PKIDColumn = (BrironexDataColumn)base.Columns["PKID"];
            this.FKEmpIDColumn = (BrironexDataColumn)base.Columns["FKEmpID"];
            this.EmployeeColumn = (BrironexDataColumn)base.Columns["Employee"];
            this.CheckedColumn = (BrironexDataColumn)base.Columns["Checked"];
            this.AdvDtColumn = (BrironexDataColumn)base.Columns["AdvDt"];
            this.AdvAmountColumn = (BrironexDataColumn)base.Columns["AdvAmount"];
            this.FKEmpAttnIDColumn = (BrironexDataColumn)base.Columns["FKEmpAttnID"];
            this.DeductAmountColumn = (BrironexDataColumn)base.Columns["DeductAmount"];
            this.PreviousAmountColumn = (BrironexDataColumn)base.Columns["PreviousAmount"];
            this.RemarksColumn = (BrironexDataColumn)base.Columns["Remarks"];
            this.ModeFormColumn = (BrironexDataColumn)base.Columns["ModeForm"];
            this.UserNameColumn = (BrironexDataColumn)base.Columns["UserName"];
            this.FKUserIDColumn = (BrironexDataColumn)base.Columns["FKUserID"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)base.Columns["DATE_MODIFIED"];
        }

	    /// <summary>
	    /// Searches on the primary key, PKID. It returns null when no row matches, and the cast
	    /// passes that null through.
	    /// </summary>
	    [DebuggerNonUserCode()]
	    public drAdvEntry Find(Object Key)
	    {
	        return (drAdvEntry)this.Rows.Find(Key);
	    }
        
        /// <summary>
        /// Copies table-level settings from another table, not its columns or rows. table.DataSet
        /// must be non-null, because CaseSensitive, Locale and Namespace are compared against it.
        /// Each of those is copied only when it differs from the dataset's, so a value inherited
        /// from the dataset stays inherited. Prefix and MinimumCapacity are always copied.
        /// </summary>
        [DebuggerNonUserCode()]
        internal dtAdvEntry(DataTable table) 
        {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) 
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their ToString names, so two distinct CultureInfo objects
            // for the same culture count as equal.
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

	    /// <summary>
	    /// Casts the row at the index; an index outside 0 to Rows.Count-1 throws from Rows.
	    /// </summary>
	    [DebuggerNonUserCode()]
	    public drAdvEntry this[int index] 
	    {
	        get 
	        {
                return ((drAdvEntry)(this.Rows[index]));
	        }
	    }

	    /// <summary>
	    /// Attaches a detached row such as one from GetNewRow; primary-key checks run here, so a
	    /// PKID already in the table throws.
	    /// </summary>
	    [DebuggerNonUserCode()]
	    public void AddRow(drAdvEntry row) 
	    {
	        this.Rows.Add(row);
	    }

	    /// <summary>
	    /// DataTable.Clone and Copy create the new table through this, so copies stay dtAdvEntry.
	    /// </summary>
	    [DebuggerNonUserCode()]
	    protected override DataTable CreateInstance() 
	    {
            return new dtAdvEntry();
	    }
        
	    [DebuggerNonUserCode()]
	    public drAdvEntry GetNewRow()
	    {
	        // NewRow builds the row through NewRowFromBuilder, so this cast holds; the row stays
	        // detached until AddRow.
	        drAdvEntry drNew = (drAdvEntry)this.NewRow();
            drNew.PKID = 0;
	        return drNew;
	    }

	    [DebuggerNonUserCode()]
	    protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
	    {
	        // This is the hook that makes NewRow, and rows loaded into the table, come out as
	        // drAdvEntry.
	        return new drAdvEntry(builder);
	    }

	    [DebuggerNonUserCode()]
	    protected override System.Type GetRowType() 
	    {
	        // Gives DataTable the element type for row arrays, so Select on this table returns
	        // drAdvEntry[].
	        return typeof(drAdvEntry);
	    }

	    [DebuggerNonUserCode()]
	    public void RemoveRow(drAdvEntry row) 
	    {
	        // Rows.Remove takes the row out of the collection at once instead of marking it
	        // Deleted, so no pending delete is left for a later save.
	        this.Rows.Remove(row);
	    }


    }

    #endregion

    #region drAdvEntry Class

    [Serializable()]
    public class drAdvEntry : BrironexDataRow
    {
	    #region Local Data Table Variable...
	    /// <summary>
	    /// Typed view of this.Table, set once in the constructor.
	    /// </summary>
	    private dtAdvEntry tableAdvEntry;
	    #endregion

	    #region Constructor...

	    internal drAdvEntry(DataRowBuilder rb) : base(rb)
	    {
		        // Throws InvalidCastException if the owning table is not a dtAdvEntry.
		        this.tableAdvEntry = (dtAdvEntry)this.Table;
	    }

	    #endregion

	    #region Local Row Fields Properties

	    /// <summary>
	    /// 0 on failure; a null cell and a fresh row from GetNewRow both read 0.
	    /// </summary>
	    public Int64 PKID
	    {
	        get
	        {
	            try
	            {
	                return ((Int64)(this[this.tableAdvEntry.PKIDColumn]));
	            }
	            catch
	            {
	                return 0;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.PKIDColumn] = value;
	        }
	    }

	    /// <summary>
	    /// Int64 with a 0 fallback.
	    /// </summary>
	    public Int64 FKEmpID
	    {
	        get
	        {
	            try
	            {
	                return ((Int64)(this[this.tableAdvEntry.FKEmpIDColumn]));
	            }
	            catch
	            {
	                return 0;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.FKEmpIDColumn] = value;
	        }
	    }

	    /// <summary>
	    /// A null cell gives string.Empty.
	    /// </summary>
	    public string Employee
	    {
	        get
	        {
	            try
	            {
	                return ((string)(this[this.tableAdvEntry.EmployeeColumn]));
	            }
	            catch
	            {
	                return string.Empty;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.EmployeeColumn] = value;
	        }
	    }

	    /// <summary>
	    /// False when the cell is null or does not hold a bool.
	    /// </summary>
	    public bool Checked
	    {
	        get
	        {
	            try
	            {
	                return ((bool)(this[this.tableAdvEntry.CheckedColumn]));
	            }
	            catch
	            {
	                return false;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.CheckedColumn] = value;
	        }
	    }

	    /// <summary>
	    /// Typed as object, so the raw cell, DBNull.Value included, is returned unchanged. The
	    /// catch returning "" runs only when the indexer itself throws, for example on a deleted
	    /// row, so callers may get a DateTime, DBNull or a string.
	    /// </summary>
	    public object AdvDt
	    {
	        get
	        {
	            try
	            {
	                return this[this.tableAdvEntry.AdvDtColumn];
	            }
	            catch
	            {
	                return "";
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.AdvDtColumn] = value;
	        }
	    }

	    /// <summary>
	    /// Needs an exact decimal in the cell; otherwise 0.
	    /// </summary>
	    public decimal AdvAmount
	    {
	        get
	        {
	            try
	            {
	                return ((decimal)(this[this.tableAdvEntry.AdvAmountColumn]));
	            }
	            catch
	            {
	                return 0;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.AdvAmountColumn] = value;
	        }
	    }

	    public Int64 FKEmpAttnID
	    {
	        get
	        {
	            try
	            {
	                return ((Int64)(this[this.tableAdvEntry.FKEmpAttnIDColumn]));
	            }
	            catch
	            {
	                return 0;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.FKEmpAttnIDColumn] = value;
	        }
	    }

	    /// <summary>
	    /// Same decimal pattern as AdvAmount.
	    /// </summary>
	    public decimal DeductAmount
	    {
	        get
	        {
	            try
	            {
	                return ((decimal)(this[this.tableAdvEntry.DeductAmountColumn]));
	            }
	            catch
	            {
	                return 0;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.DeductAmountColumn] = value;
	        }
	    }

	    /// <summary>
	    /// Same decimal pattern as AdvAmount.
	    /// </summary>
	    public decimal PreviousAmount
	    {
	        get
	        {
	            try
	            {
	                return ((decimal)(this[this.tableAdvEntry.PreviousAmountColumn]));
	            }
	            catch
	            {
	                return 0;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.PreviousAmountColumn] = value;
	        }
	    }

	    public string Remarks
	    {
	        get
	        {
	            try
	            {
	                return ((string)(this[this.tableAdvEntry.RemarksColumn]));
	            }
	            catch
	            {
	                return string.Empty;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.RemarksColumn] = value;
	        }
	    }

	    /// <summary>
	    /// Unboxes to int, so the cell must hold exactly an Int32; anything else gives 0.
	    /// </summary>
	    public int ModeForm
	    {
	        get
	        {
	            try
	            {
	                return ((int)(this[this.tableAdvEntry.ModeFormColumn]));
	            }
	            catch
	            {
	                return 0;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.ModeFormColumn] = value;
	        }
	    }

	    public string UserName
	    {
	        get
	        {
	            try
	            {
	                return ((string)(this[this.tableAdvEntry.UserNameColumn]));
	            }
	            catch
	            {
	                return string.Empty;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.UserNameColumn] = value;
	        }
	    }

	    public Int64 FKUserID
	    {
	        get
	        {
	            try
	            {
	                return ((Int64)(this[this.tableAdvEntry.FKUserIDColumn]));
	            }
	            catch
	            {
	                return 0;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.FKUserIDColumn] = value;
	        }
	    }

	    /// <summary>
	    /// A null or unreadable cell returns the current clock time, so two reads of the same empty
	    /// cell give different values that were never stored.
	    /// </summary>
	    public DateTime DATE_MODIFIED
	    {
	        get
	        {
	            try
	            {
	                return ((DateTime)(this[this.tableAdvEntry.DATE_MODIFIEDColumn]));
	            }
	            catch
	            {
	                return System.DateTime.Now;
	            }
	        }
	        set
	        {
	            this[this.tableAdvEntry.DATE_MODIFIEDColumn] = value;
	        }
	    }

        #endregion
    }

        #endregion
    #region New For Recipe Created

    #region dtRecipeDtl Class

    /// <summary>
    /// Typed table of recipe detail lines, keyed by recipe and serial number.
    /// </summary>
    [Serializable()]
	public class dtRecipeDtl : BrironexDataTable
	{
		
		public BrironexDataColumn FKRecipeIDColumn;		
        public BrironexDataColumn FKProdIDColumn;        	
		public BrironexDataColumn NameToDisplayColumn;
		public BrironexDataColumn BatchColumn;
		public BrironexDataColumn ColorColumn;
		public BrironexDataColumn CostRateColumn;
		public BrironexDataColumn QtyColumn;
		public BrironexDataColumn QtyUnitColumn;
		public BrironexDataColumn QtyUnitDescColumn;
		public BrironexDataColumn RateUnitColumn;
		public BrironexDataColumn RateUnitDescColumn;
		public BrironexDataColumn TypeColumn;		
        public BrironexDataColumn SrNoColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn prevModeFormColumn;
						
		public dtRecipeDtl()
		{
			this.TableName = "RecipeDtl";			
            // Composite key (FKRecipeID, SrNo): lines of one recipe need distinct SrNo values,
            // while different recipes may reuse the same numbers.
            this.PrimaryKey  = new DataColumn[] {this.FKRecipeIDColumn, this.SrNoColumn};
            // Both constructors attach the handler, and CreateInstance uses this parameterless
            // one, so cloned tables number their rows too.
            this.TableNewRow += new DataTableNewRowEventHandler(dtRecipeDtl_TableNewRow);
		}
        /// <summary>
        /// Same setup as the parameterless constructor, except the TableName comes from the caller.
        /// </summary>
        public dtRecipeDtl(string TableName)
        {
            this.TableName = TableName;
            this.PrimaryKey = new DataColumn[] { this.FKRecipeIDColumn, this.SrNoColumn };
            this.TableNewRow += new DataTableNewRowEventHandler(dtRecipeDtl_TableNewRow);
        }
		/// <summary>
		/// Raised by NewRow, before the row is added to the table, so it fills values that
		/// GetNewRow then returns.
		/// </summary>
		public void dtRecipeDtl_TableNewRow(object sender, DataTableNewRowEventArgs e)
		{
            drRecipeDtl R = (drRecipeDtl)e.Row;
            // SrNo becomes one more than the larger of ComputeMax("SrNo") and the column default;
            // if ComputeMax gives 5 and the default is 0, the new row gets 6. The number is fixed
            // when the row is created, not when it is added.
            R.SrNo = Math.Max(Convert.ToInt64(this.ComputeMax("SrNo")), Convert.ToInt64(SrNoColumn.DefaultValue)) + 1;
            // Exact type check: a dataset derived from dsRecipe does not match, and a table
            // outside any dataset skips the link entirely.
            if (this.DataSet != null && this.DataSet.GetType() == typeof(dsRecipe))
            {
                // With no Recipe_Mas row, FKRecipeID stays unset and drRecipeDtl.FKRecipeID reads
                // Int64.MinValue; otherwise every new line takes the PKID of Recipe_Mas[0],
                // whatever other master rows exist.
                if (((dsRecipe)DataSet).Recipe_Mas.Count > 0)
                {
                    R.FKRecipeID = ((dsRecipe)DataSet).Recipe_Mas[0].PKID;
                }
            }
		}
		
        /// <summary>
        /// Unlike dtAdvEntry.InitClass, this does not call base.InitClass first. CostRate is the
        /// only column added without the extra string argument.
        /// </summary>
        internal override void InitClass()
		{		
			this.FKRecipeIDColumn = base.AddDataColumn( "FKRecipeID"  , typeof(Int64) , "FKRecipeID/N" );
            this.FKProdIDColumn = base.AddDataColumn("FKProdID", typeof(Int64), "FKProdID/N");
            this.NameToDisplayColumn = base.AddDataColumn("NameToDisplay", typeof(string), "Name To Display");
			this.BatchColumn = base.AddDataColumn("Batch", typeof(string), "Batch");
			this.ColorColumn = base.AddDataColumn("Color", typeof(string), "Color");
			this.CostRateColumn = base.AddDataColumn("CostRate", typeof(decimal));
			this.QtyColumn = base.AddDataColumn("Qty", typeof(decimal), "Qty");
            this.QtyUnitColumn = base.AddDataColumn("QtyUnit", typeof(char), "QtyUnit/N");
			this.QtyUnitDescColumn = base.AddDataColumn("QtyUnitDesc", typeof(string), "Qty Unit");
			this.RateUnitColumn = base.AddDataColumn("RateUnit", typeof(char), "RateUnit/N");
			this.RateUnitDescColumn = base.AddDataColumn("RateUnitDesc", typeof(string), "Rate Unit");
			this.TypeColumn = base.AddDataColumn("Type", typeof(char), "Type/N");			
			this.SrNoColumn = base.AddDataColumn( "SrNo"  , typeof(Int64) , "SrNo/N"  , default(Int64)  );
            this.ModeFormColumn = base.AddDataColumn("ModeForm", typeof(Int64), "ModeForm/N", default(Int64));
            this.prevModeFormColumn = base.AddDataColumn("prevModeForm", typeof(Int64), "prevModeForm/N", default(Int64));             
		}  

			
        /// <summary>
        /// The names must match those used in InitClass, or the lookup returns null and the field
        /// is left null.
        /// </summary>
        internal override void InitVars()
		{		
			this.FKRecipeIDColumn = (BrironexDataColumn)base.Columns["FKRecipeID"];
            this.FKProdIDColumn = (BrironexDataColumn)base.Columns["FKProdID"];
			this.NameToDisplayColumn = (BrironexDataColumn)base.Columns["NameToDisplay"];
			this.BatchColumn = (BrironexDataColumn)base.Columns["Batch"];
			this.ColorColumn = (BrironexDataColumn)base.Columns["Color"];
			this.CostRateColumn = (BrironexDataColumn)base.Columns["CostRate"];
			this.QtyColumn = (BrironexDataColumn)base.Columns["Qty"];
			this.QtyUnitColumn = (BrironexDataColumn)base.Columns["QtyUnit"];
			this.QtyUnitDescColumn = (BrironexDataColumn)base.Columns["QtyUnitDesc"];
			this.RateUnitColumn = (BrironexDataColumn)base.Columns["RateUnit"];
			this.RateUnitDescColumn = (BrironexDataColumn)base.Columns["RateUnitDesc"];
			this.TypeColumn = (BrironexDataColumn)base.Columns["Type"];
			this.SrNoColumn = (BrironexDataColumn)base.Columns["SrNo"];
            this.ModeFormColumn = (BrironexDataColumn)base.Columns["ModeForm"];
            this.prevModeFormColumn = (BrironexDataColumn)base.Columns["prevModeForm"];
		}

		/// <summary>
		/// Casts the row at the index; an index out of range throws from Rows.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public drRecipeDtl this[int index] 
		{
			get 
			{
				return ((drRecipeDtl)(this.Rows[index]));
			}
		}

		/// <summary>
		/// Adding checks the (FKRecipeID, SrNo) key, so a duplicate pair throws here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drRecipeDtl row) 
		{
			this.Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance() 
		{
			// Uses the parameterless constructor, so the copy gets the TableNewRow handler but not
			// a custom name passed to the other constructor.
			return new dtRecipeDtl();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
        public drRecipeDtl GetNewRow()
        {
            // Sets nothing itself, unlike dtAdvEntry.GetNewRow; SrNo and FKRecipeID come from the
            // TableNewRow handler that NewRow raises.
            drRecipeDtl drNew = (drRecipeDtl)this.NewRow();
            return drNew;
        }
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
		{
			// Makes NewRow and loaded rows come out as drRecipeDtl.
			return new drRecipeDtl(builder);
		}


		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Type GetRowType() 
		{
			// Makes Select build a drRecipeDtl[] rather than a plain DataRow[], which the cast in
			// GetSelectedRows depends on.
			return typeof(drRecipeDtl);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drRecipeDtl row) 
		{
			// Takes the row out immediately rather than marking it Deleted.
			this.Rows.Remove(row);
		}	
				
		/// <summary>
		/// Expr is a DataTable filter expression; an invalid one throws from Select, and no match
		/// gives an empty array.
		/// </summary>
		public drRecipeDtl[] GetSelectedRows(string Expr) 
		{
			return ((drRecipeDtl[])(this.Select(Expr)));
		}	
	}
    #endregion

    #endregion
    #endregion
}
