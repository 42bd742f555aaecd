/*
 * Declares the state of the system-defaults popup: a tab control with its pages and input
 * controls, the data sets the form holds, and short flags for the print name and product code
 * parts. The validation half of this partial class reads many of these fields when Save is
 * clicked. btnSave_Click first runs Validation on the product code widths, then the password
 * dialog, then ValidateData, which checks the email, book dates, account combos, round-off posting
 * account and unique ID prompts in a fixed order and stops at the first failure. Most failures
 * switch tabSysDef to tbpComp, tbpDatabase or tbpProduct before the message shows.
 */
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
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;
using Control = System.Windows.Forms.Control;
using TextBox = ZenroLor.BrironexTextBox;

#endregion

namespace Dravevo.Utilities
{
    public partial class SystemDef : frmPopupBase
    {
        /// <summary>
        /// Public, unlike every other control here, so code outside this class can reach the sizer
        /// directly.
        /// </summary>
        public ZenroLor.BrironexSizerLight slBase;

        /// <summary>
        /// Two instances of the same caption data set type, kept as separate fields so each holds
        /// its own rows.
        /// </summary>
        private VelveMex.DataSets.dsCaptionMaster dsCaptionMasterList;
        private VelveMex.DataSets.dsCaptionMaster dsCaptionMaster;
        /// <summary>
        /// Message data set kept for the dialog's lifetime. The checks run on save do not read it;
        /// they show their errors through GlobalError.Show by message key instead.
        /// </summary>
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
        /// <summary>
        /// Standard WinForms font picker. ShowDialog returns DialogResult.OK only when the user
        /// confirms a choice, so the Font property should be read only after that result.
        /// </summary>
        private System.Windows.Forms.FontDialog dlgFonts;

