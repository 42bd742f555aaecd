using System.Data;
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Its constructor leaves objParty, dsParty and dsPartyList unset; a subclass has to assign
    /// them before any of these methods runs.
    /// </summary>
    class wsParty : wsMaster
    {
        public blParty objParty;

        public dsCustVend dsParty;

        public dsCustVend dsPartyList;

        /// <summary>
        /// Left empty so that a derived service can pick the concrete blParty, as wsVendorServices
        /// does.
        /// </summary>
        public wsParty()
        {

        }

        /// <summary>
        /// Rate and PartyFlag are single characters passed through unchanged to the business layer.
        /// </summary>
        public dsCustVend wsGetRatesOfAllProduct(string ProductFilter,char Rate,char PartyFlag)
        {
            return objParty.blGetRatesOfAllProduct(ProductFilter, Rate, PartyFlag);
        }

        /// <summary>
        /// Copies data from another party
        /// </summary>
        /// <param name="FKPartyID"> this is ID of party from which data should get copy</param>
        /// <param name="dsFilter"> product filter</param>
        public dsCustVend wsAddCopyFromPartyData(long FKPartyID, DataSet dsFilter, char PartyFlag)
        {
            return objParty.blAddCopyFromPartyData(FKPartyID, dsFilter, PartyFlag);
        }

        /// <summary>
        /// Adds duplicate record of product in price list
        /// </summary>
        public void wsAddDuplicateProductInPriceList(dsCustVend dsDuplicate)
        {
            objParty.blAddDuplicateProductInPriceList(dsDuplicate);
        }

        public void wsSetProductDetails(drPriceList drPriceList, drProduct drProd, char PartyFlag)
        {
            objParty.blSetProductDetails(drPriceList, drProd, PartyFlag);
        }

        public dtPriceList wsGetCustomerReferByPriceList(long FKCustomerID, long FKReferByID)
        {
            return objParty.blGetCustomerReferByPriceList(FKCustomerID, FKReferByID);
        }
    }
}
