using System;
using System.Data;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace VelveMex.DataSets {
    public class dtBillingHeadDtl : BrironexDataTable {
        public BrironexDataColumn FKSeriesIDColumn;
        public BrironexDataColumn FKIDColumn;
        public BrironexDataColumn SrNoColumn;
        public BrironexDataColumn FKBillingHeadIDColumn;
        public BrironexDataColumn BillingHeadColumn;
        public BrironexDataColumn FKAccountIDColumn;
        public BrironexDataColumn AccountColumn;
        public BrironexDataColumn GrossAmtColumn;
        public BrironexDataColumn AmountColumn;
        public BrironexDataColumn FKTaxIDColumn;
        public BrironexDataColumn TaxCodeColumn;
        public BrironexDataColumn TaxCalcMethodColumn;
        public BrironexDataColumn TaxCalcMethodDescColumn;
        public BrironexDataColumn TotalAftDiscColumn;
        public BrironexDataColumn TaxRateColumn;
        public BrironexDataColumn ICRateColumn;
        public BrironexDataColumn ICAmtColumn;
        public BrironexDataColumn SCRateColumn;
        public BrironexDataColumn AdSCRateColumn;
        public BrironexDataColumn SCAmtColumn;
        public BrironexDataColumn AdSCAmtColumn;
        public BrironexDataColumn SCOnAmtColumn;
        public BrironexDataColumn AdSCOnAmtColumn;
        public BrironexDataColumn TaxableAmtColumn;
        public BrironexDataColumn TaxAmtColumn;
        public BrironexDataColumn FinalAmtColumn;
        public BrironexDataColumn AddLessColumn;
        public BrironexDataColumn AddLessDescColumn;
        public BrironexDataColumn PerRateColumn;
        public BrironexDataColumn RoundOffColumn;
        public BrironexDataColumn RemarksColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn PrevModeFormColumn;
        public BrironexDataColumn IsDefaultColumn;
        public BrironexDataColumn CheckColumn;
        public BrironexDataColumn PerRateOnColumn;
        public BrironexDataColumn PerRateOnDescColumn;
        public BrironexDataColumn FKTPostAccIDColumn;
        public BrironexDataColumn FKSPPostAccIDColumn;
        public BrironexDataColumn FKSCPostAccIDColumn;
        public BrironexDataColumn FKAdSCPostAccIDColumn;
        public BrironexDataColumn TaxDescColumn;
        public dtBillingHeadDtl() {
            TableName = "BillingHead_Dtl";
            this.PrimaryKey = new DataColumn[] { FKBillingHeadIDColumn };
            TableNewRow += dtBillingHeadDtl_TableNewRow;
        }
        internal override void InitVars() {
            base.InitVars();
            this.FKSeriesIDColumn = ((BrironexDataColumn)this.Columns["FKSeriesID"]);
            this.FKIDColumn = ((BrironexDataColumn)this.Columns["FKID"]);
            this.SrNoColumn = ((BrironexDataColumn)this.Columns["SrNo"]);
            this.FKBillingHeadIDColumn = ((BrironexDataColumn)this.Columns["FKBillingHeadID"]);
            this.BillingHeadColumn = ((BrironexDataColumn)this.Columns["BillingHead"]);
            this.FKAccountIDColumn = ((BrironexDataColumn)this.Columns["FKAccountID"]);
            this.AccountColumn = ((BrironexDataColumn)this.Columns["Account"]);
            this.GrossAmtColumn = ((BrironexDataColumn)this.Columns["GrossAmt"]);
            this.AmountColumn = ((BrironexDataColumn)this.Columns["Amount"]);
            this.FKTaxIDColumn = ((BrironexDataColumn)this.Columns["FKTaxID"]);
            this.TaxCodeColumn = ((BrironexDataColumn)this.Columns["TaxCode"]);
            this.TaxCalcMethodColumn = ((BrironexDataColumn)this.Columns["TaxCalcMethod"]);
            this.TaxCalcMethodDescColumn = ((BrironexDataColumn)this.Columns["TaxCalcMethodDesc"]);
            this.TotalAftDiscColumn = ((BrironexDataColumn)this.Columns["TotalAftDisc"]);
            this.TaxRateColumn = ((BrironexDataColumn)this.Columns["TaxRate"]);
            this.ICRateColumn = ((BrironexDataColumn)this.Columns["ICRate"]);
            this.ICAmtColumn = ((BrironexDataColumn)this.Columns["ICAmt"]);
            this.SCRateColumn = ((BrironexDataColumn)this.Columns["SCRate"]);
            this.AdSCRateColumn = ((BrironexDataColumn)this.Columns["AdSCRate"]);
            this.SCAmtColumn = ((BrironexDataColumn)this.Columns["SCAmt"]);
            this.AdSCAmtColumn = ((BrironexDataColumn)this.Columns["AdSCAmt"]);
            this.SCOnAmtColumn = ((BrironexDataColumn)this.Columns["SCOnAmt"]);
            this.AdSCOnAmtColumn = ((BrironexDataColumn)this.Columns["AdSCOnAmt"]);
            this.TaxableAmtColumn = ((BrironexDataColumn)this.Columns["TaxableAmt"]);
            this.TaxAmtColumn = ((BrironexDataColumn)this.Columns["TaxAmt"]);
            this.FinalAmtColumn = ((BrironexDataColumn)this.Columns["FinalAmt"]);
            this.AddLessColumn = ((BrironexDataColumn)this.Columns["AddLess"]);
            this.AddLessDescColumn = ((BrironexDataColumn)this.Columns["AddLessDesc"]);
            this.PerRateColumn = ((BrironexDataColumn)this.Columns["PerRate"]);
            this.RoundOffColumn = ((BrironexDataColumn)this.Columns["RoundOff"]);
            this.RemarksColumn = ((BrironexDataColumn)this.Columns["Remarks"]);
            this.ModeFormColumn = ((BrironexDataColumn)this.Columns["ModeForm"]);
            this.PrevModeFormColumn = ((BrironexDataColumn)this.Columns["PrevModeForm"]);
            this.IsDefaultColumn = ((BrironexDataColumn)this.Columns["IsDefault"]);
            this.PerRateOnColumn = ((BrironexDataColumn)this.Columns["PerRateOn"]);
            this.PerRateOnDescColumn = ((BrironexDataColumn)this.Columns["PerRateOnDesc"]);
            this.FKTPostAccIDColumn = ((BrironexDataColumn)this.Columns["FKTPostAccID"]);
            this.FKSPPostAccIDColumn = ((BrironexDataColumn)this.Columns["FKSPPostAccID"]);
            this.FKSCPostAccIDColumn = ((BrironexDataColumn)this.Columns["FKSCPostAccID"]);
            this.FKAdSCPostAccIDColumn = ((BrironexDataColumn)this.Columns["FKAdSCPostAccID"]);
            this.TaxDescColumn = ((BrironexDataColumn)this.Columns["TaxDesc"]);
        }
        internal override void InitClass() {
            FKSeriesIDColumn = AddDataColumn("FKSeriesID", typeof(Int64), "FKSeriesID/N");
            FKIDColumn = AddDataColumn("FKID", typeof(Int64), "FKID/N");
            SrNoColumn = AddDataColumn("SrNo", typeof(Int64), "SrNo/L", 0L);
            FKBillingHeadIDColumn = AddDataColumn("FKBillingHeadID", typeof(Int64), "FKBillingHeadID/N");
            BillingHeadColumn = AddDataColumn("BillingHead", typeof(string));
            FKAccountIDColumn = AddDataColumn("FKAccountID", typeof(Int64), "FKAccountID/N");
            AccountColumn = AddDataColumn("Account", typeof(string), 50, "Account/L");
            GrossAmtColumn = AddDataColumn("GrossAmt", typeof(Decimal), "Gross Amt/L");
            AmountColumn = AddDataColumn("Amount", typeof(Decimal), "Amount", 0L);
            FKTaxIDColumn = AddDataColumn("FKTaxID", typeof(Int64), "FKTaxID/N");
            TaxCodeColumn = AddDataColumn("TaxCode", typeof(string), 100, "Tax Code/L");
            TaxCalcMethodColumn = AddDataColumn("TaxCalcMethod", typeof(char), "TaxCalcMethod/N");
            TaxCalcMethodDescColumn = AddDataColumn("TaxCalcMethodDesc", typeof(string), "Tax Calculation Method/L");
            TotalAftDiscColumn = AddDataColumn("TotalAftDisc", typeof(Decimal), "TotalAftDisc/L");
            TaxRateColumn = AddDataColumn("TaxRate", typeof(Decimal), "Tax (%)/L");
            ICRateColumn = AddDataColumn("ICRate", typeof(Decimal), "IC Rate/L");
            ICAmtColumn = AddDataColumn("ICAmt", typeof(Decimal), "IC Amt/L");
            SCRateColumn = AddDataColumn("SCRate", typeof(Decimal), "SC Rate/L");
            AdSCRateColumn = AddDataColumn("AdSCRate", typeof(Decimal), "Ad.SC Rate/L");
            SCAmtColumn = AddDataColumn("SCAmt", typeof(Decimal), "SC Amt/L");
            AdSCAmtColumn = AddDataColumn("AdSCAmt", typeof(Decimal), "Ad.SC Amt/L");
            SCOnAmtColumn = AddDataColumn("SCOnAmt", typeof(Decimal), "SC On Amt/N");
            AdSCOnAmtColumn = AddDataColumn("AdSCOnAmt", typeof(Decimal), "Ad.SC On Amt/N");
            TaxableAmtColumn = AddDataColumn("TaxableAmt", typeof(Decimal), "Taxable Amount/L");
            TaxAmtColumn = AddDataColumn("TaxAmt", typeof(Decimal), "Tax Amount/L");
            FinalAmtColumn = AddDataColumn("FinalAmt", typeof(Decimal), "Final Amount/L");
            AddLessColumn = AddDataColumn("AddLess", typeof(string), 1, "AddLess/N");
            AddLessDescColumn = AddDataColumn("AddLessDesc", typeof(string), 4, "Add-Less/L");
            PerRateColumn = AddDataColumn("PerRate", typeof(Decimal), "Rate(%)/L");
            RoundOffColumn = AddDataColumn("RoundOff", typeof(bool), "RoundOff/L");
            RemarksColumn = AddDataColumn("Remarks", typeof(string), 500);
            ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
            IsDefaultColumn = AddDataColumn("IsDefault", typeof(bool), "IsDefault/N", false);
            CheckColumn = AddDataColumn("Check", typeof(bool), "Check/L", true);
            PerRateOnColumn = AddDataColumn("PerRateOn", typeof(char), "PerRateOn/N", 'N');
            PerRateOnDescColumn = AddDataColumn("PerRateOnDesc", typeof(string), "Rate(%)On/L", "On Net Value");
            FKTPostAccIDColumn = AddDataColumn("FKTPostAccID", typeof(Int64), "FKTPostAccID/N");
            FKSPPostAccIDColumn = AddDataColumn("FKSPPostAccID", typeof(Int64), "FKSPPostAccID/N");
            FKSCPostAccIDColumn = AddDataColumn("FKSCPostAccID", typeof(Int64), "FKSCPostAccID/N");
            FKAdSCPostAccIDColumn = AddDataColumn("FKAdSCPostAccID", typeof(Int64), "FKAdSCPostAccID/N");
            TaxDescColumn = AddDataColumn("TaxDesc", typeof(string), "Tax Description/L");
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public drBillingHead Find(object Key) {
            return ((drBillingHead)(this.Rows.Find(Key)));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public drBillingHead this[int index] {
            get {
                return ((drBillingHead)(this.Rows[index]));
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drBillingHead row) {
            this.Rows.Add(row);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance() {
            return new dtBillingHeadDtl();
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public drBillingHead GetNewRow() {
            return ((drBillingHead)(this.NewRow()));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drBillingHead(builder);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override Type GetRowType() {
            return typeof(drBillingHead);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drBillingHead row) {
            this.Rows.Remove(row);
        }
        public drBillingHead[] GetSelectedRows(string Expr) {
            return (drBillingHead[])this.Select(Expr);
        }
        private void dtBillingHeadDtl_TableNewRow(object sender, DataTableNewRowEventArgs e) {
            drBillingHead _dr = (drBillingHead)e.Row;
            _dr.SrNo = Math.Max(Convert.ToInt64(ComputeMax("SrNo")), Convert.ToInt64(SrNoColumn.DefaultValue)) + 1L;
            _dr.FKBillingHeadID = 0;
        }
    }
    public class drBillingHead : BrironexDataRow {
        private dtBillingHeadDtl tableBillingHead_Dtl;
        internal drBillingHead(System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableBillingHead_Dtl = ((dtBillingHeadDtl)(this.Table));
        }
        public long FKSeriesID {
            get {
                try {
                    return ((long)(this[this.tableBillingHead_Dtl.FKSeriesIDColumn]));
                }
                catch {
                    return 0L;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.FKSeriesIDColumn] = value;
            }
        }
        public long FKID {
            get {
                try {
                    return ((long)(this[this.tableBillingHead_Dtl.FKIDColumn]));
                }
                catch {
                    return 0L;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.FKIDColumn] = value;
            }
        }
        public long SrNo {
            get {
                try {
                    return ((long)(this[this.tableBillingHead_Dtl.SrNoColumn]));
                }
                catch {
                    return 0L;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.SrNoColumn] = value;
            }
        }
        public long FKBillingHeadID {
            get {
                try {
                    return ((long)(this[this.tableBillingHead_Dtl.FKBillingHeadIDColumn]));
                }
                catch {
                    return 0L;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.FKBillingHeadIDColumn] = value;
            }
        }
        public string BillingHead {
            get {
                try {
                    return ((string)(this[this.tableBillingHead_Dtl.BillingHeadColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableBillingHead_Dtl.BillingHeadColumn] = value;
            }
        }
        public long FKAccountID {
            get {
                try {
                    return ((long)(this[this.tableBillingHead_Dtl.FKAccountIDColumn]));
                }
                catch {
                    return 0L;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.FKAccountIDColumn] = value;
            }
        }
        public string Account {
            get {
                try {
                    return ((string)(this[this.tableBillingHead_Dtl.AccountColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableBillingHead_Dtl.AccountColumn] = value;
            }
        }
        public decimal GrossAmt {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.GrossAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.GrossAmtColumn] = value;
            }
        }
        public decimal Amount {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.AmountColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.AmountColumn] = value;
            }
        }
        public long FKTaxID {
            get {
                try {
                    return ((long)(this[this.tableBillingHead_Dtl.FKTaxIDColumn]));
                }
                catch {
                    return 0L;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.FKTaxIDColumn] = value;
            }
        }
        public string TaxCode {
            get {
                try {
                    return ((string)(this[this.tableBillingHead_Dtl.TaxCodeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableBillingHead_Dtl.TaxCodeColumn] = value;
            }
        }
        public char TaxCalcMethod {
            get {
                try {
                    return ((char)(this[this.tableBillingHead_Dtl.TaxCalcMethodColumn]));
                }
                catch {
                    return 'T';
                }
            }
            set {
                this[this.tableBillingHead_Dtl.TaxCalcMethodColumn] = value;
            }
        }
        public string TaxCalcMethodDesc {
            get {
                try {
                    return ((string)(this[this.tableBillingHead_Dtl.TaxCalcMethodDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableBillingHead_Dtl.TaxCalcMethodDescColumn] = value;
            }
        }
        public decimal TotalAftDisc {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.TotalAftDiscColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.TotalAftDiscColumn] = value;
            }
        }
        public decimal TaxRate {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.TaxRateColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.TaxRateColumn] = value;
            }
        }
        public decimal ICRate {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.ICRateColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.ICRateColumn] = value;
            }
        }
        public decimal ICAmt {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.ICAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.ICAmtColumn] = value;
            }
        }
        public decimal SCRate {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.SCRateColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.SCRateColumn] = value;
            }
        }
        public decimal AdSCRate {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.AdSCRateColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.AdSCRateColumn] = value;
            }
        }
        public decimal TaxableAmt {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.TaxableAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.TaxableAmtColumn] = value;
            }
        }
        public decimal TaxAmt {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.TaxAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.TaxAmtColumn] = value;
            }
        }
        public decimal FinalAmt {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.FinalAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.FinalAmtColumn] = value;
            }
        }
        public string AddLess {
            get {
                try {
                    return ((string)(this[this.tableBillingHead_Dtl.AddLessColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableBillingHead_Dtl.AddLessColumn] = value;
            }
        }
        public string AddLessDesc {
            get {
                try {
                    return ((string)(this[this.tableBillingHead_Dtl.AddLessDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableBillingHead_Dtl.AddLessDescColumn] = value;
            }
        }
        public decimal PerRate {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.PerRateColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.PerRateColumn] = value;
            }
        }
        public bool RoundOff {
            get {
                try {
                    return ((bool)(this[this.tableBillingHead_Dtl.RoundOffColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.RoundOffColumn] = value;
            }
        }
        public string Remarks {
            get {
                try {
                    return ((string)(this[this.tableBillingHead_Dtl.RemarksColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableBillingHead_Dtl.RemarksColumn] = value;
            }
        }
        public int ModeForm {
            get {
                try {
                    return ((int)(this[this.tableBillingHead_Dtl.ModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.ModeFormColumn] = value;
            }
        }
        public int PrevModeForm {
            get {
                try {
                    return ((int)(this[this.tableBillingHead_Dtl.PrevModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.PrevModeFormColumn] = value;
            }
        }
        public bool IsDefault {
            get {
                try {
                    return ((bool)(this[this.tableBillingHead_Dtl.IsDefaultColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.IsDefaultColumn] = value;
            }
        }
        public decimal SCAmt {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.SCAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.SCAmtColumn] = value;
            }
        }
        public decimal AdSCAmt {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.AdSCAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.AdSCAmtColumn] = value;
            }
        }
        public decimal SCOnAmt {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.SCOnAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.SCOnAmtColumn] = value;
            }
        }
        public decimal AdSCOnAmt {
            get {
                try {
                    return ((decimal)(this[this.tableBillingHead_Dtl.AdSCOnAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableBillingHead_Dtl.AdSCOnAmtColumn] = value;
            }
        }
        public char PerRateOn {
            get {
                try {
                    return ((char)(this[this.tableBillingHead_Dtl.PerRateOnColumn]));
                }
                catch {
                    return 'N';
                }
            }
            set {
                this[this.tableBillingHead_Dtl.PerRateOnColumn] = value;
            }
        }
        public string PerRateOnDesc {
            get {
                try {
                    return ((string)(this[this.tableBillingHead_Dtl.PerRateOnDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableBillingHead_Dtl.PerRateOnDescColumn] = value;
            }
        }
        public long FKTPostAccID {
            get {
                try {
                    return ((long)(this[this.tableBillingHead_Dtl.FKTPostAccIDColumn]));
                }
                catch {
                    return 0L;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.FKTPostAccIDColumn] = value;
            }
        }
        public long FKSPPostAccID {
            get {
                try {
                    return ((long)(this[this.tableBillingHead_Dtl.FKSPPostAccIDColumn]));
                }
                catch {
                    return 0L;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.FKSPPostAccIDColumn] = value;
            }
        }
        public long FKSCPostAccID {
            get {
                try {
                    return ((long)(this[this.tableBillingHead_Dtl.FKSCPostAccIDColumn]));
                }
                catch {
                    return 0L;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.FKSCPostAccIDColumn] = value;
            }
        }
        public long FKAdSCPostAccID {
            get {
                try {
                    return ((long)(this[this.tableBillingHead_Dtl.FKAdSCPostAccIDColumn]));
                }
                catch {
                    return 0L;
                }
            }
            set {
                this[this.tableBillingHead_Dtl.FKAdSCPostAccIDColumn] = value;
            }
        }
        public string TaxDesc {
            get {
                try {
                    return ((string)(this[this.tableBillingHead_Dtl.TaxDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableBillingHead_Dtl.TaxDescColumn] = value;
            }
        }
    }
}
namespace VelveMex.DataSets {
    public class dtLocality : BrironexDataTable {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn LocalityColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn AreaColumn;
        public BrironexDataColumn FKAreaIDColumn;
        public BrironexDataColumn RegionColumn;
        public BrironexDataColumn FKRegionIDColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public dtLocality(){
            this.TableName = "Locality_Mas";
            this.PrimaryKey = new DataColumn[] {PKIDColumn};
        }
        
        internal override void InitClass(){
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(Int64), "PKID/L", 0L);
            LocalityColumn = AddDataColumn("Locality", typeof(string), 100, "Locality");
            AddDataColumn("Description", typeof(string), "Description");
            UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            AreaColumn = AddDataColumn("Area", typeof(string), 100, "Area");
            FKAreaIDColumn = AddDataColumn("FKAreaID", typeof(Int64), "FKAreaID/N");
            RegionColumn = AddDataColumn("Region", typeof(string), 100, "Region");
            FKRegionIDColumn = AddDataColumn("FKRegionID", typeof(Int64), "FKRegionID/N");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(Int64), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
        }
        
        internal override void InitVars(){
            PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            LocalityColumn = ((BrironexDataColumn)(this.Columns["Locality"]));
            UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
            AreaColumn = ((BrironexDataColumn)(this.Columns["Area"]));
            FKAreaIDColumn = ((BrironexDataColumn)(this.Columns["FKAreaID"]));
            RegionColumn = ((BrironexDataColumn)(this.Columns["Region"]));
            FKRegionIDColumn = ((BrironexDataColumn)(this.Columns["FKRegionID"]));
            FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
public drLocality Find(object Key) {
            return ((drLocality)(this.Rows.Find(Key)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
internal dtLocality(DataTable table) {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
public drLocality this[int index] {
            get {
                return ((drLocality)(this.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
public void AddRow(drLocality row) {
            this.Rows.Add(row);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
protected override DataTable CreateInstance() {
            return new dtLocality();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
public drLocality GetNewRow() {
            drLocality dr = (drLocality)(this.NewRow());
            dr.PKID = 0L;
            return dr;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drLocality(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
protected override System.Type GetRowType() {
            return typeof(drLocality);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
public void RemoveRow(drLocality row) {
            this.Rows.Remove(row);
        }
    }
}
