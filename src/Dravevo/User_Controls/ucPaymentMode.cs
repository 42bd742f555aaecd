/*
 * Builds and runs the payment-mode panel of a transaction screen, where the user picks cash,
 * cheque or card and enters the amounts and details for that mode. The constructor that takes a
 * position and an alias stores TranAlias before CreateControls runs, because CreateControls,
 * SetFormLoad and the handlers all choose controls by it. "PYMT" gets a cheque-list combo in place
 * of a cheque-number box, and "RCPT" adds a bank combo and a card-processing hook. SetFormLoad
 * binds every control to bsBase columns. The option and PDC handlers write mode flags into
 * dsInvoice.Transaction[0] and call SetControlsProperties, which enables only the chosen mode's
 * fields, and leaving any amount box asks the parent transaction to recalculate billing heads.
 */
#region NameSpaces

using System;

using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1List;
using C1.Win.C1Input;

using wsTrekkerWinServices;
using VelveMex.DataSets;
using ErrorClass;
using GeneralClass;
using Dravevo;
using Dravevo.Base;
using ZenroLor;

#endregion

namespace Dravevo.User_Controls
{
    /// <summary>
    /// The handlers read and write row 0 of dsInvoice.Transaction without checking it, so that row
    /// must exist before the user can click an option, the PDC box or a combo. ParentTran must also
    /// be assigned before focus can leave an amount box or the mouse can hover the add/less link.
    /// </summary>
    public class ucPaymentMode : BrironexUserControl
    {
        #region Member Declaration

        /// <summary>
        /// Compared only with "PYMT" and "RCPT". Any other value, including the null left by the
        /// parameterless constructor, takes the default paths: a text box for the cheque number, a
        /// Bank A/C combo at x=645 with its own ValueChange handler, and no cboChequeBank. It must
        /// not change after CreateControls, or later branches would reach a control that was never
        /// created.
        /// </summary>
        string TranAlias;
        /// <summary>
        /// Every binding made in SetFormLoad points at this source, so the column names used there
        /// must exist in whatever data it is given.
        /// </summary>
        public ZenroLor.BrironexBindingSource bsBase = new ZenroLor.BrironexBindingSource();

        /// <summary>
        /// Only row 0 of its Transaction table is used. The handlers set the Cash, Cheque and
        /// CreditCard flags there and SetControlsProperties reads them back.
        /// </summary>
        public VelveMex.DataSets.dsPurchase dsInvoice;

        public decimal BalanceAmt = 0.0m;

        /// <summary>
        /// Dereferenced with no null test in the leave handlers and the billing-head link handlers.
        /// </summary>
        public frmBaseTransaction ParentTran;
        public BrironexGroupBox gbPayment;
        public BrironexGroupBox gbPaymentType;
        public BrironexDateTimePicker dtpCrCardExpDt;
        public BrironexDateTimePicker dtpChequeDt;
        public BrironexCheckBox chkPDC;

        public BrironexTextBox txtCashAmt;
        public BrironexTextBox txtCrCardAmt;
        public BrironexTextBox txtChequeAmt;
        public BrironexTextBox txtCrCardNo;
        /// <summary>
        /// Exists only when TranAlias is not "PYMT". In that case cboChequeNo is never created and
        /// this box carries the ChequeNo binding.
        /// </summary>
        public BrironexTextBox txtChequeNo;
        public BrironexDateTimePicker dtpEffDate;

        /// <summary>
        /// Created only when TranAlias is "RCPT", and every use of it is guarded by the same test.
        /// </summary>
        public Dravevo.Custom_Controls.cboBank cboChequeBank;
        public Dravevo.Custom_Controls.cboAccount cboChequeBankAc;
        public Dravevo.Custom_Controls.cboCrCardBank cboCrCardType;

        public BrironexLabel lblChequeBank;
        public BrironexLabel lblCrCardType;
        public BrironexLabel lblCrExpDt;
        public BrironexLabel lblCrCardNo;
        public BrironexLabel lblChequeNo;

        public BrironexRadioButton optCash;
        public BrironexRadioButton optCheque;
        public BrironexRadioButton optCreditCard;
        public BrironexLabel lblChequeDt;
        public BrironexLabel lblAmount;
        public BrironexLabel lblRebate;
        public BrironexLabel lblInterest;
        public BrironexTextBox txtRebate;
        public BrironexTextBox txtInterest;
        public BrironexLabel lblBank;
        public BrironexLabel lblEffDate;