        /// <summary>
        /// The checks run on save move this control to a fixed page before showing an error:
        /// tbpComp for the email and book dates, tbpDatabase for every combo passed to
        /// CheckAccountsCombo, and tbpProduct for the product code widths and unique ID prompts.
        /// Validation sets SelectedTab while the other checks call SelectTab, and both end on the
        /// same page.
        /// </summary>
        private ZenroLor.BrironexTabControl tabSysDef;
        /// <summary>
        /// Page selected by CheckMailId and CheckBankBook when they fail, so it is shown before
        /// their error message appears.
        /// </summary>
        private System.Windows.Forms.TabPage tbpComp;
        private ZenroLor.BrironexTextBox txtStation;
        /// <summary>
        /// Book to date. CheckBankBook fails when it is DbNull or earlier than dtpBookF, both read
        /// through Convert.ToDateTime with objGl. An equal date passes, while a to date one day
        /// before the from date fails with BookUpToLessFrm, and focus moves here before that
        /// message shows.
        /// </summary>
        private ZenroLor.BrironexDateTimePicker dtpBookT;
        /// <summary>
        /// Book from date. It is tested for DbNull before dtpBookT, so when both are blank the user
        /// sees BookFrmDt first and focus lands here.
        /// </summary>
        private ZenroLor.BrironexDateTimePicker dtpBookF;
        /// <summary>
        /// Valid-till pickers for licences 5 down to 1, followed by the matching issue-date
        /// pickers. None of these ten pickers is read by the checks that btnSave_Click runs.
        /// </summary>
        private ZenroLor.BrironexDateTimePicker dtpLic5ValidTill;
        private ZenroLor.BrironexDateTimePicker dtpLic4ValidTill;
        private ZenroLor.BrironexDateTimePicker dtpLic3ValidTill;
        private ZenroLor.BrironexDateTimePicker dtpLic2ValidTill;
        private ZenroLor.BrironexDateTimePicker dtpLic1ValidTill;
        private ZenroLor.BrironexDateTimePicker dtpLic5IssueDt;
        private ZenroLor.BrironexDateTimePicker dtpLic4IssueDt;
        private ZenroLor.BrironexDateTimePicker dtpLic3IssueDt;
        private ZenroLor.BrironexDateTimePicker dtpLic2IssueDt;
        private ZenroLor.BrironexDateTimePicker dtpLic1IssueDt;
        private ZenroLor.BrironexLabel lblLic1ValidTill;
        private ZenroLor.BrironexTextBox txtPan;
        private ZenroLor.BrironexLabel lblPan;
        private ZenroLor.BrironexTextBox txtTDS;
        private ZenroLor.BrironexLabel lblTDS;
        private ZenroLor.BrironexTextBox txtSTR;
        private ZenroLor.BrironexLabel lblSTax;
        private ZenroLor.BrironexLabel lblBookTo;
        private ZenroLor.BrironexLabel lblBookF;
        private ZenroLor.BrironexLabel lblLic1IssueDate;
        private ZenroLor.BrironexTextBox txtLicense5;
        private ZenroLor.BrironexLabel lblLicense3;
        private ZenroLor.BrironexLabel lblLic5ValidTill;
        private ZenroLor.BrironexLabel lblLic4ValidTill;
        private ZenroLor.BrironexTextBox txtLicense1;
        private ZenroLor.BrironexTextBox txtLicense2;
        private ZenroLor.BrironexLabel lblLicense4;
        private ZenroLor.BrironexLabel lblLicense1;
        private ZenroLor.BrironexLabel lblLic2ValidTill;
        private ZenroLor.BrironexLabel lblLic3ValidTill;
        private ZenroLor.BrironexLabel lblLic5IssueDate;
        private ZenroLor.BrironexLabel lblLic4IssueDate;
        private ZenroLor.BrironexLabel lblLic3IssueDate;
        private ZenroLor.BrironexLabel lblLicense5;
        private ZenroLor.BrironexLabel lblLicense2;
        private ZenroLor.BrironexTextBox txtLicense3;
        private ZenroLor.BrironexTextBox txtLicense4;
        private ZenroLor.BrironexLabel lblLic2IssueDate;
        private ZenroLor.BrironexTextBox txtFax;
        private ZenroLor.BrironexTextBox txtContact;
        /// <summary>
        /// Checked first of all by ValidateData. Empty text passes, but any other text, even spaces
        /// only, must match the pattern in CheckMailId; a plain name with no @ fails, selects
        /// tbpComp and moves focus here.
        /// </summary>
        private ZenroLor.BrironexTextBox txtEmail;
        private ZenroLor.BrironexLabel lblContact;
        private ZenroLor.BrironexLabel lblFax;
        private ZenroLor.BrironexLabel lblEmail;
        private ZenroLor.BrironexTextBox txtPhoneR;
        private ZenroLor.BrironexLabel lblPhone1;
        private ZenroLor.BrironexTextBox txtPincode;
        /// <summary>
        /// The field has the same name as its type, so inside this class the plain name cboBranch
        /// means this instance.
        /// </summary>
        private cboBranch cboBranch;
        private ZenroLor.BrironexLabel lblPincode;
        private ZenroLor.BrironexLabel lblBranch;
        private ZenroLor.BrironexLabel lblStation;
        private ZenroLor.BrironexTextBox txtAlias;
        private ZenroLor.BrironexTextBox txtAdd1;
        private ZenroLor.BrironexLabel lblalias;
        private ZenroLor.BrironexLabel lbName;
        private ZenroLor.BrironexTextBox txtPhone2;
        private ZenroLor.BrironexLabel lbAdd1;
        private ZenroLor.BrironexTextBox txtPhone1;
        private ZenroLor.BrironexLabel lbPhone1;
        private ZenroLor.BrironexLabel lbMobile;
        private ZenroLor.BrironexTextBox txtName;
        /// <summary>
        /// Page that CheckAccountsCombo selects for every combo it rejects, whichever combo was
        /// passed in.
        /// </summary>
        private System.Windows.Forms.TabPage tbpDatabase;
        private ZenroLor.BrironexGroupBox gbPostingAcc;
        private ZenroLor.BrironexLabel lblBankGroup;
        /// <summary>
        /// Checked by ValidateData second among the account combos, right after cboCashBankGroup. A
        /// selected value of "-1" counts as blank, the same as no selection.
        /// </summary>
        private ZenroLor.BrironexComboBox cboBankGroup;
        private ZenroLor.BrironexCheckBox chkApplyPostInAc;
        private ZenroLor.BrironexLabel lblAccRcptRebate;
        private ZenroLor.BrironexLabel lblAccRcptInterest;
        /// <summary>
        /// The cboAccount fields are passed to CheckAccountsCombo, whose parameter is a
        /// BrironexComboBox, so cboAccount must be assignable to that type. The four rebate and
        /// interest combos are checked after CheckUniqueIDPrompts, in the order pay rebate, pay
        /// interest, receipt rebate, receipt interest.
        /// </summary>
        private cboAccount cboAccRcptRebate;
        private cboAccount cboAccRcptInterest;
        private cboAccount cboAccPayRebate;
        private cboAccount cboAccPayInterest;
        private ZenroLor.BrironexLabel lblAccPayRebate;
        private ZenroLor.BrironexLabel lblAccPayInterest;
        private ZenroLor.BrironexLabel lblWalkInCust;
        /// <summary>
        /// Not among the combos ValidateData checks, so an empty walk-in customer choice does not
        /// stop a save.
        /// </summary>
        private cboCustomer cboWalkInCust;
        /// <summary>
        /// Checked between cboAccOtherAdjPurch and cboAccOtherAdjSale, so its error shows only once
        /// the freight, cash discount, cash-in-hand and purchase adjustment combos have passed.
        /// </summary>
        private cboAccount cboOPBalDifference;
        private ZenroLor.BrironexLabel lblOPBalDifference;
        /// <summary>
        /// Like cboWalkInCust, this combo is not passed to CheckAccountsCombo, so a blank choice
        /// passes the checks run on save.
        /// </summary>
        private cboAccount cboAccCustomer;
        private ZenroLor.BrironexLabel lblCustPostAcc;
        private cboAccount cboAccOtherAdjSale;
        private cboAccount cboAccOtherAdjPurch;
        /// <summary>
        /// Checked after cboAccCashDisc and before cboAccOtherAdjPurch. If reading its
        /// SelectedValue throws, CheckAccountsCombo returns false with no message, so the save
        /// stops without telling the user why.
        /// </summary>
        private cboAccount cboAccCashInHand;
        private ZenroLor.BrironexLabel lblOtherAdjPurch;
        private ZenroLor.BrironexLabel lblCashBankGroup;
        private ZenroLor.BrironexLabel lblOtherAdjSale;
        private ZenroLor.BrironexLabel lblAccFreightOutward;
        private ZenroLor.BrironexLabel lblAccFreightInward;
        private cboAccount cboAccFreightOutward;
        private cboAccount cboAccFreightInward;
        private cboAccount cboAccCashDisc;
        private ZenroLor.BrironexLabel lblAccCashDisc;
        private ZenroLor.BrironexLabel lblAccCashInHand;
        /// <summary>
        /// First account combo checked by ValidateData, right after the email and book date checks,
        /// so its message wins when several account combos are blank. Every account combo shows the
        /// same AccNtBlank text and CheckAccountsCombo does not move focus, so the user must find
        /// the blank one on tbpDatabase.
        /// </summary>
        private ZenroLor.BrironexComboBox cboCashBankGroup;
        private ZenroLor.BrironexGroupBox gbBarcode;
        private ZenroLor.BrironexCheckBox chkUseWeighingBarCode;
        private ZenroLor.BrironexTextBox txtInitialBarcode;
        private ZenroLor.BrironexLabel lblInitialBarcode;
        /// <summary>
        /// The C1BarCode controls render barcodes for the initial-product, cancel, save and print
        /// codes typed into the neighbouring text boxes.
        /// </summary>
        private C1BarCode bcInitialProduct;
        private ZenroLor.BrironexButton btnBarcodePrint;
        private C1BarCode bcCancel;
        private C1BarCode bcSave;
        private C1BarCode bcPrint;
        private ZenroLor.BrironexTextBox txtBarcodeCancel;
        private ZenroLor.BrironexLabel lblBarcodeCancel;
        private ZenroLor.BrironexTextBox txtBarcodeSave;
        private ZenroLor.BrironexLabel lblBarcodePrint;
        private ZenroLor.BrironexTextBox txtBarcodePrint;
        private ZenroLor.BrironexLabel lblBarcodeSave;

