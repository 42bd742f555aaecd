#region

using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Management;
using System.Web;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using C1.Win.C1BarCode;
using C1.Win.C1FlexGrid;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using ZenroLor;
using VelveMex;
using Dravevo.Base;
using Dravevo.Classes;
using Dravevo.Custom_Controls;
using Dravevo.Forms.Master;
using Dravevo.Transactions.RetailGraph;
using wsTrekkerWinServices;
using stringFormat = VelveMex.Classes.stringFormat;
using Control = System.Windows.Forms.Control;
using TextBox = ZenroLor.SwilTextBox;

#endregion

namespace Dravevo.Utilities
{
    public partial class SystemDef : frmPopupBase
    {
        /// <summary>
        /// Public, unlike every other control here, so code outside this class can reach the sizer
        /// directly.
        /// </summary>
        public ZenroLor.SwilSizerLight slBase;

        /// <summary>
        /// Two instances of the same caption data set type, kept as separate fields so each holds
        /// its own rows.
        /// </summary>
        private VelveMex.DataSets.dsCaptionMaster dsCaptionMasterList;
        private VelveMex.DataSets.dsCaptionMaster dsCaptionMaster;
        private VelveMex.DataSets.dsMessage dsMessages;
        /// <summary>
        /// Held as a field so the same message grid form can be reused while this dialog is open.
        /// </summary>
        private frmDetailGridmsg frmMsg;

        /// <summary>
        /// Row validity flag, held at class level so its value carries between separate calls.
        /// </summary>
        private bool IsValidRow;
        /// <summary>
        /// A 64-bit identifier held for the dialog's lifetime.
        /// </summary>
        private long nUID;

        /// <summary>
        /// Flag that records whether the exit button started the close, so close handling can tell
        /// that path apart from other ways of closing.
        /// </summary>
        private bool FromExitButton;
        /// <summary>
        /// Print document for the barcode page, paired with the barcode print button.
        /// </summary>
        private System.Drawing.Printing.PrintDocument prdBarcode;
        private System.Windows.Forms.FontDialog dlgFonts;

