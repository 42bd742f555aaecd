using System;
using System.Data;
using System.Collections.Generic;
using BL.CommonUI;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Vendor-specific service; all inherited party calls go to the same blVendorMaster instance.
    /// </summary>
    class wsVendorServices : wsParty
    {
        private blVendorMaster objVendor;

        public wsVendorServices()
        {
            // One object serves as master, party and vendor logic, so state set by one call is
            // seen by the others.
            this.objblMaster = this.objParty = this.objVendor = new blVendorMaster();
            // The list and detail data sets are shared with the business object, which fills them
            // during the vendor list and detail calls.
            this.dsPartyList = ((blParty)objVendor).dsPartyList;
            this.dsParty = ((blParty)objVendor).dsParty;
            // Casting to blBase reads the base member, so it stays correct even if a derived type
            // hides UniqueColumn.
            this.UniqueColumn = ((BL.blBase)objVendor).UniqueColumn;
            this.objblBase = objVendor;
        }

        

        #region MethodsMaster
        /// <summary>
        /// Method use to get all vendor details
        /// </summary>
        public DataSet wsGetAllVendor()
        {
            return objVendor.blGetAllVendor();
        }

        /// <summary>
        /// Saves the vendor held in the shared dsParty; the returned long comes straight from the
        /// business layer.
        /// </summary>
        public long wsSetVendor()
        {
            return objVendor.blSetVendorData();
        }

        /// <summary>
        /// Method use to update excel vendor master details
        /// </summary>
        /// <param name="dsExportVendor">DataSet pass from vendor master for update excel</param>
        public long wsSetAdUpVendorExl(DataSet dsExportVendor)
        {
            return objVendor.blVendorAdUpExl(dsExportVendor);
        }

        /// <summary>
        /// Works on the current vendor in the shared state, since it takes no ID.
        /// </summary>
        public bool wsDeleteVendor()
        {
            return objVendor.blDeleteVendorData();
        }

        /// <summary>
        /// Returns the business layer's string as is, so a caller can check it before calling
        /// wsDeleteVendor.
        /// </summary>
        public string wsVendorDeleteChk()
        {
            return objVendor.blVendorDeleteChk();
        }

        public DataSet wsVendorGetID(long VendorID)
        {
            return objVendor.blGetUniqueVendor(VendorID);
        }

        /// <summary>
        /// Method use to get all vendor details by filter
        /// </summary>
        /// <param name="VendorFilter">string pass from vendor master</param>
        /// <returns>DataSet</returns>
        public DataSet wsGetAllVendorExl(string VendorFilter)
        {
            return objVendor.blGetAllVendorExl(VendorFilter);
        }

        public DataSet wsVendorProduct(long FKVendorID)
        {
            return objVendor.blGetVendorProduct(FKVendorID);
        }

        /// <summary>
        /// This Method use for Get Single Vendor
        /// </summary>
        public DataSet wsGetSingleVendor(long VendorID)
        {
            return objVendor.blGetSingleVendor(VendorID);
        }

        /// <summary>
        /// Method Use To Get Active Vendor
        /// </summary>
        public DataSet wsActiveVendorGetAll()
        {
            return objVendor.blActiveVendorGetAll();
        }
        #endregion

        /// <param name="Prefix">prefix text entered in text box</param>
        /// <param name="TranDate"> transaction date selected in form</param>
        public void wsGetVendorList(string Prefix, Object TranDate, int RecordCount, char DocType)
        {
            objVendor.blGetVendorList(Prefix, TranDate,RecordCount, DocType);
        }


        /// <summary>
        /// Overload that loads the list for a single vendor ID into the same shared data set.
        /// </summary>
        public void wsGetVendorList(long PKID)
        {
            objVendor.blGetVendorList(PKID);
        }

        /// <summary>
        /// Get Vendor List By PostingAc
        /// </summary>
        public void wsGetVendorListByPostingAc(string Prefix, Object TranDate, int RecordCount, long FKPostingID)
        {
            objVendor.blGetVendorListByPostingAc(Prefix, TranDate, RecordCount, FKPostingID);
        }

        public DataSet wsGetVendReferDtl(long VendorID)
        {
            return objVendor.blGetVendReferDtl(VendorID);
        }

        public decimal wsGetVendorCurrBal(long VendorID)
        {
            return objVendor.blGetVendorCurrBal(VendorID);

        }

        public DataSet wsGetVendorApprovedMktCo(long VendorID)
        {
            return objVendor.blGetVendorApprovedMktCo(VendorID);
        }
        public long wsExpImpVendorIDGetBySeries(long FKSeriesID, long VendorID)
        {
            return objVendor.blExpImpVendorIDGetBySeries(FKSeriesID, VendorID);
        }
        
        public long wsExpImpVendorLnkAddUpd(DataSet dsVendor)
        {
            return objVendor.blExpImpVendorLnkAddUpd(dsVendor);
        }
    }
}
