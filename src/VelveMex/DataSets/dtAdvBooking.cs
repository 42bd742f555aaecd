/*
 * Defines a typed ADO.NET table of advance bookings with PKID as its single key column, plus
 * accommodation, date, contact, salesperson, amount and audit columns. InitClass creates the
 * columns and keeps a field for each, InitVars re-reads those fields by name, and the constructor
 * sets the primary key from the PKID field. NewRowFromBuilder and GetRowType make the table
 * produce drAdvBooking rows, which the indexer, Find, AddRow and RemoveRow cast to or accept. A
 * row from GetNewRow is detached and is not in Rows until it is passed to AddRow.
 */
namespace VelveMex.DataSets
{
	using System;
	using System.Data;


    /// <summary>
    /// Advance bookings keyed on PKID alone; FromTime and ToTime are kept as strings, apart from
    /// their date columns.
    /// </summary>
    public class dtAdvBooking : BrironexDataTable
	{
		
        /// <summary>
        /// Each column field is assigned in InitClass and again in InitVars; code that reads a
        /// field before either has run gets null.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn FKAccomTypeIDColumn;
        public BrironexDataColumn AccomTypeColumn;
        public BrironexDataColumn FKAccomIDColumn;
        public BrironexDataColumn AccommodationColumn;
        public BrironexDataColumn BookingDateColumn;
        public BrironexDataColumn FromDateColumn;
        public BrironexDataColumn FromTimeColumn;
        public BrironexDataColumn ToDateColumn;
        public BrironexDataColumn ToTimeColumn;
        public BrironexDataColumn ReferenceColumn;
        public BrironexDataColumn ContactNoColumn;
        public BrironexDataColumn FKSalesPersonIDColumn;
        public BrironexDataColumn BookedByColumn;
        public BrironexDataColumn AdvAmountColumn;
        public BrironexDataColumn RemarksColumn;

        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

		public dtAdvBooking()
		{
			this.TableName = "AdvBooking";
            // Depends on PKIDColumn already being created by InitClass at this point; otherwise
            // the key is null.
            this.PrimaryKey = new DataColumn[] { this.PKIDColumn };
		}

		internal override void InitClass()
		{
            base.InitClass();
            // PKID defaults to 0L, so unsaved rows share key 0 until a real ID is given.
            this.PKIDColumn = this.AddDataColumn("PKID", typeof(Int64), "PKID/L", 0L);
            this.FKAccomTypeIDColumn = this.AddDataColumn("FKAccomTypeID", typeof(Int64), "FKAccomTypeID/N");
            this.AccomTypeColumn = this.AddDataColumn("AccomType", typeof(string), "Accom Type");
            this.FKAccomIDColumn = this.AddDataColumn("FKAccomID", typeof(Int64), "FKAccomID");
            this.AccommodationColumn = this.AddDataColumn("Accommodation", typeof(string), "Accommodation");
            this.BookingDateColumn = this.AddDataColumn("BookingDate", typeof(DateTime), "Booking Date");
            this.FromDateColumn = this.AddDataColumn("FromDate", typeof(DateTime), "From Date");
            this.FromTimeColumn = this.AddDataColumn("FromTime", typeof(string), "From Time");
            this.ToDateColumn = this.AddDataColumn("ToDate", typeof(DateTime), "To Date");
            this.ToTimeColumn = this.AddDataColumn("ToTime", typeof(string), "To Time");
            this.ReferenceColumn = this.AddDataColumn("Reference", typeof(string), "Reference");
            this.ContactNoColumn = this.AddDataColumn("ContactNo", typeof(string), "Contact No.");
			this.FKSalesPersonIDColumn = this.AddDataColumn("FKSalesPersonID", typeof(Int64), "FKSalesPersonID/N");
			this.BookedByColumn = this.AddDataColumn("BookedBy", typeof(string), "Booked By");
			// AdvAmount is a decimal column whose default is passed as a long zero, so new rows
			// start at an amount of 0.
			this.AdvAmountColumn = this.AddDataColumn("AdvAmount", typeof(decimal), "Advance Amount", 0L);
			this.RemarksColumn = this.AddDataColumn("Remarks", typeof(string), "Remarks");
            this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(Int64), "FKUserID/N");
			// UserName is capped at 100 characters.
			this.UserNameColumn = this.AddDataColumn("UserName", typeof(string), 100, "UserName/L");
			this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
		}

