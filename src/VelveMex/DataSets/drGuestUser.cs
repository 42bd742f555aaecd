/*
 * Typed row over a guest user record: each property reads or writes one column of the owning table
 * through the column objects that table exposes, so the row holds no values of its own beyond what
 * DataRow stores. Getters catch every exception and fall back to a default (0, an empty string,
 * null or the current time), so a DBNull cell, a null column field or a deleted row reads the same
 * as a real zero or empty value. Setters pass the value straight to the DataRow indexer, so
 * conversion and constraint errors surface on write, never on read.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
    public class drGuestUser : BrironexDataRow
    {
        /// <summary>
        /// Owning table, cast once in the constructor so each property can reach its column objects
        /// without casting Table again.
        /// </summary>
        private dtGuestUser tableGuestUser;

        internal drGuestUser(DataRowBuilder rb)
            : base(rb)
        {
            // Table comes from the DataRowBuilder, so this cast succeeds only when a dtGuestUser
            // created the row; a row built by any other table type throws InvalidCastException
            // here.
            tableGuestUser = (dtGuestUser)Table;
        }

        #region  Properties

        /// <summary>
        /// A DBNull key fails the long cast and reads as 0, so this property can't tell an unset
        /// key from a stored 0; DataRow.IsNull on PKIDColumn tells them apart.
        /// </summary>
        public long PKID
        {
            get
            {
                try
                {
                    // The unboxing cast needs the cell to hold exactly a long; if the column's
                    // DataType were another numeric type, every read would land in the catch and
                    // return 0.
                    return ((long)(base[tableGuestUser.PKIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                // Writes have no catch, so a value the column can't take throws here even though
                // reads of the same column never throw.
                base[tableGuestUser.PKIDColumn] = value;
            }
        }

        /// <summary>
        /// A DBNull cell reads as an empty string; writing that "" back stores an empty string
        /// rather than DBNull, so a read-then-write round trip changes null cells.
        /// </summary>
        public string GuestUser
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.GuestUserColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.GuestUserColumn] = value;
            }
        }

        public string FName
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.FNameColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.FNameColumn] = value;
            }
        }

        public string MName
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.MNameColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.MNameColumn] = value;
            }
        }

        public string LName
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.LNameColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.LNameColumn] = value;
            }
        }

        public string Prifix
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.PrifixColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.PrifixColumn] = value;
            }
        }

        /// <summary>
        /// 0 stands both for a stored 0 and for a DBNull cell; CompanyName is a separate column,
        /// and nothing in this row keeps the two in step.
        /// </summary>
        public long FKCompanyID
        {
            get
            {
                try
                {
                    return ((long)(base[tableGuestUser.FKCompanyIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableGuestUser.FKCompanyIDColumn] = value;
            }
        }

        public string CompanyName
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.CompanyNameColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.CompanyNameColumn] = value;
            }
        }

        public string Fax
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.FaxColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.FaxColumn] = value;
            }
        }

        public string Email
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.EmailColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.EmailColumn] = value;
            }
        }

        /// <summary>
        /// Returned as object with no cast, so a DBNull cell comes back as DBNull.Value, not null;
        /// null results only when the indexer itself throws, for example on a deleted row. Callers
        /// must test for DBNull before converting.
        /// </summary>
        public object DOJ
        {
            get
            {
                try
                {
                    return (base[tableGuestUser.DOJColumn]);
                }
                catch (System.Exception e)
                {
                    return null;
                }
            }
            set
            {
                // Any object goes to the indexer; the column's DataType decides whether it is
                // converted or rejected with an exception.
                base[tableGuestUser.DOJColumn] = value;
            }
        }

        public string Pincode
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.PincodeColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.PincodeColumn] = value;
            }
        }

        public string Phone1
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.Phone1Column]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.Phone1Column] = value;
            }
        }

        public string Phone2
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.Phone2Column]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.Phone2Column] = value;
            }
        }

        public string Address
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.AddressColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.AddressColumn] = value;
            }
        }

        /// <summary>
        /// Read as a plain string; no set of allowed values is checked on read or write.
        /// </summary>
        public string Status
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.StatusColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.StatusColumn] = value;
            }
        }

        /// <summary>
        /// FKStationID and Station are independent columns; setting the id does not change the
        /// name, and a DBNull id reads as 0.
        /// </summary>
        public long FKStationID
        {
            get
            {
                try
                {
                    return ((long)(base[tableGuestUser.FKStationIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableGuestUser.FKStationIDColumn] = value;
            }
        }

        public string Station
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.StationColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.StationColumn] = value;
            }
        }

        /// <summary>
        /// Same pairing as the station columns: FKLocalityID and Locality are written separately
        /// and are not checked against each other.
        /// </summary>
        public long FKLocalityID
        {
            get
            {
                try
                {
                    return ((long)(base[tableGuestUser.FKLocalityIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableGuestUser.FKLocalityIDColumn] = value;
            }
        }

        public string Locality
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.LocalityColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.LocalityColumn] = value;
            }
        }

        public string UserName
        {
            get
            {
                try
                {
                    return ((string)(base[tableGuestUser.UserNameColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableGuestUser.UserNameColumn] = value;
            }
        }

        /// <summary>
        /// FKUserID and UserName are stored separately; a DBNull id reads as 0.
        /// </summary>
        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(base[tableGuestUser.FKUserIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableGuestUser.FKUserIDColumn] = value;
            }
        }

        /// <summary>
        /// A DBNull or unreadable cell reads as DateTime.Now, so two reads of the same empty cell
        /// return different times, and the result is the local clock rather than anything stored.
        /// </summary>
        public DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((DateTime)(base[tableGuestUser.DATE_MODIFIEDColumn]));
                }
                catch (System.Exception e)
                {
                    return System.DateTime.Now;
                }
            }
            set
            {
                // No other property in this row writes this column, so it changes only when a
                // caller sets it here or through the indexer.
                base[tableGuestUser.DATE_MODIFIEDColumn] = value;
            }
        }
        #endregion
    }
}
