/*
 * Sales credit and debit note status report form. SetFormLoad takes the ribbon's report-type
 * combo, the All, Adjusted and Pending radio buttons and the PartiallyAdjusted check box, and
 * hooks their click handlers. Those handlers keep the check box unchecked and disabled while All
 * is selected. PreViewData turns the report type into ReportFlag before handing off to the base
 * preview. OnDoubleClick reads the DataRow behind the current grid row and opens a form for it. It
 * opens either the note itself or the source document, depending on the report type and which
 * column was clicked.
 */
using System;
using System.Data;
using GeneralClass;
using Dravevo;
using ZenroLor;

namespace Dravevo.Reports
{
    public class frmSalesCrDrNoteStatus : frmReportbaseNew
    {
        #region Designer 

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Enabled only while Adjusted or Pending is selected; EnablePartialyAdjusted clears and
        /// disables it whenever All is checked.
        /// </summary>
        public BrironexCheckBoxHost PartiallyAdjusted;

        #region Controls
        private wsTrekkerWinServices.Reports.wsSalesCrDrNoteStatus objwsSalesCrDrNoteStatus;
        public BrironexRadioButtonHost optAll;
        public BrironexRadioButtonHost optAdjusted;
        public BrironexRadioButtonHost optPending;
        /// <summary>
        /// Its selected value chooses both ReportFlag in PreViewData and the branch OnDoubleClick
        /// takes.
        /// </summary>
        private BrironexComboBoxHost RptType;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmSalesCrDrNoteStatus";
        }

            #endregion
        #endregion

        #region Report Code

            /// <summary>
            /// Parameterless Constructor for Sales Debit/Credit Note Status.
            /// </summary>
            public frmSalesCrDrNoteStatus()
            {
                InitializeComponent();
                this.objRpt = this.objwsSalesCrDrNoteStatus = new wsTrekkerWinServices.Reports.wsSalesCrDrNoteStatus();
            }

            public frmSalesCrDrNoteStatus(object Tag)
            {
                InitializeComponent();
                this.objRpt = this.objwsSalesCrDrNoteStatus = new wsTrekkerWinServices.Reports.wsSalesCrDrNoteStatus();
                this.Tag = Tag;
            }
            
