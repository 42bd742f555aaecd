/*
 * Passes a query step's key and name to blQueryPinToMenu and returns its bool.
 */
namespace wsTrekkerWinServices
{
    partial class wsQueryDesigner
    {
        public bool wsQueryPinToMenu(long PKID, string QueryStepName)
        {
            return objBLQueryDesignerMaster.blQueryPinToMenu(PKID, QueryStepName);
        }
    }
}
