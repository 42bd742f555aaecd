/*
 * Copies the settings entered on the system definition popup into static fields of
 * SystemClass.General, then applies them through SetSystemDefault and closes the popup. Values
 * come from text boxes, combo selections, checkboxes, radio buttons and date pickers, converted
 * with SwilConvert or Convert, plus a few form-level fields such as the font strings and
 * SKUDefinition. One piece of state is tracked along the way: StatusOfBranch records whether the
 * chosen branch differs from the one already held globally, and it is passed to SetSystemDefault.
 * If any step throws, GlobalError.ErrorHandling reports it, and the form closes either way.
 */
#region Organizes Using Directories
using System;
using System.Drawing;
using System.Windows.Forms;

using SystemClass;
using GeneralClass;

using C1.Win.C1Input;
using C1.Win.C1List;

using System.Data.SqlClient;
#endregion 
namespace Dravevo.Utilities
{
	public partial class SystemDef : Dravevo.Base.frmPopupBase
	{
        /// <summary>
        /// Writes the globals one after another inside a single try. If a conversion throws
        /// partway, the fields already written keep their new values, the rest keep their old ones,
        /// and SetSystemDefault is not called. The form still closes after the catch.
        /// </summary>
        private void SaveForm()
		{
			try
			{
				// Stays false unless the branch selection differs from the stored branch, which is
				// checked just before the branch global is overwritten.
				bool StatusOfBranch;
                StatusOfBranch = false;

				// Company identity, contact and address values are copied as raw control text,
				// with no trimming or validation here.
				SystemClass.General.gblstrCompanyName = txtName.Text;
				SystemClass.General.gblstrCompanyAlias = txtAlias.Text;
				SystemClass.General.gblstrCompanyAdd = txtAdd1.Text;
				SystemClass.General.gblstrContact1 = txtPhone1.Text;
				SystemClass.General.gblstrContact2 = txtPhone2.Text;
				SystemClass.General.gblstrContact3 = txtPhoneR.Text;
				SystemClass.General.gblstrStation = txtStation.Text;
				SystemClass.General.gblstrPincode = txtPincode.Text;
				SystemClass.General.gblstrEmail = txtEmail.Text;
				SystemClass.General.gblstrFax = txtFax.Text;
				SystemClass.General.gblstrCP = txtContact.Text;
				
				// License 2 and license 1 each fill two sets of globals, CST/TIN here and
				// LIC2/LIC1 below, from the same controls, so both sets hold identical values
				// after a save.
				SystemClass.General.gblstrCST = txtLicense2.Text;
				// A date picker holding DBNull gives an empty string instead of being passed to
				// ToDateTimeString. Any set date is formatted by SwilConvert.
				SystemClass.General.gblstrCSTDate = dtpLic2IssueDt.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic2IssueDt.Value);
				SystemClass.General.gblstrTIN = txtLicense1.Text;
				SystemClass.General.gblstrTINIDate = dtpLic1IssueDt.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic1IssueDt.Value);
				SystemClass.General.gblstrTINVDate = dtpLic1ValidTill.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic1ValidTill.Value);
				SystemClass.General.gblstrLIC1 = txtLicense1.Text;
				SystemClass.General.gblstrLIC1IDate = dtpLic1IssueDt.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic1IssueDt.Value);
				SystemClass.General.gblstrLIC1VDate = dtpLic1ValidTill.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic1ValidTill.Value);
				SystemClass.General.gblstrLIC2 = txtLicense2.Text;
				SystemClass.General.gblstrLIC2IDate = dtpLic2IssueDt.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic2IssueDt.Value);
				SystemClass.General.gblstrLIC2VDate = dtpLic2ValidTill.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic2ValidTill.Value);
				SystemClass.General.gblstrLIC3 = txtLicense3.Text;
				SystemClass.General.gblstrLIC3IDate = dtpLic3IssueDt.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic3IssueDt.Value);
				SystemClass.General.gblstrLIC3VDate = dtpLic3ValidTill.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic3ValidTill.Value);
                // Licenses 4 and 5 follow the same pattern: text number, then issue and valid-till
                // dates, each empty when its picker is DBNull.
                SystemClass.General.gblstrLIC4 = txtLicense4.Text;
                SystemClass.General.gblstrLIC4IDate = dtpLic4IssueDt.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic4IssueDt.Value);
                SystemClass.General.gblstrLIC4VDate = dtpLic4ValidTill.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic4ValidTill.Value);
                SystemClass.General.gblstrLIC5 = txtLicense5.Text;
                SystemClass.General.gblstrLIC5IDate = dtpLic5IssueDt.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic5IssueDt.Value);
                SystemClass.General.gblstrLIC5VDate = dtpLic5ValidTill.ValueIsDbNull ? "" : GeneralClass.SwilConvert.ToDateTimeString(dtpLic5ValidTill.Value);
				SystemClass.General.gblstrPAN = txtPan.Text;
				SystemClass.General.gblstrTAN = txtTDS.Text;
                SystemClass.General.gblstrSTRN = txtSTR.Text;
				// The book period dates use Convert.ToDateTime with objGl as the format provider
				// and have no DBNull guard, unlike the license dates. A DBNull picker value makes
				// Convert throw, and control jumps straight to the catch.
				SystemClass.General.gbldtFRDate = Convert.ToDateTime(dtpBookF.Value, objGl);
				SystemClass.General.gbldtTODate = Convert.ToDateTime(dtpBookT.Value, objGl);
				// Index 0 maps to 0. Any other index, including -1 when nothing is selected, maps
				// to 1.
				SystemClass.General.gblstrLang = (cboLang.SelectedIndex == 0 ? 0 : 1);
				
				// The font name, size and style strings come from the form's own fields rather
				// than from controls, so they hold whatever the font pickers last stored in them.
				SystemClass.General.gblstrLBLFont = strLBLFont;
				SystemClass.General.gblstrLBLFontSize = strLBLFontSize;
				SystemClass.General.gblstrLBLFontStyle = strLBLFontStyle;
				SystemClass.General.gblstrEditFont = strEditFont;
				SystemClass.General.gblstrEditFontSize = strEditFontSize;
				SystemClass.General.gblstrEditFontStyle = strEditFontStyle;
				SystemClass.General.gblstrRepFont = strRepFont;
				SystemClass.General.gblstrRepFontSize = strRepFontSize;
				SystemClass.General.gblstrRepFontStyle = strRepFontStyle;
                // Both format strings are copied as the visible combo text. The mfg/exp format is
                // read back further down to decide whether an expiry day is stored.
                SystemClass.General.gblstrDateFormat = CboDateFormat.Text;
				SystemClass.General.gblstrDateFormatMfgExp = cboDtFormatMfgExp.Text;
				
				SystemClass.General.gblstrBarcodePrint = txtBarcodePrint.Text;
				SystemClass.General.gblstrBarcodeSave = txtBarcodeSave.Text;
				SystemClass.General.gblstrBarcodeCancel = txtBarcodeCancel.Text;
				
				// Account, group and location combos store their SelectedValue converted to a
				// 64-bit id through SwilConvert.ToInt64.
				SystemClass.General.gblintCashGroup = SwilConvert.ToInt64(cboCashBankGroup.SelectedValue);
				SystemClass.General.gblintBankGroup = SwilConvert.ToInt64(cboBankGroup.SelectedValue);
				
				SystemClass.General.gblstrWalkInCustomer = SwilConvert.ToInt64(cboWalkInCust.SelectedValue);
				SystemClass.General.gblstrAccFreightInward = SwilConvert.ToInt64(cboAccFreightInward.SelectedValue);
				SystemClass.General.gblstrAccFreightOutward = SwilConvert.ToInt64(cboAccFreightOutward.SelectedValue);
				SystemClass.General.gblstrAccCashDisc = SwilConvert.ToInt64(cboAccCashDisc.SelectedValue);
				SystemClass.General.gblstrAccCashInHand = SwilConvert.ToInt64(cboAccCashInHand.SelectedValue);
				SystemClass.General.gblstrAccPayRebate = SwilConvert.ToInt64(cboAccPayRebate.SelectedValue);
				SystemClass.General.gblstrAccPayInterest = SwilConvert.ToInt64(cboAccPayInterest.SelectedValue);
				SystemClass.General.gblstrAccRcptRebate = SwilConvert.ToInt64(cboAccRcptRebate.SelectedValue);
				SystemClass.General.gblstrAccRcptInterest = SwilConvert.ToInt64(cboAccRcptInterest.SelectedValue);
				SystemClass.General.gblstrAccOtherAdjPurch = SwilConvert.ToInt64(cboAccOtherAdjPurch.SelectedValue);
				SystemClass.General.gblstrAccOpBalDiff = SwilConvert.ToInt64(cboOPBalDifference.SelectedValue);
				SystemClass.General.gblstrAccOtherAdjSale = SwilConvert.ToInt64(cboAccOtherAdjSale.SelectedValue);
                SystemClass.General.gblstrAccCustomer = SwilConvert.ToInt64(cboAccCustomer.SelectedValue);
				SystemClass.General.gblstrInitialProdBarcode = txtInitialBarcode.Text;
                // This comparison has to run before the overwrite on the next assignment.
                // Otherwise both sides would always be equal. For example, stored branch 3 and
                // selected branch 5 set the flag to true, while 5 and 5 leave it false.
                if (SystemClass.General.gblstrAccBranchNo != SwilConvert.ToInt64(cboBranch.SelectedValue))
                {
                    StatusOfBranch = true;
                }
                SystemClass.General.gblstrAccBranchNo = SwilConvert.ToInt64(cboBranch.SelectedValue);
                // An empty selection falls back to 'A'. Otherwise SwilConvert.ToChar converts the
                // selected value. The purchase detail sort on the next line uses the same rule.
                SystemClass.General.gblCharSortGridDetail = SwilConvert.ToString(cboProdDtlSortBy.SelectedValue) == "" ? 'A' : SwilConvert.ToChar(cboProdDtlSortBy.SelectedValue);
                SystemClass.General.gblCharSortPurchGridDetail = SwilConvert.ToString(cboProdPurchDtlSortBy.SelectedValue) == "" ? 'A' : SwilConvert.ToChar(cboProdPurchDtlSortBy.SelectedValue);
                // 'H' when the header option is checked, 'D' in every other case, including when
                // neither option is checked.
                SystemClass.General.gblCharOrderStatusOn = optOrderHeader.Checked ? 'H' : 'D';
				
				SystemClass.General.gblintBankOverdraft = SwilConvert.ToInt64(cboBankOverdraft.SelectedValue);
				SystemClass.General.gblintOpeningStock = SwilConvert.ToInt64(cboOpeningStock.SelectedValue);
				SystemClass.General.gblintSundryDebtors = SwilConvert.ToInt64(cboSundryDebtors.SelectedValue);
				SystemClass.General.gblintSundryCreditors = SwilConvert.ToInt64(cboSundryCreditors.SelectedValue);
				SystemClass.General.gblintSalesAccount = SwilConvert.ToInt64(cboSalesAccount.SelectedValue);
				SystemClass.General.gblintPurchaseAccount = SwilConvert.ToInt64(cboPurchaseAccount.SelectedValue);
				SystemClass.General.gblintExpenseAccount = SwilConvert.ToInt64(cboExpenseAccount.SelectedValue);
				// Numeric settings typed as text are converted with SwilConvert, so what blank or
				// non-numeric text becomes depends on SwilConvert.
				SystemClass.General.gblDumpDays = SwilConvert.ToInt32(txtDumpDays.Text);
				SystemClass.General.gblboolApplyLT = chkApplyLT.Checked;
				SystemClass.General.gblboolDimension = chkDimensions.Checked;
				SystemClass.General.gblboolVirtualItem = chkVirtualItem.Checked;
				SystemClass.General.gblboolUnitInProdName = chkApplyUnitInProduct.Checked;
                SystemClass.General.gblboolUseLotWiseRate = chkUseLotWiseRate.Checked;
				SystemClass.General.gblboolIsVirtualProdRpt = chkIsVirtualProdRpt.Checked;
				SystemClass.General.gblboolSellLoose = chkSellLoose.Checked;
				SystemClass.General.gblboolProdBarcode = chkProdBarcode.Checked;
				SystemClass.General.gblboolProdBatch = chkProdBatch.Checked;
				SystemClass.General.gblstrNoOfLinesToMoveForward = txtNoOfLinesToMoveForward.Text;
				SystemClass.General.gblboolUseZeroTearFacility = ckbUseZeroTear.Checked;
				SystemClass.General.gblboolFixedLengthFormat = chkFixedLengthFormat.Checked;
				// 'E' when rbEntry is checked, otherwise 'N'.
				SystemClass.General.gblstrGridStyle = rbEntry.Checked ? 'E' : 'N';
				SystemClass.General.gblIntProductCodeLength = SwilConvert.ToInt32(txtProductCodeLength.Text);
				SystemClass.General.gblIntProductCodeCategory = SwilConvert.ToInt32(txtProductCodeCategory.Text);
				SystemClass.General.gblIntProductCodeMarketing = SwilConvert.ToInt32(txtProductCodeMarketing.Text);
				SystemClass.General.gblIntProductCodeManufacturing = SwilConvert.ToInt32(txtProductCodeManufacturing.Text);
				SystemClass.General.gblIntProductCodeBrand = SwilConvert.ToInt32(txtProductCodeBrand.Text);
				SystemClass.General.gblIntProductCodeProduct = SwilConvert.ToInt32(txtProductCodeProduct.Text);
				// The product code string is assigned here from the label and assigned again from
				// the same label further down, so both writes store the same text.
				SystemClass.General.gblstrProductCodeString = lblProductCodeString.Text;
				SystemClass.General.gbldecimalRoundOffFactorForSales = SwilConvert.ToDecimal(txtRoundOffFactorForSales.Text);
				SystemClass.General.gbldecimalCalcPerBasicSalary = SwilConvert.ToDecimal(txtPerBasicSalary.Text);
				SystemClass.General.gblboolRoundBasicSalary = chkIsRoundBasic.Checked;
				SystemClass.General.gblboolRoundNetSalary = chkIsRoundNetSalary.Checked;
				SystemClass.General.gblboolProdExpiryDt = chkProdExpiry.Checked;
				SystemClass.General.gblboolProdMfgDt = chkProdMfgDate.Checked;
				SystemClass.General.gblboolProdColor = chkProdColor.Checked;
				SystemClass.General.gblboolProdVendorWise = chkProdListVendorWise.Checked;
				SystemClass.General.gblboolProdUniqueID = chkProdUniqueID.Checked;
				SystemClass.General.gblboolTradeDisc = chkAllowTradeDisc.Checked;
                SystemClass.General.gblboolShowSchemeOnQty = chkShowSchemeOnQty.Checked;
				SystemClass.General.gblboolSchemeDisc = chkAllowSchemeDisc.Checked;
				// Unlike the sort options above, there is no empty-selection default here: the
				// selected value goes straight to SwilConvert.ToChar.
				SystemClass.General.gblcharSchemeDiscType = SwilConvert.ToChar(cboSchemeDiscType.SelectedValue);
				SystemClass.General.gblboolLotDisc = chkAllowLotDisc.Checked;
				SystemClass.General.gblboolConfirmUpdateRates = chkConfirmUpdateRates.Checked;
                // Inverted on purpose by the expression: a checked box stores false and an
                // unchecked box stores true.
                SystemClass.General.gblboolConfirmImportPRAsSR = chkConfirmImpPRAsSR.Checked ? false : true;
				SystemClass.General.gblboolRoundOfInv = chkRoundOff.Checked;
				SystemClass.General.gblboolAllowWalkingCustomer = chkWalkingCustomer.Checked;
				SystemClass.General.gblboolUseLic5OfCustAsCardDtl = chkUseLic5OfCustCardDtl.Checked;
				SystemClass.General.gblboolWarningOfCostRate = chkWarningOfCostRate.Checked ;
				SystemClass.General.gblboolAllowNewSKU = chkAllowNewSKU.Checked;
				SystemClass.General.gblboolStandingOrder = chkStandngOrder.Checked;
				// The round-off posting account is written only when round-off is on. When it is
				// off, gblstrRoundOfAccId keeps whatever it held before this save.
				if (chkRoundOff.Checked)
				{
					SystemClass.General.gblstrRoundOfAccId = SwilConvert.ToInt64(cboPostingAcc.SelectedValue);
				}
				SystemClass.General.gblstrProdNameStyle = lblPrintName.Text;
				SystemClass.General.gblstrProductCodeString = lblProductCodeString.Text;
				SystemClass.General.gblboolAddCashDiscInPurRate = chkPurCashDisc.Checked;
				SystemClass.General.gblboolAddFreightInPurRate = chkPurFreight.Checked;
				SystemClass.General.gblboolAddFreeQtyInPurRate = chkPurFreQty.Checked;
				SystemClass.General.gblboolAddFreeProdInPurRate = chkPurFreProd.Checked;
				SystemClass.General.gblboolAddFutureSchemePurRate = chkFutureScheme.Checked;
				SystemClass.General.gblboolAddLotDiscInPurRate = chkPurLotDisc.Checked;
				SystemClass.General.gblboolAddSchemeDiscInPurRate = chkPurSchemeDisc.Checked;
				SystemClass.General.gblboolAddTaxInPurRate = chkPurTax.Checked;
				SystemClass.General.gblboolAddTradeDiscInPurRate = chkPurTradeDisc.Checked;
				SystemClass.General.gblboolAutoApplyPromotion = chkAutoAppPromotion.Checked ;
				SystemClass.General.gblboolApplyPackingMasOnPur = chkPurApplyPackingMas.Checked;
				SystemClass.General.gblboolApplyPackingMasOnSales = chkSalesApplyPackingMas.Checked;
				// Each radio button's Checked state is copied into its own boolean. These groups
				// cover printer type, margin basis, discount basis and LR versus invoice date.
				SystemClass.General.gblboolDotMatrixPrinter = rbDotMatrix.Checked;
				SystemClass.General.gblboolThermalPrinter = rbThermal.Checked ;
				SystemClass.General.gblboolLaserPrinter = rbLaser.Checked ;
				SystemClass.General.gblboolMarginOnNetPurRate = rbNetPurRate.Checked;
				SystemClass.General.gblboolMarginOnSellingRate = rbSellingRate.Checked;
				SystemClass.General.gblboolMarginOnMRP = rbMRP.Checked ;
				SystemClass.General.gblboolDiscOnSalesRate = rbDiscOnSalesRate.Checked ;
				SystemClass.General.gblboolDiscOnSalesDisc = rbDiscOnSalesDisc.Checked ;
				SystemClass.General.gblboolLRDate = rbLRDate.Checked ;
				SystemClass.General.gblboolInvoiceDate = rbInvoiceDate.Checked;
				SystemClass.General.gblstrHomeCurrency = SwilConvert.ToInt64(cboCurrency.SelectedValue);	
				
				// Cash discount basis: 'I' when optItemValue is checked, otherwise 'N'.
				if (optItemValue.Checked) 
					SystemClass.General.gblcharCashDiscCalcOn = SwilConvert.ToChar("I");
				else
					SystemClass.General.gblcharCashDiscCalcOn = SwilConvert.ToChar("N");
					
				// Checked in order: name gives 'N', then barcode gives 'B'. Anything else,
				// including no option checked, gives 'A'.
				if (optProdName.Checked) 
					SystemClass.General.gblcharProdListOptOn = SwilConvert.ToChar("N");
				else if (optProdBarcode.Checked)
					SystemClass.General.gblcharProdListOptOn = SwilConvert.ToChar("B");
				else
					SystemClass.General.gblcharProdListOptOn = SwilConvert.ToChar("A");
				
				SystemClass.General.gblboolTradeRate = chkTradeRate.Checked;
				SystemClass.General.gblboolDistributionRate = chkDistributionRate.Checked;
				// The recent document count and the near-expiry day count are converted to 16-bit
				// values through SwilConvert.ToInt16.
				SystemClass.General.gblintNoOfRecentDoc = SwilConvert.ToInt16(txtNoOfRecentDoc.Text);
				SystemClass.General.gblintNoOfDaysNearExp = SwilConvert.ToInt16(txtNearExpDays.Text);
				SystemClass.General.gblUnIdentifyVendorID = SwilConvert.ToInt64(cboUnIdentifyVendor.SelectedValue);
				SystemClass.General.gblboolAllowExpired = chkAllowExpiredBatch.Checked ;
				// The sales, purchase and profit valuation rates are stored as the string form of
				// the combo's selected value, not as its display text.
				SystemClass.General.gblstrSalesValuationRate = SwilConvert.ToString(cboSalesValuationRate.SelectedValue);
				SystemClass.General.gblstrPurchaseValuationRate = SwilConvert.ToString(cboPurchaseValuationRate.SelectedValue);
				SystemClass.General.gblstrProfitValuationRate = SwilConvert.ToString(cboProfitValuationRate.SelectedValue);
				// The excise type is read through the combo control's own GetExciseType method
				// rather than through SelectedValue.
				SystemClass.General.gblPExciseType = cboExciseType1.GetExciseType();
				SystemClass.General.gblstrNonSalableStockLoc = SwilConvert.ToInt64(cboExpDamProdLoc.SelectedValue);
				SystemClass.General.gblstrHoldStockLoc = SwilConvert.ToInt64(cboHoldLocation.SelectedValue);
				SystemClass.General.gblstrInTransitStockLoc = SwilConvert.ToInt64(cboInTransitStockLoc.SelectedValue);
				SystemClass.General.gblboolIsAliasInProdList = chkIsAlias.Checked;
				
				// The nine unit captions and the case-lot caption are copied as typed, with no
				// check for blanks or duplicates.
				SystemClass.General.gblstrUnit1 = txtUnit1.Text;
				SystemClass.General.gblstrUnit2 = txtUnit2.Text;
				SystemClass.General.gblstrUnit3 = txtUnit3.Text;
				SystemClass.General.gblstrUnit4 = txtUnit4.Text;
				SystemClass.General.gblstrUnit5 = txtUnit5.Text;
				SystemClass.General.gblstrUnit6 = txtUnit6.Text;
				SystemClass.General.gblstrUnit7 = txtUnit7.Text;
				SystemClass.General.gblstrUnit8 = txtUnit8.Text;
				SystemClass.General.gblstrUnit9 = txtUnit9.Text;
				SystemClass.General.gblstrUnitCaseLot = txtUnitCaseLot.Text;
				
				SystemClass.General.gblstrProdConv1 = txtProdConv1.Text;
				SystemClass.General.gblstrProdConv2 = txtProdConv2.Text;
				// Rate factors exist only for units 4 to 9. Units 1 to 3 get no factor from this
				// method.
				SystemClass.General.gblintUnit4RateFactor = SwilConvert.ToInt32(txtRateFactor4.Text);
				SystemClass.General.gblintUnit5RateFactor = SwilConvert.ToInt32(txtRateFactor5.Text);
				SystemClass.General.gblintUnit6RateFactor = SwilConvert.ToInt32(txtRateFactor6.Text);
				SystemClass.General.gblintUnit7RateFactor = SwilConvert.ToInt32(txtRateFactor7.Text);
				SystemClass.General.gblintUnit8RateFactor = SwilConvert.ToInt32(txtRateFactor8.Text);
				SystemClass.General.gblintUnit9RateFactor = SwilConvert.ToInt32(txtRateFactor9.Text);
				
				SystemClass.General.gblboolDefSellLoose = chkDefaultSellLoose.Checked;
				SystemClass.General.gblboolDefBatch = chkDefProdBatch.Checked;
				SystemClass.General.gblboolDefColor = chkDefProdColor.Checked;
				SystemClass.General.gblboolDefExpDate = chkDefProdExpDate.Checked;
				SystemClass.General.gblboolDefMfgDate = chkDefProdMfgDate.Checked;
				SystemClass.General.gblboolDefUniqueID = chkDefProdUniqueID.Checked;
				SystemClass.General.gblboolAddressToPrint = chkNameAddress.Checked;
                SystemClass.General.gblboolStationToPrint = chkNameStation.Checked;
                SystemClass.General.gblboolPincodeToPrint = chkNamePincode.Checked;
                SystemClass.General.gblboolPhone1ToPrint = chkNamePhone.Checked;
                SystemClass.General.gblboolPhone2ToPrint = chkNameMobile.Checked;
				// Rate flags cover units 4 to 9 plus the case lot, each stored as the string form
				// of the selected value.
				SystemClass.General.gblstrRateFlagRateUnit4 = SwilConvert.ToString(cboRateFlagRateUnit4.SelectedValue);
				SystemClass.General.gblstrRateFlagRateUnit5 = SwilConvert.ToString(cboRateFlagRateUnit5.SelectedValue);
				SystemClass.General.gblstrRateFlagRateUnit6 = SwilConvert.ToString(cboRateFlagRateUnit6.SelectedValue);
				SystemClass.General.gblstrRateFlagRateUnit7 = SwilConvert.ToString(cboRateFlagRateUnit7.SelectedValue);
				SystemClass.General.gblstrRateFlagRateUnit8 = SwilConvert.ToString(cboRateFlagRateUnit8.SelectedValue);
				SystemClass.General.gblstrRateFlagRateUnit9 = SwilConvert.ToString(cboRateFlagRateUnit9.SelectedValue);
				SystemClass.General.gblstrRateFlagRateUnitCaseLot = SwilConvert.ToString(cboRateFlagRatUnitCaseLot.SelectedValue);
				SystemClass.General.gblboolUseCaptionMaster = chkUseCaptionMaster.Checked;
				SystemClass.General.gblboolMultiColumnQtyEditor = chkMultiColQtyEditor.Checked;
				SystemClass.General.gblboolAddWeightWithBarcode = chkUseWeighingBarCode.Checked;
				SystemClass.General.gblboolRateInclusiveTax = chkRateInclTax.Checked;
				SystemClass.General.gblboolBillyBillRcpt = chkBillByBillRcpt.Checked;
				SystemClass.General.gblboolMessageBoxSound = chkMessageBoxSound.Checked;
				SystemClass.General.gblstrNumberFormat = SwilConvert.ToString(txtQtyNumberFormat.Text);
				SystemClass.General.gblintAmountRoundOfFactor = SwilConvert.ToInt32(txtRoundOfFactor.Text);
				SystemClass.General.gblboolCashAtSalesCounter = RdbCashAtSalesCounter.Checked;
				SystemClass.General.gblboolCashAtPaymentCounter = rdbCashAtPaymentCounter.Checked;
				SystemClass.General.gblboolNoCounterManagement = optNoCounterManagment.Checked;
				SystemClass.General.gblboolMessageForPendingTran = ckbMessageforPendingTran.Checked;
				SystemClass.General.gblstrDefaultRemark = txtDefaultRemark.Text;
				SystemClass.General.gblstrAgeingPeriod = txtAgeingPeriod.Text;
				SystemClass.General.gblboolRateOnColourBasis = chkRateOnColour.Checked;
				SystemClass.General.gblboolUseCaseLotForExtRate = chkUseCaseLotForExtRate.Checked;
				SystemClass.General.gblstrBillingHeadRedemption = SwilConvert.ToInt64(cboBillingHeadRedemption.SelectedValue);
				SystemClass.General.gblstrDefaultWalkinRefBy = SwilConvert.ToInt64(cboDefaultWalkinRefBy.SelectedValue);
				SystemClass.General.gblboolAutoVerifyVoucher = chkAutoVerifyVoucher.Checked;
				SystemClass.General.gblboolUseUnitDefination = chkUseUnitDefinition.Checked ;
				SystemClass.General.gblstrCouponFormatFile = txtCouponFormatFile.Text;
				// Whitespace-only or empty selections default to "C". Any other value is stored
				// untrimmed, because the trim is used only for the length test. For example, "  "
				// becomes "C", while " P" stays " P".
				SystemClass.General.gblstrStockValCalcOn = SwilConvert.ToString(cboCalcOnStockVal.SelectedValue).Trim().Length == 0 ? "C" : SwilConvert.ToString(cboCalcOnStockVal.SelectedValue);
				SystemClass.General.gblstrStockTrnValuationRate = SwilConvert.ToString(cboSTValuationRate.SelectedValue).Trim().Length == 0 ? "C" : SwilConvert.ToString(cboSTValuationRate.SelectedValue);
				SystemClass.General.gblboolShowMsgForAlreadyPurchased = chkShowMsgForAlreadyPurchased.Checked;
				SystemClass.General.gblboolAutoIssueAvaliableStk = chkAutoIssueAvaliableStk.Checked;
				SystemClass.General.gblboolReferBySingle = optSingleReferBY.Checked;
				SystemClass.General.gblboolUsePriceList = chkUsePriceList.Checked;
				// The combo's display text is matched against exact captions, case-sensitively,
				// and mapped to a one-letter code. Text that matches none of them, such as
				// "region", leaves gblCustSelectInRcpt with its previous value.
				if (cboCustSelectInRcpt.Text == "Region")
				{
					SystemClass.General.gblCustSelectInRcpt = "R";
				}
				else if (cboCustSelectInRcpt.Text == "Area")
				{
					SystemClass.General.gblCustSelectInRcpt = "A";
				}
				else if (cboCustSelectInRcpt.Text == "Station")
				{
					SystemClass.General.gblCustSelectInRcpt = "S";
				}
				else if (cboCustSelectInRcpt.Text == "Locality")
				{
					SystemClass.General.gblCustSelectInRcpt = "L";
				}
				else if (cboCustSelectInRcpt.Text == "Sales Person")
				{
					SystemClass.General.gblCustSelectInRcpt = "P";
				}
				else if (cboCustSelectInRcpt.Text == "Refer By")
				{
					SystemClass.General.gblCustSelectInRcpt = "F";
				}
				// Port names for the dot-matrix, barcode and serial devices are stored as raw
				// text. The data length is converted to an int.
				SystemClass.General.gblstrDotMatrixPort = txtDotMatrixPort.Text ;
				SystemClass.General.gblstrBarcodePort = txtBarcodePort.Text;
				SystemClass.General.gblstrSerialPort = txtSerialPort.Text;
				SystemClass.General.gblintDataLength = SwilConvert.ToInt32(txtDataLength.Text);
				SystemClass.General.gblboolUseColForProdCatg = chkUseColForProdCatg.Checked;
				SystemClass.General.gblboolProdCatgWiseProdList = chkProdCatgWiseProdList.Checked;
				SystemClass.General.gblboolBrandWiseProdList = chkBrandWiseProdList.Checked;
				SystemClass.General.gblstrMinMargin = txtMinMargin.Text;
				SystemClass.General.gblboolShowAlertMsg = chkShowAlertMessage.Checked;
				SystemClass.General.gblboolApplyPostInAc = chkApplyPostInAc.Checked;
				SystemClass.General.gbldecimalTaxRateFor1 = SwilConvert.ToDecimal(txtTaxRateFor1.Text);
				SystemClass.General.gbldecimalTaxRateFor4 = SwilConvert.ToDecimal(txtTaxRateFor4.Text);
				SystemClass.General.gbldecimalTaxRateFor12 = SwilConvert.ToDecimal(txtTaxRateFor12.Text);
				// Checked is already a bool, so SwilConvert.ToBoolean passes the same state
				// through.
				SystemClass.General.gblboolShelfWisePrinting = SwilConvert.ToBoolean(chkShelfWisePrinting.Checked);
				SystemClass.General.gblstrAutoFeedInPendingOrder = SwilConvert.ToString(cboAutoFeedInPendingOrder.SelectedValue);
				SystemClass.General.gblboolOrderGenBatchWise = chkOrderGenBatchwise.Checked;
				SystemClass.General.gblstrAutoFeedInPendingSalesOrder = SwilConvert.ToString(cboAutoFeedInPendingSalesOrder.SelectedValue);
				SystemClass.General.gblboolUniqueAlias = chkUniqueAlias.Checked;
				SystemClass.General.gblboolAllowDecimalQty = chkAllowDecimalQty.Checked;
				// SKUDefinition is a form-level value rather than a control reading, so it
				// reflects whatever the SKU setup last stored in it.
				SystemClass.General.gblstrSKUDefinition = SKUDefinition;
				SystemClass.General.gblboolShowLastPurDtl = chkShowLastPurDtl.Checked;
				SystemClass.General.gblboolShowLastSalesDtl = chkShowLastSalesDtl.Checked;
				SystemClass.General.gblboolAutoAlreadyPurchase = chkAutoAddInAldPur.Checked;
				SystemClass.General.gblboolAutoAddReferBy = chkAutoAddReferBy.Checked;
				// This tests the global just assigned from cboDtFormatMfgExp, so that assignment
				// must stay above this check. For any format other than exactly "MM/yy",
				// gblstrExpiryDay is not touched and keeps its old value.
				if (SystemClass.General.gblstrDateFormatMfgExp == "MM/yy")
				{
					// For month/year dates, the stored expiry day is "Last" for the last-date
					// option, "15th" for the mid-date option, and "1St" when neither is checked.
					if (optLastDate.Checked)
					{
						SystemClass.General.gblstrExpiryDay = "Last";
					}
					else if (optMidDate.Checked)
					{
						SystemClass.General.gblstrExpiryDay = "15th";
					}
					else
					{
						SystemClass.General.gblstrExpiryDay = "1St";
					}
				}
				// The printer cut command, column count, margins and backup schedule and path are
				// the last settings copied before the defaults are applied.
				SystemClass.General.gblstrCutCommand = txtCutCommand.Text;
				SystemClass.General.gblintNoofColumns = SwilConvert.ToInt32(txtNoOfColumns.Text);
				SystemClass.General.gblintLeftMargin = SwilConvert.ToInt32(txtLeftMargin.Text);
				SystemClass.General.gblintRightMargin = SwilConvert.ToInt32(txtRightMargin.Text);
				SystemClass.General.gbldecimalScheduleBackup = SwilConvert.ToDecimal(txtScheduleBackup.Text);
				SystemClass.General.gblstrBackupPath = SwilConvert.ToString(txtBackupPath.Text);

                // Runs only when every assignment above succeeded. It receives the flag showing
                // whether the branch changed during this save.
                SetSystemDefault(StatusOfBranch);
			}
			catch (Exception e)
			{
				// Reports the failure with the key "NtValid", the exception, its message and the
				// method label. The settings written before the failure are not rolled back.
				SystemClass.GlobalError.ErrorHandling("NtValid", e, true, e.Message, "frmSystemDef_SaveForm()");
			}
			// Runs after both the success path and the catch. FromExitButton is set before Close
			// so that any closing logic reading it sees true.
			FromExitButton = true;
			base.Close();

		}
    }
}
