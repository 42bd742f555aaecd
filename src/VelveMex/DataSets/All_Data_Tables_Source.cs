namespace VelveMex.DataSets
{
	using System;


using System.Diagnostics;
using System.Data;
// CLASS dsGuestUser
public class dsGuestUser : VelveMex.BrironexDataSet {

	// TABLE GuestUser_Mas
	 private dtGuestUser dtGuestUser;
	public dtGuestUser GuestUser_Mas
		{
get
			{
				return this.dtGuestUser;
			}
		}
		
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public dsGuestUser()
	{
		this.DataSetName = "NewDataSet";
	}
	
	// InitVars initializes all public variables in the Dataset and all Tables.
	// If initTable is true, it also initializes each of the tables in the DataSet
	internal override void InitVars(bool initTable) {
		base.InitVars(initTable);
		// The name lookup yields null when the DataSet has no table of that name, which is why the
		// null check below guards the init calls.
		this.dtGuestUser = ((dtGuestUser)(this.Tables["GuestUser_Mas"]));
		if ((initTable == true)) {
			if ((this.dtGuestUser != null)) {
				// Column fields are re-bound only when asked, because a table already attached to
				// this DataSet may not have run its own InitClass.
				this.dtGuestUser.InitVars();
				this.dtGuestUser.InitExpressions();
			}
		}
	}
	
	// InitClass() sets the initial schema of the DataSet correctly.
	// It creates all said tables and relationships, but does not initialize any expressions, as it
	// does not associates the DataSet with a table.
	internal override void InitClass() {
		base.InitClass();
		// The typed table must be created and added here so the GuestUser_Mas property has a table
		// to return before any rows arrive.
		this.dtGuestUser = new dtGuestUser();
		this.Tables.Add(this.dtGuestUser);
		// With constraints off, duplicate or null primary-key values are accepted when rows are
		// added or loaded.
		this.EnforceConstraints = false;
		
	}
}

// CLASS dtProdLot_Lnk
public class dtProdLot_Lnk : VelveMex.BrironexDataTable {

	// COLUMN FKProdID : System.Int64
	public VelveMex.BrironexDataColumn FKProdIDColumn;

	// COLUMN FKLastLotID : System.Int64
	public VelveMex.BrironexDataColumn FKLastLotIDColumn;

	// InitClass() is called when a table is explicitly called with a dataset.  It sets the intial schema
	// of the table.
	// This MUST match up with the schema defined in the designer.
	public dtProdLot_Lnk() {
		this.TableName = "ProdLot_Lnk";
		System.Data.DataColumn[] PKColumns = new System.Data.DataColumn[1];
PKColumns[0] = FKProdIDColumn;
		this.PrimaryKey = PKColumns;
	}
	internal override void InitClass() {
		base.InitClass();
		this.FKProdIDColumn = AddDataColumn("FKProdID", typeof(long));
		this.FKLastLotIDColumn = AddDataColumn("FKLastLotID", typeof(long));
	}
	
	// Initvars is called to set all public variables of a table when a table and a dataset are associated
	internal override void InitVars() {
		// Columns are looked up by name, so these strings must match the names given in InitClass
		// exactly or the fields end up null.
		this.FKProdIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["FKProdID"]));
		this.FKLastLotIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["FKLastLotID"]));
	}
	
	// Find by PK is a convenience method to allow someone to find a row by passing in the value for the
	// row's primary key.  If the table does not have a primary key, the method will not be created
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public drProdLot_Lnk Find(object Key) {
		// The key is wrapped in a one-element array because the match runs on a single key column;
		// no match gives null.
		return ((drProdLot_Lnk)(this.Rows.Find(new object[] {
					Key})));
	}
	
	// NewDataTable() creates a new table based on the designer defined table.  Used in some situations,
	// this should not be used to create a new table to put into a dataset.  Use the good 'ol new.
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal dtProdLot_Lnk(System.Data.DataTable table) {
		this.TableName = table.TableName;
		// Settings are copied only where they differ from the owning DataSet, so the new table
		// keeps inheriting the DataSet's values otherwise. The source table must belong to a
		// DataSet, or these reads throw.
		if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
			this.CaseSensitive = table.CaseSensitive;
		}
		// Locales are compared by their names, not by reference.
		if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
			this.Locale = table.Locale;
		}
		if ((table.Namespace != table.DataSet.Namespace)) {
			this.Namespace = table.Namespace;
		}
		this.Prefix = table.Prefix;
		this.MinimumCapacity = table.MinimumCapacity;
	}
	
	// Row accessor by index
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public drProdLot_Lnk this[int index] {
		get {
			// An index outside the row count throws rather than returning null.
			return ((drProdLot_Lnk)(this.Rows[index]));
		}
	}
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public void AddRow(drProdLot_Lnk row) {
		// Adding a row that already belongs to a table throws.
		this.Rows.Add(row);
	}
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	protected override System.Data.DataTable CreateInstance() {
		// Clone and Copy call this, and without it they would yield an untyped table that the
		// typed accessors cannot cast.
		return new dtProdLot_Lnk();
	}
	
	// TABLE STRUCTURE METHOD
	// GetNewRow() returns a typed new data row that is initialized with any Default values and/or
	// Expressions
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public drProdLot_Lnk GetNewRow() {
		drProdLot_Lnk NewRow;
		NewRow = ((drProdLot_Lnk)(this.NewRow()));
		// Only the key column is given a value; FKLastLotID stays DBNull until set and reads back
		// as 0.
		NewRow.FKProdID = ((long)(0));
		return NewRow;
	}
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
		// NewRow goes through here, so the cast in GetNewRow relies on this returning the typed
		// row.
		return new drProdLot_Lnk(builder);
	}
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	protected override System.Type GetRowType() {
		// Tells the table which row type to build, and it must agree with NewRowFromBuilder.
		return typeof(drProdLot_Lnk);
	}
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public void RemoveRow(drProdLot_Lnk row) {
		// Removal deletes the row outright instead of marking it deleted, so the change cannot be
		// sent back as a delete.
		this.Rows.Remove(row);
	}
}
	
