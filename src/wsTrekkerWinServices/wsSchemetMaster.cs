/*
 * Builds a blSchemeMaster from the During character and assigns its datasets, unique column and
 * the object to fields here and in the wsMaster base.
 */
namespace wsTrekkerWinServices
{
    using BL.CommonUI;
    using VelveMex.DataSets;

    internal class wsSchemetMaster : wsMaster
    {
        /// <summary>
        /// Public, so callers can reach the business object directly, not only through the base
        /// fields.
        /// </summary>
        public blSchemeMaster objblSchemeMas;
        public dsDiscountMas dsSchemeMas;
        public dsDiscountMas dsSchemeMasList;

        public wsSchemetMaster(char During)
        {
            this.objblSchemeMas = new blSchemeMaster(During);
            this.dsSchemeMasList = this.objblSchemeMas.dsSchemeMasList;
            this.dsSchemeMas = this.objblSchemeMas.dsSchemeMas;
            this.objblBase = this.objblMaster = this.objblSchemeMas;
            this.UniqueColumn = this.objblSchemeMas.UniqueColumn;
            this.dsMain = this.objblSchemeMas.dsSchemeMas;
        }
    }
}