        private ZenroLor.SwilTabControl tabSysDef;
        private System.Windows.Forms.TabPage tbpComp;
        private ZenroLor.SwilTextBox txtStation;
        private ZenroLor.SwilDateTimePicker dtpBookT;
        private ZenroLor.SwilDateTimePicker dtpBookF;
        private ZenroLor.SwilDateTimePicker dtpLic5ValidTill;
        private ZenroLor.SwilDateTimePicker dtpLic4ValidTill;
        private ZenroLor.SwilDateTimePicker dtpLic3ValidTill;
        private ZenroLor.SwilDateTimePicker dtpLic2ValidTill;
        private ZenroLor.SwilDateTimePicker dtpLic1ValidTill;
        private ZenroLor.SwilDateTimePicker dtpLic5IssueDt;
        private ZenroLor.SwilDateTimePicker dtpLic4IssueDt;
        private ZenroLor.SwilDateTimePicker dtpLic3IssueDt;
        private ZenroLor.SwilDateTimePicker dtpLic2IssueDt;
        private ZenroLor.SwilDateTimePicker dtpLic1IssueDt;
        private ZenroLor.SwilLabel lblLic1ValidTill;
        private ZenroLor.SwilTextBox txtPan;
        private ZenroLor.SwilLabel lblPan;
        private ZenroLor.SwilTextBox txtTDS;
        private ZenroLor.SwilLabel lblTDS;
        private ZenroLor.SwilTextBox txtSTR;
        private ZenroLor.SwilLabel lblSTax;
        private ZenroLor.SwilLabel lblBookTo;
        private ZenroLor.SwilLabel lblBookF;
        private ZenroLor.SwilLabel lblLic1IssueDate;
        private ZenroLor.SwilTextBox txtLicense5;
        private ZenroLor.SwilLabel lblLicense3;
        private ZenroLor.SwilLabel lblLic5ValidTill;
        private ZenroLor.SwilLabel lblLic4ValidTill;
        private ZenroLor.SwilTextBox txtLicense1;
        private ZenroLor.SwilTextBox txtLicense2;
        private ZenroLor.SwilLabel lblLicense4;
        private ZenroLor.SwilLabel lblLicense1;
        private ZenroLor.SwilLabel lblLic2ValidTill;
        private ZenroLor.SwilLabel lblLic3ValidTill;
        private ZenroLor.SwilLabel lblLic5IssueDate;
        private ZenroLor.SwilLabel lblLic4IssueDate;
        private ZenroLor.SwilLabel lblLic3IssueDate;
        private ZenroLor.SwilLabel lblLicense5;
        private ZenroLor.SwilLabel lblLicense2;
        private ZenroLor.SwilTextBox txtLicense3;
        private ZenroLor.SwilTextBox txtLicense4;
        private ZenroLor.SwilLabel lblLic2IssueDate;
        private ZenroLor.SwilTextBox txtFax;
        private ZenroLor.SwilTextBox txtContact;
        private ZenroLor.SwilTextBox txtEmail;
        private ZenroLor.SwilLabel lblContact;
        private ZenroLor.SwilLabel lblFax;
        private ZenroLor.SwilLabel lblEmail;
        private ZenroLor.SwilTextBox txtPhoneR;
        private ZenroLor.SwilLabel lblPhone1;
        private ZenroLor.SwilTextBox txtPincode;
        /// <summary>
        /// The field has the same name as its type, so inside this class the plain name cboBranch
        /// means this instance.
        /// </summary>
        private cboBranch cboBranch;
        private ZenroLor.SwilLabel lblPincode;
        private ZenroLor.SwilLabel lblBranch;
        private ZenroLor.SwilLabel lblStation;
        private ZenroLor.SwilTextBox txtAlias;
        private ZenroLor.SwilTextBox txtAdd1;
        private ZenroLor.SwilLabel lblalias;
        private ZenroLor.SwilLabel lbName;
        private ZenroLor.SwilTextBox txtPhone2;
        private ZenroLor.SwilLabel lbAdd1;
        private ZenroLor.SwilTextBox txtPhone1;
        private ZenroLor.SwilLabel lbPhone1;
        private ZenroLor.SwilLabel lbMobile;
        private ZenroLor.SwilTextBox txtName;
        private System.Windows.Forms.TabPage tbpDatabase;
        private ZenroLor.SwilGroupBox gbPostingAcc;
        private ZenroLor.SwilLabel lblBankGroup;
        private ZenroLor.SwilComboBox cboBankGroup;
        private ZenroLor.SwilCheckBox chkApplyPostInAc;
        private ZenroLor.SwilLabel lblAccRcptRebate;
        private ZenroLor.SwilLabel lblAccRcptInterest;
        private cboAccount cboAccRcptRebate;
        private cboAccount cboAccRcptInterest;
        private cboAccount cboAccPayRebate;
        private cboAccount cboAccPayInterest;
        private ZenroLor.SwilLabel lblAccPayRebate;
        private ZenroLor.SwilLabel lblAccPayInterest;
        private ZenroLor.SwilLabel lblWalkInCust;
        private cboCustomer cboWalkInCust;
        private cboAccount cboOPBalDifference;
        private ZenroLor.SwilLabel lblOPBalDifference;
        private cboAccount cboAccCustomer;
        private ZenroLor.SwilLabel lblCustPostAcc;
        private cboAccount cboAccOtherAdjSale;
        private cboAccount cboAccOtherAdjPurch;
        private cboAccount cboAccCashInHand;
        private ZenroLor.SwilLabel lblOtherAdjPurch;
        private ZenroLor.SwilLabel lblCashBankGroup;
        private ZenroLor.SwilLabel lblOtherAdjSale;
        private ZenroLor.SwilLabel lblAccFreightOutward;
        private ZenroLor.SwilLabel lblAccFreightInward;
        private cboAccount cboAccFreightOutward;
        private cboAccount cboAccFreightInward;
        private cboAccount cboAccCashDisc;
        private ZenroLor.SwilLabel lblAccCashDisc;
        private ZenroLor.SwilLabel lblAccCashInHand;
        private ZenroLor.SwilComboBox cboCashBankGroup;
        private ZenroLor.SwilGroupBox gbBarcode;
        private ZenroLor.SwilCheckBox chkUseWeighingBarCode;
        private ZenroLor.SwilTextBox txtInitialBarcode;
        private ZenroLor.SwilLabel lblInitialBarcode;
        /// <summary>
        /// The C1BarCode controls render barcodes for the initial-product, cancel, save and print
        /// codes typed into the neighbouring text boxes.
        /// </summary>
        private C1BarCode bcInitialProduct;
        private ZenroLor.SwilButton btnBarcodePrint;
        private C1BarCode bcCancel;
        private C1BarCode bcSave;
        private C1BarCode bcPrint;
        private ZenroLor.SwilTextBox txtBarcodeCancel;
        private ZenroLor.SwilLabel lblBarcodeCancel;
        private ZenroLor.SwilTextBox txtBarcodeSave;
        private ZenroLor.SwilLabel lblBarcodePrint;
        private ZenroLor.SwilTextBox txtBarcodePrint;
        private ZenroLor.SwilLabel lblBarcodeSave;