        /// <summary>
        /// Created in InitializeComponent and passed to many control constructors in
        /// CreateControls, so InitializeComponent has to run first. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created only for "PYMT". cboChequeBankAc_ValueChange is wired for every alias except
        /// "RCPT", so that handler tests this field for null before using it.
        /// </summary>
        public Dravevo.Custom_Controls.cboCheques cboChequeNo;
        public BrironexLabel lblBillingHead;
        /// <summary>
        /// Bound to AddLessAmt. Hovering opens the parent's billing-head view and moving the mouse
        /// away closes it.
        /// </summary>
        public BrironexNumericLinkLabel lnkBillingHead;

        public BrironexLabel lblTotalAmount;
        public BrironexNumericLinkLabel lnkTotalAmount;
        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// TranAlias stays null here, so CreateControls and SetFormLoad both take their default
        /// (non-"PYMT", non-"RCPT") paths. Unlike the other constructor, this one runs SetFormLoad
        /// itself.
        /// </summary>
        public ucPaymentMode()
        {
            InitializeComponent();
            CreateControls();
            this.SetFormLoad();
        }

        /// <summary>
        /// TranAlias and dsInvoice are set before CreateControls because the set of controls it
        /// builds depends on the alias. SetFormLoad is not called here, so no control is bound
        /// until the caller runs it.
        /// </summary>
        public ucPaymentMode(int x, int y, int width, int height, string TranAlias, object Tag, VelveMex.DataSets.dsPurchase dsInvoice)
        {
            InitializeComponent();

            this.Location = new Point(x, y);
            this.Size = new Size(width, height);
            this.TranAlias = TranAlias;
            this.dsInvoice = dsInvoice;
            this.Tag = Tag;

            CreateControls();
        }

        #region CreateControls()

