/*
 * Wires one blCountry into the wsMaster base, copying references to its two country DataSets and
 * its UniqueColumn. dsMain shares the dsCountry instance.
 */
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsCountry : wsMaster
    {
        private blCountry objCountry;
        public dsCountry dsCountryList;
        public dsCountry dsCountry;

        public wsCountry()
        {
            // Created before any reads, since every following line dereferences it.
            objCountry = new blCountry();
            dsCountryList = objCountry.dsCountryList;
            dsCountry = objCountry.dsCountry;
            objblBase = objblMaster = objCountry;
            UniqueColumn = objCountry.UniqueColumn;
            dsMain = objCountry.dsCountry;
        }

    }

}
