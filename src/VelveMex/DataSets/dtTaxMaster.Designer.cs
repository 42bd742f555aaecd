using System;
using System.Data;
using System.Data.SqlTypes;

namespace VelveMex.DataSets {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtTaxMaster : VelveMex.BrironexDataTable {
        public BrironexDataColumn PKIDColumn;

        public BrironexDataColumn RateColumn;

        public BrironexDataColumn CodeColumn;

        public BrironexDataColumn DescriptionColumn;

        public BrironexDataColumn ForVATColumn;

        public BrironexDataColumn AppliedOnColumn;

        public BrironexDataColumn AppliedOnDetailColumn;

        public BrironexDataColumn InterStateColumn;

        public BrironexDataColumn WithinInterStateColumn;

        public BrironexDataColumn TaxTypeColumn;

        public BrironexDataColumn FormTypeColumn;

        public BrironexDataColumn StateRateColumn;

        public BrironexDataColumn ICDescriptionColumn;

        public BrironexDataColumn ICRateColumn;

        public BrironexDataColumn ICOnFGColumn;

        public BrironexDataColumn ICOnMRPColumn;

        public BrironexDataColumn ICOnDCColumn;

        public BrironexDataColumn ICDRateColumn;

        public BrironexDataColumn ICDTVForColumn;

        public BrironexDataColumn FKICPostAccIDColumn;

        public BrironexDataColumn ICPostAccColumn;

        public BrironexDataColumn TaxDescriptionColumn;

        public BrironexDataColumn TaxRateColumn;

        public BrironexDataColumn SCRateColumn;

        public BrironexDataColumn SCDescriptionColumn;

        public BrironexDataColumn SCAppliedOnColumn;

        public BrironexDataColumn SCAppliedOnDetailColumn;

        public BrironexDataColumn AdSCRateColumn;

        public BrironexDataColumn AdSCDescriptionColumn;

        public BrironexDataColumn AdSCAppliedOnColumn;

        public BrironexDataColumn AdSCAppliedOnDetailColumn;

        public BrironexDataColumn TaxOnFGColumn;

        public BrironexDataColumn TaxOnMRPColumn;

        public BrironexDataColumn TaxDRateColumn;

        public BrironexDataColumn TaxDTVForColumn;

        public BrironexDataColumn FKTPostAccIDColumn;

        public BrironexDataColumn TaxTPostAccColumn;

        public BrironexDataColumn PostAccColumn;

        public BrironexDataColumn FKSPPostAccIDColumn;

        public BrironexDataColumn ReturnPostAccColumn;

        public BrironexDataColumn FKRPostAccIDColumn;

        public BrironexDataColumn ClaimsPostAccColumn;

        public BrironexDataColumn FKCPostAccIDColumn;

        public BrironexDataColumn SCPostingAccColumn;

        public BrironexDataColumn FKSCPostAccIDColumn;

        public BrironexDataColumn AddSCPostingAccColumn;

        public BrironexDataColumn FKAdSCPostAccIDColumn;

        public BrironexDataColumn TaxOnDCColumn;

        public BrironexDataColumn UserNameColumn;

        public BrironexDataColumn FKUserIDColumn;

        public BrironexDataColumn FKRateDescColumn;

        public BrironexDataColumn DATE_MODIFIEDColumn;

        public BrironexDataColumn FKTaxIDWithCFormColumn;

        public BrironexDataColumn FKTaxIDWithoutCFormColumn;
        public BrironexDataColumn FKAdSCPostAccID1Column;
        public BrironexDataColumn FKAdSCPostAccID2Column;
        public BrironexDataColumn FKAdSCPostAccID3Column;

        public dtTaxMaster() {
            this.TableName = "Tax_Mas";
            this.PrimaryKey = new BrironexDataColumn[] {
                    this.PKIDColumn};
        }