        /// <summary>
        /// Page selected when the product code total or part widths fail in Validation, and when
        /// CheckUniqueIDPrompts fails.
        /// </summary>
        private System.Windows.Forms.TabPage tbpProduct;
        private ZenroLor.BrironexCheckBox chkIsVirtualProdRpt;
        private ZenroLor.BrironexGroupBox gbProductOptimization;
        private ZenroLor.BrironexRadioButton optProdName;
        private ZenroLor.BrironexRadioButton optProdBarcode;
        private ZenroLor.BrironexRadioButton optProdAlias;
        private ZenroLor.BrironexGroupBox gbProductAlias;
        /// <summary>
        /// Shows the product code layout built by PrintProductCodeLable from printProductCodeSeq.
        /// The slots "Category", "", "Brand", "", "" give "Category + Brand", with no separator for
        /// blank slots.
        /// </summary>
        private ZenroLor.BrironexLabel lblProductCodeString;

        /// <summary>
        /// The Text of each chkProductCode box is the label held in printProductCodeSeq, and
        /// ResetProdCodeSeq finds a label by comparing slot text with these captions. If a caption
        /// changes after labels are stored, that slot is no longer matched and its counter is not
        /// lowered when the slot moves.
        /// </summary>
        private ZenroLor.BrironexCheckBox chkProductCodeProduct;
        /// <summary>
        /// If two of the five boxes shared a caption, ResetProdCodeSeq would lower both counters
        /// whenever a slot with that text moved.
        /// </summary>
        private ZenroLor.BrironexCheckBox chkProductCodeBrand;
        private ZenroLor.BrironexCheckBox chkProductCodeManufacturing;
        private ZenroLor.BrironexCheckBox chkProductCodeMarketing;
        private ZenroLor.BrironexCheckBox chkProductCodeCategory;

