using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using VelveMex.DataSets;
using ClassDataSets =  VelveMex.DataSets;
using GeneralClass;
using ZenroLor;
using VelveMex;
using wsTrekkerWinServices;
using C1.Win.C1Schedule;
using C1.C1Schedule;
using Dravevo.Utilities;


namespace Dravevo.Base
{
    public partial class frmAppointment : Dravevo.Custom_Controls.BrironexForm
    {
        #region private data members
            private wsSchedular objwsSchedular = new wsSchedular();
            private bool IsGet = true;
            private DataSet dsContact;
            private dsResources dsResources;
            private dsCategory dsCategory;
            private dsAppointmentList dsAppointment;
            private DateTime FromDate;
            private DateTime ToDate;
            private long PKID;
        #endregion
            BrironexSchedule SchAppointment;
            SplitContainer spContainerSch;

            BrironexCalander AppointmentCalender;
            BrironexButton btnMailRALBETOSchedule;
        #region Constructors
            public frmAppointment()
            {
                
                this.InitializeComponent();
                // This must run after InitializeComponent, because it reads the calendar and split
                // container created there.
                this.CreateControls();
                // Each mapping name must match a column of the bound table, and mappings are set
                // before any DataSource is assigned.
                this.SchAppointment.DataStorage.AppointmentStorage.Mappings.IndexMapping.MappingName = "PKScheduleID";
                this.SchAppointment.DataStorage.AppointmentStorage.Mappings.AppointmentProperties.MappingName = "Properties";
                this.SchAppointment.DataStorage.AppointmentStorage.Mappings.Body.MappingName = "Body";
                this.SchAppointment.DataStorage.AppointmentStorage.Mappings.End.MappingName = "EndDate";
                this.SchAppointment.DataStorage.AppointmentStorage.Mappings.Location.MappingName = "Location";
                this.SchAppointment.DataStorage.AppointmentStorage.Mappings.Start.MappingName = "StartDate";
                this.SchAppointment.DataStorage.AppointmentStorage.Mappings.Subject.MappingName = "SchSubject";
                this.SchAppointment.DataStorage.ContactStorage.Mappings.TextMapping.MappingName = "Party";
                this.SchAppointment.DataStorage.ResourceStorage.Mappings.TextMapping.MappingName = "AppResource";
                this.SchAppointment.DataStorage.ResourceStorage.Mappings.IndexMapping.MappingName = "PKResourceID";
                this.SchAppointment.DataStorage.CategoryStorage.Mappings.TextMapping.MappingName = "Category";
                this.SchAppointment.DataStorage.CategoryStorage.Mappings.IndexMapping.MappingName = "PKCategoryID";
                this.SchAppointment.DataStorage.ContactStorage.Mappings.TextMapping.MappingName = "Party";
                this.SchAppointment.DataStorage.ContactStorage.Mappings.IndexMapping.MappingName = "FKPartyID";
            }

            

        #endregion

        public void CreateControls()
        {
            // The button sits 20 px below the calendar, inset 30 px on each side. A calendar at
            // (12,12) sized 304x214 gives x 42, y 246, width 244.
            this.btnMailRALBETOSchedule = new BrironexButton(this.components, this.AppointmentCalender.Location.X+30, this.AppointmentCalender.Height+this.AppointmentCalender.Location.Y+20, this.AppointmentCalender.Width - 60, 40, 0, false, "Mail/RALBETO Scheduler", "gbMailRalbetoScheduler");
            this.btnMailRALBETOSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMailRALBETOSchedule.Click+=new EventHandler(btnMailRALBETOSchedule_Click);
            this.spContainerSch.Panel1.Controls.Add(this.btnMailRALBETOSchedule);
        }


        private void btnMailRALBETOSchedule_Click(object sender, EventArgs e)
        {
            Dravevo.Utilities.frmMailRALBETOSchedule frmMailRALBETOSchedule;
            // Each click opens a new window as an MDI child of the main form.
            frmMailRALBETOSchedule = new Dravevo.Utilities.frmMailRALBETOSchedule(SystemClass.General.Reports.CrSchedular);
            frmMailRALBETOSchedule.MdiParent = SystemClass.General.gblMainForm;
            frmMailRALBETOSchedule.Show();
        }

