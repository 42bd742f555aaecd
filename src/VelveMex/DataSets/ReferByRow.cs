/*
 * Wraps one row of a dtReferBy table in typed properties that read and write cells through the
 * column objects of the table captured at construction. Every getter casts the stored cell and
 * turns any exception, such as a DBNull cell or a type mismatch, into 0 or an empty string;
 * setters write the value straight into the cell.
 */
namespace VelveMex.DataSets
{
    public class ReferByRow : BrironexDataRow
    {
        /// <summary>
        /// Set once in the constructor so that each property can reach its column without recasting
        /// Table.
        /// </summary>
        dtReferBy tableReferBy;
        internal ReferByRow(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The cast throws InvalidCastException if this row's table is not a dtReferBy, so
            // these rows can only live in that table type.
            this.tableReferBy = (dtReferBy)Table;
        }
        public long FKReferByID
        {
            get
            {
                // A DBNull cell cannot be cast to long, so a null key reads as 0 and cannot be
                // told apart from a stored 0.
                try
                {
                    return (long)this[this.tableReferBy.FKReferByIDColumn];
                }
                catch
                {
                    // An unboxing cast must match the exact stored type: a cell holding an int 5
                    // fails the cast to long and also yields 0 here.
                    return 0;
                }
            }
            set
            {
                this[this.tableReferBy.FKReferByIDColumn] = value;
            }
        }
        public string ReferBy
        {
            get
            {
                try
                {
                    return (string)this[this.tableReferBy.ReferByColumn];
                }
                catch
                {
                    // Null or missing text reads as an empty string rather than null.
                    return "";
                }
            }
            set
            {
                this[this.tableReferBy.ReferByColumn] = value;
            }
        }
        /// <summary>
        /// Boxed decimals unbox only as decimal, so a double stored in this column would read as 0.
        /// </summary>
        public decimal RateHikeBy
        {
            get
            {
                try
                {
                    return (decimal)this[this.tableReferBy.RateHikeByColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableReferBy.RateHikeByColumn] = value;
            }
        }
        public long SrNo
        {
            get
            {
                try
                {
                    return (long)this[this.tableReferBy.SrNoColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableReferBy.SrNoColumn] = value;
            }
        }
        public int ModeForm
        {
            get
            {
                try
                {
                    return (int)this[this.tableReferBy.ModeFormColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableReferBy.ModeFormColumn] = value;
            }
        }
        public int PrevModeForm
        {
            get
            {
                try
                {
                    return (int)this[this.tableReferBy.PrevModeFormColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableReferBy.PrevModeFormColumn] = value;
            }
        }
        /// <summary>
        /// Follows the same pattern as FKReferByID, but reads its own separate column.
        /// </summary>
        public long pFKReferByID
        {
            get
            {
                try
                {
                    return (long)this[this.tableReferBy.pFKReferByIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableReferBy.pFKReferByIDColumn] = value;
            }
        }
        public long FKPartyID
        {
            get
            {
                try
                {
                    return (long)this[this.tableReferBy.FKPartyIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableReferBy.FKPartyIDColumn] = value;
            }
        }

    }
}