        /// <summary>
        /// Lays out three rows inside gbPayment. At y=35 are the cash amount, rebate, interest,
        /// add/less and total; at y=60 the cheque amount, number, date and bank fields; at y=85 the
        /// card amount, number, expiry, type and effective date. Only the cheque-number control and
        /// the bank combos vary by TranAlias.
        /// </summary>
        public override void CreateControls()
        {
            // Paired with ResumeLayout and PerformLayout at the end, so the many additions are
            // laid out once rather than after each one.
            this.SuspendLayout();
 

            //Group Box Payment
            this.gbPayment = new BrironexGroupBox(this.components);
            this.gbPayment.Location = new System.Drawing.Point(3, 3);
            this.gbPayment.Name = "gbPayment";
            this.gbPayment.Size = new System.Drawing.Size(985, 110);
            this.gbPayment.Text = "Payment Mode";
            this.Controls.Add(this.gbPayment);

            //Group Box Payment Method
            this.gbPaymentType = new BrironexGroupBox(this.components);
            this.gbPaymentType.Location = new System.Drawing.Point(5, 33);
            this.gbPaymentType.Name = "gbPaymentType";
            this.gbPaymentType.Size = new System.Drawing.Size(100, 73);
            this.gbPaymentType.Text = "";
            this.gbPaymentType.TabIndex = 1;
            // The three option buttons go inside this nested box, so their locations are relative
            // to it and not to gbPayment.
            this.gbPayment.Controls.Add(this.gbPaymentType);

            // Sits above the option group. Its handler forces cheque mode when the user ticks it.
            chkPDC = new BrironexCheckBox(components, 5, 14, 48, 17, "chkPDC", "PDC", 0, true, "PDC");
            chkPDC.CheckedChanged += new System.EventHandler(this.chkPDC_CheckedChanged);
            this.gbPayment.Controls.Add(this.chkPDC);

            //Label Amount
            this.lblAmount = new BrironexLabel(components, 135, 11, 79, 20, "Amount", "lblAmount");
            this.gbPayment.Controls.Add(this.lblAmount);

            //Label Eff Date
            this.lblEffDate = new BrironexLabel(components, 780, 85, 60, 20, "Eff.Date","EffDate");
            this.gbPayment.Controls.Add(this.lblEffDate);

            // Stays enabled except for "RCPT", where CreateControls disables it further down.
            this.dtpEffDate = new BrironexDateTimePicker(847, 85, 132, 21, "dtpEffDate",(byte)12, false,"Eff.Date");
            this.gbPayment.Controls.Add(this.dtpEffDate);


            // 
            // optCash
            // 
            this.optCash = new ZenroLor.BrironexRadioButton();
            this.optCash.Location = new System.Drawing.Point(5, 8);
            this.optCash.Name = "optCash";
            this.optCash.Size = new System.Drawing.Size(100, 20);
            this.optCash.TabIndex = 1;
            this.optCash.Text = "Cash";
            this.optCash.Tag = "Cash";
            this.optCash.CheckedChanged += new System.EventHandler(this.optCash_CheckedChanged);
            this.gbPaymentType.Controls.Add(this.optCash);

            this.optCash.TabIndex = 1;

            // 
            // optCheque
            // 
            this.optCheque = new ZenroLor.BrironexRadioButton();
            this.optCheque.Location = new System.Drawing.Point(5, 28);
            this.optCheque.Name = "optCheque";
            this.optCheque.Size = new System.Drawing.Size(100, 20);
            this.optCheque.TabIndex = 1;
            this.optCheque.Text = "Cheque";
            this.optCheque.Tag = "Cheque";
            this.optCheque.CheckedChanged += new System.EventHandler(this.optCheque_CheckedChanged);
            this.gbPaymentType.Controls.Add(this.optCheque);
            this.gbPayment.Tag = "Payment";
            // The earlier TabIndex = 1 is overwritten, so the options end up with tab order 1, 2
            // and 3 for cash, cheque and card.
            this.optCheque.TabIndex = 2;

            // 
            // optCreditCard
            // 
            this.optCreditCard = new ZenroLor.BrironexRadioButton();
            this.optCreditCard.Location = new System.Drawing.Point(5, 51);
            this.optCreditCard.Name = "optCreditCard";
            this.optCreditCard.Size = new System.Drawing.Size(100, 20);
            this.optCreditCard.TabIndex = 1;
            this.optCreditCard.Tag = "Credit Card";
            this.optCreditCard.Text = "Card";
            this.optCreditCard.CheckedChanged += new System.EventHandler(this.optCreditCard_CheckedChanged);
            this.gbPaymentType.Controls.Add(this.optCreditCard);
            this.optCreditCard.TabIndex = 3;

            this.txtCashAmt = new ZenroLor.BrironexTextBox(110, 35, 100, 20, "txtCashAmt",2, true, "Cash Amt");
            // Every amount box and both link labels take their decimal places from the same global
            // round-off setting.
            this.txtCashAmt.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtCashAmt.Leave += new System.EventHandler(this.txtCashAmt_Leave);
            this.gbPayment.Controls.Add(this.txtCashAmt);


            this.txtChequeAmt = new ZenroLor.BrironexTextBox(110, 60, 100, 20, "txtChequeAmt",2, true, "Cheque Amt");
            this.txtChequeAmt.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtChequeAmt.Leave += new System.EventHandler(this.txtChequeAmt_Leave);
            this.gbPayment.Controls.Add(this.txtChequeAmt);


            this.txtCrCardAmt = new ZenroLor.BrironexTextBox(110, 85, 100, 20, "txtCrCardAmt", 2, true, "Credit Card Amt");
            this.txtCrCardAmt.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtCrCardAmt.Leave += new System.EventHandler(this.txtCrCardAmt_Leave);
            this.gbPayment.Controls.Add(this.txtCrCardAmt);


            this.lblRebate = new BrironexLabel(components, 215, 35, 78, 20, "Rebate", "lblRebate");
            this.gbPayment.Controls.Add(this.lblRebate);


            this.txtRebate = new ZenroLor.BrironexTextBox(295, 35, 98, 20, "txtRebate", 3, true, "Rebate");
            this.txtRebate.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtRebate.Leave += new System.EventHandler(this.txtRebate_Leave);
            this.gbPayment.Controls.Add(this.txtRebate);


            this.lblChequeNo = new BrironexLabel(components, 215, 60, 79, 20, "Cheque No.", "lblChequeNo");
            this.gbPayment.Controls.Add(this.lblChequeNo);


            // For "PYMT" the cheque number is picked from a list whose ValueChange fills in the
            // bank account, amount and date. Every other alias types it into a plain text box at
            // the same spot.
            if (TranAlias == "PYMT")
            {
                this.cboChequeNo = new Dravevo.Custom_Controls.cboCheques(295, 60, 98, 20, "cboChequeList", (byte)11, true, "Cheque List");
                this.cboChequeNo.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboChequeNo_ValueChange);
                this.gbPayment.Controls.Add(this.cboChequeNo);
            }
            else
            {
                this.txtChequeNo = new ZenroLor.BrironexTextBox(295, 60, 98, 20, "txtChequeNo",(byte)11, false, "");
                this.gbPayment.Controls.Add(this.txtChequeNo);                
            }


