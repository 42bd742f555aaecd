/*
 * Sets up a sales order status report on frmReportbaseNew with a wsSalesOrderStatus service. Load
 * looks up the ribbon's radio buttons, check box and report type combo, and wires the radio
 * clicks. The partially-adjusted check box stays usable only while All is not selected. Before
 * each view the combo picks ReportFlag "S" or "L". Double-click opens the document behind the
 * current row: the row's own transaction in "S" mode, and otherwise either the originating sales
 * order or the row's transaction, depending on the clicked column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
#region << Assembly >>
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using C1.Win.C1Ribbon;
using wsTrekkerWinServices.Reports;
using ZenroLor;
using GeneralClass;
using SystemClass;
using Dravevo.Utilities;
using Dravevo;
using Dravevo;
#endregion

namespace Dravevo.Reports
{
    public class frmSalesOrderStatus : frmReportbaseNew
    {
        /// <summary>
        /// Enabled only while Adjusted or Pending is selected; EnablePartialyAdjusted keeps it in
        /// step with the radio buttons.
        /// </summary>
        public BrironexCheckBoxHost PartiallyAdjusted;
        public BrironexRadioButtonHost optAll, optAdjusted, optPending;
        /// <summary>
        /// A selected value of 'S' gives ReportFlag "S" and anything else gives "L"; the same value
        /// also chooses the double-click path.
        /// </summary>
        private BrironexComboBoxHost RptType;
        wsSalesOrderStatus objwsSalesOrderStatus;
        private System.ComponentModel.IContainer components;
        public frmSalesOrderStatus()
        {
            InitializeComponent();
            objRpt = objwsSalesOrderStatus = new wsSalesOrderStatus();
        }

        public frmSalesOrderStatus(object Tag)
        {
            InitializeComponent();
            objRpt = objwsSalesOrderStatus = new wsSalesOrderStatus();
            this.Tag = Tag;
        }

        public override void PreViewData()
        {
            // Read on every view, so a change in the combo takes effect on the next fetch.
            if (GeneralClass.SwilConvert.ToChar(RptType.SelectedValue) == 'S')
                ReportFlag = "S";
            else
                ReportFlag = "L";
            base.PreViewData();
        }

        public override void SetFormLoad()
        {
            ReportName = "Sales Order Status";
            // All four controls come from the currently selected tab's groups rgb1, rgb2 and rgb3.
            optAll = (BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptAll"];
            optAdjusted = (BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptAdjusted"];
            optPending = (BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptPending"];
            PartiallyAdjusted = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["PartiallyAdjusted"];
            RptType = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            optAdjusted.Click += new EventHandler(optAdjusted_Click);
            optAll.Click += new EventHandler(optAll_Click);
            optPending.Click += new EventHandler(optPending_Click);
            // All starts checked, and the call below then clears and disables the check box to
            // match.
            optAll.Checked = true;

            EnablePartialyAdjusted();
            base.SetFormLoad();
            // Series selection is limited to the 'SORD' alias with document type "O"; both are set
            // after the base load.
            btnSeries.TranAlias = "'SORD'";
            btnSeries.DocType = "O";
        }

        private void optPending_Click(object sender, EventArgs e)
        {
            EnablePartialyAdjusted();
        }

        private void optAll_Click(object sender, EventArgs e)
        {
            EnablePartialyAdjusted();
        }

        private void optAdjusted_Click(object sender, EventArgs e)
        {
            EnablePartialyAdjusted();
        }

        /// <summary>
        /// With All, the check box is both cleared and disabled. With Adjusted or Pending it is
        /// only enabled, and its checked state is left as it was, so it stays unticked after
        /// leaving All until the user ticks it.
        /// </summary>
        private void EnablePartialyAdjusted()
        {
            if (optAll.Checked)
            {
                PartiallyAdjusted.Checked = false;
                PartiallyAdjusted.Enabled = false;
            }
            else
                PartiallyAdjusted.Enabled = true;
        }

        public override void OnDoubleClick()
        {
            // Casts the current row's DataSource to DataRowView, so the current row must be a
            // bound data row.
            System.Data.DataRow row1 = ((System.Data.DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

            if (GeneralClass.SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                // Opens only when the result table has both ID and TranName columns; any exception
                // raised while opening is caught and ignored.
                if (dsReport.Tables[0].Columns.Contains("ID") && dsReport.Tables[0].Columns.Contains("TranName"))
                {
                    try
                    {
                        UIFunctions.OpenFormFromMainPage(row1["TranName"].ToString(), SwilConvert.ToInt64(row1["FKSeriesID"]), SwilConvert.ToInt64(row1["ID"]), 0, false);
                    }
                    catch { }
                }
            }
            else
            {
                // With ReportName "Sales Order Status" this gives "Customer", the party column
                // name compared below.
                string strTranAlias = ReportName.Contains("Sales") ? "Customer" : "Vendor";

                if (ReportName.Contains("Order"))
                {
                    // Compares the row 0 header text of the clicked column; a click on any of
                    // these order-related columns opens the sales order instead of the row's own
                    // transaction.
                    if (fdgRpt[0, fdgRpt.Col].ToString() == "OrdEntryNo" || fdgRpt[0, fdgRpt.Col].ToString() == "OrdEntryDate" || fdgRpt[0, fdgRpt.Col].ToString() == strTranAlias || fdgRpt[0, fdgRpt.Col].ToString() == "TaxAmt" || fdgRpt[0, fdgRpt.Col].ToString() == "NetAmt" || fdgRpt[0, fdgRpt.Col].ToString() == "Status" || fdgRpt[0, fdgRpt.Col].ToString().Trim() == "OrderTranName")
                    {
                            string strSalesOrderFormName = "Sales Order";
                            // Opens only when both OrderSrID and OrderID are positive. Either way
                            // the method returns here, so an order column never falls through to
                            // the transaction branch below.
                            if (SwilConvert.ToInt64(row1["OrderSrID"]) > 0 && SwilConvert.ToInt64(row1["OrderID"]) > 0)
                            {
                                try
                                {
                                    UIFunctions.OpenFormFromMainPage(strSalesOrderFormName, SwilConvert.ToInt64(row1["OrderSrID"]), SwilConvert.ToInt64(row1["OrderID"]), 0, false);
                                }
                                catch { }
                            }
                            return;
                    }
                }

                // Other columns open the row's own transaction by TranName, FKSeriesID and ID,
                // again only when both ids are positive.
                if (SwilConvert.ToInt64(row1["FKSeriesID"]) > 0 && SwilConvert.ToInt64(row1["ID"]) > 0)
                {
                    try
                    {
                        UIFunctions.OpenFormFromMainPage(row1["TranName"].ToString(), SwilConvert.ToInt64(row1["FKSeriesID"]), SwilConvert.ToInt64(row1["ID"]), 0, false);
                    }
                    catch { }
                }
            }
        }
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Creates the container that Dispose releases and sets the form caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmSalesOrderStatus";
        }
    }
}
