namespace wsTrekkerWinServices
{
    partial class wsGeneralService
    {
        /// <summary>
        /// Saves a grid layout for the users of one role (frmImportUpdates' downloaded layouts).
        /// </summary>
        public bool wsSaveGridLayouts(string strOutput, string FormName, string GridName, long FKRoleID)
        {
            return objBlGeneral.blSaveGridLayouts(strOutput, FormName, GridName, FKRoleID);
        }
    }
}
