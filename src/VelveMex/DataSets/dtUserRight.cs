/*
 * Defines an ADO.NET table whose rows are drUserRight, with eighteen columns: ID columns, a
 * description, a set of bool flags and a modification time. InitClass creates the columns and
 * keeps each one in a public field, InitVars re-binds those fields by name, and drUserRight reads
 * them in its typed accessors. The key is composite, PKRoleRightID then PKUserRightID, so Find
 * takes both values as an object array in that order. NewRowFromBuilder makes every row a
 * drUserRight, and GetNewRow returns a detached row with both key parts at 0, ready for AddRow.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    public class dtUserRight : BrironexDataTable
    {
        public BrironexDataColumn			PKRoleRightIDColumn;
        public BrironexDataColumn			PKUserRightIDColumn;
        public BrironexDataColumn			FKRoleIDColumn;
        public BrironexDataColumn			FKUserIDColumn;
        public BrironexDataColumn			FKFormIDColumn;
        public BrironexDataColumn			RightDescColumn;
        public BrironexDataColumn			RightNoAccessColumn;
        public BrironexDataColumn			RightAddColumn;
        public BrironexDataColumn			RightEditColumn;
        public BrironexDataColumn			RightDeleteColumn;
        public BrironexDataColumn			RightPrintColumn;
        public BrironexDataColumn			RightViewColumn;
        public BrironexDataColumn			RightLockEditColumn;
        public BrironexDataColumn			RightLockDeleteColumn;
        public BrironexDataColumn			RightLockPrintColumn;
        public BrironexDataColumn			RightBrowseColumn;
        public BrironexDataColumn			FKMasterFormIDColumn;
        public BrironexDataColumn			DATE_MODIFIEDColumn;

        public dtUserRight()
        {
            this.TableName = "UserRightDetail";			// make table name match database table name where possible to prevent confusion
            // Both key columns are read from fields that only InitClass and InitVars assign, so
            // InitClass must have run before this body. The order of the columns here sets the
            // order of the values that Find expects in its array, for example new object[]
            // {roleRightId, userRightId}.
            this.PrimaryKey = new BrironexDataColumn[] {PKRoleRightIDColumn, PKUserRightIDColumn};
		}

		internal override void InitClass()
		{
			// Defines all the columns in this table
			base.InitClass();
						
			this.PKRoleRightIDColumn			= AddDataColumn("PKRoleRightID", typeof(Int64), "PKRoleRightID/L");
			this.PKUserRightIDColumn			= AddDataColumn("PKUserRightID", typeof(Int64), "PKUserRightID/L");
			this.FKRoleIDColumn                 = AddDataColumn("FKRoleID", typeof(Int64));
			this.FKUserIDColumn                 = AddDataColumn("FKUserID", typeof(Int64));
			this.FKFormIDColumn                 = AddDataColumn("FKFormID", typeof(Int64));
			this.RightDescColumn                = AddDataColumn("RightDesc", typeof(string));
			this.RightNoAccessColumn            = AddDataColumn("RightNoAccess", typeof(bool));
			this.RightAddColumn                 = AddDataColumn("RightAdd", typeof(bool));
			this.RightEditColumn                = AddDataColumn("RightEdit", typeof(bool));
			this.RightDeleteColumn              = AddDataColumn("RightDelete", typeof(bool));
			this.RightPrintColumn               = AddDataColumn("RightPrint", typeof(bool));
			this.RightViewColumn                = AddDataColumn("RightView", typeof(bool));
			this.RightLockEditColumn            = AddDataColumn("RightLockEdit", typeof(bool));
			this.RightLockDeleteColumn          = AddDataColumn("RightLockDelete", typeof(bool));
			this.RightLockPrintColumn           = AddDataColumn("RightLockPrint", typeof(bool));
			this.RightBrowseColumn              = AddDataColumn("RightBrowse", typeof(bool));
			this.FKMasterFormIDColumn           = AddDataColumn("FKMasterFormID", typeof(Int64));
			this.DATE_MODIFIEDColumn            = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
		}

        /// <summary>
        /// Each name looked up here must match the name used in InitClass. If one does not match,
        /// its field is left null; after that the drUserRight getter for that column returns false,
        /// 0 or the current time, and the setter throws.
        /// </summary>
        internal override void InitVars()
        {
			// Initialize var references to each column for faster access in row accessors defined in the row class of this table
            this.PKRoleRightIDColumn			= (BrironexDataColumn) this.Columns["PKRoleRightID"];
            this.PKUserRightIDColumn			= (BrironexDataColumn) this.Columns["PKUserRightID"];
            this.FKRoleIDColumn                 = (BrironexDataColumn) this.Columns["FKRoleID"];
            this.FKUserIDColumn                 = (BrironexDataColumn) this.Columns["FKUserID"];
            this.FKFormIDColumn                 = (BrironexDataColumn) this.Columns["FKFormID"];
            this.RightDescColumn                = (BrironexDataColumn) this.Columns["RightDesc"];
            this.RightNoAccessColumn            = (BrironexDataColumn) this.Columns["RightNoAccess"];
            this.RightAddColumn                 = (BrironexDataColumn) this.Columns["RightAdd"];
            this.RightEditColumn                = (BrironexDataColumn) this.Columns["RightEdit"];
            this.RightDeleteColumn              = (BrironexDataColumn) this.Columns["RightDelete"];
            this.RightPrintColumn               = (BrironexDataColumn) this.Columns["RightPrint"];
            this.RightViewColumn                = (BrironexDataColumn) this.Columns["RightView"];
            this.RightLockEditColumn            = (BrironexDataColumn) this.Columns["RightLockEdit"];
            this.RightLockDeleteColumn          = (BrironexDataColumn) this.Columns["RightLockDelete"];
            this.RightLockPrintColumn           = (BrironexDataColumn) this.Columns["RightLockPrint"];
            this.RightBrowseColumn              = (BrironexDataColumn) this.Columns["RightBrowse"];
            this.FKMasterFormIDColumn           = (BrironexDataColumn) this.Columns["FKMasterFormID"];
            this.DATE_MODIFIEDColumn            = (BrironexDataColumn) this.Columns["DATE_MODIFIED"];
        }

		/// <summary>
		/// Search for an existing row in the table for the specified PK.
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drUserRight Find(Object Key)
		{
			// calls ADO.NET's Find method for the table's primary key and "casts" the value to our typed row definition
            return (drUserRight)(Key is object[] ? this.Rows.Find((object[])Key) : this.Rows.Find(Key));
		}

        /// <summary>
        /// Builds this table from the settings of an untyped table. The source table must belong to
        /// a DataSet, because the checks below read its DataSet's settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtUserRight(DataTable table)
        {
			// Transfer various properties from dataset's in-scheme table to table based upon our typed table definition
            this.TableName = table.TableName;
            // Only settings on which the source table differs from its DataSet are copied, so
            // otherwise this table keeps inheriting them from the DataSet.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
				this.CaseSensitive = table.CaseSensitive;
			}
            // Locales are compared by culture name, so equal cultures held in distinct CultureInfo
            // objects are treated as the same and nothing is copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
				this.Locale = table.Locale;
			}
            if ((table.Namespace != table.DataSet.Namespace)) {
				this.Namespace = table.Namespace;
			}
			this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        /// <summary>
        /// Access a row in the table by ordinal index.
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drUserRight this[int index] {
            // Throws for an index outside 0 to Count-1; the cast is sound because
            // NewRowFromBuilder only creates drUserRight rows.
            get {
                return (drUserRight)(this.Rows[index]);
            }
        }
       
        /// <summary>
        /// Adds a new row to the table
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drUserRight row)
        {
            // The row must be detached and made by this table, and its pair of key values must be
            // unique while the key constraint is enforced. For example, (0, 0) and (0, 5) can
            // coexist, but two untouched rows from GetNewRow, both (0, 0), cannot.
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance()
        {
            // Used by DataTable when cloning or copying, so the copy keeps the typed row class and
            // its column fields.
            return new dtUserRight();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drUserRight GetNewRow()
        {
			// NewRow routes through NewRowFromBuilder, so the cast always succeeds; the returned
			// row is detached and is not in Rows until AddRow.
			drUserRight Row = (drUserRight) NewRow();

            // Both parts of the composite key are set, so a new row starts with the definite key
            // (0, 0) rather than null key values.
            Row.PKRoleRightID = 0;
            Row.PKUserRightID = 0;
			return Row;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            // Every row created for this table, whether new or loaded, is built here as a
            // drUserRight; the casts in Find, the indexer and GetNewRow rely on this.
            return new drUserRight(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            // Reports the typed row class that DataTable uses when it creates arrays of rows.
            return typeof(drUserRight);
        }

        /// <summary>
        /// Removes the specified row from the table
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drUserRight row)
        {
            // Rows.Remove takes the row out at once instead of marking it Deleted, so a later data
            // adapter update does not see it as a deletion.
            this.Rows.Remove(row);
        }
						
    }
}
