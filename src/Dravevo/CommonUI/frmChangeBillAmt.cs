/*
 * Lets the user lower an invoice in one of two ways: by entering a new trade discount percentage
 * of the gross amount, or by entering a lower target bill amount. Either way, the resulting
 * percentage is written into the TradeDisc column of every row of the dataset's Detail table. The
 * caller supplies the current amounts and the dataset through the constructor. CreateControls
 * builds and places every control, Load fills them, and the two checkboxes switch which input
 * group is enabled. OK computes the percentage, rejects a negative one, updates the rows and
 * closes the form.
 */
using System;
using System.Windows.Forms;
using ZenroLor;
using System.Data;

namespace Dravevo.CommonUI
{
    public partial class frmChangeBillAmt : Custom_Controls.BrironexForm
    {
        #region Variables
        SwilMessageBox SwilMsgBox = new SwilMessageBox();

        /// <summary>
        /// These fields are filled by the parameterized constructor and rewritten by btnOK_Click.
        /// TradeDiscAmt and BillAmt are amounts, while TradeDisc is a percentage of GrossAmt, not
        /// an amount.
        /// </summary>
        public decimal TradeDiscAmt;
        public decimal BillAmt;
        public decimal GrossAmt;
        public decimal TradeDisc;        
        /// <summary>
        /// Must hold a table named Detail with a TradeDisc column before OK is pressed, because
        /// btnOK_Click loops over it; the default constructor leaves it null.
        /// </summary>
        public DataSet dsInvoice;
        #endregion

        #region Methods

        /// <summary>
        /// Default constructor
        /// </summary>
        public frmChangeBillAmt()
        {
            InitializeComponent();
            CreateControls();
        }
        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        /// <param name="TradeDiscAmt">Trade Disc Amount</param>
        /// <param name="BillAmt">Bill Amount</param>
        /// <param name="GrossAmt">Gross Amount</param>
        public frmChangeBillAmt(decimal TradeDiscAmt, decimal BillAmt, decimal GrossAmt, DataSet dsInvoice)
        {
            // Amounts are rounded before they are stored, so the Current boxes, the gross label
            // and the bill-amount arithmetic in btnOK_Click all start from the same rounded
            // values. They are set before CreateControls, and the Load handler reads them later.
            this.TradeDiscAmt = GeneralClass.SwilConvert.Round(TradeDiscAmt);
            this.BillAmt = GeneralClass.SwilConvert.Round(BillAmt);
            this.GrossAmt = GeneralClass.SwilConvert.Round(GrossAmt);
            this.dsInvoice = dsInvoice;
            InitializeComponent();
            CreateControls();
        }
        #endregion

