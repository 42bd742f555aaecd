using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;

namespace Dravevo.Purchase
{
    /// <summary>
    /// Margin details of one purchase line (Ctrl+M on a purchase, or a double-click in the sale
    /// rate update lists): how its sale, trade and distribution rates come from its purchase and
    /// cost rates and MRP, with the margins and round-offs used, read from the line itself. The
    /// line is (FKSeriesID, ID, SrNo) of the document on screen, or of the stored purchase when no
    /// document is given.
    /// </summary>
    public class frmSalesRateCalc : Dravevo.Base.frmPopupBase
    {
        private System.ComponentModel.IContainer components = null;
        private long FKSeriesID;
        private long ID;
        private long SrNo;
        private DataSet dsInvoice;
        public ZenroLor.BrironexTrueDbGridNew dgRateCalc;
        /// <summary>The lines shown: caption and value of each item of the calculation.</summary>
        public DataTable dtRateCalc = new DataTable("RateCalc");

        /// <summary>
        /// The items of the calculation, in the order shown: column of the line and its caption.
        /// </summary>
        public static readonly string[,] CalcItems = {
            { "NameToDisplay", "Product" },
            { "Batch", "Batch" },
            { "MRP", "MRP" },
            { "PurchaseRate", "Purchase Rate" },
            { "Rate", "Rate" },
            { "CostRate", "Cost Rate" },
            { "LastCostRate", "Last Cost Rate" },
            { "SaleRateCalcMethod", "Sale Rate Calculation Method" },
            { "SaleRateOnMRP", "Sale Rate On MRP" },
            { "MarginOn", "Margin On" },
            { "MarginPer", "Margin %" },
            { "MarginAmt", "Margin Amount" },
            { "DiscountPer", "Discount %" },
            { "SaleRateCalcRound", "Sale Rate Round Off" },
            { "SaleRate", "Sale Rate" },
            { "TradeRateOn", "Trade Rate On" },
            { "TradeRateMargin", "Trade Rate Margin" },
            { "TradeRateRoundoff", "Trade Rate Round Off" },
            { "TradeRate", "Trade Rate" },
            { "DistRateOn", "Distribution Rate On" },
            { "DistRateMargin", "Distribution Rate Margin" },
            { "DistRateRoundOff", "Distribution Rate Round Off" },
            { "DistributionRate", "Distribution Rate" },
            { "VendorMargin", "Vendor Margin" },
            { "CustomerMargin", "Customer Margin" },
            { "MRPMargin", "Gross Margin" } };

        public frmSalesRateCalc(long FKSeriesID, long ID, long SrNo)
            : this(FKSeriesID, ID, SrNo, null)
        {
        }

        public frmSalesRateCalc(long FKSeriesID, long ID, long SrNo, DataSet dsInvoice)
        {
            InitializeComponent();
            this.FKSeriesID = FKSeriesID;
            this.ID = ID;
            this.SrNo = SrNo;
            this.dsInvoice = dsInvoice;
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
            this.ClientSize = new System.Drawing.Size(540, 350);
            this.Name = "frmSalesRateCalc";
            this.Text = "Margin Details";
            this.Load += new System.EventHandler(this.frmSalesRateCalc_Load);
            this.ResumeLayout(false);
        }

        void CreateControls()
        {
            this.SuspendLayout();
            dtRateCalc.Columns.Add("Item", typeof(string));
            dtRateCalc.Columns.Add("Value", typeof(string));
            dgRateCalc = new ZenroLor.BrironexTrueDbGridNew();
            dgRateCalc.Dock = DockStyle.Fill;
            dgRateCalc.Name = "dgRateCalc";
            dgRateCalc.AllowAddNew = false;
            dgRateCalc.AllowDelete = false;
            dgRateCalc.AllowUpdate = false;
            dgRateCalc.IsUpdateBarcode = false;
            dgRateCalc.IsPrintBarcode = false;
            gbBase.Controls.Add(dgRateCalc);
            btnSave.Visible = false;
            btnCancel.Visible = false;
            btnReturnBack.Visible = true;
            btnReturnBack.Click += new EventHandler(btnReturnBack_Click);
            this.ResumeLayout(false);
        }

        private void frmSalesRateCalc_Load(object sender, EventArgs e)
        {
            UIGeneral.SetLangCaptions(this);
            SetRateCalc(GetLine());
            dgRateCalc.SetDataBinding(dtRateCalc, "", true);
        }

        /// <summary>
        /// The line: from the document given, or read from the stored purchase.
        /// </summary>
        private DataRow GetLine()
        {
            if (dsInvoice == null)
            {
                wsTrekkerWinServices.wsPurchaseInvoice objwsPurchaseInvoice = new wsTrekkerWinServices.wsPurchaseInvoice();
                objwsPurchaseInvoice.wsGetData(FKSeriesID, ID);
                dsInvoice = objwsPurchaseInvoice.dsInvoice;
            }
            if (dsInvoice == null || !dsInvoice.Tables.Contains("Detail"))
            {
                return null;
            }
            DataRow[] drLines = dsInvoice.Tables["Detail"].Select("SrNo = " + SrNo);
            return drLines.Length > 0 ? drLines[0] : null;
        }

        /// <summary>
        /// One shown line per item of the calculation the line holds; none when there is no line.
        /// </summary>
        public void SetRateCalc(DataRow drLine)
        {
            dtRateCalc.Clear();
            if (drLine == null)
            {
                return;
            }
            for (int i = 0; i < CalcItems.GetLength(0); i++)
            {
                if (drLine.Table.Columns.Contains(CalcItems[i, 0]))
                {
                    dtRateCalc.Rows.Add(CalcItems[i, 1], SwilConvert.ToString(drLine[CalcItems[i, 0]]));
                }
            }
        }

        private void btnReturnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