        /// <summary>
        /// Each part width box is parsed with SwilConvert.ToInt32 and summed by Validation. The
        /// five widths together may not exceed txtProductCodeLength; widths 5, 5, 5, 5 and 6 sum to
        /// 26 and fail with GrProdCodeLen against a length of 25.
        /// </summary>
        private ZenroLor.BrironexTextBox txtProductCodeBrand;
        private ZenroLor.BrironexTextBox txtProductCodeMarketing;
        private ZenroLor.BrironexTextBox txtProductCodeProduct;
        private ZenroLor.BrironexTextBox txtProductCodeManufacturing;
        /// <summary>
        /// Category width, added into the same sum as the other four; no single width is checked on
        /// its own, so only the total matters.
        /// </summary>
        private ZenroLor.BrironexTextBox txtProductCodeCategory;
        /// <summary>
        /// Total product code length, at most 25. Validation tests this limit before comparing it
        /// with the sum of widths, so a length of 30 reports ProdCodeLen whatever the widths are.
        /// </summary>
        private ZenroLor.BrironexTextBox txtProductCodeLength;
        private ZenroLor.BrironexLabel lblProductCodeProduct;
        private ZenroLor.BrironexLabel lblProductCodeBrand;
        private ZenroLor.BrironexLabel lblProductCodeManufacturing;
        private ZenroLor.BrironexLabel lblProductCodeMarketing;
        private ZenroLor.BrironexLabel lblProductCodeCategory;
        private ZenroLor.BrironexLabel lblProductCodeLength;
        private ZenroLor.BrironexGroupBox gbHoldProdLocation;
        private ZenroLor.BrironexComboBox cboHoldLocation;
        private ZenroLor.BrironexGroupBox gbInTransitStockLoc;
        private ZenroLor.BrironexComboBox cboInTransitStockLoc;
        private ZenroLor.BrironexCheckBox chkProdCatgWiseProdList;
        private ZenroLor.BrironexCheckBox chkBrandWiseProdList;
        private ZenroLor.BrironexLabel lblMinMargin;
        private ZenroLor.BrironexTextBox txtMinMargin;
        private ZenroLor.BrironexGroupBox gbUniqueIDEditor;
        /// <summary>
        /// Prompt widths must each be greater than zero, but only for prompts within the count in
        /// cboNoOfPrompt; with a count of 1, an empty txtPrompt3width passes.
        /// </summary>
        private ZenroLor.BrironexTextBox txtPrompt3width;
        private ZenroLor.BrironexTextBox txtPrompt2width;
        /// <summary>
        /// Prompt 1 width is checked for every count from 1 to 3, so any of those counts needs it
        /// above zero.
        /// </summary>
        private ZenroLor.BrironexTextBox txtPrompt1width;
        private ZenroLor.BrironexLabel lblPrompt3Width;
        private ZenroLor.BrironexLabel lblPrompt2Width;
        private ZenroLor.BrironexLabel lblPrompt1Width;
        /// <summary>
        /// Prompt text is trimmed before its length is tested, so a prompt of spaces only counts as
        /// blank when it falls within the chosen count.
        /// </summary>
        private ZenroLor.BrironexTextBox txtPrompt3;
        private ZenroLor.BrironexTextBox txtPrompt2;
        /// <summary>
        /// Prompt 1 is required for counts of 1, 2 and 3. A count of 2 with prompt 1 "Size" width 4
        /// and prompt 2 of spaces with width 5 fails, because prompt 2 is blank after trimming.
        /// </summary>
        private ZenroLor.BrironexTextBox txtPrompt1;
        private ZenroLor.BrironexLabel lblPrompt3;
        private ZenroLor.BrironexLabel lblPrompt2;
        private ZenroLor.BrironexLabel lblPrompt1;
        private ZenroLor.BrironexLabel lblNoOfPrompt;
        /// <summary>
        /// Its Text, not its selected value, is parsed with SwilConvert.ToInt32 by
        /// CheckUniqueIDPrompts. Only 1, 2 and 3 lead to checks; any other result, including 0,
        /// passes without reading the prompt boxes.
        /// </summary>
        private ZenroLor.BrironexComboBox cboNoOfPrompt;
        private ZenroLor.BrironexCheckBox chkUseColForProdCatg;
        private ZenroLor.BrironexCheckBox chkUseLotWiseRate;
        private ZenroLor.BrironexGroupBox gbDefaultBillingUnits;
        private ZenroLor.BrironexTextBox txtUnit3;
        private ZenroLor.BrironexTextBox txtUnit2;
        private ZenroLor.BrironexTextBox txtUnit1;
        private ZenroLor.BrironexLabel swilLabel8;
        private ZenroLor.BrironexLabel lblProdUnit2Display;
        private ZenroLor.BrironexLabel lblProdUnit;
        private ZenroLor.BrironexCheckBox chkDefaultSellLoose;
        private ZenroLor.BrironexLabel lblContain1;
        private ZenroLor.BrironexTextBox txtProdConv1;
        private ZenroLor.BrironexTextBox txtProdConv2;
        private ZenroLor.BrironexCheckBox chkRateOnColour;
        private ZenroLor.BrironexGroupBox gbExtraUnitsForRates;
        private ZenroLor.BrironexComboBox cboRateFlagRatUnitCaseLot;
        private ZenroLor.BrironexLabel swilLabel9;
        private ZenroLor.BrironexTextBox txtUnitCaseLot;
        private ZenroLor.BrironexCheckBox chkUseCaseLotForExtRate;
        /// <summary>
        /// The extra rate units run from 4 to 9. Each one has its own unit text box, rate factor
        /// box and rate flag combo, so adding a unit means adding all three.
        /// </summary>
        private ZenroLor.BrironexComboBox cboRateFlagRateUnit9;
        private ZenroLor.BrironexComboBox cboRateFlagRateUnit8;
        private ZenroLor.BrironexComboBox cboRateFlagRateUnit7;
        private ZenroLor.BrironexComboBox cboRateFlagRateUnit6;
        private ZenroLor.BrironexComboBox cboRateFlagRateUnit5;
        private ZenroLor.BrironexLabel swilLabel10;
        private ZenroLor.BrironexComboBox cboRateFlagRateUnit4;
        private ZenroLor.BrironexLabel swilLabel11;
        private ZenroLor.BrironexLabel swilLabel12;
        private ZenroLor.BrironexLabel swilLabel13;
        private ZenroLor.BrironexLabel swilLabel14;
        private ZenroLor.BrironexLabel swilLabel15;
        private ZenroLor.BrironexTextBox txtRateFactor9;
        private ZenroLor.BrironexTextBox txtRateFactor7;
        private ZenroLor.BrironexTextBox txtRateFactor5;
        private ZenroLor.BrironexTextBox txtRateFactor8;
        private ZenroLor.BrironexTextBox txtRateFactor6;
        private ZenroLor.BrironexTextBox txtRateFactor4;
        private ZenroLor.BrironexTextBox txtUnit9;
        private ZenroLor.BrironexTextBox txtUnit7;
        private ZenroLor.BrironexTextBox txtUnit5;
        private ZenroLor.BrironexTextBox txtUnit8;
        private ZenroLor.BrironexTextBox txtUnit6;
        private ZenroLor.BrironexLabel lblUnit9;
        private ZenroLor.BrironexLabel lblUnit7;
        private ZenroLor.BrironexLabel lblUnit5;
        private ZenroLor.BrironexLabel lblUnit8;
        private ZenroLor.BrironexLabel lblUnit6;
        private ZenroLor.BrironexTextBox txtUnit4;
        private ZenroLor.BrironexLabel lblUnit4;
        private ZenroLor.BrironexGroupBox gbLocation;
        private ZenroLor.BrironexComboBox cboExpDamProdLoc;
        private ZenroLor.BrironexGroupBox gbProductName;
        private ZenroLor.BrironexLabel lblPrintName;
        private ZenroLor.BrironexCheckBox chkPrintNameUnit;
        private ZenroLor.BrironexCheckBox chkPrintNameStrength;
        private ZenroLor.BrironexCheckBox chkPrintNameProduct;
        private ZenroLor.BrironexCheckBox chkPrintNameBrand;

