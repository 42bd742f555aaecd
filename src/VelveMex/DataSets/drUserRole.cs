/*
 * Typed row linking a user to a role, read and written through the column objects of the owning
 * dtUserRole. Getters fall back to 0, false or an empty string when a cell is empty or holds
 * another type.
 */
using System.Data;

namespace VelveMex.DataSets {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drUserRole : BrironexDataRow {
        
        private dtUserRole tableUserRole;

        internal drUserRole(DataRowBuilder rb) 
                : base(rb) {
            this.tableUserRole = ((dtUserRole)(this.Table));
        }

        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tableUserRole.FKUserIDColumn]));
                }
                catch {
                    // FKUserID and FKRoleID are added without a column default, so a new row holds
                    // DBNull and reads 0 here; GetNewRow in the table also sets both to 0.
                    return 0;
                }
            }
            set {
                this[this.tableUserRole.FKUserIDColumn] = value;
            }
        }
        
        public long FKRoleID {
            get {
                try { return ((long)(this[this.tableUserRole.FKRoleIDColumn])); } catch { return 0; }
            }
            set {
                this[this.tableUserRole.FKRoleIDColumn] = value;
            }
        }
        
        public string RoleName {
            get { try { return ((string)(this[this.tableUserRole.RoleNameColumn])); } catch { return ""; } }
            set {
                this[this.tableUserRole.RoleNameColumn] = value;
            }
        }

        public bool Select {
            // Select has no default, so an unset cell reads false.
            get { try { return ((bool)(this[this.tableUserRole.SelectColumn])); } catch { return false; } }
            set {
                this[this.tableUserRole.SelectColumn] = value;
            }
        }
        
        public int ModeForm {
            // The ModeForm columns are created as int, so the getter unboxes int; a cell of any
            // other type reads as 0.
            get { try { return ((int)(this[this.tableUserRole.ModeFormColumn])); } catch { return 0; } }
            set {
                this[this.tableUserRole.ModeFormColumn] = value;
            }
        }
        
        public int PrevModeForm {
            get { try { return ((int)(this[this.tableUserRole.PrevModeFormColumn])); } catch { return 0; } }
            set {
                this[this.tableUserRole.PrevModeFormColumn] = value;
            }
        }
    }
}
