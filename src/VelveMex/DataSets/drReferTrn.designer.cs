using System.Data;

namespace VelveMex.DataSets {
    public class drReferTrn : BrironexDataRow {

        dtReferTrn tableReferTrn;

        internal drReferTrn(DataRowBuilder rb) : 
                base(rb) {
            tableReferTrn = (dtReferTrn)Table;
        }
        
        public long PKID {
            get {
                try {
                    return ((long)(this[tableReferTrn.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableReferTrn.PKIDColumn] = value;
            }
        }

        public string ReferBy {
            get {
                try {
                    return ((string)(this[tableReferTrn.ReferByColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.ReferByColumn] = value;
            }
        }

        public string Alias {
            get {
                try {
                    return ((string)(this[tableReferTrn.AliasColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.AliasColumn] = value;
            }
        }

        public string RegNo {
            get {
                try {
                    return ((string)(this[tableReferTrn.RegNoColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.RegNoColumn] = value;
            }
        }

        public string Address {
            get {
                try {
                    return ((string)(this[tableReferTrn.AddressColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.AddressColumn] = value;
            }
        }

        public string Phone1 {
            get {
                try {
                    return ((string)(this[tableReferTrn.Phone1Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.Phone1Column] = value;
            }
        }

        public string Phone2 {
            get {
                try {
                    return ((string)(this[tableReferTrn.Phone2Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.Phone2Column] = value;
            }
        }

        public string Fax {
            get {
                try {
                    return ((string)(this[tableReferTrn.FaxColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.FaxColumn] = value;
            }
        }

        public string Station {
            get {
                try {
                    return ((string)(this[tableReferTrn.StationColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.StationColumn] = value;
            }
        }

        public string Locality {
            get {
                try {
                    return ((string)(this[tableReferTrn.LocalityColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.LocalityColumn] = value;
            }
        }

        public string Pincode {
            get {
                try {
                    return ((string)(this[tableReferTrn.PincodeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.PincodeColumn] = value;
            }
        }

        public System.DateTime DOB {
            get {
                try {
                    return ((System.DateTime)(this[tableReferTrn.DOBColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[tableReferTrn.DOBColumn] = value;
            }
        }

        public System.DateTime DOW {
            get {
                try {
                    return ((System.DateTime)(this[tableReferTrn.DOWColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[tableReferTrn.DOWColumn] = value;
            }
        }

        public string Category {
            get {
                try {
                    return ((string)(this[tableReferTrn.CategoryColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.CategoryColumn] = value;
            }
        }

        public decimal RateHikeBy {
            get {
                try {
                    return ((decimal)(this[tableReferTrn.RateHikeByColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableReferTrn.RateHikeByColumn] = value;
            }
        }

        public long FKUserID {
            get {
                try {
                    return ((long)(this[tableReferTrn.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableReferTrn.FKUserIDColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[tableReferTrn.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[tableReferTrn.DATE_MODIFIEDColumn] = value;
            }
        }

        public long FKStationID {
            get {
                try {
                    return ((long)(this[tableReferTrn.FKStationIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableReferTrn.FKStationIDColumn] = value;
            }
        }

        public long FKLocalityID {
            get {
                try {
                    return ((long)(this[tableReferTrn.FKLocalityIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableReferTrn.FKLocalityIDColumn] = value;
            }
        }

        public string UserName {
            get {
                try {
                    return ((string)(this[tableReferTrn.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.UserNameColumn] = value;
            }
        }

        public bool ReadCommission {
            get {
                try {
                    return ((bool)(this[tableReferTrn.ReadCommissionColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[tableReferTrn.ReadCommissionColumn] = value;
            }
        }

        public char CommissionType {
            get {
                try {
                    return ((char)(this[tableReferTrn.CommissionTypeColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[tableReferTrn.CommissionTypeColumn] = value;
            }
        }

        public decimal Commission {
            get {
                try {
                    return ((decimal)(this[tableReferTrn.CommissionColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableReferTrn.CommissionColumn] = value;
            }
        }

        public decimal CashDisc {
            get {
                try {
                    return ((decimal)(this[tableReferTrn.CashDiscColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableReferTrn.CashDiscColumn] = value;
            }
        }

        public char CashDiscType {
            get {
                try {
                    return ((char)(this[tableReferTrn.CashDiscTypeColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[tableReferTrn.CashDiscTypeColumn] = value;
            }
        }

        public char BillingRate {
            get {
                try {
                    return ((char)(this[tableReferTrn.BillingRateColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[tableReferTrn.BillingRateColumn] = value;
            }
        }

        public char ReferByFor {
            get {
                try {
                    return ((char)(this[tableReferTrn.ReferByForColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[tableReferTrn.ReferByForColumn] = value;
            }
        }

        public string EReferByFor {
            get {
                try {
                    return ((string)(this[tableReferTrn.EReferByForColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.EReferByForColumn] = value;
            }
        }

        public string Email {
            get {
                try {
                    return ((string)(this[tableReferTrn.EmailColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.EmailColumn] = value;
            }
        }

        public string Website {
            get {
                try {
                    return ((string)(this[tableReferTrn.WebsiteColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableReferTrn.WebsiteColumn] = value;
            }
        }

        public long FKPartyID
        {
            get
            {
                try
                {
                    return (long)this[tableReferTrn.FKPartyIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableReferTrn.FKPartyIDColumn] = value; }
        }
    }
}
