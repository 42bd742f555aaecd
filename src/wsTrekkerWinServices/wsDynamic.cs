/*
 * Fronts one blDynamic object for dynamically defined forms. It loads a form definition, reads
 * control rights, runs stored procedures and queries with parameter and value arrays, saves form
 * data, imports a form definition, and reads filters and filter nodes. The constructor exposes the
 * business object's dsFrmDef as a public field and sets the inherited objblBase to the same
 * object.
 */
using System;
using System.Data;

using BL.Utilities;
using VelveMex;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{ class wsDynamic:wsBase
  {
      private blDynamic objbl = null;

      public dsDynamicFrm dsFrmDef;

      public wsDynamic()
{
      objbl = new blDynamic();
     // Captured once. If blDynamic later assigns a new dataset to its own dsFrmDef, this field
     // keeps pointing at the one taken here.
     dsFrmDef = objbl.dsFrmDef;
     objblBase = objbl;

}

      public void wsDynamicFrmGet(long FormID)
      {
          objbl.blDynamicFrmGet(FormID);
      }
      public DataSet wsGetControlRights(long FormID)
      {
          return objbl.blGetControlRights(FormID);
      }
      /// <summary>
      /// Parameter names and values travel as two separate arrays and are handed over unchanged.
      /// How they are paired is left to blDynamic.
      /// </summary>
      public void wsExecuteSP(string spName, string[] ParramArray, object[] ValueArray)
      { objbl.blExecuteSP(spName, ParramArray, ValueArray); }

      public object ExecuteClientQueryReturnObject(string Query, string[] ParramArray, object[] ValueArray)
      { return (objbl.ExecuteClientQueryReturnObject(Query, ParramArray, ValueArray)); }
      
      public DataSet GetDataSetByQuery(string Query, string[] ParramArray, object[] ValueArray)
      { return (objbl.GetDataSetByQuery(Query, ParramArray, ValueArray)); }

      public DataSet GetDataSetByQuery(string Query)
      { return (objbl.GetDataSetByQuery(Query)); }

      public DataSet wsDynamicFrmGet()
      { return objbl.blDynamicFrmGet(); }

      public bool wsSaveData(string Query, string[] ParramArray, object[] ValueArray, char ModeForm, Int32 FKFormID)
      {
          return objbl.blSaveData(Query, ParramArray, ValueArray, ModeForm, FKFormID);
      }

      public Int64 wsImportDynamicForm(dsDynamicFrmExport dsDynamicFrm)
      { return objbl.blImportDynamicForm(dsDynamicFrm); }

      public DataSet wsQueryGetMasterFilter(string FilterId)
      {
          return objbl.blQueryGetMasterFilter(FilterId);
      }

      public DataSet wsGetChildFilter(string uspName, string[] parramArray, object[] valueArray) 
      { 
          return objbl.blGetChildFilter(uspName,parramArray,valueArray); 
      }
      
      public DataSet wsQueryGetFilterNodes(string FilterNodeId, string FKFilterId)
      {
          return (objbl.blQueryGetFilterNodes(FilterNodeId, FKFilterId));
      }
    }
          
}
