using System;
using System.Data;
using GeneralClass;

namespace BL.Sale
{
    internal partial class blSalesPromotion
    {
        /// <summary>
        /// Fills the caller's dsPromotions with the promotions that apply to the live lines of an
        /// invoice (the Detail table of dsDetail) for a party, sale or purchase (TranType) and date,
        /// from uspGetDistPromotions, asked as blTran.blGetPromotions asks it. The Promotions table
        /// is made when missing and emptied first, so it can be bound even when no line qualifies.
        /// </summary>
        public void blGetDistPromotions(DataSet dsPromotions, DataSet dsDetail, long PartyID, char TranType, DateTime InvDate)
        {
            if (dsPromotions.Tables.Count == 0)
                dsPromotions.Tables.Add("Promotions");
            dsPromotions.Tables[0].Clear();
            string ProductIDs = ""; string MktIDs = "";
            long FKLocationID = 0;
            if (dsDetail.Tables.Contains("Transaction") && dsDetail.Tables["Transaction"].Rows.Count > 0
                && dsDetail.Tables["Transaction"].Columns.Contains("FKLocationID"))
                FKLocationID = SwilConvert.ToInt64(dsDetail.Tables["Transaction"].Rows[0]["FKLocationID"]);
            if (dsDetail.Tables.Contains("Detail"))
            {
                foreach (DataRow dr in dsDetail.Tables["Detail"].Rows)
                {
                    if (dr.RowState != DataRowState.Deleted && SwilConvert.ToInt32(dr["ModeForm"]) != (int)SystemClass.General.DetailMode.Delete && SwilConvert.ToInt64(dr["FKProdID"]) > 0)
                    {
                        ProductIDs += "," + SwilConvert.ToInt64(dr["FKProdID"]).ToString();
                        MktIDs += "," + SwilConvert.ToInt64(dr["FKMktGroupID"]).ToString();
                    }
                }
            }
            if (ProductIDs != string.Empty) ProductIDs = ProductIDs.Substring(1);
            if (MktIDs != string.Empty) MktIDs = MktIDs.Substring(1);
            if (ProductIDs.Length > 0)
            {
                string[] ParamName = { "productIds", "LocationID", "partyId", "mktIds", "salePur", "InvDate", "PromotionID", "InvTime" };
                object[] ParamVal = { ProductIDs, FKLocationID, PartyID.ToString(), MktIDs, TranType.ToString(), InvDate, "0",
                    InvDate.TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + InvDate.TimeOfDay.Minutes.ToString().PadLeft(2, '0') };
                SystemClass.GlobalConnection.GetDataTable(dsPromotions.Tables[0], "uspGetDistPromotions", ParamName, ParamVal);
            }
        }
    }
}
