/*
 * Defines two master-record business classes on blMaster, one for packing and one for localities.
 * Each constructor points the base at its typed dataset and at the stored procedures and table
 * used to get, list, save, delete and look up records. blValidData checks the first master row and
 * returns the collected messages. The locality version runs its duplicate check only after both
 * required fields pass. blGetLocalityData refills the locality list through the list procedure,
 * filtered by a name prefix, a row count and an area.
 */
using VelveMex.DataSets;
using SystemClass;
using BL.Main;
using System;

namespace BL.CommonUI
{
    class blPackingMaster : blMaster
    {
        public dsPacking dsPackingList;
        public dsPacking dsPacking;

        public blPackingMaster()
        {
            // The list and single-record views are separate instances, and each is assigned to
            // both the base field and the typed field, so the base class and this class work on
            // the same object.
            this.dsMasterList = this.dsPackingList = new dsPacking();
            this.dsMaster = this.dsPacking = new dsPacking();
            this.GetDataSP = "uspPackingGet";
            this.GetDataForListSP = "uspPackingGet";
            this.SaveDataSP = "uspPackingAddUpd";
            this.DeleteDataSP = "uspPackingDelete";
            this.TranTableName = "tblPacking_Mas";
            this.UniqueColumn = "";
            this.PKIDColumn = "PKPackingID";
            this.GetUniqueDataSP = "uspPackingGetUnique";
            this.CheckRefrencesSP = "";
        }

        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            try
            {
                // Only row 0 is checked, so a missing row or a null Product throws and lands in
                // the catch, which reports it against Product Name.
                if (dsPacking.Packing_Mas[0].Product.Trim().Length == 0)
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Product Name"), "Product Name");

                // Zero or negative ids count as no product chosen.
                if (dsPacking.Packing_Mas[0].FKProdID <= 0)
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Packing Product Name"), "Packing Product Name");
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmPackingMaster_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Product Name");
            }
            return dsMessages;
        }
    }


    class blLocality : blMaster
    {
        public dsLocality dsLocalityList;
        public dsLocality dsLocality;

        public blLocality()
        {
            this.dsMasterList = this.dsLocalityList = new dsLocality();
            this.dsMaster = this.dsLocality = new dsLocality();
            this.GetDataSP = "uspLocalityGetAll";
            this.GetDataForListSP = "uspLocalityGetAll";
            this.SaveDataSP = "uspLocalityAddUpd";
            this.DeleteDataSP = "uspLocalityDelete";
            this.TranTableName = "tblLocality_Mas";
            this.UniqueColumn = "Locality";
            this.UniqueColumn1 = "FKAreaID";
            this.PKIDColumn = "PKLocalityID";
            this.CheckRefrencesSP = "uspLocalityDeleteChk";
            this.GetUniqueDataSP = "uspLocalityUniqueGet";
        }

        public override dsMessage blValidData()
        {
            // Either empty-field failure clears this flag, so the database duplicate check below
            // runs only on complete input.
            int nFlag = 1;

            dsMessages = new dsMessage();
            try
            {
                if (dsLocality.Locality_Mas[0].Locality.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Locality Name"), "Locality Name");
                    nFlag = 0;
                }

                if (dsLocality.Locality_Mas[0].FKAreaID <= 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Area Name"), "Area Name");
                    nFlag = 0;
                }

                if (nFlag != 0)
                {
                    if (CheckDuplicate().Length != 0)
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("AlreadyExist", "This combination"),
                                                      dsLocality.Locality_Mas[0].Locality + " - " + dsLocality.Locality_Mas[0].Area);
                    }
                }

            }
            catch (Exception ex)
            {
                // Unlike the packing check, the exception is only passed to the handler and adds
                // no message to dsMessages.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blLocalityMaster_ValidData()");
            }
            return dsMessages;
        }

        public void blGetLocalityData(string Prefix, int RecordCount, long FKAreaID)
        {
            try
            {
                // Names and values are paired by position, so the two arrays must keep the same
                // length and order.
                string[] fields = new string[] { "Prefix", "RecordCount", "FKAreaID" };
                object[] values = new object[] { Prefix, RecordCount, FKAreaID };

                GlobalConnection.GetDataSet(this.dsMasterList, GetDataForListSP, fields, values, true);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blMaster_blGetDataWithPrefix");
            }
        }
    }
}
