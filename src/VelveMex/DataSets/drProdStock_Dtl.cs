using System.Data;
using System;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed stock row that derives directly from DataRow. Its getters return a fallback on any
    /// failure, and its setters throw.
    /// </summary>
    public class drProdStock_Dtl : System.Data.DataRow
    {
        dtProdStock_Dtl tableProdStock_Dtl;
        /// <summary>
        /// Caches the owning table so that each accessor reaches its typed column without a name
        /// lookup.
        /// </summary>
        internal drProdStock_Dtl(DataRowBuilder rb): base(rb)
        {
			// The following lets us do typed access of the row's columns from other methods in this table
			// Don't you hate not having inheritance at the ADO .NET datatable level!
            tableProdStock_Dtl = (dtProdStock_Dtl)this.Table;
        }
		
		// Typed accessors

        public Int64 PKStockID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing key reads 0, the same value GetNewRow assigns. Either way, 0 means no
                // id has been given yet.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableProdStock_Dtl.PKStockIDColumn];
                }
                catch {
                    return 0;
                }
            }
            // These setters take value types, so they can never write DBNull. To clear a column,
            // assign DBNull.Value through the row indexer.
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.PKStockIDColumn] = value;
                }
            }
        }

        public Int64 FKProdID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset product link reads 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableProdStock_Dtl.FKProdIDColumn];
                }
                catch {
                    return 0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.FKProdIDColumn] = value;
                }
            }
        }

        public Int64 FKLotID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset lot link reads 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableProdStock_Dtl.FKLotIDColumn];
                }
                catch {
                    return 0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.FKLotIDColumn] = value;
                }
            }
        }

        public Int64 FKLocationID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset location link reads 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableProdStock_Dtl.FKLocationIDColumn];
                }
                catch {
                    return 0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.FKLocationIDColumn] = value;
                }
            }
        }

        public DateTime StockDate
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing stock date reads as the current time and changes on each read. To tell
                // it is unset, call IsNull on StockDateColumn rather than comparing with now.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (DateTime) this[tableProdStock_Dtl.StockDateColumn];
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.StockDateColumn] = value;
                }
            }
        }

        public decimal LocOpQty
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing opening quantity reads 0, the same as a real zero.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (decimal) this[tableProdStock_Dtl.LocOpQtyColumn];
                }
                catch {
                    return (decimal)0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.LocOpQtyColumn] = value;
                }
            }
        }

        public string Unit
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing unit reads as an empty string, never null.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (string) this[tableProdStock_Dtl.UnitColumn];
                }
                catch {
                    return "";
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.UnitColumn] = value;
                }
            }
        }

        public decimal LocCurQty
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing current quantity reads 0, the same as an empty location.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (decimal) this[tableProdStock_Dtl.LocCurQtyColumn];
                }
                catch {
                    return (decimal)0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.LocCurQtyColumn] = value;
                }
            }
        }

        public int ModeForm
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // The column stores Int32, so the int cast matches the stored type. A missing
                // value reads 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (int) this[tableProdStock_Dtl.ModeFormColumn];
                }
                catch {
                    return 0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.ModeFormColumn] = value;
                }
            }
        }

        public int PrevModeForm
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing previous mode reads 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (int) this[tableProdStock_Dtl.PrevModeFormColumn];
                }
                catch {
                    return 0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.PrevModeFormColumn] = value;
                }
            }
        }

        public decimal InStock
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing incoming quantity reads 0, so totals over rows count it as no
                // movement.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (decimal) this[tableProdStock_Dtl.InStockColumn];
                }
                catch {
                    return (decimal)0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.InStockColumn] = value;
                }
            }
        }

        public decimal OutStock
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing outgoing quantity reads 0, so totals over rows count it as no
                // movement.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (decimal) this[tableProdStock_Dtl.OutStockColumn];
                }
                catch {
                    return (decimal)0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.OutStockColumn] = value;
                }
            }
        }

        public decimal pOpQty
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing pOpQty reads 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (decimal) this[tableProdStock_Dtl.pOpQtyColumn];
                }
                catch {
                    return (decimal)0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.pOpQtyColumn] = value;
                }
            }
        }

        public decimal tmpOpQty
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing tmpOpQty reads 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (decimal) this[tableProdStock_Dtl.tmpOpQtyColumn];
                }
                catch {
                    return (decimal)0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableProdStock_Dtl.tmpOpQtyColumn] = value;
                }
            }
        }
    }
}