        private System.Windows.Forms.TabPage tbpProduct;
        private ZenroLor.SwilCheckBox chkIsVirtualProdRpt;
        private ZenroLor.SwilGroupBox gbProductOptimization;
        private ZenroLor.SwilRadioButton optProdName;
        private ZenroLor.SwilRadioButton optProdBarcode;
        private ZenroLor.SwilRadioButton optProdAlias;
        private ZenroLor.SwilGroupBox gbProductAlias;
        private ZenroLor.SwilLabel lblProductCodeString;

        private ZenroLor.SwilCheckBox chkProductCodeProduct;
        private ZenroLor.SwilCheckBox chkProductCodeBrand;
        private ZenroLor.SwilCheckBox chkProductCodeManufacturing;
        private ZenroLor.SwilCheckBox chkProductCodeMarketing;
        private ZenroLor.SwilCheckBox chkProductCodeCategory;

        private ZenroLor.SwilTextBox txtProductCodeBrand;
        private ZenroLor.SwilTextBox txtProductCodeMarketing;
        private ZenroLor.SwilTextBox txtProductCodeProduct;
        private ZenroLor.SwilTextBox txtProductCodeManufacturing;
        private ZenroLor.SwilTextBox txtProductCodeCategory;
        private ZenroLor.SwilTextBox txtProductCodeLength;
        private ZenroLor.SwilLabel lblProductCodeProduct;
        private ZenroLor.SwilLabel lblProductCodeBrand;
        private ZenroLor.SwilLabel lblProductCodeManufacturing;
        private ZenroLor.SwilLabel lblProductCodeMarketing;
        private ZenroLor.SwilLabel lblProductCodeCategory;
        private ZenroLor.SwilLabel lblProductCodeLength;
        private ZenroLor.SwilGroupBox gbHoldProdLocation;
        private ZenroLor.SwilComboBox cboHoldLocation;
        private ZenroLor.SwilGroupBox gbInTransitStockLoc;
        private ZenroLor.SwilComboBox cboInTransitStockLoc;
        private ZenroLor.SwilCheckBox chkProdCatgWiseProdList;
        private ZenroLor.SwilCheckBox chkBrandWiseProdList;
        private ZenroLor.SwilLabel lblMinMargin;
        private ZenroLor.SwilTextBox txtMinMargin;
        private ZenroLor.SwilGroupBox gbUniqueIDEditor;
        private ZenroLor.SwilTextBox txtPrompt3width;
        private ZenroLor.SwilTextBox txtPrompt2width;
        private ZenroLor.SwilTextBox txtPrompt1width;
        private ZenroLor.SwilLabel lblPrompt3Width;
        private ZenroLor.SwilLabel lblPrompt2Width;
        private ZenroLor.SwilLabel lblPrompt1Width;
        private ZenroLor.SwilTextBox txtPrompt3;
        private ZenroLor.SwilTextBox txtPrompt2;
        private ZenroLor.SwilTextBox txtPrompt1;
        private ZenroLor.SwilLabel lblPrompt3;
        private ZenroLor.SwilLabel lblPrompt2;
        private ZenroLor.SwilLabel lblPrompt1;
        private ZenroLor.SwilLabel lblNoOfPrompt;
        private ZenroLor.SwilComboBox cboNoOfPrompt;
        private ZenroLor.SwilCheckBox chkUseColForProdCatg;
        private ZenroLor.SwilCheckBox chkUseLotWiseRate;
        private ZenroLor.SwilGroupBox gbDefaultBillingUnits;
        private ZenroLor.SwilTextBox txtUnit3;
        private ZenroLor.SwilTextBox txtUnit2;
        private ZenroLor.SwilTextBox txtUnit1;
        private ZenroLor.SwilLabel swilLabel8;
        private ZenroLor.SwilLabel lblProdUnit2Display;
        private ZenroLor.SwilLabel lblProdUnit;
        private ZenroLor.SwilCheckBox chkDefaultSellLoose;
        private ZenroLor.SwilLabel lblContain1;
        private ZenroLor.SwilTextBox txtProdConv1;
        private ZenroLor.SwilTextBox txtProdConv2;
        private ZenroLor.SwilCheckBox chkRateOnColour;
        private ZenroLor.SwilGroupBox gbExtraUnitsForRates;
        private ZenroLor.SwilComboBox cboRateFlagRatUnitCaseLot;
        private ZenroLor.SwilLabel swilLabel9;
        private ZenroLor.SwilTextBox txtUnitCaseLot;
        private ZenroLor.SwilCheckBox chkUseCaseLotForExtRate;
        /// <summary>
        /// The extra rate units run from 4 to 9. Each one has its own unit text box, rate factor
        /// box and rate flag combo, so adding a unit means adding all three.
        /// </summary>
        private ZenroLor.SwilComboBox cboRateFlagRateUnit9;
        private ZenroLor.SwilComboBox cboRateFlagRateUnit8;
        private ZenroLor.SwilComboBox cboRateFlagRateUnit7;
        private ZenroLor.SwilComboBox cboRateFlagRateUnit6;
        private ZenroLor.SwilComboBox cboRateFlagRateUnit5;
        private ZenroLor.SwilLabel swilLabel10;
        private ZenroLor.SwilComboBox cboRateFlagRateUnit4;
        private ZenroLor.SwilLabel swilLabel11;
        private ZenroLor.SwilLabel swilLabel12;
        private ZenroLor.SwilLabel swilLabel13;
        private ZenroLor.SwilLabel swilLabel14;
        private ZenroLor.SwilLabel swilLabel15;
        private ZenroLor.SwilTextBox txtRateFactor9;
        private ZenroLor.SwilTextBox txtRateFactor7;
        private ZenroLor.SwilTextBox txtRateFactor5;
        private ZenroLor.SwilTextBox txtRateFactor8;
        private ZenroLor.SwilTextBox txtRateFactor6;
        private ZenroLor.SwilTextBox txtRateFactor4;
        private ZenroLor.SwilTextBox txtUnit9;
        private ZenroLor.SwilTextBox txtUnit7;
        private ZenroLor.SwilTextBox txtUnit5;
        private ZenroLor.SwilTextBox txtUnit8;
        private ZenroLor.SwilTextBox txtUnit6;
        private ZenroLor.SwilLabel lblUnit9;
        private ZenroLor.SwilLabel lblUnit7;
        private ZenroLor.SwilLabel lblUnit5;
        private ZenroLor.SwilLabel lblUnit8;
        private ZenroLor.SwilLabel lblUnit6;
        private ZenroLor.SwilTextBox txtUnit4;
        private ZenroLor.SwilLabel lblUnit4;
        private ZenroLor.SwilGroupBox gbLocation;
        private ZenroLor.SwilComboBox cboExpDamProdLoc;
        private ZenroLor.SwilGroupBox gbProductName;
        private ZenroLor.SwilLabel lblPrintName;
        private ZenroLor.SwilCheckBox chkPrintNameUnit;
        private ZenroLor.SwilCheckBox chkPrintNameStrength;
        private ZenroLor.SwilCheckBox chkPrintNameProduct;
        private ZenroLor.SwilCheckBox chkPrintNameBrand;

