/*
 * Exposes purchase order and order book operations from a Windows service class by forwarding each
 * call to one business-layer object, blPurchaseOrdOld, that is created with the service and shared
 * by every method. Fetch methods return DataSets, save methods return numbers, and delete, cancel
 * and draft methods return bools. The save, delete, cancel and draft methods catch any exception
 * and return 0 or false. The vendor and last-purchase lookups return an empty DataSet on failure,
 * while the other lookups let exceptions reach the caller. The start and stop handlers do nothing,
 * so work happens only when a caller invokes the public methods.
 */
using System.Data;

using BL.Purchase;
using System.ServiceProcess;
using System.ComponentModel;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// This Class is for Call WinServices of Purchase Module.
    /// </summary>

    public class wsPurchaseOrdServices : System.ServiceProcess.ServiceBase
    {
        // This Class is for Call WinServices of Purchase Module....
        #region Variable Declaration
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the reference to the business object's PurchaseOrderDataset, assigned once in the
        /// constructor.
        /// </summary>
        public DataSet dsPurchaseOrd;
        /// <summary>
        /// Built by the field initializer, which runs before the constructor body, so the
        /// constructor can already read its dataset.
        /// </summary>
        blPurchaseOrdOld objPurOrd = new blPurchaseOrdOld();
        #endregion

        //This is Constructor , which is Initialize the objects.
        public wsPurchaseOrdServices()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the service name and container are set before the
            // dataset reference is taken.
            dsPurchaseOrd = objPurOrd.PurchaseOrderDataset;
        } 
        #region service start and stop
        /// <summary>
        /// Empty, so starting the service begins no background work.
        /// </summary>
        protected override void OnStart(string[] args)
        {
        }

        protected override void OnStop()
        {
        }
        #endregion
        //This function  clean up any resources being used and dispose the Objects
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not on the finalizer path where
            // disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //This function Required method for Designer support - do not modify
        //the contents of thiss method with the code editor
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "wsPurchaseOrdServices";
        }
        #region Get Order Details
        //This function return the details of purchase order, which set as parameter.
        public DataSet wsGetPurOrd(long FKSeriesID, long PurOrdId)
        {
            DataSet ds = new DataSet();
            // Replaces the empty DataSet created above with the business layer's result; an
            // exception from the call is not caught here.
            ds = objPurOrd.blGetPurOrd(FKSeriesID, PurOrdId);
            return ds;
        }
        #endregion
        #region SaveOrder Details
        //This function Saves the order Details
        public long wsSetPurchaseOrder(DataSet dsPurchaseOrder, int nDevMode, ref long EntryNo)
        {
            try
            {
                long nPurchaseOrdno = 0;
                // EntryNo is passed by ref, so any value the business layer assigns to it reaches
                // the caller, even if an exception follows.
                nPurchaseOrdno = objPurOrd.blSetPurOrdNo(dsPurchaseOrder, nDevMode, ref EntryNo);
                return nPurchaseOrdno;
            }
            catch
            {
                // Any exception from the save yields 0, so a return of 0 is how the caller sees a
                // failed save.
                return 0;
            }
        } 
        #endregion
        #region delete Purchase Order
        public bool wsPurchaseOrdDelete(long FKSeriesID, long nUID)
        {
            try
            {
                bool bRetPO = true;
                // The initial true is overwritten; the result comes entirely from the business
                // layer, or false if it throws.
                bRetPO = objPurOrd.blPurchaseOrdDelete(FKSeriesID, nUID);
                return bRetPO;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region Get All Purchase Order
        public DataSet wsPurOrdGetAll(string[] ParamName, object[] ParamValues)
        {
            DataSet ds = new DataSet();
            // ParamName and ParamValues are passed through unchanged as filter name and value
            // arrays; exceptions propagate.
            ds = objPurOrd.blPurOrdGetList(ParamName, ParamValues);
            return ds;
        }
        #endregion
        #region Purchase Order Auto Generate
        public DataSet wsAutoOrderGenreate(long VendorID)
        {
            DataSet dsRetOrd = new DataSet();
            // Returns the business layer's generated order data for the vendor; nothing is caught.
            dsRetOrd = objPurOrd.blAutoOrderGenreate(VendorID);
            return dsRetOrd;
        }
        #endregion
        #region Get Vendor Product.
        public DataSet wsGetProdVendorWise(long VendorID)
        {
            DataSet dsProd = new DataSet();
            dsProd = objPurOrd.blGetProdVendorWise(VendorID);
            return dsProd;
        }
        #endregion
        #region Order Cancel Event.
        public bool wsPurOrdListCancel(long PKPurchaseOrdID)
        {
            bool ret = true;
            try
            {
                // A thrown exception turns into false, the same value as a cancel the business
                // layer reports as not done.
                ret = objPurOrd.blPurOrdListCancel(PKPurchaseOrdID);
                return ret;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region Get Order Details
        //This function gets the Order Book Details
        public DataSet wsOrderBookGet(long FKSeriesID, long nUID)
        {
            DataSet ds = new DataSet();
            ds = objPurOrd.blOrderBookGet(FKSeriesID, nUID);
            return ds;
        }
        #endregion
        #region Get Order Maximum Sr.No
        //This gets the Maximum Sr.No of the Order Book
        public int wsGetOrderBookMaxSrNo(long FKSeriesID, long orderId)
        {
            // Passes the series and order ids straight through and returns the integer unchanged.
            return objPurOrd.blGetOrderBookMaxSrNo(FKSeriesID, orderId);
        }
        #endregion
        #region Get Entry Number
        //this get the ID of the Order for an Entry Number
        public long wsOrderBookGetID(long EntryNo)
        {
            return objPurOrd.blOrderBookGetID(EntryNo);
        }
        #endregion
        #region Saves the Order Details
        /*This function saves the Order Details and return its number */
        public long wsOrderBookAddUpd(DataSet dsOrderBook)
        {
            try
            {
                long nPurchaseInvno = 0;
                // Returns the business layer's number, or 0 on any exception.
                nPurchaseInvno = objPurOrd.blOrderBookAddUpd(dsOrderBook);
                return nPurchaseInvno;
            }
            catch
            {
                return 0;
            }
        }
        #endregion
        #region Get Vendor of Product
        //This function  get the vendors of the specified product
        public DataSet wsGetVendorProdWise(long FKProdID)
        {
            // Created before the try so the catch can return it: a failure yields an empty
            // DataSet, not null.
            DataSet ds = new DataSet();
            try
            {
                ds = objPurOrd.blGetProdWiseVend(FKProdID);
                return ds;
            }
            catch
            {
                return ds;
            }
        }
        #endregion
        #region Select Best Vendors
        public DataSet wsGetBestVendors(long FKProdID)
        {
            DataSet ds = new DataSet();
            try
            {
                // On failure the caller receives the empty DataSet created above.
                ds = objPurOrd.blGetBestVendors(FKProdID);
                return ds;
            }
            catch
            {
                return ds;
            }
        }
        #endregion
        #region Get Product Last Purchase Detail
        public DataSet wsGetProdLastPurDtl(long ProdID)
        {
            DataSet ds = new DataSet();
            try
            {
                // On failure the caller receives the empty DataSet created above.
                ds = objPurOrd.blGetProdLastPurDtl(ProdID);
                return ds;
            }
            catch
            {
                return ds;
            }
        }
        #endregion
        #region Order Get ID
        public DataSet wsPurOrdGetIDList(string[] ParamName, object[] ParamValues)
        {
            // Forwards the filter arrays without a try, so exceptions reach the caller.
            return objPurOrd.blPurOrdGetIDList(ParamName, ParamValues);
        }
        #endregion
        #region Search Exist Invoice
        //This Function checks whether the Purchase Order exists
        public string wsPurOrdIsExist(long FKSeriesID, long nUID)
        {
            // Returns the business layer's string result as is; this overload checks by series and
            // order id only.
            return objPurOrd.blPurOrdIsExist(FKSeriesID, nUID);
        }
        #endregion
        #region Search Exist Invoice
        //This Function checks whether the Purchase Order exists
        public string wsPurOrdIsExist(long FKSeriesID, long nUID, long SrNo)
        {
            // This overload also passes SrNo, so the check is narrowed to one serial number within
            // the order.
            return objPurOrd.blPurOrdIsExist(FKSeriesID, nUID, SrNo);
        }
        #endregion
        #region  Purchase Order convert to Draft
        public bool wsPurOrdListConvertToDraft(long FKSeriesID, long PKPurchaseOrdID, bool IsCancel)
        {
            try
            {
                bool ret = true;
                // IsCancel is forwarded with the series and order id, and the business layer
                // decides how the conversion uses it.
                ret = objPurOrd.blPurOrdListConvertToDraft(FKSeriesID, PKPurchaseOrdID, IsCancel);
                return ret;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region Search Exist Invoice
        public DataSet wsSetOrderBookByInvoice(DataSet dsSales)
        {
            // Takes an invoice DataSet and returns the business layer's result; no exception
            // handling here.
            return objPurOrd.blSetOrderBookByInvoice(dsSales);
        }
        #endregion
    }
}