        /// <summary>
        /// Stored as short rather than bool, so each part of the print name is kept as a numeric
        /// flag alongside its check box.
        /// </summary>
        private short printNameBrand;
        private short printNameProduct;
        private short printNameStrength;
        private short printNameUnit;
        private ZenroLor.BrironexGroupBox gbApplicable;
        private ZenroLor.BrironexGroupBox gbProdDefVal;
        private ZenroLor.BrironexCheckBox chkDefProdMfgDate;
        private ZenroLor.BrironexCheckBox chkDefProdExpDate;
        private ZenroLor.BrironexCheckBox chkDefProdUniqueID;
        private ZenroLor.BrironexCheckBox chkDefProdBatch;
        private ZenroLor.BrironexCheckBox chkDefProdColor;
        private ZenroLor.BrironexCheckBox chkVirtualItem;
        private ZenroLor.BrironexCheckBox chkIsAlias;
        private ZenroLor.BrironexCheckBox chkDimensions;
        private ZenroLor.BrironexCheckBox chkDistributionRate;
        private ZenroLor.BrironexCheckBox chkTradeRate;
        private ZenroLor.BrironexCheckBox chkConfirmImpPRAsSR;
        private ZenroLor.BrironexCheckBox chkConfirmUpdateRates;
        private ZenroLor.BrironexCheckBox chkProdListVendorWise;
        private ZenroLor.BrironexCheckBox chkApplyLT;
        private ZenroLor.BrironexCheckBox chkProdUniqueID;
        private ZenroLor.BrironexCheckBox chkProdBarcode;
        private ZenroLor.BrironexCheckBox chkProdBatch;
        private ZenroLor.BrironexCheckBox chkProdColor;
        private ZenroLor.BrironexCheckBox chkProdMfgDate;
        private ZenroLor.BrironexCheckBox chkSellLoose;
        private ZenroLor.BrironexCheckBox chkProdExpiry;
        private ZenroLor.BrironexCheckBox chkApplyUnitInProduct;

