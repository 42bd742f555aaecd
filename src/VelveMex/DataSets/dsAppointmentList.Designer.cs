namespace VelveMex.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsAppointmentList : BrironexDataSet {
      
        private dtAppointments dtAppointments;
        
        public dtAppointments Appointments_Mas
        {
            get
            {
                return this.dtAppointments;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsAppointmentList() {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtAppointments = ((dtAppointments)(this.Tables["Appointments_Mas"]));
            if ((initTable == true)) {
                if ((this.dtAppointments != null)) {
                    this.dtAppointments.InitVars();
                    this.dtAppointments.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            
            this.dtAppointments = new dtAppointments();
            this.Tables.Add(this.dtAppointments);
            
            this.EnforceConstraints = false;
        }
    }
}

#pragma warning restore 1591
