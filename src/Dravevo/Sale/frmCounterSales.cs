/*
 * Runs a counter-sales invoice screen on top of FrmBase. SetFormLoad binds the detail and
 * billing-head grids to the DataSet held by the sales-invoice web service, locks columns according
 * to user rights, and fetches the walk-in customer details. ReadData then resets the form and
 * refills the series combos. In Edit mode it loads the saved invoice through the service, copies
 * the header row into form fields via FillDataInControls, and sets the save, delete and draft
 * buttons from the invoice's cancel, draft and verify status. In Add mode it fills in the walk-in
 * customer and proposes the next entry number; ReadData relies on SetFormLoad having already
 * replaced dsInvoice with the service's DataSet.
 */
using BrironexComboBox = ZenroLor.BrironexComboBox;
using System;
using GeneralClass;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using SystemClass;
using Dravevo.Custom_Controls;
using System.Timers;

namespace Dravevo.Sale
{
    public partial class frmCounterSales : FrmBase
    {
        /// <summary>
        /// Each service proxy is created once per form instance; objWsProduct and objProdSrv are
        /// two separate instances of the same service type.
        /// </summary>
        wsTrekkerWinServices.wsSalesInvOld objwsSalesInvoice = new wsTrekkerWinServices.wsSalesInvOld();
        wsTrekkerWinServices.wsProduct objWsProduct = new wsTrekkerWinServices.wsProduct();
        wsTrekkerWinServices.wsSalesPromotion objWsPromotion = new wsTrekkerWinServices.wsSalesPromotion();
        wsTrekkerWinServices.wsTaxMaster objwsTax = new wsTrekkerWinServices.wsTaxMaster();
        wsTrekkerWinServices.wsJournalVoucher ObjWsVoucher = new wsTrekkerWinServices.wsJournalVoucher();
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        wsTrekkerWinServices.wsUnitDef objwsUnitdef = new wsTrekkerWinServices.wsUnitDef();
        wsTrekkerWinServices.wsProduct objProdSrv = new wsTrekkerWinServices.wsProduct();
        wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        SwilMessageBox objMsgbox = new SwilMessageBox();
        /// <summary>
        /// SetFormLoad replaces this with the service's dsSalesInv, and ReadData depends on that
        /// sharing: the result of wsGetSalesInv is never assigned, yet FillDataInControls reads the
        /// loaded rows from dsInvoice.
        /// </summary>
        DataSet dsInvoice = new DataSet();
        DataSet dsCust = new DataSet();
        DataSet dsSeries = new DataSet();
        DataSet dsAlreadyPur = new DataSet();
        DataSet dsOrderBook = new DataSet();
        /// <summary>
        /// These decimals hold the invoice header amounts copied from the saved row in
        /// FillDataInControls; they are plain fields, not controls, and of them only txtTotalAmt is
        /// mirrored into a visible box, txtTotalAmt1.
        /// </summary>
        decimal txtGrossAmt = 0.0M;
        decimal txtDiscountAmt = 0.0M;
        decimal txtTaxAmt = 0.0M;
        decimal txtTotalAmt = 0.0M;
        decimal txtSchemeDisc = 0.0M;
        decimal txtLotDisc = 0.0M;
        decimal txtAdjAmt = 0.0M;
        decimal txtNetAmt = 0.0M;
        decimal txtReceiveAmt = 0.0M;
        decimal txtBalAmt = 0.0M;
        decimal txtCreditAmt = 0.0M;
        decimal txtTotItem = 0.0M;
        decimal txtOtherAdj = 0.0M;
        decimal txtAdvAdjAmt = 0.0M;
        decimal txtFreight = 0.0M;
        /// <summary>
        /// Filled by wsGetWalkInDetail in SetFormLoad; FillDataInControls shows it as the posting
        /// account whenever the saved row has a non-null FKPostAccID.
        /// </summary>
        string WalkInAccount = "";
        char pSchemeDiscType='R';        
        int Index = -1;
        decimal pMrp = 0.0M;
        decimal pSaleRate = 0.0M;
        decimal ReceivedAmt = 0.0M;
        /// <summary>
        /// Built once when the form is constructed, from the logged-in user name; ReadData restores
        /// it as the title before each load so earlier status suffixes are removed.
        /// </summary>
        string TextForPage = "Counter Sales       (" + SystemClass.General.gblstrUserName + ")";
        bool AssignBatch = true;
        bool ISSaveToAdvance = true;

