/*
 * Wraps one row of the area allocation table in typed properties. The constructor caches the
 * owning table once, and every property then indexes the row through one of that table's column
 * fields. Reads unbox the stored field and fall back to a default on failure, while writes store
 * the value directly, so the column's own type and constraints decide what a setter accepts. Ids
 * for refer, region, area, locality, marketing company, marketing group, user and zone sit beside
 * separate text columns, and nothing here keeps an id and its text in step.
 */
using System;
namespace VelveMex.DataSets
{

    /// <summary>
    /// Typed row over dtAreaAllocation. Every getter catches any exception and returns a default
    /// instead: 0 for ids, an empty string for text, the current time for DATE_MODIFIED. A stored 0
    /// and a null field therefore read the same, so check IsNull on the column when that difference
    /// matters.
    /// </summary>
    public class drAreaAllocation : BrironexDataRow
    {
        #region "drAreaAllocation Class"

        #region " Table "

        /// <summary>
        /// Set once in the constructor and read by every property. It is the same object as Table,
        /// held in its typed form so that fields such as PKIDColumn can be reached without a cast
        /// on each access.
        /// </summary>
        private dtAreaAllocation tableAreaAllocation;

        internal drAreaAllocation( System.Data.DataRowBuilder rb ) : base( rb )
        { 
            // The typed table is cached once so each property reaches its column field without a
            // cast. The builder has already tied the row to its table by this point.
            tableAreaAllocation = ( dtAreaAllocation )Table;
        }

        #endregion

        #region " Props "