        internal override void InitClass() {
            base.InitClass();
            this.PKIDColumn = base.AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            this.RateColumn = base.AddDataColumn("Rate", typeof(string), 100, "Rate");
            this.CodeColumn = base.AddDataColumn("Code", typeof(string), 100, "Code");
            this.DescriptionColumn = base.AddDataColumn("Description", typeof(string), "Description");
            this.ForVATColumn = base.AddDataColumn("ForVAT", typeof(bool), "ForVAT", 0L);
            this.AppliedOnColumn = base.AddDataColumn("AppliedOn", typeof(char), "AppliedOn", 'S');
            this.AppliedOnDetailColumn = base.AddDataColumn("AppliedOnDetail", typeof(string), "AppliedOnDetail");
            this.InterStateColumn = base.AddDataColumn("InterState", typeof(char), "InterState", 'S');
            this.WithinInterStateColumn = base.AddDataColumn("WithinInterState", typeof(string), "WithinInterState");
            this.TaxTypeColumn = base.AddDataColumn("TaxType", typeof(string), "TaxType");
            this.FormTypeColumn = base.AddDataColumn("FormType", typeof(string), "FormType");
            this.StateRateColumn = base.AddDataColumn("StateRate", typeof(string), "StateRate");
            this.ICDescriptionColumn = base.AddDataColumn("ICDescription", typeof(string), "ICDescription");
            this.ICRateColumn = base.AddDataColumn("ICRate", typeof(decimal), "ICRate", 0L);
            this.ICOnFGColumn = base.AddDataColumn("ICOnFG", typeof(bool), "ICOnFG", 0L);
            this.ICOnMRPColumn = base.AddDataColumn("ICOnMRP", typeof(bool), "ICOnMRP", 0L);
            this.ICOnDCColumn = base.AddDataColumn("ICOnDC", typeof(bool), "ICOnDC");
            this.ICDRateColumn = base.AddDataColumn("ICDRate", typeof(decimal), "ICDRate", 0L);
            this.ICDTVForColumn = base.AddDataColumn("ICDTVFor", typeof(string), "ICDTVFor");
            this.FKICPostAccIDColumn = base.AddDataColumn("FKICPostAccID", typeof(long), "FKICPostAccID", 0L);
            this.ICPostAccColumn = base.AddDataColumn("ICPostAcc", typeof(string), "ICPostAcc");
            this.TaxDescriptionColumn = base.AddDataColumn("TaxDescription", typeof(string), "TaxDescription");
            this.TaxRateColumn = base.AddDataColumn("TaxRate", typeof(decimal), "TaxRate", 0L);
            this.SCRateColumn = base.AddDataColumn("SCRate", typeof(decimal), "SCRate", 0L);
            this.SCDescriptionColumn = base.AddDataColumn("SCDescription", typeof(string), "SCDescription");
            this.SCAppliedOnColumn = base.AddDataColumn("SCAppliedOn", typeof(char), "SCAppliedOn", 'T');
            this.SCAppliedOnDetailColumn = base.AddDataColumn("SCAppliedOnDetail", typeof(string), "SCAppliedOnDetail", "Tax Value");
            this.AdSCRateColumn = base.AddDataColumn("AdSCRate", typeof(decimal), "AdSCRate", 0L);
            this.AdSCDescriptionColumn = base.AddDataColumn("AdSCDescription", typeof(string), "AdSCDescription");
            this.AdSCAppliedOnColumn = base.AddDataColumn("AdSCAppliedOn", typeof(char), "AdSCAppliedOn", 'T');
            this.AdSCAppliedOnDetailColumn = base.AddDataColumn("AdSCAppliedOnDetail", typeof(string), "AdSCAppliedOnDetail", "Tax Value");
            this.TaxOnFGColumn = base.AddDataColumn("TaxOnFG", typeof(bool), "TaxOnFG", 0L);
            this.TaxOnMRPColumn = base.AddDataColumn("TaxOnMRP", typeof(bool), "TaxOnMRP", 0L);
            this.TaxDRateColumn = base.AddDataColumn("TaxDRate", typeof(decimal), "TaxDRate", 0L);
            this.TaxDTVForColumn = base.AddDataColumn("TaxDTVFor", typeof(string), "TaxDTVFor");
            this.FKTPostAccIDColumn = base.AddDataColumn("FKTPostAccID", typeof(long), "FKTPostAccID/N", 0L);
            this.TaxTPostAccColumn = base.AddDataColumn("TaxTPostAcc", typeof(string), "TaxTPostAcc");
            this.PostAccColumn = base.AddDataColumn("PostAcc", typeof(string), "PostAcc");
            this.FKSPPostAccIDColumn = base.AddDataColumn("FKSPPostAccID", typeof(long), "FKSPPostAccID/N", 0L);
            this.ReturnPostAccColumn = base.AddDataColumn("ReturnPostAcc", typeof(string), "ReturnPostAcc");
            this.FKRPostAccIDColumn = base.AddDataColumn("FKRPostAccID", typeof(long), "FKRPostAccID/N", 0L);
            this.ClaimsPostAccColumn = base.AddDataColumn("ClaimsPostAcc", typeof(string), "ClaimsPostAcc");
            this.FKCPostAccIDColumn = base.AddDataColumn("FKCPostAccID", typeof(long), "FKCPostAccID/N");
            this.SCPostingAccColumn = base.AddDataColumn("SCPostingAcc", typeof(string), "SC Posting Acc");
            this.FKSCPostAccIDColumn = base.AddDataColumn("FKSCPostAccID", typeof(long), "FKSCPostAccID/N");
            this.AddSCPostingAccColumn = base.AddDataColumn("AddSCPostingAcc", typeof(string), "Add SC Posting Acc");
            this.FKAdSCPostAccIDColumn = base.AddDataColumn("FKAdSCPostAccID", typeof(long), "FKAdSCPostAccID/N");
            this.TaxOnDCColumn = base.AddDataColumn("TaxOnDC", typeof(bool), "TaxOnDC");
            this.UserNameColumn = base.AddDataColumn("UserName", typeof(string), "UserName");
            this.FKUserIDColumn = base.AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.FKRateDescColumn = base.AddDataColumn("FKRateDesc", typeof(string), "FKRateDesc");
            this.DATE_MODIFIEDColumn = base.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
            this.FKTaxIDWithCFormColumn = base.AddDataColumn("FKTaxIDWithCForm", typeof(long), "FKTaxIDWithCForm/N");
            this.FKTaxIDWithoutCFormColumn = base.AddDataColumn("FKTaxIDWithoutCForm", typeof(long), "FKTaxIDWithoutCForm/N");
            this.FKAdSCPostAccID1Column = AddDataColumn("FKAdSCPostAccID1", typeof(long), "FKAdSCPostAccID1/N");
            this.FKAdSCPostAccID2Column = AddDataColumn("FKAdSCPostAccID2", typeof(long), "FKAdSCPostAccID2/N");
            this.FKAdSCPostAccID3Column = AddDataColumn("FKAdSCPostAccID3", typeof(long), "FKAdSCPostAccID3/N");
        }

