/*
 * Lists per-user counts of created and modified entries for each transaction type through the
 * shared report base and a report service object. Grid columns after UserName come in pairs named
 * "Transaction.Suffix", such as "Sales.Created" and "Sales.Modified". After the grid is shown,
 * PostView freezes the columns up to UserName and calls GroupData. GroupData turns those names
 * into a two-row header, using the two fixed rows that SetFormLoad sets up. Double-clicking a cell
 * opens a detail dialog for that user and date range. A separate constructor takes a user,
 * transaction and date filter and sets IsFromDoubleClick, so SetFormLoad loads the data at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;
using SystemClass;
using System.Drawing.Drawing2D;
using Dravevo;

namespace Dravevo.Reports
{
    public partial class frmUserCheckList : Dravevo.frmReportbaseNew
    {
        wsTrekkerWinServices.Reports.wsUserCheckList objwsUserCheckList;
        #region Constructor
        public frmUserCheckList()
        {
            InitializeComponent();
            objRpt = objwsUserCheckList = new wsTrekkerWinServices.Reports.wsUserCheckList();
        }
        public frmUserCheckList(object Tag)
        {
            InitializeComponent();
            objRpt = objwsUserCheckList = new wsTrekkerWinServices.Reports.wsUserCheckList();
            this.Tag = Tag;
        }
        //Overload Constructor for General Entries Created/Modified By 
        long UserID;
        /// <summary>
        /// IsCreatedRecord is an object rather than a bool, so it can hold true, false or null.
        /// </summary>
        object IsCreatedRecord = true;
        public string strFilterTranName = "";
        DateTime FromDateModf;
        DateTime ToDateModf;
        bool IsFromDoubleClick;

        public frmUserCheckList(long UserFilter, string TranName, object IsCreatedRecord, DateTime FromDateModf, DateTime ToDateModf)
        {

            InitializeComponent();
            objRpt = objwsUserCheckList = new wsTrekkerWinServices.Reports.wsUserCheckList();
            this.ReportName = "User Check List Detail";
            this.IsSetColumn = true;
            this.IsCreatedRecord = IsCreatedRecord;
            this.strFilterTranName = TranName;
            UserID = UserFilter;
            this.FromDateModf = FromDateModf;
            this.ToDateModf = ToDateModf;
            // Nothing else sets this flag, so only forms built by this constructor fetch their
            // data during SetFormLoad.
            IsFromDoubleClick = true;//For Filter Record on double click on report User Check List
        }
        #endregion

        private void frmUserCheckList_Shown(object sender, EventArgs e)
        {

        }

        public override void SetFormLoad()
        {
            // The graph button is turned off before base.SetFormLoad runs.
            this.ISGraphBtn = false; 
               base.SetFormLoad();
               this.ReportName = "User Check List";
               if (ViewType == 'R')
               {
                   if (fdgRpt != null)
                   {
                       // The two fixed rows become the transaction header and the Created/Modified
                       // sub-header; the taller first row leaves room for wrapped transaction
                       // names.
                       this.fdgRpt.Rows.Count = 2;//Report
                       this.fdgRpt.Rows.Fixed = 2;
                       this.fdgRpt.Rows[0].Height = 35;
                   }

               }

            if (IsFromDoubleClick)
            {
                base.SetViewData();
            }

        }

        public override void PreViewData()
        {
            base.PreViewData();
           
        }
        public override void ViewData()
        {
            base.ViewData();
        }
        public override void PostViewData()
        {
            
            base.PostViewData();

        }

        public override void OnDoubleClick()
        {
            if (fdgRpt.Rows[fdgRpt.Row][fdgRpt.Col] != null)
            {
                string strTran; bool IsCreated;
                // Columns right of UserName must have a "." in their names, or IndexOf returns -1
                // and Substring throws; for example, "Sales.Created" gives "Sales" padded to 30
                // characters with IsCreated true, and any other suffix gives false.
                if (fdgRpt.Cols[fdgRpt.Col].SafeIndex > this.fdgRpt.Cols["UserName"].SafeIndex)
                {
                    strTran = fdgRpt.Cols[fdgRpt.Col].Name.Substring(0, fdgRpt.Cols[fdgRpt.Col].Name.IndexOf(".")).PadRight(30, ' ');
                    IsCreated = fdgRpt.Cols[fdgRpt.Col].Name.Substring(fdgRpt.Cols[fdgRpt.Col].Name.IndexOf(".") + 1) == "Created" ? true : false;

                    frmCheckListRptUserWiseDtl objdlg = new frmCheckListRptUserWiseDtl(SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["PKUserID"]), strTran, IsCreated, dtpFromDate.Value, dtpToDate.Value);
                    objdlg.ShowDialog(this);
                    objdlg.Dispose();
                    return;
                }
                // Clicking UserName or a column to its left opens the detail for every
                // transaction, with an empty name and a null created flag.
                frmCheckListRptUserWiseDtl objdlg1 = new frmCheckListRptUserWiseDtl(SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["PKUserID"]), "", null, dtpFromDate.Value, dtpToDate.Value);
                objdlg1.ShowDialog(this);
                objdlg1.Dispose();
            }


        }

        public override void PostView()
        {
            base.PostView();
            if (ViewType == 'R')
            {
                if (fdgRpt.Cols.Contains("UserName"))
                {
                    this.fdgRpt.Cols.Frozen = fdgRpt.Cols["UserName"].SafeIndex;//Only for WideReport
                    GroupData();
                }
            }

        }

        private void GroupData()
        {
            this.fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            this.fdgRpt.Styles.Normal.WordWrap = true;
            this.fdgRpt.Rows[0].AllowMerging = true;
            int i;
            // The index moves two columns per pass, so the count of columns after UserName must be
            // even or Cols[i + 1] goes out of range; for example, with UserName at 2, columns 3–4
            // share a merged row-0 caption "Sales".
            for (i = fdgRpt.Cols["UserName"].SafeIndex + 1; i < fdgRpt.Cols.Count; i++, i++)
            {
                fdgRpt.Cols[i].AllowMerging = true;
                fdgRpt.Cols[i + 1].AllowMerging = true;
                C1.Win.C1FlexGrid.CellRange rg;
                rg = fdgRpt.GetCellRange(0, i, 0, i + 1);
                rg.Data = fdgRpt.Cols[i].Name.Substring(0, fdgRpt.Cols[i].Name.IndexOf("."));
                rg.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                
            }
            int j;
            for (j = fdgRpt.Cols["UserName"].SafeIndex + 1; j < fdgRpt.Cols.Count; j++)
            {
                // Row 1 takes the text after the dot, such as "Created"; column dragging is turned
                // off here.
                fdgRpt[1, j] = fdgRpt.Cols[j].Name.Substring(fdgRpt.Cols[j].Name.IndexOf(".") +1);
                fdgRpt.Cols[j].Width = 65;
                fdgRpt.Cols[j].AllowDragging = false;
            }
            C1.Win.C1FlexGrid.CellRange txt;
            // Rows 0–1 of column 2 get the "User" caption, which sits over the user column only
            // when UserName is at index 2.
            txt = fdgRpt.GetCellRange(0, 2, 1,2);
            txt.Data = "User";
            txt.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
        }
    }
}
