/*
 * Sets up the generic master workflow for accommodation records and adds accommodation validation,
 * a status update and a booking lookup. The constructor binds the base class's list and edit
 * datasets to new dsAccommodation instances, then names the procedures, table, key and two unique
 * columns that the base class works with. blValidData checks row 0 of Accommodation_Mas and then
 * calls the base CheckDuplicate. The same procedure serves full loads, list loads and the booking
 * lookup, which passes extra parameters.
 */
using System.Data;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;
namespace BL.CommonUI
{
    /// <summary>
    /// Accommodation master; uniqueness is on Description together with FKAccomTypeID.
    /// </summary>
    class blAccommodation : BL.Main.blMaster
    {
        public dsAccommodation dsAccommodationList;
        public dsAccommodation dsAccommodation;
        public blAccommodation()
        {
            // Each typed field and its base field point to one instance, so anything the base
            // class fills shows through dsAccommodationList and dsAccommodation.
            dsMasterList = dsAccommodationList = new dsAccommodation();
            dsMaster = dsAccommodation = new dsAccommodation();
            GetDataSP = "uspAccommodationGetAll";
            GetDataForListSP = "uspAccommodationGetAll";
            SaveDataSP = "uspAccommodationAddUpd";
            DeleteDataSP = "uspAccommodationDelete";
            TranTableName = "tblAccommodation_Mas";
            UniqueColumn = "Description";
            UniqueColumn1 = "FKAccomTypeID";
            PKIDColumn = "PKAccomID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspAccommodationUniqueGet";
        }
        /// <summary>
        /// Only Description is required; the duplicate check runs only when it is filled.
        /// </summary>
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int Flag = 1;
            try
            {
                // If Accommodation_Mas has no row, this indexing throws, and the catch turns the
                // exception text into a validation message.
                if (dsAccommodation.Accommodation_Mas[0].Description.Trim().Length == 0)
                {
                    // The field label shown is "Accommodation Type" while the message names
                    // Description.
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Description"), "Accommodation Type");
                    Flag = 0;
                }
                // A blank Description skips the duplicate lookup, so the user sees one message
                // instead of two.
                if (Flag == 1)
                    if (CheckDuplicate().Length != 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Accommodation"), dsAccommodation.Accommodation_Mas[0].Description);
                    }
            }
            catch (System.Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blAccommodationMaster_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Accommodation Type");
            }
            return dsMessages;
        }
        public void blAccommodationStatusUpdate(long PKID, char Status)
        {
            string[] ParameterName ={ "PKID", "Status" };
            object[] ParameterValue ={ PKID, Status };
            // The status is sent as a single character, and no result is returned to the caller.
            SystemClass.GlobalConnection.SetAddData("uspAccommodationStatusUpdate", ParameterName, ParameterValue);
        }
        /// <summary>
        /// Lists accommodation for advance booking, capped at gblintProductCount rows, with
        /// IsDiscontinued passed as true.
        /// </summary>
        public DataSet blGetDataForAdvBooking(string Prefix, long FKAccomTypeID)
        {
            string[] ParameterName ={ "Prefix", "RecordCount", "FKAccomTypeID", "IsDiscontinued" };
            object[] ParameterValue ={ Prefix, gblintProductCount, FKAccomTypeID, true };
            return SystemClass.GlobalConnection.GetDataSet("uspAccommodationGetAll", ParameterName, ParameterValue);
        }
    }
}
