/*
 * Shows a borderless board that polls a web service once a second and shows the returned rows in a
 * grid. Load sets up the grid and its context menu, fetches the first batch, then starts a timer
 * whose ticks call GetData again on the form's thread. Each poll passes a running counter to the
 * service, which writes a new value back. When rows come back, the grid is rebound, and optional
 * IsNew, RowColor and NewColor columns are hidden and drive row colours and a beep. The Resize
 * menu item pauses polling while record selectors are shown, and SaveLayout or SetGridLayout turns
 * them off and resumes it.
 */
#region Namespaces
using System;
using System.Drawing;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using System.Data;
using System.Timers;

#endregion

namespace Dravevo.Utilities
{
    /// <summary>
    /// Summary description for frmDisplay.
    /// </summary>
    public class frmDisplay : BrironexForm
    {
        private ZenroLor.BrironexTrueDbGridNew dgDisplay;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One service proxy per form, reused by every poll.
        /// </summary>
        wsTrekkerWinServices.wsDisplay objwsprod = new wsTrekkerWinServices.wsDisplay();

        public frmDisplay(Object Tag)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.Tag = SwilConvert.ToInt64(Tag);
        }
        /// <summary>
        /// The last fetched data set, which FetchRowStyle reads by row index.
        /// </summary>
        System.Data.DataSet dsDisplay;
        System.Timers.Timer LocalTimer;
        /// <summary>
        /// Counter sent with each request; after the call it becomes whatever the service returned
        /// through errRecords, plus one.
        /// </summary>
        Int64 recordcount;
        private void GetData()
        {
            // Boxed so the service can hand a value back through the ref argument.
            object errRecords = 0;
            dsDisplay = objwsprod.wsGetDataToDisplay(recordcount, ref errRecords);
            recordcount = GeneralClass.SwilConvert.ToInt64(errRecords);
            // An empty result leaves the grid bound to the previous data.
            if (dsDisplay.Tables[0].Rows.Count > 0)
            {
                dgDisplay.BeginInit();
                // The last argument is holdFields: the first bind lets the grid build its columns,
                // and later binds keep the existing column layout.
                if (dgDisplay.Columns.Count > 0)
                    dgDisplay.SetDataBinding(dsDisplay, dsDisplay.Tables[0].TableName, true);
                else
                    dgDisplay.SetDataBinding(dsDisplay, dsDisplay.Tables[0].TableName, false);
                dgDisplay.Splits[0].DisplayColumns[0].Visible = false;
                dgDisplay.EndInit();

                foreach (C1DisplayColumn col in dgDisplay.Splits[0].DisplayColumns)
                {
                    col.ColumnDivider.Style = LineStyleEnum.None;
                }

                if (dsDisplay.Tables[0].Columns.Contains("IsNew") || dsDisplay.Tables[0].Columns.Contains("RowColor"))
                {
                    dgDisplay.FetchRowStyles = true;
                    // Removing before adding keeps exactly one subscription, since GetData runs
                    // every second; otherwise the handler would stack and run once more per poll.
                    dgDisplay.FetchRowStyle -= new FetchRowStyleEventHandler(dgDisplay_FetchRowStyle);
                    dgDisplay.FetchRowStyle += new FetchRowStyleEventHandler(dgDisplay_FetchRowStyle);
                    if (dsDisplay.Tables[0].Columns.Contains("RowColor") && dgDisplay.ContainsColumn("RowColor"))
                    {
                        dgDisplay.Splits[0].DisplayColumns["RowColor"].Visible = false;
                    }
                    if (dsDisplay.Tables[0].Columns.Contains("IsNew"))
                    {
                        // Any row flagged new makes one beep per poll, so the beep repeats each
                        // second for as long as the service keeps flagging rows.
                        DataRow[] rows = dsDisplay.Tables[0].Select("IsNew=1");
                        if (rows.Length > 0)
                        {
                            System.Media.SystemSounds.Beep.Play();
                            if (dgDisplay.ContainsColumn("IsNew"))
                            {
                                dgDisplay.Splits[0].DisplayColumns["IsNew"].Visible = false;
                            }
                        }
                    }
                }
                else
                {
                    // With no colour columns the grid stops raising FetchRowStyle, so the handler
                    // never reads columns that are absent.
                    dgDisplay.FetchRowStyles = false;
                }

                if (dsDisplay.Tables[0].Columns.Contains("NewColor") && dgDisplay.ContainsColumn("NewColor"))
                {
                    dgDisplay.Splits[0].DisplayColumns["NewColor"].Visible = false;
                }
            }
            // Runs even when no rows came back. Example: the service returns 5, so the next
            // request sends 6.
            recordcount = recordcount + 1;
        }

