/*
 * Defines the DayBook_Trn table and its rows of type drDayBookTrn. InitClass creates the ten
 * columns and keeps each in a public field, and InitVars refills those fields by name from
 * Columns. drDayBookTrn reads and writes through these fields, so they must be set before rows are
 * used. The ADO.NET overrides make NewRow, Clone and Copy produce drDayBookTrn rows and
 * dtDayBookTrn tables, and GetNewRow, AddRow and RemoveRow give typed create, add and remove.
 */
using System;
using System.Data;
using System.Diagnostics;
using VelveMex;

namespace VelveMex.DataSets
{

    public class dtDayBookTrn : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn DayBookColumn;
        public BrironexDataColumn SeriesIDColumn;
        public BrironexDataColumn SeriesAndTranNameColumn;
        public BrironexDataColumn TYPEColumn;
        public BrironexDataColumn DrAmtNameColumn;
        public BrironexDataColumn CrAmtNameColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

    	public dtDayBookTrn() {
            TableName = "DayBook_Trn";
    	}

        internal override void InitClass()
        {
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            DayBookColumn = AddDataColumn("DayBook", typeof(string), "DayBook");
            SeriesIDColumn = AddDataColumn("SeriesID", typeof(string), "SeriesID");
            SeriesAndTranNameColumn = AddDataColumn("SeriesAndTranName", typeof(string), "Series And TranName");
            TYPEColumn = AddDataColumn("TYPE", typeof(char), "TYPE/L", 'R');
            DrAmtNameColumn = AddDataColumn("DrAmtName", typeof(string), "DrAmtName/L");
            CrAmtNameColumn = AddDataColumn("CrAmtName", typeof(string), "CrAmtName/L");
            UserNameColumn = AddDataColumn("UserName", typeof(string), "UserName/L");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
        }

        /// <summary>
        /// The as casts leave a field null when a column is absent or is not a BrironexDataColumn.
        /// drDayBookTrn getters then return their fallback (PKID reads 0), while its setters throw.
        /// </summary>
        internal override void InitVars() {
            PKIDColumn = (Columns["PKID"] as BrironexDataColumn);
            DayBookColumn = (Columns["DayBook"] as BrironexDataColumn);
            SeriesIDColumn = (Columns["SeriesID"] as BrironexDataColumn);
            SeriesAndTranNameColumn = (Columns["SeriesAndTranName"] as BrironexDataColumn);
            TYPEColumn = (Columns["TYPE"] as BrironexDataColumn);
            DrAmtNameColumn = (Columns["DrAmtName"] as BrironexDataColumn);
            CrAmtNameColumn = (Columns["CrAmtName"] as BrironexDataColumn);
            UserNameColumn = (Columns["UserName"] as BrironexDataColumn);
            FKUserIDColumn = (Columns["FKUserID"] as BrironexDataColumn);
            DATE_MODIFIEDColumn = (Columns["DATE_MODIFIED"] as BrironexDataColumn);
        }
        [DebuggerNonUserCode()]
        public drDayBookTrn Find(object Key) {
            // Rows.Find searches by the table's primary key and returns null when no row matches,
            // giving a null drDayBookTrn.
            return (drDayBookTrn)this.Rows.Find(Key);
        }

    	[DebuggerNonUserCode()]
        internal dtDayBookTrn(DataTable table) 
        {
            this.TableName = table.TableName;
        	// table.DataSet must be non-null. CaseSensitive, Locale and Namespace are copied only
        	// where the source table overrides its data set's value, and Locale is compared by
        	// culture name. Columns and rows are not copied.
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
        public drDayBookTrn this[int index] 
        {
            get 
            {
                // An index outside 0 to Rows.Count - 1 throws IndexOutOfRangeException from Rows.
                return (drDayBookTrn)Rows[index];
            }
        }

    	[DebuggerNonUserCode()]
        public void AddRow(drDayBookTrn row) {
            Rows.Add(row);
        }

    	[DebuggerNonUserCode()]
        protected override DataTable CreateInstance() {
            return new dtDayBookTrn();
        }

    	[DebuggerNonUserCode()]
    	public drDayBookTrn GetNewRow() {
    		// The new row is detached and is not in Rows until AddRow is called.
    		drDayBookTrn row = (drDayBookTrn)base.NewRow();
    		row.PKID = 0;
            return row;
    	}

    	[DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drDayBookTrn(builder);
        }

    	[DebuggerNonUserCode()]
        protected override Type GetRowType() {
            return typeof(drDayBookTrn);
        }

    	[DebuggerNonUserCode()]
        public void RemoveRow(drDayBookTrn row) {
    		// Rows.Remove drops the row at once rather than marking it Deleted, so it will not
    		// appear as a deletion in GetChanges.
    		this.Rows.Remove(row);
    	}
    }

}
