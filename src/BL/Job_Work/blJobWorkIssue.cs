/*
 * Turns the purchase-order machinery of blJobWork into a job-work issue. The constructor tags the
 * invoice data set as an issue transaction that is not posted to accounts. blPostSetProperties
 * then sets column defaults, grid captions, the job-work stored procedures and the validation
 * switches. Issued lines default to issue type 'I' and return lines to 'O', so both kinds travel
 * in one data set.
 */
using VelveMex.DataSets;
using ErrorClass;
using SystemClass;
using GeneralClass;
using System.Windows.Forms;

namespace BL.Job_Work
{
    class blJobWorkIssue : blJobWork
    {
        BL.Main.blGeneral objGenreal = new BL.Main.blGeneral();

        public blJobWorkIssue()
        {

            // These extended properties and the order and challan helpers are all set before the
            // constructor calls blSetProperties.
            dsInvoice.ExtendedProperties["TranAlias"] = "PJ_I";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.IssueJobWork;
            dsInvoice.ExtendedProperties["TranType"] = 'P';
            dsInvoice.ExtendedProperties["StockFlag"] = 'I'; // do not change this otherwise Issue of Job Work will not generate in Issue Journal 
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            this.objPurchaseOrder = new BL.Purchase.blPurchaseOrderBook();
            this.objPurchase = new BL.Purchase.blPurchaseChallan();

            blSetProperties();
        }
        public override void blPostSetProperties()
        {
            dsInvoice.Detail.IssueTypeColumn.DefaultValue = 'I';  // do not change this otherwise Issue of Job Work will not generate in Issue Journal 
            // Detail rows default to stock flag 'N' while return rows default to 'O'.
            dsInvoice.Detail.StockFlagColumn.DefaultValue = 'N';
             
            dsInvoice.Return.IssueTypeColumn.DefaultValue = 'O';
            dsInvoice.Return.StockFlagColumn.DefaultValue = 'O';

            dsInvoice.Return.SrNoColumn.DefaultValue = 1000000;

            dsInvoice.Return.ChallanNoColumn.Caption = "ChallanNo/N";
            dsInvoice.Return.ChallanSrNoColumn.Caption = "ChallanSrNo/N";
            dsInvoice.Return.OrderNoColumn.Caption = "OrderNo/L";
            dsInvoice.Return.OrderSrNoColumn.Caption = "OrderSrNo/L";


            dsInvoice.Detail.UniqueIDColumn.Caption = "UniqueID/N";
            dsInvoice.Detail.ChallanNoColumn.Caption = "ChallanNo/N";
            dsInvoice.Detail.ChallanSrNoColumn.Caption = "ChallanSrNo/N";
            dsInvoice.Detail.FKLotIDColumn.Caption = "FKLotID/N";
            dsInvoice.Detail.MfgDateColumn.Caption = "Mfg. Date/N";
            dsInvoice.Detail.MfgGroupAliasColumn.Caption = "Mfg.Group Alias/N";
            dsInvoice.Detail.MfgGroupNameColumn.Caption = "Mfg.Group Name/N";

            dsInvoice.Detail.ActualQtyColumn.Caption = "Total Qty/L";
            dsInvoice.Detail.ReturnQtyColumn.Caption = "Received Qty/L";
            dsInvoice.Return.ReturnQtyColumn.Caption = "Return Qty/L";

            dsInvoice.Return.QtyColumn.Caption = "Qty";
            dsInvoice.Return.OrderBookQtyColumn.Caption = "Consumed Qty/L";
            dsInvoice.Return.OrderedQtyColumn.Caption = "Issued Qty/L";
            dsInvoice.Return.ActualQtyColumn.Caption = "Balance Qty/L";
             
            // Margin validation is switched off for job work.
            ValidateMargin = false;

            DeleteDataSP = "uspJobWorkIssueDelete";
            GetDataSP = "uspJobWorkIssueGet";
            SaveDataSP = "uspJobWorkIssueAddUpd";
            CancelDataSP = "uspJobWorkIssueConvertToDraft";
            GetDataForListSP = "uspJobWorkIssueGetAll";
            GetIDListSP = "uspJobWorkIssueGetIDList";
            GetChallanListSP = "uspGetIssueJobDetailChallan";

            UniqueColumn = "PKJobWorkID";
            TranTableName = "tblJobWorkIssue_Trn";
            // The flags turn on the return-row count check and turn off the detail-row count check
            // and the detail checks.
            SetLotsForReturn = true;
            CheckDetailCount = false;
            CheckReturnCount = true;
            CheckDetails = false;
        }
    }
}
