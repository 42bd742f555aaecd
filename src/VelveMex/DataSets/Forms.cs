/*
 * Defines typed ADO.NET tables and rows for employee master records and for text editor documents,
 * plus a data set that holds two promotion tables. Each table class creates its columns in
 * InitClass and keeps one public field per column. InitVars rebinds those fields by name when the
 * columns already exist. The row classes read and write values through those fields, using a table
 * reference they capture when they are constructed. Each table produces its own row type through
 * NewRowFromBuilder, which is what the casts in NewRow, GetNewRow, Find and the indexer rely on.
 * Every row getter catches any exception and returns a fixed fallback instead (0, empty string,
 * space, null or the current time), and the data set builds its two tables in InitClass with
 * constraint checking turned off.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    using System.Diagnostics;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtEmployeeMas : BrironexDataTable {
        
        /// <summary>
        /// Bound to the "PKID" column. The constructor puts this field into PrimaryKey, so Find and
        /// Rows.Find search by its value, and GetNewRow seeds it with 0.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        
        public BrironexDataColumn PrefixColumn;

        public BrironexDataColumn CodeColumn;

        public BrironexDataColumn EmployeeColumn;

        public BrironexDataColumn DOBColumn;

        /// <summary>
        /// Gender holds a single char, while EmpGender beside it holds text. InitClass passes "M"
        /// and "Male" as their fourth arguments, and their row getters fall back to a space and an
        /// empty string respectively.
        /// </summary>
        public BrironexDataColumn GenderColumn;

        public BrironexDataColumn EmpGenderColumn;

        public BrironexDataColumn AddressColumn;

        public BrironexDataColumn EmailColumn;

        public BrironexDataColumn FKStationIDColumn;

        public BrironexDataColumn StationColumn;

        public BrironexDataColumn FKLocalityIDColumn;

        public BrironexDataColumn LocalityColumn;

        public BrironexDataColumn PincodeColumn;

        public BrironexDataColumn Phone1Column;

        public BrironexDataColumn Phone2Column;

        public BrironexDataColumn FaxColumn;

        /// <summary>
        /// Same pairing as Gender: Married is a char column and MaritalStatus a string column, with
        /// "S" and "Single" passed to them in InitClass.
        /// </summary>
        public BrironexDataColumn MarriedColumn;

        public BrironexDataColumn MaritalStatusColumn;

        public BrironexDataColumn DOWColumn;

        public BrironexDataColumn BloodGroupsColumn;

        public BrironexDataColumn FKQualificationIDColumn;

        public BrironexDataColumn QualificationColumn;

        public BrironexDataColumn DOJColumn;

        public BrironexDataColumn FKDeptIDColumn;

        public BrironexDataColumn DepartmentColumn;

        public BrironexDataColumn FKDesgIDColumn;

        public BrironexDataColumn DesignationColumn;

        /// <summary>
        /// Created as a string column, although drEmployeeMas exposes it as a long and converts the
        /// text when it reads it.
        /// </summary>
        public BrironexDataColumn SecurityIDColumn;

        public BrironexDataColumn PANColumn;

        public BrironexDataColumn ReferenceColumn;

        public BrironexDataColumn PaymentModeColumn;

        public BrironexDataColumn FKBankIDColumn;

        public BrironexDataColumn BankColumn;

        public BrironexDataColumn BankAccNoColumn;

        public BrironexDataColumn PFAccNoColumn;

        public BrironexDataColumn ESIAccNoColumn;

        public BrironexDataColumn StatusColumn;

        public BrironexDataColumn EmpStatusColumn;

        public BrironexDataColumn FKUserIDColumn;

        public BrironexDataColumn UserNameColumn;

        /// <summary>
        /// Read back as DateTime. When the stored value can't be cast, the row getter yields the
        /// current time rather than throwing.
        /// </summary>
        public BrironexDataColumn DATE_MODIFIEDColumn;

        /// <summary>
        /// EmpName is created between UserName and DATE_MODIFIED in InitClass, so creation order
        /// differs from declaration order here. InitVars looks columns up by name, so the order
        /// doesn't matter for rebinding.
        /// </summary>
        public BrironexDataColumn EmpNameColumn;
        public BrironexDataColumn FKBranchIDColumn;

        /// <summary>
        /// Builds an empty table named "Employee_Mas" whose primary key is the PKID column.
        /// </summary>
        public dtEmployeeMas()
        {
            this.TableName = "Employee_Mas";
            // Relies on PKIDColumn already holding the column created in InitClass by the time
            // this body runs. The key then makes PKID unique within the table and lets Find work.
            this.PrimaryKey = new BrironexDataColumn[] { this.PKIDColumn };
        }

        /// <summary>
        /// Creates every column of the table and stores a reference to each in its field. InitVars
        /// is the counterpart that only looks existing columns up. The base InitClass is called
        /// first, before any column is added.
        /// </summary>
        internal override void InitClass()
        {
            base.InitClass();
            
            // PKID gets a fourth argument of 0L, a long literal matching the column type
            // typeof(long).
            this.PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            this.PrefixColumn = AddDataColumn("Prefix", typeof(string), "Prefix");
            // Employee is created before Code, the reverse of their field order; InitVars follows
            // the same order.
            this.EmployeeColumn = AddDataColumn("Employee", typeof(string), "Employee");
            this.CodeColumn = AddDataColumn("Code", typeof(string), "Code");
            this.DOBColumn = AddDataColumn("DOB", typeof(DateTime), "DOB");
            // Gender is a char column given the string "M"; Married below follows the same pattern
            // with "S".
            this.GenderColumn = AddDataColumn("Gender", typeof(char), "Gender", "M");
            this.EmpGenderColumn = AddDataColumn("EmpGender", typeof(string), "EmpGender", "Male");
            this.AddressColumn = AddDataColumn("Address", typeof(string), "Address");
            this.EmailColumn = AddDataColumn("Email", typeof(string), "Email");
            this.FKStationIDColumn = AddDataColumn("FKStationID", typeof(long), "FKStationID/N");
            // From Station on, many columns are created with name and type only, without the third
            // argument passed to the columns above.
            this.StationColumn = AddDataColumn("Station", typeof(string));
            this.FKLocalityIDColumn = AddDataColumn("FKLocalityID", typeof(long), "FKLocalityID/N");
            this.LocalityColumn = AddDataColumn("Locality", typeof(string));
            this.PincodeColumn = AddDataColumn("Pincode", typeof(string));
            this.Phone1Column = AddDataColumn("Phone1", typeof(string));
            this.Phone2Column = AddDataColumn("Phone2", typeof(string));
            this.FaxColumn = AddDataColumn("Fax", typeof(string));
            this.MarriedColumn = AddDataColumn("Married", typeof(char), "Married", "S");
            this.MaritalStatusColumn = AddDataColumn("MaritalStatus", typeof(string), "MaritalStatus", "Single");
            this.DOWColumn = AddDataColumn("DOW", typeof(DateTime));
            this.BloodGroupsColumn = AddDataColumn("BloodGroups", typeof(string));
            this.FKQualificationIDColumn = AddDataColumn("FKQualificationID", typeof(long), "FKQualificationID/N");
            this.QualificationColumn = AddDataColumn("Qualification", typeof(string));
            this.DOJColumn = AddDataColumn("DOJ", typeof(DateTime));
            this.FKDeptIDColumn = AddDataColumn("FKDeptID", typeof(long), "FKDeptID/N");
            this.DepartmentColumn = AddDataColumn("Department", typeof(string));
            this.FKDesgIDColumn = AddDataColumn("FKDesgID", typeof(long), "FKDesgID/N");
            this.DesignationColumn = AddDataColumn("Designation", typeof(string));
            // SecurityID is stored as text; the row's SecurityID property reads it back through
            // Convert.ToInt64.
            this.SecurityIDColumn = AddDataColumn("SecurityID", typeof(string));
            this.PANColumn = AddDataColumn("PAN", typeof(string));
            this.ReferenceColumn = AddDataColumn("Reference", typeof(string));
            this.PaymentModeColumn = AddDataColumn("PaymentMode", typeof(string));
            this.FKBankIDColumn = AddDataColumn("FKBankID", typeof(long), "FKBankID/N");
            this.BankColumn = AddDataColumn("Bank", typeof(string));
            this.BankAccNoColumn = AddDataColumn("BankAccNo", typeof(string));
            this.PFAccNoColumn = AddDataColumn("PFAccNo", typeof(string));
            this.ESIAccNoColumn = AddDataColumn("ESIAccNo", typeof(string));
            // Status and EmpStatus both receive fourth arguments, "A" and "In Service".
            this.StatusColumn = AddDataColumn("Status", typeof(string), "Status", "A");
            this.EmpStatusColumn = AddDataColumn("EmpStatus", typeof(string),"EmpStatus","In Service");
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.UserNameColumn = AddDataColumn("UserName", typeof(string),"UserName/L");
            this.EmpNameColumn = AddDataColumn("EmpName", typeof(string),"EmpName/L");
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime),"DATE_MODIFIED/L");
            // FKBranchID is the last column created; the row's FKBranchID property reads it
            // through this same field.
            this.FKBranchIDColumn = AddDataColumn("FKBranchID", typeof(long), "FKBranchID/N");
        }
        
        /// <summary>
        /// Rebinds each column field by name from the existing Columns collection instead of
        /// creating columns, so it fits a table whose columns were built elsewhere.
        /// DataColumnCollection returns null for a name it doesn't hold. A missing column therefore
        /// leaves its field null, and the matching row getter then falls back to its default.
        /// </summary>
        internal override void InitVars()
        {
            this.PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            this.PrefixColumn = (BrironexDataColumn)Columns["Prefix"];
            this.EmployeeColumn = (BrironexDataColumn)Columns["Employee"];
            this.CodeColumn = (BrironexDataColumn)Columns["Code"];
            this.DOBColumn = (BrironexDataColumn)Columns["DOB"];
            this.GenderColumn = (BrironexDataColumn)Columns["Gender"];
            this.EmpGenderColumn = (BrironexDataColumn)Columns["EmpGender"];
            this.AddressColumn = (BrironexDataColumn)Columns["Address"];
            this.EmailColumn = (BrironexDataColumn)Columns["Email"];
            this.FKStationIDColumn = (BrironexDataColumn)Columns["FKStationID"];
            this.StationColumn = (BrironexDataColumn)Columns["Station"];
            this.FKLocalityIDColumn = (BrironexDataColumn)Columns["FKLocalityID"];
            this.LocalityColumn = (BrironexDataColumn)Columns["Locality"];
            this.PincodeColumn = (BrironexDataColumn)Columns["Pincode"];
            this.Phone1Column = (BrironexDataColumn)Columns["Phone1"];
            this.Phone2Column = (BrironexDataColumn)Columns["Phone2"];
            this.FaxColumn = (BrironexDataColumn)Columns["Fax"];
            this.MarriedColumn = (BrironexDataColumn)Columns["Married"];
            this.MaritalStatusColumn = (BrironexDataColumn)Columns["MaritalStatus"];
            this.DOWColumn = (BrironexDataColumn)Columns["DOW"];
            this.BloodGroupsColumn = (BrironexDataColumn)Columns["BloodGroups"];
            this.FKQualificationIDColumn = (BrironexDataColumn)Columns["FKQualificationID"];
            this.QualificationColumn = (BrironexDataColumn)Columns["Qualification"];
            this.DOJColumn = (BrironexDataColumn)Columns["DOJ"];
            this.FKDeptIDColumn = (BrironexDataColumn)Columns["FKDeptID"];
            this.DepartmentColumn = (BrironexDataColumn)Columns["Department"];
            this.FKDesgIDColumn = (BrironexDataColumn)Columns["FKDesgID"];
            this.DesignationColumn = (BrironexDataColumn)Columns["Designation"];
            this.SecurityIDColumn = (BrironexDataColumn)Columns["SecurityID"];
            this.PANColumn = (BrironexDataColumn)Columns["PAN"];
            this.ReferenceColumn = (BrironexDataColumn)Columns["Reference"];
            this.PaymentModeColumn = (BrironexDataColumn)Columns["PaymentMode"];
            this.FKBankIDColumn = (BrironexDataColumn)Columns["FKBankID"];
            this.BankColumn = (BrironexDataColumn)Columns["Bank"];
            this.BankAccNoColumn = (BrironexDataColumn)Columns["BankAccNo"];
            this.PFAccNoColumn = (BrironexDataColumn)Columns["PFAccNo"];
            this.ESIAccNoColumn = (BrironexDataColumn)Columns["ESIAccNo"];
            this.StatusColumn = (BrironexDataColumn)Columns["Status"];
            this.EmpStatusColumn = (BrironexDataColumn)Columns["EmpStatus"];
            this.FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            this.UserNameColumn = (BrironexDataColumn)Columns["UserName"];
            this.EmpNameColumn = (BrironexDataColumn)Columns["EmpName"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
            this.FKBranchIDColumn = (BrironexDataColumn)Columns["FKBranchID"];
        }

        /// <summary>
        /// Looks a row up by primary key value through Rows.Find and casts it to drEmployeeMas.
        /// When no row has that PKID, Rows.Find returns null and so does this method. For example,
        /// Find(5L) returns the row whose PKID is 5, or null if there is none.
        /// </summary>
        [DebuggerNonUserCode()]
        public drEmployeeMas Find(object Key)
        {
            return (drEmployeeMas)this.Rows.Find(Key);
        }
        
        /// <summary>
        /// Creates a typed table shell that takes over the table-level settings of an existing
        /// DataTable. Name, prefix and minimum capacity are always copied; case sensitivity, locale
        /// and namespace are copied only where they differ from the owning DataSet's. No columns or
        /// rows are copied. table.DataSet is dereferenced, so the source table must belong to a
        /// DataSet.
        /// </summary>
        [DebuggerNonUserCode()]
        internal dtEmployeeMas(DataTable table) {
            this.TableName = table.TableName;
            // A setting equal to the DataSet's is left alone so the table keeps inheriting it. For
            // example, with DataSet CaseSensitive false and table CaseSensitive true, true is
            // copied.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their string form. Cultures "en-US" and "fr-FR" differ, so
            // the source locale is copied, while two instances of the same culture count as equal.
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
        /// Returns the row at a position in Rows, cast to drEmployeeMas. An index outside 0 to
        /// Rows.Count - 1 throws from Rows rather than returning null.
        /// </summary>
        [DebuggerNonUserCode()]
        public drEmployeeMas this[int index] {
            get {
                return ((drEmployeeMas)(this.Rows[index]));
            }
        }

        /// <summary>
        /// Appends a row to Rows; the row should come from this table's NewRow or GetNewRow. With
        /// PKID as primary key, adding a row whose PKID already exists breaks the key's uniqueness,
        /// for example two fresh rows both left at 0.
        /// </summary>
        [DebuggerNonUserCode()]
        public void AddRow(drEmployeeMas row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Called by DataTable when it copies its schema, for example in Clone or Copy, so the copy
        /// is a dtEmployeeMas rather than a plain DataTable.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return new dtEmployeeMas();
        }

        /// <summary>
        /// Creates a detached row through NewRow and sets its PKID to 0 before returning it. The
        /// caller still has to pass it to AddRow to place it in the table.
        /// </summary>
        [DebuggerNonUserCode()]
        public drEmployeeMas GetNewRow()
        {
            drEmployeeMas r = (drEmployeeMas)this.NewRow();
            // Writes 0 explicitly through the PKID setter, whatever value the column would
            // otherwise have given the new row.
            r.PKID = 0;
            return r;
        }
        
        /// <summary>
        /// NewRow routes through this override, so every row the table creates is a drEmployeeMas.
        /// The casts in Find, the indexer and GetNewRow depend on that.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drEmployeeMas(builder);
        }
        
        /// <summary>
        /// Tells DataTable the row class, which it uses when building typed row arrays, such as the
        /// array Select returns.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override Type GetRowType() {
            return typeof(drEmployeeMas);
        }

        /// <summary>
        /// Removes the row from Rows outright, unlike Delete, so it isn't kept as a deleted row for
        /// a later update. The row must belong to this table.
        /// </summary>
        [DebuggerNonUserCode()]
        public void RemoveRow(drEmployeeMas row) {
            this.Rows.Remove(row);
        }
    }
    


    ///<summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drEmployeeMas : BrironexDataRow {
        
        /// <summary>
        /// Typed reference to the owning table, taken once in the constructor. Every property reads
        /// its column field from it, so the column fields must already be set when a property is
        /// used.
        /// </summary>
        private dtEmployeeMas tableEmployee;
        
        /// <summary>
        /// Only the table's NewRowFromBuilder creates these rows, using a builder the DataTable
        /// supplies.
        /// </summary>
        internal drEmployeeMas(DataRowBuilder rb) : 
                base(rb) {
            // The base constructor has already attached the row to its table, so this cast
            // succeeds for rows a dtEmployeeMas builds.
            this.tableEmployee = ((dtEmployeeMas)(this.Table));
        }
        
        /// <summary>
        /// Every getter in this class follows this shape: the stored value is cast inside a try,
        /// and any exception becomes a fixed fallback. A DBNull PKID fails the cast to long and
        /// comes back as 0, as does a read that throws because the row was deleted.
        /// </summary>
        public long PKID {
            get {
                try
                {
                    return ((long)(this[this.tableEmployee.PKIDColumn]));
                }
                catch
                {
                    // 0 matches the value GetNewRow assigns, so both a new row and an unreadable
                    // value report 0.
                    return 0;
                }
            }
            set {
                this[this.tableEmployee.PKIDColumn] = value;
            }
        }
        
        public string Prefix {
            get {
                try
                {
                    // A DBNull Prefix fails the string cast and reads as an empty string, the
                    // fallback every string property in this class uses.
                    return ((string)(this[this.tableEmployee.PrefixColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.PrefixColumn] = value;
            }
        }
        
        public string Employee {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.EmployeeColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.EmployeeColumn] = value;
            }
        }
        
        public string Code {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.CodeColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                    this[this.tableEmployee.CodeColumn] = value;
                
            }
        }

        /// <summary>
        /// Returned as object with no cast, so a DBNull date comes back as DBNull.Value rather than
        /// null. Null appears only when the indexer itself throws, so callers must test for both
        /// before converting to DateTime.
        /// </summary>
        public object DOB {
            get {
                try
                {
                    return this[this.tableEmployee.DOBColumn];
                }
                catch
                {
                    return null;
                }
            }
            set {
                // Accepts any object, so either a DateTime or DBNull.Value can be stored; the
                // column's DateTime type decides what is accepted.
                this[this.tableEmployee.DOBColumn] = value;
            }
        }

        /// <summary>
        /// Unlike EmpGender, this reads the single char column; a missing value yields a space.
        /// </summary>
        public char Gender {
            get {
                try
                {
                    return ((char)(this[this.tableEmployee.GenderColumn]));
                }
                catch
                {
                    return ' ';
                }
            }
            set {
                    this[this.tableEmployee.GenderColumn] = value;
            }
        }
        
        public string EmpGender {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.EmpGenderColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                    this[this.tableEmployee.EmpGenderColumn] = value;
                
            }
        }
        
        public string Address {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.AddressColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.AddressColumn] = value;
            }
        }
        
        public string Email {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.EmailColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.EmailColumn] = value;
            }
        }
        
        /// <summary>
        /// The properties whose names start with FK all read a long column and return 0 when the
        /// stored value can't be cast, including DBNull.
        /// </summary>
        public long FKStationID {
            get {
                try
                {
                    return ((long)(this[this.tableEmployee.FKStationIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set {
                    this[this.tableEmployee.FKStationIDColumn] = value;
            }
        }

        public string Station {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.StationColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                    this[this.tableEmployee.StationColumn] = value;
                
            }
        }

        public long FKLocalityID {
            get {
                try
                {
                    return ((long)(this[this.tableEmployee.FKLocalityIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set {
                
                    this[this.tableEmployee.FKLocalityIDColumn] = value;
                
            }
        }

        public string Locality {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.LocalityColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                    this[this.tableEmployee.LocalityColumn] = value;
                
            }
        }
        
        public string Pincode {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.PincodeColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.PincodeColumn] = value;
            }
        }

        public string Phone1 {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.Phone1Column]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.Phone1Column] = value;
            }
        }
        
        public string Phone2 {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.Phone2Column]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                    this[this.tableEmployee.Phone2Column] = value;
            }
        }

        public string Fax {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.FaxColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                    this[this.tableEmployee.FaxColumn] = value;
                
            }
        }

        public char Married {
            get {
                try
                {
                    // A failed read gives a space, not the "S" passed to this column in InitClass.
                    return ((char)(this[this.tableEmployee.MarriedColumn]));
                }
                catch
                {
                    return ' ';
                }
            }
            set {
                
                    this[this.tableEmployee.MarriedColumn] = value;
                
            }
        }

        public string MaritalStatus {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.MaritalStatusColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                    this[this.tableEmployee.MaritalStatusColumn] = value;
                
            }
        }

        public object DOW {
            get {
                try
                {
                    // Same contract as DOB: DBNull passes through unchanged, and null only signals
                    // a failed read.
                    return this[this.tableEmployee.DOWColumn];
                }
                catch
                {
                    return null;
                }
            }
            set {
                this[this.tableEmployee.DOWColumn] = value;
            }
        }
        
        public string BloodGroups {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.BloodGroupsColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.BloodGroupsColumn] = value;
            }
        }
        
        public long FKQualificationID {
            get {
                try
                {
                    return ((long)(this[this.tableEmployee.FKQualificationIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set {
                this[this.tableEmployee.FKQualificationIDColumn] = value;
            }
        }
        
        public string Qualification {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.QualificationColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                    this[this.tableEmployee.QualificationColumn] = value;
                
            }
        }
        
        public object DOJ {
            get {
                try
                {
                    // Same contract as DOB and DOW; the caller converts the object to a date.
                    return this[this.tableEmployee.DOJColumn];
                }
                catch
                {
                    return null;
                }
            }
            set {
                this[this.tableEmployee.DOJColumn] = value;
            }
        }

        public long FKDeptID {
            get {
                try
                {
                    return ((long)(this[this.tableEmployee.FKDeptIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set {
                
                    this[this.tableEmployee.FKDeptIDColumn] = value;
                
            }
        }

        public string Department {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.DepartmentColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                    this[this.tableEmployee.DepartmentColumn] = value;
                
            }
        }

        public long FKDesgID {
            get {
                try
                {
                    return ((long)(this[this.tableEmployee.FKDesgIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set {
                
                    this[this.tableEmployee.FKDesgIDColumn] = value;
                
            }
        }

        public string Designation {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.DesignationColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                    this[this.tableEmployee.DesignationColumn] = value;
                
            }
        }
        
        /// <summary>
        /// The only getter that converts rather than casts, because the column holds strings. "123"
        /// reads as 123, while DBNull or text such as "A12" throws inside Convert.ToInt64 and reads
        /// as 0.
        /// </summary>
        public long SecurityID {
            get {
                try
                {
                    return Convert.ToInt64(this[this.tableEmployee.SecurityIDColumn]);
                }
                catch
                {
                    return 0;
                }
            }
            set {
                // The long is written into the string column; reading it back goes through the
                // conversion in the getter.
                this[this.tableEmployee.SecurityIDColumn] = value;
            }
        }
        
        public string PAN {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.PANColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.PANColumn] = value;
            }
        }

        public string Reference {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.ReferenceColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.ReferenceColumn] = value;
            }
        }
        
        public string PaymentMode {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.PaymentModeColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.PaymentModeColumn] = value;
            }
        }
        
        public long FKBankID {
            get {
                try
                {
                    return ((long)(this[this.tableEmployee.FKBankIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set {
                this[this.tableEmployee.FKBankIDColumn] = value;
            }
        }
        
        public string Bank {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.BankColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.BankColumn] = value;
            }
        }
        
        public string BankAccNo {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.BankAccNoColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.BankAccNoColumn] = value;
            }
        }
        
        public string PFAccNo {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.PFAccNoColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.PFAccNoColumn] = value;
            }
        }
        
        public string ESIAccNo {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.ESIAccNoColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.ESIAccNoColumn] = value;
            }
        }
        
        public string Status {
            get {
                try
                {
                    // Status and EmpStatus are separate string columns. A failed read of either
                    // gives an empty string rather than the "A" or "In Service" passed in
                    // InitClass.
                    return ((string)(this[this.tableEmployee.StatusColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                this[this.tableEmployee.StatusColumn] = value;
                
            }
        }
        
        public string EmpStatus {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.EmpStatusColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableEmployee.EmpStatusColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try
                {
                    return ((long)(this[this.tableEmployee.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set {
                this[this.tableEmployee.FKUserIDColumn] = value;
            }
        }

        public string UserName {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.UserNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                    this[this.tableEmployee.UserNameColumn] = value;
                
            }
        }
        
        public string EmpName {
            get {
                try
                {
                    return ((string)(this[this.tableEmployee.EmpNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                
                    this[this.tableEmployee.EmpNameColumn] = value;
                
            }
        }
        
        /// <summary>
        /// A failed read returns DateTime.Now, so an unset DATE_MODIFIED looks like the current
        /// moment and two reads can give different times.
        /// </summary>
        public System.DateTime DATE_MODIFIED {
            get {
                try
                {
                    return ((System.DateTime)(this[this.tableEmployee.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableEmployee.DATE_MODIFIEDColumn] = value;
            }
        }

        /// <summary>
        /// Reads the column created last in InitClass; like the other long properties, it reports 0
        /// when the value can't be cast.
        /// </summary>
        public long FKBranchID
        {
            get
            {
                try
                {
                    return (long)this[tableEmployee.FKBranchIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableEmployee.FKBranchIDColumn] = value; }
        }
    }

    /// <summary>
    ///Represents a strongly named DataSet class.
    ///</summary>
    public class dsPromotions : BrironexDataSet
    {

        /// <summary>
        /// Holds the header table, which InitVars finds by the name "Promotion_Mas" and which is
        /// exposed as Promotion_Mas.
        /// </summary>
        private dtPromotions dtPromotions;

        /// <summary>
        /// Holds the detail table, which InitVars finds by the name "Promotion_Dtl" and which is
        /// exposed as Promotion_Dtl.
        /// </summary>
        private dtPromotionsDtl dtPromotionsDtl;

        /// <summary>
        /// The lines of the promotion: what it applies on.
        /// </summary>
        public dtPromotionsDtl Promotion_Dtl
        {
            get
            {
                return dtPromotionsDtl;
            }
        }

        /// <summary>
        /// Returns the field as last set by InitClass or InitVars; before either runs it is null.
        /// </summary>
        public dtPromotions Promotion_Mas
        {
            get
            {
                return dtPromotions;
            }
        }

        /// <summary>
        /// Sets only the data set name; creating the tables is InitClass's job.
        /// </summary>
        [DebuggerNonUserCode()]
        public dsPromotions()
        {
            // DataSetName becomes the root element name when the set is written as XML.
            this.DataSetName = "NewDataSet";
        }
        
        /// <summary>
        /// Rebinds both table fields by name from Tables, and when initTable is true, each table
        /// found also rebinds its own column fields. A table missing from Tables leaves its field
        /// null and is skipped.
        /// </summary>
        internal override void InitVars(bool initTable)
        {
            // Base rebinding runs first, before either table is looked up.
            base.InitVars(initTable);
            // The cast expects the table under this name to be a dtPromotions. DataTableCollection
            // returns null for an absent name, which the check below tolerates.
            this.dtPromotions = ((dtPromotions)(this.Tables["Promotion_Mas"]));
            if ((initTable 
                        && (this.dtPromotions != null)))
            {
                this.dtPromotions.InitVars();
                // Only the header table has InitExpressions called; the detail table gets InitVars
                // alone.
                this.dtPromotions.InitExpressions();
            }
            // Same lookup for the detail table, by the name "Promotion_Dtl".
            this.dtPromotionsDtl = ((dtPromotionsDtl)(this.Tables["Promotion_Dtl"]));
            if ((initTable && (this.dtPromotionsDtl != null)))
            {
                this.dtPromotionsDtl.InitVars();
            }
        }
        
        /// <summary>
        /// Creates one table of each type and adds both to Tables. InitVars later finds them by
        /// name, which works only if their TableName values are "Promotion_Mas" and
        /// "Promotion_Dtl".
        /// </summary>
        internal override void InitClass()
        {
            // Base setup runs before the tables are created and added.
            base.InitClass();
            this.dtPromotions = new dtPromotions();
            this.Tables.Add(this.dtPromotions);
            this.dtPromotionsDtl = new dtPromotionsDtl();
            this.Tables.Add(this.dtPromotionsDtl);
            // With constraints off, neither unique keys nor relations are checked while rows are
            // loaded or edited, so rows with duplicate keys can coexist. Setting
            // EnforceConstraints back to true runs the check, which throws on any violation.
            this.EnforceConstraints = false;
        }
    }

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtTextEditor : BrironexDataTable {
        
        /// <summary>
        /// Primary key column: GetNewRow sets it to 0 and Find searches by it.
        /// </summary>
        public BrironexDataColumn PkDocumentIDColumn;
        
        public BrironexDataColumn DocumentTypeColumn;
        
        public BrironexDataColumn FileNameColumn;
        
        public BrironexDataColumn DocContentColumn;
        
        public BrironexDataColumn FKUserIDColumn;
        
        public BrironexDataColumn DATE_MODIFIEDColumn;
        
        /// <summary>
        /// Created last in InitClass and read by the row's FKFormID property.
        /// </summary>
        public BrironexDataColumn FKFormIDColumn;

        /// <summary>
        /// Builds an empty table named "TextEditor_Mas" keyed on PkDocumentID, in the same way as
        /// dtEmployeeMas.
        /// </summary>
        public dtTextEditor()
        {
            this.TableName = "TextEditor_Mas";
            this.PrimaryKey = new BrironexDataColumn[] {
                        this.PkDocumentIDColumn};
        }
        
        /// <summary>
        /// Creates its seven columns with name and type only; none gets the third or fourth
        /// argument used in dtEmployeeMas.
        /// </summary>
        internal override void InitClass()
        {
            base.InitClass();
            this.PkDocumentIDColumn = AddDataColumn("PkDocumentID", typeof(long));
            this.DocumentTypeColumn = AddDataColumn("DocumentType", typeof(char));
            this.FileNameColumn = AddDataColumn("FileName", typeof(string));
            // DocContent is a string column, read by drTextEditor.DocContent with an empty-string
            // fallback.
            this.DocContentColumn = AddDataColumn("DocContent", typeof(string));
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime));
            this.FKFormIDColumn = AddDataColumn("FKFormID", typeof(long));
        }
        
        /// <summary>
        /// Counterpart of InitClass that finds the seven columns by name; a name missing from
        /// Columns leaves its field null.
        /// </summary>
        internal override void InitVars()
        {
            this.PkDocumentIDColumn = ((BrironexDataColumn)(this.Columns["PkDocumentID"]));
            this.DocumentTypeColumn = ((BrironexDataColumn)(this.Columns["DocumentType"]));
            this.FileNameColumn = ((BrironexDataColumn)(this.Columns["FileName"]));
            this.DocContentColumn = ((BrironexDataColumn)(this.Columns["DocContent"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
            this.FKFormIDColumn = ((BrironexDataColumn)(this.Columns["FKFormID"]));
        }

        /// <summary>
        /// Returns the row whose PkDocumentID equals Key, or null when none matches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drTextEditor Find(object Key)
        {
            return ((drTextEditor)this.Rows.Find(Key));
        }
        
        /// <summary>
        /// Copies settings the same way as the dtEmployeeMas constructor of this shape. Name,
        /// prefix and capacity are always copied; case sensitivity, locale and namespace only where
        /// they differ from the DataSet's. The source table must belong to a DataSet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtTextEditor(System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            // For example, a table whose CaseSensitive matches the DataSet's keeps inheriting it
            // instead of getting its own value.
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
        
        /// <summary>
        /// Position-based access cast to drTextEditor; an index outside the row range throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drTextEditor this[int index] {
            get {
                return ((drTextEditor)(this.Rows[index]));
            }
        }

        /// <summary>
        /// Appends to Rows; adding a row whose PkDocumentID is already present breaks the primary
        /// key's uniqueness.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drTextEditor row)
        {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Lets Clone and Copy produce a dtTextEditor rather than a plain DataTable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance()
        {
            return new dtTextEditor();
        }
        
        /// <summary>
        /// Returns a detached row with PkDocumentID 0, which still has to be added with AddRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drTextEditor GetNewRow()
        {
            drTextEditor r = ((drTextEditor)(this.NewRow()));
            r.PkDocumentID = 0;
            return r;
        }
        
        /// <summary>
        /// Makes every row this table creates a drTextEditor, which the casts in Find, the indexer
        /// and GetNewRow rely on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new drTextEditor(builder);
        }
        
        /// <summary>
        /// Row type used for typed arrays, such as the result of Select.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            return typeof(drTextEditor);
        }

        /// <summary>
        /// Removes the row outright instead of marking it deleted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drTextEditor row)
        {
            this.Rows.Remove(row);
        }
    }

    ///<summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drTextEditor : BrironexDataRow {
        
        /// <summary>
        /// Owning table captured once at construction; each property reads its column field from
        /// here.
        /// </summary>
        private dtTextEditor tableTextEditor;
        
        /// <summary>
        /// Created only through dtTextEditor.NewRowFromBuilder.
        /// </summary>
        internal drTextEditor(System.Data.DataRowBuilder rb) : 
                base(rb)
        {
            this.tableTextEditor = ((dtTextEditor)(this.Table));
        }
        
        /// <summary>
        /// Returns 0 when the value can't be read as long, the same value GetNewRow assigns.
        /// </summary>
        public long PkDocumentID {
            get {
                try
                {
                    return ((long)(this[this.tableTextEditor.PkDocumentIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set {
                this[this.tableTextEditor.PkDocumentIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Reads the char column; DBNull or any failed read gives a space.
        /// </summary>
        public char DocumentType {
            get {
                try
                {
                    return ((char)(this[this.tableTextEditor.DocumentTypeColumn]));
                }
                catch
                {
                    return ' ';
                }
            }
            set {
                this[this.tableTextEditor.DocumentTypeColumn] = value;
            }
        }
        
        public string FileName {
            get {
                try
                {
                    return ((string)(this[this.tableTextEditor.FileNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableTextEditor.FileNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns the stored text, or an empty string when it is DBNull.
        /// </summary>
        public string DocContent {
            get {
                try
                {
                    return ((string)(this[this.tableTextEditor.DocContentColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableTextEditor.DocContentColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try
                {
                    return ((long)(this[this.tableTextEditor.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set {
                this[this.tableTextEditor.FKUserIDColumn] = value;
            }
        }
        
        /// <summary>
        /// As in drEmployeeMas, a failed read yields DateTime.Now, so an unset value reports the
        /// current time.
        /// </summary>
        public System.DateTime DATE_MODIFIED {
            get {
                try
                {
                    return ((System.DateTime)(this[this.tableTextEditor.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableTextEditor.DATE_MODIFIEDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns 0 when the form id is DBNull or the read fails.
        /// </summary>
        public long FKFormID {
            get {
                try
                {
                    return ((long)(this[this.tableTextEditor.FKFormIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set {
                this[this.tableTextEditor.FKFormIDColumn] = value;
            }
        }
    }
}
