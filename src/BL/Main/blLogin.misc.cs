namespace BL.Main
{
    internal partial class blLogin
    {
        /// <summary>
        /// Reads again, after the user changed branch (frmChangeBranch), what the login reads
        /// for the user's branch: the user's locations and the name, alias and number of the
        /// branch the defaults now name.
        /// </summary>
        public void blSetUserBranchDetail(long userID)
        {
            SystemClass.General.gbldsUserLocation = new blUserMaster().blGetUserLocation(userID);

            BL.CommonUI.blBranch objBranch = new BL.CommonUI.blBranch();
            objBranch.blGetUniqueData(SystemClass.General.gblstrAccBranchNo);
            // As at login: with no branch row only the name is cleared.
            if (objBranch.dsBranch.Branch_Mas.Count > 0)
            {
                SystemClass.General.gblstrBranchName = objBranch.dsBranch.Branch_Mas[0].Branch;
                SystemClass.General.gblstrBranchAlias = objBranch.dsBranch.Branch_Mas[0].Alias;
                SystemClass.General.gblstrBranchNo = objBranch.dsBranch.Branch_Mas[0].No;
            }
            else
                SystemClass.General.gblstrBranchName = "";
        }
    }
}
