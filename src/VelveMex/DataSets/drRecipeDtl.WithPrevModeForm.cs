/*
 * Typed row for the recipe detail table. Each property reads or writes one column of the owning
 * dtRecipeDtl through that table's column objects. Getters cast the stored value and, when the
 * read fails, return a fixed default instead of throwing, so a null cell reads as 0, an empty
 * string or a space. Setters write straight into the row with no such guard. The constructor takes
 * a DataRowBuilder, so rows come from the owning table's NewRow rather than from direct
 * construction.
 */
namespace VelveMex.DataSets
{
    public class drRecipeDtl : BrironexDataRow
    {
        /// <summary>
        /// The owning table is cast once to its typed class. Every property goes through its column
        /// fields, so those fields must be bound before any property is read or written.
        /// </summary>
        dtRecipeDtl tableRecipeDtl;

        internal drRecipeDtl(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The cast assumes the row is created by a dtRecipeDtl; if the row belongs to any
            // other table type, it throws InvalidCastException here.
            this.tableRecipeDtl = (dtRecipeDtl)this.Table;
        }

        public long FKRecipeID
        {
            get
            {
                // A cell holding DBNull, or a value boxed as a different numeric type, fails the
                // unboxing cast. The catch swallows that and any other exception, so 0 can mean
                // either a stored zero or no usable value.
                try
                {
                    return ((long)(this[this.tableRecipeDtl.FKRecipeIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                // There is no conversion or guard here: the column and the row decide whether the
                // value is accepted, and any failure reaches the caller.
                this[this.tableRecipeDtl.FKRecipeIDColumn] = value;
            }
        }

        public long FKProdID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableRecipeDtl.FKProdIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableRecipeDtl.FKProdIDColumn] = value;
            }
        }

        public string NameToDisplay
        {
            get
            {
                // A null cell comes back as an empty string rather than null, so callers cannot
                // tell an empty name from a missing one.
                try
                {
                    return ((string)(this[this.tableRecipeDtl.NameToDisplayColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableRecipeDtl.NameToDisplayColumn] = value;
            }
        }

        public string Batch
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableRecipeDtl.BatchColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableRecipeDtl.BatchColumn] = value;
            }
        }

        public string Color
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableRecipeDtl.ColorColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableRecipeDtl.ColorColumn] = value;
            }
        }

        public decimal CostRate
        {
            get
            {
                try
                {
                    // Decimal reads fall back to 0, so a missing rate and a zero rate look the
                    // same to callers doing arithmetic with it.
                    return ((decimal)(this[this.tableRecipeDtl.CostRateColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableRecipeDtl.CostRateColumn] = value;
            }
        }

        public decimal Qty
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.tableRecipeDtl.QtyColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableRecipeDtl.QtyColumn] = value;
            }
        }

        public char QtyUnit
        {
            get
            {
                // A failed read yields a single space, so a missing unit and a unit stored as a
                // space cannot be told apart.
                try
                {
                    return ((char)(this[this.tableRecipeDtl.QtyUnitColumn]));
                }
                catch
                {
                    return ' ';
                }
            }
            set
            {
                this[this.tableRecipeDtl.QtyUnitColumn] = value;
            }
        }

        public string QtyUnitDesc
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableRecipeDtl.QtyUnitDescColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableRecipeDtl.QtyUnitDescColumn] = value;
            }
        }

        public char RateUnit
        {
            get
            {
                try
                {
                    return ((char)(this[this.tableRecipeDtl.RateUnitColumn]));
                }
                catch
                {
                    return ' ';
                }
            }
            set
            {
                this[this.tableRecipeDtl.RateUnitColumn] = value;
            }
        }

        public string RateUnitDesc
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableRecipeDtl.RateUnitDescColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableRecipeDtl.RateUnitDescColumn] = value;
            }
        }

        public char Type
        {
            get
            {
                try
                {
                    return ((char)(this[this.tableRecipeDtl.TypeColumn]));
                }
                catch
                {
                    return ' ';
                }
            }
            set
            {
                this[this.tableRecipeDtl.TypeColumn] = value;
            }
        }

        public long SrNo
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableRecipeDtl.SrNoColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableRecipeDtl.SrNoColumn] = value;
            }
        }

        public long ModeForm
        {
            get
            {
                try
                {
                    // ModeForm and prevModeForm are read with a long unboxing cast. If their
                    // columns store a boxed int or another type, the cast fails every time and
                    // these getters return 0.
                    return ((long)(this[this.tableRecipeDtl.ModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableRecipeDtl.ModeFormColumn] = value;
            }
        }

        public long prevModeForm
        {
            get
            {
                try
                {
                    // prevModeForm is a separate column and is not derived from ModeForm. Nothing
                    // in this class copies one into the other, so callers must set it themselves.
                    return ((long)(this[this.tableRecipeDtl.prevModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableRecipeDtl.prevModeFormColumn] = value;
            }
        }
    }
}
