/*
 * Lists post-dated cheque payments returned by wsGetAllPDCPay in a report grid, and posts the ones
 * the user ticks in the Verify column. SetFormLoad adds a Post ribbon button and calls
 * SetViewData. ViewData fetches the data set, and PostViewData shapes the grid. Posting, from the
 * button or Alt+S, walks dsReport and loads each ticked payment through the shared wsPayment
 * object. It clears that payment's ThroughBank and DraftMode flags, saves it, and then reloads the
 * list. Double-clicking a Verify cell sets every row to the same new value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using System.Drawing;
using System.ComponentModel;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using wsTrekkerWinServices;


namespace Dravevo.Purchase
{
    public class frmPDCPosting : frmReportbaseNew
    {
        /// <summary>
        /// Shared service object; PostData relies on it keeping the loaded invoice in dsInvoice
        /// between wsGetData and wsSaveData.
        /// </summary>
        wsPayment objwsPay = new wsPayment();
        private ZenroLor.BrironexRibbonButton btnSave;
        private IContainer components;


        public frmPDCPosting()
        {
            InitializeComponent();
            IsLblVisible = false;
        }

        public frmPDCPosting(object Tag)
        {
            InitializeComponent();
            // Set after InitializeComponent, so the caller's value replaces the "373" the designer
            // assigns.
            this.Tag = Tag;
            IsLblVisible = false;
        }
        

        #region Events
        public override void SetFormLoad()
        {
            UIGeneral.SetLangCaptions(this);
            rgbDateRange.Visible = false;
            ISGraphBtn = false;

			btnSave = new ZenroLor.BrironexRibbonButton();
			btnSave.AllowSelection = true;
			btnSave.FontPadding = FontPadding.Big;
			btnSave.LargeImage = global::Dravevo.Properties.Resources.Save1;
			btnSave.Name = "btnSave";
			btnSave.ShortcutKeyDisplayString = "Alt+S";
			btnSave.SmallImage = global::Dravevo.Properties.Resources.Save1;
			btnSave.Text = "Post";
			btnSave.ToolTip = "Post (<i><u>Alt+S</u></i>)";
			btnSave.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
			btnSave.Click += new System.EventHandler(btnSave_Click);
			rgb1.Items.Add(btnSave);
            rgb1.Visible = true;

            // Double-clicking the Verify column flips every row at once.
            fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);

            ReportName = RptName = this.Text;
            SetViewData();
            ReportbaseSetColumn(fdgRpt);
        }

        public override void PreViewData()
        {
            base.PreViewData();
        }

        public override void ViewData()
        {
            dsReport = objwsPay.wsGetAllPDCPay();
            // Moving ThroughBank to ordinal 0 puts the Verify checkbox in the leftmost data
            // column.
            dsReport.Tables[0].Columns["ThroughBank"].SetOrdinal(0);
        }

        public override void PostViewData()
        {
            base.PostViewData();
            SetGrid();
            fdgRpt.Update();
        }

        private void SetGridProperties()
        {
            fdgRpt.ExtendLastCol = true;
            fdgRpt.AllowAddNew = false;
            fdgRpt.AllowDelete = false;
            // Editing stays on so the Verify checkbox can be ticked.
            fdgRpt.AllowEditing = true;          

            fdgRpt.Cols["PKInvID"].Visible = false;
            fdgRpt.Cols["FKSeriesID"].Visible = false;
            fdgRpt.Cols["FKPostAccID"].Visible = false;
            fdgRpt.Cols["FKBankThroughBankID"].Visible = false;
            fdgRpt.Cols["EntryNo"].Visible = false;
            fdgRpt.Cols["DraftMode"].Visible = false;
            fdgRpt.Cols["UserName"].Visible = false;
            fdgRpt.Cols["Date_Modified"].Visible = false;
            fdgRpt.Cols["EntryDate"].Format = General.gblstrDateFormat;
            fdgRpt.Cols["ChequeDate"].Format = General.gblstrDateFormat;
            fdgRpt.Cols["DATE_MODIFIED"].Format = General.gblstrDateFormat;
            fdgRpt.Cols["VendorInvDate"].Format = General.gblstrDateFormat;
            fdgRpt.Cols["ThroughBank"].Caption = "Verify";
            fdgRpt.Cols["PostingAccount"].Caption = "Account";
            fdgRpt.Cols["PostingAccount"].Width = 150;            
        }

        private void SetGrid()
        {
            SetGridProperties();
            // Runs after the local settings, so base column settings for this report name are
            // applied last.
            base.setGridColProperties(fdgRpt, ReportName);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            PostData();
        }

        private void PostData()
        {
            try
            {
                // Commits any pending cell edit, so a just-ticked checkbox is in dsReport before
                // the loop reads it.
                fdgRpt.Update();

                dsPurchase ds = new dsPurchase();
                Int64 fkSeriesID = 0, pkPayId = 0;
                foreach (System.Data.DataRow dr in dsReport.Tables[0].Rows)
                {
                    // Only rows ticked in the Verify column are posted.
                    if (SwilConvert.ToBoolean(dr["ThroughBank"]))
                    {
                        fkSeriesID = SwilConvert.ToInt64(dr["FKSeriesID"]);
                        pkPayId = SwilConvert.ToInt64(dr["PKInvID"]);
                        ds.Clear();
                        // ds now refers to the proxy's dsInvoice, which the next call fills for
                        // this series and payment id.
                        ds = objwsPay.dsInvoice;
                        objwsPay.wsGetData(fkSeriesID, pkPayId);
                        // Payments with no Transaction row are skipped and not saved.
                        if (ds.Transaction.Rows.Count > 0)
                        {
                            drTransaction data = ds.Transaction[0];
                            data.ThroughBank = false;
                            data.DraftMode = false;
                            data.FKSeriesID = data.FKSeriesID;
                            ds.AcceptChanges();
                            // Saves the proxy's invoice, carrying the cleared ThroughBank and
                            // DraftMode flags.
                            objwsPay.wsSaveData(false);
                        }
                    }
                }
                // Reloads the list from the service after all ticked rows are processed.
                SetViewData();
            }
            catch (Exception ex)
            {
                // The first exception ends the loop; rows saved before it stay saved, and the list
                // is not reloaded.
                GlobalError.ErrorHandling("Exception", ex, true,ex.Message, "frmPDCPosting_tsbSave_Click");
            }
        }

        private void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            // Only clicks on a cell count, so header or empty-area double-clicks change nothing.
            if (fdgRpt.HitTest(e.X, e.Y).Type == HitTestTypeEnum.Cell)
            {
                if (fdgRpt.Cols[fdgRpt.Col].Name == "ThroughBank")
                {
                    // With only fixed rows there is no data row to read, so nothing is toggled.
                    if (fdgRpt.Rows.Count > fdgRpt.Rows.Fixed)
                    {
                        // The new value is the inverse of row 1's value, so all rows end up equal.
                        // For example, if row 1 is ticked, every row is cleared.
                        bool Flg = SwilConvert.ToBoolean(fdgRpt.Rows[1]["ThroughBank"]);
                        for (int i = 1; i < fdgRpt.Rows.Count; i++)
                        {
                            fdgRpt.Rows[i]["ThroughBank"] = !Flg;
                        }
                    }
                }
            }

        }

        private void frmPDCPosting_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts only to Alt+S with no Shift or Ctrl, matching the shortcut shown on the Post
            // button.
            if (e.Alt && !e.Shift && !e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    PostData();
                }
            }
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases components held in the designer container before base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPDCPosting));
            base.SuspendLayout();
            // 
            // frmReportbaseNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 625);
            this.Name = "frmPDCPosting";
            this.Tag = "373";
            this.Text = "Cheques Cleared";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPDCPosting_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        } 
        #endregion
    }
}
