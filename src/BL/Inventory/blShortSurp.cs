/*
 * Implements the shortage and surplus stock adjustment transaction on top of blTran. It sets
 * stored procedure names and validation switches, gives detail columns their defaults and
 * captions, and checks that each active detail row has a lot. blSetLotID fills in lots for rows
 * added without one. It spreads a negative quantity across the product's lots, one new row per
 * lot, and gives a non-negative quantity to the last lot returned. The unique-ID helpers confirm
 * that sold unique IDs tied to a row are still available, then split that row by lot. yDraft,
 * strTranName and errMessage are state that those helpers read or append to.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VelveMex.DataSets;
using VelveMex;
using GeneralClass;
using SystemClass;
using BL.Main;

namespace BL.Inventory
{
	class blShortSurp : blTran
	{
		/// <summary>
		/// When true, IsDetailGrid skips the unique-ID check and the lot split for every row.
		/// </summary>
		private bool yDraft = false;
		/// <summary>
		/// Compared in SetUniqueIdLots with "Reconcile Stock" and "Shortage Surplus" to choose how
		/// Qty is derived. Any other value takes the branch that assigns the unique-ID count.
		/// </summary>
		string strTranName = "";
		/// <summary>
		/// Product business object used for the lot-detail and unique-ID lookups.
		/// </summary>
		blProduct objProduct = new blProduct();
		/// <summary>
		/// CheckUniqueIdAvailability appends to this on each failure, each time adding a comma
		/// followed by the message.
		/// </summary>
		string errMessage = "";

		public blShortSurp()
		{
		}


		#region Own Methods

		/// <summary>
		///		Sets the properties to be used by the framework
		/// </summary>
		public override void blSetBaseProperties()
		{
			// The base runs first so the framework defaults exist before this transaction
			// overrides them.
			base.blSetBaseProperties();
			// Stored procedure names the base framework calls for get, save, delete,
			// convert-to-draft, list and ID-list operations.
			this.GetDataSP = "uspShortSurpAdjusGet";
			this.SaveDataSP = "uspShrtSurpAddUpdate";
			this.DeleteDataSP = "uspShrtSurpDelete";
			this.CancelDataSP = "uspShrtSurpConvertToDraft";
			this.GetDataForListSP = "uspShrtSurpGetList";
			this.GetIDListSP = "uspShrtSurpGetIDList";
			// Header table and key column the framework uses for this transaction.
			this.TranTableName = "tblShrtSurp_Trn";
			this.UniqueColumn = "PKShrtSurpID";
			
			// Footer, reference, margin, batch/colour, rate, price-list, location, party and zero
			// qty/rate checks are switched off in the base. Only the actual-quantity check stays
			// on.
			this.ValidateFooter = false;
			this.ValidateRefrences = false;
			this.ValidateMargin = false;
			this.ValidateBatchColor = false;
			this.ValidateRates = false;
			this.ApplyPriceList = false;
			this.ValidateLocation = false;
			this.ValidateParty = false;
			this.CheckZeroQtyNRate = false;
			this.CheckActualQty = true;
		}

		public override void blPostSetProperties()
		{
			
			// The base runs first so dsInvoice and its Detail table exist before defaults and
			// captions are set on them.
			base.blPostSetProperties();

			// New detail rows start with tax calc method 'N', stock unit '1', and zero shortage,
			// surplus and actual stock. The quantity columns therefore hold numbers rather than
			// DBNull.
			this.dsInvoice.Detail.TaxCalcMethodColumn.DefaultValue = 'N';
			this.dsInvoice.Detail.StockUnitColumn.DefaultValue = '1';
			this.dsInvoice.Detail.ShortageColumn.DefaultValue = 0;
			this.dsInvoice.Detail.SurplusColumn.DefaultValue = 0;
			this.dsInvoice.Detail.ActualStockColumn.DefaultValue = 0; 

			// Each caption is the column name plus a slash suffix. ActualStock, Shortage and
			// Surplus take '/Q'.
			this.dsInvoice.Detail.ActualStockColumn.Caption = "ActualStock/Q";
			this.dsInvoice.Detail.ShortageColumn.Caption = "Shortage/Q";
			this.dsInvoice.Detail.SurplusColumn.Caption = "Surplus/Q";


			// This long block gives the sales, order, challan, rate, tax, margin and printing
			// columns the '/N' suffix.
			this.dsInvoice.Detail.SalesSrNoColumn.Caption = "SalesSrNo/N";
			this.dsInvoice.Detail.FKOrderIDColumn.Caption = "FKOrderID/N";
			this.dsInvoice.Detail.FKOrderSrIDColumn.Caption = "FKOrderSrID/N";
			this.dsInvoice.Detail.OrderSrNoColumn.Caption = "OrderSrNo/N";
			this.dsInvoice.Detail.OrderNoColumn.Caption = "OrderNo/N";
			this.dsInvoice.Detail.SaleRateColumn.Caption = "SaleRate/N";
			this.dsInvoice.Detail.MRPUnitDescColumn.Caption = "MRPUnitDesc/N";
			this.dsInvoice.Detail.MRPUnitColumn.Caption = "MRPUnit/N";
			this.dsInvoice.Detail.PurchaseRateUnitDescColumn.Caption = "PurchaseRateUnitDesc/N";
			this.dsInvoice.Detail.PurchaseRateUnitColumn.Caption = "PurchaseRateUnit/N";
			this.dsInvoice.Detail.TradeDiscColumn.Caption = "TradeDisc/N";
			this.dsInvoice.Detail.SchemeDiscColumn.Caption = "SchemeDisc/N";
			this.dsInvoice.Detail.SchemeDiscTypeColumn.Caption = "SchemeDiscType/N";
			this.dsInvoice.Detail.LotDiscColumn.Caption = "LotDisc/N";
			this.dsInvoice.Detail.FKTaxIDColumn.Caption = "FKTaxID/N";
			this.dsInvoice.Detail.TaxCodeColumn.Caption = "TaxCode/N";
			this.dsInvoice.Detail.TaxableAmtColumn.Caption = "TaxableAmt/N";
			this.dsInvoice.Detail.TaxAmtColumn.Caption = "TaxAmt/N";
			this.dsInvoice.Detail.TotalAftDiscColumn.Caption = "TotalAftDisc/N";
			this.dsInvoice.Detail.FKLinkedProdIDColumn.Caption = "FKLinkedProdID/N";
			this.dsInvoice.Detail.CauseOfVirtualColumn.Caption = "CauseOfVirtual/N";
			this.dsInvoice.Detail.MinStockColumn.Caption = "MinStock/N";
			this.dsInvoice.Detail.MaxStockColumn.Caption = "MaxStock/N";
			this.dsInvoice.Detail.IsExpiryAppliedColumn.Caption = "IsExpiryApplied/N";
			this.dsInvoice.Detail.IsMfgDateAppliedColumn.Caption = "IsMfgDateApplied/N";
			this.dsInvoice.Detail.IsColorAppliedColumn.Caption = "IsColorApplied/N";
			this.dsInvoice.Detail.IsBarCodeAppliedColumn.Caption = "IsBarCodeApplied/N";
			this.dsInvoice.Detail.IsBatchAppliedColumn.Caption = "IsBatchApplied/N";
			this.dsInvoice.Detail.pFreeQtyColumn.Caption = "pFreeQty/N";
			this.dsInvoice.Detail.pFreeQtyUnitColumn.Caption = "pFreeQtyUnit/N";
			this.dsInvoice.Detail.SellLooseColumn.Caption = "SellLoose/N";
			this.dsInvoice.Detail.AddLTColumn.Caption = "AddLT/N";
			this.dsInvoice.Detail.ChallanNoColumn.Caption = "ChallanNo/N";
			this.dsInvoice.Detail.FKChallanIDColumn.Caption = "FKChallanID/N";
			this.dsInvoice.Detail.FKChallanSrIDColumn.Caption = "FKChallanSrID/N";
			this.dsInvoice.Detail.ChallanSrNoColumn.Caption = "ChallanSrNo/N";
			this.dsInvoice.Detail.DueQtyColumn.Caption = "DueQty/N";
			this.dsInvoice.Detail.QtyColumn.Caption = "Qty/N";
			this.dsInvoice.Detail.CostRateColumn.Caption = "CostRate/N";
			this.dsInvoice.Detail.TaxRateColumn.Caption = "TaxRate/N";
			this.dsInvoice.Detail.SCRateColumn.Caption = "SCRate/N";
			this.dsInvoice.Detail.AdSCRateColumn.Caption = "AdSCRate/N";
			this.dsInvoice.Detail.SaleRateCalcMethodColumn.Caption = "SaleRateCalcMethod/N";
			this.dsInvoice.Detail.TradeRateColumn.Caption = "TradeRate/N";
			this.dsInvoice.Detail.DistributionRateColumn.Caption = "DistributionRate/N";
			this.dsInvoice.Detail.SuggestedRateColumn.Caption = "SuggestedRate/N";
			this.dsInvoice.Detail.PurchaseRateColumn.Caption = "PurchaseRate/N";
			this.dsInvoice.Detail.ICRateColumn.Caption = "ICRate/N";
			this.dsInvoice.Detail.ExciseRateColumn.Caption = "ExciseRate/N";
			this.dsInvoice.Detail.ExciseTypeColumn.Caption = "ExciseType/N";
			this.dsInvoice.Detail.ProdSaleRateColumn.Caption = "ProdSaleRate/N";
			this.dsInvoice.Detail.ProdMRPColumn.Caption = "ProdMRP/N";
			this.dsInvoice.Detail.ProdTradeRateColumn.Caption = "ProdTradeRate/N";
			this.dsInvoice.Detail.ProdDistributionRateColumn.Caption = "ProdDistributionRate/N";
			this.dsInvoice.Detail.ProdPurchaseRateColumn.Caption = "ProdPurchaseRate/N";
			this.dsInvoice.Detail.ProdSuggestedRateColumn.Caption = "ProdSuggestedRate/N";
			this.dsInvoice.Detail.ProdCostRateColumn.Caption = "ProdCostRate/N";
			this.dsInvoice.Detail.ProdStrengthColumn.Caption = "ProdStrength/N";
			this.dsInvoice.Detail.ProdDescColumn.Caption = "ProdDesc/N";
			this.dsInvoice.Detail.FKSaleTaxIDColumn.Caption = "FKSaleTaxID/N";
			this.dsInvoice.Detail.MarginPerColumn.Caption = "MarginPer/N";
			this.dsInvoice.Detail.FKMfgGroupIDColumn.Caption = "FKMfgGroupID/N";
			this.dsInvoice.Detail.CaseLotColumn.Caption = "CaseLot/N";
			this.dsInvoice.Detail.FutureSchemeColumn.Caption = "FutureScheme/N";
			this.dsInvoice.Detail.DeductionColumn.Caption = "Deduction/N";
			this.dsInvoice.Detail.ChargedColumn.Caption = "Charged/N";
			this.dsInvoice.Detail.FreeColumn.Caption = "Free/N";
			this.dsInvoice.Detail.ProdCatgColorColumn.Caption = "ProdCatgColor/N";
			this.dsInvoice.Detail.StockDateColumn.Caption = "StockDate/N";
			this.dsInvoice.Detail.CategoryGroupColumn.Caption = "CategoryGroup/N";
			this.dsInvoice.Detail.pSaleRateColumn.Caption = "pSaleRate/N";
			this.dsInvoice.Detail.pTradeRateColumn.Caption = "pTradeRate/N";
			this.dsInvoice.Detail.pDistributionRateColumn.Caption = "pDistributionRate/N";
			this.dsInvoice.Detail.IsFreeProductColumn.Caption = "IsFreeProduct/N";
			this.dsInvoice.Detail.OrderedQtyColumn.Caption = "OrderedQty/N";
			this.dsInvoice.Detail.TradeDiscAmtColumn.Caption = "TradeDiscAmt/N";
			this.dsInvoice.Detail.FinalAmtColumn.Caption = "FinalAmt/N";
			this.dsInvoice.Detail.TotQtyColumn.Caption = "TotQty/N";
			this.dsInvoice.Detail.TotFreeQtyColumn.Caption = "TotFreeQty/N";
			this.dsInvoice.Detail.TotQtyUnit2Column.Caption = "TotQtyUnit2/N";
			this.dsInvoice.Detail.TotFreeQtyUnit2Column.Caption = "TotFreeQtyUnit2/N";
			this.dsInvoice.Detail.NetSalesRateColumn.Caption = "NetSalesRate/N";
			this.dsInvoice.Detail.SchemeDiscAmtColumn.Caption = "SchemeDiscAmt/N";
			this.dsInvoice.Detail.ICAmtColumn.Caption = "ICAmt/N";
			this.dsInvoice.Detail.ExciseAmtColumn.Caption = "ExciseAmt/N";
			this.dsInvoice.Detail.VendorMarginColumn.Caption = "VendorMargin/N";
			this.dsInvoice.Detail.CustomerMarginColumn.Caption = "CustomerMargin/N";
			this.dsInvoice.Detail.SaleRateOnMRPColumn.Caption = "SaleRateOnMRP/N";
			this.dsInvoice.Detail.MarginAmtColumn.Caption = "MarginAmt/N";
			this.dsInvoice.Detail.MarginOnColumn.Caption = "MarginOn/N";
			this.dsInvoice.Detail.DiscountPerColumn.Caption = "DiscountPer/N";
			this.dsInvoice.Detail.DiscountAmtColumn.Caption = "DiscountAmt/N";
			this.dsInvoice.Detail.DiscountOnColumn.Caption = "DiscountOn/N";
			this.dsInvoice.Detail.LessFreeProdAmtColumn.Caption = "LessFreeProdAmt/N";
			this.dsInvoice.Detail.GrossAmtOfFreeProdColumn.Caption = "GrossAmtOfFreeProd/N";
			this.dsInvoice.Detail.DiscountOnAmtColumn.Caption = "DiscountOnAmt/N";
			this.dsInvoice.Detail.MarginOnAmtColumn.Caption = "MarginOnAmt/N";
			this.dsInvoice.Detail.SaleRateCalcRoundColumn.Caption = "SaleRateCalcRound/N";
			this.dsInvoice.Detail.IsAlreadyPurchasedColumn.Caption = "IsAlreadyPurchased/N";
			this.dsInvoice.Detail.SchemeColumn.Caption = "Scheme/N";
			this.dsInvoice.Detail.LastCostRateColumn.Caption = "LastCostRate/N";
			this.dsInvoice.Detail.QtyInNosColumn.Caption = "QtyInNos/N";
			this.dsInvoice.Detail.MRPAmountColumn.Caption = "MRPAmount/N";
			this.dsInvoice.Detail.MRPCalcFactorColumn.Caption = "MRPCalcFactor/N";
			this.dsInvoice.Detail.MRPCalcRoundColumn.Caption = "MRPCalcRound/N";
			this.dsInvoice.Detail.TradeRateOnColumn.Caption = "TradeRateOn/N";
			this.dsInvoice.Detail.TradeRateMarginColumn.Caption = "TradeRateMargin/N";
			this.dsInvoice.Detail.TradeRateRoundoffColumn.Caption = "TradeRateRoundoff/N";
			this.dsInvoice.Detail.DistRateOnColumn.Caption = "DistRateOn/N";
			this.dsInvoice.Detail.DistRateMarginColumn.Caption = "DistRateMargin/N";
			this.dsInvoice.Detail.DistRateRoundOffColumn.Caption = "DistRateRoundOff/N";
			this.dsInvoice.Detail.SaleTaxRateColumn.Caption = "SaleTaxRate/N";
			this.dsInvoice.Detail.SaleTaxOnMRPColumn.Caption = "SaleTaxOnMRP/N";
			this.dsInvoice.Detail.TaxForVatColumn.Caption = "TaxForVat/N";
			this.dsInvoice.Detail.MRPToPrintColumn.Caption = "MRPToPrint/N";
			this.dsInvoice.Detail.BatchToPrintColumn.Caption = "BatchToPrint/N";
			this.dsInvoice.Detail.ColorToPrintColumn.Caption = "ColorToPrint/N";
			
			// The return, invoice and replacement columns also take '/N'. FKReturnTypeIDColumn is
			// captioned "ReturnTypeID/N" rather than with its own column name.
			this.dsInvoice.Detail.FKReturnTypeIDColumn.Caption = "ReturnTypeID/N";
			this.dsInvoice.Detail.InvoiceNoColumn.Caption = "InvoiceNo/N";
			this.dsInvoice.Detail.InvoiceSrNoColumn.Caption = "InvoiceSrNo/N";
			this.dsInvoice.Detail.InvoiceDateColumn.Caption = "InvoiceDate/N";
			this.dsInvoice.Detail.ReturnTypeColumn.Caption = "ReturnType/N";
			this.dsInvoice.Detail.ReturnQtyColumn.Caption = "ReturnQty/N";
			this.dsInvoice.Detail.FKInvoiceIDColumn.Caption = "FKInvoiceID/N";
			this.dsInvoice.Detail.FKInvoiceSrIDColumn.Caption = "FKInvoiceSrID/N";
			this.dsInvoice.Detail.FKReplIDColumn.Caption = "FKReplID/N";
			this.dsInvoice.Detail.FKReplSrIDColumn.Caption = "FKReplSrID/N";
			this.dsInvoice.Detail.TaxCalcMethodColumn.Caption = "TaxCalcMethod/N";
			this.dsInvoice.Detail.TaxCalcMethodDescColumn.Caption = "TaxCalcMethodDesc/N";
			this.dsInvoice.Detail.OrderBookQtyColumn.Caption = "OrderBookQty/N";
			this.dsInvoice.Detail.IssueTypeColumn.Caption = "IssueType/N";
			this.dsInvoice.Detail.ChargedRateColumn.Caption = "ChargedRate/N";
			this.dsInvoice.Detail.ReturnNoColumn.Caption = "ReturnNo/N";
			this.dsInvoice.Detail.PKProdUniqueIDColumn.Caption = "PKProdUniqueID/N";
			this.dsInvoice.Detail.UniqueIDRemarksColumn.Caption = "UniqueIDRemarks/N";
			this.dsInvoice.Detail.ActProdColumn.Caption = "ActProd/N";
			this.dsInvoice.Detail.PartyNameColumn.Caption = "PartyName/N";
			

			//Custom Captions
			this.dsInvoice.Detail.RateColumn.Caption = "Rate/L";
			// Stock carries two suffixes, '/L/Q'. FKLotIDColumn gets the plain "Lot No." with no
			// suffix.
			this.dsInvoice.Detail.StockColumn.Caption = "Stock/L/Q";
			this.dsInvoice.Detail.GrossAmtColumn.Caption = "Amount/L";
			this.dsInvoice.Detail.FKLotIDColumn.Caption = "Lot No.";
		}

		/// <summary>
		/// Adds a lot check to the base validation and returns this.dsMessages.
		/// </summary>
		public override dsMessage blValidData()
		{
			// The return value of the base call is not used. The messages handed back are whatever
			// this.dsMessages holds.
			base.blValidData();

            // Picks rows still lacking a lot: FKLotID zero or negative, ModeForm not 2, and
            // FKLinkedProdID not -1. A null FKLinkedProdID counts as 0, so those rows are
            // included. Any number of matches yields a single "LotNtAssign" error under "Detail".
            drDetail[] drs = this.dsInvoice.Detail.GetSelectedRows("FKLotID <= 0 And ModeForm <> 2 And IsNull(FKLinkedProdID,0) <> -1 ");
            
            if (drs.Length > 0)
            {
                // Lot not assigned
                blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("LotNtAssign"), "Detail");
                
            }

			return this.dsMessages;
		}

		/// <summary>
		/// Returns false if any row fails CheckUniqueIdAvailability. It keeps visiting the
		/// remaining rows, so every failure is added to errMessage and every passing row is still
		/// split by lot.
		/// </summary>
		private bool IsDetailGrid()
		{
			bool ycheck = true;
			foreach (drDetail dr in this.dsInvoice.Detail.Rows)
			{
				if (yDraft == false)
				{
					// Only rows that are not ModeForm 2 and have unique IDs applied go through the
					// check.
					if (dr.ModeForm != 2 && dr.IsUniqueIDApplied)
					{
						// If Unique Id is applied on the Product
						if (!CheckUniqueIdAvailability(dr))
						{
							ycheck = false;
						}
						else
						{
							SetUniqueIdLots(dr);
						}
					}
				}
			}
			return ycheck;
		}


		/// <summary>
		/// Splits a detail row by lot using the sold unique IDs whose OutTrnSrNo equals the row's
		/// SrNo. The first lot group reuses the original row. Each later group gets a copy with a
		/// new SrNo, and that group's IDs are re-pointed to it. Example: IDs in lots 5, 5, 7. The
		/// original row takes lot 5 with a count of 2, a new row takes lot 7, and the third ID's
		/// OutTrnSrNo moves to the new SrNo.
		/// </summary>
		private void SetUniqueIdLots(drDetail dr)
		{
			try
			{
				// Setting the Lots
				if (dr.IsUniqueIDApplied)
				{
					int uniCount;
					decimal curQty;
					// curQty is the absolute row quantity, used as a budget that each lot group's
					// count draws down.
					curQty = Math.Abs(SwilConvert.ToDecimal(dr["Qty"]));

					// Sorting by FKLotID keeps each lot's IDs adjacent. The skip test below
					// compares only with the previous element, and the re-pointing loop assumes a
					// group runs contiguously from uniIdx.
					drProdUnique[] drsUniId = this.dsInvoice.ProdUniqueMas.GetSelectedRows("Sold = True And OutTrnSrNo = " + dr.SrNo, "FKLotID");
					
                    if (drsUniId.Length > 0)
					{
						drDetail drNew;

						foreach (drProdUnique drTemp in drsUniId)
						{
							// Position of this ID in the sorted array. A position above zero with
							// the same lot as the previous entry means the group was already
							// handled.
							int uniIdx = Array.IndexOf(drsUniId, drTemp);
							if (uniIdx > 0 && drsUniId[uniIdx - 1].FKLotID == drTemp.FKLotID) continue;
							// Number of sold IDs for this row within the current lot.
							uniCount = this.dsInvoice.ProdUniqueMas.GetSelectedRows("Sold = True And OutTrnSrNo = " + dr.SrNo + "And FKLotID = " + drTemp.FKLotID).Length;

							if (uniIdx == 0)
							{
								drNew = dr;
							}
							else
							{
								// A later lot gets a copy of the original row, with ModeForm 0,
								// pFKLotID and pQty at 0, and pQtyUnit '1'.
								drNew = this.dsInvoice.Detail.GetNewRow();
								drNew.ItemArray = dr.ItemArray;
								drNew["ModeForm"] = 0;
								drNew["pFKLotID"] = 0;
								drNew["pQty"] = 0;
								drNew["pQtyUnit"] = '1';
							}

							drNew.FKLotID = drTemp.FKLotID;

							DataSet dsLotInfo = new DataSet();
							// Fetches the lot's current stock. If no table or row comes back,
							// CurStock keeps the value copied from the original row.
							dsLotInfo = this.objProduct.blGetLotDtl(drTemp.FKProdID, drTemp.FKLotID, drTemp.FKLocationID);
							if (dsLotInfo != null && dsLotInfo.Tables.Count > 0)
							{
								if (dsLotInfo.Tables[0].Rows.Count > 0)
								{
									drNew["CurStock"] = dsLotInfo.Tables[0].Rows[0]["CurStock"];
								}
							}

							// For these two names Qty becomes CurStock minus the ID count:
							// CurStock 10 with 3 IDs gives Qty 7. Other names set Qty to the ID
							// count. In both cases this happens only while the count fits the
							// remaining curQty, which is then reduced. Otherwise Qty stays as
							// copied.
							if (strTranName == "Reconcile Stock" || strTranName == "Shortage Surplus")
							{
								if (uniCount <= curQty)
								{
									drNew["Qty"] = SwilConvert.ToDecimal(drNew["CurStock"]) - uniCount; // CurrentStock-UniqueId count
									curQty = curQty - uniCount;
								}
							}
							else // if Sales Invoice, BOS Issue, Challan
							{
								if (uniCount <= curQty)
								{
									if (uniCount <= curQty)
									{
										drNew["Qty"] = uniCount;
										curQty = curQty - uniCount;
									}
									else
									{
										drNew["Qty"] = curQty;
										curQty = curQty - uniCount;
									}
								}
							}

							if (uniIdx != 0)
							{
								// The new row's SrNo is one past the current maximum, or 1 when
								// Detail has no rows.
								drDetail[] drsDetail = this.dsInvoice.Detail.GetSelectedRows("SrNo=Max(SrNo)");

								if (drsDetail.Length > 0)
								{
									drNew.SrNo = drsDetail[0].SrNo + 1;
								}
								else
								{
									drNew.SrNo = 1;
								}
								this.dsInvoice.Detail.AddRow(drNew);

								// Points this group's IDs, the contiguous block starting at
								// uniIdx, at the new row's SrNo.
								for (int i = uniIdx; i < uniIdx + uniCount; i++)
								{
									drsUniId[i].OutTrnSrNo = drNew.SrNo;
								}
							}

							((DataSet)this.dsInvoice).AcceptChanges();
						}
					}
				}

				((DataSet)this.dsInvoice).AcceptChanges();
			}
			catch (Exception e)
			{
				// Exceptions are reported and swallowed. Because AcceptChanges runs after each lot
				// group, groups finished before the failure stay in place.
				GlobalError.ErrorHandling("Exception", e, true, e.Message, "blShortSurp_SetUniqueIdLots()");
			}
		}

		/// <summary>
		/// Asks blGetUniqueID which IDs are available for this series, product, lot, location,
		/// invoice and SrNo. Then it checks every local sold unique-ID row with a non-zero key, the
		/// same product and OutTrnSrNo equal to SrNo. Each one missing from that result is set back
		/// to not sold and listed. Returns false if any were missing or if an exception occurred.
		/// </summary>
		private bool CheckUniqueIdAvailability(drDetail dr)
		{
			DataSet ds;
			long FKProdID, SrNo, FKLotID;
			string strUniqueID = "";
			DataRow[] drs;
			try
			{
				FKProdID = dr.FKProdID;
				SrNo = dr.SrNo;
				FKLotID = dr.FKLotID;
				ds = objProduct.blGetUniqueID(dsInvoice.Transaction[0].FKSeriesID, FKProdID, FKLotID, dsInvoice.Transaction[0].FKLocationID, dsInvoice.Transaction[0].PKInvID, SrNo);

				foreach (drProdUnique drUnique in this.dsInvoice.ProdUniqueMas.Rows)
				{
					if (drUnique.PKProdUniqueID != 0 && drUnique.FKProdID == FKProdID && drUnique.OutTrnSrNo == SrNo)
					{
						if (drUnique.Sold)
						{
							// The match is by PKProdUniqueID against the first table of the lookup
							// result.
							drs = ds.Tables[0].Select("PKProdUniqueID = " + drUnique["PKProdUniqueID"].ToString());
							if (drs.Length <= 0)
							{
								drUnique["Sold"] = false;
								strUniqueID = strUniqueID + ", " + drUnique["UniqueID"].ToString();
							}
						}
					}
				}

				if (strUniqueID != "")
				{
					// Substring(2) removes the leading ", " from the collected ID list.
					strUniqueID = strUniqueID.Substring(2);
					// Only the generic "NtAvailUniqid" message is appended to errMessage.
					errMessage = errMessage + "," + SystemClass.GlobalError.GetMessage("NtAvailUniqid");
					return false;
				}
			}
			catch (Exception ex)
			{
				// An exception counts as unavailable, so IsDetailGrid treats the row as failed.
				GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blShrtSurp_CheckUniqueIdAvailability");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Every active detail row with a product but no lot is replaced by rows carrying real lots
		/// from LocationID. Where the lots cover it, the original gets ModeForm 2, so later filters
		/// such as blValidData's skip it. Returns the names of products that have no lots, each
		/// prefixed with ", ".
		/// </summary>
		public string blSetLotID(DataSet dsShrtSurp, long LocationID, bool IsShort, bool IncludeAllLots)
		{
			string strMessage = "";

			// The rows are selected once up front, so rows added while assigning lots are not
			// visited again.
			VelveMex.DataSets.drDetail[] drs = this.dsInvoice.Detail.GetSelectedRows("Isnull(FKLotID,0) = 0 And FKProdID > 0 And ModeForm <> 2");

			foreach (VelveMex.DataSets.drDetail dr in drs)
			{
				long FKProdID = SwilConvert.ToInt64(dr.FKProdID);

				DataSet dsLot = new DataSet();
				// Loads the product's lots at LocationID, passing IsShort through, and reads them
				// from the first table.
				this.blShortSurpAdjusGetData(dsLot, FKProdID,LocationID, IsShort, 0);

				// The sign of LotQty chooses the path. A negative value is a shortage to spread
				// over lots. Zero or positive goes to the last lot.
				decimal LotQty = dr.TotalQtyUnit2;
				char LotUnit = dr.QtyUnit;
				string LotUnitDesc = dr.QtyUnitDesc;

				if (dsLot.Tables[0].Rows.Count == 0)
				{
					strMessage = strMessage + ", " + dr.NameToDisplay;
				}
				else
				{
					if (LotQty < (Decimal)0)
					{
						int i = 0;
						while (i < dsLot.Tables[0].Rows.Count)
						{
							// CurStock is the lot's stock multiplied by ProdConv1, which puts it
							// on the same scale as LotQty. Stock 4 with ProdConv1 10 gives 40.
							decimal ProdConv = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["ProdConv1"]);
							decimal CurStock = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["CurStock"]) * ProdConv;

							// Lots whose Stock is zero or below are passed over.
							if (SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["Stock"]) > 0) // if has stock
							{
								// if shortage find stock for which to create the row
								drDetail drLot = this.dsInvoice.Detail.GetNewRow();
								drLot.FKLocationID = SwilConvert.ToInt64(dsLot.Tables[0].Rows[i]["FKLocationId"]);
								drLot.Location = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["StockLocation"]);
								drLot.FKProdCatgID = SwilConvert.ToInt64(dsLot.Tables[0].Rows[i]["FKProdCatgID"]);
								drLot.Category = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["Category"]);
								drLot.ShelfID = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["ShelfID"]);
								drLot.Brand = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["Brand"]);
								drLot.NameToDisplay = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["NameToDisplay"]);
								drLot.NameToPrint = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["NameToPrint"]);
								drLot.CurrQty = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["CurStock"]);
								drLot.Unit1 = dsLot.Tables[0].Rows[i]["CurStockUnitDesc"].ToString();
								drLot.QtyUnitDesc = LotUnitDesc;
								drLot.QtyUnit = LotUnit;
								drLot.ProdConv1 = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["ProdConv1"]);
								drLot.Unit1 = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["Unit1"]);
								drLot.Unit2 = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["Unit2"]);
								drLot.Stock = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["Stock"]);
								drLot.SellLoose = SwilConvert.ToBoolean(dsLot.Tables[0].Rows[i]["SellLoose"]);
								drLot.FKProdID = FKProdID;

								drLot.FKLotID = SwilConvert.ToInt64(dsLot.Tables[0].Rows[i]["FKLotID"]);
								// SrNo is one past the highest SrNo in Detail at the moment the
								// row is made.
								drLot.SrNo = SwilConvert.ToInt64(this.dsInvoice.Detail.ComputeMax("SrNo", "")) + 1;

								// The rest of the shortage fits in this lot. Example: LotQty -15,
								// CurStock 4×10 = 40, unit '1'. Qty is -15/10 = -1.5, ActualStock
								// is (40-15)/10 = 2.5, and Shortage is 2.5-4 = -1.5. Only here
								// does the original row get ModeForm 2.
								if (Math.Abs(LotQty) <= CurStock)
								{

									drLot["Qty"] = LotUnit == '2' ? LotQty // if Unit2, simply assign, else convert
              
                : LotQty / ProdConv;

									decimal tmp1 = (CurStock - Math.Abs(LotQty));
									drLot["ActualStock"] = LotUnit == '2' ? tmp1 // if Unit2, simply assign, else convert
		  : tmp1 / ProdConv;

									drLot["Shortage"] = (SwilConvert.ToDecimal(drLot["ActualStock"]) - SwilConvert.ToDecimal(drLot["CurrQty"]));
									
									this.dsInvoice.Detail.AddRow(drLot);
									LotQty = 0;
									dr.ModeForm = 2;

									// When IncludeAllLots is false, the walk stops here. Otherwise
									// it goes on to the remaining lots with LotQty at 0.
									if (!IncludeAllLots) break;
									i++;
								}
								else
								{
									// The lot cannot cover the shortage, so it is used up
									// entirely. Example: -50+40 leaves -10 for the next lot. This
									// row takes the whole lot as a negative Qty, with ActualStock
									// 0 and Shortage equal to Qty. It goes into dsShrtSurp's
									// Detail table.
									LotQty = LotQty + CurStock;
									if (LotQty < (Decimal)0)
									{
										drLot["Qty"] = ((Decimal)(-1)) * (LotUnit == '2' ? CurStock // if Unit2, simply assign, else convert
                    : CurStock / ProdConv);

										drLot["ActualStock"] = 0;
										drLot["Shortage"] = drLot["Qty"];

										dsShrtSurp.Tables["Detail"].Rows.Add(drLot);
										i++;

									}
								}
							}
							else
							{
								i++;
							}
						}//while
					}
					else
					{
						// For Add Product and Surplus
						DataRow drLot = this.dsInvoice.Detail.GetNewRow();
						// For surplus or added products the last lot returned is used. Qty is
						// LotQty converted by unit, and Shortage, Surplus and ActualStock are
						// copied from the original row. Unlike the shortage path, this row also
						// gets Rate, MRP, Batch and Color.
						int i = dsLot.Tables[0].Rows.Count;
						i = i - 1;

						decimal ProdConv = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["ProdConv1"]);
						decimal CurStock = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["CurStock"]) * ProdConv;

						/*
						 * for Add Product and Surplus create new rows for each added products. So Lots are Assigned in Last Product 
						 * */
						drLot["FKLocationID"] = SwilConvert.ToInt64(dsLot.Tables[0].Rows[i]["FKLocationId"]);
						drLot["Location"] = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["StockLocation"]);
						drLot["FKProdCatgID"] = SwilConvert.ToInt64(dsLot.Tables[0].Rows[i]["FKProdCatgID"]);
						drLot["Category"] = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["Category"]);
						drLot["CurrQty"] = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["CurStock"]);
						drLot["Unit1"] = dsLot.Tables[0].Rows[i]["CurStockUnitDesc"].ToString();
						drLot["QtyUnitDesc"] = LotUnitDesc;
						drLot["QtyUnit"] = LotUnit;
						drLot["Rate"] = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["SaleRate"]);
						drLot["MRP"] = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["MRP"]);
						drLot["Batch"] = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["Batch"]);
						drLot["Color"] = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["Color"]);
						drLot["Shortage"] = dr.Shortage;
						drLot["Surplus"] = dr.Surplus;
						drLot["ActualStock"] = dr.ActualStock;
						drLot["ProdConv1"] = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["ProdConv1"]);
						drLot["Unit1"] = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["Unit1"]);
						drLot["Unit2"] = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["Unit2"]);
						drLot["Stock"] = SwilConvert.ToDecimal(dsLot.Tables[0].Rows[i]["Stock"]);
						drLot["SellLoose"] = SwilConvert.ToBoolean(dsLot.Tables[0].Rows[i]["SellLoose"]);
						drLot["FKProdID"] = FKProdID;

						drLot["NameToDisplay"] = SwilConvert.ToString(dsLot.Tables[0].Rows[i]["NameToDisplay"]);
						drLot["FKLotID"] = SwilConvert.ToInt64(dsLot.Tables[0].Rows[i]["FKLotID"]);
						drLot["Qty"] = LotUnit == '2' ? LotQty // if Unit2, simply assign, else convert
            : LotQty / ProdConv;

						LotQty = LotQty + CurStock;
						drLot["SrNo"] = SwilConvert.ToInt64(this.dsInvoice.Detail.ComputeMax("SrNo", "")) + 1;
						// The row is added to dsShrtSurp's Detail table, and the original is
						// marked ModeForm 2.
						dsShrtSurp.Tables["Detail"].Rows.Add(drLot);

						dr.ModeForm = 2;

					}
				}
			}

			return strMessage;
		}


		/// <summary>
		/// Fills the "ShrtSurp_GetData" table of the caller's dataset through
		/// uspShrtSurpGetProdDtl, using product, location and shortage flag.
		/// </summary>
		public void blShortSurpAdjusGetData1(DataSet dsProduct, long prodID, long LocationID, bool IsShortage)
		{
			bool yCreated = false;
			// Creates the table only when it is missing. yCreated then ensures the Qty column is
			// added just once across repeated calls.
			if (dsProduct.Tables.Contains("ShrtSurp_GetData") == false)
			{
				// dsProduct will be created outside the DL and stores the product details
				dsProduct.Tables.Add("ShrtSurp_GetData");
				yCreated = true;
			}
			string[] strParam = {	"ProdID",
									"LocationID",
									"IsShortage"		};

			object[] objValue = {	prodID,
									LocationID,
									IsShortage};

			GlobalConnection.GetDataTable(dsProduct.Tables["ShrtSurp_GetData"], "uspShrtSurpGetProdDtl", strParam, objValue, true);

			//Add the column Qty on the prod list
			if (yCreated == true)
			{
				// Qty is added to and defaulted on Tables[0], which is ShrtSurp_GetData when the
				// caller passes a dataset with no other tables.
				dsProduct.Tables[0].Columns.Add("Qty", typeof(decimal));
			}
			dsProduct.Tables[0].Columns["Qty"].DefaultValue = 0.00;

		}

		/// <summary>
		/// Picks one of six procedures by Onbasis and passes ds to it. Any other Onbasis returns
		/// the empty DataSet created here, which has no tables.
		/// </summary>
		public DataSet blGetExtraProduct(DataSet ds, string Onbasis)
		{
            DataSet ds1 = new DataSet();
			if (Onbasis == "Product")
            {
				ds1 = GlobalConnection.GetDataSet("uspGetShortSurpProdwise", ds);
            }
			else if (Onbasis == "Category")
            {
				ds1 = GlobalConnection.GetDataSet("uspGetShortSurpCatgwise", ds);
            }
			else if (Onbasis == "Brand")
            {
				ds1 = GlobalConnection.GetDataSet("uspGetShortSurpBrandwise", ds);
            }
			else if (Onbasis == "Shelf")
            {
				ds1 = GlobalConnection.GetDataSet("uspGetShortSurpShelfwise", ds);
            }
            else if (Onbasis == "Marketing Co.")
            {
                ds1 = GlobalConnection.GetDataSet("uspGetShortSurpMktwise", ds);
            }
            else if (Onbasis == "All")
            {
                ds1 = GlobalConnection.GetDataSet("uspGetShortSurpAll", ds);
            } 
            if(ds1!=null && ds1.Tables.Count>0)
            {
                // A bool "Select" column is added to the first result table. AcceptChanges then
                // leaves the fetched rows in Unchanged state.
                ds1.Tables[0].Columns.Add("Select", typeof(bool));
                ds1.AcceptChanges();
            }
			return ds1;
		}

		/// <summary>
		/// Loads product details for a transaction name into the "Prod_Dtl" table, creating that
		/// table if it is missing.
		/// </summary>
		public void blShrtSurpProdDtl(DataSet dsShrtSurpProdDtl, string TranName, long FKProdID, long FKLotID, long FKLocationID)
		{
			string[] strParam = 
								{	"TranName",
									"FKProdID",
									"FKLotID",
                                    "FKLocationID"
								};

			object[] objValue = {	TranName,
									FKProdID,
									null,
                                    null
								};

			if (dsShrtSurpProdDtl.Tables.Contains("Prod_Dtl") == false)
			{
				dsShrtSurpProdDtl.Tables.Add("Prod_Dtl");
			}
            // The last argument is true only when FKProdID is positive.
            GlobalConnection.GetDataTable(dsShrtSurpProdDtl.Tables["Prod_Dtl"], "uspShrtSurpProdDtl", strParam, objValue, (FKProdID>0));
		}

		#endregion


	}

}
