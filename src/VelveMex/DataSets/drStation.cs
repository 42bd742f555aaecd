using System.Data;
using System;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed row for the station table. Every getter swallows any read failure and returns a
    /// fallback value, while every setter lets its failure reach the caller.
    /// </summary>
    public class drStation : BrironexDataRow
    {
        dtStation tableStation;
        /// <summary>
        /// The owning table builds this row, so Table is the dtStation that made it. The cast fails
        /// only if another table type builds this row class.
        /// </summary>
        internal drStation(DataRowBuilder rb): base(rb)
        {
			// The following lets us do typed access of the row's columns from other methods in this table
			// Don't you hate not having inheritance at the ADO .NET datatable level!
            tableStation = (dtStation)this.Table;
        }
		
		// Typed accessors

        public Int64 PKID
        {
            // The debugger treats these accessors as non-user code, so Just My Code steps over
            // them.
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // Any exception, including a DBNull cast, reads back as 0, so an unset id cannot
                // be told apart from a stored 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableStation.PKIDColumn];
                } catch {
                    return 0;
                }
            }
            // There is no catch here. A value the column rejects, or a write to a deleted row,
            // throws to the caller.
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableStation.PKIDColumn] = value;
            }
        }
        
        public string Station
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A null or unreadable value reads back as an empty string, never null.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (string) this[tableStation.StationColumn];
                } catch {
                    return "";
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableStation.StationColumn] = value;
            }
        }

        public string UserName
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset user name reads as an empty string.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (string) this[tableStation.UserNameColumn];
                } catch {
                    return "";
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableStation.UserNameColumn] = value;
            }
        }
        public string District
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset district reads as an empty string.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (string) this[tableStation.DistrictColumn];
                } catch {
                    return "";
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableStation.DistrictColumn] = value;
            }
        }

        public Int64 FKDistrictID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset district link reads 0, the same as a row with no district.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableStation.FKDistrictIDColumn];
                } catch {
                    return 0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableStation.FKDistrictIDColumn] = value;
            }
        }

        public Int64 FKUserID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset user link reads 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableStation.FKUserIDColumn];
                } catch {
                    return 0;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableStation.FKUserIDColumn] = value;
            }
        }

        public DateTime DATE_MODIFIED
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // With no stored date, each read returns the current clock time, so two reads can
                // differ. Writing the read value back stamps the row with the time of that read.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (DateTime) this[tableStation.DATE_MODIFIEDColumn];
                } catch {
                    return DateTime.Now;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableStation.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