            /// <summary>
            /// For: 
            /// 1. Create Controls Instances
            /// 2. Add any other control.
            /// 3. Set Default Value of Report Name
            /// </summary>
            public override void SetFormLoad()
            {
                ReportName = "Sales Cr/Dr Note Status";

                // Ribbon items are looked up by group and item key on the selected tab, so these
                // keys must match the ribbon definition.
                optAll = ((ZenroLor.BrironexRadioButtonHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["OptAll"]);
                optAdjusted = ((ZenroLor.BrironexRadioButtonHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["OptAdjusted"]);
                optPending = ((ZenroLor.BrironexRadioButtonHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["OptPending"]);
                PartiallyAdjusted = ((ZenroLor.BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb3"].Items["PartiallyAdjusted"]);

                optAdjusted.Click += new EventHandler(optAdjusted_Click);
                RptType = (ZenroLor.BrironexComboBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];

                optAll.Click += new EventHandler(optAll_Click);
                optPending.Click += new EventHandler(optPending_Click);

                // All is the default selection, and the explicit EnablePartialyAdjusted call
                // brings the check box into step with it, leaving it unchecked and disabled on
                // first load.
                optAll.Checked = true;
                EnablePartialyAdjusted();

                base.SetFormLoad();
                // Assigned after base.SetFormLoad, so this value is the one in place when loading
                // finishes; it lists the two note aliases that OnDoubleClick also looks for in
                // CrDrEntryNo.
                btnSeries.TranAlias = "'SCRN','SDRN'";
            }

            public override void PreViewData()
            {
                // Only the value 'S' yields "S"; every other value, including an empty one, yields
                // "L".
                if (this.RptType.SelectedValue.ToChar() == 'S')
                {
                    this.ReportFlag = "S";
                }
                else
                {
                    this.ReportFlag = "L";//Line wise details.
                }
                base.PreViewData();
            }

            #region Option events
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
            /// The Checked state is cleared only on the All path; switching from Adjusted to
            /// Pending keeps whatever the user had ticked.
            /// </summary>
            private void EnablePartialyAdjusted()
            {
                if (this.optAll.Checked == true)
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
           

            /// <summary>
            /// For Viewing records of Voucher while double clicking on grid.
            /// </summary>
            public override void OnDoubleClick()
            {
                // Only a grid row bound to a DataRowView opens a document; a fixed or unbound row
                // is ignored.
                DataRowView drvRow = fdgRpt.Rows[fdgRpt.Row].DataSource as DataRowView;
                if (drvRow == null)
                {
                    return;
                }
                // Works on the bound DataRow rather than grid cells, so columns hidden from the
                // grid can still be read.
                DataRow dtRow = drvRow.Row;
                if (this.RptType.SelectedValue.ToChar() == 'S')
                {
                    
                    // In the summary layout a form is opened only when the result has both ID and
                    // TranName columns; FKSeriesID is read from the same row as the series.
                    if (dsReport.Tables[0].Columns.Contains("ID") == true && dsReport.Tables[0].Columns.Contains("TranName") == true)
                    {
                        try
                        {
                            // Any exception from opening the form is caught and dropped, so a
                            // failed open leaves the report as it is without a message.
                            UIFunctions.OpenFormFromMainPage(dtRow["TranName"].ToString(), dtRow["FKSeriesID"].ToInt64(), (SwilConvert.ToInt64(dtRow["ID"])), 0, false);
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    #region Cr/Dr Note
                    // For this form ReportName is "Sales Cr/Dr Note Status", so strParty is
                    // "Customer" and the Cr/Dr branch below is taken.
                    string strParty = this.ReportName.Contains("Sales") ? "Customer" : "Vendor"; //vendor or customer.
                    if (this.ReportName.Contains("Cr/Dr") == true)
                    {
                        // Row 0 holds the column captions, so this tests the caption of the
                        // clicked column; clicking one of these note columns opens the note itself
                        // instead of its source document.
                        if (fdgRpt[0, fdgRpt.Col].ToString().Trim() == "CrDrEntryNo" || fdgRpt[0, fdgRpt.Col].ToString().Trim() == "CrDrEntryDate" || fdgRpt[0, fdgRpt.Col].ToString().Trim() == strParty || fdgRpt[0, fdgRpt.Col].ToString().Trim() == "TaxAmt" || fdgRpt[0, fdgRpt.Col].ToString().Trim() == "NetAmt" || fdgRpt[0, fdgRpt.Col].ToString().Trim() == "Status" || fdgRpt[0, fdgRpt.Col].ToString() == "VendorCrNoteDate" || fdgRpt[0, fdgRpt.Col].ToString() == "VendorCrNoteNo" || fdgRpt[0, fdgRpt.Col].ToString() == "VendorCrNoteAmt" || fdgRpt[0, fdgRpt.Col].ToString() == "CrDrTranName")
                        {
                            // Both the note's series ID and entry ID must be positive; a row with
                            // no note attached has nothing to open.
                            if (SwilConvert.ToInt64(dtRow["CrDrSrID"]) > 0 && SwilConvert.ToInt64(dtRow["CrDrID"]) > 0)
                            {
                                string mainForm = "";
                                // The form is chosen from the entry number text: for example, an
                                // entry number containing "SDRN" opens "Sales Debit Note".
                                if (dtRow["CrDrEntryNo"].ToString().Contains("SCRN"))
                                {
                                    mainForm = "Sales Credit Note";
                                }
                                else if (dtRow["CrDrEntryNo"].ToString().Contains("SDRN"))
                                {
                                    mainForm = "Sales Debit Note";
                                }
                                try
                                {
                                    UIFunctions.OpenFormFromMainPage(mainForm, SwilConvert.ToInt64(dtRow["CrDrSrID"]), SwilConvert.ToInt64(dtRow["CrDrID"]), 0, false);
                                }
                                catch
                                {
                                }
                            }
                        }
                        else if (SwilConvert.ToInt64(dtRow["FKSeriesID"]) > 0 && SwilConvert.ToInt64(dtRow["ID"]) > 0)
                        {
                            #region DN and CN
                            // Reached when the clicked column is not a note column; opens the
                            // source document named by TranName when FKSeriesID and ID are both
                            // positive.
                            try
                            {
                                UIFunctions.OpenFormFromMainPage(dtRow["TranName"].ToString(), SwilConvert.ToInt64(dtRow["FKSeriesID"]), SwilConvert.ToInt64(dtRow["ID"]), 0, false);
                            }
                            catch
                            {
                            }
                            #endregion
                        }
                    }
                    else if (SwilConvert.ToInt64(dtRow["FKSeriesID"]) > 0 && SwilConvert.ToInt64(dtRow["ID"]) > 0)
                    {
                        #region DN and CN
                        // Taken when ReportName lacks "Cr/Dr"; then every column opens the source
                        // document, under the same positive-ID rule.
                        try
                        {
                            UIFunctions.OpenFormFromMainPage(dtRow["TranName"].ToString(), SwilConvert.ToInt64(dtRow["FKSeriesID"]), SwilConvert.ToInt64(dtRow["ID"]), 0, false);
                        }
                        catch
                        {
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            #endregion
    }
}
