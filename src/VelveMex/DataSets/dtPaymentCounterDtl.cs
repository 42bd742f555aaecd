/*
 * Defines the typed DataTable, named "Transaction", whose rows are drPaymentCounter records.
 * InitClass creates 48 columns and stores each in a public field, and InitVars rebinds the same
 * fields by name when the columns already exist. The row class reads every cell through these
 * fields. NewRowFromBuilder and GetRowType make the framework build drPaymentCounter rows, and
 * CreateInstance keeps clones typed. The remaining members wrap Rows, Find and Select with casts
 * to the row type. The field names, the names passed in InitClass and the strings in InitVars must
 * stay in step, or rows fall back to defaults for the unmatched column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Data;
using VelveMex;
namespace VelveMex.DataSets {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtPaymentCounterDtl : BrironexDataTable {
        
        /// <summary>
        /// Public column handles, one per column. They are null until InitClass or InitVars assigns
        /// them, and drPaymentCounter reaches every cell through them. Reassigning one from outside
        /// redirects that row property to a different column.
        /// </summary>
        public BrironexDataColumn SelectColumn;
        
        public BrironexDataColumn TranAliasColumn;
        
        public BrironexDataColumn TranNameColumn;
        
        public BrironexDataColumn BillNoColumn;
        
        public BrironexDataColumn IDColumn;
        
        public BrironexDataColumn FKSeriesIDColumn;
        
        public BrironexDataColumn EntryNoColumn;
        
        public BrironexDataColumn EntryDateColumn;
        
        public BrironexDataColumn FKCustomerIDColumn;
        
        public BrironexDataColumn CustomerColumn;
        
        public BrironexDataColumn CustomerRegNoColumn;
        
        public BrironexDataColumn FKSalesPerIDColumn;
        
        public BrironexDataColumn SalesPersonColumn;
        
        public BrironexDataColumn GrossAmtColumn;
        
        public BrironexDataColumn TradeDiscColumn;
        
        public BrironexDataColumn SchemeDiscColumn;
        
        public BrironexDataColumn LotDiscColumn;
        
        public BrironexDataColumn TaxAmtColumn;
        
        public BrironexDataColumn TotalAmtColumn;
        
        public BrironexDataColumn CashDiscColumn;
        
        public BrironexDataColumn CashDiscTypeColumn;
        
        public BrironexDataColumn CashDiscAmtColumn;
        
        public BrironexDataColumn AdjAmtColumn;
        
        public BrironexDataColumn OtherAdjAmtColumn;
        
        public BrironexDataColumn NetAmtColumn;
        
        public BrironexDataColumn CashAmtColumn;
        
        public BrironexDataColumn CreditColumn;
        
        public BrironexDataColumn CreditAmtColumn;
        
        public BrironexDataColumn FKPostAccIDColumn;
        
        public BrironexDataColumn PostingAccountColumn;
        
        public BrironexDataColumn CreditDateColumn;
        
        public BrironexDataColumn ChequeColumn;
        
        public BrironexDataColumn ChequeAmtColumn;
        
        public BrironexDataColumn ChequeNoColumn;
        
        public BrironexDataColumn ChequeDateColumn;
        
        public BrironexDataColumn FKBankChequeIDColumn;
        
        public BrironexDataColumn CreditCardColumn;
        
        public BrironexDataColumn CreditCardAmtColumn;
        
        public BrironexDataColumn CreditCardNoColumn;
        
        public BrironexDataColumn CreditCardDateColumn;
        
        public BrironexDataColumn FKBankCreditCardIDColumn;
        
        public BrironexDataColumn RoundOfDiffColumn;
        
        public BrironexDataColumn ICAmtColumn;
        
        public BrironexDataColumn ExciseAmtColumn;
        
        public BrironexDataColumn ReceivedAmtColumn;
        
        public BrironexDataColumn PostInAcColumn;
        
        public BrironexDataColumn FKLocationIDColumn;
        
        public BrironexDataColumn FKUserIDColumn;
    
    
    
        /// <summary>
        /// Sets only the table name. The columns come from InitClass, which this constructor does
        /// not call itself. DataSet.Tables lookups and XML serialization see "Transaction", not the
        /// class name.
        /// </summary>
        public dtPaymentCounterDtl() {
            this.TableName = "Transaction";
        }
    
        /// <summary>
        /// base.InitClass runs first so whatever the base table prepares exists before these
        /// columns are added. The order of the calls below sets the column ordinals. Adding a
        /// column takes a field, a line here and a matching line in InitVars.
        /// </summary>
        internal override void InitClass()  {
            base.InitClass();
            // Bool and long columns pass a trailing false or 0L, while decimal and DateTime
            // columns pass no trailing argument. String columns pass 100 as their third argument.
            // The row getters' fallbacks apply whatever these calls leave in a cell.
            SelectColumn = AddDataColumn("Select", typeof(bool),"Select",false);
            TranAliasColumn = AddDataColumn("TranAlias", typeof(string), 100,"TranAlias");
            TranNameColumn = AddDataColumn("TranName", typeof(string), 100,"TranName");
            BillNoColumn = AddDataColumn("BillNo", typeof(string), 100,"BillNo");
            IDColumn = AddDataColumn("ID", typeof(long),"ID",0L);
            FKSeriesIDColumn = AddDataColumn("FKSeriesID", typeof(long),"FKSeriesID",0L);
            EntryNoColumn = AddDataColumn("EntryNo", typeof(string), 100,"EntryNo");
            EntryDateColumn = AddDataColumn("EntryDate",typeof(DateTime),"EntryDate");
            FKCustomerIDColumn = AddDataColumn("FKCustomerID", typeof(long),"FKCustomerID",0L);
            CustomerColumn = AddDataColumn("Customer", typeof(string), 100,"Customer");
            CustomerRegNoColumn = AddDataColumn("CustomerRegNo", typeof(string), 100,"CustomerRegNo");
            FKSalesPerIDColumn = AddDataColumn("FKSalesPerID", typeof(long),"FKSalesPerID",0L);
            SalesPersonColumn = AddDataColumn("SalesPerson", typeof(string), 100,"SalesPerson");
            GrossAmtColumn = AddDataColumn("GrossAmt",typeof(decimal),"GrossAmt");
            TradeDiscColumn = AddDataColumn("TradeDisc",typeof(decimal),"TradeDisc");
            SchemeDiscColumn = AddDataColumn("SchemeDisc",typeof(decimal),"SchemeDisc");
            LotDiscColumn = AddDataColumn("LotDisc",typeof(decimal),"LotDisc");
            TaxAmtColumn = AddDataColumn("TaxAmt",typeof(decimal),"TaxAmt");
            TotalAmtColumn = AddDataColumn("TotalAmt",typeof(decimal),"TotalAmt");
            CashDiscColumn = AddDataColumn("CashDisc",typeof(decimal),"CashDisc");
            CashDiscTypeColumn = AddDataColumn("CashDiscType", typeof(string), 100,"CashDiscType");
            CashDiscAmtColumn = AddDataColumn("CashDiscAmt",typeof(decimal),"CashDiscAmt");
            AdjAmtColumn = AddDataColumn("AdjAmt",typeof(decimal),"AdjAmt");
            OtherAdjAmtColumn = AddDataColumn("OtherAdjAmt",typeof(decimal),"OtherAdjAmt");
            NetAmtColumn = AddDataColumn("NetAmt",typeof(decimal),"NetAmt");
            CashAmtColumn = AddDataColumn("CashAmt",typeof(decimal),"CashAmt");
            CreditColumn = AddDataColumn("Credit", typeof(bool),"Credit",false);
            CreditAmtColumn = AddDataColumn("CreditAmt",typeof(decimal),"CreditAmt");
            FKPostAccIDColumn = AddDataColumn("FKPostAccID", typeof(long),"FKPostAccID",0L);
            PostingAccountColumn = AddDataColumn("PostingAccount", typeof(string), 100,"PostingAccount");
            CreditDateColumn = AddDataColumn("CreditDate",typeof(DateTime),"CreditDate");
            ChequeColumn = AddDataColumn("Cheque", typeof(bool),"Cheque",false);
            ChequeAmtColumn = AddDataColumn("ChequeAmt",typeof(decimal),"ChequeAmt");
            ChequeNoColumn = AddDataColumn("ChequeNo", typeof(string), 100,"ChequeNo");
            ChequeDateColumn = AddDataColumn("ChequeDate",typeof(DateTime),"ChequeDate");
            FKBankChequeIDColumn = AddDataColumn("FKBankChequeID", typeof(long),"FKBankChequeID",0L);
            CreditCardColumn = AddDataColumn("CreditCard", typeof(bool),"CreditCard",false);
            CreditCardAmtColumn = AddDataColumn("CreditCardAmt",typeof(decimal),"CreditCardAmt");
            CreditCardNoColumn = AddDataColumn("CreditCardNo", typeof(string), 100,"CreditCardNo");
            CreditCardDateColumn = AddDataColumn("CreditCardDate",typeof(DateTime),"CreditCardDate");
            FKBankCreditCardIDColumn = AddDataColumn("FKBankCreditCardID", typeof(long),"FKBankCreditCardID",0L);
            RoundOfDiffColumn = AddDataColumn("RoundOfDiff",typeof(decimal),"RoundOfDiff");
            ICAmtColumn = AddDataColumn("ICAmt",typeof(decimal),"ICAmt");
            ExciseAmtColumn = AddDataColumn("ExciseAmt",typeof(decimal),"ExciseAmt");
            ReceivedAmtColumn = AddDataColumn("ReceivedAmt",typeof(decimal),"ReceivedAmt");
            PostInAcColumn = AddDataColumn("PostInAc", typeof(bool),"PostInAc",false);
            FKLocationIDColumn = AddDataColumn("FKLocationID", typeof(long),"FKLocationID",0L);
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long),"FKUserID",0L);
        }

        /// <summary>
        /// Rebinds the fields by name to columns that already exist in Columns. If a name is
        /// missing, the field is left null: the row getters then swallow the error and return their
        /// defaults, while the setters throw. A column that exists but is not a BrironexDataColumn
        /// makes the cast throw InvalidCastException.
        /// </summary>
        internal override void InitVars() {
            // Each lookup string must name a column created in InitClass. A name that is not found
            // leaves the field null, with the effects the summary above describes.
            SelectColumn = (BrironexDataColumn)this.Columns["Select"];
            TranAliasColumn = (BrironexDataColumn)this.Columns["TranAlias"];
            TranNameColumn = (BrironexDataColumn)this.Columns["TranName"];
            BillNoColumn = (BrironexDataColumn)this.Columns["BillNo"];
            IDColumn = (BrironexDataColumn)this.Columns["ID"];
            FKSeriesIDColumn = (BrironexDataColumn)this.Columns["FKSeriesID"];
            EntryNoColumn = (BrironexDataColumn)this.Columns["EntryNo"];
            EntryDateColumn = (BrironexDataColumn)this.Columns["EntryDate"];
            FKCustomerIDColumn = (BrironexDataColumn)this.Columns["FKCustomerID"];
            CustomerColumn = (BrironexDataColumn)this.Columns["Customer"];
            CustomerRegNoColumn = (BrironexDataColumn)this.Columns["CustomerRegNo"];
            FKSalesPerIDColumn = (BrironexDataColumn)this.Columns["FKSalesPerID"];
            SalesPersonColumn = (BrironexDataColumn)this.Columns["SalesPerson"];
            GrossAmtColumn = (BrironexDataColumn)this.Columns["GrossAmt"];
            TradeDiscColumn = (BrironexDataColumn)this.Columns["TradeDisc"];
            SchemeDiscColumn = (BrironexDataColumn)this.Columns["SchemeDisc"];
            LotDiscColumn = (BrironexDataColumn)this.Columns["LotDisc"];
            TaxAmtColumn = (BrironexDataColumn)this.Columns["TaxAmt"];
            TotalAmtColumn = (BrironexDataColumn)this.Columns["TotalAmt"];
            CashDiscColumn = (BrironexDataColumn)this.Columns["CashDisc"];
            CashDiscTypeColumn = (BrironexDataColumn)this.Columns["CashDiscType"];
            CashDiscAmtColumn = (BrironexDataColumn)this.Columns["CashDiscAmt"];
            AdjAmtColumn = (BrironexDataColumn)this.Columns["AdjAmt"];
            OtherAdjAmtColumn = (BrironexDataColumn)this.Columns["OtherAdjAmt"];
            NetAmtColumn = (BrironexDataColumn)this.Columns["NetAmt"];
            CashAmtColumn = (BrironexDataColumn)this.Columns["CashAmt"];
            CreditColumn = (BrironexDataColumn)this.Columns["Credit"];
            CreditAmtColumn = (BrironexDataColumn)this.Columns["CreditAmt"];
            FKPostAccIDColumn = (BrironexDataColumn)this.Columns["FKPostAccID"];
            PostingAccountColumn = (BrironexDataColumn)this.Columns["PostingAccount"];
            CreditDateColumn = (BrironexDataColumn)this.Columns["CreditDate"];
            ChequeColumn = (BrironexDataColumn)this.Columns["Cheque"];
            ChequeAmtColumn = (BrironexDataColumn)this.Columns["ChequeAmt"];
            ChequeNoColumn = (BrironexDataColumn)this.Columns["ChequeNo"];
            ChequeDateColumn = (BrironexDataColumn)this.Columns["ChequeDate"];
            FKBankChequeIDColumn = (BrironexDataColumn)this.Columns["FKBankChequeID"];
            CreditCardColumn = (BrironexDataColumn)this.Columns["CreditCard"];
            CreditCardAmtColumn = (BrironexDataColumn)this.Columns["CreditCardAmt"];
            CreditCardNoColumn = (BrironexDataColumn)this.Columns["CreditCardNo"];
            CreditCardDateColumn = (BrironexDataColumn)this.Columns["CreditCardDate"];
            FKBankCreditCardIDColumn = (BrironexDataColumn)this.Columns["FKBankCreditCardID"];
            RoundOfDiffColumn = (BrironexDataColumn)this.Columns["RoundOfDiff"];
            ICAmtColumn = (BrironexDataColumn)this.Columns["ICAmt"];
            ExciseAmtColumn = (BrironexDataColumn)this.Columns["ExciseAmt"];
            ReceivedAmtColumn = (BrironexDataColumn)this.Columns["ReceivedAmt"];
            PostInAcColumn = (BrironexDataColumn)this.Columns["PostInAc"];
            FKLocationIDColumn = (BrironexDataColumn)this.Columns["FKLocationID"];
            FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
        }
        /// <summary>
        /// Rows.Find searches by the table's PrimaryKey, which InitClass here does not set. Without
        /// a key it throws MissingPrimaryKeyException. When a key exists, it returns null if no row
        /// matches, and Key must convert to the key column's type, for example a long for ID.
        /// </summary>
        [DebuggerNonUserCode()]
        public drPaymentCounter Find(object Key) {
            return ((drPaymentCounter)(this.Rows.Find(Key)));
        }
        /// <summary>
        /// Copies table-level settings from another table, but not its columns or rows.
        /// CaseSensitive, Locale and Namespace are copied only where they differ from the source's
        /// DataSet, so matching values stay inherited. Locales are compared by their name strings.
        /// The source table must belong to a DataSet, because table.DataSet is dereferenced without
        /// a null check.
        /// </summary>
        [DebuggerNonUserCode()]
        internal dtPaymentCounterDtl(System.Data.DataTable table) {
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
            // Prefix and MinimumCapacity are copied whether or not they differ from the DataSet's
            // values.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        /// <summary>
        /// Casts the row at that position. An index outside 0 to Rows.Count − 1 throws from the
        /// Rows collection.
        /// </summary>
        [DebuggerNonUserCode()]
        public drPaymentCounter this[int index] {
            get {
                return ((drPaymentCounter)(this.Rows[index]));
            }
        }
        /// <summary>
        /// The row should come from GetNewRow on this same table and still be detached. Rows.Add
        /// throws ArgumentException if the row belongs to another table or is already in this one.
        /// </summary>
        [DebuggerNonUserCode()]
        public void AddRow(drPaymentCounter row) {
            this.Rows.Add(row);
        }
        /// <summary>
        /// Called by DataTable.Clone and Copy, so a clone of this table is again a
        /// dtPaymentCounterDtl and builds typed rows.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
            return new dtPaymentCounterDtl();
        }

        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast holds. The row returned is detached:
        /// it is not in Rows until AddRow is called, and its cells start at the column defaults.
        /// </summary>
        [DebuggerNonUserCode()]
        public drPaymentCounter GetNewRow() {
            drPaymentCounter row = ((drPaymentCounter)(this.NewRow()));
            return row;
        }

        /// <summary>
        /// Expr uses DataColumn expression syntax, for example "Credit = true AND NetAmt &gt; 0". A
        /// null or empty expression returns all rows, and a malformed one throws. The array cast
        /// relies on Select building its result with the row type GetRowType reports.
        /// </summary>
        public drPaymentCounter[] GetSelectedRows(string Expr) {
            return (drPaymentCounter[])this.Select(Expr);
        }

        /// <summary>
        /// The framework calls this for every new row, whether it comes from NewRow or from loading
        /// data. Returning drPaymentCounter here is what makes the row casts elsewhere in this
        /// class succeed.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drPaymentCounter(builder);
        }
        
        /// <summary>
        /// Tells the framework which row class this table uses, including when it builds arrays of
        /// rows such as Select results.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            return typeof(drPaymentCounter);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the collection at once instead of marking it Deleted. A
        /// later data-adapter update therefore has no deleted row to send for it.
        /// </summary>
        [DebuggerNonUserCode()]
        public void RemoveRow(drPaymentCounter row) {
            this.Rows.Remove(row);
        }
    }
}
