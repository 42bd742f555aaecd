// Stands in for the ComponentOne WPF controls (C1.WPF, C1.WPF.Toolbar) on the plain WPF controls; compiled only, never run here.
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Media;

namespace C1.WPF
{
    public class PropertyChangedEventArgs<T> : EventArgs { }

    public class C1ComboBox : ComboBox
    {
        public bool LimitToList { get; set; }
        public bool AutoComplete { get { return IsEditable; } set { IsEditable = value; } }
    }

    public class C1TabControl : TabControl { }

    public class C1TabItem : TabItem { }
}

namespace C1.WPF.Toolbar
{
    public enum C1ToolbarControlSize { Small, Medium, Large }

    public class C1ToolbarGroupSizeDefinition
    {
        public Collection<C1ToolbarControlSize> ControlSizes { get; } = new Collection<C1ToolbarControlSize>();
    }

    /// <summary>The toolbar: its items (tabs) are shown as a tab control.</summary>
    public class C1Toolbar : TabControl
    {
        public ItemCollection ToolbarItems { get { return Items; } }
        public bool ShowCollapseButton { get; set; }
        public bool ShowHelpButton { get; set; }
        /// <summary>
        /// In this stub no help or collapse button is drawn, so HelpClick is never raised; the
        /// ComponentOne toolbar raises it when its help button is clicked.
        /// </summary>
        public event EventHandler HelpClick;
    }

    /// <summary>A tab of the toolbar: its groups side by side.</summary>
    public class C1ToolbarTabItem : TabItem
    {
        readonly ItemsControl groups = new ItemsControl();
        public C1ToolbarTabItem()
        {
            var panel = new System.Windows.FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            groups.ItemsPanel = new ItemsPanelTemplate(panel);
            Content = groups;
        }
        public ItemCollection Groups { get { return groups.Items; } }
    }

    public class C1ToolbarGroup : HeaderedItemsControl
    {
        public Collection<C1ToolbarGroupSizeDefinition> GroupSizeDefinitions { get; } = new Collection<C1ToolbarGroupSizeDefinition>();
    }

    public class C1ToolbarButton : Button
    {
        public string LabelTitle { get { return Content as string; } set { Content = value; } }
        public ImageSource LargeImageSource { get; set; }
        public ImageSource SmallImageSource { get; set; }
    }
}
