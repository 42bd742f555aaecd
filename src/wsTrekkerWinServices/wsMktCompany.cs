/*
 * Wraps a market-company business object, exposing its list and detail datasets and pointing the
 * shared wsMaster references and unique column at it.
 */
using VelveMex.DataSets;
using BL.Inventory;


namespace wsTrekkerWinServices
{
    class wsMktCompany : wsMaster
    {
        blMktCompany objBlMktComapy;
        public dsMktCompany dsMktCompanyList;
        public dsMktCompany dsMktCompany;

        public wsMktCompany()
            : base()
        {
            // Created before the lines that read its datasets.
            objBlMktComapy = new blMktCompany();
            dsMktCompanyList = objBlMktComapy.dsMktCompanyList;
            dsMktCompany = objBlMktComapy.dsMktCompany;
            this.objblBase = objblMaster = objBlMktComapy;
            this.UniqueColumn = ((BL.blBase)objBlMktComapy).UniqueColumn;
        }
    }
}