        private System.Windows.Forms.TabPage tcpRetailGSettings;
        private ZenroLor.BrironexCheckBox ckbMessageforPendingTran;
        private ZenroLor.BrironexGroupBox GbCounterManagement;
        private ZenroLor.BrironexRadioButton rdbCashAtPaymentCounter;
        private ZenroLor.BrironexRadioButton RdbCashAtSalesCounter;
        private ZenroLor.BrironexCheckBox chkShowAlertMessage;
        private ZenroLor.BrironexLabel lblProdPurchDtlSortBy;
        private ZenroLor.BrironexComboBox cboProdPurchDtlSortBy;
        private ZenroLor.BrironexLabel lblProdDtlSortBy;
        private ZenroLor.BrironexComboBox cboProdDtlSortBy;
        private ZenroLor.BrironexLabel lblStatusOfOrder;
        private ZenroLor.BrironexRadioButton optOrderDetail;
        private ZenroLor.BrironexRadioButton optOrderHeader;
        private ZenroLor.BrironexCheckBox chkShowMsgForAlreadyPurchased;
        private ZenroLor.BrironexCheckBox chkAutoIssueAvaliableStk;
        private ZenroLor.BrironexGroupBox gbReferBy;
        private ZenroLor.BrironexRadioButton optMultReferBY;
        private ZenroLor.BrironexRadioButton optSingleReferBY;
        private ZenroLor.BrironexGroupBox gbNameCombination;
        private ZenroLor.BrironexCheckBox chkNameMobile;
        private ZenroLor.BrironexCheckBox chkNamePhone;
        private ZenroLor.BrironexCheckBox chkNameStation;
        private ZenroLor.BrironexCheckBox chkNamePincode;
        private ZenroLor.BrironexCheckBox chkNameAddress;
        private ZenroLor.BrironexCheckBox chkMessageBoxSound;
        private ZenroLor.BrironexCheckBox chkUseUnitDefinition;
        private ZenroLor.BrironexLabel lblCustSelectInRcpt;
        private ZenroLor.BrironexComboBox cboCustSelectInRcpt;
        private ZenroLor.BrironexCheckBox chkBillByBillRcpt;
        private ZenroLor.BrironexGroupBox gbCalDueDateFrom;
        private ZenroLor.BrironexRadioButton rbInvoiceDate;
        private ZenroLor.BrironexRadioButton rbLRDate;
        private ZenroLor.BrironexTextBox txtAgeingPeriod;
        private ZenroLor.BrironexLabel lblAgeingPeriod;
        /// <summary>
        /// Vendor combo that picks the vendor used when no vendor is identified.
        /// </summary>
        private cboVendor cboUnIdentifyVendor;
        private ZenroLor.BrironexLabel lblUnIdentifyVendor;
        private ZenroLor.BrironexGroupBox gbDateFormatMfgExp;
        private ZenroLor.BrironexTextBox txtNearExpDays;
        private ZenroLor.BrironexLabel lblNfgExpDtFormat;
        private ZenroLor.BrironexComboBox cboDtFormatMfgExp;
        private ZenroLor.BrironexLabel lblMsgExpiry;
        private ZenroLor.BrironexGroupBox gbApplyForSales;
        private ZenroLor.BrironexCheckBox chkUseLic5OfCustCardDtl;
        private ZenroLor.BrironexCheckBox chkWarningOfCostRate;
        private ZenroLor.BrironexCheckBox chkAllowNewSKU;
        private ZenroLor.BrironexCheckBox chkStandngOrder;
        private ZenroLor.BrironexCheckBox chkWalkingCustomer;
        /// <summary>
        /// When checked, ChkPostAcc requires cboPostingAcc to have a selected value; when clear,
        /// the posting account is not checked at all.
        /// </summary>
        private ZenroLor.BrironexCheckBox chkRoundOff;
        private ZenroLor.BrironexLabel lblPostAcc;
        /// <summary>
        /// Checked by ChkPostAcc rather than CheckAccountsCombo, and only for a null SelectedValue,
        /// so a selected value of "-1" passes here. On failure RoundOfAcc shows and focus moves
        /// here, but tabSysDef is not switched to another page.
        /// </summary>
        private cboAccount cboPostingAcc;
        private ZenroLor.BrironexComboBox cboDefaultWalkinRefBy;
        private ZenroLor.BrironexLabel lblDefaltWalkinRefBy;
        private ZenroLor.BrironexTextBox txtNoOfRecentDoc;
        private ZenroLor.BrironexLabel lblNoOfRecentDoc;
        private ZenroLor.BrironexLabel lblCouponFormatFile;
        private ZenroLor.BrironexTextBox txtCouponFormatFile;
        private ZenroLor.BrironexCheckBox chkAutoVerifyVoucher;
        private ZenroLor.BrironexComboBox cboBillingHeadRedemption;
        private ZenroLor.BrironexLabel lblBillingHeadRedepmtio;
        private ZenroLor.BrironexCheckBox chkUseCaptionMaster;
        private ZenroLor.BrironexCheckBox chkRateInclTax;
        private ZenroLor.BrironexCheckBox chkMultiColQtyEditor;
        private ZenroLor.BrironexLabel lblCurrency;
        private ZenroLor.BrironexComboBox cboCurrency;
        private ZenroLor.BrironexGroupBox gbExciseType;
        /// <summary>
        /// The only excise type selector; the trailing 1 is part of its name.
        /// </summary>
        private cboExciseType cboExciseType1;
        private ZenroLor.BrironexGroupBox gbApplyPackingMas;
        private ZenroLor.BrironexCheckBox chkPurApplyPackingMas;
        private ZenroLor.BrironexCheckBox chkSalesApplyPackingMas;
        private ZenroLor.BrironexLabel lblDatetime;
        private ZenroLor.BrironexComboBox CboDateFormat;
        private ZenroLor.BrironexGroupBox gbCashDiscCalcMethod;
        private ZenroLor.BrironexRadioButton optNetValue;
        private ZenroLor.BrironexRadioButton optItemValue;
        private ZenroLor.BrironexGroupBox gbPromotion;
        private ZenroLor.BrironexCheckBox chkAutoAppPromotion;
        private ZenroLor.BrironexGroupBox gbDiscounts;
        private ZenroLor.BrironexCheckBox chkAllowLotDisc;
        private ZenroLor.BrironexCheckBox chkAllowTradeDisc;
        private ZenroLor.BrironexCheckBox chkAllowSchemeDisc;
        /// <summary>
        /// Like cboBranch, the field shares its type's name, so inside this class the plain name
        /// refers to this instance.
        /// </summary>
        private cboSchemeDiscType cboSchemeDiscType;
        private ZenroLor.BrironexCheckBox chkShowSchemeOnQty;