        #region CreateControls
        /// <summary>
        /// InitializeComponent only sets form-level properties and the Load hook, so every control
        /// is created and placed here. Layout stays suspended until all controls have been added.
        /// </summary>
        private void CreateControls()
        {
            this.SuspendLayout();

            #region Controls Creation


            lblBillAmt = new BrironexLabel(this.components, 6, 20, 59, 13, "Bill Amount", "lblBillAmt");

            txtCurBillAmt = new BrironexTextBox(182, 19, 90, 20, "txtCurBillAmt", 0, false, true, SystemClass.General.gblintAmountRoundOfFactor, false);

            lblTradeDiscAmt = new BrironexLabel(this.components, 6, 43, 101, 13, "Trade Disc. Amount", "lblTradeDiscAmt");

            txtCurTradeDiscAmt = new BrironexTextBox(182, 45, 90, 20, "txtCurTradeDiscAmt", 1, false, true, SystemClass.General.gblintAmountRoundOfFactor, false);

            gbTradeDisc = new BrironexGroupBox(this.components);

            txtNewTradeDiscAmt = new BrironexTextBox(208, 25, 60, 20, "txtNewTradeDiscAmt", 0, false, true, SystemClass.General.gblintAmountRoundOfFactor, false);

            lblEqualsTo = new BrironexLabel(this.components, 180, 22, 18, 20, "=", "lblEqualsTo");
            lblEqualsTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGrossAmt = new BrironexLabel(this.components, 92, 25, 52, 13, "Gross Amt", "lblGrossAmt");

            lblPerOf = new BrironexLabel(this.components, 62, 25, 33, 13, "%  of ", "lblPerOf");

            // Takes a percentage of at most six characters. Leaving it fills txtNewTradeDiscAmt as
            // a preview, but OK reads this box, not the amount box.
            txtNewTradeDisc = new BrironexTextBox(14, 22, 39, 20, "txtNewTradeDisc", 0, true, false, SystemClass.General.gblintAmountRoundOfFactor, true);
            txtNewTradeDisc.IsPercentage = true;
            txtNewTradeDisc.MaxLength = 6;
            txtNewTradeDisc.Leave += new EventHandler(txtNewTradeDisc_Leave);

            gbBillAmt = new BrironexGroupBox(this.components);

            txtToBillAmt = new BrironexTextBox(180, 19, 90, 20, "txtToBillAmt", 1, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);

            lblTo = new BrironexLabel(this.components, 148, 23, 20, 13, "To", "lblTo");

            txtFromBillAmt = new BrironexTextBox(45, 20, 90, 20, "txtFromBillAmt", 0, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);

            lblFrom = new BrironexLabel(this.components, 9, 23, 30, 13, "From", "lblFrom");

            btnOK = new BrironexButton(this.components, 131, 239, 78, 23, 5, true, "O&K", "btnOK");
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new BrironexButton(this.components, 214, 239, 78, 23, 6, true, "&Cancel", "btnCancel");
            btnCancel.Click += new EventHandler(btnCancel_Click);

            swilGroupBox3 = new BrironexGroupBox(this.components);

            chkBillAmt = new BrironexCheckBox(this.components, 12, 162, 78, 17, "chkBillAmt", "Bill Amount", 3, true);
            chkBillAmt.CheckedChanged += new EventHandler(chkBillAmt_CheckedChanged);
            chkTradeDisc = new BrironexCheckBox(this.components, 12, 84, 99, 17, "chkTradeDisc", "Trade Discount", 1, true);
            chkTradeDisc.CheckedChanged +=new EventHandler(chkTradeDisc_CheckedChanged);

            gbTradeDisc.Controls.Add(txtNewTradeDiscAmt);
            gbTradeDisc.Controls.Add(lblEqualsTo);
            gbTradeDisc.Controls.Add(lblGrossAmt);
            gbTradeDisc.Controls.Add(lblPerOf);
            gbTradeDisc.Controls.Add(txtNewTradeDisc);
            // 
            // gbTradeDisc
            // 

            this.gbTradeDisc.Location = new System.Drawing.Point(8, 104);
            this.gbTradeDisc.Name = "gbTradeDisc";
            this.gbTradeDisc.Size = new System.Drawing.Size(282, 50);
            this.gbTradeDisc.TabIndex = 2;
            this.gbTradeDisc.TabStop = false;
            this.gbTradeDisc.Text = "New Trade Disc. Amount";

            // 
            // swilGroupBox3
            // 
            this.swilGroupBox3.Controls.Add(this.lblTradeDiscAmt);
            this.swilGroupBox3.Controls.Add(this.lblBillAmt);
            this.swilGroupBox3.Controls.Add(this.txtCurBillAmt);
            this.swilGroupBox3.Controls.Add(this.txtCurTradeDiscAmt);
            this.swilGroupBox3.Location = new System.Drawing.Point(8, 4);
            this.swilGroupBox3.Name = "swilGroupBox3";
            this.swilGroupBox3.Size = new System.Drawing.Size(282, 73);
            this.swilGroupBox3.TabIndex = 0;
            this.swilGroupBox3.TabStop = false;
            this.swilGroupBox3.Text = "Current";

            // The New Bill Amount group starts disabled, so only the trade discount group takes
            // input until chkBillAmt is checked.
            gbBillAmt.Controls.Add(txtToBillAmt);
            gbBillAmt.Controls.Add(lblTo);
            gbBillAmt.Controls.Add(txtFromBillAmt);
            gbBillAmt.Controls.Add(lblFrom);

            // gbBillAmt
            // 
            this.gbBillAmt.Enabled = false;
            this.gbBillAmt.Location = new System.Drawing.Point(10, 183);
            this.gbBillAmt.Name = "gbBillAmt";
            this.gbBillAmt.Size = new System.Drawing.Size(280, 50);
            this.gbBillAmt.TabIndex = 4;
            this.gbBillAmt.TabStop = false;
            this.gbBillAmt.Text = "New Bill Amount";


            #endregion Components Creation

            #region Control Addition

            this.Controls.Add(this.chkTradeDisc);
            this.Controls.Add(this.chkBillAmt);
            this.Controls.Add(this.swilGroupBox3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbBillAmt);
            this.Controls.Add(this.gbTradeDisc);

            #endregion Control Addition

            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Control Events

        /// <summary>
        /// Form Load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmChangeBillAmt_Load(object sender, EventArgs e)
        {
            //Current Trade Disc & Bill Amount

            txtCurBillAmt.Text = GeneralClass.SwilConvert.ToString(BillAmt);
            txtCurTradeDiscAmt.Text = GeneralClass.SwilConvert.ToString(TradeDiscAmt);
            lblGrossAmt.Text = GeneralClass.SwilConvert.ToString(GrossAmt);
            // From and To both start at the current bill amount, so if To is left unchanged,
            // btnOK_Click computes a zero discount amount.
            txtFromBillAmt.Text = GeneralClass.SwilConvert.ToString(BillAmt);
            txtToBillAmt.Text = GeneralClass.SwilConvert.ToString(BillAmt);

            UIGeneral.SetLangCaptions(this);
        }

        /// <summary>
        /// To Change the Trade Disc Amount & Bill Amount
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // In trade-discount mode the entered percentage is used directly, and TradeDiscAmt and
            // BillAmt keep their constructor values.
            if (chkTradeDisc.Checked)
            {
               TradeDisc=GeneralClass.SwilConvert.ToDecimal(txtNewTradeDisc.Text);
            }
            else
            {
                // In bill-amount mode the discount amount is the drop from the current bill,
                // turned into a percentage of gross. Example: BillAmt 1000, To 900 and GrossAmt
                // 1200 give TradeDiscAmt 100 and TradeDisc 100 × 100 / 1200 ≈ 8.33. When GrossAmt
                // is zero or less the percentage is not recomputed, and BillAmt is replaced only
                // when the percentage is positive.
                TradeDiscAmt = BillAmt - GeneralClass.SwilConvert.ToDecimal(txtToBillAmt.Text);
                if (GrossAmt > 0)
                    TradeDisc = TradeDiscAmt * 100 / GrossAmt;
                if (TradeDisc > 0)
                    BillAmt = GeneralClass.SwilConvert.ToDecimal(txtToBillAmt.Text);
            }

            // A To amount above the current bill gives a negative percentage. The message is
            // shown, focus goes back to the To box, and the form stays open with the Detail rows
            // unchanged.
            if (TradeDisc < 0)
            {
                SystemClass.GlobalError.Show("NegTradeDis", "Negative", MessageBoxButtons.OK);
                txtToBillAmt.Focus();
                return;
            }
            if (TradeDisc >= 0)
            {
                // Trade-discount mode overwrites each row's TradeDisc with the entered percentage.
                // Bill-amount mode adds the computed percentage to each row's existing value, so
                // in the example above a row holding 2 becomes about 10.33.
                for (int i = 0; i < dsInvoice.Tables["Detail"].Rows.Count; i++)
                {
                    if(chkTradeDisc.Checked)
                        dsInvoice.Tables["Detail"].Rows[i]["TradeDisc"] = TradeDisc;
                    else
                        dsInvoice.Tables["Detail"].Rows[i]["TradeDisc"] = GeneralClass.SwilConvert.ToDecimal(dsInvoice.Tables["Detail"].Rows[i]["TradeDisc"]) + TradeDisc;
                }
                // AcceptChanges marks the edited rows as unchanged, so the new TradeDisc values
                // become the rows' original values and no longer show up as pending changes.
                dsInvoice.AcceptChanges();
            }
            this.Close();
        }

