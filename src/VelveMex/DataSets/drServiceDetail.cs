/*
 * Wraps one row of the dtServiceDetail table in typed properties, so callers read and write
 * service detail values without casting. The constructor keeps the owning table, cast to
 * dtServiceDetail, and every property uses that table's column fields in both directions. Getters
 * unbox the stored value and, on any exception, return a fallback instead: 0 for numbers, an empty
 * string, false, or the current time for dates. Setters pass the value straight to the row indexer
 * with no catch, so their errors reach the caller.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
	public class drServiceDetail:BrironexDataRow
	{
		/// <summary>
		/// Typed reference to the owning table, shared by every property. Caching it once here
		/// spares a cast of Table on each access.
		/// </summary>
		private dtServiceDetail dtServiceDetail;
		
			
			/// <summary>
			/// Runs only when the table builds a row through a DataRowBuilder. If Table is not a
			/// dtServiceDetail, the cast throws and no row is made.
			/// </summary>
			internal drServiceDetail (DataRowBuilder rb) : base (rb) 
			{
				dtServiceDetail = (dtServiceDetail)Table;
				}

			public long FKServInvID 
			{
				get {
				// The (long) cast is an unboxing, so it succeeds only when the stored object is
				// exactly a long. A DBNull value, a column of another type or a deleted row all
				// throw and fall to the catch, which returns 0. Every getter below follows this
				// pattern with its own fallback, so a stored 0 and an unreadable cell look the
				// same to the caller.
				try {
					return (long) this [dtServiceDetail.FKServInvIDColumn];
				}
				catch{
					return 0;
					}
				}
				set { 
				
				 // Nothing is caught here. A value the column cannot convert, or a write to a
				 // deleted row, throws to the caller, even though the getter hides the same
				 // problems.
				 this [dtServiceDetail.FKServInvIDColumn] = 	  value; 
				}
			}
			public long FKSeriesID 
			{
				get {
				try {
					return (long) this [dtServiceDetail.FKSeriesIDColumn];
				}
				catch{
					return 0;
					}
				}
				set { 
				
				 this [dtServiceDetail.FKSeriesIDColumn] = 	  value; 
				}
			}
			
			/// <summary>
			/// Unboxed as int, so the column must hold Int32 values; if it held a long, every read
			/// would return 0.
			/// </summary>
			public int ServInvSrNo 
			{
				get {
				try {
					return (int) this [dtServiceDetail.ServInvSrNoColumn];
				}
				catch{
					return 0;
					}
				}
				set { 
				
				 this [dtServiceDetail.ServInvSrNoColumn] = 	  value; 
				}
			}
			public long FKServID 
			{
				get {
				try {
					return (long) this [dtServiceDetail.FKServIDColumn];
				}
				catch{
					return 0;
					}
				}
				set { 
				
				 this [dtServiceDetail.FKServIDColumn] = 	  value; 
				}
			}
			public String ServName 
			{
				get {
				try {
					return (String) this [dtServiceDetail.ServNameColumn];
				}
				catch{
					// A null name reads as "", so callers cannot tell a null name from an empty
					// one.
					return "";
					}
				}
				set { 
				
				 this [dtServiceDetail.ServNameColumn] = 	  value; 
				}
			}
			public decimal ServCharge 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.ServChargeColumn];
				}
				catch{
					// decimal.Parse of "0" yields 0m in any culture, the same as a zero literal.
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.ServChargeColumn] = 	  value; 
				}
			}
			public String ServUnit 
			{
				get {
				try {
					return (String) this [dtServiceDetail.ServUnitColumn];
				}
				catch{
					return "";
					}
				}
				set { 
				
				 this [dtServiceDetail.ServUnitColumn] = 	  value; 
				}
			}
			public Boolean ServType 
			{
				get {
				try {
					return (Boolean) this [dtServiceDetail.ServTypeColumn];
				}
				catch{
					// A null or unreadable flag reads as false, the same as a stored false.
					return false;
					}
				}
				set { 
				
				 this [dtServiceDetail.ServTypeColumn] = 	  value; 
				}
			}
			public String ChargePUnit 
			{
				get {
				try {
					return (String) this [dtServiceDetail.ChargePUnitColumn];
				}
				catch{
					return "";
					}
				}
				set { 
				
				 this [dtServiceDetail.ChargePUnitColumn] = 	  value; 
				}
			}
			public decimal ConsumedQty 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.ConsumedQtyColumn];
				}
				catch{
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.ConsumedQtyColumn] = 	  value; 
				}
			}
			public decimal ServTax 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.ServTaxColumn];
				}
				catch{
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.ServTaxColumn] = 	  value; 
				}
			}
			public decimal EduTax 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.EduTaxColumn];
				}
				catch{
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.EduTaxColumn] = 	  value; 
				}
			}
			public decimal HighEduTax 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.HighEduTaxColumn];
				}
				catch{
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.HighEduTaxColumn] = 	  value; 
				}
			}
			public decimal TotalAftDisc 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.TotalAftDiscColumn];
				}
				catch{
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.TotalAftDiscColumn] = 	  value; 
				}
			}
			public decimal GrossAmt 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.GrossAmtColumn];
				}
				catch{
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.GrossAmtColumn] = 	  value; 
				}
			}
			public decimal TaxAmt 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.TaxAmtColumn];
				}
				catch{
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.TaxAmtColumn] = 	  value; 
				}
			}
			public int ModeForm 
			{
				get {
				try {
					return (int) this [dtServiceDetail.ModeFormColumn];
				}
				catch{
					return 0;
					}
				}
				set { 
				
				 this [dtServiceDetail.ModeFormColumn] = 	  value; 
				}
			}
			public int PrevModeForm 
			{
				get {
				try {
					return (int) this [dtServiceDetail.PrevModeFormColumn];
				}
				catch{
					return 0;
					}
				}
				set { 
				
				 this [dtServiceDetail.PrevModeFormColumn] = 	  value; 
				}
			}
			public String Remarks 
			{
				get {
				try {
					return (String) this [dtServiceDetail.RemarksColumn];
				}
				catch{
					return "";
					}
				}
				set { 
				
				 this [dtServiceDetail.RemarksColumn] = 	  value; 
				}
			}
			public DateTime ServFrDate
			{
				get {
				try {
					return (DateTime) this [dtServiceDetail.ServFrDateColumn];
				}
				catch{
					// An unset date reads as the clock time at the moment of the read, so two
					// reads of the same null cell differ. Writing that value back through the
					// setter stores it as a real date.
					return System.DateTime.Now;
					}
				}
				set { 
				
				 this [dtServiceDetail.ServFrDateColumn] = 	  value; 
				}
			}
			public decimal DiscAmt 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.DiscAmtColumn];
				}
				catch{
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.DiscAmtColumn] = 	  value; 
				}
			}
			public DateTime ServToDate
			{
				get {
				try {
					return (DateTime) this [dtServiceDetail.ServToDateColumn];
				}
				catch{
					// Same fallback as ServFrDate. If both dates are null and ServFrDate is read
					// first, ServToDate comes out equal to it or slightly later, never earlier.
					return System.DateTime.Now;
					}
				}
				set { 
				
				 this [dtServiceDetail.ServToDateColumn] = 	  value; 
				}
			}
			public long PostingAccId 
			{
				get {
				try {
					return (long) this [dtServiceDetail.PostingAccIdColumn];
				}
				catch{
					return 0;
					}
				}
				set { 
				
				 this [dtServiceDetail.PostingAccIdColumn] = 	  value; 
				}
			}
			
			public long FKServCatgID 
			{
				get {
				try {
					return (long) this [dtServiceDetail.FKServCatgIDColumn];
				}
				catch{
					return 0;
					}
				}
				set { 
				
				 this [dtServiceDetail.FKServCatgIDColumn] = 	  value; 
				}
			}
			public String ServCatgName 
			{
				get {
				try {
					return (String) this [dtServiceDetail.ServCatgNameColumn];
				}
				catch{
					return "";
					}
				}
				set { 
				
				 this [dtServiceDetail.ServCatgNameColumn] = 	  value; 
				}
			}
			public decimal ServTaxAmt 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.ServTaxAmtColumn];
				}
				catch{
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.ServTaxAmtColumn] = 	  value; 
				}
			}
			public decimal EduTaxAmt 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.EduTaxAmtColumn];
				}
				catch{
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.EduTaxAmtColumn] = 	  value; 
				}
			}
			public decimal HighEduTaxAmt 
			{
				get {
				try {
					return (decimal) this [dtServiceDetail.HighEduTaxAmtColumn];
				}
				catch{
					return decimal.Parse ("0");
					}
				}
				set { 
				
				 this [dtServiceDetail.HighEduTaxAmtColumn] = 	  value; 
				}
			}

	}
	
	
}
