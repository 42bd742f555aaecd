/*
 * Runs a cash counter screen that settles unsettled sale invoices (SINV) and sales returns (SRTN)
 * and records other cash moving in or out of the counter. Ticking bills in flexGrid or scanning a
 * bill number calls SetCashAmount, which nets the selected bills into txtTotal and switches
 * btnReceived between Received and Pay. The optional payment-mode panel splits that total into
 * credit, cheque and card. ReceivedBillAmount then saves the selected rows through
 * wsPaymentCounter, can print them, and reloads the list. Each save updates the shared balance
 * SystemClass.General.gbldecPaymentCounterbal, and the button captions act as state that the
 * handlers test.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;
using C1.Win.C1FlexGrid;
using ZenroLor;
using Dravevo.Base;
using GeneralClass;
using SystemClass;

namespace Dravevo.Sale
{
    public partial class frmPaymentCounter : frmBaseC1Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Constructors
        /// <summary>
        /// InitializeComponent runs first because it creates this.components, which CreateControls
        /// passes to the tooltip, button, label and group box constructors. Calling them the other
        /// way round would hand those controls a null container.
        /// </summary>
        public frmPaymentCounter()
        {
            InitializeComponent();
            CreateControls();
        }

        /// <summary>
        /// Runs the same two setup steps as the parameterless constructor. The supplied Tag is
        /// stored only after the controls exist, so nothing in CreateControls can read it.
        /// </summary>
        public frmPaymentCounter(object Tag)
        {
            InitializeComponent();
            CreateControls();
            this.Tag = Tag;
        }
        #endregion

        #region Interface Controls

        /// <summary>
        /// Builds every field of the form in code, wires the Load and KeyUp handlers, nests the
        /// fields inside three group boxes and then inside gbBase from the base form. The whole
        /// build sits between SuspendLayout and ResumeLayout(true), so layout runs once at the end
        /// and not after each Add. Load later hides or relabels parts of the ribbon that
        /// CreateRibbonTabs builds here, so that call must stay ahead of the Load wiring.
        /// </summary>
        public void CreateControls()
        {
            //Calling Create RibbonTabs
            CreateRibbonTabs();
            // Load does the first fetch of bills, other transactions and the counter balance.
            // KeyUp on the form carries the F3 and Alt shortcuts handled in CashCounter_KeyUp.
            this.Load += new System.EventHandler(this.CashCounter_Load);
            this.KeyUp += new KeyEventHandler(CashCounter_KeyUp);
            //Controls Initialization
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentCounter));
            // TTPaymentMode shows every short validation hint on this form, for payment mode and
            // other transactions alike, and it also shows the tooltip on lblUpdate that lists the
            // last cleared bills.
            this.TTPaymentMode = new ZenroLor.BrironexToolTip(this.components);
            this.SuspendLayout();
            // rbnBase
            this.rbnBase.Selectable = false;
            // The ribbon is given the form's full width of 837, matching ClientSize and the gbBase
            // size set at the end of this method.
            this.rbnBase.Size = new System.Drawing.Size(837, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            //dgOtherTran
            this.dgOtherTran = new ZenroLor.BrironexFlexGrid(6, 64, 361, 179, "dgOtherTran", 4);//BrironexFlexGrid
            this.dgOtherTran.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgOtherTran.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.dgOtherTran.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.dgOtherTran_OwnerDrawCell);
            this.dgOtherTran.DoubleClick += new System.EventHandler(this.dgOtherTran_DoubleClick);
            //txtDescriptionReceived
            this.txtDescriptionReceived = new ZenroLor.BrironexTextBox(69, 16, 298, 20, "txtDescriptionReceived", 0, true, false, 2, true);//BrironexTextBox
            this.txtDescriptionReceived.IsNegative = true;
            //btnOtherTranDelete
            this.btnOtherTranDelete = new ZenroLor.BrironexButton(this.components, 183, 38, 65, 23, 5, true, "&Delete", "btnOtherTranDelete");//BrironexButton
            this.btnOtherTranDelete.UseVisualStyleBackColor = true;
            // The Delete button stays hidden until dgOtherTran_DoubleClick loads an existing row.
            // ShowTotalCounterBal(true) hides it again after every save or delete, so it only ever
            // acts on a row that was loaded on purpose.
            this.btnOtherTranDelete.Visible = false;
            this.btnOtherTranDelete.Click += new System.EventHandler(this.btnOtherTranDelete_Click);
            //btnRecvdNPrint
            this.btnRecvdNPrint = new ZenroLor.BrironexButton(this.components, 243, 37, 131, 23, 94, false, "Received && Print [Alt+P]  ", "btnRecvdNPrint");//BrironexButton
            this.btnRecvdNPrint.UseVisualStyleBackColor = true;
            this.btnRecvdNPrint.Click += new System.EventHandler(this.btnRecvdNPrint_Click);
            //btnOKPaid
            this.btnOKPaid = new ZenroLor.BrironexButton(this.components, 319, 38, 48, 23, 3, true, "&Paid", "btnOKPaid");//BrironexButton
            this.btnOKPaid.UseVisualStyleBackColor = true;
            this.btnOKPaid.Click += new System.EventHandler(this.btnOKPaid_Click);
            //grpFinalReceived
            this.grpFinalReceived = new ZenroLor.BrironexGroupBox(this.components, 455, 195, 375, 65, "Total Cash Received", "grpFinalReceived", 0, false);//BrironexGroupBox
            this.grpFinalReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //txtRefundAmt
            this.txtRefundAmt = new ZenroLor.BrironexTextBox(88, 40, 69, 20, "txtRefundAmt", 92, true, 2, true, false);//BrironexTextBox
            this.txtRefundAmt.BackColor = System.Drawing.Color.Snow;
            this.txtRefundAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefundAmt.IsNegative = true;
            // The amount boxes start at "0.00", and ResetControls puts them back to that value.
            // Load makes txtTotal and txtRefundAmt read-only, so only code writes those two.
            this.txtRefundAmt.Text = "0.00";
            this.txtRefundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //txtTotal
            this.txtTotal = new ZenroLor.BrironexTextBox(88, 13, 69, 20, "txtTotal", 39, true, 2, true, false);//BrironexTextBox
            this.txtTotal.BackColor = System.Drawing.Color.Snow;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.IsNegative = true;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //lblTotal
            this.lblTotal = new ZenroLor.BrironexLabel(this.components, 5, 16, 70, 13, "Cash Amount", "lblTotal");//BrironexLabel
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //lblRefundAmt
            this.lblRefundAmt = new ZenroLor.BrironexLabel(this.components, 4, 44, 79, 13, "Refund Cash", "lblRefundAmt");//BrironexLabel
            this.lblRefundAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //txtReceivedAmt
            this.txtReceivedAmt = new ZenroLor.BrironexTextBox(276, 13, 69, 20, "txtReceivedAmt", 0, true, true, 2, true);//BrironexTextBox
            this.txtReceivedAmt.BackColor = System.Drawing.Color.Snow;
            this.txtReceivedAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivedAmt.IsNegative = true;
            this.txtReceivedAmt.Text = "0.00";
            this.txtReceivedAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Every change to the received amount, typed or set by ReceivedBillAmount, recomputes
            // the refund in txtReceivedAmt_TextChanged.
            this.txtReceivedAmt.TextChanged += new System.EventHandler(this.txtReceivedAmt_TextChanged);
            //lblReceivedAmt
            this.lblReceivedAmt = new ZenroLor.BrironexLabel(this.components, 177, 16, 92, 13, "Received Cash", "lblReceivedAmt");//BrironexLabel
            this.lblReceivedAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //btnReceived
            this.btnReceived = new ZenroLor.BrironexButton(this.components, 158, 38, 84, 23, 1, true, "Received [F3]  ", "btnReceived");//BrironexButton
            this.btnReceived.UseVisualStyleBackColor = true;
            this.btnReceived.Click += new System.EventHandler(this.btnReceived_Click);
            //lblTotalCounterBal
            this.lblTotalCounterBal = new ZenroLor.BrironexLabel(this.components, 520, 165, 265, 22, "Total Counter Bal: Rs", "lblTotalCounterBal");//BrironexLabel
            this.lblTotalCounterBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //GrpReceivedFrom
            this.GrpReceivedFrom = new ZenroLor.BrironexGroupBox(this.components, 457, 266, 373, 249, "Other Transactions", "GrpReceivedFrom", 0, false);//BrironexGroupBox
            this.GrpReceivedFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //lblReceivedDesc
            this.lblReceivedDesc = new ZenroLor.BrironexLabel(this.components, 5, 19, 60, 13, "Description", "lblReceivedDesc");//BrironexLabel
            this.lblReceivedDesc.AutoSize = true;
            this.lblReceivedDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //lblReceivedAmount
            this.lblReceivedAmount = new ZenroLor.BrironexLabel(this.components, 5, 43, 43, 13, "Amount", "lblReceivedAmount");//BrironexLabel
            this.lblReceivedAmount.AutoSize = true;
            this.lblReceivedAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //btnOKReceiced
            this.btnOKReceiced = new ZenroLor.BrironexButton(this.components, 251, 38, 65, 23, 2, true, "R&eceived", "btnOKReceiced");//BrironexButton
            this.btnOKReceiced.UseVisualStyleBackColor = true;
            // Received and Paid both save the same description and amount. SaveOtherTransaction
            // stores a Paid amount as a negative value.
            this.btnOKReceiced.Click += new System.EventHandler(this.btnOKReceiced_Click);
            //txtOtherReceived
            this.txtOtherReceived = new ZenroLor.BrironexTextBox(69, 39, 90, 20, "txtOtherReceived", 1, true, true, 2, true);//BrironexTextBox
            this.txtOtherReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherReceived.IsNegative = true;
            this.txtOtherReceived.Text = "0.00";
            this.txtOtherReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //grpPaymentMode
            this.grpPaymentMode = new ZenroLor.BrironexGroupBox(this.components, 5, 518, 825, 109, "", "grpPaymentMode", 0, false);//BrironexGroupBox
            //lblPostingAc
            this.lblPostingAc = new ZenroLor.BrironexLabel(this.components, 181, 44, 64, 13, "Posting A/C", "lblPostingAc");//BrironexLabel
            this.lblPostingAc.AutoSize = true;
            this.lblPostingAc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //btnPaymentMode
            this.btnPaymentMode = new ZenroLor.BrironexButton(this.components, 3, 0, 95, 23, 0, true, "Payment &Mode", "btnPaymentMode");//BrironexButton
            this.btnPaymentMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaymentMode.UseVisualStyleBackColor = true;
            this.btnPaymentMode.Click += new System.EventHandler(this.btnPaymentMode_Click);
            //txtPostingAcc
            this.txtPostingAcc = new ZenroLor.BrironexTextBox(259, 40, 119, 22, "txtPostingAcc", 83, false, false, 2, true);//BrironexTextBox
            this.txtPostingAcc.IsNegative = true;
            //dtpCrCardDt
            this.dtpCrCardDt = new ZenroLor.BrironexDateTimePicker(468, 84, 123, 20, "dtpCrCardDt", 12, true, null);//BrironexDateTimePicker
            // SettingPaymentMode checks each of the three pickers against DBNull.Value before it
            // accepts a credit, card or cheque detail. Load sets all three to the current time, so
            // they start with a value.
            this.dtpCrCardDt.EmptyAsNull = true;
            this.dtpCrCardDt.Enabled = false;
            //dtpChequeDt
            this.dtpChequeDt = new ZenroLor.BrironexDateTimePicker(468, 62, 123, 20, "dtpChequeDt", 7, true, null);//BrironexDateTimePicker
            this.dtpChequeDt.EmptyAsNull = true;
            this.dtpChequeDt.Enabled = false;
            //dtpCreditDate
            this.dtpCreditDate = new ZenroLor.BrironexDateTimePicker(468, 40, 123, 20, "dtpCreditDate", 3, true, null);//BrironexDateTimePicker
            this.dtpCreditDate.EmptyAsNull = true;
            this.dtpCreditDate.Enabled = false;
            //lblCreditDate
            this.lblCreditDate = new ZenroLor.BrironexLabel(this.components, 405, 44, 53, 13, "Due Date", "lblCreditDate");//BrironexLabel
            this.lblCreditDate.AutoSize = true;
            this.lblCreditDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //txtCreditAmt
            this.txtCreditAmt = new ZenroLor.BrironexTextBox(81, 40, 87, 22, "txtCreditAmt", 1, false, true, 2, true);//BrironexTextBox
            this.txtCreditAmt.IsNegative = true;
            this.txtCreditAmt.Text = "0.00";
            this.txtCreditAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //txtCreditCardAmt
            this.txtCreditCardAmt = new ZenroLor.BrironexTextBox(81, 84, 87, 22, "txtCreditCardAmt", 10, false, true, 2, true);//BrironexTextBox
            this.txtCreditCardAmt.IsNegative = true;
            this.txtCreditCardAmt.Text = "0.00";
            this.txtCreditCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //txtChequeAmt
            this.txtChequeAmt = new ZenroLor.BrironexTextBox(81, 62, 87, 20, "txtChequeAmt", 5, false, true, 2, true);//BrironexTextBox
            this.txtChequeAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChequeAmt.IsNegative = true;
            this.txtChequeAmt.Text = "0.00";
            this.txtChequeAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //lblReceiveAmt
            this.lblReceiveAmt = new ZenroLor.BrironexLabel(this.components, 79, 28, 86, 13, "Received Amt", "lblReceiveAmt");//BrironexLabel
            this.lblReceiveAmt.AutoSize = true;
            this.lblReceiveAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //cboCrCardBank
            this.cboCrCardBank = new Dravevo.Custom_Controls.cboCrCardBank(672, 84, 127, 21, "cboCrCardBank", 13, true);//cboCrCardBank
            this.cboCrCardBank.Enabled = false;
            this.cboCrCardBank.FormattingEnabled = true;
            this.cboCrCardBank.SelectedItem = "";
            //lblCreditCardBank
            this.lblCreditCardBank = new ZenroLor.BrironexLabel(this.components, 608, 87, 57, 17, "Card Type", "lblCreditCardBank");//BrironexLabel
            this.lblCreditCardBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //chkCredit
            this.chkCredit = new ZenroLor.BrironexCheckBox(5, 43, 70, 17, "chkCredit", "On Credit", 0, false);//BrironexCheckBox
            this.chkCredit.AutoSize = true;
            this.chkCredit.Enabled = false;
            this.chkCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCredit.UseVisualStyleBackColor = true;
            this.chkCredit.CheckedChanged += new System.EventHandler(this.chkCredit_CheckedChanged);
            //lblCreditCardDate
            this.lblCreditCardDate = new ZenroLor.BrironexLabel(this.components, 405, 87, 61, 13, "Expiry Date", "lblCreditCardDate");//BrironexLabel
            this.lblCreditCardDate.AutoSize = true;
            this.lblCreditCardDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //txtCrCardNo
            this.txtCrCardNo = new ZenroLor.BrironexTextBox(259, 84, 119, 22, "txtCrCardNo", 11, false, false, 2, false);//BrironexTextBox
            this.txtCrCardNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            //lblCreditCardNo
            this.lblCreditCardNo = new ZenroLor.BrironexLabel(this.components, 180, 88, 79, 13, "Card No.", "lblCreditCardNo");//BrironexLabel
            this.lblCreditCardNo.AutoSize = true;
            this.lblCreditCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //chkCrCard
            this.chkCrCard = new ZenroLor.BrironexCheckBox(5, 88, 78, 17, "chkCrCard", "Card", 9, true);//BrironexCheckBox
            this.chkCrCard.AutoSize = true;
            this.chkCrCard.Enabled = false;
            this.chkCrCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCrCard.UseVisualStyleBackColor = true;
            this.chkCrCard.CheckedChanged += new System.EventHandler(this.chkCrCard_CheckedChanged);
            //cboChequeBank
            this.cboChequeBank = new Dravevo.Custom_Controls.cboBank(671, 61, 127, 21, "cboChequeBank", 8, true);//cboBank
            this.cboChequeBank.Enabled = false;
            this.cboChequeBank.SelectedItem = "";
            //lblChequeBank
            this.lblChequeBank = new ZenroLor.BrironexLabel(this.components, 609, 68, 32, 13, "Bank", "lblChequeBank");//BrironexLabel
            this.lblChequeBank.AutoSize = true;
            this.lblChequeBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //lblChequeDate
            this.lblChequeDate = new ZenroLor.BrironexLabel(this.components, 405, 66, 30, 13, "Date", "lblChequeDate");//BrironexLabel
            this.lblChequeDate.AutoSize = true;
            this.lblChequeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //txtChequeNo
            this.txtChequeNo = new ZenroLor.BrironexTextBox(259, 62, 119, 22, "txtChequeNo", 6, false, false, 2, true);//BrironexTextBox
            //lblChequeNo
            this.lblChequeNo = new ZenroLor.BrironexLabel(this.components, 181, 65, 64, 13, "Cheque No.", "lblChequeNo");//BrironexLabel
            this.lblChequeNo.AutoSize = true;
            this.lblChequeNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //chkCheque
            this.chkCheque = new ZenroLor.BrironexCheckBox(5, 66, 63, 17, "chkCheque", "Cheque", 4, true);//BrironexCheckBox
            this.chkCheque.AutoSize = true;
            this.chkCheque.Enabled = false;
            this.chkCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCheque.UseVisualStyleBackColor = true;
            this.chkCheque.CheckedChanged += new System.EventHandler(this.chkCheque_CheckedChanged);
            //cboSalesPerson
            this.cboSalesPerson = new Dravevo.Custom_Controls.cboNewEmployee(120, 166, 110, 21, "cboSalesPerson", 1, true);//cboEmployee
            this.cboSalesPerson.SelectedItem = "";
            //txtBarcode
            this.txtBarcode = new ZenroLor.BrironexTextBox(4, 168, 47, 22, "txtBarcode", 0, true, false, 2, true);//BrironexTextBox
            this.txtBarcode.IsNegative = true;
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            //swilToolTip1
            this.swilToolTip1 = new ZenroLor.BrironexToolTip(this.components);
            //lblUpdate
            this.lblUpdate = new ZenroLor.BrironexLabel(this.components, 197, 166, 325, 22, "Last Paid", "lblUpdate");//BrironexLabel
            this.lblUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdate.MouseEnter += new System.EventHandler(this.lblUpdate_MouseEnter);
            //flexGrid
            this.flexGrid = new ZenroLor.BrironexFlexGrid(4, 195, 446, 320, "flexGrid", 3);//BrironexFlexGrid
            this.flexGrid.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.flexGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGrid_AfterEdit);
            this.flexGrid.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flexGrid_OwnerDrawCell);
            this.flexGrid.DoubleClick += new System.EventHandler(this.flexGrid_DoubleClick);
            //lblSalesPerson
            this.lblSalesPerson = new ZenroLor.BrironexLabel(this.components, 51, 171, 69, 13, "Sales Person", "lblSalesPerson");//BrironexLabel
            this.lblSalesPerson.AutoSize = true;
            this.lblSalesPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //grpFinalReceived
            this.grpFinalReceived.Controls.Add(this.btnRecvdNPrint);
            this.grpFinalReceived.Controls.Add(this.txtRefundAmt);
            this.grpFinalReceived.Controls.Add(this.txtTotal);
            this.grpFinalReceived.Controls.Add(this.lblTotal);
            this.grpFinalReceived.Controls.Add(this.lblRefundAmt);
            this.grpFinalReceived.Controls.Add(this.txtReceivedAmt);
            this.grpFinalReceived.Controls.Add(this.lblReceivedAmt);
            this.grpFinalReceived.Controls.Add(this.btnReceived);
            //GrpReceivedFrom
            this.GrpReceivedFrom.Controls.Add(this.btnOtherTranDelete);
            this.GrpReceivedFrom.Controls.Add(this.dgOtherTran);
            this.GrpReceivedFrom.Controls.Add(this.txtDescriptionReceived);
            this.GrpReceivedFrom.Controls.Add(this.btnOKPaid);
            this.GrpReceivedFrom.Controls.Add(this.lblReceivedDesc);
            this.GrpReceivedFrom.Controls.Add(this.lblReceivedAmount);
            this.GrpReceivedFrom.Controls.Add(this.btnOKReceiced);
            this.GrpReceivedFrom.Controls.Add(this.txtOtherReceived);
            //grpPaymentMode
            this.grpPaymentMode.Controls.Add(this.lblPostingAc);
            this.grpPaymentMode.Controls.Add(this.btnPaymentMode);
            this.grpPaymentMode.Controls.Add(this.txtPostingAcc);
            this.grpPaymentMode.Controls.Add(this.dtpCrCardDt);
            this.grpPaymentMode.Controls.Add(this.dtpChequeDt);
            this.grpPaymentMode.Controls.Add(this.dtpCreditDate);
            this.grpPaymentMode.Controls.Add(this.lblCreditDate);
            this.grpPaymentMode.Controls.Add(this.txtCreditAmt);
            this.grpPaymentMode.Controls.Add(this.txtCreditCardAmt);
            this.grpPaymentMode.Controls.Add(this.txtChequeAmt);
            this.grpPaymentMode.Controls.Add(this.lblReceiveAmt);
            this.grpPaymentMode.Controls.Add(this.cboCrCardBank);
            this.grpPaymentMode.Controls.Add(this.lblCreditCardBank);
            this.grpPaymentMode.Controls.Add(this.chkCredit);
            this.grpPaymentMode.Controls.Add(this.lblCreditCardDate);
            this.grpPaymentMode.Controls.Add(this.txtCrCardNo);
            this.grpPaymentMode.Controls.Add(this.lblCreditCardNo);
            this.grpPaymentMode.Controls.Add(this.chkCrCard);
            this.grpPaymentMode.Controls.Add(this.cboChequeBank);
            this.grpPaymentMode.Controls.Add(this.lblChequeBank);
            this.grpPaymentMode.Controls.Add(this.lblChequeDate);
            this.grpPaymentMode.Controls.Add(this.txtChequeNo);
            this.grpPaymentMode.Controls.Add(this.lblChequeNo);
            this.grpPaymentMode.Controls.Add(this.chkCheque);
            //gbBase
            this.gbBase.Controls.Add(this.grpFinalReceived);
            this.gbBase.Controls.Add(this.lblTotalCounterBal);
            this.gbBase.Controls.Add(this.GrpReceivedFrom);
            this.gbBase.Controls.Add(this.grpPaymentMode);
            this.gbBase.Controls.Add(this.cboSalesPerson);
            this.gbBase.Controls.Add(this.txtBarcode);
            this.gbBase.Controls.Add(this.lblUpdate);
            this.gbBase.Controls.Add(this.flexGrid);
            this.gbBase.Controls.Add(this.lblSalesPerson);
            //gbBase
            this.gbBase.Size = new System.Drawing.Size(837, 635);
            // ResumeLayout(true) runs the layout that was held back since SuspendLayout, now that
            // all controls are in place.
            this.ResumeLayout(true);
        }
        #endregion

        #region Class variables
        //Form Specific Variable
        wsMessageService objMessage = new wsMessageService();
        /// <summary>
        /// objWsSales loads the unsettled bills and the saved other transactions and stores the
        /// settlements. Load takes its dsUnClearBills and dsSavedTran datasets into the form's
        /// fields of the same names.
        /// </summary>
        wsPaymentCounter objWsSales = new wsPaymentCounter();
        wsLogin objWsLogin = new wsLogin();
        wsGeneralService objGenService = new wsGeneralService();
        /// <summary>
        /// objwsBase fetches a full invoice (wsGetData into dsInvoice) and the shelf list for the
        /// two print routines.
        /// </summary>
        internal wsSalesInvoice objwsBase = new wsSalesInvoice();
        /// <summary>
        /// objreport is used only for the grid column layout helpers: column setup, saved widths
        /// and layout saving. It plays no part in printing.
        /// </summary>
        frmReportbaseNew objreport = new frmReportbaseNew();
        SwilMessageBox objMsgbox = new SwilMessageBox();
        /// <summary>
        /// Load replaces both of these datasets with the instances held by objWsSales, so the
        /// objects created here only serve until then.
        /// </summary>
        dsPaymentCounter dsUnClearBills = new dsPaymentCounter();
        dsPaymentCounter dsSavedTran = new dsPaymentCounter();
        /// <summary>
        /// BillNo holds the bill numbers of the last settlement, each one prefixed with a comma,
        /// for example ",A1,A2". The lblUpdate tooltip shows it, and it is left empty until a
        /// settlement succeeds.
        /// </summary>
        String BillNo = "";
        public dsPurchase dsBase;
        public Report objReport;
        /// <summary>
        /// PrintReportKey records the "TranAlias|FKSeriesID" that the cached objReport was built
        /// for. SetPrint rebuilds the report whenever the key changes.
        /// </summary>
        private string PrintReportKey = "";
        /// <summary>
        /// PaymentMode sets MultipleBills when more than one bill is selected. The check-box
        /// handlers then move the whole total into one mode, and SettingPaymentMode gives each bill
        /// its own NetAmt instead of the typed amount.
        /// </summary>
        bool MultipleBills = false;
        /// <summary>
        /// IsDotMatrix, IsThermal, NoOfCopies and PageLength start from global defaults. SetPrint
        /// refills them by ref from the print format of each series.
        /// </summary>
        bool IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;
        bool IsThermal = SystemClass.General.gblboolThermalPrinter;
        short NoOfCopies = 1;
        short PageLength = 0;
        //Shelf Wise Print
        private bool ShelfPrintIsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;
        private short ShelPrintNoOfCopies = 1;
        private short ShelfPrintPageLength = 0;
        private string ShelfPrintFileName = "";
        private dsShelfDetail dsShelfDetail = new dsShelfDetail();
        private drDetail[] drShelfWiseData;
        public Report objShelfReport;
        /// <summary>
        /// prevAmt is the stored amount of the other transaction loaded for editing, and it is zero
        /// in add mode. The Received, Paid and Delete handlers subtract it from the counter
        /// balance, so editing replaces the old amount instead of adding to it.
        /// </summary>
        decimal prevAmt = 000000000000.00M;
        /// <summary>
        /// SelectedBillPostAcc is the posting account of the first selected bill. It is shown in
        /// txtPostingAcc while On Credit is ticked.
        /// </summary>
        String SelectedBillPostAcc = "";
        /// <summary>
        /// OtherTranID is the FKID of the other transaction being edited, or 0 in add mode. It goes
        /// to wsSetOtherPayments and to wsDeleteOtherTran.
        /// </summary>
        Int64 OtherTranID = 0;
        /// <summary>
        /// OtherTranEditMode is 'A' for adding and 'E' for editing a row loaded by double-click.
        /// ShowTotalCounterBal(true) sets it back to 'A'.
        /// </summary>
        char OtherTranEditMode = 'A';
        public ZenroLor.BrironexRibbonGroup rgbBrowse;
        public ZenroLor.BrironexRibbonButton rbtnBrowse;
        ZenroLor.BrironexToolTip TTPaymentMode;
        /// <summary>
        /// ObjDate is taken once when the form is created. The title shows this date and does not
        /// change while the form stays open.
        /// </summary>
        DateTime ObjDate = System.DateTime.Now;
        private ZenroLor.BrironexGroupBox grpFinalReceived;
        private ZenroLor.BrironexButton btnRecvdNPrint;
        private ZenroLor.BrironexTextBox txtRefundAmt;
        private ZenroLor.BrironexTextBox txtTotal;
        private ZenroLor.BrironexLabel lblTotal;
        private ZenroLor.BrironexLabel lblRefundAmt;
        private ZenroLor.BrironexTextBox txtReceivedAmt;
        private ZenroLor.BrironexLabel lblReceivedAmt;
        private ZenroLor.BrironexButton btnReceived;
        private ZenroLor.BrironexLabel lblTotalCounterBal;
        private ZenroLor.BrironexGroupBox GrpReceivedFrom;
        private ZenroLor.BrironexButton btnOtherTranDelete;
        private ZenroLor.BrironexFlexGrid dgOtherTran;
        private ZenroLor.BrironexTextBox txtDescriptionReceived;
        private ZenroLor.BrironexButton btnOKPaid;
        private ZenroLor.BrironexLabel lblReceivedDesc;
        private ZenroLor.BrironexLabel lblReceivedAmount;
        private ZenroLor.BrironexButton btnOKReceiced;
        private ZenroLor.BrironexTextBox txtOtherReceived;
        private ZenroLor.BrironexGroupBox grpPaymentMode;
        private ZenroLor.BrironexLabel lblPostingAc;
        private ZenroLor.BrironexButton btnPaymentMode;
        private ZenroLor.BrironexTextBox txtPostingAcc;
        private ZenroLor.BrironexDateTimePicker dtpCrCardDt;
        private ZenroLor.BrironexDateTimePicker dtpChequeDt;
        private ZenroLor.BrironexDateTimePicker dtpCreditDate;
        private ZenroLor.BrironexLabel lblCreditDate;
        private ZenroLor.BrironexTextBox txtCreditAmt;
        private ZenroLor.BrironexTextBox txtCreditCardAmt;
        private ZenroLor.BrironexTextBox txtChequeAmt;
        private ZenroLor.BrironexLabel lblReceiveAmt;
        private Dravevo.Custom_Controls.cboCrCardBank cboCrCardBank;
        private ZenroLor.BrironexLabel lblCreditCardBank;
        private ZenroLor.BrironexCheckBox chkCredit;
        private ZenroLor.BrironexLabel lblCreditCardDate;
        private ZenroLor.BrironexTextBox txtCrCardNo;
        private ZenroLor.BrironexLabel lblCreditCardNo;
        private ZenroLor.BrironexCheckBox chkCrCard;
        private Dravevo.Custom_Controls.cboBank cboChequeBank;
        private ZenroLor.BrironexLabel lblChequeBank;
        private ZenroLor.BrironexLabel lblChequeDate;
        private ZenroLor.BrironexTextBox txtChequeNo;
        private ZenroLor.BrironexLabel lblChequeNo;
        private ZenroLor.BrironexCheckBox chkCheque;
        private Dravevo.Custom_Controls.cboNewEmployee cboSalesPerson;
        private ZenroLor.BrironexTextBox txtBarcode;
        private ZenroLor.BrironexLabel lblUpdate;
        private ZenroLor.BrironexFlexGrid flexGrid;
        private ZenroLor.BrironexLabel lblSalesPerson;
        private ZenroLor.BrironexToolTip swilToolTip1;
        #endregion

        #region Rib Clicks/Overloaded/Abstrct methods Implementation

        /// <summary>
        /// The ribbon's New button is relabelled Refresh in Load, so a click on it reloads the
        /// bills and resets the screen.
        /// </summary>
        public override void BaseNew()
        {
            RefreshMethod();
        }

        /// <summary>
        /// Called by the base form for its grid-layout ribbon button. It only applies column setup
        /// once bills have been loaded.
        /// </summary>
        public override void SetGridLayout()
        {
            GridLayout();
        }

        /// <summary>
        /// Called by the base form's save-layout action. It stores flexGrid's current column
        /// properties.
        /// </summary>
        public override void BaseSaveLayout()
        {
            SaveLayout();
        }
        #endregion

        #region Rib BrowseClick
        /// <summary>
        /// The Browse ribbon button is created in Load. This handler and Alt+Z both lead to
        /// BrowseMethod.
        /// </summary>
        private void rbtnBrowse_Click(object sender, EventArgs e)
        {
            BrowseMethod();
        }
        #endregion

        #region Other Events

        /// <summary>
        /// Sets up the ribbon and the title, then loads data in this order: the balance label, the
        /// bills for the chosen sales person, the other transactions, and the saved column layout.
        /// The grid-layout right is applied last.
        /// </summary>
        private void CashCounter_Load(object sender, System.EventArgs e)
        {
            // From here on the form reads and filters the same dataset objects that objWsSales
            // holds.
            dsUnClearBills = objWsSales.dsUnClearBills;
            dsSavedTran = objWsSales.dsSavedTran;

            //------------Disabling
            this.rtabHistory.Visible = false;
            this.rtabOptions.Visible = false;
            this.rtabReview.Visible = false;
            this.rtabRefrences.Visible = false;
            this.rtabReports.Visible = false;
            this.rtabMasterData.Visible = false;
            this.rgbPrint.Visible = false;
            //Changing Button properties after instantaited in base class
            this.rbtnNew.LargeImage = global::Dravevo.Properties.Resources.Draft4;
            this.rbtnNew.SmallImage = global::Dravevo.Properties.Resources.Draft3;
            this.rbtnNew.Text = "Refresh";
            this.rbtnNew.ToolTip = "Refresh (<i><u>Alt+R</u></i>)";
            this.rbtnSetRibbonLayout.Visible = false;
            this.rbtnLock.Visible = false;
            this.rbtnSave.Visible = false;
            this.rbtnPrint.Visible = false;
            this.rbtnDraft.Visible = false;
            this.rbtnDelete.Visible = false;
            this.rbtnCancel.Visible = false;
            this.rbtnCancelChanges.Visible = false;
            //Creating Groups
            this.rgbBrowse = new BrironexRibbonGroup("rgbBrowse", "");//Creating Browse group
            //Creating Buttons
            this.rbtnBrowse = new BrironexRibbonButton("rbtnBrowse", "Browse", "Alt+Z", "Browse (<i><u>Alt+Z</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);//Browse Ribbon btn
            this.rbtnBrowse.LargeImage = global::Dravevo.Properties.Resources.MonthWiseList;
            this.rbtnBrowse.SmallImage = global::Dravevo.Properties.Resources.MonthWiseList;
            //Event Registration
            this.rbtnBrowse.Click += new System.EventHandler(this.rbtnBrowse_Click);
            //Adding Groups To Ribbontab
            this.rtabView.Groups.Add(this.rgbBrowse);
            //Adding Buttons To Groups
            this.rgbBrowse.Items.Add(this.rbtnBrowse);
            // The day is written unpadded and the month is padded to two digits, so day 5 of month
            // 3 appears as "5/03/" followed by the year.
            this.Text = "Payment Counter" + " , " + SystemClass.General.gblstrUserName + " , Date :" +
                                                                                    ObjDate.Day.ToString() + "/" + ((ObjDate.Month) > 9 ? (ObjDate.Month).ToString() : ("0" + (ObjDate.Month).ToString())) + "/" + (ObjDate.Year).ToString();
            // Editing is switched on for the whole grid, but GetAllUnclearBills then locks every
            // column whose SafeIndex is above 1.
            flexGrid.AllowEditing = true;
            txtTotal.ReadOnly = true;
            txtTotal.ForeColor = Color.Black;
            txtRefundAmt.ReadOnly = true;
            lblUpdate.Text = "";
            // The SelectedValue set here is the one GetAllUnclearBills reads a few lines below,
            // and every later reload reads it too.
            this.cboSalesPerson.IsAll = true;
            this.cboSalesPerson.SetDropDown();
            this.cboSalesPerson.SelectedValue = 99999999999999999L;
            dtpChequeDt.Value = System.DateTime.Now;
            dtpCrCardDt.Value = System.DateTime.Now;
            dtpCreditDate.Value = System.DateTime.Now;
            
            txtRefundAmt.ForeColor = Color.Black;
            // C1FlexGrid raises OwnerDrawCell only in OwnerDraw mode. Without these two lines
            // neither grid would colour its rows.
            flexGrid.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            dgOtherTran.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            
            // Passing false only refreshes the balance label and leaves the other-transaction
            // entry state untouched.
            ShowTotalCounterBal(false);
            GetAllUnclearBills(GeneralClass.SwilConvert.ToInt64(cboSalesPerson.SelectedValue));
            SetOtherTranInGrid();
            SetGridProperty();
            // Finds the rights row whose primary key is 1. If RightNoAccess is true the
            // grid-layout button is disabled, and Alt+G checks that same Enabled flag. If no row
            // is found, the button stays enabled.
            DataRow dr = SystemClass.General.gbldsRights.Tables[0].Rows.Find(1);
            if (dr != null)
            {
                this.rbtnSetGridLayout.Enabled = !(GeneralClass.SwilConvert.ToBoolean(dr["RightNoAccess"]));
            }
            
        }

        /// <summary>
        /// The only editable columns are the low-index ones, so this fires mainly when Select is
        /// ticked or unticked, and SetCashAmount recomputes the totals.
        /// </summary>
        private void flexGrid_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            SetCashAmount();
        }

        /// <summary>
        /// Row 0 is the header and is skipped. Selected bills are shaded first. An unselected SRTN
        /// row is shown red, and any other row keeps the style it already has; SetCashAmount sets
        /// it back when a bill is unticked.
        /// </summary>
        private void flexGrid_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            if (e.Row != 0)
            {
                if (GeneralClass.SwilConvert.ToBoolean(flexGrid[e.Row, "Select"]))
                {
                    flexGrid.Rows[e.Row].StyleNew.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
                }
                else if (GeneralClass.SwilConvert.ToString(flexGrid[e.Row, "TranAlias"]) == "SRTN")
                {
                    flexGrid.Rows[e.Row].StyleNew.BackColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Opens the bill's own transaction screen through UIGeneral.OpenFormFromMainPage, using
        /// TranName, FKSeriesID and ID. The header row and rows without positive ids are ignored,
        /// and any exception from opening the screen is discarded.
        /// </summary>
        private void flexGrid_DoubleClick(object sender, EventArgs e)
        {
            if (flexGrid.Row > 0 && GeneralClass.SwilConvert.ToInt64(flexGrid.Rows[flexGrid.Row]["FKSeriesID"]) > 0 && GeneralClass.SwilConvert.ToInt64(flexGrid.Rows[flexGrid.Row]["ID"]) > 0)
            {
                try
                {
                    UIGeneral.OpenFormFromMainPage(flexGrid.Rows[flexGrid.Row]["TranName"].ToString(), GeneralClass.SwilConvert.ToInt64(flexGrid.Rows[flexGrid.Row]["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(flexGrid.Rows[flexGrid.Row]["ID"]), 0, false);
                }
                catch { }
            }
        }
        /// <summary>
        /// for single tine click for received bill amounts
        /// </summary>
        private void btnReceived_Click(object sender, System.EventArgs e)
        {
            // Saves without printing. Afterwards the credit amount box is cleared, although a
            // successful save has already cleared it inside SettingPaymentMode.
            ReceivedBillAmount(false);
            txtCreditAmt.Text = "";
        }
        /// <summary>
        /// for received and print in single button click for bill
        /// </summary>
        private void btnRecvdNPrint_Click(object sender, EventArgs e)
        {
            // Received & Print runs the same save with printing switched on, and it is subject to
            // the same payment-mode guard as Alt+P.
            ReceiveAndPrint();
        }

        /// <summary>
        /// Single quotes in the typed bill number are doubled so the text cannot break the filter
        /// expression. Each matching bill is ticked and the totals are recomputed. A bill that is
        /// already ticked shows the BilSelected message instead, and the box is cleared only after
        /// a new selection.
        /// </summary>
        private void txtBarcode_Leave(object sender, System.EventArgs e)
        {
            if (txtBarcode.Text != "")
            {
                drPaymentCounter[] drUnClear = dsUnClearBills.Transaction.GetSelectedRows("BillNo='" + txtBarcode.Text.Replace("'", "''") + "'");
                foreach (drPaymentCounter dr in drUnClear)
                {
                    if (dr.Select)
                    {
                        GlobalError.Show("BilSelected", "Payment Counter", MessageBoxButtons.OK);
                    }
                    else
                    {
                        dr.Select = true;
                        SetCashAmount();
                        txtBarcode.Text = "";
                    }
                }
            }
        }
        /// <summary>
        /// for finding the refund amount
        /// </summary>
        private void txtReceivedAmt_TextChanged(object sender, System.EventArgs e)
        {
            // In Received mode the refund is tendered minus total, never below zero: a total of
            // 700 with 1000 received gives 300, and 500 received gives 0.00. In Pay mode the two
            // are added instead, so a total of 200 with 50 entered gives 250.
            if (btnReceived.Text.Contains("Received"))
            {
                if (SwilConvert.ToDecimal(txtReceivedAmt.Text) - SwilConvert.ToDecimal(txtTotal.Text) > 0)
                {
                    txtRefundAmt.Text = SwilConvert.ToString(SwilConvert.ToDecimal(txtReceivedAmt.Text) - SwilConvert.ToDecimal(txtTotal.Text));
                }
                else
                {
                    txtRefundAmt.Text = "0.00";
                }
            }
            else if (btnReceived.Text.Contains("Pay"))
            {
                txtRefundAmt.Text = SwilConvert.ToString(SwilConvert.ToDecimal(txtReceivedAmt.Text) + SwilConvert.ToDecimal(txtTotal.Text));
            }
        }
        /// <summary>
        /// for showing the last bilclear
        /// </summary>
        private void lblUpdate_MouseEnter(object sender, System.EventArgs e)
        {
            // Nothing is shown until the first successful settlement fills BillNo.
            if (BillNo != string.Empty)
            {
                TTPaymentMode.SetToolTip(lblUpdate, "Last Cleared Bills:" + BillNo);
            }
        }
        /// <summary>
        /// keyup for diffrent operation in this form
        /// </summary>
        private void CashCounter_KeyUp(object sender, KeyEventArgs e)
        {
            // F3 works like the Received button but is ignored while the payment-mode panel is
            // open (the button reads O&K). btnReceived itself is disabled in that state.
            if (e.KeyCode == Keys.F3)
            {
                if (btnPaymentMode.Text != "O&K")
                {
                    ReceivedBillAmount(false);
                }
            }
            else//Added A Else For Creating RibbonKeys Globally
            {
                // Each Alt shortcut requires that neither Ctrl nor Shift is held. P saves and
                // prints, R refreshes, Z browses, G applies the grid layout only when its button
                // is enabled, L saves the layout, and M opens or closes the payment-mode panel.
                if (e.Control == false && e.Alt == true && e.Shift == false && e.KeyCode == Keys.P)
                {
                    ReceiveAndPrint();
                }
                else if (e.Control == false && e.Alt == true && e.Shift == false && e.KeyCode == Keys.R)
                {
                    RefreshMethod();
                }
                else if (e.Control == false && e.Alt == true && e.Shift == false && e.KeyCode == Keys.Z)//for  Browse
                {
                    BrowseMethod();
                }
                else if (e.Control == false && e.Alt == true && e.Shift == false && e.KeyCode == Keys.G && rbtnSetGridLayout.Enabled)//for  Grid_Layout
                {
                    GridLayout();
                }
                else if (e.Control == false && e.Alt == true && e.Shift == false && e.KeyCode == Keys.L)//for  Save_Layout
                {
                    SaveLayout();
                }
                else if (e.Control == false && e.Alt == true && e.Shift == false && e.KeyCode == Keys.M)//for  PaymentMode
                {
                    PaymentMode();
                }
            }
        }

        /// <summary>
        /// Paid needs an amount above zero and a description, and otherwise shows a hint on the
        /// field at fault. After a save the balance drops by prevAmt plus the amount: a balance of
        /// 1000 with a new payment of 150 and prevAmt 0 becomes 850. ShowTotalCounterBal(true) then
        /// clears the entry for the next one.
        /// </summary>
        private void btnOKPaid_Click(object sender, System.EventArgs e)
        {
            if (SwilConvert.ToDecimal(txtOtherReceived.Text) > 0 && txtDescriptionReceived.Text != "")
            {
                if (SaveOtherTransaction('P', OtherTranEditMode, OtherTranID))
                {
                    SystemClass.General.gbldecPaymentCounterbal = SystemClass.General.gbldecPaymentCounterbal - prevAmt - SwilConvert.ToDecimal(txtOtherReceived.Text);

                    ShowTotalCounterBal(true);
                }
            }
            else
            {
                if (txtDescriptionReceived.Text == "")
                {
                    TTPaymentMode.Show("Enter Valid Description", txtDescriptionReceived, 0, -30, 1000);
                }
                else
                {
                    TTPaymentMode.Show("Enter Valid Amount", txtOtherReceived, -100, -20, 1000);
                }

            }
        }

        /// <summary>
        /// Received follows the same checks. The balance becomes balance minus prevAmt plus the
        /// amount, so 1000 with a new receipt of 150 becomes 1150. When an existing row is edited,
        /// its PrevAmount is taken off first.
        /// </summary>
        private void btnOKReceiced_Click(object sender, System.EventArgs e)
        {
            if (SwilConvert.ToDecimal(txtOtherReceived.Text) > 0 && txtDescriptionReceived.Text != "")
            {
                if (SaveOtherTransaction('R', OtherTranEditMode, OtherTranID))
                {
                    SystemClass.General.gbldecPaymentCounterbal = SystemClass.General.gbldecPaymentCounterbal - prevAmt + SwilConvert.ToDecimal(txtOtherReceived.Text);
                    ShowTotalCounterBal(true);
                }
            }
            else
            {
                if (txtDescriptionReceived.Text == "")
                {
                    TTPaymentMode.Show("Enter Valid Description", txtDescriptionReceived, 0, -30, 1000);
                }
                else
                {
                    TTPaymentMode.Show("Enter Valid Amount", txtOtherReceived, 0, -30, 1000);
                }

            }
        }

        /// <summary>
        /// Rows with TranType "P" (payments) are shaded misty rose, and every other row, receipts
        /// included, sky blue. The header row is skipped.
        /// </summary>
        private void dgOtherTran_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            if (e.Row != 0)
            {
                if (GeneralClass.SwilConvert.ToString(dgOtherTran[e.Row, "TranType"]) == "P")
                {
                    dgOtherTran.Rows[e.Row].StyleNew.BackColor = System.Drawing.Color.MistyRose;
                }
                else
                {
                    dgOtherTran.Rows[e.Row].StyleNew.BackColor = System.Drawing.Color.SkyBlue;
                }
            }
        }

        /// <summary>
        /// Loads the clicked row into the entry boxes and switches to edit mode. PrevAmount goes
        /// into prevAmt so the balance update can take the old amount out. Rows without a positive
        /// FKID are ignored, and the previous edit state stays as it was.
        /// </summary>
        private void dgOtherTran_DoubleClick(object sender, System.EventArgs e)
        {
            if (dgOtherTran.Row > 0)
            {
                OtherTranID = GeneralClass.SwilConvert.ToInt64(dgOtherTran[dgOtherTran.Row, "FKID"]);
                if (OtherTranID > 0)
                {
                    txtDescriptionReceived.Text = GeneralClass.SwilConvert.ToString(dgOtherTran[dgOtherTran.Row, "Description"]);
                    txtOtherReceived.Text = GeneralClass.SwilConvert.ToString(dgOtherTran[dgOtherTran.Row, "Amount"]);

                    prevAmt = GeneralClass.SwilConvert.ToDecimal(dgOtherTran[dgOtherTran.Row, "PrevAmount"]);
                    OtherTranEditMode = 'E';
                    btnOtherTranDelete.Visible = true;
                }
            }
        }

        /// <summary>
        /// Deletes the row whose id OtherTranID holds, which is set only by a double-click. On
        /// success the list is reloaded, prevAmt is taken off the balance and the entry is reset.
        /// On failure message 865 is shown and the edit state is kept.
        /// </summary>
        private void btnOtherTranDelete_Click(object sender, System.EventArgs e)
        {
            if (objWsSales.wsDeleteOtherTran(OtherTranID) == true)
            {
                SetOtherTranInGrid();
                SystemClass.General.gbldecPaymentCounterbal = SystemClass.General.gbldecPaymentCounterbal - prevAmt;
                ShowTotalCounterBal(true);
            }
            else
            {
                objMsgbox.Show(objMessage.GetMessage(865), "");
                return;
            }
        }

        private void btnPaymentMode_Click(object sender, EventArgs e)
        {
            PaymentMode();
        }

        /// <summary>
        /// With several bills selected, ticking a mode moves the whole total into that mode.
        /// Unticking the other two boxes runs their handlers first, which move their amounts back
        /// into txtTotal. For example, with 1000 sitting in cheque, ticking credit first returns
        /// 1000 to txtTotal, then moves it into txtCreditAmt and leaves the total at 0.00.
        /// </summary>
        private void chkCredit_CheckedChanged(object sender, EventArgs e)
        {
            if (MultipleBills)
            {
                if (chkCredit.Checked)
                {
                    this.txtCreditAmt.Enabled = this.dtpCreditDate.Enabled = chkCredit.Checked;
                    this.txtPostingAcc.Text = SelectedBillPostAcc;
                    this.chkCheque.Checked = this.chkCrCard.Checked = !chkCredit.Checked;
                    this.txtChequeAmt.Enabled = this.txtCreditCardAmt.Enabled = this.txtCrCardNo.Enabled = this.txtChequeNo.Enabled = !chkCredit.Checked;

                    this.txtChequeAmt.Text = "";
                    this.txtCreditAmt.Text = "";
                    this.txtCrCardNo.Text = "";
                    this.txtChequeNo.Text = "";

                    this.dtpChequeDt.Enabled = this.dtpCrCardDt.Enabled = !chkCredit.Checked;
                    this.cboChequeBank.Enabled = this.cboCrCardBank.Enabled = !chkCredit.Checked;
                    this.cboChequeBank.Text = "";
                    this.cboCrCardBank.Text = "";

                    txtCreditAmt.Text = txtTotal.Text;
                    txtTotal.Text = "0.00";
                }
                else
                {
                    // Unticking moves the mode's amount back into txtTotal and resets the box to
                    // 0.00. A negative total is cleared instead.
                    if (SwilConvert.ToDecimal(txtTotal.Text) < 0)
                    {
                        txtTotal.Text = "";
                    }
                    else
                    {
                        this.txtTotal.Text = this.txtCreditAmt.Text;
                        this.txtCreditAmt.Text = "0.00";
                        this.txtPostingAcc.Text = "";
                    }
                }
            }
            else
            {
                // For a single bill the box only enables the credit fields, shows the posting
                // account, and clears the amount so it can be typed in.
                this.txtCreditAmt.Enabled = this.dtpCreditDate.Enabled = this.chkCredit.Checked;
                this.txtPostingAcc.Text = this.chkCredit.Checked ? SelectedBillPostAcc : "";
                this.txtCreditAmt.Text = "";
            }
        }
        /// <summary>
        /// Follows the same rules as chkCredit_CheckedChanged for the cheque fields. With several
        /// bills, ticking cheque takes the whole total and clears the credit and card entries.
        /// </summary>
        private void chkCheque_CheckedChanged(object sender, EventArgs e)
        {
            if (MultipleBills)
            {
                if (chkCheque.Checked)
                {
                    this.txtChequeAmt.Enabled = this.txtChequeNo.Enabled
                        = this.dtpChequeDt.Enabled = this.cboChequeBank.Enabled = this.chkCheque.Checked;

                    this.chkCredit.Checked = this.chkCrCard.Checked = !chkCheque.Checked;

                    this.txtCreditCardAmt.Enabled = this.txtCreditAmt.Enabled = this.txtCrCardNo.Enabled = !chkCheque.Checked;

                    this.txtCreditCardAmt.Text = "";
                    this.txtCreditAmt.Text = "";
                    this.txtCrCardNo.Text = "";
                    this.txtPostingAcc.Text = "";
                    this.dtpCreditDate.Enabled = this.dtpCrCardDt.Enabled = !chkCheque.Checked;
                    this.cboCrCardBank.Enabled = !chkCheque.Checked;
                    this.cboCrCardBank.Text = "";

                    txtChequeAmt.Text = txtTotal.Text;
                    txtTotal.Text = "0.00";
                }
                else
                {
                    if (SwilConvert.ToDecimal(txtTotal.Text) < 0)
                    {
                        txtTotal.Text = "";
                    }
                    else
                    {
                        this.txtTotal.Text = this.txtChequeAmt.Text;
                        this.txtChequeAmt.Text = "0.00";
                    }
                }
            }
            else
            {
                // For a single bill the cheque fields follow the box, and their amount and number
                // are cleared for fresh entry.
                this.txtChequeAmt.Enabled = this.dtpChequeDt.Enabled = this.txtChequeNo.Enabled
                = this.cboChequeBank.Enabled = this.chkCheque.Checked;
                this.txtChequeAmt.Text = "";
                this.txtChequeNo.Text = "";
            }
        }
        /// <summary>
        /// Follows the same rules as the other two handlers for the card fields. With several
        /// bills, ticking card takes the whole total and clears the credit and cheque entries.
        /// </summary>
        private void chkCrCard_CheckedChanged(object sender, EventArgs e)
        {
            if (MultipleBills)
            {
                if (chkCrCard.Checked)
                {
                    this.txtCreditCardAmt.Enabled = this.txtCrCardNo.Enabled = this.dtpCrCardDt.Enabled = this.cboCrCardBank.Enabled = this.chkCrCard.Checked;
                    this.chkCredit.Checked = this.chkCheque.Checked = !chkCrCard.Checked;

                    this.txtChequeAmt.Enabled = this.txtCreditAmt.Enabled = this.txtChequeNo.Enabled = !chkCrCard.Checked;

                    this.txtChequeAmt.Text = "";
                    this.txtCreditAmt.Text = "";
                    this.txtChequeNo.Text = "";
                    this.txtPostingAcc.Text = "";

                    this.dtpCreditDate.Enabled = this.dtpChequeDt.Enabled = !chkCrCard.Checked;
                    this.cboChequeBank.Enabled = !chkCrCard.Checked;
                    this.cboChequeBank.Text = "";

                    txtCreditCardAmt.Text = txtTotal.Text;
                    txtTotal.Text = "0.00";
                }
                else
                {
                    if (SwilConvert.ToDecimal(txtTotal.Text) < 0)
                    {
                        txtTotal.Text = "";
                    }
                    else
                    {
                        this.txtTotal.Text = this.txtCreditCardAmt.Text;
                        this.txtCreditCardAmt.Text = "0.00";
                    }
                }
            }
            else
            {
                // For a single bill the card fields follow the box, and their amount and number
                // are cleared.
                this.txtCreditCardAmt.Enabled = this.txtCrCardNo.Enabled = this.dtpCrCardDt.Enabled = this.cboCrCardBank.Enabled = this.chkCrCard.Checked;
                this.txtCreditCardAmt.Text = "";
                this.txtCrCardNo.Text = "";
            }
        }
        #endregion

        #region other methods
        /// <summary>
        /// for payment mode setting
        /// </summary>
        private void PaymentMode()
        {
            // If any selected bill is a sales return, only On Credit is offered when the panel
            // opens.
            bool OnlyCredit = dsUnClearBills.Transaction.GetSelectedRows("Select = 1 And TranAlias='SRTN'").Length > 0;
            drPaymentCounter[] drUnClear = dsUnClearBills.Transaction.GetSelectedRows("Select=1");
            if (drUnClear.Length == 0)
            {
                // With nothing selected the panel does not open or close. The hint appears and
                // MultipleBills keeps its old value.
                TTPaymentMode.Show("Please Select At Least One Bill to enter Payment Mode", btnPaymentMode, 0, 0, 1000); return;
            }
            MultipleBills = drUnClear.Length > 1 ? true : false;
            // The current caption is passed in, so the same call opens the panel from "Payment
            // &Mode" and applies and closes it from "O&K".
            SettingPaymentMode(btnPaymentMode.Text, OnlyCredit);
            // This is read after the panel opens, and it is ready by the time the user ticks On
            // Credit, whose handler shows it.
            SelectedBillPostAcc = drUnClear[0].PostingAccount;
        }

        private void SaveLayout()
        {
            // Stores flexGrid's column properties through objreport and then confirms with the
            // LaySave message.
            objreport.SaveGridColProperties(this.flexGrid);
            SwilMessageBox objMsgbox = new SwilMessageBox();
            objMsgbox.Show(SystemClass.GlobalError.GetMessage("LaySave"), "Payment Counter", true);
        }

        private void ReceiveAndPrint()
        {
            // Ignored while payment-mode entry is open, as with F3.
            if (btnPaymentMode.Text != "O&K")
            {
                // Printing follows a successful save, one bill at a time, inside
                // ReceivedBillAmount.
                ReceivedBillAmount(true);
                txtCreditAmt.Text = "";
            }
        }

        /// <summary>
        /// Opens the history screen as a modal dialog and then reloads the bills, because
        /// settlements may have changed there. The "O&amp;K" caption makes SettingPaymentMode close
        /// the panel. ShowTotalCounterBal(false) leaves any half-entered other transaction in
        /// place.
        /// </summary>
        private void BrowseMethod()
        {
            frmPaymentCounterHistory frmPayHistory = new frmPaymentCounterHistory();
            frmPayHistory.ShowDialog();
            GetAllUnclearBills(GeneralClass.SwilConvert.ToInt64(cboSalesPerson.SelectedValue));
            ResetControls();
            SettingPaymentMode("O&K", false);
            ShowTotalCounterBal(false);
        }

        private void GridLayout()
        {
            // Column setup runs only once the bills dataset has tables.
            if (dsUnClearBills.Tables.Count > 0)
            {
                objreport.ReportbaseSetColumn(flexGrid);
                objreport.SetColumnData(flexGrid);
            }
        }

        /// <summary>
        /// Reloads the bills, clears the totals, closes the payment-mode panel and, unlike
        /// BrowseMethod, also clears the other-transaction entry back to add mode.
        /// </summary>
        private void RefreshMethod()
        {
            GetAllUnclearBills(GeneralClass.SwilConvert.ToInt64(cboSalesPerson.SelectedValue));
            ResetControls();
            SettingPaymentMode("O&K", false);
            ShowTotalCounterBal(true);
        }

        /// <summary>
        /// Asks the service for the unsettled bills of the given sales person and binds flexGrid to
        /// dsUnClearBills.Transaction. It then locks the data columns and hides the bookkeeping
        /// ones, and finally gives the grid focus.
        /// </summary>
        public void GetAllUnclearBills(Int64 SalesPersonID)
        {
            objWsSales.wsGetAllUnClearBills(SalesPersonID);
            flexGrid.BindData(dsUnClearBills, dsUnClearBills.Transaction.TableName);
            foreach (C1.Win.C1FlexGrid.Column col in flexGrid.Cols)
            {
                // Only columns whose SafeIndex is 0 or 1 stay editable. Every other column is
                // read-only, so totals can only change through ticking.
                if (col.SafeIndex > 1)
                {
                    col.AllowEditing = false;
                }
            }
            SetVisibleColumn();
            flexGrid.Focus();
        }

        /// <summary>
        /// The grid must expose each column named below. Everything except customer, sales person
        /// and the columns not listed here is hidden, including the split, posting and id fields
        /// that settlement fills in.
        /// </summary>
        private void SetVisibleColumn()
        {
            if (flexGrid.Cols.Contains("EntryDate"))
            {
                // EntryDate receives the global date format even though it is hidden a few lines
                // below.
                flexGrid.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            flexGrid.Cols["TranAlias"].Visible = false;
            flexGrid.Cols["TranName"].Visible = false;
            flexGrid.Cols["BillNo"].Visible = false;
            flexGrid.Cols["ID"].Visible = false;
            flexGrid.Cols["FKSeriesID"].Visible = false;
            flexGrid.Cols["EntryDate"].Visible = false;

            flexGrid.Cols["FKCustomerID"].Visible = false;
            flexGrid.Cols["Customer"].Width = 95;
            flexGrid.Cols["CustomerRegNo"].Visible = false;
            flexGrid.Cols["FKSalesPerID"].Visible = false;
            flexGrid.Cols["SalesPerson"].Width = 92;
            flexGrid.Cols["GrossAmt"].Visible = false;
            flexGrid.Cols["TradeDisc"].Visible = false;
            flexGrid.Cols["SchemeDisc"].Visible = false;
            flexGrid.Cols["LotDisc"].Visible = false;
            flexGrid.Cols["TaxAmt"].Visible = false;
            flexGrid.Cols["TotalAmt"].Visible = false;
            flexGrid.Cols["CashDisc"].Visible = false;
            flexGrid.Cols["CashDiscAmt"].Visible = false;
            flexGrid.Cols["CashDiscType"].Visible = false;
            flexGrid.Cols["AdjAmt"].Visible = false;
            flexGrid.Cols["OtherAdjAmt"].Visible = false;
            flexGrid.Cols["CashAmt"].Visible = false;
            flexGrid.Cols["Credit"].Visible = false;
            flexGrid.Cols["CreditAmt"].Visible = false;
            flexGrid.Cols["FKPostAccID"].Visible = false;
            flexGrid.Cols["PostingAccount"].Visible = false;
            flexGrid.Cols["CreditDate"].Visible = false;
            flexGrid.Cols["Cheque"].Visible = false;
            flexGrid.Cols["ChequeAmt"].Visible = false;
            flexGrid.Cols["ChequeNo"].Visible = false;
            flexGrid.Cols["ChequeDate"].Visible = false;
            flexGrid.Cols["FKBankChequeID"].Visible = false;
            flexGrid.Cols["CreditCard"].Visible = false;
            flexGrid.Cols["CreditCardAmt"].Visible = false;
            flexGrid.Cols["CreditCardNo"].Visible = false;
            flexGrid.Cols["CreditCardDate"].Visible = false;
            flexGrid.Cols["FKBankCreditCardID"].Visible = false;
            flexGrid.Cols["RoundOfDiff"].Visible = false;
            flexGrid.Cols["ICAmt"].Visible = false;
            flexGrid.Cols["ExciseAmt"].Visible = false;
            flexGrid.Cols["ReceivedAmt"].Visible = false;
            flexGrid.Cols["PostInAc"].Visible = false;
            flexGrid.Cols["FKLocationID"].Visible = false;
            flexGrid.Cols["FKUserID"].Visible = false;
        }

        /// <summary>
        /// Recomputes txtTotal as the selected invoices minus the selected returns, sets the
        /// refund, and chooses Received, Pay or a reset from the sign of the total. The shade
        /// change applies to the grid's current row.
        /// </summary>
        private void SetCashAmount()
        {
            if (this.flexGrid.DataSource != null)
            {
                if (flexGrid.Row > 0)
                {
                    // All pending edits in dsUnClearBills are accepted before the totals are
                    // computed.
                    dsUnClearBills.AcceptChanges();
                    if (SwilConvert.ToBoolean(flexGrid[flexGrid.Row, "Select"]))
                    {
                        flexGrid.Rows[flexGrid.Row].StyleNew.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
                    }
                    else
                    {
                        flexGrid.Rows[flexGrid.Row].StyleNew.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    }

                    // For example, selected invoices of 500 and 300 with a selected return of 100
                    // give 500 + 300 − 100 = 700. Compute returns DBNull when no row matches, and
                    // SwilConvert turns that into the value used for the subtraction.
                    txtTotal.Text = SwilConvert.ToString(SwilConvert.ToDecimal(dsUnClearBills.Transaction.Compute("Sum(NetAmt)", "Select = 1 And TranAlias='SINV'"))
                        - SwilConvert.ToDecimal(dsUnClearBills.Transaction.Compute("Sum(NetAmt)", "Select = 1 And TranAlias='SRTN'")));

                    // The refund is compared against the signed total before the sign is dropped
                    // further down.
                    if (SwilConvert.ToDecimal(txtReceivedAmt.Text) > SwilConvert.ToDecimal(txtTotal.Text))
                    {
                        txtRefundAmt.Text = (SwilConvert.ToDecimal(txtReceivedAmt.Text) - SwilConvert.ToDecimal(txtTotal.Text)).ToString();
                    }
                    else
                    {
                        txtRefundAmt.Text = "";
                    }
                    // A negative net (more returns than invoices) means the counter pays out. The
                    // button switches to Pay, the box turns misty rose, and the absolute value is
                    // shown, so −150 appears as 150.
                    if (SwilConvert.ToDecimal(txtTotal.Text) < 0)
                    {
                        btnReceived.Text = "Pay     [F3]";
                        txtTotal.BackColor = System.Drawing.Color.MistyRose;
                        txtTotal.Text = SwilConvert.ToString(Math.Abs(SwilConvert.ToDecimal(txtTotal.Text)));
                    }
                    else if (SwilConvert.ToDecimal(txtTotal.Text) > 0)
                    {
                        btnReceived.Text = "Received [F3]";
                        txtTotal.BackColor = System.Drawing.Color.White;
                        txtTotal.Text = SwilConvert.ToString(Math.Abs(SwilConvert.ToDecimal(txtTotal.Text)));
                    }
                    else
                    {
                        // A net of exactly zero, for example after the last bill is unticked,
                        // resets all amounts and the button caption.
                        ResetControls();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the panel when the caption is "Payment &amp;Mode". Any other caption applies the
        /// ticked modes to every selected bill and then closes the panel. Refresh, Browse and a
        /// successful save pass other captions, so those calls always take the closing branch.
        /// </summary>
        private void SettingPaymentMode(String PaymentMode, bool OnlyCredit)
        {
            bool Ok = true;
            if (PaymentMode == "Payment &Mode")
            {

                btnPaymentMode.Text = "O&K";
                btnReceived.Enabled = false;
                flexGrid.Enabled = false;
                btnPaymentMode.Width = 50;
                chkCredit.Enabled = true;
                // When a sales return is selected, cheque and card stay disabled and only credit
                // can be chosen.
                chkCheque.Enabled = !OnlyCredit;
                chkCrCard.Enabled = !OnlyCredit;
                chkCredit.Focus();

            }
            else
            {
                // These rows are edited in place in dsUnClearBills, so the split values go with
                // the rows into ReceivedBillAmount.
                drPaymentCounter[] drUnClear = dsUnClearBills.Transaction.GetSelectedRows("Select=1");
                foreach (drPaymentCounter dr in drUnClear)
                {
                    if (chkCredit.Checked)
                    {
                        // A mode is accepted only when its details are complete. Credit needs a
                        // date, while cheque and card each need a number, a bank id above zero and
                        // a date.
                        if (this.dtpCreditDate.Value != System.DBNull.Value)
                        {
                            dr.Credit = true;
                            // With several bills each one is credited its full NetAmt. With one
                            // bill the typed amount is used.
                            dr.CreditAmt = MultipleBills ? dr.NetAmt : GeneralClass.SwilConvert.ToDecimal(txtCreditAmt.Text);
                            dr.CreditDate = GeneralClass.SwilConvert.ToDateTime(dtpCreditDate.Value);
                        }
                        else
                        {
                            TTPaymentMode.Show("Please Enter Proper Credit Details", dtpCreditDate, 1000);
                            Ok = false;
                            // The loop stops at the first bill with incomplete details and the
                            // panel stays open. Bills handled before the break keep the values
                            // already written to them.
                            break;
                        }

                    }
                    if (chkCheque.Checked)
                    {
                        if (txtChequeNo.Text != "" && SwilConvert.ToInt32(cboChequeBank.SelectedValue) > 0 && this.dtpChequeDt.Value != System.DBNull.Value)
                        {
                            dr.Cheque = true;
                            dr.ChequeAmt = MultipleBills ? dr.NetAmt : GeneralClass.SwilConvert.ToDecimal(txtChequeAmt.Text);
                            dr.ChequeNo = txtChequeNo.Text;
                            dr.ChequeDate = GeneralClass.SwilConvert.ToDateTime(dtpChequeDt.Value);
                            dr.FKBankChequeID = SwilConvert.ToInt64(cboChequeBank.SelectedValue);
                        }
                        else
                        {
                            TTPaymentMode.Show("Please Enter Proper Cheque Details", txtChequeNo, 1000);
                            Ok = false;
                            break;
                        }
                    }
                    if (chkCrCard.Checked)
                    {
                        if (txtCrCardNo.Text != "" && SwilConvert.ToInt32(cboCrCardBank.SelectedValue) > 0 && this.dtpCrCardDt.Value != System.DBNull.Value)
                        {
                            dr.CreditCard = true;
                            dr.CreditCardAmt = MultipleBills ? dr.NetAmt : GeneralClass.SwilConvert.ToDecimal(txtCreditCardAmt.Text);
                            dr.CreditCardNo = txtCrCardNo.Text;
                            dr.CreditCardDate = GeneralClass.SwilConvert.ToDateTime(dtpCrCardDt.Value);
                            dr.FKBankCreditCardID = SwilConvert.ToInt64(cboCrCardBank.SelectedValue);
                        }
                        else
                        {
                            TTPaymentMode.Show("Please Enter Proper CreditCard Details", txtCrCardNo, 1000);
                            Ok = false;
                            break;
                        }
                    }
                    // Cash is what is left of the bill after the other modes: a NetAmt of 1000
                    // with 400 by cheque leaves 600 cash.
                    dr.CashAmt = dr.NetAmt - (dr.CreditAmt + dr.ChequeAmt + dr.CreditCardAmt);
                }
                if (Ok == true)
                {
                    // For a single bill a total of 1000 with 400 typed as cheque leaves 600 in
                    // txtTotal. Empty amount boxes count as zero.
                    txtTotal.Text = SwilConvert.ToString(SwilConvert.ToDecimal(txtTotal.Text)
                                        - ((SwilConvert.ToDecimal(txtCreditAmt.Text))
                                            + (SwilConvert.ToDecimal(txtChequeAmt.Text))
                                            + (SwilConvert.ToDecimal(txtCreditCardAmt.Text))));

                    // The panel closes: the caption goes back, the grid and the Received button
                    // come back, and every mode field is cleared and disabled.
                    btnPaymentMode.Width = 95;
                    btnPaymentMode.Text = "Payment &Mode";
                    btnReceived.Enabled = true;
                    flexGrid.Enabled = true;
                    chkCredit.Enabled = false;
                    chkCredit.Checked = false;
                    chkCheque.Enabled = false;
                    chkCheque.Checked = false;
                    chkCrCard.Enabled = false;
                    chkCrCard.Checked = false;

                    txtCreditAmt.Enabled = false;
                    txtCreditAmt.Text = "";
                    txtPostingAcc.Text = "";
                    txtChequeAmt.Enabled = false;
                    txtChequeAmt.Text = "";
                    txtCreditCardAmt.Enabled = false;
                    txtCreditCardAmt.Text = "";
                    txtChequeNo.Enabled = false;
                    txtChequeNo.Text = "";
                    txtCrCardNo.Enabled = false;
                    txtCrCardNo.Text = "";
                    dtpChequeDt.Enabled = false;
                    dtpCrCardDt.Enabled = false;
                    dtpCreditDate.Enabled = false;
                    cboChequeBank.Enabled = false;
                    cboChequeBank.Text = "";
                    cboCrCardBank.Enabled = false;
                    cboCrCardBank.Text = "";
                }
            }
        }

        /// <summary>
        /// Saves the selected bills as settled, optionally prints them, updates the counter balance
        /// and reloads the list.
        /// </summary>
        private void ReceivedBillAmount(bool WithPrint)
        {
            // A received amount of zero is taken as exact payment, so the total is copied in and
            // the refund becomes zero.
            if (SwilConvert.ToDecimal(txtReceivedAmt.Text) == 0)
            {
                txtReceivedAmt.Text = txtTotal.Text;
            }
            // In Received mode the cash handed over must cover the total, or RecLessCashAmt is
            // shown. In Pay mode there is no such check.
            if (SwilConvert.ToDecimal(txtReceivedAmt.Text) >= SwilConvert.ToDecimal(txtTotal.Text) || btnReceived.Text.Contains("Pay"))
            {
                drPaymentCounter[] drSelectBills = dsUnClearBills.Transaction.GetSelectedRows("Select=1");
                // DataSet.Clone copies the schema only, so Dset starts empty and receives just the
                // selected bills.
                dsPaymentCounter Dset = (dsPaymentCounter)dsUnClearBills.Clone();
                //copying selected transaction to new ds obj
                foreach (drPaymentCounter dr in drSelectBills)
                {
                    // The received amount, cash share and user id are written onto the original
                    // rows first, and ItemArray then copies those updated values into Dset.
                    dr.ReceivedAmt = GeneralClass.SwilConvert.ToDecimal(txtReceivedAmt.Text);
                    dr.CashAmt = (dr.NetAmt) - (dr.CreditAmt + dr.ChequeAmt + dr.CreditCardAmt);
                    dr.FKUserID = SystemClass.General.gblstrUserID;

                    Dset.Transaction.Rows.Add(dr.ItemArray);
                }
                // If no bill is selected, Dset stays empty and nothing is saved or shown.
                if (Dset.Tables.Count > 0 && Dset.Transaction.Rows.Count > 0)
                {

                    // On failure the PayNtSave message is shown. The screen keeps its selection,
                    // but the rows already carry the values written above.
                    if (objWsSales.wsSetPaymentCounter(Dset))
                    {
                        if (WithPrint)
                        {
                            // Each bill's full data is fetched again for printing. Bills without
                            // detail lines are skipped, and only sale invoices also get shelf-wise
                            // slips.
                            foreach (drPaymentCounter dr in drSelectBills)
                            {
                                objwsBase.wsGetData(dr.FKSeriesID, dr.ID);
                                dsBase = objwsBase.dsInvoice;
                                if (dsBase.Detail.Count > 0)
                                {
                                    SetPrint(false,dr.TranAlias);
                                    if (dr.TranAlias == "SINV")
                                    {
                                        SetShelfWisePrint();
                                    }
                                }
                            }
                        }
                        // SaleType is taken from the caption before ResetControls changes it.
                        BillNo = "";
                        String SaleType = btnReceived.Text.Contains("Received") ? "Received" : "Paid";
                        // Paid lowers the balance by the total and Received raises it: a balance
                        // of 5000 after receiving 700 becomes 5700. The tendered amount and the
                        // refund play no part.
                        SystemClass.General.gbldecPaymentCounterbal = SaleType.Contains("Paid") ? SystemClass.General.gbldecPaymentCounterbal - SwilConvert.ToDecimal(txtTotal.Text) :
                            SystemClass.General.gbldecPaymentCounterbal + SwilConvert.ToDecimal(txtTotal.Text);
                        ShowTotalCounterBal(false);
                        lblUpdate.Text = "Last " + SaleType + " " + lblTotal.Text + ": Rs " + txtTotal.Text;
                        // The old rows are still selected here because the reload comes after, so
                        // BillNo collects exactly the bills that were just saved.
                        drPaymentCounter[] drClearedBill = dsUnClearBills.Transaction.GetSelectedRows("Select=1");
                        foreach (drPaymentCounter dr in drClearedBill)
                        {
                            BillNo = BillNo + "," + dr.BillNo;
                        }
                        // The reload replaces the rows, so the settled bills disappear from the
                        // list.
                        GetAllUnclearBills(GeneralClass.SwilConvert.ToInt64(cboSalesPerson.SelectedValue));
                        // "&OK" does not match "Payment &Mode", so this call takes
                        // SettingPaymentMode's applying branch and closes the panel.
                        SettingPaymentMode("&OK", false);
                        ResetControls();
                    }
                    else
                    {
                        GlobalError.Show("PayNtSave", "Payment Counter", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                GlobalError.Show("RecLessCashAmt", "Payment Counter", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Puts the three amounts back to 0.00 and the button to Received, and reapplies the saved
        /// column layout.
        /// </summary>
        private void ResetControls()
        {
            txtTotal.Text = "0.00";
            txtReceivedAmt.Text = "0.00";
            txtRefundAmt.Text = "0.00";
            txtTotal.BackColor = System.Drawing.Color.White;
            btnReceived.Text = "Received     [F3]";
            SetGridProperty();
        }

        /// <summary>
        /// Always rewrites the balance label. With true it also clears the other-transaction entry
        /// and returns to add mode (prevAmt 0, OtherTranID 0, Delete hidden), which every save,
        /// delete and refresh relies on.
        /// </summary>
        public void ShowTotalCounterBal(bool CounterBal)
        {
            lblTotalCounterBal.Text = "Total Counter Bal : Rs";
            lblTotalCounterBal.Text += " " + SwilConvert.ToString(SystemClass.General.gbldecPaymentCounterbal);
            if (CounterBal)
            {
                txtDescriptionReceived.Text = "";
                txtOtherReceived.Text = "";
                btnOtherTranDelete.Visible = false;
                OtherTranEditMode = 'A';
                prevAmt = 000000000000.00M;
                OtherTranID = 0;
            }
        }

        /// <summary>
        /// A receipt ('R') is stored with a positive amount and any other type with a negative one,
        /// so a payment of 150 goes to the service as −150. On success the list is reloaded and
        /// true is returned; otherwise the list stays as it was.
        /// </summary>
        private bool SaveOtherTransaction(Char Trantype, char EditMode, Int64 FKID)
        {
            bool Saved = false;

           decimal Receivedamt = Trantype == 'R' ? GeneralClass.SwilConvert.ToDecimal(txtOtherReceived.Text): (-1 * GeneralClass.SwilConvert.ToDecimal(txtOtherReceived.Text));
           Saved = objWsSales.wsSetOtherPayments(txtDescriptionReceived.Text,Receivedamt,EditMode, FKID, GeneralClass.SwilConvert.ToInt64(SystemClass.General.gblstrUserID));
            
            if (Saved)
            {
                SetOtherTranInGrid();
            }
            return Saved;
        }

        public void SetOtherTranInGrid()
        {
            // Loads the other transactions saved by the logged-in user, and dgOtherTran is then
            // bound to them.
            objWsSales.wsGetAllSavedOtherTran(GeneralClass.SwilConvert.ToInt64(SystemClass.General.gblstrUserID));
            dgOtherTran.SetDataBinding(dsSavedTran, dsSavedTran.SavedTran.TableName);

            // Columns are adjusted only once the grid has a DataMember. TranType, FKID and
            // PrevAmount stay hidden, while the row handlers still read them.
            if (dgOtherTran.DataMember != null)
            {
                if (dgOtherTran.Cols.Contains("EntryDate"))
                {
                    dgOtherTran.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                }
                dgOtherTran.Cols["TranType"].Visible = false;
                dgOtherTran.Cols["Description"].Width = 255;
                dgOtherTran.Cols["FKID"].Visible = false;
                dgOtherTran.Cols["Amount"].Width = 58;
                dgOtherTran.Cols["PrevAmount"].Visible = false;
            }
        }

        private void SetGridProperty()
        {
            // Column layout is saved and restored under the report name "PaymentCounter".
            // SaveLayout stores it through objreport.
            objreport.ReportName = "PaymentCounter";
            objreport.ReportbaseSetColumn(this.flexGrid);
            objreport.setGridColProperties(this.flexGrid, objreport.ReportName);
        }

        /// <summary>
        /// Prints the invoice held in dsBase. The report is reused while TranAlias and FKSeriesID
        /// stay the same: for example, two SINV bills of the same series share one report, and a
        /// bill of another series closes it and builds a new one.
        /// </summary>
        public void SetPrint(bool IsPrintPreview,String TranAlias)
        {
            try
            {
                // The series comes from the first row of dsBase's first table, the header of the
                // invoice fetched in ReceivedBillAmount.
                String PrintKey = TranAlias + "|" + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["FKSeriesID"]);
                if (objReport == null || objReport.IsDisposed || PrintReportKey != PrintKey)
                {
                    if (objReport != null && !objReport.IsDisposed)
                    {
                        objReport.Close();
                    }
                    // The report is built per transaction type and series and reused while they
                    // stay the same. Its file, copies, page length and printer type come from that series.
                    String FileName = objGenService.SetPrintFormatFileName(TranAlias, GeneralClass.SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]), ref IsDotMatrix, ref NoOfCopies, ref PageLength, ref IsThermal);
                    objReport = new Report(TranAlias, FileName, IsPrintPreview, IsDotMatrix, PageLength,IsThermal);
                    PrintReportKey = PrintKey;
                    objReport.c1Report1.DataSource.ConnectionString = null;
                }
                // If the report is flagged as cancelled, nothing is printed and the report is
                // closed.
                if (!objReport.c1Report1.Cancel)
                {
                    // NoOfCopies and PageLength come from the series format read when the report
                    // was built. A failed print closes the report.
                    if (PrintData.Print(objReport, IsPrintPreview, TranAlias, this.NoOfCopies,PageLength, true, objwsBase,"",false) == false)
                    {
                        objReport.Close();
                    }
                }
                else
                {                    
                    objReport.Close();
                }
            }
            catch (Exception Ex)
            {
                // Any exception during building or printing is reported as a format that lacks
                // required fields, and the report is closed.
                GlobalError.ErrorHandling("NtConReqField", Ex, true, "Format not Contain Required Fields", "SetPrint");
                if (objReport != null)
                {
                    objReport.Close();
                }
            }
        }

        /// <summary>
        /// Prints one packing slip per shelf for the sale invoice in dsBase. The shelf report and
        /// the shelf list are built once, when no usable report exists, and are reused for later
        /// bills.
        /// </summary>
        public void SetShelfWisePrint()
        {
            try
            {
                if (objShelfReport == null || objShelfReport.IsDisposed)
                {                    
                    dsShelfDetail = new dsShelfDetail();
                    // The shelf list is fetched only with a new report, so shelves added later are
                    // not seen until the report is rebuilt.
                    objwsBase.wsGetShelfDetail(dsShelfDetail);
                    objGenService.SetParametrs("SINV", ref ShelfPrintIsDotMatrix, ref ShelPrintNoOfCopies, ref ShelfPrintPageLength, ref ShelfPrintFileName,ref IsThermal);
                    objShelfReport = new Report("SINV", "Shelf Wise Packing Slip", false, IsDotMatrix, PageLength, IsThermal);
                      objShelfReport.c1Report1.DataSource.ConnectionString = null;
                }
                if (!objShelfReport.c1Report1.Cancel)
                {
                    dsPurchase dsPrint = new dsPurchase();
                    // Each slip repeats the invoice header, which is copied once, and the detail
                    // lines are replaced for each shelf.
                    dsPrint.Transaction.Rows.Add(dsBase.Tables[0].Rows[0].ItemArray);
                    foreach (drShelfDetail drShelfDetail in dsShelfDetail.ShelfDetail.Rows)
                    {
                        dsPrint.Detail.Clear();
                        // The shelf id is placed in quotes in the filter, so only lines on that
                        // shelf are copied. A shelf with no matching lines still goes to Print
                        // with an empty Detail table.
                        drShelfWiseData = dsBase.Detail.GetSelectedRows("ShelfID='" + drShelfDetail.ShelfID + "'");
                        foreach (drDetail dr in drShelfWiseData)
                        {
                            dsPrint.Detail.Rows.Add(dr.ItemArray);
                        }
                        // Each shelf prints NoOfCopies copies, read from the invoice series by the
                        // SetPrint call just before.
                        if (PrintData.Print(objShelfReport, dsPrint, false, "SINV", this.NoOfCopies, PageLength, false, objwsBase, "", "") == false)
                        {
                            objReport.Close();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Errors are reported the same way as in SetPrint, and the shelf report is closed.
                GlobalError.ErrorHandling("NtConReqField", Ex, true, "Format not Contain Required Fields", "SetShelfWisePrint");
                if (objShelfReport != null)
                {
                    objShelfReport.Close();
                }
            }
        }
        #endregion
    }

}
