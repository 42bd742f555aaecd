/*
 * Scheduler component that forwards contact, resource, category and appointment requests to one
 * blSchedular. The parameterless constructor copies the appointment, category and resource
 * datasets of that object into public fields. Apart from wsGetContactList and wsAppointmentDelete,
 * the methods return nothing.
 */
#region Using Directives

using System;
using System.ComponentModel;
using BL.Main;
using VelveMex.DataSets;

#endregion

namespace wsTrekkerWinServices
{
    internal class wsSchedular : Component
    {
        #region Data

        public dsAppointmentList dsAppointment;
        public dsCategory dsCategory;
        public dsResources dsResources;
        /// <summary>
        /// The field initializer runs for both constructors, so blSchedular exists even when the
        /// container overload is used.
        /// </summary>
        private blSchedular objblSchedular = new blSchedular();

        #endregion

        #region Constructor

        public wsSchedular()
        {
            dsAppointment = objblSchedular.dsAppointment;
            dsCategory = objblSchedular.dsCategory;
            dsResources = objblSchedular.dsResources;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// This constructor does not assign the three dataset fields, so they stay null for
        /// instances built this way. container.Add registers the component with the container, and
        /// a null container throws.
        /// </summary>
        public wsSchedular(IContainer container)
        {
            container.Add(this);
        }

        #endregion

        #region WebService

        public System.Data.DataSet wsGetContactList()
        {
            return objblSchedular.blGetContactList();
        }

        public void wsGetResourceList()
        {
            objblSchedular.blGetResourceList();
        }

        public void wsGetCategoryList()
        {
            objblSchedular.blGetCategoryList();
        }

        public void wsGetAppointmentList(DateTime FromDate, DateTime ToDate)
        {
            objblSchedular.blGetAppointmentList(FromDate, ToDate);
        }

        public void wsResourceAddUpdate()
        {
            objblSchedular.blResourceAddUpdate();
        }

        public void wsCategoryAddUpdate()
        {
            objblSchedular.blCategoryAddUpdate();
        }

        public void wsAppointmentAddUpdate()
        {
            objblSchedular.blAppointmentAddUpdate();
        }

        public bool wsAppointmentDelete(long PKScheduleID)
        {
            return objblSchedular.blAppointmentDelete(PKScheduleID);
        }

        #endregion
    }
}
