/*
 * Holds role master logic on the blMaster base, with dsRole shared between the base fields and
 * this class. Besides the role-level settings, it loads user assignments when the ID is 0,
 * validates the role name, looks up forms by master form ID and checks whether a role name exists.
 * In blGetRights it folds the rights rows returned for dsRole into one row per form. blGetRights
 * reads dsRole, so that DataSet should hold the current role data before it is called.
 */
using System;
using DataSets = VelveMex.DataSets;
using System.Collections.Generic;
using System.Data;
using VelveMex;

namespace BL.Main
{
    class blRoleMaster : blMaster
    {
        public DataSets.dsRole dsRoleList;//For List Data table
        public DataSets.dsRole dsRole;//FOr Maintable
  
        /// <summary>
        /// Intializing the properties
        /// </summary>
        public blRoleMaster()
        {
            dsMasterList = dsRoleList = new DataSets.dsRole();
            dsMaster = dsRole = new DataSets.dsRole();
            GetDataSP = "uspRolesGet";
            GetDataForListSP = "uspRolesGet";
            SaveDataSP = "uspRoleAddupd";
            DeleteDataSP = "uspRoleDelete";
            TranTableName = "tblRole_Mas";
            UniqueColumn = "RoleName";
            PKIDColumn = "PKRoleId";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspRoleTrnGet";
        }

        public override void blGetUniqueData(long nUID)
        {
            // The base fetch runs first; the extra query below then fills dsRole.UserRole when the
            // ID is 0.
            base.blGetUniqueData(nUID);
            if (nUID == 0)
            {
                //For User assigin Details
                string[] param= new string[1] {"MainID"};
                object[] values = new object[1] {nUID};
                SystemClass.GlobalConnection.GetDataTable(dsRole.UserRole, "uspUserRoleGet", param, values);
            }
        }

        #region Validation
        /// <summary>
        /// Validating the data
        /// </summary>
        /// <returns>Error if any</returns>   
        public override DataSets.dsMessage blValidData()
        {
            dsMessages = new DataSets.dsMessage();

            try
            {
                if (dsRole.RoleMas[0].RoleName.Trim().Length == 0)
                {
                    // A blank or spaces-only role name adds the Role message.
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Role"), "Role Name");
                }
                if (dsRole.RoleRightDtl.Rows.Count > 0 && dsRole.RoleRightDtl.Rows.Count <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("RightRole"), "Role Master");
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmRoleMaster_ValidData()");
                // Any exception, such as a missing RoleMas row, is logged and also returned as a
                // message, so the data is not taken as valid.
                blSetErrorMessage(dsMessages, ex.Message, "Role Name");
            }
            return dsMessages;
        }

        #endregion

        #region Get Form Maintable By master form ID.
        public DataSet blFormByMasterFormID(long FormID) 
        {

            DataSet ds = new DataSet();
            string[] param=new string[1] {"MainID"};
            object[] values=new object[1] {FormID};
            ds=SystemClass.GlobalConnection.GetDataSet("uspGetFromByMasterFormID",param,values);
            // The first returned table is renamed tblForm_Mas so callers can find it by that name;
            // the procedure must return at least one table.
            ds.Tables[0].TableName = "tblForm_Mas";
            return ds;
        }
        #endregion
        #region BLL For New Role Assigning with checking rights. its combines all rights


