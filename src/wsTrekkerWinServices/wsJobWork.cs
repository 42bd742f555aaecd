/*
 * Wraps a blJobWork business object as a wsTran service, so base-class transaction code and the
 * job-work query all act on one object. The constructor sets it, then calls wsSetBaseProperties to
 * pull base settings from it.
 */
using System;
using System.Data;
using VelveMex.DataSets;

using BL.Job_Work;
namespace wsTrekkerWinServices
{
    class wsJobWork:wsTran
    {
        blJobWork objblJobWork;
		public wsJobWork()
		{
            this.objblBase = this.objblTran = objblJobWork = new blJobWork();
            wsSetBaseProperties();
		}
        /// <summary>
        /// Swaps in the caller's business object for all later calls. wsSetBaseProperties reruns so
        /// base fields match the new object.
        /// </summary>
        public void wsSetJobWorkProperties(blJobWork objJobWork)
        {
            objblJobWork = new blJobWork();
            this.objblBase = this.objblTran = objblJobWork = objJobWork;
            wsSetBaseProperties();
        }

        /// <summary>
        /// Gets the designated job work data by passing the parameters
        /// </summary>
        public DataTable wsGetJobWorkData(Int64 FKPartyID, Char JStatus, Int64 FKID, Int64 FKSeriesID)
        {
            return objblJobWork.blGetJobWorkData(FKPartyID, JStatus, FKID, FKSeriesID);
        }
    }
}