// Typed Datarow
// CLASS drProdLot_Lnk
public class drProdLot_Lnk : System.Data.DataRow {
	private dtProdLot_Lnk tableProdLot_Lnk;
	
	// Constructoruuuuu
	internal drProdLot_Lnk(System.Data.DataRowBuilder rb) : 
			base(rb) {
		// The typed table is cached once so each property can reach its column field without
		// casting Table again.
		this.tableProdLot_Lnk = ((dtProdLot_Lnk)(this.Table));
	}
	
	
	public long FKProdID {
		get {
			try {
				// A DBNull cell fails the cast and reads back as 0, so 0 doubles as "not set".
				return ((long)(this[this.tableProdLot_Lnk.FKProdIDColumn]));
			}
			catch (System.Exception e) {
				return ((long)(0));
			}
		}
		set {
			            this[this.tableProdLot_Lnk.FKProdIDColumn] = value;
        }
	}
	
	public long FKLastLotID {
		get {
			try {
				return ((long)(this[this.tableProdLot_Lnk.FKLastLotIDColumn]));
			}
			catch (System.Exception e) {
				return ((long)(0));
			}
		}
		set {
			            this[this.tableProdLot_Lnk.FKLastLotIDColumn] = value;
        }
	}
}
	
// Typed Datarow
// CLASS drPendingBills
public class drPendingBills : VelveMex.BrironexDataRow {
	private dtPendingBills tablePendingBills;
	
	
	// Constructoruuuuu
	internal drPendingBills(System.Data.DataRowBuilder rb) : 
			base(rb) {
		// The typed table is cached once so each property can reach its column field without
		// casting Table again.
		this.tablePendingBills = ((dtPendingBills)(this.Table));
	}
	
