/*
 * Wraps one row of a dtAWACSDtl table so each column can be read and written as a typed property.
 * Every getter casts the stored value and, if the cast throws (for example on a null cell),
 * returns a fallback instead: 0 for longs, an empty string for strings and the current time for
 * dates. Setters store the given value directly with no conversion.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drAWACSDetail : BrironexDataRow {
        
        /// <summary>
        /// Cached once in the constructor so each property reaches its column objects without
        /// recasting Table on every access.
        /// </summary>
        private dtAWACSDtl tableAWACSDetail;
        
        /// <summary>
        /// Internal and built from a DataRowBuilder, so rows are meant to come from the owning
        /// table rather than from outside code.
        /// </summary>
        internal drAWACSDetail(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            // Throws InvalidCastException if the row belongs to a table that is not a dtAWACSDtl.
            this.tableAWACSDetail = ((dtAWACSDtl)(this.Table));
        }

        /// <summary>
        ///Represents strongly named  column PKID.
        ///</summary>
        public long PKID {
            get {
                try {
                    // A null cell holds DBNull.Value, which cannot be unboxed to long, so the
                    // catch returns 0; a stored 0 and a null therefore read the same.
                    return ((long)(this[this.tableAWACSDetail.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                // A fallback read from a null cell and written back here stores that value, so the
                // cell is no longer null.
                this[this.tableAWACSDetail.PKIDColumn] = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named  column AWACSCode.
        ///</summary>
        public string AWACSCode {
            get {
                try {
                    return ((string)(this[this.tableAWACSDetail.AWACSCodeColumn]));
                }
                catch {
                    // A null cell reads as an empty string, indistinguishable from a stored empty
                    // string.
                    return "";
                }
            }
            set {
                this[this.tableAWACSDetail.AWACSCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named  column AWACSUserName.
        ///</summary>
        public string AWACSUserName {
            get {
                try {
                    return ((string)(this[this.tableAWACSDetail.AWACSUserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableAWACSDetail.AWACSUserNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named  column AWACSPwd.
        ///</summary>
        public string AWACSPwd {
            get {
                try {
                    return ((string)(this[this.tableAWACSDetail.AWACSPwdColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableAWACSDetail.AWACSPwdColumn] = value;
            }
        }
        

        public System.DateTime IssueDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableAWACSDetail.IssueDateColumn]));
                }
                catch {
                    // On a null cell this returns the clock time at the moment of reading, so two
                    // reads of the same null cell can differ.
                    return DateTime.Now;
                }
            }
            set {
                this[this.tableAWACSDetail.IssueDateColumn] = value;
            }
        }

        public long TimeInterval {
            get {
                try {
                    return ((long)(this[this.tableAWACSDetail.TimeIntervalColumn]));
                }
                catch {
                    // A null interval reads as 0.
                    return 0;
                }
            }
            set {
                this[this.tableAWACSDetail.TimeIntervalColumn] = value;
            }
        }

        public string UserName {
            get {
                try {
                    return ((string)(this[this.tableAWACSDetail.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableAWACSDetail.UserNameColumn] = value;
            }
        }

        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tableAWACSDetail.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAWACSDetail.FKUserIDColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[this.tableAWACSDetail.DATE_MODIFIEDColumn]));
                }
                catch {
                    // As with IssueDate, a null cell yields the current time rather than a fixed
                    // value.
                    return DateTime.Now;
                }
            }
            set {
                this[this.tableAWACSDetail.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
