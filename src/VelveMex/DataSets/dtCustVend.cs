/*
 * Builds a typed table of party records keyed on PKID, together with its typed row class, on top
 * of the Brironex base table and row types. InitClass creates every column and stores each one in
 * a public field, and InitVars finds the same columns again by name. The row class reads those
 * fields through the table it holds, so a row sees whatever columns the table's fields point at
 * when a property is called. Rows are created through NewRowFromBuilder, which is why NewRow, the
 * indexer and Find can cast to drCustVend. Address stands apart: it builds a multi-line address
 * text from a separate dsParty set and reads nothing from this table.
 */
using System;
using System.Data;

using VelveMex;

namespace VelveMex.DataSets {
	/// <summary>
	/// A typed DataTable whose columns are exposed as public, writable fields, so rows and callers
	/// index by field instead of by column name. PKID is the primary key, so it must be unique
	/// across the table's rows.
	/// </summary>
	public class dtCustVend : BrironexDataTable {
		
		/// <summary>
		/// Each column field is set in InitClass, and drCustVend indexes every read and write with
		/// these fields. If a field is null, the matching getter falls into its catch and returns
		/// its default, while the setter throws.
		/// </summary>
		public BrironexDataColumn PKIDColumn;
		public BrironexDataColumn PartyColumn;
		public BrironexDataColumn CustomerColumn;
		public BrironexDataColumn VendorColumn;
		public BrironexDataColumn AliasColumn;
		public BrironexDataColumn AddressColumn;
		public BrironexDataColumn FKStationIDColumn;
		public BrironexDataColumn FKLocalityIDColumn;
		public BrironexDataColumn DistrictColumn;
		public BrironexDataColumn CountryColumn;
		public BrironexDataColumn FKCarrierIDColumn;
		public BrironexDataColumn PincodeColumn;
		public BrironexDataColumn Phone1Column;
		public BrironexDataColumn Phone2Column;
		public BrironexDataColumn FaxColumn;
		public BrironexDataColumn StatusColumn;
		public BrironexDataColumn FKPostingIDColumn;
		public BrironexDataColumn EmailColumn;
		public BrironexDataColumn WebsiteColumn;
		public BrironexDataColumn CreditDaysColumn;
		public BrironexDataColumn CreditLimitColumn;
		public BrironexDataColumn SupplyDaysColumn;
		public BrironexDataColumn PaymentDaysColumn;
		public BrironexDataColumn FKBankIDColumn;
		public BrironexDataColumn DOBColumn;
		public BrironexDataColumn DOWColumn;
		public BrironexDataColumn PaymentModeColumn;
		public BrironexDataColumn SeriesPrefixColumn;
		public BrironexDataColumn DiscDateColumn;
		public BrironexDataColumn ContactColumn;
		public BrironexDataColumn IsDefaulterColumn;
		public BrironexDataColumn PaymentModeDescColumn;
		public BrironexDataColumn StationColumn;
		public BrironexDataColumn StateColumn;
		public BrironexDataColumn LocalityColumn;
		public BrironexDataColumn CarrierColumn;
		public BrironexDataColumn AccountColumn;
		public BrironexDataColumn BankColumn;
		public BrironexDataColumn NoColumn;
		public BrironexDataColumn UserNameColumn;
		public BrironexDataColumn FKUserIDColumn;
		public BrironexDataColumn DATE_MODIFIEDColumn;
		public BrironexDataColumn StatusDescColumn;
		public BrironexDataColumn OverDueDaysColumn;
		public BrironexDataColumn PriceListCountColumn;
		public BrironexDataColumn FKStateIDColumn;
		public BrironexDataColumn FKReferByIDPDColumn;
		public BrironexDataColumn FKReferByIDColumn;
		public BrironexDataColumn ReferByPDColumn;
		public BrironexDataColumn ReferByColumn;
		public BrironexDataColumn RateHikeByColumn;
		public BrironexDataColumn ProdCatgFilterColumn;

		public dtCustVend() {
		// Name lookups and XML use "Transaction", not the class name.
		this.TableName = "Transaction";
			// The key is built from PKIDColumn, so that field must already be set when this line
			// runs. Otherwise the key array holds null.
			this.PrimaryKey = new BrironexDataColumn[] {this.PKIDColumn };
		}

