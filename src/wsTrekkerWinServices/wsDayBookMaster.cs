/*
 * Ties the day book master to one blDayBookMaster, exposing its list and detail datasets and
 * giving the inherited wsMaster members this object, its unique column and its detail dataset as
 * dsMain.
 */
using BL.Account;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsDayBookMaster : wsMaster
    {
        public dsDayBookMas dsDayBookMasList;
        public dsDayBookMas dsDayBookMas;
        private blDayBookMaster objDayBookMas = new blDayBookMaster();

        public wsDayBookMaster()
            : base()
        {
            dsDayBookMasList = objDayBookMas.dsDayBookMasList;
            dsDayBookMas = objDayBookMas.dsDayBookMas;
            objblBase = objblMaster = objDayBookMas;
            UniqueColumn = objDayBookMas.UniqueColumn;
            dsMain = objDayBookMas.dsDayBookMas;
        }
    }
}
