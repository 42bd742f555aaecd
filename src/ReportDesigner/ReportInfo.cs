/*
 * Exposes a report's document information as string properties for a property grid, each reading
 * and writing Report.ReportInfo directly with nothing stored here.
 */
using System.ComponentModel;

namespace ReportDesigner
{
    /// <summary>
    /// Exposes the properties of the C1Report.ReportInfo
    /// class in an object browser enabled way.
    /// </summary>
    public class ReportInfo
    {
        private C1.C1Report.C1Report Report;

        public ReportInfo(C1.C1Report.C1Report Report)
        {
            this.Report = Report;
        }

        public override string ToString()
        {
            // The grid uses this as the object's summary text, so the summary follows the report's
            // current title.
            return Title;
        }

        [DefaultValue(null)]
        public string Author
        {
            get { return Report.ReportInfo.Author; }
            set { Report.ReportInfo.Author = value; }
        }

        [DefaultValue(null)]
        public string Creator
        {
            get { return Report.ReportInfo.Creator; }
            set { Report.ReportInfo.Creator = value; }
        }

        /// <summary>
        /// The grid shows the name KeyWords, but the value goes to the report's Keywords property.
        /// </summary>
        [DefaultValue(null)]
        public string KeyWords
        {
            get { return Report.ReportInfo.Keywords; }
            set { Report.ReportInfo.Keywords = value; }
        }

        [DefaultValue(null)]
        public string Subject
        {
            get { return Report.ReportInfo.Subject; }
            set { Report.ReportInfo.Subject = value; }
        }

        [DefaultValue(null)]
        public string Title
        {
            get { return Report.ReportInfo.Title; }
            set { Report.ReportInfo.Title = value; }
        }
    }
}
