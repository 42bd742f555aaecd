/*
 * A WPF window base that builds its own chrome on construction: a grid holding a toolbar with one
 * Home tab whose single group is sized for large controls, with collapse and help buttons shown.
 * The constructor calls the virtual CreateBaseControls, so an override in a derived form runs
 * before that form's own constructor body. CreateControls is an empty hook that derived forms can
 * fill.
 */
using System.Windows;
using System.Windows.Controls;
namespace BralaDor
{
    public class BrironexC1Form : Window
    {
        protected BrironexToolBar rbnBase;
        protected BrironexToolBarItem rtabHome;
        protected BrironexToolBarGroup rgbHome;
        protected Grid gbBase;
        public BrironexC1Form()
        {
            CreateBaseControls();
        }
        public virtual void CreateBaseControls()
        {
            this.gbBase = new Grid();
            this.gbBase.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            this.gbBase.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // The grid becomes the window's content, and the toolbar added next sits in its first
            // auto-height row.
            this.AddChild(this.gbBase);
            this.rbnBase = new BrironexToolBar();
            this.rbnBase.HorizontalAlignment = HorizontalAlignment.Stretch;
            this.rbnBase.VerticalAlignment = VerticalAlignment.Stretch;
            this.gbBase.Children.Add(this.rbnBase);
            this.rtabHome = new BrironexToolBarItem("1.Home", "rtabHome");
            this.rgbHome = new BrironexToolBarGroup();
            this.rbnBase.ToolbarItems.Add(this.rtabHome);
            this.rtabHome.Groups.Add(this.rgbHome);
            C1.WPF.Toolbar.C1ToolbarGroupSizeDefinition sizeDefinition = new C1.WPF.Toolbar.C1ToolbarGroupSizeDefinition();
            // A single Large entry makes this group lay out its controls at large size.
            sizeDefinition.ControlSizes.Add(C1.WPF.Toolbar.C1ToolbarControlSize.Large);
            this.rgbHome.GroupSizeDefinitions.Add(sizeDefinition);
            this.rbnBase.ShowCollapseButton = true;
            this.rbnBase.ShowHelpButton = true;
            this.rbnBase.HelpClick += new System.EventHandler(this.rbnBase_HelpClick);
        }
        private void rbnBase_HelpClick(object sender, System.EventArgs e)
        {
            // The help button only shows a fixed message box.
            System.Windows.MessageBox.Show("Help Click");
        }
        public virtual void CreateControls()
        {
        }
    }
}
