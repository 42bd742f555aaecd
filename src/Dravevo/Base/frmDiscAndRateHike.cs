/*
 * A popup that asks for one percentage and writes it into the Detail table of the DataSet the
 * caller passed in, so the caller sees the change as soon as Save is pressed. The constructor
 * stores the context and adds a label and a text box to the base popup's group box. Load then
 * applies the language captions and focuses the value. Only Save writes anything. Cancel and
 * closing the window leave the lines as they were.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;

namespace Dravevo.Base
{
    /// <summary>
    /// One value for every line of the document (Review tab, F6/F7/F8): the lot discount % ('L'),
    /// the trade discount % ('T'), or a rate hike % ('R') on the series' billing rate column, which
    /// sets each line's Rate. Deleted lines (ModeForm 2) are left as they are; the caller then
    /// recalculates the document.
    /// </summary>
    public class frmDiscAndRateHike : frmPopupBase
    {
        private System.ComponentModel.IContainer components = null;
        private DataSet dsInvoice;
        private char DiscHikeType;
        /// <summary>
        /// The name of the Detail column the hike is based on. If the table has no column of that
        /// name, Rate is used.
        /// </summary>
        private string BillingRate;
        private string TranAlias;
        private char TranType;
        private long FKPartyID;
        private ZenroLor.BrironexLabel lblValue;
        public ZenroLor.BrironexTextBox txtValue;

        public frmDiscAndRateHike(DataSet dsInvoice, char DiscHikeType, string BillingRate, string TranAlias, char TranType, long FKPartyID)
        {
            InitializeComponent();
            this.dsInvoice = dsInvoice;
            this.DiscHikeType = DiscHikeType;
            this.BillingRate = BillingRate;
            this.TranAlias = TranAlias;
            this.TranType = TranType;
            this.FKPartyID = FKPartyID;
            CreateControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Name = "frmDiscAndRateHike";
            this.Text = "Discount and Rate Hike";
            this.Load += new System.EventHandler(this.frmDiscAndRateHike_Load);
            this.ResumeLayout(false);
        }

        private string DiscHikeTypeText()
        {
            // Any type other than 'L' or 'T' is treated as a rate hike, both here and in SetValue.
            switch (DiscHikeType)
            {
                case 'L': return "Change Lot Discount";
                case 'T': return "Change Trade Discount";
                default: return "Change Rate Hike";
            }
        }

        void CreateControls()
        {
            this.SuspendLayout();
            this.Text = DiscHikeTypeText();
            gbBase.Size = new System.Drawing.Size(296, 70);
            lblValue = new ZenroLor.BrironexLabel(components, 10, 30, 150, 13, (DiscHikeType == 'R' ? "Rate Hike %" : "Discount %"), "lblValue");
            txtValue = new ZenroLor.BrironexTextBox(170, 26, 100, 20, "txtValue", 1);
            gbBase.Controls.Add(lblValue);
            gbBase.Controls.Add(txtValue);
            btnSave.Location = new System.Drawing.Point(160, 74);
            btnCancel.Location = new System.Drawing.Point(230, 74);
            // The base popup's return button is hidden. Only Save and Cancel are wired here.
            btnReturnBack.Visible = false;
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            this.ResumeLayout(false);
        }

        private void frmDiscAndRateHike_Load(object sender, EventArgs e)
        {
            UIGeneral.SetLangCaptions(this);
            txtValue.Focus();
        }

        /// <summary>
        /// Puts the value on every line that is not deleted.
        /// </summary>
        public void SetValue(decimal Value)
        {
            DataTable dtDetail = dsInvoice.Tables["Detail"];
            string RateColumn = dtDetail.Columns.Contains(BillingRate) ? BillingRate : "Rate";
            // The filter needs a ModeForm column in Detail.
            foreach (DataRow dr in dtDetail.Select("ModeForm <> 2"))
            {
                if (DiscHikeType == 'L')
                {
                    dr["LotDisc"] = Value;
                }
                else if (DiscHikeType == 'T')
                {
                    dr["TradeDisc"] = Value;
                }
                else
                {
                    // New rate = base × (100 + value) / 100, rounded to the global number of
                    // places with halves away from zero. For example, base 99.99 at 5% gives
                    // 104.9895, which becomes 104.99 at two places. A negative value lowers the
                    // rate. When the base is another column, repeating the hike does not compound;
                    // when the base is Rate itself, it does.
                    dr["Rate"] = Math.Round(SwilConvert.ToDecimal(dr[RateColumn]) * (100 + Value) / 100, SystemClass.General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save applies the value and closes without checking its range, so percentages above
            // 100 or below zero are applied as typed.
            SetValue(SwilConvert.ToDecimal(txtValue.Text));
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
