/*
 * Typed row for the CostCenter_Dtl table: each property reads or writes one column through a
 * column field of the owning dtCostCenterDtl, which the constructor caches. Every getter swallows
 * any exception from its cast, so a null field or a type mismatch reads as 0, an empty string or
 * 0.0 instead of throwing, and a reader cannot tell a stored zero from a missing value. Setters
 * assign directly, and the column's type decides whether a value is accepted.
 */
using System.Data;
using System.Data.OleDb;

namespace VelveMex.DataSets
{
	/// <summary>
	///This class is generated, Don't Modify this class.
	///</summary>
	public class drCostCenterDtl:BrironexDataRow
	{
		private dtCostCenterDtl	tableCostCenterDtl;

		
		/// <summary>
		/// Only the owning table creates these rows, through its NewRowFromBuilder; the cast below
		/// throws if the row belongs to a table of another type.
		/// </summary>
		internal drCostCenterDtl(DataRowBuilder rb) : base(rb)
		{
			tableCostCenterDtl = (dtCostCenterDtl)this.Table;
		}

				
        public long FKVoucherID
		{
			get
			{ try{ return (long)this[tableCostCenterDtl.FKVoucherIDColumn];}catch{ return 0;}}
			set					
			{ this[tableCostCenterDtl.FKVoucherIDColumn] = value; }
		}
			
        public long FKSeriesID
		{
			get
			{ try{ return (long)this[tableCostCenterDtl.FKSeriesIDColumn];}catch{ return 0;}}
			set					
			{ this[tableCostCenterDtl.FKSeriesIDColumn] = value; }
		}
			
        public long FKCostCenterID
		{
			get
			{ try{ return (long)this[tableCostCenterDtl.FKCostCenterIDColumn];}catch{ return 0;}}
			set					
			{ this[tableCostCenterDtl.FKCostCenterIDColumn] = value; }
		}
			

        public string CostCenter
		{
			get
			{ try{ return (string)this[tableCostCenterDtl.CostCenterColumn];}catch{ return "";}}
			set					
			{ this[tableCostCenterDtl.CostCenterColumn] = value; }
		}
			
        /// <summary>
        /// Amount and VoucherAmount are separate columns; nothing in this row keeps the two
        /// related.
        /// </summary>
        public decimal Amount
		{
			get
			{ try{ return (decimal)this[tableCostCenterDtl.AmountColumn];}catch{ return (decimal)0.0;}}
			set					
			{ this[tableCostCenterDtl.AmountColumn] = value; }
		}

		public decimal VoucherAmount
		{
			get
			{ try{ return (decimal)this[tableCostCenterDtl.VoucherAmountColumn];}catch{ return (decimal)0.0;}}
			set					
			{ this[tableCostCenterDtl.VoucherAmountColumn] = value; }
		}

		public int ModeForm
		{
			get
			{ try{ return (int)this[tableCostCenterDtl.ModeFormColumn];}catch{ return 0;}}
			set					
			{ this[tableCostCenterDtl.ModeFormColumn] = value; }
		}
			
        public int PrevModeForm
		{
			get
			{ try{ return (int)this[tableCostCenterDtl.PrevModeFormColumn];}catch{ return 0;}}
			set					
			{ this[tableCostCenterDtl.PrevModeFormColumn] = value; }
		}
			
        public long SrNo
		{
			get
			{ try{ return (long)this[tableCostCenterDtl.SrNoColumn];}catch{ return 0;}}
			set					
			{ this[tableCostCenterDtl.SrNoColumn] = value; }
		}
			
        public string Remarks
		{
			get
			{ try{ return (string)this[tableCostCenterDtl.RemarksColumn];}catch{ return "";}}
			set					
			{ this[tableCostCenterDtl.RemarksColumn] = value; }
		}
	}
}
