/*
 * A C1TabControl subclass whose static constructor points the default style key at C1TabControl so
 * it renders with the base control's template; it adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using C1.WPF;
namespace BralaDor
{
    [System.ComponentModel.DefaultEvent("FormLoad")]
    public class BrironexTabControl : C1TabControl
    {
        static BrironexTabControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BrironexTabControl), new FrameworkPropertyMetadata(typeof(C1.WPF.C1TabControl)));


        }
        public BrironexTabControl()
        {

        }
    }
}
