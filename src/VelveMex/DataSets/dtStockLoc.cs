/*
 * Defines a typed DataTable for the "Loc_Mas" rows that hand out drStockLoc rows instead of plain
 * DataRow. InitClass builds the schema through the base AddDataColumn helper and stores each
 * column in a public field, and InitVars later re-binds those fields by name from the existing
 * Columns collection. NewRowFromBuilder and GetRowType make every row and row array the table
 * creates a drStockLoc, so the casts in Find, the indexer, GetNewRow and GetSelectedRows depend on
 * those two overrides. The remaining members wrap DataRowCollection calls with typed signatures.
 */
namespace VelveMex.DataSets
{
	using System;
	using System.Data;

    
	
	///<summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class dtStockLoc : BrironexDataTable
	 {
    #region Variables
      
		/// <summary>
		/// Each column field below is set once by InitClass and again by InitVars, so code can read
		/// a column without a string lookup.
		/// </summary>
		public BrironexDataColumn PKIDColumn;
		
		public BrironexDataColumn StockLocationColumn;
		
		public BrironexDataColumn AddressColumn;
		
		public BrironexDataColumn FKStationIDColumn;
		
		public BrironexDataColumn StationColumn;
		
		public BrironexDataColumn FKLocalityIDColumn;
		
		public BrironexDataColumn LocalityColumn;
		
		public BrironexDataColumn PincodeColumn;
		
		public BrironexDataColumn Phone1Column;
		
		public BrironexDataColumn Phone2Column;
		
		public BrironexDataColumn FaxColumn;
		
		public BrironexDataColumn EmailColumn;
		
		public BrironexDataColumn WebsiteColumn;
		
		public BrironexDataColumn FKAccountIDColumn;
		
		public BrironexDataColumn AccountColumn;
		
		public BrironexDataColumn IsBillingLocationColumn;
		
		public BrironexDataColumn IsAllProductColumn;
		
		public BrironexDataColumn UserNameColumn;
		
		public BrironexDataColumn FKUserIDColumn;
		
		public BrironexDataColumn DATE_MODIFIEDColumn;
		
		public BrironexDataColumn ServerNameColumn;
		
		public BrironexDataColumn DataBaseNameColumn;
		
		public BrironexDataColumn ServerUserColumn;
		
		public BrironexDataColumn PasswordColumn;
		
		public BrironexDataColumn FKDefaultUserIDColumn;
		
		public BrironexDataColumn DefaultUserNameColumn;
		
		public BrironexDataColumn IsDifferentTaxColumn;
		
		public BrironexDataColumn FKBranchIDColumn;
		
		public BrironexDataColumn BranchColumn;
		
		public BrironexDataColumn ModeFormColumn;
		
		public BrironexDataColumn PrevModeFormColumn;
		
		public BrironexDataColumn StateColumn;
		public BrironexDataColumn IsAllCustomerColumn;
        #endregion Variables
		
		public dtStockLoc()
		{
			// Only the table name is set here, and no columns are created in this constructor.
			this.TableName = "Loc_Mas";
		}
		
		internal override void InitClass()
		{
            // The base setup runs before any column is added, so base work happens ahead of this
            // table's own columns.
            base.InitClass();
			// PKID defaults to 0, the same value GetNewRow writes into every new row.
			PKIDColumn = AddDataColumn("PKID", typeof(System.Int64), "PKID/L",0L);
			StockLocationColumn = AddDataColumn("StockLocation", typeof(System.String), "StockLocation");
			// Alias is added to the schema but kept in no field, and InitVars does not look it up,
			// so code reaches it only through Columns["Alias"].
			AddDataColumn("Alias", typeof(System.String), 100, "Alias");
			AddressColumn = AddDataColumn("Address", typeof(System.String), "Address");
			FKStationIDColumn = AddDataColumn("FKStationID", typeof(System.Int64), "FKStationID/N");
			StationColumn = AddDataColumn("Station", typeof(System.String), "Station");
			FKLocalityIDColumn = AddDataColumn("FKLocalityID", typeof(System.Int64), "FKLocalityID/N");
			LocalityColumn = AddDataColumn("Locality", typeof(System.String), "Locality");
			PincodeColumn = AddDataColumn("Pincode", typeof(System.String), "Pincode");
			Phone1Column = AddDataColumn("Phone1", typeof(System.String), "Phone1");
			Phone2Column = AddDataColumn("Phone2", typeof(System.String), "Phone2");
			FaxColumn = AddDataColumn("Fax", typeof(System.String), "Fax");
			EmailColumn = AddDataColumn("Email", typeof(System.String), "Email");
			WebsiteColumn = AddDataColumn("Website", typeof(System.String), "Website");
			FKAccountIDColumn = AddDataColumn("FKAccountID", typeof(System.Int64), "FKAccountID/N");
			AccountColumn = AddDataColumn("Account", typeof(System.String), "Account");
			IsBillingLocationColumn = AddDataColumn("IsBillingLocation", typeof(System.Boolean), "IsBillingLocation", false);
			// Unlike IsBillingLocation, IsDifferentTax and IsAllCustomer, which default to false,
			// IsAllProduct defaults to true.
			IsAllProductColumn = AddDataColumn("IsAllProduct", typeof(System.Boolean), "IsAllProduct/N",true);
			UserNameColumn = AddDataColumn("UserName", typeof(System.String), "UserName/L");
			FKUserIDColumn = AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
			DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
			ServerNameColumn = AddDataColumn("ServerName", typeof(System.String), "ServerName");
			DataBaseNameColumn = AddDataColumn("DataBaseName", typeof(System.String), "DataBaseName");
			ServerUserColumn = AddDataColumn("ServerUser", typeof(System.String), "ServerUser");
			PasswordColumn = AddDataColumn("Password", typeof(System.String), "Password");
			FKDefaultUserIDColumn = AddDataColumn("FKDefaultUserID", typeof(System.Int64), "FKDefaultUserID/N");
			DefaultUserNameColumn = AddDataColumn("DefaultUserName", typeof(System.String), "DefaultUserName");
			IsDifferentTaxColumn = AddDataColumn("IsDifferentTax", typeof(System.Boolean), "IsDifferentTax", false);
			FKBranchIDColumn = AddDataColumn("FKBranchID", typeof(System.Int64), "FKBranchID/N");
			BranchColumn = AddDataColumn("Branch", typeof(System.String), "Branch");
			ModeFormColumn = AddDataColumn("ModeForm", typeof(System.Int32), "ModeForm/N",0L);
			PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(System.Int32), "PrevModeForm/N",0L);
			StateColumn = AddDataColumn("State", typeof(System.String), "State/N");
			IsAllCustomerColumn = AddDataColumn("IsAllCustomer", typeof(bool), "IsAllCustomer/N", false);
		}
		
