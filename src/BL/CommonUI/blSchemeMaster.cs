/*
 * Configures a scheme master on the shared master base: the constructor names the stored
 * procedures, table and key columns the base works with, and sets list column captions. Validation
 * checks the first Discount_Mas row and collects every broken rule as a message instead of
 * stopping at the first one. Loading fills the list dataset, with the product count and During as
 * parameters.
 */
using System;

using VelveMex.DataSets;
using BL.Main;


namespace BL.CommonUI
{
    class blSchemeMaster : blMaster
    {
        public dsDiscountMas dsSchemeMas;
        public dsDiscountMas dsSchemeMasList;
        public char During;
        public blSchemeMaster(char During)
        {
            // Each pair of fields shares one dataset instance, so base-class code working through
            // dsMasterList or dsMaster sees the same rows as the typed fields here.
            dsMasterList = dsSchemeMasList = new dsDiscountMas();
            dsMaster = dsSchemeMas = new dsDiscountMas();
            GetDataSP = "uspSchemeGetAll";
            GetDataForListSP = "uspSchemeGetAll";
            SaveDataSP = "uspSchemeAddUpd";
            DeleteDataSP = "uspSchemeDelete";
            TranTableName = "tblScheme_Mas";
            UniqueColumn = "FKProdID";
            PKIDColumn = "PKSchemeMasID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspSchemeUniqueGet";
            this.During = During;

            dsSchemeMasList.Discount_Mas.FreeQtyColumn.Caption = "Free Qty";
            dsSchemeMasList.Discount_Mas.FreeValueColumn.Caption = "Free Value";
            dsSchemeMasList.Discount_Mas.FreeProductColumn.Caption = "Free Product";
            dsSchemeMasList.Discount_Mas.LowestFreeColumn.Caption = "Lowest Free";
            dsSchemeMasList.Discount_Mas.ApplyAmtColumn.Caption = "Apply Amt/N";
        }

        public override dsMessage blValidData()
        {

            dsMessages = new dsMessage();

            try
            {
                // During is written into the row before the checks, so the value given to the
                // constructor goes along with the saved row; this needs at least one Discount_Mas
                // row.
                dsSchemeMas.Discount_Mas[0].During = During;
                drDiscountMas drData = dsSchemeMas.Discount_Mas[0];
                // This fails only when every one of these criteria is zero; a row with only
                // FKProdID set, for example, passes.
                if (drData.FKLocationID == 0 && drData.FKPartyID == 0 && drData.FKReferByID == 0 && drData.FKProdID == 0 && drData.FKProdCatgID == 0
                    && drData.FKMktGroupID == 0 && drData.ApplyAmt == 0)
                {
                    blSetErrorMessage(dsMessages,
                        SystemClass.GlobalError.GetMessage("BseParameter"), "");

                }
                if (drData.ApplyQty == 0 && drData.ApplyAmt == 0)
                {
                    blSetErrorMessage(dsMessages,
                        SystemClass.GlobalError.GetMessage("QualQty"), "Qty");

                }
                if (drData.FKFreeProdID == 0 && drData.FreeQty == 0)
                {
                    blSetErrorMessage(dsMessages,
                        SystemClass.GlobalError.GetMessage("SelectScheme"), "Scheme");

                }
                // A space means no unit is set, so any positive ApplyQty needs a unit character.
                if (drData.ApplyQty > 0 && drData.ApplyQtyUnit == ' ')
                {
                    blSetErrorMessage(dsMessages,
                        SystemClass.GlobalError.GetMessage("QualUnit"), "Unit");

                }



            }

            catch (Exception Ex)
            {
                // Any exception is logged and its text is added as an error, so the caller still
                // gets a message set back.
                SystemClass.GlobalError.ErrorHandling(
                    "Exception", Ex, true, Ex.Message, "blDiscountMaster_ValidData()");
                blSetErrorMessage(dsMessages, Ex.Message, "");
            }

            return dsMessages;

        }

        public override void blGetData()
        {
            // Fills the list dataset, not the edit one, and passes gblintProductCount as
            // RecordCount.
            SystemClass.GlobalConnection.GetDataSet(dsSchemeMasList, GetDataForListSP, new System.String[] { "RecordCount", "During" }
               , new System.Object[] { gblintProductCount, During }, true);
        }
    }
}
