/*
 * Gives typed access to one row of the dtReferByDtl table. Each property reads or writes its
 * column through the column objects of the owning table, which the constructor caches. Getters
 * catch every exception from the read and the cast and return a default. Setters write the value
 * straight into the column and let the DataRow raise any error.
 */
using System.Data;
namespace VelveMex.DataSets
{
	/// <summary>
	/// Typed row over dtReferByDtl. Getters return 0 or an empty string when the value is null or
	/// of another type. An unset Commission, SchemeDisc or Discount therefore reads as 0 and adds
	/// nothing to any sum.
	/// </summary>
	public class drReferByDtl : BrironexDataRow
    {

	/// <summary>
	/// Each property finds its column through this table's column fields, so a null column field
	/// makes that getter return its default.
	/// </summary>
	private dtReferByDtl tableReferByDtl;

		internal drReferByDtl(DataRowBuilder rb) : base(rb)
		{
			// Cached once; the cast throws if the owning table is not a dtReferByDtl.
			tableReferByDtl = (dtReferByDtl) Table;
		}

		public long FKReferId
		{
			get 
			{ 
				try
				{
					// Unboxing needs a boxed long exactly; DBNull throws InvalidCastException,
					// which the catch turns into 0.
					return (long) this[tableReferByDtl.FKReferIdColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				// DataRow converts the value to the column type and raises row-changing events, so
				// a failed constraint throws here and is not swallowed.
				this[tableReferByDtl.FKReferIdColumn] = value; 
			}
		}

		public long FKProdID
		{
			get 
			{ 
				try
				{
					return (long) this[tableReferByDtl.FKProdIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableReferByDtl.FKProdIDColumn] = value; 
			}
		}

		public string NameToDisplay
		{
			get 
			{ 
				try
				{
					return (string) this[tableReferByDtl.NameToDisplayColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				// Assigning null stores DBNull, and the getter then reads it back as "".
				this[tableReferByDtl.NameToDisplayColumn] = value; 
			}
		}

		public long FKMktGroupID
		{
			get 
			{ 
				try
				{
					return (long) this[tableReferByDtl.FKMktGroupIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableReferByDtl.FKMktGroupIDColumn] = value; 
			}
		}

		public long FKProdCatgID
		{
			get 
			{ 
				try
				{
					return (long) this[tableReferByDtl.FKProdCatgIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableReferByDtl.FKProdCatgIDColumn] = value; 
			}
		}

		public decimal Commission
		{
			get 
			{ 
				try
				{
					// Only a boxed decimal unboxes here; the decimal column converts values on
					// write, so an unset cell is the usual way to reach 0.
					return (decimal) this[tableReferByDtl.CommissionColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableReferByDtl.CommissionColumn] = value; 
			}
		}

		public decimal SchemeDisc
		{
			get 
			{ 
				try
				{
					return (decimal) this[tableReferByDtl.SchemeDiscColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableReferByDtl.SchemeDiscColumn] = value; 
			}
		}

		public decimal Discount
		{
			get 
			{ 
				try
				{
					return (decimal) this[tableReferByDtl.DiscountColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableReferByDtl.DiscountColumn] = value; 
			}
		}

		public int ModeForm
		{
			get 
			{ 
				try
				{
					// The unboxing cast fails whenever the stored value is boxed as another type,
					// such as long, and the getter then returns 0.
					return (int) this[tableReferByDtl.ModeFormColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableReferByDtl.ModeFormColumn] = value; 
			}
		}

		public int PrevModeForm
		{
			get 
			{ 
				try
				{
					// Reads the same way as ModeForm, so an unset cell and a stored 0 both read as
					// 0 and cannot be told apart.
					return (int) this[tableReferByDtl.PrevModeFormColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableReferByDtl.PrevModeFormColumn] = value; 
			}
		}

        public string GroupName
        {
            get
            {
                try
                {
                    return (string)this[tableReferByDtl.GroupNameColumn];
                }
                catch
                {
                    return "";
                }
            }
            // As with NameToDisplay, writing null stores DBNull, which reads back as "".
            set { this[tableReferByDtl.GroupNameColumn] = value; }
        }

        public string Category
        {
            get
            {
                try
                {
                    return (string)this[tableReferByDtl.CategoryColumn];
                }
                catch
                {
                    return "";
                }
            }
            // Same null handling as GroupName: null is stored as DBNull and the getter returns "".
            set { this[tableReferByDtl.CategoryColumn] = value; }
        }
	}
}
