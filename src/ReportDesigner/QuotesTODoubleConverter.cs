using System.ComponentModel;
using System.Globalization;

namespace ReportDesigner
{
    /// <summary>
    /// Reads a size typed in the property grid as a double, leaving out the quote marks typed with
    /// it (as in 1.5" or '2'); the value is shown as a plain number.
    /// </summary>
    public class QuotesTODoubleConverter : DoubleConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
            {
                value = text.Replace("\"", "").Replace("'", "").Trim();
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
