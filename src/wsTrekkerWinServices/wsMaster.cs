/*
 * Offers virtual data operations (fetch by prefix, count, location or key, reference check,
 * delete, save, validate, new alias), each passing its arguments unchanged to one shared blMaster
 * and returning its result. A subclass can override single operations while the rest keep
 * forwarding.
 */
using BL.Main;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsMaster : wsBase
    {
        /// <summary>
        /// Must be assigned before any ws method is called, since nothing here sets it and a call
        /// through a null field throws NullReferenceException.
        /// </summary>
        public blMaster objblMaster;
        public string UniqueColumn;
        public wsMaster()
        {

        }

        public virtual void wsGetData()
        {
            objblMaster.blGetData();
        }

        public virtual void wsGetData(string Prefix)
        {
            objblMaster.blGetData(Prefix);
        }

        public virtual void wsGetData(string Prefix, int RecordCount)
        {
            objblMaster.blGetData(Prefix, RecordCount);
        }


        public virtual void wsGetData(string Prefix, long FKLocationID, bool NonSaleable)
        {
            objblMaster.blGetData(Prefix, FKLocationID, NonSaleable);
        }

        public virtual void wsGetData(long PKID)
        {
            objblMaster.blGetData(PKID);
        }



        public virtual string wsCheckReferences()
        {
            return objblMaster.blCheckReferences();
        }

        public virtual bool wsDeleteData()
        {
            return objblMaster.blDeleteData();
        }

        public virtual long wsSaveData()
        {
            return objblMaster.blSaveData();
        }

        /// <summary>
        /// The dsMessage dataset comes back from blMaster without being checked here, so callers
        /// must read it themselves.
        /// </summary>
        public virtual dsMessage wsValidData()
        {
            return objblMaster.blValidData();
        }

        public virtual void wsGetUniqueData(long nUID)
        {
            objblMaster.blGetUniqueData(nUID);
        }

        public virtual string wsGetNewAlias()
        {
            return objblMaster.blGetNewAlias();
        }

    }
}