        /// <summary>
        /// Row key. Code that treats a PKID of 0 as "not yet keyed" depends on the catch below.
        /// IsNull on PKIDColumn is the direct test, and it also separates a real stored 0 from a
        /// null.
        /// </summary>
        public long PKID
        {
            get { 
                try 
                { 
                    // A DBNull value fails this cast and lands in the catch. A new row whose key
                    // was never set therefore reads as 0.
                    return ( long )this[tableAreaAllocation.PKIDColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( long ) 0 ; 
                } 
            }
            // Setters are not wrapped, so a value the column cannot take throws here, unlike the
            // getters.
            set { this[tableAreaAllocation.PKIDColumn] = value; }
        }

        public long FKReferID
        {
            get { 
                try 
                { 
                    // The unboxing cast succeeds only when the field holds a boxed long exactly. A
                    // field holding any other numeric type, such as a boxed int, also falls into
                    // the catch and reads as 0, the same as a null.
                    return ( long )this[tableAreaAllocation.FKReferIDColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( long ) 0 ; 
                } 
            }
            // Writing 0 here stores a real 0, which the getter then cannot tell apart from a null
            // field.
            set { this[tableAreaAllocation.FKReferIDColumn] = value; }
        }

        public long FKRegionID
        {
            get { 
                try 
                { 
                    return ( long )this[tableAreaAllocation.FKRegionIDColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( long ) 0 ; 
                } 
            }
            set { this[tableAreaAllocation.FKRegionIDColumn] = value; }
        }

        public long FKAreaID
        {
            get { 
                try 
                { 
                    return ( long )this[tableAreaAllocation.FKAreaIDColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( long ) 0 ; 
                } 
            }
            set { this[tableAreaAllocation.FKAreaIDColumn] = value; }
        }

        public long FKLocalityID
        {
            get { 
                try 
                { 
                    // FKLocalityID and the Locality text below are separate columns. Setting one
                    // leaves the other as it was, so a change of locality needs both written.
                    return ( long )this[tableAreaAllocation.FKLocalityIDColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( long ) 0 ; 
                } 
            }
            set { this[tableAreaAllocation.FKLocalityIDColumn] = value; }
        }

        public string Locality
        {
            get { 
                try 
                { 
                    // A null Locality reads as an empty string, and the same holds for every
                    // string property in this row.
                    return ( string )this[tableAreaAllocation.LocalityColumn] ; 
                } 
                catch( Exception ) 
                { 
                    // The cast fails for DBNull and for any field that is not a string. Both cases
                    // read as an empty string here.
                    return ( string ) "" ; 
                } 
            }
            set { this[tableAreaAllocation.LocalityColumn] = value; }
        }

        public string ReferBy
        {
            get { 
                try 
                { 
                    return ( string )this[tableAreaAllocation.ReferByColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( string ) "" ; 
                } 
            }
            set { this[tableAreaAllocation.ReferByColumn] = value; }
        }

        public string Region
        {
            get { 
                try 
                { 
                    return ( string )this[tableAreaAllocation.RegionColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( string ) "" ; 
                } 
            }
            set { this[tableAreaAllocation.RegionColumn] = value; }
        }

        public string Area
        {
            get { 
                try 
                { 
                    return ( string )this[tableAreaAllocation.AreaColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( string ) "" ; 
                } 
            }
            set { this[tableAreaAllocation.AreaColumn] = value; }
        }

        public long FKMktCompanyID
        {
            get { 
                try 
                { 
                    return ( long )this[tableAreaAllocation.FKMktCompanyIDColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( long ) 0 ; 
                } 
            }
            set { this[tableAreaAllocation.FKMktCompanyIDColumn] = value; }
        }

        public long FKMktGroupID
        {
            get { 
                try 
                { 
                    return ( long )this[tableAreaAllocation.FKMktGroupIDColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( long ) 0 ; 
                } 
            }
            set { this[tableAreaAllocation.FKMktGroupIDColumn] = value; }
        }

        /// <summary>
        /// MktCompany and MktGroup hold text next to FKMktCompanyID and FKMktGroupID. This row
        /// keeps no link between the members of each pair.
        /// </summary>
        public string MktCompany
        {
            get { 
                try 
                { 
                    return ( string )this[tableAreaAllocation.MktCompanyColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( string ) "" ; 
                } 
            }
            set { this[tableAreaAllocation.MktCompanyColumn] = value; }
        }

        public string MktGroup
        {
            get { 
                try 
                { 
                    return ( string )this[tableAreaAllocation.MktGroupColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( string ) "" ; 
                } 
            }
            set { this[tableAreaAllocation.MktGroupColumn] = value; }
        }

        public string UserName
        {
            get { 
                try 
                { 
                    return ( string )this[tableAreaAllocation.UserNameColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( string ) "" ; 
                } 
            }
            set { this[tableAreaAllocation.UserNameColumn] = value; }
        }

        public long FKUserID
        {
            get { 
                try 
                { 
                    return ( long )this[tableAreaAllocation.FKUserIDColumn] ; 
                } 
                catch( Exception ) 
                { 
                    return ( long ) 0 ; 
                } 
            }
            set { this[tableAreaAllocation.FKUserIDColumn] = value; }
        }

        public DateTime DATE_MODIFIED
        {
            get { 
                try 
                { 
                    // Unboxing to DateTime fails for DBNull and for a field of any other type, and
                    // both then take the fallback below.
                    return ( DateTime )this[tableAreaAllocation.DATE_MODIFIEDColumn] ; 
                } 
                catch( Exception ) 
                { 
                    // This fallback is never written back to the row. Two reads of a null date can
                    // return different times, and neither one records a real modification.
                    return ( DateTime ) System.DateTime.Now ; 
                } 
            }
            // Assigning a value just read from the getter back through this setter turns a null
            // date into the time of that read.
            set { this[tableAreaAllocation.DATE_MODIFIEDColumn] = value; }
        }

        #endregion
        #endregion

        public long FKZoneID
        {
            get
            {
                try
                {
                    // Same unboxing rule as the other long properties: only a boxed long passes,
                    // and anything else reads as 0.
                    return (long)this[tableAreaAllocation.FKZoneIDColumn];
                }
                catch
                {
                    // A bare catch gives the same result as the typed catch blocks above, so a
                    // null zone id reads as 0.
                    return 0;
                }
            }
            set { this[tableAreaAllocation.FKZoneIDColumn] = value; }
        }

        public string Zone
        {
            get
            {
                try
                {
                    // Zone text and FKZoneID are separate columns, so writing one leaves the other
                    // unchanged.
                    return (string)this[tableAreaAllocation.ZoneColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableAreaAllocation.ZoneColumn] = value; }
        }
    }
}