        /// <summary>
        /// e.Row indexes the data table directly, so grid row order must match table order (sorting
        /// is off in the designer). RowColor is applied first, and a new row then overrides it with
        /// NewColor or InactiveCaption. The strings go through ColorConverter, so names such as
        /// "Red" or "#FF0000" both work.
        /// </summary>
        private void dgDisplay_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            if (dsDisplay.Tables[0].Columns.Contains("RowColor"))
            {
                ColorConverter cc = new ColorConverter();
                e.CellStyle.BackColor = (Color)cc.ConvertFromString(SwilConvert.ToString(dsDisplay.Tables[0].Rows[e.Row]["RowColor"]));
            }
            if (dsDisplay.Tables[0].Columns.Contains("IsNew"))
            {
                if (SwilConvert.ToBoolean(dsDisplay.Tables[0].Rows[e.Row]["IsNew"]) == true)
                {
                    if (dsDisplay.Tables[0].Columns.Contains("NewColor"))
                    {
                        ColorConverter cc = new ColorConverter();
                        e.CellStyle.BackColor = (Color)cc.ConvertFromString(SwilConvert.ToString(dsDisplay.Tables[0].Rows[e.Row]["NewColor"]));
                    }
                    else
                    {
                        e.CellStyle.BackColor = SystemColors.InactiveCaption;
                    }
                }
            }
        }
        private void frmDisplay_Load(object sender, System.EventArgs e)
        {
            // Layout and menu are set before the first bind, so holdFields can keep the loaded
            // columns.
            SetControls();
            GetData();
            LocalTimer = new System.Timers.Timer();
            // Makes Elapsed run through the form's invoke on the UI thread, so GetData can touch
            // the grid.
            LocalTimer.SynchronizingObject = this;
            LocalTimer.Interval = 1000;
            LocalTimer.Enabled = true;
            // The first tick comes one interval, one second, after Load.
            LocalTimer.Elapsed += LocalTimer_Elapsed;
        }

        void SetControls()
        {
            SetGridProperties();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ControlBox = false;
            UIGeneral.LoadLayout(dgDisplay, "");
        }

        private void SetGridProperties()
        {
            System.Windows.Forms.ToolStripMenuItem mitem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem mitemClose = new System.Windows.Forms.ToolStripMenuItem();

            mitem.Name = "mnuItemResize";
            mitem.Text = "Resize Rows And Columns";

            mitemClose.Name = "mnuItemClose";
            mitemClose.Text = "Close";

            dgDisplay.CTMSGrid.Items.Add(mitem);
            dgDisplay.CTMSGrid.Items.Add(mitemClose);
            // The grid's menu must already contain mnuItemFind; the string indexer returns null
            // for a missing key, and this line would then throw.
            dgDisplay.CTMSGrid.Items["mnuItemFind"].Visible = false;
            dgDisplay.CTMSGrid.ItemClicked += CTMSGrid_ItemClicked;

            dgDisplay.AllowAddNew = false;
            // Row height also sets the font size that SaveLayout derives.
            dgDisplay.RowHeight = 32;
            dgDisplay.RecordSelectors = false;
            dgDisplay.FilterBar = false;
            dgDisplay.ColumnFooters = false;
            dgDisplay.RowDivider.Style = LineStyleEnum.None;
            dgDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        void LocalTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            GetData();
        }

        void CTMSGrid_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == "mnuItemResize")
            {
                dgDisplay.RecordSelectors = !dgDisplay.RecordSelectors;
                // Polling runs only while record selectors are hidden, so the grid is not rebound
                // while rows and columns are being resized.
                LocalTimer.Enabled = !dgDisplay.RecordSelectors;
            }
            else if (e.ClickedItem.Name == "mnuItemClose")
            {
                this.Close();
            }
        }

        public override void SaveLayout(System.Windows.Forms.Control.ControlCollection conCollection)
        {
            base.SaveLayout(conCollection);
            dgDisplay.RecordSelectors = false;
            decimal per = 0.50M;
            float HeaderHeight;
            // Font size is half the row height: with RowHeight 32, captions and cells use 16
            // points.
            HeaderHeight = (float)SwilConvert.ToDecimal(dgDisplay.RowHeight * per);

            // Column captions are as tall as one data row.
            dgDisplay.Splits[0].ColumnCaptionHeight = dgDisplay.RowHeight;
            dgDisplay.Splits[0].CaptionStyle.Font = new Font("Microsoft Sans Serif", HeaderHeight, FontStyle.Bold);
            dgDisplay.Splits[0].Style.Font = new Font("Microsoft Sans Serif", HeaderHeight, FontStyle.Bold);
            dgDisplay.HeadingStyle.Font = new Font("Microsoft Sans Serif", HeaderHeight, FontStyle.Bold);
            UIGeneral.SaveGridColProperties(this.Controls);
            // Resumes polling that the Resize item may have paused.
            LocalTimer.Enabled = true;
        }

        public override void SetGridLayout(ZenroLor.BrironexTrueDbGridNew dg)
        {
            base.SetGridLayout(dgDisplay);
            dgDisplay.RecordSelectors = false;
            UIGeneral.SetGridLayout(dgDisplay, this, this.Name);
            // As in SaveLayout, applying a layout ends resize mode and restarts the timer.
            LocalTimer.Enabled = true;
        }
        #region "from designer"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The polling timer stops with the board, so no tick reaches the closed form.
                if (LocalTimer != null)
                {
                    LocalTimer.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDisplay));
            this.dgDisplay = new ZenroLor.BrironexTrueDbGridNew();
            ((System.ComponentModel.ISupportInitialize)(this.dgDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // dgDisplay
            // 
            this.dgDisplay.AllowAddNew = true;
            this.dgDisplay.AllowDelete = true;
            this.dgDisplay.AllowFilter = false;
            this.dgDisplay.AllowSort = false;
            this.dgDisplay.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgDisplay.CellTipsDelay = 200;
            this.dgDisplay.ColumnFooters = true;
            this.dgDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDisplay.ExtendRightColumn = true;
            this.dgDisplay.FetchRowStyles = true;
            this.dgDisplay.FilterBar = true;
            this.dgDisplay.GroupByCaption = "Drag a column header here to group by that column";
            this.dgDisplay.Images.Add(((System.Drawing.Image)(resources.GetObject("dgDisplay.Images"))));
            this.dgDisplay.Images.Add(((System.Drawing.Image)(resources.GetObject("dgDisplay.Images1"))));
            this.dgDisplay.Images.Add(((System.Drawing.Image)(resources.GetObject("dgDisplay.Images2"))));
            this.dgDisplay.Images.Add(((System.Drawing.Image)(resources.GetObject("dgDisplay.Images3"))));
            this.dgDisplay.Images.Add(((System.Drawing.Image)(resources.GetObject("dgDisplay.Images4"))));
            this.dgDisplay.Images.Add(((System.Drawing.Image)(resources.GetObject("dgDisplay.Images5"))));
            this.dgDisplay.Location = new System.Drawing.Point(0, 0);
            this.dgDisplay.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.dgDisplay.Name = "dgDisplay";
            this.dgDisplay.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgDisplay.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgDisplay.PreviewInfo.ZoomFactor = 75;
            this.dgDisplay.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgDisplay.PrintInfo.PageSettings")));
            this.dgDisplay.Size = new System.Drawing.Size(1010, 650);
            this.dgDisplay.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgDisplay.TabIndex = 0;
            this.dgDisplay.Text = "brironexTrueDbGridNew1";
            this.dgDisplay.WrapCellPointer = true;
            this.dgDisplay.PropBag = resources.GetString("dgDisplay.PropBag");
            // 
            // frmDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Controls.Add(this.dgDisplay);
            this.Name = "frmDisplay";
            this.Text = "frmDisplay";
            this.Load += new System.EventHandler(this.frmDisplay_Load);
            this.Shown += new System.EventHandler(this.frmDisplay_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgDisplay)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        private void frmDisplay_Shown(object sender, EventArgs e)
        {
            // The board stands alone, borderless, rather than inside the parent window: opened as an
            // MDI child, it shows itself again as a window of its own and closes. Posted, so it runs
            // after Show where Shown is raised inside it (Mono); a new window, as Mono keeps an MDI
            // child's handlers once its MdiParent is cleared (its next move throws).
            if (this.MdiParent != null)
                this.BeginInvoke(new MethodInvoker(delegate { new frmDisplay(this.Tag).Show(); this.Close(); }));
        }
    }
}