		/// <summary>
		/// base.InitClass runs before any column is created. Each field then takes the column
		/// returned by AddDataColumn, and these fields are what the row properties index with. A
		/// column added here but not stored in a field could only be reached by name.
		/// </summary>
		internal override void InitClass() {
		    base.InitClass ();

		// The column names given here are the ones InitVars and every row accessor rely on.
		// Renaming one here means renaming it in InitVars too.
		PKIDColumn = base.AddDataColumn ("PKID", typeof (long), "PKID/L", 0L);
		PartyColumn = base.AddDataColumn ("Party", typeof (string), 100, "Party");
		CustomerColumn = base.AddDataColumn ("Customer", typeof (string), 100, "Customer/N");
		VendorColumn = base.AddDataColumn ("Vendor", typeof (string), 100, "Vendor/N");
		AliasColumn = base.AddDataColumn ("Alias", typeof (string), 100, "Alias");
		AddressColumn = base.AddDataColumn ("Address", typeof (string), 200, "Address");
		// Foreign-key columns such as FKStationID are typed long, and the row getters unbox them
		// with a (long) cast. The type given here and the cast in the matching property must stay
		// the same, or every read of that property falls back to zero.
		FKStationIDColumn = base.AddDataColumn ("FKStationID", typeof (long), "FKStationID/N");
		FKLocalityIDColumn = base.AddDataColumn ("FKLocalityID", typeof (long), "FKLocalityID/N");
		DistrictColumn = base.AddDataColumn ("District", typeof (string), "District/N");
		CountryColumn = base.AddDataColumn ("Country", typeof (string), "Country/N");
		FKCarrierIDColumn = base.AddDataColumn ("FKCarrierID", typeof (long), "FKCarrierID/N");
		PincodeColumn = base.AddDataColumn ("Pincode", typeof (string), "Pincode");
		Phone1Column = base.AddDataColumn ("Phone1", typeof (string), 20, "Phone1");
		Phone2Column = base.AddDataColumn ("Phone2", typeof (string), 20, "Phone2");
		FaxColumn = base.AddDataColumn ("Fax", typeof (string), 50, "Fax");
		StatusColumn = base.AddDataColumn ("Status", typeof (string), "Status");
		FKPostingIDColumn = base.AddDataColumn ("FKPostingID", typeof (long), "FKPostingID/N");
		EmailColumn = base.AddDataColumn ("Email", typeof (string), 50);
		WebsiteColumn = base.AddDataColumn ("Website", typeof (string), 50);
		// CreditDays, OverDueDays and PriceListCount are int columns, and their getters unbox with
		// (int). Changing one of these column types to long would make each unbox fail, so the
		// getter would return 0 for every row.
		CreditDaysColumn = base.AddDataColumn ("CreditDays", typeof (int), "CreditDays", 0L);
		CreditLimitColumn = base.AddDataColumn ("CreditLimit", typeof (decimal), "CreditLimit", "0.00");
		// SupplyDays and PaymentDays are string columns, and their row properties read and write
		// strings to match. A caller holding a number such as 30 has to pass the text "30".
		SupplyDaysColumn = base.AddDataColumn ("SupplyDays", typeof (string), "SupplyDays/N", 0L);
		PaymentDaysColumn = base.AddDataColumn ("PaymentDays", typeof (string), "PaymentDays/N", 0L);
		FKBankIDColumn = base.AddDataColumn ("FKBankID", typeof (long), "FKBankID/N");
		FKUserIDColumn = base.AddDataColumn ("FKUserID", typeof (long), "FKUserID/N");
		// DATE_MODIFIED, DOB and DOW fall back to the current time when read empty. DiscDate,
		// added further down, is exposed untyped instead.
		DATE_MODIFIEDColumn = base.AddDataColumn ("DATE_MODIFIED", typeof (DateTime), "DATE_MODIFIED/L");
		DOBColumn = base.AddDataColumn ("DOB", typeof (DateTime), "DOB");
		DOWColumn = base.AddDataColumn ("DOW", typeof (DateTime), "DOW");
		// PaymentMode is stored as a string column. drCustVend.PaymentMode turns it into a single
		// char on read.
		PaymentModeColumn = base.AddDataColumn ("PaymentMode", typeof (string), "PaymentMode");
		SeriesPrefixColumn = base.AddDataColumn ("SeriesPrefix", typeof (string), "SeriesPrefix");
		DiscDateColumn = base.AddDataColumn ("DiscDate", typeof (DateTime), "DiscDate");
		ContactColumn = base.AddDataColumn ("Contact", typeof (string), "Contact");
		// The IsDefaulter column is typed bool, which matches the (bool) unbox in the row getter.
		IsDefaulterColumn = base.AddDataColumn ("IsDefaulter", typeof (bool), "IsDefaulter", 0L);
		PaymentModeDescColumn = base.AddDataColumn ("PaymentModeDesc", typeof (string), "PaymentModeDesc");
		StationColumn = base.AddDataColumn ("Station", typeof (string), "Station");
		StateColumn = base.AddDataColumn ("State", typeof (string), 100, "State");
		LocalityColumn = base.AddDataColumn ("Locality", typeof (string), "Locality");
		CarrierColumn = base.AddDataColumn ("Carrier", typeof (string), "Carrier");
		AccountColumn = base.AddDataColumn ("Account", typeof (string), "Account");
		UserNameColumn = base.AddDataColumn ("UserName", typeof (string), 100, "UserName/L");
		BankColumn = base.AddDataColumn ("Bank", typeof (string), "Bank");
		NoColumn = base.AddDataColumn ("No", typeof (string), "No");
		StatusDescColumn = base.AddDataColumn ("StatusDesc", typeof (string), "StatusDesc", "Active");
		OverDueDaysColumn = base.AddDataColumn ("OverDueDays", typeof (int), "OverDueDays", 0L);
		PriceListCountColumn = base.AddDataColumn ("PriceListCount", typeof (int), "PriceListCount");
		FKStateIDColumn = base.AddDataColumn ("FKStateID", typeof (long), "FKStateID/N");
		// The last six columns are added without the base qualifier. dtCustVend defines no
		// AddDataColumn of its own, so these calls resolve to the same inherited method as the
		// lines above.
		FKReferByIDPDColumn = AddDataColumn("FKReferByIDPD", typeof(long), "FKReferByIDPD/N");
		FKReferByIDColumn = AddDataColumn("FKReferByID", typeof(long), "FKReferByID/N");
		ReferByPDColumn = AddDataColumn("ReferByPD", typeof(string), "ReferByPD/N");
		ReferByColumn = AddDataColumn("ReferBy", typeof(string), "ReferBy/N");
		RateHikeByColumn = AddDataColumn("RateHikeBy", typeof(decimal), "RateHikeBy/N");
		ProdCatgFilterColumn = AddDataColumn("ProdCatgFilter", typeof(string), "ProdCatgFilter/N");
		}