	public long PKID {
		get {
			try {
				// DBNull or a mistyped cell fails the cast and reads back as 0; the setter stores
				// whatever it is given without this fallback.
				return ((long)(this[this.tablePendingBills.PKIDColumn]));
			}
			catch (System.Exception e) {
				return ((long)(0));
			}
		}
		set {
			this[this.tablePendingBills.PKIDColumn] = value;
        }
	}
	
	public long FKPartyID {
		get {
			try {
				return ((long)(this[this.tablePendingBills.FKPartyIDColumn]));
			}
			catch (System.Exception e) {
				return ((long)(0));
			}
		}
		set {
			this[this.tablePendingBills.FKPartyIDColumn] = value;
        }
	}
	
	public string Party {
		get {
			try {
				// A DBNull cell fails the string cast and reads back as an empty string, so empty
				// and missing look the same.
				return ((string)(this[this.tablePendingBills.PartyColumn]));
			}
			catch (System.Exception e) {
				return "";
			}
		}
		set {
			this[this.tablePendingBills.PartyColumn] = value;
        }
	}
	
	public long FKAccountID {
		get {
			try {
				return ((long)(this[this.tablePendingBills.FKAccountIDColumn]));
			}
			catch (System.Exception e) {
				return ((long)(0));
			}
		}
		set {
			this[this.tablePendingBills.FKAccountIDColumn] = value;
        }
	}
	
	public string Account {
		get {
			try {
				return ((string)(this[this.tablePendingBills.AccountColumn]));
			}
			catch (System.Exception e) {
				return "";
			}
		}
		set {
			this[this.tablePendingBills.AccountColumn] = value;
        }
	}
	
	public long FKLocationID {
		get {
			try {
				return ((long)(this[this.tablePendingBills.FKLocationIDColumn]));
			}
			catch (System.Exception e) {
				return ((long)(0));
			}
		}
		set {
			this[this.tablePendingBills.FKLocationIDColumn] = value;
        }
	}
	
	public string StockLocation {
		get {
			try {
				return ((string)(this[this.tablePendingBills.StockLocationColumn]));
			}
			catch (System.Exception e) {
				return "";
			}
		}
		set {
			this[this.tablePendingBills.StockLocationColumn] = value;
        }
	}
	
	public string InvNo {
		get {
			try {
				return ((string)(this[this.tablePendingBills.InvNoColumn]));
			}
			catch (System.Exception e) {
				return "";
			}
		}
		set {
			this[this.tablePendingBills.InvNoColumn] = value;
        }
	}
	
	public long FKInvSrID {
		get {
			try {
				return ((long)(this[this.tablePendingBills.FKInvSrIDColumn]));
			}
			catch (System.Exception e) {
				return ((long)(0));
			}
		}
		set {
			this[this.tablePendingBills.FKInvSrIDColumn] = value;
        }
	}
	
	public object InvDate {
		get {
			try {
				// Casting to object never fails, so a database null comes back as DBNull.Value
				// rather than null; callers must test for both.
				return ((object)(this[this.tablePendingBills.InvDateColumn]));
			}
			catch (System.Exception e) {
				return null;
			}
		}
		set {
			this[this.tablePendingBills.InvDateColumn] = value;
        }
	}
	
	public decimal NetAmt {
	    get {
			try {
				// A DBNull amount reads as 0, so sums over many rows treat unset amounts as zero.
				return ((decimal)(this[this.tablePendingBills.NetAmtColumn]));
			}
			catch (System.Exception e) {
				return Convert.ToDecimal("0");
			}
		}
		set {
		    this[this.tablePendingBills.NetAmtColumn] = value;
        }
	}
	
	public decimal DueAmt {
	    get {
			try {
				return ((decimal)(this[this.tablePendingBills.DueAmtColumn]));
			}
			catch (System.Exception e) {
				return Convert.ToDecimal("0");
			}
		}
		set {
		    this[this.tablePendingBills.DueAmtColumn] = value;
        }
	}
	
