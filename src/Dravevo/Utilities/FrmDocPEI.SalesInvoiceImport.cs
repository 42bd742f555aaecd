/*
 * Imports the checked header rows of dsExport as new sales invoices, sales orders, credit notes,
 * debit notes or returns, using the series, customer, tax type and date chosen on the form. For
 * each checked row, a fresh header is built, detail rows from dsExport.Tables[1] are matched to
 * it, and product IDs are remapped to local ones through SetID. Invoices also link open orders and
 * challans, attach unique IDs from Tables[2] and copy billing adjustments from Tables[3]. Each
 * document is recalculated and saved through its web-service object, and skipped items are
 * collected in the shared Remark field and stored against the saved document. IsSameTran must run
 * first because IsSameTransaction decides whether source entry numbers, dates, lots and unique IDs
 * are kept.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1List;
using GeneralClass;
using ZenroLor;
using SystemClass;
using VelveMex.DataSets;

namespace Dravevo.Utilities
{
    /// <summary>
    /// Impport and Export Data.
    /// This Window Have function Like Export invoice,Challan,Order as well as Import Invoice,Challan,Order
    /// </summary>
    public partial class FrmDocPEI : ZenroLor.BrironexUserControl
	{
		/// <summary>
		/// Works through the dataset exposed by objwsSalesInvoice: it is cleared for each source
		/// row, filled here, and then saved with wsSaveData, so one invoice is saved per checked
		/// row that ends up with at least one detail line.
		/// </summary>
		private void SalesInvImport(wsTrekkerWinServices.wsSales objwsSalesInvoice)
		{
			try
			{
				VelveMex.DataSets.dsPurchase dsInvoice = objwsSalesInvoice.dsInvoice;
				// Read once before the loop and written as FKPostAccID on every imported invoice,
				// so all of them post to the currently selected customer's account.
				CustomerPostingID = SwilConvert.ToInt64(cboCustomer.Columns["FKPostingID"].Value);
				IsSameTran();
				foreach(DataRow drInvoice in dsExport.Tables[0].Rows)
				{
					// Cleared before the CheckIt test so that rows from the previous invoice never
					// carry into the next one, even when rows are skipped.
					dsInvoice.Clear();
					if(!SwilConvert.ToBoolean(drInvoice["CheckIt"])) continue;
					// Remark is shared form state and is reset per invoice, so only the current
					// invoice's skipped items are stored with it.
					Remark = "";
					//Order
					VelveMex.DataSets.dsInvoiceList dsOrder = new VelveMex.DataSets.dsInvoiceList();
					// Open orders for the customer and series location are fetched again for every
					// invoice; matched lines are removed below, so within one invoice each order
					// line is linked at most once.
					objwsSalesInvoice.wsGetOrder(dsOrder, SwilConvert.ToInt64(cboCustomer.SelectedValue), SwilConvert.ToInt64(cboSeries.Columns["FKLocationID"].Value));

					//Challan
					VelveMex.DataSets.dsInvoiceList dsChr = new VelveMex.DataSets.dsInvoiceList();
					// Challans are only fetched for the SINV alias; for other aliases dsChr stays
					// empty and every detail gets challan links of 0.
					if(TranAlias == "SINV")
					{
						objwsSalesInvoice.wsGetChallan(dsChr, SwilConvert.ToInt64(cboCustomer.SelectedValue), false);
					}

					DataRow drNew = dsInvoice.Tables[0].NewRow();
					drNew["PKInvID"] = 0;
					drNew["FKSeriesID"] = cboSeries.SelectedValue;

					if(IsSameTransaction)
					{
						drNew["EntryNo"] = drInvoice["EntryNo"];
						drNew["EntryDate"] = drInvoice["EntryDate"];
					}
					else
					{
						drNew["EntryNo"] = 0;
						// A new entry takes the picked day plus the current time of day, e.g.
						// picker day at midnight plus 14:30 now gives that day at 14:30; EntryNo 0
						// is left for the save to handle.
						drNew["EntryDate"] = SwilConvert.ToDateTime(dtpDate.Value) + DateTime.Now.TimeOfDay;
					}
					drNew["FKPartyID"] = cboCustomer.SelectedValue;
					drNew["Party"] = cboCustomer.Text;
					// "W" only when the selected customer equals the global walk-in customer ID,
					// otherwise "R".
					drNew["CustomerType"] = (SwilConvert.ToInt64(cboCustomer.SelectedValue) ==  General.gblstrWalkInCustomer ? "W" : "R");
					drNew["TradeDisc"] = drInvoice["TradeDiscAmt"];
					drNew["LotDisc"] = drInvoice["LotDiscAmt"];
					drNew["CashDiscAmt"] = SwilConvert.ToDecimal(drInvoice["CashDiscAmt"]);
					drNew["FKPostAccID"] = CustomerPostingID;
					drNew["DraftMode"] = false;
					drNew["FKUserID"] = General.gblstrUserID;
					drNew["PRINT_COUNT"] = 0;
					drNew["RoundOfDiff"] = drInvoice["RoundOfDiff"];
					drNew["CashAmt"] = drInvoice["CashAmt"];
					drNew["Credit"] = drInvoice["IsCreditInv"];
					drNew["CreditAmt"] = drInvoice["CreditAmt"];
					drNew["CreditDate"] = drInvoice["CreditDate"];
					drNew["Cheque"] = drInvoice["IsCheque"];
					drNew["ChequeNo"] = drInvoice["ChequeNo"];
					drNew["ChequeAmt"] = drInvoice["ChequeAmt"];
					drNew["ChequeDate"] = drInvoice["ChequeDate"];
					drNew["FKBankChequeId"] = drInvoice["BankChequeId"];
					drNew["CreditCard"] = drInvoice["IsCreditCard"];
					drNew["CreditCardAmt"] = drInvoice["CreditCardAmt"];
					drNew["CreditCardNo"] = drInvoice["CreditCardNo"];
					drNew["CreditCardDate"] = drInvoice["CreditCardDate"];
					drNew["FKBankCreditCardID"] = drInvoice["BankCreditCardID"];
					drNew["ThroughBank"] = drInvoice["IsThroughBank"];
					drNew["ThroughBankAmt"] = drInvoice["ThroughBankAmt"];
					drNew["FKBankThroughBankID"] = drInvoice["ThroughBankID"];
					drNew["PostInAc"] = SwilConvert.ToBoolean(cboSeries.Columns["PostInAc"].Value);
					drNew["FKLocationID"] = intSerLocID;
					drNew["FKTaxID"] = SwilConvert.ToInt64(cboTaxType.SelectedValue);
					dsInvoice.Tables[0].Rows.Add(drNew);
					objwsSalesInvoice.wsGetSetSeriesInfo(SwilConvert.ToInt64(cboSeries.SelectedValue));

					if(dsExport.Tables[1].Rows.Count > 0)
					{
						DataRow[] drIIDetail = new DataRow[0];
						// Details belong to a header when both ID and series match; IsNull turns a
						// null detail FKSeriesID into 0, so a header with SeriesID 0 picks up
						// details that have no series.
						drIIDetail = dsExport.Tables[1].Select("ID = " + SwilConvert.ToInt64(drInvoice["ID"]) + " And IsNull(FKSeriesID,0) = " + SwilConvert.ToInt64(drInvoice["SeriesID"]));
								
						foreach(DataRow dr in drIIDetail)
						{
							// SetID replaces the exported product ID with the local one in the
							// source row itself, so the order, challan and unique-ID lookups below
							// all use the local ID; 0 means the product could not be resolved.
							dr["FKProdID"] = SetID("Product", SwilConvert.ToInt64(dr["FKProdID"]), SwilConvert.ToString(dr["Alias"]));
							if(SwilConvert.ToInt64(dr["FKProdID"]) == 0)
							{
								// The "Product Not Imported:" heading is added only when Remark is
								// still empty, then each unresolved name is appended on its own
								// line.
								if(Remark.Length == 0)
									Remark = "Product Not Imported:";
								Remark = Remark + SwilConvert.ToString(dr["NameToDisplay"]) + "\r\n";
							}
							else
							{
								VelveMex.DataSets.drDetail drIIDetails;
								drIIDetails = dsInvoice.Detail.GetNewRow();

								// Order lines are matched by product, batch and color, with single
								// quotes doubled so values containing quotes still form a valid
								// filter literal; only the first match is used.
								DataRow[] drOrder = dsOrder.Tables[0].Select("FKProdID=" + SwilConvert.ToInt64(dr["FKProdID"]) + "And ISNULL(Batch,'')='" + SwilConvert.ToString(dr["Batch"]).Replace("'", "''") + "' And ISNULL(Color,'') = '" + SwilConvert.ToString(dr["Color"]).Replace("'", "''") + "'");
								if(drOrder.Length > 0)
								{
									drIIDetails["FKOrderID"] = drOrder[0]["ID"];
									drIIDetails["FKOrderSrID"] = drOrder[0]["FKSeriesID"];
									drIIDetails["OrderSrNo"] = drOrder[0]["SrNo"];
									
									dsOrder.Tables[0].Rows.Remove(drOrder[0]);
								}
								else
								{
									drIIDetails["FKOrderID"] = 0;
									drIIDetails["FKOrderSrID"] = 0;
									drIIDetails["OrderSrNo"] = 0;
								}

								DataRow[] drChallan = new DataRow[0];
								if(TranAlias == "SINV")
								{
									// A challan line matches on a non-zero SrNo equal to the
									// source ChallanSrNo, a non-empty RefNo equal to the source
									// ChallanNo, and the same product; unlike orders, matched
									// challan rows are not removed.
									drChallan = dsChr.Tables[0].Select("SrNo<>0" +  " And  SrNo=" + SwilConvert.ToInt64(dr["ChallanSrNo"]) + "And IsNull(RefNo,'') <> ''"
										+ " And RefNo='" + SwilConvert.ToString(dr["ChallanNo"]).Replace("'", "''") + "'" + " And  FKProdID=" + SwilConvert.ToInt64(dr["FKProdID"]));
								}
								if(drChallan.Length > 0)
								{
									drIIDetails["FKChallanID"] = drChallan[0]["ID"];
									drIIDetails["FKChallanSrID"] = drChallan[0]["FKSeriesID"];
									drIIDetails["ChallanSrNo"] = drChallan[0]["SrNo"];
								}
								else
								{
									drIIDetails["FKChallanID"] = 0;
									drIIDetails["FKChallanSrID"] = 0;
									drIIDetails["ChallanSrNo"] = 0;
								}
								drIIDetails["ID"] = 0;
								drIIDetails["FKSeriesID"] = 0;
								drIIDetails["SrNo"] = dr["SrNo"];
								drIIDetails["Barcode"] = dr["Barcode"];
								drIIDetails["FKProdID"] = dr["FKProdID"];
								
								// Product defaults are loaded first; the assignments after this
								// call then take the source file's values for name, batch, color,
								// rates, quantities and discounts, whatever the call filled in.
								objwsSalesInvoice.wsGetSetProductDtails(drIIDetails, false);
								drIIDetails["NameToPrint"] = dr["NameToPrint"];
								drIIDetails["Batch"] = dr["Batch"];
								drIIDetails["Color"] = dr["Color"];
								drIIDetails["MRP"] = dr["MRP"];
								drIIDetails["Rate"] = dr["Rate"];
								drIIDetails["RateUnit"] = dr["RateUnit"];
								drIIDetails["Qty"] = dr["Qty"];
								drIIDetails["QtyUnit"] = dr["QtyUnit"];
								drIIDetails["FreeQty"] = dr["FreeQty"];
								drIIDetails["FreeQtyUnit"] = dr["FreeQtyUnit"];
								drIIDetails["OrderedQty"] = dr["OrderedQty"];

								drIIDetails["TradeDisc"] = dr["TradeDisc"]; 
								drIIDetails["SchemeDisc"] = dr["SchemeDisc"];
								drIIDetails["SchemeDiscType"] = dr["SchemeDiscType"];
								drIIDetails["LotDisc"] = dr["LotDisc"];
								drIIDetails["IsFreeProduct"] = dr["IsFreeProduct"];
								drIIDetails["ExpiryDate"] = dr["ExpiryDate"];
								// Source UniqueID, location and lot are kept when importing into
								// the same transaction or when barcode import is ticked; otherwise
								// the line uses the series location and keeps whatever lot the
								// defaults gave it.
								if(IsSameTransaction || chkImportBarcode.Checked)
								{
									drIIDetails["UniqueID"] = dr["UniqueID"];
									drIIDetails["FKLocationID"] = dr["FKLocationID"];
									drIIDetails["FKLotID"] = dr["FKLotID"];
								}
								else
								{
									drIIDetails["FKLocationID"] = intSerLocID;
								}
								drIIDetails["BatchToPrint"] = dr["BatchToPrint"];
								drIIDetails["ColorToPrint"] = dr["ColorToPrint"];
								drIIDetails["MRPToPrint"] = dr["MRPToPrint"];
								drIIDetails["CauseOfVirtual"] = dr["CauseOfVirtual"];
								// Excise values are set before the row is added, so the later
								// expression calculation sees them.
								SetExcise(dr, drIIDetails);
								dsInvoice.Tables[1].Rows.Add(drIIDetails);

								if(dsExport.Tables[2].Rows.Count > 0)
								{
									DataRow[] drUnique = new DataRow[0];
									if(IsSameTransaction)
									{
										// In the same transaction the unique IDs are found through
										// their outgoing (OutTrn) link to the source invoice line;
										// otherwise through their incoming (InTrn) link.
										drUnique = dsExport.Tables[2].Select("OutTrnID = " + SwilConvert.ToInt64(drInvoice["ID"])+"And OutTrnFKSeriesID="+SwilConvert.ToInt64(dr["FKSeriesID"])+" And OutTrnSrNo = "+SwilConvert.ToInt64(dr["SrNo"]));
									}
									else
									{
										drUnique = dsExport.Tables[2].Select("InTrnID = " + SwilConvert.ToInt64(drInvoice["ID"])+"And InTrnFKSeriesID="+SwilConvert.ToInt64(dr["FKSeriesID"])+" And InTrnSrNo = "+SwilConvert.ToInt64(dr["SrNo"]));
									}
									// A product that needs unique IDs but has none matched gets
									// ModeForm 2, the same value used below for stock shortages,
									// and its name goes into Remark.
									if (SwilConvert.ToBoolean(drIIDetails["IsUniqueIDApplied"]) && drUnique.Length == 0)
									{
										drIIDetails["ModeForm"] = 2;
                                        Remark += SwilConvert.ToString(drIIDetails["NameToDisplay"]) + "Product Not Imported Due To UniqueID Not Available.\r\n";
									}
                                    foreach (DataRow w in drUnique)
									{
										DataRow drProdUniqueMas = dsInvoice.Tables["ProdUniqueMas"].NewRow();
                                        // Each matched unique row overwrites the line's FKLotID,
                                        // so with several matches the last one's lot stays.
                                        drIIDetails["FKLotID"] = w["FKLotID"];

										w["FKProdID"] = SetID("Product", SwilConvert.ToInt64(w["FKProdID"]), "");
										if(IsSameTransaction)
										{
											drProdUniqueMas["FKProdID"] = w["FKProdID"];
                                            drProdUniqueMas["PKProdUniqueID"] = w["PKProdUniqueID"];
											drProdUniqueMas["UniqueID"] = w["UniqueID"];
											drProdUniqueMas["FKLotID"] = w["FKLotID"];
											// New unique records are tied to the invoice only by
											// OutTrnSrNo, which equals the detail SrNo; the
											// transaction IDs are left at 0 and Sold is set to
											// "True".
											drProdUniqueMas["InTrnID"] = 0;
											drProdUniqueMas["InTrnSrNo"] = 0;
											drProdUniqueMas["OutTrnSrNo"] = dr["SrNo"];
											drProdUniqueMas["OutTrnID"] = 0;
											drProdUniqueMas["Sold"] = "True";
											dsInvoice.Tables["ProdUniqueMas"].Rows.Add(drProdUniqueMas);
										}
										else
										{
											dtProdUnique dtpProdUniqMas = new dtProdUnique();											
											// In a different transaction a unique ID is only
											// attached when a local record with that name, product
											// and location exists; otherwise it is dropped without
											// a remark.
											objWsGeneral.wsGetUniqueIDByName(dtpProdUniqMas, SwilConvert.ToString(w["UniqueID"]), SwilConvert.ToInt64(w["FKProdID"]), SwilConvert.ToInt64(w["FKLocationID"]));
											if (dtpProdUniqMas.Rows.Count > 0)
											{
												drProdUniqueMas["FKProdID"] = w["FKProdID"];
                                                drProdUniqueMas["PKProdUniqueID"] = w["PKProdUniqueID"];
												drProdUniqueMas["UniqueID"] = w["UniqueID"];
												drProdUniqueMas["FKLotID"] = w["FKLotID"];
												drProdUniqueMas["InTrnID"] = 0;
												drProdUniqueMas["InTrnSrNo"] = 0;
												drProdUniqueMas["OutTrnSrNo"] = dr["SrNo"];
												drProdUniqueMas["OutTrnID"] = 0;
												drProdUniqueMas["Sold"] = "True";
												dsInvoice.Tables["ProdUniqueMas"].Rows.Add(drProdUniqueMas);
											}
										}
									}
								}
								else
								{
									// With no unique-ID rows exported at all, every line whose
									// product needs unique IDs is flagged with ModeForm 2 and
									// named in Remark.
									if (SwilConvert.ToBoolean(drIIDetails["IsUniqueIDApplied"]))
									{
										drIIDetails["ModeForm"] = 2;
										Remark += SwilConvert.ToString(drIIDetails["NameToDisplay"]) + "Product Not Imported Due To UniqueID Not Available.\r\n";
									}
								}
							}
						}
					}

					if(dsExport.Tables[3].Rows.Count > 0)
					{
						DataRow[] drBillingMas = new DataRow[0];
						// Billing adjustments belong to the invoice when both FKInvId and
						// FKInvSrId equal the source header's ID and SeriesID.
						drBillingMas = dsExport.Tables[3].Select("FKInvId= " + SwilConvert.ToInt64(drInvoice["ID"])+" And FKInvSrId= "+SwilConvert.ToInt64(drInvoice["SeriesID"]));
								
						foreach(DataRow dr in drBillingMas)
						{
							DataRow drNewAdj;
							drNewAdj = dsInvoice.Tables[3].NewRow();
							drNewAdj["FKSalesInvID"]=SwilConvert.ToString(dr["FKInvID"]);
							drNewAdj["FKSalesInvSrID"]=SwilConvert.ToString(dr["FKInvSrID"]);
							drNewAdj["FKCreditSlipID"]=dr["FKCreditSlipID"];
							// These columns are written only when the target table has them, so
							// schemas without them still accept the row.
							if (drNewAdj.Table.Columns.Contains("CreditSlipNo"))
								drNewAdj["CreditSlipNo"]=dr["CreditSlipNo"];
							if (drNewAdj.Table.Columns.Contains("FKCreditSlipSrID"))
								drNewAdj["FKCreditSlipSrID"]=dr["FKCreditSlipSrID"];
							if (drNewAdj.Table.Columns.Contains("SalesRtnID"))
								drNewAdj["SalesRtnID"]=dr["SalesRtnID"];
							if (drNewAdj.Table.Columns.Contains("SalesRtnSrID"))
								drNewAdj["SalesRtnID"]=dr["SalesRtnID"];
							drNewAdj["FKSalesRtnSrID"]=dr["SalesRtnSrID"];
							drNewAdj["EntryNo"]=dr["EntryNo"];
							drNewAdj["EntryDate"]=dr["EntryDate"];
							drNewAdj["FKAccountID"]=SwilConvert.ToInt64(dr["FKAccountID"]);
							drNewAdj["CreditAmt"]=dr["CreditAmt"];
							drNewAdj["AdjAmt"]=dr["AdjAmt"];
							drNewAdj["Remark"]=dr["EntryRemark"];
							if (drNewAdj.Table.Columns.Contains("pSalesAdjAmt"))
								drNewAdj["pSalesAdjAmt"]=dr["EntryAdjAmt"];
							dsInvoice.Tables[3].Rows.Add(drNewAdj);
						}
					}

					#region SetBillingHead
					// Billing head rows for the same source invoice ID and series are copied into
					// dsInvoice before calculation.
					SetBillingHeadDetail(dsExport,dsInvoice,SwilConvert.ToInt64(drInvoice["ID"]),SwilConvert.ToInt64(drInvoice["SeriesID"]));
					#endregion

					// An invoice with no detail lines, for example when no product could be
					// resolved, is not saved, and its Remark is not stored.
					if(dsInvoice.Tables[1].Rows.Count > 0)
					{
						// Expressions are calculated before validation so the stock check works on
						// computed values; wsValidData in Add mode returns StockMessage rows whose
						// RowIndex points into Tables[1].
						objWsGeneral.wsCalculateExpression(dsInvoice, 'S');
						VelveMex.DataSets.dsMessage dsMessage = objwsSalesInvoice.wsValidData(General.FormMode.Add);
						if(dsMessage.StockMessage.Count > 0)
						{
							Remark += "Following Products Not Imported Due To Qty Not Available: \r\n";
							foreach(DataRow dr in dsMessage.StockMessage.Rows)
							{
								// Lines short of stock are flagged with ModeForm 2 rather than
								// deleted, so their indexes in Tables[1] stay valid for the
								// remaining messages.
								dsInvoice.Tables[1].Rows[SwilConvert.ToInt16(dr["RowIndex"])]["ModeForm"] = 2;
								Remark += SwilConvert.ToString(dsInvoice.Tables[1].Rows[SwilConvert.ToInt16(dr["RowIndex"])]["NameToDisplay"]) + "\r\n";
							}
						}
						// Recalculated after flagging so the flagged lines are taken into account
						// before the grid totals are set and the invoice is saved.
						objWsGeneral.wsCalculateExpression(dsInvoice, 'S');
						objwsSalesInvoice.wsSetTotalForGrid();
						long id = objwsSalesInvoice.wsSaveData(true);
						// A positive ID means the save worked; only then is Remark stored against
						// the series and new ID under the tag from GetTag, and the success message
						// is shown.
						if(id > 0)
						{
							if(Remark != "")
							{
								wsTrekkerWinServices.wsRemarks objRemarks = new wsTrekkerWinServices.wsRemarks();
								GetTag(Transaction);
								objRemarks.wsInserRemark(SwilConvert.ToInt64(cboSeries.SelectedValue), id, tag, Remark);
							}
							GlobalError.Show("ImportSuc", Transaction, "");
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Any exception ends the whole loop; invoices already saved stay saved, and the
				// remaining checked rows are not imported.
				GlobalError.Show("FiltNtProp", Text, MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Follows the same per-row flow as the invoice import with its own wsSalesOrder object,
		/// but without order or challan links, unique IDs, billing adjustments or stock validation;
		/// the source document number and date go into GRNo and GRDate.
		/// </summary>
		private void SalesOrdImport()
		{
			try
			{
				wsTrekkerWinServices.wsSalesOrder objwsSalesOrder = new wsTrekkerWinServices.wsSalesOrder();
				VelveMex.DataSets.dsPurchase dsSalesOrder = objwsSalesOrder.dsInvoice;
				IsSameTran();
				foreach(DataRow drOrder in dsExport.Tables[0].Rows)
				{
					dsSalesOrder.Clear();
					if(!SwilConvert.ToBoolean(drOrder["CheckIt"])) continue;
					Remark = "";
					DataRow drNew = dsSalesOrder.Tables[0].NewRow();
					drNew["PKInvID"] = 0;
					drNew["FKSeriesID"] = cboSeries.SelectedValue;
					if(IsSameTransaction)
					{
						drNew["EntryNo"] = drOrder["EntryNo"];
						drNew["EntryDate"] = SwilConvert.ToDateTime(drOrder["EntryDate"]);
					}
					else
					{
						drNew["EntryNo"] = 0;
						drNew["EntryDate"] = SwilConvert.ToDateTime(dtpDate.Value) +  DateTime.Now.TimeOfDay;
					}
					drNew["FKPartyID"] = cboCustomer.SelectedValue;
					drNew["FKTaxID"] = SwilConvert.ToInt64(cboTaxType.SelectedValue);
					// Customer type is always "R" here, even for the walk-in customer, and
					// DeliveryDate is the picked day without a time of day.
					drNew["CustomerType"] = "R";
					drNew["DraftMode"] = false;
					drNew["FKUserID"] = General.gblstrUserID;
					drNew["PRINT_COUNT"] = 0;
					drNew["DeliveryDate"] = SwilConvert.ToDateTime(dtpDate.Value);
					drNew["GRNo"] = drOrder["DocumentNo"];
					drNew["GRDate"] = SwilConvert.ToDateTime(drOrder["EntryDate"]);
					dsSalesOrder.Tables[0].Rows.Add(drNew);

					// Unlike the invoice import, the detail rows are selected without first
					// checking whether Tables[1] has rows.
					DataRow[] drDetail = dsExport.Tables[1].Select("ID = " + SwilConvert.ToInt64(drOrder["ID"]) + " And Isnull(FKSeriesID,0) = " + SwilConvert.ToInt64(drOrder["SeriesID"]));
								
					foreach(DataRow dr in drDetail)
					{
						dr["FKProdID"] = SetID("Product", SwilConvert.ToInt64(dr["FKProdID"]), SwilConvert.ToString(dr["Alias"]));
						if(SwilConvert.ToInt64(dr["FKProdID"]) == 0)
						{
							if(Remark.Length == 0)
								Remark = "Product Not Imported:";
							Remark = Remark + SwilConvert.ToString(dr["NameToDisplay"]) + "\r\n";
						}
						else
						{
							VelveMex.DataSets.drDetail drIIDetails;
							drIIDetails = dsSalesOrder.Detail.GetNewRow();
							drIIDetails["ID"] = 0;
							drIIDetails["FKSeriesID"] = 0;
							drIIDetails["SrNo"] = dr["SrNo"];
							drIIDetails["FKProdID"] = dr["FKProdID"];
                            objwsSalesOrder.wsGetSetProductDtails(drIIDetails, false);
							// Product defaults come from both the service call and
							// SetProductDetails, in that order, before the source values below are
							// applied.
							SetProductDetails(SwilConvert.ToInt64(dr["FKProdID"]), drIIDetails, false);
							drIIDetails["Batch"] = dr["Batch"];
							drIIDetails["Color"] = dr["Color"];
							drIIDetails["MRP"] = dr["MRP"];
							drIIDetails["Rate"] = dr["Rate"];
							drIIDetails["RateUnit"] = dr["RateUnit"];
							
							drIIDetails["OrderedQty"] = dr["OrderedQty"];
							// For products not sold loose the quantity is rounded to a whole
							// number, e.g. 2.6 becomes 3; Math.Round's default rounding to even
							// turns 2.5 into 2.
							drIIDetails["Qty"] = (!SwilConvert.ToBoolean(dr["SellLoose"]) ? Math.Round(SwilConvert.ToDecimal(dr["Qty"]),0) : dr["Qty"]);
							drIIDetails["QtyUnit"] = dr["QtyUnit"];
							drIIDetails["FreeQty"] = dr["FreeQty"];
							drIIDetails["FreeQtyUnit"] = dr["FreeQtyUnit"];

							drIIDetails["TradeDisc"] = dr["TradeDisc"];
							drIIDetails["TradeDiscAmt"] = dr["TradeDiscAmt"];
							drIIDetails["SchemeDisc"] = dr["SchemeDisc"];
							drIIDetails["SchemeDiscType"] = dr["SchemeDiscType"];
							drIIDetails["LotDisc"] = dr["LotDisc"];
							drIIDetails["FKLocationID"] = intSerLocID;
							drIIDetails["IsFreeProduct"] = dr["IsFreeProduct"];
							drIIDetails["SchemeDiscAmt"] = dr["SchemeDiscAmt"];
							drIIDetails["ModeForm"] = 0;
							drIIDetails["CauseOfVirtual"] = dr["CauseOfVirtual"];
							SetExcise(dr, drIIDetails);
							dsSalesOrder.Tables[1].Rows.Add(drIIDetails);
						}
					}

					// The order is saved only when at least one product resolved; otherwise
					// nothing is saved and the remark is discarded.
					if(dsSalesOrder.Tables[1].Rows.Count > 0)
					{
						objWsGeneral.wsCalculateExpression(dsSalesOrder, 'S');
						objwsSalesOrder.wsSetTotalForGrid();
						long id = objwsSalesOrder.wsSaveData(true);
						if(id > 0)
						{
							if(Remark != "")
							{
								wsTrekkerWinServices.wsRemarks objRemarks = new wsTrekkerWinServices.wsRemarks();
								GetTag(Transaction);
								objRemarks.wsInserRemark(SwilConvert.ToInt64(cboSeries.SelectedValue), id, tag, Remark);
							}
							GlobalError.Show("ImportSuc", Transaction, "");
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Unlike the invoice import, the exception and the method name are passed on to
				// ErrorHandling.
				GlobalError.ErrorHandling("FiltNtProp", ex, true, ex.Message, "frmDocPEI_SalesOrdImport()");
			}
		}

		/// <summary>
		/// Each of these three methods only creates its own service object and passes it to the
		/// shared SalesImport routine.
		/// </summary>
		private void SalesCreditNoteImport()
		{
			wsTrekkerWinServices.wsSalesCreditNote objwsSalesCreditNote = new wsTrekkerWinServices.wsSalesCreditNote();
			SalesImport(objwsSalesCreditNote);			
		}

		private void SalesDebitNoteImport()
		{
			wsTrekkerWinServices.wsSalesDebitNote objwsSalesDebitNote = new wsTrekkerWinServices.wsSalesDebitNote();
			SalesImport(objwsSalesDebitNote);			
		}

		private void SalesReturnImport()
		{
			wsTrekkerWinServices.wsSalesReturn objwsSalesReturn = new wsTrekkerWinServices.wsSalesReturn();
			SalesImport(objwsSalesReturn);			
		}
	}
}
