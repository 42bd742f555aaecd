using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed row for dtHSN: an HSN code with its description and GST rate.
    /// </summary>
    public class drHSN : BrironexDataRow
    {
        dtHSN tableHSN;

        internal drHSN(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            tableHSN = (dtHSN)this.Table;
        }

        public long FKGSTID
        {
            get
            {
                try
                {
                    return (long)this[tableHSN.FKGSTIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableHSN.FKGSTIDColumn] = value; }
        }
    }
}