            lblBillingHead = new BrironexLabel(components, 570, 35, 86, 19, "Add/Less : ", "lblBillingHead");
            lblBillingHead.AutoSize = true;
            lblBillingHead.Font = new Font("Comic Sans MS", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            lblBillingHead.ForeColor = SystemColors.HotTrack;
            // The hover and leave handlers open and close the parent's billing-head view. The
            // total link further down has no such handlers.
            lnkBillingHead = new BrironexNumericLinkLabel(components, 656, 35, 120, 19, "", "lnkBillingHead", 254, true, SystemClass.General.gblintAmountRoundOfFactor);
            lnkBillingHead.Font = new Font("Comic Sans MS", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            lnkBillingHead.LinkColor = SystemColors.HotTrack;
            lnkBillingHead.MouseLeave += new EventHandler(lnkBillingHead_MouseLeave);
            lnkBillingHead.MouseHover += new EventHandler(lnkBillingHead_MouseHover);

            this.gbPayment.Controls.Add(this.lblBillingHead);
            this.gbPayment.Controls.Add(this.lnkBillingHead);


            lblTotalAmount = new BrironexLabel(components, 780, 35, 86, 19, "Total : ", "lblTotalAmount");
            lblTotalAmount.AutoSize = true;
            lblTotalAmount.Font = new Font("Comic Sans MS", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            lblTotalAmount.ForeColor = SystemColors.HotTrack;
            lnkTotalAmount = new BrironexNumericLinkLabel(components, 847, 35, 120, 19, "", "lnkTotalAmount", 254, true, SystemClass.General.gblintAmountRoundOfFactor);
            lnkTotalAmount.Font = new Font("Comic Sans MS", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            lnkTotalAmount.LinkColor = SystemColors.HotTrack;

            this.gbPayment.Controls.Add(this.lblTotalAmount);
            this.gbPayment.Controls.Add(this.lnkTotalAmount);


            this.lblCrCardNo = new BrironexLabel(components, 215, 85, 78, 20, "Card No.", "lblCrCardNo");
            this.gbPayment.Controls.Add(this.lblCrCardNo);


            this.txtCrCardNo = new ZenroLor.BrironexTextBox(295, 85, 98, 20, "txtCrCardNo", (byte)16, false, "Credit Card No");
            this.gbPayment.Controls.Add(this.txtCrCardNo);


            this.lblInterest = new BrironexLabel(components, 395, 35, 87, 20, "Interest", "lblInterest");
            this.gbPayment.Controls.Add(this.lblInterest);


            this.txtInterest = new ZenroLor.BrironexTextBox(482, 35, 85, 20, "txtInterest",4, true, "Interest");
            txtInterest.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            this.txtInterest.Leave += new System.EventHandler(this.txtInterest_Leave);
            this.gbPayment.Controls.Add(this.txtInterest);


            this.lblChequeDt = new BrironexLabel(components, 395, 60, 87, 20, "Cheque Date", "lblChequeDt");
            this.gbPayment.Controls.Add(this.lblChequeDt);


            this.dtpChequeDt = new BrironexDateTimePicker(482, 60, 85, 20, "dtpChequeDt",(byte)12, true, "Cheque Date");
            this.gbPayment.Controls.Add(this.dtpChequeDt);

            this.lblCrExpDt = new BrironexLabel(components, 395, 85, 87, 20, "Expiry Date", "lblCrExpDt");
            this.gbPayment.Controls.Add(this.lblCrExpDt);


            this.dtpCrCardExpDt = new BrironexDateTimePicker(482, 85, 85, 20, "dtpCrCardExpDt",(byte)17, true, "Expiry Date");
            this.gbPayment.Controls.Add(this.dtpCrCardExpDt);


            this.lblCrCardType = new BrironexLabel(components, 570, 85, 75, 20, "Card Type", "lblCrCardType");
            this.gbPayment.Controls.Add(this.lblCrCardType);

            this.cboCrCardType = new Dravevo.Custom_Controls.cboCrCardBank();
            this.cboCrCardType.Location = new System.Drawing.Point(645, 85);
            this.cboCrCardType.Name = "cboCrCardType";
            this.cboCrCardType.Size = new System.Drawing.Size(132, 21);

            this.gbPayment.Controls.Add(this.cboCrCardType);

            // Sets the tab position of the whole panel within its parent, not of any child
            // control.
            this.TabIndex = 18;

            // For "RCPT", a card-type change runs card processing. A Bank combo takes the x=645
            // slot, so Bank A/C moves to x=847 above the effective date, and the effective date is
            // disabled.
            if (TranAlias == "RCPT")
            {
                this.cboCrCardType.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboCrCardType_ValueChange);

                this.lblChequeBank = new BrironexLabel(components, 780, 60, 66, 20, "Bank A/C", "lblChequeBank");
                this.gbPayment.Controls.Add(this.lblChequeBank);

                this.lblBank = new BrironexLabel(components, 570, 60, 70, 20, "Bank", "lblBank");
                this.gbPayment.Controls.Add(this.lblBank);


                ((C1.Win.C1Input.C1TextBox)this.dtpEffDate).Enabled = false;

                this.cboChequeBankAc = new Dravevo.Custom_Controls.cboAccount(847, 60, 132, 21, "cboChequeBankAc", (byte)13, true, "Bank A/C");
                this.gbPayment.Controls.Add(this.cboChequeBankAc);
                this.cboChequeBank = new Dravevo.Custom_Controls.cboBank(645, 60, 132, 21, "cboChequeBank", (byte)13, true, "Bank");
                this.gbPayment.Controls.Add(this.cboChequeBank);
            }
            else
            {
                // In the default path Bank A/C takes the x=645 slot. Its ValueChange passes the
                // chosen account to the cheque list when one exists.
                this.lblChequeBank = new BrironexLabel(components, 570, 60, 75, 20, "Bank A/C", "lblChequeBank");
                this.gbPayment.Controls.Add(this.lblChequeBank);

                this.cboChequeBankAc = new Dravevo.Custom_Controls.cboAccount(645, 60, 132, 21, "cboChequeBankAc", (byte)13, true, "Bank A/C");
                this.cboChequeBankAc.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboChequeBankAc_ValueChange);
                this.gbPayment.Controls.Add(this.cboChequeBankAc);
            }

            // Set after both branches because each branch creates its own cboChequeBankAc.
            this.cboChequeBankAc.IsBankAccounts = true;
            
            this.ResumeLayout(false);
            this.PerformLayout();

        } 

        #endregion

        #endregion

        #region SetFormLoad()

        /// <summary>
        /// Uses OnPropertyChanged for every binding, so each edit is pushed straight into bsBase
        /// rather than on validation. The nullValue argument shows "" for empty text columns and
        /// DateTime.Now for empty cheque and expiry dates. This must run once, after CreateControls
        /// and with the same TranAlias; binding the same property twice throws an ArgumentException
        /// in Windows Forms.
        /// </summary>
        public override void SetFormLoad()
        {


            // The three option buttons bind to separate boolean columns named Cash, Cheque and
            // CreditCard.
            this.optCash.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase, "Cash", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            this.optCheque.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase, "Cheque", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            this.optCreditCard.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase, "CreditCard", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Follows the same alias test as CreateControls, so the ChequeNo column binds to
            // whichever control was created.
            if (TranAlias == "PYMT")
            {
                this.cboChequeNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "ChequeNo", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            }
            else
            {
                this.txtChequeNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "ChequeNo", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            }
            this.txtCrCardNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "CreditCardNo", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtChequeAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "ChequeAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtCrCardAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "CreditCardAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtCashAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "CashAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.dtpChequeDt.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase, "ChequeDate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, DateTime.Now));
            this.dtpCrCardExpDt.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase, "CreditCardDate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, DateTime.Now));
            this.cboCrCardType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKBankCreditCardID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            this.txtRebate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Rebate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtInterest.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Interest", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.chkPDC.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase, "ThroughBank", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            this.cboChequeBankAc.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKBankPostID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // Unlike the cheque and expiry dates, no null value is given here, so an empty EffDate
            // is not replaced by the current date.
            this.dtpEffDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase, "EffDate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Only the two link labels bind with formatting enabled; every other binding here
            // passes false.
            this.lnkBillingHead.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "AddLessAmt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.lnkTotalAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "TotalAmt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

