/*
 * Typed row for the saved-transaction table, with five Boolean properties bound to the columns of
 * dtPaymentSavedTran. Each getter unboxes the cell straight to Boolean, and any failure of that
 * cast returns false. Each setter stores the given Boolean in its column.
 */
using System;
using System.ComponentModel;
using System.Data;
namespace VelveMex.DataSets
{
    public class drSavedTransaction : BrironexDataRow
    {
        /// <summary>
        /// Owning table, whose column fields name the cells each property reads and writes.
        /// </summary>
        dtPaymentSavedTran table;

        internal drSavedTransaction(DataRowBuilder rb) : base(rb)
        {
            // Throws unless the row is created by dtPaymentSavedTran through its NewRowFromBuilder
            // override.
            table = (dtPaymentSavedTran)Table;
        }

        public Boolean TranType
        {
            get
            {
                // The unboxing cast succeeds only when the cell holds a boxed bool. Any other
                // content, DBNull included, ends in the catch and reads as false.
                try
                { return (Boolean)this[table.TranTypeColumn]; }
                catch
                { return false; }
            }
            set { this[table.TranTypeColumn] = value; }
        }

        public Boolean Description
        {
            get
            {
                try
                { return (Boolean)this[table.DescriptionColumn]; }
                catch
                { return false; }
            }
            set { this[table.DescriptionColumn] = value; }
        }

        public Boolean Amount
        {
            get
            {
                try
                { return (Boolean)this[table.AmountColumn]; }
                catch
                { return false; }
            }
            set { this[table.AmountColumn] = value; }
        }

        public Boolean PrevAmount
        {
            get
            {
                try
                { return (Boolean)this[table.PrevAmountColumn]; }
                catch
                { return false; }
            }
            set { this[table.PrevAmountColumn] = value; }
        }

        public Boolean FKID
        {
            get
            {
                try
                { return (Boolean)this[table.FKIDColumn]; }
                catch
                { return false; }
            }
            set { this[table.FKIDColumn] = value; }
        }
    }
}