		/// <summary>
		/// Rebinds each field to its column by name, as after a clone or a load. Each name must
		/// match the one given in InitClass, because "as" leaves the field null on a mismatch or a
		/// missing column.
		/// </summary>
		internal override void InitVars() {
		PKIDColumn = this.Columns ["PKID"] as BrironexDataColumn;
		PartyColumn = this.Columns ["Party"] as BrironexDataColumn;
		CustomerColumn = this.Columns ["Customer"] as BrironexDataColumn;
		VendorColumn = this.Columns ["Vendor"] as BrironexDataColumn;
		AliasColumn = this.Columns ["Alias"] as BrironexDataColumn;
		AddressColumn = this.Columns ["Address"] as BrironexDataColumn;
		FKStationIDColumn = this.Columns ["FKStationID"] as BrironexDataColumn;
		FKLocalityIDColumn = this.Columns ["FKLocalityID"] as BrironexDataColumn;
		DistrictColumn = this.Columns ["District"] as BrironexDataColumn;
		CountryColumn = this.Columns ["Country"] as BrironexDataColumn;
		FKCarrierIDColumn = this.Columns ["FKCarrierID"] as BrironexDataColumn;
		PincodeColumn = this.Columns ["Pincode"] as BrironexDataColumn;
		Phone1Column = this.Columns ["Phone1"] as BrironexDataColumn;
		Phone2Column = this.Columns ["Phone2"] as BrironexDataColumn;
		FaxColumn = this.Columns ["Fax"] as BrironexDataColumn;
		StatusColumn = this.Columns ["Status"] as BrironexDataColumn;
		FKPostingIDColumn = this.Columns ["FKPostingID"] as BrironexDataColumn;
		EmailColumn = this.Columns ["Email"] as BrironexDataColumn;
		WebsiteColumn = this.Columns ["Website"] as BrironexDataColumn;
		CreditDaysColumn = this.Columns ["CreditDays"] as BrironexDataColumn;
		CreditLimitColumn = this.Columns ["CreditLimit"] as BrironexDataColumn;
		SupplyDaysColumn = this.Columns ["SupplyDays"] as BrironexDataColumn;
		PaymentDaysColumn = this.Columns ["PaymentDays"] as BrironexDataColumn;
		FKBankIDColumn = this.Columns ["FKBankID"] as BrironexDataColumn;
		FKUserIDColumn = this.Columns ["FKUserID"] as BrironexDataColumn;
		DATE_MODIFIEDColumn = this.Columns ["DATE_MODIFIED"] as BrironexDataColumn;
		DOBColumn = this.Columns ["DOB"] as BrironexDataColumn;
		DOWColumn = this.Columns ["DOW"] as BrironexDataColumn;
		PaymentModeColumn = this.Columns ["PaymentMode"] as BrironexDataColumn;
		SeriesPrefixColumn = this.Columns ["SeriesPrefix"] as BrironexDataColumn;
		DiscDateColumn = this.Columns ["DiscDate"] as BrironexDataColumn;
		ContactColumn = this.Columns ["Contact"] as BrironexDataColumn;
		IsDefaulterColumn = this.Columns ["IsDefaulter"] as BrironexDataColumn;
		PaymentModeDescColumn = this.Columns ["PaymentModeDesc"] as BrironexDataColumn;
		StationColumn = this.Columns ["Station"] as BrironexDataColumn;
		StateColumn = this.Columns ["State"] as BrironexDataColumn;
		LocalityColumn = this.Columns ["Locality"] as BrironexDataColumn;
		CarrierColumn = this.Columns ["Carrier"] as BrironexDataColumn;
		AccountColumn = this.Columns ["Account"] as BrironexDataColumn;
		UserNameColumn = this.Columns ["UserName"] as BrironexDataColumn;
		BankColumn = this.Columns ["Bank"] as BrironexDataColumn;
		NoColumn = this.Columns ["No"] as BrironexDataColumn;
		StatusDescColumn = this.Columns ["StatusDesc"] as BrironexDataColumn;
		OverDueDaysColumn = this.Columns ["OverDueDays"] as BrironexDataColumn;
		PriceListCountColumn = this.Columns ["PriceListCount"] as BrironexDataColumn;
		FKStateIDColumn = this.Columns ["FKStateID"] as BrironexDataColumn;
		}

