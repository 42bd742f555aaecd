using System;
using System.Data;
using System.Data.SqlClient;

using VelveMex.DataSets;

namespace VelveMex.DataSets
{
	/// <summary>
	/// Typed view of one voucher line; every getter swallows any exception (DBNull, missing column,
	/// wrong stored type) and returns a default, so callers cannot tell a stored zero or "" from an
	/// unset value.
	/// </summary>
	public class drVoucherDtl : BrironexDataRow
	{

		private dtVoucherDtl tableVoucherDtl;

		internal drVoucherDtl(DataRowBuilder rb)
			: base(rb)
		{
			// The row's table is cast once here; constructing this row in a table that is not a
			// dtVoucherDtl throws InvalidCastException.
			tableVoucherDtl = ((dtVoucherDtl)(this.Table));
		}

		public long FKVoucherID
		{
			get
			{
				try
				{
					// The unboxing cast needs the stored value to be exactly long; an int or
					// decimal in the cell is caught and reported as 0, the same as a null.
					return ((long)(this[this.tableVoucherDtl.FKVoucherIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				// The setter is not wrapped, so a value the column rejects, or a read-only column,
				// throws here, unlike the getter.
				this[this.tableVoucherDtl.FKVoucherIDColumn] = value;
			}
		}

		public long FKSeriesID
		{
			get
			{
				try
				{
					return ((long)(this[this.tableVoucherDtl.FKSeriesIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.FKSeriesIDColumn] = value;
			}
		}
		public long FKLocationID
		{
			get
			{
				try
				{
					return ((long)(this[this.tableVoucherDtl.FKLocationIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.FKLocationIDColumn] = value;
			}
		}
		public long FKAccountID
		{
			get
			{
				try
				{
					return ((long)(this[this.tableVoucherDtl.FKAccountIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.FKAccountIDColumn] = value;
			}
		}
		public string Account
		{
			get
			{
				try
				{
					return ((string)(this[this.tableVoucherDtl.AccountColumn]));
				}
				catch
				{
					return "";
				}
			}
			set
			{
				this[this.tableVoucherDtl.AccountColumn] = value;
			}
		}
		public decimal VoucherAmt
		{
			get
			{
				try
				{
					// An exact decimal is required; a double stored in the column falls to the
					// catch and reads as 0.
					return ((decimal)(this[this.tableVoucherDtl.VoucherAmtColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.VoucherAmtColumn] = value;
			}
		}
		public string VoucherAmtCrDr
		{
			get
			{
				try
				{
					// Falls back to "Cr" when the cell is null or not a string, so an unset side
					// reads as credit, not as empty.
					return ((string)(this[this.tableVoucherDtl.VoucherAmtCrDrColumn]));
				}
				catch
				{
					return "Cr";
				}
			}
			set
			{
				this[this.tableVoucherDtl.VoucherAmtCrDrColumn] = value;
			}
		}
		public decimal CurrentBalance
		{
			get
			{
				try
				{
					return ((decimal)(this[this.tableVoucherDtl.CurrentBalanceColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.CurrentBalanceColumn] = value;
			}
		}
		public string CreditDebit
		{
			get
			{
				try
				{
					// Same "Cr" fallback as VoucherAmtCrDr; the two columns are read independently
					// and nothing here keeps them in agreement.
					return ((string)(this[this.tableVoucherDtl.CreditDebitColumn]));
				}
				catch
				{
					return "Cr";
				}
			}
			set
			{
				this[this.tableVoucherDtl.CreditDebitColumn] = value;
			}
		}
		public decimal Debit
		{
			get
			{
				try
				{
					return ((decimal)(this[this.tableVoucherDtl.DebitColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.DebitColumn] = value;
			}
		}
		public decimal Credit
		{
			get
			{
				try
				{
					return ((decimal)(this[this.tableVoucherDtl.CreditColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.CreditColumn] = value;
			}
		}
		public string VoucherNarration
		{
			get
			{
				try
				{
					return ((string)(this[this.tableVoucherDtl.VoucherNarrationColumn]));
				}
				catch
				{
					return "";
				}
			}
			set
			{
				this[this.tableVoucherDtl.VoucherNarrationColumn] = value;
			}
		}
		public int ModeForm
		{
			get
			{
				try
				{
					// Unboxing needs an exact int; a value stored as long or short reads as 0.
					return ((int)(this[this.tableVoucherDtl.ModeFormColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.ModeFormColumn] = value;
			}
		}
		public int PrevModeForm
		{
			get
			{
				try
				{
					return ((int)(this[this.tableVoucherDtl.PrevModeFormColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.PrevModeFormColumn] = value;
			}
		}
		public long pFKAccountID
		{
			get
			{
				try
				{
					// Stored apart from FKAccountID, so both ids can be held on the same row and
					// compared.
					return ((long)(this[this.tableVoucherDtl.pFKAccountIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.pFKAccountIDColumn] = value;
			}
		}
		public decimal pVoucherAmt
		{
			get
			{
				try
				{
					return ((decimal)(this[this.tableVoucherDtl.pVoucherAmtColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.pVoucherAmtColumn] = value;
			}
		}
		public long SrNo
		{
			get
			{
				try
				{
					return ((long)(this[this.tableVoucherDtl.SrNoColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.SrNoColumn] = value;
			}
		}
		public long pFKLocationID
		{
			get
			{
				try
				{
					return ((long)(this[this.tableVoucherDtl.pFKLocationIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.pFKLocationIDColumn] = value;
			}
		}
		public string StockLocation
		{
			get
			{
				try
				{
					return ((string)(this[this.tableVoucherDtl.StockLocationColumn]));
				}
				catch
				{
					return "";
				}
			}
			set
			{
				this[this.tableVoucherDtl.StockLocationColumn] = value;
			}
		}
		public long FKAccGrpID
		{
			get
			{
				try
				{
					return ((long)(this[this.tableVoucherDtl.FKAccGrpIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.FKAccGrpIDColumn] = value;
			}
		}
		public string AccountGroup
		{
			get
			{
				try
				{
					return ((string)(this[this.tableVoucherDtl.AccountGroupColumn]));
				}
				catch
				{
					return "";
				}
			}
			set
			{
				this[this.tableVoucherDtl.AccountGroupColumn] = value;
			}
		}
		public bool IsFirstAc
		{
			get
			{
				try
				{
					// Unset or non-bool values read as false.
					return ((bool)(this[this.tableVoucherDtl.IsFirstAcColumn]));
				}
				catch
				{
					return false;
				}
			}
			set
			{
				this[this.tableVoucherDtl.IsFirstAcColumn] = value;
			}
		}
		public long FKTaxID
		{
			get
			{
				try
				{
					return ((long)(this[this.tableVoucherDtl.FKTaxIDColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.FKTaxIDColumn] = value;
			}
		}
		public decimal TaxableAmt
		{
			get
			{
				try
				{
					return ((decimal)(this[this.tableVoucherDtl.TaxableAmtColumn]));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this[this.tableVoucherDtl.TaxableAmtColumn] = value;
			}
		}
		public string TaxClassification
		{
			get
			{
				try
				{
					return ((string)(this[this.tableVoucherDtl.TaxClassificationColumn]));
				}
				catch
				{
					return "";
				}
			}
			set
			{
				this[this.tableVoucherDtl.TaxClassificationColumn] = value;
			}
		}
		public string ChequeNo
		{
			get
			{
				try
				{
					return ((string)(this[this.tableVoucherDtl.ChequeNoColumn]));
				}
				catch
				{
					return "";
				}
			}
			set
			{
				this[this.tableVoucherDtl.ChequeNoColumn] = value;
			}
		}
		public object ChequeDate
		{
			get
			{
				try
				{
					// Boxes a DateTime when the cell holds one; any other content, including
					// DBNull, yields DBNull.Value, so callers must type-check before unboxing.
					return ((System.DateTime)(this[this.tableVoucherDtl.ChequeDateColumn]));
				}
				catch
				{
					return DBNull.Value;
				}
			}
			set
			{
				// The setter writes the object as given, so passing DBNull.Value clears the cheque
				// date, while a non-date value is rejected by the column.
				this[this.tableVoucherDtl.ChequeDateColumn] = value;
			}
		}
		public bool ApplyCostCenter 
		{
			get
			{
				try
				{
					// As with IsFirstAc, a null cell means cost centres are not applied.
					return ((bool)(this[this.tableVoucherDtl.ApplyCostCenterColumn]));
				}
				catch
				{
					return false;
				}
			}
			set
			{
				this[this.tableVoucherDtl.ApplyCostCenterColumn] = value;
			}
		}

        public long FKPartyID
        {
            get
            {
                try
                {
                    return (long)this[tableVoucherDtl.FKPartyIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableVoucherDtl.FKPartyIDColumn] = value; }
        }

        public char PartyFlag
        {
            get
            {
                try
                {
                    return (char)this[tableVoucherDtl.PartyFlagColumn];
                }
                catch
                {
                    return ' ';
                }
            }
            set { this[tableVoucherDtl.PartyFlagColumn] = value; }
        }

        public string Party
        {
            get
            {
                try
                {
                    return (string)this[tableVoucherDtl.PartyColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableVoucherDtl.PartyColumn] = value; }
        }
	}
}
