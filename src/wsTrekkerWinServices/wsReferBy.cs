/*
 * Exposes refer-by records through one blReferBy, created with the instance, which backs the
 * wsMaster base and every public method. Each method forwards its arguments and returns the result
 * unchanged. The constructor copies two DataSet references and UniqueColumn, points both base
 * references at the object, and does not assign dsMain. The two discount overloads differ only in
 * ConsiderDeleted, which the shorter one fixes to false.
 */
using System.Data;
using BL.CommonUI;
using VelveMex.DataSets;
using VelveMex;

namespace wsTrekkerWinServices
{
    partial class wsReferBy : wsMaster
    {
        public dsReferBy dsRefferByList;
        public dsReferBy dsRefferBy;
        private blReferBy objReferBy = new blReferBy();

        public wsReferBy()
        {
            dsRefferByList = objReferBy.dsRefferByList;
            dsRefferBy = objReferBy.dsRefferBy;

            UniqueColumn = objReferBy.UniqueColumn;
            objblBase = objblMaster = objReferBy;
        }

        //----------To get Referal data(New)
        public DataSet wsGetReferBy(long ReferById)
        {
            return objReferBy.blGetReferBy(ReferById);
        }

        //Set datafromtable 
        public long wsSetdsReferBy(DataSet dsReferBy, int nDevMode, bool IsCalculateAmount, char DataFlag, char RateFlag)
        {
            // The mode, the calculate flag and the two char flags go through unchanged with the
            // DataSet, and the long is blSetReferBy's result.
            return objReferBy.blSetReferBy(dsReferBy, nDevMode, IsCalculateAmount, DataFlag, RateFlag);
        }


        // To Check Referal delete Check
        public string wsReferByDeleteChk(long ReferByID)
        {
            // Returns blReferByDeleteChk's string for the ID, and wsReferByDelete does not call it
            // here.
            return objReferBy.blReferByDeleteChk(ReferByID);
        }

        // To delete the  Referal 
        public bool wsReferByDelete(long ReferByID)
        {
            return objReferBy.blReferByDelete(ReferByID);
        }
        //----------------Link Query For insertion of ReferBy
        public bool wsInserReferByLnk(long FKID, long SeriesID, long FKReferByID)
        {
            // Passes the linked record ID, its series and the refer-by ID through.
            return objReferBy.blInserReferByLnk(FKID, SeriesID, FKReferByID);
        }
        //-------To Get Referal All Data

        public DataSet wsGetReferByAll()
        {
            return objReferBy.blGetReferByAll();
        }

        public DataSet wsGetReferBycbo()
        {
            return objReferBy.blGetReferBycbo();
        }

        public void wsGetAllReferBy(bool ExcludeHide, string ReferByFor)
        {
            // Returns nothing, so any result stays inside objReferBy. The fields here show it only
            // if the business object fills the same DataSet instances they refer to.
            objReferBy.blGetAllReferBy(ExcludeHide, ReferByFor);
        }

        public long wsSetdsReferByExl(DataSet dsReferBy, int nDevMode)
        {
            // Like wsSetdsReferBy, but with only the DataSet and the mode.
            return objReferBy.blSetReferByExl(dsReferBy, nDevMode);
        }

        public DataSet wsGetReferByAllCatg()
        {
            return objReferBy.blGetReferByAllCatg();
        }

        public decimal wsGetReferByDiscount(DataSet dsInvoice, long FKProdID, long FKMktGroupID, long FKProdCatgID, ref decimal SchemeDisc)
        {
            // Fixes ConsiderDeleted to false. SchemeDisc is passed by ref, so whatever
            // blGetReferByDiscount writes to it reaches the caller.
            return objReferBy.blGetReferByDiscount(dsInvoice, FKProdID, FKMktGroupID, FKProdCatgID, false, ref SchemeDisc);
        }

        public decimal wsGetReferByDiscount(DataSet dsInvoice, long FKProdID, long FKMktGroupID, long FKProdCatgID, bool ConsiderDeleted, ref decimal SchemeDisc)
        {
            return objReferBy.blGetReferByDiscount(dsInvoice, FKProdID, FKMktGroupID, FKProdCatgID, ConsiderDeleted, ref SchemeDisc);
        }

    }
}