        private System.Windows.Forms.TabPage tabRateMethod;
        private ZenroLor.BrironexGroupBox gbRateCalculation;
        private ZenroLor.BrironexGroupBox swilGroupBox2;
        private ZenroLor.BrironexTextBox txtTaxRateFor4;
        private ZenroLor.BrironexTextBox txtTaxRateFor12;
        private ZenroLor.BrironexLabel lblTaxRateFor1;
        private ZenroLor.BrironexLabel lblTaxRateFor12;
        private ZenroLor.BrironexTextBox txtTaxRateFor1;
        private ZenroLor.BrironexLabel lblTaxRateFor4;
        private ZenroLor.BrironexGroupBox swilGroupBox1;
        private ZenroLor.BrironexLabel swilLabel19;
        private ZenroLor.BrironexComboBox cboCalcOnStockVal;
        private ZenroLor.BrironexComboBox cboProfitValuationRate;
        private ZenroLor.BrironexLabel swilLabel18;
        private ZenroLor.BrironexComboBox cboSTValuationRate;
        private ZenroLor.BrironexLabel lblSTValuationRate;
        private ZenroLor.BrironexComboBox cboPurchaseValuationRate;
        private ZenroLor.BrironexComboBox cboSalesValuationRate;
        private ZenroLor.BrironexLabel lblPurchaseValuationRate;
        private ZenroLor.BrironexLabel lblSalesValuationRate;
        private ZenroLor.BrironexLabel lblRounOffFactorForSales;
        private ZenroLor.BrironexTextBox txtRoundOffFactorForSales;
        private ZenroLor.BrironexGroupBox gbDiscountCalc;
        private ZenroLor.BrironexRadioButton rbDiscOnSalesDisc;
        private ZenroLor.BrironexRadioButton rbDiscOnSalesRate;
        private ZenroLor.BrironexGroupBox gbMargin;
        private ZenroLor.BrironexRadioButton rbMRP;
        private ZenroLor.BrironexRadioButton rbSellingRate;
        private ZenroLor.BrironexRadioButton rbNetPurRate;
        private ZenroLor.BrironexGroupBox gbPurRateCalcMethod;
        private ZenroLor.BrironexCheckBox chkFutureScheme;
        private ZenroLor.BrironexLabel swilLabel16;
        private ZenroLor.BrironexCheckBox chkPurFreProd;
        private ZenroLor.BrironexLabel swilLabel7;
        private ZenroLor.BrironexCheckBox chkPurFreight;
        private ZenroLor.BrironexLabel swilLabel6;
        private ZenroLor.BrironexCheckBox chkPurCashDisc;
        private ZenroLor.BrironexLabel swilLabel5;
        private ZenroLor.BrironexCheckBox chkPurFreQty;
        private ZenroLor.BrironexLabel swilLabel4;
        private ZenroLor.BrironexCheckBox chkPurTax;
        private ZenroLor.BrironexLabel swilLabel3;
        private ZenroLor.BrironexCheckBox chkPurLotDisc;
        private ZenroLor.BrironexLabel swilLabel2;
        private ZenroLor.BrironexCheckBox chkPurSchemeDisc;
        private ZenroLor.BrironexLabel swilLabel1;
        private ZenroLor.BrironexCheckBox chkPurTradeDisc;
        private ZenroLor.BrironexLabel lblPlus;
        private ZenroLor.BrironexLabel lblPurchaseRAte;

        private System.Windows.Forms.TabPage tbpFonts;
        private ZenroLor.BrironexGroupBox gbDefaultRemark;
        private ZenroLor.BrironexTextBox txtDefaultRemark;
        private ZenroLor.BrironexGroupBox gbUseZeroTearFacility;
        private ZenroLor.BrironexGroupBox gbGridStyle;
        private ZenroLor.BrironexRadioButton rbEntry;
        private ZenroLor.BrironexRadioButton rbNavigation;
        private ZenroLor.BrironexCheckBox ckbUseZeroTear;
        private ZenroLor.BrironexTextBox txtNoOfLinesToMoveForward;
        private ZenroLor.BrironexLabel lblNoOfLines;
        private ZenroLor.BrironexCheckBox chkFixedLengthFormat;
        private ZenroLor.BrironexGroupBox gbPrinter;
        private ZenroLor.BrironexRadioButton rbLaser;
        private ZenroLor.BrironexRadioButton rbDotMatrix;
        private ZenroLor.BrironexRadioButton rbThermal;
        private ZenroLor.BrironexGroupBox gbPrinterPort;
        private ZenroLor.BrironexLabel lblBarcodePort;
        private ZenroLor.BrironexTextBox txtBarcodePort;
        private ZenroLor.BrironexLabel lblSerialPort;
        private ZenroLor.BrironexTextBox txtSerialPort;
        private ZenroLor.BrironexTextBox txtDotMatrixPort;
        private ZenroLor.BrironexLabel lblDotMatrixPort;
        private ZenroLor.BrironexGroupBox grpFonts;
        private ZenroLor.BrironexButton btnSetLbl;
        private ZenroLor.BrironexGroupBox grpLanguage;
        private ZenroLor.BrironexComboBox cboLang;
        private ZenroLor.BrironexCheckBox chkShelfWisePrinting;
        private ZenroLor.BrironexGroupBox gbPrinterOption;
        private ZenroLor.BrironexLabel lblCutCommand;
        private ZenroLor.BrironexTextBox txtCutCommand;
        private ZenroLor.BrironexLabel lblNoOfColumns;
        private ZenroLor.BrironexTextBox txtNoOfColumns;
        private ZenroLor.BrironexLabel lblLeftMargin;
        private ZenroLor.BrironexTextBox txtLeftMargin;
        private ZenroLor.BrironexLabel lblRightMargin;
        private ZenroLor.BrironexTextBox txtRightMargin;

        private System.Windows.Forms.TabPage tcpPayroll;
        private ZenroLor.BrironexGroupBox gbBasicCalculation;
        private ZenroLor.BrironexTextBox txtPerBasicSalary;
        private ZenroLor.BrironexLabel swilLabel17;
        private ZenroLor.BrironexGroupBox gbPayrollRounding;
        private ZenroLor.BrironexCheckBox chkIsRoundNetSalary;
        private ZenroLor.BrironexCheckBox chkIsRoundBasic;
        private ZenroLor.BrironexLabel lblQtyNumberFormat;
        private ZenroLor.BrironexTextBox txtQtyNumberFormat;
        private ZenroLor.BrironexLabel lblRoundOfFactor;
        private ZenroLor.BrironexTextBox txtRoundOfFactor;


