/*
 * Wraps a single blCustomer instance for customer lookups, saves, deletes, the Exl import and
 * export calls, list searches and a balance query. The constructor points the inherited wsParty
 * fields and the local objCustomer at that one object and copies its datasets and UniqueColumn.
 * This lets base-class code and these methods work on the same state. Methods that return a value
 * pass the business object's result straight back. The void list methods return nothing, so their
 * output has to be read from that shared object afterwards.
 */
using System;
using System.Data;
using VelveMex;
using BL.CommonUI;


namespace wsTrekkerWinServices
{
    class wsCustomerService : wsParty
    {
        private blCustomer objCustomer;

        public wsCustomerService()
        {
            // The chained assignment creates one blCustomer and stores it in all three fields.
            // Whatever is done through objParty or objblMaster is therefore done to the same
            // object as objCustomer.
            objblMaster = objParty = objCustomer = new blCustomer();
            dsPartyList = objCustomer.dsPartyList;
            // dsParty and dsMain both take objCustomer.dsParty as it is now. If the business
            // object later assigns a new dataset, these fields keep the one captured here.
            dsParty = objCustomer.dsParty;
            dsMain = objCustomer.dsParty;
            UniqueColumn = objCustomer.UniqueColumn;
            objblBase = objCustomer;
        }           


        public DataSet wsGetAllCustomer()
        {
            return (objCustomer.blGetAllCustomer());
        }

        public long wsSetCustomer()
        {
           return (objCustomer.blSetCustomerData());
        }

        public Boolean wsDeleteCustomer()
        {
            return (objCustomer.blDeleteCustomerData());
        }
 
        public string wsCustomerDeleteChk()
        {
            return (objCustomer.blCustomerDeleteChk());
        }

        public DataSet wsCustomerGetID(Int64 CustomerID)
        {
            return (objCustomer.blGetUniqueCustomer(CustomerID));
        }

        public DataSet wsGetAllCustomerExl(string strFilterCustomer)
        {
            return (objCustomer.blGetAllCustomerExl(strFilterCustomer));
        }

        /// <summary>
        /// This call takes the dataset to save. wsSetAdUpCustomerExl below takes none and relies on
        /// state already on objCustomer.
        /// </summary>
        public long wsSetCustomerExlData(DataSet dsCustExport)
        {
            return (objCustomer.blSetCustomerExlData(dsCustExport));
        }

        public Boolean wsSetAdUpCustomerExl()
        {
            return (objCustomer.blCustomerAdUpExl());
        }

        public DataSet wsGetSingleCustomer(Int64 CustomerID)
        {
          return(objCustomer.blGetSingleCustomer(CustomerID));
        }

        public DataSet wsGetCustReferDtl(long CustomerID)
        {
            return (objCustomer.blGetCustReferDtl(CustomerID));

        }
     
        public string wsGetCustomerAlias()
        {
            return (objCustomer.blGetCustomerAlias());

        }

        public DataSet wsActiveCustomerGetAll()
        {
            return (objCustomer.blActiveCustomerGetAll());
        }

        /// <summary>
        /// Get customer list by name and phone no  
        /// </summary>
        /// <param name="Prefix">prefix text contains name or phone no</param>
        public void wsGetCustomerList(string Prefix, object TranDate, Int32 RecordCount)
        {
            // Being void, it hands nothing back directly. A caller must read whatever it produces
            // from the shared business object after the call.
            objCustomer.blGetCustomerList(Prefix, TranDate, RecordCount);

        }

        /// <summary>
        /// Get Customer list by Name and phone no
        /// </summary>
        /// <param name="Prefix">prefix text contains name or phone no</param>
        public void wsGetCustomerList(string Prefix, object TranDate, Int32 RecordCount, bool IsLocationWs, char DocType)
        {
            // This overload adds IsLocationWs and DocType. With no default values, C# chooses it
            // only when all five arguments are supplied.
            objCustomer.blGetCustomerList(Prefix, TranDate, RecordCount, IsLocationWs, DocType);

        }

        /// <summary>
        /// Get customer list by Name and phone no
        /// </summary>
        /// <param name="Prefix">prefix text contains name or phone no</param>
        public void wsGetCustomerListByPostingAc(string Prefix, object TranDate, Int32 RecordCount, bool IsLocationWs, Int64 FKPostingID)
        {
            // Same shape as the five-argument overload, but the last argument is FKPostingID
            // instead of DocType.
            objCustomer.blGetCustomerListByPostingAc(Prefix, TranDate, RecordCount, IsLocationWs, FKPostingID);

        }

        /// <summary>
        /// Takes only PKID, with no prefix, date or record count.
        /// </summary>
        public void wsGetCustomerList(long PKID)
        {
            objCustomer.blGetCustomerList(PKID);

        }
        public DataSet wsGetExcelCustomer(Int64 CustomerID)
        {
            return (objCustomer.blGetExcelCustomer(CustomerID));

        }

        public DataSet wsGetLicDtl(Int64 CustomerID)
        {
            return (objCustomer.blGetLicDtl(CustomerID));

        }

        /// <summary>
        /// Get Customer current balance
        /// </summary>
        /// <param name="CustomerID">id of customer</param>
        public decimal wsGetCostomerCurrBal(long CustomerID)
        {
            // The decimal from blGetCostomerCurrBal is returned unchanged.
            return (objCustomer.blGetCostomerCurrBal(CustomerID));
        }

        /// <summary>
        /// The series ID comes first and the customer ID second, both here and in the forwarded
        /// call.
        /// </summary>
        public long wsExpImpCustomerIDGetBySeries(Int64 FKSeriesID, Int64 CustomerID)
        {

            return (objCustomer.blExpImpCustomerIDGetBySeries(FKSeriesID,CustomerID));
        }

        public Int64 wsExpImpCustomerLnkAddUpd(DataSet dsCustomer)
        {
            return (objCustomer.blExpImpCustomerLnkAddUpd(dsCustomer));
        }

        public void wsCustomerLocDtlGet(DataSet dsCustomer, Int64 FKCustomerID, String FKLocationID)
        {
            objCustomer.blCustomerLocDtlGet(dsCustomer, FKCustomerID, FKLocationID);

        }
        public void wsGetAccountPartyList(Int64 AccountID)
        {
            objCustomer.blGetAccountPartyList(AccountID);

        }

        public bool wsSaveDataForPriceList()
        {
            return (objCustomer.blSaveDataForPriceList());

        }


    }
}
