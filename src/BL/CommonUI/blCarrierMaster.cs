/*
 * Validates and stores carrier master records by configuring the shared master base class with
 * carrier procedures, table, key and unique column, and by adding carrier-specific checks. The
 * constructor assigns both typed datasets to the base's dsMasterList and dsMaster, so work done
 * through the base fills these same objects. Validation reads the first Carrier_Mas row of
 * dsCarrier, so that row must be loaded before blValidData runs.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;

namespace BL.CommonUI
{
    class blCarrierMaster : BL.Main.blMaster
    {
        public Int64 nUID;
        public dsCarrier dsCarrierList = new dsCarrier();
        public dsCarrier dsCarrier = new dsCarrier();

        public blCarrierMaster()
        {
            base.dsMasterList = dsCarrierList;
            base.dsMaster = dsCarrier;
            base.GetDataForListSP = "uspCarrierGetAll";
            // The list load and the single-record load both use uspCarrierGetAll.
            base.GetDataSP = "uspCarrierGetAll";
            base.SaveDataSP = "uspCarrierAddUpd";
            base.DeleteDataSP = "uspCarrierDelete";
            base.TranTableName = "tblCarrier_Mas";
            base.UniqueColumn = "Carrier";
            base.PKIDColumn = "PKCarrierID";
            base.CheckRefrencesSP = "uspCarrierDeleteChk";
            base.GetUniqueDataSP = "uspCarrierUniqueGet";
        }

        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            // Set to 0 on a blank name so the duplicate check is skipped; a name of three spaces
            // trims to length 0 and yields only the Empty message.
            int lblntrue = 1;

            try
            {
                // Trim throws if Carrier is null; the catch then logs the error and adds it to
                // whatever messages exist so far.
                if (dsCarrier.Carrier_Mas[0].Carrier.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Carrier Name"), "Carrier Name");
                    lblntrue = 0;
                }
                if ((lblntrue == 1) && (CheckDuplicate().Length != 0))
                {
                    // Any non-empty result from CheckDuplicate counts as a clash; this message is
                    // keyed by the carrier name itself, not by the field label used above.
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Carrier Name"), dsCarrier.Carrier_Mas[0].Carrier);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blCarrierMaster_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Carrier Name");
            }
            return dsMessages;
        }

        public Int64 blGetCarrierID(string TableName,Int64 CustVendID)
        {
            Int64 retVal=0;
            try
            {
                string[] lstrFields = { "TableName","CustVendID"};
                Object[] lobjValue = { TableName, CustVendID,};                
                // retVal starts at 0 and is passed in; on any failure the error is logged and that
                // 0 is returned.
                retVal = SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturnId("uspGetCarrierID", lstrFields, lobjValue, retVal));
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blGetCarrierID_blGetCarrierID");
            }
            return retVal;
        }

        public Boolean blCarrierImportRowNew(System.Data.DataSet dsCarrier)
        {
            // The dataset argument shadows the dsCarrier field; the save result is not checked, so
            // true only means the call did not throw.
            SystemClass.GlobalConnection.SetAddDataXML("uspCarrierImportRowNew", dsCarrier, 0);
            return true;
        }
    }
}
