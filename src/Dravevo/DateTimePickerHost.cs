using System.Windows.Forms;

using Dravevo;
using Dravevo.Base;

namespace Dravevo
{
    /// <summary>
    /// Lets a BrironexDateTimePicker sit inside a C1 ribbon group.
    /// </summary>
    public class DateTimePickerHost : C1.Win.C1Ribbon.RibbonControlHost
    {
        public DateTimePickerHost() :base(new ZenroLor.BrironexDateTimePicker())
        {
        }
    }
}
