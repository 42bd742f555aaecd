/*
 * Runs the advance detail report on the base report form through a wsAdvanceDtl object. Before
 * each view, ViewData turns the filter table in ValueArray[1] into an XML list of selected PKIDs
 * through GetXMLFromFilter, or clears it when ValueArray[0] is non-zero. After the view, the title
 * is built from the payroll ribbon group's text, and the grid columns are either reordered by
 * GroupList or grouped by the base class.
 */
namespace Dravevo.Reports
{
    using System;
    using System.Data;
    using C1.Win.C1Input;
    using Dravevo;
    using ZenroLor;
    using SystemClass;
    using wsTrekkerWinServices.Reports;
    public partial class frmAdvanceDtl : frmReportbaseNew
    {
        #region Declare Variables

        /// <summary>
        /// The same instance is also stored in objRpt by both constructors.
        /// </summary>
        wsAdvanceDtl objwsAdvanceDtl;
        public BrironexRibbonGroup rgbPayRoll;
        /// <summary>
        /// Rebuilt on every GetXMLFromFilter call, so it holds only the single PKID table that was
        /// last turned into XML.
        /// </summary>
        public DataSet dsFilterXml;

        #endregion

        #region Constructors

        public frmAdvanceDtl()
        {
            this.InitializeComponent();
            this.IsAnalysisTab = false; 
            this.objRpt = objwsAdvanceDtl = new wsAdvanceDtl();
        }

        public frmAdvanceDtl(object Tag)
        {
            this.InitializeComponent();
            this.IsAnalysisTab = false; 
            this.objRpt = objwsAdvanceDtl = new wsAdvanceDtl();
            this.Tag = Tag;
        }

        #endregion

        #region Methods

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.ReportName = "Advance Detail"; 
            
        }
        public override void ViewData()
        {
            // ValueArray[0] is cast to long below, so it must hold a boxed long whenever a filter
            // table is present.
            if (ValueArray[1] != null)
            {
                DataTable dtFilter = ((DataTable)ValueArray[1]);
                // The copy has no owning DataSet, so it can be added to the new DataSet; a table
                // that already belongs to another DataSet cannot be added.
                DataTable dt1 = dtFilter.Copy();

                DataSet ds = new DataSet();
                ds.Tables.Add(dt1);
                string strRetXml = null;
                if (ds.Tables.Count > 0)
                {
                    // The first column's name is passed as the value column, so the filter table's
                    // first column supplies the IDs that are written out.
                    strRetXml = GetXMLFromFilter(ds, ds.Tables[0].Columns[0].ColumnName);
                }

                // Example: ValueArray[0] = 0 and filter rows with PKID 5 and 12 send an XML list
                // of those two IDs; any other value in ValueArray[0] sends null.
                if ((long)ValueArray[0] == 0)
                {
                    ValueArray[1] = strRetXml;
                }
                else
                {
                 ValueArray[1] = null;    
                }
            }

            base.ViewData(); 

        }
        public override void PostViewData()
        {
            base.PostViewData();
            SetReportHeader();
            GroupData();
            if (!dsReport.Tables[0].Columns.Contains("Sr.No"))
            {
                fdgRpt.Cols["Sr.No"].Visible = false;
            }
            
        }

        /// <summary>
        /// To Group The Datas Based On The Group.
        /// </summary>
        private void GroupData()
        {
            int i = 0;
            if (GroupList.Count > 0)
            {
                foreach (string col in GroupList)
                {
                    if (col == null)
                    {
                        break;
                    }                   

                    // Each listed column moves to the next slot after column 0, so a list of
                    // "Branch", "Dept" puts them at positions 1 and 2. A null entry ends the list
                    // early.
                    fdgRpt.Cols[col].Move(i + 1);
                    ++i;
                }
                // Sorting is turned off so that the column order set above is not disturbed;
                // without a group list, single-column sorting is allowed instead.
                fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;

            }
            else
            {
                base.GroupData(fdgRpt);
                fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            }
        }

        private void SetReportHeader()
        {
            rgbPayRoll = (BrironexRibbonGroup)rbnBase.Tabs["rtabHome"].Groups["rgbPayroll"];
            if (rgbPayRoll.Text != "")
            {
                this.Text = "";
                // Example: the group text "Branch" gives the title "Branch  Wise Advance Detail",
                // with two spaces.
                this.Text = rgbPayRoll.Text + "  Wise Advance Detail";
            }
            else
            {
                this.Text = "Advance Detail";
            }
            // The report names are taken before the header suffix is added, so they never include
            // the HeaderText in parentheses.
            ReportName = RptName = this.Text ;
            this.Text = this.Text + (HeaderText == "" ? "" : "(" + HeaderText + ")");
        }


        public string GetXMLFromFilter(DataSet dsFilter, string FilterColumn)
        {
            dsFilter.AcceptChanges();
            string strRetXML = null;
            dsFilterXml = new DataSet();
            dsFilterXml.Tables.Add();
            dsFilterXml.Tables[0].Columns.Add("PKID", typeof(System.Int64));
            DataRow drNew;
            // The filter table must have a PKID column. Rows with a PKID of zero or less are
            // skipped, and if no rows remain the method returns null rather than empty XML.
            DataRow[] dr = dsFilter.Tables[0].Select("PKID>0");
            if (dr.Length > 0)
            {
                foreach (DataRow ds in dr)
                {
                    drNew = dsFilterXml.Tables[0].NewRow();
                    drNew["PKID"] = ds[FilterColumn];
                    dsFilterXml.Tables[0].Rows.Add(drNew);
                }
                strRetXML = dsFilterXml.GetXml();
            }

            return strRetXML;

        }

        #endregion
    }
}
