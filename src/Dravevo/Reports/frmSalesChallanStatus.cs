/*
 * A report form for sales challan status, built on frmReportbaseNew, whose report service object
 * is assigned as the base objRpt when the form is constructed. SetFormLoad finds its ribbon
 * controls by name in groups rgb1 to rgb3. It wires the three status radio buttons so that each
 * click re-evaluates whether the partially-adjusted checkbox can be used, then hands off to the
 * base load. PreViewData turns the report-type selection into ReportFlag "S" or "L" before the
 * base preview runs. OnDoubleClick opens the transaction behind the selected grid row, choosing
 * between the row's own transaction and its challan by report type, report name and the clicked
 * column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GeneralClass;
using Dravevo;
using ZenroLor;
using SystemClass;

namespace Dravevo.Reports
{
    public partial class frmSalesChallanStatus : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fetched from ribbon group rgb3 in SetFormLoad, so it is null until then;
        /// EnablePartialyAdjusted clears and disables it whenever optAll is checked.
        /// </summary>
        public ZenroLor.BrironexCheckBoxHost PartiallyAdjusted;

        /// <summary>
        /// These three are looked up in ribbon group rgb2 by SetFormLoad, and each one's Click
        /// handler ends in EnablePartialyAdjusted.
        /// </summary>
        public ZenroLor.BrironexRadioButtonHost optAll;
        public ZenroLor.BrironexRadioButtonHost optAdjusted;
        public ZenroLor.BrironexRadioButtonHost optPending;
        /// <summary>
        /// The character of its SelectedValue drives both ReportFlag in PreViewData and which
        /// branch OnDoubleClick takes.
        /// </summary>
        private ZenroLor.BrironexComboBoxHost RptType;
        /// <summary>
        /// Both constructors set this to the same instance as the base objRpt.
        /// </summary>
        wsTrekkerWinServices.Reports.wsSalesChallanStatus objwsSalesChallanStatus;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Generated Code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmSalesChallanStatus";
        }
        #endregion

        public frmSalesChallanStatus()
        {
            InitializeComponent();
            // One new service object is stored in both the typed field and the base's objRpt, so
            // this form and the base report code share a single instance.
            this.objRpt = objwsSalesChallanStatus = new wsTrekkerWinServices.Reports.wsSalesChallanStatus();
        }

        public frmSalesChallanStatus(object Tag)
        {
            InitializeComponent();
            this.objRpt = objwsSalesChallanStatus = new wsTrekkerWinServices.Reports.wsSalesChallanStatus();
            // Same setup as the parameterless constructor, plus the caller's Tag.
            this.Tag = Tag;
        }

        public override void PreViewData()
        {
            // Only 'S' produces flag "S"; any other selected value falls through to "L".
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "L";
            }

            // The flag is assigned before the base call, so it already holds its value when
            // base.PreViewData runs.
            base.PreViewData();
        }

        public override void PostViewData()
        {
            base.PostViewData();
        }

        public override void SetFormLoad()
        {
            ReportName = "Sales Challan Status";
            // Each control is found on the selected ribbon tab by group name and item name, and
            // cast through object to its host type.
            optAll = (BrironexRadioButtonHost)(object)rbnBase.SelectedTab.Groups["rgb2"].Items["OptAll"];
            optAdjusted = (BrironexRadioButtonHost)(object)rbnBase.SelectedTab.Groups["rgb2"].Items["OptAdjusted"];
            optPending = (BrironexRadioButtonHost)(object)rbnBase.SelectedTab.Groups["rgb2"].Items["OptPending"];
            PartiallyAdjusted = (BrironexCheckBoxHost)(object)rbnBase.SelectedTab.Groups["rgb3"].Items["PartiallyAdjusted"];
            RptType = (BrironexComboBoxHost)(object)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];

            // All three handlers do the same thing, so the checkbox state depends only on which
            // option ends up checked.
            this.optAdjusted.Click += new EventHandler(optAdjusted_Click);
            this.optAll.Click += new EventHandler(optAll_Click);
            this.optPending.Click += new EventHandler(optPending_Click);

            optAll.Checked = true;
            // Called directly after optAll is checked, rather than left to a Click event, so the
            // checkbox starts out cleared and disabled.
            EnablePartialyAdjusted();

            // The controls are found and wired before the base load runs; btnSeries is configured
            // after it.
            base.SetFormLoad();
            // The single quotes are part of the string value itself.
            btnSeries.TranAlias = "'SPSL'";
        }

        #region Events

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
        /// Only optAll forces the checkbox off; for Adjusted or Pending it is enabled and keeps its
        /// current tick. Example: the user picks Pending and ticks it, then switches to All, which
        /// unticks and disables it; going back to Pending enables it again but it stays unticked.
        /// </summary>
        private void EnablePartialyAdjusted()
        {
            if (optAll.Checked == true)
            {
                PartiallyAdjusted.Checked = false;
                PartiallyAdjusted.Enabled = false;
            }
            else
            {
                PartiallyAdjusted.Enabled = true;
            }
        }

        #endregion

        #region Double Clicks
        public override void OnDoubleClick()
        {
            // The row is taken from the DataRowView bound to the current grid row, so column
            // values come from the bound data rather than from cell text.
            DataRow drSelectedRow = ((System.Data.DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                // For type 'S', the form opens only when the first table has both ID and TranName;
                // FKSeriesID is read without such a check, and any exception from opening is
                // swallowed.
                if (this.dsReport.Tables[0].Columns.Contains("ID") && this.dsReport.Tables[0].Columns.Contains("TranName"))
                {
                    try
                    {
                        UIFunctions.OpenFormFromMainPage(drSelectedRow["TranName"].ToString(), SwilConvert.ToInt64(drSelectedRow["FKSeriesID"]), SwilConvert.ToInt64(drSelectedRow["ID"]), 0, false);
                    }
                    catch { }
                }
            }
            else
            {
                string sType;
                // SetFormLoad sets ReportName to "Sales Challan Status", so sType is "Customer"
                // here; the "Vendor" branch is taken only if ReportName is changed.
                if (ReportName.Contains("Sales"))
                {
                    sType = "Customer";
                }
                else
                {
                    sType = "Vendor";
                }
                // With this form's ReportName, this branch is the one taken.
                if (ReportName.Contains("Challan"))
                {
                    // The header text in row 0 of the clicked column decides the target. Challan
                    // columns (entry number and date, the party, tax, net, status, challan
                    // transaction name) open the challan; any other column opens the row's own
                    // transaction.
                    if (fdgRpt[0, fdgRpt.Col].ToString() == "ChallanEntryNo"
                       || fdgRpt[0, fdgRpt.Col].ToString() == "ChallanEntryDate" || fdgRpt[0, fdgRpt.Col].ToString() == sType
                       || fdgRpt[0, fdgRpt.Col].ToString() == "TaxAmt" || fdgRpt[0, fdgRpt.Col].ToString() == "NetAmt"
                       || fdgRpt[0, fdgRpt.Col].ToString() == "Status" || fdgRpt[0, fdgRpt.Col].ToString().Trim() == "ChallanTranName")
                    {
                        // ChallanSrID and ChallanID must both be positive; otherwise the
                        // double-click does nothing.
                        if (SwilConvert.ToInt64(drSelectedRow["ChallanSrID"]) > 0 && SwilConvert.ToInt64(drSelectedRow["ChallanID"]) > 0)
                        {
                            // The form name is fixed here, unlike the other branches, which read
                            // TranName from the row.
                            string strTranName = "Sales Challan";
                            try
                            {
                                UIFunctions.OpenFormFromMainPage(strTranName, SwilConvert.ToInt64(drSelectedRow["ChallanSrID"]),
                                    SwilConvert.ToInt64(drSelectedRow["ChallanID"]), 0, false);
                            }
                            catch { }
                        }
                    }
                    else if (SwilConvert.ToInt64(drSelectedRow["FKSeriesID"]) > 0 && SwilConvert.ToInt64(drSelectedRow["ID"]) > 0)
                    {
                        try
                        {
                            // Opens the row's own transaction by its TranName, series and ID, and
                            // only when FKSeriesID and ID are both positive; failures are
                            // swallowed.
                            UIFunctions.OpenFormFromMainPage(drSelectedRow["TranName"].ToString(), SwilConvert.ToInt64(drSelectedRow["FKSeriesID"]), SwilConvert.ToInt64(drSelectedRow["ID"]), 0, false);
                        }
                        catch { }
                    }
                }
                else if (SwilConvert.ToInt64(drSelectedRow["FKSeriesID"]) > 0 && SwilConvert.ToInt64(drSelectedRow["ID"]) > 0)
                {
                    try
                    {
                        // Same rule as the non-challan column case, for report names without
                        // "Challan".
                        UIFunctions.OpenFormFromMainPage(drSelectedRow["TranName"].ToString(), SwilConvert.ToInt64(drSelectedRow["FKSeriesID"]), SwilConvert.ToInt64(drSelectedRow["ID"]), 0, false);
                    }
                    catch { }
                }
            }
        }
        #endregion
    }
}
