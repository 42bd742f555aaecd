/*
 * Provides a date-entry control built on C1DateEdit. It starts on the current date, uses a fixed
 * calendar range and fonts, and shows a custom format taken from a global setting. The
 * parameterless constructor applies these defaults itself; the positioned constructors get the
 * same defaults, plus location, size, name, tab settings and visual style, through SetProperties.
 * Escape closes the host form, and Enter moves focus on unless the control sits in a
 * BrironexTrueDbGridNew. OldValue is filled when the control gains focus and read on every value
 * change, so ValueChange fires only when the calendar date actually changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using SystemClass;
using GeneralClass;
namespace ZenroLor
{
    public class BrironexDateTimePicker : C1DateEdit
    {
        /// <summary>
        /// Holds the value captured on focus entry or at the last raised ValueChange; it is
        /// compared by date only, never by time of day.
        /// </summary>
        private object OldValue;
        public delegate void MyEventHandlerOnValueChange(object sender, EventArgs e);
        /// <summary>
        /// Unlike the base ValueChanged, this fires only when the date part differs from OldValue
        /// and the value is not DBNull.
        /// </summary>
        public event MyEventHandlerOnValueChange ValueChange;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires only the Enter, KeyDown and KeyUp handlers; the ValueChanged handler is attached
        /// separately by each constructor path.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.Calendar.DayNameLength = 1;
            this.Enter += new System.EventHandler(this.BrironexDateTimePicker_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BrironexDateTimePicker_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BrironexDateTimePicker_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        public BrironexDateTimePicker()
        {
            InitializeComponent();

            // The en-US culture with user overrides disabled makes the date literals below parse
            // the same way on any machine.
            System.Globalization.CultureInfo myCultureInfo = new System.Globalization.CultureInfo("en-US", false);

            this.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.FormatType = FormatTypeEnum.CustomFormat;

            this.VisibleButtons = DropDownControlButtonFlags.DropDown;
            this.EmptyAsNull = true;
            this.Value = Convert.ToDateTime(DateTime.Now, myCultureInfo);
            this.ValueChangedBehavior = ValueChangedBehaviorEnum.KeyPropertyChanged;
            this.Calendar.BackColor = Color.FromKnownColor(KnownColor.Window);
            this.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8.0F);
            this.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8.0F);
            // The calendar cannot go outside 1 January 1900 to 6 June 2079.
            this.Calendar.MinDate = Convert.ToDateTime("01/01/1900", myCultureInfo);
            this.Calendar.MaxDate = Convert.ToDateTime("06/06/2079", myCultureInfo);
            this.DisplayFormat.Inherit = (FormatInfoInheritFlags)220;
            this.ValueChanged += new System.EventHandler(this.BrironexDateTimePicker_ValueChanged);

            // The global date format drives both the displayed text and the edit format, which
            // only take effect because both FormatType values were set to CustomFormat above.
            this.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.CustomFormat = SystemClass.General.gblstrDateFormat;
        }

        /// <summary>A tab stop.</summary>
        public BrironexDateTimePicker(int x, int y, int width, int height, String Name, int TabIndex)
            : this(x, y, width, height, Name, TabIndex, true)
        {
        }

        public BrironexDateTimePicker(int x, int y, int width, int height, String Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            // These constructors do not chain to the parameterless one, so SetProperties applies
            // the same defaults again, along with geometry, name and tab settings.
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }

        public BrironexDateTimePicker(int x, int y, int width, int height, String Name, int TabIndex, bool TabStop, Object Tag)
        {
            components = null;
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            this.Tag = Tag;
        }

        private void SetProperties(int x, int y, int width, int height, String Name, int TabIndex, bool TabStop)
        {
            System.Globalization.CultureInfo myCultureInfo = new System.Globalization.CultureInfo("en-US", false);

            this.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.FormatType = FormatTypeEnum.CustomFormat;
            this.VisibleButtons = DropDownControlButtonFlags.DropDown;
            this.EmptyAsNull = true;
            this.TabStop = TabStop;
            this.Value = Convert.ToDateTime(DateTime.Now, myCultureInfo);
            this.ValueChangedBehavior = ValueChangedBehaviorEnum.KeyPropertyChanged;
            this.Calendar.BackColor = Color.FromKnownColor(KnownColor.Window);
            this.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8.0F);
            this.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8.0F);
            this.Calendar.MinDate = Convert.ToDateTime("01/01/1900", myCultureInfo);
            this.Calendar.MaxDate = Convert.ToDateTime("06/06/2079", myCultureInfo);
            this.DisplayFormat.Inherit = (FormatInfoInheritFlags)220;
            this.Location = new System.Drawing.Point(x, y);
            this.Name = Name;
            this.Size = new System.Drawing.Size(width, height);
            this.TabIndex = TabIndex;
            // Subscribed once per instance, because each constructor runs either this line or the
            // matching line in the parameterless constructor, never both.
            this.ValueChanged += new System.EventHandler(this.BrironexDateTimePicker_ValueChanged);

            this.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.VisualStyle = (VisualStyle)3;
        }

        void BrironexDateTimePicker_KeyDown(object sender, KeyEventArgs e)
        {
            
            // Escape closes the whole containing form. A control that is not yet on a form does
            // nothing.
            if (e.KeyCode == Keys.Escape)
            {
                Form frm = this.FindForm();
                if (frm != null)
                {
                    frm.Close();
                }
            }
        }

        void BrironexDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // The cast serves as a type test. Inside a BrironexTrueDbGridNew, Enter is
                    // left alone. Any other non-null parent throws, and the catch moves focus on.
                    // A null parent casts without error, so focus stays put.
                    BrironexTrueDbGridNew parent = (BrironexTrueDbGridNew)this.Parent;
                }
                catch
                {
                    Form frm = this.FindForm();
                    if (frm != null)
                    {
                        // The arguments mean: move forward, stop only at tab stops, include nested
                        // controls, and wrap to the first control after the last.
                        frm.SelectNextControl(this, true, true, true, true);
                    }
                }

            }
        }

        void BrironexDateTimePicker_Enter(object sender, EventArgs e)
        {
            // Selects the first character of the text on entry, and records the starting value for
            // the date comparison in the ValueChanged handler.
            this.Select(0, 1);
            OldValue = this.Value;
        }

        #region "C1DateEdit Event Raiser"

        private void BrironexDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (this.ValueChange != null)
            {
                // A cleared field gives DBNull here, so clearing neither raises ValueChange nor
                // updates OldValue.
                if (this.Value != System.DBNull.Value)
                {
                    // For example, changing 2020-05-01 09:00 to 2020-05-01 14:00 raises nothing,
                    // while changing it to 2020-05-02 raises the event once.
                    if (SwilConvert.ToDateTime(OldValue).Date != SwilConvert.ToDateTime(this.Value).Date)
                    {
                        // Updated before the call so that a ValueChanged triggered inside a
                        // handler compares against the new date. It is updated again afterwards so
                        // OldValue matches whatever Value the handler left.
                        OldValue = this.Value;
                        ValueChange(sender, e);
                        OldValue = this.Value;
                    }
                }
            }
        }

        #endregion
    }
}