        /// <summary>
        /// Stored as short rather than bool, so each part of the print name is kept as a numeric
        /// flag alongside its check box.
        /// </summary>
        private short printNameBrand;
        private short printNameProduct;
        private short printNameStrength;
        private short printNameUnit;
        private ZenroLor.SwilGroupBox gbApplicable;
        private ZenroLor.SwilGroupBox gbProdDefVal;
        private ZenroLor.SwilCheckBox chkDefProdMfgDate;
        private ZenroLor.SwilCheckBox chkDefProdExpDate;
        private ZenroLor.SwilCheckBox chkDefProdUniqueID;
        private ZenroLor.SwilCheckBox chkDefProdBatch;
        private ZenroLor.SwilCheckBox chkDefProdColor;
        private ZenroLor.SwilCheckBox chkVirtualItem;
        private ZenroLor.SwilCheckBox chkIsAlias;
        private ZenroLor.SwilCheckBox chkDimensions;
        private ZenroLor.SwilCheckBox chkDistributionRate;
        private ZenroLor.SwilCheckBox chkTradeRate;
        private ZenroLor.SwilCheckBox chkConfirmImpPRAsSR;
        private ZenroLor.SwilCheckBox chkConfirmUpdateRates;
        private ZenroLor.SwilCheckBox chkProdListVendorWise;
        private ZenroLor.SwilCheckBox chkApplyLT;
        private ZenroLor.SwilCheckBox chkProdUniqueID;
        private ZenroLor.SwilCheckBox chkProdBarcode;
        private ZenroLor.SwilCheckBox chkProdBatch;
        private ZenroLor.SwilCheckBox chkProdColor;
        private ZenroLor.SwilCheckBox chkProdMfgDate;
        private ZenroLor.SwilCheckBox chkSellLoose;
        private ZenroLor.SwilCheckBox chkProdExpiry;
        private ZenroLor.SwilCheckBox chkApplyUnitInProduct;