	public decimal ReceivedAmt {
	    get {
			try {
				return ((decimal)(this[this.tablePendingBills.ReceivedAmtColumn]));
			}
			catch (System.Exception e) {
				return Convert.ToDecimal("0");
			}
		}
		set {
		    this[this.tablePendingBills.ReceivedAmtColumn] = value;
        }
	}
	
	public decimal PDCAmt {
	    get {
			try {
				return ((decimal)(this[this.tablePendingBills.PDCAmtColumn]));
			}
			catch (System.Exception e) {
				return Convert.ToDecimal("0");
			}
		}
		set {
		    this[this.tablePendingBills.PDCAmtColumn] = value;
        }
	}
	
	public object DueDate {
		get {
			try {
				// Casting to object never fails, so a database null comes back as DBNull.Value
				// rather than null; callers must test for both.
				return ((object)(this[this.tablePendingBills.DueDateColumn]));
			}
			catch (System.Exception e) {
				return null;
			}
		}
		set {
			this[this.tablePendingBills.DueDateColumn] = value;
        }
	}
	
	public string Remarks {
		get {
			try {
				return ((string)(this[this.tablePendingBills.RemarksColumn]));
			}
			catch (System.Exception e) {
				return "";
			}
		}
		set {
			this[this.tablePendingBills.RemarksColumn] = value;
        }
	}
	
	public int ModeForm {
		get {
			try {
				// A DBNull mode reads as 0, the same as an explicit mode of 0.
				return ((int)(this[this.tablePendingBills.ModeFormColumn]));
			}
			catch (System.Exception e) {
				return 0;
			}
		}
		set {
			this[this.tablePendingBills.ModeFormColumn] = value;
        }
	}
	
	public int PrevModeForm {
		get {
			try {
				return ((int)(this[this.tablePendingBills.PrevModeFormColumn]));
			}
			catch (System.Exception e) {
				return 0;
			}
		}
		set {
			this[this.tablePendingBills.PrevModeFormColumn] = value;
        }
	}
}

// CLASS dsProdCategory
public class dsProdCategory : VelveMex.BrironexDataSet {

	// TABLE ProdCatg_Mas
	private dtProdCategory dtProdCategory;
	public dtProdCategory ProdCatg_Mas
		{
		get
			{
				return this.dtProdCategory;
			}
		}
		
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public dsProdCategory() 
	{
		this.DataSetName = "NewDataSet";
	}
	
	// InitVars initializes all public variables in the Dataset and all Tables.
	// If initTable is true, it also initializes each of the tables in the DataSet
	internal override void InitVars(bool initTable) 
	{
		base.InitVars(initTable);
		// The name lookup yields null when the DataSet has no table of that name, which is why the
		// null check below guards the init calls.
		this.dtProdCategory = ((dtProdCategory)(this.Tables["ProdCatg_Mas"]));

		if ((initTable == true)) 
		{
			if ((this.dtProdCategory != null)) 
			{
				this.dtProdCategory.InitVars();
				this.dtProdCategory.InitExpressions();
			}
		}
	}
	
