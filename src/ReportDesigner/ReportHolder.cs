using C1.C1Report;

namespace ReportDesigner
{
    /// <summary>
    /// An entry of the designer's reports list: the report, shown by its name.
    /// </summary>
    public class ReportHolder
    {
        public C1Report Report;

        public ReportHolder(C1Report report)
        {
            Report = report;
        }

        public override string ToString()
        {
            return Report.ReportName;
        }
    }
}
