using System;
using System.Data;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;
using BL.Main;

namespace BL.HMS
{
    /// <summary>
    /// A patient's admission (IPD) as a transaction "ADDL": the admission, its ward and doctor
    /// transfers and its discharge all work on the admission's dsAdmission. An admission moves no
    /// stock and posts nothing to the accounts.
    /// </summary>
    class blAdmissionDtl : blTran
    {
        public blAdmissionDtl()
        {
            dsInvoice = new dsAdmission();
            dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = gblstrSaleableID;
            dsInvoice.Return.FKReturnTypeIDColumn.DefaultValue = gblstrSaleableID;
            dsInvoice.ExtendedProperties["TranAlias"] = "ADDL";
            dsInvoice.ExtendedProperties["TranType"] = 'S';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }

        public override void blSetBaseProperties()
        {
            base.blSetBaseProperties();
            GetDataSP = "uspAdmissionDtlGet";
            SaveDataSP = "uspAdmissionDtlAddUpd";
            DeleteDataSP = "uspAdmissionDtlDelete";
            GetIDListSP = "uspAdmissionDtlIDListGet";
            UniqueColumn = "PKAdmissionID";
            TranTableName = "tblAdmissionDtl_Trn";
            CheckDetailCount = false;
            ValidateLocation = false;
        }

        /// <summary>
        /// The last admission of the patient on screen, for the visit history.
        /// </summary>
        public DataSet blGetCustomerLastAdmissionDtl()
        {
            long FKPartyID = dsInvoice.Transaction.Count > 0 ? dsInvoice.Transaction[0].FKPartyID : 0;
            return GlobalConnection.GetDataSet("uspCustomerLastAdmissionDtlGet", "FKPartyID", FKPartyID);
        }

        /// <summary>
        /// Loads the admission a transfer or discharge works on into dsInvoice.
        /// </summary>
        public void blGetUniqueForWardTransfer(long FKSeriesID, long PKID)
        {
            blGetData(FKSeriesID, PKID);
        }

        /// <summary>
        /// Discharges the loaded admission on DischargeDate with its note; LeaveBed keeps the bed
        /// allotted.
        /// </summary>
        public void blUpdateAdmissionDtlForDischarge(bool LeaveBed, DateTime DischargeDate, string DischargeNote)
        {
            if (dsInvoice.Transaction.Count == 0)
            {
                return;
            }
            string[] ParamName = { "FKSeriesID", "PKID", "LeaveBed", "DischargeDate", "DischargeNote", "FKUserID" };
            object[] ParamValue = { dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, LeaveBed, DischargeDate, DischargeNote, gblstrUserID };
            GlobalConnection.ExecuteSP("uspAdmissionDtlDischargeUpd", ParamName, ParamValue);
        }
    }
}
