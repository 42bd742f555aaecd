/*
 * Lists cheques from the wsChequesCleared service and lets the user tick a ThroughBank column and
 * post the ticked entries. SetFormLoad hides the date range, adds a Post button in a new ribbon
 * group, wires the grid events in report view and loads the data at once. Posting goes through the
 * report rows, reloads each ticked transaction through a wsPayment service, clears its ThroughBank
 * and DraftMode flags, moves status "L" to "A", saves it and then refreshes the report. In report
 * view only the ThroughBank column can be edited, and a double-click on that column ticks or
 * unticks all rows together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using C1.Win.C1Ribbon;
using GeneralClass;
using SystemClass;
using wsTrekkerWinServices;
using wsTrekkerWinServices.Reports;

namespace Dravevo.Reports
{
    public class frmChequesCleared : Dravevo.frmReportbaseNew
    {
        #region Declaration

        /// <summary>
        /// One wsPayment instance is reused for every posted row, and its dsInvoice carries the
        /// transaction that wsGetData loads.
        /// </summary>
        wsPayment objwsPay = new wsPayment();
        wsChequesCleared objwsChequesCleared;
        BrironexRibbonButton btnSave;
        public BrironexRibbonGroup rgbPost;

        #endregion

        #region Dispose

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Code for InitializeComponent Function
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Cheque Cleared";
        }
        #endregion

        #region Constructor

        public frmChequesCleared()
        {
            InitializeComponent();

            objRpt = objwsChequesCleared = new wsChequesCleared();
            IsAnalysisTab = false;

        }

        public frmChequesCleared(object Tag)
        {
            InitializeComponent();
            objRpt = objwsChequesCleared = new wsChequesCleared();
            this.Tag = Tag;
            IsAnalysisTab = false;

        }
        #endregion

        #region ChildFormLoad : Initializes the Child Report entries
        public override void SetFormLoad()
        {
            rgbDateRange.Visible = false;
            ISGraphBtn = false;
            //-----------------------------SAVE CHEQUE CLEARED-------------------------//

            btnSave = new BrironexRibbonButton();
            this.btnSave.AllowSelection = true;
            this.btnSave.FontPadding = C1.Win.C1Ribbon.FontPadding.BetweenIcons;
            this.btnSave.LargeImage = Dravevo.Properties.Resources.Save1;
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutKeyDisplayString = "Alt+S";
            this.btnSave.SmallImage = Dravevo.Properties.Resources.Save1;
            this.btnSave.Text = "Post";
            this.btnSave.ToolTip = "Post (<i><u>Alt+S</u></i>)";
            this.btnSave.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText;
            this.btnSave.Click += new System.EventHandler(btnSave_Click);

            rgbPost = new BrironexRibbonGroup();

            this.rgbPost.Name = "rgbPost";
            // The group goes in at index 1 of the selected tab. The next line finds it again by
            // the name "rgbPost", so that name and the group's Name must stay the same.
            rbnBase.SelectedTab.Groups.Insert(1, this.rgbPost);

            rbnBase.SelectedTab.Groups["rgbPost"].Items.Add(btnSave);

            IsAnalysisTab = false;

            if (ViewType == 'R')
            {
                // The grid handlers are attached only in report view, so other views get neither
                // the toggle-all nor the column lock.
                fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
                fdgRpt.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(fdgRpt_BeforeEdit);
            }
            ReportName = "Cheque Cleared";
            // Loads the report as soon as the form opens, with no date range needed.
            SetViewData();
        }
        #endregion

        #region EventGeneration

        void btnSave_Click(object sender, EventArgs e)
        {
            PostData();
        }

        private void PostData()
        {
            try
            {
                fdgRpt.Update();

                VelveMex.DataSets.dsPurchase objDS = new VelveMex.DataSets.dsPurchase();
                long lngSID = 0, lngRefID = 0;

                // Only rows whose ThroughBank is true are posted; unticked rows are not touched.
                foreach (DataRow dr in dsReport.Tables[0].Rows)
                {
                    if (SwilConvert.ToBoolean(dr["ThroughBank"]) == true)
                    {
                        lngSID = SwilConvert.ToInt64(dr["FKSeriesID"]);
                        lngRefID = SwilConvert.ToInt64(dr["PKInvID"]);

                        objDS.Clear();
                        // objDS is pointed at the service's dsInvoice before wsGetData runs, and
                        // the row check below reads that dataset's Transaction table.
                        objDS = objwsPay.dsInvoice;
                        objwsPay.wsGetData(lngSID, lngRefID);
                        // When no transaction comes back for a row, that row is skipped without
                        // any message.
                        if (objDS.Transaction.Rows.Count > 0)
                        {
                            VelveMex.DataSets.drTransaction objTranMasterRow;
                            objTranMasterRow = objDS.Transaction[0];
                            objTranMasterRow.ThroughBank = false;
                            objTranMasterRow.DraftMode = false;
                            objTranMasterRow.FKSeriesID = objTranMasterRow.FKSeriesID;
                            // Only status "L" changes to "A"; every other status is kept as it
                            // was.
                            if (objTranMasterRow.TrnStatus == "L")
                            {
                                objTranMasterRow.TrnStatus = "A";
                            }
                            objDS.AcceptChanges();
                            objwsPay.wsSaveData(false);
                        }
                    }
                }
                // The report is reloaded once, after all ticked rows have been processed, so the
                // posted cheques appear in their new state.
                SetViewData();
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining rows and skips the refresh; the error is
                // passed to GlobalError together with a source label.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmChequesCleared_tsbSave_Click");
            }
        }

        /// <summary>
        /// Works only when the click lands on a cell, the current column is ThroughBank and the
        /// grid has rows below the fixed ones. It reads row 1 and sets every row from 1 down to the
        /// opposite value, so if row 1 is ticked, all rows become unticked.
        /// </summary>
        private void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            if (fdgRpt.HitTest(e.X, e.Y).Type == C1.Win.C1FlexGrid.HitTestTypeEnum.Cell && fdgRpt.Cols[fdgRpt.Col].Name == "ThroughBank" && fdgRpt.Rows.Count > fdgRpt.Rows.Fixed)
            {
                bool IsCheck = SwilConvert.ToBoolean(fdgRpt.Rows[1]["ThroughBank"]);
                for (int i = 1; i < fdgRpt.Rows.Count; i++)
                {
                    fdgRpt.Rows[i]["ThroughBank"] = !IsCheck;
                }
            }
        }
        /// <summary>
        /// Cancels an edit in any column other than ThroughBank.
        /// </summary>
        private void fdgRpt_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (fdgRpt.Cols[e.Col].Name != "ThroughBank")
            {
                e.Cancel = true;
            }
        }
        
        private void frmChequesCleared_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts to Alt+S only when neither Shift nor Ctrl is held, matching the shortcut
            // shown on the Post button.
            if (e.Alt == true && e.Shift == false && e.Control == false && e.KeyCode == Keys.S)
            {
                PostData();
            }
        }

        #endregion

        #region PostViewData

        public override void PostViewData()
        {
            base.PostViewData();
            if (ViewType == 'R')
            {
                // Editing is switched on after the base post-processing, and BeforeEdit then
                // limits it to ThroughBank.
                fdgRpt.AllowEditing = true;
            }
        }

        #endregion
    }
}
