/*
 * Supplies customer, product and SKU lists for web service callers. Each list comes from a stored
 * procedure that receives the signed-in user's location ID, which the constructor reads once from
 * ASP.NET application state.
 */
using System;
using GeneralClass;
using System.Data;
using System.Web;

namespace BL.CommonUI
{
    class blListForWS
    {
        public string gblstrUserLocationID;

        #region Constructor
        public blListForWS()
        {
            // Needs a live HttpContext with a session. The ID is padded to 12 characters, so "12"
            // becomes "12" plus ten spaces, while longer IDs are kept whole.
            gblstrUserLocationID = SwilConvert.ToString(HttpContext.Current.Application[HttpContext.Current.Session["UserName"] + "LocationId"]).PadRight(12,' ');
        }       
        #endregion

        #region BL Methods
        public DataSet blGetCustomerList(object TranDate)
        {
            string[] arrPar = { "TranDate", "UserLocation" };
            // A TranDate that SwilConvert turns into DateTime.MinValue or earlier is sent as null;
            // otherwise the original object is passed.
            object[] objVal = { SwilConvert.ToDateTime(TranDate) <= DateTime.MinValue ? null: TranDate, gblstrUserLocationID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetCustomerListWS", arrPar, objVal);
        }

        public DataSet blGetProductList(string FKProdCatgID, object TranDate, long FKMktGroupID, long FKSeriesID)
        {
            string[] arrPar = { "FKProdCatgID", "TrnDate", "UserLocation", "FKMktGroupID", "FKSeriesID" };
            object[] objVal = { FKProdCatgID, SwilConvert.ToDateTime(TranDate) <= DateTime.MinValue ? null : TranDate, gblstrUserLocationID, FKMktGroupID, FKSeriesID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetProductListWS", arrPar, objVal);
        }

        public DataSet blGetSKUList(long FKProdCatgID,long FKMktGroupID, object TrnDate, long FKSeriesID, long FKLocationID,long PKID)
        {
            string[] arrPar = { "FKProdCatgID", "FKMktGroupID", "TrnDate", "FKSeriesID", "FKLocationID","PKID" };
            // Unlike the other two lists, TrnDate is passed as given, with no null substitution.
            object[] objVal = { FKProdCatgID, FKMktGroupID, TrnDate, FKSeriesID, FKLocationID,PKID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetSKUListWS", arrPar, objVal);
        }
        #endregion
    }
}
