/*
 * Gives runtime-defined forms their data access: loading a form definition, fetching control
 * rights, listing menu forms, running caller-supplied procedures and queries, saving through a
 * query, importing form definitions, and reading master, child and node filters. Most methods
 * forward their arguments straight to SystemClass.GlobalConnection. The only state kept is
 * dsFrmDef, which blDynamicFrmGet(long) passes as its target dataset for callers to read
 * afterwards.
 */
using System;
using VelveMex.DataSets;
using System.Data;
using SystemClass;

namespace BL.Utilities
{
    internal class blDynamic : blBase
    {
        public dsDynamicFrm dsFrmDef = new dsDynamicFrm();
        public void blDynamicFrmGet(long formID)
        {
            string[] paramArray = { "formID" };
            object[] valueArray = { formID };
            SystemClass.GlobalConnection.GetDataSet(dsFrmDef, "uspDynamicFrmGet", paramArray, valueArray, true);
        }

        public DataSet blGetControlRights(long formID)
        {
            string[] paramArray = { "FKFormID", "FKAttrID", "FKUserID" };
            // Only the form ID varies here. FKAttrID and FKUserID are always sent as 0.
            object[] valueArray = { formID, 0, 0 };
            DataSet ds = new DataSet();
            SystemClass.GlobalConnection.GetDataSet(ds, "uspGetFormAttrUser_Rights", paramArray, valueArray, true);

            return ds;
        }

        public void blExecuteSP(string spName, string[] ParramArray, object[] ValueArray)
        {
            // The boolean from ExecuteSPReturn is discarded, so callers of this method get no
            // success indication.
            SystemClass.GlobalConnection.ExecuteSPReturn(spName, ParramArray, ValueArray);

        }
        public object ExecuteClientQueryReturnObject(string Query, string[] ParramArray, object[] ValueArray)
        {
            return SystemClass.GlobalConnection.ExecuteClientQueryReturnObject(Query, ParramArray, ValueArray);
        }

        public DataSet GetDataSetByQuery(string Query, string[] ParramArray, object[] ValueArray)
        {
            // The blank char and 0 fill the mode and form-ID slots that blSaveData fills with real
            // values.
            return SystemClass.GlobalConnection.ExecuteQuery(Query, ParramArray, ValueArray, ' ', 0);
        }
        public DataSet GetDataSetByQuery(string Query)
        {
            return SystemClass.GlobalConnection.ExecuteQuery(Query);
        }
        public DataSet blDynamicFrmGet()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspDynamicFrmMenuGet");
        }

        public bool blSaveData(string Query, string[] ParramArray, object[] ValueArray, char ModeForm,int FKFormID)
        {
            try
            {
                // Any exception is caught and reported only as false, without being logged here.
                SystemClass.GlobalConnection.ExecuteQuery(Query, ParramArray, ValueArray,ModeForm,FKFormID);
            }
            catch
            {
                return false;
            }
            return true;
        }
        public long blImportDynamicForm(dsDynamicFrmExport dsDynamicFrm)
        {
            // PKID is passed as 0, and the method returns whatever the import call yields.
            long PKID = 0;
            return SystemClass.GlobalConnection.SetAddDataXML("uspDynamicFormsImport", dsDynamicFrm, PKID);
        }

        #region For Master Filter
        public DataSet blQueryGetMasterFilter(String FilterId)
        {
            string[] paramArray = { "FilterId" };
            object[] valueArray = { FilterId };
            return SystemClass.GlobalConnection.GetDataSet("uspQueryGetMasterFilter", paramArray, valueArray);
        }
        #endregion

        #region For Child Filter
        /// <summary>
        /// The procedure name comes from the caller, so this runs whichever procedure the child
        /// filter names.
        /// </summary>
        public DataSet blGetChildFilter(String uspName, String[] parramArray, Object[] valueArray)
        {
            return SystemClass.GlobalConnection.GetDataSet(uspName, parramArray, valueArray);
        }
        #endregion

        #region For Filter Nodes
        public DataSet blQueryGetFilterNodes(String FilterNodeId, String FKFilterId)
        {
            string[] paramArray = { "FilterNodeId", "FKFilterId" };
            object[] valueArray = { FilterNodeId, FKFilterId };
            return SystemClass.GlobalConnection.GetDataSet("uspQueryGetFilterNodes", paramArray, valueArray);
        }
        #endregion

    }
}
