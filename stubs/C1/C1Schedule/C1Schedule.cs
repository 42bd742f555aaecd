// Stands in for ComponentOne C1.Win.C1Schedule and C1.C1Schedule: the schedule as a grid of the bound appointment table, and the calendar (MonthCalendar) that picks its days.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using C1.C1Schedule;

namespace C1.C1Schedule
{
    public class Appointment
    {
        internal Appointment(DataRow row) { Row = row; }
        public DataRow Row { get; }
        public string Subject { get; set; }
        public string Location { get; set; }
        public string Body { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment a) { Appointment = a; }
        public Appointment Appointment { get; }
    }

    public class CalendarInfo
    {
        public CultureInfo CultureInfo { get; set; } = CultureInfo.CurrentCulture;
        public string DateFormatString { get; set; }
        public TimeSpan StartDayTime { get; set; }
        public TimeSpan EndDayTime { get; set; }
        public TimeSpan TimeScale { get; set; }
        public DayOfWeek WeekStart { get; set; }
        public List<DayOfWeek> WorkDays { get; } = new List<DayOfWeek>();
    }

    public class MappingInfo { public string MappingName { get; set; } = ""; }

    public class MappingCollection
    {
        public MappingInfo IndexMapping { get; } = new MappingInfo();
        public MappingInfo TextMapping { get; } = new MappingInfo();
        public MappingInfo AppointmentProperties { get; } = new MappingInfo();
        public MappingInfo Body { get; } = new MappingInfo();
        public MappingInfo End { get; } = new MappingInfo();
        public MappingInfo Location { get; } = new MappingInfo();
        public MappingInfo Start { get; } = new MappingInfo();
        public MappingInfo Subject { get; } = new MappingInfo();
    }

    public class BaseStorage
    {
        internal event EventHandler DataSourceChanged;
        object dataSource;
        public object DataSource { get { return dataSource; } set { dataSource = value; DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public string DataMember { get; set; }
        public MappingCollection Mappings { get; } = new MappingCollection();
    }

    public class C1ScheduleStorage
    {
        /// <summary>
        /// Only AppointmentStorage is read here. The other five storages just keep what is set on
        /// them, where the real control uses them for contacts, resources, categories, labels and
        /// statuses.
        /// </summary>
        public BaseStorage AppointmentStorage { get; } = new BaseStorage();
        public BaseStorage ContactStorage { get; } = new BaseStorage();
        public BaseStorage ResourceStorage { get; } = new BaseStorage();
        public BaseStorage CategoryStorage { get; } = new BaseStorage();
        public BaseStorage LabelStorage { get; } = new BaseStorage();
        public BaseStorage StatusStorage { get; } = new BaseStorage();
    }
}

namespace C1.C1Schedule.Printing
{
    public enum PrintContextType { Appointment, DateRange, Memo }

    public class PrintStyle
    {
        public string Description { get; set; }
        public string StyleName { get; set; }
        public string StyleSource { get; set; }
        public PrintContextType Context { get; set; } = PrintContextType.DateRange;
    }

    public class PrintStyleCollection : List<PrintStyle> { }

    public class PrintInfo
    {
        public PrintStyleCollection PrintStyles { get; } = new PrintStyleCollection();
    }
}

namespace C1.Win.C1Schedule.UI
{
    public enum VisualStyle { Custom, System, Office2003, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }

    public class Theme
    {
        public string XmlDefinition { get; set; }
    }
}

namespace C1.Win.C1Schedule
{
    public enum ScheduleViewEnum { DayView, WorkWeekView, WeekView, MonthView, TimeLineView }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(DateTime[] selection) { Selection = selection; }
        public DateTime[] Selection { get; }
    }

    // The appointments of AppointmentStorage.DataSource in a grid: a new row, an edited row and a deleted row raise AppointmentAdded, AppointmentChanged and AppointmentDeleted.
    public class C1Schedule : UserControl, ISupportInitialize
    {
        /// <summary>
        /// The appointments appear as rows of this grid over AppointmentStorage's source. The real
        /// C1Schedule lays them out in day, week, month or timeline views, which ViewType,
        /// VisualStyle, GroupPageSize and CalendarInfo only record here.
        /// </summary>
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        bool edited;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
        public event EventHandler<AppointmentEventArgs> AppointmentAdded;
        public event EventHandler<AppointmentEventArgs> AppointmentChanged;
        public event EventHandler<AppointmentEventArgs> AppointmentDeleted;
        public event CancelEventHandler BeforeAppointmentCreate;

