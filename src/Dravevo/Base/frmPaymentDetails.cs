/*
 * Shows a popup where the user splits a transaction's payment into credit, card, cheque and cash
 * rows, and can switch the same area to advance adjustments or invoice adjustments. On Load the
 * form copies the payment fields of the first Transaction row into new PaymentDtl rows, one per
 * mode. The grid edit handlers keep those rows consistent and call the transaction service to
 * recompute balance and refund after amount or selection changes. The link labels are bound to the
 * transaction's totals and switch which of the three stacked grids is visible. Leaving through
 * Save or Return Back writes the PaymentDtl rows back into the Transaction row, while Back only
 * sets IsCancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using ZenroLor;

using SystemClass;
using GeneralClass;

using VelveMex;
using VelveMex.DataSets;

namespace Dravevo.Base
{
    public class frmPaymentDetails : frmPopupBase
    {
        /// <summary>
        /// Shared with the caller through the constructor's cast. This form edits its Transaction,
        /// PaymentDtl, AdvanceAdj and AdjustmentsHdr tables directly, so the owner sees the changes
        /// after the form closes.
        /// </summary>
        private dsPurchase dsInvoice;
        /// <summary>
        /// Transaction type code. It is compared against fixed aliases such as SCRN, SINV, PINV and
        /// PCRN to decide which payment rows, drop-downs, captions and card processing apply.
        /// </summary>
        private string TranAlias;
        /// <summary>
        /// When false, only the Return Back button is shown. When true, Save and a Back button are
        /// shown, and Back cancels.
        /// </summary>
        private bool IsCancelRequired;
        /// <summary>
        /// Service object used to fetch advances and to recompute balance and refund after payment
        /// edits.
        /// </summary>
        private wsTrekkerWinServices.wsTran objwsTran;
        private BrironexTrueDbGridNew dgPaymentDetail;
        /// <summary>
        /// Set to true only by the Back button and reset to false on every Load, so the caller can
        /// read it after closing to tell a cancel from a save.
        /// </summary>
        public bool IsCancel;
        private System.ComponentModel.IContainer components;

        #region DailogForm 
        /// <summary>
        /// The adjustment and advance grids sit on the same rectangle as the payment grid. Only one
        /// of the three is made visible at a time, by SetPayment, SetAdvAdj or SetAdjustments.
        /// </summary>
        private Dravevo.Custom_Controls.dgAdjInvPur dgAdjustments;
        private Dravevo.Custom_Controls.dgAdvanceAdj dgAdvanceAdj;
        private Dravevo.Custom_Controls.ddInvNoPur ddAdjustments;
        private Dravevo.Custom_Controls.ddAdvanceAdj ddAdvanceAdj;



        private BrironexDropDown ddPaymentMode;
        private Dravevo.Custom_Controls.ddBank ddBank;
        private Dravevo.Custom_Controls.ddAccounts ddAccount;
        private Dravevo.Custom_Controls.ddCreditCard ddCreditCard;

        /// <summary>
        /// The Payment, Advances and Adjustments links switch the grid below when clicked. The
        /// Refund link only displays its bound amount.
        /// </summary>
        public BrironexLabel lblPayments;
        public BrironexLinkLabel lnkPayments;
        public BrironexLabel lblAdvances;
        public BrironexLinkLabel lnkAdvances;
        public BrironexLabel lblAdjustments;
        public BrironexLinkLabel lnkAdjustments;
        public BrironexLabel lblRefund;
        public BrironexLinkLabel lnkRefund;
        #endregion
        public frmPaymentDetails()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor used by callers. It stores the shared data set, alias and service, then
        /// builds the runtime controls. The data set passed in must be a dsPurchase, or the cast
        /// throws InvalidCastException.
        /// </summary>
        internal frmPaymentDetails(BrironexDataSet dsInvoice, string TranAlias, wsTrekkerWinServices.wsTran objwsTran, bool IsCancelRequired)
        {
            InitializeComponent();
            this.dsInvoice = (dsPurchase)dsInvoice;
            this.TranAlias = TranAlias;
            this.objwsTran = objwsTran;
            this.IsCancelRequired = IsCancelRequired;
            CreateControls();
        }
        /// <summary>
        /// Builds the grids, drop-downs, labels and links in code and wires the buttons according
        /// to IsCancelRequired. Because this runs only from the internal constructor, a form made
        /// with the parameterless constructor has none of these controls.
        /// </summary>
        private void CreateControls()
        {
            this.gbBase.Size = new System.Drawing.Size(797, 281);
            // In read-only mode, Return Back is the only button shown, and it commits the payment
            // rows.
            if (!IsCancelRequired)
            {
                this.btnCancel.Visible = false;
                this.btnSave.Visible = false;

                this.btnReturnBack.Visible = true;
                this.btnReturnBack.TabIndex = 6;
                this.btnReturnBack.Click += new System.EventHandler(this.btnReturnBack_Click);
            }
            else
            {
                this.btnSave.TabIndex = 6;
                this.btnCancel.TabIndex = 7;

                this.btnCancel.Text = "Ba&ck";

                // Save is wired to the Return Back handler, so both commit paths write the payment
                // rows back the same way. Back only flags IsCancel and closes.
                btnCancel.Click += new System.EventHandler(btnCancel_Click);
                btnSave.Click += new EventHandler(btnReturnBack_Click);
            }

            this.dgPaymentDetail = new ZenroLor.BrironexTrueDbGridNew(3, 34, 790, 245, "dgPaymentDetail", "", 5, true);
            ddPaymentMode = new BrironexDropDown(188, 150, "ddPaymentMode", false);
            ddBank = new Dravevo.Custom_Controls.ddBank();
            ddAccount = new Dravevo.Custom_Controls.ddAccounts(true);
            ddCreditCard = new Dravevo.Custom_Controls.ddCreditCard();

            lblPayments = new BrironexLabel(components, 3, 8, 84, 19, "Payment : ", "lblPayments");
            lblAdvances = new BrironexLabel(components, 165, 8, 85, 19, "Advances : ", "lblAdvances");
            lblAdjustments = new BrironexLabel(components, 325, 8, 105, 19, "Adjustments : ", "lblAdjustments");
            lblRefund = new BrironexLabel(components, 579, 8, 71, 19, "Refund : ", "lblRefund");

            lnkPayments = new BrironexLinkLabel(components, 84, 8, 63, 19, "", "lnkPayments", 1, false);
            lnkAdvances = new BrironexLinkLabel(components, 247, 8, 63, 19, "", "lnkAdvances", 2, true);
            lnkAdjustments = new BrironexLinkLabel(components, 427, 8, 63, 19, "", "lnkAdjustments", 3, true);
            lnkRefund = new BrironexLinkLabel(components, 650, 8, 63, 19, "", "lnkRefund", 4, false);
            dtpPayDate = new BrironexDateTimePicker();

            this.SuspendLayout();

            this.dgPaymentDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // AfterColumnUpdate, BeforeColumnEdit and RowColChange together control which cells
            // can be edited and keep each payment row's dependent fields in step.
            this.dgPaymentDetail.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgPaymentDetail_AfterColumnUpdate);
            this.dgPaymentDetail.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgPaymentDetail_BeforeColumnEdit);
            this.dgPaymentDetail.RowColChange += new C1.Win.C1TrueDBGrid.RowColChangeEventHandler(this.dgPaymentDetail_RowColChange);

            this.lblPayments.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayments.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lnkPayments.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkPayments_LinkClicked);

            this.lblAdvances.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdvances.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lnkAdvances.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkAdvances_LinkClicked);

            this.lblAdjustments.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjustments.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lnkAdjustments.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkAdjustments_LinkClicked);

            this.lblRefund.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefund.ForeColor = System.Drawing.SystemColors.HotTrack;

            // These bindings show the current Transaction totals. They refresh when
            // btnReturnBack_Click or the service writes those fields.
            this.lnkPayments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsInvoice.Transaction, "NetAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.lnkAdvances.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsInvoice.Transaction, "AdvanceAdjAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.lnkAdjustments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsInvoice.Transaction, "AdjPostAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.lnkRefund.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsInvoice.Transaction, "RefundAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));


            this.ddAdjustments = new Dravevo.Custom_Controls.ddInvNoPur();
            this.dgAdjustments = new Dravevo.Custom_Controls.dgAdjInvPur();

            this.dgAdjustments.Name = "dgAdjHdr";
            // Given the payment grid's location, size and anchors, so switching views only toggles
            // Visible.
            this.dgAdjustments.Location = new System.Drawing.Point(dgPaymentDetail.Location.X, dgPaymentDetail.Location.Y);
            this.dgAdjustments.Size = new Size(dgPaymentDetail.Width, dgPaymentDetail.Height);
            this.dgAdjustments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                               | System.Windows.Forms.AnchorStyles.Left)
                                                                              | System.Windows.Forms.AnchorStyles.Right)));

            this.ddAdvanceAdj = new Dravevo.Custom_Controls.ddAdvanceAdj();
            this.dgAdvanceAdj = new Dravevo.Custom_Controls.dgAdvanceAdj();
            this.dgAdvanceAdj.Location = new System.Drawing.Point(dgPaymentDetail.Location.X, dgPaymentDetail.Location.Y);
            this.dgAdvanceAdj.Size = new Size(dgPaymentDetail.Width, dgPaymentDetail.Height);
            this.dgAdvanceAdj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                               | System.Windows.Forms.AnchorStyles.Left)
                                                                              | System.Windows.Forms.AnchorStyles.Right)));
            // CheckRefrence lets the advance grid ask this form whether a typed entry number is
            // already used by another row.
            this.dgAdvanceAdj.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgAdvanceAdj_AfterColumnUpdate);
            this.dgAdvanceAdj.CheckRefrence += new BrironexTrueDbGridNew.MyEventHandlerOnCheckRefrence(dgAdvanceAdj_CheckRefrence);

            this.ddChequeNo = new Dravevo.Custom_Controls.ddCheques();

            // Allows typing a DocNo that is not in the cheque list. The DocNo update handler fills
            // bank details only when the typed number equals the drop-down's current ChequeNo.
            this.ddChequeNo.LimitToList = false;
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.dgPaymentDetail);
            this.gbBase.Controls.Add(this.dgAdjustments);
            this.gbBase.Controls.Add(this.dgAdvanceAdj);

            this.gbBase.Controls.Add(this.ddCreditCard);
            this.gbBase.Controls.Add(this.ddBank);
            this.gbBase.Controls.Add(this.ddAccount);
            this.gbBase.Controls.Add(this.ddPaymentMode);
            this.gbBase.Controls.Add(this.ddAdjustments);
            this.gbBase.Controls.Add(this.ddAdvanceAdj);
            this.gbBase.Controls.Add(this.ddChequeNo);

            this.gbBase.Controls.Add(this.lblRefund);
            this.gbBase.Controls.Add(this.lnkRefund);
            this.gbBase.Controls.Add(this.lblAdjustments);
            this.gbBase.Controls.Add(this.lnkAdjustments);
            this.gbBase.Controls.Add(this.lblAdvances);
            this.gbBase.Controls.Add(this.lnkAdvances);
            this.gbBase.Controls.Add(this.lblPayments);
            this.gbBase.Controls.Add(this.lnkPayments);

            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// When true, the Bank column picks from accounts instead of banks. Load sets it for SCRN,
        /// PINV and PCRN, but never resets it to false. SetDropDownToGrid and the Bank update
        /// handler read it.
        /// </summary>
        public bool FillWithAccount;
        /// <summary>
        /// Rebuilds PaymentDtl from the first Transaction row on each load, discarding whatever
        /// PaymentDtl held before. Rows are added in a fixed order: Credit, Card, Cheque (skipped
        /// for SCRN), then Cash. The Shown handler depends on that order.
        /// </summary>
        private void frmPaymentDetails_Load(object sender, System.EventArgs e)
        {
            if (TranAlias == "SCRN" || TranAlias == "PINV" || TranAlias == "PCRN")
                FillWithAccount = true;

            IsCancel = false;

            // PaymentDtl is emptied before the rows are rebuilt, and the Transaction rows are
            // marked unchanged, so later edits from this form are its only pending changes.
            dsInvoice.PaymentDtl.Clear();
            dsInvoice.Transaction.AcceptChanges();

            VelveMex.DataSets.drTransaction drTran = dsInvoice.Transaction[0];

            // The credit card list must be loaded before the Card row looks up its card type in
            // it.
            this.ddCreditCard.SetDropDown();

            VelveMex.DataSets.drPaymentDtl drPayment = dsInvoice.PaymentDtl.GetNewRow();
            drPayment.Selected = drTran.Credit;
            drPayment.PaymentMode = "Credit";
            drPayment.Amount = drTran.CreditAmt;
            drPayment.DocDate = drTran.CreditDate;
            drPayment.Account = drTran.PostingAccount;
            dsInvoice.PaymentDtl.AddRow(drPayment);
            SetColumnDesc(drPayment);

            drPayment = dsInvoice.PaymentDtl.GetNewRow();
            drPayment.Selected = drTran.CreditCard;
            drPayment.PaymentMode = "Card";
            drPayment.Amount = drTran.CreditCardAmt;
            drPayment.DocNo = drTran.CreditCardNo;
            drPayment.DocDate = drTran.CreditCardDate;
            drPayment.FKCreditCardID = drTran.FKBankCreditCardID;
            drPayment.FKBankPostID = drTran.FKCreditCardPostID;

            // Looks up the stored card ID in the card list to fill CardType. When no list row has
            // that PKID, CardType stays as the new row had it.
            DataRow[] drCC = ((DataSet)((C1.Win.C1TrueDBGrid.BaseGrid.Frame)this.ddCreditCard).DataSource).Tables[0].Select("PKID=" + drPayment.FKCreditCardID);

            if (drCC.Length > 0)
            {
                drPayment.CardType = SwilConvert.ToString(drCC[0]["CreditCardType"]);
            }

            dsInvoice.PaymentDtl.AddRow(drPayment);
            SetColumnDesc(drPayment);

            // SCRN gets no Cheque row, so the grid then has three rows and the cash row is index
            // 2.
            if (TranAlias != "SCRN")
            {
                drPayment = dsInvoice.PaymentDtl.GetNewRow();
                drPayment.Selected = drTran.Cheque;
                drPayment.PaymentMode = "Cheque";
                drPayment.Amount = drTran.ChequeAmt;
                drPayment.DocNo = drTran.ChequeNo;
                drPayment.DocDate = drTran.ChequeDate;
                drPayment.FKBankID = drTran.FKBankChequeID;
                drPayment.Bank = drTran.BankCheque;
                dsInvoice.PaymentDtl.AddRow(drPayment);
                SetColumnDesc(drPayment);
            }

            drPayment = dsInvoice.PaymentDtl.GetNewRow();
            drPayment.Selected = drTran.Cash;
            drPayment.PaymentMode = "Cash";
            // If more was received than the cash due, the row shows the received amount and the
            // difference becomes the refund. For example, ReceivedAmt 500 and CashAmt 450 give
            // Amount 500 and RefundAmt 50. Otherwise the row shows CashAmt and RefundAmt keeps its
            // earlier value.
            if (drTran.ReceivedAmt > drTran.CashAmt)
            {
                drPayment.Amount = drTran.ReceivedAmt;
                drTran.RefundAmt = drTran.ReceivedAmt - drTran.CashAmt;
            }
            else
            {
                drPayment.Amount = drTran.CashAmt;
            }
            dsInvoice.PaymentDtl.AddRow(drPayment);

            // The payment view is shown first, bound to the rows just built.
            SetPayment();

            // The Bank column receives the account or bank list depending on FillWithAccount,
            // which was decided at the start of Load.
            SetDropDownToGrid();
            this.ddAccount.SetDropDown();
            this.ddBank.SetDropDown();

            // Cheque numbers are offered only for PINV and PCRN, and the list is tied to the
            // transaction's posting account.
            if (TranAlias == "PINV" || TranAlias == "PCRN")
            {
                ddChequeNo.SetDropDown();
                ddChequeNo.PKAccountID = drTran.FKPostAccID;
            }

            UIGeneral.SetLangCaptions(this);
            UIGeneral.SetPopUpColor(this.dgPaymentDetail, this);
        }
        /// <summary>
        /// Runs after Load has built at least three rows, so indexes 0 to 2 exist when the Selected
        /// flags are checked.
        /// </summary>
        void frmPaymentDetails_Shown(object sender, EventArgs e)
        {
            this.dgPaymentDetail.Focus();

            // Focus goes to the first selected payment row, checked in order: credit, card, then
            // cheque. If none of these is selected, the last row (cash) gets the focus. For SCRN
            // there are only three rows, so row 2 is cash.
            if (dsInvoice.PaymentDtl[0].Selected)
            {
                this.dgPaymentDetail.Bookmark = 0;
            }
            else if (dsInvoice.PaymentDtl[1].Selected)
            {
                this.dgPaymentDetail.Bookmark = 1;
            }
            else if (dsInvoice.PaymentDtl[2].Selected)
            {
                this.dgPaymentDetail.Bookmark = 2;
            }
            else
            {
                this.dgPaymentDetail.Bookmark = this.dgPaymentDetail.RowCount - 1;
            }

            // Column index 2 follows the column order of the layout that SetPayment loads.
            this.dgPaymentDetail.Col = 2;
        }
        private void lnkPayments_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetPayment();
        }
        /// <summary>
        /// Loads the payment layout, binds PaymentDtl and hides the other two grids. It is called
        /// from Load and from the Payment link, so it runs more than once on the same grid.
        /// </summary>
        private void SetPayment()
        {
            this.dgPaymentDetail.Name = "dgPaymentDtl";

            UIGeneral.LoadLayout(this.dgPaymentDetail, "");

            // Dates are edited through the shared picker and displayed in the global date format.
            this.dgPaymentDetail.Columns["DocDate"].Editor = this.dtpPayDate;
            this.dgPaymentDetail.Columns["DocDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            this.dgPaymentDetail.SetDataBinding(this.dsInvoice, "PaymentDtl", true);

            // PaymentMode and Account are locked, and add and delete are turned off below. Each
            // row keeps the mode Load gave it, and the row count stays as Load built it, which
            // btnReturnBack_Click relies on when it maps rows by mode.
            this.dgPaymentDetail.Splits[0].DisplayColumns["PaymentMode"].Locked = true;
            this.dgPaymentDetail.Splits[0].DisplayColumns["PaymentMode"].Button = false;

            this.dgPaymentDetail.Splits[0].DisplayColumns["Account"].Locked = true;

            this.dgPaymentDetail.AllowAddNew = false;
            this.dgPaymentDetail.AllowDelete = false;
            this.dgPaymentDetail.Visible = true;
            this.dgAdvanceAdj.Visible = false;
            this.dgAdjustments.Visible = false;

            UIGeneral.SetPopUpColor(this.dgPaymentDetail, this);
        }


        private void lnkAdvances_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetAdvAdj();
        }
        /// <summary>
        /// Binds and fills the advance adjustment grid for the transaction's party. A party ID of 0
        /// with walk-in allowed is replaced by the global walk-in customer ID, so advances are
        /// fetched for that customer.
        /// </summary>
        private void SetAdvAdj()
        {
            long PartyID = dsInvoice.Transaction[0].FKPartyID;
            if (PartyID == 0 && dsInvoice.Transaction[0].AllowWalkIn)
            {
                PartyID = SystemClass.General.gblstrWalkInCustomer;
            }

            UIGeneral.LoadLayout(this.dgAdvanceAdj, "PurchaseInvoice");
            this.dgAdvanceAdj.SetDataBinding(this.dsInvoice, "AdvanceAdj", true);
            this.dgAdvanceAdj.Columns["EntryNo"].DropDown = this.ddAdvanceAdj;
            // Sales aliases show receipt wording in place of the purchase layout's captions.
            if (TranAlias == "SCRN" || TranAlias == "SINV")
            {
                this.dgAdvanceAdj.Columns["EntryNo"].Caption = "Receipt No.";
                this.dgAdvanceAdj.Columns["Amount"].Caption = "Receipt Amount.";
            }

            // Advances are fetched for the posting account, party and PostInAc value. This runs
            // before the drop-down is given the data set and loaded.
            this.objwsTran.wsGetAdvanceDtl(dsInvoice.Transaction[0].FKPostAccID, PartyID, dsInvoice.Transaction[0].PostInAc);
            this.ddAdvanceAdj.dsInvoice = dsInvoice;
            this.ddAdvanceAdj.SetDropDown();
            this.dgAdvanceAdj.SetDefaultSettings(ddAdvanceAdj);

            this.dgAdvanceAdj.Visible = true;
            this.dgPaymentDetail.Visible = false;
            this.dgAdjustments.Visible = false;

            UIGeneral.SetPopUpColor(this.dgAdvanceAdj, this);

            // Auto-complete is turned off only when the loaded layout contains an EntryNo column.
            if (this.dgAdvanceAdj.ContainsColumn("EntryNo"))
            {
                this.dgAdvanceAdj.Splits[0].DisplayColumns["EntryNo"].AutoComplete = false;
            }
        }

        private void lnkAdjustments_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetAdjustments();
        }
        /// <summary>
        /// Binds AdjustmentsHdr to the adjustment grid and loads its drop-down, using the same
        /// walk-in party rule as SetAdvAdj.
        /// </summary>
        private void SetAdjustments()
        {
            long PartyID = dsInvoice.Transaction[0].FKPartyID;
            if (PartyID == 0 && dsInvoice.Transaction[0].AllowWalkIn)
            {
                PartyID = SystemClass.General.gblstrWalkInCustomer;
            }

            UIGeneral.LoadLayout(this.dgAdjustments, "PurchaseInvoice");
            this.dgAdjustments.SetDataBinding(this.dsInvoice, this.dsInvoice.AdjustmentsHdr.TableName, true);

            // The drop-down is given this invoice's ID, series, party, PostInAc value and alias.
            this.ddAdjustments.SetDropDown(this.dsInvoice.Transaction[0].PKInvID,
                this.dsInvoice.Transaction[0].FKSeriesID, PartyID,
                this.dsInvoice.Transaction[0].PostInAc, TranAlias);
            this.dgAdjustments.SetDefaultSettings(this.ddAdjustments);

            this.dgAdjustments.Visible = true;
            this.dgPaymentDetail.Visible = false;
            this.dgAdvanceAdj.Visible = false;

            UIGeneral.SetPopUpColor(this.dgAdjustments, this);

            if (this.dgAdjustments.ContainsColumn("EntryNo"))
            {
                this.dgAdjustments.Splits[0].DisplayColumns["EntryNo"].AutoComplete = false;
            }
        }

        /// <summary>
        /// Copies each PaymentDtl row back into the first Transaction row, choosing the target
        /// fields by PaymentMode. It then rebuilds PaidAmt, totals advances and adjustments,
        /// refreshes the owner's header label and closes.
        /// </summary>
        private void btnReturnBack_Click(object sender, EventArgs e)
        {
            VelveMex.DataSets.drTransaction drTran = dsInvoice.Transaction[0];

            // Marks the payment edits as accepted before they are copied out.
            dsInvoice.PaymentDtl.AcceptChanges();

            // PaidAmt is rebuilt from zero by the loop, and only cash (net of refund) and card add
            // to it. For example, cash 500 with refund 50 and card 200 give PaidAmt 650.
            drTran.PaidAmt = 0;

            foreach (VelveMex.DataSets.drPaymentDtl drPayment in dsInvoice.PaymentDtl)
            {
                // Each mode's flag is set from whether its amount is positive. A selected row with
                // amount 0 therefore clears the flag.
                if (drPayment.PaymentMode == "Cash")
                {
                    drTran.Cash = drPayment.Amount > 0;
                    drTran.CashAmt = drPayment.Amount;
                    drTran.ReceivedAmt = drPayment.Amount;

                    drTran.PaidAmt = drTran.PaidAmt + (drPayment.Amount - drTran.RefundAmt);
                }
                else if (drPayment.PaymentMode == "Card")
                {
                    dsInvoice.Transaction[0].CreditCard = drPayment.Amount > 0;
                    dsInvoice.Transaction[0].CreditCardAmt = drPayment.Amount;
                    dsInvoice.Transaction[0].CreditCardNo = drPayment.DocNo;
                    dsInvoice.Transaction[0].CreditCardDate = drPayment.DocDate;
                    dsInvoice.Transaction[0].FKBankCreditCardID = drPayment.FKCreditCardID;
                    dsInvoice.Transaction[0].FKCreditCardPostID = drPayment.FKBankPostID;

                    drTran.PaidAmt = drTran.PaidAmt + drPayment.Amount;
                }
                else if (drPayment.PaymentMode == "Cheque")
                {
                    dsInvoice.Transaction[0].Cheque = drPayment.Amount > 0;
                    dsInvoice.Transaction[0].ChequeAmt = drPayment.Amount;
                    dsInvoice.Transaction[0].ChequeNo = drPayment.DocNo;
                    dsInvoice.Transaction[0].ChequeDate = drPayment.DocDate;
                    dsInvoice.Transaction[0].FKBankChequeID = drPayment.FKBankID;
                    dsInvoice.Transaction[0].BankCheque = drPayment.Bank;
                }
                else
                {
                    dsInvoice.Transaction[0].Credit = drPayment.Amount > 0;
                    dsInvoice.Transaction[0].CreditAmt = drPayment.Amount;
                    dsInvoice.Transaction[0].CreditDate = drPayment.DocDate;
                }
            }

            // Both totals leave out rows whose ModeForm is 2.
            dsInvoice.Transaction[0].AdvanceAdjAmt = this.dsInvoice.AdvanceAdj.ComputeSum("Amount)+ Sum(Interest", " ModeForm <> 2");
            dsInvoice.Transaction[0].AdjPostAmt = this.dsInvoice.AdjustmentsHdr.ComputeSum("AmountCrDr", "ModeForm <> 2");

            // The owner must be a frmBaseTransaction. Another owner type throws
            // InvalidCastException, and a null Owner throws NullReferenceException.
            if (((frmBaseTransaction)this.Owner).ucHeader != null)
            {
                ((frmBaseTransaction)this.Owner).ucHeader.SetCashCrditLabel();
            }

            this.Close();
        }
        /// <summary>
        /// Closes without copying PaymentDtl back. Transaction keeps its values, apart from any
        /// RefundAmt that Load already set for cash.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.IsCancel = true;
            this.Close();
        }
        /// <summary>
        /// Swaps the DocNo drop-down when the current row changes. The Cheque row gets the cheque
        /// list for PINV and PCRN, and other rows get none. A LastRow of -1, or one past the grid's
        /// rows, is ignored.
        /// </summary>
        private void dgPaymentDetail_RowColChange(object sender, RowColChangeEventArgs e)
        {
            if (e.LastRow != -1)
            {
                if (e.LastRow >= this.dgPaymentDetail.RowCount) { return; }

                VelveMex.DataSets.drPaymentDtl drPayment = this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row];

                // Acts only on a real row change. Moving between columns in the same row keeps the
                // current drop-down.
                if (e.LastRow != this.dgPaymentDetail.Row)
                {
                    if (drPayment.PaymentMode == "Cheque")
                    {
                        if (TranAlias == "PINV" || TranAlias == "PCRN")
                        {
                            this.dgPaymentDetail.Columns["DocNo"].DropDown = this.ddChequeNo;
                        }
                    }
                    else
                    {
                        this.dgPaymentDetail.Columns["DocNo"].DropDown = null;
                    }
                }
            }
        }

        /// <summary>
        /// Decides which cells can be edited. On an unselected row, only Select can be edited, plus
        /// CardType on the Card row. A CardType change then selects that row through
        /// SetDataOnCardTypeUpdate.
        /// </summary>
        private void dgPaymentDetail_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField != "Select")
            {
                if (!SwilConvert.ToBoolean(this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].Selected))
                {
                    if (e.Column.DataColumn.DataField == "CardType" && this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].PaymentMode == "Card")
                    {
                        return;
                    }

                    e.Cancel = true;
                    return;
                }
            }


            // CardType is editable only on the Card row.
            if (e.Column.DataColumn.DataField == "CardType")
            {
                if (this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].PaymentMode != "Card")
                {
                    e.Cancel = true;
                    return;
                }
            }


            // Bank is editable only on the Cheque row.
            if (e.Column.DataColumn.DataField == "Bank")
            {
                if (this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].PaymentMode != "Cheque")
                {
                    e.Cancel = true;
                    return;
                }
            }


            // Select is locked when the series pay mode is 'C' or 'R', so the selection Load
            // copied from the transaction stays fixed.
            if (e.Column.DataColumn.DataField == "Select")
            {
                if (this.dsInvoice.Transaction[0].SeriesPayMode == 'C' || this.dsInvoice.Transaction[0].SeriesPayMode == 'R')
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Bank is locked once DocNo equals the cheque drop-down's current ChequeNo, because
            // the DocNo handler already filled the bank from that cheque.
            if (e.Column.DataColumn.DataField == "Bank" && this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].DocNo != "")
            {
                if (TranAlias == "PINV" || TranAlias == "PCRN")
                {
                    if (SwilConvert.ToString(this.ddChequeNo.Columns["ChequeNo"].Value) == this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].DocNo)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Commits the edit first, so the PaymentDtl row holds the new value before the branches
        /// below read it.
        /// </summary>
        private void dgPaymentDetail_AfterColumnUpdate(ColEventArgs e)
        {
            this.dgPaymentDetail.UpdateData();

            if (e.Column.DataColumn.DataField == "PaymentMode")
            {
                SetColumnDesc(this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row]);
            }
            else if (e.Column.DataColumn.DataField == "Amount")
            {
                // A changed amount makes the service recompute balance and refund.
                objwsTran.wsCalcBalNRefund(true);
            }
            else if (e.Column.DataColumn.DataField == "Select")
            {
                // Unticking clears the row's amount and its card, document and bank fields.
                // Selected itself stays as the user set it.
                if (!SwilConvert.ToBoolean(e.Column.DataColumn.Value))
                {
                    VelveMex.DataSets.drPaymentDtl drPayment = this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row];
                    ClearCreditCardFields(drPayment);
                }
                else
                {
                    // Ticking fills the row with the current BalAmt. On the Card row, when the
                    // card list has exactly two rows and no card is set yet, list row 1 is picked
                    // and processed as if the user had chosen it.
                    dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].Amount = dsInvoice.Transaction[0].BalAmt;

                    if (dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].PaymentMode == "Card" && this.ddCreditCard.dtList.Rows.Count == 2 && this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].FKCreditCardID == 0)
                    {
                        this.ddCreditCard.Row = 1;
                        this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].CardType = SwilConvert.ToString(this.ddCreditCard.Columns["CreditCardType"].Value);

                        SetDataOnCardTypeUpdate();
                    }
                }

                // Recomputes after either branch so balance and refund reflect the changed row.
                objwsTran.wsCalcBalNRefund(true);
                
            }
            else if (e.Column.DataColumn.DataField == "CardType")
            {
                SetDataOnCardTypeUpdate();
            }
            else if (e.Column.DataColumn.DataField == "Bank")
            {
                // With FillWithAccount, the chosen account's PKID becomes both the row's FKBankID
                // and the cheque drop-down's bank account filter. Otherwise the PKID comes from
                // the bank list. Both read the drop-down's current Row.
                if (FillWithAccount)
                {
                    this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].FKBankID = SwilConvert.ToInt64(((System.Data.DataSet)((C1.Win.C1TrueDBGrid.BaseGrid.Frame)this.ddAccount).DataSource).Tables[0].Rows[this.ddAccount.Row]["PKID"]);
                    this.ddChequeNo.PKBankAccountID = SwilConvert.ToInt64(((System.Data.DataSet)((C1.Win.C1TrueDBGrid.BaseGrid.Frame)this.ddAccount).DataSource).Tables[0].Rows[this.ddAccount.Row]["PKID"]);
                }
                else
                {
                    this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].FKBankID = SwilConvert.ToInt64(((System.Data.DataSet)((C1.Win.C1TrueDBGrid.BaseGrid.Frame)this.ddBank).DataSource).Tables[0].Rows[this.ddBank.Row]["PKID"]);
                }
            }
            else if (e.Column.DataColumn.DataField == "DocNo")
            {
                // A typed DocNo that equals the cheque drop-down's current ChequeNo pulls that
                // cheque's bank ID and bank account into the row.
                if (TranAlias == "PINV" || TranAlias == "PCRN")
                {
                    if (SwilConvert.ToString(this.ddChequeNo.Columns["ChequeNo"].Value) == this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].DocNo)
                    {
                        this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].FKBankID = SwilConvert.ToInt64(this.ddChequeNo.Columns["FKBankID"].Value);
                        this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].Bank = SwilConvert.ToString(this.ddChequeNo.Columns["BankAccount"].Value);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the card and posting IDs from the card drop-down's current row and selects the
        /// row if needed. For SINV, SDRN and PDRN, it then starts card processing when a balance is
        /// still owed and the card entry has a non-empty Assembly value.
        /// </summary>
        private void SetDataOnCardTypeUpdate()
        {
            this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].FKCreditCardID = SwilConvert.ToInt64(this.ddCreditCard.Columns["PKID"].Value);
            this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].FKBankPostID = SwilConvert.ToInt64(this.ddCreditCard.Columns["FKPostingID"].Value);

            if (!this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].Selected)
            {
                this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].Selected = true;
                // Fills the newly selected row with the outstanding balance. For example, BalAmt
                // 300 gives Amount 300 before the service recompute.
                this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row].Amount = this.dsInvoice.Transaction[0].BalAmt;

                objwsTran.wsCalcBalNRefund(true);
            }

            // When the row was selected just above, BalAmt here is the value after that recompute.
            if (this.dsInvoice.Transaction[0].BalAmt > 0 && SwilConvert.ToString(this.ddCreditCard.Columns["Assembly"].Value) != "")
            {
                if (TranAlias == "SINV" || TranAlias == "SDRN" || TranAlias == "PDRN")
                {
                    CreditCardIntegration(this.dsInvoice.PaymentDtl[this.dgPaymentDetail.Row]);
                }
            }
        }


        /// <summary>
        /// Runs the card-processing service with the assembly, class, method and parameter values
        /// of the chosen card. The local objwsTran hides the field of the same name, so the field's
        /// service is not used here. A false result unselects the row and clears its card fields.
        /// </summary>
        private void CreditCardIntegration(VelveMex.DataSets.drPaymentDtl drPayment)
        {
            wsTrekkerWinServices.wsCreditCardProcessing objwsTran = new wsTrekkerWinServices.wsCreditCardProcessing();

            if (!objwsTran.wsGetCreditCard(drPayment, TranAlias, SwilConvert.ToString(this.ddCreditCard.Columns["Assembly"].Value), SwilConvert.ToString(this.ddCreditCard.Columns["Class"].Value),
                SwilConvert.ToString(this.ddCreditCard.Columns["Method"].Value), SwilConvert.ToString(this.ddCreditCard.Columns["Parameter"].Value)))
            {
                drPayment.Selected = false;
                ClearCreditCardFields(drPayment);
            }
        }

        /// <summary>
        /// Resets the amount, account, document, card and bank fields. Selected and DocDate are
        /// left unchanged, so callers set Selected themselves.
        /// </summary>
        private void ClearCreditCardFields(VelveMex.DataSets.drPaymentDtl drPayment)
        {
            drPayment.Amount = 0.00m;
            drPayment.Account = "";
            drPayment.DocNo = "";
            drPayment.FKCreditCardID = 0;
            drPayment.FKBankPostID = 0;
            drPayment.CardType = "";
            drPayment.DocNo = "";
            drPayment.FKBankID = 0;
            drPayment.Bank = "";
        }

        /// <summary>
        /// With a drop-down, the Account column gets it along with a button and focus. With null,
        /// the drop-down, button and focus are removed.
        /// </summary>
        private void SetAccountColumn(BrironexDropDown ddAccount)
        {
            if (ddAccount != null)
            {
                this.dgPaymentDetail.Columns["Account"].DropDown = ddAccount;
                this.dgPaymentDetail.Splits[0].DisplayColumns["Account"].Button = true;
                this.dgPaymentDetail.Splits[0].DisplayColumns["Account"].AllowFocus = true;
            }
            else
            {
                this.dgPaymentDetail.Columns["Account"].DropDown = null;
                this.dgPaymentDetail.Splits[0].DisplayColumns["Account"].Button = false;
                this.dgPaymentDetail.Splits[0].DisplayColumns["Account"].AllowFocus = false;
            }
        }

        /// <summary>
        /// Sets each row's captions for the DocNo, DocDate and Account cells from its mode. Cash
        /// and any other mode get empty captions.
        /// </summary>
        private void SetColumnDesc(VelveMex.DataSets.drPaymentDtl drPayment)
        {
            if (drPayment.PaymentMode == "Card")
            {
                drPayment.DocNoDesc = "Card No.";
                drPayment.DocDateDesc = "Valid Till";
                drPayment.AccountDesc = "Card Type";
            }
            else if (drPayment.PaymentMode == "Cheque")
            {
                drPayment.DocNoDesc = "Cheque/DD No.";
                drPayment.DocDateDesc = "Cheque/DD Date";
                drPayment.AccountDesc = "Drawing Bank";
            }
            else if (drPayment.PaymentMode == "Credit")
            {
                drPayment.DocNoDesc = "";
                drPayment.DocDateDesc = "Due Date";
                drPayment.AccountDesc = "Posting A/c";
            }
            else
            {
                drPayment.DocNoDesc = "";
                drPayment.DocDateDesc = "";
                drPayment.AccountDesc = "";
            }
        }

        /// <summary>
        /// Attaches the lists for the Bank, DocNo and CardType columns. DocNo gets the cheque list
        /// only for PINV and PCRN.
        /// </summary>
        private void SetDropDownToGrid()
        {
            if (FillWithAccount)
            {
                this.dgPaymentDetail.SetDropDown(this.ddAccount, "Bank");
            }
            else
            {
                this.dgPaymentDetail.SetDropDown(this.ddBank, "Bank");
            }

            if (TranAlias == "PINV" || TranAlias == "PCRN")
            {
                this.dgPaymentDetail.SetDropDown(this.ddChequeNo, "DocNo");
            }

            this.dgPaymentDetail.SetDropDown(this.ddCreditCard, "CardType");
        }

        /// <summary>
        /// When an entry number is chosen, copies the drop-down's current row into the grid row.
        /// The adjustable amount goes into both Amount and AdvAdjAmt, and Interest and Rebate are
        /// reset to 0. An empty value changes nothing.
        /// </summary>
        private void dgAdvanceAdj_AfterColumnUpdate(ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "EntryNo")
            {
                if (SwilConvert.ToString(e.Column.DataColumn.Value) != string.Empty)
                {
                    System.Data.DataRow dr = this.dgAdvanceAdj.dtGrid.Rows[this.dgAdvanceAdj.Row];
                    dr["FKID"] = this.ddAdvanceAdj.Columns["PKID"].Value;
                    dr["FKSeriesID"] = this.ddAdvanceAdj.Columns["FKSeriesID"].Value;
                    dr["EntryNo"] = this.ddAdvanceAdj.Columns["EntryNo"].Value;
                    dr["EntryDate"] = this.ddAdvanceAdj.Columns["EntryDate"].Value;
                    dr["Amount"] = this.ddAdvanceAdj.Columns["AdjAmt"].Value;
                    dr["AdvAdjAmt"] = this.ddAdvanceAdj.Columns["AdjAmt"].Value;
                    dr["IsPDCApplied"] = this.ddAdvanceAdj.Columns["IsPDCApplied"].Value;
                    dr["Interest"] = 0.00;
                    dr["Rebate"] = 0.00;
                }
            }
        }

        /// <summary>
        /// Returns true and shows an error when a grid row whose ModeForm is not 2 already holds
        /// the typed EntryNo. A blank entry returns false.
        /// </summary>
        private bool dgAdvanceAdj_CheckRefrence()
        {
            if (this.dgAdvanceAdj.Columns["EntryNo"].Text.Trim() != string.Empty)
            {
                // Single quotes are doubled so the filter stays a valid string literal. For
                // example, A'1 becomes 'A''1'.
                System.Data.DataRow[] rows = this.dgAdvanceAdj.dtGrid.Select("EntryNo='" + this.dgAdvanceAdj.Columns["EntryNo"].Text.Replace("'", "''") + "' And ModeForm <>2");
                if (rows != null && rows.Length > 0)
                {
                    SystemClass.GlobalError.Show("Exist", "Advance Adjustment", MessageBoxButtons.OK);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        private Custom_Controls.ddCheques ddChequeNo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region DateTimePicker 
        public BrironexDateTimePicker dtpPayDate;
        /// <summary>
        /// Sets only the container, size, title, and the Load and Shown handlers. Every other
        /// control comes from CreateControls, which the internal constructor calls afterward.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(805, 325);
            this.Name = "frmPaymentDetails";
            this.Text = "Payment Details";
            this.Load += new System.EventHandler(this.frmPaymentDetails_Load);
            this.Shown += new System.EventHandler(this.frmPaymentDetails_Shown);
        }
        #endregion
    }
}
