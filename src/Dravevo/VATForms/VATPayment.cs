/*
 * Builds a data-entry form for one VAT payment record, covering challan number, tax period, due
 * and deposit dates and amounts, delay, late fee, interest and bank details. The two-argument
 * constructor lays out the designer base, then CreateControls gets the dataset from a wsVATPayment
 * service object, points the binding source at its VATPayment_Dtl table and builds and nests every
 * input control. SetFormLoad then binds each control to a column of that table and applies the
 * global date format. Changing either the due date or the deposit date recomputes the delay in
 * days, which reaches the Delay column through its binding.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using Dravevo.Base;
using VelveMex.DataSets;
using wsTrekkerWinServices;

namespace Dravevo.VATForms
{
    /// <summary>
    /// Relies on the base form for the binding source bsBase, the container group box gbBase,
    /// dsBase, objwsBase, nUID and UniqueColumn.
    /// </summary>
    public class VATPayment : frmBaseFormView
    {
        #region Designer Code
        /// <summary>
        /// Stays null until CreateControls assigns a new Container, so it is only set on forms
        /// built through the two-argument constructor.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Refers to the same dataset object that CreateControls also stores in the base dsBase
        /// field.
        /// </summary>
        private dsVatPayment dsVatPayment;
        private BrironexLabel lblChallanNo;
        private BrironexTextBox txtChallanNo;
        private BrironexLabel lblDueDate;
        private BrironexDateTimePicker dtpDueDate;
        private BrironexLabel lblDueTax;
        private BrironexTextBox txtDueTax;
        private BrironexLabel lblFormDate;
        private BrironexDateTimePicker dtpFromDate;
        private BrironexLabel lblToDate;
        private BrironexDateTimePicker dtpToDate;
        private BrironexLabel lblDepositDate;
        private BrironexDateTimePicker dtpDepositDate;
        private BrironexLabel lblDepositAmt;
        private BrironexTextBox txtDepositAmt;
        private BrironexLabel lblDelay;
        private BrironexTextBox txtDelay;
        private BrironexLabel lblLateFee;
        private BrironexTextBox txtLateFee;
        private BrironexLabel lblInterestDate;
        private BrironexDateTimePicker dtpInterestDate;
        private BrironexLabel lblInterestPayable;
        private BrironexTextBox txtInterestPayable;
        private Dravevo.Custom_Controls.cboAccount cboBank;
        private BrironexLabel lblBank;
        private BrironexLabel lblBranch;
        private BrironexTextBox txtBranch;
        private BrironexLabel lblTreasury;
        private BrironexTextBox txtTresuary;
        private BrironexLabel lblRemarks;
        private BrironexRichTextBox txtRemarks;
        private BrironexGroupBox gbBankDetail;
        private BrironexGroupBox gbTaxPeriod;
        private BrironexGroupBox gbDeposit;          

        #endregion Designer Code


        /// <summary>
        /// components is disposed only when it was created, so a form built by the parameterless
        /// constructor skips that step and goes straight to the base dispose.
        /// </summary>
        protected override  void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.SuspendLayout();
            // 
            // bsBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            // 
            // errRemark
            // 
            this.hlpBase.SetHelpTopic(this.errRemark, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            // 
            // rbnBase
            // 
            this.rbnBase.Selectable = false;
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(((System.Windows.Forms.Form)(this)), true);
            // 
            // VatPaymentMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(580, 630);
            this.hlpBase.SetHelpTopic(this, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.Name = "VatPaymentMaster";
            this.Text = "Vat Payment";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        /// <summary>
        /// Runs only InitializeComponent and never CreateControls, so the service object, dataset
        /// and all the payment controls stay null on a form built this way.
        /// </summary>
        public VATPayment()
        {
            #region Autogenerated - DO NOT MODIFY
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            #endregion Autogenerated
        }

        /// <summary>
        /// Tag and nUID are stored before CreateControls runs, so they are already in place while
        /// the service object and controls are being created.
        /// </summary>
        public VATPayment(object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();            
        }

        /// <summary>
        /// Builds the data link and the control tree that SetFormLoad depends on, so it has to run
        /// before SetFormLoad, or the bindings there would hit null fields.
        /// </summary>
        public override void CreateControls()
        {
            #region AutoCreatedControls
            objwsBase = new wsVATPayment();
            // dsBase and dsVatPayment both end up pointing at the dataset owned by the service
            // object, so edits through either name land in the same tables.
            dsBase = dsVatPayment = ((wsVATPayment)objwsBase).dsVatPayment;
            // The service object is cast to wsMaster to read UniqueColumn from it and hand it to
            // the base form.
            UniqueColumn = ((wsMaster)(wsVATPayment)objwsBase).UniqueColumn;
            
            // Every binding added in SetFormLoad goes through bsBase, so they all read and write
            // the current row of VATPayment_Dtl.
            bsBase.DataSource = dsVatPayment.VATPayment_Dtl;
            
            // Created before any label, because each label constructor below takes this container
            // as its first argument.
            components = new System.ComponentModel.Container();

            // Index 0 puts gbBase at the front of the form's z-order, so the controls added to it
            // are not hidden behind other base-form controls.
            this.Controls.SetChildIndex(this.gbBase, 0);
            
            // Core Paynemt Detail
            lblChallanNo = new BrironexLabel(components, 20, 25, 100, 18, "Challan No.", "lblChallanNo");
            txtChallanNo = new BrironexTextBox(145, 22, 120, 22, "txtChallanNo", 0, true, false, 0, true);

            // Tax Period
            gbTaxPeriod = new BrironexGroupBox(components, 20, 50, 515, 50, "Tax Period", "gbTaxPeriod", 1, true);
            lblFormDate = new BrironexLabel(components, 5, 25, 80, 18, "From Date", "lblFormDate");
            dtpFromDate = new BrironexDateTimePicker(125, 22, 120, 22, "dtpFromDate", 0, true);
            lblToDate = new BrironexLabel(components, 253, 25, 80, 18, "To Date", "lblToDate");
            dtpToDate = new BrironexDateTimePicker(378, 22, 120, 22, "dtpToDate", 1, true);

            // Deposit Detail
            gbDeposit = new BrironexGroupBox(components, 20, 115, 515, 145, "Deposit Detail", "gbDeposit", 2, true);
            lblDueDate = new BrironexLabel(components, 5, 25, 90, 18, "Due Date", "lblDueDate");
            dtpDueDate = new BrironexDateTimePicker(125, 22, 120, 22, "dtpDueDate", 0, true);
            // The due date and the deposit date are the two inputs to CalculateDelay, so each of
            // them gets a ValueChange handler that recomputes the delay.
            dtpDueDate.ValueChange += new BrironexDateTimePicker.MyEventHandlerOnValueChange(dtpDueDate_ValueChange);

            lblDueTax = new BrironexLabel(components, 5, 50, 90, 18, "Tax Due", "lblDueTax");
            txtDueTax = new BrironexTextBox(125, 47, 120, 22, "txtDueTax", 2, true, false, 2, true);

            lblDepositDate = new BrironexLabel(components, 253, 25, 117, 18, "Deposit Date", "lblDepositDate");
            dtpDepositDate = new BrironexDateTimePicker(378, 22, 120, 22, "dtpDepositDate", 1, true);
            dtpDepositDate.ValueChange += new BrironexDateTimePicker.MyEventHandlerOnValueChange(dtpDepositDate_ValueChange);

            lblDepositAmt = new BrironexLabel(components, 253, 50, 117, 18, "Deposit Amt", "lblDepositAmt");
            txtDepositAmt = new BrironexTextBox(378, 47, 120, 22, "txtDepositAmt", 3, true, false, 3, true);

            lblDelay = new BrironexLabel(components, 5, 75, 90, 18, "Delay", "lblDelay");
            // Filled by CalculateDelay rather than typed in, and bound in SetFormLoad to the Delay
            // column.
            txtDelay = new BrironexTextBox(125, 72, 120, 22, "txtDelay", 4, false, false, 0, true);

            lblLateFee = new BrironexLabel(components, 253, 75, 90, 18, "Late Fees", "lblLateFee");
            txtLateFee = new BrironexTextBox(378, 72, 120, 22, "txtLateFee", 5, true, false, 0, true);

            lblInterestDate = new BrironexLabel(components, 5, 100, 117, 35, "Date of Deposit\r\n of Interest", "lblInterestDate");
            // AutoSize lets the label grow to fit its text, which spans two lines because of the
            // embedded line break.
            lblInterestDate.AutoSize = true;
            dtpInterestDate = new BrironexDateTimePicker(125, 97, 120, 22, "dtpInterestDate", 6, true);

            lblInterestPayable = new BrironexLabel(components, 253, 100, 117, 18, "Interest Payable", "lblInterestPayable");
            lblInterestPayable.AutoSize = true;
            txtInterestPayable = new BrironexTextBox(378, 97, 120, 22, "txtInterestPayable", 7, true, false, 0, true);

            // Bank Detail
            gbBankDetail = new BrironexGroupBox(components, 20, 275, 520, 105, "Bank Detail", "gbBankDetail", 3, true);
            lblBank = new BrironexLabel(components, 5, 25, 115, 18, "Bank", "lblBank");
            // The bank list is not filled here; SetFormLoad does that.
            cboBank = new Dravevo.Custom_Controls.cboAccount(125, 17, 370, 22, "cboBank", 0, true);
            lblBranch = new BrironexLabel(components, 5, 50, 115, 18, "Branch", "lblBranch");
            txtBranch = new BrironexTextBox(125, 47, 370, 22, "txtBranch", 1, true, false, 0, true);
            lblTreasury = new BrironexLabel(components, 5, 75, 115, 18, "Treasury", "lblTreasury");
            txtTresuary = new BrironexTextBox(125, 72, 370, 22, "txtTresuary", 2, true, false, 0, true);

            // Remarks
            lblRemarks = new BrironexLabel(components, 21, 385, 115, 18, "Remarks", "lblRemarks");
            txtRemarks = new BrironexRichTextBox(145, 383, 370, 50, "txtRemarks", 4, true, true);


            // gbBase holds the challan fields, the three group boxes and the remarks, while each
            // group box holds its own labels and inputs.
            this.gbBase.Controls.Add(lblChallanNo);
            this.gbBase.Controls.Add(txtChallanNo);
            this.gbBase.Controls.Add(gbTaxPeriod);
            this.gbTaxPeriod.Controls.Add(lblFormDate);
            this.gbTaxPeriod.Controls.Add(dtpFromDate);
            this.gbTaxPeriod.Controls.Add(lblToDate);
            this.gbTaxPeriod.Controls.Add(dtpToDate);
            this.gbBase.Controls.Add(gbDeposit);
            this.gbDeposit.Controls.Add(lblDueDate);
            this.gbDeposit.Controls.Add(dtpDueDate);
            this.gbDeposit.Controls.Add(lblDueTax);
            this.gbDeposit.Controls.Add(txtDueTax);
            this.gbDeposit.Controls.Add(lblDepositDate);
            this.gbDeposit.Controls.Add(dtpDepositDate);
            this.gbDeposit.Controls.Add(lblDepositAmt);
            this.gbDeposit.Controls.Add(txtDepositAmt);
            this.gbDeposit.Controls.Add(lblDelay);
            this.gbDeposit.Controls.Add(txtDelay);
            this.gbDeposit.Controls.Add(lblLateFee);
            this.gbDeposit.Controls.Add(txtLateFee);
            this.gbDeposit.Controls.Add(lblInterestDate);
            this.gbDeposit.Controls.Add(dtpInterestDate);
            this.gbDeposit.Controls.Add(lblInterestPayable);
            this.gbDeposit.Controls.Add(txtInterestPayable);
            this.gbBase.Controls.Add(gbBankDetail);
            this.gbBankDetail.Controls.Add(lblBank);
            this.gbBankDetail.Controls.Add(cboBank);
            this.gbBankDetail.Controls.Add(lblBranch);
            this.gbBankDetail.Controls.Add(txtBranch);
            this.gbBankDetail.Controls.Add(lblTreasury);
            this.gbBankDetail.Controls.Add(txtTresuary);
            this.gbBase.Controls.Add(lblRemarks);
            this.gbBase.Controls.Add(txtRemarks);

            #endregion
        }

        /// <summary>
        /// The cboBank drop-down is set up first, then every control is bound to a VATPayment_Dtl
        /// column, and finally all five date pickers get the global date format.
        /// </summary>
        public override void SetFormLoad()
        {
            // IsBankAccounts is set before SetDropDown so that the drop-down is built with this
            // setting already in effect.
            cboBank.IsBankAccounts = true;
            cboBank.SetDropDown();

            #region DataBinding
            // All bindings use OnPropertyChanged, so each edit is written to the current row as it
            // happens instead of when the control loses focus.
            txtChallanNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "ChallanNo", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtDueTax.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "TaxDue", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtDelay.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Delay", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtDepositAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "DepositAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtLateFee.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "LateFees", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtRemarks.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Remarks", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtTresuary.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Treasury", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtBranch.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Branch", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The bank combo binds SelectedValue, not Text, so the row stores the selected
            // account's key in FKAccountID.
            cboBank.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsBase, "FKAccountID", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            // The date pickers bind their Value property to the date columns of the same row.
            dtpDueDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsBase, "DueDate", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            dtpFromDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsBase, "TaxPeriodFromDate", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            dtpToDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsBase, "TaxPeriodToDate", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            dtpDepositDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsBase, "DepositDate", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            dtpInterestDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsBase, "InterestDate", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtInterestPayable.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "InterestPayable", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            #endregion
            
            // txtChallanNo is handed to the base form as the control that receives initial focus.
            FirstControlToFocused = txtChallanNo;

            // Both DisplayFormat.CustomFormat and CustomFormat are set on every picker, so
            // displayed and edited dates follow the same global format.
            dtpDueDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDueDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpFromDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpFromDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDepositDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDepositDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpInterestDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpInterestDate.CustomFormat = SystemClass.General.gblstrDateFormat;
        }

        /// <summary>
        /// Computes whole days from the due date to the deposit date and writes the count to
        /// txtDelay, with any early or on-time deposit showing as 0.
        /// </summary>
        private void CalculateDelay()
        {
            // When either picker's value converts to an empty string, the else branch sets the
            // delay to 0 without any date arithmetic.
            if (SwilConvert.ToString(dtpDepositDate.Value) != "" && SwilConvert.ToString(dtpDueDate.Value) != "")
            {
                // Taking .Date drops the time of day, so two dates on the same calendar day always
                // give a 0-day difference.
                DateTime dt1 = SwilConvert.ToDateTime(dtpDueDate.Value).Date;
                DateTime dt2 = SwilConvert.ToDateTime(dtpDepositDate.Value).Date;
                TimeSpan ts = dt2.Subtract(dt1); 
                // Due 10th and deposit 15th gives ts.Days = 5 and shows "5". Deposit on the 8th
                // gives -2, which is clamped to "0".
                txtDelay.Text = ts.Days > 0 ? ts.Days.ToString() : "0";
            }
            else
                txtDelay.Text = "0";
        }

        /// <summary>
        /// Runs CalculateDelay whenever the due date changes.
        /// </summary>
        private void dtpDueDate_ValueChange(object sender, EventArgs e)
        {
            CalculateDelay();
        }

        /// <summary>
        /// Runs CalculateDelay whenever the deposit date changes.
        /// </summary>
        private void dtpDepositDate_ValueChange(object sender, EventArgs e)
        {
           CalculateDelay();
        }
    }
}
