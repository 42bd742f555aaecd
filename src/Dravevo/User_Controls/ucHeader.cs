/*
 * Builds the header strip of a transaction form at runtime. It holds the party, address, series,
 * entry number, dates, references and totals-related options, and picks one of four layouts from
 * DocType, TranType and IsTouchScreen. Constructors store the position and dataset, then build the
 * controls. SetFormLoad binds them to ParentTran.bsBase, so the host must set ParentTran before it
 * runs. ReadData then prepares Transaction[0] for add or edit. Event handlers write user choices
 * back into dsInvoice.Transaction[0], reload party and series details through
 * ParentTran.objwsBase, and recalculate detail rates, discounts and totals. RevertDisc,
 * pPriceListCount and pFKSeriesID are captured in cboParty_PartyChange and read in
 * cboParty_ValueChange.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ZenroLor;
using SystemClass;
using GeneralClass;
using C1.Win.C1List;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.C1Report;
using Dravevo.Custom_Controls;
using Dravevo.Base;
using VelveMex;
using VelveMex.DataSets;

namespace Dravevo.User_Controls
{
    public class ucHeader : Dravevo.Custom_Controls.BrironexUserControl
    {
        /// <summary>
        /// 'P' builds a vendor party combo and 'S' a customer one. 'A' takes the entry-number-only
        /// layout and skips all party logic. 'R' skips party reads and walk-in handling in
        /// ReadData.
        /// </summary>
        public char TranType;
        /// <summary>
        /// Compared against "SINV", "PINV", "PJ_O", "PJ_R" and "LTRN" to switch behaviour, and
        /// passed to the series, party and server lookups.
        /// </summary>
        public string TranAlias;
        /// <summary>
        /// 'I' takes the inventory layout, 'S' adds the order group box, 'J' shows job-work fields
        /// instead of price/excise fields, and 'M' disables the party combo in favour of the
        /// referrer. Any value other than 'B' is written to the new row in ReadData.
        /// </summary>
        public char DocType = 'B';


        /// <summary>
        /// Transaction[0] is the header row that almost every handler reads and writes. It must
        /// exist before any handler fires, and ReadData creates it in add mode.
        /// </summary>
        public dsPurchase dsInvoice;
        /// <summary>
        /// Taken from ParentTran.objwsBase.dsParty in SetFormLoad. The same dataset is then
        /// refilled by wsGetPartyDtl and wsSetPartyDtl, so its Party, Points and PendingTran tables
        /// describe the currently chosen party.
        /// </summary>
        public dsParty dsParty;

        /// <summary>
        /// Host form supplying the binding source bsBase, the service objects, the mode (DevMode)
        /// and flags. It is used from SetFormLoad onward, so it must be assigned before that call.
        /// </summary>
        public Dravevo.Base.frmBaseTransaction ParentTran;

        /// <summary>
        /// Stays true unless the touch-screen layout XML lets one of the separate address fields
        /// take focus, in which case SetTabStop sets it to false.
        /// </summary>
        public bool IsAddress = true;

        public bool IsBankAccounts;
        /// <summary>
        /// Selects the touch-screen layout in CreateControls unless DocType 'I' or TranType 'A'
        /// take priority, and enables the address-field check in SetTabStop.
        /// </summary>
        public bool IsTouchScreen;

        /// <summary>
        /// Each control field is created only by the layout that uses it, and the rest stay null.
        /// That is why later code checks fields such as cboJobWork, cboPriceDiscRef, chkCompleteJob
        /// and lblCashCrdit for null before use.
        /// </summary>
        public ZenroLor.BrironexLabel lblExciseType;
        public Dravevo.Custom_Controls.cboExciseType cboExciseType;
        public ZenroLor.BrironexLabel lblCashCrdit;
        public ZenroLor.BrironexLabel lblCreditDays;
        public ZenroLor.BrironexLabel lblMandEntryDate;
        public ZenroLor.BrironexLabel lblCurrentBal;
        public ZenroLor.BrironexLabel lblMandVendorInvNo;
        public ZenroLor.BrironexTextBox txtCurrentBal;
        public ZenroLor.BrironexTextBox txtCreditDays;
        public ZenroLor.BrironexLabel lblMandEntryNo;
        public Dravevo.Custom_Controls.cboReferBy cboReferBy;
        public Dravevo.Custom_Controls.cboReferBy cboPriceDiscRef;
        public ZenroLor.BrironexLabel lblRefBy;
        public ZenroLor.BrironexLabel lblPriceDiscRef;
        public Dravevo.Custom_Controls.cboEntryNo cboEntryNo;
        public Dravevo.Custom_Controls.cboSeries cboSeries;
        public ZenroLor.BrironexLabel lblInvoiceNo;
        public ZenroLor.BrironexDateTimePicker dtpEntryDate;
        public ZenroLor.BrironexRichTextBox txtAddress;
        public ZenroLor.BrironexLabel lblDate;
        public ZenroLor.BrironexLabel lblAddress;
        public ZenroLor.BrironexLabel lblName;
        public ZenroLor.BrironexLabel lblMandName;
        public ZenroLor.BrironexLabel lblRefDate;
        public ZenroLor.BrironexLabel lblRefNo;
        public ZenroLor.BrironexDateTimePicker dtpRefDate;
        public ZenroLor.BrironexTextBox txtRefNo;
        public Dravevo.Custom_Controls.cboNewEmployee cboSalesPerson;
        public ZenroLor.BrironexLabel lblSalesPerson;
        public ZenroLor.BrironexLabel lblRegNo;
        public ZenroLor.BrironexTextBox txtRegNo;
        public Dravevo.Custom_Controls.cboParty cboParty;
        public ZenroLor.BrironexLabel lblMandLocation;
        public Dravevo.Custom_Controls.cboLocation cboToLoc;
        public ZenroLor.BrironexLabel lblToLocation;
        public ZenroLor.BrironexCheckBox chkIsReceived;
        public ZenroLor.BrironexGroupBox gbOrderDocType;
        public ZenroLor.BrironexLabel lblNoDays;
        public ZenroLor.BrironexTextBox txtNoDays;
        public ZenroLor.BrironexLabel lblFreq;
        public ZenroLor.BrironexTextBox txtFreq;
        public Dravevo.Custom_Controls.cboDays cboFreqType;
        public ZenroLor.BrironexLabel lblDeliveryDate;
        public ZenroLor.BrironexLabel lblJobDesc;
        public Dravevo.Custom_Controls.cboRecipe cboJobDesc;
        public ZenroLor.BrironexLabel lblJobWork;
        public Dravevo.Custom_Controls.cboJobWork cboJobWork;
        public ZenroLor.BrironexCheckBox chkCompleteJob;
        
        /// <summary>
        /// Set to true in cboParty_PartyChange when a price/discount referrer was active and its
        /// discounts were reverted. cboParty_ValueChange then recalculates rates and picks the
        /// matching prompt.
        /// </summary>
        private bool RevertDisc;

        /// <summary>
        /// Price-list count of the party before the change. It is read from dsParty before
        /// SetVendorDetails reloads it, so a switch away from a party with price lists still
        /// triggers rate recalculation.
        /// </summary>
        private int pPriceListCount;
        /// <summary>
        /// Series ID at the moment of a party change. A difference from the row's series after
        /// SeriesChange triggers rate recalculation in cboParty_ValueChange.
        /// </summary>
        private Int64 pFKSeriesID;

        /// <summary>
        /// Container passed to the label, group box and check box constructors and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates no child controls. Callers using this constructor must set TranType, TranAlias,
        /// DocType and dsInvoice and then call CreateControls themselves.
        /// </summary>
        public ucHeader()
        {

            InitializeComponent();
        }
        /// <summary>
        /// SetProperties runs before CreateControls because the layout choice reads TranType,
        /// TranAlias and DocType. In the overloads below, DocType and IsTouchScreen are assigned
        /// for the same reason before the controls are built.
        /// </summary>
        public ucHeader(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice);
            CreateControls();
        }
        public ucHeader(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, char DocType)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice);
            this.DocType = DocType;
            CreateControls();
        }
        /// <summary>
        /// Sets IsTouchScreen but leaves DocType at its default 'B'.
        /// </summary>
        public ucHeader(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, bool IsTouchScreen, bool UseLess)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice);
            this.IsTouchScreen = IsTouchScreen;
            CreateControls();
        }
        public ucHeader(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, char DocType, bool IsTouchScreen)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice);
            this.DocType = DocType;
            this.IsTouchScreen = IsTouchScreen;
            CreateControls();
        }
        /// <summary>
        /// Tag is later converted to text and used as the TagName for the entry-number and series
        /// lookups, so a null Tag fails in SetEntryNoLoad and ReadData.
        /// </summary>
        public void SetProperties(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice)
        {
            this.Location = new Point(x, y);
            this.TranType = TranType;
            this.TranAlias = TranAlias;
            this.Tag = Tag;
            this.dsInvoice = dsInvoice;
        }
        /// <summary>
        /// The layout is chosen in priority order: DocType 'I', then TranType 'A', then touch
        /// screen, then the full layout. For example, DocType 'I' with IsTouchScreen true still
        /// gets the inventory layout. Layout is suspended while controls are added and resumed once
        /// at the end.
        /// </summary>
        public override void CreateControls()
        {
            this.SuspendLayout();

            if (DocType == 'I')
            {
                CreateInventoryControls();
            }
            else if (TranType == 'A')
            {
                CreateEntryNoControls();
            }
            else if (IsTouchScreen)
            {
                CreateTouchScreenControls();
            }
            else
            {
                if (DocType == 'S')
                {
                    // The control grows from its default height of 75 to 110 so that the order
                    // group box placed at y = 72 fits.
                    this.Size = new System.Drawing.Size(1005, 110);
               
                    gbOrderDocType = new ZenroLor.BrironexGroupBox(components, 2, 72, 610, 37, "", "gbOrderDocType", 10, true);
                    this.Controls.Add(gbOrderDocType);

                    lblNoDays = new ZenroLor.BrironexLabel(components, 10, 12, 165, 20, "Consumption Days for Order", "lblNoDays");
                    txtNoDays = new ZenroLor.BrironexTextBox(175, 12, 100, 20, "txtNoDays", 11, true, false, 0, true, "Consumption Days for Order");
                    gbOrderDocType.Controls.Add(lblNoDays);
                    gbOrderDocType.Controls.Add(txtNoDays);

                    lblFreq = new ZenroLor.BrironexLabel(components, 290, 12, 110, 20, "Order Frequency", "lblFreq");
                    txtFreq = new ZenroLor.BrironexTextBox(403, 11, 100, 20, "txtFreq", 12, true, false, 0, true, "Order Frequency");
                    gbOrderDocType.Controls.Add(lblFreq);
                    gbOrderDocType.Controls.Add(txtFreq);

                    cboFreqType = new Custom_Controls.cboDays(505, 11, 100, 20, "cboFreqType", 13, true, "Frequency Type");
                    gbOrderDocType.Controls.Add(cboFreqType);
                    // Converting the chosen frequency into a day count is handled in
                    // cboFreqType_ValueChange.
                    cboFreqType.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboFreqType_ValueChange);
                }

                lblMandName = new ZenroLor.BrironexLabel(components, 0, 0, "lblMandName", true);
                this.Controls.Add(lblMandName);

                lblName = new ZenroLor.BrironexLabel(components, 10, 3, 49, 16, "Name", "lblName");
                this.Controls.Add(lblName);

                txtRegNo = new ZenroLor.BrironexTextBox(77, 2, 75, 21, "txtRegNo", 0, false, 0, false, true, "No./Alias");
                this.Controls.Add(txtRegNo);

                // Only 'P' and 'S' create the party combo, and the handler wiring that follows
                // needs it. The customer combo also gets drop-down hooks that drive walk-in
                // auto-completion.
                if (TranType == 'P')
                {
                    cboParty = new Dravevo.Custom_Controls.cboVendor(155, 2, 260, 21, "cboVendor", 1, true, "Name");
                }
                else if (TranType == 'S')
                {
                    cboParty = new Dravevo.Custom_Controls.cboCustomer(155, 2, 260, 21, "cboCustomer", 1, true, "Name");
                    cboParty.BeforeDropDown += new BrironexComboBox.MyEventHandlerBeforeDropDown(cboParty_BeforeDropDown);
                    cboParty.DropDownClosed += new BrironexComboBox.MyEventHandleDropDownClosed(cboParty_DropDownClosed);
                }
                // These four handlers carry the party change sequence: BeforeKeyUp and PartyChange
                // run the reference checks and load party details, Leave handles walk-in text, and
                // ValueChange recalculates series, referrers and rates.
                cboParty.PartyChange += new cboParty.MyEventHandlerOnPartyChange(cboParty_PartyChange);
                cboParty.Leave += new EventHandler(cboParty_Leave);
                cboParty.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboParty_ValueChange);
                cboParty.BeforeKeyUp += new BrironexComboBox.MyEventHandlerBeforeKeyUp(cboParty_BeforeKeyUp);
                this.Controls.Add(cboParty);

                lblAddress = new ZenroLor.BrironexLabel(components, 10, 36, 66, 16, "Address", "lblAddress");
                this.Controls.Add(lblAddress);

                txtAddress = new ZenroLor.BrironexRichTextBox(77, 26, 200, 55, "txtAddress", 2, true, false, "Address");
                this.Controls.Add(txtAddress);

                lblCreditDays = new ZenroLor.BrironexLabel(components, 280, 26, 60, 16, "Cr. Days", "lblCreditDays");
                this.Controls.Add(lblCreditDays);

                txtCreditDays = new ZenroLor.BrironexTextBox(340, 26, 75, 21, "txtCreditDays", 80, false, true, 0, false, "Cr. Days");
                this.Controls.Add(txtCreditDays);

                lblCurrentBal = new ZenroLor.BrironexLabel(components, 280, 52, 60, 16, "Balance", "lblCurrentBal");
                this.Controls.Add(lblCurrentBal);

                txtCurrentBal = new ZenroLor.BrironexTextBox(340, 50, 75, 21, "txtCurrentBal", 54, false, false, 0, false, "Balance");
                this.Controls.Add(txtCurrentBal);

                lblRefBy = new ZenroLor.BrironexLabel(components, 415, 2, 65, 18, "Refer by", "lblRefBy");
                this.Controls.Add(lblRefBy);

                cboReferBy = new Dravevo.Custom_Controls.cboReferBy(515, 2, 145, 21, "cboReferBy", 3, false, "Ref. by");
                cboReferBy.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboReferBy_ValueChange);
                // Only sales invoices may accept a free-typed referrer, and only when the global
                // flag is on. AfterLeave then stores the typed name in ReferBy2.
                if (TranAlias == "SINV")
                {
                    if (SystemClass.General.gblboolAutoAddReferBy)
                    {
                        cboReferBy.LimitToList = false;
                    }
                    cboReferBy.AfterLeave += new BrironexComboBox.MyEventHandlerSelectedAfterLeave(cboReferBy_AfterLeave);
                }
                
                this.Controls.Add(cboReferBy);

                // Job-work documents reuse the sales-person combo as "Checked By". They replace
                // the price/discount reference and excise fields with job description and job-work
                // pickers.
                if (DocType == 'J')
                {
                    lblSalesPerson = new ZenroLor.BrironexLabel(components, 415, 26, 82, 18, "Checked By", "lblSalesPerson");
                    this.Controls.Add(lblSalesPerson);

                    cboSalesPerson = new Dravevo.Custom_Controls.cboNewEmployee(515, 25, 145, 21, "cboSalesPerson", 4, false, "Checked By");
                    cboSalesPerson.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboSalesPerson_ValueChange);
                    this.Controls.Add(cboSalesPerson);

                    if (TranAlias == "PJ_O")
                    {
                        lblJobDesc = new ZenroLor.BrironexLabel(components, 415, 52, 80, 16, "Job Desc.", "lblJobDesc");
                        this.Controls.Add(lblJobDesc);

                        cboJobDesc = new Dravevo.Custom_Controls.cboRecipe(515, 49, 145, 21, "cboJobDesc", 5, true);
                        this.Controls.Add(cboJobDesc);
                    }
                    else
                    {
                        lblJobWork = new ZenroLor.BrironexLabel(components, 415, 52, 80, 16, "Job Work", "lblJobWork");
                        this.Controls.Add(lblJobWork);

                        // The job-work list is constrained with JobStatus 'I' and IsNewRequired
                        // false. Its party, ID and series filters are filled later in ReadData and
                        // cboParty_ValueChange before SetDropDown loads it.
                        cboJobWork = new Dravevo.Custom_Controls.cboJobWork(515, 49, 145, 21, "cboJobWork", 5, true);
                        this.Controls.Add(cboJobWork);
                        cboJobWork.JobStatus = 'I';
                        cboJobWork.IsNewRequired = false;

                        lblJobDesc = new ZenroLor.BrironexLabel(components, 660, 52, 70, 16, "Job Desc.", "lblJobDesc");
                        this.Controls.Add(lblJobDesc);

                        cboJobDesc = new Dravevo.Custom_Controls.cboRecipe(730, 49, 130, 21, "cboJobDesc", 6, true);
                        this.Controls.Add(cboJobDesc);
                    }
                    // Created only for these two aliases. SetFormLoad binds it to IsReceived only
                    // when it is not null.
                    if (TranAlias == "PJ_R" || TranAlias == "PJ_O")
                    {
                        chkCompleteJob = new ZenroLor.BrironexCheckBox(865, 49, 100, 20, "chkCompleteJob", "Complete JobWork", 7, true);
                        this.Controls.Add(chkCompleteJob);
                    }
                }
                else
                {
                    // Non-job documents get the price/discount referrer, whose change recalculates
                    // discounts, plus the excise selector.
                    lblPriceDiscRef = new ZenroLor.BrironexLabel(components, 415, 26, 100, 18, "Price/Disc. Ref.", "lblPriceDiscRef");
                    this.Controls.Add(lblPriceDiscRef);

                    cboPriceDiscRef = new Dravevo.Custom_Controls.cboReferBy(515, 25, 145, 21, "cboPriceDiscRef", 4, false, "Price/Disc. Ref.");
                    cboPriceDiscRef.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboPriceDiscRef_ValueChange);
                    this.Controls.Add(cboPriceDiscRef);

                    lblSalesPerson = new ZenroLor.BrironexLabel(components, 415, 52, 82, 18, "Checked By", "lblSalesPerson");
                    this.Controls.Add(lblSalesPerson);

                    cboSalesPerson = new Dravevo.Custom_Controls.cboNewEmployee(515, 49, 145, 21, "cboSalesPerson", 5, false, "Checked By");
                    cboSalesPerson.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboSalesPerson_ValueChange);
                    this.Controls.Add(cboSalesPerson);

                    lblExciseType = new ZenroLor.BrironexLabel(components, 668, 52, 50, 16, "Excise", "lblExciseType");
                    this.Controls.Add(lblExciseType);

                    cboExciseType = new cboExciseType(730, 49, 175, 21, "cboExciseType", 11, false, "Excise");
                    this.Controls.Add(cboExciseType);
                    cboExciseType.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboExciseType_ValueChange);
                }

                lblMandEntryNo = new ZenroLor.BrironexLabel(components, 658, 1, "lblMandEntryNo", true);
                this.Controls.Add(lblMandEntryNo);

                lblInvoiceNo = new ZenroLor.BrironexLabel(components, 668, 3, 62, 16, "Entry No.", "lblInvoiceNo");
                this.Controls.Add(lblInvoiceNo);

                cboSeries = new Dravevo.Custom_Controls.cboSeries(730, 2, 61, 21, "cboSeries", 6, false, "Series");
                this.Controls.Add(cboSeries);

                cboEntryNo = new Dravevo.Custom_Controls.cboEntryNo(792, 2, 66, 21, "cboEntryNo", 7, false, "Entry No.");
                this.Controls.Add(cboEntryNo);

                lblMandEntryDate = new ZenroLor.BrironexLabel(components, 858, 1, "lblMandEntryDate", true);
                this.Controls.Add(lblMandEntryDate);

                lblDate = new ZenroLor.BrironexLabel(components, 868, 3, 37, 16, "Date", "lblDate");
                this.Controls.Add(lblDate);

                dtpEntryDate = new ZenroLor.BrironexDateTimePicker(905, 2, 90, 20, "dtpEntryDate", 8, false, "Date");
                dtpEntryDate.ValueChange += new BrironexDateTimePicker.MyEventHandlerOnValueChange(dtpEntryDate_ValueChange);
                this.Controls.Add(dtpEntryDate);

                lblMandVendorInvNo = new ZenroLor.BrironexLabel(components, 658, 22, "lblMandVendorInvNo", true);
                this.Controls.Add(lblMandVendorInvNo);

                lblRefNo = new ZenroLor.BrironexLabel(components, 668, 24, 62, 16, "Ref. No.", "lblRefNo");
                this.Controls.Add(lblRefNo);

                txtRefNo = new ZenroLor.BrironexTextBox(730, 26, 130, 21, "txtRefNo", 9, true, false, 0, false, "Ref. No.");
                txtRefNo.Leave += new EventHandler(txtRefNo_Leave);
                this.Controls.Add(txtRefNo);

                lblRefDate = new ZenroLor.BrironexLabel(components, 868, 26, 37, 16, "Date", "lblRefDate");
                this.Controls.Add(lblRefDate);

                dtpRefDate = new ZenroLor.BrironexDateTimePicker(905, 26, 90, 20, "dtpRefDate", 10, false, "Ref Date");
                this.Controls.Add(dtpRefDate);

                // No cash/credit label exists for job-work documents, so SetVendorDetails and
                // SetCashCrditLabel check it for null.
                if (DocType != 'J')
                {
                    this.lblCashCrdit = new ZenroLor.BrironexLabel(components, 910, 52, 97, 20, "CREDIT", "lblCashCrdit");
                    this.Controls.Add(this.lblCashCrdit);
                }
                // Reference fields are in the tab order only for purchases here. SetFormLoad turns
                // them on when the reference number is mandatory, and the layout XML applied by
                // SetTabStop can still override both.
                if (TranType == 'P')
                {
                    txtRefNo.TabStop = true;
                    dtpRefDate.TabStop = true;
                }
                else
                {
                    txtRefNo.TabStop = false;
                    dtpRefDate.TabStop = false;
                }
            }
            
                // Runs for every layout, because each builder creates cboSeries and cboEntryNo.
                CreateEntryNoEvents();
            



            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The inventory layout has no party, address or referrer controls. Handlers that touch
        /// cboParty are guarded by DocType 'I' checks for this reason.
        /// </summary>
        public void CreateInventoryControls()
        {
            lblMandEntryNo = new ZenroLor.BrironexLabel(components, 10, 3, "lblMandEntryNo", true);
            this.Controls.Add(lblMandEntryNo);

            lblInvoiceNo = new ZenroLor.BrironexLabel(components, 29, 3, 71, 16, "Entry No.", "lblInvoiceNo");
            this.Controls.Add(lblInvoiceNo);

            cboSeries = new Dravevo.Custom_Controls.cboSeries(100, 3, 61, 21, "cboSeries", 1, false, "Series");
            this.Controls.Add(cboSeries);

            cboEntryNo = new Dravevo.Custom_Controls.cboEntryNo(165, 3, 66, 21, "cboEntryNo", 2, false, "Entry No.");
            this.Controls.Add(cboEntryNo);

            lblDate = new ZenroLor.BrironexLabel(components, 255, 3, 41, 16, "Date", "lblDate");
            this.Controls.Add(lblDate);

            dtpEntryDate = new ZenroLor.BrironexDateTimePicker(300, 3, 97, 20, "dtpEntryDate", 3, false, "Date");
            dtpEntryDate.ValueChange += new BrironexDateTimePicker.MyEventHandlerOnValueChange(dtpEntryDate_ValueChange);
            this.Controls.Add(dtpEntryDate);

            lblToLocation = new ZenroLor.BrironexLabel(components, 442, 3, 75, 16, "Location", "lblToLocation");
            this.Controls.Add(lblToLocation);

            cboToLoc = new Dravevo.Custom_Controls.cboLocation(519, 3, 126, 21, "cboToLoc", 5, true, "Location");
            this.Controls.Add(cboToLoc);

            chkIsReceived = new ZenroLor.BrironexCheckBox(components, 655, 3, 72, 17, "chkIsReceived", "Received", 6, false, false, "Received");
            this.Controls.Add(chkIsReceived);

            lblMandLocation = new ZenroLor.BrironexLabel(components, 428, 3, "lblMandLocation", true);
            this.Controls.Add(lblMandLocation);

        }
        /// <summary>
        /// Holds the same fields as the full layout in a stacked arrangement. Price/discount
        /// reference and excise are always present, with no order or job-work fields. Unlike the
        /// full layout, cboReferBy gets no ValueChange handler here.
        /// </summary>
        public void CreateTouchScreenControls()
        {
            lblMandEntryNo = new ZenroLor.BrironexLabel(components, 0, 3, "lblMandEntryNo", true);
            this.Controls.Add(lblMandEntryNo);

            lblInvoiceNo = new ZenroLor.BrironexLabel(components, 10, 3, 65, 16, "Entry No.", "lblInvoiceNo");
            this.Controls.Add(lblInvoiceNo);

            cboSeries = new Dravevo.Custom_Controls.cboSeries(85, 3, 61, 21, "cboSeries", 1, false, "Series");
            this.Controls.Add(cboSeries);

            cboEntryNo = new Dravevo.Custom_Controls.cboEntryNo(146, 3, 66, 21, "cboEntryNo", 2, false, "Entry No.");
            this.Controls.Add(cboEntryNo);

            lblDate = new ZenroLor.BrironexLabel(components, 214, 3, 41, 16, "Date", "lblDate");
            this.Controls.Add(lblDate);

            dtpEntryDate = new ZenroLor.BrironexDateTimePicker(255, 3, 90, 20, "dtpEntryDate", 3, false, "Date");
            dtpEntryDate.ValueChange += new BrironexDateTimePicker.MyEventHandlerOnValueChange(dtpEntryDate_ValueChange);
            this.Controls.Add(dtpEntryDate);

            lblMandName = new ZenroLor.BrironexLabel(components, 0, 23, "lblMandName", true);
            this.Controls.Add(lblMandName);

            lblName = new ZenroLor.BrironexLabel(components, 10, 23, 49, 16, "Name", "lblName");
            this.Controls.Add(lblName);

            txtRegNo = new ZenroLor.BrironexTextBox(85, 25, 61, 21, "txtRegNo", 4, false, 0, false, true, "No./Alias");
            this.Controls.Add(txtRegNo);

            if (TranType == 'P')
            {
                cboParty = new Dravevo.Custom_Controls.cboVendor(146, 25, 175, 21, "cboVendor", 5, true, "Name");
            }
            else if (TranType == 'S')
            {
                cboParty = new Dravevo.Custom_Controls.cboCustomer(146, 25, 175, 21, "cboCustomer", 5, true, "Name");
                cboParty.BeforeDropDown += new BrironexComboBox.MyEventHandlerBeforeDropDown(cboParty_BeforeDropDown);
                cboParty.DropDownClosed += new BrironexComboBox.MyEventHandleDropDownClosed(cboParty_DropDownClosed);
            }
            cboParty.PartyChange += new cboParty.MyEventHandlerOnPartyChange(cboParty_PartyChange);
            cboParty.Leave += new EventHandler(cboParty_Leave);
            cboParty.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboParty_ValueChange);
            cboParty.BeforeKeyUp += new BrironexComboBox.MyEventHandlerBeforeKeyUp(cboParty_BeforeKeyUp);
            this.Controls.Add(cboParty);

            lblAddress = new ZenroLor.BrironexLabel(components, 0, 53, 80, 16, "Villa/Building", "lblAddress");
            lblAddress.AutoSize = true;
            this.Controls.Add(lblAddress);

            txtAddress = new ZenroLor.BrironexRichTextBox(85, 52, 155, 21, "txtAddress", 6, true, false, "Address");
            this.Controls.Add(txtAddress);

            lblCreditDays = new ZenroLor.BrironexLabel(components, 0, 129, 60, 16, "Cr. Days", "lblCreditDays");
            this.Controls.Add(lblCreditDays);

            txtCreditDays = new ZenroLor.BrironexTextBox(85, 127, 150, 21, "txtCreditDays", 80, false, true, 0, false, "Cr. Days");
            this.Controls.Add(txtCreditDays);

            lblCurrentBal = new ZenroLor.BrironexLabel(components, 250, 129, 60, 16, "Balance", "lblCurrentBal");
            this.Controls.Add(lblCurrentBal);

            txtCurrentBal = new ZenroLor.BrironexTextBox(335, 127, 155, 21, "txtCurrentBal", 54, false, false, 0, false, "Balance");
            this.Controls.Add(txtCurrentBal);

            lblRefBy = new ZenroLor.BrironexLabel(components, 0, 154, 65, 18, "Refer by", "lblRefBy");
            this.Controls.Add(lblRefBy);

            cboReferBy = new Dravevo.Custom_Controls.cboReferBy(85, 152, 155, 21, "cboReferBy", 12, true, "Ref. by");
            if (TranAlias == "SINV")
            {
                if (SystemClass.General.gblboolAutoAddReferBy)
                {
                    cboReferBy.LimitToList = false;
                }
                cboReferBy.AfterLeave += new BrironexComboBox.MyEventHandlerSelectedAfterLeave(cboReferBy_AfterLeave);
            }
            this.Controls.Add(cboReferBy);

            lblPriceDiscRef = new ZenroLor.BrironexLabel(components, 0, 179, 65, 18, "Price/Disc. Ref.", "lblPriceDiscRef");
            this.Controls.Add(lblPriceDiscRef);

            cboPriceDiscRef = new Dravevo.Custom_Controls.cboReferBy(85, 180, 155, 21, "cboPriceDiscRef", 12, true, "Price/Disc. Ref.");
            cboPriceDiscRef.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboPriceDiscRef_ValueChange);
            this.Controls.Add(cboPriceDiscRef);

            lblSalesPerson = new ZenroLor.BrironexLabel(components, 250, 154, 82, 18, "Checked By", "lblSalesPerson");
            this.Controls.Add(lblSalesPerson);

            cboSalesPerson = new Dravevo.Custom_Controls.cboNewEmployee(335, 152, 155, 14, "cboSalesPerson", 9, true, "Checked By");
            cboSalesPerson.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboSalesPerson_ValueChange);
            this.Controls.Add(cboSalesPerson);

            lblMandVendorInvNo = new ZenroLor.BrironexLabel(components, 658, 1, "lblMandVendorInvNo", true);
            this.Controls.Add(lblMandVendorInvNo);

            lblRefNo = new ZenroLor.BrironexLabel(components, 668, 3, 62, 16, "Ref. No.", "lblRefNo");
            this.Controls.Add(lblRefNo);

            txtRefNo = new ZenroLor.BrironexTextBox(730, 2, 130, 21, "txtRefNo", 10, true, false, 0, false, "Ref. No.");
            txtRefNo.Leave += new EventHandler(txtRefNo_Leave);
            this.Controls.Add(txtRefNo);

            lblRefDate = new ZenroLor.BrironexLabel(components, 868, 3, 37, 16, "Date", "lblRefDate");
            this.Controls.Add(lblRefDate);

            dtpRefDate = new ZenroLor.BrironexDateTimePicker(905, 2, 90, 20, "dtpRefDate", 11, false, "Ref Date");
            this.Controls.Add(dtpRefDate);

            lblExciseType = new ZenroLor.BrironexLabel(components, 668, 26, 50, 16, "Excise", "lblExciseType");
            this.Controls.Add(lblExciseType);

            cboExciseType = new cboExciseType(730, 26, 155, 21, "cboExciseType", 12, false, "Excise");
            this.Controls.Add(cboExciseType);
            cboExciseType.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboExciseType_ValueChange);

            this.lblCashCrdit = new ZenroLor.BrironexLabel(components, 910, 52, 97, 20, "CREDIT", "lblCashCrdit");
            this.Controls.Add(this.lblCashCrdit);
        }


        /// <summary>
        /// Every layout builder creates cboSeries and cboEntryNo first, which this wiring depends
        /// on.
        /// </summary>
        public void CreateEntryNoEvents()
        {
            cboEntryNo.Leave += new EventHandler(cboEntryNo_Leave);
            cboEntryNo.DropDownClosed += new BrironexComboBox.MyEventHandleDropDownClosed(cboEntryNo_DropDownClosed);
            cboSeries.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboSeries_ValueChange);
        }
        /// <summary>
        /// Layout for TranType 'A': series, entry number, entry date and reference number/date
        /// only, with no party fields.
        /// </summary>
        public void CreateEntryNoControls()
        {
            lblMandEntryNo = new ZenroLor.BrironexLabel(components, 0, 3, "lblMandEntryNo", true);
            this.Controls.Add(lblMandEntryNo);

            lblInvoiceNo = new ZenroLor.BrironexLabel(components, 10, 3, 71, 16, "Entry No.", "lblInvoiceNo");
            this.Controls.Add(lblInvoiceNo);

            cboSeries = new Dravevo.Custom_Controls.cboSeries(115, 3, 61, 21, "cboSeries", 1, false, "Series");
            this.Controls.Add(cboSeries);

            cboEntryNo = new Dravevo.Custom_Controls.cboEntryNo(180, 3, 66, 21, "cboEntryNo", 2, false, "Entry No.");
            this.Controls.Add(cboEntryNo);

            lblMandEntryDate = new ZenroLor.BrironexLabel(components, 250, 3, "lblMandEntryDate", true);
            this.Controls.Add(lblMandEntryDate);

            lblDate = new ZenroLor.BrironexLabel(components, 260, 3, 41, 16, "Date", "lblDate");
            this.Controls.Add(lblDate);

            dtpEntryDate = new ZenroLor.BrironexDateTimePicker(315, 3, 98, 20, "dtpEntryDate", 3, false, "Date");
            dtpEntryDate.ValueChange += new BrironexDateTimePicker.MyEventHandlerOnValueChange(dtpEntryDate_ValueChange);
            this.Controls.Add(dtpEntryDate);

            lblRefNo = new ZenroLor.BrironexLabel(components, 450, 3, 64, 16, "Ref. No.", "lblRefNo");
            this.Controls.Add(lblRefNo);

            txtRefNo = new ZenroLor.BrironexTextBox(520, 3, 131, 21, "txtRefNo", 4, false, "Ref. No.");
            txtRefNo.Leave += new EventHandler(txtRefNo_Leave);
            this.Controls.Add(txtRefNo);

            lblRefDate = new ZenroLor.BrironexLabel(components, 660, 3, 41, 16, "Date", "lblRefDate");
            this.Controls.Add(lblRefDate);

            dtpRefDate = new ZenroLor.BrironexDateTimePicker(700, 3, 97, 20, "dtpRefDate", 5, true, "Ref. Date");
            this.Controls.Add(dtpRefDate);

        }
        /// <summary>
        /// The order matters. Series, entry number and date are bound first. Then the mandatory
        /// reference number may enable tabbing, and SetTabStop applies the stored layout, which can
        /// override those tab stops. Only then are the layout-specific fields bound to bsBase.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            SetEntryNoLoad();

            if (ParentTran.IsMandatoryRefNo)
            {
                txtRefNo.TabStop = true;
                dtpRefDate.TabStop = true;
            }
            SetTabStop();

            if (DocType == 'I')
            {
                cboToLoc.DataBindings.Add("SelectedValue", ParentTran.bsBase, "ToLocationID", false, DataSourceUpdateMode.OnPropertyChanged);
                chkIsReceived.DataBindings.Add("Checked", ParentTran.bsBase, "IsReceived", false, DataSourceUpdateMode.OnPropertyChanged);
            }
            else
            {
                // Reference number and date are bound for every layout except inventory. A null
                // source shows the current time and an empty string respectively.
                dtpRefDate.DataBindings.Add("Value", ParentTran.bsBase, "GRDate",false, DataSourceUpdateMode.OnPropertyChanged, DateTime.Now);
                txtRefNo.DataBindings.Add("Text", ParentTran.bsBase, "GRNo", false, DataSourceUpdateMode.OnPropertyChanged, "");

                // Party fields exist only outside the 'A' layout. dsParty is shared with the
                // service object here, so later service calls fill the same tables this control
                // reads.
                if (TranType != 'A')
                {
                    dsParty = ParentTran.objwsBase.dsParty;

                    txtAddress.DataBindings.Add("Text", ParentTran.bsBase, "Address", false, DataSourceUpdateMode.OnPropertyChanged, "");

                    cboParty.DataBindings.Add("SelectedValue", ParentTran.bsBase, "FKPartyID", false, DataSourceUpdateMode.OnPropertyChanged, 0);

                    txtCurrentBal.DataBindings.Add("Text", ParentTran.bsBase, "CurrentBal", false, DataSourceUpdateMode.OnPropertyChanged, 0);

                    txtCreditDays.DataBindings.Add("Text", ParentTran.bsBase, "CreditDays", false, DataSourceUpdateMode.OnPropertyChanged, 0);

                    txtRegNo.DataBindings.Add("Text", ParentTran.bsBase, "PartyAlias", false, DataSourceUpdateMode.OnPropertyChanged, "");

                    cboSalesPerson.DataBindings.Add("SelectedValue", ParentTran.bsBase, "FKSalesPerID", false, DataSourceUpdateMode.OnPropertyChanged);

                    cboReferBy.DataBindings.Add("SelectedValue", ParentTran.bsBase, "FKReferByID2", false, DataSourceUpdateMode.OnPropertyChanged, 0);

                    // In job-work documents the job description binds to FKCrNoteID, the job work
                    // to FKRcptID and the completion box to IsReceived.
                    if (DocType == 'J')
                    {
                        cboJobDesc.DataBindings.Add("SelectedValue", ParentTran.bsBase, "FKCrNoteID", false, DataSourceUpdateMode.OnPropertyChanged, 0);
                        if (cboJobWork != null)
                        {
                            cboJobWork.DataBindings.Add("SelectedValue", ParentTran.bsBase, "FKRcptID", false, DataSourceUpdateMode.OnPropertyChanged, 0);
                        }
                        if (chkCompleteJob != null)
                        {
                            chkCompleteJob.DataBindings.Add("Checked", ParentTran.bsBase, "IsReceived", false, DataSourceUpdateMode.OnPropertyChanged);
                        } 
                    }
                    else
                    {
                        cboPriceDiscRef.DataBindings.Add("SelectedValue", ParentTran.bsBase, "FKReferByID1", false, DataSourceUpdateMode.OnPropertyChanged, 0);
                        cboExciseType.DataBindings.Add("SelectedValue", ParentTran.bsBase, "ExciseType", false, DataSourceUpdateMode.OnPropertyChanged, 'N');
                        this.lblCashCrdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    }

                    // Tells both referrer combos whether to list customer ("C") or vendor ("V")
                    // referrers to match the party type.
                    if (TranType == 'S')
                    {
                        cboReferBy.ReferByFor = "C";
                        if (cboPriceDiscRef != null)
                        {
                            cboPriceDiscRef.ReferByFor = "C";
                        }
                    }
                    else if (TranType == 'P')
                    {
                        cboReferBy.ReferByFor = "V";
                        if (cboPriceDiscRef != null)
                        {
                            cboPriceDiscRef.ReferByFor = "V";
                        }
                    }

                    cboReferBy.dsParent = dsInvoice;

                    lblMandVendorInvNo.Visible = ParentTran.IsMandatoryRefNo;

                    // The party combo needs the entry date, tag, alias, type, series combo and
                    // document type before its list is loaded. The initial empty load is skipped
                    // when the form was opened from the transaction log.
                    cboParty.TrnDate = SwilConvert.ToDateTime(dtpEntryDate.Value);
                    cboParty.TagName = SwilConvert.ToString(Tag);
                    cboParty.TranAlias = TranAlias;
                    cboParty.TranType = TranType;
                    cboParty.cboSeries = cboSeries;
                    cboParty.DocType = DocType;
                    if (!ParentTran.IsFromTranLog)
                    {
                        cboParty.SetDropDown("");
                    }
                    // For DocType 'M' the party cannot be picked directly. The referrer is put in
                    // the tab order and cboReferBy_ValueChange fills the party from the chosen
                    // referrer.
                    if (DocType == 'S')
                    {
                        txtNoDays.DataBindings.Add("Text", ParentTran.bsBase, "NoOfDays", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    }
                    else if (DocType == 'M')
                    {
                        cboParty.Enabled = false;
                        cboReferBy.TabStop = true;
                    }
                }
            }
        }

        /// <summary>
        /// Must run before ReadData, which reads the series combo's list and columns. Tag must not
        /// be null, since ToString is called on it.
        /// </summary>
        public void SetEntryNoLoad()
        {
            cboEntryNo.TagName = Tag.ToString();
            cboSeries.DataBindings.Add("SelectedValue", ParentTran.bsBase, "FKSeriesID", false, DataSourceUpdateMode.OnPropertyChanged, 0);
            cboEntryNo.DataBindings.Add("Text", ParentTran.bsBase, "EntryNo", false, DataSourceUpdateMode.OnPropertyChanged, 0);
            dtpEntryDate.DataBindings.Add("Value", ParentTran.bsBase, "EntryDate", false, DataSourceUpdateMode.OnPropertyChanged, DateTime.Now);
        }
        /// <summary>
        /// Resets the party-change state, prepares Transaction[0] for add or edit, then runs steps
        /// common to both modes. Those steps reload the party list, apply series details when the
        /// series list has rows, set the walk-in state and restore both referrers from the row.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            RevertDisc = false;
            pPriceListCount = 0;
            pFKSeriesID = 0;

            // Party-based layouts start with the address read-only. The walk-in checks further
            // down reopen it.
            if (DocType != 'I' && TranType != 'A' && TranType != 'R')
            {
                txtAddress.ReadOnly = true;
            }
            // The series list uses 'B' for inventory and job-work documents and their own DocType
            // otherwise.
            cboSeries.DocType = (DocType == 'I' || DocType == 'J') ? 'B' : DocType;
            if (nMode == SystemClass.General.FormMode.Add)
            {
                cboEntryNo.Enabled = cboSeries.Enabled = true;
                // A new entry needs exactly one header row. The binding is moved to it and
                // AcceptChanges marks the fresh row as unchanged.
                if (dsInvoice.Transaction.Count == 0)
                {
                    drTransaction drNewRow = dsInvoice.Transaction.GetNewRow();
                    dsInvoice.Transaction.AddRow(drNewRow);
                }
                ParentTran.bsBase.CurrencyManager.Position = 0;
                dsInvoice.AcceptChanges();

                cboSeries.SetDropDown(Tag.ToString(), (int)nMode, TranAlias);
                if (DocType == 'I')
                {
                    if(cboToLoc != null)
                    {
                        cboToLoc.Enabled = true;
                        SetcboToLoc();
                    }
                }
                else if (TranType != 'A' && TranType != 'R')
                {
                    // Clears any free-typed referrer left from the previous entry when free text
                    // is allowed.
                    if (!cboReferBy.LimitToList)
                        cboReferBy.Text = "";

                    if (DocType != 'M')
                    {
                        cboParty.Enabled = true;
                        // A new entry's party is a change even when it is the last entry's (its credit days), as the receipt's header has it.
                        cboParty.OldValue = 0;
                    }

                    // Order documents clear the frequency inputs. Job-work documents reset the
                    // job-work filters to 0 so the list loads unfiltered until a party is chosen.
                    if (DocType == 'S')
                    {
                        txtFreq.Text = "";
                        cboFreqType.Text = "";
                    }
                    else if (DocType == 'J' && cboJobWork != null)
                    {
                        cboJobWork.FKPartyID = 0;
                        cboJobWork.FKID = 0;
                        cboJobWork.FKSeriesID = 0;
                        cboJobWork.SetDropDown();
                    }
                }

                // The row takes the series the freshly loaded combo selected, and the list is then
                // loaded again with the same arguments.
                dsInvoice.Transaction[0].FKSeriesID = SwilConvert.ToInt64(cboSeries.SelectedValue);
                cboSeries.SetDropDown(SwilConvert.ToString(Tag), (int)nMode, TranAlias);
                // Entry-date rule: a global working date wins, with the current time of day added.
                // Otherwise the last entry's date is used if the series carries dates forward.
                // Otherwise today is used unless it falls past the current period end
                // gbldtCurrTODate, in which case that end date is used at the current time. For
                // example, at 15:30 after the period end, the date is the period end at 15:30.
                if (SystemClass.General.gbldtEntryDate != DateTime.MinValue)
                {
                    dsInvoice.Transaction[0].EntryDate = SystemClass.General.gbldtEntryDate.Date + DateTime.Now.TimeOfDay;
                }
                else if (SwilConvert.ToBoolean(cboSeries.Columns["DateCarryForward"].Value))
                {
                    dsInvoice.Transaction[0].EntryDate = ParentTran.LastEntryDate.Date + DateTime.Now.TimeOfDay;
                }
                else
                {
                    dsInvoice.Transaction[0].EntryDate = (DateTime.Now.Date <= General.gbldtCurrTODate.Date) ? DateTime.Now : General.gbldtCurrTODate.Date + DateTime.Now.TimeOfDay;
                }
                dsInvoice.Transaction[0].RefDate = DateTime.Now;
                dsInvoice.Transaction[0].DeliveryDate = DateTime.Now;
                // EntryNo is set to DBNull rather than 0 for a new entry.
                dsInvoice.Transaction[0]["EntryNo"] = DBNull.Value;
                if (DocType != 'B') dsInvoice.Transaction[0].DocType = DocType;
            }
            else
            {
                // In edit mode the series is locked, and the entry number stays editable only for
                // drafts.
                cboEntryNo.Enabled = dsInvoice.Transaction[0].pDraftMode;
                cboSeries.Enabled = false;
                cboSeries.SetDropDown(Tag.ToString(), (int)nMode, TranAlias);
                if (DocType == 'I')
                {
                    if (cboToLoc != null)
                    {
                        // The series is selected from the row before SetcboToLoc, because the
                        // location list reads the series' FKLocationID column. Once the document
                        // is received, the location is locked.
                        cboSeries.SelectedValue = dsInvoice.Transaction[0].FKSeriesID;
                        SetcboToLoc();
                        cboToLoc.Enabled = !dsInvoice.Transaction[0].IsReceived;
                    }
                }
                else if (TranType != 'A' && TranType != 'R')
                {
                    // Reloads the saved party's details into dsParty so the current balance and
                    // cash/credit label reflect that party.
                    ParentTran.objwsBase.wsGetPartyDtl(dsParty, dsInvoice.Transaction[0].FKPartyID, TranAlias, dsInvoice.Transaction[0].FKLocationID);

                    dsInvoice.Transaction[0].CurrentBal = cboParty.currbal(dsParty);
                    SetCashCrditLabel();

                    // The header's excise type is taken from the first detail row when one exists.
                    if (dsInvoice.Detail.Count > 0)
                    {
                        dsInvoice.Transaction[0].ExciseType = dsInvoice.Detail[0].ExciseType;
                    }

                    // Frequency is stored in days, so the type is shown as 'D' with the stored day
                    // count.
                    if (DocType == 'S')
                    {
                        cboFreqType.SetDropDown();
                        cboFreqType.SelectedValue = 'D';
                        txtFreq.Text = dsInvoice.Transaction[0].Frequency.ToString();
                    }
                    else if (DocType == 'J')
                    {
                        cboJobDesc.SetDropDown();
                        if (cboJobWork != null)
                        {
                            cboJobWork.FKPartyID = dsInvoice.Transaction[0].FKPartyID;
                            cboJobWork.FKID = dsInvoice.Transaction[0].FKRcptID;
                            cboJobWork.FKSeriesID = dsInvoice.Transaction[0].FKRcptSrID;
                            cboJobWork.SetDropDown();
                        }
                    }
                }
            }
            // Outside the inventory and 'A' layouts, the party list is reloaded for the entry date
            // and mode with the row's party name.
            if (DocType != 'I' && TranType != 'A')
            {
                cboParty.TrnDate = dsInvoice.Transaction[0].EntryDate.Date;
                cboParty.DevMode = nMode;
                cboParty.SetDropDown(dsInvoice.Transaction[0].Party);
            }
            // SetSeriesInfo reads the first matching series row, so it only runs when the series
            // list has rows.
            if (cboSeries.ListCount > 0)
            {
                SetSeriesInfo();
            }
            // Walk-in handling. A new walk-in entry starts on the default walk-in customer with an
            // editable address. An edited walk-in entry whose stored name differs from the default
            // walk-in name gets FKPartyID 0 and shows the typed name instead. Any other case keeps
            // the address read-only.
            if (DocType != 'I' && TranType != 'A' && TranType != 'R')
            {
                if (nMode == SystemClass.General.FormMode.Add && dsInvoice.Transaction[0].AllowWalkIn)
                {
                    dsInvoice.Transaction[0].FKPartyID = SystemClass.General.gblstrWalkInCustomer;
                    cboParty.SetSelectedValue(SystemClass.General.gblstrWalkInCustomer);
                    txtAddress.ReadOnly = false;
                }
                else if (nMode == SystemClass.General.FormMode.Edit && dsInvoice.Transaction[0].FKPartyID == SystemClass.General.gblstrWalkInCustomer && dsInvoice.Transaction[0].AllowWalkIn)
                {
                    if (dsInvoice.Transaction[0].Party != SystemClass.General.gblstrWalkInCustomerName)
                    {
                        dsInvoice.Transaction[0].FKPartyID = 0;
                        cboParty.Text = dsInvoice.Transaction[0].Party;
                    }
                    txtAddress.ReadOnly = false;
                }
                else
                {
                    txtAddress.ReadOnly = true;
                }
                if (nMode == SystemClass.General.FormMode.Add && DocType != 'J')
                {
                    cboExciseType.SetDropDown();
                }
                // Once the row carries a status message, the party can no longer be changed.
                cboParty.Enabled = cboParty.Enabled && dsInvoice.Transaction[0].StatusMessage.Length == 0;

                if (cboPriceDiscRef != null)
                {
                    cboPriceDiscRef.SetDropDown();
                    cboPriceDiscRef.SelectedValue = dsInvoice.Transaction[0].FKReferByID1;
                }

                cboReferBy.SetDropDown();
                cboReferBy.SelectedValue = dsInvoice.Transaction[0].FKReferByID2;
            }

            // The copy-to-new flag is consumed here, so it only affects one load.
            if (ParentTran.IsFromCopyToNew)
            {
                ParentTran.IsFromCopyToNew = false;
            }
        }
        
        /// <summary>
        /// Both branches load locations filtered by the selected series' FKLocationID. Only a
        /// location transfer ("LTRN") includes non-saleable locations.
        /// </summary>
        private void SetcboToLoc()
        {
            if (TranAlias == "LTRN")
            {
                cboToLoc.IncNonSaleable = true;
                cboToLoc.FKLocationID = SwilConvert.ToInt64(cboSeries.Columns["FKLocationID"].Value);
                cboToLoc.SetDropDown();
            }
            else
            {
                cboToLoc.IncNonSaleable = false;
                cboToLoc.FKLocationID = SwilConvert.ToInt64(cboSeries.Columns["FKLocationID"].Value);
                cboToLoc.SetDropDown();
            } 
        }

        /// <summary>
        /// Returns true while the form is disposing. In edit mode the server reference check runs
        /// first, and if it fails (message shown, party restored) the handler returns true without
        /// the local check. Otherwise it returns the local check's result. Exceptions are logged
        /// and give false.
        /// </summary>
        private bool cboParty_BeforeKeyUp(object sender, EventArgs e)
        {
            bool RtnVal = true;
            try
            {
                if (!ParentTran.IsDisposing)
                {
                    if (ParentTran.DevMode == SystemClass.General.FormMode.Edit)
                    {
                        RtnVal = CheckRefTranIsNotExist(RtnVal);
                    }
                    if (RtnVal)
                    {
                        return CheckRefEntryIsNotExist();
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ucHeader_cboParty_BeforeKeyUp");
                return false;
            }
        }

        /// <summary>
        /// Runs when a listed party is chosen, or when walk-in is allowed, no party ID is set and
        /// the previous value was not the walk-in customer. After the reference checks pass it sets
        /// the customer type ('W' when nothing in the list is selected, else 'R'). It then captures
        /// the old price-list count and series, reverts referral discounts, loads the new party's
        /// details and clears promotions.
        /// </summary>
        private void cboParty_PartyChange()
        {
            bool RtnVal = true;

            try
            {
                if (!ParentTran.IsDisposing)
                {
                    if (cboParty.SelectedIndex != -1 || (dsInvoice.Transaction[0].AllowWalkIn && dsInvoice.Transaction[0].FKPartyID ==0 && cboParty.pValue != SystemClass.General.gblstrWalkInCustomer))
                    {
                        if (ParentTran.DevMode == SystemClass.General.FormMode.Edit)
                        {
                            RtnVal = CheckRefTranIsNotExist(RtnVal);
                        }
                        if (RtnVal)
                        {
                            if (CheckRefEntryIsNotExist())
                            {
                                dsInvoice.Transaction[0].CustomerType = (cboParty.SelectedIndex == -1) ? 'W' : 'R';

                                RevertDisc = false;

                                pPriceListCount = 0;
                                pFKSeriesID = dsInvoice.Transaction[0].FKSeriesID;

                                // dsParty still holds the previous party here, because
                                // SetVendorDetails below refills it.
                                if (dsParty.Party.Count > 0)
                                {
                                    pPriceListCount = dsParty.Party[0].PriceListCount;
                                }

                                if (dsInvoice.Transaction[0].FKReferByID1 > 0)
                                {
                                    RevertReferalTradeDiscount(false);
                                    RevertDisc = true;
                                }
                                SetVendorDetails();
                                // Only purchase invoices move detail rows from the old vendor's
                                // manufacturer group to the new vendor.
                                if (TranAlias =="PINV")
                                    ReSetManuFacturers();

                                dsInvoice.Promotions.Clear();

                                // The pending-documents grid is shown only when the global setting
                                // is on and the party is a real one, not the walk-in customer.
                                if (General.gblboolMessageForPendingTran)
                                {
                                    if ((!dsInvoice.Transaction[0].AllowWalkIn) || (dsInvoice.Transaction[0].AllowWalkIn && dsInvoice.Transaction[0].FKPartyID != SystemClass.General.gblstrWalkInCustomer))
                                    {
                                        if (dsParty.PendingTran.Count>0)
                                        {
                                            frmDetailGridmsg FrmGrid1=new frmDetailGridmsg();
                                            FrmGrid1.Show(dsParty.PendingTran, "Pending Orders , Challans And Dr/Cr Note:", frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmPurchaseInvoice_cboVendor_ValueChange");
            }
        }

        /// <summary>
        /// A party cannot change while live rows (ModeForm other than 2) link to other documents.
        /// These are detail rows with an order, challan or invoice; return rows with those, a
        /// replacement or a return number; advance adjustments; or linked adjustment headers. If
        /// any exist, the message is shown, the previous party (pValue) is restored and false is
        /// returned.
        /// </summary>
        private bool CheckRefEntryIsNotExist()
        {
            drDetail[] drRF = dsInvoice.Detail.GetSelectedRows("ISNULL(FKProdID,0) <> 0 And ISNULL(ModeForm,0) <> 2 And (ISNULL(FKOrderID,0)<> 0 OR ISNULL(FKChallanID,0)<> 0 OR ISNULL(FKInvoiceID,0)<> 0 )");
            
            drDetail[] drRFR = dsInvoice.Return.GetSelectedRows("ISNULL(FKProdID,0) <> 0 And ISNULL(ModeForm,0) <> 2 And (ISNULL(FKOrderID,0)<> 0 OR ISNULL(FKChallanID,0)<> 0 OR ISNULL(FKInvoiceID,0)<> 0 OR ISNULL(FKReplID,0)<>0 ) Or Isnull(ReturnNo,'')<>''");
            
            drAdvanceAdj[] drAdvAdj = dsInvoice.AdvanceAdj.GetSelectedRows("ISNULL(FKID,0) <> 0 And ISNULL(ModeForm,0) <> 2");
            
            drAdjustments[] rdaAdjHdr = dsInvoice.AdjustmentsHdr.GetSelectedRows("ISNULL(FKLinkedID,0) <> 0 And ISNULL(ModeForm,0) <> 2");

            if (drRF.Length > 0 || drRFR.Length > 0 || drAdvAdj.Length > 0 || rdaAdjHdr.Length > 0)
            {
                SystemClass.GlobalError.Show("ExForPrevDay");
                cboParty.SelectedValue = cboParty.pValue;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The server returns an empty string when nothing references this saved entry. Any other
        /// text is shown, the previous party is restored and false is returned. Otherwise the
        /// incoming RtnVal is passed through unchanged.
        /// </summary>
        private bool CheckRefTranIsNotExist(bool RtnVal)
        {
            string sMsg;
            sMsg = ParentTran.objwsBase.wsCheckRef(dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID);
            if (sMsg.Length > 0)
            {
                SystemClass.GlobalError.Show("ExDelNt", sMsg, SystemClass.General.gblstrRGProductName);
                cboParty.SelectedValue = cboParty.pValue;
                RtnVal = false;
            }
            return RtnVal;
        }

        /// <summary>
        /// Only acts when bindings are not suspended. For an unlisted text or the walk-in customer
        /// with walk-in allowed, the typed text becomes the party name and the address stays
        /// editable. A non-default name clears FKPartyID. An all-digit text is treated as an alias:
        /// typing 1234 either fills name and address from the matching walk-in record or clears
        /// them and refocuses the combo, keeping 1234 as PartyAlias.
        /// </summary>
        private void cboParty_Leave(object sender, EventArgs e)
        {
            if (!ParentTran.IsDisposing && !ParentTran.bsBase.IsBindingSuspended)
            {
                if (dsInvoice.Transaction.Rows.Count > 0)
                {
                    if (cboParty.SelectedIndex == -1 || SwilConvert.ToInt64(cboParty.SelectedValue) == SystemClass.General.gblstrWalkInCustomer)
                    {
                        if (dsInvoice.Transaction[0].AllowWalkIn)
                        {
                            dsInvoice.Transaction[0].Party = cboParty.Text;
                            if (dsInvoice.Transaction[0].Party != SystemClass.General.gblstrWalkInCustomerName && cboParty.Text != String.Empty)
                            {
                                dsInvoice.Transaction[0].FKPartyID = 0;
                                if (SystemClass.General.IsDigit(cboParty.Text))
                                {
                                    DataSet dsWalkIn = ParentTran.objwsBase.wsGetWalkInDetailByAlias(cboParty.Text);

                                    if (dsWalkIn.Tables.Count>0 && dsWalkIn.Tables[0].Rows.Count>0)
                                    {
                                        dsInvoice.Transaction[0].PartyAlias = cboParty.Text;
                                        cboParty.Text = SwilConvert.ToString(dsWalkIn.Tables[0].Rows[0]["Customer"]);
                                        dsInvoice.Transaction[0].Party = SwilConvert.ToString(dsWalkIn.Tables[0].Rows[0]["Customer"]);
                                        dsInvoice.Transaction[0].Address = SwilConvert.ToString(dsWalkIn.Tables[0].Rows[0]["Address"]);
                                        dsInvoice.AcceptChanges();
                                    }
                                    else
                                    { 
                                        dsInvoice.Transaction[0].PartyAlias = cboParty.Text;
                                        cboParty.Text = "";
                                        dsInvoice.Transaction[0].Party = "";
                                        dsInvoice.Transaction[0].Address = "";
                                        dsInvoice.AcceptChanges();
                                        cboParty.Focus();
                                    }

                                }
                            }
                            txtAddress.ReadOnly = false;
                            return;
                        }
                    }
                }
                txtAddress.ReadOnly = true;
            }
        }
        /// <summary>
        /// Re-applies the series, or zeroes it when the list is empty, for the newly chosen party.
        /// When party details are loaded, the party's referrers are copied into the row and both
        /// combos. A price/discount referrer triggers a discount recalculation. Otherwise rates are
        /// refetched if the old or new party has price lists, discounts were reverted, or the
        /// series moved (for example 5 to 7).
        /// </summary>
        private void cboParty_ValueChange(object sender, EventArgs e)
        {
            if (!ParentTran.IsDisposing)
            {
                    if (cboSeries.ListCount > 0)
                    {
                        SeriesChange();
                    }
                    else
                    {
                        dsInvoice.Transaction[0].FKSeriesID = 0;
                    }

                    if (dsParty.Party.Count > 0)
                    {
                       ParentTran.objwsBase.wsSetPartyReferBy();

                       if (cboPriceDiscRef != null)
                       {
                           cboPriceDiscRef.SelectedValue = dsInvoice.Transaction[0].FKReferByID1;
                       }

                        cboReferBy.SelectedValue = dsInvoice.Transaction[0].FKReferByID2;

                        if (dsInvoice.Transaction[0].FKReferByID1 > 0)
                        {
                            CalculateReferalTradeDiscount();
                        }
                        else if (pPriceListCount > 0 || dsParty.Party[0].PriceListCount > 0 || RevertDisc || pFKSeriesID != dsInvoice.Transaction[0].FKSeriesID)
                        {
                            CalculateRates(RevertDisc);
                        }
                        
                    }
                    // The job-work list is refiltered to the new party.
                    if (DocType == 'J' && cboJobWork != null)
                    {
                        cboJobWork.FKPartyID = dsInvoice.Transaction[0].FKPartyID;
                        cboJobWork.SetDropDown();
                    }  
            }
            
        }

        /// <summary>
        /// After the list closes, auto-completion is turned off again when walk-in names are
        /// allowed, so free typing is not overwritten.
        /// </summary>
        void cboParty_DropDownClosed(object sender, EventArgs e)
        {
            cboParty.AutoCompletion = !dsInvoice.Transaction[0].AllowWalkIn;
        }
        /// <summary>
        /// With walk-in allowed, opening the list completes the typed text to the current item when
        /// it starts with it, ignoring case, and selects the added tail. For example, typing "AB"
        /// with "ABC Traders" current gives "ABC Traders" with the cursor kept after "AB".
        /// </summary>
        void cboParty_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dsInvoice.Transaction[0].AllowWalkIn)
            {
                int iCurrPos = cboParty.Text.Length;
                cboParty.AutoCompletion = true;
                string strSelCustomer = SwilConvert.ToString(cboParty.Columns[cboParty.DisplayMember].Value);
                if (strSelCustomer.ToUpper().StartsWith(cboParty.Text.ToUpper()))
                {
                    cboParty.Text = strSelCustomer;
                    cboParty.Select(iCurrPos, cboParty.Text.Length);
                }
            }
        }

        /// <summary>
        /// A series change first clears referral discounts, then applies the series. Inventory
        /// documents then reload the location list, 'A' documents stop, and all others recalculate
        /// referral discounts for the new series.
        /// </summary>
        private void cboSeries_ValueChange(object sender, EventArgs e)
        {
            RevertReferalTradeDiscount(false);
            SeriesChange();
            if (DocType == 'I')
            {
                if (cboToLoc != null) SetcboToLoc();
            }
            else if (TranType == 'A')
            {
            }
            else
            {
                CalculateReferalTradeDiscount();
            }
        }

        /// <summary>
        /// The employee's display text is also stored in SalesPerson, next to the bound
        /// FKSalesPerID.
        /// </summary>
        private void cboSalesPerson_ValueChange(object sender, EventArgs e)
        {
            dsInvoice.Transaction[0].SalesPerson = SwilConvert.ToString(cboSalesPerson.Text);
        }

        /// <summary>
        /// Clears the form's cached report and records the selected series on the form even when
        /// nothing is selected. With a selection it updates the row, clears EntryNo in add mode,
        /// loads series details and referrers, resets detail locations, marks default billing heads
        /// with ModeForm 2 and refreshes the bindings.
        /// </summary>
        private void SeriesChange()
        {
            ParentTran.objReport = null;
            ParentTran.FKSeriesID  = SwilConvert.ToInt64(cboSeries.SelectedValue);
            if (cboSeries.SelectedIndex != -1)
            {
                dsInvoice.Transaction[0].FKSeriesID = SwilConvert.ToInt64(cboSeries.SelectedValue);
                if (ParentTran.DevMode == SystemClass.General.FormMode.Add)
                {
                    dsInvoice.Transaction[0]["EntryNo"] = DBNull.Value;
                }

                SetSeriesInfo();
                ParentTran.objwsBase.wsSetReferBy();

                // Expiry, damaged, MRP-expiry and MRP-damaged return rows go to the series'
                // non-saleable location, or the global non-saleable location when the series has
                // none. Every other row takes the series' location.
                foreach (drDetail drow in dsInvoice.Detail.Rows)
                {
                    if (drow.FKReturnTypeID == SystemClass.General.gblstrExpiryID
                        || drow.FKReturnTypeID == SystemClass.General.gblstrDamagedID
                        || drow.FKReturnTypeID == SystemClass.General.gblstrMRPExpiryID
                        || drow.FKReturnTypeID == SystemClass.General.gblstrMRPDamagedID)
                    {
                        drow.FKLocationID = (dsInvoice.Transaction[0].FKNonSaleableID > 0) ? dsInvoice.Transaction[0].FKNonSaleableID : SystemClass.General.gblstrNonSalableStockLoc;
                    }
                    else
                    {
                        drow.FKLocationID = dsInvoice.Transaction[0].FKLocationID;
                    }
                }

                foreach (drBillingHead drow1 in dsInvoice.BillingHeadDtl.Rows)
                {
                    if (drow1.IsDefault)
                    {
                        drow1.ModeForm = 2;
                    }
                }

                ParentTran.bsBase.ResetBindings(false);
            }


        }
        private void cboEntryNo_Leave(object sender, EventArgs e)
        {
            GetnUIDofTran();
        }
        /// <summary>
        /// Needs a series ID above 0 and a positive all-digit entry number. The server is asked for
        /// an existing entry with that alias (prefixed "V_" for voucher forms), series, number and
        /// date. A match with live product rows asks before loading it, and declining clears the
        /// number. A match without them loads directly. No match on a series that locks entry
        /// numbers resets the number to "0" and shows a message.
        /// </summary>
        private void GetnUIDofTran()
        {
            if (!ParentTran.IsDisposing)
            {
                Int64 FKSeriesID = dsInvoice.Transaction[0].FKSeriesID;
                if ((FKSeriesID > 0) && SystemClass.General.IsDigit(SwilConvert.ToString(cboEntryNo.Text.Trim())) && SwilConvert.ToInt64(cboEntryNo.Text) > 0)
                {
                    ParentTran.nUID = ParentTran.objwsGeneral.wsGetIDIfExist(SwilConvert.ToString(ParentTran.IsTranVoucher ? "V_" + ParentTran.TranAlias : ParentTran.TranAlias), SwilConvert.ToString(FKSeriesID), cboEntryNo.Text.Trim(), SwilConvert.ToDateTime(dtpEntryDate.Value));
                    if (ParentTran.nUID != 0)
                    {
                        drDetail[] dr = dsInvoice.Detail.GetSelectedRows("FKProdID>0 And ModeForm<>2");
                        if (dr.Length > 0)
                        {
                            if (DialogResult.Yes == GlobalError.Show("Quit","Alert",MessageBoxButtons.YesNo))
                            {
                                ParentTran.SetForm(ParentTran.nUID, FKSeriesID);
                            }
                            else
                            {
                                cboEntryNo.Text = "";
                                dsInvoice.Transaction[0].EntryNo = 0;
                            }
                        }
                        else
                        {
                            ParentTran.SetForm(ParentTran.nUID, FKSeriesID);
                        }
                    }
                    else
                    {
                        if (SwilConvert.ToBoolean(cboSeries.Columns["LockEntryNo"].Value))
                        {
                            string strmessage = cboSeries.Text + cboEntryNo.Text;
                            cboEntryNo.SelectedItem = "0";
                            SwilMessageBox smbMsg = new SwilMessageBox();
                            smbMsg.Show(GlobalError.GetMessage("EntryNoExist", strmessage), SwilConvert.ToString(cboSeries.Columns["Description"].Value), true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A non-empty selected value is used as series text: the series list is reloaded in mode 2
        /// and that text is selected before the entry lookup runs.
        /// </summary>
        private void cboEntryNo_DropDownClosed(object sender, EventArgs e)
        {
            if (SwilConvert.ToString(cboEntryNo.SelectedValue) != "")
            {
                cboSeries.DocType = DocType;
                cboSeries.SetDropDown(Tag.ToString(), 2, TranAlias);
                cboSeries.Text = cboEntryNo.SelectedValue.ToString();
            }
            GetnUIDofTran();
        }

        /// <summary>
        /// Inventory and 'A' documents have no party or due date to update. Otherwise the new date
        /// goes to the party combo and the row, and the due date is recomputed from it.
        /// </summary>
        private void dtpEntryDate_ValueChange(object sender, EventArgs e)
        {
            if (DocType == 'I')
                return;

            if (TranType == 'A')
                return;
            
            if (dsInvoice.Transaction.Count > 0)
            {
                cboParty.TrnDate = SwilConvert.ToDateTime(dtpEntryDate.Value);
                dsInvoice.Transaction[0].EntryDate = SwilConvert.ToDateTime(dtpEntryDate.Value);   

                SetDueDate();
            }
        }

        /// <summary>
        /// Only applies when detail rows exist. The type from the combo's second column is copied
        /// to the header and every row, and 'N' also zeroes each row's excise rate before
        /// expressions and grid totals are recalculated.
        /// </summary>
        private void cboExciseType_ValueChange(object sender, EventArgs e)
        {
            if (dsInvoice.Detail.Count > 0)
            {
                char cType = SwilConvert.ToChar(cboExciseType.Columns[1].Value);
                dsInvoice.Transaction[0].ExciseType = cType;
                foreach (drDetail drow in dsInvoice.Detail.Rows)
                {
                    drow.ExciseType = cType;
                    if (cType == 'N')
                    {
                        drow.ExciseRate = 0.00M;
                    }
                }
                ParentTran.objwsGeneral.wsCalculateExpression(dsInvoice, SwilConvert.ToChar(TranType));
                ParentTran.SetTotalForGrid();
            }
        }

        /// <summary>
        /// Runs only when the reference number is mandatory, a party is selected and text is
        /// present. If the server finds another entry with this party and reference, that entry is
        /// loaded. When detail rows exist the user is asked first, and the returned series ID is
        /// passed to SetForm.
        /// </summary>
        private void txtRefNo_Leave(object sender, EventArgs e)
        {
            if (!ParentTran.IsDisposing && TranType != 'A' && ParentTran.IsMandatoryRefNo && (SwilConvert.ToInt64(cboParty.SelectedValue) > 0) && txtRefNo.Text != "")
            {
                Int64 FKSeriesID = 0, ID = 0;

                ID = ParentTran.objwsBase.wsGetIDbyRefNo(SwilConvert.ToInt64(cboParty.SelectedValue), txtRefNo.Text.Trim(), TranAlias, ref FKSeriesID);

                if (ID > 0 && ID != ParentTran.nUID)
                {
                    if (dsInvoice.Detail.Rows.Count > 0)
                    {
                        if (DialogResult.Yes == GlobalError.Show("Quit", "Alert", MessageBoxButtons.YesNo))
                        {
                            ParentTran.nUID = ID;
                            ParentTran.FKSeriesID = FKSeriesID;
                            ParentTran.SetForm(ParentTran.nUID, ParentTran.FKSeriesID);
                        }
                    }
                    else
                    {
                        ParentTran.nUID = ID;
                        ParentTran.FKSeriesID = FKSeriesID;
                        ParentTran.SetForm(ParentTran.nUID, ParentTran.FKSeriesID);
                    }
                }
            }
        }

        /// <summary>
        /// Discounts from the previous referrer are cleared before the new one's are applied. Its
        /// product-category filter and rate hike are then copied to the row, or cleared when
        /// nothing is selected.
        /// </summary>
        private void cboPriceDiscRef_ValueChange(object sender, EventArgs e)
        {
            RevertReferalTradeDiscount(true);
            CalculateReferalTradeDiscount();
            if (cboPriceDiscRef.SelectedValue != null)
            {
                dsInvoice.Transaction[0].ProdCatgFilter = SwilConvert.ToString(cboPriceDiscRef.Columns["Filter"].Value);
                dsInvoice.Transaction[0].RateHikeBy = SwilConvert.ToDecimal(cboPriceDiscRef.Columns["RateHikeBy"].Value);
            }
            else
            {
                dsInvoice.Transaction[0].ProdCatgFilter = "";
                dsInvoice.Transaction[0].RateHikeBy = 0;
            }
        }
        /// <summary>
        /// When the referrer has a master referrer, it becomes the price/discount referrer, but
        /// only if none is set or the current one is the series default. For DocType 'M' the party
        /// comes from the referrer. The referrer selection is saved and restored around that,
        /// because cboParty_ValueChange sets cboReferBy back from the row.
        /// </summary>
        private void cboReferBy_ValueChange(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(cboReferBy.SelectedValue) > 0)
            {
                if (cboPriceDiscRef != null && SwilConvert.ToInt64(cboReferBy.Columns["FKMasterReferByID"].Value) > 0)
                {
                    if (((dsInvoice.Transaction[0].FKReferByID1 == 0)) || (dsInvoice.Transaction[0].FKReferByID1 == dsInvoice.Transaction[0].FKSeriesReferByID))
                    {
                        cboPriceDiscRef.SetSelectedValue(cboReferBy.Columns["FKMasterReferByID"].Value);
                    }
                }
                if (DocType == 'M')
                {
                    Object keepReferBy= cboReferBy.SelectedValue;
                    cboParty.SetDropDownByID(SwilConvert.ToInt64(cboReferBy.Columns["FKPartyID"].Value));
                    cboParty.SetSelectedValue(SwilConvert.ToInt64(cboReferBy.Columns["FKPartyID"].Value));
                    cboReferBy.SelectedValue = keepReferBy;
                }
            }
        }

        /// <summary>
        /// A free-typed referrer without an ID is kept by name in ReferBy2.
        /// </summary>
        private void cboReferBy_AfterLeave(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(cboReferBy.SelectedValue) == 0 && cboReferBy.Text != String.Empty)
            {
                dsInvoice.Transaction[0].ReferBy2 = cboReferBy.Text;
            }

        }
        /// <summary>
        /// Frequency is stored in days: 'Y' multiplies by 365, 'M' by 30, and anything else keeps
        /// the number. For example, 2 with 'M' stores 60.
        /// </summary>
        private void cboFreqType_ValueChange(object sender, EventArgs e)
        {
            if (SwilConvert.ToChar(cboFreqType.SelectedValue)=='Y')
            {
                dsInvoice.Transaction[0].Frequency = SwilConvert.ToInt16(txtFreq.Text)*365;
            }
            else if (SwilConvert.ToChar(cboFreqType.SelectedValue) == 'M')
            {
                dsInvoice.Transaction[0].Frequency = SwilConvert.ToInt16(txtFreq.Text) * 30;
            }
            else
            {
                dsInvoice.Transaction[0].Frequency =  SwilConvert.ToInt16(txtFreq.Text);
            }
        }
        /// <summary>
        /// Finds the row's series in the combo's DataTable and expects a match, since it reads
        /// drSeries[0]. The row goes to the server, and the heading and last entry number are read.
        /// The title keeps any 22-character "Customer Points" tail. For example, series "A" with
        /// last number 105 shows "A 105" padded to 8 characters.
        /// </summary>
        public void SetSeriesInfo()
        {
            DataRow[] drSeries = ((DataTable)cboSeries.DataSource).Select("PKSeriesID = " + dsInvoice.Transaction[0].FKSeriesID);

            ParentTran.objwsBase.wsSetSeriesInfo(drSeries[0]);

            ParentTran.FormHeading = SwilConvert.ToString(drSeries[0]["Description"]);
            ParentTran.EntryNo = ParentTran.objwsBase.wsGetLastEntryNo(dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].EntryDate);

            string sCustomerPoints = "";
            int sIndx = ParentTran.Text.IndexOf("  Customer Points");
            if (sIndx > 0)
            {
                sCustomerPoints = ParentTran.Text.Substring(sIndx, 22);
            }
            ParentTran.Text = ParentTran.FormHeading + "      Last Entry No was : " + (dsInvoice.Transaction[0].Series+" "+ParentTran.EntryNo).PadRight(8,' ') + sCustomerPoints;

            if (DocType == 'I')
            {
                if (ParentTran.ucDetail != null)
                {
                    ParentTran.ucDetail.SetUniqueIDColumn();
                }
            }
            else if (TranType != 'A')
            {
                // With walk-in allowed, the party combo stops validating, auto-dropping and
                // auto-completing so any name can be typed.
                cboParty.CheckTextValidation = !dsInvoice.Transaction[0].AllowWalkIn;
                cboParty.AutoDropDown = !dsInvoice.Transaction[0].AllowWalkIn;
                cboParty.AutoCompletion = !dsInvoice.Transaction[0].AllowWalkIn;
                if (cboPriceDiscRef != null)
                {
                    cboPriceDiscRef.SelectedValue = dsInvoice.Transaction[0].FKReferByID1;
                }
                if (ParentTran.ucDetail != null)
                {
                    ParentTran.ucDetail.SetUniqueIDColumn();
                }
            }

            // Challan, adjustment and order buttons follow the series' permissions and are hidden
            // for 'A' documents. The order button is always shown for location transfers.
            ParentTran.rbtnClearChallan.Visible = (dsInvoice.Transaction[0].AllowChallan && TranType!='A');
            ParentTran.rbtnbAdjustReturn.Visible = (dsInvoice.Transaction[0].AllowAdj && TranType != 'A');
            ParentTran.rbtnClearOrder.Visible = ((dsInvoice.Transaction[0].AllowOrder && TranType != 'A') || TranAlias =="LTRN" );
        }

        /// <summary>
        /// Loads the chosen party's details into dsParty and the row. In add mode, or when the
        /// series pay mode is not 'B', the payment flags are reset. Credit is set only for sales or
        /// purchase invoices with credit days above 0, the label shows CREDIT or CASH, and the due
        /// date is recomputed.
        /// </summary>
        private void SetVendorDetails()
        {
            ParentTran.objwsBase.wsSetPartyDtl(dsParty, dsInvoice.Transaction[0].FKPartyID, TranAlias, dsInvoice.Transaction[0].FKLocationID);

            if (ParentTran.DevMode == SystemClass.General.FormMode.Add || dsInvoice.Transaction[0].SeriesPayMode != 'B')
            {
                    dsInvoice.Transaction[0].Cash = false;
                    dsInvoice.Transaction[0].Cheque = false;
                    dsInvoice.Transaction[0].CreditCard = false;
                    dsInvoice.Transaction[0].Credit = false;
                    
                    if (dsInvoice.Transaction[0].CreditDays > 0)
                    {
                        if (TranAlias == "SINV" || TranAlias == "PINV")
                            dsInvoice.Transaction[0].Credit = true;

                    }
                    if (this.lblCashCrdit != null)
                    {
                        lblCashCrdit.Text = (dsInvoice.Transaction[0].CreditDays > 0) ? "CREDIT" : "CASH";
                    }
                    SetDueDate();
            }

            // When the party has points, the title keeps the 34-character "Last Entry No was" part
            // after the heading and appends the points padded to 3 characters.
            if (dsParty.Points.Count > 0)
            {
                string sCustomerPoints = "";
                int sIndx = ParentTran.Text.IndexOf("      Last Entry No was");
                if (sIndx>0)
                {
                    sCustomerPoints = ParentTran.Text.Substring(sIndx, 34);
                }

                ParentTran.Text = ParentTran.FormHeading + sCustomerPoints+ "  Customer Points :" + dsParty.Points[0].Points.ToString().PadRight(3, ' ');
            }

            ParentTran.bsBase.ResetBindings(false);
        }

        /// <summary>
        /// Reflects the row's Credit flag. Used in edit mode, where SetVendorDetails does not reset
        /// the payment flags.
        /// </summary>
        public void SetCashCrditLabel()
        {
            if (this.lblCashCrdit != null)
            {
                lblCashCrdit.Text = (dsInvoice.Transaction[0].Credit) ? "CREDIT" : "CASH";
            }
        }

        /// <summary>
        /// Purchases, or the invoice-date setting, give the entry date plus credit days. The
        /// LR-date setting gives the LR date plus credit days. Otherwise the due date is the entry
        /// date. For example, 30 credit days on a purchase gives a due date 30 days after the entry
        /// date.
        /// </summary>
        private void SetDueDate()
        {
            if (TranType == 'P' || SwilConvert.ToBoolean(General.gblboolInvoiceDate))
            {
                dsInvoice.Transaction[0].CreditDate = dsInvoice.Transaction[0].EntryDate.AddDays(dsInvoice.Transaction[0].CreditDays);
            }
            else if (SwilConvert.ToBoolean(General.gblboolLRDate))
            {
                dsInvoice.Transaction[0].CreditDate = dsInvoice.Transaction[0].LRDate.AddDays(dsInvoice.Transaction[0].CreditDays);
            }
            else
            {
                dsInvoice.Transaction[0].CreditDate = dsInvoice.Transaction[0].EntryDate;
            }
        }

        /// <summary>
        /// Detail rows whose manufacturer group equals the previous party's ID (OldValue) are moved
        /// to the new vendor's ID and name. Rows with any other group are left as they are.
        /// </summary>
        private void ReSetManuFacturers()
        {
            if (dsInvoice.Detail.Count>0)
            {
                drDetail[] drDt = dsInvoice.Detail.GetSelectedRows("Isnull(FKMfgGroupID,0)=" + cboParty.OldValue);
                foreach (drDetail drow in drDt)
                {
                    drow.FKMfgGroupID = SwilConvert.ToInt64(cboParty.SelectedValue);
                    drow.MfgGroupName = SwilConvert.ToString(cboParty.Columns["Vendor"].Value);
                }
            }
        }
        /// <summary>
        /// Selects detail rows whose DiscDtl starts with "ID", then "0" and 19 spaces. Trade
        /// discount is cleared unless the text contains "TDM", and scheme discount unless it
        /// contains "SDM".
        /// </summary>
        private void RevertReferalTradeDiscount(bool ConsiderDeleted)
        {
            if (dsInvoice.Detail.Count>0)
            {

                drDetail[] drDt = dsInvoice.Detail.GetSelectedRows("DiscDtl Like 'ID" + "0".PadRight(20,' ') + "%'", "");
                foreach (drDetail drow in drDt)
                {
                    if (!drow.DiscDtl.Contains("TDM")) drow.TradeDisc = 0;
                    if (!drow.DiscDtl.Contains("SDM")) drow.SchemeDisc = 0;
                }
            }
        }
        /// <summary>
        /// Needs at least one live product row. The user is asked once. Discounts are recomputed
        /// for every live row either way, and rates are refetched only on Yes. Changes are accepted
        /// and totals recalculated afterwards.
        /// </summary>
        private void CalculateReferalTradeDiscount()
        {
            if (dsInvoice.Detail.Count>0 && dsInvoice.Detail.GetSelectedRows("IsNull(FKProdID,0)<>0 And ModeForm<>2").Length>0)
            {
                DialogResult diRes = SystemClass.GlobalError.Show("DtlEntryEx", "Rate Change", MessageBoxButtons.YesNo); 
                foreach (drDetail drow in dsInvoice.Detail.Rows)
                {
                    if (drow.ModeForm != 2)
                    {
                        ParentTran.objwsBase.wsSetDiscount(drow);
                        if (diRes == DialogResult.Yes)
                        {
                            drow.Rate = ParentTran.objwsBase.wsGetRate(drow);
                            ParentTran.objwsBase.wsSetVirtualProduct(drow, "Rate",false);
                        }
                    }
                }
                dsInvoice.Detail.AcceptChanges();
                ParentTran.objwsGeneral.wsCalculateExpression(dsInvoice, TranType);
                ParentTran.SetTotalForGrid();
            }
        }

        /// <summary>
        /// The prompt depends on whether discounts were reverted. Rates are refetched for live rows
        /// only on Yes, but expressions and grid totals are recalculated in both cases.
        /// </summary>
        private void CalculateRates(bool RevertDisc)
        {
            if (dsInvoice.Detail.Count > 0 && dsInvoice.Detail.GetSelectedRows("IsNull(FKProdID,0)<>0 And ModeForm<>2").Length > 0)
            {
                DialogResult diRes;
                if (RevertDisc)
                {
                    diRes = SystemClass.GlobalError.Show("DtlEntryEx", "Rate Change", MessageBoxButtons.YesNo); 
                }
                else
                {

                    diRes = SystemClass.GlobalError.Show("ExToRefRates", "Rate Change", MessageBoxButtons.YesNo); 
                }

                if (diRes == DialogResult.Yes)
                {
                    foreach (drDetail drow in dsInvoice.Detail.Rows)
                    {
                        if (drow.ModeForm != 2)
                        {
                            drow.Rate = ParentTran.objwsBase.wsGetRate(drow);
                            ParentTran.objwsBase.wsSetVirtualProduct(drow, "Rate", false);
                        }
                    }
                }
                dsInvoice.Detail.AcceptChanges();
                ParentTran.objwsGeneral.wsCalculateExpression(dsInvoice, TranType);
                ParentTran.SetTotalForGrid();
            }
        }

        /// <summary>
        /// Reads the stored "HeaderLayout" XML for the parent form, parses it with DTD processing
        /// ignored and no resolver, and applies its focus settings. With no stored XML the dataset
        /// stays empty and nothing changes. On touch screens, any focusable separate address field
        /// sets IsAddress to false.
        /// </summary>
        public void SetTabStop()
        {
            wsTrekkerWinServices.wsGeneralService generalService = new wsTrekkerWinServices.wsGeneralService();
            string XMLLayout = "";
            System.Data.DataSet dsXMLLayout = new System.Data.DataSet();

            XMLLayout = generalService.wsGetRibbonLayout(ParentTran.Name, "HeaderLayout");
            if (XMLLayout != string.Empty)
            {
                System.IO.MemoryStream otream = new System.IO.MemoryStream(System.Text.ASCIIEncoding.ASCII.GetBytes(XMLLayout));
                otream.Position = 0;
                System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                readerSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                readerSettings.XmlResolver = null;
                dsXMLLayout.ReadXml(System.Xml.XmlReader.Create(otream, readerSettings));
                SetTabStop(dsXMLLayout, Controls);
            }

            if (IsTouchScreen)
            {
                if (dsXMLLayout.Tables.Count > 0 && dsXMLLayout.Tables[0].Rows.Count > 0)
                {
                    DataRow[] dr = dsXMLLayout.Tables[0].Select("AllowFocus=true");
                    foreach (DataRow row in dr)
                    {
                        if (SwilConvert.ToString(row["FieldName"]) == "txtFlat" || SwilConvert.ToString(row["FieldName"]) == "txtBlock" || SwilConvert.ToString(row["FieldName"]) == "txtPhone" || SwilConvert.ToString(row["FieldName"]) == "txtCity" || SwilConvert.ToString(row["FieldName"]) == "txtStreet")
                        {
                            IsAddress = false;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recurses into child user controls (whose direct base type is BrironexUserControl) and
        /// into group boxes, and skips labels. Any other control whose name appears in FieldName
        /// gets TabStop from AllowFocus. If the form's first-focus control loses its tab stop it is
        /// cleared, and the next focusable matched control becomes the first one.
        /// </summary>
        private void SetTabStop(DataSet dsXMLLayout, Control.ControlCollection Controls)
        {
            DataRow[] dr;
            foreach (Control ctrl in Controls)
            {
                if (ctrl.GetType().BaseType == typeof(ZenroLor.BrironexUserControl))
                {
                    SetTabStop(dsXMLLayout, ctrl.Controls);
                }
                else if (ctrl.GetType() == typeof(BrironexGroupBox))
                {
                    SetTabStop(dsXMLLayout, ctrl.Controls);
                }
                else if (ctrl.GetType() == typeof(BrironexLabel))
                {
                }
                else
                {
                    dr = dsXMLLayout.Tables[0].Select("FieldName='" + ctrl.Name + "'");

                    if (dr.Length > 0)
                    {
                        ctrl.TabStop = SwilConvert.ToBoolean(dr[0]["AllowFocus"]);

                        if (ctrl == ParentTran.FirstControlToFocused && !ctrl.TabStop)
                        {
                            ParentTran.FirstControlToFocused = null;
                        }

                        if (ParentTran.FirstControlToFocused == null && ctrl.TabStop)
                        {
                            ParentTran.FirstControlToFocused = ctrl;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Disposes the components container that owns the runtime-created labels and other
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the default 1005 by 75 size, a transparent background and no auto scaling. Controls
        /// are added later by the layout builders.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHeader));
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ucHeader";
            this.Size = new System.Drawing.Size(1005, 75);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
