/*
 * Wraps one blAccommodation business object as a wsMaster service. The constructor creates it and
 * points the shared base fields objblBase, objblMaster, UniqueColumn and dsMain at it and its data
 * sets. The two public methods pass their arguments straight to it and return its result.
 */
using BL.CommonUI;
using VelveMex.DataSets;
using System.Data;

namespace wsTrekkerWinServices
{
    class wsAccommodation:wsMaster
    {
        blAccommodation objAccommodation;
        public dsAccommodation dsAccommodationList;
        public dsAccommodation dsAccommodation;
 	
       
         public wsAccommodation()
		{
            objAccommodation = new blAccommodation();

            this.dsAccommodationList = objAccommodation.dsAccommodationList;
            this.dsAccommodation = objAccommodation.dsAccommodation;

            this.objblBase = this.objblMaster = objAccommodation;
            this.UniqueColumn = objAccommodation.UniqueColumn;

            // dsMain and dsAccommodation receive the same reference, so generic base-class work on
            // dsMain acts on the data set callers see here.
            this.dsMain = objAccommodation.dsAccommodation;
		}
         
         public void wsAccommodationStatusUpdate(long PKID, char Status)
         {
             objAccommodation.blAccommodationStatusUpdate(PKID, Status);
         }
         public DataSet wsGetDataForAdvBooking(string Prefix, long FKAccomTypeID)
         {
             return objAccommodation.blGetDataForAdvBooking(Prefix, FKAccomTypeID);
         }
    }
}