        /// <summary>
        /// Close the Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing to dsInvoice or to the public fields.
            this.Close();
        }

        /// <summary>
        /// Calculate New Trade Disc Amt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNewTradeDisc_Leave(object sender, EventArgs e)
        {
            // Previews the amount as percentage × GrossAmt / 100; for example, 5 with GrossAmt
            // 1200 shows 60.
            txtNewTradeDiscAmt.Text = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(txtNewTradeDisc.Text)*GrossAmt/100);
        }

        /// <summary>
        /// Enabling correspond group
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkTradeDisc_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the two modes exclusive: checking one box clears the other, and unchecking it
            // checks the other, each time enabling only the matching group. Setting the other box
            // can raise that box's own handler, which arrives at the same enabled groups.
            if (chkTradeDisc.Checked)
            {
                gbTradeDisc.Enabled = true;
                gbBillAmt.Enabled = false;
                chkBillAmt.Checked = false;
            }
            else
            {
                gbTradeDisc.Enabled = false;
                gbBillAmt.Enabled = true;
                chkBillAmt.Checked = true;
            }
        }

        /// <summary>
        /// Enabling correspond group
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkBillAmt_CheckedChanged(object sender, EventArgs e)
        {
            
            // Mirror of chkTradeDisc_CheckedChanged, with the bill-amount group active while this
            // box is checked.
            if (chkBillAmt.Checked)
            {
                gbTradeDisc.Enabled = false;
                gbBillAmt.Enabled = true;
                chkTradeDisc.Checked = false;
            }
            else
            {
                gbTradeDisc.Enabled = true;
                gbBillAmt.Enabled = false;
                chkTradeDisc.Checked = true;
            }
        }
        #endregion
    }
}
