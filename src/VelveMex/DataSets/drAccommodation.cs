/*
 * Typed row for the Accommodation_Mas table. Each property reads or writes one column of the
 * underlying DataRow through the column objects held by the owning dtAccommodation. Every getter
 * wraps its cast in a catch-all, so a DBNull value, a type mismatch or a null column field gives a
 * fixed default instead of an exception. Setters pass the value straight to the DataRow indexer,
 * so their errors still surface. The table's column fields must be set before any property is
 * used.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    
    
    public class drAccommodation : BrironexDataRow {
        
        /// <summary>
        /// Owning table, cast once in the constructor; every property reaches its column through
        /// this reference.
        /// </summary>
        private dtAccommodation tableAccommodation;
        
        internal drAccommodation(System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The cast assumes this row was built by a dtAccommodation, whose NewRowFromBuilder
            // creates it; a builder from another table type would throw InvalidCastException here.
            tableAccommodation = ((dtAccommodation)(this.Table));
        }
        
        public long PKID {
            get {
                try {
                    // Unboxing DBNull.Value, or a value not boxed as exactly long, throws
                    // InvalidCastException, and the catch turns it into 0. A null key and a real
                    // key of 0 therefore read the same.
                    return ((long)(this[tableAccommodation.PKIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                this[tableAccommodation.PKIDColumn] = value;
            }
        }
        
        public string Description {
            get {
                try {
                    return ((string)(this[tableAccommodation.DescriptionColumn]));
                }
                catch {
                    // A null Description reads as an empty string, so callers cannot tell it from
                    // a stored empty string.
                    return "";
                }
            }
            set {
                this[tableAccommodation.DescriptionColumn] = value;
            }
        }
        
        public string Alias {
            get {
                try {
                    return ((string)(this[tableAccommodation.AliasColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccommodation.AliasColumn] = value;
            }
        }
        
        public string AccomType {
            get {
                try {
                    return ((string)(this[tableAccommodation.AccomTypeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccommodation.AccomTypeColumn] = value;
            }
        }
        
        public long FKAccomTypeID {
            get {
                try {
                    return ((long)(this[tableAccommodation.FKAccomTypeIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                this[tableAccommodation.FKAccomTypeIDColumn] = value;
            }
        }
        
        public char Status {
            get {
                try {
                    // A null Status reads as 'V'. StatusDesc has its own separate fallback, so a
                    // row with only one of the two columns filled can return a mismatched pair.
                    return ((char)(this[tableAccommodation.StatusColumn]));
                }
                catch {
                    return 'V';
                }
            }
            set {
                this[tableAccommodation.StatusColumn] = value;
            }
        }
        
        public string StatusDesc {
            get {
                try {
                    return ((string)(this[tableAccommodation.StatusDescColumn]));
                }
                catch {
                    return "Vacant";
                }
            }
            set {
                this[tableAccommodation.StatusDescColumn] = value;
            }
        }
        
        public string Remarks {
            get {
                try {
                    return ((string)(this[tableAccommodation.RemarksColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccommodation.RemarksColumn] = value;
            }
        }
        
        public int ModeForm {
            get {
                try {
                    // The column is created with type int, so this unbox matches. Only DBNull or a
                    // missing column fall back to 0.
                    return ((int)(this[tableAccommodation.ModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableAccommodation.ModeFormColumn] = value;
            }
        }
        
        public string UserName {
            get {
                try {
                    return ((string)(this[tableAccommodation.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccommodation.UserNameColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try {
                    return ((long)(this[tableAccommodation.FKUserIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                this[tableAccommodation.FKUserIDColumn] = value;
            }
        }
        
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    // When the column is empty, the getter returns the current time. Two reads of
                    // the same row can then differ, and an empty value looks like a fresh
                    // modification.
                    return ((System.DateTime)(this[tableAccommodation.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                // The setter stores exactly what it is given; nothing here stamps DATE_MODIFIED
                // when other columns change.
                this[tableAccommodation.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
