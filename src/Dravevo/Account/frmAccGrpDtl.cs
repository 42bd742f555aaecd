/*
 * Shows the breakdown of one account group as a grid report. SetForm calls the wsAccGroupInfoDtl
 * web service with the chosen group, dates, location and comparison flag, and BindingData binds
 * the returned DataSet to fdgRpt. PreViewData, ViewData and PostViewData share PKAccGrpID: the
 * first takes it from the group combo, the second passes it to the service, and BindingData,
 * called from the third, resets it to 0. Double-clicking a row opens a ledger for an account, or
 * replaces this form with one for a sub-group, carrying the dates, location, FYSDate and CallFrom
 * forward.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dravevo.Account;
using Dravevo.Custom_Controls;

using SystemClass;
using ZenroLor;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;

namespace Dravevo.Account
{
    public class frmAccGrpDtl : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components = null;

        wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        
        wsTrekkerWinServices.wsAccReports objReport = new wsTrekkerWinServices.wsAccReports();
        /// <summary>
        /// The From date is kept as an object so that DBNull.Value can mean no From date;
        /// PKAccGrpID is the group sent to the service.
        /// </summary>
        object frmDt = DBNull.Value; long PKAccGrpID;
        /// <summary>
        /// Passed unchanged to the service and forwarded to every drill-down form.
        /// </summary>
        char CallFrom = ' ';
        /// <summary>
        /// Holds the last service result; SetForm replaces it and BindingData reads it.
        /// </summary>
        System.Data.DataSet dsTrialBalLoad = new DataSet();
        /// <summary>
        /// Used as the start date when the From picker is empty, both for drill-down to a ledger
        /// and by the service.
        /// </summary>
        DateTime FYSDate;
        long FKLocationID;

        /// <summary>
        /// Set to true only by the Tag constructor, so forms opened by drill-down keep false.
        /// </summary>
        public bool IsDefaultFormOpen;

        public frmAccGrpDtl()
        {
            InitializeComponent();
        }

        public frmAccGrpDtl(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            IsDefaultFormOpen = true;
            FYSDate = Convert.ToDateTime(General.gbldtFRDate, General.objGl);
            // Steps the configured start date back one whole year at a time until it is not after
            // today. A start 14 months ahead becomes 2 months ahead after one step and 10 months
            // back after the second.
            while (FYSDate > DateTime.Today.Date)
            {
                FYSDate = FYSDate.AddYears(-1);
            }
            PKAccGrpID = 0;
            frmDt = DBNull.Value;
            this.ToDate = DateTime.Today.Date;
            CallFrom = ' ';
            FKLocationID = 0;
        }

        /// <summary>
        /// Used for drill-down; the group, dates, location and start date come from the calling
        /// form instead of the globals.
        /// </summary>
        public frmAccGrpDtl(long AccGrpID, object FromDate, DateTime ToDate, char mCallFrom, DateTime SDate, long LocationID)
        {
            InitializeComponent();
            PKAccGrpID = AccGrpID;
            frmDt = FromDate;
            this.ToDate = ToDate.Date;
            CallFrom = mCallFrom;
            FYSDate = SDate;
            FKLocationID = LocationID;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccGrpDtl));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAccGrpDtl";
            this.Text = "Account Group Details";
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        public override void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (fdgRpt.DataSource != null)
            {

                // The colour comes from the prefix of the hidden GrpAccFlag column of the row
                // being drawn.
                if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp0"))
                {
                    e.Style.ForeColor = Color.DarkBlue;
                }
                if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp1"))
                {
                    e.Style.ForeColor = Color.Blue;
                }
                if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp2"))
                {
                    e.Style.ForeColor = Color.SlateBlue;
                }
                if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp3"))
                {
                    e.Style.ForeColor = Color.BlueViolet;
                }
                if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp4"))
                {
                    e.Style.ForeColor = Color.SkyBlue;
                }
                if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp5"))
                {
                    e.Style.ForeColor = Color.LightBlue;
                }
                if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Acc"))
                {
                    e.Style.ForeColor = Color.Green;

                }
                else
                {
                    e.Style.ForeColor = Color.Black;
                }
                e.Style.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            }

        }


        public override void CreateControls()
        {
            base.CreateControls();
            rgbDateRange.Visible = true;
            dtpToDate.Value = ToDate;
            cboGroupLedger = new cboAccGroupHost("cboGroupLedger", "Group Ledger", 80, 154, true);
            IsSetColumn = false;
            rgbQuery.Visible = true;
            rgb1.Visible = true;
            // The drop-down is filled before the value is set, so PKAccGrpID can match an item.
            cboGroupLedger.SetDropDown();
            cboGroupLedger.SelectedValue = PKAccGrpID;
            fdgRpt.Focus();
            cboLocation.TabIndex = 0;
            cboGroupLedger.TabIndex = 2;
        }

        public override void OnDoubleClick()
        {
            DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
            // Only account rows with an ID open a ledger. The From date falls back to FYSDate when
            // the picker holds DateTime.MinValue, which SetFormLoad uses to mean empty.
            if ((dr["GrpAccID"] != DBNull.Value) && (dr["GrpAccFlag"].ToString() == "Acc"))
            {
                frmLedgerDisplay fa = new frmLedgerDisplay(GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]), dr["GrpAccName"].ToString(), (dtpFromDate.Value == DateTime.MinValue ? GeneralClass.SwilConvert.ToDateTime(FYSDate).Date : GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), "");
                fa.MdiParent = General.gblMainForm;
                fa.Show();
            }
            else if (dr["GrpAccID"] != DBNull.Value && dr["GrpAccFlag"].ToString().StartsWith("Grp") && GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]) != GeneralClass.SwilConvert.ToInt64(cboGroupLedger.SelectedValue))
            {
                // A group ID of -1 goes to the ledger display instead of to another group form.
                if (GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]) == -1)
                {
                    frmLedgerDisplay fa = new frmLedgerDisplay(GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]), dr["GrpAccName"].ToString(), (dtpFromDate.Value == DateTime.MinValue ? GeneralClass.SwilConvert.ToDateTime(FYSDate).Date : GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), "");
                    fa.MdiParent = General.gblMainForm;
                    fa.Show();
                }
                else
                {
                    // The new form receives the raw picker value, so an empty From date (MinValue)
                    // stays empty there.
                    frmAccGrpDtl fa = new frmAccGrpDtl(GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]), dtpFromDate.Value, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, CallFrom, FYSDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                    // This form is closed and replaced, so drilling down does not stack group
                    // windows.
                    this.Close();
                    fa.MdiParent = General.gblMainForm;
                    // SetFormLoad reads this flag to keep the passed To date instead of
                    // overwriting it with the current time.
                    fa.IsOnDoubleClick = true;
                    fa.Show();
                }
            }
        }
        private cboAccGroupHost cboGroupLedger;
        public BrironexCheckBoxHost chkLastYearComp;
        public bool LastYearComparision;
        public override void SetFormLoad()
        {
            chkLastYearComp = new BrironexCheckBoxHost("chkLastYearComp", "Last Year Comparison", 2);
            chkLastYearComp.Width = 200;
            rgbQuery.Items.Add(chkLastYearComp);
            if (!IsOnDoubleClick)
            {
                dtpToDate.Value = DateTime.Now;
            }
            // Either DBNull or MinValue leaves the From picker at MinValue with blank text, which
            // SetForm then sends to the service as DBNull.
            if (frmDt != DBNull.Value && !DateTime.MinValue.Equals(frmDt))
            {
                dtpFromDate.Value = GeneralClass.SwilConvert.ToDateTime(frmDt);
            }
            else
            {
                dtpFromDate.Value = DateTime.MinValue;
                dtpFromDate.Text = "";
            }

            rgbQuery.Visible = true;
            cboLocation.Visible = true;

            rgb1.Items.Add(cboGroupLedger);
            rgb1.Visible = true;
            
            fdgRpt.Dock = DockStyle.Fill;
            tsbSetGridLayout.Visible = false;
            tsbSaveColumn.Visible = false;
            fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
            // On a multi-location install, a default-opened form for a user with exactly one
            // location is forced to that user's default location.
            if (General.gblintRegLocations > 1 && IsDefaultFormOpen && General.gblIntUserLocationCount == 1)
            {
                FKLocationID = General.gblIntUserDefLocationID;
            }
            if (General.gblintRegLocations > 1)
            {
                // A user with exactly one location cannot change it; the combo is hidden entirely
                // when only one location is registered.
                cboLocation.Enabled = (General.gblIntUserLocationCount != 1);
            }
            cboLocation.SetDropDown();
            cboLocation.SelectedValue = FKLocationID;
            cboLocation.Visible = ((General.gblintRegLocations == 1) ? false : true);
            RptName = this.Text;
            // The flag is false only for default-opened forms on multi-location installs; every
            // other open loads data straight away below.
            IsOnDoubleClick = (IsDefaultFormOpen && (General.gblintRegLocations > 1) ? false : true);
            RestoreParameters();
            // This runs after RestoreParameters, so the group and comparison flag set here are
            // applied last before SetViewData loads the grid.
            if (IsOnDoubleClick)
            {
                cboGroupLedger.SelectedValue = PKAccGrpID;
                chkLastYearComp.Checked = LastYearComparision;
                SetViewData();
            }
            // Index 0 is not taken as a group choice, so PKAccGrpID keeps its current value in
            // that case.
            if (cboGroupLedger.SelectedIndex > 0)
            {
                PKAccGrpID = GeneralClass.SwilConvert.ToInt64(cboGroupLedger.SelectedValue);


            }
            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }

        public override void PreViewData()
        {
            base.PreViewData();
            // BindingData resets PKAccGrpID to 0 after each load, so a later reload with index 0
            // selected sends group 0.
            if (cboGroupLedger.SelectedIndex > 0)
            {
                PKAccGrpID = GeneralClass.SwilConvert.ToInt64(cboGroupLedger.SelectedValue);
            }
            // The old binding is cleared before the service call replaces the DataSet.
            fdgRpt.DataSource = null;
        }
        public override void ViewData()
        {
            // The field is passed explicitly; the parameter of SetForm has the same name and hides
            // the field inside that method.
            SetForm(PKAccGrpID);
        }

        public override void PostViewData()
        {
            base.PostViewData();
            BindingData();
            fdgRpt.Cols["GroupLevel"].Visible = false;
            fdgRpt.Cols["MasterGrpID"].Visible = false;
            fdgRpt.Cols["PKAccGrpID"].Visible = false;
            fdgRpt.Cols["AccountGroup"].Visible = false;
            fdgRpt.Cols["Account"].Visible = false;
            fdgRpt.Cols["AccountID"].Visible = false;
            fdgRpt.Cols["Balance"].Visible = false;
            fdgRpt.Cols["GrpAccBalType"].Visible = false;
            fdgRpt.Cols["GrpAccFlag"].Visible = false;
            fdgRpt.Cols["AccGrpbalance"].Visible = false;
            fdgRpt.Cols["GrpAccID"].Visible = false;
            fdgRpt.Cols["FKAccGrpID"].Visible = false;
            fdgRpt.Cols["SchNo"].Visible = false;
            fdgRpt.Cols["GrpAccName"].Caption = "Particular";
            fdgRpt.Cols["LastAccGrpbalance"].Visible = false;
            fdgRpt.Cols["LastGrpAccBalType"].Visible = false;
            fdgRpt.Cols["LastBalance"].Visible = false;
           
            string FromYear = "";
            string ToYear = "";
            if (chkLastYearComp.Checked)
            {
                // With a To date in year Y, FromYear reads "(Y-2)-(last two digits of Y-1)" and
                // ToYear reads "(Y-1)-(last two digits of Y)". Substring(2, 2) assumes a
                // four-digit year.
                FromYear = (dtpToDate.Value.AddYears(-2).Year).ToString() + "-" + (dtpToDate.Value.AddYears(-1).Year).ToString().Substring(2, 2);
                ToYear = (dtpToDate.Value.AddYears(-1).Year).ToString() + "-" + (dtpToDate.Value.Year).ToString().Substring(2, 2);
                fdgRpt.Cols["LastGrpAccBalance"].Caption = "Amount(" + FromYear + ")";
                fdgRpt.Cols["LastGrpAccDtlBal"].Caption = FromYear;
                // The detail column is moved to position 2 first and the balance column to
                // position 1 after it.
                fdgRpt.Cols["LastGrpAccDtlBal"].Move(2);
                fdgRpt.Cols["LastGrpAccBalance"].Move(1);
                fdgRpt.Cols["GrpAccBalance"].Caption = "Amount(" + ToYear + ")";
                fdgRpt.Cols["GrpAccDtlBal"].Caption = ToYear;
            }
            else
            {
                fdgRpt.Cols["GrpAccBalance"].Caption = "Amount";
                fdgRpt.Cols["GrpAccDtlBal"].Caption = "";
                fdgRpt.Cols["LastGrpAccBalance"].Visible = false;
                fdgRpt.Cols["LastGrpAccDtlBal"].Visible = false;
            }

            // Columns are merged by position, not by name, so a change in the column order
            // returned by the service changes which two columns share the "Particular" header.
            fdgRpt.Cols[9].AllowMerging = true;
            fdgRpt.Cols[10].AllowMerging = true;
            fdgRpt.AllowMerging = AllowMergingEnum.Spill;
            CellRange cr = fdgRpt.GetCellRange(0, 9, 0, 10);
            cr.Data = "Particular";

        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        public void BindingData()
        {
            // Table 0 is bound when it has rows, otherwise table 1 when that has rows, otherwise
            // table 0 even if it is empty. When table 0 is empty the code reads table 1.
            if (dsTrialBalLoad.Tables[0].Rows.Count > 0)
            {
                fdgRpt.BindData(dsTrialBalLoad, dsTrialBalLoad.Tables[0].TableName);
            }
            else if (dsTrialBalLoad.Tables[1].Rows.Count > 0)
            {
                fdgRpt.BindData(dsTrialBalLoad, dsTrialBalLoad.Tables[1].TableName);
            }
            else
            {
                fdgRpt.BindData(dsTrialBalLoad, dsTrialBalLoad.Tables[0].TableName);
            }
            // The group is cleared after each bind, so the next load depends on PreViewData
            // reading the combo again.
            PKAccGrpID = 0;
            ReportbaseSetColumn(fdgRpt);
            setGridColProperties(fdgRpt, ReportName);
            

        }

        

        private void SetForm(long PKAccGrpID)
        {
            // An empty From picker sends DBNull, so the service works from FYSDate; otherwise the
            // picker value is sent as is, without trimming it to the date.
            if (dtpFromDate.Value == DateTime.MinValue)
            {
                dsTrialBalLoad = objReport.wsAccGroupInfoDtl(PKAccGrpID, DBNull.Value, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, CallFrom, FYSDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), chkLastYearComp.Checked);
            }
            else
            {
                dsTrialBalLoad = objReport.wsAccGroupInfoDtl(PKAccGrpID,dtpFromDate.Value , GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, CallFrom, FYSDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), chkLastYearComp.Checked);
            }
        }
    }
}
