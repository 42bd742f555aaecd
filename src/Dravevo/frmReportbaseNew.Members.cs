using System.Collections;
using System.Collections.Generic;
using ZenroLor;

namespace Dravevo
{
    // Members of the report base that the report screens (014 Reports, ListReports, 001 Dashboard)
    // set and read and that no other piece of frmReportbaseNew declares; types as the callers use them.
    public partial class frmReportbaseNew
    {
        public object[] ValueArray;
        public int ColumnStrPos;
        public string ReportFlag = "";
        public string ReportTypeFlag = "";
        public char ViewType = 'R'; // 'R' report view; the dashboard's analysis sets 'A'
        public bool IsAnalysisTab;
        public bool IsMultiTab, IsMultiTabPage, IsMultiGridPage;
        public object[] TabPageList, GridPageList;
        public string[] GroupOn, PGroupOn;
        public ArrayList GroupList = new ArrayList();
        public List<SystemClass.General.ColumnStr> ColumnList = new List<SystemClass.General.ColumnStr>();
        public BrironexRibbonTab rtabAnalysis;
    }
}
