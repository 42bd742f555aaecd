using GeneralClass;
using SystemClass;

namespace BL.Main
{
    internal partial class blGeneral
    {
        /// <summary>
        /// The layout saved as blSaveGridLayouts saves it, but for the given role rather than the
        /// signed-in user's, and as that role's default, since it is set for the role's users.
        /// </summary>
        public bool blSaveGridLayouts(string strOutput, string FormName, string GridName, long FKRoleID)
        {
            string[] paramName = { "XMLFile", "FormName", "GridName", "FKRoleID", "FKUserID", "SetAsDefault" };
            object[] paramValue = { strOutput, FormName, GridName, FKRoleID, SystemClass.General.gblstrUserID, true };
            return SwilConvert.ToInt64(GlobalConnection.ExecuteSPReturn("uspGridLayoutsAddUpd", paramName, paramValue, 00)) > 0;
        }
    }
}
