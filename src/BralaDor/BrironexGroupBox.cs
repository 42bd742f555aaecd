/*
 * A WPF GroupBox subclass that keeps the stock GroupBox template through its default style key,
 * sets a font size of 15 on creation and offers an empty virtual SetDropDown(string, int) for
 * subclasses to override.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BralaDor
{
    [System.ComponentModel.DefaultEvent("FormLoad")]
    public class BrironexGroupBox : GroupBox
    {
        static BrironexGroupBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BrironexGroupBox), new FrameworkPropertyMetadata(typeof(GroupBox)));


        }

        public BrironexGroupBox()
        {
            this.FontSize = 15;
        }
        
        public virtual void SetDropDown(string Prefix, int RecordCount)
        {

        }
    }
}
