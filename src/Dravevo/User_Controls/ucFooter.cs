/*
 * A footer strip for a transaction form that builds one of three layouts in CreateControls, chosen
 * by IsInventory and TranType. The layouts are a single gross-amount box for inventory, a
 * narration editor for TranType 'A', or a full totals panel. The parameterised constructors store
 * the transaction settings and then build the controls. The owner must assign ParentTran before
 * SetFormLoad, which binds the controls to ParentTran.bsBase, and before ReadData, which sets
 * per-mode state. In the totals panel, hovering or clicking a link label asks ParentTran to open a
 * detail popup, and leaving it closes that popup. Leaving the cash discount or other adjustment
 * field, or committing a discount type, makes ParentTran recompute totals.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using System.Runtime;
using System.Data.SqlClient;
using Dravevo.Custom_Controls;
using Dravevo.Base;
using VelveMex.DataSets;
using General = SystemClass.General;

namespace Dravevo.User_Controls
{
    /// <summary>
    /// The control is 1005 by 50 pixels. In the totals panel, inputs sit on a top row at y of 0 to
    /// 5 and the detail link labels on a bottom row at y of 26.
    /// </summary>
    public class ucFooter : Custom_Controls.BrironexUserControl
    {
        #region Declaration and Initialization
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 'A' selects the narration layout. Any other value, with IsInventory false, selects the
        /// totals panel.
        /// </summary>
        private char TranType;
        /// <summary>
        /// Compared with "PINV" and "PPSL" to decide whether rates are recalculated after a cash
        /// discount change.
        /// </summary>
        private string TranAlias;
        /// <summary>
        /// Read only in ReadData, which uses the DraftMode flag of the first Transaction row. That
        /// row must exist when a TranType 'A' footer is read.
        /// </summary>
        private dsPurchase dsInvoice;
        private ZenroLor.BrironexLabel lblVoucherNarration;
        private cboNarration cboNarration;
        ZenroLor.BrironexRichTextBox txtVoucherNarration;
        ZenroLor.BrironexButton btnNarration;
        /// <summary>
        /// Not set in this class. Every binding, popup call and recalculation goes through it, so
        /// it must be assigned before SetFormLoad or any event handler runs.
        /// </summary>
        public frmBaseTransaction ParentTran;
        /// <summary>
        /// CreateControls reads this once. Changing the field after construction does not rebuild
        /// the layout.
        /// </summary>
        public bool IsInventory = false;
        /// <summary>
        /// This and the other link labels, text boxes and labels below exist only in the totals
        /// panel and stay null in the other two layouts.
        /// </summary>
        public BrironexNumericLinkLabel lnkNetAmt;
        public BrironexNumericLinkLabel lnkDue;
        public BrironexNumericLinkLabel lnkBillingHead;
        public BrironexNumericLinkLabel lnkTax;
        public BrironexNumericLinkLabel lnkAdjustments;
        public BrironexNumericLinkLabel lnkDiscounts;
        public BrironexNumericLinkLabel lnkPaymentDetails;
        public BrironexTextBox txtBillAmt;
        public BrironexLabel lblBillAmt;
        public BrironexTextBox txtOtherAdj;
        public BrironexLabel lblGrossAmt;
        public BrironexTextBox txtGrossAmt;
        public BrironexLabel lblOtherAdj;
        public BrironexTextBox txtCashDisc;
        public cboCahsDiscType cboCashDiscType;
        public BrironexLabel lblCashDisc;
        public BrironexTextBox txtCashDiscAmt;
        public BrironexLabel lblDiscounts;
        public BrironexLabel lblAdjustments;
        public BrironexLabel lblTax;
        public BrironexLabel lblPaid;
        public BrironexLabel lblDue;
        public BrironexLabel lblNet;
        public BrironexLabel lblBillingHead;
        public BrironexLabel lblRoundOff;
        public BrironexTextBox txtRoundOff;
        #endregion

        #region Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here. Child controls were added to Controls,
			// and the base Dispose handles those.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
            base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(ucFooter));
            this.SuspendLayout();
            // 
            // ucFooter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ucFooter";
            this.Size = new System.Drawing.Size(1005, 50);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region Constructor and Public Methods
        /// <summary>
        /// This constructor does not call CreateControls, so no child controls are built and the
        /// control fields stay null until CreateControls runs.
        /// </summary>
        public ucFooter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// IsInventory keeps its default of false here, so this overload yields only the narration
        /// or totals layout.
        /// </summary>
        public ucFooter(int x,int y,Char TranType,string TranAlias,Object Tag, dsPurchase dsInvoice)
        {
            InitializeComponent();
            // The host passes the position, so the footer places itself inside the parent form.
            this.Location = new Point(x, y);
            this.TranType = TranType;
            this.Tag = Tag;
            this.TranAlias = TranAlias;
            this.dsInvoice = dsInvoice;
            // Must come after the field assignments, because CreateControls branches on
            // IsInventory and TranType.
            this.CreateControls();
        }
        public ucFooter(int x, int y, Char TranType, string TranAlias, Object Tag, dsPurchase dsInvoice, bool IsInventory)
        {
            InitializeComponent();
            this.Location = new Point(x, y);
            this.TranType = TranType;
            this.Tag = Tag;
            this.TranAlias = TranAlias;
            this.dsInvoice = dsInvoice;
            // Set before CreateControls so the inventory layout can be chosen.
            this.IsInventory = IsInventory;
            this.CreateControls();

        }
        /// <summary>
        /// Creates the child controls for the layout chosen by IsInventory, then TranType. Controls
        /// that are only configured are not shown; only controls passed to Controls.Add appear.
        /// Each layout creates only its own fields.
        /// </summary>
        public override void CreateControls()
        {
            if (IsInventory)
            {
                // The inventory layout puts just a label and a gross amount box at the right edge:
                // 850 + 60 reaches the box at 915, which is 83 wide and ends at 998.
                lblGrossAmt = new BrironexLabel(components, 850, 3, 60, 16, "Amount ", "lblGrossAmt");
                this.Controls.Add(lblGrossAmt);
                txtGrossAmt = new BrironexTextBox(915, 0, 83, 22, "txtGrossAmt", 2, false, true, General.gblintAmountRoundOfFactor,false);
                this.Controls.Add(txtGrossAmt);
            }
            else
            {
                
                if (TranType == 'A')
                {
                    // The narration layout starts here. The combo and the rich text box share the
                    // same location, and btnNarration switches which one is visible.
                    lblVoucherNarration = new BrironexLabel(components, 7, 3, 80, 25, "Narration", "lblVoucherNarration");
                    this.Controls.Add(lblVoucherNarration);

                    // Starts hidden. It is shown only after btnNarration fills it and toggles
                    // visibility, and it hides itself again once a value is chosen.
                    cboNarration = new cboNarration(90, 0, 870, 25, "cboNarration", 100001, true);
                    // Picking a narration copies its text into txtVoucherNarration and switches
                    // back to the text box.
                    cboNarration.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboNarration_ValueChange);
                    cboNarration.Visible = false;
                    this.Controls.Add(cboNarration);

                    // At 43 pixels tall it fills most of the 50-pixel footer. This is the control
                    // bound to VoucherNarration in SetFormLoad.
                    txtVoucherNarration = new BrironexRichTextBox(90, 0, 870, 43, "txtVoucherNarration", 108, true, true);
                    this.Controls.Add(txtVoucherNarration);

                    // The button sits just right of the 870-wide editor: 90 + 870 = 960, and the
                    // button is at 975.
                    btnNarration = new BrironexButton(components, 975, 3, 19, 23, 100000, true, "..", "btnNarration");
                    btnNarration.Click += new System.EventHandler(this.btnNarration_Click);

                    this.Controls.Add(btnNarration);
                }
                else
                {
                    // The totals panel starts here. Net amount is the large figure at the top
                    // right. Its hover, leave and click handlers are wired but do nothing, so it
                    // opens no popup.
                    lnkNetAmt = new BrironexNumericLinkLabel(components, 862, 0, 150, 23, "", "lnkNetAmt", 250, false, General.gblintAmountRoundOfFactor);
                    lnkNetAmt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNetAmt_LinkClicked);
                    lnkNetAmt.MouseLeave += new EventHandler(this.lnkNetAmt_MouseLeave);
                    lnkNetAmt.MouseHover += new EventHandler(this.lnkNetAmt_MouseHover);
                    lnkNetAmt.Font = new System.Drawing.Font("Felix Titling", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    // Due uses the same handlers' target as the paid amount: both open
                    // ParentTran.ShowPaymentDetails(false, false).
                    lnkDue = new BrironexNumericLinkLabel(components, 930, 26, 71, 19, "", "lnkDue", 256, true, General.gblintAmountRoundOfFactor);
                    lnkDue.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    lnkDue.LinkColor = System.Drawing.Color.FromArgb(0, 0, 64);
                    lnkDue.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDue_LinkClicked);
                    lnkDue.MouseLeave += new EventHandler(this.lnkDue_MouseLeave);
                    lnkDue.MouseHover += new EventHandler(this.lnkDue_MouseHover);

                    // Each bottom-row link label starts where its caption label ends. For example,
                    // lblBillingHead at 587 plus width 86 gives 673, the x of this link.
                    lnkBillingHead = new BrironexNumericLinkLabel(components, 673, 26, 73, 19, "", "lnkBillingHead", 254, true, General.gblintAmountRoundOfFactor);
                    lnkBillingHead.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    lnkBillingHead.LinkColor = System.Drawing.SystemColors.HotTrack;
                    lnkBillingHead.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBillingHead_LinkClicked);
                    lnkBillingHead.MouseLeave += new EventHandler(this.lnkBillingHead_MouseLeave);
                    lnkBillingHead.MouseHover += new EventHandler(this.lnkBillingHead_MouseHover);

                    // Tax follows the same chaining: lblTax at 467 plus width 45 puts the link at
                    // 512.
                    lnkTax = new BrironexNumericLinkLabel(components, 512, 26, 63, 19, "", "lnkTax", 253, true, General.gblintAmountRoundOfFactor);
                    lnkTax.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    lnkTax.LinkColor = System.Drawing.SystemColors.HotTrack;
                    lnkTax.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTax_LinkClicked);
                    lnkTax.MouseLeave += new EventHandler(this.lnkTax_MouseLeave);
                    lnkTax.MouseHover += new EventHandler(this.lnkTax_MouseHover);

                    // Adjustments has a hover popup only; its click handler is empty. Both this
                    // link and its label may be hidden in SetFormLoad.
                    lnkAdjustments = new BrironexNumericLinkLabel(components, 401, 26, 63, 19, "", "lnkAdjustments", 252, true, General.gblintAmountRoundOfFactor);
                    lnkAdjustments.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAdjustments_LinkClicked);
                    lnkAdjustments.MouseLeave += new EventHandler(this.lnkAdjustments_MouseLeave);
                    lnkAdjustments.MouseHover += new EventHandler(this.lnkAdjustments_MouseHover);

                    // lblDiscounts at 144 plus width 86 puts this link at 230.
                    lnkDiscounts = new BrironexNumericLinkLabel(components, 230, 26, 63, 19, "", "lnkDiscounts", 251, true, General.gblintAmountRoundOfFactor);
                    lnkDiscounts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDiscounts_LinkClicked);
                    lnkDiscounts.MouseLeave += new EventHandler(this.lnkDiscounts_MouseLeave);
                    lnkDiscounts.MouseHover += new EventHandler(this.lnkDiscounts_MouseHover);

                    // Paid amount: lblPaid at 753 plus 53 gives 806. Hover and click open the
                    // payment details popup shared with lnkDue.
                    lnkPaymentDetails = new BrironexNumericLinkLabel(components, 806, 26, 71, 19, "", "lnkPaymentDetails", 255, true, General.gblintAmountRoundOfFactor);
                    lnkPaymentDetails.LinkColor = System.Drawing.Color.FromArgb(0, 0, 64);
                    lnkPaymentDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPaymentDetails_LinkClicked);
                    lnkPaymentDetails.MouseLeave += new EventHandler(this.lnkPaymentDetails_MouseLeave);
                    lnkPaymentDetails.MouseHover += new EventHandler(this.lnkPaymentDetails_MouseHover);
                    //
                    // txtBillAmt
                    //
                    txtBillAmt = new BrironexTextBox(710, 0, 83, 22, "txtBillAmt", 249, true, true, General.gblintAmountRoundOfFactor, true);
                    // Bill amount is configured through its IsInteger, IsMandatory, IsNegative and
                    // IsPercentage flags. SetFormLoad shows it only when the parent requires a
                    // reference number.
                    txtBillAmt.IsInteger = false;
                    txtBillAmt.IsMandatory = false;
                    txtBillAmt.IsNegative = true;
                    txtBillAmt.IsPercentage = false;
                    lblBillAmt = new BrironexLabel(components, 633, 3, 85, 16, "Bill Amount", "lblBillAmt");
                    lblBillAmt.AutoSize = true;

                    // Leaving this field recalculates totals through ParentTran.SetTotalForGrid.
                    txtOtherAdj = new BrironexTextBox(545, 0, 83, 22, "txtOtherAdj", 248, true, true, General.gblintAmountRoundOfFactor, true);
                    txtOtherAdj.IsNegative = true;
                    txtOtherAdj.Leave += new System.EventHandler(this.txtOtherAdj_Leave);

                    lblOtherAdj = new BrironexLabel(components, 482, 3, 76, 16, "Other Adj.", "lblOtherAdj");
                    lblOtherAdj.AutoSize = true;


                    //
                    // txtCashDisc
                    //
                    txtCashDisc = new BrironexTextBox(234, 2, 65, 22, "txtCashDisc", 246, true, true, General.gblintAmountRoundOfFactor, true);
                    // Cleared so the box starts empty until SetFormLoad binds it to CashDisc.
                    // Leaving it recalculates totals, and for two aliases also rates.
                    txtCashDisc.Text = "";
                    txtCashDisc.Leave += new System.EventHandler(this.txtCashDisc_Leave);

                    // The discount type combo is configured property by property. Its
                    // SelectedValue is later bound to CashDiscType, and ReadData resets it to
                    // index 0 in Add mode.
                    cboCashDiscType = new cboCahsDiscType();
                    cboCashDiscType.Caption = "";
                    cboCashDiscType.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                    cboCashDiscType.DeadAreaBackColor = System.Drawing.Color.Empty;
                    cboCashDiscType.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
                    cboCashDiscType.EditorBackColor = System.Drawing.SystemColors.Window;
                    cboCashDiscType.EditorForeColor = System.Drawing.SystemColors.WindowText;
                    cboCashDiscType.FormattingEnabled = true;
                    cboCashDiscType.Location = new System.Drawing.Point(304, 2);
                    cboCashDiscType.MouseCursor = System.Windows.Forms.Cursors.Default;
                    cboCashDiscType.Name = "cboCashDiscType";
                    cboCashDiscType.RowSubDividerColor = System.Drawing.Color.DarkGray;
                    // Before binding, the combo shows the home currency name held in General.
                    cboCashDiscType.SelectedItem = General.gblstrHomeCurrencyName;
                    cboCashDiscType.Size = new System.Drawing.Size(103, 21);
                    cboCashDiscType.TabIndex = 247;
                    cboCashDiscType.Text = General.gblstrHomeCurrencyName;
                    // A committed selection triggers the same recalculation as leaving
                    // txtCashDisc, but without the IsDisposing guard.
                    cboCashDiscType.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboCashDiscType_SelectionChangeCommitted);


                    // lblCashDisc
                    // 
                    lblCashDisc = new BrironexLabel(components, 150, 5, 82, 16, "Cash Disc.", "lblCashDisc");
                    // Labels caption the top-row inputs. "Cash Disc." ends near x 232, just before
                    // txtCashDisc at 234.
                    lblCashDisc.AutoSize = true;
                    lblCashDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


                    // Shows the cash discount amount bound to CashDiscAmt. It sits right of the
                    // type combo, which spans 304 to 407.
                    txtCashDiscAmt = new BrironexTextBox(415, 2, 60, 22, "txtCashDiscAmt", 262, false, true, General.gblintAmountRoundOfFactor, false);
                    txtCashDiscAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    // 
                    // lblDiscounts
                    // 
                    lblDiscounts = new BrironexLabel(components, 144, 26, 86, 19, "Discounts : ", "lblDiscounts");
                    // Bottom-row caption labels start here. Their colours match the link label
                    // that follows each one.
                    lblDiscounts.AutoSize = true;
                    lblDiscounts.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    lblDiscounts.ForeColor = System.Drawing.SystemColors.HotTrack;
                    // Hidden together with lnkAdjustments in SetFormLoad when the parent's
                    // rbtnbAdjustReturn is not visible.
                    lblAdjustments = new BrironexLabel(components, 296, 26, 105, 19, "Adjustments : ", "lblAdjustments");
                    lblAdjustments.AutoSize = true;
                    lblAdjustments.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    lblAdjustments.ForeColor = System.Drawing.SystemColors.HotTrack;
                    lblTax = new BrironexLabel(components, 467, 26, 45, 19, "Tax :", "tblTax");
                    lblTax.AutoSize = true;
                    lblTax.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    lblTax.ForeColor = System.Drawing.SystemColors.HotTrack;
                    lblPaid = new BrironexLabel(components, 753, 26, 53, 19, "Paid : ", "lblPaid");
                    lblPaid.AutoSize = true;
                    lblPaid.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    lblPaid.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
                    lblDue = new BrironexLabel(components, 880, 26, 50, 19, "Due : ", "lblDue");
                    lblDue.AutoSize = true;
                    lblDue.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    lblDue.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
                    // The NET caption uses the large font of lnkNetAmt: 795 + 67 = 862, the link's
                    // x.
                    lblNet = new BrironexLabel(components, 795, 0, 67, 23, "NET : ", "lblNet");
                    lblNet.AutoSize = true;
                    lblNet.Font = new System.Drawing.Font("Felix Titling", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    lblNet.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
                    lblBillingHead = new BrironexLabel(components, 587, 26, 86, 19, "Add/Less : ", "lblBillingHead");
                    lblBillingHead.AutoSize = true;
                    lblBillingHead.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    lblBillingHead.ForeColor = System.Drawing.SystemColors.HotTrack;
                    // Round Off is the only input on the bottom row, at the far left below the
                    // gross amount.
                    lblRoundOff = new BrironexLabel(components, 2, 31, 76, 16, "Round Off", "lblRoundOff");
                    lblRoundOff.AutoSize = true;
                    lblRoundOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    // Shown read-only and greyed. It displays RoundOfDiff from bsBase and is never
                    // typed into.
                    txtRoundOff = new BrironexTextBox(84, 28, 58, 22, "txtRoundOff", 270, false, true, General.gblintAmountRoundOfFactor, false);
                    txtRoundOff.BackColor = System.Drawing.SystemColors.Window;
                    txtRoundOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    txtRoundOff.ForeColor = System.Drawing.SystemColors.ControlDark;
                    txtRoundOff.ReadOnly = true;

                    // Gross amount occupies the top-left corner. Here it shows the bound GrossAmt,
                    // whereas the inventory layout places it on the right.
                    lblGrossAmt = new BrironexLabel(components, 2, 3, 53, 16, "Gross ", "lblGrossAmt");
                    txtGrossAmt = new BrironexTextBox(59, 0, 83, 22, "txtGrossAmt", 245, false, true, General.gblintAmountRoundOfFactor,false);
                    // Only controls added here are displayed. Every control created in this branch
                    // is added, labels included.
                    this.Controls.Add(lblGrossAmt);
                    this.Controls.Add(txtGrossAmt);
                    this.Controls.Add(lblRoundOff);
                    this.Controls.Add(txtRoundOff);
                    this.Controls.Add(lblBillingHead);
                    this.Controls.Add(lblNet);
                    this.Controls.Add(lblDue);
                    this.Controls.Add(lblPaid);
                    this.Controls.Add(lblTax);
                    this.Controls.Add(lblAdjustments);
                    this.Controls.Add(lblDiscounts);

                    this.Controls.Add(txtCashDiscAmt);

                    this.Controls.Add(lnkNetAmt);
                    this.Controls.Add(lnkDue);
                    this.Controls.Add(lnkBillingHead);
                    this.Controls.Add(lnkTax);
                    this.Controls.Add(lnkAdjustments);
                    this.Controls.Add(lnkDiscounts);
                    this.Controls.Add(lnkPaymentDetails);

                    this.Controls.Add(txtBillAmt);
                    this.Controls.Add(lblBillAmt);
                    this.Controls.Add(txtOtherAdj);
                    this.Controls.Add(lblOtherAdj);
                    this.Controls.Add(txtCashDisc);
                    this.Controls.Add(cboCashDiscType);
                    this.Controls.Add(lblCashDisc);

                    ((System.ComponentModel.ISupportInitialize)(this.cboCashDiscType)).EndInit();
                    this.ResumeLayout(false);
                    this.PerformLayout();
                }
            }


        }
        /// <summary>
        /// Binds the built controls to ParentTran.bsBase for the active layout. It needs ParentTran
        /// set and CreateControls already run, because it dereferences the layout's fields.
        /// </summary>
        public override void SetFormLoad()
        {
            // Base setup runs first, before the footer's own bindings.
            base.SetFormLoad();
            if (IsInventory)
            {
                // OnPropertyChanged writes each edit to GrossAmt as the text changes, rather than
                // when the control is validated.
                txtGrossAmt.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "GrossAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            }
            else
            {
                if (TranType == 'A')
                {
                    // The narration text flows to VoucherNarration on every change, including text
                    // copied in from cboNarration.
                    txtVoucherNarration.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "VoucherNarration", false, DataSourceUpdateMode.OnPropertyChanged, ""));
                }
                else
                {
                    // Both the bill amount box and its label follow ParentTran.IsMandatoryRefNo,
                    // so they appear only when a reference number is required.
                    txtBillAmt.Visible = ParentTran.IsMandatoryRefNo;
                    lblBillAmt.Visible = ParentTran.IsMandatoryRefNo;
                    txtBillAmt.SetDataBinding(ParentTran.bsBase, "VendorInvAmt");
                    // Editable text boxes bind with formatting disabled, so the raw field value is
                    // shown and written back.
                    txtCashDisc.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "CashDisc", false, DataSourceUpdateMode.OnPropertyChanged, ""));
                    cboCashDiscType.DataBindings.Add(new Binding("SelectedValue", ParentTran.bsBase, "CashDiscType", false, DataSourceUpdateMode.OnPropertyChanged, ""));
                    txtCashDiscAmt.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "CashDiscAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
                    txtOtherAdj.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "OtherAdjAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
                    txtRoundOff.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "RoundOfDiff", false, DataSourceUpdateMode.OnPropertyChanged, ""));
                    // Link labels bind with formatting enabled, so the empty-string null value is
                    // shown when a field holds no value.
                    lnkNetAmt.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "NetAmt", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                    lnkTax.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "TaxAmt", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                    
                    lnkPaymentDetails.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "PaidAmt", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                    lnkDue.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "CreditAmt", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                    lnkDiscounts.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "TotalDisc", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                    lnkBillingHead.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "AddLessAmt", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                    lnkAdjustments.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "AdjAmt", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                    txtGrossAmt.DataBindings.Add(new Binding("Text", ParentTran.bsBase, "GrossAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
                    // Called only after SelectedValue is bound to CashDiscType.
                    cboCashDiscType.SetDropDown();
                    // Adjustments are shown only when the parent's rbtnbAdjustReturn control is
                    // visible.
                    if (!ParentTran.rbtnbAdjustReturn.Visible)
                    {
                        lblAdjustments.Visible = false;
                        lnkAdjustments.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Adjusts the footer for the form mode each time data is read. The inventory layout has
        /// nothing to adjust.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            if (IsInventory)
            {
                return;
            }
            if (TranType == 'A')
            {
                // Narration is editable only in Add mode or while the first Transaction row is a
                // draft. For example, editing a saved non-draft voucher makes it read-only.
                txtVoucherNarration.Enabled = dsInvoice.Transaction[0].DraftMode || nMode == SystemClass.General.FormMode.Add;
            }
            else
            {
                if (nMode == SystemClass.General.FormMode.Add)
                {
                    // A new transaction always starts with the first discount type. An edited one
                    // keeps the bound CashDiscType.
                    cboCashDiscType.SelectedIndex = 0;
                }
            }
        }
        #endregion
        #region User Defined Events #// Discount Details
        /// <summary>
        /// Click and hover both open the promotion popup with the same false argument, so either
        /// gesture shows it.
        /// </summary>
        private void lnkDiscounts_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ParentTran.ShowPromotionDetails(false);
        }
        private void lnkDiscounts_MouseHover(object sender, EventArgs e)
        {
            ParentTran.ShowPromotionDetails(false);
        }
        /// <summary>
        /// Closes the popup only if the parent created it and it is still visible. A null or
        /// already hidden popup is left alone.
        /// </summary>
        private void lnkDiscounts_MouseLeave(object sender, EventArgs e)
        {
            if (ParentTran.objPromotionDetails != null)
            {
                if (ParentTran.objPromotionDetails.Visible)
                {
                    ParentTran.objPromotionDetails.Close();
                }
                
            }
        }
        #endregion

        #region User Defined Events #// Adjustment Details
        private void lnkAdjustments_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Hover opens the return-entry popup; a click does nothing.
        /// </summary>
        private void lnkAdjustments_MouseHover(object sender, EventArgs e)
        {
            ParentTran.ShowReturnEntry(false);
        }
        private void lnkAdjustments_MouseLeave(object sender, EventArgs e)
        {
            // Same null-then-visible guard as the other leave handlers, here for the adjustments
            // popup.
            if (ParentTran.objAdjustments!=null)
            {
                if (ParentTran.objAdjustments.Visible)
                {
                    ParentTran.objAdjustments.Close();
                }
               
            }
        }
        #endregion

        #region User Defined Events #// Tax Details
        /// <summary>
        /// Tax details open on click or hover and close on mouse leave.
        /// </summary>
        private void lnkTax_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ParentTran.ShowTaxDetails(false);
        }
        private void lnkTax_MouseHover(object sender, EventArgs e)
        {
            ParentTran.ShowTaxDetails(false);
        }
        private void lnkTax_MouseLeave(object sender, EventArgs e)
        {
            if (ParentTran.objTaxDetails!=null)
            {
                if (ParentTran.objTaxDetails.Visible)
                {
                    ParentTran.objTaxDetails.Close();
                }
                
            }
        }
        #endregion

        #region User Defined Events #// BillingHead Details
        /// <summary>
        /// Add/less details use the parent's billing head popup.
        /// </summary>
        private void lnkBillingHead_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ParentTran.ShowBillingHead(false);
        }
        private void lnkBillingHead_MouseHover(object sender, EventArgs e)
        {
            ParentTran.ShowBillingHead(false);
        }
        private void lnkBillingHead_MouseLeave(object sender, EventArgs e)
        {
            if (ParentTran.objBillingHead!=null)
            {
                if (ParentTran.objBillingHead.Visible)
                {
                    ParentTran.objBillingHead.Close();
                }
                
            }
        }
        #endregion

        #region User Defined Events #// Payment Details
        /// <summary>
        /// The paid link and the due link share ShowPaymentDetails(false, false) and
        /// objPaymentDetails, so both show the same popup.
        /// </summary>
        private void lnkPaymentDetails_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ParentTran.ShowPaymentDetails(false,false);
        }
        private void lnkPaymentDetails_MouseHover(object sender, EventArgs e)
        {
            ParentTran.ShowPaymentDetails(false,false);
        }
        private void lnkPaymentDetails_MouseLeave(object sender, EventArgs e)
        {
            if (ParentTran.objPaymentDetails!=null)
            {
                if (ParentTran.objPaymentDetails.Visible)
                {
                    ParentTran.objPaymentDetails.Close();
                }
                
            }
        }
        #endregion

        #region User Defined Events #// Other Details
        private void lnkDue_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ParentTran.ShowPaymentDetails(false,false);
        }
        private void lnkDue_MouseHover(object sender, EventArgs e)
        {
            ParentTran.ShowPaymentDetails(false,false);
        }
        /// <summary>
        /// Closes the payment popup shared with lnkPaymentDetails.
        /// </summary>
        private void lnkDue_MouseLeave(object sender, EventArgs e)
        {
            if (ParentTran.objPaymentDetails!=null)
            {
                if (ParentTran.objPaymentDetails.Visible)
                {
                    ParentTran.objPaymentDetails.Close();
                }
                
            }
        }
        #endregion

        #region User Defined Events #// Other Details
        private void lnkNetAmt_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }
        private void lnkNetAmt_MouseHover(object sender, EventArgs e)
        {
        }
        private void lnkNetAmt_MouseLeave(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Leave can fire while the parent form is being torn down. The IsDisposing check skips
        /// recalculating totals on a closing form.
        /// </summary>
        private void txtCashDisc_Leave(object sender, EventArgs e)
        {
            if (!ParentTran.IsDisposing)
            {
                ParentTran.SetTotalForGrid();
                // After totals, only the "PINV" and "PPSL" aliases also recalculate rates through
                // objwsBase. Totals are always recomputed first.
                if (TranAlias == "PINV" || TranAlias == "PPSL")
                {
                    ParentTran.objwsBase.wsCalculateRates();
                }
            }
        }

        /// <summary>
        /// Runs the same totals-then-rates sequence as txtCashDisc_Leave when the discount type is
        /// committed.
        /// </summary>
        private void cboCashDiscType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ParentTran.SetTotalForGrid();
            if (TranAlias == "PINV" || TranAlias == "PPSL")
            {
                ParentTran.objwsBase.wsCalculateRates();
            }
        }
        #region User Defined Events #// OtherAdjustment
        /// <summary>
        /// Other adjustments change only totals. No rate recalculation follows, whatever the alias.
        /// </summary>
        private void txtOtherAdj_Leave(object sender, EventArgs e)
        {
            if (!ParentTran.IsDisposing)
            {
                ParentTran.SetTotalForGrid();
            }
        }
        #endregion 
        
        
        /// <summary>
        /// Each click refills the combo from tblNarration_Mas, then swaps which of the two
        /// overlapping editors is visible. A second click switches back to the text box.
        /// </summary>
        private void btnNarration_Click(object sender, EventArgs e)
        {
            UIGeneral.FillCombo(cboNarration, "tblNarration_Mas", "PKNarrationID", "Description", true);
            txtVoucherNarration.Visible = !txtVoucherNarration.Visible;
            cboNarration.Visible = !cboNarration.Visible;
        }

        /// <summary>
        /// Replaces, rather than appends to, the narration with the selected text, then restores
        /// the text box and hides the combo.
        /// </summary>
        private void cboNarration_ValueChange(object sender, EventArgs e)
        {
            // The text is cleared before the selected text is assigned.
            txtVoucherNarration.Text = "";
            txtVoucherNarration.Text = cboNarration.SelectedText;
            txtVoucherNarration.Visible = true;
            cboNarration.Visible = false;
        }

	}
}
