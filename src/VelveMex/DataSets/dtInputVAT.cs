/*
 * Defines the typed DataTable for input VAT entries, registered under the table name VATSum.
 * InitClass adds the twelve columns and keeps each in a public field that drInputVAT reads, while
 * InitVars rebinds those fields by name when the columns already exist. NewRowFromBuilder and
 * GetRowType make every row a drInputVAT, so the typed indexer, Find and GetNewRow can cast their
 * results.
 */
using System;
using System.Data;
using System.Diagnostics;


namespace VelveMex.DataSets {
    public class dtInputVAT : BrironexDataTable {

        #region Column Variables

        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn EntryDateColumn;
        public BrironexDataColumn TypeColumn;
        public BrironexDataColumn DescriptionColumn;
        public BrironexDataColumn TotalAmtColumn;
        public BrironexDataColumn MonthsColumn;
        public BrironexDataColumn MonthlyAmtColumn;
        public BrironexDataColumn DateFromColumn;
        public BrironexDataColumn DateUptoColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        #endregion

        public dtInputVAT() {
            // The table name VATSum differs from the class name; code that looks this table up in
            // a DataSet must use VATSum.
            this.TableName = "VATSum";
            this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }


        #region Properties

       

        #endregion

        #region Methods

      

        #endregion

        #region Overriden Virtual Method
        internal override void InitClass() {
            base.InitClass();
            // Only PKID, TotalAmt, Months and MonthlyAmt are given a default value; the other
            // columns start without one.
            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            EntryDateColumn = AddDataColumn("EntryDate", typeof(DateTime), "EntryDate");
            TypeColumn = AddDataColumn("Type", typeof(string), 2, "Type");
            DescriptionColumn = AddDataColumn("Description", typeof(string), 100, "Description");
            TotalAmtColumn = AddDataColumn("TotalAmt", typeof(decimal), "TotalAmt", "0.00");
            MonthsColumn = AddDataColumn("Months", typeof(int), "Months", 0L);
            MonthlyAmtColumn = AddDataColumn("MonthlyAmt", typeof(decimal), "MonthlyAmt", "0.00");
            DateFromColumn = AddDataColumn("DateFrom", typeof(DateTime), "DateFrom");
            DateUptoColumn = AddDataColumn("DateUpto", typeof(DateTime), "DateUpto");
            UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            // The column name is FKUserID, the key InitVars uses; the third argument is passed as
            // written.
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID /N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
        }

        internal override void InitVars() {
            // Rebinds by name; a name missing from Columns leaves its field null, and the
            // drInputVAT getters then fall back to their defaults.
            PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            EntryDateColumn = (BrironexDataColumn)Columns["EntryDate"];
            TypeColumn = (BrironexDataColumn)Columns["Type"];
            DescriptionColumn = (BrironexDataColumn)Columns["Description"];
            TotalAmtColumn = (BrironexDataColumn)Columns["TotalAmt"];
            MonthsColumn = (BrironexDataColumn)Columns["Months"];
            MonthlyAmtColumn = (BrironexDataColumn)Columns["MonthlyAmt"];
            DateFromColumn = (BrironexDataColumn)Columns["DateFrom"];
            DateUptoColumn = (BrironexDataColumn)Columns["DateUpto"];
            UserNameColumn = (BrironexDataColumn)Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
        }

        [DebuggerNonUserCode()]
        public drInputVAT Find(object Key) {
            // Searches on the PKID primary key and returns null when nothing matches.
            return (drInputVAT)this.Rows.Find(Key);
        }

        [DebuggerNonUserCode()]
        internal dtInputVAT(DataTable table) {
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

        [DebuggerNonUserCode()]
        public drInputVAT this[int index] {
            get {
                return (drInputVAT)this.Rows[index];
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drInputVAT row) {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance() {
            // DataTable calls this when cloning, so clones stay typed.
            return new dtInputVAT();
        }

        [DebuggerNonUserCode()]
        public drInputVAT GetNewRow() {
            // The new row is detached until it is passed to AddRow; PKID is set to 0 explicitly.
            drInputVAT X = (drInputVAT)this.NewRow();
            X.PKID = 0;
            return X;
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drInputVAT(builder);
        }

        [DebuggerNonUserCode()]
        protected override Type GetRowType() {
            return typeof(drInputVAT);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drInputVAT row) {
            // Takes the row out of the collection outright, so no Deleted state remains for later
            // change tracking.
            this.Rows.Remove(row);
        }
        #endregion
    }
}