            // The Bank combo and its FKBankChequeID binding exist only for "RCPT".
            if (TranAlias == "RCPT")
            {
                this.cboChequeBank.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKBankChequeID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        #endregion

        #region optCash_CheckedChanged()

        /// <summary>
        /// Acts only when the user has moved focus to this button and it became checked. A change
        /// made while focus is elsewhere, such as chkPDC unchecking it, does nothing here. It marks
        /// cash on row 0, blanks the card and cheque inputs, resets their combos to 0 and their
        /// dates to now, then reapplies the enable rules.
        /// </summary>
        public void optCash_CheckedChanged(object sender, System.EventArgs e)
        {

            if (this.ActiveControl == this.optCash && this.optCash.Checked)
            {
                // Written directly because SetControlsProperties, called at the end, decides the
                // mode from this row's flags.
                this.dsInvoice.Transaction[0].Cash = true;

                this.txtCrCardAmt.Text = "";
                this.txtCrCardNo.Text = "";
                this.cboCrCardType.SelectedValue = 0;
                this.dtpCrCardExpDt.Value = System.DateTime.Now;

                this.txtChequeAmt.Text = "";
                // The cheque number is reset on whichever control this alias created.
                if (TranAlias == "PYMT")
                {
                    this.cboChequeNo.SelectedValue = 0;
                }
                else
                {
                    this.txtChequeNo.Text = "";
                }

                this.cboChequeBankAc.SelectedValue = 0;
                if (TranAlias == "RCPT")
                {
                    this.cboChequeBank.SelectedValue = 0;
                }
                this.dtpChequeDt.Value = System.DateTime.Now;

                SetControlsProperties();
            }
        }

        #endregion

        #region optCheque_CheckedChanged()

        /// <summary>
        /// Same focus test as the cash handler. It also zeros CreditCardAmt directly on row 0 and
        /// blanks the card fields and cash text. Cheque fields are left as they are, so values
        /// entered earlier remain.
        /// </summary>
        public void optCheque_CheckedChanged(object sender, System.EventArgs e)
        {

            if (this.ActiveControl == this.optCheque && this.optCheque.Checked)
            {
                this.dsInvoice.Transaction[0].Cheque = true;
                this.dsInvoice.Transaction[0].CreditCardAmt = 0.00m;

                this.txtCrCardAmt.Text = "";
                this.txtCrCardNo.Text = "";
                this.cboCrCardType.SelectedValue = 0;
                this.dtpCrCardExpDt.Value = System.DateTime.Now;
                this.txtCashAmt.Text = "";

                SetControlsProperties();

            }
        }

        #endregion

        #region optCreditCard_CheckedChanged()

        /// <summary>
        /// Same focus test as the cash handler. It zeros ChequeAmt on row 0, blanks the cheque
        /// number, bank combos, cheque date and cash text, and leaves the card fields for entry.
        /// </summary>
        public void optCreditCard_CheckedChanged(object sender, System.EventArgs e)
        {

            if (this.ActiveControl == this.optCreditCard && this.optCreditCard.Checked)
            {
                this.dsInvoice.Transaction[0].CreditCard = true;
                this.dsInvoice.Transaction[0].ChequeAmt = 0.00m;

                this.txtChequeAmt.Text = "";
                if (TranAlias == "PYMT")
                {
                    this.cboChequeNo.SelectedValue = 0;
                }
                else
                {
                    this.txtChequeNo.Text = "";
                }
                this.cboChequeBankAc.SelectedValue = 0;
                if (TranAlias == "RCPT")
                {
                    this.cboChequeBank.SelectedValue = 0;
                }
                this.dtpChequeDt.Value = System.DateTime.Now;
                this.txtCashAmt.Text = "";

                SetControlsProperties();

            }
        }

        #endregion

        /// <summary>
        /// The first block runs only when the user clicked the box. It records the choice in the
        /// global gblboolIsPDC, which SetControlsProperties reads back for "RCPT". The rest runs on
        /// every change, including the ones SetControlsProperties makes. For example, in cash mode
        /// SetControlsProperties sets Checked = false, this handler runs unfocused, re-enables the
        /// cash and card options, and stops because Cheque is false.
        /// </summary>
        public void chkPDC_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkPDC.Focused)
            {
                if (chkPDC.Checked)
                {
                    SystemClass.General.gblboolIsPDC = true;
                    this.optCash.Checked = false;
                    this.optCreditCard.Checked = false;
                    // Checking optCheque here still raises optCheque_CheckedChanged, but that
                    // handler does nothing because chkPDC, not optCheque, is the active control.
                    // That is why the Cheque flag and the card and cash clearing are repeated
                    // below.
                    this.optCheque.Checked = true;
                    this.dsInvoice.Transaction[0].Cheque = true;
                    this.dsInvoice.Transaction[0].CreditCardAmt = 0.00m;
                    this.txtCrCardAmt.Text = "";
                    this.txtCrCardNo.Text = "";
                    this.cboCrCardType.SelectedValue = 0;
                    this.dtpCrCardExpDt.Value = System.DateTime.Now;
                    this.txtCashAmt.Text = "";
                }
                else
                {
                    SystemClass.General.gblboolIsPDC = false;
                }
            }

