using System.Data;
using System;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed permission row. Each flag reads false when it is unset or unreadable, so an unset
    /// permission and an explicit false look the same. These accessors do not check one flag
    /// against another.
    /// </summary>
    public class drUserRight : BrironexDataRow
    {
        dtUserRight tableUserRight;
        /// <summary>
        /// Caches the owning table. The cast fails only if another table type builds this row
        /// class.
        /// </summary>
        internal drUserRight(DataRowBuilder rb): base(rb)
        {
			// The following lets us do typed access of the row's columns from other methods in this table
			// Don't you hate not having inheritance at the ADO .NET datatable level!
            tableUserRight = (dtUserRight)this.Table;
        }
		
		// Typed accessors

        public Int64 PKRoleRightID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing role-right key reads 0, the value GetNewRow assigns, so 0 means no id
                // has been given yet.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableUserRight.PKRoleRightIDColumn];
                }
                catch {
                    return 0;
                }
            }
            // These setters take value types and cannot write DBNull. To clear a column, assign
            // DBNull.Value through the row indexer. A value the column rejects, or a deleted row,
            // throws here.
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.PKRoleRightIDColumn] = value;
                }
            }
        }

        public Int64 PKUserRightID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing user-right key reads 0, the value GetNewRow assigns.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableUserRight.PKUserRightIDColumn];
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
                    this[tableUserRight.PKUserRightIDColumn] = value;
                }
            }
        }

        public Int64 FKRoleID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset role link reads 0, so a user-level row and a row with a missing role
                // both read 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableUserRight.FKRoleIDColumn];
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
                    this[tableUserRight.FKRoleIDColumn] = value;
                }
            }
        }

        public Int64 FKUserID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset user link reads 0, so a role-level row and a row with a missing user
                // both read 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableUserRight.FKUserIDColumn];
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
                    this[tableUserRight.FKUserIDColumn] = value;
                }
            }
        }

        public Int64 FKFormID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset form link reads 0.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableUserRight.FKFormIDColumn];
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
                    this[tableUserRight.FKFormIDColumn] = value;
                }
            }
        }

        public string RightDesc
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // A missing description reads as an empty string, never null.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (string) this[tableUserRight.RightDescColumn];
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
                    this[tableUserRight.RightDescColumn] = value;
                }
            }
        }

        public bool RightNoAccess
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset no-access flag reads false, the same as an explicit false.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (bool) this[tableUserRight.RightNoAccessColumn];
                }
                catch {
                    return false;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.RightNoAccessColumn] = value;
                }
            }
        }

        public bool RightAdd
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset add flag reads false.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (bool) this[tableUserRight.RightAddColumn];
                }
                catch {
                    return false;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.RightAddColumn] = value;
                }
            }
        }

        public bool RightEdit
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset edit flag reads false.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (bool) this[tableUserRight.RightEditColumn];
                }
                catch {
                    return false;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.RightEditColumn] = value;
                }
            }
        }

        public bool RightDelete
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset delete flag reads false.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (bool) this[tableUserRight.RightDeleteColumn];
                }
                catch {
                    return false;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.RightDeleteColumn] = value;
                }
            }
        }

        public bool RightPrint
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset print flag reads false.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (bool) this[tableUserRight.RightPrintColumn];
                }
                catch {
                    return false;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.RightPrintColumn] = value;
                }
            }
        }

        public bool RightView
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset view flag reads false.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (bool) this[tableUserRight.RightViewColumn];
                }
                catch {
                    return false;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.RightViewColumn] = value;
                }
            }
        }

        public bool RightLockEdit
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset lock-edit flag reads false, the same as an explicit false.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (bool) this[tableUserRight.RightLockEditColumn];
                }
                catch {
                    return false;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.RightLockEditColumn] = value;
                }
            }
        }

        public bool RightLockDelete
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset lock-delete flag reads false.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (bool) this[tableUserRight.RightLockDeleteColumn];
                }
                catch {
                    return false;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.RightLockDeleteColumn] = value;
                }
            }
        }

        public bool RightLockPrint
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset lock-print flag reads false.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (bool) this[tableUserRight.RightLockPrintColumn];
                }
                catch {
                    return false;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.RightLockPrintColumn] = value;
                }
            }
        }

        public bool RightBrowse
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset browse flag reads false.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (bool) this[tableUserRight.RightBrowseColumn];
                }
                catch {
                    return false;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.RightBrowseColumn] = value;
                }
            }
        }

        public Int64 FKMasterFormID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // An unset master form link reads 0, the same as a form with no master.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (Int64) this[tableUserRight.FKMasterFormIDColumn];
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
                    this[tableUserRight.FKMasterFormIDColumn] = value;
                }
            }
        }

        public DateTime DATE_MODIFIED
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                // With no stored date, each read returns the current clock time, so two reads can
                // differ. Writing it back stamps the row with the time of that read.
                try {
					// This accessor uses the typed column definition created in the table definition to get the value by name and return them strongly typed
                    return (DateTime) this[tableUserRight.DATE_MODIFIEDColumn];
                }
                catch {
                    return DateTime.Now;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                {
					// This accessor uses the typed column definition created in the table definition to store the value by name
                    this[tableUserRight.DATE_MODIFIEDColumn] = value;
                }
            }
        }
    }
}