        private System.Windows.Forms.TabPage tcpCaptionMaster;
        private ZenroLor.BrironexTrueDbGridNew dgCaptionMaster;
        private ZenroLor.BrironexLabel lblBankOverdraft;
        /// <summary>
        /// Checked right after cboAccRcptInterest. This and the six account combos that follow it
        /// in ValidateData are plain BrironexComboBox fields rather than cboAccount, yet go through
        /// the same CheckAccountsCombo test.
        /// </summary>
        private ZenroLor.BrironexComboBox cboBankOverdraft;
        private ZenroLor.BrironexLabel lblOpeningStock;
        /// <summary>
        /// Checked after cboBankOverdraft; cboSundryCreditors and then cboSundryDebtors come next.
        /// </summary>
        private ZenroLor.BrironexComboBox cboOpeningStock;
        private ZenroLor.BrironexLabel lblSundryCreditors;
        private ZenroLor.BrironexLabel lblSundryDebtors;
        private ZenroLor.BrironexComboBox cboSundryCreditors;
        private ZenroLor.BrironexComboBox cboSundryDebtors;
        private ZenroLor.BrironexRadioButton optNoCounterManagment;
        private ZenroLor.BrironexLabel lblSalesAccount;
        /// <summary>
        /// Sales and purchase account combos are checked after the sundry combos, sales first.
        /// </summary>
        private ZenroLor.BrironexComboBox cboSalesAccount;
        private ZenroLor.BrironexLabel lblPurchaseAccount;
        private ZenroLor.BrironexComboBox cboPurchaseAccount;
        private ZenroLor.BrironexLabel lblDumpDays;
        private ZenroLor.BrironexTextBox txtDumpDays;
        private ZenroLor.BrironexLabel lblExpenseAccount;
        /// <summary>
        /// Last check in ValidateData, so it is reached only after every earlier check has passed,
        /// and its pass lets btnSave_Click call SaveForm.
        /// </summary>
        private ZenroLor.BrironexComboBox cboExpenseAccount;
        private ZenroLor.BrironexButton btnSKUDef;
        private ZenroLor.BrironexCheckBox chkUniqueAlias;
        private ZenroLor.BrironexCheckBox chkAllowDecimalQty;
        private ZenroLor.BrironexCheckBox chkAllowExpiredBatch;
        /// <summary>
        /// The same combo type is used for both pending-order settings, so the two share their list
        /// of choices.
        /// </summary>
        private cboAutoFeedInPendingOrder cboAutoFeedInPendingSalesOrder;
        private ZenroLor.BrironexLabel lblAutoFeedInPendingSalesOrder;
        private ZenroLor.BrironexLabel lblAutoFeedInPendingOrder;
        /// <summary>
        /// The field has the same name as its type, so inside this class the plain name refers to
        /// this instance.
        /// </summary>
        private cboAutoFeedInPendingOrder cboAutoFeedInPendingOrder;
        private ZenroLor.BrironexCheckBox chkOrderGenBatchwise;
        private ZenroLor.BrironexLabel lblDataLength;
        private ZenroLor.BrironexTextBox txtDataLength;
        private ZenroLor.BrironexCheckBox chkShowLastPurDtl;
        private ZenroLor.BrironexCheckBox chkShowLastSalesDtl;
        private ZenroLor.BrironexCheckBox chkAutoAddInAldPur;
        private ZenroLor.BrironexCheckBox chkAutoAddReferBy;
        private ZenroLor.BrironexRadioButton opt1stDate;
        private ZenroLor.BrironexRadioButton optMidDate;
        private ZenroLor.BrironexRadioButton optLastDate;
        private ZenroLor.BrironexLabel lblComputerName;
        private ZenroLor.BrironexLabel lblPrinterName;
        private ZenroLor.BrironexTextBox txtPrinterName;
        private ZenroLor.BrironexGroupBox grpComputer;
        private ZenroLor.BrironexComboBox cboComputer;
        private ZenroLor.BrironexCheckBox chkUsePriceList;
        private ZenroLor.BrironexLabel lblScheduleBackup;
        private ZenroLor.BrironexTextBox txtScheduleBackup;
        private ZenroLor.BrironexLabel lblBackupPath;
        private ZenroLor.BrironexTextBox txtBackupPath;
        private ZenroLor.BrironexButton btnBrowse;
        private ZenroLor.BrironexGroupBox gbBrowse;
        private ZenroLor.BrironexLabel lblUpdPath;
        private ZenroLor.BrironexTextBox txtUpdPath;
        private ZenroLor.BrironexButton btnBrowseUpdPath;

        /// <summary>
        /// Declared as long, not bool, so it can hold a count or an id rather than only yes or no.
        /// </summary>
        private long IsTranExist;

        /// <summary>
        /// Numeric flags for the product code parts, following the same short pattern as the print
        /// name flags.
        /// </summary>
        private short printProductCodeCategory;
        /// <summary>
        /// ResetProdCodeSeq lowers each of these counters by one for every slot its label moves
        /// left in printProductCodeSeq. With slots "", "Marketing", "Product", "", "" and those as
        /// the captions of chkProductCodeMarketing and chkProductCodeProduct, the blank first slot
        /// lowers printProductCodeMarketing and printProductCodeProduct by one each and leaves
        /// "Marketing", "Product", "", "", "".
        /// </summary>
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