	// InitClass() sets the initial schema of the DataSet correctly.
	// It creates all said tables and relationships, but does not initialize any expressions, as it
	// does not associates the DataSet with a table.
	internal override void InitClass() 
	{
		base.InitClass();
		this.dtProdCategory = new dtProdCategory();
		this.Tables.Add(this.dtProdCategory);
		
		// With constraints off, duplicate or null values are accepted when rows are added or
		// loaded.
		this.EnforceConstraints = false;
	}
}
	
	// Typed Datarow
	// CLASS drLocality
	public class drLocality : VelveMex.BrironexDataRow {
		private dtLocality tableLocality;
		
		// Constructoruuuuu
		internal drLocality(System.Data.DataRowBuilder rb) : 
				base(rb) {
			// The typed table is cached once so each property can reach its column field without
			// casting Table again.
			this.tableLocality = ((dtLocality)(this.Table));
		}
		
		public long PKID {
			get {
				try {
					return ((long)(this[this.tableLocality.PKIDColumn]));
				}
				catch (System.Exception e) {
					return ((long)(0));
				}
			}
			set {
				this[this.tableLocality.PKIDColumn] = value;
            }
		}
		
		public string Locality {
			get {
				try {
					return ((string)(this[this.tableLocality.LocalityColumn]));
				}
				catch (System.Exception e) {
					return "";
				}
			}
			set {
				this[this.tableLocality.LocalityColumn] = value;
            }
		}
		
		public string UserName {
			get {
				try {
					return ((string)(this[this.tableLocality.UserNameColumn]));
				}
				catch (System.Exception e) {
					return "";
				}
			}
			set {
				this[this.tableLocality.UserNameColumn] = value;
            }
		}
		
		public string Area {
			get {
				try {
					return ((string)(this[this.tableLocality.AreaColumn]));
				}
				catch (System.Exception e) {
					return "";
				}
			}
			set {
				this[this.tableLocality.AreaColumn] = value;
            }
		}
		
		public long FKAreaID {
			get {
				try {
					return ((long)(this[this.tableLocality.FKAreaIDColumn]));
				}
				catch (System.Exception e) {
					return ((long)(0));
				}
			}
			set {
				this[this.tableLocality.FKAreaIDColumn] = value;
            }
		}
		
		public string Region {
			get {
				try {
					return ((string)(this[this.tableLocality.RegionColumn]));
				}
				catch (System.Exception e) {
					return "";
				}
			}
			set {
				this[this.tableLocality.RegionColumn] = value;
            }
		}
		
		public long FKRegionID {
			get {
				try {
					return ((long)(this[this.tableLocality.FKRegionIDColumn]));
				}
				catch (System.Exception e) {
					return ((long)(0));
				}
			}
			set {
				this[this.tableLocality.FKRegionIDColumn] = value;
            }
		}
		
		public long FKUserID {
			get {
				try {
					return ((long)(this[this.tableLocality.FKUserIDColumn]));
				}
				catch (System.Exception e) {
					return ((long)(0));
				}
			}
			set {
				this[this.tableLocality.FKUserIDColumn] = value;
            }
		}
		
		public System.DateTime DATE_MODIFIED {
			get {
				try {
					return ((System.DateTime)(this[this.tableLocality.DATE_MODIFIEDColumn]));
				}
				catch (System.Exception e) {
					// A null or non-date cell reads as the current clock time, so a missing value
					// cannot be told apart from a fresh edit.
					return System.DateTime.Now;
				}
			}
			set {
				this[this.tableLocality.DATE_MODIFIEDColumn] = value;
            }
		}
	}

//FormsControlRights Tables...
// TABLE dtFormAttrUser_Rights 
public class dtFormAttrUser_Rights: VelveMex.BrironexDataTable {

	// COLUMN FKFormID : System.Int64
	public VelveMex.BrironexDataColumn FKFormIDColumn;

	// COLUMN FKAttrID : System.Int64
	public VelveMex.BrironexDataColumn FKAttrIDColumn;

	// COLUMN FKUserID : System.Int64
	public VelveMex.BrironexDataColumn FKUserIDColumn;

	public dtFormAttrUser_Rights()  {
		this.TableName = "FormAttrUser_Rights";
	}


	// InitClass() is called when a table is explicitly called with a dataset.  It sets the intial schema
	// of the table.
	// This MUST match up with the schema defined in the designer.
	internal override void InitClass() {
		base.InitClass();
		this.FKFormIDColumn = AddDataColumn("FKFormID", typeof(long), "FKFormID");
		this.FKAttrIDColumn = AddDataColumn("FKAttrID", typeof(long), "FKAttrID");
		this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID");
	}

