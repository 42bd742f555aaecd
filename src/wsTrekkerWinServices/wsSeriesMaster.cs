/*
 * A thin pass-through from the service layer to one inventory series business object, which the
 * constructor creates once per instance and every method shares. Each method forwards its
 * arguments to one matching call and returns that call's result unchanged. Validation, duplicate
 * checks and saving all happen in the business layer.
 */
using System.Data;
using System.Data.SqlTypes;

using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsSeriesMaster : wsBase
    {
        #region "Variable Declaration"

        BL.Inventory.blSeriesMaster objSeries;
        #endregion
        public wsSeriesMaster()
        {
            objSeries = new BL.Inventory.blSeriesMaster();
        }

        public DataSet wsSeriesGetID(long SeriesID)
        {

            return objSeries.blGetUniqueSeries(SeriesID);

        }

        public DataSet wsGetAllSeries()
        {
            return objSeries.blGetAllSeries();
        }

        /// <summary>
        /// No arguments are passed, so what gets saved depends on state already held in objSeries.
        /// </summary>
        public long wsSetAdUpSeries()
        {

            return objSeries.blSeriesAdUp();
        }

        public DataSet wsGetAllSeriesNew()
        {
            return objSeries.blGetAllSeriesNew();
        }

        public long wsSetAdUpSeriesNew()
        {

            return objSeries.blSeriesAdUpNew();
        }

        /// <summary>
        /// Both arrays go through unchanged, with no length or null check made here.
        /// </summary>
        public bool wsSetSeriesNew(string[] paramArray, object[] valueArray)
        {

            return objSeries.blSeriesNew(paramArray, valueArray);
        }

        public DataSet wsChkDuplSeries(string[] paramArray, object[] valueArray)
        {

            return objSeries.blChkDuplSeries(paramArray, valueArray);
        }

        /// <summary>
        /// Like the save calls, this takes no key, so what it acts on comes from objSeries state.
        /// </summary>
        public bool wsDeleteSeries()
        {
            return objSeries.blDeleteSeries();
        }

        public string wsIsSeriesDeleteable(long Series)
        {
            return objSeries.blISSeriesDeleteable(Series);
        }

        public string wsCheckDupliateSeries(string[] ColumnValue)
        {

            return objSeries.blCheckDuplicateSeries(ColumnValue);
        }

        public string wsCheckDuplicateSalesSeries(string Series, string TranAlias, long PKSeriesID)
        {
            return objSeries.blCheckDuplicateSalesSeries(Series, TranAlias, PKSeriesID);
        }

        public DataSet wsGetSeriesForMissingNo()
        {
            return objSeries.blGetSeriesForMissingNo();
        }

        /// <summary>
        /// The series dataset comes from the caller and is handed on without any checks.
        /// </summary>
        public DataSet wsGetMissingEntryNo(DataSet dsSeries)
        {
            return objSeries.blGetMissingEntryNo(dsSeries);
        }

        public DataSet wsGetTranNameBySeries(long SeriesID)
        {
            return objSeries.blGetTranBySeries(SeriesID);
        }
    }
}
