/*
 * A small panel pairs a month calendar with an analog clock. A timer ticking every 500 ms moves
 * the clock's hour, minute and second hands from the system time while the control is visible. A
 * left click on the calendar shows or hides one shared appointment window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dravevo.Base;

namespace Dravevo.User_Controls
{
    public class ucCalendar : Custom_Controls.BrironexUserControl
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private ZenroLor.BrironexCalander brironexCalander1;
        private C1.Win.C1Gauge.C1Gauge c1Gauge2;
        private C1.Win.C1Gauge.C1RadialGauge c1RadialGauge1;
        private ZenroLor.BrironexTimer tiUcClock;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCalendar));
            C1.Win.C1Gauge.C1GaugeMarks c1GaugeMarks1 = new C1.Win.C1Gauge.C1GaugeMarks();
            C1.Win.C1Gauge.C1GaugeMarks c1GaugeMarks2 = new C1.Win.C1Gauge.C1GaugeMarks();
            C1.Win.C1Gauge.C1GaugeLabels c1GaugeLabels1 = new C1.Win.C1Gauge.C1GaugeLabels();
            C1.Win.C1Gauge.C1GaugeEllipse c1GaugeEllipse1 = new C1.Win.C1Gauge.C1GaugeEllipse();
            C1.Win.C1Gauge.C1GaugePointer c1GaugePointer1 = new C1.Win.C1Gauge.C1GaugePointer();
            C1.Win.C1Gauge.C1GaugePointer c1GaugePointer2 = new C1.Win.C1Gauge.C1GaugePointer();
            C1.Win.C1Gauge.C1GaugePointer c1GaugePointer3 = new C1.Win.C1Gauge.C1GaugePointer();
            this.brironexCalander1 = new ZenroLor.BrironexCalander(this.components);
            this.c1Gauge2 = new C1.Win.C1Gauge.C1Gauge();
            this.c1RadialGauge1 = new C1.Win.C1Gauge.C1RadialGauge();
            this.tiUcClock = new ZenroLor.BrironexTimer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.brironexCalander1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Gauge2)).BeginInit();
            this.SuspendLayout();
            // 
            // brironexCalander1
            // 
            this.brironexCalander1.BoldedDates = new System.DateTime[0];
            this.brironexCalander1.CalendarInfo.CultureInfo = new System.Globalization.CultureInfo("en-US");
            this.brironexCalander1.CalendarInfo.DateFormatString = "M/d/yyyy";
            this.brironexCalander1.CalendarInfo.EndDayTime = System.TimeSpan.Parse("19:00:00");
            this.brironexCalander1.CalendarInfo.StartDayTime = System.TimeSpan.Parse("07:00:00");
            this.brironexCalander1.CalendarInfo.TimeScale = System.TimeSpan.Parse("00:30:00");
            this.brironexCalander1.CalendarInfo.WeekStart = System.DayOfWeek.Sunday;
            this.brironexCalander1.CalendarInfo.WorkDays.AddRange(new System.DayOfWeek[] { System.DayOfWeek.Monday, System.DayOfWeek.Tuesday, System.DayOfWeek.Wednesday, System.DayOfWeek.Thursday, System.DayOfWeek.Friday });
            this.brironexCalander1.Location = new System.Drawing.Point(0, 1);
            this.brironexCalander1.Name = "brironexCalander1";
            this.brironexCalander1.ShowWeekNumbers = false;
            this.brironexCalander1.Size = new System.Drawing.Size(152, 143);
            this.brironexCalander1.TabIndex = 66;
            this.brironexCalander1.Theme.XmlDefinition = resources.GetString("resource.XmlDefinition");
            this.brironexCalander1.VisualStyle = C1.Win.C1Schedule.UI.VisualStyle.Custom;
            this.brironexCalander1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.brironexCalander1_MouseClick);
            // 
            // c1Gauge2
            // 
            this.c1Gauge2.BackColor = System.Drawing.Color.SlateGray;
            this.c1Gauge2.Gauges.AddRange(new C1.Win.C1Gauge.C1GaugeBase[] { this.c1RadialGauge1 });
            this.c1Gauge2.Location = new System.Drawing.Point(0, 141);
            this.c1Gauge2.Name = "c1Gauge2";
            this.c1Gauge2.Size = new System.Drawing.Size(152, 143);
            this.c1Gauge2.TabIndex = 67;
            this.c1Gauge2.ViewTag = ((long)(647426608002302594));
            // 
            // c1RadialGauge1
            // 
            this.c1RadialGauge1.Cap.Border.Color = System.Drawing.Color.SteelBlue;
            this.c1RadialGauge1.Cap.Border.Thickness = 1;
            this.c1RadialGauge1.Cap.Filling.BrushType = C1.Win.C1Gauge.C1GaugeBrushType.Gradient;
            this.c1RadialGauge1.Cap.Filling.Color = System.Drawing.Color.LightGray;
            this.c1RadialGauge1.Cap.Filling.Color2 = System.Drawing.Color.SlateGray;
            this.c1RadialGauge1.Cap.Radius = 5;
            this.c1RadialGauge1.Cap.Shadow.Visible = true;
            c1GaugeMarks1.Border.LineStyle = C1.Win.C1Gauge.C1GaugeBorderStyle.Solid;
            c1GaugeMarks1.CustomShape.EndRadius = 2.5;
            c1GaugeMarks1.CustomShape.StartRadius = 1.5;
            c1GaugeMarks1.CustomShape.StartWidth = 3;
            c1GaugeMarks1.Filling.Color = System.Drawing.Color.DarkGray;
            c1GaugeMarks1.From = 0.5;
            c1GaugeMarks1.Interval = 5;
            c1GaugeMarks1.Length = 12;
            c1GaugeMarks1.Location = 86;
            c1GaugeMarks1.ScaleFrom = 0;
            c1GaugeMarks1.Shadow.OffsetX = 0.5;
            c1GaugeMarks1.Shadow.OffsetY = 0.5;
            c1GaugeMarks1.Shadow.Visible = true;
            c1GaugeMarks1.Shape = C1.Win.C1Gauge.C1GaugeMarkShape.Rectangle;
            c1GaugeMarks1.ViewTag = ((long)(634302468273582893));
            c1GaugeMarks2.Border.LineStyle = C1.Win.C1Gauge.C1GaugeBorderStyle.Solid;
            c1GaugeMarks2.Filling.Color = System.Drawing.Color.DarkGray;
            c1GaugeMarks2.From = 0.5;
            c1GaugeMarks2.Interval = 1;
            c1GaugeMarks2.Length = 3;
            c1GaugeMarks2.Location = 90;
            c1GaugeMarks2.ScaleFrom = 0;
            c1GaugeMarks2.Shadow.OffsetX = 0.5;
            c1GaugeMarks2.Shadow.OffsetY = 0.5;
            c1GaugeMarks2.Shadow.Visible = true;
            c1GaugeMarks2.Shape = C1.Win.C1Gauge.C1GaugeMarkShape.Ellipse;
            c1GaugeMarks2.ViewTag = ((long)(634583943250743575));
            c1GaugeMarks2.Width = 3;
            c1GaugeLabels1.Color = System.Drawing.Color.LightGray;
            c1GaugeLabels1.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            c1GaugeLabels1.FontSize = 13;
            c1GaugeLabels1.From = 0.5;
            c1GaugeLabels1.Interval = 5;
            c1GaugeLabels1.Location = 69;
            c1GaugeLabels1.Name = "nums";
            c1GaugeLabels1.ScaleFrom = 0;
            c1GaugeLabels1.Shadow.OffsetX = 0.5;
            c1GaugeLabels1.Shadow.OffsetY = 0.5;
            c1GaugeLabels1.Shadow.Visible = true;
            c1GaugeLabels1.ValueFactor = 0.2;
            c1GaugeLabels1.ViewTag = ((long)(634865418227634241));
            this.c1RadialGauge1.Decorators.AddRange(new C1.Win.C1Gauge.C1GaugeDecorator[] { c1GaugeMarks1, c1GaugeMarks2, c1GaugeLabels1 });
            c1GaugeEllipse1.Border.Color = System.Drawing.Color.SlateGray;
            c1GaugeEllipse1.Border.Thickness = 2;
            c1GaugeEllipse1.Filling.BrushType = C1.Win.C1Gauge.C1GaugeBrushType.Gradient;
            c1GaugeEllipse1.Filling.Color = System.Drawing.Color.LightSteelBlue;
            c1GaugeEllipse1.Filling.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(72)))), ((int)(((byte)(105)))));
            c1GaugeEllipse1.Gradient.CenterPointX = 0.6D;
            c1GaugeEllipse1.Gradient.CenterPointY = 0.6D;
            c1GaugeEllipse1.Gradient.Direction = C1.Win.C1Gauge.C1GaugeGradientDirection.Rotate;
            c1GaugeEllipse1.Gradient.FocusScaleX = 0.1D;
            c1GaugeEllipse1.Gradient.FocusScaleY = 0.1D;
            c1GaugeEllipse1.Height = -0.97;
            c1GaugeEllipse1.Width = -0.97;
            this.c1RadialGauge1.FaceShapes.AddRange(new C1.Win.C1Gauge.C1GaugeBaseShape[] { c1GaugeEllipse1 });
            this.c1RadialGauge1.Maximum = 60;
            c1GaugePointer1.Border.LineStyle = C1.Win.C1Gauge.C1GaugeBorderStyle.Solid;
            c1GaugePointer1.CustomShape.EndRadius = 1.5;
            c1GaugePointer1.CustomShape.EndWidth = 3;
            c1GaugePointer1.CustomShape.StartRadius = 2;
            c1GaugePointer1.CustomShape.StartWidth = 7;
            c1GaugePointer1.Filling.Color = System.Drawing.Color.Firebrick;
            c1GaugePointer1.Length = 63;
            c1GaugePointer1.Name = "hours";
            c1GaugePointer1.Offset = -15;
            c1GaugePointer1.Shadow.Visible = true;
            c1GaugePointer1.Shape = C1.Win.C1Gauge.C1GaugePointerShape.Rectangle;
            c1GaugePointer1.Value = 0.23;
            c1GaugePointer1.ValueFactor = 5;
            c1GaugePointer1.ViewTag = ((long)(635146893204754921));
            c1GaugePointer2.Border.LineStyle = C1.Win.C1Gauge.C1GaugeBorderStyle.Solid;
            c1GaugePointer2.CustomShape.EndRadius = 1.5;
            c1GaugePointer2.CustomShape.EndWidth = 3;
            c1GaugePointer2.CustomShape.StartRadius = 2;
            c1GaugePointer2.CustomShape.StartWidth = 7;
            c1GaugePointer2.Filling.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(128)))));
            c1GaugePointer2.Length = 94;
            c1GaugePointer2.Name = "minutes";
            c1GaugePointer2.Offset = -15;
            c1GaugePointer2.Shadow.Visible = true;
            c1GaugePointer2.Shape = C1.Win.C1Gauge.C1GaugePointerShape.Rectangle;
            c1GaugePointer2.Value = 12.3;
            c1GaugePointer2.ViewTag = ((long)(635428368181515579));
            c1GaugePointer3.Border.LineStyle = C1.Win.C1Gauge.C1GaugeBorderStyle.Solid;
            c1GaugePointer3.Filling.Color = System.Drawing.Color.SteelBlue;
            c1GaugePointer3.Length = 115;
            c1GaugePointer3.Name = "seconds";
            c1GaugePointer3.Offset = -25;
            c1GaugePointer3.Shadow.Visible = true;
            c1GaugePointer3.Shape = C1.Win.C1Gauge.C1GaugePointerShape.ArrowHead;
            c1GaugePointer3.Value = 17;
            c1GaugePointer3.ViewTag = ((long)(635709843158236236));
            c1GaugePointer3.Width = 2;
            this.c1RadialGauge1.MorePointers.AddRange(new C1.Win.C1Gauge.C1GaugePointer[] { c1GaugePointer1, c1GaugePointer2, c1GaugePointer3 });
            this.c1RadialGauge1.Name = "c1RadialGauge1";
            this.c1RadialGauge1.Pointer.Visible = false;
            this.c1RadialGauge1.Radius = 0.48;
            this.c1RadialGauge1.StartAngle = 0;
            this.c1RadialGauge1.SweepAngle = 360;
            this.c1RadialGauge1.ViewTag = ((long)(636272793112967623));
            // 
            // tiUcClock
            // 
            this.tiUcClock.Enabled = true;
            this.tiUcClock.Interval = 500;
            this.tiUcClock.Tick += new System.EventHandler(this.tiUcClock_Tick);
            // 
            // ucCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.c1Gauge2);
            this.Controls.Add(this.brironexCalander1);
            this.Name = "ucCalendar";
            this.Size = new System.Drawing.Size(151, 282);
            ((System.ComponentModel.ISupportInitialize)(this.brironexCalander1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Gauge2)).EndInit();
            this.ResumeLayout(false);

        }

        public ucCalendar()
        {
            InitializeComponent();
        }

        private Dravevo.Base.frmAppointment objAppointment;
        private bool IsSchShow;
        /// <summary>
        /// Toggles the appointment window and keeps one instance. If the window was closed
        /// (disposed) or never made, a new one is created and the visible flag is reset first, so
        /// the toggle shows it instead of hiding it.
        /// </summary>
        private void ShowAppointment()
        {
            if (objAppointment == null || objAppointment.IsDisposed)
            {
                IsSchShow = false;
                objAppointment = new Dravevo.Base.frmAppointment();
            }
            if (!IsSchShow)
            {
                objAppointment.TopMost = true;
                objAppointment.Show();
                IsSchShow = true;
            }
            else
            {
                objAppointment.Hide();
                IsSchShow = false;
            }

        }
        /// <summary>
        /// Splits seconds since midnight into hand values on the 60-unit dial. For 14:30:15, sid is
        /// 52215, so hours are (52215 % 43200) / 3600 = 2.504 (a 12-hour face, scaled by that
        /// pointer's ValueFactor of 5), minutes are 1815 / 60 = 30.25 and seconds are 15.
        /// </summary>
        private void OnTimer()
        {
            C1.Win.C1Gauge.PointerCollection pointers = this.c1RadialGauge1.MorePointers;
            double sid = System.DateTime.Now.TimeOfDay.TotalSeconds;
            pointers["hours"].Value = ((sid % 43200) / 3600);
            pointers["minutes"].Value = ((sid - (System.Math.Floor((sid / 3600)) * 3600)) / 60);
            pointers["seconds"].Value = (sid - (System.Math.Floor((sid / 60)) * 60));
        }

        private void brironexCalander1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ShowAppointment();
            }
        }

        /// <summary>
        /// Skips the update while the control is hidden or disposed, because the timer keeps
        /// firing.
        /// </summary>
        private void tiUcClock_Tick(object sender, EventArgs e)
        {
            if (!this.IsDisposed && this.Visible == true)
            {
                OnTimer();
            }
        }

    }
}
