/*
 * Defines the SysDefault table and its drSysDefault rows; dsEmployeeUserMas looks the table up
 * under this same name. Columns are created in InitClass and found again by name in InitVars. The
 * ADO.NET overrides make NewRow, Clone and Copy produce this table's typed row and table classes.
 */
using System;
using System.Data;
using System.Diagnostics;
using VelveMex;

namespace VelveMex.DataSets
{

    public class dtSysDefault : BrironexDataTable
    {
        public BrironexDataColumn PKSysDefIDColumn;
        public BrironexDataColumn SysDefKeyColumn;
        public BrironexDataColumn SysDefValueColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

    	public dtSysDefault() {
            TableName = "SysDefault";
    	}

        internal override void InitClass()
        {
            base.InitClass();
            // Unlike dtDayBookTrn, these AddDataColumn calls pass only a name and a type.
            PKSysDefIDColumn = AddDataColumn("PKSysDefID", typeof(long));
            SysDefKeyColumn = AddDataColumn("SysDefKey", typeof(string));
            SysDefValueColumn = AddDataColumn("SysDefValue", typeof(string));
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime));
        }

        internal override void InitVars() {
            // A column missing from Columns leaves its field null. drSysDefault getters then fall
            // back to 0, an empty string or the current time, and its setters throw.
            PKSysDefIDColumn = (Columns["PKSysDefID"] as BrironexDataColumn);
            SysDefKeyColumn = (Columns["SysDefKey"] as BrironexDataColumn);
            SysDefValueColumn = (Columns["SysDefValue"] as BrironexDataColumn);
            FKUserIDColumn = (Columns["FKUserID"] as BrironexDataColumn);
            DATE_MODIFIEDColumn = (Columns["DATE_MODIFIED"] as BrironexDataColumn);
        }
        [DebuggerNonUserCode()]
        public drSysDefault Find(object Key) {
            // Returns null when no row has the given primary key value.
            return ((drSysDefault)(this.Rows.Find(Key)));
        }

    	[DebuggerNonUserCode()]
        internal dtSysDefault(DataTable table) 
        {
            this.TableName = table.TableName;
        	// table.DataSet must be set, or these comparisons throw NullReferenceException. Only
        	// settings that differ from the data set's are copied, plus Prefix and
        	// MinimumCapacity.
        	if ((table.CaseSensitive != table.DataSet.CaseSensitive)) 
            {
        		this.CaseSensitive = table.CaseSensitive;
        	}
        	if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) 
            {
        		this.Locale = table.Locale;
        	}
        	if ((table.Namespace != table.DataSet.Namespace)) 
            {
        		this.Namespace = table.Namespace;
        	}
        	Prefix = table.Prefix;
        	MinimumCapacity = table.MinimumCapacity;
    	}

    	[DebuggerNonUserCode()]
        public drSysDefault this[int index] 
        {
            get 
            {
                return ((drSysDefault)(this.Rows[index]));
            }
        }

    	[DebuggerNonUserCode()]
        public void AddRow(drSysDefault row) {
            this.Rows.Add(row);
        }

    	[DebuggerNonUserCode()]
        protected override DataTable CreateInstance() {
            return new dtSysDefault();
        }

    	[DebuggerNonUserCode()]
    	public drSysDefault GetNewRow() {
    		// The row is detached, with PKSysDefID at 0, until the caller fills it and passes it
    		// to AddRow.
    		drSysDefault row = (drSysDefault)this.NewRow();
    		row.PKSysDefID = 0;
    		return row;
    	}

    	[DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drSysDefault(builder);
        }

    	[DebuggerNonUserCode()]
        protected override Type GetRowType() {
            return typeof(drSysDefault);
        }

    	[DebuggerNonUserCode()]
        public void RemoveRow(drSysDefault row) {
    		// Rows.Remove takes the row out of the collection at once, so no Deleted row remains
    		// for a later update to act on.
    		this.Rows.Remove(row);
    	}
    }

}