        private System.Windows.Forms.TabPage tcpRetailGSettings;
        private ZenroLor.SwilCheckBox ckbMessageforPendingTran;
        private ZenroLor.SwilGroupBox GbCounterManagement;
        private ZenroLor.SwilRadioButton rdbCashAtPaymentCounter;
        private ZenroLor.SwilRadioButton RdbCashAtSalesCounter;
        private ZenroLor.SwilCheckBox chkShowAlertMessage;
        private ZenroLor.SwilLabel lblProdPurchDtlSortBy;
        private ZenroLor.SwilComboBox cboProdPurchDtlSortBy;
        private ZenroLor.SwilLabel lblProdDtlSortBy;
        private ZenroLor.SwilComboBox cboProdDtlSortBy;
        private ZenroLor.SwilLabel lblStatusOfOrder;
        private ZenroLor.SwilRadioButton optOrderDetail;
        private ZenroLor.SwilRadioButton optOrderHeader;
        private ZenroLor.SwilCheckBox chkShowMsgForAlreadyPurchased;
        private ZenroLor.SwilCheckBox chkAutoIssueAvaliableStk;
        private ZenroLor.SwilGroupBox gbReferBy;
        private ZenroLor.SwilRadioButton optMultReferBY;
        private ZenroLor.SwilRadioButton optSingleReferBY;
        private ZenroLor.SwilGroupBox gbNameCombination;
        private ZenroLor.SwilCheckBox chkNameMobile;
        private ZenroLor.SwilCheckBox chkNamePhone;
        private ZenroLor.SwilCheckBox chkNameStation;
        private ZenroLor.SwilCheckBox chkNamePincode;
        private ZenroLor.SwilCheckBox chkNameAddress;
        private ZenroLor.SwilCheckBox chkMessageBoxSound;
        private ZenroLor.SwilCheckBox chkUseUnitDefinition;
        private ZenroLor.SwilLabel lblCustSelectInRcpt;
        private ZenroLor.SwilComboBox cboCustSelectInRcpt;
        private ZenroLor.SwilCheckBox chkBillByBillRcpt;
        private ZenroLor.SwilGroupBox gbCalDueDateFrom;
        private ZenroLor.SwilRadioButton rbInvoiceDate;
        private ZenroLor.SwilRadioButton rbLRDate;
        private ZenroLor.SwilTextBox txtAgeingPeriod;
        private ZenroLor.SwilLabel lblAgeingPeriod;
        /// <summary>
        /// Vendor combo that picks the vendor used when no vendor is identified.
        /// </summary>
        private cboVendor cboUnIdentifyVendor;
        private ZenroLor.SwilLabel lblUnIdentifyVendor;
        private ZenroLor.SwilGroupBox gbDateFormatMfgExp;
        private ZenroLor.SwilTextBox txtNearExpDays;
        private ZenroLor.SwilLabel lblNfgExpDtFormat;
        private ZenroLor.SwilComboBox cboDtFormatMfgExp;
        private ZenroLor.SwilLabel lblMsgExpiry;
        private ZenroLor.SwilGroupBox gbApplyForSales;
        private ZenroLor.SwilCheckBox chkUseLic5OfCustCardDtl;
        private ZenroLor.SwilCheckBox chkWarningOfCostRate;
        private ZenroLor.SwilCheckBox chkAllowNewSKU;
        private ZenroLor.SwilCheckBox chkStandngOrder;
        private ZenroLor.SwilCheckBox chkWalkingCustomer;
        private ZenroLor.SwilCheckBox chkRoundOff;
        private ZenroLor.SwilLabel lblPostAcc;
        private cboAccount cboPostingAcc;
        private ZenroLor.SwilComboBox cboDefaultWalkinRefBy;
        private ZenroLor.SwilLabel lblDefaltWalkinRefBy;
        private ZenroLor.SwilTextBox txtNoOfRecentDoc;
        private ZenroLor.SwilLabel lblNoOfRecentDoc;
        private ZenroLor.SwilLabel lblCouponFormatFile;
        private ZenroLor.SwilTextBox txtCouponFormatFile;
        private ZenroLor.SwilCheckBox chkAutoVerifyVoucher;
        private ZenroLor.SwilComboBox cboBillingHeadRedemption;
        private ZenroLor.SwilLabel lblBillingHeadRedepmtio;
        private ZenroLor.SwilCheckBox chkUseCaptionMaster;
        private ZenroLor.SwilCheckBox chkRateInclTax;
        private ZenroLor.SwilCheckBox chkMultiColQtyEditor;
        private ZenroLor.SwilLabel lblCurrency;
        private ZenroLor.SwilComboBox cboCurrency;
        private ZenroLor.SwilGroupBox gbExciseType;
        /// <summary>
        /// The only excise type selector; the trailing 1 is part of its name.
        /// </summary>
        private cboExciseType cboExciseType1;
        private ZenroLor.SwilGroupBox gbApplyPackingMas;
        private ZenroLor.SwilCheckBox chkPurApplyPackingMas;
        private ZenroLor.SwilCheckBox chkSalesApplyPackingMas;
        private ZenroLor.SwilLabel lblDatetime;
        private ZenroLor.SwilComboBox CboDateFormat;
        private ZenroLor.SwilGroupBox gbCashDiscCalcMethod;
        private ZenroLor.SwilRadioButton optNetValue;
        private ZenroLor.SwilRadioButton optItemValue;
        private ZenroLor.SwilGroupBox gbPromotion;
        private ZenroLor.SwilCheckBox chkAutoAppPromotion;
        private ZenroLor.SwilGroupBox gbDiscounts;
        private ZenroLor.SwilCheckBox chkAllowLotDisc;
        private ZenroLor.SwilCheckBox chkAllowTradeDisc;
        private ZenroLor.SwilCheckBox chkAllowSchemeDisc;
        private cboSchemeDiscType cboSchemeDiscType;
        private ZenroLor.SwilCheckBox chkShowSchemeOnQty;

