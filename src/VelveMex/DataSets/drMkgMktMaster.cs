/*
 * Typed row over the marketing-master table, exposing one record's ids, names, contact details and
 * audit fields as properties. Every getter reads the cell through a column field of the owning
 * dtMkgMktMaster inside a try block. When the cell is DBNull or of another type, the getter
 * returns a default instead of throwing: 0 for the Int64 ids, "" for text, DateTime.Now for the
 * date. Setters assign the cell with no conversion or validation. A caller therefore cannot tell
 * an empty cell from a stored default. Code that has to tell them apart must check the column with
 * IsNull.
 */
#region

using System;
using System.Data;

using VelveMex;
#endregion

namespace VelveMex.DataSets
{
    public class drMkgMktMaster : BrironexDataRow
    {
        /// <summary>
        /// Owning table, cast once in the constructor so each property can reach its column fields
        /// directly.
        /// </summary>
        dtMkgMktMaster tableMkgMktMaster;

        internal drMkgMktMaster(DataRowBuilder rb) : base(rb)
        {
            // Only a row built through dtMkgMktMaster gets past this cast; any other owning table
            // raises InvalidCastException.
            tableMkgMktMaster = (dtMkgMktMaster)Table;
        }

        public Int64 PKID
        {
            get
            {
                // A null or non-numeric PKID makes Convert.ToInt64 throw, and the catch returns 0.
                // A numeric string such as "42" converts to 42.
                try
                { return Convert.ToInt64(this[tableMkgMktMaster.PKIDColumn]); }
                catch
                { return 0; }
            }
            set { this[tableMkgMktMaster.PKIDColumn] = value; }

        }

        public string GroupName
        {
            get
            {
                // This is a plain cast rather than Convert, so only a cell that really holds a
                // string comes back; DBNull or any other type gives "".
                try
                { return (string)this[tableMkgMktMaster.GroupNameColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.GroupNameColumn] = value; }

        }

        public Int64 FKMktCompanyID
        {
            get
            {
                try
                { return Convert.ToInt64(this[tableMkgMktMaster.FKMktCompanyIDColumn]); }
                catch
                { return 0; }
            }
            set { this[tableMkgMktMaster.FKMktCompanyIDColumn] = value; }

        }

        public string CompanyName
        {
            get
            {
                // The CompanyName property reads and writes the column held in
                // MarketingCompanyColumn, so the property name and the column name differ.
                try
                { return (string)this[tableMkgMktMaster.MarketingCompanyColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.MarketingCompanyColumn] = value; }

        }

        public string Alias
        {
            get
            {
                try
                { return (string)this[tableMkgMktMaster.AliasColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.AliasColumn] = value; }

        }

        public string Address
        {
            get
            {
                try
                { return (string)this[tableMkgMktMaster.AddressColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.AddressColumn] = value; }

        }

        public Int64 FKStationID
        {
            get
            {
                // A missing station id reads as 0. Code that treats 0 as "no station" relies on
                // this fallback.
                try
                { return Convert.ToInt64(this[tableMkgMktMaster.FKStationIDColumn]); }
                catch
                { return 0; }
            }
            set { this[tableMkgMktMaster.FKStationIDColumn] = value; }

        }

        public string Station
        {
            get
            {
                try
                { return (string)this[tableMkgMktMaster.StationColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.StationColumn] = value; }

        }

        public Int64 FKLocalityID
        {
            get
            {
                // The locality id follows the same rule: a failed conversion of DBNull returns 0.
                try
                { return Convert.ToInt64(this[tableMkgMktMaster.FKLocalityIDColumn]); }
                catch
                { return 0; }
            }
            set { this[tableMkgMktMaster.FKLocalityIDColumn] = value; }
        }

        public string Locality
        {
            get
            {
                try
                { return (string)this[tableMkgMktMaster.LocalityColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.LocalityColumn] = value; }

        }

        public string Pincode
        {
            get
            {
                // The pincode is read as text, and a DBNull cell comes back as "".
                try
                { return (string)this[tableMkgMktMaster.PincodeColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.PincodeColumn] = value; }

        }

        public string Phone1
        {
            get
            {
                try
                { return (string)this[tableMkgMktMaster.Phone1Column]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.Phone1Column] = value; }

        }

        public string Phone2
        {
            get
            {
                try
                { return (string)this[tableMkgMktMaster.Phone2Column]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.Phone2Column] = value; }

        }

        public string Fax
        {
            get
            {
                try
                { return (string)this[tableMkgMktMaster.FaxColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.FaxColumn] = value; }

        }

        public string Email
        {
            get
            {
                try
                { return (string)this[tableMkgMktMaster.EmailColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.EmailColumn] = value; }

        }

        public string Website
        {
            get
            {
                try
                { return (string)this[tableMkgMktMaster.WebsiteColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.WebsiteColumn] = value; }

        }

        public string UserName
        {
            get
            {
                try
                { return (string)this[tableMkgMktMaster.UserNameColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMkgMktMaster.UserNameColumn] = value; }

        }

        public Int64 FKUserID
        {
            get
            {
                // A DBNull user id reads as 0, the same value a stored 0 would give.
                try
                { return Convert.ToInt64(this[tableMkgMktMaster.FKUserIDColumn]); }
                catch
                { return 0; }
            }
            set { this[tableMkgMktMaster.FKUserIDColumn] = value; }

        }

        public DateTime DATE_MODIFIED
        {
            get
            {
                // An empty date falls back to DateTime.Now, taken at the moment of the read, so
                // the value changes from one read to the next.
                try
                { return Convert.ToDateTime(this[tableMkgMktMaster.DATE_MODIFIEDColumn]); }
                catch
                { return DateTime.Now; }
            }
            set { this[tableMkgMktMaster.DATE_MODIFIEDColumn] = value; }

        }

    }
}
