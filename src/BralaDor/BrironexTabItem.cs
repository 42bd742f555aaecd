/*
 * A C1TabItem subclass that keeps the base template through its default style key; its
 * two-argument constructor sets the header text and the element name.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using C1.WPF;
namespace BralaDor
{
    [System.ComponentModel.DefaultEvent("FormLoad")]
    public class BrironexTabItem : C1TabItem
    {
        static BrironexTabItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BrironexTabItem), new FrameworkPropertyMetadata(typeof(C1.WPF.C1TabItem)));


        }
        public BrironexTabItem()
        {

        }
        public BrironexTabItem(string Text, string Name)
        {
            this.Header = Text;
            this.Name = Name;
        }
    }
}
