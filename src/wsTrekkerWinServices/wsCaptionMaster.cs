/*
 * Adapts one blCaptionMaster to the wsMaster base. The constructor takes the list and
 * single-record datasets and the unique column from that object, and stores the object itself as
 * both objblBase and objblMaster.
 */
using VelveMex.DataSets;
using BL.CommonUI;

namespace wsTrekkerWinServices
{	
  class wsCaptionMaster :wsMaster
    {
        public dsCaptionMaster dsCaptionMasterList;
        public dsCaptionMaster dsCaptionMaster;

        blCaptionMaster objCaptionMas = new blCaptionMaster();

        public wsCaptionMaster() 
        {
            dsCaptionMasterList = objCaptionMas.dsCaptionMasterList;
            dsCaptionMaster = objCaptionMas.dsCaptionMaster;
            objblBase = objblMaster = objCaptionMas;
            UniqueColumn = ((BL.blBase)objCaptionMas).UniqueColumn;
            dsMain = objCaptionMas.dsCaptionMaster;
       }//end construct

    }//end class
}
