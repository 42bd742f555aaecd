using ZenroLor;

namespace Dravevo.Base
{
    partial class frmAppointment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAppointment));
            C1.C1Schedule.Printing.PrintStyle printStyle1 = new C1.C1Schedule.Printing.PrintStyle();
            C1.C1Schedule.Printing.PrintStyle printStyle2 = new C1.C1Schedule.Printing.PrintStyle();
            C1.C1Schedule.Printing.PrintStyle printStyle3 = new C1.C1Schedule.Printing.PrintStyle();
            C1.C1Schedule.Printing.PrintStyle printStyle4 = new C1.C1Schedule.Printing.PrintStyle();
            C1.C1Schedule.Printing.PrintStyle printStyle5 = new C1.C1Schedule.Printing.PrintStyle();
            this.spContainerSch = new System.Windows.Forms.SplitContainer();
            SchAppointment = new BrironexSchedule(components);
            this.AppointmentCalender = new BrironexCalander(components);
            ((System.ComponentModel.ISupportInitialize)(this.SchAppointment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spContainerSch)).BeginInit();
            this.spContainerSch.Panel1.SuspendLayout();
            this.spContainerSch.Panel2.SuspendLayout();
            this.spContainerSch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AppointmentCalender)).BeginInit();
            this.SuspendLayout();
            // 
            // SchAppointment
            // 
            SchAppointment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            SchAppointment.CalendarInfo.CultureInfo = new System.Globalization.CultureInfo("en-US");
            SchAppointment.CalendarInfo.DateFormatString = "M/d/yyyy";
            SchAppointment.CalendarInfo.EndDayTime = System.TimeSpan.Parse("19:00:00");
            SchAppointment.CalendarInfo.StartDayTime = System.TimeSpan.Parse("07:00:00");
            SchAppointment.CalendarInfo.TimeScale = System.TimeSpan.Parse("00:30:00");
            SchAppointment.CalendarInfo.WeekStart = System.DayOfWeek.Sunday;
            SchAppointment.CalendarInfo.WorkDays.AddRange(new System.DayOfWeek[] {
            System.DayOfWeek.Monday,
            System.DayOfWeek.Tuesday,
            System.DayOfWeek.Wednesday,
            System.DayOfWeek.Thursday,
            System.DayOfWeek.Friday});
            SchAppointment.GroupPageSize = 2;
            this.SchAppointment.Location = new System.Drawing.Point(1,3);
            this.SchAppointment.Name = "SchAppointment";
            printStyle1.Description = "Daily Style";
            printStyle1.StyleName = "Daily";
            printStyle1.StyleSource = "day.c1d";
            printStyle2.Description = "Weekly Style";
            printStyle2.StyleName = "Week";
            printStyle2.StyleSource = "week.c1d";
            printStyle3.Description = "Monthly Style";
            printStyle3.StyleName = "Month";
            printStyle3.StyleSource = "month.c1d";
            printStyle4.Description = "Details Style";
            printStyle4.StyleName = "Details";
            printStyle4.StyleSource = "details.c1d";
            printStyle5.Context = C1.C1Schedule.Printing.PrintContextType.Memo;
            printStyle5.Description = "Memo Style";
            printStyle5.StyleName = "Memo";
            printStyle5.StyleSource = "memo.c1d";
            this.SchAppointment.PrintInfo.PrintStyles.AddRange(new C1.C1Schedule.Printing.PrintStyle[] {
            printStyle1,
            printStyle2,
            printStyle3,
            printStyle4,
            printStyle5});
            this.SchAppointment.Size = new System.Drawing.Size(661, 591);
            this.SchAppointment.TabIndex = 63;
            this.SchAppointment.ViewType = C1.Win.C1Schedule.ScheduleViewEnum.WeekView;
            this.SchAppointment.VisualStyle = C1.Win.C1Schedule.UI.VisualStyle.Office2007Blue;
            this.SchAppointment.SelectionChanged += new System.EventHandler<C1.Win.C1Schedule.SelectionChangedEventArgs>(this.SchAppointment_SelectionChanged);
            this.SchAppointment.BeforeAppointmentCreate += new System.ComponentModel.CancelEventHandler(this.SchAppointment_BeforeAppointmentCreate);
            this.SchAppointment.AppointmentAdded += new System.EventHandler<C1.C1Schedule.AppointmentEventArgs>(this.SchAppointment_AppointmentAdded);
            this.SchAppointment.AppointmentDeleted += new System.EventHandler<C1.C1Schedule.AppointmentEventArgs>(this.SchAppointment_AppointmentDeleted);
            this.SchAppointment.AppointmentChanged += new System.EventHandler<C1.C1Schedule.AppointmentEventArgs>(this.SchAppointment_AppointmentChanged);
            this.SchAppointment.Load += new System.EventHandler(this.SchAppointment_Load);
            // 
            // spContainerSch
            // 
            this.spContainerSch.Location = new System.Drawing.Point(0, 0);
            this.spContainerSch.Name = "spContainerSch";
            // 
            // spContainerSch.Panel1
            // 
            this.spContainerSch.Panel1.Controls.Add(this.AppointmentCalender);
            this.spContainerSch.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // spContainerSch.Panel2
            // 
            this.spContainerSch.Panel2.Controls.Add(this.SchAppointment);
            this.spContainerSch.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;

            this.spContainerSch.Size = new System.Drawing.Size(1004, 597);
            this.spContainerSch.SplitterDistance = 335;
            this.spContainerSch.TabIndex = 64;

            //
            // AppointmentCalender
            //
            this.AppointmentCalender.BoldedDates = new System.DateTime[0];
            this.AppointmentCalender.Location = new System.Drawing.Point(12, 12);
            this.AppointmentCalender.Name = "AppointmentCalender";
            this.AppointmentCalender.Schedule = this.SchAppointment;
            this.AppointmentCalender.ShowWeekNumbers = false;
            this.AppointmentCalender.Size = new System.Drawing.Size(304, 214);
            this.AppointmentCalender.TabIndex = 65;
            this.AppointmentCalender.Theme.XmlDefinition = ((string)(resources.GetObject("resource.XmlDefinition")));
            this.AppointmentCalender.VisualStyle = C1.Win.C1Schedule.UI.VisualStyle.Office2003;

            //
            // frmAppointment
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(994, 600);
            this.Controls.Add(this.spContainerSch);
            this.Name = "frmAppointment";
            this.Text = "Appointments";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAppointment_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.SchAppointment)).EndInit();
            this.spContainerSch.Panel1.ResumeLayout(false);
            this.spContainerSch.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spContainerSch)).EndInit();
            this.spContainerSch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AppointmentCalender)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
