/*
 * Wraps one row of a dtStockLoc table as a typed row, exposing each column as a property of fixed
 * type: long ids, strings, bools, int mode values and a DateTime. The constructor first runs the
 * base row setup from a DataRowBuilder, then casts the owning table once and stores it. Every
 * property then uses that cached table to find its column object and index the row with it.
 * Getters wrap an explicit cast in try/catch and return a default on any failure, while setters
 * assign straight into the column. No property reads or writes another, so paired columns such as
 * an id and its display name change only when each one is set.
 */
using System;
using System.Data;
using VelveMex;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed row over dtStockLoc. Every getter swallows any exception and returns a fallback: 0 for
    /// ids and ints, "" for text, false for flags, and the current time for dates. A stored DBNull,
    /// a wrongly typed value, a deleted row or a missing column all read the same as a real zero or
    /// blank.
    /// </summary>
    public class drStockLoc : BrironexDataRow
    {
        /// <summary>
        /// Cached once at construction so each property skips re-casting Table.
        /// </summary>
        dtStockLoc tableStockLoc;
        /// <summary>
        /// base(rb) runs before the body and attaches the row to the builder's table, which is why
        /// this.Table is already set when the body casts it. Being internal, the constructor can
        /// only be called by code in this assembly.
        /// </summary>
        internal drStockLoc(DataRowBuilder rb) : base(rb)
        {
            // Throws InvalidCastException if the row belongs to any table other than a dtStockLoc.
            tableStockLoc = (dtStockLoc)this.Table;
        }
        /// <summary>
        /// A stored boxed long is returned unchanged, so a stored 42 reads as 42. Because a failed
        /// read also gives 0, a test such as PKID == 0 is true both for a stored zero and for a key
        /// that could not be read.
        /// </summary>
        public long PKID
        {
            get
            {
                try
                {
                    // Unboxing needs the stored value to be exactly a long. DBNull or an int
                    // stored here throws, and the catch turns that into 0.
                    return ((long)(this[tableStockLoc.PKIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                // Setters have no catch. A write the column rejects throws, even though a read of
                // the same column never does.
                this[tableStockLoc.PKIDColumn] = value;
            }
        }
        public string StockLocation
        {
            get
            {
                try
                {
                    // Casting DBNull to string throws, so a null column reads as "", not null.
                    // Callers cannot tell an unset value from an empty one.
                    return ((string)(this[tableStockLoc.StockLocationColumn]));
                }
                catch
                {
                    return "";
                }
            }
            // Writes the string as passed. Writing "" stores an empty string, which later reads
            // the same as a null column.
            set
            {
                this[tableStockLoc.StockLocationColumn] = value;
            }
        }
        /// <summary>
        /// Follows the same pattern as StockLocation: the stored text, or "" when the cast fails.
        /// Neither read nor write trims the text or checks its length.
        /// </summary>
        public string Address
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.AddressColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.AddressColumn] = value;
            }
        }
        public long FKStationID
        {
            get
            {
                try
                {
                    // A missing station link reads as 0, the same as a stored 0.
                    return ((long)(this[tableStockLoc.FKStationIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            // Writes only the id column. Station is a separate column and is not updated here, so
            // the two can disagree until both are set.
            set
            {
                this[tableStockLoc.FKStationIDColumn] = value;
            }
        }
        /// <summary>
        /// Holds its own text. Nothing in this class looks it up from FKStationID or keeps it in
        /// step with that id.
        /// </summary>
        public string Station
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.StationColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.StationColumn] = value;
            }
        }
        /// <summary>
        /// Reads 0 when the value is missing or is not a long. Like the other id and name pairs, it
        /// is set independently of Locality.
        /// </summary>
        public long FKLocalityID
        {
            get
            {
                try
                {
                    return ((long)(this[tableStockLoc.FKLocalityIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableStockLoc.FKLocalityIDColumn] = value;
            }
        }
        public string Locality
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.LocalityColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.LocalityColumn] = value;
            }
        }
        /// <summary>
        /// Read as a string rather than a number, so a stored value such as 04012 keeps its leading
        /// zero.
        /// </summary>
        public string Pincode
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.PincodeColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.PincodeColumn] = value;
            }
        }
        /// <summary>
        /// Phone1 and Phone2 are read and written separately, so either can come back as "" while
        /// the other holds a number.
        /// </summary>
        public string Phone1
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.Phone1Column]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.Phone1Column] = value;
            }
        }
        public string Phone2
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.Phone2Column]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.Phone2Column] = value;
            }
        }
        /// <summary>
        /// Returned exactly as stored, or "" when the cast fails.
        /// </summary>
        public string Fax
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.FaxColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.FaxColumn] = value;
            }
        }
        /// <summary>
        /// No format check is made on the address, either on read or on write.
        /// </summary>
        public string Email
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.EmailColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.EmailColumn] = value;
            }
        }
        /// <summary>
        /// Same text pattern: the stored value, or "" on any failure.
        /// </summary>
        public string Website
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.WebsiteColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.WebsiteColumn] = value;
            }
        }
        /// <summary>
        /// Reads 0 when missing. Setting it does not change Account, and reading Account does not
        /// consult it.
        /// </summary>
        public long FKAccountID
        {
            get
            {
                try
                {
                    return ((long)(this[tableStockLoc.FKAccountIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableStockLoc.FKAccountIDColumn] = value;
            }
        }
        /// <summary>
        /// Display text kept beside FKAccountID. Its "" fallback is independent of whether the id
        /// reads 0.
        /// </summary>
        public string Account
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.AccountColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.AccountColumn] = value;
            }
        }
        public bool IsBillingLocation
        {
            get
            {
                try
                {
                    // A null flag reads as false, so an unset row never counts as a billing
                    // location.
                    return ((bool)(this[tableStockLoc.IsBillingLocationColumn]));
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[tableStockLoc.IsBillingLocationColumn] = value;
            }
        }
        /// <summary>
        /// A missing or non-bool value reads false, the same as an explicit false. A caller
        /// therefore cannot tell an unset flag from a cleared one.
        /// </summary>
        public bool IsAllProduct
        {
            get
            {
                try
                {
                    return ((bool)(this[tableStockLoc.IsAllProductColumn]));
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[tableStockLoc.IsAllProductColumn] = value;
            }
        }
        /// <summary>
        /// UserName and FKUserID are separate columns. Each falls back on its own ("" or 0) without
        /// reference to the other.
        /// </summary>
        public string UserName
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.UserNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.UserNameColumn] = value;
            }
        }
        /// <summary>
        /// Reads 0 when missing. Writing it leaves UserName untouched.
        /// </summary>
        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[tableStockLoc.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableStockLoc.FKUserIDColumn] = value;
            }
        }
        public DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    // When the value is missing, each read returns the current clock. Two reads of
                    // the same row can differ, and a missing date looks recent.
                    return ((DateTime)(this[tableStockLoc.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    return DateTime.Now;
                }
            }
            // Stores the DateTime as passed, and this code does not change its Kind. The getter's
            // fallback, by contrast, comes from DateTime.Now in local time.
            set
            {
                this[tableStockLoc.DATE_MODIFIEDColumn] = value;
            }
        }
        /// <summary>
        /// ServerName, DataBaseName, ServerUser and Password are four independent text columns. Any
        /// of them that fails to read comes back as "", so a caller combining them gets blanks
        /// rather than an exception.
        /// </summary>
        public string ServerName
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.ServerNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.ServerNameColumn] = value;
            }
        }
        /// <summary>
        /// Same "" fallback as ServerName. No check ties the two values together.
        /// </summary>
        public string DataBaseName
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.DataBaseNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.DataBaseNameColumn] = value;
            }
        }
        /// <summary>
        /// Read and written with the same unguarded pattern as the other text columns.
        /// </summary>
        public string ServerUser
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.ServerUserColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.ServerUserColumn] = value;
            }
        }
        public string Password
        {
            get
            {
                try
                {
                    // Falls back to "" like the other text columns, so an empty password and a
                    // missing one read alike.
                    return ((string)(this[tableStockLoc.PasswordColumn]));
                }
                catch
                {
                    return "";
                }
            }
            // Writes the value as given. This class transforms it neither on write nor on read.
            set
            {
                this[tableStockLoc.PasswordColumn] = value;
            }
        }
        public long FKDefaultUserID
        {
            get
            {
                try
                {
                    // Falls back to 0 on its own, separately from FKUserID. Either id can read as
                    // 0 while the other holds a value.
                    return ((long)(this[tableStockLoc.FKDefaultUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableStockLoc.FKDefaultUserIDColumn] = value;
            }
        }
        /// <summary>
        /// Linked to FKDefaultUserID only by name. Each is read and written on its own.
        /// </summary>
        public string DefaultUserName
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.DefaultUserNameColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.DefaultUserNameColumn] = value;
            }
        }
        /// <summary>
        /// Reads false when unset or not a bool, the same as a stored false.
        /// </summary>
        public bool IsDifferentTax
        {
            get
            {
                try
                {
                    return ((bool)(this[tableStockLoc.IsDifferentTaxColumn]));
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[tableStockLoc.IsDifferentTaxColumn] = value;
            }
        }
        /// <summary>
        /// Reads 0 on any failure. Setting it does not update Branch.
        /// </summary>
        public long FKBranchID
        {
            get
            {
                try
                {
                    return ((long)(this[tableStockLoc.FKBranchIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableStockLoc.FKBranchIDColumn] = value;
            }
        }
        /// <summary>
        /// Branch text stays as stored until set directly, whatever FKBranchID holds.
        /// </summary>
        public string Branch
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.BranchColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.BranchColumn] = value;
            }
        }
        public int ModeForm
        {
            get
            {
                try
                {
                    // Unboxing to int fails if the column holds any other numeric type, such as
                    // long. That case also reads as 0.
                    return ((int)(this[tableStockLoc.ModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            // Stores the int as given. Nothing here keeps it within a particular range of mode
            // values.
            set
            {
                this[tableStockLoc.ModeFormColumn] = value;
            }
        }
        public int PrevModeForm
        {
            get
            {
                try
                {
                    // Same rule as ModeForm: a null or differently typed value reads as 0.
                    return ((int)(this[tableStockLoc.PrevModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            // Nothing in this class copies ModeForm into PrevModeForm. A caller that wants the
            // previous mode recorded has to set PrevModeForm itself before changing ModeForm.
            set
            {
                this[tableStockLoc.PrevModeFormColumn] = value;
            }
        }
        /// <summary>
        /// Text column that returns "" on failure. It is not checked against Locality or Pincode.
        /// </summary>
        public string State
        {
            get
            {
                try
                {
                    return ((string)(this[tableStockLoc.StateColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableStockLoc.StateColumn] = value;
            }
        }

        /// <summary>
        /// Behaves like IsAllProduct, with the cast written without the outer brackets: an unset or
        /// non-bool value reads false.
        /// </summary>
        public bool IsAllCustomer
        {
            get
            {
                try
                {
                    return (bool)this[tableStockLoc.IsAllCustomerColumn];
                }
                catch
                {
                    return false;
                }
            }
            // Single-line setter with the same unguarded write as the other setters.
            set { this[tableStockLoc.IsAllCustomerColumn] = value; }
        }
    }

}