		internal override void InitVars()
		{
			// The string indexer of DataColumnCollection returns null for an unknown name, so a
			// renamed or missing column leaves its field null here instead of throwing.
			PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
			StockLocationColumn = ((BrironexDataColumn)(this.Columns["StockLocation"]));
			AddressColumn = ((BrironexDataColumn)(this.Columns["Address"]));
			FKStationIDColumn = ((BrironexDataColumn)(this.Columns["FKStationID"]));
			StationColumn = ((BrironexDataColumn)(this.Columns["Station"]));
			FKLocalityIDColumn = ((BrironexDataColumn)(this.Columns["FKLocalityID"]));
			LocalityColumn = ((BrironexDataColumn)(this.Columns["Locality"]));
			PincodeColumn = ((BrironexDataColumn)(this.Columns["Pincode"]));
			Phone1Column = ((BrironexDataColumn)(this.Columns["Phone1"]));
			Phone2Column = ((BrironexDataColumn)(this.Columns["Phone2"]));
			FaxColumn = ((BrironexDataColumn)(this.Columns["Fax"]));
			EmailColumn = ((BrironexDataColumn)(this.Columns["Email"]));
			WebsiteColumn = ((BrironexDataColumn)(this.Columns["Website"]));
			FKAccountIDColumn = ((BrironexDataColumn)(this.Columns["FKAccountID"]));
			AccountColumn = ((BrironexDataColumn)(this.Columns["Account"]));
			IsBillingLocationColumn = ((BrironexDataColumn)(this.Columns["IsBillingLocation"]));
			IsAllProductColumn = ((BrironexDataColumn)(this.Columns["IsAllProduct"]));
			UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
			FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
			DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
			ServerNameColumn = ((BrironexDataColumn)(this.Columns["ServerName"]));
			DataBaseNameColumn = ((BrironexDataColumn)(this.Columns["DataBaseName"]));
			ServerUserColumn = ((BrironexDataColumn)(this.Columns["ServerUser"]));
			PasswordColumn = ((BrironexDataColumn)(this.Columns["Password"]));
			FKDefaultUserIDColumn = ((BrironexDataColumn)(this.Columns["FKDefaultUserID"]));
			DefaultUserNameColumn = ((BrironexDataColumn)(this.Columns["DefaultUserName"]));
			IsDifferentTaxColumn = ((BrironexDataColumn)(this.Columns["IsDifferentTax"]));
			FKBranchIDColumn = ((BrironexDataColumn)(this.Columns["FKBranchID"]));
			BranchColumn = ((BrironexDataColumn)(this.Columns["Branch"]));
			ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
			PrevModeFormColumn = ((BrironexDataColumn)(this.Columns["PrevModeForm"]));
			StateColumn = ((BrironexDataColumn)(this.Columns["State"]));
			IsAllCustomerColumn = (BrironexDataColumn)Columns["IsAllCustomer"];
		}

		
		[System.Diagnostics.DebuggerNonUserCode()]
		public drStockLoc Find(object Key)
		{
			// Rows.Find needs a primary key on the table and throws if none is set, and it returns
			// null when no row matches the key.
			return ((drStockLoc)(this.Rows.Find(Key)));
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		internal dtStockLoc(global::System.Data.DataTable table)
		{
			this.TableName = table.TableName;
			// Case sensitivity, locale and namespace are copied only when they differ from the
			// owning DataSet's values, so matching settings stay inherited.
			if ((table.CaseSensitive != table.DataSet.CaseSensitive))
			{
				this.CaseSensitive = table.CaseSensitive;
			}
			// Locales are compared by their ToString name, so two CultureInfo objects with the
			// same name count as equal.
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
		public drStockLoc this[int index]
		{
			get
			{
				// Rows[index] throws for an index outside 0 to Rows.Count - 1, and the cast holds
				// because every row comes from NewRowFromBuilder.
				return ((drStockLoc)(this.Rows[index]));
			}
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drStockLoc row)
		{
			// The row must come from this table's NewRow or GetNewRow, and adding it a second time
			// or from another table throws.
			this.Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			// DataTable calls this when cloning or copying, so copies are dtStockLoc as well.
			return (new dtStockLoc());
		}

		[System.Diagnostics.DebuggerNonUserCode()]
        public drStockLoc GetNewRow()
		{
            // NewRow goes through NewRowFromBuilder, which is why the cast to drStockLoc succeeds.
            drStockLoc t = (drStockLoc)this.NewRow();
            // The row is still detached here, and it joins the table only when passed to AddRow.
            t.PKID = 0;
            return t;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			// Every row this table creates, whether from NewRow, loading or cloning, is built here
			// as a drStockLoc.
			return (new drStockLoc(builder));
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Type GetRowType()
		{
			// DataTable builds row arrays, such as the result of Select, with this type, which
			// lets GetSelectedRows cast the result.
			return typeof(drStockLoc);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drStockLoc row)
		{
			// Rows.Remove takes the row out of the collection instead of marking it deleted, so no
			// pending deletion stays in the table for it.
			this.Rows.Remove(row);
		}

        public drStockLoc[] GetSelectedRows(string Expr)
        {
            // Expr is a DataTable filter expression, and a malformed one throws; an empty or null
            // Expr returns every row.
            return (drStockLoc[])this.Select(Expr);
        }
	}
}
