// Stands in for ComponentOne C1.Win.C1Input: C1TextBox (a TextBox with a typed Value and formats) and C1DateEdit (a date box with a calendar drop-down).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public enum FormatTypeEnum { DefaultFormat, UseEvent, CustomFormat, GeneralNumber, Currency, FixedPoint, StandardNumber, Percent, Integer, ShortDate, LongDate, ShortTime, LongTime, ShortDateShortTime, ShortDateLongTime, GeneralDate }
    [Flags]
    public enum FormatInfoInheritFlags
    {
        None = 0, FormatType = 1, CustomFormat = 2, NullText = 4, EmptyAsNull = 8, TrimStart = 16, TrimEnd = 32, CalendarType = 64, InputMask = 128,
        EditMask = 256, Alignment = 512, AlignHorz = 1024, NegativeInRed = 2048, IncludeLiterals = 4096, ClipMode = 8192, InputFormat = 16384, CompatibleFormat = 32768,
        Compatible = 65536, Culture = 131072, WeekOfYearLeadingZero = 262144, TextAlignFixed = 524288, IconAlign = 1048576, Formatter = 2097152, EmptyDisplay = 4194304,
        EditFormat = 8388608, DisplayFormat = 16777216, DayOfMonthLeadingZero = 33554432, DateFormat = 67108864, DateAndTimeSeparator = 134217728, All = 0x7FFFFFFF
    }
    [Flags] public enum DropDownControlButtonFlags { None = 0, DropDown = 1, UpDown = 2, Modal = 4, Custom = 8 }
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }
    public enum ValueChangedBehaviorEnum { Default, KeyPropertyChanged }

    public class FormatInfo
    {
        public FormatTypeEnum FormatType { get; set; }
        public string CustomFormat { get; set; } = "";
        public FormatInfoInheritFlags Inherit { get; set; } = FormatInfoInheritFlags.All;
        public string NullText { get; set; } = "";
        public bool EmptyAsNull { get; set; }
        public string Format(object value) => value is IFormattable && !string.IsNullOrEmpty(CustomFormat) ? ((IFormattable)value).ToString(CustomFormat, CultureInfo.CurrentCulture) : Convert.ToString(value);
    }

    public class DateEditMonthCalendar
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public Font TitleFont { get; set; }
        public Font DayNamesFont { get; set; }
        public int DayNameLength { get; set; }
        public DateTime MinDate { get; set; } = new DateTime(1753, 1, 1);
        public DateTime MaxDate { get; set; } = new DateTime(9998, 12, 31);
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public bool ShowClearButton { get; set; }
    }

    // A TextBox holding a typed Value: the text is the Value shown in its format, and typed text is read back into the Value on leaving.
    public class C1TextBox : TextBox, ISupportInitialize
    {
        object value = DBNull.Value;
        bool setting;

        public event EventHandler ValueChanged;

        public Type DataType { get; set; } = typeof(string);
        public FormatTypeEnum FormatType { get; set; }
        public string CustomFormat { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// EditFormat is stored but never applied, so the text keeps the display pattern while
        /// being edited, unlike C1TextBox, which switches to the edit format on focus.
        /// </summary>
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool EmptyAsNull { get; set; }
        public string NullText { get; set; } = "";
        public ValueChangedBehaviorEnum ValueChangedBehavior { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public string Label { get; set; }
        public Color BorderColor { get; set; }

        [Bindable(true)]
        public object Value
        {
            get { return value; }
            set
            {
                object v = value ?? DBNull.Value;
                if (EmptyAsNull && "".Equals(v)) v = DBNull.Value;
                if (Equals(v, this.value)) { ShowValue(); return; }
                this.value = v;
                ShowValue();
                OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>Whether the box holds no value; setting it true clears the Value.</summary>
        public bool ValueIsDbNull { get { return value == null || value is DBNull; } set { if (value) Value = DBNull.Value; } }

        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }

        internal string Format()
        {
            string f = !string.IsNullOrEmpty(CustomFormat) ? CustomFormat : DisplayFormat.CustomFormat;
            // Only the date and time kinds below change the pattern; number kinds such as Currency
            // or Percent keep the custom format here, unlike C1Input, which formats the value by
            // them.
            switch (FormatType)
            {
                case FormatTypeEnum.ShortDate: f = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern; break;
                case FormatTypeEnum.LongDate: f = CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern; break;
                case FormatTypeEnum.ShortTime: f = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern; break;
                case FormatTypeEnum.LongTime: f = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern; break;
                case FormatTypeEnum.ShortDateLongTime: f = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern; break;
            }
            return f;
        }

        void ShowValue()
        {
            setting = true;
            if (ValueIsDbNull) base.Text = NullText;
            else if (value is IFormattable && !string.IsNullOrEmpty(Format())) base.Text = ((IFormattable)value).ToString(Format(), CultureInfo.CurrentCulture);
            else base.Text = Convert.ToString(value, CultureInfo.CurrentCulture);
            setting = false;
        }

        // Reads the typed text back into the Value, in the DataType; text that does not parse keeps the old Value.
        internal void ParseText()
        {
            string t = base.Text.Trim();
            if (t == "" || t == NullText) { if (EmptyAsNull || DataType != typeof(string)) Value = DBNull.Value; else Value = ""; return; }
            if (DataType == typeof(DateTime))
            {
                DateTime d;
                string f = Format();
                if (!string.IsNullOrEmpty(f) && DateTime.TryParseExact(t, f, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(t, out d)) Value = d;
                else ShowValue();
                return;
            }
            try { Value = DataType == typeof(string) ? t : Convert.ChangeType(t, DataType, CultureInfo.CurrentCulture); }
            catch (FormatException) { ShowValue(); }
            catch (OverflowException) { ShowValue(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!setting && ValueChangedBehavior == ValueChangedBehaviorEnum.KeyPropertyChanged && DataType == typeof(string)) Value = base.Text;
        }

        protected override void OnValidating(CancelEventArgs e) { ParseText(); base.OnValidating(e); }

        public void UpdateValueWithCurrentText() { ParseText(); }
        public void BeginInit() { }
        public void EndInit() { ShowValue(); }
    }

    // A date box: Value is a DateTime (DBNull when empty and EmptyAsNull); the drop-down button opens a calendar.
    public class C1DateEdit : C1TextBox
    {
        readonly Button button = new Button { Dock = DockStyle.Right, Width = 18, Text = "▾", TabStop = false, Cursor = Cursors.Default };
        ToolStripDropDown popup;

        public C1DateEdit()
        {
            DataType = typeof(DateTime);
            Controls.Add(button);
            button.Click += (s, e) => { OpenCalendar(); Focus(); };
            Leave += (s, e) => { if (popup != null) popup.Close(); };
            // Bound to a list with no rows, the box holds no date (.NET's binding clears its control; Mono's leaves it).
            DataBindings.CollectionChanged += (s, e) => { var b = e.Element as Binding; if (e.Action == CollectionChangeAction.Add && b != null && b.BindingManagerBase != null && b.BindingManagerBase.Count == 0) Value = DBNull.Value; };
        }

        public DateEditMonthCalendar Calendar { get; } = new DateEditMonthCalendar();
        /// <summary>
        /// Only the DropDown flag is kept; UpDown and the other flags show no button in this stub,
        /// unlike C1Input, which shows those buttons.
        /// </summary>
        public DropDownControlButtonFlags VisibleButtons { get { return button.Visible ? DropDownControlButtonFlags.DropDown : DropDownControlButtonFlags.None; } set { button.Visible = (value & DropDownControlButtonFlags.DropDown) != 0; } }
        public bool DroppedDown => popup != null && popup.Visible;

        public void OpenCalendar()
        {
            ParseText();
            if (popup != null) popup.Close();
            // Only MinDate and MaxDate reach the calendar; the fonts, back colour, visual style
            // and clear button set on Calendar are not applied in this stub, unlike C1DateEdit.
            var cal = new MonthCalendar { MaxSelectionCount = 1, MinDate = Calendar.MinDate, MaxDate = Calendar.MaxDate };
            if (Value is DateTime) cal.SetDate((DateTime)Value);
            popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(cal) { Padding = Padding.Empty, Margin = Padding.Empty });
            cal.DateSelected += (s, e) =>
            {
                var old = Value is DateTime ? (DateTime)Value : DateTime.Today;
                Value = e.Start.Date + old.TimeOfDay;
                popup.Close();
                Focus();
            };
            // Shown as a plain pop-up, not through Show: Mono's Show makes a drop-down the keyboard's capture, kept after it is
            // closed (the keys after a date was picked reached the hidden calendar, not the screen); the box keeps the keys, and the
            // calendar closes as it is left or on Escape.
            popup.PerformLayout();
            popup.Location = PointToScreen(new Point(0, Height));
            popup.Visible = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.Down || e.KeyCode == Keys.F4) { OpenCalendar(); e.Handled = true; return; }
            if (e.KeyCode == Keys.Escape && DroppedDown) { popup.Close(); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }

    public class C1NumericEdit : C1TextBox
    {
        public C1NumericEdit() { DataType = typeof(decimal); TextAlign = HorizontalAlignment.Right; }
        /// <summary>
        /// The flags are only stored and no buttons are shown, unlike C1NumericEdit, which shows
        /// up-down buttons.
        /// </summary>
        public DropDownControlButtonFlags VisibleButtons { get; set; }
    }
}

namespace C1.Win.C1Input.Localization
{
    // Home of the input controls' texts; the screens name this namespace only in a using.
    internal class LocalizationMarker { }
}
