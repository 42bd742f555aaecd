using System;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets {

    public class dtReferTrn : BrironexDataTable {
            
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn ReferByColumn;
        public BrironexDataColumn AliasColumn;
        public BrironexDataColumn RegNoColumn;
        public BrironexDataColumn AddressColumn;
        public BrironexDataColumn Phone1Column;
        public BrironexDataColumn Phone2Column;
        public BrironexDataColumn FaxColumn;
        public BrironexDataColumn StationColumn;
        public BrironexDataColumn LocalityColumn;
        public BrironexDataColumn PincodeColumn;
        public BrironexDataColumn DOBColumn;
        public BrironexDataColumn DOWColumn;
        public BrironexDataColumn CategoryColumn;
        public BrironexDataColumn RateHikeByColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn FKStationIDColumn;
        public BrironexDataColumn FKLocalityIDColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn ReadCommissionColumn;
        public BrironexDataColumn CommissionTypeColumn;
        public BrironexDataColumn CommissionColumn;
        public BrironexDataColumn CashDiscColumn;
        public BrironexDataColumn CashDiscTypeColumn;
        public BrironexDataColumn BillingRateColumn;
        public BrironexDataColumn ReferByForColumn;
        public BrironexDataColumn EReferByForColumn;
        public BrironexDataColumn EmailColumn;
        public BrironexDataColumn WebsiteColumn;
        public BrironexDataColumn FKPartyIDColumn;
        public BrironexDataColumn MasterReferByColumn;
        public BrironexDataColumn AliasButtonColumn;
            
        public dtReferTrn() {
            TableName = "Transaction";
            PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitClass() {
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            ReferByColumn = AddDataColumn("ReferBy", typeof(string), "ReferBy");
            AliasColumn = AddDataColumn("Alias", typeof(string), "Alias");
            RegNoColumn = AddDataColumn("RegNo", typeof(string), "RegNo");
            AddressColumn = AddDataColumn("Address", typeof(string), "Address");
            Phone1Column = AddDataColumn("Phone1", typeof(string), "Phone1");
            Phone2Column = AddDataColumn("Phone2", typeof(string), "Phone2");
            FaxColumn = AddDataColumn("Fax", typeof(string), "Fax");
            StationColumn = AddDataColumn("Station", typeof(string), "Station");
            LocalityColumn = AddDataColumn("Locality", typeof(string), "Locality");
            PincodeColumn = AddDataColumn("Pincode", typeof(string), "Pincode");
            DOBColumn = AddDataColumn("DOB", typeof(System.DateTime), "DOB");
            DOWColumn = AddDataColumn("DOW", typeof(System.DateTime), "DOW");
            CategoryColumn = AddDataColumn("Category", typeof(string), "Category", (string)"");
            RateHikeByColumn = AddDataColumn("RateHikeBy", typeof(decimal), "RateHikeBy", 0L);
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
            FKStationIDColumn = AddDataColumn("FKStationID", typeof(long), "FKStationID/N");
            FKLocalityIDColumn = AddDataColumn("FKLocalityID", typeof(long), "FKLocalityID/N");
            UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            ReadCommissionColumn = AddDataColumn("ReadCommission", typeof(System.Boolean), "ReadCommission");
            CommissionTypeColumn = AddDataColumn("CommissionType", typeof(char), "CommissionType");
            CommissionColumn = AddDataColumn("Commission", typeof(decimal), "Commission");
            CashDiscColumn = AddDataColumn("CashDisc", typeof(decimal), "CashDisc");
            CashDiscTypeColumn = AddDataColumn("CashDiscType", typeof(char), "CashDiscType");
            BillingRateColumn = AddDataColumn("BillingRate", typeof(char), "BillingRate");
            ReferByForColumn = AddDataColumn("ReferByFor", typeof(char), "ReferByFor", (string)"C");
            EReferByForColumn = AddDataColumn("EReferByFor", typeof(string), "EReferByFor", (string)"Customer");
            EmailColumn = AddDataColumn("Email", typeof(string), "Email");
            WebsiteColumn = AddDataColumn("Website", typeof(string), "Website");
            FKPartyIDColumn = AddDataColumn("FKPartyID", typeof(long), "FKPartyID/N");
            MasterReferByColumn = AddDataColumn("MasterReferBy", typeof(string), "MasterReferBy/N");
            AliasButtonColumn = AddDataColumn("AliasButton", typeof(string), "AliasButton/N");
        }

        internal override void InitVars() {
            PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            ReferByColumn = (BrironexDataColumn)Columns["ReferBy"];
            AliasColumn = (BrironexDataColumn)Columns["Alias"];
            RegNoColumn = (BrironexDataColumn)Columns["RegNo"];
            AddressColumn = (BrironexDataColumn)Columns["Address"];
            Phone1Column = (BrironexDataColumn)Columns["Phone1"];
            Phone2Column = (BrironexDataColumn)Columns["Phone2"];
            FaxColumn = (BrironexDataColumn)Columns["Fax"];
            StationColumn = (BrironexDataColumn)Columns["Station"];
            LocalityColumn = (BrironexDataColumn)Columns["Locality"];
            PincodeColumn = (BrironexDataColumn)Columns["Pincode"];
            DOBColumn = (BrironexDataColumn)Columns["DOB"];
            DOWColumn = (BrironexDataColumn)Columns["DOW"];
            CategoryColumn = (BrironexDataColumn)Columns["Category"];
            RateHikeByColumn = (BrironexDataColumn)Columns["RateHikeBy"];
            FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
            FKStationIDColumn = (BrironexDataColumn)Columns["FKStationID"];
            FKLocalityIDColumn = (BrironexDataColumn)Columns["FKLocalityID"];
            UserNameColumn = (BrironexDataColumn)Columns["UserName"];
            ReadCommissionColumn = (BrironexDataColumn)Columns["ReadCommission"];
            CommissionTypeColumn = (BrironexDataColumn)Columns["CommissionType"];
            CommissionColumn = (BrironexDataColumn)Columns["Commission"];
            CashDiscColumn = (BrironexDataColumn)Columns["CashDisc"];
            CashDiscTypeColumn = (BrironexDataColumn)Columns["CashDiscType"];
            BillingRateColumn = (BrironexDataColumn)Columns["BillingRate"];
            ReferByForColumn = (BrironexDataColumn)Columns["ReferByFor"];
            EReferByForColumn = (BrironexDataColumn)Columns["EReferByFor"];
            EmailColumn = (BrironexDataColumn)Columns["Email"];
            WebsiteColumn = (BrironexDataColumn)Columns["Website"];
            FKPartyIDColumn = (BrironexDataColumn)Columns["FKPartyID"];
            MasterReferByColumn = (BrironexDataColumn)Columns["MasterReferBy"];
            AliasButtonColumn = (BrironexDataColumn)Columns["AliasButton"];
        }

        [DebuggerNonUserCode()]
        public drReferTrn Find(object Key) {
            return (drReferTrn)Rows.Find(Key);
        }

        [DebuggerNonUserCode()]
        internal dtReferTrn(DataTable table) {
            TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                Namespace = table.Namespace;
            }
            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode()]
        public drReferTrn this[int index] {
            get {
                return (drReferTrn)Rows[index];
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drReferTrn row) {
            Rows.Add(row);
        }

        [DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
            return new dtReferTrn();
        }

        [DebuggerNonUserCodeAttribute()]
        public drReferTrn GetNewRow() {
            drReferTrn NewRow = (drReferTrn)this.NewRow();
            NewRow.PKID = 0;
            return NewRow;
        }

        [DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drReferTrn(builder);
        }

        [DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(drReferTrn);
        }

        [DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drReferTrn row) {
            Rows.Remove(row);
        }
    }
}
