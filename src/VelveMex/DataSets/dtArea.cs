/*
 * Defines the Area_Mas table as a typed table of drArea rows. InitClass creates eight columns and
 * keeps a field for each, and the constructor makes PKID the primary key. NewRowFromBuilder and
 * GetRowType make the table create and report drArea rows. The remaining members wrap the Rows
 * collection with drArea casts or copy settings from an existing table.
 */
using System;

	namespace VelveMex.DataSets
	{
		public class dtArea : BrironexDataTable
		{

			public BrironexDataColumn PKIDColumn;
			public BrironexDataColumn AreaColumn;
			public BrironexDataColumn DescriptionColumn;
			public BrironexDataColumn UserNameColumn;
			public BrironexDataColumn RegionColumn;
			public BrironexDataColumn FKRegionIDColumn;
			public BrironexDataColumn FKUserIDColumn;
			public BrironexDataColumn DATE_MODIFIEDColumn;
			
		#region Constructor -------------------------------------------	
				
		public dtArea()
			: base()
		{
			this.TableName = "Area_Mas";
            // PrimaryKey is built from the PKIDColumn field, so that field must already hold the
            // PKID column when this line runs; InitClass and InitVars are the code here that
            // assign it.
            this.PrimaryKey = new VelveMex.BrironexDataColumn[] { PKIDColumn };
		}
			
		#endregion

			#region Initialization of Column and Variable -------------------------------------------
		
		internal override void InitClass()
		{
            base.InitClass();

            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            AreaColumn = AddDataColumn("Area", typeof(string), 100, "Area");
            DescriptionColumn = AddDataColumn("Description", typeof(string), 100, "Description");
            UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            RegionColumn = AddDataColumn("Region", typeof(string), 100, "Region");
            FKRegionIDColumn = AddDataColumn("FKRegionID", typeof(long), "FKRegionID/N");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
		}
			
			internal override void InitVars()
			{
			
                // Rebinds each field by looking its column up by name, so these names must match
                // those passed in InitClass. An absent name gives null, which drArea's getters
                // turn into fallback values.
                PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
                AreaColumn = (BrironexDataColumn)this.Columns["Area"];
                DescriptionColumn = (BrironexDataColumn)this.Columns["Description"];
                UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
                RegionColumn = (BrironexDataColumn)this.Columns["Region"];
                FKRegionIDColumn = (BrironexDataColumn)this.Columns["FKRegionID"];
                FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
                DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
			}
			#endregion

		#region Finding a Row -------------------------------------------

			[System.Diagnostics.DebuggerNonUserCode]
			public drArea Find(object Key) {
                // Rows.Find searches the PKID key column, so Key must convert to long. Find(5L)
                // returns the row with PKID 5, or null when none matches, and the cast keeps null
                // as null.
                return (drArea)this.Rows.Find(Key);
			}
			
		#endregion

		#region Clone Function -------------------------------------------

		[System.Diagnostics.DebuggerNonUserCode]
		internal dtArea (global::System.Data.DataTable table)
		{
            // Copies only table-level settings, not columns or rows. table.DataSet is dereferenced
            // below, so the source table must belong to a DataSet or a NullReferenceException
            // follows.
            this.TableName = table.TableName;

                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names via ToString, and the source's locale is
                // copied only where it differs from its data set's.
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
			public drArea this[int index]
			{
			get
			{
                return (drArea)this.Rows[index];
			}
		}

		#endregion

		#region Add Rows -------------------------------------------

			[System.Diagnostics.DebuggerNonUserCode]
			public void AddRow(drArea row)
			{
                // With constraints enforced, Rows.Add throws ConstraintException when another row
                // already has the same PKID, so two rows from GetNewRow cannot both be added while
                // their PKID is still 0.
                this.Rows.Add(row);
			}
				
		#endregion

		#region CreateInstance -------------------------------------------

			[System.Diagnostics.DebuggerNonUserCode]
			protected override global::System.Data.DataTable CreateInstance()
			{
                return new dtArea();
			}

		#endregion

		#region Get New Row -------------------------------------------

			[System.Diagnostics.DebuggerNonUserCode]
			public drArea GetNewRow()
			{
                drArea retValue = (drArea)this.NewRow();
                // The new row is detached; it joins Rows only when passed to AddRow.
                retValue.PKID = 0;

                return retValue;
			}
				
		#endregion

        #region New Row from builder -------------------------------------------

		[System.Diagnostics.DebuggerNonUserCode]
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
		{
            return new drArea(builder);
		}
			
		#endregion

		#region Get Row Type -------------------------------------------    

		[System.Diagnostics.DebuggerNonUserCode]
		protected override global::System.Type GetRowType()
		{
            return typeof(drArea);
		}

		#endregion	

		#region Remove Row -------------------------------------------    
			
		[System.Diagnostics.DebuggerNonUserCode]
		public void RemoveRow(drArea row)
		{
            // Rows.Remove deletes and accepts at once, so the row leaves no pending deletion for a
            // later database update to pick up.
            this.Rows.Remove(row);
		}

		#endregion
	
        }
	
	}
