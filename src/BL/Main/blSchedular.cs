/*
 * Keeps three typed datasets (appointments, resources and categories) that the scheduler screen
 * reads and edits directly. The Get methods fill them through stored procedures on the shared
 * global connection. The AddUpdate methods send each whole dataset back through a matching
 * add/update procedure. Appointments can also be deleted one at a time by key. The contact list is
 * the exception: it is returned as a fresh DataSet rather than being kept in a field.
 */
using System;
using System.Data;
using VelveMex.DataSets;
using VelveMex;
using FormMode = GeneralClass.ModeForm;

namespace BL.Main
{
    /// <summary>
    /// BL class for Scheduler
    /// </summary>
    class blSchedular : blBase
    {
        /// <summary>
        /// These public datasets are shared state: a Get method loads into them, callers edit their
        /// rows, and the matching AddUpdate method saves those same rows, so the call order is
        /// fetch, edit, save.
        /// </summary>
        public dsAppointmentList dsAppointment = new dsAppointmentList();
        public dsResources dsResources = new dsResources();
        public dsCategory dsCategory = new dsCategory();

        public blSchedular()
        {
            // New rows in all three tables default their owner to the logged-in user, so callers
            // need not set FKUserID.
            dsAppointment.Appointments_Mas.FKUserIDColumn.DefaultValue = SystemClass.General.gblstrUserID;
            dsCategory.Category_Mas.FKUserIDColumn.DefaultValue = SystemClass.General.gblstrUserID;
            dsResources.Resource_Mas.FKUserIDColumn.DefaultValue = SystemClass.General.gblstrUserID;
        }

        #region Get_Data

        public DataSet blGetContactList()
        {
            // Names and values pair by position, so both arrays must stay the same length and
            // order.
            string[] strParameter = { "MailFlag", "Account", "Customer", "Vendor", "ReferBy", "AddressBook" };
            object[] objValue = { 'S', false, true, true, false, false };

            return SystemClass.GlobalConnection.GetDataSet("uspGetcontacts", strParameter, objValue);
        }

        public void blGetResourceList()
        {
            SystemClass.GlobalConnection.GetDataSet(dsResources, "uspResourceGetList", null, null, true);
        }

        public void blGetCategoryList()
        {
            SystemClass.GlobalConnection.GetDataSet(dsCategory, "uspCategoryGetList", null, null, true);
        }

        /// <summary>
        /// Both dates go to the procedure as the range bounds, and the results load into
        /// dsAppointment rather than being returned.
        /// </summary>
        public void blGetAppointmentList(DateTime FromDate, DateTime ToDate)
        {
            string[] strParameter = { "@FromDate", "@ToDate" };
            object[] objValue = { FromDate, ToDate };

            SystemClass.GlobalConnection.GetDataSet(dsAppointment, "uspAppointmentGetList", strParameter, objValue, true);
        }
        #endregion

        #region Save_Update

        public void blResourceAddUpdate()
        {
            Char CoFlag = '0';
            long lnPkID = 0;
            // The whole resource dataset is passed with a zero key and a '0' flag, so one call
            // covers every changed row.
            lnPkID = SystemClass.GlobalConnection.SetAddDataXML("uspResourceAddUpd", dsResources, lnPkID, CoFlag, "tblResource_Mas", false);
        }

        public void blCategoryAddUpdate()
        {
            Char CoFlag = '0';
            long lnPkID = 0;
            lnPkID = SystemClass.GlobalConnection.SetAddDataXML("uspCategoryAddUpd", dsCategory, lnPkID, CoFlag, "tblCategory_Mas", false);
        }

        public void blAppointmentAddUpdate()
        {
            Char CoFlag = '0';
            long lnPkID = 0;
            // Count is taken before the save and only the last row is examined afterwards; an
            // empty table has no last row to examine.
            int count = dsAppointment.Appointments_Mas.Count;

            lnPkID = SystemClass.GlobalConnection.SetAddDataXML("uspAppointmentAddUpd", dsAppointment, lnPkID, CoFlag, "tblAppointment_Mas", false);

            // The Deleted check must come first, because reading a column of a deleted DataRow
            // throws. For example, with three rows whose last was new, row [2] moves from Insert
            // to Update, so a second save updates it instead of inserting it again.
            if (count > 0 && dsAppointment.Appointments_Mas[count - 1].RowState != DataRowState.Deleted && dsAppointment.Appointments_Mas[count - 1].ModeForm == (int)FormMode.Insert)
            {
                dsAppointment.Appointments_Mas[count - 1].ModeForm = (int)FormMode.Update;
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Returns false when the call throws, after the error is passed to the global handler;
        /// otherwise returns the procedure's result.
        /// </summary>
        public bool blAppointmentDelete(long PKScheduleID)
        {
            bool bDel = false;
            try
            {
                string[] strParameter = { "PKScheduleID" };
                object[] objValue = { PKScheduleID };

                bDel = SystemClass.GlobalConnection.ExecuteSPReturn("uspAppointmentDelete", "tblAppointment_Mas", strParameter, objValue);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blSchedule_blDeleteAppointment");
            }
            return bDel;
        }
        #endregion
    }
}
