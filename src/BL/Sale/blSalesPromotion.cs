/*
 * Validates sales promotion records and checks them for duplicates before the shared blMaster
 * workflow saves them. The constructor names the promotion procedures and the three columns
 * checked together for duplicates: product, lot and promotion type. blValidData reads only row 0
 * of the edit data set and runs every rule without stopping early. It collects a message in
 * dsMessages for each failed rule, so all problems are reported at once. Its last rule calls
 * blCheckDuplicate, which reads the same row through dsMaster, the same object as dsPromotion.
 */
using System;
using System.Data;
using GeneralClass;
using BL.Main;
using VelveMex.DataSets;
using SystemClass;

namespace BL.Sale
{
    internal  partial class blSalesPromotion : blMaster
    {
        /// <summary>
        /// this is for PromotionMaster
        /// </summary>
        public dsPromotions  dsPromotion;
        /// <summary>
        /// List data set. The constructor also assigns it to dsMasterList, so both names refer to
        /// one object.
        /// </summary>
        public dsPromotions dsPromotionList;
        /// <summary>
        /// Third duplicate-check column, the promotion type. Only blCheckDuplicate uses it,
        /// together with the base class's UniqueColumn and UniqueColumn1.
        /// </summary>
        private string UniqueColumn2;
        public blSalesPromotion()
        {
            dsMasterList = dsPromotionList = new dsPromotions ();
            dsMaster = dsPromotion = new dsPromotions ();

            GetDataSP = "uspPromotionGetAll";
            GetDataForListSP = "uspPromotionGetAll";
            SaveDataSP = "uspPromotionAddUpd";
            DeleteDataSP = "uspPromotionDelete";
            TranTableName = "tblPromotion_Mas";
            UniqueColumn = "FKProdID";
            UniqueColumn1 = "FKLotID";
            UniqueColumn2 = "Promotion";
            PKIDColumn = "PKPromotionID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspPromotionGetById";
        }

        public override dsMessage blValidData()
        {
            try
            {
                // Cleared only for a sale-time promotion (PromotionDuring 'S') with a customer
                // that already has either a positive qualifying amount outside product apply-on,
                // or a positive amount on a Rs.-based or Billing Head type. When it is cleared,
                // the qualifying amount and qualifying quantity checks further down are skipped.
                bool bEmpty = true;
                dsMessages = new dsMessage();
                // A single space in PromotionDuring means no transaction type was chosen.
                if (dsPromotion.Promotion_Mas[0].PromotionDuring == ' ')
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Trn"), "Transaction");
                }
                if (dsPromotion.Promotion_Mas[0].Promotion.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Promo"), "Promotion Master");
                }
                if (dsPromotion.Promotion_Mas[0].PromotionDuring == 'S' && dsPromotion.Promotion_Mas[0].FKCustomerID > 0)
                {
                    if ((dsPromotion.Promotion_Mas[0].PromotionApplyOn != 'P' && SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionApplyAmt) > 0) ||
                        ((dsPromotion.Promotion_Mas[0].Promotion == "Billing Head" || dsPromotion.Promotion_Mas[0].Promotion == "Scheme Discount (Rs./wt. Unit)" || dsPromotion.Promotion_Mas[0].Promotion == "Scheme Discount (Rs./Unit)") 
                        && SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionAmt) > 0))
                    {
                        bEmpty = false;
                    }
                }
                if (SwilConvert.ToString(dsPromotion.Promotion_Mas[0].PromotionApplyOn).Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Promopply"), "Promotion Apply On");
                }

