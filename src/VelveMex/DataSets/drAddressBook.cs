/*
 * Gives typed, field-by-field access to one address-book row. The constructor keeps the owning
 * table as a dtAddressBook once, and every property then indexes the row by that table's column
 * object for its field. Getters cast the stored object to the property's type inside a try and
 * fall back to a default on any exception. Setters write the value straight into the row with no
 * catch, so any error from a write reaches the caller.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed row for dtAddressBook. Reads return 0, "" or the current time when a field is null or holds another type, and never throw.
    /// </summary>
    public class drAddressBook : BrironexDataRow
    {
        /// <summary>
        /// Set once in the constructor; every property takes its column object from it.
        /// </summary>
        dtAddressBook tableAddressBook;

        /// <summary>
        /// Internal, so rows are made from the row builder that the owning table passes in, not by
        /// outside code.
        /// </summary>
        internal drAddressBook(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The cast throws InvalidCastException when the row's table is not a dtAddressBook, so
            // such a row cannot be built for any other table type.
            tableAddressBook = (dtAddressBook)this.Table;
        }

        public long PKID
        {
            get
            {
                // Unboxing needs the exact type: a column value stored as a boxed int 5 fails the
                // (long) cast and reads as 0. DBNull fails the same way and also reads as 0.
                try { return (long)this[tableAddressBook.PKIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableAddressBook.PKIDColumn] = value;
            }
        }

        public string Name
        {
            get
            {
                // DBNull fails the string cast, so a null Name reads as "" and cannot be told
                // apart from an empty name.
                try { return (string)this[tableAddressBook.NameColumn]; }
                catch { return ""; }
            }
            set
            {
                this[tableAddressBook.NameColumn] = value;
            }
        }

        public string Alias
        {
            get
            {
                try { return (string)this[tableAddressBook.AliasColumn]; }
                catch { return ""; }
            }
            set
            {
                this[tableAddressBook.AliasColumn] = value;
            }
        }

        public string Address
        {
            get
            {
                try { return (string)this[tableAddressBook.AddressColumn]; }
                catch { return ""; }
            }
            set
            {
                this[tableAddressBook.AddressColumn] = value;
            }
        }

        public long FKStationID
        {
            get
            {
                try { return (long)this[tableAddressBook.FKStationIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableAddressBook.FKStationIDColumn] = value;
            }
        }

        public string Station
        {
            get
            {
                try { return (string)this[tableAddressBook.StationColumn]; }
                catch { return ""; }
            }
            set
            {
                this[tableAddressBook.StationColumn] = value;
            }
        }

        public long FKLocalityID
        {
            get
            {
                try { return (long)this[tableAddressBook.FKLocalityIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableAddressBook.FKLocalityIDColumn] = value;
            }
        }

        public string Locality
        {
            get
            {
                try { return (string)this[tableAddressBook.LocalityColumn]; }
                catch { return ""; }
            }
            set
            {
                this[tableAddressBook.LocalityColumn] = value;
            }
        }

        public string Pincode
        {
            get
            {
                try { return (string)this[tableAddressBook.PincodeColumn]; }
                catch { return ""; }
            }
            set
            {
                this[tableAddressBook.PincodeColumn] = value;
            }
        }

        public string Phone1
        {
            get
            {
                try { return (string)this[tableAddressBook.Phone1Column]; }
                catch { return ""; }
            }
            set
            {
                this[tableAddressBook.Phone1Column] = value;
            }
        }

        public string Phone2
        {
            get
            {
                try { return (string)this[tableAddressBook.Phone2Column]; }
                catch { return ""; }
            }
            set
            {
                this[tableAddressBook.Phone2Column] = value;
            }
        }

        public string Fax
        {
            get
            {
                try { return (string)this[tableAddressBook.FaxColumn]; }
                catch { return ""; }
            }
            set
            {
                this[tableAddressBook.FaxColumn] = value;
            }
        }

        public DateTime DOB
        {
            get
            {
                // The fallback is the clock at the moment of the call, so a null DOB reads as a
                // different time on each read and looks like a real date.
                try { return (DateTime)this[tableAddressBook.DOBColumn]; }
                catch { return DateTime.Now; }
            }
            set
            {
                this[tableAddressBook.DOBColumn] = value;
            }
        }

        public DateTime DOW
        {
            get
            {
                try { return (DateTime)this[tableAddressBook.DOWColumn]; }
                catch { return DateTime.Now; }
            }
            set
            {
                this[tableAddressBook.DOWColumn] = value;
            }
        }

        public string UserName
        {
            get
            {
                try { return (string)this[tableAddressBook.UserNameColumn]; }
                catch { return ""; }
            }
            set
            {
                this[tableAddressBook.UserNameColumn] = value;
            }
        }

        public long FKUserID
        {
            get
            {
                // Falls back to 0 like PKID, so a missing user link and a user id of 0 read the
                // same.
                try { return (long)this[tableAddressBook.FKUserIDColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tableAddressBook.FKUserIDColumn] = value;
            }
        }

        public DateTime DATE_MODIFIED
        {
            get
            {
                // With no stored value the row reads as modified just now, which looks the same as
                // a fresh change.
                try { return (DateTime)this[tableAddressBook.DATE_MODIFIEDColumn]; }
                catch { return DateTime.Now; }
            }
            set
            {
                this[tableAddressBook.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
