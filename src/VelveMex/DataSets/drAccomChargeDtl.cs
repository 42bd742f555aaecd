/*
 * Exposes the columns of a dtAccomChargeDtl table as typed properties on a single row. The
 * constructor keeps a typed reference to the owning table, so each accessor indexes the row by
 * that table's column fields rather than by column name. Each getter catches any failure of the
 * read or the cast and returns a fixed fallback instead: 0 for the numeric columns, an empty
 * string for text, and 'B' for ChargeType and ChargeBasis. Setters do no checking or conversion of
 * their own and pass the value straight to the row indexer.
 */
using System.Data;


namespace VelveMex.DataSets
{
    public class drAccomChargeDtl : BrironexDataRow
    {
        /// <summary>
        /// Typed owning table through which every accessor reaches its column fields; within this
        /// class only the constructor assigns it.
        /// </summary>
        dtAccomChargeDtl tableAccomChargeDtl;

        internal drAccomChargeDtl(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The cast throws InvalidCastException when the builder's table is not a
            // dtAccomChargeDtl, so this row type can only belong to that table type.
            this.tableAccomChargeDtl = (dtAccomChargeDtl)this.Table;
        }

        public long FKAccomTypeID
        {
            get
            {
                try
                {
                    // An empty cell holds DBNull, which cannot unbox to long, so an unset
                    // FKAccomTypeID reads as 0 instead of throwing; callers cannot tell a stored 0
                    // from a missing value.
                    return ((long)(this[this.tableAccomChargeDtl.FKAccomTypeIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableAccomChargeDtl.FKAccomTypeIDColumn] = value;
            }
        }

        public long FKProdID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableAccomChargeDtl.FKProdIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableAccomChargeDtl.FKProdIDColumn] = value;
            }
        }

        public string Product
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAccomChargeDtl.ProductColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[this.tableAccomChargeDtl.ProductColumn] = value;
            }
        }

        public char ChargeType
        {
            get
            {
                try
                {
                    return ((char)(this[this.tableAccomChargeDtl.ChargeTypeColumn]));
                }
                catch
                {
                    // A DBNull or unreadable ChargeType reads as 'B', so it looks the same as a
                    // row that really holds 'B'.
                    return ('B');
                }
            }
            set
            {
                this[this.tableAccomChargeDtl.ChargeTypeColumn] = value;
            }
        }

        public string ChargeTypeDesc
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAccomChargeDtl.ChargeTypeDescColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[this.tableAccomChargeDtl.ChargeTypeDescColumn] = value;
            }
        }

        public char ChargeBasis
        {
            get
            {
                try
                {
                    return ((char)(this[this.tableAccomChargeDtl.ChargeBasisColumn]));
                }
                catch
                {
                    // ChargeBasis uses the same 'B' fallback, with the same loss of the difference
                    // between a stored 'B' and an empty cell.
                    return ('B');
                }
            }
            set
            {
                this[this.tableAccomChargeDtl.ChargeBasisColumn] = value;
            }
        }

        public string ChargeBasisDesc
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAccomChargeDtl.ChargeBasisDescColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[this.tableAccomChargeDtl.ChargeBasisDescColumn] = value;
            }
        }

        public string Remarks
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableAccomChargeDtl.RemarksColumn]));
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[this.tableAccomChargeDtl.RemarksColumn] = value;
            }
        }
        public int ModeForm
        {
            get
            {
                try
                {
                    // The unboxing cast needs the stored value to be exactly a boxed int; DBNull
                    // or any other stored type lands in the catch and reads as 0.
                    return ((int)(this[this.tableAccomChargeDtl.ModeFormColumn]));
                }
                catch
                {
                    return (0);
                }
            }
            set
            {
                this[this.tableAccomChargeDtl.ModeFormColumn] = value;
            }
        }
    }
}