		/// <summary>
		/// Must list every column added in InitClass, by the same names, or the matching field is
		/// null after the table is rebuilt.
		/// </summary>
		internal override void InitVars()
		{
            this.PKIDColumn = ((BrironexDataColumn)(base.Columns["PKID"]));
            this.FKAccomTypeIDColumn = ((BrironexDataColumn)(base.Columns["FKAccomTypeID"]));
            this.AccomTypeColumn = ((BrironexDataColumn)(base.Columns["AccomType"]));
            this.FKAccomIDColumn = ((BrironexDataColumn)(base.Columns["FKAccomID"]));
            this.AccommodationColumn = ((BrironexDataColumn)(base.Columns["Accommodation"]));
            this.BookingDateColumn = ((BrironexDataColumn)(base.Columns["BookingDate"]));
            this.FromDateColumn = ((BrironexDataColumn)(base.Columns["FromDate"]));
            this.FromTimeColumn = ((BrironexDataColumn)(base.Columns["FromTime"]));
            this.ToDateColumn = ((BrironexDataColumn)(base.Columns["ToDate"]));
            this.ToTimeColumn = ((BrironexDataColumn)(base.Columns["ToTime"]));
            this.ReferenceColumn = ((BrironexDataColumn)(base.Columns["Reference"]));
            this.ContactNoColumn = ((BrironexDataColumn)(base.Columns["ContactNo"]));
			this.FKSalesPersonIDColumn = ((BrironexDataColumn)(base.Columns["FKSalesPersonID"]));
			this.BookedByColumn = ((BrironexDataColumn)(base.Columns["BookedBy"]));
			this.AdvAmountColumn = ((BrironexDataColumn)(base.Columns["AdvAmount"]));
			this.RemarksColumn = ((BrironexDataColumn)(base.Columns["Remarks"]));
			
			this.FKUserIDColumn = ((BrironexDataColumn)(base.Columns["FKUserID"]));
			this.UserNameColumn = ((BrironexDataColumn)(base.Columns["UserName"]));
			this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(base.Columns["DATE_MODIFIED"]));
		}

        [System.Diagnostics.DebuggerNonUserCode()]
        public drAdvBooking Find(object Key)
        {
            // Key is one PKID value: Find(42L) returns the row whose PKID is 42. Rows.Find returns
            // null when no row matches, and the cast then also gives null.
            return ((drAdvBooking)(this.Rows.Find(Key)));
        }

		[System.Diagnostics.DebuggerNonUserCode()]
		internal dtAdvBooking(System.Data.DataTable table)
		{
			// Copies only table-level settings. CaseSensitive, Locale and Namespace are taken over
			// only where they differ from the owning DataSet, so table must belong to a DataSet or
			// these reads throw. Locales are compared by their name strings.
			this.TableName = table.TableName;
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
			this.Prefix = table.Prefix;
			this.MinimumCapacity = table.MinimumCapacity;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
        public drAdvBooking this[int index]
		{
			get
			{
				// Rows[index] throws for an index outside 0 to Rows.Count - 1. The cast holds for
				// rows this table creates, because NewRowFromBuilder builds them as drAdvBooking.
				return ((drAdvBooking)(this.Rows[index]));
			}
		}

        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drAdvBooking row)
        {
            // The row must come from this table's NewRow or GetNewRow and not already be in Rows.
            // With the PKID key enforced, adding a row whose PKID is already present throws a
            // ConstraintException.
            this.Rows.Add(row);
        }

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataTable CreateInstance()
		{
			// Clone and Copy call this to create the new table, so the copy keeps this class's
			// columns and row type instead of becoming a plain DataTable.
			return new dtAdvBooking();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
        public drAdvBooking GetNewRow()
        {
            drAdvBooking NewRow = (drAdvBooking)(this.NewRow());
            // PKID is set to 0 on the detached row. Before AddRow, give it a PKID that no row in
            // the table already holds, or the key check rejects it.
            NewRow.PKID = 0;
			return NewRow;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
		{
			// NewRow and data loading call this, which is why rows can be cast to drAdvBooking
			// elsewhere in the class.
			return new drAdvBooking(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Type GetRowType()
		{
			// Lets DataTable create typed row arrays, such as the arrays returned by Select.
			return typeof(drAdvBooking);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drAdvBooking row)
		{
			// Rows.Remove deletes the row and accepts the change at once, so the removal never
			// appears in GetChanges and is not sent by a later data adapter update.
			this.Rows.Remove(row);
		}
	}
}
