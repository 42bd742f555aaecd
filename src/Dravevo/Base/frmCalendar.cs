/*
 * Shows a borderless form with a month calendar stacked above an analog clock gauge. A left click
 * on the calendar toggles one frmAppointment window between shown and hidden, as an MDI child of
 * the main form. A closed or disposed window is replaced by a new one. A 500 ms timer recomputes
 * the three clock hands from the current time of day. The constructor also sets them once, so the
 * hands are correct before the first tick.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using C1.Win.C1Gauge;
using System.Globalization;

namespace Dravevo.Base
{
    public class frmCalendar : Dravevo.Custom_Controls.BrironexForm
    {
        private frmAppointment objAppointment;
        /// <summary>
        /// True while objAppointment is shown. It is reset to false whenever a new window is
        /// created, so the next click shows that window.
        /// </summary>
        private bool IsSchShow =false ;
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexCalander AppointmentCalender;
        private C1.Win.C1Gauge.C1Gauge c1Gauge1;
        private C1.Win.C1Gauge.C1RadialGauge c1RadialGauge1;
        private ZenroLor.BrironexTimer tiClock;

        #region Constructor
        public frmCalendar()
        {

            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            OnTimer();
        }
        #endregion

        #region Private Methods

        private void AppointmentCalender_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ShowAppointment();
            }
        }
        private void ShowAppointment()
        {
            //show scheduler control
            //on this day click
            if (objAppointment == null || objAppointment.IsDisposed) { IsSchShow = false; objAppointment = new frmAppointment(); }

            if (IsSchShow == false)
            {
                objAppointment.MdiParent = SystemClass.General.gblMainForm;
                objAppointment.Show();
                IsSchShow = true; 
            }
            else { objAppointment.Hide(); IsSchShow = false; }
        }
       
        #endregion

        #region Logo Clock
     
        private void tiClock_Tick(object sender, EventArgs e)
        {
            // Skips the update while the form is hidden or after it has been disposed.
            if (this.IsDisposed || this.Visible == false) return;

            OnTimer();
        }
        /// <summary>
        /// For 15:30:00, t is 55800: hours is (55800 % 43200) / 3600 = 3.5, minutes is (55800 -
        /// 54000) / 60 = 30, and seconds is 0. The hours hand has ValueFactor 5 against the gauge's
        /// Maximum of 60.
        /// </summary>
        private void OnTimer()
        {
            PointerCollection mp = c1RadialGauge1.MorePointers;
            // get time of the day : 
            double t = System.DateTime.Now.TimeOfDay.TotalSeconds;
            // hours :
            mp["hours"].Value= (t % (3600*12)) / 3600;
            // minutes :
            mp["minutes"].Value = (t - Math.Floor(t / 3600.0) * 3600) / 60;
            // seconds :
            mp["seconds"].Value = (t - Math.Floor(t / 60.0) * 60);
        }
        #endregion

        #region Windows Form Designer generated code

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalendar));
            C1.Win.C1Gauge.C1GaugeMarks majorMarks = new C1.Win.C1Gauge.C1GaugeMarks();
            C1.Win.C1Gauge.C1GaugeMarks minorMarks = new C1.Win.C1Gauge.C1GaugeMarks();
            C1.Win.C1Gauge.C1GaugeLabels numberLabels = new C1.Win.C1Gauge.C1GaugeLabels();
            C1.Win.C1Gauge.C1GaugeEllipse faceEllipse = new C1.Win.C1Gauge.C1GaugeEllipse();
            C1.Win.C1Gauge.C1GaugePointer hoursPointer = new C1.Win.C1Gauge.C1GaugePointer();
            C1.Win.C1Gauge.C1GaugePointer minutesPointer = new C1.Win.C1Gauge.C1GaugePointer();
            C1.Win.C1Gauge.C1GaugePointer secondsPointer = new C1.Win.C1Gauge.C1GaugePointer();
            this.AppointmentCalender = new ZenroLor.BrironexCalander(this.components);
            this.c1Gauge1 = new C1.Win.C1Gauge.C1Gauge();
            this.c1RadialGauge1 = new C1.Win.C1Gauge.C1RadialGauge();
            this.tiClock = new ZenroLor.BrironexTimer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.AppointmentCalender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Gauge1)).BeginInit();
            this.SuspendLayout();
            // 
            // AppointmentCalender
            // 
            this.AppointmentCalender.BoldedDates = new System.DateTime[0];
            this.AppointmentCalender.CalendarInfo.CultureInfo = new System.Globalization.CultureInfo("en-US");
            this.AppointmentCalender.CalendarInfo.DateFormatString = "M/d/yyyy";
            this.AppointmentCalender.CalendarInfo.EndDayTime = System.TimeSpan.Parse("19:00:00");
            this.AppointmentCalender.CalendarInfo.StartDayTime = System.TimeSpan.Parse("07:00:00");
            this.AppointmentCalender.CalendarInfo.TimeScale = System.TimeSpan.Parse("00:30:00");
            this.AppointmentCalender.CalendarInfo.WeekStart = System.DayOfWeek.Sunday;
            this.AppointmentCalender.CalendarInfo.WorkDays.AddRange(new System.DayOfWeek[] {
                System.DayOfWeek.Monday,
                System.DayOfWeek.Tuesday,
                System.DayOfWeek.Wednesday,
                System.DayOfWeek.Thursday,
                System.DayOfWeek.Friday});
            this.AppointmentCalender.Location = new System.Drawing.Point(0, 1);
            this.AppointmentCalender.Name = "AppointmentCalender";
            this.AppointmentCalender.ShowWeekNumbers = false;
            this.AppointmentCalender.Size = new System.Drawing.Size(152, 143);
            this.AppointmentCalender.TabIndex = 66;
            this.AppointmentCalender.Theme.XmlDefinition = resources.GetString("resource.XmlDefinition");
            this.AppointmentCalender.VisualStyle = C1.Win.C1Schedule.UI.VisualStyle.Custom;
            this.AppointmentCalender.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AppointmentCalender_MouseClick);
            // 
            // c1Gauge1
            // 
            this.c1Gauge1.BackColor = System.Drawing.Color.SlateGray;
            this.c1Gauge1.Gauges.AddRange(new C1.Win.C1Gauge.C1GaugeBase[] {
                this.c1RadialGauge1});
            this.c1Gauge1.Location = new System.Drawing.Point(0, 144);
            this.c1Gauge1.Name = "c1Gauge1";
            this.c1Gauge1.Size = new System.Drawing.Size(152, 143);
            this.c1Gauge1.TabIndex = 67;
            this.c1Gauge1.ViewTag = ((long)(647426608002302594));
            // 
            // c1RadialGauge1
            // 
            this.c1RadialGauge1.Cap.Border.Color = System.Drawing.Color.SteelBlue;
            this.c1RadialGauge1.Cap.Border.Thickness = 1D;
            this.c1RadialGauge1.Cap.Filling.BrushType = C1.Win.C1Gauge.C1GaugeBrushType.Gradient;
            this.c1RadialGauge1.Cap.Filling.Color = System.Drawing.Color.LightGray;
            this.c1RadialGauge1.Cap.Filling.Color2 = System.Drawing.Color.SlateGray;
            this.c1RadialGauge1.Cap.Radius = 5D;
            this.c1RadialGauge1.Cap.Shadow.Visible = true;
            majorMarks.Border.LineStyle = C1.Win.C1Gauge.C1GaugeBorderStyle.None;
            majorMarks.CustomShape.EndRadius = 2.5D;
            majorMarks.CustomShape.StartRadius = 1.5D;
            majorMarks.CustomShape.StartWidth = 3D;
            majorMarks.Filling.Color = System.Drawing.Color.DarkGray;
            majorMarks.From = 0.5D;
            majorMarks.Interval = 5D;
            majorMarks.Length = 12D;
            majorMarks.Location = 86D;
            majorMarks.ScaleFrom = 0D;
            majorMarks.Shadow.OffsetX = 0.5D;
            majorMarks.Shadow.OffsetY = 0.5D;
            majorMarks.Shadow.Visible = true;
            majorMarks.Shape = C1.Win.C1Gauge.C1GaugeMarkShape.Custom;
            majorMarks.ViewTag = ((long)(634302468273582893));
            minorMarks.Border.LineStyle = C1.Win.C1Gauge.C1GaugeBorderStyle.None;
            minorMarks.Filling.Color = System.Drawing.Color.DarkGray;
            minorMarks.From = 0.5D;
            minorMarks.Interval = 1D;
            minorMarks.Length = 3D;
            minorMarks.Location = 90D;
            minorMarks.ScaleFrom = 0D;
            minorMarks.Shadow.OffsetX = 0.5D;
            minorMarks.Shadow.OffsetY = 0.5D;
            minorMarks.Shadow.Visible = true;
            minorMarks.Shape = C1.Win.C1Gauge.C1GaugeMarkShape.Round;
            minorMarks.ViewTag = ((long)(634583943250743575));
            minorMarks.Width = 3D;
            numberLabels.Color = System.Drawing.Color.LightGray;
            numberLabels.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            numberLabels.FontSize = 13D;
            numberLabels.From = 0.5D;
            numberLabels.Interval = 5D;
            numberLabels.Location = 69D;
            numberLabels.Name = "nums";
            numberLabels.ScaleFrom = 0D;
            numberLabels.Shadow.OffsetX = 0.5D;
            numberLabels.Shadow.OffsetY = 0.5D;
            numberLabels.Shadow.Visible = true;
            numberLabels.ValueFactor = 0.2D;
            numberLabels.ViewTag = ((long)(634865418227634241));
            this.c1RadialGauge1.Decorators.AddRange(new C1.Win.C1Gauge.C1GaugeDecorator[] {
                majorMarks,
                minorMarks,
                numberLabels});
            faceEllipse.Border.Color = System.Drawing.Color.SlateGray;
            faceEllipse.Border.Thickness = 2D;
            faceEllipse.Filling.BrushType = C1.Win.C1Gauge.C1GaugeBrushType.Gradient;
            faceEllipse.Filling.Color = System.Drawing.Color.LightSteelBlue;
            faceEllipse.Filling.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(72)))), ((int)(((byte)(105)))));
            faceEllipse.Gradient.CenterPointX = 0.6D;
            faceEllipse.Gradient.CenterPointY = 0.6D;
            faceEllipse.Gradient.Direction = C1.Win.C1Gauge.C1GaugeGradientDirection.RadialInner;
            faceEllipse.Gradient.FocusScaleX = 0.1D;
            faceEllipse.Gradient.FocusScaleY = 0.1D;
            faceEllipse.Height = -0.97D;
            faceEllipse.Width = -0.97D;
            this.c1RadialGauge1.FaceShapes.AddRange(new C1.Win.C1Gauge.C1GaugeBaseShape[] {
                faceEllipse});
            this.c1RadialGauge1.Maximum = 60D;
            hoursPointer.Border.LineStyle = C1.Win.C1Gauge.C1GaugeBorderStyle.None;
            hoursPointer.CustomShape.EndRadius = 1.5D;
            hoursPointer.CustomShape.EndWidth = 3D;
            hoursPointer.CustomShape.StartRadius = 2D;
            hoursPointer.CustomShape.StartWidth = 7D;
            hoursPointer.Filling.Color = System.Drawing.Color.Firebrick;
            hoursPointer.Length = 63D;
            hoursPointer.Name = "hours";
            hoursPointer.Offset = -15D;
            hoursPointer.Shadow.Visible = true;
            hoursPointer.Shape = C1.Win.C1Gauge.C1GaugePointerShape.Custom;
            hoursPointer.Value = 0.23D;
            hoursPointer.ValueFactor = 5D;
            hoursPointer.ViewTag = ((long)(635146893204754921));
            minutesPointer.Border.LineStyle = C1.Win.C1Gauge.C1GaugeBorderStyle.None;
            minutesPointer.CustomShape.EndRadius = 1.5D;
            minutesPointer.CustomShape.EndWidth = 3D;
            minutesPointer.CustomShape.StartRadius = 2D;
            minutesPointer.CustomShape.StartWidth = 7D;
            minutesPointer.Filling.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(128)))));
            minutesPointer.Length = 94D;
            minutesPointer.Name = "minutes";
            minutesPointer.Offset = -15D;
            minutesPointer.Shadow.Visible = true;
            minutesPointer.Shape = C1.Win.C1Gauge.C1GaugePointerShape.Custom;
            minutesPointer.Value = 12.3D;
            minutesPointer.ViewTag = ((long)(635428368181515579));
            secondsPointer.Border.LineStyle = C1.Win.C1Gauge.C1GaugeBorderStyle.None;
            secondsPointer.Filling.Color = System.Drawing.Color.SteelBlue;
            secondsPointer.Length = 115D;
            secondsPointer.Name = "seconds";
            secondsPointer.Offset = -25D;
            secondsPointer.Shadow.Visible = true;
            secondsPointer.Shape = C1.Win.C1Gauge.C1GaugePointerShape.Arrow;
            secondsPointer.Value = 17D;
            secondsPointer.ViewTag = ((long)(635709843158236236));
            secondsPointer.Width = 2D;
            this.c1RadialGauge1.MorePointers.AddRange(new C1.Win.C1Gauge.C1GaugePointer[] {
                hoursPointer,
                minutesPointer,
                secondsPointer});
            this.c1RadialGauge1.Name = "c1RadialGauge1";
            this.c1RadialGauge1.Pointer.Visible = false;
            this.c1RadialGauge1.Radius = 0.48D;
            this.c1RadialGauge1.StartAngle = 0D;
            this.c1RadialGauge1.SweepAngle = 360D;
            this.c1RadialGauge1.ViewTag = ((long)(636272793112967623));
            // 
            // tiClock
            // 
            this.tiClock.Enabled = true;
            this.tiClock.Interval = 500;
            this.tiClock.Tick += new System.EventHandler(this.tiClock_Tick);
            // 
            // frmCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(153, 287);
            this.Controls.Add(this.c1Gauge1);
            this.Controls.Add(this.AppointmentCalender);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(765, 200);
            this.Name = "frmCalendar";
            ((System.ComponentModel.ISupportInitialize)(this.AppointmentCalender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Gauge1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