        /// <summary>
        /// The fixed Tag later becomes cboEntryNo's TagName and is passed to the series dropdown
        /// and to wsGetSalesInv.
        /// </summary>
        public frmCounterSales()
        {
            InitializeComponent();
            base.Tag = 6217;
        }
       
        public frmCounterSales(object Tag)
        {
            InitializeComponent();
            base.Tag = Tag;
        }
        /// <summary>
        /// Chains to the parameterless constructor so the default Tag is set before the product to
        /// search for is recorded.
        /// </summary>
        public frmCounterSales(long ProductID)
            : this()
        {
            this.SearchProductID = ProductID;
        }

        public override void SetFormLoad()
        {
            dgInvDetail.IsProductMendatory = true;
            TranName = "Sales Invoice ";
            TranAlias = "SI_R";
            MainGrid = dgInvDetail;
            FirstControlToFocused = txtCustName;           
            cboEntryNo.TagName = Convert.ToString(base.Tag);
            cboEntryNo.SetDropDown();
            
            // Hands the series, entry-number and date controls to the base form under its own
            // field names.
            this.cmbSeries = this.cboInvNo;
            this.cmbEntryNo = this.cboEntryNo;
            this.dtpEntryDt = this.dtpDate;
            this.IsCopyToNew = true;
            dgInvDetail.FilterBar = false;
            ApplySysDefSettings();

            // dsBase, dsInvoice and the service's dsSalesInv all refer to one DataSet, so rows
            // loaded by the service appear in both grids without rebinding.
            dsBase = dsInvoice = objwsSalesInvoice.dsSalesInv;
            // The check stops a duplicate-column error if Detail already has a Select column; new
            // rows default to unchecked.
            if (!dsInvoice.Tables["Detail"].Columns.Contains("Select"))
            {
                dsInvoice.Tables["Detail"].Columns.Add("Select", typeof(System.Boolean));
                dsInvoice.Tables["Detail"].Columns["Select"].DefaultValue = false;
            }
            dgInvDetail.SetDataBinding(dsInvoice, "Detail", true);
            dgBillingHead.SetDataBinding(dsInvoice, "BillingHead_Dtl", true);
            dgInvDetail.Enabled = true;
            SetDefault();
            SetGridControls();

            // In AddItem mode, index 0 is "Rs" and index 1 is "%"; ReadData and FillDataInControls
            // choose between them by index.
            cboCashDiscType.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboCashDiscType.AddItem("Rs");
            cboCashDiscType.AddItem("%");            
            ddProductCatg.SetDropDown();
            dgInvDetail.Columns["RateUnitDesc"].DropDown = cmbUnit;
            
            // The three values come back through ref arguments: the walk-in ID, its posting
            // account ID and the account name.
            objwsGeneral.wsGetWalkInDetail(ref WalkInID, ref WalkInPostAccID,ref WalkInAccount);
        }
        void ApplySysDefSettings()
        {
            this.dgBillingHead.ddBillingHead = ddAccountAdj;
            dgBillingHead.SetDefaultSettings();
            dgTaxDetail.SetDefaultSettings();
            ddBatch.SetDefaultSettings();
            IsBrowseButton = false;

            // Locked and AllowFocus are driven by the same global flags, so a column the user may
            // not edit is both read-only and skipped during keyboard navigation.
            dgInvDetail.Splits[0].DisplayColumns["Rate"].Locked = !General.gblboolEditRate;
            dgInvDetail.Splits[0].DisplayColumns["SchemeDisc"].Locked = !General.gblboolEditDisc;
            dgInvDetail.Splits[0].DisplayColumns["LotDisc"].Locked = !General.gblboolEditDisc;
            dgInvDetail.Splits[0].DisplayColumns["TradeDisc"].Locked = !General.gblboolEditDisc;
            dgInvDetail.Splits[0].DisplayColumns["SchemeDiscType"].Locked = !General.gblboolEditDisc;

            dgInvDetail.Splits[0].DisplayColumns["Rate"].AllowFocus = General.gblboolEditRate;
            dgInvDetail.Splits[0].DisplayColumns["SchemeDisc"].AllowFocus = General.gblboolEditDisc;
            dgInvDetail.Splits[0].DisplayColumns["LotDisc"].AllowFocus = General.gblboolEditDisc;
            dgInvDetail.Splits[0].DisplayColumns["TradeDisc"].AllowFocus = General.gblboolEditDisc;
            dgInvDetail.Splits[0].DisplayColumns["SchemeDiscType"].AllowFocus = General.gblboolEditDisc;

            // The whole payment-mode group is enabled or disabled from one global right, and the
            // default cash-discount basis comes from system settings.
            grpPaymentMode.Enabled = General.gblboolEditSalesPayMode;
            CashDiscCalcOn = General.gblcharCashDiscCalcOn;
        }

