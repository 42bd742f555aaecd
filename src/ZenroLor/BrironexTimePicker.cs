/*
 * Derives a C1DateEdit that formats both display and editing as HH:mm and starts at the current
 * time; InitializeComponent wires its own key handlers so Escape closes the containing form and
 * Enter moves focus to the next control.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace ZenroLor
{
    /// <summary>
    /// Time-of-day box: a C1DateEdit that shows and edits hours and minutes only, so screens that
    /// place it without setting a format still get a time.
    /// </summary>
    public class BrironexTimePicker : C1DateEdit
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexTimePicker()
        {
            InitializeComponent();

            this.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.FormatType = FormatTypeEnum.CustomFormat;
            // HH is the 24-hour clock, so half past two in the afternoon shows as 14:30.
            this.DisplayFormat.CustomFormat = "HH:mm";
            this.CustomFormat = "HH:mm";
            this.EmptyAsNull = true;
            // Value keeps the full current date and time even though only hours and minutes show.
            this.Value = DateTime.Now;
        }

        void BrironexTimePicker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Form frm = this.FindForm();
                // A picker not yet placed on a form does nothing on Escape or Enter.
                if (frm != null)
                {
                    frm.Close();
                }
            }
        }

        void BrironexTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Form frm = this.FindForm();
                if (frm != null)
                {
                    // Moves forward through tab stops, including nested controls, wrapping past
                    // the last one.
                    frm.SelectNextControl(this, true, true, true, true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BrironexTimePicker_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BrironexTimePicker_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