	// Initvars is called to set all public variables of a table when a table and a dataset are associated
	internal override void InitVars() {
		// Columns are looked up by name, so these strings must match the names given in InitClass
		// exactly or the fields end up null.
		this.FKFormIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["FKFormID"]));
		this.FKAttrIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["FKAttrID"]));
		this.FKUserIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["FKUserID"]));
	}

			// Find by PK is a convenience method to allow someone to find a row by passing in the value for the
			// row's primary key.  If the table does not have a primary key, the method will not be created
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public drFormAttrUser_Rights Find(object Key) {
				return ((drFormAttrUser_Rights)(this.Rows.Find(new object[] {
							Key})));
			}

			// NewDataTable() creates a new table based on the designer defined table.  Used in some situations,
			// this should not be used to create a new table to put into a dataset.  Use the good 'ol new.
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal dtFormAttrUser_Rights(System.Data.DataTable table) {
				this.TableName = table.TableName;
				// Settings are copied only where they differ from the owning DataSet, so the new
				// table keeps inheriting the DataSet's values otherwise. The source table must
				// belong to a DataSet, or these reads throw.
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}

			// Row accessor by index
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public drFormAttrUser_Rights this[int index] {
				get {
					// An index outside the row count throws rather than returning null.
					return ((drFormAttrUser_Rights)(this.Rows[index]));
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddRow(drFormAttrUser_Rights row) {
				this.Rows.Add(row);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override System.Data.DataTable CreateInstance() {
				// Clone and Copy call this, and without it they would yield an untyped table that
				// the typed accessors cannot cast.
				return new dtFormAttrUser_Rights();
			}

	// TABLE STRUCTURE METHOD
			// GetNewRow() returns a typed new data row that is initialized with any Default values and/or
			// Expressions
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public drFormAttrUser_Rights GetNewRow() {
				drFormAttrUser_Rights NewRow;
				// No defaults are set, so every column starts as DBNull and each getter reads it
				// as 0.
				NewRow = ((drFormAttrUser_Rights)(this.NewRow()));
				return NewRow;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
				// NewRow goes through here, so the cast in GetNewRow relies on this returning the
				// typed row.
				return new drFormAttrUser_Rights(builder);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override System.Type GetRowType() {
				// Tells the table which row type to build, and it must agree with
				// NewRowFromBuilder.
				return typeof(drFormAttrUser_Rights);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveRow(drFormAttrUser_Rights row) {
				// Removal deletes the row outright instead of marking it deleted, so the change
				// cannot be sent back as a delete.
				this.Rows.Remove(row);
			}
			
			public drFormAttrUser_Rights[] GetSelectedRows(string Expr)
			{
                // The filter uses DataTable.Select expression syntax, for example "FKUserID = 5",
                // and an empty string selects every row.
                return (drFormAttrUser_Rights[])this.Select(Expr);
			}
		}
	
// Typed Datarow
// CLASS drFormAttrUser_Rights
public class drFormAttrUser_Rights: VelveMex.BrironexDataRow {
	private dtFormAttrUser_Rights tableFormAttrUser_Rights;

	// Constructoruuuuu
	internal drFormAttrUser_Rights(System.Data.DataRowBuilder rb) : 
			base(rb) {
		// The typed table is cached once so each property can reach its column field without
		// casting Table again.
		this.tableFormAttrUser_Rights = ((dtFormAttrUser_Rights)(this.Table));
	}

	public long FKFormID {
		get {
			try {
				return ((long)(this[this.tableFormAttrUser_Rights.FKFormIDColumn]));
			}
			catch (System.Exception e) {
				return ((long)(0));
			}
		}
		set {
			this[this.tableFormAttrUser_Rights.FKFormIDColumn] = value;
        }
	}

	public string FKAttrID {
		get {
			try {
				return ((string)(this[this.tableFormAttrUser_Rights.FKAttrIDColumn]));
			}
			catch (System.Exception e) {
				return "";
			}
		}
		set {
			this[this.tableFormAttrUser_Rights.FKAttrIDColumn] = value;
        }
	}

	public long FKUserID {
		get {
			try {
				return ((long)(this[this.tableFormAttrUser_Rights.FKUserIDColumn]));
			}
			catch (System.Exception e) {
				return ((long)(0));
			}
		}
		set {
			this[this.tableFormAttrUser_Rights.FKUserIDColumn] = value;
        }
	}
}
}
