/*
 * Wraps one row of the AdvBooking table in typed properties, so callers read and write columns
 * without looking them up by name or casting. Every property reaches its column through the owning
 * dtAdvBooking table, which the constructor caches once. Getters never throw: any failure in the
 * lookup or cast is swallowed and a fixed fallback value is returned. Setters write straight into
 * the row and leave any failure to the DataRow indexer.
 */
namespace VelveMex.DataSets
{
	using System;
	using System.Data;


    public class drAdvBooking : BrironexDataRow
	{
		
        /// <summary>
        /// Typed reference to the owning table, kept so each property can reach its column object
        /// directly instead of looking it up by name.
        /// </summary>
        private dtAdvBooking tableAdvBooking;

        /// <summary>
        /// Rows are built from a DataRowBuilder by the DataTable machinery, not with new. The cast
        /// to dtAdvBooking throws InvalidCastException at construction if the row's table is of
        /// another type.
        /// </summary>
        internal drAdvBooking(System.Data.DataRowBuilder rb)
            : base(rb)
		{
            this.tableAdvBooking = ((dtAdvBooking)(this.Table));
		}

        public Int64 PKID
        {
            get
            {
                // Unboxing needs an exact type match, so a DBNull value, or a value stored as
                // another numeric type, makes the cast throw and the getter return 0. Callers
                // therefore cannot tell a missing key from a stored 0.
                try { return ((Int64)(this[this.tableAdvBooking.PKIDColumn])); }
                catch { return 0; }
            }
            set
            {
                // The value goes straight to the DataRow indexer, which applies the column's own
                // type and read-only rules and may throw.
                this[this.tableAdvBooking.PKIDColumn] = value;
            }
        }
        public Int64 FKAccomTypeID
        {
            get
            {
                try { return ((Int64)(this[this.tableAdvBooking.FKAccomTypeIDColumn])); }
                catch { return 0; }
            }
            set
            {
                this[this.tableAdvBooking.FKAccomTypeIDColumn] = value;
            }
        }
        public string AccomType
        {
            get
            {
                // A DBNull value makes the string cast throw, so a missing value and empty text
                // both read back as an empty string.
                try { return ((string)(this[this.tableAdvBooking.AccomTypeColumn])); }
                catch { return ""; }
            }
            set
            {
                this[this.tableAdvBooking.AccomTypeColumn] = value;
            }
        }
        public Int64 FKAccomID
        {
            get
            {
                try { return ((Int64)(this[this.tableAdvBooking.FKAccomIDColumn])); }
                catch { return 0; }
            }
            set
            {
                this[this.tableAdvBooking.FKAccomIDColumn] = value;
            }
        }
        public string Accommodation
        {
            get
            {
                try { return ((string)(this[this.tableAdvBooking.AccommodationColumn])); }
                catch { return ""; }
            }
            set
            {
                this[this.tableAdvBooking.AccommodationColumn] = value;
            }
        }
        public DateTime BookingDate
        {
            get
            {
                // DateTime.MinValue stands in for an unset or unreadable date, so callers
                // comparing dates must treat it as "no date".
                try { return ((DateTime)(this[this.tableAdvBooking.BookingDateColumn])); }
                catch { return DateTime.MinValue; }
            }
            set
            {
                this[this.tableAdvBooking.BookingDateColumn] = value;
            }
        }
        public DateTime FromDate
        {
            get
            {
                try { return ((DateTime)(this[this.tableAdvBooking.FromDateColumn])); }
                catch { return DateTime.MinValue; }
            }
            set
            {
                this[this.tableAdvBooking.FromDateColumn] = value;
            }
        }
        public string FromTime
        {
            get
            {
                // The time is kept as text beside the separate FromDate; nothing is parsed, and
                // whatever format was stored comes back unchanged.
                try { return ((string)(this[this.tableAdvBooking.FromTimeColumn])); }
                catch { return ""; }
            }
            set
            {
                this[this.tableAdvBooking.FromTimeColumn] = value;
            }
        }
        public DateTime ToDate
        {
            get
            {
                try { return ((DateTime)(this[this.tableAdvBooking.ToDateColumn])); }
                catch { return DateTime.MinValue; }
            }
            set
            {
                this[this.tableAdvBooking.ToDateColumn] = value;
            }
        }
        public string ToTime
        {
            get
            {
                try { return ((string)(this[this.tableAdvBooking.ToTimeColumn])); }
                catch { return ""; }
            }
            set
            {
                this[this.tableAdvBooking.ToTimeColumn] = value;
            }
        }
        public string Reference
        {
            get
            {
                try { return ((string)(this[this.tableAdvBooking.ReferenceColumn])); }
                catch { return ""; }
            }
            set
            {
                this[this.tableAdvBooking.ReferenceColumn] = value;
            }
        }
        public string ContactNo
        {
            get
            {
                try { return ((string)(this[this.tableAdvBooking.ContactNoColumn])); }
                catch { return ""; }
            }
            set
            {
                this[this.tableAdvBooking.ContactNoColumn] = value;
            }
        }
        public Int64 FKSalesPersonID
        {
            get
            {
                try { return ((Int64)(this[this.tableAdvBooking.FKSalesPersonIDColumn])); }
				catch{return 0;}
			}
			set
			{
                this[this.tableAdvBooking.FKSalesPersonIDColumn] = value;
			}
		}
        public string BookedBy
        {
            get
            {
                try { return ((string)(this[this.tableAdvBooking.BookedByColumn])); }
				catch{return "";}
			}
			set
			{
                this[this.tableAdvBooking.BookedByColumn] = value;
			}
		}
        public decimal AdvAmount
        {
            get
            {
                // A failed read gives 0, so a null advance counts as zero when amounts are summed.
                try { return ((decimal)(this[this.tableAdvBooking.AdvAmountColumn])); }
				catch{return 0;}
			}
			set
			{
                this[this.tableAdvBooking.AdvAmountColumn] = value;
			}
		}
        public string Remarks
        {
            get
            {
                try { return ((string)(this[this.tableAdvBooking.RemarksColumn])); }
				catch{return "";}
			}
			set
			{
                this[this.tableAdvBooking.RemarksColumn] = value;
			}
		}
		
        public Int64 FKUserID
        {
            get
            {
                try { return ((Int64)(this[this.tableAdvBooking.FKUserIDColumn])); }
				catch{return 0;}
			}
			set
			{
                this[this.tableAdvBooking.FKUserIDColumn] = value;
			}
		}
        public string UserName
		{
			get
			{
                try { return ((string)(this[this.tableAdvBooking.UserNameColumn])); }
				catch{return "";}
			}
			set
			{
                this[this.tableAdvBooking.UserNameColumn] = value;
			}
		}
		public DateTime DATE_MODIFIED
		{
			get
			{
                // Unlike the other date properties, a failed read returns the current clock time
                // rather than MinValue, so two reads of the same unset row can differ.
                try { return ((DateTime)(this[this.tableAdvBooking.DATE_MODIFIEDColumn])); }
				catch{return DateTime.Now;}
			}
			set
			{
                this[this.tableAdvBooking.DATE_MODIFIEDColumn] = value;
			}
		}
	}
}
