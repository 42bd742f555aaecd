using System.Data;

namespace VelveMex.DataSets {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
    public class drDept : BrironexDataRow {

        dtDept tableDept;

        internal drDept(DataRowBuilder rb) : 
                base(rb) {
            tableDept = (dtDept)Table;
        }
        
        public long PKID {
            get {
                try {
                    return ((long)(this[tableDept.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableDept.PKIDColumn] = value;
            }
        }

        public string Department {
            get {
                try {
                    return ((string)(this[tableDept.DepartmentColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDept.DepartmentColumn] = value;
            }
        }

        public string UserName {
            get {
                try {
                    return ((string)(this[tableDept.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDept.UserNameColumn] = value;
            }
        }

        public long FKUserID {
            get {
                try {
                    return ((long)(this[tableDept.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableDept.FKUserIDColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[tableDept.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[tableDept.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
