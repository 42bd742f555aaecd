/*
 * Drives the Purchase Challan Status report form on top of the shared report base, with a
 * wsPurchaseChallanStatus instance doing the data work. SetFormLoad looks up the ribbon controls,
 * hooks the three status radio buttons and sets the initial state of the partially-adjusted
 * checkbox. It must run before SetForm or any click handler, because those read the fields it
 * assigns. PreViewData turns the report-type combo into the summary or detail flag before the base
 * loads data. OnDoubleClick then opens the source document for the clicked grid row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;


using Dravevo;
using Dravevo;
using ZenroLor;
using Dravevo.Utilities;
using SystemClass;
using GeneralClass;
using wsTrekkerWinServices.Reports;

namespace Dravevo.Reports
{
    public class frmPurchaseChallanStatus : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        wsPurchaseChallanStatus objwsPurchaseChallanStatus;
        public ZenroLor.BrironexCheckBoxHost PartiallyAdjusted;
        public BrironexRadioButtonHost optAll;
        public BrironexRadioButtonHost optAdjusted;
        public BrironexRadioButtonHost optPending;
        private BrironexComboBoxHost RptType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmPurchaseChallanStatus";
        }

        #endregion

        /// <summary>
        /// Form Constructor
        /// </summary>
        public frmPurchaseChallanStatus()
        {
            this.InitializeComponent();
            // One instance is assigned to both fields, so the base class (through objRpt) and this
            // form (through the typed field) use the same service object.
            this.objRpt = this.objwsPurchaseChallanStatus = new wsPurchaseChallanStatus();
        }


        /// <summary>
        /// Form Constructor
        /// </summary>
        /// <param name="Tag"></param>
        public frmPurchaseChallanStatus(object Tag)
        {
            this.InitializeComponent();
            this.objRpt = this.objwsPurchaseChallanStatus = new wsPurchaseChallanStatus();
            this.Tag = Tag;

        }

        public override void PreViewData()
        {
            // A combo value of 'S' gives the summary flag "S"; any other value gives the detail
            // flag "L".
            if (GeneralClass.SwilConvert.ToChar(RptType.SelectedValue) == 'S')
                this.ReportFlag = "S";
            else
                this.ReportFlag = "L";
                                
            base.PreViewData();

        }

        public override void PostViewData()
        {
            base.PostViewData();
        }

        public override void SetFormLoad()
        {
            this.ReportName = "Purchase Challan Status";
            // Controls are found by key in groups of whichever tab is selected at this point, so
            // that tab must hold groups rgb1, rgb2 and rgb3 with these item keys.
            optAll = (BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptAll"];
            optAdjusted = (BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptAdjusted"];
            optPending = (BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptPending"];
            PartiallyAdjusted = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["PartiallyAdjusted"];
            RptType = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            optAdjusted.Click += new EventHandler(optAdjusted_Click);
            optAll.Click += new EventHandler(optAll_Click);
            optPending.Click += new EventHandler(optPending_Click);
            ((BrironexRadioButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["OptAll"]).Checked = true;
            // OptAll is checked first, so this call starts the form with the checkbox cleared and
            // disabled.
            this.EnablePartialyAdjusted();
            base.SetFormLoad();
            // This runs after base.SetFormLoad, and the single quotes are part of the alias string
            // passed to the series button.
            btnSeries.TranAlias = "'PPSL'";
        }

        public override void SetForm()
        {
            base.SetForm();
            // This applies the same enable rule as EnablePartialyAdjusted but never clears the
            // checkbox.
            if (!optAll.Checked)
            { PartiallyAdjusted.Enabled = true; }
            else { PartiallyAdjusted.Enabled = false; }
        }

        private void optPending_Click(object sender, EventArgs e)
        {
            this.EnablePartialyAdjusted();
        }

        private void optAll_Click(object sender, EventArgs e)
        {
            this.EnablePartialyAdjusted();
        }

        private void optAdjusted_Click(object sender, EventArgs e)
        {
            this.EnablePartialyAdjusted();
        }

        private void EnablePartialyAdjusted()
        {
            // The tick is cleared before disabling so that a value left over from Pending or
            // Adjusted is not kept once All is chosen.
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
            // The current row's DataSource is cast to DataRowView, so this reads the bound DataRow
            // behind the clicked grid row.
            DataRow dr = ((DataRowView)(this.fdgRpt.Rows[this.fdgRpt.Row].DataSource)).Row;
            if (GeneralClass.SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                // In summary mode a row opens only when both ID and TranName columns exist, and
                // any exception from opening the form is swallowed.
                if (this.dsReport.Tables[0].Columns.Contains("ID") && this.dsReport.Tables[0].Columns.Contains("TranName"))
                {
                    try
                    {
                        UIFunctions.OpenFormFromMainPage(dr["TranName"].ToString(), GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["ID"]));
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                string ColumnName;
                // With the name set in SetFormLoad, "Purchase Challan Status" contains "Challan"
                // but not "Sales", so the party column is Vendor and the challan branch is taken.
                if ((ReportName.Contains("Sales")))
                {
                    ColumnName = "Customer";
                }
                else
                {
                    ColumnName = "Vendor";
                }
                if ((this.ReportName.Contains("Challan")))
                {

                    // Row 0 holds the column captions; a click on any of these challan-related
                    // columns opens the linked challan instead of the row's own document.
                    if ((this.fdgRpt[0, this.fdgRpt.Col].ToString() == "ChallanEntryNo") || (this.fdgRpt[0, this.fdgRpt.Col].ToString() == "ChallanEntryDate") || (this.fdgRpt[0, this.fdgRpt.Col].ToString() == ColumnName) || (this.fdgRpt[0, this.fdgRpt.Col].ToString() == "TaxAmt") || (this.fdgRpt[0, this.fdgRpt.Col].ToString() == "NetAmt") || (this.fdgRpt[0, this.fdgRpt.Col].ToString() == "Status") || (this.fdgRpt[0, this.fdgRpt.Col].ToString().Trim() == "ChallanTranName"))
                    {
                        if (!((GeneralClass.SwilConvert.ToInt64(dr["ChallanSrID"])) <= 0 || (GeneralClass.SwilConvert.ToInt64(dr["ChallanID"])) <= 0))
                        {
                            string TranAlias = "Purchase Challan";
                            try
                            {
                                UIFunctions.OpenFormFromMainPage(TranAlias, GeneralClass.SwilConvert.ToInt64(dr["ChallanSrID"]), GeneralClass.SwilConvert.ToInt64(dr["ChallanID"]));
                            }
                            catch
                            {
                            }
                        }
                        // Returning here stops a challan-column click from falling through to open
                        // the row's own document, even when the challan IDs were not positive.
                        return;
                    }
                }

                if (!((GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"])) <= 0 || (GeneralClass.SwilConvert.ToInt64(dr["ID"])) <= 0))
                {
                    try
                    {
                        UIFunctions.OpenFormFromMainPage(dr["TranName"].ToString(), GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["ID"]));
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
