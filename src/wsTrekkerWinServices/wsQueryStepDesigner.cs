/*
 * Adapts a blQueryStepDesigner for the service layer. The constructor points the inherited base
 * references, unique column and main dataset at it and exposes its query datasets.
 */
using BL;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsQueryStepDesigner : wsMaster
    {
        BL.Main.blQueryStepDesigner objBLQueryStepDesignerMaster = new BL.Main.blQueryStepDesigner();

        public dsQueryMas dsQueryList;

        public dsQueryMas dsQuery;


        public wsQueryStepDesigner()
        {
            this.dsQueryList = objBLQueryStepDesignerMaster.dsQueryList;
            dsQuery = objBLQueryStepDesignerMaster.dsQuery;
            objblBase = objblMaster = objBLQueryStepDesignerMaster;
            UniqueColumn = ((BL.blBase)objBLQueryStepDesignerMaster).UniqueColumn;
            // dsMain gets the same dsQuery value as the public dsQuery field.
            dsMain = objBLQueryStepDesignerMaster.dsQuery;

        }
    }
}