        public C1Schedule() : this(null) { }
        public C1Schedule(IContainer container)
        {
            container?.Add(this);
            Controls.Add(grid);
            DataStorage.AppointmentStorage.DataSourceChanged += (s, e) =>
            {
                grid.DataMember = DataStorage.AppointmentStorage.DataMember ?? "";
                grid.DataSource = DataStorage.AppointmentStorage.DataSource;
            };
            grid.UserAddedRow += (s, e) =>
            {
                var a = new CancelEventArgs();
                BeforeAppointmentCreate?.Invoke(this, a);
                if (a.Cancel) grid.CancelEdit();
            };
            grid.CellValueChanged += (s, e) => edited = true;
            grid.RowValidated += (s, e) =>
            {
                if (!edited) return;
                edited = false;
                var row = (grid.Rows[e.RowIndex].DataBoundItem as DataRowView)?.Row;
                if (row == null) return;
                var a = new AppointmentEventArgs(ToAppointment(row));
                if (row.RowState == DataRowState.Added) AppointmentAdded?.Invoke(this, a); else AppointmentChanged?.Invoke(this, a);
            };
            grid.UserDeletingRow += (s, e) =>
            {
                var row = (e.Row.DataBoundItem as DataRowView)?.Row;
                if (row != null) AppointmentDeleted?.Invoke(this, new AppointmentEventArgs(ToAppointment(row)));
            };
        }

        Appointment ToAppointment(DataRow row)
        {
            var m = DataStorage.AppointmentStorage.Mappings;
            Func<string, object> get = n => n != "" && row.Table.Columns.Contains(n) && row.RowState != DataRowState.Deleted ? row[n] : null;
            return new Appointment(row)
            {
                Subject = Convert.ToString(get(m.Subject.MappingName)),
                Location = Convert.ToString(get(m.Location.MappingName)),
                Body = Convert.ToString(get(m.Body.MappingName)),
                Start = get(m.Start.MappingName) is DateTime ? (DateTime)get(m.Start.MappingName) : DateTime.MinValue,
                End = get(m.End.MappingName) is DateTime ? (DateTime)get(m.End.MappingName) : DateTime.MinValue,
            };
        }

        /// <summary>
        /// This only raises SelectionChanged: the grid still lists every appointment, where the
        /// real schedule moves its view to the picked days.
        /// </summary>
        internal void ShowDays(DateTime[] days) { SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(days)); }

        public C1ScheduleStorage DataStorage { get; } = new C1ScheduleStorage();
        public CalendarInfo CalendarInfo { get; } = new CalendarInfo();
        public C1.C1Schedule.Printing.PrintInfo PrintInfo { get; } = new C1.C1Schedule.Printing.PrintInfo();
        public ScheduleViewEnum ViewType { get; set; }
        public UI.VisualStyle VisualStyle { get; set; }
        public int GroupPageSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // The month calendar beside a schedule: picking days shows them in the schedule.
    public class C1Calendar : MonthCalendar, ISupportInitialize
    {
        public C1Calendar() { }
        public C1Calendar(IContainer container) { container?.Add(this); }
        public C1Schedule Schedule { get; set; }
        /// <summary>
        /// CalendarInfo, Theme and VisualStyle are only stored, so the calendar draws as a plain
        /// MonthCalendar, where the real C1Calendar styles itself with them.
        /// </summary>
        public CalendarInfo CalendarInfo { get; } = new CalendarInfo();
        public UI.Theme Theme { get; } = new UI.Theme();
        public UI.VisualStyle VisualStyle { get; set; }

        protected override void OnDateSelected(DateRangeEventArgs e)
        {
            base.OnDateSelected(e);
            var days = new List<DateTime>();
            for (var d = e.Start.Date; d <= e.End.Date; d = d.AddDays(1)) days.Add(d);
            Schedule?.ShowDays(days.ToArray());
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
