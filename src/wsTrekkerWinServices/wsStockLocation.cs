/*
 * Wraps one stock location business object for the service layer. The constructor publishes the
 * object's list and detail datasets and points the inherited business-object, key-column and
 * main-dataset members at it. Methods that return a value forward to one matching call and return
 * its result. The void methods only forward, so their effect stays inside objStockLoc or the
 * datasets passed in.
 */
using System.Data;

namespace wsTrekkerWinServices
{
    class wsStockLocation : wsMaster
    {
        #region "Variable Declaration"

        public VelveMex.DataSets.dsStockLocation dsStockLocationList;
        public VelveMex.DataSets.dsStockLocation dsStockLocation;

        BL.Inventory.blStockLocation objStockLoc = new BL.Inventory.blStockLocation();

        #endregion

        public wsStockLocation()
        {

            dsStockLocationList = objStockLoc.dsStockLocationList;
            dsStockLocation = objStockLoc.dsStockLocation;
            // The same object fills both inherited references, so base-class calls and the methods
            // below share its state.
            objblBase = objblMaster = objStockLoc;
            UniqueColumn = objStockLoc.UniqueColumn;
            dsMain = objStockLoc.dsStockLocation;
        }

        public DataSet wsStockLocGetID(long LocID)
        {
            return objStockLoc.blGetUniqueStockLoc(LocID);
        }

        public DataSet wsGetProdStock(long ProdID)
        {
            return objStockLoc.blGetProdStock(ProdID);
        }

        public DataSet wsGetAllStockLocWithDataBase(long UserID)
        {
            return objStockLoc.blGetAllStockLocWithDataBase(UserID);
        }

        public long wsSetAdUpStockLocNew()
        {
            return objStockLoc.blStockLocAdUpNew();
        }

        public int wsBillingLocationCount()
        {
            return objStockLoc.blBillingLocationCount();
        }

        public DataSet wsProdStockGetByLocation(long FKLocationID)
        {
            return objStockLoc.blProdStockGetByLocation(FKLocationID);
        }

        /// <summary>
        /// Nothing is returned, so whatever this loads can only be reached through objStockLoc's
        /// state or its datasets.
        /// </summary>
        public void wsGetAllTaxLoc(long FKLocationID)
        {
            objStockLoc.blGetAllTaxLoc(FKLocationID);
        }

        public void wsGetAllProductLoc(long FKLocationID)
        {
            objStockLoc.blGetAllProductLoc(FKLocationID);
        }

        /// <summary>
        /// Nothing is returned, so any outcome has to show up in the passed datasets or in
        /// objStockLoc.
        /// </summary>
        public void wsValidLocTax(VelveMex.DataSets.dsMessage dsMessages, VelveMex.DataSets.dsStockLocation dsStkLocation)
        {
            objStockLoc.blValidLocTax(dsMessages, dsStkLocation);
        }

        public void wsGetUserLocation(string UserLocation)
        {
            objStockLoc.blGetUserLocation(UserLocation);
        }

        public string wsCheckStockLocBranch()
        {
            return objStockLoc.blCheckStockLocBranch();
        }
    }
}
