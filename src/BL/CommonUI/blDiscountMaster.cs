/*
 * Defines the discount master, whose rows hold party, product, category and marketing group keys,
 * trade and scheme discounts and a from/to date and time range. The During character given to the
 * constructor is stored, sent as a filter when the list is loaded, and written onto the edited row
 * during validation. blValidData collects messages for an all-zero record, for a percentage and a
 * rupee scheme discount set together, and for a positive result from the duplicate-check
 * procedure. Exceptions are logged and appended as a message.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;
using SystemClass;

namespace BL.CommonUI
{
    class blDiscountMaster : BL.Main.blMaster
    {
        public VelveMex.DataSets.dsDiscountMas dsDiscountMas;
        public VelveMex.DataSets.dsDiscountMas dsDiscountMasList;
        public char During;

        public blDiscountMaster(char During)
        {
            dsMasterList = dsDiscountMasList = new VelveMex.DataSets.dsDiscountMas();
            dsMaster = dsDiscountMas = new VelveMex.DataSets.dsDiscountMas();

            GetDataSP = "uspDiscountGetAll";
            GetDataForListSP = "uspDiscountGetAll";
            SaveDataSP = "uspDiscountAddUpd";
            DeleteDataSP = "uspDiscountDelete";

            TranTableName = SystemClass.TempTables.tblDiscount_Mas;
            UniqueColumn = SystemClass.TempTableColumns.FKProdID;
            PKIDColumn = SystemClass.TempTableColumns.PKDiscMasID;

            // The empty string means no reference-check procedure is configured for discounts.
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspDiscountUniqueGet";
            this.During = During;

            // Change the Column Captions
            ((System.Data.DataColumn)(dsDiscountMasList.Discount_Mas.SchemeDiscColumn)).Caption = "Scheme Disc(%)";
            ((System.Data.DataColumn)(dsDiscountMasList.Discount_Mas.SchemeDiscRsColumn)).Caption = "Scheme Disc(Rs.)";
            ((System.Data.DataColumn)(dsDiscountMasList.Discount_Mas.TradeDiscColumn)).Caption = "Trade Disc.";
            ((System.Data.DataColumn)(dsDiscountMasList.Discount_Mas.StockLocationColumn)).Caption = "Stock Location/N";
            ((System.Data.DataColumn)(dsDiscountMasList.Discount_Mas.FKLotIDColumn)).Caption = "Lot No./N";
        }

        public override VelveMex.DataSets.dsMessage blValidData()
        {
            dsMessages = new VelveMex.DataSets.dsMessage();
            try
            {
                // During is written into the row first so the duplicate check below sends this
                // instance's value.
                dsDiscountMas.Discount_Mas[0].During = this.During;
                drDiscountMas dr = dsDiscountMas.Discount_Mas[0];
                // All keys and all discounts at zero means the record targets nothing; the message
                // is added, but the checks that follow still run.
                if ((dr.FKPartyID == 0) && (dr.FKProdID == 0) && (dr.FKProdCatgID == 0) && (dr.FKMktGroupID == 0) && (dr.TradeDisc == 0) && (dr.SchemeDisc == 0) && (dr.SchemeDiscRs == 0))
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage(EnumMessages.BseParameter), "");
                // Percentage and rupee scheme discounts exclude each other: SchemeDisc 5 with
                // SchemeDiscRs 20 adds a message, while 5 with 0 passes.
                if ((dr.SchemeDisc > 0) && (dr.SchemeDiscRs > 0))
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage(EnumMessages.DiscPerOne, "Scheme Disc(Rs.)", "Scheme Disc(%)"), "");
                }

                // Unset values are replaced before the call: a FromDate of DateTime.MinValue or a
                // ToDate of DateTime.MaxValue becomes the current time, and an empty time becomes
                // "00:00". PKID and During are passed as they stand, and any result above zero is
                // reported as a duplicate below.
                int RetVal = SwilConvert.ToInt32(GlobalConnection.GetScallerValue(TempSPNames.uspDiscountMasDupCheck,
                    new string[] { "FKPartyID", "FKProdID", "FKProdCatgID", "FKMktGroupID", "FromDate", "FromTime", "ToDate", "ToTime", "PKDiscID", "During" },
                    new object[] { dr.FKPartyID, dr.FKProdID, dr.FKProdCatgID, dr.FKMktGroupID, 
                        dr.FromDate==DateTime.MinValue? DateTime.Now:dr.FromDate, 
                        dr.FromTime == "" ? "00:00" : dr.FromTime, 
                        dr.ToDate==DateTime.MaxValue? DateTime.Now:dr.ToDate,
                        dr.ToTime == "" ? "00:00" : dr.ToTime,
                        dr.PKID, 
                        dr.During}));

                if (RetVal > 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage(EnumMessages.ProbInDupChk), "");
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling(EnumErrorSource.Exception, exp, true, exp.Message, "blDiscountMaster_ValidData()");
                blSetErrorMessage(dsMessages, exp.Message, "");
                return dsMessages;
            }
            return dsMessages;
        }

        public override void blGetData()
        {
            // Overrides list loading so the list procedure also receives gblintProductCount as
            // RecordCount and During as a filter, filling dsDiscountMasList in place.
            GlobalConnection.GetDataSet(dsDiscountMasList, GetDataForListSP, new string[] { "RecordCount", "During" }, new object[] { gblintProductCount, During }, true);
        }
    }
}
