/*
 * Connects the narration business object to the inherited master fields by copying references to
 * its DataSets, unique column and base objects. It also lets callers fetch one narration's DataSet
 * by its ID.
 */
using System;
using VelveMex.DataSets;
using BL.CommonUI;
using System.Data;

namespace wsTrekkerWinServices
{
    class wsNarration : wsMaster
    {
        public dsNarration dsNarrationList, dsNarration;
        blNarration objNarration = new blNarration();
        public wsNarration()
        {
            dsNarrationList = objNarration.dsNarrationList;
            dsNarration = objNarration.dsNarration;
            // Pointing both base fields at the same object routes wsSetErrorMessage calls to it.
            objblBase = objblMaster = objNarration;
            UniqueColumn = objNarration.UniqueColumn;
            dsMain = objNarration.dsNarration;
        }

        public DataSet wsNarrationGetID(Int64 NarrationID)
        {
            return objNarration.blGetUniqueNarration(NarrationID);
        }
    }
}