        /// <summary>
        /// Fires first when shedular form is open 
        /// Fill all appointments from ws and it is set the Scheduler DataSource
        /// </summary>
        private void SchAppointment_Load(object sender, EventArgs e)    
        {   
                //Set All DataSource    
            dsAppointment = objwsSchedular.dsAppointment;
            // GetResourceList and GetCategoryList bind these tables, so they must be assigned
            // before either runs.
            dsCategory = objwsSchedular.dsCategory;
            dsResources = objwsSchedular.dsResources;
            // An unset FromDate is DateTime.MinValue (year 1), so the first load falls back to
            // today through today+6, e.g. 3/10 to 3/16. A FromDate from any earlier year is reset
            // the same way.
            if (FromDate.Year < DateTime.Now.Year)
            {
                // Round-tripping through the short date string drops the time of day, so the range
                // starts at midnight.
                FromDate = SwilConvert.ToDateTime(DateTime.Now.ToShortDateString());
                ToDate =SwilConvert.ToDateTime(FromDate).AddDays(7);
            }                                   
            SetLoad(FromDate, ToDate);
        }
        /// <summary>
        /// Set All Schedule related Info
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        private void SetLoad(DateTime FromDate, DateTime ToDate)
        {
            FillAppointment(FromDate,ToDate);
            // The storage is bound only here. SelectionChanged just calls FillAppointment and
            // relies on this binding to the same table object.
            this.SchAppointment.DataStorage.AppointmentStorage.DataSource = dsAppointment.Appointments_Mas;

        }
        private void frmAppointment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close while the form holds focus only minimizes it. Other closes, and user
            // closes when focus is elsewhere, go through.
            if (this.ContainsFocus && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Fires when user changed the date selection from scheduler and then updates the 
        /// Category and resource and get the again from the Ws with update and added/deleted Related info
        /// and set the Data Source.
        /// </summary>
        private void SchAppointment_SelectionChanged(object sender, C1.Win.C1Schedule.SelectionChangedEventArgs e)
        {
            this.FromDate = SwilConvert.ToDateTime((e.Selection.GetValue(0).ToString()));
            // ToDate is the last selected day plus 24 hours, so the whole last day is fetched. A
            // selection ending on 3/7 at 00:00 gives ToDate 3/8 00:00.
            this.ToDate = SwilConvert.ToDateTime((e.Selection.GetValue(e.Selection.Length - 1).ToString())).AddHours(24);
            DeleteAddGetResCat();
            FillAppointment(FromDate, ToDate);
             

        }
        /// <summary>
        /// Fires before the new appointment is going to create
        /// then initialise the new object of that category and resources
        /// </summary>
        private void SchAppointment_BeforeAppointmentCreate(object sender, CancelEventArgs e)
        {
            // The first AppointmentAdded after this saves and then reloads the range. Later Added
            // events with no new create only save.
            IsGet = true;
            // dsContact doubles as the marker that contacts, resources and categories have been
            // fetched, so the lists load once per form.
            if (dsContact == null)
            {
                GetContactList();
                GetResourceList();
                GetCategoryList();
            }
        }
        /// <summary>
        /// Fires when new appointment is added
        /// and it also Add the new appointment  to the DataSource  while
        /// Appointment object creation because the Appoitment is Added Back. When the drag and drop
        /// is happend
        /// </summary>
        private void SchAppointment_AppointmentAdded(object sender, C1.C1Schedule.AppointmentEventArgs e)
        {
            AppointmentAddUpdate();
            if (IsGet)
            {
                IsGet = false;
                FillAppointment(FromDate, ToDate);
            }

        }
        /// <summary>
        /// Fires when any changes will be happened in appointment
        /// and set new object of appointment
        /// </summary>
        private void SchAppointment_AppointmentChanged(object sender, C1.C1Schedule.AppointmentEventArgs e)
        {
            
            // Resources and categories are saved and fetched again before the appointment itself
            // is saved.
            DeleteAddGetResCat();
            AppointmentAddUpdate();
            
        }
        
        /// <summary>
        /// Fires when is perticular appointment will be deleted
        /// then sets the constructor for deleting that record
        /// </summary>
        private void SchAppointment_AppointmentDeleted(object sender, C1.C1Schedule.AppointmentEventArgs e)
        {
            DeleteAppointment();
        }
        /// <summary>
        /// Get Contact List for the rel. ws and datasource
        /// </summary>

        private void GetContactList()
        {
            dsContact = objwsSchedular.wsGetContactList();
            this.SchAppointment.DataStorage.ContactStorage.DataSource = dsContact.Tables[0];
        }
        /// <summary>
        /// Get Resources List for the rel. ws and datasource
        /// </summary>

        private void GetResourceList()
        {


            objwsSchedular.wsGetResourceList();
            this.SchAppointment.DataStorage.ResourceStorage.DataSource = dsResources.Resource_Mas;
            
            
        }
        /// <summary>
        /// Get Category List for the rel. ws and datasource
        /// </summary>
        private void GetCategoryList()
        {
            objwsSchedular.wsGetCategoryList();
            this.SchAppointment.DataStorage.CategoryStorage.DataSource = dsCategory.Category_Mas;


        }
        /// <summary>
        /// Fill Appointment for the rel. ws and datasource
        /// </summary>
        private void FillAppointment(DateTime FromDate, DateTime ToDate)
        {
            objwsSchedular.wsGetAppointmentList(FromDate, ToDate);


        }
        /// <summary>
        /// Resource Add and update row change events
        /// </summary>
        private void ResourceAddUpdate()
        {
            objwsSchedular.wsResourceAddUpdate();
        }
        /// <summary>
        /// Category Add and update row change events from crud
        /// </summary>
        private void CategoryAddUpdate()
        {
            objwsSchedular.wsCategoryAddUpdate();
        }
        /// <summary>
        /// Appointment Add and update row change events from crud
        /// </summary>
        private void AppointmentAddUpdate()
        {
            objwsSchedular.wsAppointmentAddUpdate();
        }
        private void DeleteAppointment()
        {
            // Every row still marked Deleted gets a delete call, not only the appointment named in
            // the event.
            foreach (drAppointments dr in this.dsAppointment.Appointments_Mas.Rows)
            {

                if (dr.RowState == DataRowState.Deleted)
                {

                    // A row in Deleted state only exposes its Original version, and reading the
                    // current value throws. The key must come from Original.
                    PKID = (long)dr["PKScheduleID", DataRowVersion.Original];
                    objwsSchedular.wsAppointmentDelete(PKID);



                }
            }
        }

       
        private void DeleteCategory()
        {
            DataView dv;
            DataTable dt = new System.Data.DataTable(); ;

            foreach (DataRow dr in dsCategory.Category_Mas.Rows)
            {

                if (dr.RowState == System.Data.DataRowState.Deleted)
                {


                    // The view holds all deleted rows at once. dt starts empty, so with no deleted
                    // rows the loop below adds nothing.
                    dv = new DataView(dsCategory.Category_Mas, null, null, System.Data.DataViewRowState.Deleted);
                    dt = dv.ToTable();

                }
            }
            for (int I = 0; I < dt.Rows.Count; I++)
            {
                // The copies are re-added as new rows carrying ModeForm 2, so they are in the
                // table when the add/update call runs.
                dt.Rows[I]["ModeForm"] = 2;
                dsCategory.Category_Mas.Rows.Add(dt.Rows[I].ItemArray);
            }
        }

       
        private void DeleteResource()
        {
            DataView dv;
            DataTable dt = new System.Data.DataTable(); ;

            foreach (DataRow dr in dsResources.Resource_Mas.Rows)
            {

                if (dr.RowState == System.Data.DataRowState.Deleted)
                {


                    // Same as DeleteCategory: all deleted rows are copied with their original
                    // values, and dt stays empty when none are deleted.
                    dv = new DataView(dsResources.Resource_Mas, null, null, System.Data.DataViewRowState.Deleted);
                    dt = dv.ToTable();

                }
            }
            for (int I = 0; I < dt.Rows.Count; I++)
            {
                dt.Rows[I]["ModeForm"] = 2;
                dsResources.Resource_Mas.Rows.Add(dt.Rows[I].ItemArray);
            }

        }
        /// <summary>
        /// Deleted rows are copied back before the add/update calls, and both lists are fetched
        /// again only after saving.
        /// </summary>
        private void DeleteAddGetResCat()
        {

            DeleteCategory();
            DeleteResource();
            ResourceAddUpdate();
            CategoryAddUpdate();
            GetResourceList();
            GetCategoryList();
        }

    }
}
