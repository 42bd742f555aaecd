using System.Data;

namespace wsTrekkerWinServices
{
    partial class wsUserMaster
    {
        /// <summary>
        /// Makes FKBranchID the branch the signed-in user works in, as the system defaults screen
        /// changes it: the user's BranchNo default is set and saved with the branch-change mark,
        /// which also reads the defaults and the branch name again (blSetSysDefault).
        /// </summary>
        public void wsChengeBranch(long FKBranchID)
        {
            DataTable dt = SystemClass.General.dsSysDefault.Tables[0];
            DataRow[] dr = dt.Select("SysDefKey = 'BranchNo'");
            if (dr.Length == 0)
            {
                DataRow drNew = dt.NewRow();
                drNew["PKSysDefID"] = 0;
                drNew["SysDefKey"] = "BranchNo";
                drNew["SysDefValue"] = FKBranchID.ToString();
                drNew["FKUserID"] = SystemClass.General.gblstrUserID;
                dt.Rows.Add(drNew);
            }
            else
            {
                dr[0]["SysDefValue"] = FKBranchID.ToString();
            }
            SystemClass.General.gblstrAccBranchNo = FKBranchID;
            new BL.Main.blGeneral().blSetSysDefault(SystemClass.General.dsSysDefault, true);
        }
    }
}
