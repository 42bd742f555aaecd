/*
 * Exposes one row of the Region_Mas table from dtRegion as typed properties, in the same pattern
 * as drArea. Getters unbox the value of the column cached from the owning table and fall back to
 * 0, an empty string or the current time on any failure. Setters write straight through the
 * DataRow indexer. FKZoneID follows the same pattern but sits after the regions.
 */
using System;

	namespace VelveMex.DataSets
	{
		public class drRegion : BrironexDataRow
        {

			#region Constructor -------------------------------------------
        /// <summary>
        /// Owning table captured at construction; every property reaches its column objects through
        /// it.
        /// </summary>
        dtRegion tableRegion;
        
		internal drRegion(System.Data.DataRowBuilder rb)
			: base(rb) {
            // Throws InvalidCastException unless the row is built for a dtRegion;
            // dtRegion.NewRowFromBuilder is the path that passes such a builder.
            tableRegion = (dtRegion)this.Table;

		}
			
		#endregion


			#region columnPKIDColumn -------------------------------------------

			/// <summary>
			/// PKID as long
			/// </summary>
			public long PKID { 
				get {
					try { 
                        // PKID is declared typeof(long) in dtRegion, so only DBNull, a value boxed
                        // as another type or a failed read reaches the catch and returns 0.
                        return (long)this[tableRegion.PKIDColumn];
					} catch {
						return 0;
					}
				}
				set {
                    this[tableRegion.PKIDColumn] = value;
				}
			}
			
		#endregion

			#region columnRegionColumn -------------------------------------------

			/// <summary>
			/// Region as string
			/// </summary>
			public string Region { 
				get {
					try { 
                        return (string)this[tableRegion.RegionColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableRegion.RegionColumn] = value;
				}
			}
			
		#endregion

			#region columnDescriptionColumn -------------------------------------------

			/// <summary>
			/// Description as string
			/// </summary>
			public string Description { 
				get {
					try { 
                        return (string)this[tableRegion.DescriptionColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableRegion.DescriptionColumn] = value;
				}
			}
			
		#endregion

			#region columnUserNameColumn -------------------------------------------

			/// <summary>
			/// UserName as string
			/// </summary>
			public string UserName { 
				get {
					try { 
                        return (string)this[tableRegion.UserNameColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableRegion.UserNameColumn] = value;
				}
			}
			
		#endregion

			#region columnFKUserIDColumn -------------------------------------------

			/// <summary>
			/// FKUserID as long
			/// </summary>
			public long FKUserID { 
				get {
					try { 
                        return (long)this[tableRegion.FKUserIDColumn];
					} catch {
						return 0;
					}
				}
				set {
                    this[tableRegion.FKUserIDColumn] = value;
				}
			}
			
        #endregion

			#region columnDATE_MODIFIEDColumn -------------------------------------------

			/// <summary>
			/// DATE_MODIFIED as DateTime
			/// </summary>
			public DateTime DATE_MODIFIED { 
				get {
					try { 
                        return (DateTime)this[tableRegion.DATE_MODIFIEDColumn];
					} catch {
						// Returns DateTime.Now for a DBNull date, so the result changes from read
						// to read on the same row.
						return DateTime.Now;
					}
				}
				set {
                    this[tableRegion.DATE_MODIFIEDColumn] = value;
				}
			}

		#endregion
	

        public long FKZoneID
        {
            get
            {
                try
                {
                    // FKZoneID is declared typeof(long) in dtRegion.InitClass; a DBNull zone reads
                    // as 0 here, the same as an explicit 0.
                    return (long)this[tableRegion.FKZoneIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            // No catch here, so a value the column rejects, or a null FKZoneIDColumn, throws to
            // the caller.
            set { this[tableRegion.FKZoneIDColumn] = value; }
        }
        }
	
	}
