/*
 * Fetches rate update history for a chosen date range from a web service and shows it in a report
 * grid supplied by the report base form. ViewData checks the two date pickers, calls the service
 * and stores the returned DataSet in dsHistory. PostViewData then binds that DataSet to fdgRpt, so
 * it depends on ViewData having filled dsHistory first. The export and send handlers pass the grid
 * to inherited helpers, except XML export, which uses dsHistory directly.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.Utilities
{
    public class frmHistoryRateUpd : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Service proxy created once per form instance and reused for every ViewData call.
        /// </summary>
        wsTrekkerWinServices.wsUpdRateAtBranch objUpdBranch = new wsTrekkerWinServices.wsUpdRateAtBranch();
        /// <summary>
        /// Replaced on each successful ViewData; PostViewData and ExportXmlData read whatever it
        /// holds at that point.
        /// </summary>
        DataSet dsHistory = new DataSet();
        DataSet dsProdQryPrint = new DataSet();

        public frmHistoryRateUpd()
        {
            InitializeComponent();
            // Both pickers start on today, so an unchanged first view covers a single day.
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHistoryRateUpd));
            ((System.ComponentModel.ISupportInitialize)(this.fdgRpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtColList)).BeginInit();
            this.SuspendLayout();
            // 
            // fdgRpt
            // 
            this.fdgRpt.Location = new System.Drawing.Point(0, 80);
            this.fdgRpt.Size = new System.Drawing.Size(763, 374);
            this.fdgRpt.Tree.Column = 1;
            // 
            // frmHistoryRateUpd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(765, 474);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHistoryRateUpd";
            this.Text = "Rate Update History";
            ((System.ComponentModel.ISupportInitialize)(this.fdgRpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtColList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void SetFormLoad()
        {
            // Shows the inherited date range controls and uses the window title as the report
            // name.
            rgbDateRange.Visible = true;
            RptName = this.Text;
        }

        public override void PreViewData()
        {
            base.PreViewData();
            ReportName = this.Text;
            // Header text is built from the same two pickers that ViewData validates.
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
        }


        public override void ViewData()
        {

            DateTime tmpPreBegDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
            if (tmpPreBegDate.ToString() == "")
            {
                MessageBox.Show("Please Select From Date");
                IsValidDate = false;
                return;
            }
            DateTime tmpPreEndDate = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value);
            if (tmpPreEndDate.ToString() == "")
            {
                MessageBox.Show("Please Select To Date");
                IsValidDate = false;
                return;
            }
            // Equal dates pass this check, so From equal to To is a valid one-day range; only From
            // later than To is rejected, with IsValidDate set false and no service call.
            if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value) > GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value))
            {
                MessageBox.Show("Invalid Date Range, To Date Should Be Greater Than From Date");
                IsValidDate = false;
                return;
            }
            // Each picker value is turned into short-date text and converted back through
            // SwilConvert.ToDateTime, so only the date part is passed to wsGetHistory.
            dsHistory = objUpdBranch.wsGetHistory(GeneralClass.SwilConvert.ToDateTime(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).ToShortDateString()), GeneralClass.SwilConvert.ToDateTime(GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).ToShortDateString()));
            // Reached only after the service returns, so an exception from wsGetHistory leaves
            // IsValidDate unchanged.
            this.IsValidDate = true;
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // Binds the first table by its name, so every column named below must exist in that
            // table.
            fdgRpt.SetDataBinding(dsHistory, dsHistory.Tables[0].TableName);
            // Hides the key, foreign key, user and unit columns from the grid view only; they stay
            // in dsHistory.
            fdgRpt.Cols["PKBranchRateID"].Visible = false;
            fdgRpt.Cols["FKBranchID"].Visible = false;
            fdgRpt.Cols["UserName"].Visible = false;
            fdgRpt.Cols["User"].Visible = false;
            fdgRpt.Cols["Pwd"].Visible = false;
            fdgRpt.Cols["FKProdID"].Visible = false;
            fdgRpt.Cols["FKUserID"].Visible = false;
            fdgRpt.Cols["PurRateUnit"].Visible = false;
            fdgRpt.Cols["OldMRP"].Caption = "Old MRP";
            fdgRpt.Cols["NewMRP"].Caption = "New MRP";
            fdgRpt.Cols["OldSaleRate"].Caption = "Old SaleRate";
            fdgRpt.Cols["NewSaleRate"].Caption = "New SaleRate";
            fdgRpt.Cols["MRPUnit"].Caption = "MRP Unit";
            fdgRpt.Cols["OptForBase"].Caption = "Opt For Base";
            fdgRpt.Cols["NameToDisplay"].Caption = "Product";
            fdgRpt.Cols["Status"].Caption = "Status";
            fdgRpt.Cols["Date_MODIFIED"].Caption = "Date";
            fdgRpt.Cols["User"].Caption = "User";
            fdgRpt.Cols["Status"].Caption = "Status";
            fdgRpt.AllowAddNew = false;
            fdgRpt.AllowDelete = false;
            // Date column uses the global date format rather than the culture default.
            fdgRpt.Cols["Date_MODIFIED"].Format = SystemClass.General.gblstrDateFormat;
            fdgRpt.Cols["NameToDisplay"].Width = 200;
            // Language captions are applied after the captions set above, and columns are
            // auto-sized after that.
            UIGeneral.SetLangCaptions(this);
            fdgRpt.AutoSizeCols();
            ReportbaseSetColumn(fdgRpt);
            fdgRpt.Focus();
        }

        public override void SetColumnData(System.Object sender, System.EventArgs e)
        {
            SetColumnData(fdgRpt);
        }
        public override void ExportExcelData(System.Object sender, System.EventArgs e)
        {
            ExportExcelData(fdgRpt);
        }

        public override void ExportXmlData(System.Object sender, System.EventArgs e)
        {
            // Exports the DataSet rather than the grid, so columns hidden in the grid are
            // included.
            ExportXmlData(dsHistory);
        }

        public override void ExportPdfData(System.Object sender, System.EventArgs e)
        {
            ExportPdfData(fdgRpt);
        }
        public override void ExportHtmlData(System.Object sender, System.EventArgs e)
        {
            ExportHtmlData(fdgRpt);
        }
        public override void ExportRtfData(System.Object sender, System.EventArgs e)
        {
            ExportRtfData(fdgRpt);
        }

        /// <summary>
        /// Left empty, so this report offers no advanced options.
        /// </summary>
        public override void AdvancedOptionData(object sender, EventArgs e)
        {
        }

        public override void SendData(System.Object sender, System.EventArgs e)
        {
            // Sends the grid contents under the fixed title "Rate Update History".
            SendData(fdgRpt, "Rate Update History");
        }
    }
}
