// Stands in for ComponentOne C1.Win.C1Command: commands and their links shown as ToolStrip items, the toolbar (ToolStrip), context menu (ContextMenuStrip), docking tab (TabControl) and dock (Panel).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
    [Flags] public enum ButtonLookFlags { Default = 0, Text = 1, Image = 2, TextAndImage = 3 }
    public enum ButtonLayoutEnum { TextAndImage, TextOnly, ImageOnly }
    public enum TabSizeModeEnum { Normal, Fit, FillToEnd, FillToRight, SizeToContent, Fixed }
    public enum TabStyleEnum { Default, Classic, Office2003, Office2007, Office2010, Office2010Ex, Rounded, Sloping, WindowsXP }
    public enum TabTextDirectionEnum { Default, Horizontal, Horizontal90, Horizontal270 }
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }

    public class ClickEventArgs : EventArgs
    {
        public ClickEventArgs(C1CommandLink link) { CallerLink = link; }
        public C1CommandLink CallerLink { get; }
    }
    public delegate void ClickEventHandler(object sender, ClickEventArgs e);

    public class CommandClickEventArgs : EventArgs
    {
        public CommandClickEventArgs(C1Command command, C1CommandLink link) { Command = command; CallerLink = link; }
        public C1Command Command { get; }
        public C1CommandLink CallerLink { get; }
    }
    public delegate void CommandClickEventHandler(object sender, CommandClickEventArgs e);

    // A command: its text, image and Click, shared by every link that shows it.
    public class C1Command : Component
    {
        internal C1CommandHolder holder;
        internal readonly List<C1CommandLink> links = new List<C1CommandLink>();
        string text = "";
        Image image;
        bool enabled = true, visible = true, check;

        public event ClickEventHandler Click;

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Update(); } }
        public Image Image { get { return image; } set { image = value; Update(); } }
        public string ToolTipText { get; set; }
        public object UserData { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public bool Visible { get { return visible; } set { visible = value; Update(); } }
        public bool Checked { get { return check; } set { check = value; Update(); } }
        /// <summary>
        /// Only stored in this stub: pressing the shortcut does nothing, whereas in ComponentOne a
        /// command's shortcut key invokes it.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public VisualStyle VisualStyleBase { get; set; }

        internal void Update() { foreach (var l in links) l.Show(); }

        public void PerformClick() { OnClick(null); }
        internal void OnClick(C1CommandLink link)
        {
            if (!enabled) return;
            Click?.Invoke(this, new ClickEventArgs(link));
            holder?.RaiseCommandClick(this, link);
        }
    }

    // One place a command is shown: a button on a toolbar or an item in a menu.
    public class C1CommandLink : Component
    {
        C1Command command;
        internal readonly ToolStripItem item;

        public C1CommandLink() { item = new ToolStripButton(); item.Click += (s, e) => command?.OnClick(this); }
        public C1CommandLink(C1Command command) : this() { Command = command; }

        public C1Command Command
        {
            get { return command; }
            set { command?.links.Remove(this); command = value; command?.links.Add(this); Show(); }
        }
        public ButtonLookFlags ButtonLook { get; set; }
        public int SortOrder { get; set; }
        public object UserData { get; set; }
        public bool Delimiter { get; set; }
        public string ToolTipText { get; set; }
        string text;
        public string Text { get { return text ?? command?.Text; } set { text = value; Show(); } }

        internal void Show()
        {
            if (command == null) return;
            item.Text = Text;
            item.Image = command.Image;
            item.ToolTipText = ToolTipText ?? command.ToolTipText;
            item.Enabled = command.Enabled;
            item.Visible = command.Visible;
            item.DisplayStyle = ButtonLook == ButtonLookFlags.Image && item.Image != null ? ToolStripItemDisplayStyle.Image
                : ButtonLook == ButtonLookFlags.Text || item.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
        }
    }

    public class C1CommandLinks : CollectionBase
    {
        readonly ToolStrip strip;
        internal C1CommandLinks(ToolStrip s) { strip = s; }
        public C1CommandLink this[int i] => (C1CommandLink)List[i];
        public int Add(C1CommandLink l) => List.Add(l);
        public void AddRange(C1CommandLink[] links) { foreach (var l in links) Add(l); }
        public void Remove(C1CommandLink l) { List.Remove(l); }
        protected override void OnInsertComplete(int index, object value)
        {
            var l = (C1CommandLink)value;
            l.Show();
            if (l.Delimiter) strip.Items.Insert(Math.Min(strip.Items.Count, index), new ToolStripSeparator());
            strip.Items.Add(l.item);
        }
        protected override void OnRemoveComplete(int index, object value) { strip.Items.Remove(((C1CommandLink)value).item); }
        protected override void OnClearComplete() { strip.Items.Clear(); }
    }

    public class C1Commands : CollectionBase
    {
        readonly C1CommandHolder holder;
        internal C1Commands(C1CommandHolder h) { holder = h; }
        public C1Command this[int i] => (C1Command)List[i];
        public C1Command this[string name] { get { foreach (C1Command c in List) if (c.Name == name) return c; return null; } }
        public int Add(C1Command c) { c.holder = holder; return List.Add(c); }
    }

    // Holds a form's commands and reports each click through CommandClick.
    public class C1CommandHolder : Component, ISupportInitialize
    {
        public C1CommandHolder() { Commands = new C1Commands(this); }
        public C1CommandHolder(IContainer container) : this() { container?.Add(this); }
        public event CommandClickEventHandler CommandClick;
        public C1Commands Commands { get; }
        public Control Owner { get; set; }
        public VisualStyle VisualStyle { get; set; }
        internal void RaiseCommandClick(C1Command c, C1CommandLink l) { CommandClick?.Invoke(this, new CommandClickEventArgs(c, l)); }
        public void SetC1ContextMenu(Control control, C1ContextMenu menu) { if (control != null) control.ContextMenuStrip = menu?.Strip; }
        /// <summary>
        /// Always null in this stub, even after SetC1ContextMenu, unlike ComponentOne, which
        /// returns the menu attached to the control.
        /// </summary>
        public C1ContextMenu GetC1ContextMenu(Control control) => null;
        public static C1CommandHolder CreateCommandHolder(Control owner) => new C1CommandHolder { Owner = owner };
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class C1ContextMenu : C1Command
    {
        internal readonly ContextMenuStrip Strip = new ContextMenuStrip();
        public C1ContextMenu() { CommandLinks = new C1CommandLinks(Strip); Strip.Opening += (s, e) => Popup?.Invoke(this, EventArgs.Empty); }
        public event EventHandler Popup;
        public C1CommandLinks CommandLinks { get; }
        public void ShowContextMenu(Control control, Point p) { Strip.Show(control, p); }
    }

    public class C1ToolBar : ToolStrip
    {
        public C1ToolBar() { CommandLinks = new C1CommandLinks(this); GripStyle = ToolStripGripStyle.Hidden; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public C1CommandLinks CommandLinks { get; }
        public C1CommandHolder CommandHolder { get; set; }
        /// <summary>
        /// Movable is only stored in this stub; the toolbar cannot be moved, unlike a movable
        /// ComponentOne toolbar.
        /// </summary>
        public bool Movable { get; set; }
        public ButtonLookFlags ButtonLookHorz { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }
    }

    public class C1DockingTab : TabControl, ISupportInitialize
    {
        /// <summary>
        /// These docking-tab options are only stored in this stub, so auto-hiding, tab closing, tab
        /// moving and tab styles have no effect, unlike in ComponentOne.
        /// </summary>
        public bool AutoHiding { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public bool CanAutoHide { get; set; }
        public bool CanMoveTabs { get; set; }
        public bool CanCloseTabs { get; set; }
        public bool KeepClosedPages { get; set; }
        public bool SelectedTabBold { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowTabList { get; set; }
        public ButtonLayoutEnum TabLayout { get; set; }
        public new TabSizeModeEnum TabSizeMode { get; set; }
        public TabStyleEnum TabStyle { get; set; }
        public TabTextDirectionEnum TextDirection { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }
        public new C1DockingTabPages TabPages => new C1DockingTabPages(base.TabPages);
        public bool MultiLine { get { return Multiline; } set { Multiline = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // The docking tab's pages, read as docking pages.
    public class C1DockingTabPages : IEnumerable
    {
        readonly TabControl.TabPageCollection pages;
        internal C1DockingTabPages(TabControl.TabPageCollection p) { pages = p; }
        public int Count => pages.Count;
        public C1DockingTabPage this[int i] => (C1DockingTabPage)pages[i];
        public void Add(C1DockingTabPage page) { pages.Add(page); }
        public void Insert(int index, C1DockingTabPage page) { pages.Insert(index, page); }
        public void Remove(C1DockingTabPage page) { pages.Remove(page); }
        public IEnumerator GetEnumerator() => pages.GetEnumerator();
    }

    public class C1DockingTabPage : TabPage
    {
        public bool CaptionVisible { get; set; }
        public string TabText { get { return Text; } set { Text = value; } }
        public string CaptionText { get; set; }
    }

    public class C1CommandDock : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// The auto-dock flags are only stored here and dock nothing, unlike ComponentOne's
        /// C1CommandDock.
        /// </summary>
        public bool AutoDockBottom { get; set; }
        public bool AutoDockLeft { get; set; }
        public bool AutoDockRight { get; set; }
        public bool AutoDockTop { get; set; }
        public int Id { get; set; }
    }
}
