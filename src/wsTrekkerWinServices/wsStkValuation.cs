/*
 * Wraps a blStkValuation for the wsTran base. The constructor assigns both base references before
 * wsSetBaseProperties runs. The methods build a stock valuation, read the max entry number, and
 * return product-wise, tax-wise and group-wise summary and detail reports. Each report method
 * takes an entry number range and a series ID and forwards them unchanged.
 */
using System;
using System.Data;
using BL.Inventory;

namespace wsTrekkerWinServices
{
    class wsStkValuation : wsTran
    {
		#region Class Variables

		private blStkValuation objStockValuation;

		#endregion

		#region Constructor

		public wsStkValuation()
        {
            objStockValuation = new blStkValuation();
			objblBase = objblTran = objStockValuation;
            wsSetBaseProperties();

        }
		#endregion

		#region Purhase Tran
		
		#region wsCreateStockValuation

        public void wsCreateStockValuation(string BasisOf, DateTime StockDate, string ValuationOn, string FilterProduct, string FilterLocation)
		{
			// Argument order differs here: callers pass BasisOf first, but blCreateStockValuation
			// receives StockDate first, then BasisOf, then ValuationOn and the two filter strings.
			objStockValuation.blCreateStockValuation(StockDate, BasisOf, ValuationOn, FilterProduct, FilterLocation);
		}


		#endregion

		#region wsGetMaxEntryNo

		/// <summary>
		/// Get Max Entry No in Stock Valuation
		/// </summary>
		/// <returns></returns>
		public DataSet wsGetMaxEntryNo()
		{
			// Returns the DataSet from blGetMaxEntryNo unchanged.
			return  objStockValuation.blGetMaxEntryNo();
		}

		#endregion
		
		#region wsProductWiseSummaryRpt

		public DataSet wsProductWiseSummaryRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
		{
			// This and the five report methods below all pass EntryNoFrom, EntryNoUpTo and
			// SeriesID in this same order.
			return objStockValuation.blProductWiseSummaryRpt(EntryNoFrom, EntryNoUpTo, SeriesID);
		}

		#endregion  
		
		#region wsProductWiseDetailRpt

		public DataSet wsProductWiseDetailRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
		{
			return objStockValuation.blProductWiseDetailRpt(EntryNoFrom, EntryNoUpTo, SeriesID);
		}

		#endregion  

		#region wsTaxWiseSummaryRpt

		public DataSet wsTaxWiseSummaryRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
		{
			return objStockValuation.blTaxWiseSummaryRpt(EntryNoFrom, EntryNoUpTo, SeriesID);
		}

		#endregion  
		
		#region wsTaxWiseDetailRpt

		public DataSet wsTaxWiseDetailRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
		{
			return objStockValuation.blTaxWiseDetailRpt(EntryNoFrom, EntryNoUpTo, SeriesID);
		}

		#endregion		
		
		#region wsGroupWiseSummaryRpt

		public DataSet wsGroupWiseSummaryRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
		{
			return objStockValuation.blGroupWiseSummaryRpt(EntryNoFrom, EntryNoUpTo, SeriesID);
		}

		#endregion  
		
		#region wsGroupWiseDetailRpt

		public DataSet wsGroupWiseDetailRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
		{
			return objStockValuation.blGroupWiseDetailRpt(EntryNoFrom, EntryNoUpTo, SeriesID);
		}

		#endregion

		#endregion
    }
}
