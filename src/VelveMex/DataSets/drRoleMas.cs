/*
 * Wraps one row of the table that dtRoleMas builds, giving typed access to its key, role name,
 * user name, user key and modification time. The getters follow the same pattern as the packing
 * row: a failed cast, including one on DBNull, yields 0, an empty string or the current time
 * instead of an exception.
 */
namespace VelveMex.DataSets {
    using System;
    
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drRoleMas : BrironexDataRow {
        private dtRoleMas tableRoleMas;

        internal drRoleMas(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The cast succeeds because dtRoleMas.NewRowFromBuilder is the path that creates
            // drRoleMas rows.
            this.tableRoleMas = ((dtRoleMas)(this.Table));
        }
        
        public long PKID {
            get {
                try {
                    return ((long)(this[this.tableRoleMas.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableRoleMas.PKIDColumn] = value;
            }
        }
        
        public string RoleName {
            get {
                try {
                    return ((string)(this[this.tableRoleMas.RoleNameColumn]));
                }
                catch {
                    // An empty string comes back both for a null RoleName and for one stored as
                    // empty, so callers cannot tell the two apart.
                    return "";
                }
            }
            set {
                this[this.tableRoleMas.RoleNameColumn] = value;
            }
        }
        
        public string UserName {
            get {
                try {
                    return ((string)(this[this.tableRoleMas.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableRoleMas.UserNameColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tableRoleMas.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableRoleMas.FKUserIDColumn] = value;
            }
        }
        
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[this.tableRoleMas.DATE_MODIFIEDColumn]));
                }
                catch {
                    // A null DATE_MODIFIED reads as the moment of the call, not as a stored value.
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableRoleMas.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