            // While PDC is ticked, only the cheque option can be chosen.
            optCash.Enabled = !chkPDC.Checked;
            optCreditCard.Enabled = !chkPDC.Checked;

            // Locks the Bank A/C combo while PDC is ticked, only for "RCPT" or "PYMT" in cheque
            // mode, and then reapplies the mode rules.
            if (TranAlias == "RCPT" || TranAlias == "PYMT")
            {
                if (dsInvoice.Transaction[0].Cheque)
                {
                    if (chkPDC.Checked)
                    {
                        cboChequeBankAc.Enabled = false;
                    }
                    else
                    {
                        cboChequeBankAc.Enabled = true;
                    }
                    SetControlsProperties();
                }
            }
        }

        /// <summary>
        /// Focus leaving any of the five amount boxes (cash, cheque, card, interest, rebate)
        /// triggers the same recalculation. The IsDisposed test skips it when Leave fires during
        /// teardown, and a null objwsBase skips it too. ParentTran itself is not tested.
        /// </summary>
        public void txtCashAmt_Leave(object sender, System.EventArgs e)
        {
            if (!this.IsDisposed && ParentTran.objwsBase != null)
            {
                ParentTran.objwsBase.wsCalcBillingHead();
            }
        }

        public void txtChequeAmt_Leave(object sender, System.EventArgs e)
        {
            if (!this.IsDisposed && ParentTran.objwsBase != null)
            {
                ParentTran.objwsBase.wsCalcBillingHead();
            }
        }

