/*
 * Maintains declaration form records on top of the blMaster base. The constructor binds one typed
 * dsDeclare set as the master data and names the save, delete and unique-check procedures and key
 * columns. blValidData and blGetInvoiceDtl both read the first Declare_Mas row, so that row must
 * exist before either is called. blGetInvoiceDtl refills the detail table that the 'B' status
 * check later inspects. blGetFormNoList returns its own new set and does not touch dsIssueForm.
 */
using System;
using System.Data;
using BL.Main;
using DataSets = VelveMex.DataSets;
using VelveMex.DataSets;


namespace BL.Utilities
{
    /// <summary>
    /// Declaration form maintenance. Unique checks use the FormType and FormNo pair.
    /// </summary>
    internal class blIssueForm : blMaster
    {
        public DataSets.dsDeclare dsIssueForm;

        public blIssueForm()
        {
            // dsMaster and dsIssueForm refer to one instance, so base-class save and delete see
            // every edit made through the typed field.
            this.dsMaster = this.dsIssueForm = new DataSets.dsDeclare();
            this.SaveDataSP = "uspIssueFormAddUpd";
            this.DeleteDataSP = "uspIssueFormDelete";
            this.TranTableName = "tblDeclare_Mas";
            this.UniqueColumn = "FormType";
            this.UniqueColumn1 = "FormNo";
            this.PKIDColumn = "PKDecFormID";
            this.CheckRefrencesSP = "";
            this.GetUniqueDataSP = "uspIssueFormUniqueGet";
        }

        #region Validations
        /// <summary>
        /// Every failed check adds its own message and checking goes on, so all problems are
        /// reported together.
        /// </summary>
        public override DataSets.dsMessage blValidData()
        {
            // A fresh message set on each call keeps messages from an earlier round from carrying
            // over.
            this.dsMessages = new DataSets.dsMessage();
            try
            {
                // Only row 0 is checked. If Declare_Mas is empty, the index throws, the catch logs
                // it, and an empty message set is returned.
                if (this.dsIssueForm.Declare_Mas[0].ReceiptDate == System.DBNull.Value)
                {
                    this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("EmpRecDt"), "Receive Date");
                }
                if (this.dsIssueForm.Declare_Mas[0].IssueDate == System.DBNull.Value)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("EmpIssueDt"), "Issue Date");
                }
                // A blank status is a single space, not an empty value.
                if (this.dsIssueForm.Declare_Mas[0].Status == ' ')
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empstatus"), "Status");
                }
                // The range is compared only when both dates are present. From the 10th to the 5th
                // adds the NtLessThan message, while equal dates pass.
                if ((this.dsIssueForm.Declare_Mas[0].FromDate != System.DBNull.Value) && (this.dsIssueForm.Declare_Mas[0].ToDate != System.DBNull.Value) && (GeneralClass.SwilConvert.ToDateTime(this.dsIssueForm.Declare_Mas[0].FromDate) > GeneralClass.SwilConvert.ToDateTime(this.dsIssueForm.Declare_Mas[0].ToDate)))
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("NtLessThan", "Bils Upto Date", "Bills From Date"), "Date Range");
                }

                // Status 'B' or 'W' needs a transaction type. Type "S" then needs a customer and
                // "P" needs a vendor.
                if (this.dsIssueForm.Declare_Mas[0].Status == 'B' || dsIssueForm.Declare_Mas[0].Status == 'W')
                {
                    if ((this.dsIssueForm.Declare_Mas[0].Type == ""))
                    {
                        this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TrnType"), "Transaction Type");
                    }
                }
                // This block runs only for a non-empty Type, so a missing type reports TrnType
                // alone and not a party message as well. A type other than "S" or "P" passes the
                // party check.
                if (this.dsIssueForm.Declare_Mas[0].Status == 'B' || dsIssueForm.Declare_Mas[0].Status == 'W')
                {
                    if (this.dsIssueForm.Declare_Mas[0].Type != "")
                    {
                        if ((this.dsIssueForm.Declare_Mas[0].Type == "S" && this.dsIssueForm.Declare_Mas[0].FKCustomerID == 0) || (this.dsIssueForm.Declare_Mas[0].Type == "P" && this.dsIssueForm.Declare_Mas[0].FKVendorID == 0))
                        {
                            this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelParty"), "Party");
                        }
                    }
                }
                // Status 'B' needs at least one detail row marked Checked.
                if ((this.dsIssueForm.Declare_Mas[0].Status == 'B'))
                {
                    // The filter expression selects detail rows whose Checked column is true. With
                    // no detail rows at all, the length is 0 and the message is added.
                    DataRow[] dr = dsIssueForm.Declare_Dtl.Select("Checked=True");
                    if (dr.Length == 0)
                    {
                        this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelBillInBillWise"), "Bills");
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged but not added as a message, so only the messages added
                // before the failure are returned.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blColorMaster_ValidData()");
            }
            return this.dsMessages;
        }
        #endregion

        /// <summary>
        /// Replaces the detail rows with invoices for the form's party and date range. An empty
        /// FromDate falls back to the global period start date, and an empty ToDate to now.
        /// </summary>
        public void blGetInvoiceDtl()
        {
            // Requires an existing master row. Its PKID, dates, type and party IDs drive the
            // query.
            drDeclareMas dr = this.dsIssueForm.Declare_Mas[0];
            
            // Clearing first keeps rows from an earlier party or range from mixing with the new
            // result.
            this.dsIssueForm.Declare_Dtl.Clear();

            string[] strPar ={ "ID", "FromDate", "ToDate","TrnType", "PartyID","UserLocation" };
            // Type "S" sends FKCustomerID as PartyID. Any other type, including empty, sends
            // FKVendorID.
            object[] objVal ={dr.PKID, dr.FromDate == System.DBNull.Value ? SystemClass.General.gbldtFRDate : dr.FromDate, 
                               dr.ToDate == System.DBNull.Value ? DateTime.Now : dr.ToDate,dr.Type, 
                              dr.Type == "S" ?dr.FKCustomerID :dr.FKVendorID, 
                              SystemClass.General.gblstrUserLocationID };

            // The rows are loaded into the existing Declare_Dtl table rather than into a new set.
            SystemClass.GlobalConnection.GetDataTable(this.dsIssueForm.Declare_Dtl, "uspGetPurSalesInvoiceDtl", strPar, objVal);
        }
        public DataSet blGetFormNoList(DateTime FromDate, DateTime ToDate,char FormType)
        {
            string[] strPar ={ "FromDate", "ToDate","FormType"};
            object[] objVal ={FromDate ,ToDate,FormType }; 
            return SystemClass.GlobalConnection.GetDataSet("uspGetFormNoList", strPar, objVal);
        }
    }
}
