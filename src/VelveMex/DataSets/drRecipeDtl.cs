/*
 * Typed row for the dtRecipeDtl table: each property reads or writes one cell through the DataRow
 * indexer, using the table reference cached by the constructor. Getters return a fallback when the
 * read throws, and the fallbacks differ by field. The two foreign keys give Int64.MinValue,
 * amounts and counters give 0, text gives string.Empty and the char codes give char.MinValue. The
 * table's TableNewRow handler fills SrNo, and may fill FKRecipeID, when the row is created.
 */
#region NameSpaces...

using System; 
using System.Data; 
using System.Xml.Serialization; 

#endregion

namespace VelveMex.DataSets
{
    #region New For Recipe Created

        #region drRecipeDtl Class
        /// <summary>
        /// dtRecipeDtl.NewRowFromBuilder builds instances through the internal constructor below.
        /// </summary>
        [Serializable()]
	    public class drRecipeDtl : BrironexDataRow        
	    {
            
		    #region Local Data Table Variable...						
            /// <summary>
            /// Typed view of this.Table, so properties can use the column fields without recasting.
            /// </summary>
            private dtRecipeDtl tableRecipeDtl;		
			#endregion

		    #region Constructor...
			
			internal drRecipeDtl(DataRowBuilder rb) : base(rb)
	        {
                // Throws InvalidCastException if the owning table is not a dtRecipeDtl.
                this.tableRecipeDtl = (dtRecipeDtl)this.Table;
	        }

	    #endregion

                
		#region Local Row Fields Properties

		/// <summary>
		/// Falls back to Int64.MinValue rather than 0, so a null cell can be told apart from a real
		/// key; this happens, for example, when no Recipe_Mas row existed at creation.
		/// </summary>
		public Int64 FKRecipeID			                            
		{
			get			 
			{
				try
				{
					return (Int64)this[this.tableRecipeDtl.FKRecipeIDColumn];					   
				}
				catch 
				{			        
					return Int64.MinValue;
				}
			}
			set			 
			{
				this[this.tableRecipeDtl.FKRecipeIDColumn] = value;
			}
		}

        /// <summary>
        /// Same Int64.MinValue fallback as FKRecipeID.
        /// </summary>
        public Int64 FKProdID
        {
            get
            {
                try
                {
                    return (Int64)this[this.tableRecipeDtl.FKProdIDColumn];
                }
                catch
                {
                    return Int64.MinValue;
                }
            }
            set
            {
                this[this.tableRecipeDtl.FKProdIDColumn] = value;
            }
        }
		
		/// <summary>
		/// A null cell gives string.Empty.
		/// </summary>
		public string NameToDisplay
		{
			get
			{
				try
				{
					return (string)this[this.tableRecipeDtl.NameToDisplayColumn];					   
				}
				catch 
				{			        
					return string.Empty;
				}
			}
			set			 
			{
				this[this.tableRecipeDtl.NameToDisplayColumn] = value;
			}
		}

		public string Batch			                            
		{
			get			 
			{
				try
				{
					return (string)this[this.tableRecipeDtl.BatchColumn];					   
				}
				catch 
				{			        
                    return string.Empty;
				}
			}
			set			 
			{
				this[this.tableRecipeDtl.BatchColumn] = value;
			}
		}

		public string Color			                            
		{
			get			 
			{
				try
				{
                    return (string)this[this.tableRecipeDtl.ColorColumn];					   
				}
				catch 
				{			        
                    return string.Empty;
				}
			}
			set			 
			{
				this[this.tableRecipeDtl.ColorColumn] = value;
			}
		}							

		/// <summary>
		/// Unboxing needs an exact decimal; a null cell or another numeric type gives 0.
		/// </summary>
		public decimal CostRate			                            
		{
			get			 
			{
				try
				{
					return (decimal)this[this.tableRecipeDtl.CostRateColumn];					   
				}
				catch 
				{			        
					return 0;
				}
			}
			set			 
			{
				this[this.tableRecipeDtl.CostRateColumn] = value;
			}
		}

		public decimal Qty			                            
		{
			get			 
			{
				try
				{
					return (decimal)this[this.tableRecipeDtl.QtyColumn];					   
				}
				catch 
				{			        
					return 0;
				}
			}
			set			 
			{
				this[this.tableRecipeDtl.QtyColumn] = value;
			}
		}

		/// <summary>
		/// Char column; a null cell returns char.MinValue, the zero character.
		/// </summary>
		public char QtyUnit			                            
		{
			get			 
			{
				try
				{
					return (char)this[this.tableRecipeDtl.QtyUnitColumn];					   
				}
				catch 
				{			        
					return char.MinValue;
				}
			}
			set			 
			{
				this[this.tableRecipeDtl.QtyUnitColumn] = value;
			}
		}

		public string QtyUnitDesc
		{
			get
			{
				try
				{
					return (string)this[this.tableRecipeDtl.QtyUnitDescColumn];					   
				}
				catch 
				{			        
					return string.Empty;
				}
			}
			set			 
			{
				this[this.tableRecipeDtl.QtyUnitDescColumn] = value;
			}
		}

		/// <summary>
		/// Same char pattern as QtyUnit.
		/// </summary>
		public char RateUnit			                            
		{
			get			 
			{
				try
				{
					return (char)this[this.tableRecipeDtl.RateUnitColumn];					   
				}
				catch 
				{			        
					return char.MinValue;
				}
			}
			set			 
			{
				this[this.tableRecipeDtl.RateUnitColumn] = value;
			}
		}
        
		public string RateUnitDesc
		{
			get
			{
				try
				{
					return (string)this[this.tableRecipeDtl.RateUnitDescColumn];					   
				}
				catch 
				{			        
					return string.Empty;
				}
			}
			set			 
			{
				this[this.tableRecipeDtl.RateUnitDescColumn] = value;
			}
		}

        public char Type
		{
			get			 
			{
				try
				{
					return (char)this[this.tableRecipeDtl.TypeColumn];					   
				}
				catch 
				{			        
					return char.MinValue;
				}
			}
			set			 
			{
				this[this.tableRecipeDtl.TypeColumn] = value;
			}
		}						

        /// <summary>
        /// Set when the row is created by the table's TableNewRow handler; 0 here means the cell is
        /// null or not an Int64.
        /// </summary>
        public Int64 SrNo			                            
		{
			get			 
			{
				try
				{
                    return (Int64)this[this.tableRecipeDtl.SrNoColumn];					   
				}
				catch 
				{			        
                    return 0;
				}
			}
			set			 
			{
                this[this.tableRecipeDtl.SrNoColumn] = value;
			}
		}
        /// <summary>
        /// Int64 here, while drAdvEntry.ModeForm is int; each matches the type its own table gives
        /// the column.
        /// </summary>
        public Int64 ModeForm
        {
            get
            {
                try
                {
                    return (Int64)this[this.tableRecipeDtl.ModeFormColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableRecipeDtl.ModeFormColumn] = value;
            }
        }
                                              
     
		#endregion
	}
		#endregion	

        #endregion    
}
