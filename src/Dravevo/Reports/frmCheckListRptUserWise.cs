/*
 * Builds a user-wise check list report on top of frmReportbaseNew by overriding its hooks.
 * SetFormLoad sets up the date range and the user picker, and PreViewData checks the dates.
 * ViewData fetches per-user transaction counts through objRpt.wsGetNoOfTranUserWise, and
 * PostViewData reshapes the grid into a two-row header with paired count columns under one
 * caption. Double-clicking a cell opens frmCheckListRptUserWiseDetail for that row's PKUserID, and
 * RemoveRow rebuilds the header after a removal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GeneralClass;

namespace Dravevo.Reports
{
    public partial class frmCheckListRptUserWise : frmReportbaseNew
    {
        #region "Dec"
            /// <summary>
            /// ViewData fetches data only while this is true; PreViewData sets it to false when a
            /// date text is empty.
            /// </summary>
            private bool View = true;
            private SwilMessageBox objmssg = new SwilMessageBox();
        #endregion

        #region "Constructor"
            public frmCheckListRptUserWise()
            {
                InitializeComponent();
                ReportName = "User Check List";
                IsAutoSizeColumn = false;
                IsSetColumn = true;
            }
            /// <summary>
            /// Same setup as the parameterless constructor, but also stores the caller's Tag on the
            /// form.
            /// </summary>
            public frmCheckListRptUserWise(object Tag)
            {
                InitializeComponent();
                ReportName = "User Check List";
                IsAutoSizeColumn = false;
                IsSetColumn = true;
                this.Tag = Tag;
            }
        #endregion
        
        #region "Control Event"
            private void frmCheckListRptUserWise_Shown(object sender, EventArgs e)
            {

            }
        #endregion

        #region "Over Ride Function"
            public override void SetFormLoad()
            {
                rgbDateRange.Visible = true;
                rgbButtons.Visible = true;
                // Reuses the sales-person picker as a user picker; its strFilterSalesMan later
                // becomes the user filter for the fetch.
                btnSalesPerson.Visible = true;
                btnSalesPerson.Text = "User";
                btnSalesPerson.IsUser = true;
            
                // The range starts at the global from-date and ends today.
                dtpFromDate.Value = SystemClass.General.gbldtFRDate;
                dtpToDate.Value = DateTime.Today;
                RptName = this.Text;
                btnSalesPerson.TabIndex = 2;
                ISGraphBtn = false;
            }

            public override void PreViewData()
            {
                // A from-date equal to the to-date passes, so a single-day report is allowed.
                if (dtpFromDate.Value <= dtpToDate.Value)
                {
                    if (dtpFromDate.Value.ToString() == "")
                    {
                        SystemClass.GlobalError.Show("FromDt");
                        View = false;
                    }
                    else if (dtpToDate.Value.ToString() == "")
                    {
                        SystemClass.GlobalError.Show("ToDate");
                        View = false;
                    }
                    HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
                    IsValidDate = true;
                }
                else
                {
                    // A reversed range shows the ValRange error, marks the dates invalid and skips
                    // the header text.
                    SystemClass.GlobalError.Show("ValRange");
                    IsValidDate = false;
                    return;
                }
            }

            public override void ViewData()
            {
                if (View)
                {
                    // The result goes into dsReport, which the grid setup in PostViewData then
                    // works on.
                    dsReport = objRpt.wsGetNoOfTranUserWise(btnSalesPerson.strFilterSalesMan, dtpFromDate.Value, dtpToDate.Value);
                }
            }

            public override void PostViewData()
            {
                ReportName = ReportName;
    
                fdgRpt.AllowFreezing = AllowFreezingEnum.Columns;
                fdgRpt.Cols.Frozen = fdgRpt.Cols["UserName"].SafeIndex;
                fdgRpt.AllowResizing = AllowResizingEnum.None;
                // Base column setup runs before GroupData because GroupData rewrites the header
                // rows and widths afterwards.
                ReportbaseSetColumn(fdgRpt);
                setGridColProperties(fdgRpt, ReportName);
                GroupData();
            }

            public override void OnDoubleClick()
            {
                if (fdgRpt.Rows[fdgRpt.Row][fdgRpt.Col] != null)
                {
                    // Count columns sit right of UserName. Their names take the form
                    // "Prefix.Suffix", for example "Sales.Created".
                    if (fdgRpt.Cols[fdgRpt.Col].SafeIndex > fdgRpt.Cols["UserName"].SafeIndex)
                    {
                        int length;
                        string column = "";

                        length = fdgRpt.Cols[fdgRpt.Col].Name.IndexOf(".");
                        // For "Sales.Created" this gives "Sales", padded to 30 characters before
                        // it is handed to the detail form.
                        column = fdgRpt.Cols[fdgRpt.Col].Name.Substring(0, length);
                        column = column.PadRight(30, ' ');
                        // The flag is true only when the suffix is exactly "Created"; any other
                        // suffix passes false.
                        frmCheckListRptUserWiseDetail frmDtl = new frmCheckListRptUserWiseDetail(SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["PKUserID"]), column, fdgRpt.Cols[fdgRpt.Col].Name.Substring(fdgRpt.Cols[fdgRpt.Col].Name.IndexOf(".") + 1) == "Created" ? true : false, dtpFromDate.Value, dtpToDate.Value);
                        frmDtl.ShowDialog();
                    }
                    else
                    {
                        // Cells at or left of UserName open the detail with no column and a null
                        // flag, meaning all entries for the user.
                        frmCheckListRptUserWiseDetail frmDtl = new frmCheckListRptUserWiseDetail(SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["PKUserID"]), "", null, dtpFromDate.Value, dtpToDate.Value);
                        frmDtl.ShowDialog();
                    }
                }
            }

            public override void PostView()
            {
                base.PostView();
                // Gives the grid keyboard focus after the base post-view work.
                fdgRpt.Focus();
            }
        #endregion

        #region "Mthods"
            private void GroupData()
            {
                // Only the slots for the columns right of UserName get filled; the remaining slots
                // stay null.
                string[] Str = new string[fdgRpt.Cols.Count - 1];
                int j = 0;
                for (int i = fdgRpt.Cols["UserName"].SafeIndex + 1; i < fdgRpt.Cols.Count; i++)
                {
                    Str[j] = fdgRpt.Cols[i].Name;
                    j++;
                }
                GroupData(fdgRpt, Str);
                fdgRpt.Cols.Count = fdgRpt.Cols.Count;
                fdgRpt.Styles.Normal.WordWrap = true;
                // Two fixed rows: row 0 holds the merged prefix caption and row 1 the per-column
                // suffix.
                fdgRpt.Rows.Fixed = 2;
                fdgRpt.Rows[0].Height = 35;
                fdgRpt.Styles["Fixed"].WordWrap = true;
                fdgRpt.Cols["PKUserID"].Visible = false;
                //To Merge Cell
                fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Fixed;
                fdgRpt.Styles.Normal.WordWrap = true;
                // Steps two columns at a time. Each pair shares one prefix caption merged across
                // row 0, so "Sales.Created" and "Sales.Modified" show "Sales" over both.
                for (int i = fdgRpt.Cols["UserName"].SafeIndex + 1; i < fdgRpt.Cols.Count; i++, i++)
                {
                    fdgRpt.Cols[i].AllowMerging = true;
                    fdgRpt.Cols[i + 1].AllowMerging = true;
                    CellRange objCell = fdgRpt.GetCellRange(0, i, 0, i + 1);
                    objCell.Data = fdgRpt.Cols[i].Name.Substring(0, fdgRpt.Cols[i].Name.IndexOf("."));
                    fdgRpt.GetCellRange(0, i, 0, i + 1).StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                }

                for (int i = fdgRpt.Cols["UserName"].SafeIndex + 1; i < fdgRpt.Cols.Count; i++)
                {
                    // Row 1 shows each column's suffix, such as "Created", with a fixed width of
                    // 65.
                    fdgRpt[1, i] = fdgRpt.Cols[i].Name.Substring(fdgRpt.Cols[i].Name.IndexOf(".") + 1);
                    fdgRpt.Cols[i].Width = 65;
                    fdgRpt.Cols[i].AllowDragging = false;
                }

                fdgRpt.Rows[0].AllowMerging = true;
                fdgRpt.Rows[1].AllowMerging = true;
                fdgRpt.Cols[2].AllowMerging = true;

                // Column 2 spans both header rows and carries the single caption "User".
                CellRange objCell3 = fdgRpt.GetCellRange(0, 2, 1, 2);
                objCell3.Data = "User";
                objCell3.StyleNew.TextAlign = TextAlignEnum.LeftCenter;
            }

            public override bool RemoveRow()
            {
                // The grid header is rebuilt only when the base removal reports success, and the
                // base result is returned unchanged.
                bool RemoveRow = base.RemoveRow();
                if (RemoveRow)
                {
                    GroupData();
                }

                return RemoveRow;
            }
        #endregion
    }
}
