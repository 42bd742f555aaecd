/*
 * Builds a purchase order form: the constructor sets the transaction tag, then CreateControls
 * takes the purchase dataset from the order web service and places header, detail and footer user
 * controls bound to it. SetFormLoad adds an Auto Generate ribbon button, hides ribbon buttons and
 * footer fields not used for orders, and picks the main grid and first focus control. Auto
 * Generate opens a reorder report dialog, passes its selection to the service to fill the order's
 * detail rows, then adjusts quantities and remarks and recalculates expressions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using SystemClass;

namespace Dravevo.Purchase
{
    public partial class PurchaseOrder : Base.frmBaseTransaction
    {
        /// <summary>
        /// Created with each form; objwsPurchase also supplies the dataset the whole form edits.
        /// </summary>
        wsTrekkerWinServices.wsPurchaseOrder objwsPurchase = new wsTrekkerWinServices.wsPurchaseOrder();
        wsTrekkerWinServices.wsProductService objwsProduct = new wsTrekkerWinServices.wsProductService();
        VelveMex.DataSets.dsPurchase dsPurchase;
        BrironexRibbonButton rbtnAutoGenerate;
        bool IsServiceInvoice = false;

        /// <summary>
        /// With no tag given, the form runs as the purchase order transaction.
        /// </summary>
        public PurchaseOrder()
        {
            InitializeComponent();
            Tag = General.Transactions.PurOrder;
            CreateControls();
        }

        public PurchaseOrder(Object Tag)
        {
            InitializeComponent();
            // Tag must be set before CreateControls, which passes it into each user control.
            this.Tag = Tag;
            CreateControls();
        }

        public PurchaseOrder(Object Tag, bool IsServiceInvoice)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            this.IsServiceInvoice = IsServiceInvoice;
        }

        public PurchaseOrder(Object Tag, long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            // SearchProductID is set only after the controls exist.
            SearchProductID = ProductID;
        }

        public override void CreateControls()
        {
            TranAlias = "PORD";
            TranType = 'P';
            // dsBase and dsPurchase point to the same dataset, so edits made through the base
            // class and through this form reach the same tables.
            dsBase = dsPurchase = objwsPurchase.dsInvoice;
            objwsBase = objwsPurchase;
            SuspendLayout();

            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsPurchase.Transaction;
            ucHeader = new User_Controls.ucHeader(3, 10, TranType, TranAlias, Tag, dsPurchase);
            ucFooter = new User_Controls.ucFooter(3, 10, TranType, TranAlias, Tag, dsPurchase);
            ucDetail = new User_Controls.ucDetail(3, 10, TranType, TranAlias, Tag, dsPurchase);

            if (General.gblboolShowLastPurDtl)
            {
                // Placed 80 pixels above the footer and 400 pixels narrower than the form; when
                // the flag is off, ucPreviousInfo stays null, which SetFormLoad checks.
                ucPreviousInfo = new User_Controls.ucPreviousInfo(3, gbFooter.Location.Y - 80, Width - 400, 60, false);
                gbBase.Controls.Add(ucPreviousInfo);
            }

            gbHeader.Controls.Add(ucHeader);
            gbFooter.Controls.Add(ucFooter);
            gbDetail.Controls.Add(ucDetail);

            // Ends the layout suspension started before the controls were built.
            ResumeLayout(false);
            PerformLayout();
        }

        public override void SetFormLoad()
        {
            rbtnAutoGenerate = new BrironexRibbonButton();
            rbtnAutoGenerate.Name = "rbtnAutoGenerate";
            rbtnAutoGenerate.Text = "Auto Generate";
            rbtnAutoGenerate.ToolTip = "Generates Order";
            rbtnAutoGenerate.Click += new EventHandler(rbtnAutoGenerate_Click);
            rgbDetails.Items.Add(rbtnAutoGenerate);

            MainGrid = ucDetail.dgInvDtl;
            FirstControlToFocused = ucHeader.cboParty;
            SaveBeforePrint = true;
            ShowProductDetail = false;

            rbtnBillingHead.Visible = false;
            rbtnbAdjustReturn.Visible = false;
            rbtnClearOrder.Visible = false;
            rbtnClearChallan.Visible = false;
            rbtnPaymentDetails.Visible = false;
            rbtnPrintBarcode.Visible = false;

            if (rtabRefrences != null) rbtnOpenVoucher.Visible = false;
            if (rtabReview != null) rbtnBatchWiseDtl.Visible = false;
            ucDetail.ddLot.LimitToList = false;

            ucHeader.lblCashCrdit.Visible = false;
            ucFooter.lnkBillingHead.Visible = false; ucFooter.lblBillingHead.Visible = false;
            ucFooter.lnkAdjustments.Visible = false; ucFooter.lblAdjustments.Visible = false;
            ucFooter.lblPaid.Visible = false; ucFooter.lnkPaymentDetails.Visible = false; ucFooter.lblDue.Visible = false;
            ucFooter.lnkDue.Visible = false; ucFooter.lblOtherAdj.Visible = false; ucFooter.txtOtherAdj.Visible = false;

            // Restores the saved grid layout only when the previous-purchase panel was created.
            if (ucPreviousInfo != null) UIGeneral.LoadLayout(ucPreviousInfo.dgPreviousInfo, Name);

        }

        void rbtnAutoGenerate_Click(object sender, EventArgs e)
        {
            // Works on this form's own dataset and detail control, and Remarks is passed by
            // reference.
            SetAutoGenerate(dsPurchase, ucDetail, ref Remarks, TranType);
        }

        /// <summary>
        /// The dialog's choices select the vendor method, and the service fills dsPurchase and may
        /// put rows into dsAddToOrder. When it does, those rows are listed, and selected report
        /// rows then set the quantity and remarks of their matching detail lines.
        /// </summary>
        public void SetAutoGenerate(VelveMex.DataSets.dsPurchase dsPurchase, Dravevo.User_Controls.ucDetail ucDetail, ref string Remarks, char TranType)
        {
            try
            {
                DataSet dsReportAutoGen;
                long VndID = 0;
                string VndName = "";
                // 'L' is kept unless a valid selected vendor ('S') or best vendor ('B') is chosen.
                char Method = 'L';
                Reports.frmReorderReport frmReorderReport = new Reports.frmReorderReport(General.Transactions.PurInvoice, true, false);
                frmReorderReport.ShowDialog();

                // The wait cursor is set after the dialog closes and is reset at the end on both
                // normal and error paths.
                Cursor = Cursors.WaitCursor;
                if (frmReorderReport.IsUpdateToOrder)
                {
                    dsReportAutoGen = frmReorderReport.dsReport;
                    // Clone copies only the schema, so dsAddToOrder starts empty with the report's
                    // table layout.
                    DataSet dsAddToOrder = dsReportAutoGen.Clone();

                    if (dsReportAutoGen != null && dsReportAutoGen.Tables.Count > 0)
                    {
                        // A selected vendor counts only when its ID is above zero; otherwise the
                        // best-vendor option is checked next.
                        if (frmReorderReport.roptSelectedVendor.Checked == true && GeneralClass.SwilConvert.ToInt64(frmReorderReport.cboVendor.SelectedValue) > 0)
                        {
                            Method = 'S';
                            VndID = GeneralClass.SwilConvert.ToInt64(frmReorderReport.cboVendor.SelectedValue);
                            VndName = GeneralClass.SwilConvert.ToString(frmReorderReport.cboVendor.SelectedItem);
                        }
                        else if (frmReorderReport.roptBestVendor.Checked == true)
                            Method = 'B';

                        objwsPurchase.wsSetAutoGenerate(dsPurchase, dsReportAutoGen, dsAddToOrder, frmReorderReport.rchkRoundToPacked.Checked,
                            false, Method, VndID, VndName, "PORD", false);

                        // The quantity pass below runs only when the service returned rows in
                        // dsAddToOrder.
                        if (dsAddToOrder.Tables.Count > 0 && dsAddToOrder.Tables[0].Rows.Count > 0)
                        {
                            frmDetailGridmsg frmMsg = new frmDetailGridmsg(dsAddToOrder, GlobalError.GetMessage("ProdToUpdEx"), false, false);
                            frmMsg.ShowDialog();

                            foreach (DataRow dr in dsReportAutoGen.Tables[0].Rows)
                            {
                                if (GeneralClass.SwilConvert.ToBoolean(dr["Select"]))
                                {
                                    // Matches detail rows by product, leaving out rows whose
                                    // ModeForm is 2; only the first match is updated.
                                    VelveMex.DataSets.drDetail[] ret = dsPurchase.Detail.GetSelectedRows("FKProdID = " + GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]) + " And ModeForm <> 2");

                                    if (ret.Length > 0)
                                    {
                                        // With Round To Packed checked, a quantity of 2.3 becomes
                                        // 3; unchecked it stays 2.3; a quantity of zero or less
                                        // writes 0.
                                        if (GeneralClass.SwilConvert.ToDecimal(dr["Qty"]) > 0)
                                            ret[0]["Qty"] = frmReorderReport.rchkRoundToPacked.Checked == false ? GeneralClass.SwilConvert.ToDecimal(dr["Qty"]) : Math.Ceiling(GeneralClass.SwilConvert.ToDecimal(dr["Qty"]));
                                        else
                                            ret[0]["Qty"] = 0d;

                                        ret[0]["Remarks"] = frmReorderReport.HeaderText;
                                    }
                                }
                            }
                        }

                        // Recalculates the Detail table after the service and the quantity
                        // changes, whether or not any rows were listed.
                        objwsGeneral.wsCalculateExpression(dsPurchase, "Detail", TranType);
                        dsReportAutoGen.Dispose();
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure is reported through GlobalError, and the cursor is still reset
                // below.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmOrderBook_SetAutoGenerate");
            }
            Cursor = Cursors.Default;
        }
    }
}
