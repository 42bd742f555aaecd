/*
 * Sets up the job work receive transaction on top of the shared blJobWork logic, and prepares its
 * data before saving. The constructor writes the transaction's extended properties on dsInvoice
 * and then calls blSetProperties. blPostSetProperties first runs the base defaults, then sets this
 * transaction's column defaults, captions, stored procedure names and validation flags. In that
 * setup, Detail rows carry the goods received and Return rows carry the material that was issued.
 * blSaveData asks the user whether the job is complete and whether to keep the material, adjusts
 * the rows, and then hands the save to the base.
 */
using System.Windows.Forms;
using System.Data;

using ErrorClass;
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;

namespace BL.Job_Work
{
    class blJobWorkReceive : blJobWork
    {
        /// <summary>
        /// The extended properties mark this transaction as stock-increasing and posted to
        /// accounts, and blSetProperties runs only after they are stored.
        /// </summary>
        public blJobWorkReceive()
        {
            //Transaction Properties
            dsInvoice.ExtendedProperties["TranAlias"] = "PJ_R";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.ReceiveJobWork;                          //Job Work Receive
            dsInvoice.ExtendedProperties["TranType"] = 'P';                     //IN for Purchase
            dsInvoice.ExtendedProperties["StockFlag"] = 'I';                    //Stock Increase in Inventory
            dsInvoice.ExtendedProperties["PostInAc"] = true;                    //Post In A/C...

            blSetProperties();
        }

        public override void blPostSetProperties()
        {
            //this is default bill mode properties...
            base.blPostSetProperties();

            // Issue type and stock flag differ by table: received Detail rows increase stock
            // ('I'), while Return rows are outgoing ('O') and leave stock unchanged ('N').
            dsInvoice.Detail.IssueTypeColumn.DefaultValue = 'I';
            dsInvoice.Return.IssueTypeColumn.DefaultValue = 'O';

            dsInvoice.Detail.StockFlagColumn.DefaultValue = 'I';
            dsInvoice.Return.StockFlagColumn.DefaultValue = 'N';

            // A new Return row gets SrNo 1000000 unless a value is assigned.
            dsInvoice.Return.SrNoColumn.DefaultValue = 1000000;

            dsInvoice.Detail.OrderNoColumn.Caption = "Order No/L";               //JW Order No
            dsInvoice.Detail.OrderSrNoColumn.Caption = "Order SrNo/L";             //JW Order SrNo
            dsInvoice.Return.OrderNoColumn.Caption = "Order No/N";
            dsInvoice.Return.OrderSrNoColumn.Caption = "Order SrNo/N";

            dsInvoice.Detail.ChallanNoColumn.Caption = "Challan No/N";
            dsInvoice.Detail.ChallanSrNoColumn.Caption = "Challan SrNo/N";
            dsInvoice.Return.ChallanNoColumn.Caption = "Challan No/N";
            dsInvoice.Return.ChallanSrNoColumn.Caption = "Challan SrNo/N";

            // In this mode the Return quantity columns mean consumed, issued and balance, and the
            // Detail quantity columns mean total and received.
            dsInvoice.Return.ReturnQtyColumn.Caption = "Return Qty";
            //these setting is for Job Work Received
            dsInvoice.Return.OrderBookQtyColumn.Caption = "Consumed Qty/L";
            dsInvoice.Return.OrderedQtyColumn.Caption = "Issued Qty/L";
            dsInvoice.Return.ActualQtyColumn.Caption = "Balance Qty/L";
            dsInvoice.Detail.ActualQtyColumn.Caption = "Total Qty/L";
            dsInvoice.Detail.ReturnQtyColumn.Caption = "Received Qty/L";


            dsInvoice.Detail.TaxCalcMethodColumn.DefaultValue = 'T';

            dsInvoice.Detail.SaleRateColumn.Caption = "Sale Rate";
            dsInvoice.Detail.TaxCodeColumn.Caption = "TaxCode/L";

            ValidateMargin = false;

            #region Set Forms Stored SP

            // Saving, cancelling and listing use the issue procedures, while get and delete use
            // receive procedures, and all of them share tblJobWorkIssue_Trn keyed by PKJobWorkID.
            DeleteDataSP = "uspJobWorkReceiveDelete";
            GetDataSP = "uspJobWorkReceiveGet";
            SaveDataSP = "uspJobWorkIssueAddUpd";

            CancelDataSP = "uspJobWorkIssueConvertToDraft";

            GetDataForListSP = "uspJobWorkIssueGetAll";
            GetIDListSP = "uspJobWorkIssueGetIDList";

            GetChallanListSP = "uspGetIssueJobDetailChallan";

            UniqueColumn = "PKJobWorkID";

            TranTableName = "tblJobWorkIssue_Trn";

            #endregion

            ValidateBatchColor = true; ;
            CheckDetailCount = true;
            CheckDetails = true;
        }

        /// <summary>
        /// Asks up to two questions before saving; whatever the answers, the transaction is saved
        /// on credit through the base save.
        /// </summary>
        public override long blSaveData(bool GenerateNewLotNo)
        {
            // For a job already marked received, only the keep-material question is asked.
            if (dsInvoice.Transaction[0].IsReceived == true)
            {
                dsInvoice.Transaction[0].VoucherNarration = "";
                if (DialogResult.No == GlobalError.Show("KeepMatrial", "Job Work", MessageBoxButtons.YesNo))
                {
                    dsInvoice.Transaction[0].VoucherNarration = "C";

                    // When the material is not kept, each Return row's Qty becomes the larger of
                    // consumed and issued; for example, consumed 8 and issued 10 gives Qty 10.
                    foreach (drDetail drow in dsInvoice.Return.Rows)
                    {
                        if (drow.OrderBookQty > drow.OrderedQty)
                            drow.Qty = drow.OrderBookQty;
                        else
                            drow.Qty = drow.OrderedQty;
                    }
                }
            }
            else
                if (DialogResult.Yes == GlobalError.Show("CmpltJobWork", "Job Work", MessageBoxButtons.YesNo))
                {
                    // Answering Yes marks the job received, and then the same keep-material
                    // handling follows.
                    dsInvoice.Transaction[0].IsReceived = true;
                    dsInvoice.Transaction[0].VoucherNarration = "";
                    if (DialogResult.No == GlobalError.Show("KeepMatrial", "Job Work", MessageBoxButtons.YesNo))
                    {
                        dsInvoice.Transaction[0].VoucherNarration = "C";

                        foreach (drDetail drow in dsInvoice.Return.Rows)
                        {
                            if (drow.OrderBookQty > drow.OrderedQty)
                                drow.Qty = drow.OrderBookQty;
                            else
                                drow.Qty = drow.OrderedQty;
                        }
                    }
                }

            // The credit amount is set to the full net amount before the base save runs.
            dsInvoice.Transaction[0].Credit = true;
            dsInvoice.Transaction[0].CreditAmt = dsInvoice.Transaction[0].NetAmt;
            return base.blSaveData(GenerateNewLotNo);
        }

        public DataSet blGetJobWork()
        {
            // Job work data is fetched only for the current user's location.
            string[] strParaName = { "FKLocationID" };
            object[] objParaValue = { gblstrUserLocationID };

            return GlobalConnection.GetDataSet("uspGetJobWorkData", strParaName, objParaValue);
        }
    }
}