        public DataSet blGetRights() 
        {
            // dsRole supplies the procedure's input.
            DataSet ds = SystemClass.GlobalConnection.GetDataSet("uspRoleRightsGet",dsRole);
            DataTable dt=new DataTable (); // Source Table which has Multiple right Entry of a form for same user
            DataTable dtTarget = new DataTable(); // Target Table which  has Single right Entry of a form for same user
            dt=ds.Tables[0]; //Source table with multiple rights for same form
            
            dtTarget = dt.Clone();//copy of structure of Source Table
            bool fgTrue=false;
            for (int rowSource=0 ; rowSource < dt.Rows.Count; rowSource++)
            {
                fgTrue=false;
                DataRow dr;
                //for new table it add rows without dupicate check
                if (dtTarget.Rows.Count == 0)
                {
                    // The first source row is copied straight in. The loop below then matches it
                    // against itself, which combines each flag with its own value and leaves it
                    // unchanged, and sets fgTrue so the row is not added twice.
                    dr = dtTarget.NewRow();
                    for (int colSource=0 ; colSource <dt.Columns.Count ; colSource++)
                    {
                        dr[colSource] = dt.Rows[rowSource][colSource];

                    }
                    dtTarget.Rows.Add(dr);

                }
                //Now combine all rights of same form
                for (int rowTarget=0 ; rowTarget < dtTarget.Rows.Count ; rowTarget ++)
                {
                    // Rows are matched on FKFormID after conversion to Int64, and the first match
                    // wins, so dtTarget holds at most one row per form.
                    if (GeneralClass.SwilConvert.ToInt64(dtTarget.Rows[rowTarget]["FKFormID"]) == GeneralClass.SwilConvert.ToInt64(dt.Rows[rowSource]["FKFormID"]))
                    {
                        // RightNoAccess stays true only if every row for the form has it true,
                        // while each other right is granted if any row grants it. For example, two
                        // rows for form 7 with RightNoAccess true and false, and RightAdd false
                        // and true, merge to RightNoAccess false and RightAdd true.
                        dtTarget.Rows[rowTarget]["RightNoAccess"]=GeneralClass.SwilConvert.ToBoolean(dtTarget.Rows[rowTarget]["RightNoAccess"]) && GeneralClass.SwilConvert.ToBoolean(dt.Rows[rowSource]["RightNoAccess"]);
                        dtTarget.Rows[rowTarget]["RightAdd"] = GeneralClass.SwilConvert.ToBoolean(dtTarget.Rows[rowTarget]["RightAdd"]) || GeneralClass.SwilConvert.ToBoolean(dt.Rows[rowSource]["RightAdd"]);
                        dtTarget.Rows[rowTarget]["RightEdit"] =GeneralClass.SwilConvert.ToBoolean(dtTarget.Rows[rowTarget]["RightEdit"])  || GeneralClass.SwilConvert.ToBoolean(dt.Rows[rowSource]["RightEdit"]);
                        dtTarget.Rows[rowTarget]["RightDelete"] =GeneralClass.SwilConvert.ToBoolean(dtTarget.Rows[rowTarget]["RightDelete"]) || GeneralClass.SwilConvert.ToBoolean(dt.Rows[rowSource]["RightDelete"]);
                        dtTarget.Rows[rowTarget]["RightPrint"] =GeneralClass.SwilConvert.ToBoolean(dtTarget.Rows[rowTarget]["RightPrint"])  || GeneralClass.SwilConvert.ToBoolean(dt.Rows[rowSource]["RightPrint"]);
                        dtTarget.Rows[rowTarget]["RightView"] = GeneralClass.SwilConvert.ToBoolean(dtTarget.Rows[rowTarget]["RightView"]) || GeneralClass.SwilConvert.ToBoolean(dt.Rows[rowSource]["RightView"]);
                        fgTrue=true;
                        break;
                    }

                }
                // There is no row for this form yet, so the source row is copied column by column;
                // copying by index works because dtTarget is a clone of dt.
                if (!fgTrue)
                {
                    dr = dtTarget.NewRow();
                    for (int colSource = 0; colSource < dt.Columns.Count; colSource++)
                    {
                        dr[colSource] = dt.Rows[rowSource][colSource];
                    }
                    dtTarget.Rows.Add(dr);
                }

            }
            // The merged table is added beside the original as NewTable, so callers get both the
            // raw rows in table 0 and the merged rows.
            dtTarget.TableName = "NewTable";
            ds.Tables.Add(dtTarget);
            return ds;

        }


        #endregion
        #region is Role Exist
        /// <summary>
        /// It Checks whether a Role exist with given Role Name or not
        /// </summary>
        /// <param name="RoleName">Role name</param>
        /// <returns>0 if not exist else FkRoleId</returns>
        public long blISRoleExist(string RoleName)
        {
            string[] param = new string[1] {"RoleName"};
            object[] values = new object[1] {RoleName};
            // Whatever scalar the procedure returns is converted to long.
            return GeneralClass.SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspRoleIsExist", param, values));
        }
        #endregion
    }
}
