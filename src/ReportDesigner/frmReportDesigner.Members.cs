namespace ReportDesigner
{
    // Members of frmReportDesigner that its pieces use and none of them declares.
    public partial class frmReportDesigner : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// The selected field's sub-report name ("(none)" without one), shown by subreportconverter.
        /// </summary>
        public static string subReportNm = "";

        /// <summary>
        /// The recent report files, newest first, shared with frmPreview and kept through
        /// AppSettings.
        /// </summary>
        public static System.Collections.ArrayList recentFiles = new System.Collections.ArrayList();
    }
}
