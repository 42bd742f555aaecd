/*
 * Shows a transaction history report for one customer, vendor or product, or a pairing of them,
 * with check boxes for which transaction kinds (order, invoice, return) to include. It can also
 * widen the report to all customers, all vendors or all products. The constructors store the party
 * and product ids together with either a history type and transaction code or a transaction alias
 * and history flag. SetFormLoad builds the option groups and picks the default kind. PreViewData
 * resolves the effective ids that ViewData passes to the history web service, and PostViewData
 * then adjusts the grid columns and fills the received/issued and returned totals.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.ListReports
{
    public class FrmListReports : frmReportbaseNew
    {
        #region Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PrintDialog dlgPrint;

        /// <summary>
        /// Web service client; ViewData is the only caller and replaces dsReport with its result.
        /// </summary>
        wsTrekkerWinServices.wsHistory objwsHistory = new wsTrekkerWinServices.wsHistory();
        /// <summary>
        /// TranName and Tran are set only by the history-type constructor, and TranAlias only by
        /// the alias constructor. An empty TranAlias makes ViewData use the transaction-code
        /// overload of wsGetHistory.
        /// </summary>
        string TranName = ""; string Tran = ""; 
        string TranAlias = "";
        /// <summary>
        /// PartyID and ProdID keep the ids given at construction. CustVendId and ProductID are the
        /// ids actually queried: PreViewData sets them to 0 when the matching "All" box is visible
        /// and checked.
        /// </summary>
        private long PartyID; private long CustVendId;
        private long ProductID; private long ProdID;
        /// <summary>
        /// Stays null unless the alias constructor sets it; null sends SetGridColumns down the
        /// ColumnsName path instead of the flag path.
        /// </summary>
        private string HistoryFlag;
        private BrironexLabel lblRcvdIssued;
        private BrironexLabel lblReturned;
        private BrironexTextBox txtRcvdIssued;
        private BrironexTextBox txtReturned;
        /// <summary>
        /// Grid column names that SetGridColumns hides when neither "All" box is checked.
        /// </summary>
        public string[] ColumnsName = new string[2];

        /// <summary>
        /// These check boxes are created in the constructors rather than in InitializeComponent,
        /// and SetFormLoad adds them to rgb1 and rgb2.
        /// </summary>
        private BrironexCheckBoxHost chkInvoice;
        private BrironexCheckBoxHost chkAllProd;
        private BrironexCheckBoxHost chkOrder;
        private BrironexCheckBoxHost chkReturns;
        private BrironexCheckBoxHost chkAllCust;

        /// <summary>
        /// 'P' makes SetGridColumns compute purchase totals; any other value leaves the choice to
        /// the TranAlias prefix.
        /// </summary>
        public char SalePurchaseFlag;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The totals boxes are read-only, disabled, numeric with two decimals and start at "0.00";
        /// SetGridColumns overwrites their text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListReports));
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.lblRcvdIssued = new ZenroLor.BrironexLabel(this.components);
            this.lblReturned = new ZenroLor.BrironexLabel(this.components);
            this.txtRcvdIssued = new ZenroLor.BrironexTextBox();
            this.txtReturned = new ZenroLor.BrironexTextBox();
            this.SuspendLayout();
            // 
            // dlgPrint
            // 
            this.dlgPrint.UseEXDialog = true;
            // 
            // lblRcvdIssued
            // 
            this.lblRcvdIssued.AutoSize = true;
            this.lblRcvdIssued.Location = new System.Drawing.Point(420, 416);
            this.lblRcvdIssued.Name = "lblRcvdIssued";
            this.lblRcvdIssued.Size = new System.Drawing.Size(53, 13);
            this.lblRcvdIssued.TabIndex = 5;
            this.lblRcvdIssued.Text = "Recieved";
            // 
            // lblReturned
            // 
            this.lblReturned.AutoSize = true;
            this.lblReturned.Location = new System.Drawing.Point(600, 416);
            this.lblReturned.Name = "lblReturned";
            this.lblReturned.Size = new System.Drawing.Size(51, 13);
            this.lblReturned.TabIndex = 5;
            this.lblReturned.Text = "Returned";
            // 
            // txtRcvdIssued
            // 
            this.txtRcvdIssued.DecimalPlace = 2;
            this.txtRcvdIssued.Enabled = false;
            this.txtRcvdIssued.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRcvdIssued.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtRcvdIssued.IsInteger = false;
            this.txtRcvdIssued.IsMandatory = false;
            this.txtRcvdIssued.IsNegative = true;
            this.txtRcvdIssued.IsNumeric = true;
            this.txtRcvdIssued.IsPercentage = false;
            this.txtRcvdIssued.Location = new System.Drawing.Point(484, 413);
            this.txtRcvdIssued.Name = "txtRcvdIssued";
            this.txtRcvdIssued.ReadOnly = true;
            this.txtRcvdIssued.Size = new System.Drawing.Size(93, 20);
            this.txtRcvdIssued.TabIndex = 4;
            this.txtRcvdIssued.Text = "0.00";
            this.txtRcvdIssued.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReturned
            // 
            this.txtReturned.DecimalPlace = 2;
            this.txtReturned.Enabled = false;
            this.txtReturned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReturned.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtReturned.IsInteger = false;
            this.txtReturned.IsMandatory = false;
            this.txtReturned.IsNegative = true;
            this.txtReturned.IsNumeric = true;
            this.txtReturned.IsPercentage = false;
            this.txtReturned.Location = new System.Drawing.Point(662, 413);
            this.txtReturned.Name = "txtReturned";
            this.txtReturned.ReadOnly = true;
            this.txtReturned.Size = new System.Drawing.Size(93, 20);
            this.txtReturned.TabIndex = 5;
            this.txtReturned.Text = "0.00";
            this.txtReturned.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FrmListReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(786, 435);
            this.Controls.Add(this.lblReturned);
            this.Controls.Add(this.lblRcvdIssued);
            this.Controls.Add(this.txtRcvdIssued);
            this.Controls.Add(this.txtReturned);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmListReports";
            this.Text = "FrmListReports";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Leaves the ids at 0, HistoryFlag null and TranAlias empty, so ViewData calls the
        /// transaction-code overload with an empty code.
        /// </summary>
        public FrmListReports()
        {
            InitializeComponent();
            chkInvoice = new ZenroLor.BrironexCheckBoxHost();
            chkAllProd = new ZenroLor.BrironexCheckBoxHost();
            chkOrder = new ZenroLor.BrironexCheckBoxHost();
            chkReturns = new ZenroLor.BrironexCheckBoxHost();
            chkAllCust = new ZenroLor.BrironexCheckBoxHost();
        }
        /// <summary>
        /// ShowTotals shows or hides both totals boxes and their labels. HistoryType decides
        /// whether rgb2 appears and what the second "All" box says. Transaction codes preselect a
        /// kind, for example "PO" checks Order.
        /// </summary>
        public FrmListReports(bool ShowTotals, string HistoryType, long CustVend, long ProductID, string Transaction)
        {
            InitializeComponent();
            chkInvoice = new ZenroLor.BrironexCheckBoxHost();
            chkAllProd = new ZenroLor.BrironexCheckBoxHost();
            chkOrder = new ZenroLor.BrironexCheckBoxHost();
            chkReturns = new ZenroLor.BrironexCheckBoxHost();
            chkAllCust = new ZenroLor.BrironexCheckBoxHost();
            txtRcvdIssued.Visible = ShowTotals;
            txtReturned.Visible = ShowTotals;
            lblRcvdIssued.Visible = ShowTotals;
            lblReturned.Visible = ShowTotals;
            PartyID = CustVend; ProdID = ProductID;
            TranName = HistoryType; Tran = Transaction;
            if (TranName == "Customer History" || TranName == "Vendor History" || TranName == "Product History")
            { rgb2.Visible = false; }
            else if (TranName == "CustProd History")
            { rgb2.Visible = true; chkAllCust.Text = "All Customers"; }
            else if (TranName == "VendProd History")
            { rgb2.Visible = true; chkAllCust.Text = "All Vendors"; }

            if (Tran == "SI" || Tran == "PI")
            { chkInvoice.Checked = true; }
            else if (Tran == "SR" || Tran == "PR")
            { chkReturns.Checked = true; }
            else if (Tran == "SO" || Tran == "PO")
            { chkOrder.Checked = true; }
        }

        /// <summary>
        /// ReportText becomes the window title, which SetFormLoad later turns into ReportName.
        /// HistoryFlag and TranAlias drive the option defaults and the column hiding.
        /// </summary>
        public FrmListReports(bool ShowTotals, long FKPartyID, long ProductID, string TranAlias, string ReportText, string HistoryFlag)
        {
            InitializeComponent();
            chkInvoice = new ZenroLor.BrironexCheckBoxHost();
            chkAllProd = new ZenroLor.BrironexCheckBoxHost();
            chkOrder = new ZenroLor.BrironexCheckBoxHost();
            chkReturns = new ZenroLor.BrironexCheckBoxHost();
            chkAllCust = new ZenroLor.BrironexCheckBoxHost();
            txtRcvdIssued.Visible = ShowTotals;
            txtReturned.Visible = ShowTotals;
            lblRcvdIssued.Visible = ShowTotals;
            lblReturned.Visible = ShowTotals;
            PartyID = FKPartyID;
            ProdID = ProductID;
            this.TranAlias = TranAlias;
            this.HistoryFlag = HistoryFlag;
            this.Text = ReportText;
        }
        #endregion "Constructor"

        /// <summary>
        /// Hides the name or product column that would repeat the single selected party or product,
        /// and toggles optional columns from global settings. It then totals Qty plus FreeQty with
        /// DataTable.Compute. For example, a purchase invoice row with Qty 10 and FreeQty 2 plus a
        /// purchase return row with Qty 3 gives Received 12 and Returned 3.
        /// </summary>
        public void SetGridColumns()
        {
            if (HistoryFlag == null)
            {
                if (!chkAllCust.Checked && !chkAllProd.Checked && ColumnsName != null)
                {
                    for (int i = 0; i < ColumnsName.Length - 1; i++)
                    {
                        // Assumes each listed name is a grid column.
                        fdgRpt.Cols[ColumnsName[i]].Visible = false;
                    }
                }
            }
            else
            {
                // A vendor history concerns one vendor, so the vendor column is hidden; "VPH" also
                // hides Product below.
                if (HistoryFlag == "VH" || HistoryFlag == "VPH")
                { fdgRpt.Cols["Vendor Name"].Visible = false; }
                else if (HistoryFlag == "CH" || HistoryFlag == "CPH")
                { fdgRpt.Cols["Customer Name"].Visible = false; }
                if (HistoryFlag == "PH" || HistoryFlag == "CPH" || HistoryFlag == "VPH")
                { fdgRpt.Cols["Product"].Visible = false; }
            }

            // The excise column is hidden only when the excise type setting is "N".
            fdgRpt.Cols["Excise Rate"].Visible = SystemClass.General.gblPExciseType != "N";

            fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
            fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;

            // The format is applied only when the dataset returned a Date column.
            if (dsReport.Tables[0].Columns.Contains("Date"))
            {
                fdgRpt.Cols["Date"].Format = SystemClass.General.gblstrDateFormat;
            }
            fdgRpt.Cols["Scheme Disc."].Visible = SystemClass.General.gblboolSchemeDisc;
            fdgRpt.Cols["Trade Disc."].Visible = SystemClass.General.gblboolTradeDisc;
            fdgRpt.Cols["Lot Disc."].Visible = SystemClass.General.gblboolLotDisc;
            base.ReportbaseSetColumn(fdgRpt);

            fdgRpt.Focus();
            fdgRpt.AutoSizeCols();
            // An alias such as "PINV" takes the purchase branch even when SalePurchaseFlag is
            // unset.
            if (SalePurchaseFlag == 'P' || TranAlias.StartsWith("P"))
            {
                lblRcvdIssued.Text = "Recieved";
                // The LIKE patterns carry no wildcards, so they match the whole Transaction value.
                // Compute yields DBNull when no row matches, and Convert.ToString turns that into
                // an empty string.
                txtRcvdIssued.Text = Convert.ToString(dsReport.Tables[0].Compute("Sum(Qty)+Sum([FreeQty])", "Transaction not like 'Purchase Return'"));
                txtReturned.Text = Convert.ToString(dsReport.Tables[0].Compute("Sum(Qty)+Sum([FreeQty])", "Transaction like 'Purchase Return'"));
            }
            else
            {
                lblRcvdIssued.Text = "Issued";
                // Sales and distribution returns both count as returned; every other transaction
                // counts as issued.
                txtRcvdIssued.Text = Convert.ToString(dsReport.Tables[0].Compute("Sum(Qty)+Sum(FreeQty)", "Transaction not like 'Sales Return' And Transaction not like 'Distribution Return'"));
                txtReturned.Text = Convert.ToString(dsReport.Tables[0].Compute("Sum(Qty)+Sum(FreeQty)", "Transaction like 'Sales Return' Or Transaction like 'Distribution Return'"));
            }
        }

        #region "FormEvents/Function"- Set Properties during Form Events & Functions
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            // Only "CPH" and "VPH" show the Include group; the single-entity flags hide it.
            if (HistoryFlag == "CH" || HistoryFlag == "VH" || HistoryFlag == "PH")
            {
                rgb2.Visible = false;
            }
            else if (HistoryFlag == "CPH")
            {
                rgb2.Visible = true; chkAllCust.Text = "All Customers";
            }
            else if (HistoryFlag == "VPH")
            {
                rgb2.Visible = true; chkAllCust.Text = "All Vendors";
            }

            // Each alias picks one kind as the default check. Any alias not listed, including the
            // empty one, falls through to Invoice.
            if (TranAlias == "SINV" || TranAlias == "PINV" || TranAlias == "SI_R" 
                || TranAlias == "SPSL" || TranAlias == "PPSL" || TranAlias == "SGRN" || TranAlias == "PGRN")
            {
                chkInvoice.Checked = true;
            }
            else if (TranAlias == "SRTN" || TranAlias == "PRTN" || TranAlias == "SCRN" 
                || TranAlias == "SDRN" || TranAlias == "PCRN" || TranAlias == "PDRN" || TranAlias == "SR_R")
            {
                chkReturns.Checked = true;
            }
            else if (TranAlias == "SORD" || TranAlias == "PORD" || TranAlias == "SO_R")
            {
                chkOrder.Checked = true;
            }
            else
            {
                chkInvoice.Checked = true;
            }
            chkInvoice.Text = "Invoice";
            chkAllProd.Text = "All Products";
            chkOrder.Text = "Order";
            chkReturns.Text = "Return";

            // The order of adding sets the on-screen order: Order, Invoice, Return.
            rgb1.Items.Add(chkOrder);
            rgb1.Items.Add(chkInvoice);
            rgb1.Items.Add(chkReturns);
            rgb1.Text = "Consider"; rgb1.Visible = true;

            rgb2.Items.Add(chkAllProd);
            rgb2.Items.Add(chkAllCust);
            rgb2.Text = "Include";
            // Keeps the text before the " (" separator, so "Customer History (ABC)" gives
            // "Customer History". The -1 drops the space before the parenthesis.
            if (this.Text.Contains("("))
            {
                this.ReportName = this.Text.Substring(0, this.Text.IndexOf('(') - 1);
            }
            else
            { this.ReportName = this.Text; }
            SetViewData();

            #region "Order of tabbing"
            chkOrder.TabIndex = 0;
            chkInvoice.TabIndex = 1;
            chkReturns.TabIndex = 2;
            chkAllCust.TabIndex = 4;
            chkAllProd.TabIndex = 3;
            #endregion
        }

        /// <summary>
        /// An "All" choice counts only while its box is visible, so a hidden group can't widen the
        /// query to id 0.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            if (chkAllCust.Visible && chkAllCust.Checked)
            { CustVendId = 0; }
            else
            { CustVendId = PartyID; }
            if (chkAllProd.Visible && chkAllProd.Checked)
            { ProductID = 0; }
            else
            { ProductID = ProdID; }
        }
        #endregion

        public override void ViewData()
        {
            // With no kind selected, old rows are cleared so the grid shows no stale results, and
            // no service call is made.
            if (chkOrder.Checked == false && chkInvoice.Checked == false && chkReturns.Checked == false)
            {
                if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
                {
                    dsReport.Tables[0].Clear();
                }

                SystemClass.GlobalError.Show("AtLeastOneOpt");
                return;
            }
            if (TranAlias == string.Empty)
            {
                // The code-based overload takes Tran after the ids, while the alias overload takes
                // the alias first.
                dsReport = objwsHistory.wsGetHistory(CustVendId, ProductID, Tran, chkOrder.Checked, chkInvoice.Checked,
                                                     chkReturns.Checked);
            }
            else
            {
                dsReport = objwsHistory.wsGetHistory(TranAlias, CustVendId, ProductID, chkOrder.Checked, chkInvoice.Checked,
                                                     chkReturns.Checked);
                
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();

            // Only for vendor history are the rate columns limited to admins or purchase managers.
            // Purchase Rate also keeps its own prior visibility, while Cost Rate follows the Net
            // Purchase Rate column's visibility.
            if (TranName == "Vendor History")
            {
                if (dsReport.Tables[0].Columns.Contains("Purchase Rate"))
                {
                    fdgRpt.Cols["Purchase Rate"].Visible = (SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager) && fdgRpt.Cols["Purchase Rate"].Visible;
                }
                if (dsReport.Tables[0].Columns.Contains("Cost Rate"))
                {
                    fdgRpt.Cols["Cost Rate"].Visible = (SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager) && fdgRpt.Cols["Net Purchase Rate"].Visible;
                }
            }
            // Runs after the base post-processing, so these column settings and the totals are
            // applied last.
            SetGridColumns();
        }
    }
}
