namespace VelveMex.DataSets {
    using System;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtVoucherTrn : BrironexDataTable {
        public BrironexDataColumn PKVoucherIDColumn;

        public BrironexDataColumn FKSeriesIDColumn;

        public BrironexDataColumn VoucherTypeColumn;

        public BrironexDataColumn EntryNoColumn;

        public BrironexDataColumn EntryDateColumn;

        public BrironexDataColumn RefNoColumn;

        public BrironexDataColumn RefDateColumn;

        public BrironexDataColumn VoucherAmtColumn;

        public BrironexDataColumn VoucherAmtTypeColumn;

        public BrironexDataColumn VoucherNarrationColumn;

        public BrironexDataColumn FKUserIDColumn;

        public BrironexDataColumn UserNameColumn;

        public BrironexDataColumn DATE_MODIFIEDColumn;

        public BrironexDataColumn DraftModeColumn;

        public BrironexDataColumn PRINT_COUNTColumn;
        public BrironexDataColumn TranAliasColumn;
        public BrironexDataColumn SeriesColumn;
        public BrironexDataColumn EntryTimeColumn;
        public BrironexDataColumn TrnStatusColumn;

        public dtVoucherTrn() {
            this.TableName = "Voucher_Trn";
            this.PrimaryKey = new BrironexDataColumn[] {
                    this.FKSeriesIDColumn,
                    this.PKVoucherIDColumn};
        }

        internal override void InitVars() {
            this.PKVoucherIDColumn = ((BrironexDataColumn)(base.Columns["PKInvID"]));
            this.FKSeriesIDColumn = ((BrironexDataColumn)(base.Columns["FKSeriesID"]));
            this.VoucherTypeColumn = ((BrironexDataColumn)(base.Columns["VoucherType"]));
            this.EntryNoColumn = ((BrironexDataColumn)(base.Columns["EntryNo"]));
            this.EntryDateColumn = ((BrironexDataColumn)(base.Columns["EntryDate"]));
            this.RefNoColumn = ((BrironexDataColumn)(base.Columns["GRNo"]));
            this.RefDateColumn = ((BrironexDataColumn)(base.Columns["GRDate"]));
            this.VoucherAmtColumn = ((BrironexDataColumn)(base.Columns["NetAmt"]));
            this.VoucherAmtTypeColumn = ((BrironexDataColumn)(base.Columns["VoucherAmtType"]));
            this.VoucherNarrationColumn = ((BrironexDataColumn)(base.Columns["VoucherNarration"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(base.Columns["FKUserID"]));
            this.UserNameColumn = ((BrironexDataColumn)(base.Columns["UserName"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(base.Columns["DATE_MODIFIED"]));
            this.DraftModeColumn = ((BrironexDataColumn)(base.Columns["DraftMode"]));
            this.PRINT_COUNTColumn = ((BrironexDataColumn)(base.Columns["PRINT_COUNT"]));
            this.TranAliasColumn = ((BrironexDataColumn)(base.Columns["TranAlias"]));
            this.SeriesColumn = ((BrironexDataColumn)(base.Columns["Series"]));
            this.EntryTimeColumn = ((BrironexDataColumn)(base.Columns["EntryTime"]));
            this.TrnStatusColumn = ((BrironexDataColumn)(base.Columns["TrnStatus"]));
        }

        internal override void InitClass() {
            this.PKVoucherIDColumn = base.AddDataColumn("PKInvID", typeof(long));
            this.FKSeriesIDColumn = base.AddDataColumn("FKSeriesID", typeof(long));
            this.VoucherTypeColumn = base.AddDataColumn("VoucherType", typeof(string));
            this.EntryNoColumn = base.AddDataColumn("EntryNo", typeof(long));
            this.EntryDateColumn = base.AddDataColumn("EntryDate", typeof(DateTime));
            this.RefNoColumn = base.AddDataColumn("GRNo", typeof(string));
            this.RefDateColumn = base.AddDataColumn("GRDate", typeof(DateTime));
            this.VoucherAmtColumn = base.AddDataColumn("NetAmt", typeof(decimal));
            this.VoucherAmtTypeColumn = base.AddDataColumn("VoucherAmtType", typeof(string));
            this.VoucherNarrationColumn = base.AddDataColumn("VoucherNarration", typeof(string));
            this.FKUserIDColumn = base.AddDataColumn("FKUserID", typeof(long));
            this.UserNameColumn = base.AddDataColumn("UserName", typeof(string));
            this.DATE_MODIFIEDColumn = base.AddDataColumn("DATE_MODIFIED", typeof(DateTime));
            this.DraftModeColumn = base.AddDataColumn("DraftMode", typeof(bool));
            this.PRINT_COUNTColumn = base.AddDataColumn("PRINT_COUNT", typeof(int));
            this.TranAliasColumn = base.AddDataColumn("TranAlias", typeof(string));
            this.SeriesColumn = base.AddDataColumn("Series", typeof(string));
            this.EntryTimeColumn = base.AddDataColumn("EntryTime", typeof(string));
            this.TrnStatusColumn = base.AddDataColumn("TrnStatus", typeof(string));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drVoucherTrn this[int index] {
            get {
                return ((drVoucherTrn)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drVoucherTrn row) {
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new dtVoucherTrn();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drVoucherTrn GetNewRow() {
            return ((drVoucherTrn)(this.NewRow()));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new drVoucherTrn(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(drVoucherTrn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drVoucherTrn row) {
            this.Rows.Remove(row);
        }
        public drVoucherTrn[] GetSelectedRows(string Expr) {
            return (drVoucherTrn[])this.Select(Expr);
        }
    }
}
