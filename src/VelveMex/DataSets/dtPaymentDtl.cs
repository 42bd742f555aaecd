/*
 * Declares a typed DataTable of payment lines and its typed row class, over fourteen columns: a
 * selection flag, payment mode, amount, document, bank and card fields, and display texts.
 * InitClass creates the columns and keeps a field for each, while InitVars binds the same fields
 * by name to columns the table already holds. New rows come through NewRowFromBuilder as
 * drPaymentDtl, and each row caches its owning table to reach those column fields. Every typed
 * getter catches any failed cast, such as a DBNull cell, and returns a fixed default instead of
 * throwing.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets {
  /// <summary>
  /// The column fields below are filled only by InitVars or InitClass; until one of them runs they
  /// are null, and row accessors that use them fail.
  /// </summary>
  public class dtPaymentDtl : BrironexDataTable {
		
		public BrironexDataColumn SelectColumn;
		
		public BrironexDataColumn PaymentModeColumn;
		
		public BrironexDataColumn AmountColumn;
		
		public BrironexDataColumn DocNoColumn;
		
		public BrironexDataColumn DocDateColumn;
		
		public BrironexDataColumn FKBankIDColumn;
		
		public BrironexDataColumn BankColumn;
		
		public BrironexDataColumn FKBankPostIDColumn;
		
		public BrironexDataColumn AccountColumn;
		
		public BrironexDataColumn DocNoDescColumn;
		
		public BrironexDataColumn DocDateDescColumn;
		
		public BrironexDataColumn AccountDescColumn;
    
      public BrironexDataColumn FKCreditCardIDColumn;
      
      public BrironexDataColumn CardTypeColumn; 
    
    public dtPaymentDtl() {
			this.TableName = "PaymentDtl";
		}

		internal override void InitVars() {
			this.SelectColumn = ((BrironexDataColumn)(this.Columns["Select"]));
			this.PaymentModeColumn = ((BrironexDataColumn)(this.Columns["PaymentMode"]));
			this.AmountColumn = ((BrironexDataColumn)(this.Columns["Amount"]));
			this.DocNoColumn = ((BrironexDataColumn)(this.Columns["DocNo"]));
			this.DocDateColumn = ((BrironexDataColumn)(this.Columns["DocDate"]));
			// The field is prefixed FK, but the column itself is named "BankID", so name lookups
			// and Select filters must use "BankID".
			this.FKBankIDColumn = ((BrironexDataColumn)(this.Columns["BankID"]));
			this.BankColumn = ((BrironexDataColumn)(this.Columns["Bank"]));
			this.FKBankPostIDColumn = ((BrironexDataColumn)(this.Columns["BankPostID"]));
			this.AccountColumn = ((BrironexDataColumn)(this.Columns["Account"]));
			this.DocNoDescColumn = ((BrironexDataColumn)(this.Columns["DocNoDesc"]));
			this.DocDateDescColumn = ((BrironexDataColumn)(this.Columns["DocDateDesc"]));
			this.AccountDescColumn = ((BrironexDataColumn)(this.Columns["AccountDesc"]));
      // The credit card column keeps its FK prefix in the column name, unlike the bank columns
      // above.
      this.FKCreditCardIDColumn = ((BrironexDataColumn)(this.Columns["FKCreditCardID"]));
      this.CardTypeColumn = ((BrironexDataColumn)(this.Columns["CardType"]));
		}

		internal override void InitClass() {
			// Each call adds a column of the given CLR type, so a later assignment of an
			// incompatible value to that cell fails at the DataTable level.
			this.SelectColumn = base.AddDataColumn("Select", typeof(bool));
			this.PaymentModeColumn = base.AddDataColumn("PaymentMode", typeof(string));
			this.AmountColumn = base.AddDataColumn("Amount", typeof(decimal));
			this.DocNoColumn = base.AddDataColumn("DocNo", typeof(string));
			this.DocDateColumn = base.AddDataColumn("DocDate", typeof(System.DateTime));
			this.FKBankIDColumn = base.AddDataColumn("BankID", typeof(long), "BankID/N");
			this.BankColumn = base.AddDataColumn("Bank", typeof(string), "Drawing Bank");
			this.FKBankPostIDColumn = base.AddDataColumn("BankPostID", typeof(long));
			this.AccountColumn = base.AddDataColumn("Account", typeof(string));
			this.DocNoDescColumn = base.AddDataColumn("DocNoDesc", typeof(string));
			this.DocDateDescColumn = base.AddDataColumn("DocDateDesc", typeof(string));
			this.AccountDescColumn = base.AddDataColumn("AccountDesc", typeof(string));
      this.FKCreditCardIDColumn = base.AddDataColumn("FKCreditCardID", typeof(long), "Credit Card");
      this.CardTypeColumn = base.AddDataColumn("CardType", typeof(string), "Card Type");       
		}
		
		[DebuggerNonUserCode()]
		public drPaymentDtl this[int index] {
			get {
				// An index outside Rows throws from the row collection; nothing is caught here.
				return ((drPaymentDtl)(this.Rows[index]));
			}
		}
		
		[DebuggerNonUserCode()]
		public void AddRow(drPaymentDtl row) {
			// The row should come from GetNewRow on this table, because a DataRow can only be
			// added to the table that created it.
			this.Rows.Add(row);
		}
		
		[DebuggerNonUserCode()]
		protected override DataTable CreateInstance() {
			// DataTable uses this override when it clones or copies the table, so the copy is
			// again a dtPaymentDtl with typed rows.
			return new dtPaymentDtl();
		}
		
		[DebuggerNonUserCode()]
		public drPaymentDtl GetNewRow() {
			// The row returned is detached, and its default values are in place, until AddRow
			// attaches it.
			return ((drPaymentDtl)(this.NewRow()));
		}
		
		[DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			// DataTable.NewRow calls this, which is what makes every row of this table a
			// drPaymentDtl.
			return new drPaymentDtl(builder);
		}
		
		[DebuggerNonUserCode()]
		protected override System.Type GetRowType() {
			return typeof(drPaymentDtl);
		}
		
		[DebuggerNonUserCode()]
		public void RemoveRow(drPaymentDtl row) {
			// Rows.Remove takes the row out of the collection outright, so no Deleted row is left
			// behind for later change tracking.
			this.Rows.Remove(row);
		}
		
		/// <summary>
		/// The payment lines matching Expr (DataTable.Select filter syntax); Select builds the array
		/// with GetRowType, so it casts to drPaymentDtl[].
		/// </summary>
		public drPaymentDtl[] GetSelectedRows(string Expr) {
			return (drPaymentDtl[])this.Select(Expr);
		}
  }

  public class drPaymentDtl : BrironexDataRow {
    private dtPaymentDtl tablePaymentDtl;

		internal drPaymentDtl(DataRowBuilder rb) : 
				base(rb) {
			// Caching the cast table saves looking up the column fields through Table on every
			// property access.
			this.tablePaymentDtl = ((dtPaymentDtl)(this.Table));
		}
    
    public bool Selected {
			get {
				try {
					return ((bool)(this[this.tablePaymentDtl.SelectColumn]));
				}
				catch {
					// A DBNull or unset flag reads as false, so unselected and never-set lines
					// look alike.
					return false;
				}
			}
			set {
				this[this.tablePaymentDtl.SelectColumn] = value;
			}
		}
		
		public string PaymentMode {
			get {
				try {
					return ((string)(this[this.tablePaymentDtl.PaymentModeColumn]));
				}
				catch {
					return "";
				}
			}
			set {
				this[this.tablePaymentDtl.PaymentModeColumn] = value;
			}
		}
		
		public decimal Amount {
			get {
				try {
					return ((decimal)(this[this.tablePaymentDtl.AmountColumn]));
				}
				catch {
					// A missing amount reads as 0, so totals summed over these rows treat empty
					// lines as zero.
					return 0m;
				}
			}
			set {
				this[this.tablePaymentDtl.AmountColumn] = value;
			}
		}
		
		public string DocNo {
			get {
				try {
					return ((string)(this[this.tablePaymentDtl.DocNoColumn]));
				}
				catch {
					return "";
				}
			}
			set {
				this[this.tablePaymentDtl.DocNoColumn] = value;
			}
		}
		
		public System.DateTime DocDate {
			get {
				try {
					return ((System.DateTime)(this[this.tablePaymentDtl.DocDateColumn]));
				}
				catch {
					// A missing date reads as DateTime.MaxValue rather than MinValue, so callers
					// testing for "no date" must compare against MaxValue.
					return System.DateTime.MaxValue;
				}
			}
			set {
				this[this.tablePaymentDtl.DocDateColumn] = value;
			}
		}
		
		public long FKBankID {
			get {
				try {
					return ((long)(this[this.tablePaymentDtl.FKBankIDColumn]));
				}
				catch {
					// A missing bank reference reads as 0, which callers cannot tell apart from a
					// stored 0.
					return 0L;
				}
			}
			set {
				this[this.tablePaymentDtl.FKBankIDColumn] = value;
			}
		}
		
		public string Bank {
			get {
				try {
					return ((string)(this[this.tablePaymentDtl.BankColumn]));
				}
				catch {
					return "";
				}
			}
			set {
				this[this.tablePaymentDtl.BankColumn] = value;
			}
		}
		
		public long FKBankPostID {
			get {
				try {
					return ((long)(this[this.tablePaymentDtl.FKBankPostIDColumn]));
				}
				catch {
					return 0L;
				}
			}
			set {
				this[this.tablePaymentDtl.FKBankPostIDColumn] = value;
			}
		}

    public long FKCreditCardID {
      get {
        try {
          return ((long)(this[this.tablePaymentDtl.FKCreditCardIDColumn]));
        } catch {
          // As with the bank keys, 0 stands for a line with no credit card set.
          return 0L;
        }
      }
      set {
        this[this.tablePaymentDtl.FKCreditCardIDColumn] = value;
      }
    }
	
		public string Account {
			get {
				try {
					return ((string)(this[this.tablePaymentDtl.AccountColumn]));
				} catch {
					// Like the other string getters, a DBNull cell reads as an empty string, so
					// null and "" cannot be told apart here.
					return "";
				}
			}
			set {
				this[this.tablePaymentDtl.AccountColumn] = value;
			}
		}
		
		public string DocNoDesc {
			get {
				try {
					return ((string)(this[this.tablePaymentDtl.DocNoDescColumn]));
				}
				catch {
					return "";
				}
			}
			set {
				this[this.tablePaymentDtl.DocNoDescColumn] = value;
			}
		}
		
		public string DocDateDesc {
			get {
				try {
					return ((string)(this[this.tablePaymentDtl.DocDateDescColumn]));
				}
				catch {
					return "";
				}
			}
			set {
				this[this.tablePaymentDtl.DocDateDescColumn] = value;
			}
		}
		
		public string AccountDesc {
			get {
				try {
					return ((string)(this[this.tablePaymentDtl.AccountDescColumn]));
				}
				catch {
					return "";
				}
			}
			set {
				this[this.tablePaymentDtl.AccountDescColumn] = value;
			}
		}
    
    public string CardType {
      get {
        try {
          return ((string)(this[this.tablePaymentDtl.CardTypeColumn]));
        } catch {
          return "";
        }
      }
      set {
        // Assigning null here is not turned into DBNull by this setter; the value goes straight to
        // the DataRow indexer.
        this[this.tablePaymentDtl.CardTypeColumn] = value;
      }
    }
    
  }
}