        public void txtCrCardAmt_Leave(object sender, System.EventArgs e)
        {
            if (!this.IsDisposed && ParentTran.objwsBase != null)
            {
                ParentTran.objwsBase.wsCalcBillingHead();
            }
        }

        /// <summary>
        /// Interest feeds the same billing-head recalculation as the payment amounts.
        /// </summary>
        public void txtInterest_Leave(object sender, System.EventArgs e)
        {
            if (!this.IsDisposed && ParentTran.objwsBase != null)
            {
                ParentTran.objwsBase.wsCalcBillingHead();
            }
        }

        /// <summary>
        /// Rebate feeds the same billing-head recalculation as the payment amounts.
        /// </summary>
        public void txtRebate_Leave(object sender, System.EventArgs e)
        {
            if (!this.IsDisposed && ParentTran.objwsBase != null)
            {
                ParentTran.objwsBase.wsCalcBillingHead();
            }
        }

        /// <summary>
        /// Wired only for "RCPT". Processing runs only when row 0 has a card amount above 0 and the
        /// selected card type's Assembly column is not empty. For example, with CreditCardAmt 0,
        /// choosing a type calls nothing. The whole transaction row, the alias and the Assembly,
        /// Class, Method and Parameter values of the selected type are passed on.
        /// </summary>
        private void cboCrCardType_ValueChange(object sender, System.EventArgs e)
        {
            if (dsInvoice.Transaction[0].CreditCardAmt > 0 && GeneralClass.SwilConvert.ToString(this.cboCrCardType.Columns["Assembly"].Value) != "")
            {
                wsCreditCardProcessing objCred = new wsCreditCardProcessing();
                if (!objCred.wsGetCreditCard(dsInvoice.Transaction[0], TranAlias, GeneralClass.SwilConvert.ToString(this.cboCrCardType.Columns["Assembly"].Value), GeneralClass.SwilConvert.ToString(this.cboCrCardType.Columns["Class"].Value), GeneralClass.SwilConvert.ToString(this.cboCrCardType.Columns["Method"].Value), GeneralClass.SwilConvert.ToString(this.cboCrCardType.Columns["Parameter"].Value)))
                {
                    // When processing returns false, the selection is cleared and the method
                    // returns before AcceptChanges, leaving pending dataset edits uncommitted.
                    cboCrCardType.SelectedIndex = -1;
                    return;
                }
                // Commits pending changes in every table of dsInvoice, not just row 0, so every
                // row's RowState becomes Unchanged.
                dsInvoice.AcceptChanges();
            }
        }

        /// <summary>
        /// Runs when a cheque is picked from the "PYMT" list. It refreshes the account combo's
        /// list, then selects the account whose id is the cheque's FkBankId.
        /// </summary>
        private void cboChequeNo_ValueChange(object sender, System.EventArgs e)
        {
            cboChequeBankAc.SetDropDown();
            cboChequeBankAc.SelectedValue = GeneralClass.SwilConvert.ToInt64(cboChequeNo.Columns["FkBankId"].Value);
            // The amount is copied only when the column's text is not "0.0000" and its value is
            // not empty. A cheque showing "0.0000" leaves the amount box as typed.
            if (cboChequeNo.Columns["ChequeAmount"].Text != "0.0000" && GeneralClass.SwilConvert.ToString(cboChequeNo.Columns["ChequeAmount"].Value) != "")
            {

                this.txtChequeAmt.Text = GeneralClass.SwilConvert.ToString(cboChequeNo.Columns["ChequeAmount"].Value);
            }
            // The issue date is copied only when the column holds a value, so an empty one keeps
            // the current cheque date.
            if (GeneralClass.SwilConvert.ToString(cboChequeNo.Columns["ChequeIssueDate"].Value) != "")
            {
                dtpChequeDt.Value = this.cboChequeNo.Columns["ChequeIssueDate"].Value;
            }

        }

        /// <summary>
        /// Wired for every alias except "RCPT", but cboChequeNo exists only for "PYMT", hence the
        /// null test. When no cheque is selected, the chosen account's id is passed to the cheque
        /// list through PKBankAccountID.
        /// </summary>
        private void cboChequeBankAc_ValueChange(object sender, System.EventArgs e)
        {
            if (cboChequeNo != null && cboChequeNo.SelectedItem == "")
            {
                cboChequeNo.PKBankAccountID = GeneralClass.SwilConvert.ToInt64(this.cboChequeBankAc.SelectedValue);
                
            }
            
        }