        internal override void InitVars() {
            this.PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            this.RateColumn = ((BrironexDataColumn)(this.Columns["Rate"]));
            this.CodeColumn = ((BrironexDataColumn)(this.Columns["Code"]));
            this.DescriptionColumn = ((BrironexDataColumn)(this.Columns["Description"]));
            this.ForVATColumn = ((BrironexDataColumn)(this.Columns["ForVAT"]));
            this.AppliedOnColumn = ((BrironexDataColumn)(this.Columns["AppliedOn"]));
            this.AppliedOnDetailColumn = ((BrironexDataColumn)(this.Columns["AppliedOnDetail"]));
            this.InterStateColumn = ((BrironexDataColumn)(this.Columns["InterState"]));
            this.WithinInterStateColumn = ((BrironexDataColumn)(this.Columns["WithinInterState"]));
            this.TaxTypeColumn = ((BrironexDataColumn)(this.Columns["TaxType"]));
            this.FormTypeColumn = ((BrironexDataColumn)(this.Columns["FormType"]));
            this.StateRateColumn = ((BrironexDataColumn)(this.Columns["StateRate"]));
            this.ICDescriptionColumn = ((BrironexDataColumn)(this.Columns["ICDescription"]));
            this.ICRateColumn = ((BrironexDataColumn)(this.Columns["ICRate"]));
            this.ICOnFGColumn = ((BrironexDataColumn)(this.Columns["ICOnFG"]));
            this.ICOnMRPColumn = ((BrironexDataColumn)(this.Columns["ICOnMRP"]));
            this.ICOnDCColumn = ((BrironexDataColumn)(this.Columns["ICOnDC"]));
            this.ICDRateColumn = ((BrironexDataColumn)(this.Columns["ICDRate"]));
            this.ICDTVForColumn = ((BrironexDataColumn)(this.Columns["ICDTVFor"]));
            this.FKICPostAccIDColumn = ((BrironexDataColumn)(this.Columns["FKICPostAccID"]));
            this.ICPostAccColumn = ((BrironexDataColumn)(this.Columns["ICPostAcc"]));
            this.TaxDescriptionColumn = ((BrironexDataColumn)(this.Columns["TaxDescription"]));
            this.TaxRateColumn = ((BrironexDataColumn)(this.Columns["TaxRate"]));
            this.SCRateColumn = ((BrironexDataColumn)(this.Columns["SCRate"]));
            this.SCDescriptionColumn = ((BrironexDataColumn)(this.Columns["SCDescription"]));
            this.SCAppliedOnColumn = ((BrironexDataColumn)(this.Columns["SCAppliedOn"]));
            this.SCAppliedOnDetailColumn = ((BrironexDataColumn)(this.Columns["SCAppliedOnDetail"]));
            this.AdSCRateColumn = ((BrironexDataColumn)(this.Columns["AdSCRate"]));
            this.AdSCDescriptionColumn = ((BrironexDataColumn)(this.Columns["AdSCDescription"]));
            this.AdSCAppliedOnColumn = ((BrironexDataColumn)(this.Columns["AdSCAppliedOn"]));
            this.AdSCAppliedOnDetailColumn = ((BrironexDataColumn)(this.Columns["AdSCAppliedOnDetail"]));
            this.TaxOnFGColumn = ((BrironexDataColumn)(this.Columns["TaxOnFG"]));
            this.TaxOnMRPColumn = ((BrironexDataColumn)(this.Columns["TaxOnMRP"]));
            this.TaxDRateColumn = ((BrironexDataColumn)(this.Columns["TaxDRate"]));
            this.TaxDTVForColumn = ((BrironexDataColumn)(this.Columns["TaxDTVFor"]));
            this.FKTPostAccIDColumn = ((BrironexDataColumn)(this.Columns["FKTPostAccID"]));
            this.TaxTPostAccColumn = ((BrironexDataColumn)(this.Columns["TaxTPostAcc"]));
            this.PostAccColumn = ((BrironexDataColumn)(this.Columns["PostAcc"]));
            this.FKSPPostAccIDColumn = ((BrironexDataColumn)(this.Columns["FKSPPostAccID"]));
            this.ReturnPostAccColumn = ((BrironexDataColumn)(this.Columns["ReturnPostAcc"]));
            this.FKRPostAccIDColumn = ((BrironexDataColumn)(this.Columns["FKRPostAccID"]));
            this.ClaimsPostAccColumn = ((BrironexDataColumn)(this.Columns["ClaimsPostAcc"]));
            this.FKCPostAccIDColumn = ((BrironexDataColumn)(this.Columns["FKCPostAccID"]));
            this.SCPostingAccColumn = ((BrironexDataColumn)(this.Columns["SCPostingAcc"]));
            this.FKSCPostAccIDColumn = ((BrironexDataColumn)(this.Columns["FKSCPostAccID"]));
            this.AddSCPostingAccColumn = ((BrironexDataColumn)(this.Columns["AddSCPostingAcc"]));
            this.FKAdSCPostAccIDColumn = ((BrironexDataColumn)(this.Columns["FKAdSCPostAccID"]));
            this.TaxOnDCColumn = ((BrironexDataColumn)(this.Columns["TaxOnDC"]));
            this.UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            this.FKRateDescColumn = ((BrironexDataColumn)(this.Columns["FKRateDesc"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
            this.FKTaxIDWithCFormColumn = ((BrironexDataColumn)(this.Columns["FKTaxIDWithCForm"]));
            this.FKTaxIDWithoutCFormColumn = ((BrironexDataColumn)(this.Columns["FKTaxIDWithoutCForm"]));
            this.FKAdSCPostAccID1Column = (BrironexDataColumn)Columns["FKAdSCPostAccID1"];
            this.FKAdSCPostAccID2Column = (BrironexDataColumn)Columns["FKAdSCPostAccID2"];
            this.FKAdSCPostAccID3Column = (BrironexDataColumn)Columns["FKAdSCPostAccID3"];
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public drTaxMaster Find(object Key) {
            return ((drTaxMaster)(this.Rows.Find(Key)));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal dtTaxMaster(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public drTaxMaster this[int index] {
            get {
                return ((drTaxMaster)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drTaxMaster row) {
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new dtTaxMaster();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public drTaxMaster GetNewRow() {
            drTaxMaster row = ((drTaxMaster)(this.NewRow()));
            row.PKID = 0;
            return row;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new drTaxMaster(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Type GetRowType() {
            return typeof(drTaxMaster);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drTaxMaster row) {
            this.Rows.Remove(row);
        }
    }
}
