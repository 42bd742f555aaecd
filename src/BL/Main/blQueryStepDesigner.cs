/*
 * Business entity for saved queries and their steps. It sets the query designer's procedures and
 * key columns on the blMaster base and supplies the validation the base runs before saving.
 */
using System;

using System.Data;
using VelveMex;
using VelveMex.DataSets;

namespace BL.Main
{
    class blQueryStepDesigner:blMaster
    {
        public long nUID;

        public VelveMex.DataSets.dsQueryMas dsQueryList;
        public VelveMex.DataSets.dsQueryMas dsQuery;
        public DataSet dsQueryDesigner = new DataSet();

        /// <summary>
        /// Each typed field is assigned the same instance as the base's dsMasterList or dsMaster,
        /// so edits made through dsQuery are the data the base loads, saves and validates.
        /// </summary>
        public blQueryStepDesigner()
        {
            //Assign memory space to object dsMasterList & dsMaster of BL.blMaster
            dsMasterList = dsQueryList = new VelveMex.DataSets.dsQueryMas();
            dsMaster = dsQuery = new VelveMex.DataSets.dsQueryMas();


            GetDataSP = "uspQueryDesignerGetAll";
            GetDataForListSP = "uspQueryDesignerGetAll";
            SaveDataSP = "uspQueryDesignerAddUpd";
            DeleteDataSP = "uspQueryDesignerDelete";

            TranTableName = "tblQuery_Mas";
            TranTableName = "tblQuery_Dtl";
            UniqueColumn = "QueryName";
            PKIDColumn = "QueryID";
            GetUniqueDataSP = "uspQueryDesignerUniqueGet";
        }

        /// <summary>
        /// Gathers every problem into a fresh message set instead of stopping at the first. A blank
        /// or whitespace-only query name adds one message, and each step row with StepID zero or
        /// below adds its own, so three bad steps give three messages.
        /// </summary>
        public override VelveMex.DataSets.dsMessage blValidData()
        {
            dsMessages = new VelveMex.DataSets.dsMessage();

            try
            {

                if (dsQuery.Query_Mas[0].QueryName.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Qry"), "Query");
                }
                foreach (VelveMex.DataSets.drQueryDtl Rowdr in dsQuery.Query_Dtl.Rows)
                {
                    if (Rowdr.StepID <= 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "StepID"), "Query");
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and added to any messages gathered so far.
                SystemClass.GlobalError.ErrorHandling("Exception", e, true, e.Message, "blAreaMaster_ValidData()");
                blSetErrorMessage(dsMessages, e.Message, "Query");
            }

            return dsMessages;
        }
    }
}
