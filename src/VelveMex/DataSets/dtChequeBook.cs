/*
 * Defines the typed DataTable for cheque records on top of the Brironex base table. InitClass
 * creates every column and stores it in a public field, while InitVars rebinds the same fields by
 * column name for a table whose columns already exist. Rows come from NewRowFromBuilder as
 * drChequeBook, which lets the typed indexer, Find, GetNewRow and GetSelectedRows cast their
 * results. Find depends on PKID being the primary key.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets {
    public class dtChequeBook : BrironexDataTable {

        #region Column Variables

        /// <summary>
        /// Public column fields read by the row class; they stay null until InitClass or InitVars
        /// assigns them.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn ChequeNoColumn;
        public BrironexDataColumn ChequeReceiveDateColumn;
        public BrironexDataColumn CancelledColumn;
        public BrironexDataColumn IsIsuedAsPDCColumn;
        public BrironexDataColumn FKBankIDColumn;
        public BrironexDataColumn BankAccountColumn;
        public BrironexDataColumn EndToColumn;
        public BrironexDataColumn FKAccountIDColumn;
        public BrironexDataColumn IssuedToColumn;
        public BrironexDataColumn ChequeAmountColumn;
        public BrironexDataColumn ChequeIssueDateColumn;
        public BrironexDataColumn FKSeriesIDColumn;
        public BrironexDataColumn FKIDColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn EntryNoColumn;
        public BrironexDataColumn ClearedColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn TranNameColumn;
        public BrironexDataColumn TranAliasColumn;
        #endregion

        public dtChequeBook() {
            this.TableName = "ChequeBook";
            // Built from PKIDColumn as it stands when this body runs, after the base constructor;
            // Find below relies on this key.
            this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        [DebuggerNonUserCode()]
        public drChequeBook Find(object Key) {
            // Rows.Find searches by the primary key and returns null when no row matches; the cast
            // passes null through, so callers get null rather than an exception.
            return (drChequeBook)this.Rows.Find(Key);
        }

        #region Properties

        #endregion

        #region Methods

        #endregion

        #region Overriden Virtual Method
        internal override void InitClass() {
            base.InitClass();
            // PKID defaults to 0L, matching the 0 that GetNewRow assigns.
            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            ChequeNoColumn = AddDataColumn("ChequeNo", typeof(string), 30, "ChequeNo/L");
            ChequeReceiveDateColumn = AddDataColumn("ChequeReceiveDate", typeof(DateTime), "ChequeReceiveDate/L");
            // The field is named CancelledColumn but the column is IsCancelled; InitVars looks it
            // up by the column name, so both places must use IsCancelled.
            CancelledColumn = AddDataColumn("IsCancelled", typeof(bool), "IsCancelled");
            IsIsuedAsPDCColumn = AddDataColumn("IsIsuedAsPDC", typeof(bool), "IsIsuedAsPDC/L");
            FKBankIDColumn = AddDataColumn("FKBankID", typeof(long), "FKBankID/N");
            BankAccountColumn = AddDataColumn("BankAccount", typeof(string), "BankAccount/L");
            EndToColumn = AddDataColumn("EndTo", typeof(string), "EndTo/N");
            FKAccountIDColumn = AddDataColumn("FKAccountID", typeof(long), "FKAccountID/N");
            IssuedToColumn = AddDataColumn("IssuedTo", typeof(string), "IssuedTo");
            ChequeAmountColumn = AddDataColumn("ChequeAmount", typeof(decimal), "ChequeAmount");
            ChequeIssueDateColumn = AddDataColumn("ChequeIssueDate", typeof(DateTime), "ChequeIssueDate");
            // Only PKID, FKSeriesID, FKID and the two Tran columns are given a default value; the
            // rest are created without one.
            FKSeriesIDColumn = AddDataColumn("FKSeriesID", typeof(long), "FKSeriesID/N", 0L);
            FKIDColumn = AddDataColumn("FKID", typeof(long), "FKID/N", 0L);
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            EntryNoColumn = AddDataColumn("EntryNo", typeof(string), "EntryNo/L");
            ClearedColumn = AddDataColumn("Cleared", typeof(bool), "Cleared/L");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
            TranNameColumn = AddDataColumn("TranName", typeof(string), "TranName/L", "");
            TranAliasColumn = AddDataColumn("TranAlias", typeof(string), "TranAlias/L", "");
        }

        internal override void InitVars() {
            // Each lookup must use the exact name given in InitClass; an unknown name returns null
            // without error, and the row getters then fall back to their defaults.
            PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            ChequeNoColumn = (BrironexDataColumn)Columns["ChequeNo"];
            ChequeReceiveDateColumn = (BrironexDataColumn)Columns["ChequeReceiveDate"];
            CancelledColumn = (BrironexDataColumn)Columns["IsCancelled"];
            IsIsuedAsPDCColumn = (BrironexDataColumn)Columns["IsIsuedAsPDC"];
            FKBankIDColumn = (BrironexDataColumn)Columns["FKBankID"];
            BankAccountColumn = (BrironexDataColumn)Columns["BankAccount"];
            EndToColumn = (BrironexDataColumn)Columns["EndTo"];
            FKAccountIDColumn = (BrironexDataColumn)Columns["FKAccountID"];
            IssuedToColumn = (BrironexDataColumn)Columns["IssuedTo"];
            ChequeAmountColumn = (BrironexDataColumn)Columns["ChequeAmount"];
            ChequeIssueDateColumn = (BrironexDataColumn)Columns["ChequeIssueDate"];
            FKSeriesIDColumn = (BrironexDataColumn)Columns["FKSeriesID"];
            FKIDColumn = (BrironexDataColumn)Columns["FKID"];
            FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            UserNameColumn = (BrironexDataColumn)Columns["UserName"];
            EntryNoColumn = (BrironexDataColumn)Columns["EntryNo"];
            ClearedColumn = (BrironexDataColumn)Columns["Cleared"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
            TranNameColumn = (BrironexDataColumn)Columns["TranName"];
            TranAliasColumn = (BrironexDataColumn)Columns["TranAlias"];
        }

        [DebuggerNonUserCode()]
        internal dtChequeBook(DataTable table) {
            // Copies table settings only; no columns or rows come across, and the three
            // conditional copies let the table keep inheriting values that already match the
            // source DataSet.
            this.TableName = table.TableName;
            // Reads table.DataSet, so the source table must belong to a DataSet or this throws
            // NullReferenceException.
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

        [DebuggerNonUserCode()]
        public drChequeBook this[int index] {
            get {
                return (drChequeBook)this.Rows[index];
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drChequeBook row) {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance() {
            // DataTable uses this when cloning or copying, so clones are dtChequeBook as well.
            return new dtChequeBook();
        }

        [DebuggerNonUserCode()]
        public drChequeBook GetNewRow() {
            // NewRow returns a detached row; it is not in the table until AddRow is called.
            drChequeBook X = (drChequeBook)this.NewRow();
            X.PKID = 0;
            return X;
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drChequeBook(builder);
        }

        [DebuggerNonUserCode()]
        protected override Type GetRowType() {
            return typeof(drChequeBook);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drChequeBook row) {
            // Rows.Remove takes the row out of the collection outright rather than marking it
            // Deleted, so the removal is not tracked as a change.
            this.Rows.Remove(row);
        }

        public drChequeBook[] GetSelectedRows(string Expr) {
            // Select builds its array with the type that GetRowType returns, which is what lets
            // this cast to drChequeBook[] succeed.
            return (drChequeBook[])this.Select(Expr);
        }
        #endregion
    }
}
