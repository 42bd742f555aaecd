/*
 * Defines the Region_Mas table as a typed table of drRegion rows, built like dtArea. InitClass
 * creates seven columns and keeps each in a field, and the constructor makes PKID the primary key.
 * The row factory overrides make NewRow return drRegion objects. FKZoneID is added last in
 * InitClass and bound last in InitVars.
 */
using System;

	namespace VelveMex.DataSets
	{
		public class dtRegion : BrironexDataTable
		{

			public BrironexDataColumn PKIDColumn;
			public BrironexDataColumn RegionColumn;
			public BrironexDataColumn UserNameColumn;
			public BrironexDataColumn DescriptionColumn;
			public BrironexDataColumn FKUserIDColumn;
			public BrironexDataColumn DATE_MODIFIEDColumn;
			public BrironexDataColumn FKZoneIDColumn;
			
		#region Constructor -------------------------------------------	
				
		public dtRegion()
			: base()
		{
			this.TableName = "Region_Mas";
            // Reads the PKIDColumn field, so the PKID column must already be created and stored in
            // it before this line runs.
            this.PrimaryKey = new VelveMex.BrironexDataColumn[] { PKIDColumn };
		}
			
		#endregion

			#region Initialization of Column and Variable -------------------------------------------
		
		internal override void InitClass()
		{
            base.InitClass();

            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            RegionColumn = AddDataColumn("Region", typeof(string), 100);
            DescriptionColumn = AddDataColumn("Description", typeof(string), 100);
            UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
            FKZoneIDColumn = AddDataColumn("FKZoneID", typeof(long), "FKZoneID/N");
		}
			
			internal override void InitVars()
			{
			
                PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
                RegionColumn = (BrironexDataColumn)this.Columns["Region"];
                DescriptionColumn = (BrironexDataColumn)this.Columns["Description"];
                UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
                FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
                DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
                // Columns["FKZoneID"] returns null when no such column exists, leaving
                // FKZoneIDColumn null; drRegion.FKZoneID then reads 0 and its setter throws.
                FKZoneIDColumn = (BrironexDataColumn)Columns["FKZoneID"];
			}
			#endregion

		#region Finding a Row -------------------------------------------

			[System.Diagnostics.DebuggerNonUserCode]
			public drRegion Find(object Key) {
                // PKID is the only key column, so Find takes a single value: Find(12L) yields the
                // drRegion with PKID 12, or null when none matches.
                return (drRegion)this.Rows.Find(Key);
			}
			
		#endregion

		#region Clone Function -------------------------------------------

		[System.Diagnostics.DebuggerNonUserCode]
		internal dtRegion (global::System.Data.DataTable table)
		{
            this.TableName = table.TableName;

                // Case sensitivity is copied only when the source table differs from its data set;
                // otherwise this instance keeps its own default.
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
		#endregion

		#region Item -------------------------------------------

			[System.Diagnostics.DebuggerNonUserCode]
			public drRegion this[int index]
			{
			get
			{
                // An index outside the row range throws IndexOutOfRangeException from Rows. The
                // cast holds because NewRowFromBuilder creates only drRegion rows.
                return (drRegion)this.Rows[index];
			}
		}

		#endregion

		#region Add Rows -------------------------------------------

			[System.Diagnostics.DebuggerNonUserCode]
			public void AddRow(drRegion row)
			{
                this.Rows.Add(row);
			}
				
		#endregion

		#region CreateInstance -------------------------------------------

			[System.Diagnostics.DebuggerNonUserCode]
			protected override global::System.Data.DataTable CreateInstance()
			{
                // DataTable calls this when it needs a fresh instance, as in Clone or Copy, so
                // copies come back as dtRegion rather than a plain DataTable.
                return new dtRegion();
			}

		#endregion

		#region Get New Row -------------------------------------------

			[System.Diagnostics.DebuggerNonUserCode]
			public drRegion GetNewRow()
			{
                drRegion retValue = (drRegion)this.NewRow();
                // Sets PKID to 0 on the detached row; until AddRow it is not in Rows, so no key
                // check applies yet.
                retValue.PKID = 0;

                return retValue;
			}
				
		#endregion

        #region New Row from builder -------------------------------------------

		[System.Diagnostics.DebuggerNonUserCode]
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
		{
            return new drRegion(builder);
		}
			
		#endregion

		#region Get Row Type -------------------------------------------    

		[System.Diagnostics.DebuggerNonUserCode]
		protected override global::System.Type GetRowType()
		{
            // Lets DataTable build drRegion[] arrays when it returns typed row arrays.
            return typeof(drRegion);
		}

		#endregion	

		#region Remove Row -------------------------------------------    
			
		[System.Diagnostics.DebuggerNonUserCode]
		public void RemoveRow(drRegion row)
		{
            // The row is removed outright rather than marked Deleted, so change tracking based on
            // RowState never sees it.
            this.Rows.Remove(row);
		}

		#endregion
	
        }
	
	}