        public override void ReadData(General.FormMode nMode, ref int IsError)
        {
            this.Text = TextForPage;
            PointsGain = 0;
            CustPoints = 0;
            Index = -1;
            // Resets the cash-discount type to "Rs"; in Edit mode FillDataInControls may switch it
            // to "%".
            cboCashDiscType.SelectedIndex = 0;

            SetDefault();
            dgInvDetail.IsExtraFeature = true;
            FillCombo();

            if (nMode == General.FormMode.Edit)
            {
                // Loads the invoice for the current series and uid into the shared dsInvoice;
                // everything after this line reads from that DataSet.
                objwsSalesInvoice.wsGetSalesInv(FKSeriesID, nUID, "Sales Invoice", Convert.ToInt64(base.Tag));
                // The detail table, Tables[1], also supplies the values for the unit dropdown.
                cmbUnit.SetColumnValues(dsInvoice.Tables[1]);
                cboEntryNo.Enabled = false;
                cboInvNo.Enabled = false;
                FillDataInControls();
                IsCancelButton = true;
                // A cancelled invoice ("C") disables saving, draft saving, deleting and
                // save-before-print, and the reason is added to the title.
                if (SwilConvert.ToString(dsInvoice.Tables[0].Rows[0]["TrnStatus"]) == "C")
                {
                    IsSaveAsDraftButton = false;
                    IsDeleteButton = false;
                    IsSaveButton = false;
                    SaveBeforePrint = false;
                    this.Text = this.Text + " ( Not Editable -- Invoice Has Cancelled )";
                }
                else if (SwilConvert.ToBoolean(dsInvoice.Tables[0].Rows[0]["DraftMode"]))
                {
                    IsSaveAsDraftButton = IsSaveAsDraftButton;
                }
                else
                {
                    string strValidateFormName = "";
                    IsSaveAsDraftButton = false;
                    // AutoV is true when the series' AutoVerify column is set or the voucher
                    // service reports draft mode. Save and Delete keep their state only if AutoV
                    // is true and InvStatus is not "F". For example, AutoVerify false and no
                    // voucher draft gives AutoV false: both buttons are disabled and the title
                    // gets the Voucher suffix. InvStatus "F" with AutoV true disables both without
                    // adding a suffix.
                    bool AutoV = SwilConvert.ToBoolean(this.cboInvNo.Columns["AutoVerify"].Value) || ObjWsVoucher.wsVouchGetDraftMode(FKSeriesID, nUID);
                    IsDeleteButton = (AutoV && dsInvoice.Tables[0].Rows[0]["InvStatus"].ToString() != "F") ? IsDeleteButton : false;
                    IsSaveButton = (AutoV && dsInvoice.Tables[0].Rows[0]["InvStatus"].ToString() != "F") ? IsSaveButton : false;
                    if (!AutoV)
                    {
                        strValidateFormName = " Voucher ";
                    }
                    if (strValidateFormName.Trim().Length > 0)
                    {
                        this.Text = this.Text + " ( Not Editable -- Entry Exist In " + strValidateFormName + ")";
                    }
                }
                // An invoice with no detail rows hides the promotion, tax and billing-head grids.
                if (dgInvDetail.RowCount == 0)
                {
                    dgPromotion.Visible = false;
                    dgTaxDetail.Visible = false;
                    dgBillingHead.Visible = false;
                }
                SetControls();
            }
            else
            {
                // Add mode reopens series and entry selection and fills in the walk-in customer
                // name by default.
                cboEntryNo.Enabled = true;
                cboInvNo.Enabled = true;
                SetControls();
                txtCustName.Text = "Walk In Customer";
                dgInvDetail.Splits[0].DisplayColumns["CurrQty"].Visible = true;
            }
            // Series-level values (ID, billing rate, location) are read from the selected series
            // row, in both modes.
            if (cboInvNo.ListCount > 0)
            {
                FKSeriesID = SwilConvert.ToInt64(cboInvNo.SelectedValue);
                BillingRate = Convert.ToString(cboInvNo.Columns["BillingRate"].Value);                                
                intSerLocID = SwilConvert.ToInt64(cboInvNo.Columns["FKLocationID"].Value);
                if (cboInvNo.SelectedIndex != -1 && nMode == General.FormMode.Add)
                {
                    // A fresh number comes from the series when there is no previous entry or
                    // NewEntryNo is set; otherwise the last EntryNo is incremented, so 41 becomes
                    // "42".
                    if (EntryNo == 0 || NewEntryNo)
                        cboEntryNo.Text = UIGeneral.GetSeriesNo(FKSeriesID, 'I').ToString();
                    else
                        cboEntryNo.Text = SwilConvert.ToString(EntryNo + 1);
                    
               }
            }

            // Removes any dropdowns from the batch, color, MRP, print and UniqueID columns so
            // these cells are edited without a list.
            dgInvDetail.Columns["Batch"].DropDown = null;
            dgInvDetail.Columns["Color"].DropDown = null;
            dgInvDetail.Columns["MRP"].DropDown = null;
            dgInvDetail.Columns["BatchToPrint"].DropDown = null;
            dgInvDetail.Columns["ColorToPrint"].DropDown = null;
            dgInvDetail.Columns["MRPToPrint"].DropDown = null;
            dgInvDetail.Columns["UniqueID"].DropDown = null;
 
            // The label font from global settings is applied to text boxes, combos and date
            // pickers at the form's top level and one level inside group boxes, and to every
            // display column of top-level grids; controls nested deeper keep their own font.
            Font f = new System.Drawing.Font(General.gblstrLBLFont, (float)SwilConvert.ToDecimal(SystemClass.General.gblstrLBLFontSize), FontStyle.Bold);
            foreach (Control item in this.Controls)
            {
                if (((item is BrironexTextBox) || (item is BrironexComboBox)) || (item is BrironexDateTimePicker))
                {
                    item.Font = f;
                }
                if (item is BrironexTrueDbGrid)
                {
                    BrironexTrueDbGrid dg1 = (BrironexTrueDbGrid)item;
                    foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col in dg1.Splits[0].DisplayColumns)
                    {
                        col.Style.Font = f;
                    }
                }

                if (item is BrironexGroupBox)
                {
                    foreach (Control c in item.Controls)
                    {
                        if ((c is BrironexTextBox) || (c is BrironexComboBox) || (c is BrironexDateTimePicker))
                        {
                            c.Font = f;
                        }
                    }
                }
            }

