/*
 * Wraps a report's page layout settings so a property grid can browse and edit them. Every
 * property reads or writes straight through to Report.Layout on each access, so this object keeps
 * no copy and shows changes made elsewhere at once. DefaultValue attributes tell the grid which
 * values to show as unchanged and which it may reset. The length properties use
 * QuotesTODoubleConverter for text conversion. ToString supplies the summary text shown when the
 * object is collapsed.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing.Design;

namespace ReportDesigner
{
    /// <summary>
    /// Exposes the properties of the C1Report.Layout
    /// class in an object browser enabled way.
    /// </summary>
    public class Layout
    {
        /// <summary>
        /// The report whose Layout every property below goes through; it must be non-null before
        /// any property is read, since each accessor dereferences it.
        /// </summary>
        private C1.C1Report.C1Report Report;

        public Layout(C1.C1Report.C1Report Report)
        {
            this.Report = Report;
        }

        public override string ToString()
        {
            // The summary line used by the grid; with PaperKind.A4 it reads "Layout: A4," followed
            // by the orientation's enum name.
            return string.Format("Layout: {0},{1}", PaperSize, Orientation);
        }

        /// <summary>
        /// An attribute argument must be a constant, so the enum value is given by its number with
        /// a cast; the grid treats a property equal to it as default and offers a reset.
        /// </summary>
        [DefaultValue((C1.C1Report.ColumnLayoutEnum)2)]
        public C1.C1Report.ColumnLayoutEnum ColumnLayout
        {
            get { return Report.Layout.ColumnLayout; }
            set { Report.Layout.ColumnLayout = value; }
        }

        /// <summary>
        /// Columns is an int, so the default is the int 0; the grid compares defaults with Equals,
        /// and an int and a double zero never match.
        /// </summary>
        [DefaultValue(0)]
        public int Columns
        {
            get { return Report.Layout.Columns; }
            set { Report.Layout.Columns = value; }
        }

        /// <summary>
        /// The default is written as 0D so that it is a double like the property, and a value of
        /// 0.0 then counts as the default.
        /// </summary>
        [DefaultValue(0D)]
        [TypeConverter(typeof(QuotesTODoubleConverter))]
        public double CustomHeight
        {
            get { return Report.Layout.CustomHeight; }
            set { Report.Layout.CustomHeight = value; }
        }

        [DefaultValue(0D)]
        [TypeConverter(typeof(QuotesTODoubleConverter))]
        public double CustomWidth
        {
            get { return Report.Layout.CustomWidth; }
            set { Report.Layout.CustomWidth = value; }
        }

        [DefaultValue(0D)]
        [TypeConverter(typeof(QuotesTODoubleConverter))]
        public double LabelSpacingX
        {
            get { return Report.Layout.LabelSpacingX; }
            set { Report.Layout.LabelSpacingX = value; }
        }

        [DefaultValue(0D)]
        [TypeConverter(typeof(QuotesTODoubleConverter))]
        public double LabelSpacingY
        {
            get { return Report.Layout.LabelSpacingY; }
            set { Report.Layout.LabelSpacingY = value; }
        }

        [DefaultValue(0D)]
        [TypeConverter(typeof(QuotesTODoubleConverter))]
        public double MarginBottom
        {
            get { return Report.Layout.MarginBottom; }
            set { Report.Layout.MarginBottom = value; }
        }

        [DefaultValue(0D)]
        [TypeConverter(typeof(QuotesTODoubleConverter))]
        public double MarginLeft
        {
            get { return Report.Layout.MarginLeft; }
            set { Report.Layout.MarginLeft = value; }
        }

        [DefaultValue(0D)]
        [TypeConverter(typeof(QuotesTODoubleConverter))]
        public double MarginRight
        {
            get { return Report.Layout.MarginRight; }
            set { Report.Layout.MarginRight = value; }
        }

        [DefaultValue(0D)]
        [TypeConverter(typeof(QuotesTODoubleConverter))]
        public double MarginTop
        {
            get { return Report.Layout.MarginTop; }
            set { Report.Layout.MarginTop = value; }
        }

        [DefaultValue((C1.C1Report.OrientationEnum)2)]
        public C1.C1Report.OrientationEnum Orientation
        {
            get { return Report.Layout.Orientation; }
            set { Report.Layout.Orientation = value; }
        }

        [DefaultValue((C1.C1Report.HdrFtrEnum)0)]
        public C1.C1Report.HdrFtrEnum PageFooter
        {
            get { return Report.Layout.PageFooter; }
            set { Report.Layout.PageFooter = value; }
        }

        [DefaultValue((C1.C1Report.HdrFtrEnum)0)]
        public C1.C1Report.HdrFtrEnum PageHeader
        {
            get { return Report.Layout.PageHeader; }
            set { Report.Layout.PageHeader = value; }
        }

        [DefaultValue(PaperKind.Custom)]
        public PaperKind PaperSize
        {
            get { return Report.Layout.PaperSize; }
            set { Report.Layout.PaperSize = value; }
        }

        /// <summary>
        /// ImageEditor gives the grid a picker that loads an image from a file, and the result is
        /// handed on to the layout as an object.
        /// </summary>
        [DefaultValue(null)]
        [Editor(typeof(System.Drawing.Design.ImageEditor), typeof(UITypeEditor))]
        public object Picture
        {
            get { return Report.Layout.Picture; }
            set { Report.Layout.Picture = value; }
        }

        [DefaultValue((C1.C1Report.PictureAlignEnum)7)]
        public C1.C1Report.PictureAlignEnum PictureAlign
        {
            get { return Report.Layout.PictureAlign; }
            set { Report.Layout.PictureAlign = value; }
        }

        [DefaultValue((C1.C1Report.PictureScaleEnum)0)]
        public C1.C1Report.PictureScaleEnum PictureScale
        {
            get { return Report.Layout.PictureScale; }
            set { Report.Layout.PictureScale = value; }
        }

        [DefaultValue((C1.C1Report.PictureShowEnum)1)]
        public C1.C1Report.PictureShowEnum PictureShow
        {
            get { return Report.Layout.PictureShow; }
            set { Report.Layout.PictureShow = value; }
        }

        /// <summary>
        /// Like the margins, Width is a double with a 0D default and uses the same converter for
        /// its text form.
        /// </summary>
        [DefaultValue(0D)]
        [TypeConverter(typeof(QuotesTODoubleConverter))]
        public double Width
        {
            get { return Report.Layout.Width; }
            set { Report.Layout.Width = value; }
        }
    }
}