        private System.Windows.Forms.TabPage tabRateMethod;
        private ZenroLor.SwilGroupBox gbRateCalculation;
        private ZenroLor.SwilGroupBox swilGroupBox2;
        private ZenroLor.SwilTextBox txtTaxRateFor4;
        private ZenroLor.SwilTextBox txtTaxRateFor12;
        private ZenroLor.SwilLabel lblTaxRateFor1;
        private ZenroLor.SwilLabel lblTaxRateFor12;
        private ZenroLor.SwilTextBox txtTaxRateFor1;
        private ZenroLor.SwilLabel lblTaxRateFor4;
        private ZenroLor.SwilGroupBox swilGroupBox1;
        private ZenroLor.SwilLabel swilLabel19;
        private ZenroLor.SwilComboBox cboCalcOnStockVal;
        private ZenroLor.SwilComboBox cboProfitValuationRate;
        private ZenroLor.SwilLabel swilLabel18;
        private ZenroLor.SwilComboBox cboSTValuationRate;
        private ZenroLor.SwilLabel lblSTValuationRate;
        private ZenroLor.SwilComboBox cboPurchaseValuationRate;
        private ZenroLor.SwilComboBox cboSalesValuationRate;
        private ZenroLor.SwilLabel lblPurchaseValuationRate;
        private ZenroLor.SwilLabel lblSalesValuationRate;
        private ZenroLor.SwilLabel lblRounOffFactorForSales;
        private ZenroLor.SwilTextBox txtRoundOffFactorForSales;
        private ZenroLor.SwilGroupBox gbDiscountCalc;
        private ZenroLor.SwilRadioButton rbDiscOnSalesDisc;
        private ZenroLor.SwilRadioButton rbDiscOnSalesRate;
        private ZenroLor.SwilGroupBox gbMargin;
        private ZenroLor.SwilRadioButton rbMRP;
        private ZenroLor.SwilRadioButton rbSellingRate;
        private ZenroLor.SwilRadioButton rbNetPurRate;
        private ZenroLor.SwilGroupBox gbPurRateCalcMethod;
        private ZenroLor.SwilCheckBox chkFutureScheme;
        private ZenroLor.SwilLabel swilLabel16;
        private ZenroLor.SwilCheckBox chkPurFreProd;
        private ZenroLor.SwilLabel swilLabel7;
        private ZenroLor.SwilCheckBox chkPurFreight;
        private ZenroLor.SwilLabel swilLabel6;
        private ZenroLor.SwilCheckBox chkPurCashDisc;
        private ZenroLor.SwilLabel swilLabel5;
        private ZenroLor.SwilCheckBox chkPurFreQty;
        private ZenroLor.SwilLabel swilLabel4;
        private ZenroLor.SwilCheckBox chkPurTax;
        private ZenroLor.SwilLabel swilLabel3;
        private ZenroLor.SwilCheckBox chkPurLotDisc;
        private ZenroLor.SwilLabel swilLabel2;
        private ZenroLor.SwilCheckBox chkPurSchemeDisc;
        private ZenroLor.SwilLabel swilLabel1;
        private ZenroLor.SwilCheckBox chkPurTradeDisc;
        private ZenroLor.SwilLabel lblPlus;
        private ZenroLor.SwilLabel lblPurchaseRAte;

