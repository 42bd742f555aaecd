/*
 * Typed row for the Zone_Mas table, mapping six columns to properties through the column fields of
 * the owning dtZone. Getters swallow any cast failure and return defaults: 0 for identifiers, ""
 * for text, and the current time for DATE_MODIFIED. Setters write directly to the DataRow indexer.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    
    
    public class drZone : BrironexDataRow {
        
        /// <summary>
        /// Cached owning table; its column fields must be assigned before any property is used.
        /// </summary>
        private dtZone tableZone;
        
        internal drZone(System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The cast requires that this row was created by dtZone's NewRowFromBuilder.
            tableZone = ((dtZone)(this.Table));
        }
        
        public long PKID {
            get {
                try {
                    // DBNull or a value not boxed as long throws on unbox and reads as 0, so an
                    // unset key and 0 look alike.
                    return ((long)(this[tableZone.PKIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                this[tableZone.PKIDColumn] = value;
            }
        }
        
        public string Zone {
            get {
                try {
                    // A null Zone reads as "", the same as an empty stored string.
                    return ((string)(this[tableZone.ZoneColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableZone.ZoneColumn] = value;
            }
        }
        
        public string Description {
            get {
                try {
                    return ((string)(this[tableZone.DescriptionColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableZone.DescriptionColumn] = value;
            }
        }
        
        public string UserName {
            get {
                try {
                    return ((string)(this[tableZone.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableZone.UserNameColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try {
                    return ((long)(this[tableZone.FKUserIDColumn]));
                }
                catch {
                    // A missing user identifier reads as 0.
                    return 0l;
                }
            }
            set {
                this[tableZone.FKUserIDColumn] = value;
            }
        }
        
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[tableZone.DATE_MODIFIEDColumn]));
                }
                catch {
                    // An empty timestamp reads as the current time, so it changes between reads
                    // and cannot be told from a real modification.
                    return System.DateTime.Now;
                }
            }
            set {
                this[tableZone.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
