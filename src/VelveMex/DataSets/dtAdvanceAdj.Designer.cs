namespace VelveMex.DataSets {
    using System;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtAdvanceAdj : BrironexDataTable {
        
        public BrironexDataColumn FKInvIDColumn;
        
        public BrironexDataColumn FKInvSrIDColumn;
        
        public BrironexDataColumn FKIDColumn;
        
        public BrironexDataColumn FKSeriesIDColumn;
        
        public BrironexDataColumn EntryNoColumn;
        
        public BrironexDataColumn EntryDateColumn;
        
        public BrironexDataColumn AmountColumn;
        
        public BrironexDataColumn InterestColumn;
        
        public BrironexDataColumn RebateColumn;
        
        public BrironexDataColumn AdvAdjAmtColumn;
        
        public BrironexDataColumn ModeFormColumn;
        
        public BrironexDataColumn PrevModeFormColumn;

        public BrironexDataColumn FKAccountIDColumn;
        public BrironexDataColumn IsPDCAppliedColumn;

        public dtAdvanceAdj() {
            this.TableName = "AdvanceAdj";
            this.PrimaryKey = new BrironexDataColumn[] {
                        this.EntryNoColumn};
        }

        internal override void InitVars() {
            this.FKInvIDColumn = ((BrironexDataColumn)(base.Columns["FKInvID"]));
            this.FKInvSrIDColumn = ((BrironexDataColumn)(base.Columns["FKInvSrID"]));
            this.FKIDColumn = ((BrironexDataColumn)(base.Columns["FKID"]));
            this.FKSeriesIDColumn = ((BrironexDataColumn)(base.Columns["FKSeriesID"]));
            this.EntryNoColumn = ((BrironexDataColumn)(base.Columns["EntryNo"]));
            this.EntryDateColumn = ((BrironexDataColumn)(base.Columns["EntryDate"]));
            this.AmountColumn = ((BrironexDataColumn)(base.Columns["Amount"]));
            this.InterestColumn = ((BrironexDataColumn)(base.Columns["Interest"]));
            this.RebateColumn = ((BrironexDataColumn)(base.Columns["Rebate"]));
            this.AdvAdjAmtColumn = ((BrironexDataColumn)(base.Columns["AdvAdjAmt"]));
            this.ModeFormColumn = ((BrironexDataColumn)(base.Columns["ModeForm"]));
            this.PrevModeFormColumn = ((BrironexDataColumn)(base.Columns["PrevModeForm"]));
            this.FKAccountIDColumn = ((BrironexDataColumn)(base.Columns["FKAccountID"]));
            this.IsPDCAppliedColumn = ((BrironexDataColumn)(base.Columns["IsPDCApplied"]));
        }

        internal override void InitClass() {
            this.FKInvIDColumn = base.AddDataColumn("FKInvID", typeof(long),"FKInvID/N");
            this.FKInvSrIDColumn = base.AddDataColumn("FKInvSrID", typeof(long),"FKInvSrID/N");
            this.FKIDColumn = base.AddDataColumn("FKID", typeof(long),"FKID/N");
            this.FKSeriesIDColumn = base.AddDataColumn("FKSeriesID", typeof(long),"FKSeriesID/N");
            this.EntryNoColumn = base.AddDataColumn("EntryNo", typeof(string));
            this.EntryDateColumn = base.AddDataColumn("EntryDate", typeof(DateTime));
            this.AmountColumn = base.AddDataColumn("Amount", typeof(decimal));
            this.InterestColumn = base.AddDataColumn("Interest", typeof(decimal));
            this.RebateColumn = base.AddDataColumn("Rebate", typeof(decimal));
            this.AdvAdjAmtColumn = base.AddDataColumn("AdvAdjAmt", typeof(decimal));
            this.ModeFormColumn = base.AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            this.PrevModeFormColumn = base.AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
            this.FKAccountIDColumn = base.AddDataColumn("FKAccountID", typeof(long), "FKAccountID/N");
            this.IsPDCAppliedColumn = base.AddDataColumn("IsPDCApplied", typeof(long), "IsPDCApplied/L");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drAdvanceAdj this[int index] {
            get {
                return ((drAdvanceAdj)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drAdvanceAdj row) {
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new dtAdvanceAdj();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drAdvanceAdj GetNewRow() {
            return ((drAdvanceAdj)(this.NewRow()));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new drAdvanceAdj(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(drAdvanceAdj);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drAdvanceAdj row) {
            this.Rows.Remove(row);
        }
        public drAdvanceAdj[] GetSelectedRows(string Expr) {
            return (drAdvanceAdj[])this.Select(Expr);
        }
    }
}