                // The apply-on code decides which reference is required: 'M' needs a marketing
                // group and 'P' needs a product, each with an ID above 0.
                if (dsPromotion.Promotion_Mas[0].PromotionApplyOn == 'M' && dsPromotion.Promotion_Mas[0].FKMktGroupID <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("MktGrp"), "Marketing Group");
                }
                if (dsPromotion.Promotion_Mas[0].PromotionApplyOn == 'P' && dsPromotion.Promotion_Mas[0].FKProdID <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelProd"), "Promotion Master");
                }
                // The qualifying amount must be positive unless the promotion applies on product
                // ('P'), which is checked by qualifying quantity instead.
                if (bEmpty == true && SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionApplyAmt) <= 0 && dsPromotion.Promotion_Mas[0].PromotionApplyOn != 'P')
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("QualAmt"), "Qualifying Amount");
                }
                if (dsPromotion.Promotion_Mas[0].PromotionApplyOn == 'P' && dsPromotion.Promotion_Mas[0].ProdUnitApply.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ProdUnit"), "Product Unit");
                }
                if (bEmpty == true && dsPromotion.Promotion_Mas[0].PromotionApplyOn == 'P' && SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionApplyQty) <= 0)
                {
                    decimal a = SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionApplyQty);
                    Int64 b = SwilConvert.ToInt64(a);
                    // Only a quantity of exactly zero adds the message.
                    if (a == 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("QualQty"), "Qualifying Qty");
                    }
                }

                // Percentage-based promotion types need a positive PromotionCashPer.
                if (dsPromotion.Promotion_Mas[0].Promotion == "Trade Discount (%)" || dsPromotion.Promotion_Mas[0].Promotion == "Lot Discount (%)" ||  dsPromotion.Promotion_Mas[0].Promotion == "Scheme Discount (%)" || dsPromotion.Promotion_Mas[0].Promotion == "Lot Discount")
                {

                    if (SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionCashPer) <= 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("PromoValu"), "Discount (%)");
                    }
                }
                // Rs.-based types and Billing Head need a positive PromotionAmt; the message
                // reuses the Discount (%) caption.
                if(dsPromotion.Promotion_Mas[0].Promotion == "Scheme Discount (Rs./Unit)" || dsPromotion.Promotion_Mas[0].Promotion == "Scheme Discount (Rs./wt. Unit)" || dsPromotion.Promotion_Mas[0].Promotion == "Billing Head")
                {
                    if (SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionAmt) <= 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("PromoValu"), "Discount (%)");
                    }
                }
                // Free Product and Free Qty. both need a positive free quantity.
                if (dsPromotion.Promotion_Mas[0].Promotion == "Free Product" || dsPromotion.Promotion_Mas[0].Promotion == "Free Qty.")
                {
                    if (SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionQty) <= 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("PromoValu"), "Free Qty");
                    }
                }
                
                if (dsPromotion.Promotion_Mas[0].Promotion == "Free Qty.")
                {
                    // For Free Qty. the qualifying and free quantities are summed, and the sum
                    // must be whole. For example, 2.5 qualifying plus 1 free gives 3.5;
                    // subtracting the truncated 3 leaves 0.5, so the message is added.
                    decimal dcm = SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionApplyQty) + SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionQty);
                    if (dcm - (Int32)dcm > 0)
                    {
                        blSetErrorMessage(dsMessages, " Decimal Qty not allowed ", "Free Qty");
                    }
                }
                else
                {
                    // Other promotion types only require the qualifying quantity itself to be
                    // whole.
                    if (dsPromotion.Promotion_Mas[0].PromotionApplyQty - SwilConvert.ToInt64(dsPromotion.Promotion_Mas[0].PromotionApplyQty) > 0.0m)
                    {
                        blSetErrorMessage(dsMessages, " Decimal Qty not allowed ", "Qualifying Qty");
                    }
                }


                if (dsPromotion.Promotion_Mas[0].Promotion.Trim().Length != 0)
                {
                    if (dsPromotion.Promotion_Mas[0].Promotion == "Billing Head")
                    {
                        if (SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionAmt) > 0)
                        {
                            // A Billing Head amount must stay below the qualifying amount. An
                            // amount of 100 against a qualifying amount of 100 is rejected, while
                            // 99 is accepted.
                            if (SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionAmt) >= SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionApplyAmt))
                            {
                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("PromoNtEqQual"), "Promotion Master");
                            }
                        }
                    }
                    else if (dsPromotion.Promotion_Mas[0].Promotion == "Lot Discount (%)" || dsPromotion.Promotion_Mas[0].Promotion == "Lot Discount")
                    {
                        if (SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionCashPer) > 0)
                        {
                            // For lot discounts the percentage is compared with the qualifying
                            // amount and must be smaller, so 10 against 10 is rejected.
                            if (SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionCashPer) >= SwilConvert.ToDecimal(dsPromotion.Promotion_Mas[0].PromotionApplyAmt))
                            {
                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("FreeNtEqQual"), "Promotion Master");
                            }
                        }
                    }
                }

                if (dsPromotion.Promotion_Mas[0].Promotion == "Free Product" && dsPromotion.Promotion_Mas[0].FKPromotionProdID <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("PromoProd"), "Promotion Master");
                }
                
                // The order check runs when either date has text. Both values go through
                // SwilConvert.ToDateTime before From is compared with To.
                if (dsPromotion.Promotion_Mas[0].PromotionFromDt.ToString ()!=string.Empty || dsPromotion.Promotion_Mas[0].PromotionToDt.ToString ()!=string.Empty)
                {
                    if (SwilConvert.ToDateTime(dsPromotion.Promotion_Mas[0].PromotionFromDt) > SwilConvert.ToDateTime(dsPromotion.Promotion_Mas[0].PromotionToDt))
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("NtGrethen", "From Date","To Date"), "Promotion Master");
                    }
                }

                // The time window follows the same rule: From Time must not be later than To Time.
                if (dsPromotion.Promotion_Mas[0].PromotionFromTime.ToString() != string.Empty || dsPromotion.Promotion_Mas[0].PromotionToTime.ToString() != string.Empty)
                {
                    if (SwilConvert.ToDateTime (dsPromotion.Promotion_Mas[0].PromotionFromTime) > SwilConvert.ToDateTime(dsPromotion.Promotion_Mas[0].PromotionToTime))
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("NtGrethen", "From Time","To Time"), "Promotion Master");
                    }
                }

                // A free product under any apply-on other than 'P' needs its own unit, because the
                // product unit check above covers only 'P'.
                if (dsPromotion.Promotion_Mas[0].PromotionApplyOn != 'P' && dsPromotion.Promotion_Mas[0].Promotion == "Free Product" && dsPromotion.Promotion_Mas[0].ProdUnitApply.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("UnitPromo"), "Promotion Master");
                }
                                
                // Runs last, whatever the earlier checks found, so a duplicate message can appear
                // beside other messages. Its caption joins the apply-on display text, the lot ID
                // and the promotion type.
                if (blCheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("PromoUniqCom"), dsPromotion.Promotion_Mas[0].PromotionApplyOnToDisplay + "-" + dsPromotion.Promotion_Mas[0].FKLotID + " - " + dsPromotion.Promotion_Mas[0].Promotion);
                }
            }
            catch (Exception ex)
            {

                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "PromotionMaster_ValidData()");
                // An exception during the checks is reported and also added as a message, so the
                // caller still receives a failure for the row.
                blSetErrorMessage(dsMessages, ex.Message, "Transaction");
            }
            return dsMessages;
        }

       
        /// <summary>
        /// Asks uspCheckDuplicatePromotion whether another record shares product, lot and promotion
        /// type with row 0. It returns a message when one does and an empty string otherwise.
        /// </summary>
        public string blCheckDuplicate()
        {
            string strMess = "";
            DataSet dst = new DataSet();
            try
            {
                // Product and lot values are sent as Int64 and the promotion type as a string. The
                // last pair passes the primary key column name with the row's PKID. Names and
                // values are matched by position with ParamName.
                object[] ParamValue = new object[9] { TranTableName, UniqueColumn, SwilConvert.ToInt64(dsMaster.Tables[0].Rows[0][UniqueColumn]),
                                                        UniqueColumn1 , SwilConvert.ToInt64(dsMaster.Tables [0].Rows [0][UniqueColumn1]),
                                                        UniqueColumn2 , SwilConvert.ToString(dsMaster.Tables[0].Rows[0][UniqueColumn2]),
                                                        PKIDColumn, SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["PKID"]) };
                string[] ParamName={"TableName","ColumnName","ColumnValue","ColumnName1","ColumnValue1","ColumnName2","ColumnValue2","MainID","MainValue"};
                dst = SystemClass.GlobalConnection.GetDataSet("uspCheckDuplicatePromotion", ParamName, ParamValue);
                // Any returned row counts as a duplicate, whatever it contains.
                if (dst.Tables[0].Rows.Count != 0)
                {
                    strMess = "This Promotion for Same Product and Same Lot Already Exist.";
                }
            }
            catch (Exception ex)
            {

                // On an exception the error is reported and the empty string is returned, so the
                // caller adds no duplicate message.
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blPromotion__blCheckDuplicate");
            }
            return strMess;
        }
    }
}
