/*
 * Wraps one data row as a set of typed properties, one per column, covering codes, descriptions,
 * rates, flags, posting-account ids and names, the user and the modification time. The constructor
 * caches the owning table so that every accessor can index the row by that table's column objects.
 * Each getter reads its cell through the row indexer, then casts or converts it, and returns a
 * fixed default on any exception. Each setter writes the value back through the same indexer. No
 * accessor depends on another, so they can be used in any order once the row exists.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
	/// <summary>
	/// Typed row over dtTaxMaster. Every getter catches any read failure, including the cast
	/// failure on a DBNull cell, and returns a fixed default. Callers therefore cannot tell an
	/// empty cell from a stored 0, "" or false.
	/// </summary>
	public class drTaxMaster : BrironexDataRow
	{
		/// <summary>
		/// Assigned once in the constructor and never changed. The accessors take their DataColumn
		/// objects from it instead of looking columns up by name, so a renamed column only needs
		/// changing in the table class.
		/// </summary>
		private dtTaxMaster tableTaxMaster;

		/// <summary>
		/// The cast assumes the builder's table is a dtTaxMaster and throws InvalidCastException
		/// for any other table type. The cached table lets each accessor reach its column objects.
		/// </summary>
		internal drTaxMaster(DataRowBuilder rb) : base(rb)
		{
			tableTaxMaster = (dtTaxMaster)Table;
		}

		public long PKID
		{
			get
			{
				// The catch takes every exception, not only failed casts. A deleted row, whose
				// current values ADO.NET refuses to read, also gives 0 here and the default in
				// every other getter.
				try
				{
					// A missing or unreadable id reads as 0, so 0 cannot be told apart from a key
					// that was never set.
					return (long)base[tableTaxMaster.PKIDColumn];
				}
				catch
				{
					// The (long) unbox succeeds only when the cell holds a boxed long. A boxed int
					// or any other numeric type throws and ends here too, so a stored Int32 value
					// of 5 reads as 0.
					return 0L;
				}
			}
			// Writes go through the DataRow indexer, which converts to the column's type and may
			// throw. Unlike the getter, nothing here catches that exception, so a bad write
			// reaches the caller.
			set
			{
				// Setters store the value as given, with no check or conversion of their own.
				base[tableTaxMaster.PKIDColumn] = value;
			}
		}

		public string Rate
		{
			get
			{
				try
				{
					// Rate is held as a string, unlike the decimal TaxRate. Nothing is parsed
					// here, so whatever text was stored comes back unchanged.
					return (string)base[tableTaxMaster.RateColumn];
				}
				catch
				{
					// Returns the empty string rather than null, so callers need no null check,
					// but a stored empty string looks the same as a missing one.
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.RateColumn] = value;
			}
		}

		public string Code
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.CodeColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.CodeColumn] = value;
			}
		}

		public string Description
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.DescriptionColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.DescriptionColumn] = value;
			}
		}

		public bool ForVAT
		{
			get
			{
				try
				{
					return (bool)base[tableTaxMaster.ForVATColumn];
				}
				catch
				{
					return false;
				}
			}
			set
			{
				base[tableTaxMaster.ForVATColumn] = value;
			}
		}

		/// <summary>
		/// The cast needs a boxed char in the cell. A one-letter string such as "T" does not unbox
		/// to char, so it also reads as ' '.
		/// </summary>
		public char AppliedOn
		{
			get
			{
				try
				{
					// A missing or unreadable cell reads as a space, not '\0'. Code that tests for
					// an unset value must compare with ' '.
					return (char)base[tableTaxMaster.AppliedOnColumn];
				}
				catch
				{
					return ' ';
				}
			}
			set
			{
				base[tableTaxMaster.AppliedOnColumn] = value;
			}
		}

		public string AppliedOnDetail
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.AppliedOnDetailColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.AppliedOnDetailColumn] = value;
			}
		}

		/// <summary>
		/// Uses the same char unbox and ' ' default as AppliedOn.
		/// </summary>
		public char InterState
		{
			get
			{
				try
				{
					return (char)base[tableTaxMaster.InterStateColumn];
				}
				catch
				{
					return ' ';
				}
			}
			set
			{
				base[tableTaxMaster.InterStateColumn] = value;
			}
		}

		public string WithinInterState
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.WithinInterStateColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.WithinInterStateColumn] = value;
			}
		}

		public string TaxType
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.TaxTypeColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.TaxTypeColumn] = value;
			}
		}

		public string FormType
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.FormTypeColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.FormTypeColumn] = value;
			}
		}

		/// <summary>
		/// Another rate kept as text, like Rate. Callers that need a number must parse it
		/// themselves and also handle the "" default.
		/// </summary>
		public string StateRate
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.StateRateColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.StateRateColumn] = value;
			}
		}

		public string ICDescription
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.ICDescriptionColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.ICDescriptionColumn] = value;
			}
		}

		public decimal ICRate
		{
			get
			{
				try
				{
					// Reads with Convert.ToDecimal instead of a direct cast, so a double, int or
					// numeric string in the cell is accepted. A boxed double 12.5 returns 12.5m,
					// where a (decimal) cast would throw and give 0m. DBNull still throws inside
					// Convert and falls through to 0m.
					return Convert.ToDecimal(base[tableTaxMaster.ICRateColumn]);
				}
				catch
				{
					return 0m;
				}
			}
			set
			{
				base[tableTaxMaster.ICRateColumn] = value;
			}
		}

		public bool ICOnFG
		{
			get
			{
				try
				{
					return (bool)base[tableTaxMaster.ICOnFGColumn];
				}
				catch
				{
					return false;
				}
			}
			set
			{
				base[tableTaxMaster.ICOnFGColumn] = value;
			}
		}

		public bool ICOnMRP
		{
			get
			{
				try
				{
					return (bool)base[tableTaxMaster.ICOnMRPColumn];
				}
				catch
				{
					return false;
				}
			}
			set
			{
				base[tableTaxMaster.ICOnMRPColumn] = value;
			}
		}

		public bool ICOnDC
		{
			get
			{
				try
				{
					return (bool)base[tableTaxMaster.ICOnDCColumn];
				}
				catch
				{
					return false;
				}
			}
			set
			{
				base[tableTaxMaster.ICOnDCColumn] = value;
			}
		}

		public decimal ICDRate
		{
			get
			{
				try
				{
					// Uses the same lenient Convert.ToDecimal read as ICRate.
					return Convert.ToDecimal(base[tableTaxMaster.ICDRateColumn]);
				}
				catch
				{
					return 0m;
				}
			}
			set
			{
				base[tableTaxMaster.ICDRateColumn] = value;
			}
		}

		public string ICDTVFor
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.ICDTVForColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.ICDTVForColumn] = value;
			}
		}

		public long FKICPostAccID
		{
			get
			{
				try
				{
					// Uses the same exact-long unbox as PKID, so 0 stands both for an empty cell
					// and for a cell holding another numeric type.
					return (long)base[tableTaxMaster.FKICPostAccIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableTaxMaster.FKICPostAccIDColumn] = value;
			}
		}

		public string ICPostAcc
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.ICPostAccColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.ICPostAccColumn] = value;
			}
		}

		public string TaxDescription
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.TaxDescriptionColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.TaxDescriptionColumn] = value;
			}
		}

		public decimal TaxRate
		{
			get
			{
				try
				{
					// The decimal cell is read straight into decimal. A missing rate reads as 0m,
					// so a zero rate and an unset rate look the same.
					return (decimal)base[tableTaxMaster.TaxRateColumn];
				}
				catch
				{
					return 0m;
				}
			}
			set
			{
				base[tableTaxMaster.TaxRateColumn] = value;
			}
		}

		public decimal SCRate
		{
			get
			{
				try
				{
					// A direct (decimal) cast, as in TaxRate. Unlike ICRate or AdSCRate, a cell
					// holding any non-decimal number reads as 0m.
					return (decimal)base[tableTaxMaster.SCRateColumn];
				}
				catch
				{
					return 0m;
				}
			}
			set
			{
				base[tableTaxMaster.SCRateColumn] = value;
			}
		}

		public string SCDescription
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.SCDescriptionColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.SCDescriptionColumn] = value;
			}
		}

		public char SCAppliedOn
		{
			get
			{
				try
				{
					return (char)base[tableTaxMaster.SCAppliedOnColumn];
				}
				catch
				{
					// Unlike AppliedOn and InterState, SCAppliedOn defaults to 'T' when its cell
					// is missing. This pairs with the "Tax Value" default of SCAppliedOnDetail, so
					// the two defaults must be changed together.
					return 'T';
				}
			}
			set
			{
				base[tableTaxMaster.SCAppliedOnColumn] = value;
			}
		}

		public string SCAppliedOnDetail
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.SCAppliedOnDetailColumn];
				}
				catch
				{
					// Matches the 'T' that SCAppliedOn returns when its own cell is missing.
					return "Tax Value";
				}
			}
			set
			{
				base[tableTaxMaster.SCAppliedOnDetailColumn] = value;
			}
		}

		public decimal AdSCRate
		{
			get
			{
				try
				{
					// Lenient read like ICRate. A numeric string cell is parsed using the current
					// culture's number format before it is returned.
					return Convert.ToDecimal(base[tableTaxMaster.AdSCRateColumn]);
				}
				catch
				{
					return 0m;
				}
			}
			set
			{
				base[tableTaxMaster.AdSCRateColumn] = value;
			}
		}

		public string AdSCDescription
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.AdSCDescriptionColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.AdSCDescriptionColumn] = value;
			}
		}

		public char AdSCAppliedOn
		{
			get
			{
				try
				{
					return (char)base[tableTaxMaster.AdSCAppliedOnColumn];
				}
				catch
				{
					// The AdSC columns use the same 'T' / "Tax Value" default pair as SCAppliedOn
					// and SCAppliedOnDetail.
					return 'T';
				}
			}
			set
			{
				base[tableTaxMaster.AdSCAppliedOnColumn] = value;
			}
		}

		public string AdSCAppliedOnDetail
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.AdSCAppliedOnDetailColumn];
				}
				catch
				{
					return "Tax Value";
				}
			}
			set
			{
				base[tableTaxMaster.AdSCAppliedOnDetailColumn] = value;
			}
		}

		/// <summary>
		/// TaxOnFG, TaxOnMRP and TaxOnDC are separate columns from ICOnFG, ICOnMRP and ICOnDC.
		/// Setting one group leaves the other unchanged.
		/// </summary>
		public bool TaxOnFG
		{
			get
			{
				try
				{
					return (bool)base[tableTaxMaster.TaxOnFGColumn];
				}
				catch
				{
					return false;
				}
			}
			set
			{
				base[tableTaxMaster.TaxOnFGColumn] = value;
			}
		}

		public bool TaxOnMRP
		{
			get
			{
				try
				{
					return (bool)base[tableTaxMaster.TaxOnMRPColumn];
				}
				catch
				{
					return false;
				}
			}
			set
			{
				base[tableTaxMaster.TaxOnMRPColumn] = value;
			}
		}

		public decimal TaxDRate
		{
			get
			{
				try
				{
					// Converted like ICDRate, while TaxRate uses a strict cast. Changing how one
					// of these is read does not change the other.
					return Convert.ToDecimal(base[tableTaxMaster.TaxDRateColumn]);
				}
				catch
				{
					return 0m;
				}
			}
			set
			{
				base[tableTaxMaster.TaxDRateColumn] = value;
			}
		}

		public string TaxDTVFor
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.TaxDTVForColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.TaxDTVForColumn] = value;
			}
		}

		public long FKTPostAccID
		{
			get
			{
				try
				{
					// The FK...PostAccID id cells and the ...PostAcc text cells are separate
					// columns. Setting one never changes the other, so callers must keep them in
					// step.
					return (long)base[tableTaxMaster.FKTPostAccIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableTaxMaster.FKTPostAccIDColumn] = value;
			}
		}

		public string TaxTPostAcc
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.TaxTPostAccColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.TaxTPostAccColumn] = value;
			}
		}

		public string PostAcc
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.PostAccColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.PostAccColumn] = value;
			}
		}

		public long FKSPPostAccID
		{
			get
			{
				try
				{
					return (long)base[tableTaxMaster.FKSPPostAccIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableTaxMaster.FKSPPostAccIDColumn] = value;
			}
		}

		public string ReturnPostAcc
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.ReturnPostAccColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.ReturnPostAccColumn] = value;
			}
		}

		public long FKRPostAccID
		{
			get
			{
				try
				{
					return (long)base[tableTaxMaster.FKRPostAccIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableTaxMaster.FKRPostAccIDColumn] = value;
			}
		}

		public string ClaimsPostAcc
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.ClaimsPostAccColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.ClaimsPostAccColumn] = value;
			}
		}

		/// <summary>
		/// Same 0 default and exact-long unbox as the other posting-account ids.
		/// </summary>
		public long FKCPostAccID
		{
			get
			{
				try
				{
					return (long)base[tableTaxMaster.FKCPostAccIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableTaxMaster.FKCPostAccIDColumn] = value;
			}
		}

		public string SCPostingAcc
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.SCPostingAccColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.SCPostingAccColumn] = value;
			}
		}

		public long FKSCPostAccID
		{
			get
			{
				try
				{
					return (long)base[tableTaxMaster.FKSCPostAccIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableTaxMaster.FKSCPostAccIDColumn] = value;
			}
		}

		public string AddSCPostingAcc
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.AddSCPostingAccColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.AddSCPostingAccColumn] = value;
			}
		}

		public long FKAdSCPostAccID
		{
			get
			{
				try
				{
					return (long)base[tableTaxMaster.FKAdSCPostAccIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableTaxMaster.FKAdSCPostAccIDColumn] = value;
			}
		}

		public bool TaxOnDC
		{
			get
			{
				try
				{
					return (bool)base[tableTaxMaster.TaxOnDCColumn];
				}
				catch
				{
					return false;
				}
			}
			set
			{
				base[tableTaxMaster.TaxOnDCColumn] = value;
			}
		}

		public string UserName
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.UserNameColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.UserNameColumn] = value;
			}
		}

		/// <summary>
		/// Kept in a separate column from UserName. Writing one does not update the other.
		/// </summary>
		public long FKUserID
		{
			get
			{
				try
				{
					return (long)base[tableTaxMaster.FKUserIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableTaxMaster.FKUserIDColumn] = value;
			}
		}

		public string FKRateDesc
		{
			get
			{
				try
				{
					return (string)base[tableTaxMaster.FKRateDescColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableTaxMaster.FKRateDescColumn] = value;
			}
		}

		public DateTime DATE_MODIFIED
		{
			get
			{
				try
				{
					// A missing timestamp reads as the current clock time. Two reads of the same
					// empty cell can therefore differ, and a read followed by a write-back stores
					// the time of the read.
					return (DateTime)base[tableTaxMaster.DATE_MODIFIEDColumn];
				}
				catch
				{
					return DateTime.Now;
				}
			}
			set
			{
				// Stores whatever the caller passes, including a DateTime.Now obtained from an
				// earlier default read of this property.
				base[tableTaxMaster.DATE_MODIFIEDColumn] = value;
			}
		}

		public long FKTaxIDWithCForm
		{
			get
			{
				try
				{
					// Returns 0 when the cell is empty or unreadable, so 0 also means "no id".
					return (long)base[tableTaxMaster.FKTaxIDWithCFormColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableTaxMaster.FKTaxIDWithCFormColumn] = value;
			}
		}

		public long FKTaxIDWithoutCForm
		{
			get
			{
				try
				{
					// Independent of FKTaxIDWithCForm. Each is read and written on its own, and
					// both can be 0 at the same time.
					return (long)base[tableTaxMaster.FKTaxIDWithoutCFormColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableTaxMaster.FKTaxIDWithoutCFormColumn] = value;
			}
		}

        public long FKAdSCPostAccID1
        {
            get
            {
                try
                {
                    // Reads through this[...] rather than base[...]. This class declares no
                    // indexer of its own, so both reach the same indexer and behave the same.
                    return (long)this[tableTaxMaster.FKAdSCPostAccID1Column];
                }
                catch
                {
                    // The int literal 0 widens to 0L, so the default matches that of the other id
                    // getters.
                    return 0;
                }
            }
            // Same behaviour as the base[...] setters above: the row indexer converts the value or
            // throws.
            set { this[tableTaxMaster.FKAdSCPostAccID1Column] = value; }
        }

        /// <summary>
        /// Same pattern as FKAdSCPostAccID1 for a second column. It is separate from
        /// FKAdSCPostAccID and FKAdSCPostAccID1.
        /// </summary>
        public long FKAdSCPostAccID2
        {
            get
            {
                try
                {
                    return (long)this[tableTaxMaster.FKAdSCPostAccID2Column];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableTaxMaster.FKAdSCPostAccID2Column] = value; }
        }

        /// <summary>
        /// Same pattern again for a third column. Writing any of the numbered ids leaves the others
        /// unchanged.
        /// </summary>
        public long FKAdSCPostAccID3
        {
            get
            {
                try
                {
                    return (long)this[tableTaxMaster.FKAdSCPostAccID3Column];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableTaxMaster.FKAdSCPostAccID3Column] = value; }
        }
	}
}
