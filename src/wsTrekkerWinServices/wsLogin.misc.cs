/*
 * Hands the user ID to objBlLogin's branch-detail setter and returns nothing.
 */
namespace wsTrekkerWinServices
{
    partial class wsLogin
    {
        public void wsSetUserBranchDetail(long UserID)
        {
            objBlLogin.blSetUserBranchDetail(UserID);
        }
    }
}
