/*
 * Wraps one row of the BillingHead_Mas table with typed properties, each reading and writing a
 * column object held by the owning dtBillingHeadMas. That table creates these rows through its
 * NewRowFromBuilder, so the constructor's cast to dtBillingHeadMas holds for the rows it makes.
 * Every getter casts the stored value and, when that throws (as unboxing or casting DBNull does),
 * returns a fixed fallback instead. Every setter writes the value straight into the row. The
 * table's InitClass or InitVars must already have filled its column fields before any property
 * here is used.
 */
namespace VelveMex.DataSets
{
   using System;
    using System.Data;
    public class drBillingHeadMas : BrironexDataRow
    {
        /// <summary>
        /// Typed owner table, cached once so that each property reaches its column object without
        /// recasting Table.
        /// </summary>
        private dtBillingHeadMas tableBillingHead_Mas;

        internal drBillingHeadMas(DataRowBuilder rb)
            : base(rb)
        {
            // Table is set by the base row builder; this cast throws InvalidCastException if the
            // row was built for a different table type.
            tableBillingHead_Mas = (dtBillingHeadMas)(this.Table);
        }

        /// <summary>
        /// Reads 0 when the cell is DBNull or cannot be cast. GetNewRow also writes 0 here, so a
        /// fresh row and an unreadable cell both read as 0.
        /// </summary>
        public Int64 PKID
        {
            get
            {
                try
                {
                    return ((Int64)(this[tableBillingHead_Mas.PKIDColumn]));
                }
                catch
                {
                    // The bare catch handles any exception, not only DBNull, so a 0 here can come
                    // from a missing value or from a column field that was never set.
                    return (0);
                }
            }
            set
            {
                // Setters do no conversion of their own; the DataRow indexer stores the value and
                // passes any column or constraint error on to the caller.
                this[tableBillingHead_Mas.PKIDColumn] = value;
            }
        }

        public string BillingHead
        {
            get
            {
                try
                {
                    return ((string)(this[tableBillingHead_Mas.BillingHeadColumn]));
                }
                catch
                {
                    // An empty string stands in for DBNull, so an empty name and a missing one
                    // read the same.
                    return ("");
                }
            }
            set
            {
                this[tableBillingHead_Mas.BillingHeadColumn] = value;
            }
        }

        /// <summary>
        /// Foreign-key ids follow the PKID pattern: an unreadable cell reads as 0 rather than
        /// throwing.
        /// </summary>
        public Int64 FKAccountID
        {
            get
            {
                try
                {
                    return ((Int64)(this[tableBillingHead_Mas.FKAccountIDColumn]));
                }
                catch
                {
                    return (0);
                }
            }
            set
            {
                this[tableBillingHead_Mas.FKAccountIDColumn] = value;
            }
        }