            dgInvDetail.Splits[0].AllowColSelect = false;
            dgInvDetail.Focus();
            // Places the cursor on the product column so entry can start there.
            dgInvDetail.Col = dgInvDetail.Splits[0].DisplayColumns.IndexOf(dgInvDetail.Splits[0].DisplayColumns["FKProdID"]);
            dgInvDetail.EditActive=dgInvDetail.AllowEditActive;
            UIGeneral.SetVisibleRow(dgInvDetail, dsInvoice, dgInvDetail.DataMember);
            // Adding rows follows IsSaveButton, which the Edit branch may have just switched off
            // for cancelled or unverifiable invoices.
            if (!IsSaveButton)
            {
                dgBillingHead.AllowAddNew = false;
                dgInvDetail.AllowAddNew = false;
                dgTaxDetail.AllowAddNew = false;
            }
            else
            {
                dgBillingHead.AllowAddNew = true;

                dgInvDetail.AllowAddNew = true;
                dgTaxDetail.AllowAddNew = true;
            }
            // Limits the product dropdown to the location of the selected series before filling
            // it.
            ddProduct.SerLocationID = SwilConvert.ToInt64(cboInvNo.Columns["FKLocationID"].Value);
            ddProduct.SetDropDown();
          }
            
        void FillCombo()
        {
            cboInvNo.FilterGenerateNo = false;
            // cboInvNo is filled for this form's Tag, the "Sales Invoice" transaction, the current
            // mode and the SI_R alias, with automatic number generation turned off.
            cboInvNo.SetDropDown(Convert.ToString(base.Tag), "Sales Invoice", (int)DevMode, "Counter Sales",0, TranAlias);
            ddAccountAdj.TransactionType = "S";
            ddAccountAdj.SetDropDown();
            cboChequeBank.SetDropDown();
            cboCrCardBank.SetDropDown();
        }
        /// <summary>
        /// Copies header row 0 of dsInvoice into form fields and controls, so it needs
        /// wsGetSalesInv to have returned at least one header row.
        /// </summary>
        public override void FillDataInControls()
        {
            DataRow R = dsInvoice.Tables[0].Rows[0];
            // Sets both the combo selection and FKSeriesID from the saved series in a single
            // assignment.
            cboInvNo.SelectedValue = FKSeriesID = SwilConvert.ToInt64(R["FKSeriesID"]);
            cboEntryNo.Text = SwilConvert.ToString(R["EntryNo"]);
            dtpDate.Value = SwilConvert.ToDateTime(R["EntryDate"]);
            string CustType = R["CustomerType"].ToString();
            // The customer account is always set to the walk-in posting account, whatever the
            // saved customer type.
            custAccId = WalkInPostAccID ;
            txtCustName.Text = R["Customer"].ToString();
            // The title shows the user saved on the invoice, or the current user when that column
            // is blank.
            if (R["UserName"].ToString().Trim() == "")
            {
                this.Text = "Counter Sales       (" + General.gblstrUserName + ")";
            }
            else
            {
                this.Text = "Counter Sales       (" + R["UserName"].ToString() + ")";
            }
            txtCustAdd = R["CustomerAdd"].ToString();
            txtRegNo = R["CustomerRegNo"].ToString();
            // Gross combines three columns; for example GrossAmt 1000, ICAmt 50 and ExciseAmt 20
            // show as 1070.
            txtGrossAmt = SwilConvert.ToDecimal(R["GrossAmt"]) + SwilConvert.ToDecimal(R["ICAmt"]) + SwilConvert.ToDecimal(R["ExciseAmt"]);
            txtDiscountAmt = SwilConvert.ToDecimal(R["TradeDisc"]);
            txtTaxAmt = SwilConvert.ToDecimal(R["TaxAmt"]);
            txtTotalAmt = SwilConvert.ToDecimal(R["TotalAmt"]);
            txtTotalAmt1.Text = txtTotalAmt.ToString();
            CashDiscCalcOn = SwilConvert.ToChar(R["CashDiscType"]);
            // Cash-discount type 'I' or 'N' selects "%" (index 1); any other value selects "Rs".
            if (CashDiscCalcOn == 'I' || CashDiscCalcOn == 'N')
                cboCashDiscType.SelectedIndex = 1;
            else
                cboCashDiscType.SelectedIndex = 0;

            txtSchemeDisc = SwilConvert.ToDecimal(R["SchemeDisc"]);
            txtLotDisc = SwilConvert.ToDecimal(R["LotDisc"]);

            txtAdjAmt = SwilConvert.ToDecimal(R["AdjAmt"]);
            txtNetAmt = SwilConvert.ToDecimal(R["NetAmt"]);
            txtReceiveAmt = SwilConvert.ToDecimal(R["CashAmt"]);
            txtBalAmt = 0;
            chkCredit = SwilConvert.ToBoolean(R["Credit"].ToString());
            txtCreditAmt = SwilConvert.ToDecimal(R["CreditAmt"]);

            // A DBNull column converts to an empty string, so these checks skip absent dates,
            // banks and accounts and leave those controls with their current values.
            if (R["FKPostAccID"].ToString() != "")
            {
                txtPostingAcc = WalkInAccount;
            }
            if (R["CreditDate"].ToString() != "")
            {
                dtpCreditDate = Convert.ToDateTime(R["CreditDate"]);
            }

            chkCheque.Checked = SwilConvert.ToBoolean(R["Cheque"].ToString());
            txtChequeAmt.Text = R["ChequeAmt"].ToString();
            txtChequeNo.Text = R["ChequeNo"].ToString();
            if (R["ChequeDate"].ToString() != "")
            {
                dtpChequeDt.Value = Convert.ToDateTime(R["ChequeDate"].ToString());
            }

            if (R["FKBankChequeID"].ToString() != "")
            {
                cboChequeBank.SelectedValue = SwilConvert.ToInt64(R["FKBankChequeID"].ToString());
            }
            chkCrCard.Checked = SwilConvert.ToBoolean(R["CreditCard"].ToString());
            txtCreditCardAmt.Text = R["CreditCardAmt"].ToString();
            txtCrCardNo.Text = R["CreditCardNo"].ToString();
            if (R["CreditCardDate"].ToString() != "")
            {
                dtpCrCardDt.Value = Convert.ToDateTime(R["CreditCardDate"].ToString());
            }

            if (R["FKBankCreditCardID"].ToString() != "")
            {
                cboCrCardBank.SelectedValue = SwilConvert.ToInt64(R["FKBankCreditCardID"].ToString());
            }

            txtLRNo = R["LRNo"].ToString();
            if (R["LRDate"].ToString() != "")
            {
                dtpLRDate = Convert.ToDateTime(R["LRDate"]);
            }
            txtGRNo = R["GRNo"].ToString();
            if (R["GRDate"].ToString() != "")
            {
                dtpGRDate = Convert.ToDateTime(R["GRDate"]);
            }
            if (R["FreightType"].ToString() != "")
            {
                cboFreightType = R["FreightType"].ToString();
            }
            txtFreight = SwilConvert.ToDecimal(R["FreightAmt"]);

            txtPermitNo = R["PermitNo"].ToString();

            txtRoundOff1.Text = SwilConvert.ToString(R["RoundOfDiff"]);

            // Recalculates the dataset's computed totals in sales mode before the cash-discount
            // boxes and item count are filled.
            CalculateGridTotals();

            txtCashDisc.Text = SwilConvert.ToString(R["CashDisc"]);
            txtCashDiscAmt.Text = SwilConvert.ToString(R["CashDiscAmt"]);
            // The item count covers detail rows whose ModeForm is not 2, and advance adjustment
            // adds RcptAmt and Interest over receipt rows with the same filter.
            txtTotItem = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Count(FinalAmt)", " ModeForm <> 2"));
            txtReceiveAmt = SwilConvert.ToDecimal(R["ReceivedAmt"]);
            txtOtherAdj = SwilConvert.ToDecimal(R["OtherAdjAmt"]);
            txtAdvAdjAmt = SwilConvert.ToDecimal(dsInvoice.Tables["Rcpt_Trn"].Compute("Sum(RcptAmt)+ Sum(Interest)", " ModeForm <> 2"));

            // The linked credit-note ID and its series are kept with the form's other state.
            CrNoteID = SwilConvert.ToInt64(R["FKSalesCrNoteID"]);
            CrNoteSeriesID = SwilConvert.ToInt64(R["FKSalesCrNoteSrID"]);
        }
        /// <summary>
        /// Passes the whole invoice DataSet to the shared expression calculator with 'S', so header
        /// and detail totals follow that helper's rules.
        /// </summary>
        void CalculateGridTotals()
        {
            UIGeneral.CalculateExpression(dsInvoice, 'S');
        }
    }
}
