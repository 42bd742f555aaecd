/*
 * Handles VAT payment records on top of the blMaster base class. The constructor names the stored
 * procedures, table, key column and two tax period columns the base class works with. blValidData
 * checks the first detail row's required fields. Only when all of them pass does it call
 * blCheckDuplicate, which asks the database whether another record already has the same tax
 * period. Two further methods return period data and ITC amounts for a date range.
 */
using System;
using GeneralClass;
using System.Data;
using System.Windows.Forms;
using VelveMex.DataSets;
using BL.Main;
using VelveMex;


namespace BL.VAT_Forms
{
    class blVatPayments : blMaster
    {
        // Data Table and DataSet declaration...
        public dsVatPayment dsVatPaymentList;
        /// <summary>
        /// Typed views of the base class's datasets. The constructor points them at the same
        /// instances as dsMasterList and dsMaster.
        /// </summary>
        public dsVatPayment dsVatPayment;
        public blVatPayments()
        {
            // The chained assignment makes the base list dataset and this field one instance. The
            // next line does the same for dsMaster, so base operations and blValidData see the
            // same rows.
            this.dsMasterList = this.dsVatPaymentList = new dsVatPayment();
            this.dsMaster = this.dsVatPayment = new dsVatPayment();
            GetDataSP = "uspVATPaymentGetAll";
            GetDataForListSP = "uspVATPaymentGetAll";
            SaveDataSP = "uspVATPaymentAddUpd";
            DeleteDataSP = "uspVATPaymentDelete";
            TranTableName = "tblVATPayment_Dtl";
            // Both unique columns are set, so blCheckDuplicate takes its two-column branch and
            // checks the whole tax period.
            UniqueColumn = "TaxPeriodFromDate";
            UniqueColumn1 = "TaxPeriodToDate";
            PKIDColumn = "PKVATPaymentID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspVATPaymentUniqueGet";
        }


        /// <summary>
        /// Validation of VATPayment Form...
        /// </summary>
        /// <returns></returns>
        public override dsMessage blValidData()
        {
            // A new message set is created on each call, so messages from earlier validations are
            // not carried over.
            dsMessages = new dsMessage();
            // Ret records whether any field check failed. Every check still runs, so all missing
            // fields are reported together.
            int Ret = 1;
            try
            {
                // Only the first detail row is checked. If the table has no rows, the indexing
                // throws, control passes to the catch block, and the exception is added to the messages
                // gathered so far.
                if (dsVatPayment.VATPayment_Dtl[0].ChallanNo == string.Empty)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ChlnNo"), "Challan No");
                    Ret = 0;
                }
                // Only exactly zero is rejected, so a negative amount passes this check.
                if (dsVatPayment.VATPayment_Dtl[0].DepositAmt == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("DepAmt"), "Deposit Amount");
                    Ret = 0;
                }
                if (SwilConvert.ToString(dsVatPayment.VATPayment_Dtl[0].TaxPeriodFromDate) == string.Empty)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TaxFrmDt"), "TaxPeriodFromDate");
                    Ret = 0;
                }
                if (SwilConvert.ToString(dsVatPayment.VATPayment_Dtl[0].TaxPeriodToDate) == string.Empty)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TaxToDt"), "TaxPeriodToDate");
                    Ret = 0;
                }
                if (dsVatPayment.VATPayment_Dtl[0].TaxDue == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TaxDue"), "Tax Due");
                    Ret = 0;
                }

                // The duplicate query runs only when every field check passed, so it never
                // receives incomplete period dates.
                if (Ret == 1)
                {
                    // Any non-empty text counts as a duplicate. blCheckDuplicate also returns an
                    // empty string after an error, which reads here as no duplicate.
                    if (this.blCheckDuplicate().Length != 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ChkTexDt"), "TaxPeriodDate");
                    }
                }

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blMktCompany_ValidData()");
                // The exception message is recorded against the Challan No field, whichever check
                // failed.
                blSetErrorMessage(dsMessages, ex.Message, "Challan No");
            }
            return dsMessages;
        }


        /// <summary>
        /// Checks for Duplicate
        /// </summary>
        /// <returns></returns>
        public string blCheckDuplicate()
        {
            string Ret = "";
            DataSet DsOut = new DataSet();
            try
            {
                object[] obj;
                if (this.UniqueColumn1 == string.Empty)
                {
                    // UniqueColInTable, when not empty, replaces UniqueColumn as the column name
                    // sent to the procedure.
                    obj = new object[] { this.TranTableName, UniqueColInTable == "" ? UniqueColumn : UniqueColInTable, 
                                        SwilConvert.ToDateTime(this.dsMaster.Tables[0].Rows[0][UniqueColumn]).Date, this.PKIDColumn, SwilConvert.ToDateTime(this.dsMaster.Tables[0].Rows[0]["PKID"])};
                }
                else
                {
                    // Seven values in the order of the parameter names below: table, first column,
                    // from date, second column, to date, key column and the row's PKID as text.
                    // Both dates are cut to their date part.
                    obj = new object[] { this.TranTableName, UniqueColInTable == "" ? UniqueColumn : UniqueColInTable, 
                                        SwilConvert.ToDateTime(this.dsMaster.Tables[0].Rows[0][UniqueColumn]).Date, this.UniqueColumn1, SwilConvert.ToDateTime(this.dsMaster.Tables[0].Rows[0][UniqueColumn1]).Date, this.PKIDColumn, 
                                        SwilConvert.ToString(this.dsMaster.Tables[0].Rows[0]["PKID"])};
                }
                // The from-date value at index 2 is converted to text with each single quote
                // doubled, so the procedure receives a string rather than a DateTime.
                obj[2] = SwilConvert.ToString(obj[2]).Replace("'", "''");

                DsOut = SystemClass.GlobalConnection.GetDataSet("uspCheckDuplicateTaxPeriod", new string[] { "TableName", "ColumnName", "ColumnValue", "ColumnName1", "ColumnValue1", "MainID", "MainValue" },
                       obj);


                // Any returned row means another record has the same tax period.
                if (DsOut.Tables[0].Rows.Count > 0)
                {
                    Ret = "Tax Period should be Unique.";
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and Ret stays empty, so the caller treats the record as
                // unique.
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__blCheckDuplicate");
            }
            return Ret;
        }


        /// <summary>
        /// Gets the data for vat payment form's VAT+Service Summary - For Goa
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <returns></returns>
        public DataSet blGetVATPaymentData(DateTime FromDate, DateTime ToDate)
        {
            // Returns the procedure's DataSet for the date range unchanged.
            return SystemClass.GlobalConnection.GetDataSet("uspGetVATPaymentData", new string[] { "FromDate", "ToDate" }, new object[] { FromDate, ToDate });
        }

        /// <summary>
        /// Gets the ITC amount for the given period
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <returns></returns>
        public DataSet blGetITCAmt(DateTime FromDate, DateTime ToDate)
        {
            // Returns the procedure's DataSet for the date range unchanged.
            return SystemClass.GlobalConnection.GetDataSet("uspGetITCAmt", new string[] { "FromDate", "ToDate" }, new object[] { FromDate, ToDate });
        }
     
    }
}