        private System.Windows.Forms.TabPage tbpFonts;
        private ZenroLor.SwilGroupBox gbDefaultRemark;
        private ZenroLor.SwilTextBox txtDefaultRemark;
        private ZenroLor.SwilGroupBox gbUseZeroTearFacility;
        private ZenroLor.SwilGroupBox gbGridStyle;
        private ZenroLor.SwilRadioButton rbEntry;
        private ZenroLor.SwilRadioButton rbNavigation;
        private ZenroLor.SwilCheckBox ckbUseZeroTear;
        private ZenroLor.SwilTextBox txtNoOfLinesToMoveForward;
        private ZenroLor.SwilLabel lblNoOfLines;
        private ZenroLor.SwilCheckBox chkFixedLengthFormat;
        private ZenroLor.SwilGroupBox gbPrinter;
        private ZenroLor.SwilRadioButton rbLaser;
        private ZenroLor.SwilRadioButton rbDotMatrix;
        private ZenroLor.SwilRadioButton rbThermal;
        private ZenroLor.SwilGroupBox gbPrinterPort;
        private ZenroLor.SwilLabel lblBarcodePort;
        private ZenroLor.SwilTextBox txtBarcodePort;
        private ZenroLor.SwilLabel lblSerialPort;
        private ZenroLor.SwilTextBox txtSerialPort;
        private ZenroLor.SwilTextBox txtDotMatrixPort;
        private ZenroLor.SwilLabel lblDotMatrixPort;
        private ZenroLor.SwilGroupBox grpFonts;
        private ZenroLor.SwilButton btnSetLbl;
        private ZenroLor.SwilGroupBox grpLanguage;
        private ZenroLor.SwilComboBox cboLang;
        private ZenroLor.SwilCheckBox chkShelfWisePrinting;
        private ZenroLor.SwilGroupBox gbPrinterOption;
        private ZenroLor.SwilLabel lblCutCommand;
        private ZenroLor.SwilTextBox txtCutCommand;
        private ZenroLor.SwilLabel lblNoOfColumns;
        private ZenroLor.SwilTextBox txtNoOfColumns;
        private ZenroLor.SwilLabel lblLeftMargin;
        private ZenroLor.SwilTextBox txtLeftMargin;
        private ZenroLor.SwilLabel lblRightMargin;
        private ZenroLor.SwilTextBox txtRightMargin;

        private System.Windows.Forms.TabPage tcpPayroll;
        private ZenroLor.SwilGroupBox gbBasicCalculation;
        private ZenroLor.SwilTextBox txtPerBasicSalary;
        private ZenroLor.SwilLabel swilLabel17;
        private ZenroLor.SwilGroupBox gbPayrollRounding;
        private ZenroLor.SwilCheckBox chkIsRoundNetSalary;
        private ZenroLor.SwilCheckBox chkIsRoundBasic;
        private ZenroLor.SwilLabel lblQtyNumberFormat;
        private ZenroLor.SwilTextBox txtQtyNumberFormat;
        private ZenroLor.SwilLabel lblRoundOfFactor;
        private ZenroLor.SwilTextBox txtRoundOfFactor;


