/*
 * Wraps one row of dtRoleRightDtl in typed properties: each getter reads the row's cell through a
 * column object cached from the owning table and casts it, and each setter writes the value
 * straight into that cell. Getters never throw, because any exception, such as the cast failing on
 * a DBNull cell, is caught and a fixed default is returned instead. As a result, callers cannot
 * tell an empty cell from a stored zero, empty string or false. The only constructor is internal,
 * and dtRoleRightDtl.NewRowFromBuilder calls it.
 */
#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drRoleRightDtl : BrironexDataRow {
        /// <summary>
        /// The owning table is cast once when the row is built, and every property reaches its
        /// column through this field, so every row of this type belongs to a dtRoleRightDtl.
        /// </summary>
        private dtRoleRightDtl tableRoleRightDtl;
        
        internal drRoleRightDtl(System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The cast throws InvalidCastException if the builder's table is any other table type,
            // so these rows can only come from a dtRoleRightDtl.
            this.tableRoleRightDtl = ((dtRoleRightDtl)(this.Table));
        }
        
        /// <summary>
        /// This is the row's primary key value. It reads as 0 when the cell is DBNull, which is
        /// also the value GetNewRow stores, so 0 does not distinguish a fresh row from an empty
        /// one.
        /// </summary>
        public long PKRoleRightID {
            get {
                // The unboxing cast throws on DBNull or on any value that is not a boxed long, and
                // the catch turns either case into 0.
                try {
                    return ((long)(this[this.tableRoleRightDtl.PKRoleRightIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            // A long can never be null, so this setter always stores a number; putting DBNull back
            // into the cell needs the untyped row indexer.
            set {
                this[this.tableRoleRightDtl.PKRoleRightIDColumn] = value;
            }
        }
        
        /// <summary>
        /// FKRoleID and FKFormID also read as 0 when empty, and their setters store the number as
        /// given without looking it up anywhere.
        /// </summary>
        public long FKRoleID {
            get {
                try {
                    return ((long)(this[this.tableRoleRightDtl.FKRoleIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableRoleRightDtl.FKRoleIDColumn] = value;
            }
        }

        public long FKFormID {
            get {
                try {
                    return ((long)(this[this.tableRoleRightDtl.FKFormIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableRoleRightDtl.FKFormIDColumn] = value;
            }
        }
        
        /// <summary>
        /// An empty or unreadable cell comes back as an empty string rather than null.
        /// </summary>
        public string RightDesc {
            get {
                try {
                    return ((string)(this[this.tableRoleRightDtl.RightDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableRoleRightDtl.RightDescColumn] = value;
            }
        }
        
        /// <summary>
        /// The boolean flags from here on share one pattern: a DBNull or unreadable cell reads as
        /// false, so an unset flag and a stored false look the same to callers.
        /// </summary>
        public bool RightNoAccess {
            get {
                try {
                    return ((bool)(this[this.tableRoleRightDtl.RightNoAccessColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableRoleRightDtl.RightNoAccessColumn] = value;
            }
        }

        public bool RightAdd {
            get {
                try {
                    return ((bool)(this[this.tableRoleRightDtl.RightAddColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableRoleRightDtl.RightAddColumn] = value;
            }
        }
        
        public bool RightEdit {
            get {
                try {
                    return ((bool)(this[this.tableRoleRightDtl.RightEditColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableRoleRightDtl.RightEditColumn] = value;
            }
        }
        
        public bool RightDelete {
            get {
                try {
                    return ((bool)(this[this.tableRoleRightDtl.RightDeleteColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableRoleRightDtl.RightDeleteColumn] = value;
            }
        }
        
        public bool RightPrint {
            get {
                try {
                    return ((bool)(this[this.tableRoleRightDtl.RightPrintColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableRoleRightDtl.RightPrintColumn] = value;
            }
        }
        
        public bool RightView {
            get {
                try {
                    return ((bool)(this[this.tableRoleRightDtl.RightViewColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableRoleRightDtl.RightViewColumn] = value;
            }
        }
        
        /// <summary>
        /// The three lock flags follow the same rule: an empty cell reads as false.
        /// </summary>
        public bool RightLockEdit {
            get {
                try {
                    return ((bool)(this[this.tableRoleRightDtl.RightLockEditColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableRoleRightDtl.RightLockEditColumn] = value;
            }
        }
        
        public bool RightLockDelete {
            get {
                try {
                    return ((bool)(this[this.tableRoleRightDtl.RightLockDeleteColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableRoleRightDtl.RightLockDeleteColumn] = value;
            }
        }
        
        public bool RightLockPrint {
            get {
                try {
                    return ((bool)(this[this.tableRoleRightDtl.RightLockPrintColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableRoleRightDtl.RightLockPrintColumn] = value;
            }
        }
        
        public bool RightBrowse {
            get {
                try {
                    return ((bool)(this[this.tableRoleRightDtl.RightBrowseColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableRoleRightDtl.RightBrowseColumn] = value;
            }
        }
        
        /// <summary>
        /// Like the other key columns, this reads as 0 when the cell is empty.
        /// </summary>
        public long FKMasterFormID {
            get {
                try {
                    return ((long)(this[this.tableRoleRightDtl.FKMasterFormIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableRoleRightDtl.FKMasterFormIDColumn] = value;
            }
        }

        /// <summary>
        /// On a DBNull cell the getter returns DateTime.Now. The reported value therefore changes
        /// on every read and stays unset in the row until a date is assigned.
        /// </summary>
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[this.tableRoleRightDtl.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableRoleRightDtl.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
