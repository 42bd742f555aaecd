/*
 * Forwards a party's invoice data to blGetDistPromotions; being void, it hands any result back
 * through the DataSets the caller passed in.
 */
using System;
using System.Data;

namespace wsTrekkerWinServices
{
    partial class wsSalesPromotion
    {
        public void wsGetDistPromotions(DataSet dsPromotions, DataSet dsDetail, long PartyID, char TranType, DateTime InvDate)
        {
            objSlPromotion.blGetDistPromotions(dsPromotions, dsDetail, PartyID, TranType, InvDate);
        }
    }
}
