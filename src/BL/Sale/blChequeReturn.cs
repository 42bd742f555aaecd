/*
 * Sets up the cheque-return transaction on the shared transaction base. The constructor tags the
 * invoice dataset with this transaction's alias and flags. The property overrides name the stored
 * procedures and table, switch off sale-style checks and relabel reused detail columns. Validation
 * then checks the header before returning the collected messages.
 */
namespace BL.Sale
{
    using System.Windows.Forms;

    using GeneralClass;
    using SystemClass;
    using ErrorClass;


    internal class blChequeReturn : Main.blTran
    {
        public blChequeReturn()
        {
            // These extended properties are written before blSetProperties is called, so they are
            // already in place while it runs.
            dsInvoice.ExtendedProperties["TranAlias"] = "CHRT";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccChequeReturn;
            dsInvoice.ExtendedProperties["TranType"] = 'R';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }
        public override void blSetBaseProperties()
        {
            // The base values are set first, so every assignment below takes precedence over
            // whatever the base assigned to the same member.
            base.blSetBaseProperties();
            GetDataSP = "uspChequeReturnGet";
            SaveDataSP = "uspChequeReturnAddUpd";
            DeleteDataSP = "uspChequeReturnDelete";
            CheckRefrencesSP = "uspChequeReturnIsExist";
            GetDataForListSP = "uspChequeReturnGetAll";
            GetAdvanceListSP = "uspGetChequeReturnList";
            GetIDListSP = "uspChequeReturnIDList";
            TranTableName = "tblChequesReturn_Trn";
            UniqueColumn = "PKChequeReturnID";
            ValidateFooter = false;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = false;
            ValidateRates = false;
            ApplyPriceList = false;
        }

        public override void blPostSetProperties()
        {
            base.blPostSetProperties();
            dsInvoice.Detail.InvoiceNoColumn.Caption = "Entry No/L";
            dsInvoice.Detail.InvoiceDateColumn.Caption = "Entry Date/L";

            // Existing detail columns are reused for cheque data, so only their captions change
            // and the values still live in the LotDisc, StockDate, Brand and Category columns.
            dsInvoice.Detail.LotDiscColumn.Caption = "Cheque Amount/L";
            dsInvoice.Detail.StockDateColumn.Caption = "Cheque Date/L";
            dsInvoice.Detail.BrandColumn.Caption = "Drawing Bank/L";
            dsInvoice.Detail.CategoryColumn.Caption = "Account/L";
        }

        public override VelveMex.DataSets.dsMessage blValidData()
        {
            // A new message set is built on each call, so messages from an earlier validation are
            // not carried over. Only the first transaction row is read, so that row must exist.
            dsMessages = new VelveMex.DataSets.dsMessage();

            if (dsInvoice.Transaction[0].ChequeNo == string.Empty)
            {
                blSetErrorMessage(dsMessages, GlobalError.GetMessage("ChqNo"), "Header");
            }

            // A series id of 0 counts as no series chosen.
            if (dsInvoice.Transaction[0].FKSeriesID == 0)
            {
                blSetErrorMessage(dsMessages, GlobalError.GetMessage("Series"), "Header");
            }

            blCheckEntryDate();

            return dsMessages;
        }
    }
}
