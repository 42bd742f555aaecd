// Stands in for the ComponentOne ribbon items (C1.Win.C1Ribbon.RibbonItem and kin): real ToolStrip items, each hosting a plain Windows Forms control.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    public enum TextImageRelation { Automatic, ImageAboveText, ImageBeforeText, TextAboveImage, TextBeforeImage, Overlay }
    public enum FontPadding { System, Normal, Small, XSmall, Big, Large, ExtraLarge, Padded, BetweenIcons, LargeImage, Office12 }
    public enum RibbonComboBoxStyle { DropDown, DropDownList }
    public enum ColoredButton { Default, Red, Blue, Green }
    public enum VisualStyle { Custom, Office2007Blue, Office2007Black, Office2007Silver, Office2010Blue, Office2010Black, Office2010Silver, Windows7 }
    [Flags] public enum SupportedGroupSizing { Default = 0, TextAlwaysVisible = 1, GroupNameHidden = 2, TextOnly = 4, MediumMediumGroup = 8, LargeImageOnly = 16, LargeDropDown = 32, Medium = 64, MediumNoImage = 128, GroupSizingLargeWithMenu = 256 }

    /// <summary>A button that never takes the focus, as ribbon items don't.</summary>
    internal class ItemButton : Button
    {
        public ItemButton() { SetStyle(ControlStyles.Selectable, false); TabStop = false; FlatStyle = FlatStyle.Flat; FlatAppearance.BorderSize = 0; AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; BackColor = Color.Transparent; }
    }

    public class RibbonItem : ToolStripControlHost
    {
        Image largeImage, smallImage;
        TextImageRelation textImageRelation;
        string toolTip;

        public RibbonItem() : this(new ItemButton()) { }
        public RibbonItem(Control control) : base(control) { if (!HostRaisesClick) control.Click += delegate { OnClick(EventArgs.Empty); }; }

        /// <summary>Whether the runtime's ToolStripControlHost raises Click when its control is clicked
        /// (.NET does, Mono does not); where it does not, the item raises it itself.</summary>
        static readonly bool HostRaisesClick = Probe();
        static bool Probe()
        {
            Button b = new Button();
            bool raised = false;
            ToolStripControlHost h = new ToolStripControlHost(b);
            h.Click += delegate { raised = true; };
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
            return raised;
        }

        /// <summary>
        /// Kept only: nothing in this stub reads FontPadding or SupportedGroupSizing, so items keep
        /// their plain ToolStrip sizes, whereas C1's ribbon pads item text and resizes groups by
        /// these settings.
        /// </summary>
        public FontPadding FontPadding { get; set; }
        public SupportedGroupSizing SupportedGroupSizing { get; set; }
        /// <summary>The hosted control's place in the tab order.</summary>
        public int TabIndex { get { return Control.TabIndex; } set { Control.TabIndex = value; } }
        public string ID { get { return Name; } }

        /// <summary>The group that holds the item.</summary>
        public RibbonGroup Group { get; internal set; }
        public bool AllowSelection { get; set; }
        /// <summary>
        /// SupportsKeyTips is only stored and no key tips are ever shown here, unlike C1's ribbon,
        /// which shows them when Alt is pressed; C1RibbonForm in this stub swallows Alt instead.
        /// </summary>
        public bool SupportsKeyTips { get; set; }
        public bool Selectable { get; set; }
        public Keys ShortcutKeys { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; ShowImage(); } }
        public Image SmallImage { get { return smallImage; } set { smallImage = value; ShowImage(); } }
        public new TextImageRelation TextImageRelation { get { return textImageRelation; } set { textImageRelation = value; ShowImage(); } }

        /// <summary>The tooltip as set (with its markup); the item shows it without the tags.</summary>
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTipText = value == null ? null : Regex.Replace(value, "<[^>]*>", ""); } }

        /// <summary>As set, whether or not the ribbon is on screen.</summary>
        public new bool Visible { get { return Available; } set { Available = value; } }

        /// <summary>The ribbon or status bar that shows the item.</summary>
        public Control OwnerControl
        {
            get
            {
                Control c = Owner;
                while (c != null && !(c is C1Ribbon) && !(c is C1StatusBar))
                    c = c.Parent ?? (c is ToolStripDropDown && ((ToolStripDropDown)c).OwnerItem != null ? ((ToolStripDropDown)c).OwnerItem.Owner : null);
                return c ?? Owner;
            }
        }

        void ShowImage()
        {
            ButtonBase b = Control as ButtonBase;
            if (b == null) return;
            bool large = textImageRelation == TextImageRelation.ImageAboveText || textImageRelation == TextImageRelation.TextAboveImage;
            b.Image = large ? (largeImage ?? smallImage) : (smallImage ?? largeImage);
            switch (textImageRelation)
            {
                case TextImageRelation.ImageAboveText: b.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText; break;
                case TextImageRelation.TextAboveImage: b.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage; break;
                case TextImageRelation.TextBeforeImage: b.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage; break;
                case TextImageRelation.Overlay: b.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay; break;
                default: b.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText; break;
            }
        }

        /// <summary>Clicking an item of a drop-down closes the drop-down.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ToolStripDropDown dd = Owner as ToolStripDropDown;
            if (dd != null) dd.Close();
        }

        internal static void Sync(ToolStripItemCollection target, Collection<RibbonItem> items)
        {
            target.Clear();
            foreach (RibbonItem i in items) target.Add(i);
        }
    }

    /// <summary>Items of a group, a menu or a toolbar; the holder is told of each change.</summary>
    public class RibbonItemCollection : Collection<RibbonItem>
    {
        internal Action changed = delegate { };
        protected override void InsertItem(int index, RibbonItem item) { base.InsertItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void SetItem(int index, RibbonItem item) { base.SetItem(index, item); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
        public void AddRange(RibbonItem[] items) { foreach (RibbonItem i in items) Add(i); }
        public RibbonItem this[string name] { get { return this.FirstOrDefault(i => i.Name == name); } }
        public bool Contains(string name) { return this[name] != null; }
        public int IndexOf(string name) { return IndexOf(this[name]); }

        /// <summary>Adds a button named and captioned with the text (a combo box's list entry).</summary>
        public RibbonItem Add(string text) { RibbonItem i = new RibbonButton(text) { Name = text }; Add(i); return i; }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton() { }
        public RibbonButton(string text) { Text = text; }
    }

    public class RibbonToggleButton : RibbonItem
    {
        public RibbonToggleButton() : base(new CheckBox { Appearance = Appearance.Button, FlatStyle = FlatStyle.Flat, AutoSize = true, TabStop = false })
        {
            ((CheckBox)Control).CheckedChanged += delegate { OnPressedChanged(EventArgs.Empty); };
        }
        public bool Pressed { get { return ((CheckBox)Control).Checked; } set { ((CheckBox)Control).Checked = value; } }
        public event EventHandler PressedChanged;
        protected virtual void OnPressedChanged(EventArgs e) { if (PressedChanged != null) PressedChanged(this, e); }
    }

    public class RibbonCheckBox : RibbonItem
    {
        public RibbonCheckBox() : base(new CheckBox { AutoSize = true, TabStop = false, BackColor = Color.Transparent })
        {
            ((CheckBox)Control).CheckedChanged += delegate { if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty); };
        }
        public bool Checked { get { return ((CheckBox)Control).Checked; } set { ((CheckBox)Control).Checked = value; } }
        public event EventHandler CheckedChanged;
    }

    public class RibbonLabel : RibbonItem
    {
        public RibbonLabel() : base(new Label { AutoSize = true, BackColor = Color.Transparent }) { }
        public RibbonLabel(string text) : this() { Text = text; }
    }

    public class RibbonSeparator : RibbonItem
    {
        public RibbonSeparator() : base(new Label { AutoSize = false, Width = 2, Height = 40, BorderStyle = BorderStyle.Fixed3D }) { }
    }

    /// <summary>A row of items, side by side (the recent files of a menu).</summary>
    public class RibbonListItem : RibbonItem
    {
        public RibbonItemCollection Items = new RibbonItemCollection();
        public RibbonListItem() : base(new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty })
        {
            Items.changed = () => { Control.Controls.Clear(); foreach (RibbonItem i in Items) Control.Controls.Add(i.Control); };
        }
    }

    /// <summary>A combo box of the installed font names.</summary>
    public class RibbonFontComboBox : RibbonComboBox
    {
        public RibbonFontComboBox() { foreach (FontFamily f in FontFamily.Families) ComboBox.Items.Add(f.Name); }
    }

    /// <summary>A button that drops down its items.</summary>
    public class RibbonMenu : RibbonItem
    {
        public RibbonItemCollection Items = new RibbonItemCollection();
        readonly ToolStripDropDown dropDown = new ToolStripDropDown();
        public RibbonMenu() { Control.Click += delegate { ShowDropDown(); }; }

        /// <summary>Raised before the items drop down, so the handler can fill them.</summary>
        public event EventHandler DropDown;
        void ShowDropDown()
        {
            if (DropDown != null) DropDown(this, EventArgs.Empty);
            RibbonItem.Sync(dropDown.Items, Items);
            dropDown.Show(Control, new Point(0, Control.Height));
        }
    }

    /// <summary>A button whose click raises Click, with its items on a drop-down beside it.</summary>
    public class RibbonSplitButton : RibbonItem
    {
        public RibbonItemCollection Items = new RibbonItemCollection();
        readonly ToolStripDropDown dropDown = new ToolStripDropDown();
        public RibbonSplitButton() : base(new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty })
        {
            ItemButton main = new ItemButton(), arrow = new ItemButton { Text = "\u25BE" };
            Control.Controls.Add(main); Control.Controls.Add(arrow);
            main.Click += delegate { PerformClick(); };
            arrow.Click += delegate { RibbonItem.Sync(dropDown.Items, Items); dropDown.Show(Control, new Point(0, Control.Height)); };
        }
        public RibbonSplitButton(string text) : this() { Text = text; }
        public bool DroppedDown
        {
            get { return dropDown.Visible; }
            set { if (value) { RibbonItem.Sync(dropDown.Items, Items); dropDown.Show(Control, new Point(0, Control.Height)); } else dropDown.Close(); }
        }
        public RibbonSplitButton(string text, Image image) : this(text) { SmallImage = image; }
        public override string Text { get { return Control.Controls[0].Text; } set { Control.Controls[0].Text = value; } }
    }

    /// <summary>Hosts any control on the ribbon.</summary>
    public class RibbonControlHost : RibbonItem
    {
        public RibbonControlHost(Control control) : base(control) { }
    }

    /// <summary>An editor with its label before it; the item raises the editor's key and text events, and takes its text.</summary>
    public abstract class RibbonEditItem : RibbonItem
    {
        protected RibbonEditItem(Control editor) : base(Pair(editor))
        {
            editor.KeyDown += (s, e) => OnKeyDown(e);
            editor.KeyPress += (s, e) => OnKeyPress(e);
            editor.KeyUp += (s, e) => OnKeyUp(e);
            editor.TextChanged += (s, e) => OnTextChanged(e);
        }

        static Control Pair(Control editor)
        {
            FlowLayoutPanel p = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty, BackColor = Color.Transparent };
            p.Controls.Add(new Label { AutoSize = false, Width = 0, TextAlign = ContentAlignment.MiddleLeft, Height = editor.Height });
            p.Controls.Add(editor);
            return p;
        }

        internal Control Editor { get { return Control.Controls[1]; } }
        Label LabelControl { get { return (Label)Control.Controls[0]; } }
        public override string Text { get { return Editor.Text; } set { Editor.Text = value; } }
        public string Label { get { return LabelControl.Text; } set { LabelControl.Text = value; if (LabelControl.Width == 0) LabelControl.Width = TextRenderer.MeasureText(value ?? "", LabelControl.Font).Width + 4; } }
        public int LabelWidth { get { return LabelControl.Width; } set { LabelControl.Width = value; } }
        public int TextAreaWidth { get { return Editor.Width; } set { Editor.Width = value; } }
    }

    public class RibbonTextBox : RibbonEditItem
    {
        public RibbonTextBox() : base(new TextBox { Width = 100 }) { }
        public TextBox TextBox { get { return (TextBox)Editor; } }
        public bool ReadOnly { get { return TextBox.ReadOnly; } set { TextBox.ReadOnly = value; } }
        public int MaxLength { get { return TextBox.MaxLength; } set { TextBox.MaxLength = value; } }
        public new HorizontalAlignment TextAlign { get { return TextBox.TextAlign; } set { TextBox.TextAlign = value; } }
    }

    public class RibbonComboBox : RibbonEditItem
    {
        public RibbonItemCollection Items = new RibbonItemCollection();
        public RibbonComboBox() : base(new ComboBox { Width = 120 })
        {
            Items.changed = () => { ComboBox.Items.Clear(); foreach (RibbonItem i in Items) ComboBox.Items.Add(i.Text); };
            ComboBox.SelectedIndexChanged += delegate { if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); };
            ComboBox.SelectionChangeCommitted += delegate { if (ChangeCommitted != null) ChangeCommitted(this, EventArgs.Empty); };
            ComboBox.DropDown += delegate { if (DropDown != null) DropDown(this, EventArgs.Empty); };
        }
        /// <summary>Raised as the list opens, so the handler can fill Items.</summary>
        public event EventHandler DropDown;
        public RibbonComboBoxStyle DropDownStyle
        {
            get { return ComboBox.DropDownStyle == ComboBoxStyle.DropDownList ? RibbonComboBoxStyle.DropDownList : RibbonComboBoxStyle.DropDown; }
            set { ComboBox.DropDownStyle = value == RibbonComboBoxStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        /// <summary>Raised when the user picks an entry from the list.</summary>
        public event EventHandler ChangeCommitted;
        public ComboBox ComboBox { get { return (ComboBox)Editor; } }
        public int SelectedIndex { get { return ComboBox.SelectedIndex; } set { ComboBox.SelectedIndex = value; } }
        public RibbonItem SelectedItem { get { return SelectedIndex < 0 ? null : Items[SelectedIndex]; } set { SelectedIndex = Items.IndexOf(value); } }
        public event EventHandler SelectedIndexChanged;
    }

    public class RibbonDatePicker : RibbonEditItem
    {
        public RibbonDatePicker() : base(new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 })
        {
            Picker.ValueChanged += delegate { outside = null; if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
        }
        DateTimePicker Picker { get { return (DateTimePicker)Editor; } }
        string format;
        bool isNull;
        DateTime? outside;
        /// <summary>The date. One the Windows Forms picker cannot show (DateTime.MinValue, which the
        /// screens set for "no date") is kept as set and shown blank, as C1's picker takes any date.</summary>
        public DateTime Value
        {
            get { return outside ?? Picker.Value; }
            set
            {
                if (value < Picker.MinDate || value > Picker.MaxDate) { outside = value; ValueIsNull = true; return; }
                Picker.Value = value; outside = null; ValueIsNull = false;
            }
        }
        /// <summary>An empty text blanks the box and keeps the value (the screens blank a picker so
        /// after setting DateTime.MinValue, and read MinValue back).</summary>
        public override string Text { get { return isNull ? "" : base.Text; } set { if (string.IsNullOrEmpty(value)) ValueIsNull = true; else base.Text = value; } }
        /// <summary>The picked date, as the report screens read it.</summary>
        public DateTime ToDateTime() { return Value; }
        /// <summary>A custom date format, as in "dd/MM/yyyy".</summary>
        public string Format { get { return format; } set { format = value; ValueIsNull = isNull; } }
        /// <summary>No date: the box shows blank until a value is set.</summary>
        public bool ValueIsNull
        {
            get { return isNull; }
            set { isNull = value; Picker.CustomFormat = value ? " " : format; Picker.Format = value || format != null ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short; }
        }
        public event EventHandler ValueChanged;
    }

    public class RibbonTimePicker : RibbonEditItem
    {
        public RibbonTimePicker() : base(new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Width = 90 })
        {
            ((DateTimePicker)Editor).ValueChanged += delegate { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
        }
        /// <summary>The time of day picked, a TimeSpan as in C1's RibbonTimePicker.</summary>
        public TimeSpan Value { get { return ((DateTimePicker)Editor).Value.TimeOfDay; } set { ((DateTimePicker)Editor).Value = DateTime.Today + value; } }
        /// <summary>A custom time format, as in "HH:mm".</summary>
        public string Format { get { return ((DateTimePicker)Editor).CustomFormat; } set { ((DateTimePicker)Editor).CustomFormat = value; ((DateTimePicker)Editor).Format = DateTimePickerFormat.Custom; } }
        public event EventHandler ValueChanged;
    }

    public class RibbonTrackBar : RibbonItem
    {
        public RibbonTrackBar() : base(new TrackBar { AutoSize = false, Height = 24, Width = 100 })
        {
            Bar.ValueChanged += delegate { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
        }
        TrackBar Bar { get { return (TrackBar)Control; } }
        public int Value { get { return Bar.Value; } set { Bar.Value = value; } }
        public int Minimum { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        public int Maximum { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
        public int TickFrequency { get { return Bar.TickFrequency; } set { Bar.TickFrequency = value; } }
        public event EventHandler ValueChanged;
    }

    public class RibbonProgressBar : RibbonItem
    {
        public RibbonProgressBar() : base(new ProgressBar { Width = 100 }) { }
        ProgressBar Bar { get { return (ProgressBar)Control; } }
        public int Value { get { return Bar.Value; } set { Bar.Value = value; } }
        public int Minimum { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        public int Maximum { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
    }

    /// <summary>A button that picks a colour with the colour dialog.</summary>
    public class RibbonColorPicker : RibbonItem
    {
        Color color;
        public RibbonColorPicker()
        {
            // Each click opens the standard Windows Forms colour dialog, where C1's colour picker
            // drops down a palette of colours beside the button.
            Control.Click += delegate
            {
                using (ColorDialog d = new ColorDialog { Color = color })
                    if (d.ShowDialog() == DialogResult.OK) Color = d.Color;
            };
        }
        public Color Color { get { return color; } set { color = value; if (SelectedColorChanged != null) SelectedColorChanged(this, EventArgs.Empty); } }
        public event EventHandler SelectedColorChanged;
    }
}
