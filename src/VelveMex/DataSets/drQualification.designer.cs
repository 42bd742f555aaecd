using System.Data;

namespace VelveMex.DataSets {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
    public class drQualification : BrironexDataRow {

        dtQualification tableQualification;

        internal drQualification(DataRowBuilder rb) : 
                base(rb) {
            tableQualification = (dtQualification)Table;
        }
        
        public long PKID {
            get {
                try {
                    return ((long)(this[tableQualification.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableQualification.PKIDColumn] = value;
            }
        }

        public string Qualification {
            get {
                try {
                    return ((string)(this[tableQualification.QualificationColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableQualification.QualificationColumn] = value;
            }
        }

        public string UserName {
            get {
                try {
                    return ((string)(this[tableQualification.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableQualification.UserNameColumn] = value;
            }
        }

        public long FKUserID {
            get {
                try {
                    return ((long)(this[tableQualification.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableQualification.FKUserIDColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[tableQualification.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[tableQualification.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