		/// <summary>
		/// Searches by the primary key, which the parameterless constructor sets to PKID, so Key is
		/// a PKID value. The method returns null when no row has that key. A table with no primary
		/// key set makes Rows.Find throw, and this includes a table built by the DataTable-copying
		/// constructor.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public drCustVend Find (object Key) {
			return this.Rows.Find (Key) as drCustVend;
		}
		
		/// <summary>
		/// Copies only table-level settings. No columns, rows or primary key are taken from table,
		/// so the new table needs a key before Find can work. table.DataSet is read without a
		/// check, so a table outside any DataSet makes the first comparison throw
		/// NullReferenceException.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		internal dtCustVend(DataTable table) {
			this.TableName = table.TableName;
			// CaseSensitive, Locale and Namespace are copied only when they differ from the owning
			// DataSet, so the default of inheriting from the DataSet is kept.
			if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
				this.CaseSensitive = table.CaseSensitive;
			}
			// Locales are compared by their ToString text. Two CultureInfo objects for the same
			// culture name therefore count as equal, and nothing is copied for them.
			if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
				this.Locale = table.Locale;
			}
			if ((table.Namespace != table.DataSet.Namespace)) {
				this.Namespace = table.Namespace;
			}
			this.Prefix = table.Prefix;
			this.MinimumCapacity = table.MinimumCapacity;
		}
		
		/// <summary>
		/// Gives positional access into Rows, not lookup by key. An index outside 0 to Rows.Count -
		/// 1 throws. The direct cast throws InvalidCastException instead of returning null, unlike
		/// Find.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public drCustVend this[int index] {
			get {
				return ((drCustVend)(this.Rows[index]));
			}
		}

		/// <summary>
		/// The row must come from this table's NewRow or GetNewRow and must not already be
		/// attached. Because PKID is the primary key, adding a row whose PKID is already present
		/// throws ConstraintException. For example, two GetNewRow rows both left at PKID 0 cannot
		/// both be added.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drCustVend row) {
			this.Rows.Add(row);
		}
		
		/// <summary>
		/// DataTable.Clone and Copy create their new table through this method. As a result they
		/// return dtCustVend, with drCustVend rows, rather than a plain DataTable.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataTable CreateInstance() {
			return new dtCustVend();
		}

		/// <summary>
		/// NewRow goes through NewRowFromBuilder, so the cast holds. The row stays detached until
		/// AddRow is called. PKID is set to 0, so a new row has a definite key value before it is
		/// added.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public drCustVend GetNewRow() {
			drCustVend NewRow = (drCustVend)(this.NewRow());
			NewRow.PKID = 0;
			return NewRow;
		}
		
		/// <summary>
		/// DataTable calls this for every row it creates, including rows made while loading or
		/// merging. This is what lets the casts in Find, the indexer and GetNewRow succeed.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new drCustVend(builder);
		}
		
		/// <summary>
		/// Tells the base DataTable which row class this table produces, matching the type that
		/// NewRowFromBuilder returns.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Type GetRowType() {
			return typeof(drCustVend);
		}
		
		/// <summary>
		/// Rows.Remove takes the row out of the table entirely rather than leaving it marked
		/// Deleted. No pending delete is left for it in the table's changes.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drCustVend row) {
			this.Rows.Remove(row);
		}

		/// <summary>
		/// Reads only the first row of dsParty.Party and never this table's rows, so dsParty.Party
		/// must hold at least one row or the index throws. A PKID of zero or less returns an empty
		/// string. Example: Address "12 Main Rd", Station "Northside", Pincode "400001", Phone1
		/// "22334455", empty Phone2 and one licence "L-77" give "12 Main Rd Northside
		/// 400001\r\nPhoneNo- 22334455\r\nL-77".
		/// </summary>
		public string Address (dsParty dsParty) {
			string strAddress = "";
			
			if (dsParty.Party [0].PKID > 0) {
				strAddress = dsParty.Party [0].Address;
				// "Not Define" is a placeholder station and is left out of the address. Any other
				// station text, even an empty one, is appended after a space.
				if (dsParty.Party [0].Station != "Not Define") {
					strAddress = strAddress + " " + dsParty.Party [0].Station;
				}
				// Pincode is added only when it is not empty, unlike Station. With Address "12
				// Main Rd", an empty Station and Pincode "400001", the result begins "12 Main Rd
				// 400001", with two spaces.
				if (dsParty.Party [0].Pincode != "") {
					strAddress = strAddress + " " + dsParty.Party[0].Pincode;
				}
				// Each phone goes on its own line with its label. An empty phone adds no line at
				// all.
				if (dsParty.Party [0].Phone1 != "") {
					strAddress = strAddress + "\r\nPhoneNo- " + dsParty.Party [0].Phone1;
				}
				if (dsParty.Party [0].Phone2 != "") {
					strAddress = strAddress + "\r\nMobileNo- " + dsParty.Party [0].Phone2;
				}
				// Every licence row in dsParty.LicDtl is appended on its own line, in table order,
				// skipping empty licence numbers.
				foreach (drLicDtl dr in dsParty.LicDtl) {
					// Licence rows are not matched to the party row here. Every row in
					// dsParty.LicDtl is appended, so licence rows belonging to other parties in
					// that table would appear too.
					if (dr.LicNo != string.Empty) {
						strAddress = strAddress + "\r\n" + dr.LicNo;
					}
				}
			}
			// A positive PKID does not guarantee visible text. An empty Address with an empty
			// Station and no pincode, phones or licences returns " ", a single space.
			return strAddress;
		}

	}
	
	/// <summary>
	/// A typed row over dtCustVend. Each property reads its column through the cached table, and
	/// setters write straight through with no checks.
	/// </summary>
	public class drCustVend : BrironexDataRow {
		
		/// <summary>
		/// Holds the table rather than its columns. Each property reads the table's current column
		/// field at call time, so if InitVars rebinds the fields, existing rows use the new columns
		/// without being rebuilt.
		/// </summary>
		private dtCustVend tableCustVend;
		
		/// <summary>
		/// The owning table is cached once, because every accessor needs its column fields.
		/// </summary>
		internal drCustVend(DataRowBuilder rb) : base(rb) {
			this.tableCustVend = ((dtCustVend)(this.Table));
		}
		public long PKID {
			get {
				// Every getter in this row swallows any failure, including a DBNull cast, and
				// returns a type default. A stored 0, "" or false therefore looks the same as a
				// missing value.
				try {
					return ((long)(this[this.tableCustVend.PKIDColumn]));
				}
		catch {
					return 0;
				}
			}
			// Setters have no try/catch, unlike the getters. A failed write reaches the caller,
			// for example on a row that has been deleted or with a value the column can't convert.
			set {
				this[this.tableCustVend.PKIDColumn] = value;
			}
		}
		
		public string Party {
			get {
				// Reading a deleted row also throws inside the try and lands in the catch. A
				// deleted row therefore reads as Party "" and PKID 0 instead of raising an error.
				try {
					return ((string)(this[this.tableCustVend.PartyColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.PartyColumn] = value;
			}
		}
		
		public string Customer {
			get {
				try {
					return ((string)(this[this.tableCustVend.CustomerColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.CustomerColumn] = value;
			}
		}
		
		public string Vendor {
			get {
				try {
					return ((string)(this[this.tableCustVend.VendorColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.VendorColumn] = value;
			}
		}
		
		public string Alias {
			get {
				try {
					return ((string)(this[this.tableCustVend.AliasColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.AliasColumn] = value;
			}
		}
		
		public string Address {
			get {
				try {
					return ((string)(this[this.tableCustVend.AddressColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.AddressColumn] = value;
			}
		}
		
		public long FKStationID {
			get {
				try {
					return ((long)(this[this.tableCustVend.FKStationIDColumn]));
				}
		catch {
					return 0;
				}
			}
			set {
				this[this.tableCustVend.FKStationIDColumn] = value;
			}
		}
		
		public long FKLocalityID {
			get {
				try {
					return ((long)(this[this.tableCustVend.FKLocalityIDColumn]));
				}
		catch {
					return 0;
				}
			}
			set {
				this[this.tableCustVend.FKLocalityIDColumn] = value;
			}
		}
		
		public string District {
			get {
				try {
					return ((string)(this[this.tableCustVend.DistrictColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.DistrictColumn] = value;
			}
		}
		
		public string Country {
			get {
				try {
					return ((string)(this[this.tableCustVend.CountryColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.CountryColumn] = value;
			}
		}
		
		public long FKCarrierID {
			get {
				try {
					return ((long)(this[this.tableCustVend.FKCarrierIDColumn]));
				}
		catch {
					return 0;
				}
			}
			set {
				this[this.tableCustVend.FKCarrierIDColumn] = value;
			}
		}
		
		public string Pincode {
			get {
				try {
					return ((string)(this[this.tableCustVend.PincodeColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.PincodeColumn] = value;
			}
		}
		
		public string Phone1 {
			get {
				try {
					return ((string)(this[this.tableCustVend.Phone1Column]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.Phone1Column] = value;
			}
		}
		
		public string Phone2 {
			get {
				try {
					return ((string)(this[this.tableCustVend.Phone2Column]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.Phone2Column] = value;
			}
		}
		
		public string Fax {
			get {
				try {
					return ((string)(this[this.tableCustVend.FaxColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.FaxColumn] = value;
			}
		}
		
		public string Status {
			get {
				try {
					return ((string)(this[this.tableCustVend.StatusColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.StatusColumn] = value;
			}
		}
		
		public long FKPostingID {
			get {
				try {
					return ((long)(this[this.tableCustVend.FKPostingIDColumn]));
				}
		catch {
					return 0;
				}
			}
			set {
				this[this.tableCustVend.FKPostingIDColumn] = value;
			}
		}
		
		public string Email {
			get {
				try {
					return ((string)(this[this.tableCustVend.EmailColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.EmailColumn] = value;
			}
		}
		
		public string Website {
			get {
				try {
					return ((string)(this[this.tableCustVend.WebsiteColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.WebsiteColumn] = value;
			}
		}
		
		/// <summary>
		/// The setter stores an int into an int column, so the getter's (int) unbox gets back the
		/// same type it wrote. For example, 45 reads back as 45.
		/// </summary>
		public int CreditDays {
			get {
				try {
					return ((int)(this[this.tableCustVend.CreditDaysColumn]));
				}
		catch {
					return 0;
				}
			}
			set {
				this[this.tableCustVend.CreditDaysColumn] = value;
			}
		}
		
		/// <summary>
		/// Falls back to zero when the value is null or not a decimal, so an unset limit reads the
		/// same as a limit of zero.
		/// </summary>
		public decimal CreditLimit {
			get {
				try {
					return ((decimal)(this[this.tableCustVend.CreditLimitColumn]));
				}
		catch {
					return 0;
				}
			}
			set {
				this[this.tableCustVend.CreditLimitColumn] = value;
			}
		}
		
		/// <summary>
		/// Reads and writes text, matching the string column. A stored "30" comes back as "30" and
		/// is never parsed into a number here.
		/// </summary>
		public string SupplyDays {
			get {
				try {
					return ((string)(this[this.tableCustVend.SupplyDaysColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.SupplyDaysColumn] = value;
			}
		}
		
		public string PaymentDays {
			get {
				try {
					return ((string)(this[this.tableCustVend.PaymentDaysColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.PaymentDaysColumn] = value;
			}
		}
		
		public long FKBankID {
			get {
				try {
					return ((long)(this[this.tableCustVend.FKBankIDColumn]));
				}
		catch {
					return 0;
				}
			}
			set {
				this[this.tableCustVend.FKBankIDColumn] = value;
			}
		}
		
		public long FKUserID {
			get {
				try {
					return ((long)(this[this.tableCustVend.FKUserIDColumn]));
				}
		catch {
					return 0;
				}
			}
			set {
				this[this.tableCustVend.FKUserIDColumn] = value;
			}
		}
		
		public System.DateTime DATE_MODIFIED {
			get {
				try {
					return ((DateTime)(this[this.tableCustVend.DATE_MODIFIEDColumn]));
				}
		catch {
					// A null or missing date reads as the current time, so two reads of the same
					// empty field can differ. A stored date can't be told apart from "now" this
					// way.
					return DateTime.Now;
				}
			}
			set {
				this[this.tableCustVend.DATE_MODIFIEDColumn] = value;
			}
		}
		
		/// <summary>
		/// DOB and DOW use the same current-time fallback as DATE_MODIFIED. An unset DOB reads as
		/// today's date and time rather than as a missing value.
		/// </summary>
		public DateTime DOB {
			get {
				try {
					return ((DateTime)(this[this.tableCustVend.DOBColumn]));
				}
		catch {
					return DateTime.Now;
				}
			}
			set {
				this[this.tableCustVend.DOBColumn] = value;
			}
		}
		
		public DateTime DOW {
			get {
				try {
					return ((DateTime)(this[this.tableCustVend.DOWColumn]));
				}
		catch {
					return DateTime.Now;
				}
			}
			set {
				this[this.tableCustVend.DOWColumn] = value;
			}
		}
		
		/// <summary>
		/// The column holds a string, but Convert.ToChar on a string needs exactly one character.
		/// Empty, longer or null values all read back as a space.
		/// </summary>
		public char PaymentMode {
			get {
				try {
					return Convert.ToChar(this[this.tableCustVend.PaymentModeColumn]);
				}
		catch {
					return ' ';
				}
			}
			set {
				this[this.tableCustVend.PaymentModeColumn] = value;
			}
		}
		
		public string SeriesPrefix {
			get {
				try {
					return ((string)(this[this.tableCustVend.SeriesPrefixColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.SeriesPrefixColumn] = value;
			}
		}
		
		/// <summary>
		/// Returned untyped so callers can see DBNull.Value for an unset date. Null comes back only
		/// when the column lookup itself throws.
		/// </summary>
		public object DiscDate {
			get {
				try {
					return this[this.tableCustVend.DiscDateColumn];
				}
		catch {
					return null;
				}
			}
			// Takes any object, so DBNull.Value can be written to clear the date. Reading it back
			// then yields DBNull.Value through the untyped getter.
			set {
				this[this.tableCustVend.DiscDateColumn] = value;
			}
		}
		
		public string Contact {
			get {
				try {
					return ((string)(this[this.tableCustVend.ContactColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.ContactColumn] = value;
			}
		}
		
		/// <summary>
		/// A null flag reads as false, which is the same as not a defaulter.
		/// </summary>
		public bool IsDefaulter {
			get {
				try {
					return ((bool)(this[this.tableCustVend.IsDefaulterColumn]));
				}
		catch {
					return false;
				}
			}
			set {
				this[this.tableCustVend.IsDefaulterColumn] = value;
			}
		}
		
		public string PaymentModeDesc {
			get {
				try {
					return ((string)(this[this.tableCustVend.PaymentModeDescColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.PaymentModeDescColumn] = value;
			}
		}
		
		public string Station {
			get {
				try {
					return ((string)(this[this.tableCustVend.StationColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.StationColumn] = value;
			}
		}
		
		public string State {
			get {
				try {
					return ((string)(this[this.tableCustVend.StateColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.StateColumn] = value;
			}
		}
		
		public string Locality {
			get {
				try {
					return ((string)(this[this.tableCustVend.LocalityColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.LocalityColumn] = value;
			}
		}
		
		public string Carrier {
			get {
				try {
					return ((string)(this[this.tableCustVend.CarrierColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.CarrierColumn] = value;
			}
		}
		
		public string Account {
			get {
				try {
					return ((string)(this[this.tableCustVend.AccountColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.AccountColumn] = value;
			}
		}
		
		public string UserName {
			get {
				try {
					return ((string)(this[this.tableCustVend.UserNameColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.UserNameColumn] = value;
			}
		}
		
		public string Bank {
			get {
				try {
					return ((string)(this[this.tableCustVend.BankColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.BankColumn] = value;
			}
		}
		
		public string No {
			get {
				try {
					return ((string)(this[this.tableCustVend.NoColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.NoColumn] = value;
			}
		}
		
		public string StatusDesc {
			get {
				try {
					return ((string)(this[this.tableCustVend.StatusDescColumn]));
				}
		catch {
					return "";
				}
			}
			set {
				this[this.tableCustVend.StatusDescColumn] = value;
			}
		}
		
		public int OverDueDays {
			get {
				try {
					return ((int)(this[this.tableCustVend.OverDueDaysColumn]));
				}
		catch {
					return 0;
				}
			}
			set {
				this[this.tableCustVend.OverDueDaysColumn] = value;
			}
		}
		
		public int PriceListCount {
			get {
				try {
					return ((int)(this[this.tableCustVend.PriceListCountColumn]));
				}
		catch {
					return 0;
				}
			}
			set {
				this[this.tableCustVend.PriceListCountColumn] = value;
			}
		}
		
		public long FKStateID {
			get {
				try {
					return ((long)(this[this.tableCustVend.FKStateIDColumn]));
				}
		catch {
					return 0;
				}
			}
			set {
				this[this.tableCustVend.FKStateIDColumn] = value;
			}
		}

        /// <summary>
        /// Like every other property, this one indexes with the table's column field at call time.
        /// If FKReferByIDPDColumn is null, the getter falls back to 0 and the setter throws.
        /// </summary>
        public long FKReferByIDPD
        {
            get
            {
                try
                {
                    return (long)this[tableCustVend.FKReferByIDPDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableCustVend.FKReferByIDPDColumn] = value; }
        }

        public long FKReferByID
        {
            get
            {
                try
                {
                    return (long)this[tableCustVend.FKReferByIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableCustVend.FKReferByIDColumn] = value; }
        }

        public string ReferByPD
        {
            get
            {
                try
                {
                    return (string)this[tableCustVend.ReferByPDColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableCustVend.ReferByPDColumn] = value; }
        }

        public string ReferBy
        {
            get
            {
                try
                {
                    return (string)this[tableCustVend.ReferByColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableCustVend.ReferByColumn] = value; }
        }

        public decimal RateHikeBy
        {
            get
            {
                try
                {
                    return (decimal)this[tableCustVend.RateHikeByColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableCustVend.RateHikeByColumn] = value; }
        }

        /// <summary>
        /// Holds text only. Nothing in this class parses the value or applies it to any rows.
        /// </summary>
        public string ProdCatgFilter
        {
            get
            {
                try
                {
                    return (string)this[tableCustVend.ProdCatgFilterColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableCustVend.ProdCatgFilterColumn] = value; }
        }
  }
}