        private System.Windows.Forms.TabPage tcpCaptionMaster;
        private ZenroLor.SwilTrueDbGridNew dgCaptionMaster;
        private ZenroLor.SwilLabel lblBankOverdraft;
        private ZenroLor.SwilComboBox cboBankOverdraft;
        private ZenroLor.SwilLabel lblOpeningStock;
        private ZenroLor.SwilComboBox cboOpeningStock;
        private ZenroLor.SwilLabel lblSundryCreditors;
        private ZenroLor.SwilLabel lblSundryDebtors;
        private ZenroLor.SwilComboBox cboSundryCreditors;
        private ZenroLor.SwilComboBox cboSundryDebtors;
        private ZenroLor.SwilRadioButton optNoCounterManagment;
        private ZenroLor.SwilLabel lblSalesAccount;
        private ZenroLor.SwilComboBox cboSalesAccount;
        private ZenroLor.SwilLabel lblPurchaseAccount;
        private ZenroLor.SwilComboBox cboPurchaseAccount;
        private ZenroLor.SwilLabel lblDumpDays;
        private ZenroLor.SwilTextBox txtDumpDays;
        private ZenroLor.SwilLabel lblExpenseAccount;
        private ZenroLor.SwilComboBox cboExpenseAccount;
        private ZenroLor.SwilButton btnSKUDef;
        private ZenroLor.SwilCheckBox chkUniqueAlias;
        private ZenroLor.SwilCheckBox chkAllowDecimalQty;
        private ZenroLor.SwilCheckBox chkAllowExpiredBatch;
        /// <summary>
        /// The same combo type is used for both pending-order settings, so the two share their list
        /// of choices.
        /// </summary>
        private cboAutoFeedInPendingOrder cboAutoFeedInPendingSalesOrder;
        private ZenroLor.SwilLabel lblAutoFeedInPendingSalesOrder;
        private ZenroLor.SwilLabel lblAutoFeedInPendingOrder;
        /// <summary>
        /// The field has the same name as its type, so inside this class the plain name refers to
        /// this instance.
        /// </summary>
        private cboAutoFeedInPendingOrder cboAutoFeedInPendingOrder;
        private ZenroLor.SwilCheckBox chkOrderGenBatchwise;
        private ZenroLor.SwilLabel lblDataLength;
        private ZenroLor.SwilTextBox txtDataLength;
        private ZenroLor.SwilCheckBox chkShowLastPurDtl;
        private ZenroLor.SwilCheckBox chkShowLastSalesDtl;
        private ZenroLor.SwilCheckBox chkAutoAddInAldPur;
        private ZenroLor.SwilCheckBox chkAutoAddReferBy;
        private ZenroLor.SwilRadioButton opt1stDate;
        private ZenroLor.SwilRadioButton optMidDate;
        private ZenroLor.SwilRadioButton optLastDate;
        private ZenroLor.SwilLabel lblComputerName;
        private ZenroLor.SwilLabel lblPrinterName;
        private ZenroLor.SwilTextBox txtPrinterName;
        private ZenroLor.SwilGroupBox grpComputer;
        private ZenroLor.SwilComboBox cboComputer;
        private ZenroLor.SwilCheckBox chkUsePriceList;
        private ZenroLor.SwilLabel lblScheduleBackup;
        private ZenroLor.SwilTextBox txtScheduleBackup;
        private ZenroLor.SwilLabel lblBackupPath;
        private ZenroLor.SwilTextBox txtBackupPath;
        private ZenroLor.SwilButton btnBrowse;
        private ZenroLor.SwilGroupBox gbBrowse;
        private ZenroLor.SwilLabel lblUpdPath;
        private ZenroLor.SwilTextBox txtUpdPath;
        private ZenroLor.SwilButton btnBrowseUpdPath;

        /// <summary>
        /// Declared as long, not bool, so it can hold a count or an id rather than only yes or no.
        /// </summary>
        private long IsTranExist;

        /// <summary>
        /// Numeric flags for the product code parts, following the same short pattern as the print
        /// name flags.
        /// </summary>
        private short printProductCodeCategory;
        private short printProductCodeMarketing;
        private short printProductCodeProduct;
        private short printProductCodeManufacturing;
        private short printProductCodeBrand;

        /// <summary>
        /// Container for non-visual components; it stays null until the designer part of this
        /// partial class creates it.
        /// </summary>
        private IContainer components = null;
    }
}