        /// <summary>
        /// Asks the parent to show its billing-head view while the mouse rests on the add/less
        /// amount.
        /// </summary>
        private void lnkBillingHead_MouseHover(object sender, System.EventArgs e)
        {
            ParentTran.ShowBillingHead(false);
        }

        /// <summary>
        /// Closes the parent's billing-head view only if it exists and is visible, so leaving the
        /// link with nothing open does nothing.
        /// </summary>
        private void lnkBillingHead_MouseLeave(object sender, System.EventArgs e)
        {
            if (ParentTran.objBillingHead != null && ParentTran.objBillingHead.Visible)
            {
                ParentTran.objBillingHead.Close();
            }
        }

        /// <summary>
        /// Checks row 0's flags in the order Cash, Cheque, CreditCard. The first true flag decides
        /// which fields are enabled. If none is true, no control is changed.
        /// </summary>
        public void SetControlsProperties()
        {
            if (dsInvoice.Transaction[0].Cash)
            {
                txtCashAmt.Enabled = true;
                txtChequeAmt.Enabled = false;
                dtpChequeDt.Enabled = false;
                if (TranAlias == "PYMT")
                {
                    this.cboChequeNo.Enabled = false;
                }
                else
                {
                    this.txtChequeNo.Enabled = false;
                }
                dtpCrCardExpDt.Enabled = false;
                txtCrCardNo.Enabled = false;
                cboCrCardType.Enabled = false;
                txtCrCardAmt.Enabled = false;
                // Unticking PDC raises chkPDC_CheckedChanged when the box was ticked. Its
                // unfocused part then re-enables the cash and card options.
                this.chkPDC.Checked = false;
                this.cboChequeBankAc.Enabled = false;
                if (TranAlias == "RCPT")
                {
                    this.cboChequeBank.Enabled = false;
                }

            }
            else if (dsInvoice.Transaction[0].Cheque)
            {
                txtCashAmt.Enabled = false;

                dtpCrCardExpDt.Enabled = false;
                txtCrCardNo.Enabled = false;
                cboCrCardType.Enabled = false;
                txtCrCardAmt.Enabled = false;

                txtChequeAmt.Enabled = true;
                dtpChequeDt.Enabled = true;
                if (TranAlias == "PYMT")
                {
                    this.cboChequeNo.Enabled = true;
                }
                else
                {
                    this.txtChequeNo.Enabled = true;
                }
                // Enabled here for every alias, then for "RCPT" locked again below while PDC is
                // ticked.
                this.cboChequeBankAc.Enabled = true;
                if (TranAlias == "RCPT")
                {
                    // txtChequeNo exists here because "RCPT" is not "PYMT". With no cheque number
                    // typed, the PDC box is restored from the global flag last set by
                    // chkPDC_CheckedChanged.
                    if (this.txtChequeNo.Text == "")
                    {
                        this.chkPDC.Checked = SystemClass.General.gblboolIsPDC;
                    }
                    this.cboChequeBank.Enabled = true;
                    if (this.chkPDC.Checked)
                    {
                        this.cboChequeBankAc.Enabled = false;
                    }
                    else
                    {
                        this.cboChequeBankAc.Enabled = true;
                    }
                }
            }
            else if (dsInvoice.Transaction[0].CreditCard)
            {
                txtCashAmt.Enabled = false;
                txtChequeAmt.Enabled = false;
                dtpChequeDt.Enabled = false;
                if (TranAlias == "PYMT")
                {
                    this.cboChequeNo.Enabled = false;
                }
                else
                {
                    this.txtChequeNo.Enabled = false;
                }
                // Card mode clears PDC the same way as cash mode, re-enabling the cash and card
                // options through chkPDC_CheckedChanged.
                this.chkPDC.Checked = false;
                this.cboChequeBankAc.Enabled = false;
                if (TranAlias == "RCPT")
                {
                    this.cboChequeBank.Enabled = false;
                }
                dtpCrCardExpDt.Enabled = true;
                txtCrCardNo.Enabled = true;
                cboCrCardType.Enabled = true;
                txtCrCardAmt.Enabled = true;
            }
        }

        #region Dispose Code

        /// <summary>
        /// Disposes the components container, which CreateControls passed into many child controls,
        /// before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Creates only the components container and sets the panel's own size and background. All
        /// child controls come from CreateControls. AutoScaleMode.None keeps the fixed pixel
        /// positions used there from being rescaled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPaymentMode));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Name = "ucPaymentMode";
            this.Size = new System.Drawing.Size(990, 115);
            this.ResumeLayout(false);

        } 
        #endregion
    }
}
