/*
 * Runs the purchase order status report on the shared report base form, backed by a
 * wsPurchaseOrderStatus service. SetFormLoad finds the All/Adjusted/Pending radio buttons, the
 * partially-adjusted checkbox and the report-type combo, then wires the radio clicks. With those
 * handlers, selecting All clears and disables the checkbox, and the other choices enable it.
 * PreViewData maps the report type to ReportFlag "S" or "L". OnDoubleClick opens a transaction for
 * the clicked grid row. Depending on the report type and the clicked column, that is either the
 * purchase order or the row's own transaction.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using wsTrekkerWinServices.Reports;
using System.Data;
using GeneralClass;
using C1.Win.C1FlexGrid;

using ZenroLor;
namespace Dravevo.Reports
{
    public class frmPurchaseOrderStatus : Dravevo.frmReportbaseNew
    {
        #region Declarations
        private System.ComponentModel.IContainer components;
        public BrironexCheckBoxHost PartiallyAdjusted;
        public BrironexRadioButtonHost optAll;
        public BrironexRadioButtonHost optAdjusted;
        public BrironexRadioButtonHost optPending;
        private BrironexComboBoxHost RptType;
        private wsPurchaseOrderStatus objwsPurchaseOrderStatus;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmPurchaseOrderStatus";
        }

        #region Constructor
        public frmPurchaseOrderStatus()
        {
            InitializeComponent();
            // The same service object is stored both as the base objRpt and as the typed field.
            this.objRpt = this.objwsPurchaseOrderStatus = new wsPurchaseOrderStatus();
        }
        public frmPurchaseOrderStatus(Object Tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsPurchaseOrderStatus = new wsPurchaseOrderStatus();
            this.Tag = Tag;
        }
        #endregion

        #region Override Functions
        public override void PreViewData()
        {
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "L";
            }
            base.PreViewData();
        }
        public override void PostViewData()
        {
            base.PostViewData();
        }
        public override void SetFormLoad()
        {
            // Here the ribbon lookups and handler wiring run before base.SetFormLoad is called.
            ReportName = "Purchase Order Status";
            optAll = (BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptAll"];
            optAdjusted = (BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptAdjusted"];
            optPending = (BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptPending"];
            PartiallyAdjusted = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["PartiallyAdjusted"];
            RptType = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            // All three radio handlers just re-evaluate the checkbox state.
            optAdjusted.Click += new EventHandler(optAdjusted_Click);
            optAll.Click += new EventHandler(optAll_Click);
            optPending.Click += new EventHandler(optPending_Click);
            // All starts checked, and the direct call that follows applies the disabled state
            // without depending on a click.
            optAll.Checked = true;
            EnablePartialyAdjusted();
            // The series filter is limited to the quoted alias 'PORD'.
            btnSeries.TranAlias = "'PORD'";
            base.SetFormLoad();
        }

        void optPending_Click(object sender, EventArgs e)
        {
            EnablePartialyAdjusted();
        }

        void optAll_Click(object sender, EventArgs e)
        {
            EnablePartialyAdjusted();
        }

        void optAdjusted_Click(object sender, EventArgs e)
        {
            EnablePartialyAdjusted();
        }

        /// <summary>
        /// With All checked, the checkbox is unchecked and disabled. With Adjusted or Pending it is
        /// only re-enabled, so it stays unchecked until the user ticks it.
        /// </summary>
        void EnablePartialyAdjusted()
        {
            if (optAll.Checked)
            {
                PartiallyAdjusted.Checked = false;
                PartiallyAdjusted.Enabled = false;
            }
            else
            {
                PartiallyAdjusted.Enabled = true;
            }
        }
        public override void OnDoubleClick()
        {
            // The cast assumes the current grid row is bound to a DataRowView. This line is
            // outside any try block.
            DataRow drw = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                // In summary mode, a form opens only if the result table has both ID and TranName
                // columns. Any error while opening it is swallowed.
                if (dsReport.Tables[0].Columns.Contains("ID") && dsReport.Tables[0].Columns.Contains("TranName"))
                {
                    try
                    {
                        UIFunctions.OpenFormFromMainPage((drw["TranName"].ToString()), SwilConvert.ToInt64(drw["FKSeriesID"]), SwilConvert.ToInt64(drw["ID"]));
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                // Because ReportName here is "Purchase Order Status", strTranName is "Vendor" and
                // the Order branch below is always entered.
                string strTranName = ReportName.Contains("Sales") ? "Customer" : "Vendor";

                if (ReportName.Contains("Order"))
                {
                    // The clicked column is identified by the caption in fixed row 0. Any of these
                    // order-related columns opens the purchase order rather than the row's own
                    // transaction.
                    if (fdgRpt[0,fdgRpt.Col].ToString() == "OrdEntryNo" || fdgRpt[0, fdgRpt.Col].ToString() == "OrdEntryDate" || fdgRpt[0, fdgRpt.Col].ToString() == strTranName || fdgRpt[0,fdgRpt.Col].ToString()=="TaxAmt" ||
                        fdgRpt[0, fdgRpt.Col].ToString() == "NetAmt" || fdgRpt[0, fdgRpt.Col].ToString() == "Status" || fdgRpt[0, fdgRpt.Col].ToString().Trim() == "OrderTranName")
                    {
                        // The purchase order opens only if both ids are positive.
                        if (SwilConvert.ToInt64(drw["OrderSrID"]) > 0 && SwilConvert.ToInt64(drw["OrderID"]) > 0)
                        {
                            string strFormName = "Purchase Order";

                            try
                            {
                                UIFunctions.OpenFormFromMainPage(strFormName, SwilConvert.ToInt64(drw["OrderSrID"]), SwilConvert.ToInt64(drw["OrderID"]));
                            }
                            catch
                            {
                            }
                        }
                        // Even when no order opens, this return stops the click from falling
                        // through to the row's own transaction.
                        return;
                    }
                }
                // For other columns, the row's TranName transaction opens only when both
                // FKSeriesID and ID are positive.
                if (SwilConvert.ToInt64(drw["FKSeriesID"]) > 0 && SwilConvert.ToInt64(drw["ID"]) > 0)
                {
                    try
                    {
                        UIFunctions.OpenFormFromMainPage((drw["TranName"].ToString()), SwilConvert.ToInt64(drw["FKSeriesID"]), SwilConvert.ToInt64(drw["ID"]));
                    }
                    catch
                    {
                    }
                }
            }

        }

        #endregion
    }
}
