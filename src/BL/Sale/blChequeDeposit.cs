/*
 * Defines the cheque deposit transaction on top of the shared transaction base class. The
 * constructor tags dsInvoice with extended properties for this transaction type and then calls
 * blSetProperties. The overrides replace the base procedure names, turn off base checks that do
 * not apply here, and rename the detail captions. Validation marks detail rows with no account as
 * ModeForm 2 and then requires at least one row not so marked. Extra helpers return cheque lists
 * straight from stored procedures.
 */
using System;
using DataSets = VelveMex.DataSets;

using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using GeneralClass;
using SystemClass;
using ErrorClass;
using VelveMex.DataSets;

namespace BL.Sale
{
    class blChequeDeposit : BL.Main.blTran
    {
        public blChequeDeposit()
        {
            // The alias, tag, type and stock flag are stored as they stand in the dataset's
            // extended properties, where they are available to the base class.
            this.dsInvoice.ExtendedProperties["TranAlias"] = "CHDP";
            this.dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccChequeDeposit;
            this.dsInvoice.ExtendedProperties["TranType"] = 'R';
            this.dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            this.dsInvoice.ExtendedProperties["PostInAc"] = true;
            this.blSetProperties();
        }
        public override void blSetBaseProperties()
        {
            // The base call comes first so that the assignments below override the base defaults
            // rather than being overwritten by them.
            base.blSetBaseProperties();
            this.GetDataSP = "uspChequeDepositGet";
            this.SaveDataSP = "uspChequesDepositAddUpd";
            this.DeleteDataSP = "uspChequesDepositDelete";
            this.CancelDataSP = "uspChequesDepositConvertToDraft";
            this.GetDataForListSP = "uspChequesDepositTrnGet";
            this.GetIDListSP = "uspChequesDepositIDList";
            this.UniqueColumn = "PKChequeDepositID";
            this.TranTableName = "tblChequesDeposit_Trn";
            // Footer, reference, margin, batch and colour, and rate validation, along with price
            // lists, are switched off for this transaction.
            this.ValidateFooter = false;
            this.ValidateRefrences = false;
            this.ValidateMargin = false;
            this.ValidateBatchColor = false;
            this.ValidateRates = false;
            this.ApplyPriceList = false;
        }
        public override void blPostSetProperties()
        {
            base.blPostSetProperties();
            this.dsInvoice.Detail.InvoiceNoColumn.Caption = "Entry No/L";
            this.dsInvoice.Detail.InvoiceDateColumn.Caption = "Entry Date/L";
            this.dsInvoice.Detail.FKAccountIDColumn.Caption = "FKAccountID";
            this.dsInvoice.Detail.AccountColumn.Caption = "Account";
            this.dsInvoice.Detail.ChequeNoColumn.Caption = "Cheque No";
            this.dsInvoice.Detail.ChequeDateColumn.Caption = "Cheque Date";
            this.dsInvoice.Detail.ChequeAmtColumn.Caption = "Amount";
            this.dsInvoice.Detail.FKBankChequeIDColumn.Caption = "FKBankChequeID";
            this.dsInvoice.Detail.ChequeBankColumn.Caption = "Drawing Bank";
            this.dsInvoice.Detail.FKChequeDepositIDColumn.Caption = "FKChequeDepositID";
            // DateTime.Now is evaluated once when this runs, so new rows default to the time the
            // properties were set, not the time the row is created.
            this.dsInvoice.Transaction.ChequeDateColumn.DefaultValue = DateTime.Now;
        }
        public override DataSets.dsMessage blValidData()
        {
            this.dsMessages = new DataSets.dsMessage();
            // A row with account 0 is set to ModeForm 2 so that the "ModeForm<>2" filter below
            // leaves it out of the count.
            foreach (DataSets.drDetail drDetailCurr in this.dsInvoice.Detail.Rows)
            {
                if (drDetailCurr.FKAccountID == 0)
                {
                    drDetailCurr.ModeForm = 2;
                }
            }
            // A cheque date that formats as blank falls back to the current time before the checks
            // run.
            if (this.dsInvoice.Transaction[0].ChequeDate.ToString() == string.Empty)
            {
                this.dsInvoice.Transaction[0].ChequeDate = DateTime.Now;
            }
            if (this.dsInvoice.Transaction[0].FKBankCreditCardID == 0)
            {
                this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("DepBankAcc"), "Header");
            }
            if (this.dsInvoice.Transaction[0].FKSeriesID == 0)
            {
                this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("RecSeries"), "Header");
            }
            // If every row was marked, for example two rows both with account 0, the count is 0
            // and the "SelOneChk" message is added.
            if (this.dsInvoice.Detail.GetSelectedRows("ModeForm<>2").Length == 0)
            {
                this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("SelOneChk"), "Detail");
            }
            blCheckEntryDate();
            return this.dsMessages;
        }
        /// <summary>
        /// Returns true without doing any posting here.
        /// </summary>
        public override bool blPostingAccount()
        {
            return true;
        }
        public DataSet blGetChequeList(DateTime pdcDate, long FKSeriesID, long PKChequeDepositID)
        {
            string[] strParaName = { "PDCDate", "FKSeriesID", "PKChequeDepositID" };
            object[] objParaValue = { pdcDate, FKSeriesID, PKChequeDepositID };
            return SystemClass.GlobalConnection.GetDataSet("uspChequesGetAll", strParaName, objParaValue);
        }
        /// <summary>
        /// The single table is wrapped in a new DataSet so callers get the same return type as the
        /// other helpers.
        /// </summary>
        public DataSet blGetChequesDepositedList()
        {
            DataSet dsTemp = new DataSet();
            dsTemp.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspChequesDepositTrnGet"));
            return dsTemp;
        }
        /// <summary>
        /// The date range and the pending-only flag are passed to the procedure by name.
        /// </summary>
        public DataSet blPDCDepositGetAll(DateTime FromDate, DateTime ToDate, bool ShowOnlyPending)
        {
            string[] strParaName = { "FromDate", "ToDate", "ShowOnlyPending" };
            object[] objParaValue = { FromDate, ToDate, ShowOnlyPending };
            return SystemClass.GlobalConnection.GetDataSet("uspPDCDepositGetAll", strParaName, objParaValue);
        }
        public DataSet blGetToDayChequeList()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetTodaysChqDtl");
        }
    }
}
