/*
 * A typed row over a user table, where each property reads or writes one column of the owning
 * dtEmpUserMas through the column field cached in the constructor. No getter ever lets an
 * exception out. Any failed read falls back to a fixed value for its type: 0 for long, "" for
 * string, a space for char, false for bool and the current time for DateTime. PrintCount is the
 * one exception and falls back to 1. A value read through these properties can therefore be a
 * fallback rather than stored data, and a caller must ask the row itself to tell a null cell from
 * a real value. Setters hand the value to the row unchanged.
 */
namespace VelveMex.DataSets {
    using System;
    
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drEmpUserMas : BrironexDataRow {
        
        /// <summary>
        /// Typed owner table, cached once so each property reaches its column field without casting
        /// Table on every read.
        /// </summary>
        private dtEmpUserMas tableEmpUserMas;

        
        
        /// <summary>
        /// Rows are built only through the typed table's NewRowFromBuilder. The cast throws if the
        /// row belongs to any other table type.
        /// </summary>
        internal drEmpUserMas(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableEmpUserMas = ((dtEmpUserMas)(this.Table));
        }

        
        public long PKID {
            get {
                try {
                    // Unboxing needs the exact stored type. A DBNull, a null column field or an
                    // int where long is expected all throw and read as 0, so 0 cannot tell "no
                    // value" from a real zero.
                    return ((long)(this[this.tableEmpUserMas.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            // The setter does no conversion or checking; the column's own type decides what is
            // accepted.
            set {
                this[this.tableEmpUserMas.PKIDColumn] = value;
            }
        }

        
        public string UserName {
            get {
                try {
                    // A DBNull cell fails the string cast and reads as "", so a missing name and
                    // an empty name look the same to callers.
                    return ((string)(this[this.tableEmpUserMas.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableEmpUserMas.UserNameColumn] = value;
            }
        }

        
        public string Pwd {
            get {
                try {
                    // Read and written as the raw column value with no conversion. A null cell
                    // reads as "", the same as an empty string.
                    return ((string)(this[this.tableEmpUserMas.PwdColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableEmpUserMas.PwdColumn] = value;
            }
        }

        
        public char Type {
            get {
                try {
                    // Unboxing to char fails for a one-letter string such as "A". Only a stored
                    // char comes back; anything else reads as a space.
                    return ((char)(this[this.tableEmpUserMas.TypeColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableEmpUserMas.TypeColumn] = value;
            }
        }

        
        public string TypeDesc {
            get {
                try {
                    // Any failed read returns "". This getter cannot fail for any other reason.
                    return ((string)(this[this.tableEmpUserMas.TypeDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableEmpUserMas.TypeDescColumn] = value;
            }
        }

        
        public string Employee {
            get {
                try {
                    // A null cell reads as "", like the other string columns.
                    return ((string)(this[this.tableEmpUserMas.EmployeeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableEmpUserMas.EmployeeColumn] = value;
            }
        }

        
        public long FKEmpID {
            get {
                try {
                    // A missing employee link reads as 0, so a check such as FKEmpID > 0 treats a
                    // null cell and a wrongly typed cell alike.
                    return ((long)(this[this.tableEmpUserMas.FKEmpIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableEmpUserMas.FKEmpIDColumn] = value;
            }
        }

        
        public System.DateTime CreationDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableEmpUserMas.CreationDateColumn]));
                }
                catch {
                    // A missing or null date reads as the current time. Two reads of the same
                    // empty cell differ, and an empty date looks freshly set.
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableEmpUserMas.CreationDateColumn] = value;
            }
        }

        
        public char Status {
            get {
                try {
                    // Same rule as Type. Only a stored char comes back, so a status that really is
                    // a space cannot be told from a missing one.
                    return ((char)(this[this.tableEmpUserMas.StatusColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableEmpUserMas.StatusColumn] = value;
            }
        }

        
        public string StatusDesc {
            get {
                try {
                    // A null cell reads as "", so a description that was never set and an empty
                    // one look the same.
                    return ((string)(this[this.tableEmpUserMas.StatusDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableEmpUserMas.StatusDescColumn] = value;
            }
        }

        
        public System.DateTime ExpiryDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableEmpUserMas.ExpiryDateColumn]));
                }
                catch {
                    // An expiry with no stored value reads as now, not as a past or far-future
                    // date.
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableEmpUserMas.ExpiryDateColumn] = value;
            }
        }

        
        public System.DateTime LockDate {
            get {
                try {
                    // A missing lock date reads as the moment of the read. Comparing it with a
                    // stored date gives a different result on each call.
                    return ((System.DateTime)(this[this.tableEmpUserMas.LockDateColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableEmpUserMas.LockDateColumn] = value;
            }
        }

        
        public long LockDays {
            get {
                try {
                    // A null or non-long cell reads as 0 days, the same as a stored zero.
                    return ((long)(this[this.tableEmpUserMas.LockDaysColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableEmpUserMas.LockDaysColumn] = value;
            }
        }

        
        public bool AllowSalCrLimit {
            get {
                try {
                    // Missing or non-bool values read as false.
                    return ((bool)(this[this.tableEmpUserMas.AllowSalCrLimitColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableEmpUserMas.AllowSalCrLimitColumn] = value;
            }
        }

        
        public long FKFormID {
            get {
                try {
                    // A failed read gives 0, like the other long columns.
                    return ((long)(this[this.tableEmpUserMas.FKFormIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableEmpUserMas.FKFormIDColumn] = value;
            }
        }

        
        public long FKUserID {
            get {
                try {
                    // The same 0 fallback applies, so 0 here cannot tell "no user" from a failed
                    // cast.
                    return ((long)(this[this.tableEmpUserMas.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableEmpUserMas.FKUserIDColumn] = value;
            }
        }

        
        public string LoginUserName {
            get {
                try {
                    // A null cell reads as "".
                    return ((string)(this[this.tableEmpUserMas.LoginUserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableEmpUserMas.LoginUserNameColumn] = value;
            }
        }

        
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    // An unset modification stamp reads as the current time, so the row looks just
                    // modified whenever it is read.
                    return ((System.DateTime)(this[this.tableEmpUserMas.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableEmpUserMas.DATE_MODIFIEDColumn] = value;
            }
        }

        
        public string DefaultSeries {
            get {
                try {
                    // A null cell reads as "".
                    return ((string)(this[this.tableEmpUserMas.DefaultSeriesColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableEmpUserMas.DefaultSeriesColumn] = value;
            }
        }

        
        public long FKRoleID {
            get {
                try {
                    // A null role link reads as 0.
                    return ((long)(this[this.tableEmpUserMas.FKRoleIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableEmpUserMas.FKRoleIDColumn] = value;
            }
        }

        
        public string RoleName {
            get {
                try {
                    // A null role name reads as "".
                    return ((string)(this[this.tableEmpUserMas.RoleNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableEmpUserMas.RoleNameColumn] = value;
            }
        }

        
        public int PrintCount {
            get {
                try {
                    return ((int)(this[this.tableEmpUserMas.PrintCountColumn]));
                }
                catch {
                    // Unlike the other numeric columns, a missing or non-int print count reads as
                    // 1, not 0.
                    return 1;
                }
            }
            set {
                // The setter stores an int. The column's own type decides whether it is accepted.
                this[this.tableEmpUserMas.PrintCountColumn] = value;
            }
        }

        public long FKBranchID
        {
            get
            {
                try
                {
                    // A column typed as int rather than long makes every read here return 0, even
                    // when the cell holds a branch id.
                    return (long)this[tableEmpUserMas.FKBranchIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            // The setter stores a long with no check. Writing 0 stores a real 0, not a null.
            set { this[tableEmpUserMas.FKBranchIDColumn] = value; }
        }
    }
}
