/*
 * Defines a typed PendingBills table keyed on PKID. Each row links a party, an account and a stock
 * location by ID and display name, and carries an invoice number, a series ID, invoice and due
 * dates, four decimal amounts, remarks and two int mode fields. InitClass creates the eighteen
 * columns without captions or defaults, and InitVars binds the fields by the same names. The row
 * factory and GetRowType make every row a drPendingBills. Rows are reached through the typed
 * indexer or the base Rows collection, since the class adds no lookup or add helpers.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drPendingBills rows, stored under the table name "PendingBills" and keyed on PKID.
    /// </summary>
    public class dtPendingBills : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn FKPartyIDColumn;
        public BrironexDataColumn PartyColumn;
        public BrironexDataColumn FKAccountIDColumn;
        public BrironexDataColumn AccountColumn;
        public BrironexDataColumn FKLocationIDColumn;
        public BrironexDataColumn StockLocationColumn;
        public BrironexDataColumn InvNoColumn;
        public BrironexDataColumn FKInvSrIDColumn;
        public BrironexDataColumn InvDateColumn;
        public BrironexDataColumn NetAmtColumn;
        public BrironexDataColumn DueAmtColumn;
        public BrironexDataColumn ReceivedAmtColumn;
        public BrironexDataColumn PDCAmtColumn;
        public BrironexDataColumn DueDateColumn;
        public BrironexDataColumn RemarksColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn PrevModeFormColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtPendingBills()
            : base()
        {
            this.TableName = "PendingBills";
            // PKIDColumn must be assigned before this line. The key makes PKID unique and
            // non-null, and with no default set, each row needs its own PKID before it is added.
            this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long));
            // Each foreign ID sits beside a display column: FKPartyID with Party, FKAccountID with
            // Account, and FKLocationID with StockLocation. Nothing here keeps a pair in step, so
            // code that sets one must set the other.
            FKPartyIDColumn = AddDataColumn("FKPartyID", typeof(long));
            PartyColumn = AddDataColumn("Party", typeof(string));
            FKAccountIDColumn = AddDataColumn("FKAccountID", typeof(long));
            AccountColumn = AddDataColumn("Account", typeof(string));
            FKLocationIDColumn = AddDataColumn("FKLocationID", typeof(long));
            StockLocationColumn = AddDataColumn("StockLocation", typeof(string));
            InvNoColumn = AddDataColumn("InvNo", typeof(string));
            FKInvSrIDColumn = AddDataColumn("FKInvSrID", typeof(long));
            InvDateColumn = AddDataColumn("InvDate", typeof(DateTime));
            // NetAmt, DueAmt, ReceivedAmt and PDCAmt are independent decimal columns; the table
            // computes none of them from the others and holds no expression or check between them.
            NetAmtColumn = AddDataColumn("NetAmt", typeof(decimal));
            DueAmtColumn = AddDataColumn("DueAmt", typeof(decimal));
            ReceivedAmtColumn = AddDataColumn("ReceivedAmt", typeof(decimal));
            PDCAmtColumn = AddDataColumn("PDCAmt", typeof(decimal));
            DueDateColumn = AddDataColumn("DueDate", typeof(DateTime));
            RemarksColumn = AddDataColumn("Remarks", typeof(string));
            // ModeForm and PrevModeForm are Int32 columns, so a wider value assigned to them is
            // converted and throws if it is out of range.
            ModeFormColumn = AddDataColumn("ModeForm", typeof(int));
            PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int));
        }

        internal override void InitVars()
        {
            // Lookup names match InitClass one for one; a renamed column leaves its field null.
            PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            FKPartyIDColumn = (BrironexDataColumn)this.Columns["FKPartyID"];
            PartyColumn = (BrironexDataColumn)this.Columns["Party"];
            FKAccountIDColumn = (BrironexDataColumn)this.Columns["FKAccountID"];
            AccountColumn = (BrironexDataColumn)this.Columns["Account"];
            FKLocationIDColumn = (BrironexDataColumn)this.Columns["FKLocationID"];
            StockLocationColumn = (BrironexDataColumn)this.Columns["StockLocation"];
            InvNoColumn = (BrironexDataColumn)this.Columns["InvNo"];
            FKInvSrIDColumn = (BrironexDataColumn)this.Columns["FKInvSrID"];
            InvDateColumn = (BrironexDataColumn)this.Columns["InvDate"];
            NetAmtColumn = (BrironexDataColumn)this.Columns["NetAmt"];
            DueAmtColumn = (BrironexDataColumn)this.Columns["DueAmt"];
            ReceivedAmtColumn = (BrironexDataColumn)this.Columns["ReceivedAmt"];
            PDCAmtColumn = (BrironexDataColumn)this.Columns["PDCAmt"];
            DueDateColumn = (BrironexDataColumn)this.Columns["DueDate"];
            RemarksColumn = (BrironexDataColumn)this.Columns["Remarks"];
            ModeFormColumn = (BrironexDataColumn)this.Columns["ModeForm"];
            PrevModeFormColumn = (BrironexDataColumn)this.Columns["PrevModeForm"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drPendingBills this[int index]
        {
            // Throws for an index outside the row range; the cast holds because NewRowFromBuilder
            // builds every row.
            get { return (drPendingBills)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // Clone and Copy create the copy here, so it stays a dtPendingBills.
            return new dtPendingBills();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drPendingBills(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            return typeof(drPendingBills);
        }
    }
}
