// Stands in for the ComponentOne ribbon (C1.Win.C1Ribbon.C1Ribbon, RibbonTab, RibbonGroup, menus, toolbars, status bar, C1RibbonForm): a TabControl of tabs, each group a ToolStrip of its items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    /// <summary>A collection that tells its holder of each change.</summary>
    public class RibbonCollection<T> : Collection<T>
    {
        internal Action changed = delegate { };
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    public class RibbonGroupCollection : RibbonCollection<RibbonGroup>
    {
        public RibbonGroup this[string name] { get { return this.FirstOrDefault(g => g.Name == name); } }
        public bool Contains(string name) { return this[name] != null; }
    }

    public class RibbonTabCollection : RibbonCollection<RibbonTab>
    {
        public RibbonTab this[string name] { get { return this.FirstOrDefault(t => t.Name == name); } }
        public bool Contains(string name) { return this[name] != null; }
        public int IndexOf(string name) { return IndexOf(this[name]); }
    }

    /// <summary>A group of items: shown as one ToolStrip on its tab.</summary>
    public class RibbonGroup : Component
    {
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = true, CanOverflow = false };
        public RibbonItemCollection Items = new RibbonItemCollection();
        bool visible = true;
        public RibbonGroup() { Items.changed = () => { foreach (RibbonItem i in Items) i.Group = this; RibbonItem.Sync(Strip.Items, Items); }; }
        public string Name { get; set; }
        public string ID { get { return Name; } set { Name = value; } }
        public string Text { get { return Strip.Text; } set { Strip.Text = value; } }
        public bool Visible { get { return visible; } set { visible = value; Strip.Visible = value; } }
        public bool Enabled { get { return Strip.Enabled; } set { Strip.Enabled = value; } }
        public Font Font { get { return Strip.Font; } set { Strip.Font = value; } }
        /// <summary>The tab that holds the group.</summary>
        public RibbonTab Tab { get; internal set; }
        public bool HasLauncherButton { get; set; }
        public string LauncherToolTip { get; set; }
        public FontPadding FontPadding { get; set; }
        public override string ToString() { return Name; }
    }

    /// <summary>A tab: a TabPage whose groups stand side by side.</summary>
    public class RibbonTab : Component
    {
        internal readonly TabPage Page = new TabPage();
        readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        public RibbonGroupCollection Groups = new RibbonGroupCollection();
        bool visible = true;
        /// <summary>The ribbon that shows the tab.</summary>
        public C1Ribbon Ribbon { get; internal set; }
        public RibbonTab()
        {
            Page.Controls.Add(flow);
            Groups.changed = () => { flow.Controls.Clear(); foreach (RibbonGroup g in Groups) { g.Tab = this; flow.Controls.Add(g.Strip); } };
        }
        public string Name { get { return Page.Name; } set { Page.Name = value; } }
        public string Text { get { return Page.Text; } set { Page.Text = value; } }
        public bool Visible { get { return visible; } set { visible = value; if (Ribbon != null) Ribbon.ShowTabs(); } }
        public bool Enabled { get { return Page.Enabled; } set { Page.Enabled = value; } }
        public string ID { get { return Name; } set { Name = value; } }
        public override string ToString() { return Name; }
    }

    public enum RibbonEventType { Click, DropDown, ChangeCommitted, SelectedIndexChanged, PressedChanged }

    /// <summary>An item's event, as a ribbon hands it to its handlers.</summary>
    public class RibbonEventArgs : EventArgs
    {
        public RibbonEventArgs(object item, RibbonEventType eventType) { Item = item; EventType = eventType; }
        public object Item { get; }
        public RibbonEventType EventType { get; }
    }

    /// <summary>A bar of items (the config toolbar, the quick access toolbar, a toolbar in a group).</summary>
    public class RibbonToolBar : RibbonItem
    {
        public RibbonItemCollection Items = new RibbonItemCollection();
        public RibbonToolBar() : base(new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, AutoSize = true, Dock = DockStyle.None, CanOverflow = false })
        {
            Items.changed = () => RibbonItem.Sync(((ToolStrip)Control).Items, Items);
        }
    }

    public class RibbonConfigToolBar : RibbonToolBar { }

    /// <summary>The quick access toolbar: ItemLinks name items that stay in their groups.</summary>
    public class RibbonQat : RibbonToolBar
    {
        bool belowRibbon;
        public bool BelowRibbon { get { return belowRibbon; } set { belowRibbon = value; if (PositionChanged != null) PositionChanged(this, EventArgs.Empty); } }
        public event EventHandler PositionChanged;
        /// <summary>The ribbon the bar belongs to.</summary>
        public C1Ribbon Ribbon { get; internal set; }
        public RibbonItemCollection ItemLinks = new RibbonItemCollection();
    }

    /// <summary>The application button: its panes drop down as one menu.</summary>
    public class RibbonApplicationMenu : RibbonItem
    {
        public ColoredButton ColoredButton { get; set; }
        public int DropDownWidth { get { return dropDown.Width; } set { dropDown.AutoSize = false; dropDown.Width = value; } }
        public RibbonItemCollection LeftPaneItems = new RibbonItemCollection();
        public RibbonItemCollection RightPaneItems = new RibbonItemCollection();
        public RibbonItemCollection BottomPaneItems = new RibbonItemCollection();
        readonly ToolStripDropDown dropDown = new ToolStripDropDown { LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow };
        public RibbonApplicationMenu()
        {
            Text = "File";
            Control.Click += delegate
            {
                dropDown.Items.Clear();
                foreach (RibbonItem i in LeftPaneItems.Concat(RightPaneItems).Concat(BottomPaneItems)) dropDown.Items.Add(i);
                dropDown.Show(Control, new Point(0, Control.Height));
            };
        }
    }

    public class C1Ribbon : Control, ISupportInitialize
    {
        readonly ToolStrip bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        RibbonApplicationMenu applicationMenu;
        RibbonConfigToolBar configToolBar;
        RibbonQat qat;
        bool minimized;
        public RibbonTabCollection Tabs = new RibbonTabCollection();

        public C1Ribbon()
        {
            Dock = DockStyle.Top;
            Height = 130;
            Controls.Add(tabs);
            Controls.Add(bar);
            Tabs.changed = ShowTabs;
            tabs.SelectedIndexChanged += delegate { if (!showingTabs) OnSelectedTabChanged(EventArgs.Empty); };
        }

        /// <summary>Lays the visible tabs out again; SelectedTabChanged is raised only when that
        /// changes the selected tab (adding, removing or hiding another tab does not).</summary>
        internal void ShowTabs()
        {
            RibbonTab selected = SelectedTab;
            showingTabs = true;
            tabs.TabPages.Clear();
            foreach (RibbonTab t in Tabs) { t.Ribbon = this; if (t.Visible) tabs.TabPages.Add(t.Page); }
            if (selected != null && selected.Visible && Tabs.Contains(selected)) tabs.SelectedTab = selected.Page;
            showingTabs = false;
            if (SelectedTab != selected) OnSelectedTabChanged(EventArgs.Empty);
        }
        bool showingTabs;

        void ShowBar()
        {
            bar.Items.Clear();
            if (applicationMenu != null) bar.Items.Add(applicationMenu);
            if (qat != null) bar.Items.Add(qat);
            if (configToolBar != null) { configToolBar.Alignment = ToolStripItemAlignment.Right; bar.Items.Add(configToolBar); }
        }

        public RibbonApplicationMenu ApplicationMenuHolder { get { return applicationMenu; } set { applicationMenu = value; ShowBar(); } }
        public RibbonConfigToolBar ConfigToolBarHolder { get { return configToolBar; } set { configToolBar = value; ShowBar(); } }
        public RibbonQat QatHolder { get { return qat; } set { qat = value; if (value != null) value.Ribbon = this; ShowBar(); } }
        /// <summary>The quick access toolbar; the ribbon always has one.</summary>
        public RibbonQat Qat { get { if (qat == null) QatHolder = new RibbonQat(); return qat; } }
        public FontPadding FontPadding { get; set; }
        public bool Selectable { get; set; }
        public bool SupportsKeyTips { get; set; }
        public ToolTipSettings ToolTipSettings { get; } = new ToolTipSettings();

        public RibbonTab SelectedTab
        {
            get { return Tabs.FirstOrDefault(t => t.Page == tabs.SelectedTab); }
            set { if (value != null) tabs.SelectedTab = value.Page; }
        }
        public int SelectedTabIndex
        {
            get { RibbonTab t = SelectedTab; return t == null ? -1 : Tabs.IndexOf(t); }
            set { SelectedTab = Tabs[value]; }
        }
        public event EventHandler SelectedTabChanged;
        protected virtual void OnSelectedTabChanged(EventArgs e) { if (SelectedTabChanged != null) SelectedTabChanged(this, e); }

        /// <summary>A minimized ribbon shows only its tab headers.</summary>
        public bool Minimized
        {
            get { return minimized; }
            set { minimized = value; Height = value ? bar.Height + tabs.ItemSize.Height + 4 : 130; if (MinimizedChanged != null) MinimizedChanged(this, EventArgs.Empty); }
        }
        public event EventHandler MinimizedChanged;

        public void BeginInit() { }
        public void EndInit() { }

        // As C1's, the ribbon docks at the top of its parent above every other docked control: it stays at the back of the
        // parent's z-order (docked first) as controls are added after it, so a control filling the form (the entry screens' gbBase)
        // has the space under it, not the whole form, when the screens anchor and size their groups in it.
        Control host;
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (host != null) host.ControlAdded -= KeepBack;
            host = Parent;
            if (host != null) { host.ControlAdded += KeepBack; KeepBack(host, null); }
        }
        void KeepBack(object sender, ControlEventArgs e) { if (host.Controls.GetChildIndex(this) != host.Controls.Count - 1) host.Controls.SetChildIndex(this, host.Controls.Count - 1); }

        /// <summary>Every item of the ribbon: tabs' groups, the application menu and the toolbars.</summary>
        internal IEnumerable<RibbonItem> AllItems()
        {
            var lists = Tabs.SelectMany(t => t.Groups).Select(g => (IEnumerable<RibbonItem>)g.Items).ToList();
            if (applicationMenu != null) lists.Add(applicationMenu.LeftPaneItems.Concat(applicationMenu.RightPaneItems).Concat(applicationMenu.BottomPaneItems));
            if (configToolBar != null) lists.Add(configToolBar.Items);
            if (qat != null) lists.Add(qat.Items);
            return lists.SelectMany(Expand);
        }

        static IEnumerable<RibbonItem> Expand(IEnumerable<RibbonItem> items)
        {
            foreach (RibbonItem i in items)
            {
                yield return i;
                IEnumerable<RibbonItem> sub = i is RibbonMenu ? ((RibbonMenu)i).Items : i is RibbonSplitButton ? ((RibbonSplitButton)i).Items : i is RibbonToolBar ? ((RibbonToolBar)i).Items : null;
                if (sub != null) foreach (RibbonItem s in Expand(sub)) yield return s;
            }
        }
    }

    /// <summary>How the ribbon shows its tool tips (kept, not applied).</summary>
    public class ToolTipSettings
    {
        public bool IsBalloon { get; set; }
        public bool Active { get; set; } = true;
        public int MaximumWidth { get; set; }
        public C1.Win.C1SuperTooltip.ImageEntryCollection Images { get; } = new C1.Win.C1SuperTooltip.ImageEntryCollection();
    }

    public class C1StatusBar : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
        public RibbonItemCollection LeftPaneItems = new RibbonItemCollection();
        public RibbonItemCollection RightPaneItems = new RibbonItemCollection();
        public C1StatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(strip);
            LeftPaneItems.changed = RightPaneItems.changed = () =>
            {
                strip.Items.Clear();
                foreach (RibbonItem i in LeftPaneItems) { i.Alignment = ToolStripItemAlignment.Left; strip.Items.Add(i); }
                foreach (RibbonItem i in RightPaneItems) { i.Alignment = ToolStripItemAlignment.Right; strip.Items.Add(i); }
            };
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The form a ribbon sits on; the ribbon items' shortcut keys work anywhere on it.</summary>
    public class C1RibbonForm : Form
    {
        public VisualStyle VisualStyleHolder { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Font CaptionFont { get; set; }
        /// <summary>The colour behind the form's controls.</summary>
        public Color BackgroundColor { get { return BackColor; } set { BackColor = value; } }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // As C1's, whose ribbon takes the Alt key (its key tips): Mono hands it on to the MDI parent, whose menu bar for a
            // maximized child then holds the mouse until a click, so the first click after Alt+S (Save) went to the main form.
            if ((keyData & Keys.KeyCode) == Keys.Menu) return true;
            foreach (C1Ribbon ribbon in Controls.OfType<C1Ribbon>())
                foreach (RibbonItem item in ribbon.AllItems())
                    if (item.ShortcutKeys != Keys.None && item.ShortcutKeys == keyData && item.Enabled && item.Visible)
                    {
                        item.PerformClick();
                        return true;
                    }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
