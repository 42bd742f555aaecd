/*
 * Connects the unit-definition business object to the inherited master fields. It also offers two
 * lookups that go through it: one fetches a unit's DataSet by ID, and the other maps a unit name
 * to its ID.
 */
using System;
using System.Data;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsUnitDef : wsMaster
    {
        public dsUnitDef dsUnitDefList, dsUnitDef;
        BL.CommonUI.blUnitDef objUnitDef = new BL.CommonUI.blUnitDef();

        public wsUnitDef()
        {
            dsUnitDefList = objUnitDef.dsUnitDefList;
            dsUnitDef = objUnitDef.dsUnitDef;
            this.UniqueColumn = objUnitDef.UniqueColumn;
            objblBase = objblMaster = objUnitDef;
        }

        public DataSet wsUnitDefGet(Int64 UnitDefID)
        {
            return objUnitDef.blUnitDefGet(UnitDefID);
        }

        /// <summary>
        /// Lookup in the reverse direction of wsUnitDefGet: a unit name goes in and its Int64 ID
        /// comes back from the business object.
        /// </summary>
        public Int64 wsUnitDefGetID(string Unit)
        {
            return objUnitDef.blUnitDefGetID(Unit);
        }
    }
}
