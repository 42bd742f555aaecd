/*
 * Wraps one row of the Area_Mas table built by dtArea in typed properties. Each getter reads its
 * column through the cached owning table and unboxes the stored value. If that fails, it returns a
 * fixed fallback: 0, an empty string or the current time. Each setter writes through the DataRow
 * indexer with no guard. dtArea.NewRowFromBuilder is the path that hands a DataRowBuilder to the
 * internal constructor.
 */
using System;

	namespace VelveMex.DataSets
	{
		public class drArea : BrironexDataRow
        {

			#region Constructor -------------------------------------------
			 /// <summary>
			 /// Owning table, cached once so every property can reach its column objects without
			 /// casting Table again.
			 /// </summary>
			 dtArea tableArea;
        
		internal drArea(System.Data.DataRowBuilder rb)
			: base(rb) {
            // The cast throws InvalidCastException if the builder belongs to a table other than a
            // dtArea, so this row type can only live in that table.
            tableArea = (dtArea)this.Table;

		}
			
		#endregion


			#region columnPKIDColumn -------------------------------------------

			/// <summary>
			/// PKID as long
			/// </summary>
			public long PKID { 
				get {
					try { 
                        // PKID is declared typeof(long) in dtArea, so a stored key unboxes
                        // cleanly. DBNull fails the unbox and the catch turns it into 0, so a null
                        // key reads the same as a key of 0.
                        return (long)this[tableArea.PKIDColumn];
					} catch {
						return 0;
					}
				}
				set {
                    // Setters have no catch, so a value the column cannot take, a read-only column
                    // or a deleted row throws straight to the caller.
                    this[tableArea.PKIDColumn] = value;
				}
			}
			
		#endregion

			#region columnAreaColumn -------------------------------------------

			/// <summary>
			/// Area as string
			/// </summary>
			public string Area { 
				get {
					try { 
                        // A DBNull or non-string Area reads as the empty string, so callers cannot
                        // tell a null from a blank value through this property.
                        return (string)this[tableArea.AreaColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableArea.AreaColumn] = value;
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
                        return (string)this[tableArea.DescriptionColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableArea.DescriptionColumn] = value;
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
                        return (string)this[tableArea.UserNameColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableArea.UserNameColumn] = value;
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
                        return (string)this[tableArea.RegionColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableArea.RegionColumn] = value;
				}
			}
			
		#endregion

			#region columnFKRegionIDColumn -------------------------------------------

			/// <summary>
			/// FKRegionID as long
			/// </summary>
			public long FKRegionID { 
				get {
					try { 
                        return (long)this[tableArea.FKRegionIDColumn];
					} catch {
						return 0;
					}
				}
				set {
                    this[tableArea.FKRegionIDColumn] = value;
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
                        return (long)this[tableArea.FKUserIDColumn];
					} catch {
						return 0;
					}
				}
				set {
                    this[tableArea.FKUserIDColumn] = value;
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
                        return (DateTime)this[tableArea.DATE_MODIFIEDColumn];
					} catch {
						// Unlike the other fallbacks this one is not fixed: a DBNull DATE_MODIFIED
						// reads as the current local time, so two reads of the same row can return
						// different values.
						return DateTime.Now;
					}
				}
				set {
                    this[tableArea.DATE_MODIFIEDColumn] = value;
				}
			}

		#endregion
	
        }
	
	}
