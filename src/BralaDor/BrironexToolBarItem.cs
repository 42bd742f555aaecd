using System.Windows;
using C1.WPF.Toolbar;
namespace BralaDor
{
    [System.ComponentModel.DefaultEvent("FormLoad")]
    public class BrironexToolBarItem : C1ToolbarTabItem
    {
        /// <summary>
        /// Reuses the C1ToolbarTabItem default style, so the subclass keeps the base template.
        /// </summary>
        static BrironexToolBarItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BrironexToolBarItem), new FrameworkPropertyMetadata(typeof(C1ToolbarTabItem)));
        }
        public BrironexToolBarItem()
        {
        }
        /// <summary>
        /// Text becomes the tab header.
        /// </summary>
        public BrironexToolBarItem(string Text, string Name)
        {
            this.Header = Text;
            this.Name = Name;
        }
    }
}
