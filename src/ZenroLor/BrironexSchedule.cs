using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Appointment schedule of the appointment screens (frmAppointment), shown beside a
    /// BrironexCalander.
    /// </summary>
    public class BrironexSchedule : C1.Win.C1Schedule.C1Schedule
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexSchedule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this schedule along with
        /// its other components.
        /// </summary>
        public BrironexSchedule(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
        }
    }
}
