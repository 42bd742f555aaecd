/*
 * A C1ToolbarGroup subclass that keeps the base template through its default style key; the
 * two-argument constructor sets the header text and element name, and the form base adds one to
 * its Home tab.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using C1.WPF.Toolbar;

namespace BralaDor
{
    [System.ComponentModel.DefaultEvent("FormLoad")]
    public class BrironexToolBarGroup : C1ToolbarGroup
    {
        static BrironexToolBarGroup()
        {

            DefaultStyleKeyProperty.OverrideMetadata(typeof(BrironexToolBarGroup), new FrameworkPropertyMetadata(typeof(C1ToolbarGroup)));


        }

        public BrironexToolBarGroup()
        {

        }

        public BrironexToolBarGroup(string Text, string Name)
        {
            this.Header = Text;
            this.Name = Name;
        }
    }
}
