namespace Dravevo.Sale
{
    public partial class frmCounterSales : FrmBase
    {
        #region Member fields

        private Dravevo.Custom_Controls.cboSeries cboInvNo;
        private ZenroLor.BrironexLabel lblInvDate;
        private ZenroLor.BrironexLabel lblInvoiveNo;
        private ZenroLor.BrironexLabel lblCustomerName;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        private ZenroLor.BrironexTextBox txtCustName;
        private ZenroLor.BrironexDropDown ddUniqueID;
        private Dravevo.Custom_Controls.ddProductCategory ddProductCatg;
        private Dravevo.Custom_Controls.ddBatchColorMRP ddBatch;
        private Dravevo.Custom_Controls.cboUnit cmbUnit;
        private Dravevo.Custom_Controls.ddProduct ddProduct;
        private ZenroLor.BrironexTrueDbGrid dgInvDetail;
        private System.Windows.Forms.ToolStrip tsOthers;
        private System.Windows.Forms.ToolStripSplitButton tsbHistory;
        private System.Windows.Forms.ToolStripMenuItem tsbPurchaseProdHistory;
        private System.Windows.Forms.ToolStripMenuItem tsbProductHistory;
        private System.Windows.Forms.ToolStripButton tsbGetPromotions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbApplyPromotion;
        private System.Windows.Forms.ToolStripSeparator tssStandingOrder;
        private System.Windows.Forms.ToolStripButton tsbTax;
        private System.Windows.Forms.ToolStripSeparator tssGetPromotions;
        private System.Windows.Forms.ToolStripButton tsbAccountAdj;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripDropDownButton tsbProdSearch;
        private System.Windows.Forms.ToolStripMenuItem tsbSerchProd;
        private System.Windows.Forms.ToolStripMenuItem tsbProdInformation;
        private System.Windows.Forms.ToolStripMenuItem tsbGenericSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsbCatgLotDisc;
        private System.Windows.Forms.ToolStripMenuItem tsbCatgTradeDisc;
        private System.Windows.Forms.ToolStripMenuItem tsbCatgRateHike;
        private Dravevo.Custom_Controls.ddBillingHead ddAccountAdj;
        private Dravevo.Custom_Controls.dgBillingHead dgBillingHead;
        private Dravevo.Custom_Controls.dgTaxDetail dgTaxDetail;
        private Dravevo.Custom_Controls.dgPromotion dgPromotion;
        private System.Windows.Forms.ToolStripSeparator toolCustHist;
        private ZenroLor.BrironexToolTip swilToolTip1;
        private System.Windows.Forms.ToolStripButton tsbCreateInvoice;
        private ZenroLor.BrironexTextBox txtTotalAmt1;
        private ZenroLor.BrironexLabel lblTotalAmt1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSLast;
        private System.Windows.Forms.ToolStripButton tsbSFirst;
        private System.Windows.Forms.ToolStripButton tsbMLast;
        private System.Windows.Forms.ToolStripButton tsbMFirst;
        private System.Windows.Forms.ToolStripButton tsbDLast;
        private System.Windows.Forms.ToolStripButton tsbDFirst;
        private System.Windows.Forms.ToolStripButton tsbNext;
        private System.Windows.Forms.ToolStripButton tsbPrevious;
        private ZenroLor.BrironexTextBox txtCashDiscAmt;
        private ZenroLor.BrironexTextBox txtCashDisc;
        private ZenroLor.BrironexComboBox cboCashDiscType;
        private ZenroLor.BrironexLabel lblCashDisc;
        private ZenroLor.BrironexLabel lblTotal;
        private System.Windows.Forms.ToolStripButton tsbShowAll;
        private ZenroLor.BrironexGroupBox grpPaymentMode;
        private ZenroLor.BrironexDateTimePicker dtpCrCardDt;
        private ZenroLor.BrironexDateTimePicker dtpChequeDt;
        private ZenroLor.BrironexTextBox txtCreditCardAmt;
        private ZenroLor.BrironexTextBox txtChequeAmt;
        private ZenroLor.BrironexLabel lblReceiveAmt;
        private Dravevo.Custom_Controls.cboCrCardBank cboCrCardBank;
        private ZenroLor.BrironexLabel lblCreditCardBank;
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Dravevo.Custom_Controls.cboEntryNo cboEntryNo;
        private ZenroLor.BrironexTextBox txtRoundOff1;
        private ZenroLor.BrironexLabel lblRoundOff;

        private System.Data.DataSet dsPromotions; // to store Promotions

        private System.Data.DataSet dsUniqueId; // to UniqueId
        private System.Data.DataSet dsCategoryTax;
        private System.Data.DataSet dsPrint;
        private long intSerLocID = 0;
        private long custAccId = 0;
        private long ProductID = 0;
        private long SearchProductID = 0;

        private long tmpUserID = 0;
        private long CrNoteID = 0;
        private long CrNoteSeriesID = 0;
        private long WalkInID = 0;
        private long WalkInPostAccID = 0;
        public long DescProdID = 0;
        private string txtCustAdd = "";
        private string txtRegNo = "";
        private string txtPostingAcc = "";
        private string txtLRNo = "";
        private string txtGRNo = "";
        private string cboFreightType = "";
        private string txtPermitNo = "";
        private bool chkCredit = false;
        private System.DateTime dtpCreditDate = System.DateTime.Now;
        private System.DateTime dtpLRDate = System.DateTime.Now;
        private System.DateTime dtpGRDate = System.DateTime.Now;
        private char CashDiscCalcOn = '0';
        private string BillingRate = "MRP";

        //For Customer Point
        private decimal CustPoints = 0;
        private decimal prevTradeDisc = 0;

        private string getPreviousValue = string.Empty;
        private int PointsGain = 0;
        private int CurrNoOfDays;
        private decimal RoundOf = 0;
        private bool MoveToNext = true;
        private bool IsSaveAllow = true;
        private bool IsSetBarcode = false;

        private bool RemainSameCol = false;
        #endregion

        #region Private Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