        public string Account
        {
            get
            {
                try
                {
                    return ((string)(this[tableBillingHead_Mas.AccountColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableBillingHead_Mas.AccountColumn] = value;
            }
        }

        public Int64 FKTaxID
        {
            get
            {
                try
                {
                    return ((Int64)(this[tableBillingHead_Mas.FKTaxIDColumn]));
                }
                catch
                {
                    return (0);
                }
            }
            set
            {
                this[tableBillingHead_Mas.FKTaxIDColumn] = value;
            }
        }

        public string TaxCode
        {
            get
            {
                try
                {
                    return ((string)(this[tableBillingHead_Mas.TaxCodeColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableBillingHead_Mas.TaxCodeColumn] = value;
            }
        }

        /// <summary>
        /// Falls back to 'T' when the cell is unreadable. TaxCalcMethodIsNull below exposes the
        /// same cell without a fallback.
        /// </summary>
        public char TaxCalcMethod
        {
            get
            {
                try
                {
                    return ((char)(this[tableBillingHead_Mas.TaxCalcMethodColumn]));
                }
                catch
                {
                    return ('T');
                }
            }
            set
            {
                this[tableBillingHead_Mas.TaxCalcMethodColumn] = value;
            }
        }
        /// <summary>
        /// Gives the same cell as TaxCalcMethod, typed as Object. The getter returns the char
        /// boxed, or DBNull.Value when the cast fails. The setter accepts DBNull.Value, which the
        /// char-typed TaxCalcMethod setter cannot pass.
        /// </summary>
        public Object TaxCalcMethodIsNull
        {
            get
            {
                try
                {
                    return ((char)(this[tableBillingHead_Mas.TaxCalcMethodColumn]));
                }
                catch
                {
                    return (DBNull.Value);
                }
            }
            set
            {
                this[tableBillingHead_Mas.TaxCalcMethodColumn] = value;
            }
        }

        public string TaxCalcMethodDesc
        {
            get
            {
                try
                {
                    return ((string)(this[tableBillingHead_Mas.TaxCalcMethodDescColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableBillingHead_Mas.TaxCalcMethodDescColumn] = value;
            }
        }

        public string AddLess
        {
            get
            {
                try
                {
                    return ((string)(this[tableBillingHead_Mas.AddLessColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableBillingHead_Mas.AddLessColumn] = value;
            }
        }

        public string AddLessDesc
        {
            get
            {
                try
                {
                    return ((string)(this[tableBillingHead_Mas.AddLessDescColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableBillingHead_Mas.AddLessDescColumn] = value;
            }
        }

        /// <summary>
        /// An unreadable rate reads as 0m, so arithmetic on this value never meets DBNull.
        /// </summary>
        public decimal PerRate
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableBillingHead_Mas.PerRateColumn]));
                }
                catch
                {
                    return (0);
                }
            }
            set
            {
                this[tableBillingHead_Mas.PerRateColumn] = value;
            }
        }

        /// <summary>
        /// Reads false when the cell is DBNull, so an unset flag behaves as off.
        /// </summary>
        public Boolean RoundOff
        {
            get
            {
                try
                {
                    return ((Boolean)(this[tableBillingHead_Mas.RoundOffColumn]));
                }
                catch
                {
                    return (false);
                }
            }
            set
            {
                this[tableBillingHead_Mas.RoundOffColumn] = value;
            }
        }

        /// <summary>
        /// Reads 'S' when the cell is DBNull or holds something that is not a char.
        /// </summary>
        public char AppliedOn
        {
            get
            {
                try
                {
                    return ((char)(this[tableBillingHead_Mas.AppliedOnColumn]));
                }
                catch
                {
                    return ('S');
                }
            }
            set
            {
                this[tableBillingHead_Mas.AppliedOnColumn] = value;
            }
        }

        public string UserName
        {
            get
            {
                try
                {
                    return ((string)(this[tableBillingHead_Mas.UserNameColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableBillingHead_Mas.UserNameColumn] = value;
            }
        }

        public Int64 FKUserID
        {
            get
            {
                try
                {
                    return ((Int64)(this[tableBillingHead_Mas.FKUserIDColumn]));
                }
                catch
                {
                    return (0);
                }
            }
            set
            {
                this[tableBillingHead_Mas.FKUserIDColumn] = value;
            }
        }

        public Boolean CheckIt
        {
            get
            {
                try
                {
                    return ((Boolean)(this[tableBillingHead_Mas.CheckItColumn]));
                }
                catch
                {
                    return (false);
                }
            }
            set
            {
                this[tableBillingHead_Mas.CheckItColumn] = value;
            }
        }

        /// <summary>
        /// A DBNull date reads as the current clock time. Two reads of the same unset cell taken a
        /// second apart therefore differ by about a second.
        /// </summary>
        public DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((DateTime)(this[tableBillingHead_Mas.DATEMODIFIEDColumn]));
                }
                catch
                {
                    return (System.DateTime.Now);
                }
            }
            set
            {
                this[tableBillingHead_Mas.DATEMODIFIEDColumn] = value;
            }
        }

        /// <summary>
        /// This and the next three posting-account ids share the same 0 fallback as the other Int64
        /// keys.
        /// </summary>
        public Int64 FKTPostAccID
        {
            get
            {
                try
                {
                    return ((Int64)(this[tableBillingHead_Mas.FKTPostAccIDColumn]));
                }
                catch
                {
                    return (0);
                }
            }
            set
            {
                this[tableBillingHead_Mas.FKTPostAccIDColumn] = value;
            }
        }

        public Int64 FKSPPostAccID
        {
            get
            {
                try
                {
                    return ((Int64)(this[tableBillingHead_Mas.FKSPPostAccIDColumn]));
                }
                catch
                {
                    return (0);
                }
            }
            set
            {
                this[tableBillingHead_Mas.FKSPPostAccIDColumn] = value;
            }
        }

        public Int64 FKSCPostAccID
        {
            get
            {
                try
                {
                    return ((Int64)(this[tableBillingHead_Mas.FKSCPostAccIDColumn]));
                }
                catch
                {
                    return (0);
                }
            }
            set
            {
                this[tableBillingHead_Mas.FKSCPostAccIDColumn] = value;
            }
        }

        public Int64 FKAdSCPostAccID
        {
            get
            {
                try
                {
                    return ((Int64)(this[tableBillingHead_Mas.FKAdSCPostAccIDColumn]));
                }
                catch
                {
                    return (0);
                }
            }
            set
            {
                this[tableBillingHead_Mas.FKAdSCPostAccIDColumn] = value;
            }
        }
        public string TaxDesc
        {
            get
            {
                try
                {
                    return ((string)(this[tableBillingHead_Mas.TaxDescColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableBillingHead_Mas.TaxDescColumn] = value;
            }
        }
        /// <summary>
        /// 'N' is also the value that the table's InitClass passes when it adds this column, so the
        /// fallback and that argument agree.
        /// </summary>
        public char PerRateOn
        {
            get
            {
                try
                {
                    return ((char)(this[tableBillingHead_Mas.PerRateOnColumn]));
                }
                catch
                {
                    return ('N');
                }
            }
            set
            {
                this[tableBillingHead_Mas.PerRateOnColumn] = value;
            }
        }

        /// <summary>
        /// Description text for PerRateOn, read with the usual empty-string fallback.
        /// </summary>
        public string PerRateOnDesc
        {
            get
            {
                try
                {
                    return ((string)(this[tableBillingHead_Mas.PerRateOnDescColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableBillingHead_Mas.PerRateOnDescColumn] = value;
            }
        }
    }
}
